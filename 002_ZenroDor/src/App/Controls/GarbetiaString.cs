/*
 * Converts between whole seconds and hour-minute-second strings, and checks whether a command-line
 * text contains a given option or filter name. The search methods differ in how strictly a match
 * must end: anywhere, before a space or the end of the text, or as a whole filter name inside a
 * comma-separated chain.
 */
using System;

namespace App.Controls
{
    static partial class CommandLine
    {
        /// <summary>
        /// Splits whole seconds into hours, minutes and seconds, each padded to at least two
        /// digits; for example 3725 gives h=1, m=125/60=2, s=5, so "01:02:05".
        /// </summary>
        public static string ConvertStoMS(int time)
        {
            int ptime = Convert.ToInt32(time);

            int h = ptime / 3600;
            int m = (ptime % 3600) / 60;
            int s = ptime % 60;

            string hms = string.Format("{0:D2}", h) + ":" + string.Format("{0:D2}", m) + ":" + string.Format("{0:D2}", s);
            return hms;
        }
        public static float ConvertMStoS(string hmsstr)
        {
            // Parts are weighted by position from the left (hours, then minutes, then seconds,
            // with any further parts added as seconds), so "01:02:05.5" gives 3600+120+5.5=3725.5
            // and a single value such as "90" is read as hours.
            string[] hms = hmsstr.Split(new Char[] { ':' });
            int k = 0;
            float rtime = 0;

            foreach (string t in hms)
            {
                if (k == 0)
                {
                    rtime = rtime + (float)((Convert.ToSingle(t)) * 3600);
                }
                else if (k == 1)
                {
                    rtime = rtime + (float)((Convert.ToSingle(t)) * 60);
                }
                else
                {
                    rtime = rtime + (Convert.ToSingle(t));
                }
                k++;
            }
            return rtime;
        }
        /// <summary>
        /// This is a plain substring test with no check on what follows the match; a null option
        /// returns false instead of searching.
        /// </summary>
        public static bool HasOption(string afvfstr, string textbox)
        {
            if (afvfstr != null)
            {
                int sindex = textbox.IndexOf(afvfstr);
                if (sindex == -1)
                {
                    return false;
                }
                return true;
            }
            else return false;
        }
        public static bool hyphen_searchtext(string parameter, string textbox)
        {
            if (parameter != null)
            {
                string replacestr = textbox.Replace(System.Environment.NewLine, "");
                int sindex = replacestr.IndexOf(parameter);
                if (sindex == -1)
                {
                    return false;
                }
                else
                {
                    // A match counts only when it ends the text or is followed by a space.
                    // Otherwise the search starts again one character after the match start, so
                    // for "-r" in "-re 25 -r 30" the first hit is skipped and the second returns
                    // true.
                    if (replacestr.Length > (sindex + (parameter.Length)))
                    {
                        if (replacestr.Substring(sindex + parameter.Length, 1) == " ")
                        {
                            return true;
                        }
                        return hyphen_searchtext(parameter, replacestr.Substring(sindex + 1));
                    }
                    else
                    {
                        return true;
                    }
                }
            }
            else return false;
        }
        public static bool HasFilter(string parameter, string textstr)
        {
            if (parameter != null)
            {
                int sindex = textstr.IndexOf(parameter);
                if (sindex == -1)
                {
                    return false;
                }
                else
                {
                    string[] textstrv = textstr.Split(new Char[] { ',' });
                    foreach(string t in textstrv)
                    {
                        string tstr = t.Replace(" -af \"", "");
                        tstr = tstr.Replace(" -vf \"", "");
                        // After the " -af \"" and " -vf \"" prefixes are removed, a piece matches
                        // when it begins with the name and the name is followed by nothing, '=', '
                        // ', '"' or ','. So "scale=1280:-1" matches "scale", but "scale2" does
                        // not.
                        if((tstr.Length >= parameter.Length)&&(tstr.Substring(0,parameter.Length)==parameter))
                        {
                            if (tstr.Length > parameter.Length)
                            {
                                if ((tstr.Substring(parameter.Length, 1) == ",") || (tstr.Substring(parameter.Length, 1) == "=") || (tstr.Substring(parameter.Length, 1) == " ") || (tstr.Substring(parameter.Length, 1) == "\""))
                                {
                                    return true;
                                }
                                continue;
                            }
                            else
                            {
                                return true;
                            }
                        }
                    }
                    return false;
                }
            }
            else return false;
        }
    }
}
