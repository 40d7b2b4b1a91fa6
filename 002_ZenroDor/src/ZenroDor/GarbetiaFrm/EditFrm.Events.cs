/*
 * Collects the edit form's settings into the owning form when OK is pressed, and handles the
 * dialog's other buttons and mode switches. OkButtonClick first applies the values whose controls
 * are checked or visible and clears options the chosen codec does not support. It then fills blank
 * filter fields with defaults, snaps audio values for some codecs to listed choices, and warns
 * about risky combinations. Last, it saves the text fields, filters and subtitle style through Frm
 * and closes. The mode handlers change which inputs are visible, and OkButtonClick uses that
 * visibility to decide which of those inputs it applies.
 */
using System;
using System.Windows.Forms;
using ZenroDor.GarbetiaLang;

namespace ZenroDor.GarbetiaFrm
{
    public partial class EditFrm : Form
    {
        void OkButtonClick(object sender, EventArgs e)
        {
            // Runs before the checks below so that the Visible tests for compression level, CRF,
            // QP, thread count and GOP size see the state it leaves.
            UpdateCodecDependentOptions();

            // Each value is saved only while its checkbox is checked or its input is visible; a
            // hidden input keeps whatever was applied earlier.
            if (SpeedEnabled.Checked) { SaveSpeedValueNow(); }
            if (PitchEnabled.Checked) { SavePitchValueNow(); }
            if (KeyframeEnabled.Checked) { SaveKeyframeValueNow(); }
            if (compressionLevelInput.Visible) { ApplyCompressionLevel(); }
            if (crfInput.Visible) { ApplyCrfValue(); }
            if (qpInput.Visible) { ApplyQpValue(); }
            if (threadCountInput.Visible) { ApplyThreadCount(); }
            if (gopSizeInput.Visible) { ApplyGopSize(); }

            //webp
            if (formatBox.Text == "webp")
            {
                // The test is an exact, case-sensitive match on "webp"; any other format,
                // including "WEBP", passes false to all three calls.
                ApplyWebpOption1(true); ApplyWebpOption2(true); ApplyWebpOption3(true);
            }
            else
            {
                ApplyWebpOption1(false); ApplyWebpOption2(false); ApplyWebpOption3(false);
            }
            
            //HWACCEL & 10bitDepth
            if (TargetEnabled.Checked)
            {
                // A checked target with empty text is unchecked and treated like an unchecked one,
                // so either way "shanatarget" is written as empty.
                if (TargetText.Text != "") { ApplyEncoderOption("shanatarget", TargetText.Text); }
                else { TargetEnabled.Checked = false; ApplyEncoderOption("shanatarget", ""); }
            } else { ApplyEncoderOption("shanatarget", ""); }

            // Outside libx264 and libx264rgb the OpenCL checkbox is cleared and its option
            // blanked, but only when it was checked; an unchecked box is left alone.
            if (videoCodecBox.Text != "libx264" && videoCodecBox.Text != "libx264rgb")
            { if (OpenClEnabled.Checked) { OpenClEnabled.Checked = false; ApplyEncoderOption("shanaopencl", ""); } }
        
            // Main10 survives only with libx265, and 10-bit depth only with the six AV1 encoders
            // listed just below.
            if (videoCodecBox.Text != "libx265") { if (X265Main10.Checked) { X265Main10.Checked = false; ApplyEncoderOption("libx265main10", ""); } }
            
            if (videoCodecBox.Text != "libaom-av1" && videoCodecBox.Text != "librav1e" && videoCodecBox.Text != "libsvtav1"
                && videoCodecBox.Text != "av1_amf" && videoCodecBox.Text != "av1_nvenc" && videoCodecBox.Text != "av1_qsv")
            { if (TenBitDepth.Checked) { TenBitDepth.Checked = false; ApplyEncoderOption("garbetia10bitdepth", ""); } }            
        
            //Filter resize
            if (sizeCheck.Checked)
            {
                // Odd sizes are rounded up to even, so 1281 becomes 1282, while "-1" is kept. Text
                // that does not parse, including an empty box, throws, and the catch resets the
                // width to "1280" and the height to "720".
                try{ if (Convert.ToInt32(widthBox.Text) % 2 != 0) { if (widthBox.Text != "-1") { widthBox.Text = Convert.ToString(Convert.ToInt32(widthBox.Text) + 1); } } }
                catch { widthBox.Text = "1280"; }
                    
                try { if (Convert.ToInt32(heightBox.Text) % 2 != 0) { if (heightBox.Text != "-1") { heightBox.Text = Convert.ToString(Convert.ToInt32(heightBox.Text) + 1); } } }
                catch { heightBox.Text = "720"; }
            
                // Any aspect mode other than the first needs parameters, so blank parameters
                // become "AUTO".
                if (aspectModeBox.SelectedIndex != 0) { if (modeParamsText.Text == "") { modeParamsText.Text = "AUTO"; } }
            }

            //Filter crop
            if (hueCheck.Checked)
            {
                // Blank fields here and in the blocks below get fixed defaults. A field that is
                // not blank is kept as typed, even if it is not a number.
                if (hueNumeric.Text == "") { hueNumeric.Text = "0"; }
                if (hueSaturationNumeric.Text == "") { hueSaturationNumeric.Text = "1.00"; }
            }
        
            //Filter chromakey
            if (colorEqCheck.Checked)
            {
                if (contrastNumeric.Text == "") { contrastNumeric.Text = "1.00"; }
                if (brightnessNumeric.Text == "") { brightnessNumeric.Text = "0.00"; }
                if (eqSaturationNumeric.Text == "") { eqSaturationNumeric.Text = "1.00"; }
                if (gammaNumeric.Text == "") { gammaNumeric.Text = "1.0"; }
            }

            //Filter deshake
            if (sharpenCheck.Checked) { if (sharpenNumeric.Text == "") { sharpenNumeric.Text = "0.00"; } }

            //Filter delogo
            if (subtitleCheck.Checked)
            {
                // Each subtitle field is filled on its own, so a single blank field gets a default
                // and the others keep their text.
                if (edfontsize.Text == "") { edfontsize.Text = "22"; }
                if (edoutline.Text == "") { edoutline.Text = "1.5"; }
                if (edshadow.Text == "") { edshadow.Text = "2.0"; }
                if (edleft.Text == "") { edleft.Text = "10"; }
                if (edright.Text == "") { edright.Text = "10"; }
                if (edheight.Text == "") { edheight.Text = "20"; }
            }
        
            //Filter volume
            if (volumeCheck.Checked)
            {
                if (volumeDbInput.Text == "") { volumeDbInput.Text = "0.00"; }
                if (volumeLinearInput.Text == "") { volumeLinearInput.Text = "1.00"; }
            }

            //Audio FHVAAC
            int trackc = 1;
            var acv = "";
            // ReadOption fills acv for key "ac". A value of "1" sets trackc to 2, and trackc is
            // later passed to every ValidateSampleRate call.
            ReadOption("ac", ref acv); if (acv == "1") { trackc = 2; }
            if (audioCodecBox.Text == "libfdk_aac")
            {
                // When the HE-AAC v2 profile is chosen with libfdk_aac, stereo is forced on,
                // OnEditRequested runs, and a notice is shown.
                if (FdkProfileHev2.Checked)
                {
                    if (ChannelsStereo.Checked == false)
                    { ChannelsStereo.Checked = true; OnEditRequested(null, null); DialogResult dn = MessageBox.Show(Garbetia.edit_fdkhev2aacchk, Garbetia.edit_notice, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); }
                }
            }

            //Audio
            //MONO Check
            if (Bitrate.Text != "")
            {
                // suppressEvents is held true while these three codecs may rewrite Bitrate.Text
                // and is lowered afterward. Exceptions are caught inside the loop, so it is always
                // reset.
                if (audioCodecBox.Text == "libopencore_amrnb" || audioCodecBox.Text == "libvo_amrwbenc" || audioCodecBox.Text == "libgsm")
                {
                    suppressEvents = true;
                    bool cHeck = false;
                    // A text that equals one of the items exactly sets cHeck, so no prompt appears
                    // and the text is not touched.
                    foreach (string s in Bitrate.Items) { if (Bitrate.Text == s) { cHeck = true; } }
                    if (cHeck != true)
                    {
                        if (MessageBox.Show(Garbetia.edit_audiobit_chg, Garbetia.edit_notice, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                        {
                            // Takes the first item greater than the typed value; if none is
                            // greater, it takes the last item. With items 6, 8 and 12, a typed 7
                            // becomes 8 and a typed 20 becomes 12. A non-numeric item or text
                            // clears the field.
                            int i = 0; foreach (string s in Bitrate.Items)
                            {
                                try { if (Convert.ToDouble(s) > Convert.ToDouble(Bitrate.Text)) { Bitrate.Text = s; break; } i++; if (i == Bitrate.Items.Count) { Bitrate.Text = s; } }
                                catch { Bitrate.Text = ""; break; }
                            }
                        }
                    }
                    suppressEvents = false;
                }
                try
                {
                    // When acv is "1", libvorbis is capped at 224, so 256 becomes "224" after a
                    // notice. Non-numeric text throws and the catch silently keeps it.
                    if (acv == "1") { if (audioCodecBox.Text == "libvorbis") { if (Convert.ToDouble(Bitrate.Text) > 224) { suppressEvents = true; DialogResult dn = MessageBox.Show(Garbetia.edit_vorbis_mono, Garbetia.edit_notice, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); Bitrate.Text = "224"; suppressEvents = false; } } }
                }
                catch { }
            }

            //Audio SAMPLE MODE
            if (resampleCheck.Checked == true && resampleRateInput.Text != "")
            {
                // The first validation runs before any snapping. It runs again only if the user
                // agrees to snap to a listed rate.
                ValidateSampleRate(trackc, true);
                if (audioCodecBox.Text == "libgsm" || audioCodecBox.Text == "libopencore_amrnb" || audioCodecBox.Text == "libvo_amrwbenc")
                {
                    bool cHeck = false;
                    foreach (string s in resampleRateInput.Items) { if (resampleRateInput.Text == s) { cHeck = true; } }
                    if (cHeck != true && MessageBox.Show(Garbetia.edit_audiosample_chg, Garbetia.edit_notice, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        int i = 0; foreach (string s in resampleRateInput.Items)
                        {
                            // Same rule as the bitrate snap, using integers. Without a higher item
                            // the last item is used, and a parse failure sets "44100".
                            try { if (Convert.ToInt32(s) > Convert.ToInt32(resampleRateInput.Text)) { resampleRateInput.Text = s; break; } i++; if (i == resampleRateInput.Items.Count) { resampleRateInput.Text = s; } }
                            catch { resampleRateInput.Text = "44100"; break; }
                        }
                        ValidateSampleRate(trackc, true);
                    }
                }
            }
            else
            {
                if (audioCodecBox.Text == "libgsm" || audioCodecBox.Text == "libopencore_amrnb" || audioCodecBox.Text == "libvo_amrwbenc")
                {
                    // These three codecs need an explicit rate, so when resampling is off or the
                    // rate is blank, a notice is shown and resampling is turned on at 44100.
                    DialogResult dn = MessageBox.Show(Garbetia.edit_need_asample, Garbetia.edit_notice, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    resampleCheck.Checked = true; resampleRateInput.Text = "44100"; ValidateSampleRate(trackc, false);
                }
            }

            //SpeedControl 0.0 check
            var shanaspeedv1 = ""; ReadOption("shanaspeed", ref shanaspeedv1); if ((SpeedEnabled.Checked && GarbetiaSpeed.Value == 1) || shanaspeedv1 == "1" || shanaspeedv1 == "1.0") { SpeedEnabled.Checked = false; OnSpeedCheckChanged(null, null); }
            // A speed of 1, from the slider or from the stored "shanaspeed" option, counts as no
            // change and unchecks speed control. An unchecked speed then also clears
            // GarbetiaChangeSpeed and calls its handler.
            if (SpeedEnabled.Checked == false) { GarbetiaChangeSpeed.Checked = false; ChangeSpeedChanged(null, null); }

            //PitchControl 0.0 check
            var shanapitchv1 = ""; ReadOption("shanapitch", ref shanapitchv1); if ((PitchEnabled.Checked && GarbetiaPitch.Value == 1) || shanapitchv1 == "1" || shanapitchv1 == "1.0") { PitchEnabled.Checked = false; OnPitchCheckChanged(null, null); }

            //CopyAudio warning
            if (SpeedEnabled.Checked)
            { if (GarbetiaAcc.Checked) {if (videoCodecBox.Text != "copy" && videoCodecBox.Text != "none" && audioCodecBox.Text != "copy" && audioCodecBox.Text != "none") { DialogResult dn = MessageBox.Show(Garbetia.edit_cc_caution, Garbetia.edit_notice, MessageBoxButtons.OK, MessageBoxIcon.Warning); } } }

            //PassDetail warning
            if (GarbetiaPassTwo.Checked)
            { if (videoCodecBox.Text == "mpeg4" || videoCodecBox.Text == "msmpeg4" || videoCodecBox.Text == "msmpeg4v2" || videoCodecBox.Text == "h263p" || videoCodecBox.Text == "wmv1" || videoCodecBox.Text == "wmv2" || videoCodecBox.Text == "mpeg1video" || videoCodecBox.Text == "mpeg2video" || videoCodecBox.Text == "flv1") { DialogResult dn = MessageBox.Show(Garbetia.edit_pass2_caution, Garbetia.edit_notice, MessageBoxButtons.OK, MessageBoxIcon.Warning); } }

            //PREFIX & EXTENSION check
            if (prefixBox.Text != "") { if (prefixBox.Text.IndexOf("\\") > -1 || prefixBox.Text.IndexOf("/") > -1 || prefixBox.Text.IndexOf(":") > -1 || prefixBox.Text.IndexOf("*") > -1 || prefixBox.Text.IndexOf("?") > -1 || prefixBox.Text.IndexOf("<") > -1 || prefixBox.Text.IndexOf(">") > -1 || prefixBox.Text.IndexOf("|") > -1) { DialogResult dn = MessageBox.Show(Garbetia.edit_prefix_caution, Garbetia.edit_notice, MessageBoxButtons.OK, MessageBoxIcon.Warning); return; } }
            // Like the prefix check above, any of \ / : * ? < > | shows a warning and returns, so
            // the dialog stays open and nothing below is saved. The field changes made earlier in
            // this method remain in place.
            if (extensionBox.Text != "") { if (extensionBox.Text.IndexOf("\\") > -1 || extensionBox.Text.IndexOf("/") > -1 || extensionBox.Text.IndexOf(":") > -1 || extensionBox.Text.IndexOf("*") > -1 || extensionBox.Text.IndexOf("?") > -1 || extensionBox.Text.IndexOf("<") > -1 || extensionBox.Text.IndexOf(">") > -1 || extensionBox.Text.IndexOf("|") > -1) { DialogResult dn = MessageBox.Show(Garbetia.edit_exten_caution, Garbetia.edit_notice, MessageBoxButtons.OK, MessageBoxIcon.Warning); return; } }

            //x264opts decline
            if (videoCodecBox.Text != "libx264" && videoCodecBox.Text != "libx264rgb") { Frm.Savex264opts(""); }
            else { if (x264AutoOpenCheck.Checked) { Frm.Savex264opts(x264OptionsBox.Text); } else { Frm.Savex264opts(""); } }

            //RETURNER & CLOSE
            Frm.Saveencparam(OptionsText.Text); Frm.Saveinputparam(InputArgsText.Text); Frm.Saveprefix(prefixBox.Text); Frm.Saveextension(extensionBox.Text);
            // Filters are built before ApplyFilterChain runs, and the new substyle is built from
            // Frm.substyle's current value. Close comes last, after everything has been written.
            BuildVideoFilters();
            ApplyFilterChain();
            Frm.substyle = BuildSubstyleLine(Frm.substyle);
            SyncTabIndexFromVisiblePanel();

            Close();
        }

        void CancelButtonClick(object sender, EventArgs e)
        {
            Close();
        }

        void DefaultsButtonClick(object sender, EventArgs e)
        {
            // loadingDefaults stays true for the whole reload below and is cleared at the end.
            loadingDefaults = true;
            // The three flags are cleared before the dialog opens, so only flags that are true
            // after it closes trigger a reload.
            Frm.editfrmdefencoding = false; Frm.editfrmdeffilter = false; Frm.editfrmdefsubtitle = false;
            // The form is dimmed to OpacityValue while the modal dialog is open and restored to
            // full opacity afterward, whatever the dialog returns.
            using (SetDefFrm df = new SetDefFrm(Frm)) { Opacity = OpacityValue; var result = df.ShowDialog(this); Opacity = 1d; }
            
            if (Frm.editfrmdefencoding) { LoadEncoderParams(); }
            if (Frm.editfrmdeffilter) { LoadFilterParams(); }
            // Runs on every return from the dialog, even when nothing was reloaded. It runs after
            // encoder and filter loading and before the subtitle fields are loaded.
            UpdateCodecOptions(false);
            if (Frm.editfrmdefsubtitle) { LoadSubstyleFields(); }
            
            // Clearing the flags again keeps a later reload from seeing values left over from this
            // one.
            Frm.editfrmdefencoding = false; Frm.editfrmdeffilter = false; Frm.editfrmdefsubtitle = false;
            loadingDefaults = false;
        }

        void UpdateRateControlVisibility()
        {
            // The extra option is shown while either delogo or GarbetiaAcc is checked.
            if (subtitleCheck.Checked || GarbetiaAcc.Checked) { extraOptionLabel.Visible = true; extraOptionBox.Visible = true; }
            else { extraOptionLabel.Visible = false; extraOptionBox.Visible = false; }
        }

        void RateControlChanged(object sender, EventArgs e)
        {
            // Passes the event straight to the visibility update, so any bound control refreshes
            // the extra option.
            UpdateRateControlVisibility();
        }

        void CloseButtonClick(object sender, EventArgs e)
        {
            Close();
        }

        void BitrateModeChecked(object sender, EventArgs e)
        {
            //VBitrateFunction
            if (bitrateBox.Text == "") { bitrateBox.Text = "2000"; }
            // An "M" in either case passes the text unchanged and shows "bps", so "5M" stays "5M".
            // Otherwise "k" is appended, so a blank box defaults to 2000 and sends "2000k".
            if (bitrateBox.Text.IndexOf("M", StringComparison.OrdinalIgnoreCase) >= 0) { ApplyEncoderOption("b:v", bitrateBox.Text); unitLabel.Text = "bps"; }
            else { ApplyEncoderOption("b:v", bitrateBox.Text + "k"); unitLabel.Text = "kbps"; }
            settingLabel.Text = Garbetia.edit_video_bitrate;
            // Hiding the QP, CRF, compression, thread and GOP inputs here makes OkButtonClick skip
            // applying them.
            bitrateBox.Visible = true; qpInput.Visible = false; crfInput.Visible = false;
            BitrateRadio.Checked = false; QualityRadio.Checked = false; QuantizerRadio.Checked = false;
            compressionLevelInput.Visible = false;
            // Bitrate mode selects CopyModeRadio and clears the mode, speed, profile and preset
            // radios.
            CopyModeRadio.Checked = true; LosslessRadio.Checked = false;
            threadCountInput.Visible = false;
            SpeedFastRadio.Checked = false; SpeedSlowRadio.Checked = false;
            RateControlMode.Visible = false;
            gopSizeInput.Visible = false;
            ProfileBaselineRadio.Checked = false; ProfileMainRadio.Checked = false; ProfileHighRadio.Checked = false; PresetFastRadio.Checked = false; PresetMediumRadio.Checked = false; PresetSlowRadio.Checked = false; PresetVerySlowRadio.Checked = false;
            // Unlike quantizer mode, this keeps the pass options and only refreshes two-pass
            // visibility.
            UpdateTwoPassVisibility();
        }

        void QuantizerModeChecked(object sender, EventArgs e)
        {
            // The compression level is written with one decimal, so a value of 4 becomes "4.0".
            ApplyEncoderOption("q:v", string.Format("{0:F1}", compressionLevelInput.Value));
            settingLabel.Text = Garbetia.edit_video_quantizer;
            unitLabel.Text = "";
            bitrateBox.Visible = false; qpInput.Visible = false; crfInput.Visible = false;
            BitrateRadio.Checked = false; QualityRadio.Checked = false; QuantizerRadio.Checked = false;
            // This is the only input left visible, so OkButtonClick applies the compression level
            // and skips bitrate, QP and CRF.
            compressionLevelInput.Visible = true;
            CopyModeRadio.Checked = false; LosslessRadio.Checked = true;
            threadCountInput.Visible = false;
            SpeedFastRadio.Checked = false; SpeedSlowRadio.Checked = false;
            RateControlMode.Visible = false;
            gopSizeInput.Visible = false;
            ProfileBaselineRadio.Checked = false; ProfileMainRadio.Checked = false; ProfileHighRadio.Checked = false; PresetFastRadio.Checked = false; PresetMediumRadio.Checked = false; PresetSlowRadio.Checked = false; PresetVerySlowRadio.Checked = false;
            // Pass options are cleared before two-pass visibility is refreshed.
            ClearPassOptions();
            UpdateTwoPassVisibility();
        }

        void DigitsOnlyKeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace (char 8) are let through; every other key is marked
            // handled and dropped.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)8) { e.Handled = true; }
        }

        void LameModeDefaultClick(object sender, EventArgs e)
        {
            // The default LAME mode writes an empty "lamebtmode"; the other two buttons write
            // "cbr" and "abr".
            ApplyEncoderOption("lamebtmode", "");
        }

        void LameModeCbrClick(object sender, EventArgs e)
        {
            ApplyEncoderOption("lamebtmode", "cbr");
        }

        void LameModeAbrClick(object sender, EventArgs e)
        {
            ApplyEncoderOption("lamebtmode", "abr");
        }
    }
}
