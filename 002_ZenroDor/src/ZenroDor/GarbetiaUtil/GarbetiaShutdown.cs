/*
 * Asks Windows to log off, shut down, reboot or power off through P/Invoke. DoExitWin opens the
 * process token, enables SeShutdownPrivilege on it, calls ExitWindowsEx with the given EWX flags,
 * then closes the token handle. The return values of these calls are not checked.
 */
using System;
using System.Runtime.InteropServices;

namespace ZenroDor.GarbetiaUtil
{
    class GarbetiaShutdown
    {
        internal static class NativeMethods
        {
            /// <summary>
            /// Pack=1 with a count, an 8-byte LUID and an attribute field gives the layout of a
            /// TOKEN_PRIVILEGES record holding one privilege, as AdjustTokenPrivileges expects.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            internal struct TokPriv1Luid
            {
                public int Count;
                public long Luid;
                public int Attr;
            }
            internal const int SE_PRIVILEGE_ENABLED = 0x00000002;
            internal const int TOKEN_QUERY = 0x00000008;
            internal const int TOKEN_ADJUST_PRIVILEGES = 0x00000020;
            internal const string SE_SHUTDOWN_NAME = "SeShutdownPrivilege";

            [DllImport("kernel32.dll", ExactSpelling = true)]
            internal static extern IntPtr GetCurrentProcess();

            [DllImport("kernel32.dll", ExactSpelling = true, SetLastError = true)]
            internal static extern bool CloseHandle(IntPtr handle);

            [DllImport("advapi32.dll", ExactSpelling = true, SetLastError = true)]
            internal static extern bool OpenProcessToken(IntPtr h, int acc, ref IntPtr phtok);

            [DllImport("advapi32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
            internal static extern bool LookupPrivilegeValue(string host, string name, ref long pluid);

            [DllImport("advapi32.dll", ExactSpelling = true, SetLastError = true)]
            internal static extern bool AdjustTokenPrivileges(IntPtr htok, bool disall, ref TokPriv1Luid newst, int len, IntPtr prev, IntPtr relen);

            [DllImport("user32.dll", ExactSpelling = true, SetLastError = true)]
            internal static extern bool ExitWindowsEx(int flg, int rea);

            /// <summary>
            /// The flags combine with bitwise OR; for example EWX_SHUTDOWN|EWX_FORCE is 5.
            /// </summary>
            internal const int EWX_LOGOFF = 0x00000000;
            internal const int EWX_SHUTDOWN = 0x00000001;
            internal const int EWX_REBOOT = 0x00000002;
            internal const int EWX_FORCE = 0x00000004;
            internal const int EWX_POWEROFF = 0x00000008;
            internal const int EWX_FORCEIFHUNG = 0x00000010;

            internal static void DoExitWin(int flg)
            {
                TokPriv1Luid tp;
                IntPtr hproc = GetCurrentProcess();
                IntPtr htok = IntPtr.Zero;
                // The token needs adjust rights to change privileges and query rights alongside
                // them.
                OpenProcessToken(hproc, TOKEN_ADJUST_PRIVILEGES | TOKEN_QUERY, ref htok);
                tp.Count = 1;
                tp.Luid = 0;
                tp.Attr = SE_PRIVILEGE_ENABLED;
                // This fills tp.Luid with the local identifier of the shutdown privilege, and Attr
                // marks that privilege to be enabled.
                LookupPrivilegeValue(null, SE_SHUTDOWN_NAME, ref tp.Luid);
                // The privilege must be enabled before ExitWindowsEx, which requires it. No
                // previous state is requested, so the buffer length is 0 and both output pointers
                // are zero.
                AdjustTokenPrivileges(htok, false, ref tp, 0, IntPtr.Zero, IntPtr.Zero);
                ExitWindowsEx(flg, 0);
                if (htok != IntPtr.Zero)
                    CloseHandle(htok);
            }
        }
    }
}
