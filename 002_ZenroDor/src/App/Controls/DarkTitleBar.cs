/*
 * Switches a window's title bar between dark and light through DWM, returning true only when
 * DwmSetWindowAttribute reports success (0); before Windows 10 build 17763 it does nothing and
 * returns false.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace App.Controls {
    internal class DarkTitleBar {
        private const int DWMWA_USE_IMMERSIVE_DARK_MODE_BEFORE_20H1 = 19;
        private const int DWMWA_USE_IMMERSIVE_DARK_MODE = 20;
        [DllImport("dwmapi.dll", EntryPoint = "DwmSetWindowAttribute")]
        private static extern int DwmSetWindowAttribute(IntPtr hwnd, int attribute,
ref int attributeValue, int attributeSize);

        public static bool ApplyDarkMode(IntPtr handle, bool enabled) {
            if (IsWindows10OrGreater(17763)) {
                var attribute = DWMWA_USE_IMMERSIVE_DARK_MODE_BEFORE_20H1;
                // Builds 17763 to 18984 take attribute 19, and builds from 18985 on take attribute
                // 20.
                if (IsWindows10OrGreater(18985)) {
                    attribute = DWMWA_USE_IMMERSIVE_DARK_MODE;
                }
                var useImmersiveDarkMode = enabled ? 1 : 0;
                // The value is a 4-byte BOOL passed by reference, so the size argument is 4.
                return DwmSetWindowAttribute(handle, attribute, ref useImmersiveDarkMode, 4) == 0;
            }
            return false;
        }

        /// <summary>
        /// With the default build of -1, any Windows 10 or later passes.
        /// </summary>
        private static bool IsWindows10OrGreater(int build = -1) {
            if (Environment.OSVersion.Version.Major >= 10) {
                return Environment.OSVersion.Version.Build >= build;
            }
            return false;
        }
    }
}
