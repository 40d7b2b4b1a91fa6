/*
 * Edits a subtitle style line and loads stored encoder and filter settings into the edit form.
 * LoadSubstyleFields cuts the stored line at "Style: ", splits it on commas into
 * editsubstylesplit, fills the controls and caches the raw text of several fields.
 * BuildSubstyleLine later walks that same array and rebuilds the line, putting current control
 * values at fixed field positions. LoadSubstyleFields must therefore run before BuildSubstyleLine,
 * because the array and the cached texts are only filled there. LoadEncoderParams copies stored
 * ffmpeg option strings into the text boxes and rewrites older option spellings before the option
 * controls are refreshed.
 */
using System;
using System.Windows.Forms;
using App.Controls;
using ZenroDor.GarbetiaLang;

namespace ZenroDor.GarbetiaFrm
{
	public partial class EditFrm : Form
	{
		/// <summary>
		/// Rebuilds the line field by field from editsubstylesplit, with a comma before every field
		/// except the first. Target must contain "Style: ", or Substring(0, -1) throws
		/// ArgumentOutOfRangeException. editsubstylesplit must already have been filled by
		/// LoadSubstyleFields.
		/// </summary>
		private string BuildSubstyleLine(string Target)
		{
			// Keeps everything in Target before the style marker as it is, so only the part from
			// "Style: " onward is rebuilt.
			var substyle = Target.Substring(0, Target.IndexOf("Style: "));
			var count = 0;
			foreach (var item in editsubstylesplit)
			{
				// Field 0 still starts with "Style: ", because the split began at that marker, so
				// it is appended bare with no leading comma.
				if (count == 0)
				{
					substyle += item;
				}
				else if (count == 1)
				{
					// Field 1 is written from emptyText rather than from the split item. emptyText
					// is seeded from field 1 at load, so any value later stored there replaces the
					// original.
					substyle = substyle + "," + emptyText;
				}
				else if (count == 2)
				{
					try
					{
						// The control's value is compared with the text cached at load. If they
						// match, that original text is written back, so an unchanged size keeps
						// its exact spelling. For example, cached "20" and Value 20 give ",20". If
						// the cached text is not a number, Convert.ToDecimal throws and the catch
						// writes the control's value instead.
						if (edfontsize.Value == Convert.ToDecimal(valueText12))
						{
							substyle = substyle + "," + valueText12;
						}
						else
						{
							substyle = substyle + "," + Convert.ToString(edfontsize.Value);
						}
					}
					catch
					{
						substyle = substyle + "," + Convert.ToString(edfontsize.Value);
					}
				}
				else if (count == 7)
				{
					// Fields 7 to 10 are written as "-1" for true and "0" for false. This matches
					// the parse, where only "-1" reads as true, so a loaded "1" would come back as
					// "0".
					if (edu)
					{
						substyle += ",-1";
					}
					else
					{
						substyle += ",0";
					}
				}
				else if (count == 8)
				{
					if (ede)
					{
						substyle += ",-1";
					}
					else
					{
						substyle += ",0";
					}
				}
				else if (count == 9)
				{
					if (edac)
					{
						substyle += ",-1";
					}
					else
					{
						substyle += ",0";
					}
				}
				else if (count == 10)
				{
					if (eds)
					{
						substyle += ",-1";
					}
					else
					{
						substyle += ",0";
					}
				}
				else if (count == 16)
				{
					// Outline (16), shadow (17) and the three fields 19 to 21 use the same rule as
					// the size field: the cached original text is kept when the value is
					// unchanged, and the control value is written otherwise.
					try
					{
						if (edoutline.Value == Convert.ToDecimal(valueText08))
						{
							substyle = substyle + "," + valueText08;
						}
						else
						{
							substyle = substyle + "," + Convert.ToString(edoutline.Value);
						}
					}
					catch
					{
						substyle = substyle + "," + Convert.ToString(edoutline.Value);
					}
				}
				else if (count == 17)
				{
					try
					{
						if (edshadow.Value == Convert.ToDecimal(valueText09))
						{
							substyle = substyle + "," + valueText09;
						}
						else
						{
							substyle = substyle + "," + Convert.ToString(edshadow.Value);
						}
					}
					catch
					{
						substyle = substyle + "," + Convert.ToString(edshadow.Value);
					}
				}
				else if (count == 18)
				{
					// Appends the digit of the first checked button, tested in order from ed1 to
					// ed9.
					if (ed1.Checked)
					{
						substyle += ",1";
					}
					else if (ed2.Checked)
					{
						substyle += ",2";
					}
					else if (ed3.Checked)
					{
						substyle += ",3";
					}
					else if (ed4.Checked)
					{
						substyle += ",4";
					}
					else if (ed5.Checked)
					{
						substyle += ",5";
					}
					else if (ed6.Checked)
					{
						substyle += ",6";
					}
					else if (ed7.Checked)
					{
						substyle += ",7";
					}
					else if (ed8.Checked)
					{
						substyle += ",8";
					}
					else if (ed9.Checked)
					{
						substyle += ",9";
					}
				}
				else if (count == 19)
				{
					try
					{
						if (edleft.Value == Convert.ToDecimal(valueText13))
						{
							substyle = substyle + "," + valueText13;
						}
						else
						{
							substyle = substyle + "," + Convert.ToString(edleft.Value);
						}
					}
					catch
					{
						substyle = substyle + "," + Convert.ToString(edleft.Value);
					}
				}
				else if (count == 20)
				{
					try
					{
						if (edright.Value == Convert.ToDecimal(valueText14))
						{
							substyle = substyle + "," + valueText14;
						}
						else
						{
							substyle = substyle + "," + Convert.ToString(edright.Value);
						}
					}
					catch
					{
						substyle = substyle + "," + Convert.ToString(edright.Value);
					}
				}
				else if (count == 21)
				{
					try
					{
						if (edheight.Value == Convert.ToDecimal(valueText15))
						{
							substyle = substyle + "," + valueText15;
						}
						else
						{
							substyle = substyle + "," + Convert.ToString(edheight.Value);
						}
					}
					catch
					{
						substyle = substyle + "," + Convert.ToString(edheight.Value);
					}
				}
				else
				{
					// All fields with no special handling are copied unchanged, such as 3 to 6, 11
					// to 15, and every field after 21.
					substyle = substyle + "," + item;
				}

				// count is the field's position in the split array. The positions tested above
				// only line up if the array came from the same comma layout that
				// LoadSubstyleFields read.
				count++;
			}

			return substyle;
		}

		private void LoadSubstyleFields()
		{
			// An empty stored line returns early and leaves editsubstylesplit and all controls as
			// they were.
			if (Frm.substyle == "")
			{
				return;
			}

			var str = Frm.substyle;
			// If "Style: " is missing, IndexOf returns -1 and Substring throws. This happens
			// outside the try below, so the exception reaches the caller.
			var sas = str.Substring(str.IndexOf("Style: "));

			// StringSplitOptions.None keeps empty fields, so "a,,b" gives three items and every
			// index stays aligned with its comma position.
			editsubstylesplit = sas.Split(new[] { "," }, StringSplitOptions.None);

			// A line with fewer than 22 fields throws IndexOutOfRangeException at the first
			// missing index. The empty catch stops loading there, so fields read before that point
			// are applied and later controls keep their previous values.
			try
			{
				// An empty font name shows the localized default caption on the button. Invalidate
				// repaints it so the new text appears.
				emptyText = editsubstylesplit[1];
				if (emptyText != "")
				{
					btnfont.Text = emptyText;
				}
				else
				{
					btnfont.Text = Garbetia.editfrm_fontButton;
				}
				btnfont.Invalidate();

				// The raw text is cached so that BuildSubstyleLine can write it back verbatim
				// while the control's value still equals it.
				valueText12 = editsubstylesplit[2];
				edfontsize.Text = valueText12;

				// Only the exact text "-1" sets a flag. Any other value, including "1", clears it.
				if (editsubstylesplit[7] == "-1")
				{
					edu = true;
				}
				else
				{
					edu = false;
				}

				if (editsubstylesplit[8] == "-1")
				{
					ede = true;
				}
				else
				{
					ede = false;
				}

				if (editsubstylesplit[9] == "-1")
				{
					edac = true;
				}
				else
				{
					edac = false;
				}

				if (editsubstylesplit[10] == "-1")
				{
					eds = true;
				}
				else
				{
					eds = false;
				}

				valueText08 = editsubstylesplit[16];
				edoutline.Text = valueText08;

				valueText09 = editsubstylesplit[17];
				edshadow.Text = valueText09;

				// Only the digits "1" to "9" check a button. Any other value leaves every radio
				// button as it was.
				if (editsubstylesplit[18] == "1")
				{
					ed1.Checked = true;
				}
				else if (editsubstylesplit[18] == "2")
				{
					ed2.Checked = true;
				}
				else if (editsubstylesplit[18] == "3")
				{
					ed3.Checked = true;
				}
				else if (editsubstylesplit[18] == "4")
				{
					ed4.Checked = true;
				}
				else if (editsubstylesplit[18] == "5")
				{
					ed5.Checked = true;
				}
				else if (editsubstylesplit[18] == "6")
				{
					ed6.Checked = true;
				}
				else if (editsubstylesplit[18] == "7")
				{
					ed7.Checked = true;
				}
				else if (editsubstylesplit[18] == "8")
				{
					ed8.Checked = true;
				}
				else if (editsubstylesplit[18] == "9")
				{
					ed9.Checked = true;
				}

				valueText13 = editsubstylesplit[19];
				edleft.Text = valueText13;

				valueText14 = editsubstylesplit[20];
				edright.Text = valueText14;

				valueText15 = editsubstylesplit[21];
				edheight.Text = valueText15;
			}
			catch
			{
			}
		}

		/// <summary>
		/// The stored strings are copied into the text boxes first, and FixDeprecatedEncoderOptions
		/// then rewrites OptionsText. This order means LoadOptions, UpdateCodecOptions and
		/// UpdateOptionControls all see the rewritten text.
		/// </summary>
		private void LoadEncoderParams()
		{
			x264OptionsBox.Text = Frm.Openx264opts;
			// The auto-open checkbox and its label follow whether any x264 option text was stored.
			// Empty text unchecks the box and hides the label.
			if ((x264OptionsBox.Text != ""))
			{
				x264AutoOpenCheck.Checked = true;
				x264AutoOpenLabel.Visible = true;
			}
			else
			{
				x264AutoOpenCheck.Checked = false;
				x264AutoOpenLabel.Visible = false;
			}
			OptionsText.Text = Frm.Openencparam;
			InputArgsText.Text = Frm.Openinputparam;
			prefixBox.Text = Frm.Openprefix;
			extensionBox.Text = Frm.Openextension;
			FixDeprecatedEncoderOptions();
			LoadOptions();
			UpdateCodecOptions();
			UpdateOptionControls();
		}

		/// <summary>
		/// Runs a series of independent checks against OptionsText, each gated on a "-c:v" codec
		/// substring. When an option appears without its ":v" form, every spaced occurrence is
		/// replaced and an information box names the old and new spelling. Several boxes can appear
		/// in one call.
		/// </summary>
		private void FixDeprecatedEncoderOptions()
		{
			// ffmpeg's "-vsync" is replaced by "-fps_mode", and the message tells the user about
			// the change and the need to save.
			if (CommandLine.HasOption(" -vsync cfr", OptionsText.Text))
			{
				OptionsText.Text = OptionsText.Text.Replace(" -vsync cfr", " -fps_mode cfr");
				var result = MessageBox.Show(Garbetia.edit_deprecated_param_info_msg + Environment.NewLine
											 + Garbetia.edit_deprecated_param_dep_msg + "-vsync cfr" +
											 Environment.NewLine +
											 Garbetia.edit_deprecated_param_chg_msg + "-fps_mode cfr" +
											 Environment.NewLine +
											 Garbetia.edit_deprecated_param_save_msg, Garbetia.edit_notice,
											 MessageBoxButtons.OK,
											 MessageBoxIcon.Information);
			}

			// The codec tests are plain substring searches, so "-c:v libx264" also matches text
			// containing "-c:v libx264rgb", and "-c:v libvpx" matches "-c:v libvpx-vp9".
			if (OptionsText.Text.IndexOf("-c:v libx264") > -1
				|| OptionsText.Text.IndexOf("-c:v libx264rgb") > -1
				|| OptionsText.Text.IndexOf("-c:v h264_nvenc") > -1
				|| OptionsText.Text.IndexOf("-c:v hevc_nvenc") > -1
				|| OptionsText.Text.IndexOf("-c:v h264_qsv") > -1
				|| OptionsText.Text.IndexOf("-c:v hevc_qsv") > -1
				|| OptionsText.Text.IndexOf("-c:v h264_amf") > -1
				|| OptionsText.Text.IndexOf("-c:v hevc_amf") > -1
				)
			{
				if (CommandLine.HasOption(" -level", OptionsText.Text))
				{
					// The rewrite runs only when the qualified "-level:v" form is absent. Text
					// that already uses it is left alone and shows no notice.
					if (!CommandLine.HasOption(" -level:v", OptionsText.Text))
					{
						OptionsText.Text = OptionsText.Text.Replace(" -level ", " -level:v ");
						var result1 = MessageBox.Show(Garbetia.edit_changed_param_info_msg + Environment.NewLine
													  + Garbetia.edit_changed_param_ori_msg + "-level" +
													  Environment.NewLine
													  + Garbetia.edit_changed_param_chg_msg + "-level:v" +
													  Environment.NewLine
													  + Garbetia.edit_changed_param_save_msg, Garbetia.edit_notice,
													  MessageBoxButtons.OK,
													  MessageBoxIcon.Information);
					}
				}
			}

			// The same pattern is used for "-preset", but with a different codec list that adds
			// libx265 and libsvtav1 and leaves out the amf encoders.
			if (OptionsText.Text.IndexOf("-c:v libx264") > -1
				|| OptionsText.Text.IndexOf("-c:v libx264rgb") > -1
				|| OptionsText.Text.IndexOf("-c:v libx265") > -1
				|| OptionsText.Text.IndexOf("-c:v h264_nvenc") > -1
				|| OptionsText.Text.IndexOf("-c:v hevc_nvenc") > -1
				|| OptionsText.Text.IndexOf("-c:v h264_qsv") > -1
				|| OptionsText.Text.IndexOf("-c:v hevc_qsv") > -1
				|| OptionsText.Text.IndexOf("-c:v libsvtav1") > -1
				)
			{
				if (CommandLine.HasOption(" -preset", OptionsText.Text))
				{
					if (!CommandLine.HasOption(" -preset:v",
																	 OptionsText.Text))
					{
						OptionsText.Text = OptionsText.Text.Replace(" -preset ", " -preset:v ");
						var result2 = MessageBox.Show(Garbetia.edit_changed_param_info_msg + Environment.NewLine
													  + Garbetia.edit_changed_param_ori_msg + "-preset" +
													  Environment.NewLine
													  + Garbetia.edit_changed_param_chg_msg + "-preset:v" +
													  Environment.NewLine
													  + Garbetia.edit_changed_param_save_msg, Garbetia.edit_notice,
													  MessageBoxButtons.OK,
													  MessageBoxIcon.Information);
					}
				}
			}

			// "-quality" is qualified only for the two amf encoders.
			if (OptionsText.Text.IndexOf("-c:v h264_amf") > -1
				|| OptionsText.Text.IndexOf("-c:v hevc_amf") > -1)
			{
				if (CommandLine.HasOption(" -quality", OptionsText.Text))
				{
					if (!CommandLine.HasOption(" -quality:v",
																	 OptionsText.Text))
					{
						OptionsText.Text =
							OptionsText.Text.Replace(" -quality ", " -quality:v ");
						var result2 = MessageBox.Show(Garbetia.edit_changed_param_info_msg + Environment.NewLine + Garbetia.edit_changed_param_ori_msg + "-quality" + Environment.NewLine
													  + Garbetia.edit_changed_param_chg_msg + "-quality:v" +
													  Environment.NewLine
													  + Garbetia.edit_changed_param_save_msg, Garbetia.edit_notice,
													  MessageBoxButtons.OK,
													  MessageBoxIcon.Information);
					}
				}
			}

			// "-cq" is qualified only for the three nvenc encoders, including av1_nvenc.
			if (OptionsText.Text.IndexOf("-c:v h264_nvenc") > -1
				|| OptionsText.Text.IndexOf("-c:v hevc_nvenc") > -1
				|| OptionsText.Text.IndexOf("-c:v av1_nvenc") > -1)
			{
				if (CommandLine.HasOption(" -cq", OptionsText.Text))
				{
					if (!CommandLine.HasOption(" -cq:v", OptionsText.Text))
					{
						OptionsText.Text = OptionsText.Text.Replace(" -cq ", " -cq:v ");
						var result2 = MessageBox.Show(Garbetia.edit_changed_param_info_msg + Environment.NewLine
													  + Garbetia.edit_changed_param_ori_msg + "-cq" +
													  Environment.NewLine
													  + Garbetia.edit_changed_param_chg_msg + "-cq:v" +
													  Environment.NewLine
													  + Garbetia.edit_changed_param_save_msg, Garbetia.edit_notice,
													  MessageBoxButtons.OK,
													  MessageBoxIcon.Information);
					}
				}
			}

			// "-crf" is qualified for the software encoders listed here, but not for any hardware
			// encoder.
			if (OptionsText.Text.IndexOf("-c:v libx264") > -1
				|| OptionsText.Text.IndexOf("-c:v libx264rgb") > -1
				|| OptionsText.Text.IndexOf("-c:v libx265") > -1
				|| OptionsText.Text.IndexOf("-c:v libvpx") > -1
				|| OptionsText.Text.IndexOf("-c:v libvpx-vp9") > -1
				|| OptionsText.Text.IndexOf("-c:v libaom-av1") > -1
				|| OptionsText.Text.IndexOf("-c:v libsvtav1") > -1
				)
			{
				if (CommandLine.HasOption(" -crf", OptionsText.Text))
				{
					if (!CommandLine.HasOption(" -crf:v", OptionsText.Text))
					{
						OptionsText.Text = OptionsText.Text.Replace(" -crf ", " -crf:v ");
						var result2 = MessageBox.Show(Garbetia.edit_changed_param_info_msg + Environment.NewLine
													  + Garbetia.edit_changed_param_ori_msg + "-crf" +
													  Environment.NewLine
													  + Garbetia.edit_changed_param_chg_msg + "-crf:v" +
													  Environment.NewLine
													  + Garbetia.edit_changed_param_save_msg, Garbetia.edit_notice,
													  MessageBoxButtons.OK,
													  MessageBoxIcon.Information);
					}
				}
			}

			// "-qp" has the widest codec list of these checks, covering both software and nvenc
			// encoders.
			if (OptionsText.Text.IndexOf("-c:v libx264") > -1
				|| OptionsText.Text.IndexOf("-c:v libx264rgb") > -1
				|| OptionsText.Text.IndexOf("-c:v libx265") > -1
				|| OptionsText.Text.IndexOf("-c:v h264_nvenc") > -1
				|| OptionsText.Text.IndexOf("-c:v hevc_nvenc") > -1
				|| OptionsText.Text.IndexOf("-c:v av1_nvenc") > -1
				|| OptionsText.Text.IndexOf("-c:v librav1e") > -1
				|| OptionsText.Text.IndexOf("-c:v libsvtav1") > -1
				|| OptionsText.Text.IndexOf("-c:v libvvenc") > -1
				)
			{
				if (CommandLine.HasOption(" -qp", OptionsText.Text))
				{
					if (!CommandLine.HasOption(" -qp:v", OptionsText.Text))
					{
						OptionsText.Text = OptionsText.Text.Replace(" -qp ", " -qp:v ");
						var result2 = MessageBox.Show(Garbetia.edit_changed_param_info_msg + Environment.NewLine
													  + Garbetia.edit_changed_param_ori_msg + "-qp" +
													  Environment.NewLine
													  + Garbetia.edit_changed_param_chg_msg + "-qp:v" +
													  Environment.NewLine
													  + Garbetia.edit_changed_param_save_msg, Garbetia.edit_notice,
													  MessageBoxButtons.OK,
													  MessageBoxIcon.Information);
					}
				}
			}

			// For the webp encoders, "-qscale" and "-compression_level" are checked separately.
			// Either, both or neither may be rewritten.
			if (OptionsText.Text.IndexOf("-c:v libwebp") > -1
				|| OptionsText.Text.IndexOf("-c:v libwebp_anim") > -1)
			{
				if (CommandLine.HasOption(" -qscale", OptionsText.Text))
				{
					if (!CommandLine.HasOption(" -qscale:v", OptionsText.Text))
					{
						OptionsText.Text = OptionsText.Text.Replace(" -qscale ", " -qscale:v ");
						var result2 = MessageBox.Show(Garbetia.edit_changed_param_info_msg + Environment.NewLine
													  + Garbetia.edit_changed_param_ori_msg + "-qscale" +
													  Environment.NewLine
													  + Garbetia.edit_changed_param_chg_msg + "-qscale:v" +
													  Environment.NewLine
													  + Garbetia.edit_changed_param_save_msg, Garbetia.edit_notice,
													  MessageBoxButtons.OK,
													  MessageBoxIcon.Information);
					}
				}

				// This check runs whether or not the qscale rewrite above happened, so both
				// notices can appear in turn.
				if (CommandLine.HasOption(" -compression_level", OptionsText.Text))
				{
					if (!CommandLine.HasOption(" -compression_level:v", OptionsText.Text))
					{
						OptionsText.Text = OptionsText.Text.Replace(" -compression_level ", " -compression_level:v ");
						var result2 = MessageBox.Show(Garbetia.edit_changed_param_info_msg + Environment.NewLine
													  + Garbetia.edit_changed_param_ori_msg + "-compression_level" + Environment.NewLine
													  + Garbetia.edit_changed_param_chg_msg + "-compression_level:v" + Environment.NewLine
													  + Garbetia.edit_changed_param_save_msg, Garbetia.edit_notice,
													  MessageBoxButtons.OK,
													  MessageBoxIcon.Information);
					}
				}
			}

			// "-cpu-used" is qualified for the vpx and libaom-av1 encoders.
			if (OptionsText.Text.IndexOf("-c:v libvpx") > -1
				|| OptionsText.Text.IndexOf("-c:v libvpx-vp9") > -1
				|| OptionsText.Text.IndexOf("-c:v libaom-av1") > -1
				)
			{
				if (CommandLine.HasOption(" -cpu-used", OptionsText.Text))
				{
					if (!CommandLine.HasOption(" -cpu-used:v",
																	 OptionsText.Text))
					{
						OptionsText.Text = OptionsText.Text.Replace(" -cpu-used ", " -cpu-used:v ");
						var result2 = MessageBox.Show(Garbetia.edit_changed_param_info_msg + Environment.NewLine
													  + Garbetia.edit_changed_param_ori_msg + "-cpu-used" +
													  Environment.NewLine
													  + Garbetia.edit_changed_param_chg_msg + "-cpu-used:v" +
													  Environment.NewLine
													  + Garbetia.edit_changed_param_save_msg, Garbetia.edit_notice,
													  MessageBoxButtons.OK,
													  MessageBoxIcon.Information);
					}
				}
			}

			// "-speed" is qualified only when librav1e is selected.
			if (OptionsText.Text.IndexOf("-c:v librav1e") > -1)
			{
				if (CommandLine.HasOption(" -speed", OptionsText.Text))
				{
					if (!CommandLine.HasOption(" -speed:v", OptionsText.Text))
					{
						OptionsText.Text = OptionsText.Text.Replace(" -speed ", " -speed:v ");
						var result2 = MessageBox.Show(Garbetia.edit_changed_param_info_msg + Environment.NewLine
													  + Garbetia.edit_changed_param_ori_msg + "-speed" +
													  Environment.NewLine
													  + Garbetia.edit_changed_param_chg_msg + "-speed:v" +
													  Environment.NewLine
													  + Garbetia.edit_changed_param_save_msg, Garbetia.edit_notice,
													  MessageBoxButtons.OK,
													  MessageBoxIcon.Information);
					}
				}
			}
		}

		/// <summary>
		/// Copies the stored video and audio filter strings into their text boxes before
		/// LoadFilterSettings runs, so that method sees the loaded text.
		/// </summary>
		private void LoadFilterParams()
		{
			videoFilterText.Text = Frm.OpenfilterparamV;
			filterTextBox.Text = Frm.OpenfilterparamA;
			LoadFilterSettings();
		}
	}
}
