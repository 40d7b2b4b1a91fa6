/*
 * Probes a media file by running an external tool from the application's tools folder. It reads
 * the tool's standard error text and parses the container, duration, start time and the video,
 * audio and subtitle streams into a MediaInfo struct. ProbeMediaFile drives the work: RunProbe
 * launches the tool, rerunning it with larger analysis limits when the output asks for them. The
 * text after "Input #" is then cut into stream blocks that feed ParseVideoInfo, ParseAudioInfo and
 * GetStreamId. LoadMediaInfoFromRow and SaveMediaInfoToRow move the same struct to and from fixed
 * subitem columns of a ListView row, and every started process goes into the shared
 * RunningProcesses list so KillRunningProcesses can stop it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Diagnostics;
using System.Windows.Forms;

namespace App.Controls
{
    /// <summary>
    /// All members are static, so the retry flag and the process list are shared by every caller in
    /// the application.
    /// </summary>
    class MediaProbe
    {
        /// <summary>
        /// When true, ProbeMediaFile never reruns the probe with the larger -analyzeduration and
        /// -probesize limits, even if the output asks for them.
        /// </summary>
        public static bool DisableProbeRetry = false;
        // Used to kill the probe processes
        public static List<Process> RunningProcesses = new List<Process>();

        // Stores given values in struct
        public static void LoadMediaInfoFromRow(ref MediaInfo info, ListView listView, int row)
        {
            // The column indexes here must match those in SaveMediaInfoToRow one for one, or a
            // saved value comes back in the wrong field. Columns 18, 26 to 30, 34 and 36 to 38 are
            // not touched. A row or column index out of range makes the ListView collections
            // throw.
            info.Duration = listView.Items[row].SubItems[13].Text;
            info.VideoStreams = listView.Items[row].SubItems[14].Text;
            info.AudioStreams = listView.Items[row].SubItems[15].Text;
            info.SubtitleStreams = listView.Items[row].SubItems[16].Text;
            info.SubtitleFormat = listView.Items[row].SubItems[17].Text;
            info.FrameRate = listView.Items[row].SubItems[19].Text;
            info.Resolution = listView.Items[row].SubItems[20].Text;
            info.AspectRatio = listView.Items[row].SubItems[21].Text;
            info.Format = listView.Items[row].SubItems[22].Text;
            info.AudioSampleRate = listView.Items[row].SubItems[23].Text;
            info.VideoCodec = listView.Items[row].SubItems[24].Text;
            info.AudioCodec = listView.Items[row].SubItems[25].Text;
            info.AudioChannels = listView.Items[row].SubItems[31].Text;
            info.AudioBitrate = listView.Items[row].SubItems[32].Text;
            info.VideoBitrate = listView.Items[row].SubItems[33].Text;
            info.StartTime = listView.Items[row].SubItems[35].Text;
            info.ExtraArguments = listView.Items[row].SubItems[39].Text;
            info.Rotation = listView.Items[row].SubItems[40].Text;
        }

        // Sets struct to given ListView
        public static void SaveMediaInfoToRow(MediaInfo info, ListView listView, int row)
        {
            // Writes each field back to the same column LoadMediaInfoFromRow reads it from.
            // Columns not listed here keep their text, and a field that is null leaves its subitem
            // holding whatever the ListView stores for null text.
            listView.Items[row].SubItems[13].Text = info.Duration;
            listView.Items[row].SubItems[14].Text = info.VideoStreams;
            listView.Items[row].SubItems[15].Text = info.AudioStreams;
            listView.Items[row].SubItems[16].Text = info.SubtitleStreams;
            listView.Items[row].SubItems[17].Text = info.SubtitleFormat;
            listView.Items[row].SubItems[19].Text = info.FrameRate;
            listView.Items[row].SubItems[20].Text = info.Resolution;
            listView.Items[row].SubItems[21].Text = info.AspectRatio;
            listView.Items[row].SubItems[22].Text = info.Format;
            listView.Items[row].SubItems[23].Text = info.AudioSampleRate;
            listView.Items[row].SubItems[24].Text = info.VideoCodec;
            listView.Items[row].SubItems[25].Text = info.AudioCodec;
            listView.Items[row].SubItems[31].Text = info.AudioChannels;
            listView.Items[row].SubItems[32].Text = info.AudioBitrate;
            listView.Items[row].SubItems[33].Text = info.VideoBitrate;
            listView.Items[row].SubItems[35].Text = info.StartTime;
            listView.Items[row].SubItems[39].Text = info.ExtraArguments;
            listView.Items[row].SubItems[40].Text = info.Rotation;
        }

        // Kills processes
        public static void KillRunningProcesses()
        {
            // Processes are killed but never removed from the list, so later calls walk earlier
            // entries again. The HasExited check and the per-entry catch let an already finished
            // or failing entry be skipped without stopping the loop.
            try
            {
                for (int c = 0; c < RunningProcesses.Count; c++)
                {
                    try
                    {
                        if (!RunningProcesses[c].HasExited)
                        {
                            RunningProcesses[c].Kill();
                        }
                    }
                    catch { }
                }
            }
            catch { }
        }

        // Gets the video information
        private static string RunProbe(string filePath, string inputOptions, ref string streamMapping, string toolFolder, string trailingArguments)
        {
            // If anything throws, whatever text has been read so far is returned, which is an
            // empty string when the process could not be started.
            string c = "";
            try
            {
                using (Process d = new Process())
                {
                    // The executable path is the startup folder plus tools, the given toolFolder
                    // and a fixed file name, so toolFolder selects which copy of the tool runs.
                    d.StartInfo.FileName = Application.StartupPath + "\\tools\\" + toolFolder + "\\ZenroDor.sha";
                    // The input options go before -i and the trailing arguments after the quoted
                    // path. For this reason ProbeMediaFile passes its analysis limits as
                    // inputOptions, so they apply to reading the input.
                    d.StartInfo.Arguments = inputOptions + " -i \"" + filePath + "\"" + trailingArguments;
                    d.StartInfo.RedirectStandardInput = true;
                    d.StartInfo.RedirectStandardOutput = true;
                    d.StartInfo.RedirectStandardError = true;

                    // Both output streams are decoded as UTF-8, so the stream lines and any
                    // metadata text keep non-ASCII characters.
                    d.StartInfo.StandardOutputEncoding = Encoding.UTF8;
                    d.StartInfo.StandardErrorEncoding = Encoding.UTF8;

                    d.StartInfo.Verb = "runas";
                    d.StartInfo.UseShellExecute = false;
                    d.StartInfo.CreateNoWindow = true;
                    bool success = d.Start();

                    // Raising the priority is best effort; a failure is ignored and the probe runs
                    // at normal priority.
                    try { d.PriorityClass = ProcessPriorityClass.High; } catch { }
                    // Registering the process lets KillRunningProcesses end it. Once it is killed,
                    // the standard error read below finishes with whatever had been written.
                    RunningProcesses.Add(d);

                    // Only standard error is read. ReadToEnd blocks until the process closes that
                    // stream, so this call returns only after the tool is done or killed.
                    c = d.StandardError.ReadToEnd();
                    // Removing the file path keeps characters in it, such as ", " or "Stream #",
                    // from shifting the splits and searches done later on this text.
                    c = c.Replace(filePath, "");

                    // Everything from "Stream mapping:" onward goes to streamMapping, and only the
                    // text before it is returned for parsing. When the marker is absent,
                    // streamMapping keeps its incoming value.
                    int mappingIndex = c.IndexOf("Stream mapping:");
                    if (mappingIndex > -1)
                    {
                        streamMapping = c.Substring(mappingIndex);
                        c = c.Substring(0, mappingIndex);
                    }
                }
            }
            catch { }
            return c;
        }

        // Sets the video's values from the given information
        private static void ParseVideoInfo(ref MediaInfo info, string streamText, string format)
        {
            // An empty streamText leaves every video field of info unchanged. Otherwise the fields
            // below are first reset to their defaults, so a stream that lacks a value reports
            // "0x0" or "0" rather than an earlier stream's value.
            string c = streamText;
            if (c != "")
            {
                info.VideoCodec = "";
                info.Resolution = "0x0";
                info.AspectRatio = "";
                info.VideoBitrate = "0";
                info.FrameRate = "0";

                // The stream text is split on ", ", which also breaks apart lists inside
                // parentheses. These flags rejoin such pieces without the separator. For example,
                // "yuv420p(tv" and "bt709)" become "yuv420p(tvbt709)" before any field is matched.
                bool inParentheses = false;
                string pendingPart = "";
                string fps = "";
                string tbr = "";

                foreach (string rawPart in c.Split(new string[] { ", " }, StringSplitOptions.None))
                {
                    string part = rawPart;
                    if (part.IndexOf("(") != -1)
                    {
                        if (part.IndexOf(")") == -1 && inParentheses == false)
                        {
                            inParentheses = true;
                            pendingPart = part;
                            continue;
                        }
                    }
                    if (part.IndexOf(")") == -1 && inParentheses != false)
                    {
                        pendingPart += part;
                        continue;
                    }
                    else
                    {
                        if (part.IndexOf(")") != -1)
                        {
                            if (inParentheses == true)
                            {
                                inParentheses = false;
                                part = pendingPart + part;
                                pendingPart = "";
                            }
                        }
                    }
                    // Fields are filled in order. The first part holding "Video: " gives the
                    // codec, then the first part containing an 'x' gives the resolution, and only
                    // after that are fps, tbr and DAR looked for.
                    if (info.VideoCodec == "")
                    {
                        int videoIndex = part.IndexOf("Video: ");
                        if (videoIndex > -1)
                        {
                            // Seven is the length of "Video: ", so a part ending "Video: h264
                            // (High)" yields the codec "h264 (High)".
                            string codec = part.Substring(videoIndex + 7).Trim();
                            info.VideoCodec = codec;
                        }
                    }
                    else if (info.Resolution == "0x0")
                    {
                        string resolution = "";
                        string aspectRatio = "";
                        int xIndex = part.IndexOf('x');
                        if (xIndex > -1)
                        {
                            // Worked case: "1920x1080 [SAR 1:1 DAR 16:9]" splits into "1920" and
                            // "x1080 [SAR 1:1 DAR 16:9]". The first space cuts the height to
                            // "x1080" and leaves " [SAR 1:1 DAR 16:9]". The text after "DAR", with
                            // brackets removed and trimmed, is "16:9", and the resolution becomes
                            // "1920x1080".
                            string widthPart = part.Substring(0, xIndex);
                            string heightPart = part.Substring(xIndex);
                            int spaceIndex = heightPart.IndexOf(' ');
                            if (spaceIndex > -1)
                            {
                                string rest = heightPart.Substring(spaceIndex);
                                heightPart = heightPart.Substring(0, spaceIndex);
                                if (rest.IndexOf("DAR") > -1)
                                {
                                    rest = rest.Substring(rest.IndexOf("DAR") + 3).Replace("[", "").Replace("]", "").Trim();
                                    if (rest != "")
                                    {
                                        aspectRatio = rest;
                                    }
                                }
                            }
                            resolution = widthPart + heightPart;
                            resolution = resolution.Trim();
                            info.Resolution = resolution;
                            info.AspectRatio = aspectRatio;
                        }
                    }
                    else if (info.Resolution != "0x0")
                    {
                        // A DAR that sits in a later part than the resolution is taken only when
                        // none was found alongside the resolution.
                        if (part.IndexOf("DAR") > -1)
                        {
                            if (info.AspectRatio == "")
                            {
                                string aspectRatio = part.Substring(part.IndexOf("DAR") + 3).Replace("[", "").Replace("]", "").Trim();
                                info.AspectRatio = aspectRatio;
                            }
                        }
                        if (part.IndexOf(" fps") > -1)
                        {
                            // Only the text before " fps" or " tbr" is kept, so "29.97 fps" gives
                            // "29.97". A later part with the same unit replaces an earlier one.
                            fps = part.Substring(0, part.IndexOf(" fps")); fps = fps.Trim();
                        }
                        if (part.IndexOf(" tbr") > -1)
                        {
                            tbr = part.Substring(0, part.IndexOf(" tbr")); tbr = tbr.Trim();
                        }
                    }
                    // Unlike the other fields, the bitrate is checked on every part in any state.
                    // The last part with " kb/s" wins, and a "max." prefix is dropped, so "max.
                    // 5000 kb/s" gives "5000".
                    if (part.IndexOf(" kb/s") > -1)
                    {
                        string bitrate = part.Substring(0, part.IndexOf(" kb/s"));
                        bitrate = bitrate.Replace("max.", "");
                        bitrate = bitrate.Trim();
                        info.VideoBitrate = bitrate;
                    }
                }

                // When fps and tbr disagree, the extra rule applies only to the container name
                // ProbeMediaFile builds for MOV and MP4 inputs. An fps above tbr sets the rate to
                // "60", otherwise tbr is used. Values that do not convert fall back to tbr.
                if (fps != "" && tbr != "" && fps != tbr && format == "MOV,MP4,M4A,3GP,3G2,MJ2")
                {
                    try
                    {
                        if (Convert.ToSingle(fps) > Convert.ToSingle(tbr))
                        {
                            info.FrameRate = "60";
                        }
                        else
                        {
                            info.FrameRate = tbr;
                        }
                    }
                    catch
                    {
                        info.FrameRate = tbr;
                    }
                }
                else if (fps != "")
                {
                    // An fps or tbr of "1k" is replaced by "119.88" before it is stored, whichever
                    // of the two supplies the rate.
                    if (fps == "1k")
                    {
                        fps = "119.88";
                    }
                    info.FrameRate = fps;
                }
                else if (tbr != "")
                {
                    if (tbr == "1k")
                    {
                        tbr = "119.88";
                    }
                    info.FrameRate = tbr;
                }

                // Any remaining frame rate that does not parse as a double under the current
                // culture is replaced by "119.88". The default "0" always passes this check.
                if (info.FrameRate != "")
                {
                    try
                    {
                        double parsedFrameRate;
                        if (!double.TryParse(info.FrameRate, out parsedFrameRate))
                        {
                            info.FrameRate = "119.88";
                        }
                    }
                    catch { }
                }
            }
        }

        // Gets the stream index from the given stream line
		private static string GetStreamId(string streamLine)
		{
			// Returns the first two ":"-separated pieces with "|" removed and cut at the first '('
			// or '['. For example, "|0:1(eng): Audio: aac" gives "0" then "0:1(eng)", which is cut
			// to "0:1". Null or empty input gives "".
			string c = "";
			if (streamLine != "" && streamLine != null)
			{
				int partIndex = 0;
				foreach (string part in streamLine.Split(new string[] { ":" }, StringSplitOptions.None))
				{
					if (partIndex == 0)
					{
						c = part.Replace("|", "");
					}
					else if (partIndex == 1)
					{
						// The loop stops after the second piece, so text with no ':' yields just
						// its first piece, cut at any bracket.
						c = c + ":" + part;
						break;
					}
					partIndex++;
				}
			}
			if (c != "")
			{
				if (c.IndexOf('(') > -1)
				{
					c = c.Substring(0, c.IndexOf('('));
				}
				if (c.IndexOf('[') > -1)
				{
					c = c.Substring(0, c.IndexOf('['));
				}
			}
			return c;
		}

        // Sets the audio's values from the given information
        private static void ParseAudioInfo(ref MediaInfo info, string streamText)
        {
            // An empty streamText leaves the audio fields unchanged. Otherwise they are reset, so
            // fields missing from the stream line read "" or "0".
            string c = streamText;
            if (c != "")
            {
                info.AudioCodec = "";
                info.AudioSampleRate = "0";
                info.AudioBitrate = "0";
                info.AudioChannels = "0";

                // Each part fills at most one field, checked in order. For "|0:1(eng): Audio: aac
                // (LC), 48000 Hz, stereo, fltp, 128 kb/s" the codec is "aac (LC)", the sample rate
                // "48000" and the bitrate "128". "stereo" and "fltp" fall to the channel branch.
                foreach (string part in c.Split(new string[] { ", " }, StringSplitOptions.None))
                {
                    if (part.IndexOf("Audio: ") > -1)
                    {
                        string codec = part.Substring(part.IndexOf("Audio: ") + 7).Trim();
                        info.AudioCodec = codec;
                    }
                    else if (part.IndexOf(" Hz") > -1)
                    {
                        string sampleRate = part.Substring(0, part.IndexOf(" Hz"));
                        sampleRate = sampleRate.Trim();
                        info.AudioSampleRate = sampleRate;
                    }
                    else if (part.IndexOf(" kb/s") > -1)
                    {
                        string bitrate = part.Substring(0, part.IndexOf(" kb/s"));
                        bitrate = bitrate.Replace("max.", "");
                        bitrate = bitrate.Trim();
                        info.AudioBitrate = bitrate;
                    }
                    else
                    {
                        // Every part that matches no other field goes to this helper. Only a
                        // non-empty result is stored, so the last part giving a value sets the
                        // channels.
                        string channels = CommandLine.c6995a50135d42ce26f28a13e09d3c919(part);
                        if (channels != "")
                        {
                            info.AudioChannels = channels;
                        }
                    }
                }
            }
        }

        // Sets given structs values from the given information
        public static void ProbeMediaFile(ref MediaInfo info, string filePath, string toolFolder, string trailingArguments)
        {
            // The stream mapping text RunProbe returns through this variable is not read again by
            // this method.
            string c = "";
            string output = RunProbe(filePath, "", ref c, toolFolder, trailingArguments);
            // The probe is rerun only when the output names both analyzeduration and probesize and
            // retries are enabled. It moves from 100M to 1G limits, at most three runs in all. The
            // chosen limits stay in ExtraArguments, so they are saved with the row.
            if (output.IndexOf("Consider increasing the value for the 'analyzeduration'") > -1)
            {
                if (output.IndexOf("and 'probesize'") > -1 && DisableProbeRetry == false)
                {
                    info.ExtraArguments = " -analyzeduration 100M -probesize 100M";
                    output = RunProbe(filePath, info.ExtraArguments, ref c, toolFolder, trailingArguments);
                    if (output.IndexOf("Consider increasing the value for the 'analyzeduration'") > -1)
                    {
                        if (output.IndexOf("and 'probesize'") > -1 && DisableProbeRetry == false)
                        {
                            info.ExtraArguments = " -analyzeduration 1G -probesize 1G";
                            output = RunProbe(filePath, info.ExtraArguments, ref c, toolFolder, trailingArguments);
                        }
                    }
                }
            }
            // With empty output inputIndex stays 0 and every branch below is skipped by its own
            // empty check. With output that lacks "Input #", IndexOf gives -1 and nothing is
            // parsed at all.
            int inputIndex = 0;
            if (output != "")
            {
                inputIndex = output.IndexOf("Input #");
            }
            if (inputIndex > -1)
            {
                if (output != "")
                {
                    int partIndex = 0;
                    // The container is the second ", "-separated piece after "Input #",
                    // upper-cased. For example, "Input #0, mov,mp4,m4a,3gp,3g2,mj2, from ''" gives
                    // "MOV,MP4,M4A,3GP,3G2,MJ2", the value ParseVideoInfo checks for.
                    foreach (string part in output.Substring(inputIndex).Split(new string[] { ", " }, StringSplitOptions.None))
                    {
                        if (partIndex == 1)
                        {
                            info.Format = part.Trim().ToUpper();
                            break;
                        }
                        partIndex++;
                    }
                }
                if (output != "")
                {
                    string durationKey = "Duration:";
                    // Indexes are found in the substring that starts at "Input #", so inputIndex
                    // is added back to get a position in the full output.
                    int durationIndex = output.Substring(inputIndex).IndexOf(durationKey);
                    if (durationIndex > -1)
                    {
                        string duration = output.Substring(inputIndex + durationIndex + durationKey.Length);
                        int commaIndex = duration.IndexOf(",");
                        if (commaIndex > -1)
                        {
                            duration = duration.Substring(0, commaIndex).Trim();
                            // Only a value of exactly 11 characters is kept, such as
                            // "00:01:23.45". Any other length leaves Duration as it was.
                            if (duration.Length == 11)
                            {
                                info.Duration = duration;
                            }
                        }
                    }
                }
                if (output != "")
                {
                    string startKey = "start:";
                    int startIndex = output.Substring(inputIndex).IndexOf(startKey);
                    if (startIndex > -1)
                    {
                        // The start time is the text after "start:" up to the next comma, kept as
                        // trimmed text with no length check.
                        string startTime = output.Substring(inputIndex + startIndex + startKey.Length);
                        int commaIndex = startTime.IndexOf(",");
                        if (commaIndex > -1)
                        {
                            startTime = startTime.Substring(0, commaIndex).Trim();
                            info.StartTime = startTime;
                        }
                    }
                }
                bool hasMjpeg = false;
                string mjpegStreams = "";
                bool videoParsed = false;
                bool audioParsed = false;
                if (output != "")
                {
                    string streamKey = "Stream #";
                    if (output.Substring(inputIndex).IndexOf(streamKey) > -1)
                    {
                        // Splitting on "Stream #" makes each block begin with one stream line
                        // followed by that stream's extra lines. Block 0 is the header before the
                        // first stream and is skipped, as is any block with no line break.
                        string[] blocks = output.Substring(inputIndex).Split(new string[] { streamKey }, StringSplitOptions.None);
                        int blockIndex = 0;
                        foreach (string block in blocks)
                        {
                            if (blockIndex > 0)
                            {
                                int lineEnd = block.IndexOf(System.Environment.NewLine);
                                if (lineEnd > -1)
                                {
                                    string streamLine = block.Substring(0, lineEnd).Trim();
                                    if (streamLine.IndexOf("Video:") > -1)
                                    {
                                        // MJPEG video in ASF input is held back and appended after
                                        // the other video streams. This keeps it from being the
                                        // first line that ParseVideoInfo reads or the one that
                                        // supplies the leading stream id.
                                        if (info.Format == "ASF" && streamLine.IndexOf("mjpeg") > -1)
                                        {
                                            hasMjpeg = true;
                                            mjpegStreams = mjpegStreams + "|" + streamLine + System.Environment.NewLine;
                                        }
                                        else
                                        {
										    info.VideoStreams += "|" + streamLine + System.Environment.NewLine;

                                            // Only the first video stream is parsed. At that
                                            // moment VideoStreams holds the incoming value plus
                                            // this line, and later lines are only added to the
                                            // list.
                                            if (videoParsed == false)
                                            {
                                                ParseVideoInfo(ref info, info.VideoStreams, info.Format);
                                                videoParsed = true;
                                            }
                                        }
                                        try
                                        {
                                            // Each video stream, MJPEG included, adds an entry
                                            // "id_degrees|". A "displaymatrix: rotation of -90.00
                                            // degrees" line gives "0:0_90|". A value of 90 is
                                            // negated to -90 and wrapped to 270. Streams without
                                            // that line give "0:0_|".
                                            info.Rotation = info.Rotation + GetStreamId(streamLine) + "_";
                                            if (block != "")
                                            {
                                                string rotationKey = "displaymatrix: rotation of";
                                                int rotationIndex = block.IndexOf(rotationKey);
                                                if (rotationIndex > -1)
                                                {
                                                    string rotationText = block.Substring(rotationIndex + rotationKey.Length);
                                                    int degreesIndex = rotationText.IndexOf("degrees");
                                                    if (degreesIndex > -1)
                                                    {
                                                        rotationText = rotationText.Substring(0, degreesIndex).Trim(); double rotation;
                                                        // The degrees are parsed with the invariant culture,
                                                        // so a "." decimal point works whatever the system
                                                        // culture. Text that does not parse leaves an entry
                                                        // with an empty angle.
                                                        if (double.TryParse(rotationText, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out rotation))
                                                        {
                                                            rotation = -rotation;
                                                            if (rotation < 0)
                                                            {
                                                                rotation = rotation + 360;
                                                            }
                                                            info.Rotation = info.Rotation + rotation.ToString();
                                                        }
                                                    }
                                                }
                                            }
                                            info.Rotation = info.Rotation + "|";
                                        }
                                        catch { }
                                    }
                                    else if (streamLine.IndexOf("Audio:") > -1)
                                    {
                                        // Audio and subtitle lines are collected the same way with
                                        // a leading "|", but only the first audio stream is parsed
                                        // for the audio fields.
                                        info.AudioStreams = info.AudioStreams + "|" + streamLine + System.Environment.NewLine;
                                        if (audioParsed == false)
                                        {
                                            ParseAudioInfo(ref info, info.AudioStreams);
                                            audioParsed = true;
                                        }
                                    }
                                    else if (streamLine.IndexOf("Subtitle:") > -1)
                                    {
                                        info.SubtitleStreams = info.SubtitleStreams + "|" + streamLine + System.Environment.NewLine;
                                    }
                                }
                            }
                            blockIndex = blockIndex + 1;
                        }
                    }
                }
                if (hasMjpeg == true)
                {
                    if (mjpegStreams != "")
                    {
                        info.VideoStreams = info.VideoStreams + mjpegStreams;
                    }
                }
                // Video and audio lists are prefixed with a comma and the first stream's id, as in
                // ",0:0|0:0(und): Video: ...". The subtitle list gets the id with no comma.
                string videoStreams = info.VideoStreams; if (videoStreams != "")
                {
                    info.VideoStreams = "," + GetStreamId(videoStreams) + videoStreams;
                }
                string audioStreams = info.AudioStreams; if (audioStreams != "")
                {
                    info.AudioStreams = "," + GetStreamId(audioStreams) + audioStreams;
                }
                string subtitleStreams = info.SubtitleStreams; if (subtitleStreams != "")
                {
                    info.SubtitleStreams = GetStreamId(subtitleStreams) + subtitleStreams;
                }
                // SubtitleFormat is replaced by the first subtitle stream's id unless it already
                // holds one of the listed subtitle names, so such a name loaded from the row
                // survives a new probe.
                if (info.SubtitleFormat != "SMI" && info.SubtitleFormat != "SRT" && info.SubtitleFormat != "SUB" && info.SubtitleFormat != "IDX" && info.SubtitleFormat != "SUP" && info.SubtitleFormat != "ASS" && info.SubtitleFormat != "SSA")
                {
                    if (subtitleStreams != "")
                    {
                        info.SubtitleFormat = GetStreamId(subtitleStreams);
                    }
                }
            }
        }

        // Represents all information about the video
        public struct MediaInfo
        {
            /// <summary>
            /// Every field is text, including numbers such as the bitrates and frame rate. The
            /// parse methods take the struct by ref so they fill the caller's copy, and they treat
            /// "" as not yet set.
            /// </summary>
            public string Duration; // videoDuration
            /// <summary>
            /// Holds "|"-prefixed stream lines, one per line, behind the first stream's id as built
            /// at the end of ProbeMediaFile.
            /// </summary>
            public string VideoStreams; // videoStreamInfo
            public string AudioStreams; // audioStreamInfo
            public string SubtitleStreams; // subtitleStreamInfo
            public string SubtitleFormat; // subFormat
            public string FrameRate; // videoFPS
            public string Resolution; // videoResolution
            public string AspectRatio; // videoDAR
            public string Format; // inputContainer
            public string AudioSampleRate; // audioSampleRate
            public string VideoCodec; // videoFormat
            public string AudioCodec; // audioFormat
            public string AudioChannels; // audioChannels
            public string AudioBitrate; // audioBitrate
            public string VideoBitrate; // videoBitrate
            public string StartTime; // vStartTime
            /// <summary>
            /// Holds the analysis limits chosen by the retry in ProbeMediaFile, with a leading
            /// space, or keeps its previous value when no retry happened.
            /// </summary>
            public string ExtraArguments; // additionalCommands
            /// <summary>
            /// Holds one "id_degrees|" entry per video stream, appended to any value the struct
            /// already had.
            /// </summary>
            public string Rotation; // streamRotations
        }
    }
}
