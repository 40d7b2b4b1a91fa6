/*
 * Keeps the edit form's size, sample-rate and codec-dependent options consistent with the chosen
 * codecs and format. The checkbox handlers show or hide their inputs and fill empty boxes with
 * defaults. ValidateSampleRate raises or forces the resample rate to a minimum that depends on the
 * audio codec and, for libvorbis, the bitrate, and can tell the user through ShowSampleRateNotice.
 * UpdateCodecDependentOptions unchecks options that the current codecs or format rule out, then
 * calls each option's handler directly so its dependent controls follow.
 */
namespace ZenroDor.GarbetiaFrm
{
	using ZenroDor.GarbetiaLang;
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.ConstrainedExecution;
	using System.Security.Permissions;
	using System.Windows.Forms;

	public partial class EditFrm : Form
	{
		/// <summary>
		/// Defaults go only into empty boxes, so typed values survive re-checking, but the aspect
		/// mode is reset to index 1 every time the box is checked.
		/// </summary>
		private void OnSizeCheckChanged(object sender, EventArgs e)
		{
			if (!this.sizeCheck.Checked)
			{
				this.sizePanel.Visible = false;
				return;
			}
			this.sizePanel.Visible = true;
			if (this.widthBox.Text == "")
			{
				this.widthBox.Text = "1280";
			}
			if (this.heightBox.Text == "")
			{
				this.heightBox.Text = "720";
			}
			if (this.scaleFilterBox.Text == "")
			{
				this.scaleFilterBox.Text = "bicubic";
			}
			this.aspectModeBox.SelectedIndex = 1;
		}

		private void OnSampleRateCheckChanged(object sender, EventArgs e)
		{
			if (!this.resampleCheck.Checked)
			{
				this.resampleRateInput.Visible = false;
				this.sampleRateLabel.Visible = false;
				return;
			}
			// Only an empty box gets 44100; an existing value is kept.
			if (this.resampleRateInput.Text == "")
			{
				this.resampleRateInput.Text = "44100";
			}
			this.resampleRateInput.Visible = true;
			this.sampleRateLabel.Visible = true;
		}

		/// <summary>
		/// The libvorbis bitrate thresholds 84, 100, 200, 380 and 500 are integer-divided by
		/// divisor, so divisor 2 gives 42, 50, 100, 190 and 250. The rate is only ever raised,
		/// never lowered.
		/// </summary>
		private void ValidateSampleRate(int divisor, bool showNotice)
		{
			if (this.audioCodecBox.Text == "libvorbis")
			{
				try
				{
					// Example with divisor 1: bitrate 150 and rate 11025 skip the first two bands,
					// then match 100 < 150 ≤ 200 with 11025 < 16000, so the rate becomes 16000.
					if (Convert.ToInt32(this.Bitrate.Text) <= 84 / divisor && Convert.ToInt32(this.resampleRateInput.Text) < 8000)
					{
						this.resampleRateInput.Text = "8000";
						if (showNotice)
						{
							this.ShowSampleRateNotice();
						}
					}
					if (Convert.ToInt32(this.Bitrate.Text) > 84 / divisor && Convert.ToInt32(this.Bitrate.Text) <= 100 / divisor && Convert.ToInt32(this.resampleRateInput.Text) < 11025)
					{
						this.resampleRateInput.Text = "11025";
						if (showNotice)
						{
							this.ShowSampleRateNotice();
						}
					}
					if (Convert.ToInt32(this.Bitrate.Text) > 100 / divisor && Convert.ToInt32(this.Bitrate.Text) <= 200 / divisor && Convert.ToInt32(this.resampleRateInput.Text) < 16000)
					{
						this.resampleRateInput.Text = "16000";
						if (showNotice)
						{
							this.ShowSampleRateNotice();
						}
					}
					if (Convert.ToInt32(this.Bitrate.Text) > 200 / divisor && Convert.ToInt32(this.Bitrate.Text) <= 380 / divisor && Convert.ToInt32(this.resampleRateInput.Text) < 32000)
					{
						this.resampleRateInput.Text = "32000";
						if (showNotice)
						{
							this.ShowSampleRateNotice();
						}
					}
					if (Convert.ToInt32(this.Bitrate.Text) > 380 / divisor && Convert.ToInt32(this.Bitrate.Text) <= 500 / divisor && Convert.ToInt32(this.resampleRateInput.Text) < 44100)
					{
						this.resampleRateInput.Text = "44100";
						if (showNotice)
						{
							this.ShowSampleRateNotice();
						}
					}
					// Above the top threshold there is no upper bound, so any higher bitrate needs
					// at least 48000.
					if (Convert.ToInt32(this.Bitrate.Text) > 500 / divisor && Convert.ToInt32(this.resampleRateInput.Text) < 48000)
					{
						this.resampleRateInput.Text = "48000";
						if (showNotice)
						{
							this.ShowSampleRateNotice();
						}
					}
				}
				catch
				{
					// Non-numeric, empty or overflowing bitrate or rate text, or a divisor of
					// zero, throws inside the try and lands here, forcing 48000.
					this.resampleRateInput.Text = "48000";
					if (showNotice)
					{
						this.ShowSampleRateNotice();
					}
				}
			}
			// The 16000 floor applies to libfdk_aac only with the HE or HEv2 profile, and
			// unparsable text is also replaced by 16000.
			if (this.audioCodecBox.Text == "libfdk_aac" && (this.FdkProfileHe.Checked || this.FdkProfileHev2.Checked))
			{
				try
				{
					if (Convert.ToInt32(this.resampleRateInput.Text) < 16000)
					{
						this.resampleRateInput.Text = "16000";
						if (showNotice)
						{
							this.ShowSampleRateNotice();
						}
					}
				}
				catch
				{
					this.resampleRateInput.Text = "16000";
					if (showNotice)
					{
						this.ShowSampleRateNotice();
					}
				}
			}
			// These codecs take exactly 8000, whatever the bitrate. The string comparison means
			// any other text, even blank, is overwritten.
			if ((this.audioCodecBox.Text == "libgsm" || this.audioCodecBox.Text == "libopencore_amrnb") && this.resampleRateInput.Text != "8000")
			{
				this.resampleRateInput.Text = "8000";
				if (showNotice)
				{
					this.ShowSampleRateNotice();
				}
			}
			if (this.audioCodecBox.Text == "libvo_amrwbenc" && this.resampleRateInput.Text != "16000")
			{
				this.resampleRateInput.Text = "16000";
				if (showNotice)
				{
					this.ShowSampleRateNotice();
				}
			}
		}

		private void ShowSampleRateNotice()
		{
			// Shows the localized notice text with a single OK button.
			DialogResult dialogResult = MessageBox.Show(Garbetia.edit_samplechk, Garbetia.edit_notice, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		private void UpdateCodecDependentOptions()
		{
			// Keyframe, constant frame rate and target are turned off for copy, none or rawvideo
			// video and for gif, opengl or webp output. Frame rate is turned off only for copy,
			// none or opengl.
			if (this.videoCodecBox.Text == "copy" || this.videoCodecBox.Text == "none" || this.videoCodecBox.Text == "rawvideo" || this.formatBox.Text == "gif" || this.formatBox.Text == "opengl" || this.formatBox.Text == "webp")
			{
				if (this.videoCodecBox.Text == "copy" || this.videoCodecBox.Text == "none" || this.formatBox.Text == "opengl")
				{
					this.FrameRateEnabled.Checked = false;
					// Handlers are called with null sender and args, so they must not use either.
					this.FrameRateCheckChanged(null, null);
				}
				this.KeyframeEnabled.Checked = false;
				this.SaveKeyframeValue(null, null);
				this.ConstantFrameRate.Checked = false;
				this.OnFpsModeCfrClicked(null, null);
				this.TargetEnabled.Checked = false;
				this.OnTargetCheckChanged(null, null);
			}
			if (this.videoCodecBox.Text == "copy" || this.videoCodecBox.Text == "none")
			{
				this.Frm.logochk = false;
			}
			// Speed is disabled when both streams are copy or none in any mix, or for opengl
			// output. Video copy with a re-encoded audio codec keeps it.
			if (this.videoCodecBox.Text == "copy" && this.audioCodecBox.Text == "copy" || this.videoCodecBox.Text == "none" && this.audioCodecBox.Text == "none" || this.videoCodecBox.Text == "copy" && this.audioCodecBox.Text == "none" || this.videoCodecBox.Text == "none" && this.audioCodecBox.Text == "copy" || this.formatBox.Text == "opengl")
			{
				this.SpeedEnabled.Checked = false;
				this.OnSpeedCheckChanged(null, null);
			}
			if (this.audioCodecBox.Text == "copy" || this.audioCodecBox.Text == "none")
			{
				this.PitchEnabled.Checked = false;
				this.OnPitchCheckChanged(null, null);
			}
		}
	}
}
