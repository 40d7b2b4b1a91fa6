/*
 * Decides, for a named graphics device and a video's codec and frame size, whether hardware
 * decoding is available and which decode argument to add to a command line. Each public method
 * follows the same path. It rejects a null device name or any mode other than Intel, then rejects
 * frame sizes outside the codec's inclusive bounds, then looks the device name up by exact match
 * in some of the four static device lists. The result is reported twice, through the ref flag and
 * the returned string. The methods share only read-only lists and enums, so they can be called in
 * any order.
 */
using System.Collections.Generic;

namespace App.Controls
{
    internal class QsvCodecSupport
    {
        /// <summary>
        /// Device names are compared with ordinal, case-sensitive equality, so a name must match an
        /// entry character for character. Of the four methods, only GetAvcDecodeArguments reads
        /// this list.
        /// </summary>
        private static readonly List<string> _supportedDevices = new List<string>
        {
            "Intel(R) HD Graphics 510",
            "Intel(R) HD Graphics 520",
            "Intel(R) HD Graphics 515",
            "Intel(R) HD Graphics 530",
            "Intel(R) Iris(R) Graphics 540",
            "Intel(R) HD Graphics 535",
            "Intel(R) Iris(R) Graphics 550",
            "Intel(R) Iris(R) Pro Graphics 580",
            "Intel(R) Iris(R) Graphics 555",
            "Intel(R) Iris(R) Graphics P555",
            "Intel(R) Iris(R) Pro Graphics P580",
            "Intel(R) HD Graphics P530"
        };

        /// <summary>
        /// Read by the AVC and HEVC methods but not by VP9 or AV1, so a device listed here is
        /// reported as supported for AVC and HEVC only.
        /// </summary>
        private static readonly List<string> _supportedDevicesHEVCLowEnd = new List<string>
        {
            "Intel(R) HD Graphics 505",
            "Intel(R) HD Graphics 500"
        };

        /// <summary>
        /// Read by the AVC, HEVC and VP9 methods. The entry without a model number matches only a
        /// device name that is exactly that string, not longer names that begin with it.
        /// </summary>
        private static readonly List<string> _supportedDevices8_4096_2304 = new List<string>
        {
            "Intel(R) HD Graphics 610",
            "Intel(R) HD Graphics 620",
            "Intel(R) UHD Graphics 620",
            "Intel(R) Iris(R) Plus Graphics 640",
            "Intel(R) Iris(R) Plus Graphics 650",
            "Intel(R) HD Graphics 615",
            "Intel(R) HD Graphics 630",
            "Intel(R) HD Graphics P630",
            "Intel(R) UHD Graphics 615",
            "Intel(R) UHD Graphics 617",
            "Intel(R) UHD Graphics",
            "Intel(R) UHD Graphics 610",
            "Intel(R) UHD Graphics 630",
            "Intel(R) UHD Graphics P630",
            "Intel(R) Iris(R) Plus Graphics 645",
            "Intel(R) Iris(R) Plus Graphics 655",
            "Intel(R) Iris(R) Plus Graphics",
            "Intel(R) UHD Graphics 605",
            "Intel(R) UHD Graphics 600"
        };

        /// <summary>
        /// The only list that every method reads, and the only one GetAv1DecodeArguments reads, so
        /// these are the sole devices reported as supported for AV1.
        /// </summary>
        private static readonly List<string> _supportedDevices8_4096_2304_AV1 = new List<string>
        {
            "Intel(R) Iris(R) Xe Graphics",
            "Intel(R) UHD Graphics 750",
            "Intel(R) UHD Graphics 730",
            "Intel(R) UHD Graphics P750",
            "Intel(R) UHD Graphics 770",
            "Intel(R) UHD Graphics 710"
        };

        /// <summary>
        /// The size enums hold inclusive pixel bounds that the methods cast to int. A frame is
        /// rejected only when a dimension is below its Min or above its Max. Here 4096x2304 passes
        /// and 4096x2305 fails on height.
        /// </summary>
        private enum Vp9MaxSize
        {
            MinWidth = 32,
            MinHeight = 32,
            MaxWidth = 4096,
            MaxHeight = 2304
        }

        /// <summary>
        /// MPEG-2 example: 1920x1080 passes, while 2560x1440 fails because 2560 exceeds 2048.
        /// </summary>
        private enum Mpeg2MaxSize
        {
            MinWidth = 32,
            MinHeight = 32,
            MaxWidth = 2048,
            MaxHeight = 2048
        }

        /// <summary>
        /// VC-1 example: 1920x1080 passes, but a portrait 1080x1920 fails because its height of
        /// 1920 exceeds 1088.
        /// </summary>
        private enum Vc1MaxSize
        {
            MinWidth = 32,
            MinHeight = 32,
            MaxWidth = 1920,
            MaxHeight = 1088
        }

        /// <summary>
        /// Same bounds as VP9: 3840x2160 passes, and 4096x2304 is the largest accepted frame.
        /// </summary>
        private enum H264MaxSize
        {
            MinWidth = 32,
            MinHeight = 32,
            MaxWidth = 4096,
            MaxHeight = 2304
        }

        /// <summary>
        /// HEVC example: 7680x4320 passes, and only a side above 8192 or below 32 is rejected.
        /// </summary>
        private enum HevcMaxSize
        {
            MinWidth = 32,
            MinHeight = 32,
            MaxWidth = 8192,
            MaxHeight = 8192
        }

        /// <summary>
        /// AV1 has the widest bounds: 16384x8704 passes, and 8192x8705 would also pass because each
        /// side is checked on its own.
        /// </summary>
        private enum Av1MaxSize
        {
            MinWidth = 32,
            MinHeight = 32,
            MaxWidth = 16384,
            MaxHeight = 8704
        }

        /// <summary>
        /// Handles MPEG-2, VC-1 and H.264 and always sets isSupported. Checks run in this order: a
        /// null name or non-Intel mode returns empty, then an out-of-range size returns empty. A
        /// device in any of the four lists sets isSupported true and returns the codec argument
        /// when useQsvDecoder is set, else empty. An unlisted device returns empty when
        /// useQsvDecoder is set and " -hwaccel auto" otherwise.
        /// </summary>
        public static string GetAvcDecodeArguments(
            string deviceName, CodecDefinitions.HwAccelMode hwAccelMode, bool useQsvDecoder, ref bool isSupported,
            CodecDefinitions.VideoCodec codec, int width, int height
        )
        {
            // Every return path assigns isSupported, so the caller's earlier value never survives
            // a call.
            if (deviceName == null)
            {
                isSupported = false;
                return "";
            }
            if (hwAccelMode != CodecDefinitions.HwAccelMode.Intel)   // Intel
            {
                isSupported = false;
                return "";
            }
            // Check image size
            // https://software.intel.com/en-us/articles/using-the-intel-media-sdk-and-intel-graphics-hardware-for-hevcencoding
            if (codec == CodecDefinitions.VideoCodec.Mpeg2)  // It's MPEG2
            {
                if((int)Mpeg2MaxSize.MinWidth > width || width > (int)Mpeg2MaxSize.MaxWidth || (int)Mpeg2MaxSize.MinHeight > height || height > (int)Mpeg2MaxSize.MaxHeight)
                {
                    isSupported = false;
                    return "";
                }
            }
            else if (codec == CodecDefinitions.VideoCodec.Vc1)  // It's VC1
            {
                if ((int)Vc1MaxSize.MinWidth > width || width > (int)Vc1MaxSize.MaxWidth || (int)Vc1MaxSize.MinHeight > height || height > (int)Vc1MaxSize.MaxHeight)
                {
                    isSupported = false;
                    return "";
                }
            }
            else if(codec == CodecDefinitions.VideoCodec.H264)  // It's AVC
            {
                if ((int)H264MaxSize.MinWidth > width || width > (int)H264MaxSize.MaxWidth || (int)H264MaxSize.MinHeight > height || height > (int)H264MaxSize.MaxHeight)
                {
                    isSupported = false;
                    return "";
                }
            }
            // Codecs other than these three skip both the size check above and this mapping. For
            // them c stays empty, and a listed device is reported as supported with an empty
            // argument.
            string c = "";
            // Each non-empty argument starts with a space, so it can be appended directly to an
            // existing argument string.
            if (codec == CodecDefinitions.VideoCodec.Mpeg2)
                c = " -vcodec mpeg2_qsv";
            else if (codec == CodecDefinitions.VideoCodec.Vc1)
                c = " -vcodec vc1_qsv";
            else if (codec == CodecDefinitions.VideoCodec.H264)  // It's AVC
                c = " -vcodec h264_qsv";
            // The lists are scanned in turn and the first match returns. Every match gives the
            // same result, so list order only decides how soon the scan stops.
            foreach (string supportedDevice in _supportedDevices) 
            {    
                if (deviceName == supportedDevice)
                {
                    isSupported = true;
                    return (useQsvDecoder) ? c : "";
                }
            }
            foreach (string supportedDevice in _supportedDevicesHEVCLowEnd)
            {
                if (deviceName == supportedDevice)
                {
                    isSupported = true;
                    return (useQsvDecoder) ? c : "";
                }
            }
            foreach (string supportedDevice in _supportedDevices8_4096_2304)
            {
                if (deviceName == supportedDevice)
                {
                    isSupported = true;
                    return (useQsvDecoder) ? c : "";
                }
            }
            foreach (string supportedDevice in _supportedDevices8_4096_2304_AV1)
            {
                if (deviceName == supportedDevice)
                {
                    isSupported = true;
                    return (useQsvDecoder) ? c : "";
                }
            }
            // Reached only for an Intel-mode request with a valid size whose device is in no list.
            // With the QSV decoder off, " -hwaccel auto" is returned instead of an empty string,
            // while isSupported stays false.
            isSupported = false;
            return useQsvDecoder ? "" : " -hwaccel auto";
        }

        /// <summary>
        /// Follows the same decision path as the AVC method, but with one fixed codec argument.
        /// Devices found only in _supportedDevices are reported as unsupported here, because that
        /// list is not scanned.
        /// </summary>
        public static string GetHevcDecodeArguments(
            string deviceName, CodecDefinitions.HwAccelMode hwAccelMode, bool useQsvDecoder, ref bool isSupported,
            int width, int height
        )
        {
            if (deviceName == null)
            {
                isSupported = false;
                return "";
            }
            if (hwAccelMode != CodecDefinitions.HwAccelMode.Intel)   // Intel
            {
                isSupported = false;
                return "";
            }
            // Check image size
            // https://software.intel.com/en-us/articles/using-the-intel-media-sdk-and-intel-graphics-hardware-for-hevcencoding
            if ((int)HevcMaxSize.MinWidth > width || width > (int)HevcMaxSize.MaxWidth || (int)HevcMaxSize.MinHeight > height || height > (int)HevcMaxSize.MaxHeight)
            {
                isSupported = false;
                return "";
            }
            foreach (string supportedDevice in _supportedDevicesHEVCLowEnd)
            {
                if (deviceName == supportedDevice)
                {
                    isSupported = true;
                    return (useQsvDecoder) ? " -vcodec hevc_qsv" : "";
                }
            }
            foreach (string supportedDevice in _supportedDevices8_4096_2304)
            {
                if (deviceName == supportedDevice)
                {
                    isSupported = true;
                    return (useQsvDecoder) ? " -vcodec hevc_qsv" : "";
                }
            }
            foreach (string supportedDevice in _supportedDevices8_4096_2304_AV1)
            {
                if (deviceName == supportedDevice)
                {
                    isSupported = true;
                    return (useQsvDecoder) ? " -vcodec hevc_qsv" : "";
                }
            }
            // Reached, for example, by "Intel(R) HD Graphics 530" with a 1920x1080 frame: the size
            // passes, but that name sits only in the list this method skips.
            isSupported = false;
            return useQsvDecoder ? "" : " -hwaccel auto";
        }

        /// <summary>
        /// This function returns the appropriate arguments for VP9 with Hardware Acceleration.
        /// </summary>
        /// <param name="deviceName"></param>
        /// <param name="hwAccelMode"></param>
        /// <param name="useQsvDecoder"></param>
        /// <param name="isSupported"></param>
        /// <param name="width">Width of the encoded video.</param>
        /// <param name="height">Height of the encoded video.</param>
        /// <returns></returns>
        public static string GetVp9DecodeArguments(
            string deviceName, CodecDefinitions.HwAccelMode hwAccelMode, bool useQsvDecoder, ref bool isSupported,
            int width, int height
        )
        {
            // The null and mode checks come before the size check, so a null name with a bad size
            // still returns empty rather than " -hwaccel auto".
            if (deviceName == null)
            {
                isSupported = false;
                return "";
            }
            if (hwAccelMode != CodecDefinitions.HwAccelMode.Intel)   // Intel
            {
                isSupported = false;
                return "";
            }
            // Check image size
            // https://software.intel.com/en-us/articles/using-the-intel-media-sdk-and-intel-graphics-hardware-for-hevcencoding
            if ((int)Vp9MaxSize.MinWidth > width || width > (int)Vp9MaxSize.MaxWidth || (int)Vp9MaxSize.MinHeight > height || height > (int)Vp9MaxSize.MaxHeight)
            {
                isSupported = false;
                return "";
            }
            // Only the two newer lists are scanned. A device in _supportedDevices or
            // _supportedDevicesHEVCLowEnd falls through to the unsupported result.
            foreach (string supportedDevice in _supportedDevices8_4096_2304)
            {
                if (deviceName == supportedDevice)
                {
                    isSupported = true;
                    return (useQsvDecoder) ? " -vcodec vp9_qsv" : "";
                }
            }
            foreach (string supportedDevice in _supportedDevices8_4096_2304_AV1)
            {
                if (deviceName == supportedDevice)
                {
                    isSupported = true;
                    return (useQsvDecoder) ? " -vcodec vp9_qsv" : "";
                }
            }
            // With useQsvDecoder false, this is the only path in the method that returns a
            // non-empty string.
            isSupported = false;
            return useQsvDecoder ? "" : " -hwaccel auto";
        }

        /// <summary>
        /// This function returns the appropriate arguments for AV1 with Hardware Acceleration.
        /// </summary>
        /// <param name="deviceName"></param>
        /// <param name="hwAccelMode"></param>
        /// <param name="useQsvDecoder"></param>
        /// <param name="isSupported"></param>
        /// <param name="width">Width of the encoded video.</param>
        /// <param name="height">Height of the encoded video.</param>
        /// <returns></returns>
        public static string GetAv1DecodeArguments(
            string deviceName, CodecDefinitions.HwAccelMode hwAccelMode, bool useQsvDecoder, ref bool isSupported,
            int width, int height
        )
        {
            if (deviceName == null)
            {
                isSupported = false;
                return "";
            }
            if (hwAccelMode != CodecDefinitions.HwAccelMode.Intel)   // Intel
            {
                isSupported = false;
                return "";
            }
            // Check image size
            if ((int)Av1MaxSize.MinWidth > width || width > (int)Av1MaxSize.MaxWidth || (int)Av1MaxSize.MinHeight > height || height > (int)Av1MaxSize.MaxHeight)
            {
                isSupported = false;
                return "";
            }
            // Example: "Intel(R) UHD Graphics 630" with a 1920x1080 frame passes the size test but
            // is not in this list. With useQsvDecoder true, the result is empty and isSupported is
            // false.
            foreach (string supportedDevice in _supportedDevices8_4096_2304_AV1)
            {
                if (deviceName == supportedDevice)
                {
                    isSupported = true;
                    return (useQsvDecoder) ? " -vcodec av1_qsv" : "";
                }
            }
            // Same fallback as the other methods: the caller can tell an unlisted device from a
            // rejected size only through useQsvDecoder being false and the returned " -hwaccel
            // auto".
            isSupported = false;
            return useQsvDecoder ? "" : " -hwaccel auto";
        }
    }
}
