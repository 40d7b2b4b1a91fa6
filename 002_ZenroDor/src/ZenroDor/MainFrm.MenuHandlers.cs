using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.ServiceModel.Syndication;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using App.Controls;
using ZenroDor.GarbetiaFrm;
using ZenroDor.GarbetiaLang;

namespace ZenroDor
{
    // Look, language, web, and the argument helpers of BuildEncodeArguments.
    public partial class MainFrm : Form
    {
        #region Skin menu
        private void ColorChangeToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            // The preset whose background the skin has is ticked.
            int back = SkinColorBack.ToArgb();
            classicToolStripMenuItem.Checked = !skinchange;
            defaultToolStripMenuItem.Checked = skinchange && back == Color.FromArgb(59, 61, 76).ToArgb();
            BlueToolStripMenuItem.Checked = skinchange && back == Color.FromArgb(141, 200, 251).ToArgb();
            PinkToolStripMenuItem.Checked = skinchange && back == Color.FromArgb(255, 192, 203).ToArgb();
            HotPinkToolStripMenuItem.Checked = skinchange && back == Color.FromArgb(255, 105, 180).ToArgb();
            GrayToolStripMenuItem.Checked = skinchange && back == Color.Gray.ToArgb();
            DarkGrayToolStripMenuItem.Checked = skinchange && back == Color.FromArgb(50, 50, 50).ToArgb();
        }

        private void defaultToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Charcoal: the colours the dialogs start with.
            SkinColorBack = Color.FromArgb(59, 61, 76);
            SkinColorFont = Color.FromArgb(195, 198, 214);
            SkinColorBorder = Color.FromArgb(28, 30, 35);
            ApplyAndSaveSkin();
        }

        private void InactiveToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            InactivetoolStripComboBox.Text = InActiveValue.ToString(CultureInfo.InvariantCulture);
        }

        private void InactivetoolStripComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                InActiveValue = Convert.ToDouble(InactivetoolStripComboBox.SelectedItem.ToString(), CultureInfo.InvariantCulture);
                try { RapidNodeChanger("/AppSettings/InActiveValue", InActiveValue.ToString()); } catch { }
                ChangeFormsLanguage();
            }
            catch
            {
            }
        }

        private void DFOToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            DFOtoolStripComboBox.Text = OpacityValue.ToString(CultureInfo.InvariantCulture);
        }

        private void DFOtoolStripComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                OpacityValue = Convert.ToDouble(DFOtoolStripComboBox.SelectedItem.ToString(), CultureInfo.InvariantCulture);
                try { RapidNodeChanger("/AppSettings/OpacityValue", OpacityValue.ToString()); } catch { }
            }
            catch
            {
            }
        }

        private void TitleBarTextTopToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            TitleBarTextTopToolStripComboBox.Text = SkinTitleBarTopPadding.ToString();
        }

        private void TitleBarTextTopToolStripComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                SkinTitleBarTopPadding = Convert.ToInt32(TitleBarTextTopToolStripComboBox.SelectedItem.ToString());
                try { RapidNodeChanger("/AppSettings/SkinTitleBarTopPadding", SkinTitleBarTopPadding.ToString()); } catch { }
                uiSettings.Invalidate();
                ChangeFormsLanguage();
            }
            catch
            {
            }
        }

        private void listIconToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // CheckOnClick has already switched the tick.
            try { RapidNodeChanger("/AppSettings/listIconToolStripMenuItem", Convert.ToString(ListIconItem.Checked)); } catch { }
        }
        #endregion

        #region Menus
        private void ConfigToolStripMenuItem_Opening(object sender, CancelEventArgs e)
        {
            TickLanguageItems();
            // The architecture items follow FFARCH and are enabled when their encoder exists.
            x8632bitToolStripMenuItem.Checked = FFARCH == "x86";
            x6464bitToolStripMenuItem.Checked = FFARCH == "x64";
            x8632bitToolStripMenuItem.Enabled = File.Exists(Application.StartupPath + "\\tools\\x86\\ZenroDor.sha");
            x6464bitToolStripMenuItem.Enabled = File.Exists(Application.StartupPath + "\\tools\\x64\\ZenroDor.sha");
        }

        private void configureToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            // Decoder and thread settings are read when a job starts, so they wait for the run.
            decoderToolStripMenuItem.Enabled = !isEncoding;
            MTToolStripMenuItem.Enabled = !isEncoding;
            uiSettings.Cursor = Cursors.Default;
        }

        private void listviewcontextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            bool selected = fileListView.SelectedItems.Count > 0;
            bool editable = selected && !(isEncoding && fileListView.SelectedIndices[0] <= lastFinishedIndex);
            bool hasOutput = selected && File.Exists(fileListView.SelectedItems[0].SubItems[5].Text);
            setchangeToolStripMenuItem.Enabled = editable;
            selsettingsToolStripMenuItem.Enabled = editable;
            selfilterToolStripMenuItem.Enabled = editable;
            selparamToolStripMenuItem.Enabled = editable;
            previewToolStripMenuItem.Enabled = selected;
            playToolStripMenuItem.Enabled = selected;
            FileInfoToolStripMenuItem.Enabled = selected;
            outplayToolStripMenuItem.Enabled = hasOutput;
            outFileInfoToolStripMenuItem.Enabled = hasOutput;
            fileFolderOpenToolStripMenuItem.Enabled = selected;
            removeToolStripMenuItem.Enabled = selected;
            allremoveToolStripMenuItem.Enabled = fileListView.Items.Count > 0;
            segmentToolStripMenuItem.Enabled = editable;
            subdelayToolStripMenuItem.Enabled = editable;
            StreamSelectionToolStripMenuItem.Enabled = editable;
            AudioDelayToolStripMenuItem.Enabled = editable;
            // The subtitle menu lists "none", the subtitle files beside the source and the
            // row's subtitle streams (column 16).
            SubtitleSelToolStripMenuItem.Enabled = editable;
            if (selected)
            {
                int index = fileListView.SelectedIndices[0];
                subMenu(index, SubtitleSelToolStripMenuItem);
                subMenuItem_Event(index, fileListView.Items[index].SubItems[16].Text, SubtitleSelToolStripMenuItem);
            }
        }
        #endregion

        #region Buttons
        private void toggleButton_Click(object sender, EventArgs e)
        {
            // Shows or hides the preset panel at the right.
            PresetPv = !PresetPv;
            mainSplitter.Panel2Collapsed = PresetPv;
            rightEdgeControl.Text = PresetPv ? "<" : ">";
            try { RapidNodeChanger("/AppSettings/presetpv", Convert.ToString(PresetPv)); } catch { }
            RefreshLayout();
        }

        private void itemButton_Click(object sender, EventArgs e)
        {
            lvcontextMenuStrip.Show(itemRadioButton, 0, itemRadioButton.Height);
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void minButton_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void splitContainer2_SplitterMoved(object sender, SplitterEventArgs e)
        {
            if (isAdjustingSplitter)
            {
                return;
            }
            SplitDistance = mainSplitter.SplitterDistance;
            SaveSplitterDistance();
        }

        /// <summary>
        /// A column resized by hand is kept: the layout fits the remaining columns around it.
        /// </summary>
        private void SaveColumnWidths()
        {
            FitListViewColumns();
        }
        #endregion

        #region Language
        // The five steps of a language change (the German/Russian/Spanish handlers use the same).
        private void UpdateLanguageChecks()
        {
            ReloadLanguageResources();
            TickLanguageItems();
        }

        private void TickLanguageItems()
        {
            string name = Thread.CurrentThread.CurrentUICulture.Name;
            englishToolStripMenuItem.Checked = name == "en";
            koreanToolStripMenuItem.Checked = name == "ko-KR";
            simplifiedChineseToolStripMenuItem.Checked = name == "zh-CN";
            traditionalChineseToolStripMenuItem.Checked = name == "zh-TW";
            japaneseToolStripMenuItem.Checked = name == "ja-JP";
            brazilianPortugueseToolStripMenuItem.Checked = name == "pt-BR";
            germanMenuItem.Checked = name == "de-DE";
            russianMenuItem.Checked = name == "ru-RU";
            spanishMenuItem.Checked = name == "es";
        }

        /// <summary>
        /// Loads the texts of the current UI language.
        /// </summary>
        private void ReloadLanguageResources()
        {
            Garbetia.LoadGarbetiaLangXMLFile(false, "ZenroDor.GarbetiaLang.Garbetia-" + Thread.CurrentThread.CurrentUICulture.Name + ".xml");
        }

        private void RefreshListLanguage()
        {
            // The texts now in the rows are the ones the next change replaces.
            InitListViewSubstrings();
        }

        private void RefreshPresetLanguage()
        {
            LoadPresetTree();
            if (IsUserPreset)
            {
                PresetLinkLabel.Text = Garbetia.main_userxmlname;
            }
        }

        private void RefreshTrayLanguage()
        {
            OpenToolStripMenuItem.Text = Garbetia.main_notifyIcon_open;
            string trayText = Garbetia.main_metext;
            trayIcon.Text = trayText.Length > 63 ? trayText.Substring(0, 63) : trayText;
        }
        #endregion

        #region Web
        private void backgroundWorker2_DoWork(object sender, DoWorkEventArgs e)
        {
            e.Result = GetGarbetiaRSSItems();
        }

        private void backgroundWorker2_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            IReadOnlyList<GarbetiaRSSInfo> items = e.Result as IReadOnlyList<GarbetiaRSSInfo>;
            if (items == null || items.Count == 0)
            {
                return;
            }
            // The newest post is shown with its link.
            rssLabel.Text = items[0].category + " - " + items[0].title;
            rssLabel.Links.Clear();
            rssLabel.Links.Add(0, rssLabel.Text.Length, items[0].link);
            foreach (EncodingFrm fm in Application.OpenForms.OfType<EncodingFrm>())
            {
                fm.AddListToBoard();
            }
        }

        /// <summary>
        /// Posts of the project feed; an unreachable feed gives an empty list.
        /// </summary>
        public IReadOnlyList<GarbetiaRSSInfo> GetGarbetiaRSSItems()
        {
            List<GarbetiaRSSInfo> list = new List<GarbetiaRSSInfo>();
            try
            {
                using (XmlReader reader = XmlReader.Create(rssURL))
                {
                    SyndicationFeed feed = SyndicationFeed.Load(reader);
                    foreach (SyndicationItem item in feed.Items)
                    {
                        GarbetiaRSSInfo info = new GarbetiaRSSInfo();
                        info.title = item.Title != null ? item.Title.Text : "";
                        info.category = item.Categories.Count > 0 ? item.Categories[0].Name : "";
                        info.link = item.Links.Count > 0 ? item.Links[0].Uri.ToString() : "";
                        SyndicationElementExtension creator = item.ElementExtensions.FirstOrDefault(RssExtensionFilters.Instance.IsCreator);
                        info.creator = creator != null ? creator.GetObject<string>() : "";
                        SyndicationElementExtension pubDate = item.ElementExtensions.FirstOrDefault(RssExtensionFilters.Instance.IsPubDate);
                        info.date = pubDate != null ? pubDate.GetObject<string>() : item.PublishDate.LocalDateTime.ToString();
                        list.Add(info);
                    }
                }
            }
            catch
            {
            }
            return list;
        }

        private void rssLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (e.Link.LinkData != null)
            {
                DisplayHelper.OpenUrl(e.Link.LinkData.ToString());
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            if (!backgroundWorker2.IsBusy)
            {
                backgroundWorker2.RunWorkerAsync();
            }
        }

        private void noticecloseButton_Click(object sender, EventArgs e)
        {
            noticegroupBox.Visible = false;
        }

        private void noticecheckBox_Click(object sender, EventArgs e)
        {
            // "Do not show again" is saved at once.
            NoticeShown = !noticecheckBox.Checked;
            try { RapidNodeChanger("/AppSettings/noticeshow", Convert.ToString(NoticeShown)); } catch { }
        }

        private void viewHelpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DisplayHelper.OpenUrl("https://encoder-help.example/query/help/");
        }

        private void donateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DisplayHelper.OpenUrl("https://donate.example/");
        }

        private void NewVerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DisplayHelper.OpenUrl("https://updates.example/download/");
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (AboutFrm aboutFrm = new AboutFrm(this))
            {
                Opacity = OpacityValue;
                aboutFrm.ShowDialog(this);
                Opacity = 1;
            }
        }
        #endregion

        #region Encode argument helpers
        /// <summary>
        /// " -ss start" and " -t length" from the row's start and end seconds (columns 3, 4).
        /// </summary>
        private void GetTrimParams(ref string startParam, ref string endParam, int index)
        {
            startParam = "";
            endParam = "";
            try
            {
                string start = fileListView.Items[index].SubItems[3].Text;
                string end = fileListView.Items[index].SubItems[4].Text;
                double startSeconds = start == "" ? 0 : Convert.ToDouble(start);
                if (startSeconds > 0)
                {
                    startParam = " -ss " + start;
                }
                if (end != "" && Convert.ToDouble(end) > startSeconds)
                {
                    endParam = " -t " + Convert.ToString(Convert.ToDouble(end) - startSeconds);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Removes empty entries and stray commas left in a -vf chain.
        /// </summary>
        private string CleanVideoFilter(string filter)
        {
            return CleanFilterChain(filter, " -vf \"");
        }

        private string CleanAudioFilter(string filter)
        {
            return CleanFilterChain(filter, " -af \"");
        }

        private string CleanFilterChain(string filter, string head)
        {
            while (filter.IndexOf(",,") > -1)
            {
                filter = filter.Replace(",,", ",");
            }
            filter = filter.Replace(head + ",", head);
            filter = filter.Replace(",\"", "\"");
            filter = filter.Replace(head + "\"", "");
            return filter;
        }

        /// <summary>
        /// The "shanatonemap" entry becomes the tonemap chain for HDR sources and is dropped for
        /// the rest.
        /// </summary>
        private string ApplyTonemapFilter(string filter, int index, string tonemap)
        {
            if (!CommandLine.HasFilter("shanatonemap", filter))
            {
                return filter;
            }
            string videoStreams = fileListView.Items[index].SubItems[14].Text;
            bool hdr = videoStreams.IndexOf("smpte2084") > -1 || videoStreams.IndexOf("arib-std-b67") > -1;
            if (hdr && tonemap != "")
            {
                filter = filter.Replace("shanatonemap", tonemap.Replace(Environment.NewLine, ""));
            }
            else
            {
                filter = filter.Replace("shanatonemap", "");
            }
            return CleanVideoFilter(filter);
        }

        /// <summary>
        /// Puts the row's audio delay (column 38, seconds) in front of the -af chain when audio is
        /// encoded.
        /// </summary>
        private string BuildAudioFilter(string filter, string encodeParams, int index)
        {
            double delay;
            if (!double.TryParse(fileListView.Items[index].SubItems[38].Text, out delay) || delay == 0)
            {
                return filter;
            }
            if (encodeParams.IndexOf("-an") > -1 || encodeParams.IndexOf("-c:a copy") > -1 || encodeParams.IndexOf("-acodec copy") > -1)
            {
                return filter;
            }
            string delayFilter;
            if (delay > 0)
            {
                delayFilter = "adelay=" + Convert.ToInt32(delay * 1000).ToString() + ":all=1";
            }
            else
            {
                delayFilter = "atrim=start=" + Convert.ToString(-delay, CultureInfo.InvariantCulture) + ",asetpts=PTS-STARTPTS";
            }
            if (filter.IndexOf(" -af \"") > -1)
            {
                return filter.Replace(" -af \"", " -af \"" + delayFilter + ",");
            }
            return filter + " -af \"" + delayFilter + "\"";
        }

        /// <summary>
        /// " -an" for a source without audio, so audio options have nothing to fail on.
        /// </summary>
        private string GetAudioTrackArgs(int index, string audioFilter, string encodeParams)
        {
            if (fileListView.Items[index].SubItems[15].Text == "" && encodeParams.IndexOf("-an") == -1)
            {
                return " -an";
            }
            return "";
        }

        /// <summary>
        /// "-shanatarget MiB" becomes the video bitrate that fills that size over the output length.
        /// </summary>
        private string AdjustEncodeParams(string encodeParams, int index)
        {
            string target = "";
            ParseOptionValue("shanatarget", ref target, encodeParams);
            if (target == "")
            {
                return encodeParams;
            }
            encodeParams = encodeParams.Replace("-shanatarget " + target, "");
            try
            {
                string fraction = GetFpsFraction(index, encodeParams);
                double seconds = Convert.ToDouble(CommandLine.FractionCalc(fraction));
                string audioBitrate = "";
                ParseOptionValue("b:a", ref audioBitrate, encodeParams);
                double audioBps = 0;
                if (audioBitrate != "")
                {
                    audioBps = Convert.ToDouble(audioBitrate.ToLower().Replace("k", "")) * (audioBitrate.ToLower().IndexOf("k") > -1 ? 1000 : 1);
                }
                int videoKbps = Convert.ToInt32((Convert.ToDouble(target) * 1024 * 1024 / seconds - audioBps / 8) * 8 / 1000);
                if (videoKbps > 0 && encodeParams.IndexOf("-b:v") == -1)
                {
                    encodeParams += " -b:v " + videoKbps.ToString() + "k";
                }
            }
            catch
            {
            }
            return encodeParams;
        }

        /// <summary>
        /// MP3 and MP2 take at most two channels: more are downmixed unless -ac is given.
        /// </summary>
        private string ApplyAudioParams(string encodeParams, int index, string audioFilter, string originalParams)
        {
            if (encodeParams.IndexOf("-ac ") > -1)
            {
                return encodeParams;
            }
            if (encodeParams.IndexOf("-c:a libmp3lame") > -1 || encodeParams.IndexOf("-c:a mp2") > -1)
            {
                string channels = fileListView.Items[index].SubItems[31].Text;
                if (channels != "" && channels != "mono" && channels != "stereo" && channels != "1" && channels != "2")
                {
                    encodeParams += " -ac 2";
                }
            }
            return encodeParams;
        }

        /// <summary>
        /// Keeps the source's frame rate (column 19): " -r fps" for encoding, an fps filter for
        /// preview. Chains that set or double the rate, and settings that set one, are left alone.
        /// </summary>
        private void ApplyFrameRateFilter(ref string audioFilter, ref string videoFilter, ref string frameRateArgs, int index, bool preview)
        {
            string fps = fileListView.Items[index].SubItems[19].Text;
            string settings = AlwaysSaveOption.Checked ? manualEncodeBox.Text : fileListView.Items[index].SubItems[11].Text;
            if (fps == "" || fps == "0" || settings.IndexOf("-r ") > -1)
            {
                return;
            }
            if (videoFilter.IndexOf("fps=") > -1 || videoFilter.IndexOf("framerate=") > -1 || videoFilter.IndexOf("yadif=1") > -1 || videoFilter.IndexOf("bwdif=1") > -1 || videoFilter.IndexOf("setpts=") > -1)
            {
                return;
            }
            if (!preview)
            {
                frameRateArgs = " -r " + fps;
            }
            else if (videoFilter.IndexOf(" -vf \"") > -1)
            {
                videoFilter = videoFilter.Replace(" -vf \"", " -vf \"fps=" + fps + ",");
            }
            else
            {
                videoFilter = " -vf \"fps=" + fps + "\"";
            }
        }

        /// <summary>
        /// Source length "HH:MM:SS.xx" (column 13).
        /// </summary>
        private string GetDuration(int index, string encodeParams)
        {
            return fileListView.Items[index].SubItems[13].Text;
        }

        /// <summary>
        /// " -map id" for the chosen video (unless a filter graph makes it) and audio streams:
        /// the ids before the first "|" of columns 14 and 15.
        /// </summary>
        private string GetStreamMapArgs(int index, bool hasFilterComplex)
        {
            string args = "";
            if (!hasFilterComplex)
            {
                args += StreamMapOf(fileListView.Items[index].SubItems[14].Text);
            }
            args += StreamMapOf(fileListView.Items[index].SubItems[15].Text);
            return args;
        }

        private string StreamMapOf(string streams)
        {
            string args = "";
            string chosen = streams.IndexOf('|') > -1 ? streams.Substring(0, streams.IndexOf('|')) : streams;
            foreach (string id in chosen.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                args += " -map " + id.Trim();
            }
            return args;
        }

        /// <summary>
        /// Rotation in degrees ("90", "270", ...) of the row's chosen video stream (column 40 holds
        /// "id_degrees|" per stream).
        /// </summary>
        private string GetResizeMode(int index)
        {
            string videoStreams = fileListView.Items[index].SubItems[14].Text;
            string chosen = videoStreams.IndexOf('|') > -1 ? videoStreams.Substring(0, videoStreams.IndexOf('|')) : videoStreams;
            string id = chosen.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).FirstOrDefault();
            foreach (string entry in fileListView.Items[index].SubItems[40].Text.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] parts = entry.Split('_');
                if (parts.Length == 2 && (id == null || parts[0] == id.Trim()))
                {
                    return parts[1];
                }
            }
            return "";
        }

        /// <summary>
        /// Display name of an audio encoder ("none" for -an).
        /// </summary>
        private string AudioEncoderCodecInterpreter(string codec)
        {
            if (codec == "" || codec == "copy" || codec == "none")
            {
                return codec;
            }
            if (codec.StartsWith("pcm_"))
            {
                return "PCM(" + codec.Substring(4) + ")";
            }
            switch (codec)
            {
                case "aac":
                case "libfdk_aac":
                case "aac_at":
                    return "AAC";
                case "libmp3lame":
                    return "MP3";
                case "libopus":
                case "opus":
                    return "Opus";
                case "libvorbis":
                case "vorbis":
                    return "Vorbis";
                case "eac3":
                    return "E-AC3";
                default:
                    return codec.ToUpper();
            }
        }

        /// <summary>
        /// Display name of a video encoder; the hardware encoders show their engine.
        /// </summary>
        private string VideoEncoderCodecInterpreter(string codec, string tag, string format)
        {
            if (codec == "" || codec == "copy" || codec == "none")
            {
                return codec;
            }
            string name = codec;
            string engine = "";
            int us = codec.IndexOf('_');
            if (us > 0 && (codec.EndsWith("_nvenc") || codec.EndsWith("_qsv") || codec.EndsWith("_amf") || codec.EndsWith("_vaapi") || codec.EndsWith("_videotoolbox")))
            {
                name = codec.Substring(0, us);
                engine = "(" + codec.Substring(us + 1).ToUpper() + ")";
            }
            switch (name)
            {
                case "libx264":
                case "libx264rgb":
                case "h264":
                    name = "H.264";
                    break;
                case "libx265":
                case "hevc":
                    name = "HEVC";
                    break;
                case "libaom-av1":
                case "libsvtav1":
                case "librav1e":
                case "av1":
                    name = "AV1";
                    break;
                case "libvpx":
                    name = "VP8";
                    break;
                case "libvpx-vp9":
                case "vp9":
                    name = "VP9";
                    break;
                case "mpeg2video":
                    name = "MPEG-2";
                    break;
                case "mpeg4":
                case "libxvid":
                    name = tag == "XVID" ? "XviD" : "MPEG-4";
                    break;
                default:
                    name = name.ToUpper();
                    break;
            }
            return name + engine;
        }

        /// <summary>
        /// Output length as "seconds/speed" for CommandLine.FractionCalc: the trim or the source
        /// length, over the -shanaspeed factor; "" when unknown.
        /// </summary>
        private string GetFpsFraction(int index, string encodeParams)
        {
            try
            {
                string start = "";
                string length = "";
                GetTrimParams(ref start, ref length, index);
                double seconds;
                if (length != "")
                {
                    seconds = Convert.ToDouble(length.Replace(" -t ", ""));
                }
                else
                {
                    if (fileListView.Items[index].SubItems[13].Text == "")
                    {
                        return "";
                    }
                    seconds = CommandLine.ConvertMStoS(fileListView.Items[index].SubItems[13].Text);
                    if (start != "")
                    {
                        seconds -= Convert.ToDouble(start.Replace(" -ss ", ""));
                    }
                }
                string speed = "";
                ParseOptionValue("shanaspeed", ref speed, encodeParams);
                return seconds.ToString() + "/" + (speed == "" ? "1" : speed);
            }
            catch
            {
                return "";
            }
        }

        private void InfoReset()
        {
            outputInfoLabel.Text = Garbetia.main_info_output;
            videoInfoLabel.Text = Garbetia.main_info_video;
            audioInfoLabel.Text = Garbetia.main_info_audio;
        }

        /// <summary>
        /// Pixel format part of the row's first video stream line ("yuv420p(tv, bt709)" ...).
        /// </summary>
        private string Get_InputInformation(int index, ref bool loopSwitch, string extra)
        {
            string videoStreams = fileListView.Items[index].SubItems[14].Text;
            int v = videoStreams.IndexOf("Video:");
            if (v == -1)
            {
                return "";
            }
            string line = videoStreams.Substring(v);
            if (line.IndexOf(Environment.NewLine) > -1)
            {
                line = line.Substring(0, line.IndexOf(Environment.NewLine));
            }
            string[] parts = line.Split(new string[] { ", " }, StringSplitOptions.None);
            return parts.Length > 1 ? parts[1] : "";
        }
        #endregion
    }
}
