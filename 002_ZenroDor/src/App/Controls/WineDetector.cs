/*
 * Loads ntdll and asks it for Wine's build-id and host-version exports, reporting their strings
 * through ref parameters. GetWineVersion looks each export up with GetProcAddress, wraps it in a
 * cdecl delegate kept in a static field, calls it and converts the returned ANSI pointers to
 * strings. An export that cannot be found leaves its outputs as passed in, and any exception is
 * swallowed.
 */
using System;
using System.Runtime.InteropServices;

namespace App.Controls
{
    class WineDetector
    {
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        delegate IntPtr WineBuildIdGetter();
        /// <summary>
        /// The host version comes back as two string pointers written through the ref arguments
        /// rather than as a return value.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        delegate void WineHostVersionGetter(ref IntPtr sysname, ref IntPtr release);
        static WineBuildIdGetter buildIdGetter;
        static WineHostVersionGetter hostVersionGetter;

        [DllImport("kernel32.dll", EntryPoint = "GetModuleHandle")]
        static private extern IntPtr GetModuleHandle(string moduleName);

        [DllImport("kernel32.dll", EntryPoint = "GetProcAddress", CharSet = CharSet.Ansi)]
        static private extern IntPtr GetProcAddress(IntPtr module, string procName);

        [DllImport("kernel32.dll", EntryPoint = "LoadLibrary", CharSet = CharSet.Unicode)]
        static private extern IntPtr LoadLibrary(string moduleName);

        [DllImport("kernel32.dll", EntryPoint = "FreeLibrary")]
        static private extern bool FreeLibrary(IntPtr module);

        /// <summary>
        /// Outputs are assigned only for exports that are found. Callers can compare them with the
        /// values they passed to tell whether the lookups succeeded.
        /// </summary>
        static public void GetWineVersion(ref string buildId, ref string sysName, ref string release)
        {
            try
            {                
                IntPtr module = LoadLibrary("ntdll.dll");
                if (module != IntPtr.Zero)
                {
                    IntPtr procAddress = GetProcAddress(module, "wine_get_build_id");
                    if (procAddress != IntPtr.Zero)
                    {
                        buildIdGetter = (WineBuildIdGetter)Marshal.GetDelegateForFunctionPointer(procAddress, typeof(WineBuildIdGetter));
                        // The returned pointer is read as an ANSI string, and the native memory is
                        // not freed here.
                        buildId = Marshal.PtrToStringAnsi(buildIdGetter());
                    }

                    procAddress = GetProcAddress(module, "wine_get_host_version");
                    if (procAddress != IntPtr.Zero)
                    {
                        hostVersionGetter = (WineHostVersionGetter)Marshal.GetDelegateForFunctionPointer(procAddress, typeof(WineHostVersionGetter));
                        IntPtr sysNamePtr = IntPtr.Zero;
                        IntPtr releasePtr = IntPtr.Zero;
                        // Both pointers start at zero and are filled in by the native call before
                        // being converted.
                        hostVersionGetter(ref sysNamePtr, ref releasePtr);
                        sysName = Marshal.PtrToStringAnsi(sysNamePtr);
                        release = Marshal.PtrToStringAnsi(releasePtr);
                    }
                }
                // LoadLibrary adds a reference, so this releases the count this method took.
                bool freed = FreeLibrary(module);
            }
            catch
            {

            }
        }
    }
}
