using System;
using System.Collections.Generic;
using System.Management;
namespace App.Controls {
    internal class LogParser {
        public LogParser() {
        }
        /// <summary>
        /// Order matters if callers index this list by a numeric format code.
        /// </summary>
        public static readonly IReadOnlyList<string> PixelFormats = new List<string> {"UNSPECIFIED" , "RGB8"   , "RGB444" , "RGB555" , "BGR555" , "RGB565" , "BGR565" , "RGB24"  , "BGR24"  , "RGB32"  , "BGR32"  , "YUV420P" , "YUYV422" , "UYVY422"};
        /// <summary>
        /// Sets volume to the text between ", vol=" and the next "(". Otherwise it is left
        /// untouched.
        /// </summary>
        public static void ParseVolume(string line, ref string volume) {
            try {
                if (line != "") {
                    int index = line.IndexOf(", vol=");
                    if (index != -1) {
                        string rest = line.Substring(index + 6);
                        int end = rest.IndexOf("(");
                        if (end != -1) {
                            volume = rest.Substring(0, end);
                        }
                    }
                }
            } catch {
            }
        }
        /// <summary>
        /// For the listed QSV encoders, the frame type and keyframe flag in a log line are replaced
        /// with "?". IndexOf &gt; 0 requires the text not to be at the very start of args. A line
        /// without these fields throws and is left unchanged.
        /// </summary>
        public static void MaskQsvFrameTypes(string args, ref string line) {
            try {
                bool isQsv = false;
                if (args != "") {
                    if (args.IndexOf("-vcodec ") > 0) {
                        if (args.IndexOf("_qsv") > 0) {
                            if (args.IndexOf("-vcodec av1_qsv") > 0 || args.IndexOf("-vcodec h264_qsv") > 0 || args.IndexOf("-vcodec hevc_qsv") > 0 || args.IndexOf("-vcodec mjpeg_qsv") > 0 || args.IndexOf("-vcodec mpeg2_qsv") > 0 || args.IndexOf("-vcodec vc1_qsv") > 0 || args.IndexOf("-vcodec vp8_qsv") > 0 || args.IndexOf("-vcodec vp9_qsv") > 0) {
                                isQsv = true;
                            }
                        }
                    }
                }
                if (isQsv) {
                    if (line != "") {
                        string text = line;
                        int typeIndex = text.IndexOf(", type=");
                        // Only the single character after each key is masked.
                        string typeValue = text.Substring(typeIndex + 7, 1);
                        int keyframeIndex = text.IndexOf(", keyframe=");
                        string keyframeValue = text.Substring(keyframeIndex + 11, 1);
                        line = line.Replace(", type=" + typeValue, ", type=?");
                        line = line.Replace(", keyframe=" + keyframeValue, ", keyframe=?");
                    }
                }
            } catch {
            }
        }
    }
}
