using System;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;

namespace App.Controls
{
    /// <summary>
    /// Converts SRT and MicroDVD SUB subtitle files to ASS, and puts a given style into ASS text.
    /// The SAMI part, the header and the tag conversion are in GarbetiaSubtitle.cs.
    /// </summary>
    partial class SubtitleConverter
    {
        // Adds "ScaledBorderAndShadow: yes" to the header (the -ass_scaled_bas marker).
        private bool scaledBorder;

        public SubtitleConverter(bool scaledBorder)
        {
            this.scaledBorder = scaledBorder;
        }

        /// <summary>
        /// Reads an SRT file and returns the full ASS text. Each cue is a "start --> end" line
        /// followed by text lines up to a blank line; the lines are joined with \N, for example
        /// "00:00:01,500 --> 00:00:03,000" gives 0:00:01.50 to 0:00:03.00.
        /// </summary>
        public string ConvertSrt(string srtfilepath, string stylemode)
        {
            string assstr = AssHeader(stylemode);
            string stime = "";
            string etime = "";
            string text = "";
            string str;
            using (StreamReader sr = new StreamReader(srtfilepath, CommandLine.GetFileEncoding(srtfilepath)))
            {
                while ((str = sr.ReadLine()) != null)
                {
                    Match times = Regex.Match(str, @"(\d+):(\d+):(\d+)[,.](\d+)\s*-->\s*(\d+):(\d+):(\d+)[,.](\d+)");
                    if (times.Success)
                    {
                        stime = "";
                        hmsconvert(SrtMilliseconds(times, 1), ref stime);
                        etime = "";
                        hmsconvert(SrtMilliseconds(times, 5), ref etime);
                        text = "";
                    }
                    else if (str.Trim() == "")
                    {
                        // A blank line ends the cue.
                        assstr += SrtDialogue(stime, etime, text);
                        stime = "";
                        text = "";
                    }
                    else if (stime != "")
                    {
                        text = (text == "") ? str.Trim() : text + "\\N" + str.Trim();
                    }
                }
            }
            assstr += SrtDialogue(stime, etime, text);
            return assstr;
        }

        // Milliseconds of the "H:M:S,ms" time whose hour is group first of the match.
        private static string SrtMilliseconds(Match times, int first)
        {
            int h = Convert.ToInt32(times.Groups[first].Value);
            int m = Convert.ToInt32(times.Groups[first + 1].Value);
            int s = Convert.ToInt32(times.Groups[first + 2].Value);
            int ms = Convert.ToInt32(times.Groups[first + 3].Value.PadRight(3, '0').Substring(0, 3));
            return Convert.ToString(((h * 60 + m) * 60 + s) * 1000 + ms);
        }

        private string SrtDialogue(string stime, string etime, string text)
        {
            if (stime == "" || text == "")
            {
                return "";
            }
            string texttime = "";
            tagstring(text, ref texttime);
            return "Dialogue: 0," + stime + "," + etime + ",Default,,0000,0000,0000,," + texttime + Environment.NewLine;
        }

        /// <summary>
        /// Reads a MicroDVD SUB file ("{start frame}{end frame}text", '|' between lines) and
        /// returns the full ASS text. A first cue of "{1}{1}fps" gives the frame rate, else 23.976
        /// is used; for example frame 48 at 24 fps is 0:00:02.00.
        /// </summary>
        public string ConvertSub(string subfilepath, string stylemode)
        {
            string assstr = AssHeader(stylemode);
            double fps = 23.976;
            bool first = true;
            string str;
            using (StreamReader sr = new StreamReader(subfilepath, CommandLine.GetFileEncoding(subfilepath)))
            {
                while ((str = sr.ReadLine()) != null)
                {
                    Match cue = Regex.Match(str, @"^\s*\{(\d+)\}\{(\d+)\}(.*)$");
                    if (!cue.Success)
                    {
                        continue;
                    }
                    double fpsvalue;
                    if (first && cue.Groups[1].Value == "1" && cue.Groups[2].Value == "1" && double.TryParse(cue.Groups[3].Value.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out fpsvalue) && fpsvalue > 0)
                    {
                        fps = fpsvalue;
                        first = false;
                        continue;
                    }
                    first = false;
                    string stime = "";
                    hmsconvert(Convert.ToString(Math.Round(Convert.ToInt64(cue.Groups[1].Value) * 1000 / fps)), ref stime);
                    string etime = "";
                    hmsconvert(Convert.ToString(Math.Round(Convert.ToInt64(cue.Groups[2].Value) * 1000 / fps)), ref etime);
                    string texttime = "";
                    tagstring(cue.Groups[3].Value.Replace("|", "\\N"), ref texttime);
                    if (texttime != "")
                    {
                        assstr += "Dialogue: 0," + stime + "," + etime + ",Default,,0000,0000,0000,," + texttime + Environment.NewLine;
                    }
                }
            }
            return assstr;
        }

        /// <summary>
        /// Puts stylemode ("Format: …" and "Style: Name,…" lines) into the style section of ASS
        /// text: the section's Format line is replaced, and every Style line keeps its own name
        /// and takes the values after the name. An empty stylemode returns text unchanged.
        /// </summary>
        public static string ApplyAssStyle(string text, string stylemode)
        {
            string format = "";
            string values = "";
            foreach (string line in stylemode.Replace("\r", "").Split('\n'))
            {
                if (line.StartsWith("Format:"))
                {
                    format = line;
                }
                else if (line.StartsWith("Style:") && line.IndexOf(',') > -1)
                {
                    values = line.Substring(line.IndexOf(','));
                }
            }
            if (format == "" && values == "")
            {
                return text;
            }
            string[] lines = text.Split('\n');
            bool styles = false;
            for (int i = 0; i < lines.Length; i++)
            {
                string line = lines[i].TrimEnd('\r');
                string end = lines[i].Substring(line.Length);
                if (line.StartsWith("["))
                {
                    styles = line.Trim().ToLower() == "[v4+ styles]" || line.Trim().ToLower() == "[v4 styles]";
                }
                else if (styles && format != "" && line.StartsWith("Format:"))
                {
                    lines[i] = format + end;
                }
                else if (styles && values != "" && line.StartsWith("Style:") && line.IndexOf(',') > -1)
                {
                    lines[i] = line.Substring(0, line.IndexOf(',')) + values + end;
                }
            }
            return string.Join("\n", lines);
        }
    }
}
