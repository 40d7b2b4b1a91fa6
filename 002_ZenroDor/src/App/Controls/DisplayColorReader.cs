/*
 * Reads a monitor's name and advanced-color state through the Windows display configuration API in
 * user32. GetDisplayColorInfo first asks for path and mode buffer sizes, then fills arrays of
 * active paths and modes. It takes the target adapter id and target id of the chosen path and puts
 * them in the header of each device-info request: first for the friendly name, then for color
 * info. The private structs and enums mirror native layouts and are passed by ref to P/Invoke
 * overloads, so their field order and sizes must match what the API expects. The OS build decides
 * which color request layout is used.
 */
using System;
using System.Runtime.InteropServices;

namespace App.Controls
{
    /// <summary>
    /// Holds only static members and private interop types, so nothing keeps state between calls.
    /// </summary>
    class DisplayColorReader
    {
        /// <summary>
        /// Request and reply for the AdvancedColorInfo device-info type: the header goes in, and
        /// Flags and Encoding come back. Each property tests one bit of Flags; for example, Flags =
        /// 3 makes supported and enabled true, and wide color and force-disabled false.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct AdvancedColorInfo
        {
            public DeviceInfoHeader Header;
            public uint Flags;
            public ColorEncoding Encoding;
            public int Reserved;
            public bool AdvancedColorSupported { get { return ((Flags & 1) == 1); } }
            public bool AdvancedColorEnabled { get { return ((Flags & 2) == 2); } }
            public bool WideColorEnforced { get { return ((Flags & 4) == 4); } }

            public bool AdvancedColorForceDisabled
            {
                get
                {
                    return ((Flags & 8) == 8);
                }
            }
        }

        /// <summary>
        /// Same layout as AdvancedColorInfo plus a trailing Mode, used with the AdvancedColorInfoV2
        /// request. Marshal.SizeOf of this struct is larger, and that size goes in the header, so
        /// each layout must stay paired with its own request type.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct AdvancedColorInfoEx
        {
            public DeviceInfoHeader Header;
            public uint Flags;
            public ColorEncoding Encoding;
            public int Reserved;
            public ColorMode Mode;
            public bool AdvancedColorSupported { get { return ((Flags & 1) == 1); } }
            public bool AdvancedColorEnabled { get { return ((Flags & 2) == 2); } }
            /// <summary>
            /// Wide color is derived here from Mode being Wcg, not from Flags bit 4, so an HDR
            /// target reports false.
            /// </summary>
            public bool WideColorEnforced { get { return (Mode == ColorMode.Wcg); } }
            public bool AdvancedColorForceDisabled { get { return ((Flags & 8) == 8); } }
        }

        /// <summary>
        /// Adapter identifier split into two 32-bit halves, kept in the native order of LowPart
        /// then HighPart.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct Luid
        {
            public uint LowPart;
            public int HighPart;
            /// <summary>
            /// LowPart is cast from uint, so it fills the low 32 bits without sign extension;
            /// HighPart = 1 and LowPart = 5 give 4294967301.
            /// </summary>
            public long Value { get { return (((long)HighPart) << 32) | ((long)LowPart); } }
            public override string ToString()
            {
                return Value.ToString();
            }
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct Ratio
        {
            public uint Numerator;
            public uint Denominator;
            /// <summary>
            /// Numerator 60000 and Denominator 1001 print as "60000 / 1001"; no division is done,
            /// so a zero denominator still prints.
            /// </summary>
            public override string ToString()
            {
                return Numerator.ToString() + " / " + Denominator.ToString();
            }
        }

        /// <summary>
        /// Opens every device-info request: Type picks what is asked for, Size is the byte size of
        /// the whole enclosing struct, and AdapterId with Id name the target. The method below
        /// fills all four fields before each call.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct DeviceInfoHeader
        {
            public DeviceInfoType Type;
            public int Size;
            public Luid AdapterId;
            public uint Id;
        }

        private enum ModeInfoType
        {
            Source = 1,
            Target = 2,
            DesktopImage = 3,
        }

        private enum ScalingMode
        {
            Identity = 1,
            Centered = 2,
            Stretched = 3,
            AspectCentered = 4,
            Custom = 5,
            Preferred = 128,
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct DeviceFlags
        {
            public uint Value;
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct Rect
        {
            public int Left;
            public int Top;
            public int Right;
            public int Bottom;
        }

        private enum ColorMode
        {
            Sdr,
            Wcg,
            Hdr,
        }

        private enum ScanLineOrdering
        {
            Unspecified = 0,
            Progressive = 1,
            Interlaced = 2,
            InterlacedAlternate = 2,
            InterlacedLower = 3,
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct PathSourceInfo
        {
            public Luid AdapterId;
            public uint Id;
            public uint ModeInfoIndex;
            public SourceModeFlags Flags;
        }

        /// <summary>
        /// Reply layout for TargetName requests. With the struct's Unicode charset, the two
        /// ByValTStr strings are inline buffers of 64 and 128 UTF-16 chars, which are counted in
        /// Marshal.SizeOf and therefore in Header.Size.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct TargetDeviceName
        {
            public DeviceInfoHeader Header;
            public DeviceFlags Flags;
            public OutputTechnology Technology;
            public ushort EdidManufactureId;
            public ushort EdidProductCodeId;
            public uint ConnectorInstance;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
            public string MonitorFriendlyName;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
            public string MonitorDevicePath;
        }

        private enum TargetCapabilities
        {
            Available = 1,
            Enabled = 2,
            Hdr10Supported = 4,
            WideColorSupported = 8,
            Hdr10PlusSupported = 16,
            DolbyVisionSupported = 32,
        }

        /// <summary>
        /// InfoType tells which member of Data holds meaningful bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct DisplayModeInfo
        {
            public ModeInfoType InfoType;
            public uint Id;
            public Luid AdapterId;
            public ModeInfoUnion Data;
        }

        private enum SourceModeFlags
        {
            Present = 1,
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct SourceMode
        {
            public uint Width;
            public uint Height;
            public PixelFormat Format;
            public Position Position;
        }

        private enum PathFlags
        {
            Active = 1,
            PreferredUnscaled = 4,
            SupportVirtualMode = 8,
        }

        private enum QueryFlags
        {
            AllPaths = 1,
            OnlyActivePaths = 2,
            DatabaseCurrent = 4,
            VirtualModeAware = 16,
            IncludeHmd = 32,
        }

        private enum ColorEncoding
        {
            Rgb = 0,
            YCbCr444 = 1,
            YCbCr422 = 2,
            YCbCr420 = 3,
            Intensity = 4,
        }

        private struct VideoSignalHolder
        {
            public VideoSignalInfo Signal;
        }

        private enum OutputTechnology
        {
            Other = -1,
            Hd15 = 0,
            SVideo = 1,
            CompositeVideo = 2,
            ComponentVideo = 3,
            Dvi = 4,
            Hdmi = 5,
            Lvds = 6,
            JapanDParallel = 8,
            Sdi = 9,
            DisplayPortExternal = 10,
            DisplayPortEmbedded = 11,
            UdiExternal = 12,
            UdiEmbedded = 13,
            SdtvDongle = 14,
            Miracast = 15,
            IndirectWired = 16,
            IndirectVirtual = 17,
            /// <summary>
            /// This value is int.MinValue, which has only the top bit set.
            /// </summary>
            Internal = -2147483648,
        }

        private enum Topology
        {
            Internal = 1,
            Clone = 2,
            Extend = 4,
            External = 8,
        }

        private enum DeviceInfoType
        {
            SourceName = 1,
            TargetName = 2,
            TargetPreferredMode = 3,
            SourceDeviceName = 4,
            SetTargetPersistence = 5,
            GetTargetPersistence = 6,
            TargetBaseType = 7,
            SupportVirtualResolution = 8,
            AdvancedColorInfo = 9,
            SetAdvancedColorState = 10,
            SdrWhiteLevel = 11,
            SetSdrWhiteLevel = 12,
            TargetPreferredModeCustom = 13,
            TargetSupportedModes = 14,
            AdvancedColorInfoV2 = 15,
            SetAdvancedColorInfo = 16,
            TargetHdrInfo = 17,
        }

        /// <summary>
        /// All three members start at offset 0, so the union is as large as its largest member, and
        /// reading one member reinterprets bytes written for another.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        private struct ModeInfoUnion
        { 
            [FieldOffset(0)]
            public VideoSignalHolder VideoSignal;
            [FieldOffset(0)]
            public SourceMode SourceData;
            [FieldOffset(0)]
            public DesktopImageInfo DesktopImage;
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct SignalSize
        {
            public uint Width;
            public uint Height;
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct DesktopImageInfo
        {
            public Position PathSourceSize;
            public Rect DesktopImageRegion;
            public Rect DesktopImageClip;
        }

        /// <summary>
        /// Inline 32-char Unicode buffer for the source device name, passed through its own
        /// DisplayConfigGetDeviceInfo overload.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct SourceDeviceName
        {
            public DeviceInfoHeader Header;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string DeviceName;
        }

        private enum PixelFormat
        {
            Bpp8 = 1,
            Bpp16 = 2,
            Bpp24 = 3,
            Bpp32 = 4,
            NonGdi = 5,
        }

        /// <summary>
        /// Has no StructLayout attribute, but C# structs default to sequential layout, so it
        /// marshals in declaration order like the attributed structs.
        /// </summary>
        private struct VideoSignalInfo
        {
            public ulong PixelRate;
            public Ratio HorizontalSync;
            public Ratio VerticalSync;
            public SignalSize ActiveSize;
            public SignalSize TotalSize;
            public uint VideoStandard;
            public ScanLineOrdering Scanning;
        }

        private enum ConnectionState
        {
            Connected = 1,
            Disconnected = 2,
            Unknown = 3,
        }

        /// <summary>
        /// TargetAvailable is a bool, which P/Invoke marshals as a 4-byte value by default, keeping
        /// this field as wide as an int.
        /// </summary>
        private struct PathTargetInfo
        {
            public Luid AdapterId;
            public uint Id;
            public uint ModeInfoIndex;
            public OutputTechnology Technology;
            public ConnectionState Connection;
            public ScalingMode Scaling;
            public Ratio RefreshRate;
            public ScanLineOrdering Scanning;
            public bool TargetAvailable;
            public TargetCapabilities Capabilities;
        }

        private struct Position
        {
            public int X;
            public int Y;
        }

        /// <summary>
        /// One element of the paths array; its Target supplies the adapter id and target id reused
        /// in every request header below.
        /// </summary>
        private struct DisplayPath
        {
            public PathSourceInfo Source;
            public PathTargetInfo Target;
            public PathFlags Flags;
        }

        // 전체 모니터 중 지정한 index 번째 모니터 정보 가져오기
        public static int GetDisplayColorInfo(int index, ref string monitorName, ref string colorMode, ref bool advancedColorSupported, ref bool advancedColorEnabled, ref bool wideColorEnforced)
        {
            // Returns 0 and fills the ref arguments on success, and -1 otherwise. Index counts
            // active paths from 0: an index past the end returns -1, and a negative index throws
            // inside the try and also ends as -1. monitorName may already be overwritten when a
            // later color request fails.
            int pathCount, modeCount;

            try
            {
                // Builds below 15063 skip the whole query and fall through to return -1.
                if (Environment.OSVersion.Version >= new Version(10, 0, 15063)) // Windows 10 build 15063 이상
                {
                    // The returned counts size the arrays for the next call; any nonzero result is
                    // treated as failure.
                    if (GetDisplayConfigBufferSizes(QueryFlags.OnlyActivePaths, out pathCount, out modeCount) != 0) return -1;

                    var paths = new DisplayPath[pathCount];
                    var modes = new DisplayModeInfo[modeCount];

                    // Uses the same OnlyActivePaths flag as the size query so the counts match,
                    // and passes IntPtr.Zero because no topology is requested. pathCount and
                    // modeCount are passed by ref and receive the counts written back.
                    if (QueryDisplayConfig(QueryFlags.OnlyActivePaths, ref pathCount, paths, ref modeCount, modes, IntPtr.Zero) != 0) return -1;

                    if (index < paths.Length)
                    {
                        var targetName = new TargetDeviceName();
                        targetName.Header.Type = DeviceInfoType.TargetName;
                        // Size must cover the whole struct, including the inline string buffers.
                        targetName.Header.Size = Marshal.SizeOf(targetName);
                        targetName.Header.AdapterId = paths[index].Target.AdapterId;
                        targetName.Header.Id = paths[index].Target.Id;
                        if (DisplayConfigGetDeviceInfo(ref targetName) != 0) return -1;
                        monitorName = targetName.MonitorFriendlyName;
                        // An empty friendly name is shown as "-", the same placeholder used when
                        // no color mode is known.
                        if (monitorName == "") monitorName = "-";

                        // Builds from 26100 use the V2 request, which adds Mode; older builds use
                        // the AdvancedColorInfo request, which carries no mode.
                        if (Environment.OSVersion.Version >= new Version(10, 0, 26100)) // Windows 11 build 26100 이상
                        {
                            var colorInfoEx = new AdvancedColorInfoEx();
                            colorInfoEx.Header.Type = DeviceInfoType.AdvancedColorInfoV2;
                            colorInfoEx.Header.Size = Marshal.SizeOf(colorInfoEx);
                            colorInfoEx.Header.AdapterId = paths[index].Target.AdapterId;
                            colorInfoEx.Header.Id = paths[index].Target.Id;
                            if (DisplayConfigGetDeviceInfo(ref colorInfoEx) != 0) return -1;

                            // For example, Mode = 2 maps to Hdr and yields "HDR"; any value
                            // outside 0..2 gives "-".
                            switch (colorInfoEx.Mode)
                            {
                                case ColorMode.Sdr: colorMode = "SDR"; break;
                                case ColorMode.Wcg: colorMode = "WCG"; break;
                                case ColorMode.Hdr: colorMode = "HDR"; break;
                                default: colorMode = "-"; break;
                            }

                            advancedColorSupported = colorInfoEx.AdvancedColorSupported;
                            advancedColorEnabled = colorInfoEx.AdvancedColorEnabled;
                            wideColorEnforced = colorInfoEx.WideColorEnforced;
                        }
                        else
                        {
                            var colorInfo = new AdvancedColorInfo();
                            colorInfo.Header.Type = DeviceInfoType.AdvancedColorInfo;
                            colorInfo.Header.Size = Marshal.SizeOf(colorInfo);
                            colorInfo.Header.AdapterId = paths[index].Target.AdapterId;
                            colorInfo.Header.Id = paths[index].Target.Id;
                            if (DisplayConfigGetDeviceInfo(ref colorInfo) != 0) return -1;

                            // This layout has no mode field, so colorMode is always "-" on this
                            // branch.
                            colorMode = "-";
                            advancedColorSupported = colorInfo.AdvancedColorSupported;
                            advancedColorEnabled = colorInfo.AdvancedColorEnabled;
                            // On this branch, wide color comes from Flags bit 4.
                            wideColorEnforced = colorInfo.WideColorEnforced;
                        }

                        return 0;
                    }
                }
            }
            catch { }
            // Reached on builds below 15063, with an index past the last path, or when any
            // exception was swallowed above.
            return -1;
        }

        [DllImport("user32.dll", EntryPoint = "GetDisplayConfigBufferSizes")]
        private static extern int GetDisplayConfigBufferSizes(QueryFlags flags, out int pathCount, out int modeCount);

        [DllImport("user32.dll", EntryPoint = "QueryDisplayConfig")]
        private static extern int QueryDisplayConfig(QueryFlags flags, ref int pathCount, [In, Out] DisplayPath[] paths, ref int modeCount, [In, Out] DisplayModeInfo[] modes, out Topology topology);

        [DllImport("user32.dll", EntryPoint = "QueryDisplayConfig")]
        private static extern int QueryDisplayConfig(QueryFlags flags, ref int pathCount, [In, Out] DisplayPath[] paths, ref int modeCount, [In, Out] DisplayModeInfo[] modes, IntPtr topology);

        /// <summary>
        /// Every overload targets the same entry point and takes its own request struct by ref, so
        /// the reply is written into that layout; the header's Type and Size must describe that
        /// same struct.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "DisplayConfigGetDeviceInfo")]
        private static extern int DisplayConfigGetDeviceInfo(ref AdvancedColorInfo request);

        [DllImport("user32.dll", EntryPoint = "DisplayConfigGetDeviceInfo")]
        private static extern int DisplayConfigGetDeviceInfo(ref AdvancedColorInfoEx request);

        [DllImport("user32.dll", EntryPoint = "DisplayConfigGetDeviceInfo")]
        private static extern int DisplayConfigGetDeviceInfo(ref SourceDeviceName request);

        [DllImport("user32.dll", EntryPoint = "DisplayConfigGetDeviceInfo")]
        private static extern int DisplayConfigGetDeviceInfo(ref TargetDeviceName request);
    }
}
