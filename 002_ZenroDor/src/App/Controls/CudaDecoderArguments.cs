/*
 * Builds FFmpeg-style options for NVIDIA CUVID/CUDA video decoding from a GPU model string, with
 * one public static method per input codec. Each method clears the ref flag encodable and returns
 * an empty string for a null model, an encode_codec it does not accept, or a frame size out of
 * range. Otherwise it compares the model against the shared static name lists in a fixed order. On
 * a match it sets encodable and returns a -vcodec *_cuvid decoder option when gpu_list is true, or
 * -hwaccel cuda when it is false; with no match it returns an empty string or -hwaccel auto. The
 * methods share only the read-only lists, so they can be called in any order.
 */
using System;
using System.Collections.Generic;

namespace App.Controls
{
    /// <summary>
    /// Has no instance state: all fields are static readonly lists, which are only read after
    /// initialization.
    /// </summary>
    internal class CudaDecoderArguments
    {
        // No hardware decoding
        private static readonly IReadOnlyList<string> EXCLUDED = new List<string>
        {
            "GeForce MX570 A"
        };

        // No hardware decoding
        private static readonly IReadOnlyList<string> FAIL = new List<string>
        {
            "Quadro P4000"
        };

        // MPEG1(version 1), MPEG2(version 2), VC-1(SMPTE 421M), H.264(AVC)
        private static readonly IReadOnlyList<string> NVENC1 = new List<string>
        {
            "GeForce GTX 745"   ,
            "GeForce GTX 750"   ,
            "GeForce GTX 850M"  ,
            "GeForce GTX 950"   ,
            "GeForce GTX 960"   ,
            "GeForce GTX 965M"  ,
            "GeForce GTX 970"   ,
            "GeForce GTX 980"   ,
            "GeForce GTX Titan X",
            "GeForce GTX 1050"  ,
            "GeForce GTX 1060"  ,
            "GeForce GTX 1070"  ,
            "GeForce GTX 1080"  ,
            "Quadro K620"       ,
            "Quadro K1200"      ,

            "Quadro K2200"      ,
            "Quadro M1000"      ,
            "Quadro M1200"      ,
            "Quadro M2000"      ,
            "Quadro M3000"      ,

            "Quadro M4000"      ,
            "Quadro M5000"      ,
            "Quadro M6000"      ,
            "Quadro P3200"      ,
            "Quadro P4000"      ,
            "Quadro P4200"      ,
            "Quadro P5000"      ,
            "Quadro P5200"      ,
            "Quadro GP100"
        };

        // MPEG1(version 1), MPEG2(version 2), VC-1(SMPTE 421M), H.264(AVC)
        private static readonly IReadOnlyList<string> NVENC2 = new List<string>
        {
            "GeForce GT 1030"   ,
            "GeForce GTX 1080 Ti",
            "Titan Xp"          ,
            "Titan V"           ,

            "Quadro P400"       ,
            "Quadro P600"       ,
            "Quadro P620"       ,
            "Quadro P1000"      ,
            "Quadro P2000"      ,
            "Quadro P2200"      ,
            "Quadro P6000"      ,
            "Quadro GV100"
        };

        // H.265(HEVC)
        private static readonly IReadOnlyList<string> NVENC3 = new List<string>
        {
            "GeForce GT 1030"   ,
            "GeForce GTX 1050"  ,
            "GeForce GTX 1060"  ,
            "GeForce GTX 1070"  ,
            "GeForce GTX 1080"  ,
            "Titan Xp"          ,
            "Titan V"           ,

            "Quadro P400"       ,
            "Quadro P600"       ,
            "Quadro P620"       ,
            "Quadro P1000"      ,
            "Quadro P2000"      ,
            "Quadro P2200"      ,
            "Quadro P3200"      ,
            "Quadro P4000"      ,
            "Quadro P4200"      ,
            "Quadro P5000"      ,
            "Quadro P5200"      ,
            "Quadro P6000"      ,
            "Quadro GP100"      ,
            "Quadro GV100"
        };

        // H.265(HEVC)
        private static readonly IReadOnlyList<string> NVENC4 = new List<string>
        {
            "GeForce GTX 1630"      ,
            "GeForce MX550"         ,
            "GeForce GTX 1650"      ,
            "GeForce GTX 1660"      ,
            "GeForce RTX 2060"      ,
            "GeForce RTX 2070"      ,
            "GeForce RTX 2080"      ,
            "Titan RTX"             ,
            "NVIDIA T400"           ,
            "NVIDIA T550"           ,
            "NVIDIA T600"           ,
            "NVIDIA T1000"          ,
            "NVIDIA T1200"          ,

            "Quadro T1000"          ,
            "Quadro T2000"          ,
            "Quadro RTX 3000"       ,
            "Quadro RTX 4000"       ,
            "Quadro RTX 5000"       ,
            "Quadro RTX 6000"       ,
            "Quadro RTX 8000"
        };

        // VP9
        private static readonly IReadOnlyList<string> NVENC5 = new List<string>
        {
            "GeForce RTX 2050",
            "GeForce RTX 3050"     ,
            "GeForce RTX 3060"     ,
            "GeForce RTX 3070"     ,
            "GeForce RTX 3080"     ,
            "GeForce RTX 3090"     ,
            "GeForce MX570"        ,
            "GeForce RTX 4050"     ,
            "GeForce RTX 4060"     ,
            "GeForce RTX 4070"     ,
            "GeForce RTX 4080"     ,
            "GeForce RTX 4090"     ,
            "GeForce RTX 5070"     ,
            "GeForce RTX 5080"     ,
            "GeForce RTX 5090"     ,
            "NVIDIA RTX A500"      ,

            "NVIDIA RTX A1000"     ,
            "NVIDIA RTX A2000"     ,
            "NVIDIA RTX A3000"     ,
            "NVIDIA RTX A4000"     ,
            "NVIDIA RTX A4500"     ,
            "NVIDIA RTX A5000"     ,
            "NVIDIA RTX A5500"     ,
            "NVIDIA RTX A6000"     ,
            "NVIDIA RTX 2000"      ,
            "NVIDIA RTX 3000"      ,
            "NVIDIA RTX 3500"      ,
            "NVIDIA RTX 4000"      ,
            "NVIDIA RTX 5000"      ,
            "NVIDIA RTX 6000"
        };

        /// <summary>
        /// Inclusive H.264 size bounds in pixels. GetH264HwAccelArgs checks H.264 input against the
        /// same numbers written as literals, so 4096x4096 passes and 4097 in either dimension does
        /// not.
        /// </summary>
        enum H264Limits : int
        {
            MinWidth   = 48,
            MinHeight  = 16,
            MaxWidth   = 4096,
            MaxHeight  = 4096,
        }

        /// <summary>
        /// Inclusive MPEG-2 bounds, 48x16 up to 4080x4080. GetH264HwAccelArgs applies these same
        /// numbers to MPEG-1 input too.
        /// </summary>
        enum Mpeg2Limits : int
        {
            MinWidth   = 48,
            MinHeight  = 16,
            MaxWidth   = 4080,
            MaxHeight  = 4080,
        }

        /// <summary>
        /// Inclusive VC-1 bounds; a 1920x1080 VC-1 input passes, but 2048x1080 exceeds 2032 and is
        /// rejected.
        /// </summary>
        enum Vc1Limits : int
        {
            MinWidth   = 48,
            MinHeight  = 16,
            MaxWidth   = 2032,
            MaxHeight  = 2032,
        }

        /// <summary>
        /// Inclusive HEVC bounds, which GetHevcHwAccelArgs repeats. The minimum is 144 in both
        /// dimensions, so 1920x144 passes but 1920x143 does not.
        /// </summary>
        enum HevcLimits : int
        {
            MinWidth   = 144,
            MinHeight  = 144,
            MaxWidth   = 8192,
            MaxHeight  = 8192,
        }

        /// <summary>
        /// Inclusive AV1 bounds, identical to the VP9 ones; GetAv1HwAccelArgs checks the same
        /// numbers.
        /// </summary>
        enum Av1Limits : int
        {
            MinWidth   = 128,
            MinHeight  = 128,
            MaxWidth   = 8192,
            MaxHeight  = 8192,
        }

        /// <summary>
        /// Inclusive VP9 bounds; GetVp9HwAccelArgs checks the same numbers.
        /// </summary>
        enum Vp9Limits : int
        {
            MinWidth   = 128,
            MinHeight  = 128,
            MaxWidth   = 8192,
            MaxHeight  = 8192,
        }

        /// <summary>
        /// gpu_model is the adapter name to look up. gpu_list selects the codec-specific decoder
        /// option (true) or a generic -hwaccel option (false). input_pixfmt is a
        /// CodecDefinitions.VideoCodec that selects both the size range and the decoder name.
        /// </summary>
        public static string GetH264HwAccelArgs(string            gpu_model,
                                              CodecDefinitions.HwAccelMode     encode_codec,

                                              bool              gpu_list,
                                          ref bool              encodable,

                                              CodecDefinitions.VideoCodec     input_pixfmt,

                                              int               input_width,
                                              int               input_height)
        {
            // Cleared first so that every early return below leaves encodable false; only a list
            // match sets it to true.
            encodable = false;
            string hwAccelerator = "";

            // A null model gives an empty string even when gpu_list is false, unlike the no-match
            // fallback at the end, which gives -hwaccel auto.
            if (gpu_model == null)
                return "";

            // Only MAGICYUV lets the method continue; any other mode returns an empty string with
            // encodable false.
            if (encode_codec != CodecDefinitions.HwAccelMode.MAGICYUV)
                return "";

            // MPEG-1 and MPEG-2 share the 4080 limit, VC-1 uses 2032, and H.264 uses 4096. Codecs
            // other than these four skip the size check entirely.
            if (input_pixfmt == CodecDefinitions.VideoCodec.Mpeg1 || input_pixfmt == CodecDefinitions.VideoCodec.Mpeg2)
            {
                if ((input_width < 48) || (input_width > 4080) || (input_height < 16) || (input_height > 4080))
                    return "";
            }
            else if (input_pixfmt == CodecDefinitions.VideoCodec.Vc1)
            {
                if ((input_width < 48) || (input_width > 2032) || (input_height < 16) || (input_height > 2032))
                    return "";
            }
            else if (input_pixfmt == CodecDefinitions.VideoCodec.H264)
            {
                if ((input_width < 48) || (input_width > 4096) || (input_height < 16) || (input_height > 4096))
                    return "";
            }

            // No hardware decoding
            foreach (string temp in EXCLUDED)
            {
                // This is an exact, case-sensitive comparison, unlike the Contains checks below.
                // It has to run first because 'GeForce MX570 A' contains 'GeForce MX570' from
                // NVENC5 and would otherwise be reported as capable.
                if (gpu_model == temp)
                {
                    encodable = false;
                    return gpu_list ? "" : " -hwaccel auto";
                }
            }

            // Chooses the decoder returned when gpu_list is true. For any other codec
            // hwAccelerator stays empty, so a matching GPU returns an empty string with encodable
            // true.
            switch (input_pixfmt)
            {
                // MPEG1
                case CodecDefinitions.VideoCodec.Mpeg1: hwAccelerator = " -vcodec mpeg1_cuvid"; break;
                // MPEG2
                case CodecDefinitions.VideoCodec.Mpeg2: hwAccelerator = " -vcodec mpeg2_cuvid"; break;
                // VC-1
                case CodecDefinitions.VideoCodec.Vc1:   hwAccelerator = " -vcodec vc1_cuvid";   break;
                // AVC/H.264
                case CodecDefinitions.VideoCodec.H264:  hwAccelerator = " -vcodec h264_cuvid";  break;
            }

            // The lists are tried in order and the first substring match wins. 'GeForce GTX 1080
            // Ti' already matches 'GeForce GTX 1080' here in NVENC1, so NVENC2 is never reached
            // for it, and 'GeForce GTX 1050 Ti' matches 'GeForce GTX 1050'.
            foreach (string temp in NVENC1)
            {
                if (gpu_model.Contains(temp))
                {
                    encodable = true;
                    // With gpu_list true the caller gets the codec-specific cuvid decoder chosen
                    // above; with false, the generic CUDA option.
                    return gpu_list ? hwAccelerator : " -hwaccel cuda";
                }
            }

            foreach (string temp in NVENC2)
            {
                if (gpu_model.Contains(temp))
                {
                    encodable = true;
                    return gpu_list ? hwAccelerator : " -hwaccel cuda";
                }
            }

            foreach (string temp in NVENC3)
            {
                if (gpu_model.Contains(temp))
                {
                    encodable = true;
                    return gpu_list ? hwAccelerator : " -hwaccel cuda";
                }
            }

            foreach (string temp in NVENC4)
            {
                if (gpu_model.Contains(temp))
                {
                    encodable = true;
                    return gpu_list ? hwAccelerator : " -hwaccel cuda";
                }
            }

            // NVENC5 is searched last. A model found in none of the five lists falls through to
            // the fallback below.
            foreach (string temp in NVENC5)
            {
                if (gpu_model.Contains(temp))
                {
                    encodable = true;
                    return gpu_list ? hwAccelerator : " -hwaccel cuda";
                }
            }

            // Reached only when no list matched. encodable is already false, so the assignment
            // keeps that state explicit.
            encodable = false;
            return gpu_list ? "" : " -hwaccel auto";
        }

        /// <summary>
        /// Follows the same flow as the H.264 method, but with a fixed vp9_cuvid decoder and a
        /// single size range. Only NVENC2, NVENC4 and NVENC5 are searched, so a model listed only
        /// in NVENC1 or NVENC3, such as 'GeForce GTX 1050', ends in the fallback.
        /// </summary>
        public static string GetVp9HwAccelArgs(string            gpu_model,
                                    CodecDefinitions.HwAccelMode     encode_codec,

                                            bool              gpu_list,
                                        ref bool              encodable,

                                            int               input_width,
                                            int               input_height)
        {
            encodable = false;
            if (gpu_model == null)
                return "";

            if (encode_codec != CodecDefinitions.HwAccelMode.MAGICYUV)
                return ""; // bad :(

            // For example, 3840x2160 and 8192x4320 pass, while 8193 in either dimension or 120 in
            // either dimension is rejected.
            if ((input_width < 128) || (input_width > 8192) || (input_height < 128) || (input_height > 8192))
                return ""; // bad :(

            // No hardware decoding
            foreach (string temp in EXCLUDED)
            {
                // The exact-match exclusion must precede the NVENC5 search, which would otherwise
                // match this name by substring.
                if (gpu_model == temp)
                {
                    encodable = false;
                    return gpu_list ? "" : " -hwaccel auto";
                }
            }

            // No hardware decoding
            foreach (string temp in FAIL)
            {
                // The FAIL list is checked only in this method. 'Quadro P4000' is rejected here,
                // even though NVENC2's 'Quadro P400' is a substring of it and would otherwise
                // match in the Contains loop below.
                if (gpu_model == temp)
                {
                    encodable = false;
                    return gpu_list ? "" : " -hwaccel auto";
                }
            }

            // NVENC2 is tried before NVENC4 and NVENC5; the order matters only for a name that
            // contains entries from more than one list.
            foreach (string temp in NVENC2)
            {
                if (gpu_model.Contains(temp))
                {
                    encodable = true;
                    return gpu_list ? " -vcodec vp9_cuvid" : " -hwaccel cuda";
                }
            }

            foreach (string temp in NVENC4)
            {
                if (gpu_model.Contains(temp))
                {
                    encodable = true;
                    return gpu_list ? " -vcodec vp9_cuvid" : " -hwaccel cuda";
                }
            }

            foreach (string temp in NVENC5)
            {
                if (gpu_model.Contains(temp))
                {
                    encodable = true;
                    return gpu_list ? " -vcodec vp9_cuvid" : " -hwaccel cuda";
                }
            }

            // No list matched, so the caller gets an empty string or -hwaccel auto depending on
            // gpu_list.
            encodable = false;
            return gpu_list ? "" : " -hwaccel auto";
        }

        /// <summary>
        /// Unlike the other methods, encode_codec is checked after the size and exclusion checks,
        /// and two modes are accepted. Any other mode reaches the fallback, so with gpu_list false
        /// it returns -hwaccel auto rather than an empty string.
        /// </summary>
        public static string GetHevcHwAccelArgs(string           gpu_model,
                                     CodecDefinitions.HwAccelMode     encode_codec,

                                            bool              gpu_list,
                                        ref bool              encodable,

                                            int               input_width,
                                            int               input_height)
        {
            encodable = false;
            if (gpu_model == null)
                return "";

            // For example, 1280x720 passes, while 176x120 fails on its height.
            if ((input_width < 144) || (input_width > 8192) || (input_height < 144) || (input_height > 8192))
                return ""; // bad :(

            // No hardware decoding
            foreach (string temp in EXCLUDED)
            {
                // Only models whose name equals an EXCLUDED entry are caught here; a longer name
                // containing one continues to the list searches.
                if (gpu_model == temp)
                {
                    encodable = false;
                    return gpu_list ? "" : " -hwaccel auto";
                }
            }

            // MAGICYUV searches NVENC3, NVENC4 and NVENC5 in that order, so older models listed
            // only in NVENC3 are accepted in this mode.
            if (encode_codec == CodecDefinitions.HwAccelMode.MAGICYUV)
            {
                // 'GeForce GTX 1080 Ti' matches 'GeForce GTX 1080' in NVENC3 by substring.
                foreach (string temp in NVENC3)
                {
                    if (gpu_model.Contains(temp))
                    {
                        encodable = true;
                        return gpu_list ? " -vcodec hevc_cuvid" : " -hwaccel cuda";
                    }
                }

                foreach (string temp in NVENC4)
                {
                    if (gpu_model.Contains(temp))
                    {
                        encodable = true;
                        return gpu_list ? " -vcodec hevc_cuvid" : " -hwaccel cuda";
                    }
                }

                foreach (string temp in NVENC5)
                {
                    if (gpu_model.Contains(temp))
                    {
                        encodable = true;
                        return gpu_list ? " -vcodec hevc_cuvid" : " -hwaccel cuda";
                    }
                }
            }
            else if (encode_codec == CodecDefinitions.HwAccelMode.Hevc)
            {
                // In Hevc mode NVENC3 is skipped, so a model listed only there, such as 'GeForce
                // GTX 1060', is not matched and ends in the fallback.
                foreach (string temp in NVENC4)
                {
                    if (gpu_model.Contains(temp))
                    {
                        encodable = true;
                        return gpu_list ? " -vcodec hevc_cuvid" : " -hwaccel cuda";
                    }
                }

                foreach (string temp in NVENC5)
                {
                    if (gpu_model.Contains(temp))
                    {
                        encodable = true;
                        return gpu_list ? " -vcodec hevc_cuvid" : " -hwaccel cuda";
                    }
                }
            }

            // Reached when no list matched or when encode_codec is neither MAGICYUV nor Hevc.
            encodable = false;
            return gpu_list ? "" : " -hwaccel auto";
        }

        /// <summary>
        /// Has the same shape as the VP9 method, but searches only NVENC5, has no FAIL check and
        /// returns the av1_cuvid decoder.
        /// </summary>
        public static string GetAv1HwAccelArgs(string       gpu_model,
                                     CodecDefinitions.HwAccelMode     encode_codec,

                                            bool              gpu_list,
                                        ref bool              encodable,

                                            int               input_width,
                                            int               input_height)
        {
            encodable = false;
            if (gpu_model == null)
                return "";

            // Any mode other than MAGICYUV returns an empty string before the size check runs.
            if (encode_codec != CodecDefinitions.HwAccelMode.MAGICYUV)
                return ""; // bad :(

            if ((input_width < 128) || (input_width > 8192) || (input_height < 128) || (input_height > 8192))
                return ""; // bad :(

            // No hardware decoding
            foreach (string temp in EXCLUDED)
            {
                // 'GeForce MX570 A' returns the fallback here, before the NVENC5 entry 'GeForce
                // MX570' could match it by substring.
                if (gpu_model == temp)
                {
                    encodable = false;
                    return gpu_list ? "" : " -hwaccel auto";
                }
            }

            // A match is a substring match, so 'GeForce RTX 4070 Ti' is accepted through the
            // 'GeForce RTX 4070' entry.
            foreach (string temp in NVENC5)
            {
                if (gpu_model.Contains(temp))
                {
                    encodable = true;
                    return gpu_list ? " -vcodec av1_cuvid" : " -hwaccel cuda";
                }
            }

            // No NVENC5 entry matched, so AV1 hardware decoding is not offered for this model.
            encodable = false;
            return gpu_list ? "" : " -hwaccel auto";
        }
    }
}
