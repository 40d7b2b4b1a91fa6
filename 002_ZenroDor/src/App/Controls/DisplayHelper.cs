using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace App.Controls
{
    /// <summary>
    /// Small helpers shared by the forms: pixel rounding, skin colours, the dialog fade-in, paths,
    /// fonts, links and the Windows calls used to drive the player and the encoder.
    /// </summary>
    partial class DisplayHelper
    {
        /*********** pixels ************/
        /// <summary>
        /// Rounds a scaled size to whole pixels, e.g. 22 * 1.25 = 27.5 gives 28.
        /// </summary>
        public static int RoundToInt(float value)
        {
            return (int)Math.Round(value, MidpointRounding.AwayFromZero);
        }

        /*********** colours ************/
        /// <summary>
        /// Hover colour for a skin colour: light colours get darker and dark ones lighter, so the
        /// hovered button stands out on any skin.
        /// </summary>
        public static Color GetHoverColor(Color color)
        {
            return ShiftBy(color, color.GetBrightness() > 0.5f ? -20 : 20);
        }

        /// <summary>
        /// A slightly shifted tone of a skin colour for surfaces that must stand apart from the
        /// plain background, as 244 does on the light theme's 248.
        /// </summary>
        public static Color ShiftColor(Color color)
        {
            return ShiftBy(color, color.GetBrightness() > 0.5f ? -4 : 4);
        }

        private static Color ShiftBy(Color color, int step)
        {
            return Color.FromArgb(color.A,
                Math.Max(0, Math.Min(255, color.R + step)),
                Math.Max(0, Math.Min(255, color.G + step)),
                Math.Max(0, Math.Min(255, color.B + step)));
        }

        /*********** fade-in ************/
        /// <summary>
        /// Raises the form's Opacity from where it is (0 from the designer) to exactly 1.0 in
        /// steps on a UI timer, so the Shown handler that calls it returns at once.
        /// </summary>
        public static void FadeIn(Form form)
        {
            Timer timer = new Timer();
            timer.Interval = 15;
            timer.Tick += delegate
            {
                // A form closed while fading is left alone.
                if (form.IsDisposed)
                {
                    timer.Dispose();
                    return;
                }
                double opacity = form.Opacity + 0.1;
                if (opacity >= 1.0)
                {
                    // EncodingFrm waits for Opacity == 1.0 exactly.
                    form.Opacity = 1.0;
                    timer.Dispose();
                }
                else
                {
                    form.Opacity = opacity;
                }
            };
            timer.Start();
        }

        /*********** controls ************/
        /// <summary>
        /// Fills a list box from a text where each item has its separator in front, as StreamFrm
        /// writes it: ",out1,out2|in1|in2". The "," items come before the first "|"; each "|"
        /// item runs to the next "|" (stream lines contain commas themselves).
        /// </summary>
        public static void FillListBox(string text, ListBox listBox, string separator)
        {
            string[] entries = text.Split('|');
            if (separator == "|")
            {
                for (int i = 1; i < entries.Length; i++)
                {
                    if (entries[i] != "")
                    {
                        listBox.Items.Add(entries[i]);
                    }
                }
            }
            else
            {
                foreach (string item in entries[0].Split(new string[] { separator }, StringSplitOptions.RemoveEmptyEntries))
                {
                    listBox.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// Widens the drop-down list so the text and every item fit; it is never narrower than the
        /// box itself.
        /// </summary>
        public static void AdjustComboBoxDropDownListWidth(ComboBox comboBox, string text)
        {
            int width = TextRenderer.MeasureText(text, comboBox.Font).Width;
            foreach (object item in comboBox.Items)
            {
                width = Math.Max(width, TextRenderer.MeasureText(item.ToString(), comboBox.Font).Width);
            }
            comboBox.DropDownWidth = Math.Max(comboBox.Width, width + SystemInformation.VerticalScrollBarWidth);
        }

        /*********** fonts ************/
        public static bool IsFontInstalled(string fontName)
        {
            using (InstalledFontCollection fonts = new InstalledFontCollection())
            {
                foreach (FontFamily family in fonts.Families)
                {
                    if (family.Name == fontName)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /*********** paths ************/
        /// <summary>
        /// The path without its extension: "D:\video\a.mkv" gives "D:\video\a", so a subtitle
        /// beside the file is found by adding ".srt" and so on.
        /// </summary>
        public static string GetOutputString(string path)
        {
            return Path.ChangeExtension(path, null);
        }

        /// <summary>
        /// The folder that holds the file.
        /// </summary>
        public static string GetParentFolder(string path)
        {
            return Path.GetDirectoryName(path);
        }

        /// <summary>
        /// Every file in the folder and its subfolders; a null pattern means all files.
        /// </summary>
        public static List<string> GetFiles(string path, string searchPattern)
        {
            return new List<string>(Directory.GetFiles(path, searchPattern ?? "*", SearchOption.AllDirectories));
        }

        /*********** links ************/
        /// <summary>
        /// Opens the address in the default browser; a failure is ignored, as for the other links.
        /// </summary>
        public static void OpenUrl(string url)
        {
            try
            {
                Process.Start(url);
            }
            catch
            {
            }
        }

        /*********** window styles ************/
        [Flags]
        public enum WindowStyles : int
        {
            WS_CAPTION = DisplayHelper.WS_CAPTION,
            WS_THICKFRAME = DisplayHelper.WS_THICKFRAME,
            WS_SYSMENU = DisplayHelper.WS_SYSMENU
        }

        /*********** taskbar ************/
        /// <summary>
        /// The shell's taskbar object (CLSID_TaskbarList), used through ITaskbarProgress.
        /// </summary>
        [ComImport]
        [Guid("56FDF344-FD6D-11d0-958A-006097C9A090")]
        [ClassInterface(ClassInterfaceType.None)]
        internal class TaskbarProgressCom
        {
        }

        internal static partial class NativeMethods
        {
            private const Int32 WM_COPYDATA = 0x004A;

            [StructLayout(LayoutKind.Sequential)]
            private struct COPYDATASTRUCT
            {
                public IntPtr dwData;
                public Int32 cbData;
                public IntPtr lpData;
            }

            [StructLayout(LayoutKind.Sequential)]
            private struct RECT
            {
                public Int32 left;
                public Int32 top;
                public Int32 right;
                public Int32 bottom;
            }

            [DllImport("user32.dll", EntryPoint = "SendMessageW")]
            public static extern bool SendMessage(IntPtr hWnd, Int32 Msg, IntPtr wParam, IntPtr lParam);

            [DllImport("user32.dll", EntryPoint = "SendMessageW")]
            public static extern IntPtr SendMessage(IntPtr hWnd, UInt32 Msg, IntPtr wParam, IntPtr lParam);

            [DllImport("user32.dll", EntryPoint = "SendMessageW")]
            private static extern IntPtr SendMessage(IntPtr hWnd, Int32 Msg, IntPtr wParam, ref COPYDATASTRUCT lParam);

            [DllImport("user32.dll")]
            public static extern IntPtr GetDC(IntPtr hWnd);

            [DllImport("user32.dll")]
            public static extern Int32 ReleaseDC(IntPtr hWnd, IntPtr hDC);

            [DllImport("user32.dll")]
            private static extern bool GetWindowRect(IntPtr hWnd, out RECT lpRect);

            /// <summary>
            /// Sends a text to the player window as WM_COPYDATA, with the player's own message
            /// number (1024, 2048) in dwData, since a plain pointer is no use in another process.
            /// </summary>
            public static void SendStringMessage(IntPtr hWnd, int msg, string text)
            {
                COPYDATASTRUCT data = new COPYDATASTRUCT();
                data.dwData = (IntPtr)msg;
                data.cbData = text.Length + 1;
                data.lpData = Marshal.StringToHGlobalAnsi(text);
                SendMessage(hWnd, WM_COPYDATA, IntPtr.Zero, ref data);
                Marshal.FreeHGlobal(data.lpData);
            }

            /// <summary>
            /// Passes a click on the seek bar to the player as the mouse message msg (513 down,
            /// 514 up) at the same fraction of the player window, whose width is the timeline's.
            /// wParam 1 asks for a key-frame seek. Until the player has written its duration
            /// there is nothing to seek in.
            /// </summary>
            public static void SendSeekMessage(uint msg, bool keyframe, MouseEventArgs e, int timelineWidth, int barWidth, string windowHandle, string duration)
            {
                if (duration == "")
                    return;

                int x = e.X * timelineWidth / barWidth;
                IntPtr lParam = (IntPtr)((e.Y << 16) | (x & 0xFFFF));
                PostMessage((IntPtr)Convert.ToInt32(windowHandle), (Int32)msg, (IntPtr)(keyframe ? 1 : 0), lParam);
            }

            /// <summary>
            /// The window's bounds on screen; an empty rectangle when the call fails.
            /// </summary>
            public static Rectangle GetWindowRectangle(IntPtr hWnd)
            {
                RECT rect;
                GetWindowRect(hWnd, out rect);
                return Rectangle.FromLTRB(rect.left, rect.top, rect.right, rect.bottom);
            }
        }
    }
}
