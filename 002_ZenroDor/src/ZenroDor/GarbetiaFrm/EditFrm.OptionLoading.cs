/*
 * Moves encoder options between the form's free-text option boxes and its individual controls.
 * WriteSectionOption and RemoveSectionOption edit a TextBox's text directly: the first inserts an
 * option on a line picked by section name, the second cuts a " -" option out, and both put the
 * caret back afterwards. ReadOption looks up the value of a " -name value" pair in OptionsText.
 * LoadOptions calls ReadOption once per setting and CommandLine.HasOption for bare flags, then
 * fills each control or resets it to a default. The controls therefore show whatever OptionsText,
 * and InputArgsText for one flag, hold when LoadOptions runs.
 */
using App.Controls;
using System;
using System.Globalization;
using System.Windows.Forms;

namespace ZenroDor.GarbetiaFrm
{
	public partial class EditFrm : Form
	{
		private void WriteSectionOption(TextBox textBox, string option, int selectionStart, string section, bool prepend)
		{
			int num = 0;
			// Set when a line matched the section. If it stays false, because the box has too few
			// lines or the section name is unknown, the rebuilt text is discarded and the option
			// is appended at the end.
			bool flag = false;
			string[] array = textBox.Text.Split(new string[]
			{
				Environment.NewLine
			}, StringSplitOptions.None);
			string text = string.Empty;
			for (num = 0; num < array.Length; num++)
			{
				if (num > 0)
				{
					text += Environment.NewLine;
				}
				if (!prepend)
				{
					text += array[num];
				}
				if (num == 0 && section == "main")
				{
					text += option;
					flag = true;
				}
				else if (num == 1 && section == "video")
				{
					text += option;
					flag = true;
				}
				else if (num == 2 && section == "audio")
				{
					text += option;
					flag = true;
				}
				else if ((num == 3 && section == "subtitle") || (num == 3 && section == "advanced"))
				{
					text += option;
					flag = true;
				}
				if (prepend)
				{
					text += array[num];
				}
			}
			if (!flag)
			{
				textBox.AppendText(option);
			}
			else
			{
				textBox.Text = text;
			}
			// Assigning Text resets the caret, so the caller's position is restored here.
			textBox.SelectionStart = selectionStart;
		}

		/// <summary>
		/// With an empty value, every " -option" token is removed along with whatever followed it
		/// up to the next " -". With a non-empty value, only the exact string " -" + option + value
		/// is removed. Any exception leaves the box as it was.
		/// </summary>
		private void RemoveSectionOption(TextBox textBox, string option, int selectionStart, string value)
		{
			try
			{
				if (value == "")
				{
					int num = 0;
					string[] array = textBox.Text.Split(new string[]
					{
						" -"
					}, StringSplitOptions.None);
					string text = string.Empty;
					string[] array2 = array;
					for (int i = 0; i < array2.Length; i++)
					{
						string text2 = array2[i];
						// The piece before the first " -" is not an option, so it is kept as is.
						if (num++ == 0)
						{
							text += text2;
						}
						else
						{
							if (text2.Length >= option.Length && text2.Substring(0, option.Length) == option)
							{
								string text3 = text2.Replace(Environment.NewLine, "");
								// The next character is not a space, so this is a longer option
								// that only shares the prefix, such as "c:vx" against "c:v". It is
								// kept.
								if (text3.Length >= option.Length + 1 && text3.Substring(option.Length, 1) != " ")
								{
									text = text + " -" + text2;
								}
								else
								{
									// The matched piece is dropped but its line breaks are kept,
									// so the section layout used by WriteSectionOption survives.
									// For example, "x -c:v h264\r\n -ac 2" splits into "x", "c:v
									// h264\r\n" and "ac 2". Removing "c:v" emits one newline and
									// gives "x\r\n -ac 2".
									string[] array3 = text2.Split(new string[]
									{
										Environment.NewLine
									}, StringSplitOptions.None);
									int num2 = 0;
									int num3 = array3.Length - 2;
									for (int j = num2; j <= num3; j++)
									{
										text += Environment.NewLine;
									}
								}
							}
							else if (text2 != "")
							{
								text = text + " -" + text2;
							}
						}
					}
					textBox.Text = text;
					textBox.SelectionStart = selectionStart;
					return;
				}
				textBox.Text = textBox.Text.Replace(" -" + option + value, "");
				textBox.SelectionStart = selectionStart;
			}
			catch
			{
			}
		}

		/// <summary>
		/// Leaves value unchanged when option is empty or nothing matches, which is why LoadOptions
		/// resets its buffer to "" before each call. If several pieces match, the last one wins.
		/// </summary>
		private void ReadOption(string option, ref string value)
		{
			try
			{
				if (option != "")
				{
					string[] array = OptionsText.Text.Split(new string[]
					{
						" -"
					}, StringSplitOptions.None);
					foreach (string text in array)
					{
						// The space check means "c:v" does not match a "c:vx" token. The length
						// check keeps the Substring calls in range.
						if (text.Length > option.Length && text.Substring(0, option.Length) == option && text.Substring(option.Length, 1) == " ")
						{
							string text2 = text;
							string text3 = text.Trim();
							string[] array3 = text2.Split(new char[]
							{
								' '
							});
							// The first space-separated token equals the option name here. The
							// trimmed piece minus "name " is the value, so "c:v libx264 " yields
							// "libx264".
							string result = text3.Replace(array3[0] + " ", "");
							value = result;
						}
					}
				}
			}
			catch
			{
			}
		}

		private void LoadOptions()
		{
			string text = "";
			this.ReadOption("c:v", ref text);
			if (text != "")
			{
				videoCodecBox.Text = text;
			}
			else
			{
				videoCodecBox.Text = "";
			}
			text = "";
			this.ReadOption("c:a", ref text);
			// Kept so the LAME and FDK panels below can stay visible when their codec is selected
			// even without a mode flag.
			string audioCodec = text;
			if (text != "")
			{
				audioCodecBox.Text = text;
			}
			else
			{
				audioCodecBox.Text = "";
			}
			text = "";
			this.ReadOption("ac", ref text);
			if (text == "1")
			{
				ChannelsMono.Checked = true;
			}
			else if (text == "2")
			{
				ChannelsStereo.Checked = true;
			}
			else if (text == "6")
			{
				ChannelsSurround51.Checked = true;
			}
			else if (text == "8")
			{
				ChannelsSurround71.Checked = true;
			}
			else if (text == "")
			{
				ChannelsAuto.Checked = true;
			}
			else
			{
				ChannelsMono.Checked = false;
				ChannelsStereo.Checked = false;
				ChannelsSurround51.Checked = false;
				ChannelsSurround71.Checked = false;
				ChannelsAuto.Checked = false;
			}
			text = "";
			this.ReadOption("b:a", ref text);
			// A bare "k" carries no number and is treated as absent.
			if (text != "" && text != "k")
			{
				try
				{
					Bitrate.Text = text.Replace("k", "");
					Bitrate.Visible = true;
					BitrateLabel.Visible = true;
					// A value containing M is shown in bps, anything else in kbps once the "k"
					// suffix is stripped.
					if (Bitrate.Text.IndexOf("M", StringComparison.OrdinalIgnoreCase) >= 0)
					{
						BitrateUnitLabel.Text = "bps";
					}
					else
					{
						BitrateUnitLabel.Text = "kbps";
					}
				}
				catch
				{
				}
			}
			else
			{
				Bitrate.Text = "";
				BitrateUnitLabel.Text = "";
			}
			text = "";
			this.ReadOption("f", ref text);
			if (text != "")
			{
				formatBox.Text = text;
			}
			else
			{
				formatBox.Text = "";
			}
			text = "";
			this.ReadOption("r", ref text);
			if (text != "")
			{
				FrameRate.Text = text;
				FrameRateEnabled.Checked = true;
				FrameRate.Enabled = true;
				FrameRate.Visible = true;
			}
			else
			{
				// With no -r the field keeps 60 as a starting value but stays hidden and disabled.
				FrameRate.Text = "60";
				FrameRateEnabled.Checked = false;
				FrameRate.Enabled = false;
				FrameRate.Visible = false;
			}
			text = "";
			this.ReadOption("vtag", ref text);
			if (text != "")
			{
				VideoTag.Text = text;
			}
			else
			{
				VideoTag.Text = string.Empty;
			}
			text = "";
			this.ReadOption("loop", ref text);
			if (text != "")
			{
				// If the text does not parse or the control rejects the value, the default of 0 is
				// used. The same pattern below falls back to 75 for qscale, 4 for compression
				// level and 10 for keyframe interval.
				try
				{
					Loop.Value = Convert.ToDecimal(text);
				}
				catch
				{
					Loop.Value = decimal.Zero;
				}
			}
			else
			{
				Loop.Value = decimal.Zero;
			}
			text = "";
			this.ReadOption("qscale:v", ref text);
			if (text != "")
			{
				try
				{
					QualityScale.Value = Convert.ToDecimal(text);
				}
				catch
				{
					QualityScale.Value = 75m;
				}
			}
			else
			{
				QualityScale.Value = 75m;
			}
			text = "";
			this.ReadOption("compression_level:v", ref text);
			if (text != "")
			{
				try
				{
					CompressionLevel.Value = Convert.ToDecimal(text);
				}
				catch
				{
					CompressionLevel.Value = 4m;
				}
			}
			else
			{
				CompressionLevel.Value = 4m;
			}
			// Stripping metadata shows as checked only when both the metadata and the chapters
			// mappings are present.
			if (CommandLine.HasOption(" -map_metadata -1", OptionsText.Text) && CommandLine.HasOption(" -map_chapters -1", OptionsText.Text))
			{
				StripMetadata.Checked = true;
			}
			else
			{
				StripMetadata.Checked = false;
			}
			if (CommandLine.HasOption(" -sn", OptionsText.Text))
			{
				NoSubtitles.Checked = true;
			}
			else
			{
				NoSubtitles.Checked = false;
			}
			if (CommandLine.HasOption(" -timestamp now", OptionsText.Text))
			{
				TimestampNow.Checked = true;
			}
			else
			{
				TimestampNow.Checked = false;
			}
			if (CommandLine.HasOption(" -shanacc", OptionsText.Text))
			{
				GarbetiaAcc.Checked = true;
			}
			else
			{
				GarbetiaAcc.Checked = false;
			}
			// This runs after GarbetiaAcc is set, so it sees the new checkbox state.
			this.UpdateRateControlVisibility();
			if (CommandLine.HasOption(" -shanapass2", OptionsText.Text))
			{
				GarbetiaPassTwo.Checked = true;
			}
			else
			{
				GarbetiaPassTwo.Checked = false;
			}
			if (CommandLine.HasOption(" -shanaopencl", OptionsText.Text))
			{
				OpenClEnabled.Checked = true;
			}
			else
			{
				OpenClEnabled.Checked = false;
			}
			if (CommandLine.HasOption(" -libx265main10", OptionsText.Text))
			{
				X265Main10.Checked = true;
			}
			else
			{
				X265Main10.Checked = false;
			}
			if (CommandLine.HasOption(" -garbetia10bitdepth", OptionsText.Text))
			{
				TenBitDepth.Checked = true;
			}
			else
			{
				TenBitDepth.Checked = false;
			}
			if (CommandLine.HasOption(" -fastfirstpass", OptionsText.Text))
			{
				FastFirstPass.Checked = true;
			}
			else
			{
				FastFirstPass.Checked = false;
			}
			if (CommandLine.HasOption(" -shanachgsp", OptionsText.Text))
			{
				GarbetiaChangeSpeed.Checked = true;
			}
			else
			{
				GarbetiaChangeSpeed.Checked = false;
			}
			// Records whether a LAME mode flag was found, so that without one the default mode
			// radio is selected.
			bool flag = false;
			if (CommandLine.HasOption(" -lamebtmode cbr", OptionsText.Text))
			{
				LameModeCbr.Checked = true;
				LameModePanel.Visible = true;
				flag = true;
			}
			else
			{
				LameModeCbr.Checked = false;
				if (audioCodec != "libmp3lame")
				{
					LameModePanel.Visible = false;
				}
			}
			if (CommandLine.HasOption(" -lamebtmode abr", OptionsText.Text))
			{
				LameModeAbr.Checked = true;
				LameModePanel.Visible = true;
				flag = true;
			}
			else
			{
				LameModeAbr.Checked = false;
				if (audioCodec != "libmp3lame")
				{
					LameModePanel.Visible = false;
				}
			}
			if (!flag)
			{
				LameModeDefault.Checked = true;
			}
			// Same fallback for the FDK profile: without he or hev2 the default profile is
			// selected.
			bool flag2 = false;
			if (CommandLine.HasOption(" -fdkprofile he", OptionsText.Text))
			{
				FdkProfileHe.Checked = true;
				FdkPanel.Visible = true;
				flag2 = true;
			}
			else
			{
				FdkProfileHe.Checked = false;
				if (audioCodec != "libfdk_aac")
				{
					FdkPanel.Visible = false;
				}
			}
			if (CommandLine.HasOption(" -fdkprofile hev2", OptionsText.Text))
			{
				FdkProfileHev2.Checked = true;
				FdkPanel.Visible = true;
				flag2 = true;
			}
			else
			{
				FdkProfileHev2.Checked = false;
				if (audioCodec != "libfdk_aac")
				{
					FdkPanel.Visible = false;
				}
			}
			if (!flag2)
			{
				FdkProfileDefault.Checked = true;
			}
			// Only "variable" and "const" are recognised. Anything else clears the mode box.
			if (CommandLine.HasOption(" -shanarcmode variable", OptionsText.Text))
			{
				RateControlMode.Text = "variable";
			}
			else if (CommandLine.HasOption(" -shanarcmode const", OptionsText.Text))
			{
				RateControlMode.Text = "const";
			}
			else
			{
				RateControlMode.Text = "";
			}
			text = "";
			this.ReadOption("shanakeyframe", ref text);
			if (text != "")
			{
				try
				{
					KeyframeInterval.Value = Convert.ToDecimal(text);
				}
				catch
				{
					KeyframeInterval.Value = 10m;
				}
				KeyframeEnabled.Checked = true;
				KeyframeInterval.Visible = true;
			}
			else
			{
				KeyframeInterval.Value = 10m;
				KeyframeEnabled.Checked = false;
				KeyframeInterval.Visible = false;
			}
			this.UpdateVideoOptions();
			text = "";
			this.ReadOption("shanaspeed", ref text);
			// Speed and pitch parse with the invariant culture, so "1.5" reads the same whatever
			// the user's locale. The other numeric fields parse with the current culture.
			if (text != "")
			{
				try
				{
					GarbetiaSpeed.Value = Convert.ToDecimal(text, CultureInfo.InvariantCulture);
				}
				catch
				{
					GarbetiaSpeed.Value = 1.0m;
				}
				GarbetiaSpeed.Enabled = true;
				// PitchEnabled still holds its state from before this load here, because the pitch
				// block below sets it afterwards.
				if (!PitchEnabled.Checked)
				{
					GarbetiaChangeSpeed.Enabled = true;
				}
				SpeedEnabled.Checked = true;
			}
			else
			{
				GarbetiaSpeed.Value = 1.0m;
				GarbetiaSpeed.Enabled = false;
				GarbetiaChangeSpeed.Enabled = false;
				SpeedEnabled.Checked = false;
			}
			text = "";
			this.ReadOption("shanapitch", ref text);
			if (text != "")
			{
				try
				{
					GarbetiaPitch.Value = Convert.ToDecimal(text, CultureInfo.InvariantCulture);
				}
				catch
				{
					GarbetiaPitch.Value = 1.0m;
				}
				GarbetiaPitch.Enabled = true;
				// Pitch takes precedence: when a pitch value is present, change-speed is switched
				// off through SetChangeSpeedEnabled.
				this.SetChangeSpeedEnabled(false);
				PitchEnabled.Checked = true;
			}
			else
			{
				GarbetiaPitch.Value = 1.0m;
				GarbetiaPitch.Enabled = false;
				this.SetChangeSpeedEnabled(true);
				PitchEnabled.Checked = false;
			}
			text = "";
			this.ReadOption("shanatarget", ref text);
			if (text != "")
			{
				TargetText.Text = text;
				TargetPanel.Enabled = true;
				TargetEnabled.Checked = true;
			}
			else
			{
				TargetText.Text = "";
				TargetPanel.Enabled = false;
				TargetEnabled.Checked = false;
			}
			// This flag is read from the input arguments box, not from OptionsText.
			if (CommandLine.HasOption(" -re", InputArgsText.Text))
			{
				ReadNative.Checked = true;
			}
			else
			{
				ReadNative.Checked = false;
			}
			if (CommandLine.HasOption(" -fps_mode cfr", OptionsText.Text))
			{
				ConstantFrameRate.Checked = true;
			}
			else
			{
				ConstantFrameRate.Checked = false;
			}
			// One flag drives both ASS style checkboxes together.
			if (CommandLine.HasOption(" -assforcestyle", OptionsText.Text))
			{
				AssForceStyle.Checked = true;
				AssStyleOverride.Checked = true;
			}
			else
			{
				AssForceStyle.Checked = false;
				AssStyleOverride.Checked = false;
			}
			if (CommandLine.HasOption(" -ass_scaled_bas", OptionsText.Text))
			{
				AssScaledBase.Checked = true;
				return;
			}
			AssScaledBase.Checked = false;
		}
	}
}
