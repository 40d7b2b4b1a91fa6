/*
 * Builds the subtitle part of an encoder argument string. ApplySubtitleFilter first picks a
 * source. For a stream specifier such as "0:2" it extracts that stream with the bundled tool
 * behind a modal progress window, or hands the extraction back to the caller when deferred;
 * otherwise it looks for a side file named after the input. It then sniffs the real format from
 * the file's text and writes a converted or copied UTF-8 version to the target subtitle path.
 * FindSubtitleFilterName and ReplaceSubtitleFilter then swap the "shanasubtitle=" placeholder for
 * a subtitles filter, and when nothing usable is found the placeholder is cut out of the arguments
 * instead.
 */
using ZenroDor.GarbetiaLang;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace App.Controls
{
    class SubtitleMuxer
    {
        /// <summary>
        /// Returns the possibly rewritten arguments. subtitleTrack is either a stream specifier
        /// containing ':' or a file extension. The ref parameters report back the tracks extracted
        /// so far, the per-track extracted path and, when deferExtraction is set, the extraction
        /// arguments left for the caller. Several paths return the arguments untouched with the
        /// placeholder still in them: the listed stream codecs, skipped tracks, and idx or sup
        /// files.
        /// </summary>
        static public string ApplySubtitleFilter(string inputFile, string arguments, string subtitleFile, string fontName, string subDelay, string subtitleStyle, string subtitleTrack, string toolFolder, ref string extractedTracks, string cachedTracks, ref string extractedSubtitleFile, bool applyStyle, string smiClass, string streamInfo, bool skipSubtitle, bool forceSubtitle, bool deferExtraction, ref bool extractionDeferred, ref string deferredExtractArgs, bool useUtf8Bom, bool darkMode)
        {
            string sourceFile = string.Empty;

            // Kept because the extracted-ASS path later rewrites subtitleFile back to this
            // caller-supplied path before handing it to the filter.
            string originalSubtitleFile = subtitleFile;
            
            // A ':' after the first character marks an embedded stream; a ':' at index 0, or no
            // ':' at all, falls to the side-file branch.
            if (subtitleTrack.IndexOf(':') > 0)
            {
                try
                {
                    if (streamInfo != "")
                    {
                        string track = subtitleTrack;
                        // streamInfo is a '|'-separated list of stream descriptions, and only
                        // entries that begin with the track text are examined. Any failure while
                        // parsing is swallowed and extraction goes ahead.
                        string[] streams = streamInfo.Split(new string[] {"|"}, StringSplitOptions.None);
                        foreach (string stream in streams)
                        {
                            if (stream.Length >= track.Length)
                            {
                                if (track == stream.Substring(0, track.Length))
                                {
                                    // For these codecs the arguments come back unchanged, so
                                    // neither extraction nor filter replacement happens.
                                    if(stream.IndexOf("subtitle: hdmv_text_subtitle") > -1 || stream.IndexOf("subtitle: none") > -1 || stream.IndexOf("subtitle: arib_caption") > -1 || stream.IndexOf("subtitle: dvb_subtitle") > -1 || stream.IndexOf("subtitle: dvb_teletext") > -1 || stream.IndexOf("subtitle: dvd_subtitle") > -1 || stream.IndexOf("subtitle: hdmv_pgs_subtitle") > -1 || stream.IndexOf("subtitle: xsub") > -1)
                                    {
                                        return arguments;
                                    }else if(skipSubtitle && forceSubtitle == false)
                                    {
                                        // A skipped track returns early unless forceSubtitle
                                        // overrides the skip.
                                        return arguments;
                                    }
                                }
                            }
                        }
                    }
                }
                catch
                {
                }
                // The ':' is not kept in the file name, so "0:2" becomes "0-2".
                string trackName = subtitleTrack.Replace(":", "-");

                // Turns the caller's encoding or preview path into a per-track name: with track
                // "0:2", StartupPath\settings\encodingX becomes
                // StartupPath\settings\subtitle0-2-X. Paths outside these two prefixes are left as
                // given.
                subtitleFile = subtitleFile.Replace(Application.StartupPath + "\\settings\\encoding", Application.StartupPath + "\\settings\\subtitle" + trackName + "-");
                subtitleFile = subtitleFile.Replace(Application.StartupPath + "\\settings\\preview", Application.StartupPath + "\\settings\\subtitle" + trackName + "-");

                // Reported to the caller whether or not extraction runs below.
                extractedSubtitleFile = subtitleFile;

                // Extraction is skipped only when the track text already appears in cachedTracks
                // (a case-insensitive substring test) and the per-track file exists.
                if(cachedTracks.IndexOf(subtitleTrack, StringComparison.CurrentCultureIgnoreCase) == -1 || File.Exists(subtitleFile) == false)
                {
                    if (deferExtraction == false)
                    {
                        try
                        {
                            string statusText = "";
                            string errorOutput = "";
                            // The label and form make a modal window that shows the tool's latest
                            // stderr line while extraction runs.
                            Label statusLabel =
                            new Label()
                            {
                                BackColor = System.Drawing.Color.Black,
                                ForeColor = System.Drawing.Color.Yellow,
                                Dock = DockStyle.Fill,
                                TextAlign = ContentAlignment.MiddleCenter,
                                BorderStyle = BorderStyle.None,
                                Text = ""
                            };

                            Form progressForm = new Form()
                            {
                                BackColor = Color.Black,
                                ForeColor = Color.Yellow,
                                StartPosition = FormStartPosition.CenterScreen,
                                FormBorderStyle = FormBorderStyle.FixedDialog,
                                MinimizeBox = false,
                                MaximizeBox = false,
                                ShowInTaskbar = false,
                                Size = new System.Drawing.Size(720, 100),
                                WindowState = FormWindowState.Normal,
                                Text = Garbetia.garbetia_sa_form
                            };
                            progressForm.Controls.Add(statusLabel);
                            
                            // The return value of ApplyDarkMode is not used.
                            if(darkMode == true)
                            {
                                bool cp = DarkTitleBar.ApplyDarkMode(progressForm.Handle, true);
                            }

                            Process encoderProcess = new Process();
                            // The tool path is StartupPath\tools\<toolFolder>\ZenroDor.sha, so
                            // toolFolder picks the subfolder.
                            encoderProcess.StartInfo.FileName = Application.StartupPath + "\\tools\\" + toolFolder + "\\ZenroDor.sha";
                            // -y overwrites the output, -map selects only the requested stream,
                            // and -dn -vn -an drop data, video and audio, so the output holds just
                            // the subtitle. The progress form's handle is passed through
                            // -gui_hwnd.
                            encoderProcess.StartInfo.Arguments = " -y -i \"" + inputFile + "\" -map " + subtitleTrack + " -dn -vn -an -gui_hwnd " + progressForm.Handle.ToString() + " \"" + subtitleFile + "\"";
                            encoderProcess.StartInfo.RedirectStandardError = true;
                            encoderProcess.StartInfo.Verb = "runas";
                            encoderProcess.StartInfo.UseShellExecute = false;
                            encoderProcess.StartInfo.CreateNoWindow = true;
                            bool de = encoderProcess.Start();

                            try
                            {
                                BackgroundWorker worker = new BackgroundWorker
                                {
                                    WorkerReportsProgress = true,
                                    WorkerSupportsCancellation = true
                                };
                                // The worker thread reads stderr line by line until the process
                                // exits, appending each line to errorOutput and raising
                                // ProgressChanged. statusText and errorOutput are captured locals
                                // shared between the worker and the handlers below.
                                worker.DoWork += delegate
                                {
                                    try
                                    {
                                        while (encoderProcess.HasExited == false)
                                        {
                                            statusText = encoderProcess.StandardError.ReadLine();
                                            errorOutput = errorOutput + statusText + Environment.NewLine;

                                            worker.ReportProgress(0);
                                        }
                                    }
                                    catch
                                    {
                                    }
                                };
                                // ProgressChanged is raised on the thread that started the worker,
                                // which owns the label, so setting its text here is allowed.
                                worker.ProgressChanged += delegate
                                {
                                    statusLabel.Text = statusText;
                                };
                                // Once the reading loop ends, the rest of stderr is collected and
                                // the form is closed, which lets ShowDialog return. If the process
                                // has not exited, the form stays open.
                                worker.RunWorkerCompleted += delegate
                                {
                                    try
                                    {
                                        if (encoderProcess.HasExited == true)
                                        {
                                            errorOutput += encoderProcess.StandardError.ReadToEnd();
                                            progressForm.Close();
                                        }
                                    }
                                    catch
                                    {
                                    }
                                };
                                worker.RunWorkerAsync();

                                // Blocks here until the completion handler or the user closes the
                                // form.
                                DialogResult dh = progressForm.ShowDialog();
                            }
                            catch
                            {
                            }

                            try
                            {
                                // Ends the tool if the dialog was closed while it was still
                                // running; the exception thrown for an already exited process is
                                // swallowed.
                                encoderProcess.Kill();
                            }
                            catch
                            {
                            }
                            encoderProcess.Dispose();
                            progressForm.Dispose();

                            // Extraction counts as successful only when both markers appear in the
                            // tool's stderr. The track is then appended to extractedTracks with no
                            // separator.
                            if (errorOutput.IndexOf("global headers:") > -1)
                            {
                                if (errorOutput.IndexOf("muxing overhead") > -1)
                                {
                                    extractedTracks = extractedTracks + subtitleTrack;
                                }
                            }
                            
                            statusText = "";
                            errorOutput = "";
                        }
                        catch
                        {
                        }
                    }
                    else
                    {
                        // Deferred mode runs nothing here. The caller gets the flag plus "<map
                        // options>|<output path>", e.g. " -map 0:2 -dn -vn
                        // -an|...\settings\subtitle0-2-X".
                        extractionDeferred = true;

                        deferredExtractArgs = " -map " + subtitleTrack + " -dn -vn -an|" + subtitleFile;
                    }
                }

                // From here on the extracted file is treated as ASS unless the sniffing below
                // finds another format. sourceFile and subtitleFile now name the same file, and
                // the ASS branch checks for exactly that.
                subtitleTrack = "ass";

                sourceFile = subtitleFile;
            }
            else if(inputFile != null)
            {
                // In the side-file case subtitleTrack acts as an extension, so a track value of
                // "srt" looks for DisplayHelper.GetOutputString(inputFile) + ".srt".
                sourceFile = DisplayHelper.GetOutputString(inputFile) + "." + subtitleTrack;
            }

            // An empty sourceFile, or a file that does not exist, skips straight to placeholder
            // removal.
            if(sourceFile != "")
            {
                if(File.Exists(sourceFile))
                {
                    // Starts as the extension, or "ass" after extraction, and is replaced only
                    // when the content clearly shows another format.
                    string format = subtitleTrack;

                    string line;
                    int lineNumber = 0;
                    int sectionCount = 0;
                    // Falls back to the system default encoding if CommandLine.GetFileEncoding
                    // throws.
                    System.Text.Encoding encoding = System.Text.Encoding.Default;

                    try
                    {
                        encoding = CommandLine.GetFileEncoding(sourceFile);
                    }catch
                    {
                        encoding = System.Text.Encoding.Default;
                    }
                    
                    try
                    {
                        // The reader also honours a byte order mark. Reading stops at the first
                        // decisive clue; read errors are swallowed and keep the format found so
                        // far.
                        using (StreamReader reader = new StreamReader(sourceFile, encoding, true))
                        {
                            while ((line = reader.ReadLine()) != null)
                            {
                                lineNumber++;

                                // A first line of exactly "1" is taken as the first SRT cue
                                // number.
                                if (line == "1" && lineNumber == 1)
                                {
                                    format = "srt";
                                    break;
                                }else if (lineNumber == 1)
                                {
                                    // A first line holding both "{" and "}{", like "{10}{50}Text",
                                    // marks the brace-framed SUB form.
                                    if (line.IndexOf("{", StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        if (line.IndexOf("}{", StringComparison.CurrentCultureIgnoreCase) != -1)
                                        {
                                            if (line.IndexOf("}", StringComparison.CurrentCultureIgnoreCase) != -1)
                                            {
                                                format = "sub";
                                                break;
                                            }
                                        }
                                    }
                                }

                                // "<sync start" on any line, in any case, means SMI.
                                if (line.IndexOf("<sync start", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    format = "smi";
                                    break;
                                }

                                // Counts style and event section headers. They never change the
                                // format; they only let ASS and SSA files stop reading early.
                                if (line.IndexOf("[v4+ styles]", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    sectionCount++;
                                }
                                else if (line.IndexOf("[v4 styles]", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    sectionCount++;
                                }
                                else if (line.IndexOf("[events]", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    sectionCount++;
                                }

                                // Two headers are enough once the format is ass or ssa. For other
                                // formats the scan continues to the end of the file.
                                if (sectionCount >= 2 && (format == "ssa" || format == "ass"))
                                {
                                    break;
                                }
                            }
                        }
                    }
                    catch
                    {
                    }

                    // SMI, SRT and SUB follow the same pattern: convert with SubtitleConverter,
                    // write UTF-8 to subtitleFile, then point the placeholder at that file.
                    // useUtf8Bom goes to the converter's constructor.
                    if (format == "smi")
                    {
                        SubtitleConverter converter = new SubtitleConverter(useUtf8Bom);
                        
                        // Overwrites subtitleFile; StreamWriter with Encoding.UTF8 writes a byte
                        // order mark.
                        using (TextWriter writer = new StreamWriter(subtitleFile, false, System.Text.Encoding.UTF8))
                        {
                            writer.Write(converter.ConvertSmi(sourceFile, subtitleStyle, smiClass));
                        }

                        string filterPrefix = "";
                        // An empty prefix means the placeholder's value was not "1". Such
                        // arguments are not returned here and fall through to the removal code
                        // below.
                        string filter = FindSubtitleFilterName(arguments, ref filterPrefix);
                        
                        if (filter != "")
                        {
                            if (filterPrefix != "")
                            {
                                return ReplaceSubtitleFilter(arguments, filter, filterPrefix, subtitleFile, fontName, subDelay);
                            }

                        }

                        // With empty arguments or no placeholder there is nothing to replace or
                        // remove.
                        if(arguments == "" || filter == "")
                        {
                            return arguments;
                        }

                    }else if (format == "srt")
                    {
                        // Same steps as the SMI branch, using ConvertSrt.
                        SubtitleConverter converter = new SubtitleConverter(useUtf8Bom);
                        
                        using (TextWriter writer = new StreamWriter(subtitleFile, false, System.Text.Encoding.UTF8))
                        {
                            writer.Write(converter.ConvertSrt(sourceFile, subtitleStyle));
                        }

                        string filterPrefix = "";
                        string filter = FindSubtitleFilterName(arguments, ref filterPrefix);

                        if (filter != "")
                        {
                            if (filterPrefix != "")
                            {
                                return ReplaceSubtitleFilter(arguments, filter, filterPrefix, subtitleFile, fontName, subDelay);
                            }

                        }

                        if (arguments == "" || filter == "")
                        {
                            return arguments;
                        }

                    }else if (format == "sub")
                    {
                        // Same steps as the SMI branch, using ConvertSub.
                        SubtitleConverter converter = new SubtitleConverter(useUtf8Bom);
                        
                        using (TextWriter writer = new StreamWriter(subtitleFile, false, System.Text.Encoding.UTF8))
                        {
                            writer.Write(converter.ConvertSub(sourceFile, subtitleStyle));
                        }

                        string filterPrefix = "";
                        string filter = FindSubtitleFilterName(arguments, ref filterPrefix);

                        if (filter != "")
                        {
                            if (filterPrefix != "")
                            {
                                return ReplaceSubtitleFilter(arguments, filter, filterPrefix, subtitleFile, fontName, subDelay);
                            }

                        }

                        if (arguments == "" || filter == "")
                        {
                            return arguments;
                        }

                    }else if(format == "ass" || format == "ssa")
                    {
                        // After any exception the file work is retried every 100 ms, up to 51
                        // failed attempts (about 5 seconds). After that the method carries on with
                        // whatever was written.
                        int retryCount = 0;
                        while (true)
                        {
                            try
                            {
                                // Side-file case: the source is copied into subtitleFile, read
                                // with its detected encoding, and subtitleStyle is applied when
                                // applyStyle is set.
                                if (sourceFile != subtitleFile)
                                {
                                    System.Text.Encoding sourceEncoding = System.Text.Encoding.Default;
                                    try
                                    {
                                        sourceEncoding = CommandLine.GetFileEncoding(sourceFile);
                                    }
                                    catch
                                    {
                                        sourceEncoding = System.Text.Encoding.Default;
                                    }

                                    using (StreamReader reader = new StreamReader(sourceFile, sourceEncoding, true))
                                    {
                                        using (TextWriter writer = new StreamWriter(subtitleFile, false, System.Text.Encoding.UTF8))
                                        {
                                            if (applyStyle == true)
                                            {
                                                writer.Write(SubtitleConverter.ApplyAssStyle(reader.ReadToEnd(), subtitleStyle));
                                            }
                                            else
                                            {
                                                writer.Write(reader.ReadToEnd());
                                            }
                                        }
                                    }
                                }
                                
                                // Extracted case: the source is the per-track file. It is read
                                // whole first, as UTF-8 with BOM detection, and then written to
                                // the caller's original path instead of over itself.
                                if(sourceFile == subtitleFile)
                                {
                                    string content = "";

                                    using (StreamReader reader = new StreamReader(sourceFile, System.Text.Encoding.UTF8, true))
                                    {
                                        content = reader.ReadToEnd();
                                    }

                                    // From here on the filter receives the original path, not the
                                    // per-track one.
                                    subtitleFile = originalSubtitleFile;

                                    using (TextWriter writer = new StreamWriter(subtitleFile, false, System.Text.Encoding.UTF8))
                                    {
                                        if (applyStyle == true)
                                        {
                                            writer.Write(SubtitleConverter.ApplyAssStyle(content, subtitleStyle));
                                        }
                                        else
                                        {
                                            writer.Write(content);
                                        }
                                    }
                                }
                                break;
                            }
                            catch (Exception)
                            {
                                retryCount++;
                                System.Threading.Thread.Sleep(100);
                                if (retryCount > 50)
                                {
                                    break;
                                }
                            }
                        }

                        string filterPrefix = "";
                        string filter = FindSubtitleFilterName(arguments, ref filterPrefix);

                        if (filter != "")
                        {
                            if (filterPrefix != "")
                            {
                                return ReplaceSubtitleFilter(arguments, filter, filterPrefix, subtitleFile, fontName, subDelay);
                            }

                        }

                        if (arguments == "" || filter == "")
                        {
                            return arguments;
                        }

                    }else if (format == "idx" || format == "sup")
                    {
                        // idx and sup files return the arguments unchanged, placeholder included.
                        return arguments;
                    }
                }
            }

            // Reached when no subtitle was applied, so the placeholder is stripped and the
            // arguments carry no subtitle filter.
            string prefix = "";
            string unusedFilter = FindSubtitleFilterName(arguments, ref prefix);

            if(unusedFilter != "")
            {
                // Without a leading comma the placeholder opens the filter chain. For example, `
                // -vf "shanasubtitle=1,scale=1280:-1"` loses "shanasubtitle=1," and keeps ` -vf
                // "scale=1280:-1"`; when the placeholder stands alone, the whole ` -vf
                // "shanasubtitle=1"` is removed.
                if(unusedFilter.IndexOf(",") == -1)
                {
                    if(arguments.IndexOf(unusedFilter + ",") > -1)
                    {
                        return arguments.Replace(unusedFilter + ",", "");
                    }
                    else
                    {
                        return arguments.Replace(" -vf \"" + unusedFilter + "\"", "");
                    }
                }
                else
                {
                    // With a leading comma, such as ",shanasubtitle=1", the token is cut out of
                    // the middle or end of the chain.
                    return arguments.Replace(unusedFilter, "");
                }
            }

            return arguments;
        }

        /// <summary>
        /// Locates the "shanasubtitle=" placeholder and returns its text: the key plus one
        /// following character, with a leading comma when one precedes it. filterPrefix is set to a
        /// subtitles filter opening only when that character is "1" and is emptied otherwise.
        /// Returns "" when arguments is null or lacks the key, and then leaves filterPrefix as
        /// passed.
        /// </summary>
        static public string FindSubtitleFilterName(string arguments, ref string filterPrefix)
        {
            string key = "shanasubtitle=";
            int keyIndex = -1;

            if (arguments != null)
            {
                keyIndex = arguments.IndexOf(key);
            }

            int startIndex;
            bool foundComma = false;

            if (keyIndex != -1 && keyIndex > -1)
            {
                int offset;
                int commaIndex = 0;
                // Walks back from the key one character at a time, widening the searched window
                // over the text before it. It stops with a comma as soon as one enters the window,
                // and stops without one when the window holds neither a comma nor a space. So
                // ",shanasubtitle=" finds the comma at once, while "\"shanasubtitle=" stops at the
                // quote.
                for (offset = 1; keyIndex - offset > -1; offset++)
                {
                    int commaPosition = arguments.Substring(0, keyIndex).IndexOf(",", keyIndex - offset);
                    int spacePosition = arguments.Substring(0, keyIndex).IndexOf(" ", keyIndex - offset);

                    if (commaPosition == -1 && spacePosition == -1)
                    {
                        break;
                    }

                    if (commaPosition != -1)
                    {
                        foundComma = true;
                        commaIndex = commaPosition;
                        break;
                    }
                }

                // startIndex points at the comma when one was found, and at the key otherwise.
                if (foundComma == true)
                {
                    startIndex = commaIndex;
                }
                else
                {
                    startIndex = keyIndex;
                }

                if (arguments.Length > key.Length + 1)
                {
                    string filter;

                    if (foundComma == true)
                    {
                        // The length covers the comma, any characters between it and the key, the
                        // 14-character key and one more character. Example:
                        // "scale=1280:-1,shanasubtitle=1" gives keyIndex 14 and commaIndex 13, so
                        // 16 characters: ",shanasubtitle=1".
                        filter = arguments.Substring(startIndex, key.Length + (keyIndex - commaIndex) + 1);
                    }
                    else
                    {
                        // 15 characters: the key and the single character after it, e.g.
                        // "shanasubtitle=1".
                        filter = arguments.Substring(startIndex, key.Length + 1);
                    }

                    // Strips the key, commas and surrounding spaces; only a bare "1" enables
                    // replacement.
                    if (filter.Replace(key, "").Replace(",", "").Trim() == "1")
                    {
                        if (foundComma == true)
                        {
                            // The leading comma is kept in the replacement so the filter chain
                            // stays joined.
                            filterPrefix = ",subtitles=filename=";
                        }
                        else
                        {
                            filterPrefix = "subtitles=filename=";
                        }
                    }
                    else
                    {
                        filterPrefix = "";
                    }
                    return filter;
                }
            }

            return "";
        }

        /// <summary>
        /// Swaps the placeholder token for the subtitles filter, quoting the path and adding font
        /// and delay options.
        /// </summary>
        static string ReplaceSubtitleFilter(string arguments, string filter, string filterPrefix, string subtitleFile, string fontName, string subDelay)
        {
            // Inside the quotes, backslashes become '/', ':' becomes '?' and each ' becomes \'\''.
            // Example: C:\subs\a.ass with font Arial and delay 0 gives
            // subtitles=filename='C?/subs/a.ass':fontname='Arial':subdelay=0. fontName and
            // subDelay are inserted as given.
            return arguments.Replace(filter, filterPrefix + "'" + subtitleFile.Replace(":", "?").Replace("\\", "/").Replace("'", "\\'\\''") + "':fontname='" + fontName + "':subdelay=" + subDelay);
        }
    }
}
