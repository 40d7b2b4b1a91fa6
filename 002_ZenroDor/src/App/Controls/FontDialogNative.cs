/*
 * Declares the types and the one native entry point needed to show the Windows font picker and
 * describe a font in the layout that picker reads and writes. CreateFontDescriptor builds a
 * FontDescriptor from a point size and DPI. That descriptor is placed in unmanaged memory and
 * referenced from ChooseFontData.LogFontPointer. ChooseFont then reads and updates both structures
 * in place.
 */
using System;

namespace App.Controls
{
    class FontDialogNative
    {
        /// <summary>
        /// SetLastError lets a caller read Marshal.GetLastWin32Error after a false return. The
        /// struct is passed by ref so the dialog's changes come back to the caller.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("comdlg32.dll", EntryPoint = "ChooseFont", SetLastError = true)]
        public static extern bool ChooseFont(ref FontDialogNative.ChooseFontData chooseFont);
        /// <summary>
        /// Values are bit flags meant to be OR-ed together, and Both is ScreenFonts plus
        /// PrinterFonts.
        /// </summary>
        [System.Flags]
        public enum ChooseFontFlags : int
        {
            ScreenFonts = 1,
            PrinterFonts = 2,
            Both = 3,
            ShowHelp = 4,
            EnableHook = 8,
            EnableTemplate = 16,
            EnableTemplateHandle = 32,
            /// <summary>
            /// With this flag the dialog starts from the descriptor behind LogFontPointer instead
            /// of its own defaults.
            /// </summary>
            InitToLogFontStruct = 64,
            UseStyle = 128,
            Effects = 256,
            Apply = 512,
            AnsiOnly = 1024,
            /// <summary>
            /// Shares 1024 with AnsiOnly, so the two names are interchangeable when read back.
            /// </summary>
            ScriptsOnly = 1024,
            NoVectorFonts = 2048,
            /// <summary>
            /// Shares 2048 with NoVectorFonts.
            /// </summary>
            NoOemFonts = 2048,
            NoSimulations = 4096,
            /// <summary>
            /// Only with this flag are MinSize and MaxSize applied.
            /// </summary>
            LimitSize = 8192,
            FixedPitchOnly = 16384,
            Wysiwyg = 32768,
            ForceFontExist = 65536,
            ScalableOnly = 131072,
            TrueTypeOnly = 262144,
            NoFaceSel = 524288,
            NoStyleSel = 1048576,
            NoSizeSel = 2097152,
            SelectScript = 4194304,
            NoScriptSel = 8388608,
            NoVertFonts = 16777216,
            InactiveFonts = 33554432,
        }
        public enum FontCharset : byte
        {
            Ansi = 0,
            Default = 1,
            Symbol = 2,
            ShiftJis = 128,
            Hangul = 129,
            /// <summary>
            /// Same value as Hangul, so either name matches a charset byte of 129.
            /// </summary>
            HangulAlias = 129,
            GB2312 = 134,
            ChineseBig5 = 136,
            Oem = 255,
            Johab = 130,
            Hebrew = 177,
            Arabic = 178,
            Greek = 161,
            Turkish = 162,
            Vietnamese = 163,
            Thai = 222,
            EastEurope = 238,
            Russian = 204,
            Mac = 77,
            Baltic = 186,
        }
        /// <summary>
        /// fontSize is in points. The result's Height is in device pixels for the given dpi, so the
        /// same size at 144 dpi gives -24.
        /// </summary>
        public static FontDescriptor CreateFontDescriptor(string fontName, int fontSize, float dpi, FontDialogNative.FontWeight weight, bool italic, bool underline, bool strikeOut, FontDialogNative.FontCharset charset)
        {
            // Height = -(points * dpi / 72), rounded to nearest even; e.g. 12 pt at 96 dpi gives -16.
            // A negative height asks for character height, while zero width lets GDI choose an
            // aspect-matched width.
            return new FontDialogNative.FontDescriptor()
            {
                Height = -System.Convert.ToInt32(fontSize * dpi / 72.0f),
                Width = 0,
                Escapement = 0,
                Orientation = 0,
                Weight = weight,
                Italic = System.Convert.ToByte(italic),
                Underline = System.Convert.ToByte(underline),
                StrikeOut = System.Convert.ToByte(strikeOut),
                CharSet = charset,
                OutPrecision = 0,
                ClipPrecision = 0,
                Quality = 0,
                PitchAndFamily = 0,
                FaceName = fontName,
            };
        }
        public enum FontWeight : int
        {
            /// <summary>
            /// Zero leaves the weight to the font mapper's default.
            /// </summary>
            Unspecified = 0,
            Thin = 100,
            ExtraLight = 200,
            Light = 300,
            Normal = 400,
            Medium = 500,
            SemiBold = 600,
            Bold = 700,
            ExtraBold = 800,
            Heavy = 900,
        }
        /// <summary>
        /// Field order and types mirror the native dialog structure. StructSize must hold the
        /// marshaled size of this struct before ChooseFont is called. On return, PointSize holds
        /// the chosen size in tenths of a point.
        /// </summary>
        public struct ChooseFontData
        {
            public int StructSize;
            public System.IntPtr OwnerHandle;
            public System.IntPtr DeviceContext;
            public System.IntPtr LogFontPointer;
            public int PointSize;
            public FontDialogNative.ChooseFontFlags Flags;
            public int Color;
            public System.IntPtr CustomData;
            public System.IntPtr HookFunction;
            public string TemplateName;
            public System.IntPtr InstanceHandle;
            public string Style;
            public short FontType;
            public int MinSize;
            public int MaxSize;
        }
        /// <summary>
        /// Mirrors the native logical-font layout. FaceName is marshaled into a fixed 32-character
        /// buffer that includes the terminator, so longer names are cut to 31 characters.
        /// </summary>
        public struct FontDescriptor
        {
            public int Height;
            public int Width;
            public int Escapement;
            public int Orientation;
            public FontDialogNative.FontWeight Weight;
            public byte Italic;
            public byte Underline;
            public byte StrikeOut;
            public FontDialogNative.FontCharset CharSet;
            public byte OutPrecision;
            public byte ClipPrecision;
            public byte Quality;
            public byte PitchAndFamily;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 32)]
            public string FaceName;
        }
        /// <summary>
        /// Holds no state; all useful members are static or nested types.
        /// </summary>
        public FontDialogNative()
        {
        }
    }
}
