using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace App.Controls
{
    /// <summary>
    /// Helpers for encoder argument text: option values, fractions, sizes, file encodings and
    /// channel layouts. The time and search helpers are in GarbetiaString.cs.
    /// </summary>
    static partial class CommandLine
    {
        /// <summary>
        /// Escapes single quotes the way quoted filter arguments need them: each ' becomes '\''
        /// (close, escaped quote, reopen). Commas and colons are left alone.
        /// </summary>
        public static void EscapeFilterText(ref string text)
        {
            text = text.Replace("'", "\\'\\''");
        }

        /// <summary>
        /// Works out "a/b" as a number, for example "600/1.5" gives 400. Text without '/' is read
        /// as a plain number.
        /// </summary>
        public static double FractionCalc(string fraction)
        {
            if (fraction.IndexOf('/') > -1)
            {
                string[] parts = fraction.Split('/');
                return Convert.ToDouble(parts[0]) / Convert.ToDouble(parts[1]);
            }
            return Convert.ToDouble(fraction);
        }

        /// <summary>
        /// Byte count as text in steps of 1024, for example 104857600 gives "100MB" and 1536
        /// gives "1.5KB".
        /// </summary>
        public static string ByteBitCalculator(double bytes)
        {
            string[] units = new string[] { "B", "KB", "MB", "GB", "TB" };
            int unit = 0;
            while (bytes >= 1024 && unit < units.Length - 1)
            {
                bytes = bytes / 1024;
                unit++;
            }
            return bytes.ToString("0.##") + units[unit];
        }

        /// <summary>
        /// Encoding of a text file: UTF-8 or UTF-16 by byte order mark, UTF-8 when the bytes are
        /// valid UTF-8, otherwise the system code page.
        /// </summary>
        public static Encoding GetFileEncoding(string path)
        {
            byte[] bytes = File.ReadAllBytes(path);
            if (bytes.Length >= 3 && bytes[0] == 0xEF && bytes[1] == 0xBB && bytes[2] == 0xBF)
            {
                return Encoding.UTF8;
            }
            if (bytes.Length >= 2 && bytes[0] == 0xFF && bytes[1] == 0xFE)
            {
                return Encoding.Unicode;
            }
            if (bytes.Length >= 2 && bytes[0] == 0xFE && bytes[1] == 0xFF)
            {
                return Encoding.BigEndianUnicode;
            }
            try
            {
                new UTF8Encoding(false, true).GetString(bytes);
                return Encoding.UTF8;
            }
            catch
            {
                return Encoding.Default;
            }
        }

        /// <summary>
        /// True when text contains word, ignoring case.
        /// </summary>
        public static bool ContainsIgnoreCase(string word, string text)
        {
            return text.IndexOf(word, StringComparison.CurrentCultureIgnoreCase) > -1;
        }

        /// <summary>
        /// Channel count of one part of an audio stream line as "Nch": "mono" 1ch, "stereo" 2ch,
        /// "5.1(side)" 6ch, "7.1" 8ch, "4 channels" 4ch. Any other part, such as "fltp", gives "".
        /// </summary>
        public static string c6995a50135d42ce26f28a13e09d3c919(string layout)
        {
            string name = layout.Trim();
            if (name.IndexOf('(') > -1)
            {
                name = name.Substring(0, name.IndexOf('('));
            }
            name = name.Trim().ToLower();
            if (name == "mono")
            {
                return "1ch";
            }
            if (name == "stereo" || name == "downmix")
            {
                return "2ch";
            }
            if (name == "quad")
            {
                return "4ch";
            }
            if (name == "hexagonal")
            {
                return "6ch";
            }
            if (name == "octagonal")
            {
                return "8ch";
            }
            if (name == "hexadecagonal")
            {
                return "16ch";
            }
            Match count = Regex.Match(name, @"^(\d+) channels?$");
            if (count.Success)
            {
                return count.Groups[1].Value + "ch";
            }
            // "X.Y" is X full-range channels plus Y low-frequency channels.
            Match layoutNumber = Regex.Match(name, @"^(\d+)\.(\d+)$");
            if (layoutNumber.Success)
            {
                return (Convert.ToInt32(layoutNumber.Groups[1].Value) + Convert.ToInt32(layoutNumber.Groups[2].Value)).ToString() + "ch";
            }
            return "";
        }
    }
}
