/*
 * Sets the edit form's filter controls to match the filter strings currently in the video text box
 * and the audio text box. LoadFilterSettings first calls LoadVideoModeOptions, then checks the
 * filters one by one with CommandLine.HasFilter and reads their positional parameters with
 * FilterArgs.GetParameterValue, passing "vf" for the video text and "af" for the audio text. Each
 * block either fills and shows its controls, using a default wherever a parameter comes back
 * empty, or resets them when the filter is absent. An mp=eq2 entry is moved into the eq controls
 * after a notice, and the video filter text is rewritten, so the checks after it read the changed
 * text.
 */
using App.Controls;
using ZenroDor.GarbetiaLang;
using System;
using System.Windows.Forms;

namespace ZenroDor.GarbetiaFrm
{
    public partial class EditFrm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Chooses the aspect mode from the video filter text: index 0 with the parameter box
        /// hidden, 1 for shanapad, 2 for shanacrop. The parameter index -1 is passed for both
        /// filters, and the result is shown as it is returned. If both filters are present, the
        /// shanacrop check runs second, so index 2 and the crop parameters win.
        /// </summary>
        private void LoadVideoModeOptions()
        {
            // Resets to the default mode first, so a mode picked on an earlier load is cleared
            // when neither filter is present now.
            aspectModeBox.SelectedIndex = 0;
            modeParamsText.Visible = false;
            if (CommandLine.HasFilter("shanapad", videoFilterText.Text))
            {
                modeParamsText.Text = FilterArgs.GetParameterValue("shanapad", "vf", -1, videoFilterText.Text);
                modeParamsText.Visible = true;
                aspectModeBox.SelectedIndex = 1;
            }
            if (CommandLine.HasFilter("shanacrop", videoFilterText.Text))
            {
                modeParamsText.Text = FilterArgs.GetParameterValue("shanacrop", "vf", -1, videoFilterText.Text);
                modeParamsText.Visible = true;
                aspectModeBox.SelectedIndex = 2;
            }
        }

        /// <summary>
        /// Builds the whole filter UI from videoFilterText and filterTextBox. Each filter block
        /// sets its controls in both branches, so running it again after the text changes leaves no
        /// stale state. The blocks run in a fixed order that matters in two places: the mp=eq2
        /// block comes after the eq block and overwrites its values, and the earwax block ends the
        /// method with an early return.
        /// </summary>
        private void LoadFilterSettings()
        {
            // The aspect mode is loaded first. It only reads videoFilterText, and the text is not
            // changed until the mp=eq2 block further down.
            LoadVideoModeOptions();
            if (CommandLine.HasFilter("scale", videoFilterText.Text))
            {
                // The scale parameters are read by position: 0 is the width, 1 the height and 2
                // the flags.
                this.widthBox.Text = FilterArgs.GetParameterValue("scale", "vf", 0, this.videoFilterText.Text);
                this.heightBox.Text = FilterArgs.GetParameterValue("scale", "vf", 1, this.videoFilterText.Text);
                // A flags value such as "flags=lanczos" becomes "lanczos" once the prefix is
                // removed. A bare value passes through unchanged.
                this.scaleFilterBox.Text = FilterArgs.GetParameterValue("scale", "vf", 2, this.videoFilterText.Text).Replace("flags=", "");
                // When scale has no flags, the sws_flags general option is used instead. If that
                // option is missing too, the box falls back to "bicubic".
                if (this.scaleFilterBox.Text == "")
                {
                    string flagsLocation = "";
                    ReadOption("sws_flags", ref flagsLocation);
                    if (flagsLocation != "")
                    {
                        this.scaleFilterBox.Text = flagsLocation;
                        // The sws_flags value now lives in the scale flags box, so it is removed
                        // from OptionsText. The caret position of OptionsText is passed as the
                        // position argument.
                        RemoveSectionOption(this.OptionsText, "sws_flags", this.OptionsText.SelectionStart, "");
                    }
                    else
                    {
                        this.scaleFilterBox.Text = "bicubic";
                    }
                }
                this.sizeCheck.Checked = true;
                this.sizePanel.Visible = true;
            }
            else
            {
                this.sizeCheck.Checked = false;
                this.sizePanel.Visible = false;
            }
            if (CommandLine.HasFilter("shanasubtitle", this.videoFilterText.Text))
            {
                // The box is ticked only when parameter 0 is exactly "1". Any other value,
                // including an empty one, leaves it unticked.
                if (FilterArgs.GetParameterValue("shanasubtitle", "vf", 0, this.videoFilterText.Text) == "1")
                {
                    this.subtitleCheck.Checked = true;
                }
                else
                {
                    this.subtitleCheck.Checked = false;
                }
            }
            else
            {
                this.subtitleCheck.Checked = false;
            }
            this.UpdateRateControlVisibility();
            // From here on the audio filters are read from filterTextBox with the "af" section
            // name, not from the video text.
            if (CommandLine.HasFilter("aresample", this.filterTextBox.Text))
            {
                // Parameter 0 of aresample is the target sample rate. The rate input and its label
                // are shown or hidden together with the checkbox.
                this.resampleRateInput.Text = FilterArgs.GetParameterValue("aresample", "af", 0, this.filterTextBox.Text);
                this.resampleCheck.Checked = true;
                this.resampleRateInput.Visible = true;
                this.sampleRateLabel.Visible = true;
            }
            else
            {
                this.resampleCheck.Checked = false;
                this.resampleRateInput.Visible = false;
                this.sampleRateLabel.Visible = false;
            }
            if (CommandLine.HasFilter("transpose", this.videoFilterText.Text))
            {
                // The transpose value is mapped to a direction and a flip flag: 0 means
                // counterclockwise with flip, 1 clockwise, 2 counterclockwise and 3 clockwise with
                // flip. Any other value leaves the radios and the flip box as they were, but
                // transposeCheck is still ticked.
                string transposeLocation = FilterArgs.GetParameterValue("transpose", "vf", 0, this.videoFilterText.Text);
                if (transposeLocation == "0")
                {
                    this.counterClockwiseRadio.Checked = true;
                    this.rotateFlipCheck.Checked = true;
                }
                else if (transposeLocation == "2")
                {
                    this.counterClockwiseRadio.Checked = true;
                    this.rotateFlipCheck.Checked = false;
                }
                else if (transposeLocation == "3")
                {
                    this.clockwiseRadio.Checked = true;
                    this.rotateFlipCheck.Checked = true;
                }
                else if (transposeLocation == "1")
                {
                    this.clockwiseRadio.Checked = true;
                    this.rotateFlipCheck.Checked = false;
                }
                this.transposeCheck.Checked = true;
            }
            else
            {
                // With no transpose, the controls go back to counterclockwise with no flip, so the
                // next time the box is ticked it starts from that state.
                this.transposeCheck.Checked = false;
                this.counterClockwiseRadio.Checked = true;
                this.rotateFlipCheck.Checked = false;
            }
            if (CommandLine.HasFilter("shanatonemap", this.videoFilterText.Text))
            {
                this.toneMapCheck.Checked = true;
            }
            else
            {
                this.toneMapCheck.Checked = false;
            }
            if (CommandLine.HasFilter("hflip", this.videoFilterText.Text))
            {
                this.hflipCheck.Checked = true;
            }
            else
            {
                this.hflipCheck.Checked = false;
            }
            if (CommandLine.HasFilter("vflip", this.videoFilterText.Text))
            {
                this.vflipCheck.Checked = true;
            }
            else
            {
                this.vflipCheck.Checked = false;
            }
            if (CommandLine.HasFilter("yadif", this.videoFilterText.Text))
            {
                this.yadifDoubleRateCheck.Visible = true;
                // Modes 0 and 2 give one frame per frame and leave double rate off. Modes 1 and 3
                // give one frame per field, so double rate is ticked. Any other value leaves the
                // checkbox as it was.
                string yadifLocation = FilterArgs.GetParameterValue("yadif", "vf", 0, this.videoFilterText.Text);
                if (yadifLocation == "0" || yadifLocation == "2")
                {
                    this.yadifDoubleRateCheck.Checked = false;
                }
                else if (yadifLocation == "1" || yadifLocation == "3")
                {
                    this.yadifDoubleRateCheck.Checked = true;
                }
                this.yadifCheck.Checked = true;
            }
            else
            {
                this.yadifDoubleRateCheck.Visible = false;
                this.yadifDoubleRateCheck.Checked = false;
                this.yadifCheck.Checked = false;
            }
            if (CommandLine.HasFilter("hue", this.videoFilterText.Text))
            {
                // The raw parameter strings are kept in valueText11 and valueText03 before the
                // defaults are applied. Those fields can therefore still be empty when the boxes
                // show "0" or "1.00".
                this.valueText11 = FilterArgs.GetParameterValue("hue", "vf", 0, this.videoFilterText.Text);
                this.hueNumeric.Text = this.valueText11;
                this.valueText03 = FilterArgs.GetParameterValue("hue", "vf", 1, this.videoFilterText.Text);
                this.hueSaturationNumeric.Text = this.valueText03;
                // An empty hue falls back to 0 and an empty saturation to 1.00. These are the same
                // values the absent branch sets.
                if (this.hueNumeric.Text == "")
                {
                    this.hueNumeric.Text = "0";
                }
                if (this.hueSaturationNumeric.Text == "")
                {
                    this.hueSaturationNumeric.Text = "1.00";
                }
                this.hueCheck.Checked = true;
                this.huePanel.Visible = true;
            }
            else
            {
                this.hueNumeric.Text = "0";
                this.hueSaturationNumeric.Text = "1.00";
                this.hueCheck.Checked = false;
                this.huePanel.Visible = false;
            }
            if (CommandLine.HasFilter("eq", this.videoFilterText.Text))
            {
                // The eq parameters are read by position: 0 is contrast, 1 brightness, 2
                // saturation and 3 gamma. Each raw value is stored in its valueText field before
                // it is copied to its numeric box.
                this.valueText04 = FilterArgs.GetParameterValue("eq", "vf", 0, this.videoFilterText.Text);
                this.valueText05 = FilterArgs.GetParameterValue("eq", "vf", 1, this.videoFilterText.Text);
                this.valueText06 = FilterArgs.GetParameterValue("eq", "vf", 2, this.videoFilterText.Text);
                this.valueText07 = FilterArgs.GetParameterValue("eq", "vf", 3, this.videoFilterText.Text);
                this.contrastNumeric.Text = this.valueText04;
                this.brightnessNumeric.Text = this.valueText05;
                this.eqSaturationNumeric.Text = this.valueText06;
                this.gammaNumeric.Text = this.valueText07;
                // Each empty eq value falls back to its neutral default: contrast 1.00, brightness
                // 0.00, saturation 1.00 and gamma 1.0.
                if (this.contrastNumeric.Text == "")
                {
                    this.contrastNumeric.Text = "1.00";
                }
                if (this.brightnessNumeric.Text == "")
                {
                    this.brightnessNumeric.Text = "0.00";
                }
                if (this.eqSaturationNumeric.Text == "")
                {
                    this.eqSaturationNumeric.Text = "1.00";
                }
                if (this.gammaNumeric.Text == "")
                {
                    this.gammaNumeric.Text = "1.0";
                }
                this.colorEqCheck.Checked = true;
                this.colorEqPanel.Visible = true;
            }
            else
            {
                this.contrastNumeric.Text = "1.00";
                this.brightnessNumeric.Text = "0.00";
                this.eqSaturationNumeric.Text = "1.00";
                this.gammaNumeric.Text = "1.0";
                this.colorEqCheck.Checked = false;
                this.colorEqPanel.Visible = false;
            }
            if (CommandLine.HasFilter("mp=eq2", this.videoFilterText.Text))
            {
                // The mp=eq2 parameters use a different order from eq: 0 is gamma, 1 contrast and
                // 2 brightness. They are remapped into the eq boxes below, and eq saturation is
                // fixed at 1.00 because mp=eq2 has no value for it here.
                string veqgLocation = FilterArgs.GetParameterValue("mp=eq2", "vf", 0, this.videoFilterText.Text);
                string veqcLocation = FilterArgs.GetParameterValue("mp=eq2", "vf", 1, this.videoFilterText.Text);
                string veqbLocation = FilterArgs.GetParameterValue("mp=eq2", "vf", 2, this.videoFilterText.Text);
                // The notice lists the three values being carried over, so the user can see what
                // the eq controls will receive.
                DialogResult result = MessageBox.Show(Garbetia.editfrm_removempeq2 + "\n\n" + Garbetia.editfrm_veqgButton + " = " + veqgLocation + "\n" + Garbetia.editfrm_veqcButton + " = " + veqcLocation + "\n" + Garbetia.editfrm_veqbButton + " = " + veqbLocation, Garbetia.edit_notice, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.contrastNumeric.Text = veqcLocation;
                this.brightnessNumeric.Text = veqbLocation;
                this.eqSaturationNumeric.Text = "1.00";
                this.gammaNumeric.Text = veqgLocation;
                // The eq checkbox and panel are switched on even if no eq filter was found
                // earlier, and any eq values read above are replaced.
                this.colorEqCheck.Checked = true;
                this.colorEqPanel.Visible = true;
                // When the raw mp=eq2 parameter string is not empty, the video filter text is
                // rebuilt from it with BuildOptionArgument. Every later check in this method reads
                // that rebuilt text.
                string mpLocation = FilterArgs.GetRawParameterValue("mp=eq2", "vf", this.videoFilterText.Text);
                if (mpLocation != "")
                {
                    this.videoFilterText.Text = FilterArgs.BuildOptionArgument(this.videoFilterText.Text, mpLocation, "vf");
                }
            }
            if (CommandLine.HasFilter("unsharp", this.videoFilterText.Text))
            {
                // Only parameter 2 of unsharp is loaded into the sharpen box. An empty value falls
                // back to 0.00.
                this.valueText10 = FilterArgs.GetParameterValue("unsharp", "vf", 2, this.videoFilterText.Text);
                this.sharpenNumeric.Text = this.valueText10;
                if (this.sharpenNumeric.Text == "")
                {
                    this.sharpenNumeric.Text = "0.00";
                }
                this.sharpenCheck.Checked = true;
                this.sharpenPanel.Visible = true;
            }
            else
            {
                this.sharpenNumeric.Text = "0.00";
                this.sharpenCheck.Checked = false;
                this.sharpenPanel.Visible = false;
            }
            if (CommandLine.HasFilter("volume", this.filterTextBox.Text))
            {
                string volumeLocation = FilterArgs.GetParameterValue("volume", "af", 0, this.filterTextBox.Text);
                if (volumeLocation != "")
                {
                    // A value containing "dB" is treated as decibels, so "-3.5dB" shows as -3.5 in
                    // the dB box and the linear box resets to 1.00. Any other value, such as
                    // "1.5", goes to the linear box and the dB box resets to 0.00.
                    if (volumeLocation.IndexOf("dB") > -1)
                    {
                        this.volumeDbCheck.Checked = true;
                        this.valueText02 = volumeLocation.Replace("dB", "");
                        this.volumeDbInput.Text = this.valueText02;
                        this.volumeLinearInput.Text = "1.00";
                        this.volumeLinearInput.Visible = false;
                        this.volumeDbInput.Visible = true;
                    }
                    else
                    {
                        this.volumeDbCheck.Checked = false;
                        this.volumeDbInput.Text = "0.00";
                        this.valueText01 = volumeLocation;
                        this.volumeLinearInput.Text = this.valueText01;
                        this.volumeLinearInput.Visible = true;
                        this.volumeDbInput.Visible = false;
                    }
                }
                // If volume is present but its parameter is empty, both inputs keep their earlier
                // text and visibility, while the checkbox and panel are still switched on.
                this.volumeCheck.Checked = true;
                this.volumePanel.Visible = true;
            }
            else
            {
                this.volumeCheck.Checked = false;
                this.volumePanel.Visible = false;
                this.volumeDbCheck.Checked = false;
                this.volumeDbInput.Text = "0.00";
                this.volumeLinearInput.Text = "1.00";
                this.volumeLinearInput.Visible = false;
                this.volumeDbInput.Visible = false;
            }
            if (CommandLine.HasFilter("shanaeq", this.filterTextBox.Text))
            {
                // Each of the ten bands is parsed separately, so one bad value does not affect the
                // others. An empty string, a non-integer such as "2.5", or a value the trackbar
                // rejects as out of range throws, and that band is set to 0.
                try
                {
                    this.eqBand0Track.Value = Convert.ToInt32(FilterArgs.GetParameterValue("shanaeq", "af", 0, this.filterTextBox.Text));
                }
                catch
                {
                    this.eqBand0Track.Value = 0;
                }
                try
                {
                    this.eqBand1Track.Value = Convert.ToInt32(FilterArgs.GetParameterValue("shanaeq", "af", 1, this.filterTextBox.Text));
                }
                catch
                {
                    this.eqBand1Track.Value = 0;
                }
                try
                {
                    this.eqBand2Track.Value = Convert.ToInt32(FilterArgs.GetParameterValue("shanaeq", "af", 2, this.filterTextBox.Text));
                }
                catch
                {
                    this.eqBand2Track.Value = 0;
                }
                try
                {
                    this.eqBand3Track.Value = Convert.ToInt32(FilterArgs.GetParameterValue("shanaeq", "af", 3, this.filterTextBox.Text));
                }
                catch
                {
                    this.eqBand3Track.Value = 0;
                }
                try
                {
                    this.eqBand4Track.Value = Convert.ToInt32(FilterArgs.GetParameterValue("shanaeq", "af", 4, this.filterTextBox.Text));
                }
                catch
                {
                    this.eqBand4Track.Value = 0;
                }
                try
                {
                    this.eqBand5Track.Value = Convert.ToInt32(FilterArgs.GetParameterValue("shanaeq", "af", 5, this.filterTextBox.Text));
                }
                catch
                {
                    this.eqBand5Track.Value = 0;
                }
                try
                {
                    this.eqBand6Track.Value = Convert.ToInt32(FilterArgs.GetParameterValue("shanaeq", "af", 6, this.filterTextBox.Text));
                }
                catch
                {
                    this.eqBand6Track.Value = 0;
                }
                try
                {
                    this.eqBand7Track.Value = Convert.ToInt32(FilterArgs.GetParameterValue("shanaeq", "af", 7, this.filterTextBox.Text));
                }
                catch
                {
                    this.eqBand7Track.Value = 0;
                }
                try
                {
                    this.eqBand8Track.Value = Convert.ToInt32(FilterArgs.GetParameterValue("shanaeq", "af", 8, this.filterTextBox.Text));
                }
                catch
                {
                    this.eqBand8Track.Value = 0;
                }
                try
                {
                    this.eqBand9Track.Value = Convert.ToInt32(FilterArgs.GetParameterValue("shanaeq", "af", 9, this.filterTextBox.Text));
                }
                catch
                {
                    this.eqBand9Track.Value = 0;
                }
                this.eqCheck.Checked = true;
                this.eqBandsPanel.Visible = true;
                this.eqValuesPanel.Visible = true;
                this.eqPresetsPanel.Visible = true;
            }
            else
            {
                // Without shanaeq, every band goes back to 0, so the text synced below reads as
                // flat.
                this.eqBand0Track.Value = 0;
                this.eqBand1Track.Value = 0;
                this.eqBand2Track.Value = 0;
                this.eqBand3Track.Value = 0;
                this.eqBand4Track.Value = 0;
                this.eqBand5Track.Value = 0;
                this.eqBand6Track.Value = 0;
                this.eqBand7Track.Value = 0;
                this.eqBand8Track.Value = 0;
                this.eqBand9Track.Value = 0;
                this.eqCheck.Checked = false;
                this.eqBandsPanel.Visible = false;
                this.eqValuesPanel.Visible = false;
                this.eqPresetsPanel.Visible = false;
            }
            // The ten sync handlers are called directly with a null sender and null event
            // arguments, after every trackbar value is final. This runs whether or not shanaeq is
            // present. The handlers therefore must not use either argument.
            this.SyncTextFromSpinner1(null, null);
            this.SyncTextFromSpinner2(null, null);
            this.SyncTextFromSpinner3(null, null);
            this.SyncTextFromSpinner4(null, null);
            this.SyncTextFromSpinner5(null, null);
            this.SyncTextFromSpinner6(null, null);
            this.SyncTextFromSpinner7(null, null);
            this.SyncTextFromSpinner8(null, null);
            this.SyncTextFromSpinner9(null, null);
            this.SyncTextFromSpinner10(null, null);
            // These audio filters are read only by presence, and none of their parameters are
            // loaded.
            if (CommandLine.HasFilter("dynaudnorm", this.filterTextBox.Text))
            {
                this.dynaudnormCheck.Checked = true;
            }
            else
            {
                this.dynaudnormCheck.Checked = false;
            }
            if (CommandLine.HasFilter("shanarv", this.filterTextBox.Text))
            {
                this.reverbCheck.Checked = true;
            }
            else
            {
                this.reverbCheck.Checked = false;
            }
            if (CommandLine.HasFilter("extrastereo", this.filterTextBox.Text))
            {
                this.extraStereoCheck.Checked = true;
            }
            else
            {
                this.extraStereoCheck.Checked = false;
            }
            // Returning early once earwax is ticked skips the unticking line below, which acts as
            // the absent branch. Any step added at the end of the method would also be skipped
            // whenever earwax is present.
            if (CommandLine.HasFilter("earwax", this.filterTextBox.Text))
            {
                this.earwaxCheck.Checked = true;
                return;
            }
            this.earwaxCheck.Checked = false;
        }
    }
}
