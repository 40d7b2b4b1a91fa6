/*
 * Event handlers and helpers for the edit form's encoder settings. They switch between four tab
 * panels, show or hide the option panel for each codec, keep the -re input flag in step with a
 * check box, fix up the width and sharpen fields, and apply the skin font. Tab state passes
 * through Frm.settabindex: SyncTabIndexFromVisiblePanel writes it and ActivateSelectedTab reads
 * it, so the same tab can be restored later. The x264 options dialog exchanges its option string
 * with this form through the x264optscom field, which OpenX264OptionsDialog fills before the
 * dialog and reads after it, on both the button path and the auto-open path. Several handlers are
 * also called directly with null arguments, and none of them reads sender or e.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using App.Controls;
using ZenroDor.GarbetiaLang;

namespace ZenroDor.GarbetiaFrm
{
    public partial class EditFrm
    {
      /// <summary>
      /// Shows advancedPanel while yadifCheck is checked and hides it otherwise, so the panel
      /// follows the check box on every change.
      /// </summary>
      private void ToggleAdvancedPanelVisibility(object sender, EventArgs e)
        {
		    if (yadifCheck.Checked)
		    {
			    advancedPanel.Visible = true;
				return;
			}
			advancedPanel.Visible = false;
		}
		
		/// <summary>
		/// Replaces an empty sharpenNumeric text with "0.00" so the field never stays blank. Any
		/// text that is not empty, valid or not, is left as it is.
		/// </summary>
		private void FillEmptyValueWithZero(object sender, EventArgs e)
        {
		    if (sharpenNumeric.Text == "")
			{
				sharpenNumeric.Text = "0.00";
			}
		}
		
		/// <summary>
		/// Pushes skinFont onto the form and skinBarMain. It then gives each listed control its own
		/// new Font built from skinBarMain's font and invalidates the controls so they repaint with
		/// it.
		/// </summary>
		private void ApplyFontToControls()
		{
			base.Font = skinBarMain.Font = skinFont;
			// The three group boxes get only the font's name and size, so they use the regular
			// style even when skinFont is bold or italic. The controls below also copy the style.
			groupBox01.Font = new System.Drawing.Font(skinBarMain.Font.Name, skinBarMain.Font.Size);
			groupBox02.Font = new System.Drawing.Font(skinBarMain.Font.Name, skinBarMain.Font.Size);
			optionsGroup.Font = new System.Drawing.Font(skinBarMain.Font.Name, skinBarMain.Font.Size);
			skinBarMain.Invalidate();
			okButton.Font = new System.Drawing.Font(skinBarMain.Font.Name, skinBarMain.Font.Size, skinBarMain.Font.Style);
			cancelButton.Font = new System.Drawing.Font(skinBarMain.Font.Name, skinBarMain.Font.Size, skinBarMain.Font.Style);
			defButton.Font = new System.Drawing.Font(skinBarMain.Font.Name, skinBarMain.Font.Size, skinBarMain.Font.Style);
			skinPanelMain.Font = new System.Drawing.Font(skinBarMain.Font.Name, skinBarMain.Font.Size, skinBarMain.Font.Style);
			videoAdvancedButton.Font = new System.Drawing.Font(skinBarMain.Font.Name, skinBarMain.Font.Size, skinBarMain.Font.Style);
			openClButton.Font = new System.Drawing.Font(skinBarMain.Font.Name, skinBarMain.Font.Size, skinBarMain.Font.Style);
			logoButton.Font = new System.Drawing.Font(skinBarMain.Font.Name, skinBarMain.Font.Size, skinBarMain.Font.Style);
			hueHButton.Font = new System.Drawing.Font(skinBarMain.Font.Name, skinBarMain.Font.Size, skinBarMain.Font.Style);
			hueSButton.Font = new System.Drawing.Font(skinBarMain.Font.Name, skinBarMain.Font.Size, skinBarMain.Font.Style);
			veqGammaButton.Font = new System.Drawing.Font(skinBarMain.Font.Name, skinBarMain.Font.Size, skinBarMain.Font.Style);
			veqContrastButton.Font = new System.Drawing.Font(skinBarMain.Font.Name, skinBarMain.Font.Size, skinBarMain.Font.Style);
			veqBrightnessButton.Font = new System.Drawing.Font(skinBarMain.Font.Name, skinBarMain.Font.Size, skinBarMain.Font.Style);
			veqSaturationButton.Font = new System.Drawing.Font(skinBarMain.Font.Name, skinBarMain.Font.Size, skinBarMain.Font.Style);
			tabButton1.Font = new System.Drawing.Font(skinBarMain.Font.Name, skinBarMain.Font.Size, skinBarMain.Font.Style);
			tabButton2.Font = new System.Drawing.Font(skinBarMain.Font.Name, skinBarMain.Font.Size, skinBarMain.Font.Style);
			tabButton3.Font = new System.Drawing.Font(skinBarMain.Font.Name, skinBarMain.Font.Size, skinBarMain.Font.Style);
			tabButton4.Font = new System.Drawing.Font(skinBarMain.Font.Name, skinBarMain.Font.Size, skinBarMain.Font.Style);
			toneMapButton.Font = new System.Drawing.Font(skinBarMain.Font.Name, skinBarMain.Font.Size, skinBarMain.Font.Style);
			x264AutoOpenLabel.Font = new System.Drawing.Font(skinBarMain.Font.Name, skinBarMain.Font.Size, skinBarMain.Font.Style);
			btnfont.Font = new System.Drawing.Font(skinBarMain.Font.Name, skinBarMain.Font.Size, skinBarMain.Font.Style);
			advancedSubtitleButton.Font = new System.Drawing.Font(skinBarMain.Font.Name, skinBarMain.Font.Size, skinBarMain.Font.Style);
			eqPresetButton.Font = new System.Drawing.Font(skinBarMain.Font.Name, skinBarMain.Font.Size, skinBarMain.Font.Style);
			eqAllZeroButton.Font = new System.Drawing.Font(skinBarMain.Font.Name, skinBarMain.Font.Size, skinBarMain.Font.Style);
			alternativeFontButton.Font = new System.Drawing.Font(skinBarMain.Font.Name, skinBarMain.Font.Size, skinBarMain.Font.Style);
			mkvOptions.Font = new System.Drawing.Font(skinBarMain.Font.Name, skinBarMain.Font.Size, skinBarMain.Font.Style);
			// Invalidation runs only after every font is assigned, so each control queues one
			// repaint with its final font.
			okButton.Invalidate();
			cancelButton.Invalidate();
			defButton.Invalidate();
			skinPanelMain.Invalidate();
			videoAdvancedButton.Invalidate();
			openClButton.Invalidate();
			logoButton.Invalidate();
			hueHButton.Invalidate();
			hueSButton.Invalidate();
			veqGammaButton.Invalidate();
			veqContrastButton.Invalidate();
			veqBrightnessButton.Invalidate();
			veqSaturationButton.Invalidate();
			tabButton1.Invalidate();
			tabButton2.Invalidate();
			tabButton3.Invalidate();
			tabButton4.Invalidate();
			toneMapButton.Invalidate();
			x264AutoOpenLabel.Invalidate();
			btnfont.Invalidate();
			advancedSubtitleButton.Invalidate();
			eqPresetButton.Invalidate();
			eqAllZeroButton.Invalidate();
			alternativeFontButton.Invalidate();
			mkvOptions.Invalidate();
		}
		
		/// <summary>
		/// Keeps the -re flag in InputArgsText in step with ReadNative. When the box is checked and
		/// the flag is absent, it is appended with a leading space; when the box is unchecked,
		/// RemoveSectionOption removes it.
		/// </summary>
		private void UpdateRegexFlag()
		{
			if (ReadNative.Checked)
			{
				// HasOption prevents duplicates, so checking the box while " -re" is already
				// present changes nothing.
				if (!CommandLine.HasOption(" -re", InputArgsText.Text))
				{
					InputArgsText.AppendText(" -re");
					return;
				}
			}
			else
			{
				if (!ReadNative.Checked)
				{
					// The caret position of InputArgsText and an empty string are passed on to
					// RemoveSectionOption together with the option name "re".
					RemoveSectionOption(InputArgsText, "re", InputArgsText.SelectionStart, "");
				}
			}
		}
		
		/// <summary>
		/// Warns with edit_relimit before the flag is added, and only when the box becomes checked.
		/// Unchecking removes the flag with no message. The dialog result is not used.
		/// </summary>
		private void OnRegexCheckedChanged(object sender, EventArgs e)
		{
			if (ReadNative.Checked)
			{
				DialogResult result = MessageBox.Show(Garbetia.edit_relimit, Garbetia.edit_notice, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			UpdateRegexFlag();
		}
		
		/// <summary>
		/// Records which tab panel is showing as 0 to 3 in Frm.settabindex. Panels are tested in
		/// order 1 to 4, so the first visible one wins. If none is visible, the stored value stays
		/// as it was.
		/// </summary>
		private void SyncTabIndexFromVisiblePanel()
		{
			if (tabPanel1.Visible)
			{
				Frm.settabindex = 0;
				return;
			}
			if (tabPanel2.Visible)
			{
				Frm.settabindex = 1;
				return;
			}
			if (tabPanel3.Visible)
			{
				Frm.settabindex = 2;
				return;
			}
			if (tabPanel4.Visible)
			{
				Frm.settabindex = 3;
				return;
			}
		}
		
		/// <summary>
		/// Restores the tab stored in Frm.settabindex by calling the matching Show handler with
		/// null arguments, and any value outside 0 to 3 leaves the panels untouched. Example:
		/// settabindex 2 runs ShowThirdTab, which shows tabPanel3 and colours tabButton3 as active.
		/// </summary>
		private void ActivateSelectedTab()
		{
			if (Frm.settabindex == 0)
			{
				ShowFirstTab(null, null);
				return;
			}
			if (Frm.settabindex == 1)
			{
				ShowSecondTab(null, null);
				return;
			}
			if (Frm.settabindex == 2)
			{
				ShowThirdTab(null, null);
				return;
			}
			if (Frm.settabindex == 3)
			{
				ShowFourthTab(null, null);
				return;
			}
		}
		
		/// <summary>
		/// Each Show handler makes one panel visible, hides the other three, gives its own button
		/// tabActiveColor and the rest tabInActiveColor, keeping exactly one tab marked active.
		/// Only this first tab also clears text selections.
		/// </summary>
		private void ShowFirstTab(object sender, EventArgs e)
		{
			tabPanel1.Visible = true;
			tabPanel2.Visible = false;
			tabPanel3.Visible = false;
			tabPanel4.Visible = false;
			tabButton1.NormalColor = Frm.tabActiveColor;
			tabButton2.NormalColor = Frm.tabInActiveColor;
			tabButton3.NormalColor = Frm.tabInActiveColor;
			tabButton4.NormalColor = Frm.tabInActiveColor;
			ClearAllSelections();
		}
		
		private void ShowSecondTab(object sender, EventArgs e)
		{
			tabPanel2.Visible = true;
			tabPanel1.Visible = false;
			tabPanel3.Visible = false;
			tabPanel4.Visible = false;
			tabButton1.NormalColor = Frm.tabInActiveColor;
			tabButton2.NormalColor = Frm.tabActiveColor;
			tabButton3.NormalColor = Frm.tabInActiveColor;
			tabButton4.NormalColor = Frm.tabInActiveColor;
		}
		
		private void ShowThirdTab(object sender, EventArgs e)
		{
			tabPanel3.Visible = true;
			tabPanel1.Visible = false;
			tabPanel2.Visible = false;
			tabPanel4.Visible = false;
			tabButton1.NormalColor = Frm.tabInActiveColor;
			tabButton2.NormalColor = Frm.tabInActiveColor;
			tabButton3.NormalColor = Frm.tabActiveColor;
			tabButton4.NormalColor = Frm.tabInActiveColor;
		}
		
		private void ShowFourthTab(object sender, EventArgs e)
		{
			tabPanel4.Visible = true;
			tabPanel1.Visible = false;
			tabPanel2.Visible = false;
			tabPanel3.Visible = false;
			tabButton1.NormalColor = Frm.tabInActiveColor;
			tabButton2.NormalColor = Frm.tabInActiveColor;
			tabButton3.NormalColor = Frm.tabInActiveColor;
			tabButton4.NormalColor = Frm.tabActiveColor;
		}
		
		/// <summary>
		/// Sets SelectionLength to 0 on the format, rate, size, codec and tag inputs so none of
		/// them shows highlighted text when the first tab appears.
		/// </summary>
		private void ClearAllSelections()
		{
			formatBox.SelectionLength = 0;
			bitrateBox.SelectionLength = 0;
			FrameRate.SelectionLength = 0;
			audioFormatBox.SelectionLength = 0;
			Bitrate.SelectionLength = 0;
			resampleRateInput.SelectionLength = 0;
			widthBox.SelectionLength = 0;
			heightBox.SelectionLength = 0;
			videoCodecBox.SelectionLength = 0;
			audioCodecBox.SelectionLength = 0;
			VideoTag.SelectionLength = 0;
		}
		
		/// <summary>
		/// Shows edit_anvncopylabel, captioned with acodecLabel's text, only when the audio codec
		/// is "copy" or "none". With any other codec the link does nothing.
		/// </summary>
		private void OnFirstCopyLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
            if (audioCodecBox.Text == "copy" || audioCodecBox.Text == "none")
			{
				DialogResult result = MessageBox.Show(Garbetia.edit_anvncopylabel, acodecLabel.Text);
			}
		}
		
		/// <summary>
		/// Same check as the audio link, applied to the video codec and captioned with
		/// vcodecLabel's text.
		/// </summary>
		private void OnSecondCopyLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (videoCodecBox.Text == "copy" || videoCodecBox.Text == "none")
			{
				DialogResult result = MessageBox.Show(Garbetia.edit_anvncopylabel, vcodecLabel.Text);
			}
		}
		
		/// <summary>
		/// Toggles the option panel that belongs to the chosen video codec. If that panel is
		/// visible, the codec's Hide handler closes it; otherwise the panel is shown. Example:
		/// "libvpx-vp9" maps to layoutPanel13, as do "libvpx" and "libaom-av1", while "libx264" and
		/// "libx264rgb" share layoutPanel01. A name not in the chain, including an empty box,
		/// changes nothing.
		/// </summary>
		private void UpdateCodecOptionsPanel(object sender, EventArgs e)
		{
			if (videoCodecBox.Text == "libx264" || videoCodecBox.Text == "libx264rgb")
			{
				if (layoutPanel01.Visible)
				{
					HideX264OptionsPanel(null, null);
					return;
				}
				layoutPanel01.Visible = true;
				return;
			}
			else
			{
				if (videoCodecBox.Text == "libx265")
				{
					if (layoutPanel02.Visible)
					{
						HideX265OptionsPanel(null, null);
						return;
					}
					layoutPanel02.Visible = true;
					return;
				}
				else
				{
					if (videoCodecBox.Text == "h264_nvenc")
					{
						if (layoutPanel03.Visible)
						{
							HideH264NvencOptionsPanel(null, null);
							return;
						}
						layoutPanel03.Visible = true;
						return;
					}
					else
					{
						if (videoCodecBox.Text == "hevc_nvenc")
						{
							if (layoutPanel04.Visible)
							{
								HideHevcNvencOptionsPanel(null, null);
								return;
							}
							layoutPanel04.Visible = true;
							return;
						}
						else
						{
							if (videoCodecBox.Text == "h264_qsv")
							{
								if (layoutPanel05.Visible)
								{
									HideH264QsvOptionsPanel(null, null);
									return;
								}
								layoutPanel05.Visible = true;
								return;
							}
							else
							{
								if (videoCodecBox.Text == "hevc_qsv")
								{
									if (layoutPanel06.Visible)
									{
										HideHevcQsvOptionsPanel(null, null);
										return;
									}
									layoutPanel06.Visible = true;
									return;
								}
								else
								{
									if (videoCodecBox.Text == "h264_amf")
									{
										if (layoutPanel07.Visible)
										{
											HideH264AmfOptionsPanel(null, null);
											return;
										}
										layoutPanel07.Visible = true;
										return;
									}
									else
									{
										if (videoCodecBox.Text == "hevc_amf")
										{
											if (layoutPanel08.Visible)
											{
												HideHevcAmfOptionsPanel(null, null);
												return;
											}
											layoutPanel08.Visible = true;
											return;
										}
										else
										{
											if (videoCodecBox.Text == "av1_nvenc")
											{
												if (layoutPanel10.Visible)
												{
													HideAv1NvencOptionsPanel(null, null);
													return;
												}
												layoutPanel10.Visible = true;
												return;
											}
											else
											{
												if (videoCodecBox.Text == "av1_amf")
												{
													if (layoutPanel11.Visible)
													{
														HideAv1AmfOptionsPanel(null, null);
														return;
													}
													layoutPanel11.Visible = true;
													return;
												}
												else
												{
													if (videoCodecBox.Text == "av1_qsv")
													{
														if (layoutPanel12.Visible)
														{
															HideAv1QsvOptionsPanel(null, null);
															return;
														}
														layoutPanel12.Visible = true;
														return;
													}
													else
													{
														if (videoCodecBox.Text == "libvpx" || videoCodecBox.Text == "libvpx-vp9" || videoCodecBox.Text == "libaom-av1")
														{
															if (layoutPanel13.Visible)
															{
																HideVpxOptionsPanel(null, null);
																return;
															}
															layoutPanel13.Visible = true;
															return;
														}
														else
														{
															if (videoCodecBox.Text == "librav1e")
															{
																if (layoutPanel14.Visible)
																{
																	HideRav1eOptionsPanel(null, null);
																	return;
																}
																layoutPanel14.Visible = true;
																return;
															}
															else
															{
																if (videoCodecBox.Text == "libsvtav1")
																{
																	if (layoutPanel15.Visible)
																	{
																		HideSvtAv1OptionsPanel(null, null);
																		return;
																	}
																	layoutPanel15.Visible = true;
																	return;
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Hides layoutPanel01 while x264HideLink's TabIndex is temporarily 0, then restores the
		/// saved value so the tab order ends up unchanged. Focus then moves to skinBarMain, and the
		/// result of Focus is ignored.
		/// </summary>
		private void HideX264OptionsPanel(object sender, LinkLabelLinkClickedEventArgs e)
		{
			int tabIndex = x264HideLink.TabIndex;
			x264HideLink.TabIndex = 0;
			layoutPanel01.Visible = false;
			x264HideLink.TabIndex = tabIndex;
			bool focused = skinBarMain.Focus();
		}
		
		/// <summary>
		/// Same sequence as the x264 handler, applied to x265HideLink and layoutPanel02.
		/// </summary>
		private void HideX265OptionsPanel(object sender, LinkLabelLinkClickedEventArgs e)
		{
			int tabIndex = x265HideLink.TabIndex;
			x265HideLink.TabIndex = 0;
			layoutPanel02.Visible = false;
			x265HideLink.TabIndex = tabIndex;
			bool focused = skinBarMain.Focus();
		}
		
		/// <summary>
		/// The box text is stored in x264optscom before X264optsFrm is built with this form as its
		/// owner, and whatever the field holds afterwards is written back to x264OptionsBox.
		/// </summary>
		private void OpenX264OptionsDialog(bool showDialog, bool autoOpen, string fileName)
		{
			x264optscom = x264OptionsBox.Text;
			using (X264optsFrm x264optsFrm = new X264optsFrm(this))
			{
				x264optsFrm.PROFILEV = profileBox.Text;
				x264optsFrm.PRESETV = presetBox.Text;
				x264optsFrm.TUNEV = skinItem08.Text;
				x264optsFrm.FDV = fastDecodeCheck.Checked;
				x264optsFrm.ZLV = zeroLatencyCheck.Checked;
				// The rate-control mode comes from the first checked radio, as "crf:v", "qp:v" or
				// "bitrate". If no radio is checked, MODEV is not set.
				if (QualityRadio.Checked)
				{
					x264optsFrm.MODEV = "crf:v";
				}
				else
				{
					if (QuantizerRadio.Checked)
					{
						x264optsFrm.MODEV = "qp:v";
					}
					else
					{
						if (BitrateRadio.Checked)
						{
							x264optsFrm.MODEV = "bitrate";
						}
					}
				}
				// The interactive path dims this form to OpacityValue while the modal dialog is
				// open and restores full opacity afterwards. The other path calls ExternalOpen
				// with the autoOpen flag and file name and shows no dialog.
				if (showDialog)
				{
					Opacity = OpacityValue;
					DialogResult result = x264optsFrm.ShowDialog((IWin32Window)this);
					Opacity = 1.0;
				}
				else
				{
					x264optsFrm.ExternalOpen(autoOpen, fileName);
				}
				// ExternalSave runs on both paths, before the using block disposes the dialog and
				// before the field is copied back into the box.
				x264optsFrm.ExternalSave();
			}
			x264OptionsBox.Text = x264optscom;
		}
		
		/// <summary>
		/// Opens the x264 dialog interactively under a wait cursor and sets the cursor back to
		/// default once the call returns.
		/// </summary>
		private void OnX264OptionsButtonClicked(object sender, EventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			OpenX264OptionsDialog(true, false, "");
			Cursor = Cursors.Default;
		}
		
		/// <summary>
		/// Loads x264 options without a dialog in two cases: the box is empty and auto-open is
		/// checked, or the box has text and force is true. Example: an empty box with auto-open on
		/// loads; a box holding text with force false does nothing.
		/// </summary>
		private void TryOpenX264OptionsDialog(bool force, string fileName)
		{
			if ((x264OptionsBox.Text == "" && x264AutoOpenCheck.Checked) || (x264OptionsBox.Text != "" & force))
			{
				OpenX264OptionsDialog(false, true, fileName);
			}
		}
		
		/// <summary>
		/// Shows x264AutoOpenLabel exactly while auto-open is checked, then tries a non-forced
		/// load. Checking the box while the options field is empty therefore loads straight away.
		/// </summary>
		private void OnX264AutoOpenClicked(object sender, EventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			if (x264AutoOpenCheck.Checked)
			{
				x264AutoOpenLabel.Visible = true;
			}
			else
			{
				x264AutoOpenLabel.Visible = false;
			}
			TryOpenX264OptionsDialog(false, "");
			Cursor = Cursors.Default;
		}
		
		/// <summary>
		/// Sets the encoder option fps_mode to cfr through ApplyEncoderOption.
		/// </summary>
		private void OnFpsModeCfrClicked(object sender, EventArgs e)
		{
			ApplyEncoderOption("fps_mode", "cfr");
		}
		
		/// <summary>
		/// Rounds an odd width up to the next even number, so 1279 becomes 1280. The value -1 is
		/// odd but is kept as it is, while other odd negatives move up, so -3 becomes -2. Text that
		/// is empty, not numeric, or outside the Int32 range throws, and the width is then set to
		/// "1280".
		/// </summary>
		private void IncrementToOddValue(object sender, EventArgs e)
		{
			try
			{
				if (Convert.ToInt32(widthBox.Text) % 2 != 0)
				{
					if (widthBox.Text != "-1")
					{
						widthBox.Text = Convert.ToString(Convert.ToInt32(widthBox.Text) + 1);
					}
				}
			}
			catch
			{
				widthBox.Text = "1280";
			}
		}
    }
}
