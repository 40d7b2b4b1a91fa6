/*
 * Runs the video rate-control part of the edit form. It decides which option controls show for the
 * chosen codecs and format, and it writes encoder options through ApplyEncoderOption. The quality,
 * quantizer and bitrate handlers each write one of crf:v, qp:v or b:v and show only the matching
 * input. They also uncheck the other mode radios and the speed, profile and preset radios, then
 * recompute two-pass visibility and call TryOpenX264OptionsDialog with a mode name. The codec,
 * profile and preset boxes share a focus flag: Enter sets it, Leave clears it, and Validated
 * applies the text only while it is set.
 */
using System;
using System.Windows.Forms;
using ZenroDor.GarbetiaComp;
using ZenroDor.GarbetiaLang;

namespace ZenroDor.GarbetiaFrm
{
	public partial class EditFrm : Form
	{
		private void UpdateOptionsGroupVisibility()
		{
			// Because && binds tighter than ||, each pair is tested as a unit. The group hides
			// when both streams are any mix of copy and none, or when the format is opengl. Video
			// copy with audio aac, for example, keeps it visible.
			if (videoCodecBox.Text == "copy" && audioCodecBox.Text == "copy" || (videoCodecBox.Text == "none" && audioCodecBox.Text == "none" || (videoCodecBox.Text == "copy" && audioCodecBox.Text == "none" || (videoCodecBox.Text == "none" && audioCodecBox.Text == "copy" || formatBox.Text == "opengl"))))
			{
				optionsGroup.Visible = false;
			}
			else
			{
				optionsGroup.Visible = true;
			}
		}

		private void UpdateTwoPassVisibility()
		{
			// The pass options are offered only for codecs outside this list, and only when the
			// options text already holds "b:v", which the bitrate handler writes. Each hiding
			// branch also clears both pass options, so a hidden box cannot leave its option set.
			if (videoCodecBox.Text == "none" || (videoCodecBox.Text == "copy" || (videoCodecBox.Text == "rawvideo" || (videoCodecBox.Text == "h264_nvenc" || (videoCodecBox.Text == "hevc_nvenc" || (videoCodecBox.Text == "av1_nvenc" || (videoCodecBox.Text == "h264_qsv" || (videoCodecBox.Text == "hevc_qsv" || (videoCodecBox.Text == "av1_qsv" || (videoCodecBox.Text == "h264_amf" || (videoCodecBox.Text == "hevc_amf" || (videoCodecBox.Text == "av1_amf" || (videoCodecBox.Text == "libx265" || videoCodecBox.Text == "libxvid")))))))))))))
			{
				GarbetiaPassTwo.Visible = false;
				ClearPassOptions();
				FastFirstPass.Visible = false;
			}
			else
			{
				if (OptionsText.Text.IndexOf("b:v") != -1)
				{
					GarbetiaPassTwo.Visible = true;
					FastFirstPass.Visible = true;
				}
				else
				{
					GarbetiaPassTwo.Visible = false;
					ClearPassOptions();
					FastFirstPass.Visible = false;
				}
			}
		}

		/// <summary>
		/// Unchecks each pass box and writes an empty value for its option, so the box and the
		/// options text stay in step.
		/// </summary>
		private void ClearPassOptions()
		{
			GarbetiaPassTwo.Checked = false;
			ApplyEncoderOption("shanapass2", "");
			FastFirstPass.Checked = false;
			ApplyEncoderOption("fastfirstpass", "");
		}

		private void ApplyQpValue()
		{
			ApplyEncoderOption("qp:v", Convert.ToString(qpInput.Value));
		}

		/// <summary>
		/// The libvpx, libvpx-vp9, libaom-av1 and libsvtav1 encoders get whole steps up to 63.
		/// Every other codec gets tenths up to 51. Maximum is set before Value, so a reset default
		/// never exceeds the range. The defaults are 10 for libvpx, 30 for the other three and 23.0
		/// otherwise.
		/// </summary>
		private void ConfigureCrfRange(bool resetValue)
		{
			if (videoCodecBox.Text == "libvpx" || (videoCodecBox.Text == "libvpx-vp9" || (videoCodecBox.Text == "libaom-av1" || videoCodecBox.Text == "libsvtav1")))
			{
				crfInput.Maximum = 63m;
				crfInput.DecimalPlaces = 0;
				crfInput.Increment = 1m;
				if (resetValue)
				{
					if (videoCodecBox.Text == "libvpx")
					{
						crfInput.Value = 10m;
					}
					else
					{
						crfInput.Value = 30m;
					}
				}
			}
			else
			{
				crfInput.Maximum = 51m;
				crfInput.DecimalPlaces = 1;
				crfInput.Increment = 0.1m;
				if (resetValue)
				{
					crfInput.Value = 23.0m;
				}
			}
		}

		private void OnCrfRadioChanged(object sender, EventArgs e)
		{
			// The current value is written before ConfigureCrfRange resets it, so the option
			// carries the old number. A value of 28, for example, is written as "28.0".
			ApplyEncoderOption("crf:v", string.Format("{0:F1}", crfInput.Value));
			settingLabel.Text = Garbetia.edit_video_quality;
			unitLabel.Text = "";
			bitrateBox.Visible = false;
			qpInput.Visible = false;
			crfInput.Visible = true;
			ConfigureCrfRange(true);
			BitrateRadio.Checked = false;
			QualityRadio.Checked = true;
			QuantizerRadio.Checked = false;
			compressionLevelInput.Visible = false;
			CopyModeRadio.Checked = false;
			LosslessRadio.Checked = false;
			threadCountInput.Visible = false;
			SpeedFastRadio.Checked = false;
			SpeedSlowRadio.Checked = false;
			RateControlMode.Visible = false;
			gopSizeInput.Visible = false;
			ProfileBaselineRadio.Checked = false;
			ProfileMainRadio.Checked = false;
			ProfileHighRadio.Checked = false;
			PresetFastRadio.Checked = false;
			PresetMediumRadio.Checked = false;
			PresetSlowRadio.Checked = false;
			PresetVerySlowRadio.Checked = false;
			ClearPassOptions();
			UpdateTwoPassVisibility();
			TryOpenX264OptionsDialog(true, "quality");
		}

		/// <summary>
		/// Only the maximum changes per codec: 51 for h264_nvenc and hevc_nvenc, 255 for librav1e
		/// and av1_nvenc, 63 for libsvtav1, and 81 otherwise. The reset default is 80 for librav1e
		/// and 23 for the rest, which fits under every maximum.
		/// </summary>
		private void ConfigureQpRange(bool resetValue)
		{
			if (videoCodecBox.Text == "h264_nvenc" || videoCodecBox.Text == "hevc_nvenc")
			{
				qpInput.Maximum = 51m;
			}
			else if (videoCodecBox.Text == "librav1e" || videoCodecBox.Text == "av1_nvenc")
			{
				qpInput.Maximum = 255m;
			}
			else if (videoCodecBox.Text == "libsvtav1")
			{
				qpInput.Maximum = 63m;
			}
			else
			{
				qpInput.Maximum = 81m;
			}
			if (resetValue)
			{
				if (videoCodecBox.Text == "librav1e")
				{
					qpInput.Value = 80m;
				}
				else
				{
					qpInput.Value = 23m;
				}
			}
		}

		private void OnQuantizerRadioChanged(object sender, EventArgs e)
		{
			// As in the quality handler, the option takes the value from before ConfigureQpRange
			// resets it.
			ApplyEncoderOption("qp:v", Convert.ToString(qpInput.Value));
			settingLabel.Text = Garbetia.edit_video_quantizer;
			unitLabel.Text = "";
			bitrateBox.Visible = false;
			qpInput.Visible = true;
			crfInput.Visible = false;
			ConfigureQpRange(true);
			BitrateRadio.Checked = false;
			QualityRadio.Checked = false;
			QuantizerRadio.Checked = true;
			compressionLevelInput.Visible = false;
			CopyModeRadio.Checked = false;
			LosslessRadio.Checked = false;
			threadCountInput.Visible = false;
			SpeedFastRadio.Checked = false;
			SpeedSlowRadio.Checked = false;
			RateControlMode.Visible = false;
			gopSizeInput.Visible = false;
			ProfileBaselineRadio.Checked = false;
			ProfileMainRadio.Checked = false;
			ProfileHighRadio.Checked = false;
			PresetFastRadio.Checked = false;
			PresetMediumRadio.Checked = false;
			PresetSlowRadio.Checked = false;
			PresetVerySlowRadio.Checked = false;
			ClearPassOptions();
			UpdateTwoPassVisibility();
			TryOpenX264OptionsDialog(true, "quantizer");
		}

		private void OnBitrateChanged(object sender, EventArgs e)
		{
			// An empty box falls back to 2000. A value containing M in either case is passed
			// unchanged with a bps label. Anything else gets a k suffix, so "2000" is written as
			// "2000k".
			if (bitrateBox.Text == "")
			{
				bitrateBox.Text = "2000";
			}
			if (bitrateBox.Text.IndexOf("M", StringComparison.OrdinalIgnoreCase) >= 0)
			{
				ApplyEncoderOption("b:v", bitrateBox.Text);
				unitLabel.Text = "bps";
			}
			else
			{
				ApplyEncoderOption("b:v", bitrateBox.Text + "k");
				unitLabel.Text = "kbps";
			}
			settingLabel.Text = Garbetia.edit_video_bitrate;
			bitrateBox.Visible = true;
			qpInput.Visible = false;
			crfInput.Visible = false;
			BitrateRadio.Checked = true;
			QualityRadio.Checked = false;
			QuantizerRadio.Checked = false;
			compressionLevelInput.Visible = false;
			CopyModeRadio.Checked = false;
			LosslessRadio.Checked = false;
			threadCountInput.Visible = false;
			SpeedFastRadio.Checked = false;
			SpeedSlowRadio.Checked = false;
			RateControlMode.Visible = false;
			gopSizeInput.Visible = false;
			ProfileBaselineRadio.Checked = false;
			ProfileMainRadio.Checked = false;
			ProfileHighRadio.Checked = false;
			PresetFastRadio.Checked = false;
			PresetMediumRadio.Checked = false;
			PresetSlowRadio.Checked = false;
			PresetVerySlowRadio.Checked = false;
			// Unlike the other two modes, this handler does not clear the pass options. Since b:v
			// is now in the options text, the pass boxes can reappear with their earlier state.
			UpdateTwoPassVisibility();
			TryOpenX264OptionsDialog(true, "bitrate");
		}

		private void ApplyCodec()
		{
			ApplyEncoderOption("c:v", videoCodecBox.Text);
			// Writes c:v first, so UpdateCodecControls works from the option that was just
			// written.
			UpdateCodecControls();
		}

		private void OnCodecTextLeave(object sender, EventArgs e)
		{
			// The focus flag makes a text change apply the codec only while the user is in the box.
			codecTextFocused = false;
		}

		private void OnCodecTextValidated(object sender, EventArgs e)
		{
			if (codecTextFocused)
			{
				ApplyCodec();
			}
		}

		private void OnCodecKeyPress(object sender, KeyPressEventArgs e)
		{
			// Spaces are refused anywhere, and a hyphen is refused as the first character, so the
			// codec text stays one word that does not begin with a dash.
			if (e.KeyChar == ' ')
			{
				e.Handled = true;
			}
			if (videoCodecBox.Text == string.Empty && e.KeyChar == '-')
			{
				e.Handled = true;
			}
		}

		private void OnCodecTextEnter(object sender, EventArgs e)
		{
			codecTextFocused = true;
		}

		private void OnProfileTextLeave(object sender, EventArgs e)
		{
			profileTextFocused = false;
		}

		private void OnProfileTextEnter(object sender, EventArgs e)
		{
			profileTextFocused = true;
		}

		private void OnProfileTextValidated(object sender, EventArgs e)
		{
			if (profileTextFocused)
			{
				ApplyEncoderOption("profile:v", profileBox.Text);
				TryOpenX264OptionsDialog(true, "profile");
			}
		}

		private void OnPresetTextLeave(object sender, EventArgs e)
		{
			presetTextFocused = false;
		}

		private void OnPresetTextEnter(object sender, EventArgs e)
		{
			presetTextFocused = true;
		}

		private void OnPresetTextValidated(object sender, EventArgs e)
		{
			if (presetTextFocused)
			{
				ApplyEncoderOption("preset:v", presetBox.Text);
				// The mode name passed here is "preset:v", while the profile handler passes
				// "profile".
				TryOpenX264OptionsDialog(true, "preset:v");
			}
		}

		private void OnAudioCodecTextLeave(object sender, EventArgs e)
		{
			audioCodecTextFocused = false;
		}

		private void OnAudioCodecKeyPress(object sender, KeyPressEventArgs e)
		{
			// Applies the same key filtering as the video codec box.
			if (e.KeyChar == ' ')
			{
				e.Handled = true;
			}
			if (audioCodecBox.Text == string.Empty && e.KeyChar == '-')
			{
				e.Handled = true;
			}
		}
	}
}
