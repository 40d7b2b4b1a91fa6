/*
 * Converts SAMI subtitle text into ASS script text. ConvertSmi gets the header from AssHeader,
 * which reads the scaledBorder field, and then reads the file line by line. It keeps a pending
 * start time and a pending text across lines. When the next sync time arrives, it writes the
 * pending cue as a Dialogue line, with hmsconvert formatting both times and tagstring converting
 * the text. A line holding several sync tags is split and its pieces are run through the same loop
 * before the next line is read.
 */
using System;
using System.Text;
using System.Drawing;


namespace App.Controls
{
    /// <summary>
    /// Converts SAMI subtitle files to ASS.
    /// </summary>
    partial class SubtitleConverter
    {
        /// <summary>
        /// Adds milliseconds to hmstime as "H:MM:SS.cc"; for example, 3723450 gives "1:02:03.45".
        /// Digits are taken from the float's text, so precision is limited, and any non-digit time
        /// leaves hmstime unchanged.
        /// </summary>
        private void hmsconvert(string time,ref string hmstime)
        {
            // A time that is not purely numeric has every non-digit stripped first, so quoted
            // values still parse; only when nothing numeric remains is hmstime left as passed in.
            if (DisplayHelper.IsNumeric(time) == false)
            {
                time = System.Text.RegularExpressions.Regex.Replace(time, @"\D", "");
                if (DisplayHelper.IsNumeric(time) == false) return;
            }
            // Invariant culture keeps "." as the decimal mark in every locale, which the Split
            // relies on. A whole number of seconds such as 65000 ms gives "65" with no fraction,
            // so splittime stays 0 and the result is "0:01:05.00".
            float flat = (Convert.ToSingle(time) / 1000);
            string[] stuff = Convert.ToString(flat, System.Globalization.CultureInfo.InvariantCulture).Split(new Char[] { '.' });
            int totaltime = 0;
            int hour = 0;
            int min = 0;
            int sec = 0;
            int splittime = 0;
            int i = 0;
            foreach (String s in stuff)
            {
                if (i == 0)
                {
                    // The whole seconds become hours, minutes and seconds; hours are not padded,
                    // unlike minutes and seconds.
                    totaltime = Convert.ToInt32(s);
                    hour = totaltime / 3600;
                    min = (totaltime % 3600) / 60;
                    sec = totaltime % 60;
                }
                else if (i == 1)
                {
                    // Only two fraction digits are kept, as centiseconds. A single digit is padded
                    // on the right, so 1500 ms gives "1.5", then "50", then "0:00:01.50", meaning
                    // half a second.
                    string splitstr = "";
                    if (s.Length >= 2) splitstr = s.Substring(0, 2);
                    else splitstr = s + "0";
                    splittime = Convert.ToInt32(splitstr);
                }
                i++;
            }
            // The result is appended to hmstime rather than assigned, so callers pass an empty
            // string.
            hmstime = hmstime + Convert.ToString(hour);
            hmstime = hmstime + ":";
            hmstime = hmstime + (min >= 10 ? Convert.ToString(min) : "0" + Convert.ToString(min));
            hmstime = hmstime + ":";
            hmstime = hmstime + (sec >= 10 ? Convert.ToString(sec) : "0" + Convert.ToString(sec));
            hmstime = hmstime + ".";
            hmstime = hmstime + (splittime >= 10 ? Convert.ToString(splittime) : "0" + Convert.ToString(splittime));
        }
        /// <summary>
        /// Turns HTML-like SAMI tags into ASS override codes. Each pass replaces every copy of the
        /// first tag, and unknown tags are removed, so the loop gets shorter each time.
        /// </summary>
        private void tagstring(string str,ref string outstr)
        {
            if (str == null) return;
            // Each pass handles the first "<" still in str. Replace changes every copy of that
            // tag, so two "<b>" tags both become {\b1} in a single pass.
            while (str.IndexOf('<') > -1)
            {
                int searchindex1 = str.IndexOf('<');
                if (searchindex1 > -1)
                {
                    // replacestr is the whole tag with both angle brackets. Because it is cut from
                    // str itself, Replace finds it in its original casing, while the comparisons
                    // below use ToLower to match any casing.
                    string substr = str.Substring(searchindex1);
                    int prindex = substr.IndexOf('>');
                    // A "<" with no ">" after it gives prindex -1, so replacestr is empty and the
                    // final branch ends the loop.
                    string replacestr = substr.Substring(0, prindex + 1);
                    if (replacestr.ToLower() == "<br>")
                    {
                        str = str.Replace(replacestr, "\\N");
                    }
                    else if (replacestr.IndexOf("<font ", StringComparison.CurrentCultureIgnoreCase) > -1)
                    {
                        string colorstr = replacestr;
                        // The +6 skips "color" and the character after it. For example, <font
                        // color="#ff0000"> leaves "#ff0000"> here. Cutting at ">" and at the first
                        // space, then removing the quotes, leaves #ff0000.
                        int colorcolumn = colorstr.IndexOf("color", StringComparison.CurrentCultureIgnoreCase);
                        if (colorcolumn > -1)
                        {
                            string substr1 = colorstr.Substring(colorcolumn + 6);
                            string[] splitstr = substr1.Split(new Char[] { '>' });
                            substr1 = splitstr[0];
                            string[] splitstr1 = substr1.Split(new Char[] { ' ' });
                            substr1 = splitstr1[0];
                            substr1 = substr1.Replace("\"", "");
                            substr1 = substr1.Replace("'", "");
                            substr1 = substr1.Trim();
                            string closingstr = "";
                            // A "#" marks a hex value; one that is not exactly six digits after
                            // the "#" is dropped falls back to white.
                            if (substr1.IndexOf('#') > -1)
                            {
                                string colorcodestr = substr1.Replace("#", "").ToLower();
                                if (colorcodestr.Length == 6)
                                {
                                    string rc = colorcodestr.Substring(0, 2);
                                    string gc = colorcodestr.Substring(2, 2);
                                    string bc = colorcodestr.Substring(4, 2);
                                    // ASS colours are written in BGR order, so #ff8000 becomes
                                    // &H0080ff.
                                    closingstr = "{\\c&H" + bc + gc + rc + "&}";
                                    str = str.Replace(replacestr, closingstr);
                                }
                                else
                                {
                                    closingstr = "{\\c&Hffffff&}";
                                    str = str.Replace(replacestr, closingstr);
                                }
                            }
                            else
                            {
                                try
                                {
                                    // Names such as "red" resolve through System.Drawing known
                                    // colours and go out in BGR order as &H0000ff. An unknown name
                                    // is not a known colour and goes to the bare-hex check below,
                                    // so "ff0000" without "#" is treated like "#ff0000".
                                    Color colorcodestr = System.Drawing.Color.FromName(substr1);
                                    if (colorcodestr.IsKnownColor == true)
                                    {
                                        // X2 gives two uppercase hex digits each; they are
                                        // lowercased to match the output of the hex path.
                                        closingstr = Convert.ToString("{\\c&H" + colorcodestr.B.ToString("X2").ToLower() + colorcodestr.G.ToString("X2").ToLower() + colorcodestr.R.ToString("X2").ToLower()) + "&}";
                                        str = str.Replace(replacestr, closingstr);
                                    }
                                    else
                                    {
                                        string colorhexstr = substr1.Replace("#", "").ToLower();
                                        if (colorhexstr.Length == 6)
                                        {
                                            string rc = colorhexstr.Substring(0, 2);
                                            string gc = colorhexstr.Substring(2, 2);
                                            string bc = colorhexstr.Substring(4, 2);
                                            closingstr = "{\\c&H" + bc + gc + rc + "&}";
                                            str = str.Replace(replacestr, closingstr);
                                        }
                                        else
                                        {
                                            closingstr = "{\\c&Hffffff&}";
                                            str = str.Replace(replacestr, closingstr);
                                        }
                                    }
                                }
                                catch
                                {
                                    // Any exception while reading the colour name falls back to
                                    // white, the same as a malformed hex value.
                                    closingstr = "{\\c&Hffffff&}";
                                    str = str.Replace(replacestr, closingstr);
                                }
                            }
                        }
                        else
                        {
                            // A font tag with no color attribute is simply removed.
                            str = str.Replace(replacestr, "");
                        }

                    }
                    else if(replacestr.ToLower() == "</font>")
                    {
                        // {\c} with no value returns the text to the style's primary colour.
                        str = str.Replace(replacestr, "{\\c}");
                    }
                    else if (replacestr.ToLower() == "<b>")
                    {
                        str = str.Replace(replacestr, "{\\b1}");
                    }
                    else if (replacestr.ToLower() == "</b>")
                    {
                        str = str.Replace(replacestr, "{\\b0}");
                    }
                    else if (replacestr.ToLower() == "<i>")
                    {
                        str = str.Replace(replacestr, "{\\i1}");
                    }
                    else if (replacestr.ToLower() == "</i>")
                    {
                        str = str.Replace(replacestr, "{\\i0}");
                    }
                    else if (replacestr.ToLower() == "<u>")
                    {
                        str = str.Replace(replacestr, "{\\u1}");
                    }
                    else if (replacestr.ToLower() == "</u>")
                    {
                        str = str.Replace(replacestr, "{\\u0}");
                    }
                    else if (replacestr.ToLower() == "<s>")
                    {
                        str = str.Replace(replacestr, "{\\s1}");
                    }
                    else if (replacestr.ToLower() == "</s>")
                    {
                        str = str.Replace(replacestr, "{\\s0}");
                    }
                    else
                    {
                        try {
                            // An unrecognised tag is deleted from the text. An empty replacestr
                            // means a "<" with no closing ">", and that case leaves the loop.
                            if (replacestr != "") str = str.Replace(replacestr, "");
                            else break ;
                        }
                        catch { break; }
                    }
                }
            }
            // The form with a semicolon is removed first, so the bare form removed next cannot
            // leave a stray ";".
            str = str.Replace("&nbsp;", "");
            str = str.Replace("&nbsp", "");
            outstr = str.Trim();
        }
        /// <summary>
        /// The ASS text up to the [Events] Format line. A non-empty stylemode replaces the
        /// default Format and Style lines.
        /// </summary>
        private string AssHeader(string stylemode)
        {
            // PlayResX and PlayResY set the 384x288 coordinate space that the style's font size
            // and margins are measured in. The ScaledBorderAndShadow line is written only when
            // scaledBorder is set.
            string assdiagback = "[Script Info]" + System.Environment.NewLine + "; GarbetiaSubtitle v1.2, Jane Doe" + System.Environment.NewLine + "; Homepage: http://subtitles.example" + System.Environment.NewLine + ";" + System.Environment.NewLine + "ScriptType: v4.00+" + System.Environment.NewLine + "Collisions: Normal" + System.Environment.NewLine + "PlayResX: 384" + System.Environment.NewLine + "PlayResY: 288" + System.Environment.NewLine + "Timer: 100.0000" + System.Environment.NewLine + (scaledBorder ? "ScaledBorderAndShadow: yes" + System.Environment.NewLine : "") + System.Environment.NewLine;
            string assstyle1 = "[V4+ Styles]" + System.Environment.NewLine;
            // The default style has size 22, white primary colour, a semi-transparent black back
            // colour (&H80), bold on (-1 in ASS), alignment 2 for bottom centre, and a vertical
            // margin of 20.
            string assstyle2 = "Format: Name, Fontname, Fontsize, PrimaryColour, SecondaryColour, OutlineColour, BackColour, Bold, Italic, Underline, StrikeOut, ScaleX, ScaleY, Spacing, Angle, BorderStyle, Outline, Shadow, Alignment, MarginL, MarginR, MarginV, Encoding" + System.Environment.NewLine + "Style: Default,,22,&H00FFFFFF,&H0000FFFF,&H00000000,&H80000000,-1,0,0,0,100,100,0,0,1,1.5,2,2,10,10,20,1";
            // stylemode replaces both the Format and the Style line, so a custom value has to
            // supply both.
            if (stylemode != "")
            {
                assstyle2 = stylemode;
            }

            // This Format line lists the ten fields, in the order that each Dialogue line written
            // by ConvertSmi fills them.
            string assstr = assdiagback + assstyle1 + assstyle2 + System.Environment.NewLine + System.Environment.NewLine + "[Events]" + System.Environment.NewLine + "Format: Layer, Start, End, Style, Actor, MarginL, MarginR, MarginV, Effect, Text" + System.Environment.NewLine;
            return assstr;
        }
        /// <summary>
        /// Reads a SAMI file and returns the full ASS text. A non-empty smiclass keeps only the
        /// paragraphs of that class (as SubDelayFrm lists them, e.g. "KRCC").
        /// </summary>
        public string ConvertSmi(string smifilepath, string stylemode, string smiclass)
        {
            // foundp says whether following text lines belong to a wanted paragraph. timestr1
            // holds the pending cue's start in milliseconds, and timestr2 holds its raw text, tags
            // included.
            bool foundp = false;
            string str = "";
            string timestr1 = "";
            string timestr2 = "";
            string assstr = AssHeader(stylemode);
            bool splittingLine = false;
            string[] linePieces = new string[] { "" };
            int pieceIndex = 0;
            using (System.IO.StreamReader sr = new System.IO.StreamReader(smifilepath, Encoding.Default))
            {
                // When one line holds more than one <sync start=, it is split, and the loop takes
                // the pieces one after another before reading the next line.
                while ((splittingLine == true) || ((str = sr.ReadLine()) != null))
                {
                    if (splittingLine == true)
                    {
                        // Pieces are taken in order from index 0. pieceIndex is advanced here,
                        // before the piece is processed, and the check at the end of the loop
                        // compares it with the piece count.
                        str = linePieces[pieceIndex];
                        // Regex.Split removed the tag, so it is added back to each piece. The
                        // first piece is the text before the first tag.
                        if ((str != "") && (pieceIndex > 0)) str = "<sync start=" + str;
                        if (linePieces.Length > pieceIndex)
                        {
                            pieceIndex++;
                        }
                    }
                    string time = "";
                    string startstr = "<sync start=";
                    int sindex = str.IndexOf(startstr, StringComparison.CurrentCultureIgnoreCase);
                    if (sindex != -1)
                    {
                        if (splittingLine == false)
                        {
                            // The tag text has no regex special characters, so it is matched
                            // literally, ignoring case. More than two pieces means at least two
                            // tags. For example, "<SYNC Start=1000><P Class=KRCC>Hi<SYNC
                            // Start=2000>" splits into "", "1000><P Class=KRCC>Hi" and "2000>".
                            string[] crashstrtmp = System.Text.RegularExpressions.Regex.Split(str, startstr, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                            if (crashstrtmp.Length > 2)
                            {
                                linePieces = crashstrtmp;
                                splittingLine = true;
                                // continue starts the next pass without reading a line, because
                                // splittingLine is now true.
                                continue;
                            }
                        }
                        string substr2 = str;
                        // The time is the text between the tag and the next ">". For example,
                        // <SYNC Start="1000"> gives "1000" once the quotes are removed.
                        string substr = substr2.Substring(sindex + startstr.Length);
                        int index1 = substr.IndexOf(">", StringComparison.CurrentCultureIgnoreCase);

                        if (index1 != -1)
                        {
                            substr = substr.Substring(0, index1);
                            substr = substr.Replace("\"", "");
                            substr = substr.Replace("'", "");
                            substr = substr.Trim();
                            if (DisplayHelper.IsNumeric(substr) == false)
                            {
                                substr = System.Text.RegularExpressions.Regex.Replace(substr, @"\D", "");
                                // An empty time means the line carries no sync, so it only adds
                                // text to the pending cue.
                                if (DisplayHelper.IsNumeric(substr) == false) substr = "";
                            }
                            time = substr;
                        }
                    }
                    // With a class given, a sync on the line of another class's paragraph is
                    // ignored, so it neither ends the open cue nor starts one.
                    if (smiclass != "" && time != "")
                    {
                        int pindex = str.IndexOf("<p class=", StringComparison.CurrentCultureIgnoreCase);
                        // The +9 skips "<p class=", and the class name runs up to ">". For
                        // example, <P Class=KRCC> gives KRCC, which must equal smiclass exactly,
                        // including case.
                        if (pindex != -1 && str.Substring(pindex + 9).Split('>')[0].Replace("=", "").Trim() != smiclass)
                        {
                            time = "";
                        }
                    }
                    // A cue ends when the next sync time appears. A blank or &nbsp; text only
                    // clears the pending cue and writes nothing.
                    if ((time != "") && (timestr1 != ""))
                    {
                        // An empty or non-breaking-space cue marks where the previous subtitle
                        // should disappear, so only the pending state is cleared.
                        if ((timestr2 == "&nbsp;") || (timestr2 == ""))
                        {
                            timestr1 = "";
                            timestr2 = "";
                        }
                        else
                        {
                            string stime = "";
                            // The start comes from the pending sync and the end from this one, so
                            // each cue lasts until the next sync.
                            hmsconvert(timestr1, ref stime);
                            string etime = "";
                            hmsconvert(time, ref etime);
                            string texttime = "";
                            tagstring(timestr2, ref texttime);
                            // Layer 0, the Default style, zero margins so the style's margins
                            // apply, and empty Name and Effect fields.
                            assstr += "Dialogue: 0," + stime + "," + etime + ",Default,,0000,0000,0000,," + texttime + System.Environment.NewLine;
                            timestr1 = "";
                            timestr2 = "";
                        }

                    }
                    string diagstr1 = "<p class=";
                    int dindex1 = str.IndexOf(diagstr1, StringComparison.CurrentCultureIgnoreCase);

                    if (dindex1 != -1)
                    {
                        string substr2 = str;
                        string substr = substr2.Substring(dindex1 + diagstr1.Length);
                        int index2 = substr.IndexOf(">", StringComparison.CurrentCultureIgnoreCase);
                        // Text after a paragraph of another class is skipped up to the next <p.
                        foundp = (smiclass == "") || (index2 != -1 && substr.Substring(0, index2).Replace("=", "").Trim() == smiclass);
                        if (index2 != -1 && foundp == true)
                        {
                            substr = substr.Substring(index2 + 1);
                            // Trimmed pieces are joined with no separator, so text spread over
                            // several source lines runs together; visible line breaks come only
                            // from <br> tags.
                            timestr2 = timestr2 + substr.Trim();
                        }
                    }
                    else if (foundp == true)
                    {
                        // Continuation lines are added only while the last paragraph seen matched
                        // the class filter.
                        timestr2 = timestr2 + str.Trim();
                    }
                    // The line that closed the previous cue also opens the next one, because that
                    // cue's clearing leaves timestr1 empty here. While a cue is pending, a sync
                    // dropped by the class filter cannot replace its start.
                    if ((timestr1 == "") && (time != ""))
                    {
                        timestr1 = time;
                    }
                    // Once every split piece has been used, the loop returns to reading lines.
                    if (linePieces.Length == pieceIndex)
                    {
                        if (splittingLine == true)
                        {
                            // Leaving split mode here lets the next pass read a new line from the
                            // file; pieceIndex goes back to 0 for the next split line.
                            splittingLine = false;
                            linePieces[0] = "";
                            pieceIndex = 0;
                        }
                    }
                }
            }
            // The last cue has no following sync, so it is given a duration of one second.
            if (timestr2 != "")
            {
                string texttime = "";
                tagstring(timestr2, ref texttime);
                // A last cue whose text is empty after tags and non-breaking spaces are removed is
                // not written.
                if (texttime != "")
                {
                    string stime = "";
                    hmsconvert(timestr1, ref stime);
                    string etime = "";
                    // For example, a last start of 5000 ms gives an end of 6000, written as
                    // "0:00:06.00".
                    hmsconvert(Convert.ToString(Convert.ToInt32(timestr1) + 1000), ref etime);
                    assstr += "Dialogue: 0," + stime + "," + etime + ",Default,,0000,0000,0000,," + texttime + System.Environment.NewLine;
                }
            }
            return assstr;
        }
    }
}
