using System;
using System.Runtime.InteropServices;
using System.Management;
namespace App.Controls {
    /// <summary>
    /// Ends the Windows session, shutting down or rebooting depending on the flags.
    /// </summary>
    internal class PowerControl {
        public PowerControl() {
        }
        internal static class NativeMethods {
            internal const int TokenDuplicate = 2;
            internal const int TokenQuery = 0x00000008;
            internal const int TokenAdjustPrivileges = 0x00000020;
            internal const string ShutdownPrivilegeName = "SeShutdownPrivilege";
            internal const int LogOffFlag = 0x00000000;
            internal const int ShutdownFlag = 0x00000001;
            internal const int RebootFlag = 0x00000002;
            internal const int ForceFlag = 0x00000004;
            internal const int PowerOffFlag = 0x00000008;
            internal const int ForceIfHungFlag = 0x00000010;
            [DllImport("kernel32.dll", ExactSpelling = true)]
            internal static extern IntPtr GetCurrentProcess();
            [DllImport("advapi32.dll", ExactSpelling = true, SetLastError = true)]
            internal static extern Boolean OpenProcessToken(IntPtr processHandle, Int32 desiredAccess, ref IntPtr tokenHandle);
            [DllImport("advapi32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
            internal static extern Boolean LookupPrivilegeValue(String systemName, String name, ref long luid);
            [DllImport("advapi32.dll", ExactSpelling = true, SetLastError = true)]
            internal static extern Boolean AdjustTokenPrivileges(IntPtr tokenHandle, Boolean disableAllPrivileges, ref PowerControl.NativeMethods.TokenPrivileges newState, Int32 bufferLength, IntPtr previousState, IntPtr returnLength);
            [DllImport("user32.dll", ExactSpelling = true, SetLastError = true)]
            internal static extern Boolean ExitWindowsEx(Int32 flags, Int32 reason);
            /// <summary>
            /// Enables the shutdown privilege on the process token, then calls ExitWindowsEx with
            /// the given flags. ExitWindowsEx fails for shutdown or reboot if the privilege is not
            /// enabled. Return values are ignored and the token handle is not closed.
            /// </summary>
            internal static void ShutdownSystem(Int32 flags) {
                IntPtr processHandle = GetCurrentProcess();
                PowerControl.NativeMethods.TokenPrivileges privileges;
                IntPtr tokenHandle = IntPtr.Zero;
                // Query plus adjust-privileges access, the values of TokenQuery and
                // TokenAdjustPrivileges.
                bool opened = OpenProcessToken(processHandle, 0x00000008 | 0x00000020, ref tokenHandle);
                privileges.PrivilegeCount = 1;
                privileges.Luid = 0L;
                // 0x2 is SE_PRIVILEGE_ENABLED.
                privileges.Attributes = 0x00000002;
                bool found = LookupPrivilegeValue(null, ShutdownPrivilegeName, ref privileges.Luid);
                bool adjusted = AdjustTokenPrivileges(tokenHandle, false, ref privileges, 0, IntPtr.Zero, IntPtr.Zero);
                bool exited = ExitWindowsEx(flags, 0);
            }
            /// <summary>
            /// Pack = 1 matches the packed LUID-and-attributes layout of a single-entry
            /// TOKEN_PRIVILEGES.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            internal struct TokenPrivileges {
                public int PrivilegeCount;
                public Int64 Luid;
                public int Attributes;
            }
        }
    }
}
