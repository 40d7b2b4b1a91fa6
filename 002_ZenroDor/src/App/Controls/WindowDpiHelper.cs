/*
 * Finds the effective DPI of the monitor a Windows Forms form is on through User32 and Shcore.
 * Before Windows 8.1, or when that call fails, it falls back to the form's current autoscale
 * width. On a DPI change, ApplyScaleFactor turns the old and new DPI into a ratio that rescales a
 * font, and TryResizeKeepingRatio checks whether the form, grown by that ratio, would sit on a
 * monitor with the new DPI. KeepFormOnScreen and FitPanelToForm clamp a form to its screen's
 * working area and a panel to its form.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace App.Controls
{
    internal class WindowDpiHelper
    {
        [DllImport("User32.dll", EntryPoint = "MonitorFromWindow", SetLastError = true)]
        internal static extern IntPtr MonitorFromWindow(IntPtr hwnd, int flags);

        [DllImport("User32.dll", EntryPoint = "MonitorFromRect", SetLastError = true)]
        internal static extern IntPtr MonitorFromRect([In] ref WindowDpiHelper.NativeRect rect, int flags);

        /// <summary>
        /// Returns an HRESULT where zero means success; the function exists only from Windows 8.1
        /// on, which is why GetMonitorDpi checks the version before calling it.
        /// </summary>
        [DllImport("Shcore.dll", EntryPoint = "GetDpiForMonitor", SetLastError = true)]
        internal static extern int GetDpiForMonitor(IntPtr monitor, WindowDpiHelper.MonitorDpiType dpiType, out uint dpiX, out uint dpiY);

        /// <summary>
        /// Keeps the low 16 bits and reads them as signed, so 0x0001FFFF gives -1.
        /// </summary>
        internal static short GetLowWord(int value)
        {
            return (short)(value & 0xFFFF);
        }

        public static bool IsWindows8Point1OrGreater()
        {
            try
            {
                OperatingSystem oSVersion = Environment.OSVersion;
                // Folds the version into one number: 6.3 gives 6 + 3/10 = 6.3 and passes, while
                // 6.2 fails. Any exception while reading the version yields false.
                double num = oSVersion.Version.Major + oSVersion.Version.Minor / 10.0;
                return 6.3 <= num;
            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// Does nothing when there is no baseline DPI yet or when the DPI is unchanged. From 96 to
        /// 144, factor becomes 1.5 and scale 1.5, and a 9 pt font is replaced by a 13.5 pt font of
        /// the same family and style. Because oldDpi is set to 144, a repeat call does nothing.
        /// </summary>
        public static void ApplyScaleFactor(ref float scale, ref Font font, ref float oldDpi, ref float newDpi, ref float factor)
        {
            if (oldDpi == 0f || oldDpi == newDpi)
            {
                return;
            }
            factor = newDpi / oldDpi;
            oldDpi = newDpi;
            scale = newDpi / 96f;
            font = new Font(font.FontFamily, font.Size * factor, font.Style);
        }

        public static float GetFormDpi(Form form)
        {
            // Flag 1 falls back to the primary monitor when the window is on no monitor.
            IntPtr monitor = WindowDpiHelper.MonitorFromWindow(form.Handle, 1);
            return WindowDpiHelper.GetMonitorDpi(form, monitor);
        }

        public static float GetMonitorDpi(Form form, IntPtr monitor)
        {
            if (!IsWindows8Point1OrGreater())
            {
                return form.CurrentAutoScaleDimensions.Width;
            }
            uint num;
            uint num2;
            if (WindowDpiHelper.GetDpiForMonitor(monitor, WindowDpiHelper.MonitorDpiType.EffectiveDpi, out num, out num2) != 0)
            {
                return form.CurrentAutoScaleDimensions.Width;
            }
            return num;
        }

        /// <summary>
        /// Only predicts and moves nothing. It grows the outer bounds by the change in client size,
        /// keeps the top-left corner, and returns true only if the monitor under that rectangle has
        /// newDpi. From 96 to 144 with an 800x600 client, the right edge moves by 400 and the
        /// bottom by 300.
        /// </summary>
        public static bool TryResizeKeepingRatio(Form form, float oldDpi, float newDpi)
        {
            if (oldDpi == 0f)
            {
                return false;
            }
            float num = newDpi / oldDpi;
            int num2 = (int)(form.ClientSize.Width * num) - form.ClientSize.Width;
            int num3 = (int)(form.ClientSize.Height * num) - form.ClientSize.Height;
            WindowDpiHelper.NativeRect rect = new WindowDpiHelper.NativeRect
            {
                Left = form.Bounds.Left,
                Top = form.Bounds.Top,
                Right = form.Bounds.Right + num2,
                Bottom = form.Bounds.Bottom + num3
            };
            // Flag 0 returns no monitor when the rectangle touches none, which ends in false.
            IntPtr intPtr = WindowDpiHelper.MonitorFromRect(ref rect, 0);
            if (intPtr != IntPtr.Zero)
            {
                float num4 = WindowDpiHelper.GetMonitorDpi(form, intPtr);
                if (num4 == newDpi)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Each check reads the location left by the one before it, so for a form larger than the
        /// working area the right and bottom clamps win and its left or top edge ends up
        /// off-screen.
        /// </summary>
        public static void KeepFormOnScreen(Form form)
        {
            if (form.Location.X < Screen.GetWorkingArea(form).Left)
            {
                form.Location = new Point(Screen.GetWorkingArea(form).Left, form.Location.Y);
            }
            if (form.Location.Y < Screen.GetWorkingArea(form).Top)
            {
                form.Location = new Point(form.Location.X, Screen.GetWorkingArea(form).Top);
            }
            if (form.Location.X > Screen.GetWorkingArea(form).Right - form.Width)
            {
                form.Location = new Point(Screen.GetWorkingArea(form).Right - form.Width, form.Location.Y);
            }
            if (form.Location.Y > Screen.GetWorkingArea(form).Bottom - form.Height)
            {
                form.Location = new Point(form.Location.X, Screen.GetWorkingArea(form).Bottom - form.Height);
            }
        }

        /// <summary>
        /// Each dimension has its own try, so a failure on width still lets height be adjusted. A
        /// form 800 wide with Left 10 gives a panel 780 wide; height 600 with Top 40 and Left 10
        /// gives 550.
        /// </summary>
        public static void FitPanelToForm(Panel panel, Form form)
        {
            try
            {
                if (panel.Width > form.Width)
                {
                    panel.Width = form.Width - panel.Left * 2;
                }
            }
            catch
            {
            }
            try
            {
                if (panel.Height > form.Height)
                {
                    panel.Height = form.Height - panel.Top - panel.Left;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Values are passed straight to GetDpiForMonitor; DefaultDpi shares 0 with EffectiveDpi.
        /// </summary>
        internal enum MonitorDpiType
        {
            EffectiveDpi = 0,

            AngularDpi = 1,

            RawDpi = 2,

            DefaultDpi = 0
        }

        /// <summary>
        /// Mirrors the Win32 RECT layout of four 32-bit edges in this order; Right and Bottom are
        /// edge coordinates, not width and height.
        /// </summary>
        internal struct NativeRect
        {
            internal int Left;

            internal int Top;

            internal int Right;

            internal int Bottom;
        }

        internal struct IntPoint
        {
            internal IntPoint(int X, int Y)
            {
                this.X = X;
                this.Y = Y;
            }

            internal int X;

            internal int Y;
        }

        /// <summary>
        /// Flags for MonitorFromWindow and MonitorFromRect; the calls above pass the literals 1 and
        /// 0, which match these.
        /// </summary>
        internal const int MonitorDefaultToPrimary = 1;

        internal const int MonitorDefaultToNearest = 2;

        internal const int MonitorDefaultToNull = 0;

        internal const int MonitorPrimaryFlag = 1;
    }
}
