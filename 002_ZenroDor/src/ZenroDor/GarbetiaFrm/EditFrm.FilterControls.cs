/*
 * Handles the editing form's control events. Three handlers send an "ac" value to
 * ApplyEncoderOption, and two more send the KeyframeInterval value under "shanakeyframe". Check
 * boxes show or hide the panels and inputs that depend on them. Text boxes get a default string
 * back when left empty, and reset handlers write the same defaults unconditionally. Ten equalizer
 * bands are mirrored into labels and can be set flat or to one of four fixed gain patterns, and
 * UpdatePresetRadioStates compares the current bands against those same four patterns to decide
 * which preset radio is checked.
 */
using System;
using System.Windows.Forms;

namespace ZenroDor.GarbetiaFrm
{
    public partial class EditFrm : Form
    {

        #region PresetLogic

        /// <summary>
        /// Passes the key "ac" with the string "6" to ApplyEncoderOption. SetAcToEight and
        /// ClearAcValue use the same key and differ only in the value, the last passing an empty
        /// string.
        /// </summary>
        void SetAcToSix(object sender, EventArgs e)
        {
            ApplyEncoderOption("ac", "6");
        }

        void SetAcToEight(object sender, EventArgs e)
        {
            ApplyEncoderOption("ac", "8");
        }

        void ClearAcValue(object sender, EventArgs e)
        {
            ApplyEncoderOption("ac", "");
        }

        /// <summary>
        /// Any selection other than index 0 shows modeParamsText, and that includes index -1 when
        /// nothing is selected. "AUTO" is written only if the box is empty, so text the user typed
        /// is kept. Index 0 hides the box without clearing it, so the old text comes back when
        /// another index is chosen.
        /// </summary>
        void UpdateAutoTextVisibility(object sender, EventArgs e)
        {
            if (aspectModeBox.SelectedIndex != 0)
            {
                if (modeParamsText.Text == "") modeParamsText.Text = "AUTO";
                modeParamsText.Visible = true;
            }
            else
            {
                modeParamsText.Visible = false;
            }
        }

        /// <summary>
        /// Setting Handled to true on KeyPress drops the character, so '-' and ' ' are discarded as
        /// they are typed and every other key passes through unchanged.
        /// </summary>
        void BlockDashAndSpaceKey(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar == '-') || (e.KeyChar == ' ')) e.Handled = true;
        }

        /// <summary>
        /// One of the two direction radios is forced on before the panel is shown, defaulting to
        /// clockwiseRadio, so the panel never appears with neither chosen. Unchecking hides the
        /// panel but leaves the radio choice as it was, ready for the next time it is shown.
        /// </summary>
        void ToggleSubOptionsVisibility(object sender, EventArgs e)
        {
            if (transposeCheck.Checked)
            {
                if ((!clockwiseRadio.Checked) && (!counterClockwiseRadio.Checked)) clockwiseRadio.Checked = true;
                subOptionsPanel.Visible = true;
            }
            else
            {
                subOptionsPanel.Visible = false;
            }
        }

        /// <summary>
        /// The hue panel is visible exactly when hueCheck is checked. The colorEq and sharpen
        /// handlers below follow the same one-to-one rule for their own panels.
        /// </summary>
        void ToggleVisibilityByCheckState(object sender, EventArgs e)
        {
            if (!hueCheck.Checked)
            {
                huePanel.Visible = false;
            }
            else
            {
                huePanel.Visible = true;
            }
        }

        void ToggleDetailPanelVisibility(object sender, EventArgs e)
        {
            if (colorEqCheck.Checked)
            {
                colorEqPanel.Visible = true;
            }
            else
            {
                colorEqPanel.Visible = false;
            }
        }

        /// <summary>
        /// The FillEmpty handlers act only on an exactly empty string, so any other text, including
        /// whitespace, is left untouched. For example, clearing hueNumeric and firing this handler
        /// puts "0" back.
        /// </summary>
        void FillEmptyWithZero(object sender, EventArgs e)
        {
            if (hueNumeric.Text == "") hueNumeric.Text = "0";
        }

        /// <summary>
        /// Each default is written as a literal with its own number of decimals, such as "1.00"
        /// here and "1.0" for gamma. Changing a default means changing both the FillEmpty handler
        /// and its matching Reset handler.
        /// </summary>
        void FillEmptyWithOneHundredth(object sender, EventArgs e)
        {
            if (hueSaturationNumeric.Text == "") hueSaturationNumeric.Text = "1.00";
        }

        void ToggleOptionPanelVisibility(object sender, EventArgs e)
        {
            if (sharpenCheck.Checked)
            {
                sharpenPanel.Visible = true;
            }
            else
            {
                sharpenPanel.Visible = false;
            }
        }

        void FillEmptyWithOnePointZero(object sender, EventArgs e)
        {
            if (gammaNumeric.Text == "") gammaNumeric.Text = "1.0";
        }

        void FillEmptyWithOneHundredthAlt(object sender, EventArgs e)
        {
            if (contrastNumeric.Text == "") contrastNumeric.Text = "1.00";
        }

        void FillEmptyWithZeroHundredths(object sender, EventArgs e)
        {
            if (brightnessNumeric.Text == "") brightnessNumeric.Text = "0.00";
        }

        void FillEmptyWithOneHundredthAlt2(object sender, EventArgs e)
        {
            if (eqSaturationNumeric.Text == "") eqSaturationNumeric.Text = "1.00";
        }

        /// <summary>
        /// The Reset handlers write the same default strings as the FillEmpty handlers, but
        /// unconditionally, so any current value is overwritten. An empty field and a reset field
        /// therefore end up with identical text.
        /// </summary>
        void ResetToZero(object sender, EventArgs e)
        {
            hueNumeric.Text = "0";
        }

        void ResetToOneHundredth(object sender, EventArgs e)
        {
            hueSaturationNumeric.Text = "1.00";
        }

        void ResetToOnePointZero(object sender, EventArgs e)
        {
            gammaNumeric.Text = "1.0";
        }

        void ResetToOneHundredthAlt(object sender, EventArgs e)
        {
            contrastNumeric.Text = "1.00";
        }

        void ResetToZeroHundredths(object sender, EventArgs e)
        {
            brightnessNumeric.Text = "0.00";
        }

        void ResetToOneHundredthAlt2(object sender, EventArgs e)
        {
            eqSaturationNumeric.Text = "1.00";
        }

        /// <summary>
        /// Only shows or hides KeyframeInterval; toggling the check box writes nothing to the
        /// encoder options.
        /// </summary>
        void ToggleGarbetiaPanelVisibility(object sender, EventArgs e)
        {
            if (KeyframeEnabled.Checked)
            {
                KeyframeInterval.Visible = true;
            }
            else
            {
                KeyframeInterval.Visible = false;
            }
        }

        /// <summary>
        /// Event-handler form of the keyframe save. SaveKeyframeValueNow below takes no arguments
        /// for direct calls but writes the same key and value, so a change to one should be
        /// mirrored in the other.
        /// </summary>
        void SaveKeyframeValue(object sender, EventArgs e)
        {
            ApplyEncoderOption("shanakeyframe", Convert.ToString(KeyframeInterval.Value));
        }

        void SaveKeyframeValueNow()
        {
            ApplyEncoderOption("shanakeyframe", Convert.ToString(KeyframeInterval.Value));
        }

        /// <summary>
        /// The ed-prefixed boxes use the same empty-only fill pattern, with the defaults "22",
        /// "1.5", "2.0", "10", "10" and "20" in the order the handlers appear.
        /// </summary>
        void FillEmptyWithTwentyTwo(object sender, EventArgs e)
        {
            if (edfontsize.Text == "") edfontsize.Text = "22";
        }

        void FillEmptyWithOnePointFive(object sender, EventArgs e)
        {
            if (edoutline.Text == "") edoutline.Text = "1.5";
        }

        void FillEmptyWithTwoPointZero(object sender, EventArgs e)
        {
            if (edshadow.Text == "") edshadow.Text = "2.0";
        }

        void FillEmptyWithTen(object sender, EventArgs e)
        {
            if (edleft.Text == "") edleft.Text = "10";
        }

        void FillEmptyWithTenAlt(object sender, EventArgs e)
        {
            if (edright.Text == "") edright.Text = "10";
        }

        void FillEmptyWithTwenty(object sender, EventArgs e)
        {
            if (edheight.Text == "") edheight.Text = "20";
        }

        /// <summary>
        /// Exactly one of the two volume inputs is visible after this runs: the dB input when
        /// volumeDbCheck is checked, otherwise the linear input.
        /// </summary>
        void ToggleAlternatePanels(object sender, EventArgs e)
        {
            if (volumeDbCheck.Checked)
            {
                volumeLinearInput.Visible = false;
                volumeDbInput.Visible = true;
            }
            else
            {
                volumeLinearInput.Visible = true;
                volumeDbInput.Visible = false;
            }
        }

        /// <summary>
        /// When volumeCheck is checked, the panel is shown and the input choice from
        /// ToggleAlternatePanels is repeated, so the visible input matches volumeDbCheck even if
        /// that box changed while the group was off. When unchecked, the panel and both inputs are
        /// hidden.
        /// </summary>
        void UpdateGroupVisibility(object sender, EventArgs e)
        {
            if (volumeCheck.Checked)
            {
                volumePanel.Visible = true;
                if (volumeDbCheck.Checked)
                {
                    volumeLinearInput.Visible = false;
                    volumeDbInput.Visible = true;
                }
                else
                {
                    volumeLinearInput.Visible = true;
                    volumeDbInput.Visible = false;
                }
            }
            else
            {
                volumePanel.Visible = false;
                volumeLinearInput.Visible = false;
                volumeDbInput.Visible = false;
            }
        }

        /// <summary>
        /// The two volume inputs have different empty defaults: "0.00" for the dB input and "1.00"
        /// for the linear input.
        /// </summary>
        void FillEmptyWithZeroHundredthsAlt(object sender, EventArgs e)
        {
            if (volumeDbInput.Text == "") volumeDbInput.Text = "0.00";
        }

        void FillEmptyWithOneHundredthAlt3(object sender, EventArgs e)
        {
            if (volumeLinearInput.Text == "") volumeLinearInput.Text = "1.00";
        }

        /// <summary>
        /// The bands, values and presets panels are always shown or hidden together, following
        /// eqCheck.
        /// </summary>
        void ToggleThreePanelVisibility(object sender, EventArgs e)
        {
            if (eqCheck.Checked)
            {
                eqBandsPanel.Visible = true;
                eqValuesPanel.Visible = true;
                eqPresetsPanel.Visible = true;
            }
            else
            {
                eqBandsPanel.Visible = false;
                eqValuesPanel.Visible = false;
                eqPresetsPanel.Visible = false;
            }
        }

        /// <summary>
        /// Writes the band's integer Value into its label; for example, -7 becomes "-7". The
        /// numbering is offset by one: SyncTextFromSpinner1 through 10 serve eqBand0 through
        /// eqBand9. None of them reads sender or e, so callers may pass null.
        /// </summary>
        void SyncTextFromSpinner1(object sender, EventArgs e)
        {
            eqBand0Label.Text = eqBand0Track.Value.ToString();
        }

        void SyncTextFromSpinner2(object sender, EventArgs e)
        {
            eqBand1Label.Text = eqBand1Track.Value.ToString();
        }

        void SyncTextFromSpinner3(object sender, EventArgs e)
        {
            eqBand2Label.Text = eqBand2Track.Value.ToString();
        }

        void SyncTextFromSpinner4(object sender, EventArgs e)
        {
            eqBand3Label.Text = eqBand3Track.Value.ToString();
        }

        void SyncTextFromSpinner5(object sender, EventArgs e)
        {
            eqBand4Label.Text = eqBand4Track.Value.ToString();
        }

        void SyncTextFromSpinner6(object sender, EventArgs e)
        {
            eqBand5Label.Text = eqBand5Track.Value.ToString();
        }

        void SyncTextFromSpinner7(object sender, EventArgs e)
        {
            eqBand6Label.Text = eqBand6Track.Value.ToString();
        }

        void SyncTextFromSpinner8(object sender, EventArgs e)
        {
            eqBand7Label.Text = eqBand7Track.Value.ToString();
        }

        void SyncTextFromSpinner9(object sender, EventArgs e)
        {
            eqBand8Label.Text = eqBand8Track.Value.ToString();
        }

        void SyncTextFromSpinner10(object sender, EventArgs e)
        {
            eqBand9Label.Text = eqBand9Track.Value.ToString();
        }

        /// <summary>
        /// All ten values must be set before the sync calls, because each sync reads the current
        /// Value. Calling the syncs explicitly keeps the labels correct whether or not changing
        /// Value raises a handler here.
        /// </summary>
        void ResetAllSpinnersToZero(object sender, EventArgs e)
        {
            eqBand0Track.Value = 0;
            eqBand1Track.Value = 0;
            eqBand2Track.Value = 0;
            eqBand3Track.Value = 0;
            eqBand4Track.Value = 0;
            eqBand5Track.Value = 0;
            eqBand6Track.Value = 0;
            eqBand7Track.Value = 0;
            eqBand8Track.Value = 0;
            eqBand9Track.Value = 0;

            SyncTextFromSpinner1(null, null);
            SyncTextFromSpinner2(null, null); 
            SyncTextFromSpinner3(null, null);
            SyncTextFromSpinner4(null, null); 
            SyncTextFromSpinner5(null, null);
            SyncTextFromSpinner6(null, null);
            SyncTextFromSpinner7(null, null); 
            SyncTextFromSpinner8(null, null);
            SyncTextFromSpinner9(null, null);
            SyncTextFromSpinner10(null, null);
        }

        /// <summary>
        /// Control.MousePosition is in screen coordinates, so the menu opens where the pointer is
        /// at the moment the event runs.
        /// </summary>
        void ShowContextMenuAtCursor(object sender, EventArgs e)
        {
            contextMenu01.Show(System.Windows.Forms.Control.MousePosition);
        }

        /// <summary>
        /// Sets bands 0 to 9 to 1, 3, 6, 9, 5, 1, -2, -2, -1, -1 and then refreshes all ten labels.
        /// UpdatePresetRadioStates tests these exact numbers, so editing one list requires editing
        /// the other or the radio will no longer be detected.
        /// </summary>
        void ApplyPresetOne(object sender, EventArgs e)
        {
            eqBand0Track.Value = 1;
            eqBand1Track.Value = 3;
            eqBand2Track.Value = 6;
            eqBand3Track.Value = 9;
            eqBand4Track.Value = 5;
            eqBand5Track.Value = 1;
            eqBand6Track.Value = -2;
            eqBand7Track.Value = -2;
            eqBand8Track.Value = -1;
            eqBand9Track.Value = -1;

            SyncTextFromSpinner1(null, null);
            SyncTextFromSpinner2(null, null);
            SyncTextFromSpinner3(null, null);
            SyncTextFromSpinner4(null, null);            
            SyncTextFromSpinner5(null, null);
            SyncTextFromSpinner6(null, null);
            SyncTextFromSpinner7(null, null);            
            SyncTextFromSpinner8(null, null);
            SyncTextFromSpinner9(null, null);
            SyncTextFromSpinner10(null, null);
        }

        /// <summary>
        /// Sets bands 0 to 9 to 8, 7, 1, -4, 1, 3, 5, 6, 8, 8, matching the second block in
        /// UpdatePresetRadioStates.
        /// </summary>
        void ApplyPresetTwo(object sender, EventArgs e)
        {
            eqBand0Track.Value = 8;
            eqBand1Track.Value = 7;
            eqBand2Track.Value = 1;
            eqBand3Track.Value = -4;
            eqBand4Track.Value = 1;
            eqBand5Track.Value = 3;
            eqBand6Track.Value = 5;
            eqBand7Track.Value = 6;
            eqBand8Track.Value = 8;
            eqBand9Track.Value = 8;

            SyncTextFromSpinner1(null, null);
            SyncTextFromSpinner2(null, null);
            SyncTextFromSpinner3(null, null);
            SyncTextFromSpinner4(null, null);
            SyncTextFromSpinner5(null, null);
            SyncTextFromSpinner6(null, null);
            SyncTextFromSpinner7(null, null);
            SyncTextFromSpinner8(null, null);
            SyncTextFromSpinner9(null, null);
            SyncTextFromSpinner10(null, null);
        }

        /// <summary>
        /// Sets bands 0 to 9 to 13, 13, 10, 5, 2, 0, -3, -4, -6, -8, matching the third block in
        /// UpdatePresetRadioStates.
        /// </summary>
        void ApplyPresetThree(object sender, EventArgs e)
        {
            eqBand0Track.Value = 13;
            eqBand1Track.Value = 13;
            eqBand2Track.Value = 10;
            eqBand3Track.Value = 5;
            eqBand4Track.Value = 2;
            eqBand5Track.Value = 0;
            eqBand6Track.Value = -3;
            eqBand7Track.Value = -4;
            eqBand8Track.Value = -6;
            eqBand9Track.Value = -8;

            SyncTextFromSpinner1(null, null);
            SyncTextFromSpinner2(null, null);
            SyncTextFromSpinner3(null, null);
            SyncTextFromSpinner4(null, null);
            SyncTextFromSpinner5(null, null);
            SyncTextFromSpinner6(null, null);
            SyncTextFromSpinner7(null, null);
            SyncTextFromSpinner8(null, null);
            SyncTextFromSpinner9(null, null);
            SyncTextFromSpinner10(null, null);
        }

        /// <summary>
        /// Sets bands 0 to 9 to -7, -6, -7, -4, -2, 2, 8, 11, 12, 12, matching the fourth block in
        /// UpdatePresetRadioStates.
        /// </summary>
        void ApplyPresetFour(object sender, EventArgs e)
        {
            eqBand0Track.Value = -7;
            eqBand1Track.Value = -6;
            eqBand2Track.Value = -7;
            eqBand3Track.Value = -4;
            eqBand4Track.Value = -2;
            eqBand5Track.Value = 2;
            eqBand6Track.Value = 8;
            eqBand7Track.Value = 11;
            eqBand8Track.Value = 12;
            eqBand9Track.Value = 12;

            SyncTextFromSpinner1(null, null);
            SyncTextFromSpinner2(null, null);
            SyncTextFromSpinner3(null, null);
            SyncTextFromSpinner4(null, null);
            SyncTextFromSpinner5(null, null);
            SyncTextFromSpinner6(null, null);
            SyncTextFromSpinner7(null, null);
            SyncTextFromSpinner8(null, null);
            SyncTextFromSpinner9(null, null);
            SyncTextFromSpinner10(null, null);
        }

        /// <summary>
        /// The four patterns are tried in order, and the first full match checks its radio, clears
        /// the other three and returns. The patterns differ already at band 0 (1, 8, 13 and -7), so
        /// at most one can match. e.Cancel is never set, so this handler never blocks the event.
        /// For example, 8, 7, 1, -4, 1, 3, 5, 6, 8, 8 fails the first block at band 0 and checks
        /// presetTwoRadio in the second.
        /// </summary>
        void UpdatePresetRadioStates(object sender, System.ComponentModel.CancelEventArgs e) // detect presets
        {            
            if (eqBand0Track.Value == 1)
            {
                // Every band must equal its pattern value. A single mismatch skips the rest of
                // this block without returning, and the next pattern is tried.
                if (eqBand1Track.Value == 3)                
                    if (eqBand2Track.Value == 6)
                        if (eqBand3Track.Value == 9)
                            if (eqBand4Track.Value == 5)
                                if (eqBand5Track.Value == 1)
                                    if (eqBand6Track.Value == -2)
                                        if (eqBand7Track.Value == -2)
                                            if (eqBand8Track.Value == -1)
                                                if (eqBand9Track.Value == -1)
                                                {
                                                    presetOneRadio.Checked = true;
                                                    presetTwoRadio.Checked = false;
                                                    presetThreeRadio.Checked = false;
                                                    presetFourRadio.Checked = false;
                                                    return;
                                                }
            }

            if (eqBand0Track.Value == 8)
            {
                // Same chain for the second pattern; reaching the inner block means all ten bands
                // matched.
                if (eqBand1Track.Value == 7)                
                    if (eqBand2Track.Value == 1)
                        if (eqBand3Track.Value == -4)
                            if (eqBand4Track.Value == 1)
                                if (eqBand5Track.Value == 3)
                                    if (eqBand6Track.Value == 5)
                                        if (eqBand7Track.Value == 6)
                                            if (eqBand8Track.Value == 8)
                                                if (eqBand9Track.Value == 8)
                                                {
                                                    presetOneRadio.Checked = false;
                                                    presetTwoRadio.Checked = true;
                                                    presetThreeRadio.Checked = false;
                                                    presetFourRadio.Checked = false;
                                                    return;
                                                }
            }

            if (eqBand0Track.Value == 13)
            {
                // Same chain for the third pattern, which is the only one with a 0 at band 5.
                if (eqBand1Track.Value == 13)                
                    if (eqBand2Track.Value == 10)
                        if (eqBand3Track.Value == 5)
                            if (eqBand4Track.Value == 2)
                                if (eqBand5Track.Value == 0)
                                    if (eqBand6Track.Value == -3)
                                        if (eqBand7Track.Value == -4)
                                            if (eqBand8Track.Value == -6)
                                                if (eqBand9Track.Value == -8)
                                                {
                                                    presetOneRadio.Checked = false;
                                                    presetTwoRadio.Checked = false;
                                                    presetThreeRadio.Checked = true;
                                                    presetFourRadio.Checked = false;
                                                    return;
                                                }
            }

            if (eqBand0Track.Value == -7)
            {
                // Same chain for the fourth pattern, the only one that starts with a negative band
                // 0.
                if (eqBand1Track.Value == -6)                
                    if (eqBand2Track.Value == -7)
                        if (eqBand3Track.Value == -4)
                            if (eqBand4Track.Value == -2)
                                if (eqBand5Track.Value == 2)
                                    if (eqBand6Track.Value == 8)
                                        if (eqBand7Track.Value == 11)
                                            if (eqBand8Track.Value == 12)
                                                if (eqBand9Track.Value == 12)
                                                {
                                                    presetOneRadio.Checked = false;
                                                    presetTwoRadio.Checked = false;
                                                    presetThreeRadio.Checked = false;
                                                    presetFourRadio.Checked = true;
                                                    return;
                                                }
            }

            // Reached when no pattern matched, for example the all-zero state set by
            // ResetAllSpinnersToZero or any preset with one band changed. All four radios are
            // cleared so none claims a preset.
            presetOneRadio.Checked = false;
            presetTwoRadio.Checked = false;
            presetThreeRadio.Checked = false;
            presetFourRadio.Checked = false;
        }

        #endregion
    }
}
