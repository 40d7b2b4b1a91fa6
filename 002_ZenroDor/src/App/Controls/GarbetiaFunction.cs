/*
 * Collects window-level helpers for the forms: Win32 window style constants, starting a program
 * with elevation, an administrator check, a numeric test for any value, fitting and reordering
 * list-view columns and rows, native calls that pause and resume a whole process by id, and COM
 * declarations for taskbar progress and thumbnail buttons. None of the methods read or write
 * fields, so they can be called in any order. RunElevated and OrderUpDown need a DisplayHelper
 * instance, and the other methods are static. SuspendProcess and ResumeProcess each open and close
 * their own handle, so a pause and the resume that follows it are separate calls linked only by
 * the process id.
 */
using System;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Windows.Forms;
using System.Security.Principal;
using System.Globalization;
using ZenroDor.GarbetiaComp;

namespace App.Controls
{
    partial class DisplayHelper
    {
        /// <summary>
        /// Window style bits for the GWL_STYLE slot of GetWindowLong and SetWindowLong, combined
        /// with | and tested with &amp;. WS_GROUP and WS_MINIMIZEBOX share the bit 0x00020000, so a
        /// style value cannot tell them apart.
        /// </summary>
        public const Int32 WS_BORDER    = 0x00800000;
        public const Int32 WS_CAPTION   = 0x00C00000;
        public const Int32 WS_CHILD     = 0x40000000;
        public const Int32 WS_CLIPCHILDREN  = 0x02000000;
        public const Int32 WS_CLIPSIBLINGS  = 0x04000000;
        public const Int32 WS_DISABLED  = 0x08000000;
        public const Int32 WS_DLGFRAME  = 0x00400000;
        public const Int32 WS_GROUP     = 0x00020000;
        public const Int32 WS_HSCROLL = 0x00100000;
        public const Int32 WS_MAXIMIZE  = 0x01000000;
        public const Int32 WS_MAXIMIZEBOX   = 0x00010000;
        public const Int32 WS_MINIMIZE      = 0x20000000;
        public const Int32 WS_MINIMIZEBOX   = 0x00020000;
        public const Int32 WS_SYSMENU       = 0x00080000;
        public const Int32 WS_THICKFRAME    = 0x00040000;

        /// <summary>
        /// Extended style bits form a separate flag set that overlaps the WS_ values numerically.
        /// For example, WS_EX_CONTROLPARENT and WS_MAXIMIZEBOX are both 0x00010000, so the two sets
        /// must not be mixed in one value.
        /// </summary>
        public const Int32 WS_EX_WINDOWEDGE = 0x00000100;
        public const Int32 WS_EX_CLIENTEDGE = 0x00000200;
        public const Int32 WS_EX_CONTROLPARENT = 0x00010000;
        public const Int32 WS_EX_STATICEDGE = 0x00020000;
        public const Int32 WS_EX_APPWINDOW = 0x00040000;
        /// <summary>
        /// 0x08 | 0x100 | 0x80 gives 0x188, which is the 392 noted at the end of the line.
        /// </summary>
        public const Int32 WS_EX_PALETTEWINDOW = 0x00000008 | WS_EX_WINDOWEDGE | 0x00000080;// 392;
        /*********** start runas ************/
        public void RunElevated(string fileName)
        {
            // The runas verb asks the shell to start fileName elevated. Process.Start returns once
            // the process is launched and does not wait for it to finish.
            ProcessStartInfo processInfo = new ProcessStartInfo();
            processInfo.Verb = "runas";
            processInfo.FileName = fileName;
            try
            {
                // A Win32Exception is swallowed and the method returns normally either way,
                // reporting nothing. This happens, for example, when the elevation prompt is
                // declined or the file cannot be started.
                Process.Start(processInfo);
            }
            catch (System.ComponentModel.Win32Exception)
            {
            }
        }
        // Test if you're a member of the administrator group.
        public static bool IsAdmin()
        {
            // Tests the current Windows token against the built-in Administrators group. Under
            // UAC, an unelevated token of an administrator account reports false, so the result
            // reflects whether the code runs elevated.
            WindowsIdentity identity = WindowsIdentity.GetCurrent();
            if (identity != null)
            {
                WindowsPrincipal principal = new WindowsPrincipal(identity);
                return principal.IsInRole(WindowsBuiltInRole.Administrator);
            }
            else
            {
                return false;
            }            
        }
        /*********** end runas ************/

        /*********** IsNumeric ************/
        public static bool IsNumeric(object Expression)
        {
            bool blnIsNum = default(bool);
            double result;
            // The value is turned into text first, so a null object becomes an empty string and
            // gives false. NumberStyles.Any with the invariant culture accepts signs, surrounding
            // spaces, a '.' decimal point, ',' group separators, exponents and parentheses:
            // "1,234.5" and " -3e2 " give true, "12abc" gives false. The parsed number is
            // discarded.
            blnIsNum = double.TryParse(Convert.ToString(Expression), System.Globalization.NumberStyles.Any, System.Globalization.NumberFormatInfo.InvariantInfo, out result);
            return blnIsNum;
        }
        /*********** end IsNumeric ************/
        /*********** AdjustViewColumns ************/
        public static void AdjustViewColumns(GarbetiaListView lv)
        {
            // compute average column width the hard way
            int sum = lv.Width - SystemInformation.VerticalScrollBarWidth - 8;

            // sum starts as the list width minus a vertical scroll bar and 8 pixels, then each
            // column width is subtracted. With a 500-pixel list, a 17-pixel scroll bar and columns
            // of 100 and 200, sum ends at 175 and the last column grows from 200 to 375. If the
            // columns are already wider than the space, sum is negative and the last column
            // shrinks. With no columns, the last index is -1 and the indexer throws.
            for (int i = 0; i < lv.Columns.Count; i++)
            {
                sum -= lv.Columns[i].Width;
            }

            // give any remaining space to the last column
            lv.Columns[lv.Columns.Count - 1].Width += sum;
        }

        /*********** OrderUpDown ************/
        public void OrderUpDown(ref EncodeListView listviewv, bool isup)
        {
            string swaptext;
            int selectedindex;
            // Only the first selected row moves. listviewv is passed by ref but never reassigned,
            // so the caller's reference stays the same.
            ListView.SelectedIndexCollection selected = listviewv.SelectedIndices;

            if (selected.Count == 0)
            {
                return;
            }

            selectedindex = listviewv.SelectedItems[0].Index;

            if (isup)
            {
                // move the row one up
                if (selectedindex == 0)
                {
                    return;
                }

                // Rows are not moved as ListViewItem objects; instead, the text of each subitem is
                // swapped with the row above. Tag, images and checked state therefore stay at
                // their positions. The loop counts the selected row's subitems, so the neighbour
                // row needs at least as many.
                for (int i = 0; i < listviewv.Items[selectedindex].SubItems.Count; i++)
                {
                    swaptext = listviewv.Items[selectedindex - 1].SubItems[i].Text;
                    listviewv.Items[selectedindex - 1].SubItems[i].Text = listviewv.Items[selectedindex].SubItems[i].Text;
                    listviewv.Items[selectedindex].SubItems[i].Text = swaptext;
                }

                // Selecting the neighbour makes the highlight follow the moved text. The original
                // row is not deselected here, so whether it stays selected depends on the list's
                // MultiSelect setting.
                listviewv.Items[selectedindex - 1].Selected = true;
                listviewv.Refresh();
                listviewv.Focus();
            }
            else
            {
                // move the row one down
                if (selectedindex == listviewv.Items.Count - 1)
                {
                    return;
                }

                // Mirrors the upward case with the row below. Because the last row has already
                // returned, selectedindex + 1 is always a valid index here.
                for (int i = 0; i < listviewv.Items[selectedindex].SubItems.Count; i++)
                {
                    swaptext = listviewv.Items[selectedindex + 1].SubItems[i].Text;
                    listviewv.Items[selectedindex + 1].SubItems[i].Text = listviewv.Items[selectedindex].SubItems[i].Text;
                    listviewv.Items[selectedindex].SubItems[i].Text = swaptext;
                }

                listviewv.Items[selectedindex + 1].Selected = true;
                listviewv.Refresh();
                listviewv.Focus();
            }
        }
        /*********** end OrderUpDown ************/

        internal static partial class NativeMethods
        {
            
            #region DLL

            /// <summary>
            /// OpenProcess returns IntPtr.Zero when the process does not exist or the access right
            /// is refused. That is the only failure check the wrappers below make.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("kernel32.dll")]
            private static extern IntPtr OpenProcess(Int32 dwDesiredAccess, bool bInheritHandle, Int32 dwProcessId);

            [System.Runtime.InteropServices.DllImport("kernel32.dll")]
            private static extern bool CloseHandle(IntPtr hObject);

            /// <summary>
            /// These ntdll calls suspend or resume all threads of the process at once, and the
            /// wrappers ignore their status results. Suspensions stack per thread, so two
            /// SuspendProcess calls need two ResumeProcess calls before the process runs again.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("ntdll.dll")]
            private static extern Int32 NtSuspendProcess(IntPtr hProcess);

            [System.Runtime.InteropServices.DllImport("ntdll.dll")]
            private static extern Int32 NtResumeProcess(IntPtr hProcess);
 
            [System.Runtime.InteropServices.DllImport("uxtheme.dll", ExactSpelling = true, CharSet = CharSet.Unicode)]
            public extern static Int32 SetWindowTheme(IntPtr hWnd, String pszSubAppName, String pszSubIdList);

            /// <summary>
            /// Bound directly to the wide-character PostMessageW. The message is queued and the
            /// call returns without waiting for it to be handled.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "PostMessageW")]
            public extern static bool PostMessage(IntPtr hwnd, Int32 wMsg, IntPtr wparam, IntPtr lparam);

            [System.Runtime.InteropServices.DllImport("user32.dll")]
            public extern static bool SetForegroundWindow(IntPtr hWnd);            

            /// <summary>
            /// Takes and returns 32-bit values, which is enough for the GWL_STYLE bits that
            /// GarbetiaListView clears.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("user32.dll")]
            public static extern Int32 SetWindowLong(IntPtr hWnd, Int32 nIndex, Int32 dwNewLong);            

            /// <summary>
            /// With SetLastError, callers can read Marshal.GetLastWin32Error when 0 comes back,
            /// because 0 can also be a real style value.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("user32.dll", SetLastError = true)]

            public static extern Int32 GetWindowLong(IntPtr hWnd, Int32 nIndex);

            [System.Runtime.InteropServices.DllImport("user32.dll")]
            public static extern bool IsWindow(IntPtr hwnd);      
            
            #endregion

            /// <summary>
            /// Handles are opened with only this suspend/resume right and are not inheritable.
            /// </summary>
            private const Int32 PROCESS_SUSPEND_RESUME = 0x0800;

            /// <summary>
            /// Suspends the whole process through its handle (Mono lists no thread ids, so the
            /// threads are not walked one by one). An unknown PID gives no handle and does nothing.
            /// </summary>
            public static void SuspendProcess(int PID)
            {
                IntPtr hProcess = OpenProcess(PROCESS_SUSPEND_RESUME, false, PID);

                if (hProcess == IntPtr.Zero)
                    return;

                NtSuspendProcess(hProcess);
                // The handle is closed right after the call, so no handle outlives the method.
                CloseHandle(hProcess);
            }

            /// <summary>
            /// Lets the process run again after SuspendProcess.
            /// </summary>
            public static void ResumeProcess(int PID)
            {
                IntPtr hProcess = OpenProcess(PROCESS_SUSPEND_RESUME, false, PID);

                if (hProcess == IntPtr.Zero)
                    return;

                NtResumeProcess(hProcess);
                CloseHandle(hProcess);
            }

            /// <summary>
            /// Thread access rights that can be OR-ed into one access mask.
            /// </summary>
            [Flags]
            public enum ThreadAccess : int
            {
                TERMINATE = (0x0001),
                SUSPEND_RESUME = (0x0002),
                GET_CONTEXT = (0x0008),
                SET_CONTEXT = (0x0010),
                SET_INFORMATION = (0x0020),
                QUERY_INFORMATION = (0x0040),
                SET_THREAD_TOKEN = (0x0080),
                IMPERSONATE = (0x0100),
                DIRECT_IMPERSONATION = (0x0200)
            }
        }
        
        /*********** start taskbar state ************/
        [ComImport]
        [Guid("EA1AFB91-9E28-4B86-90E9-9E9F8A5EEFAF")]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        internal interface ITaskbarProgress
        {
            /// <summary>
            /// With InterfaceIsIUnknown, the runtime calls these methods through the COM vtable by
            /// position. The order and count of the declarations must therefore match the native
            /// interface exactly, including slots that are never called. Reordering or dropping one
            /// sends calls to the wrong method.
            /// </summary>
            void HrInit();
            void AddTab(IntPtr hWnd);
            void DeleteTab(IntPtr hWnd);
            void ActivateTab(IntPtr hWnd);
            void SetActiveAlt(IntPtr hWnd);
            void MarkFullscreenWindow(IntPtr hWnd, bool fFullscreen);
            /// <summary>
            /// Completed and Total are both 64-bit, and the bar shows Completed out of Total.
            /// </summary>
            void SetProgressValue(IntPtr hWnd, ulong Completed, ulong Total);
            void SetProgressState(IntPtr hWnd, TaskbarProgressState Flags);
            void RegisterTab(IntPtr hWndTab, IntPtr hWndMDI);
            void UnregisterTab(IntPtr hWndTab);
            void SetTabOrder(IntPtr hWndTab, IntPtr hwndInsertBefore);
            void SetTabActive(IntPtr hWndTab, IntPtr hWndMDI, uint dwReserved);
            /// <summary>
            /// The buttons are marshalled as a C array of ThumbButton structs, and the caller
            /// passes its length in cButtons.
            /// </summary>
            void ThumbBarAddButtons(IntPtr hWnd, uint cButtons, [MarshalAs(UnmanagedType.LPArray)] ThumbButton[] pButtons);
            void ThumbBarUpdateButtons(IntPtr hWnd, uint cButtons, [MarshalAs(UnmanagedType.LPArray)] ThumbButton[] pButtons);
            void ThumbBarSetImageList(IntPtr hWnd, IntPtr himl);
            void SetOverlayIcon(IntPtr hWnd, IntPtr hIcon, [MarshalAs(UnmanagedType.LPWStr)] string pszDescription);
            void SetThumbnailTooltip(IntPtr hWnd, [MarshalAs(UnmanagedType.LPWStr)] string pszTip);

            void SetThumbnailClip(IntPtr hWnd,  ref tagRECT prcClip);
        }


        /// <summary>
        /// NoProgress is zero, so it cannot be detected with &amp; or HasFlag; HasFlag(NoProgress)
        /// is true for every value.
        /// </summary>
        [Flags]
        public enum TaskbarProgressState : uint
        {
            NoProgress = 0x00000,
            Indeterminate = 0x1,
            Normal = 0x2,
            Error = 0x4,
            Paused = 0x8
        }

        /// <summary>
        /// Pack 4 and the fixed 260-character szTip give the struct a fixed size for the native
        /// array. CharSet.Auto makes szTip a wide-character buffer on Windows, and longer tips are
        /// cut to fit.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4, CharSet = CharSet.Auto)]
        public struct ThumbButton
        {
            public ThumbButtonMask dwMask;
            public uint iId;
            public uint iBitmap;
            public IntPtr hIcon;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)] public string szTip;
            public ThumbButtonFlags dwFlags;
        }


        [Flags]
        public enum ThumbButtonFlags : uint
        {
            /// <summary>
            /// Enabled is 0, so it means that no other flag is set rather than being a bit that can
            /// be tested.
            /// </summary>
            Enabled = 0x00000000,
            Disabled = 0x00000001,
            DisMissonClick = 0x00000002,
            NoBackground = 0x00000004,
            Hidden = 0x00000008,
            NonInterActive = 0x00000010
        }

        [Flags]
        public enum ThumbButtonMask : uint
        {
            /// <summary>
            /// Marks which ThumbButton fields hold values; several bits can be combined.
            /// </summary>
            Bitmap = 0x00000001,
            Icon = 0x00000002,
            ToolTip = 0x00000004,
            Flags = 0x00000008
        }


        /// <summary>
        /// Default sequential layout of four Int32 edges, passed by ref so it maps onto a native
        /// RECT.
        /// </summary>
        public struct tagRECT
        {
            public Int32 left;
            public Int32 top;
            public Int32 right;
            public Int32 bottom;
        }
        /*********** end taskbar state ************/

    }
}
