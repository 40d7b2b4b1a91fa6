/*
 * Implements the segment and crop dialog. On load it turns the start time, end time, crop size and
 * crop offsets held as strings in MainForm into numeric controls. It then runs GarbetiaFFplay.exe
 * as a separate process and passes it the window handles of several controls on this form. On
 * closing it writes the crop-detect choice and the last volume back to the settings. ParseCropSize
 * fills the rotationEnabled and rotationActive fields before the crop offsets are loaded.
 * StartPlayer reads the time controls and rotationIndex to build the player's command line.
 */
namespace ZenroDor.GarbetiaFrm
{
    using global::App.Controls;
    using global::ZenroDor.GarbetiaComp;
    using global::ZenroDor.GarbetiaLang;
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class SegmentFrm : Form
    {
        /// <summary>
        /// Colours every control from MainForm's palette. Where a value depends on GetDarkMode it
        /// is picked inline; other properties take the dk colours as they are. The method also
        /// fills the numericControls field, so that array is empty until this method has run.
        /// </summary>
        private void ApplyDarkTheme()
        {
            this.segmentpanel.BackColor = MainForm.dkPMBackColor;
            this.segmentpanel.ForeColor = MainForm.dkMainForeColor;
            this.Segpanel.BackColor = MainForm.GetDarkMode ? MainForm.dkPMBackColor : MainForm.dkBackColor;
            this.Croppanel.BackColor = MainForm.GetDarkMode ? MainForm.dkPMBackColor : MainForm.dkBackColor;
            this.Segpanel.ForeColor = this.Croppanel.ForeColor = MainForm.dkMainForeColor;
            this.refreshButton.DarkTheme = MainForm.GetDarkMode;
            // Only the buttons in this array get the DarkTheme flag, so a new ImageButton on the
            // form must be added here to follow the theme.
            foreach (ImageButton button in new ImageButton[] { this.croptabButton, this.QCButton, this.segmenttabButton, this.cancelbutton, this.okbutton, this.ShortcutsButton, this.loopcancelbutton, this.engbutton, this.stgbutton, this.pmbutton, this.nmbutton, this.supbutton, this.sdnbutton, this.fsbutton, this.voldnbutton, this.volupbutton, this.transposeButton, this.prevkeyButton, this.nextkeyButton, this.cbutton, this.ppbutton })
            {
                button.DarkTheme = MainForm.GetDarkMode;
            }
            // The segment tab is drawn with the active-tab colour, which marks it as the selected
            // tab.
            this.segmenttabButton.NormalColor = MainForm.tabActiveColor;
            this.QCButton.ButtonImage = MainForm.GetDarkMode ? GarbetiaImages.crop_dark : GarbetiaImages.crop;
            this.SizeTextBox.BackColor = MainForm.dkPMBackColor;
            this.SizeTextBox.ForeColor = MainForm.dkForeColor;
            Label label = this.infolabel;
            Panel panel = this.playerpanel;
            // infolabel and playerpanel always share one background colour.
            Color color2 = MainForm.GetDarkMode ? Color.FromArgb(50, 50, 50) : Color.Gray;
            Color color = color2;
            panel.BackColor = color2;
            label.BackColor = color;
            this.numericControls = new FlatNumericUpDown[] { this.startHours, this.startMinutes, this.startSeconds, this.endHours, this.endMinutes, this.endSeconds, this.LeftNumericUpDown, this.TopNumericUpDown, this.BottomNumericUpDown, this.RightNumericUpDown };
            foreach (FlatNumericUpDown control in this.numericControls)
            {
                control.BackColor = MainForm.GetDarkMode ? MainForm.dkPMBackColor : MainForm.dkBackColor;
                control.ForeColor = MainForm.dkForeColor;
                control.ArrowColor = MainForm.dkMainForeColor;
                control.BorderColor = MainForm.dkBorderColor;
                control.HoverColor = MainForm.GetDarkMode ? MainForm.dkBackColor : MainForm.dkPMBackColor;
            }
            this.segmentList.BackColor = MainForm.dkLTVBackColor;
            this.segmentList.ForeColor = MainForm.dkForeColor;
            this.segmentList.DarkMode = MainForm.GetDarkMode;
            this.videoHost.BackColor = MainForm.dkPMBackColor;
            this.videoHost.FillColor = this.videoHost.HighlightColor = MainForm.progressBarColor;
            this.videoHost.FrameColor = MainForm.progressBarBorderColor;
            this.playergroupBox.BackColor = MainForm.dkPMBackColor;
            this.playergroupBox.ForeColor = MainForm.dkMainForeColor;
            this.playergroupBox.BorderColor = MainForm.dkBorderColor;
            // The menu colour fields are set before the renderer below is built from a new
            // MyColorTable.
            mnBorderColor = MainForm.GetDarkMode ? Color.Gray : Color.Silver;
            mnBackColor = MainForm.GetDarkMode ? Color.FromArgb(30, 30, 30) : Color.White;
            mnSelColor = MainForm.GetDarkMode ? Color.FromArgb(50, 50, 50) : Color.SkyBlue;
            mnPressColor = MainForm.GetDarkMode ? Color.FromArgb(30, 30, 30) : Color.White;
            this.segmentMenu.ForeColor = MainForm.dkForeColor;
            this.segmentMenu.Renderer = new ToolStripProfessionalRenderer(new MyColorTable());
        }

        /// <summary>
        /// Counts calls and returns the count from the last full window of at least 1000 ms of
        /// stopwatch time. For example, if 30 calls land before the stopwatch passes 1000 ms, the
        /// first call after that sets framesPerSecond to 30, resets the count, and then counts
        /// itself as the first call of the new window. Until the first window closes, it returns 0,
        /// because OnFormLoad clears the counters.
        /// </summary>
        private long CalculateFrameRate()
        {
            if ((this.CalculateFrameRateSW.ElapsedMilliseconds - this.lastFrameTick) >= 1000)
            {
                this.framesPerSecond = this.frameCount;
                this.frameCount = 0L;
                this.lastFrameTick = this.CalculateFrameRateSW.ElapsedMilliseconds;
            }
            this.frameCount += 1L;
            return this.framesPerSecond;
        }

        /// <summary>
        /// Sets the text of every labelled control from the Garbetia resource strings. stgbutton
        /// and engbutton share one caption.
        /// </summary>
        private void ApplyLocalizedText()
        {
            this.previewPanel.Text = Garbetia.segmentfrm_GarbetiaTheme;
            this.ppbutton.Text = Garbetia.segmentfrm_ppbutton;
            this.sdnbutton.Text = Garbetia.segmentfrm_sdnbutton;
            this.supbutton.Text = Garbetia.segmentfrm_supbutton;
            this.segmenttabButton.Text = Garbetia.segmentfrm_segmenttabPage;
            this.stimecheckBox.Text = Garbetia.segmentfrm_stimecheckBox;
            this.endtimecheckBox.Text = Garbetia.segmentfrm_endtimecheckBox;
            this.croptabButton.Text = Garbetia.segmentfrm_croptabPage;
            this.LeftLabel.Text = Garbetia.segmentfrm_LeftLabel;
            this.TopLabel.Text = Garbetia.segmentfrm_TopLabel;
            this.BottomLabel.Text = Garbetia.segmentfrm_BottomLabel;
            this.RightLabel.Text = Garbetia.segmentfrm_RightLabel;
            this.SizeLabel.Text = Garbetia.segmentfrm_SizeLabel;
            this.okbutton.Text = Garbetia.segmentfrm_okbutton;
            this.cancelbutton.Text = Garbetia.segmentfrm_cancelbutton;
            this.loopcancelbutton.Text = Garbetia.segmentfrm_loopcancelbutton;
            this.rangeCheckBox.Text = Garbetia.segmentfrm_autocropdetectcheckBox;
            this.stgbutton.Text = Garbetia.segmentfrm_settime;
            this.engbutton.Text = Garbetia.segmentfrm_settime;
            this.infolabel.Text = Garbetia.segmentfrm_infolabel;
            this.ShortcutsButton.Text = Garbetia.segmentfrm_ShortcutsButton;
            this.seekingToolStripMenuItem.Text = Garbetia.segmentfrm_seekingToolStripMenuItem;
            this.copyToolStripMenuItem.Text = Garbetia.segmentfrm_copyToolStripMenuItem;
            this.setStartTimeToolStripMenuItem.Text = Garbetia.segmentfrm_setStartTimeToolStripMenuItem;
            this.setEndTimeToolStripMenuItem.Text = Garbetia.segmentfrm_setEndTimeToolStripMenuItem;
        }

        /// <summary>
        /// Loads the saved start time, end time and crop values into the controls. A malformed
        /// value disables its panel and unchecks its box rather than failing the load.
        /// </summary>
        private void OnFormLoad(object sender, EventArgs e)
        {
            if (MainForm.skinchange)
            {
                this.previewPanel.HeaderBackColor = MainForm.SkinColorBack;
                this.previewPanel.HighlightColor = MainForm.SkinColorBack;
                this.previewPanel.GradientEndColor = MainForm.SkinColorBack;
                this.previewPanel.BorderColor = MainForm.SkinColorBorder;
                this.previewPanel.TextColor = MainForm.SkinColorFont;
                this.secondaryPanel.HoverColor = DisplayHelper.GetHoverColor(MainForm.SkinColorBack);
                this.secondaryPanel.NormalColor = MainForm.SkinColorBack;
                this.secondaryPanel.GradientBottomColor = MainForm.SkinColorBack;
                this.secondaryPanel.HighlightColor = MainForm.SkinColorBack;
                this.secondaryPanel.TextColor = MainForm.SkinColorFont;
                this.secondaryPanel.NormalBorderColor = MainForm.SkinColorBack;
                this.secondaryPanel.HoverBorderColor = MainForm.SkinColorBack;
            }
            ResizableHeaderPanel header = this.previewPanel;
            // Appends the name to whatever the header already holds, so running this twice would
            // add it twice.
            header.Text = $"{header.Text} - {MainForm.guganNAME}";
            this.previewPanel.Invalidate();
            // Clears the counters and restarts the stopwatch so CalculateFrameRate begins a fresh
            // one-second window.
            this.frameCount = this.framesPerSecond = this.lastFrameTick = 0L;
            this.CalculateFrameRateSW.Reset();
            this.CalculateFrameRateSW.Start();
            // A start value of "0" or an empty string means no start time, so the start panel
            // stays disabled.
            if ((MainForm.startss != "0") && (MainForm.startss != ""))
            {
                try
                {
                    // Splits the value into whole seconds and a fraction. For "3725.5", fLTSS is
                    // 3725, which gives 1 hour, 2 minutes and 5 seconds. Seconds then become 5 +
                    // 3725.5 − 3725 = 5.5. If the whole string can't be converted, the inner catch
                    // keeps only the whole 5 seconds.
                    string[] STRSEC = MainForm.startss.Split('.');

                    int fLTSS = Convert.ToInt32(STRSEC[0]);
                    int fHour = fLTSS / 3600;
                    int fMin = (fLTSS % 3600) / 60;
                    int fSed = fLTSS % 60;
                    this.startHours.Value = fHour;
                    this.startMinutes.Value = fMin;
                    try
                    {
                        this.startSeconds.Value = (fSed + Convert.ToDecimal(MainForm.startss)) - Convert.ToDecimal(STRSEC[0]);
                    }
                    catch
                    {
                        this.startSeconds.Value = fSed;
                    }
                    this.spanel.Enabled = true;
                    this.stimecheckBox.Checked = true;
                }
                catch
                {
                    this.startHours.Value = decimal.Zero;
                    this.startMinutes.Value = decimal.Zero;
                    this.startSeconds.Value = decimal.Zero;
                    this.spanel.Enabled = false;
                    this.stimecheckBox.Checked = false;
                }
            }
            else
            {
                this.spanel.Enabled = false;
                this.stimecheckBox.Checked = false;
            }
            // Parses the end time the same way as the start time, into the end controls and
            // epanel.
            if ((MainForm.endt != "0") && (MainForm.endt != ""))
            {
                try
                {
                    string[] ESTRSEC = MainForm.endt.Split('.');
                    int TLTSS = Convert.ToInt32(ESTRSEC[0]);
                    int tHour = TLTSS / 3600;
                    int tMin = (TLTSS % 3600) / 60;
                    int tSed = TLTSS % 60;
                    this.endHours.Value = tHour;
                    this.endMinutes.Value = tMin;
                    try
                    {
                        this.endSeconds.Value = (tSed + Convert.ToDecimal(MainForm.endt)) - Convert.ToDecimal(ESTRSEC[0]);
                    }
                    catch
                    {
                        this.endSeconds.Value = tSed;
                    }
                    this.epanel.Enabled = true;
                    this.endtimecheckBox.Checked = true;
                }
                catch
                {
                    this.endHours.Value = decimal.Zero;
                    this.endMinutes.Value = decimal.Zero;
                    this.endSeconds.Value = decimal.Zero;
                    this.epanel.Enabled = false;
                    this.endtimecheckBox.Checked = false;
                }
            }
            else
            {
                this.epanel.Enabled = false;
                this.endtimecheckBox.Checked = false;
            }
            // Runs first so that rotationEnabled and rotationActive hold the parsed size before
            // the crop offsets are loaded.
            this.ParseCropSize();
            try
            {
                // Crop editing is enabled only when the source size is non-empty, not "0x0", and
                // contains an "x".
                if ((!(MainForm.croporisize == "") && !(MainForm.croporisize == "0x0")) && (MainForm.croporisize.IndexOf("x") > -1))
                {
                    if (MainForm.cropvalue != "")
                    {
                        // The offsets come in the order left, top, right, bottom. Each is parsed
                        // on its own, so a short list such as "10,20" sets left to 10 and top to
                        // 20. Right and bottom hit an index error and fall back to zero.
                        string[] COPSTR = MainForm.cropvalue.Split(new string[] { "," }, StringSplitOptions.None);
                        try
                        {
                            this.LeftNumericUpDown.Value = Convert.ToDecimal(COPSTR[0]);
                        }
                        catch
                        {
                            this.LeftNumericUpDown.Value = decimal.Zero;
                        }
                        try
                        {
                            this.TopNumericUpDown.Value = Convert.ToDecimal(COPSTR[1]);
                        }
                        catch
                        {
                            this.TopNumericUpDown.Value = decimal.Zero;
                        }
                        try
                        {
                            this.RightNumericUpDown.Value = Convert.ToDecimal(COPSTR[2]);
                        }
                        catch
                        {
                            this.RightNumericUpDown.Value = decimal.Zero;
                        }
                        try
                        {
                            this.BottomNumericUpDown.Value = Convert.ToDecimal(COPSTR[3]);
                        }
                        catch
                        {
                            this.BottomNumericUpDown.Value = decimal.Zero;
                        }
                    }
                    else
                    {
                        this.LeftNumericUpDown.Value = decimal.Zero;
                        this.TopNumericUpDown.Value = decimal.Zero;
                        this.RightNumericUpDown.Value = decimal.Zero;
                        this.BottomNumericUpDown.Value = decimal.Zero;
                    }
                    this.Croppanel.Enabled = true;
                }
                else
                {
                    // Without a usable size, every crop control is cleared and the crop panel is
                    // disabled.
                    this.ResetCropControls();
                }
            }
            catch
            {
                this.ResetCropControls();
            }
            this.FitVideoToPanel();
            this.rangeCheckBox.Checked = MainForm.segment_cropdetect;
        }

        /// <summary>
        /// Parses MainForm.croporisize in "WxH" form. The number before "x" goes to rotationEnabled
        /// and the one after goes to rotationActive. For "1920x1080" that gives 1920 and 1080. The
        /// pair is swapped when croprotate is "90" or "270", and swapped again when rotationIndex
        /// is non-zero, so with both conditions true it ends up unswapped.
        /// </summary>
        private void ParseCropSize()
        {
            try
            {
                rotationEnabled = Convert.ToInt32(MainForm.croporisize.Substring(0, MainForm.croporisize.IndexOf("x")));
                rotationActive = Convert.ToInt32(MainForm.croporisize.Substring(MainForm.croporisize.IndexOf("x") + 1));
                if ((MainForm.croprotate == "90") || (MainForm.croprotate == "270"))
                {
                    int t = rotationEnabled;
                    rotationEnabled = rotationActive;
                    rotationActive = t;
                }
                if (rotationIndex != 0)
                {
                    int t = rotationEnabled;
                    rotationEnabled = rotationActive;
                    rotationActive = t;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Zeroes the stored size and each offset's Maximum and Value, shows "0x0", and disables
        /// the crop panel so no crop can be edited without a source size.
        /// </summary>
        private void ResetCropControls()
        {
            rotationActive = 0;
            rotationEnabled = 0;
            this.LeftNumericUpDown.Maximum = decimal.Zero;
            this.RightNumericUpDown.Maximum = decimal.Zero;
            this.TopNumericUpDown.Maximum = decimal.Zero;
            this.BottomNumericUpDown.Maximum = decimal.Zero;
            this.LeftNumericUpDown.Value = decimal.Zero;
            this.TopNumericUpDown.Value = decimal.Zero;
            this.RightNumericUpDown.Value = decimal.Zero;
            this.BottomNumericUpDown.Value = decimal.Zero;

            this.SizeTextBox.Text = "0x0";
            this.Croppanel.Enabled = false;
        }

        /// <summary>
        /// Releases the player's embedding target and saves the crop-detect choice and the volume.
        /// </summary>
        private void OnFormClosing(object sender, FormClosingEventArgs e)
        {
            // timelinePanel's handle was passed to the player as its window. The panel is disposed
            // and a fresh, empty one is docked into videoPanel in its place, so the layout stays
            // intact for any later use.
            if (!this.timelinePanel.IsDisposed)
            {
                this.timelinePanel.Dispose();
                this.timelinePanel = new Panel();
                this.videoPanel.Controls.Add(timelinePanel);
                this.timelinePanel.Dock = DockStyle.Fill;
            }
            this.segmentList.Dispose();
            MainForm.segment_cropdetect = this.rangeCheckBox.Checked;
            // A failure to write the setting is ignored, so closing always continues.
            try { MainForm.RapidNodeChanger("/AppSettings/segment_cropdetect", Convert.ToString(MainForm.segment_cropdetect)); }
            catch { }
            this.refreshTimer.Enabled = false;
            this.refreshTimer.Enabled = false;
            string value = "";
            // The volume is read back from getinfotextBox. MainForm.SDL_volume2 is overwritten
            // only when a value was actually parsed, so an empty box keeps the earlier level.
            LogParser.ParseVolume(this.getinfotextBox.Text, ref value);
            if (value != "")
            {
                MainForm.SDL_volume2 = value;
            }
            try { MainForm.RapidNodeChanger("/AppSettings/SDL_volume2", MainForm.SDL_volume2); }
            catch { }

            this.CalculateFrameRateSW.Stop();
        }

        /// <summary>
        /// Builds the player's command line from the rotation, crop-detect, start time, handle and
        /// volume settings, then starts the process. Any failure during launch is swallowed, and in
        /// that case refreshTimer is not enabled.
        /// </summary>
        private void StartPlayer()
        {
            string vvv = "";

            // With crop detect on, this filter is replaced below by a chain that still includes
            // the transpose. For example, rotationIndex 1 with the box checked gives -vf
            // "transpose=1,cropdetect".
            if (rotationIndex != 0)
            {
                vvv = " -vf \"transpose=" + rotationIndex.ToString() + "\"";
            }

            if (this.rangeCheckBox.Checked)
            {
                if (rotationIndex != 0)
                {
                    vvv = " -vf \"transpose=" + rotationIndex.ToString() + ",cropdetect\"";
                }
                else
                {
                    vvv = " -vf \"cropdetect\"";
                }
            }

            string keeptime = "";
            // Rounds the seconds to two decimals by formatting and converting back, so 5.456
            // becomes 5.46. Both steps use the current culture, so the round trip stays
            // consistent.
            this.startSeconds.Value = Convert.ToDecimal(string.Format("{0:F2}", this.startSeconds.Value));
            this.endSeconds.Value = Convert.ToDecimal(string.Format("{0:F2}", this.endSeconds.Value));

            // seekMsec holds the whole-second part of startSeconds, and od holds the fraction.
            int seekMsec = (int)this.startSeconds.Value;
            decimal od = (this.startSeconds.Value - seekMsec);
            if (stimecheckBox.Checked)
            {
                try
                {
                    // Converts the start time to total seconds. For 1 h, 2 min and 5.5 s that is
                    // 3600 + 120 + 5 + 0.5 = 3725.5. A total of zero produces no -ss argument.
                    keeptime = Convert.ToString(this.startHours.Value * 3600m + this.startMinutes.Value * 60m + seekMsec + od);
                    if (Convert.ToDouble(keeptime) == 0)
                    {
                        keeptime = "";
                    }
                }
                catch
                {
                }
            }
            if (keeptime != "")
            {
                keeptime = " -ss " + keeptime;
            }
            // Reading each Handle gives the player a window to draw into or write text to. Here,
            // timelinePanel receives the video.
            string SegmentFrmhwn = " -window_hwnd " + timelinePanel.Handle.ToString();
            string Volumehwn = " -window_text_hwnd " + getinfotextBox.Handle.ToString();//显示音量句柄
            string ControlPanelhwn = " -control_hwnd " + windowHandleBox.Handle.ToString();//控制面板句柄
            string FrameTextPanelhwn = " -frame_text_hwnd " + frametextBox.Handle.ToString();
            string DurationTextPanelhwn = " -duration_hwnd " + outputPathBox.Handle.ToString();//计算总时长句柄
            string useVulkan = "";
            if (isvulkan)
            {
                useVulkan = " -enable_vulkan";
            }
            // The current volume is read before launch, so a restarted player starts at the last
            // level shown.
            string value = "";
            LogParser.ParseVolume(this.getinfotextBox.Text, ref value);
            if (value != "")
            {
                MainForm.SDL_volume2 = value;
            }
            try { MainForm.RapidNodeChanger("/AppSettings/SDL_volume2", MainForm.SDL_volume2); }
            catch { }
            string SGGVolume = "";
            if (MainForm.SDL_volume2 != "")
            {
                SGGVolume = " -garbetia_volume " + MainForm.SDL_volume2;
            }
            // The aspect fields are reset to automatic on every launch.
            aspectRatioText = "";
            aspectWidthText = "";
            aspectHeightText = "";
            aspectAuto = true;

            try
            {
                // The player is loaded from the tools folder under the application's startup path,
                // in the subfolder named by MainForm.FFARCH.
                Ffplayrun.StartInfo.FileName = Application.StartupPath + "\\tools\\" + MainForm.FFARCH + "\\GarbetiaFFplay.exe";
                Ffplayrun.StartInfo.Verb = "runas";
                Ffplayrun.StartInfo.UseShellExecute = false;
                // The -ss option comes before the quoted input path. The filter, handle options,
                // fixed flags, volume, the Vulkan switch and dvdsub follow it.
                Ffplayrun.StartInfo.Arguments = hwDecoderParam + incprob + MainForm.guganMAPV + keeptime + " \"" + MainForm.guganPATH + "\"" + vvv + SegmentFrmhwn + Volumehwn + ControlPanelhwn + FrameTextPanelhwn + DurationTextPanelhwn + " -garbetia_as -garbetia_nokeepaspect" + SGGVolume + useVulkan + dvdsub;
                Ffplayrun.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                Ffplayrun.StartInfo.CreateNoWindow = true;
                // Standard error is redirected only when crop detect is checked and the size is
                // not "0x0". ffplayReading records this choice for the reading side.
                if (rangeCheckBox.Checked && (MainForm.croporisize != "0x0"))
                {
                    Ffplayrun.StartInfo.RedirectStandardError = true;
                    ffplayReading = true;
                }
                else
                {
                    Ffplayrun.StartInfo.RedirectStandardError = false;
                    ffplayReading = false;
                }
                bool isRun = Ffplayrun.Start();
                // The process id is kept, and refreshTimer is enabled only after a successful
                // start.
                ffplayProcessId = Ffplayrun.Id;

                this.refreshTimer.Enabled = true;

                if (ffplayReading == true)
                {
                    // The background reader is started only when output is redirected and only if
                    // it isn't already running, so a second launch never queues a second run.
                    if (!ffplayWorker.IsBusy) { ffplayWorker.RunWorkerAsync(); }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sets MainForm.segmentclose before calling Close, so the flag is already set when the
        /// form begins closing.
        /// </summary>
        private void OnExitClick(object sender, EventArgs e)
        {
            MainForm.segmentclose = true;
            Close();
        }
    }
}
