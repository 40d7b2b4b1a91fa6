using System;
using System.Drawing;
using System.Windows.Forms;
using App.Controls;
using ZenroDor.GarbetiaLang;

namespace ZenroDor.GarbetiaFrm
{
    public partial class EditFrm
    {
        #region Values written on OK

        void SaveSpeedValueNow()
        {
            ApplyEncoderOption("shanaspeed", Convert.ToString(GarbetiaSpeed.Value));
        }

        void SavePitchValueNow()
        {
            ApplyEncoderOption("shanapitch", Convert.ToString(GarbetiaPitch.Value));
        }

        private void ApplyCrfValue()
        {
            ApplyEncoderOption("crf:v", string.Format("{0:F1}", crfInput.Value));
        }

        private void ApplyCompressionLevel()
        {
            ApplyEncoderOption("q:v", string.Format("{0:F1}", compressionLevelInput.Value));
        }

        private void ApplyThreadCount()
        {
            // The box of the global_quality mode.
            ApplyEncoderOption("global_quality:v", Convert.ToString(threadCountInput.Value));
        }

        private void ApplyGopSize()
        {
            // The box of the NVENC cq mode.
            ApplyEncoderOption("cq:v", Convert.ToString(gopSizeInput.Value));
        }

        /// <summary>
        /// The audio bitrate typed or picked, written as a codec change writes it: "96" gives 96k.
        /// </summary>
        private void ApplyAudioBitrate(object sender, EventArgs e)
        {
            ApplyEncoderOption("b:a", Bitrate.Text.IndexOf("M", StringComparison.OrdinalIgnoreCase) >= 0 ? Bitrate.Text : Bitrate.Text + "k");
        }

        /// <summary>
        /// OK writes only the value boxes visible then, and none is while another tab is open: a
        /// value the user changes is written at once.
        /// </summary>
        private void ApplyEditedRateValue(object sender, EventArgs e)
        {
            if (!((Control)sender).ContainsFocus) return;
            if (sender == crfInput) ApplyCrfValue();
            else if (sender == qpInput) ApplyQpValue();
            else if (sender == compressionLevelInput) ApplyCompressionLevel();
            else if (sender == threadCountInput) ApplyThreadCount();
            else if (sender == gopSizeInput) ApplyGopSize();
        }

        /// <summary>
        /// The three webp options: loop, qscale:v and compression_level:v. False clears them.
        /// </summary>
        private void ApplyWebpOption1(bool enabled)
        {
            ApplyEncoderOption("loop", enabled ? Convert.ToString(Loop.Value) : "");
        }

        private void ApplyWebpOption2(bool enabled)
        {
            ApplyEncoderOption("qscale:v", enabled ? Convert.ToString(QualityScale.Value) : "");
        }

        private void ApplyWebpOption3(bool enabled)
        {
            ApplyEncoderOption("compression_level:v", enabled ? Convert.ToString(CompressionLevel.Value) : "");
        }

        #endregion

        #region Codec display and controls

        /// <summary>
        /// Shows the friendly names of the current encoders and the FourCC that goes with them, then
        /// brings the encoder-dependent controls in line.
        /// </summary>
        private void UpdateCodecDisplay()
        {
            audioCodecNameBox.Text = FormatAudioCodecName(audioCodecBox.Text);
            // mpeg4 and msmpeg4 keep the variant UpdateCodecOptions picked (DIVX4, XVID, ...).
            if (videoCodecBox.Text != "mpeg4" && videoCodecBox.Text != "msmpeg4")
            {
                skinItem15.Text = FormatVideoCodecName(videoCodecBox.Text);
            }
            updatingVideoTag = true;
            UpdateVideoTag();
            updatingVideoTag = false;
            UpdateCodecControls();
        }

        /// <summary>
        /// The rate ranges, pass options and options group follow the video encoder.
        /// </summary>
        private void UpdateCodecControls()
        {
            ConfigureCrfRange(false);
            ConfigureQpRange(false);
            UpdateTwoPassVisibility();
            UpdateOptionsGroupVisibility();
        }

        /// <summary>
        /// Run once the loaded options are in the controls.
        /// </summary>
        private void UpdateOptionControls()
        {
            UpdateCodecControls();
            UpdateRateControlVisibility();
        }

        /// <summary>
        /// Picks the rate-control radio and value box from the option found in OptionsText: crf:v,
        /// qp:v, q:v, b:v, global_quality:v or cq:v. With none of them every box stays hidden.
        /// </summary>
        private void UpdateVideoOptions()
        {
            QualityRadio.Checked = false; QuantizerRadio.Checked = false; BitrateRadio.Checked = false;
            CopyModeRadio.Checked = false; LosslessRadio.Checked = false;
            SpeedFastRadio.Checked = false; SpeedSlowRadio.Checked = false;
            ProfileBaselineRadio.Checked = false; ProfileMainRadio.Checked = false; ProfileHighRadio.Checked = false;
            PresetFastRadio.Checked = false; PresetMediumRadio.Checked = false; PresetSlowRadio.Checked = false; PresetVerySlowRadio.Checked = false;
            crfInput.Visible = false; qpInput.Visible = false; bitrateBox.Visible = false; compressionLevelInput.Visible = false;
            threadCountInput.Visible = false; gopSizeInput.Visible = false;
            settingLabel.Text = "";
            unitLabel.Text = "";

            string text = "";
            ReadOption("crf:v", ref text);
            if (text != "")
            {
                ConfigureCrfRange(false);
                try { crfInput.Value = Convert.ToDecimal(text); }
                catch { ConfigureCrfRange(true); }
                QualityRadio.Checked = true;
                crfInput.Visible = true;
                settingLabel.Text = Garbetia.edit_video_quality;
                return;
            }
            ReadOption("qp:v", ref text);
            if (text != "")
            {
                ConfigureQpRange(false);
                try { qpInput.Value = Convert.ToDecimal(text); }
                catch { ConfigureQpRange(true); }
                QuantizerRadio.Checked = true;
                qpInput.Visible = true;
                settingLabel.Text = Garbetia.edit_video_quantizer;
                return;
            }
            ReadOption("q:v", ref text);
            if (text != "")
            {
                try { compressionLevelInput.Value = Convert.ToDecimal(text); }
                catch { compressionLevelInput.Value = 4m; }
                LosslessRadio.Checked = true;
                compressionLevelInput.Visible = true;
                settingLabel.Text = Garbetia.edit_video_quantizer;
                return;
            }
            ReadOption("b:v", ref text);
            if (text != "")
            {
                // "2000k" is shown as 2000 kbps; a value with M stays as written.
                if (text.EndsWith("k"))
                {
                    bitrateBox.Text = text.Substring(0, text.Length - 1);
                    unitLabel.Text = "kbps";
                }
                else
                {
                    bitrateBox.Text = text;
                    unitLabel.Text = "bps";
                }
                BitrateRadio.Checked = true;
                bitrateBox.Visible = true;
                settingLabel.Text = Garbetia.edit_video_bitrate;
                return;
            }
            ReadOption("global_quality:v", ref text);
            if (text != "")
            {
                try { threadCountInput.Value = Convert.ToDecimal(text); }
                catch { threadCountInput.Value = 23m; }
                SpeedSlowRadio.Checked = true;
                threadCountInput.Visible = true;
                settingLabel.Text = Garbetia.edit_video_quality;
                return;
            }
            ReadOption("cq:v", ref text);
            if (text != "")
            {
                try { gopSizeInput.Value = Convert.ToDecimal(text); }
                catch { gopSizeInput.Value = 23m; }
                ProfileBaselineRadio.Checked = true;
                gopSizeInput.Visible = true;
                settingLabel.Text = Garbetia.edit_video_quality;
            }
        }

        #endregion

        #region Encoder option panels

        private void HideH264NvencOptionsPanel(object sender, LinkLabelLinkClickedEventArgs e)
        {
            int tabIndex = h264NvencCloseLabel.TabIndex;
            h264NvencCloseLabel.TabIndex = 0;
            layoutPanel03.Visible = false;
            h264NvencCloseLabel.TabIndex = tabIndex;
            bool focused = skinBarMain.Focus();
        }

        private void HideHevcNvencOptionsPanel(object sender, LinkLabelLinkClickedEventArgs e)
        {
            int tabIndex = hevcNvencCloseLabel.TabIndex;
            hevcNvencCloseLabel.TabIndex = 0;
            layoutPanel04.Visible = false;
            hevcNvencCloseLabel.TabIndex = tabIndex;
            bool focused = skinBarMain.Focus();
        }

        private void HideH264QsvOptionsPanel(object sender, LinkLabelLinkClickedEventArgs e)
        {
            int tabIndex = h264QsvCloseLabel.TabIndex;
            h264QsvCloseLabel.TabIndex = 0;
            layoutPanel05.Visible = false;
            h264QsvCloseLabel.TabIndex = tabIndex;
            bool focused = skinBarMain.Focus();
        }

        private void HideHevcQsvOptionsPanel(object sender, LinkLabelLinkClickedEventArgs e)
        {
            int tabIndex = hevcQsvCloseLabel.TabIndex;
            hevcQsvCloseLabel.TabIndex = 0;
            layoutPanel06.Visible = false;
            hevcQsvCloseLabel.TabIndex = tabIndex;
            bool focused = skinBarMain.Focus();
        }

        private void HideH264AmfOptionsPanel(object sender, LinkLabelLinkClickedEventArgs e)
        {
            int tabIndex = h264AmfCloseLabel.TabIndex;
            h264AmfCloseLabel.TabIndex = 0;
            layoutPanel07.Visible = false;
            h264AmfCloseLabel.TabIndex = tabIndex;
            bool focused = skinBarMain.Focus();
        }

        private void HideHevcAmfOptionsPanel(object sender, LinkLabelLinkClickedEventArgs e)
        {
            int tabIndex = hevcAmfCloseLabel.TabIndex;
            hevcAmfCloseLabel.TabIndex = 0;
            layoutPanel08.Visible = false;
            hevcAmfCloseLabel.TabIndex = tabIndex;
            bool focused = skinBarMain.Focus();
        }

        private void HideAv1NvencOptionsPanel(object sender, LinkLabelLinkClickedEventArgs e)
        {
            int tabIndex = av1NvencCloseLabel.TabIndex;
            av1NvencCloseLabel.TabIndex = 0;
            layoutPanel10.Visible = false;
            av1NvencCloseLabel.TabIndex = tabIndex;
            bool focused = skinBarMain.Focus();
        }

        private void HideAv1AmfOptionsPanel(object sender, LinkLabelLinkClickedEventArgs e)
        {
            int tabIndex = av1AmfCloseLabel.TabIndex;
            av1AmfCloseLabel.TabIndex = 0;
            layoutPanel11.Visible = false;
            av1AmfCloseLabel.TabIndex = tabIndex;
            bool focused = skinBarMain.Focus();
        }

        private void HideAv1QsvOptionsPanel(object sender, LinkLabelLinkClickedEventArgs e)
        {
            int tabIndex = av1QsvCloseLabel.TabIndex;
            av1QsvCloseLabel.TabIndex = 0;
            layoutPanel12.Visible = false;
            av1QsvCloseLabel.TabIndex = tabIndex;
            bool focused = skinBarMain.Focus();
        }

        private void HideVpxOptionsPanel(object sender, LinkLabelLinkClickedEventArgs e)
        {
            int tabIndex = vpxAomCloseLabel.TabIndex;
            vpxAomCloseLabel.TabIndex = 0;
            layoutPanel13.Visible = false;
            vpxAomCloseLabel.TabIndex = tabIndex;
            bool focused = skinBarMain.Focus();
        }

        private void HideRav1eOptionsPanel(object sender, LinkLabelLinkClickedEventArgs e)
        {
            int tabIndex = rav1eCloseLabel.TabIndex;
            rav1eCloseLabel.TabIndex = 0;
            layoutPanel14.Visible = false;
            rav1eCloseLabel.TabIndex = tabIndex;
            bool focused = skinBarMain.Focus();
        }

        private void HideSvtAv1OptionsPanel(object sender, LinkLabelLinkClickedEventArgs e)
        {
            int tabIndex = svtAv1CloseLabel.TabIndex;
            svtAv1CloseLabel.TabIndex = 0;
            layoutPanel15.Visible = false;
            svtAv1CloseLabel.TabIndex = tabIndex;
            bool focused = skinBarMain.Focus();
        }

        #endregion

        #region Speed, pitch and check boxes

        /// <summary>
        /// Change-speed is offered only while speed is on and pitch is off.
        /// </summary>
        private void SetChangeSpeedEnabled(bool enabled)
        {
            GarbetiaChangeSpeed.Enabled = enabled && GarbetiaSpeed.Enabled;
        }

        private void OnSpeedCheckChanged(object sender, EventArgs e)
        {
            if (SpeedEnabled.Checked)
            {
                GarbetiaSpeed.Enabled = true;
                SetChangeSpeedEnabled(!PitchEnabled.Checked);
                SaveSpeedValueNow();
            }
            else
            {
                GarbetiaSpeed.Enabled = false;
                ApplyEncoderOption("shanaspeed", "");
                GarbetiaChangeSpeed.Checked = false;
                SetChangeSpeedEnabled(false);
                ChangeSpeedChanged(null, null);
            }
        }

        private void OnPitchCheckChanged(object sender, EventArgs e)
        {
            if (PitchEnabled.Checked)
            {
                GarbetiaPitch.Enabled = true;
                SavePitchValueNow();
                GarbetiaChangeSpeed.Checked = false;
                SetChangeSpeedEnabled(false);
                ChangeSpeedChanged(null, null);
            }
            else
            {
                GarbetiaPitch.Enabled = false;
                ApplyEncoderOption("shanapitch", "");
                SetChangeSpeedEnabled(true);
            }
        }

        void ChangeSpeedChanged(object sender, EventArgs e)
        {
            // Written or removed by the check box state.
            ApplyEncoderOption("shanachgsp", "");
        }

        private void GarbetiaAcc_Click(object sender, EventArgs e)
        {
            // Written or removed by the check box state.
            ApplyEncoderOption("shanacc", "");
        }

        private void OnTargetCheckChanged(object sender, EventArgs e)
        {
            // The target text is written on OK; unticking removes it now.
            TargetPanel.Enabled = TargetEnabled.Checked;
            if (!TargetEnabled.Checked)
            {
                ApplyEncoderOption("shanatarget", "");
            }
        }

        /// <summary>
        /// The wheel changes a box only once the user has clicked into it.
        /// </summary>
        private void OnSkinMouseWheel(object sender, MouseEventArgs e)
        {
            Control control = sender as Control;
            HandledMouseEventArgs handled = e as HandledMouseEventArgs;
            if (control != null && handled != null && !control.Focused)
            {
                handled.Handled = true;
            }
        }

        #endregion

        #region Look

        private void EditFrmActivated(object sender, EventArgs e)
        {
            ApplySkin(false);
        }

        private void EditFrmDeactivate(object sender, EventArgs e)
        {
            ApplySkin(true);
        }

        /// <summary>
        /// As in the other dialogs: once shown, the form takes the UI font and the monitor's DPI,
        /// is centred over its owner and fades in (Opacity starts at 0).
        /// </summary>
        private void ApplyFontAndScale(object sender, EventArgs e)
        {
            previousDpi = CurrentAutoScaleDimensions.Width;
            currentDpi = WindowDpiHelper.GetFormDpi(this);
            scaleX = currentDpi / 96f;
            skinFont = MainFrm.setUIFont;
            try
            {
                WindowDpiHelper.ApplyScaleFactor(ref scaleX, ref skinFont, ref previousDpi, ref currentDpi, ref scaleZ);
                skinBarMain.HeaderHeight = DisplayHelper.RoundToInt(22f * scaleX);
                skinBarMain.TextTop = MainFrm.SkinTitleBarTopPadding;
                ApplyFontToControls();
                Scale(new SizeF(scaleZ, scaleZ));
                // The close button's font size, 8 at 96 DPI.
                scaleY *= scaleZ;
                imageButton24.Font = new Font("Verdana", scaleY);
            }
            catch
            {
            }
            try
            {
                Location = new Point(Owner.Left + (Owner.Width - Width) / 2, Owner.Top + (Owner.Height - Height) / 2);
            }
            catch
            {
            }
            WindowDpiHelper.KeepFormOnScreen(this);
            DisplayHelper.FadeIn(this);
        }

        #endregion

        #region Child dialogs

        /// <summary>
        /// The name of the font picked in a font dialog, or null when it is cancelled.
        /// </summary>
        private string PickFontName()
        {
            using (FontDialog fontDialog = new FontDialog())
            {
                Opacity = OpacityValue;
                DialogResult result = fontDialog.ShowDialog(this);
                Opacity = 1d;
                return result == DialogResult.OK ? fontDialog.Font.Name : null;
            }
        }

        private void FontButtonClick(object sender, EventArgs e)
        {
            // The chosen name becomes field 1 of the subtitle style (see BuildSubstyleLine).
            string name = PickFontName();
            if (name != null)
            {
                emptyText = name;
                btnfont.Text = emptyText;
                btnfont.Invalidate();
            }
        }

        private void AlternativeFontButtonClick(object sender, EventArgs e)
        {
            // The fallback font name the encoding hands to the subtitles filter.
            Frm.fontnameSE = PickFontName() ?? Frm.fontnameSE;
        }

        private void LogoButtonClick(object sender, EventArgs e)
        {
            using (LogoFrm logoFrm = new LogoFrm(Frm)) { Opacity = OpacityValue; var result = logoFrm.ShowDialog(this); Opacity = 1d; }
        }

        private void ToneMapButtonClick(object sender, EventArgs e)
        {
            using (GarbetiaTonemapFrm tonemapFrm = new GarbetiaTonemapFrm(Frm)) { Opacity = OpacityValue; var result = tonemapFrm.ShowDialog(this); Opacity = 1d; }
        }

        private void OpenClButtonClick(object sender, EventArgs e)
        {
            using (OpenCLFrm openClFrm = new OpenCLFrm(Frm)) { Opacity = OpacityValue; var result = openClFrm.ShowDialog(this); Opacity = 1d; }
        }

        private void AdvancedSubtitleButtonClick(object sender, EventArgs e)
        {
            string substyle = Frm.substyle;
            using (SubtitleFrm subtitleFrm = new SubtitleFrm(Frm)) { Opacity = OpacityValue; var result = subtitleFrm.ShowDialog(this); Opacity = 1d; }
            // A style saved there is read back, or the editor's OK would write the old one again.
            if (Frm.substyle != substyle) { LoadSubstyleFields(); }
        }

        #endregion
    }
}
