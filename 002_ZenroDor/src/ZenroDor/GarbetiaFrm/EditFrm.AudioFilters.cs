using App.Controls;
using System;
using System.Globalization;
using System.Windows.Forms;
namespace ZenroDor.GarbetiaFrm
{
	public partial class EditFrm : Form
	{
		/// <summary>
		/// Rebuilds the audio filter argument from the checkboxes, one filter after another in a
		/// fixed order, and always passes the result to the main window at the end. A filter that
		/// is already present is updated in place. A missing one starts a new -af option or is
		/// appended to the existing one. An unchecked one is removed.
		/// </summary>
		private void ApplyFilterChain()
		{
			// A copied or disabled audio stream cannot take filters, so the whole argument is
			// cleared.
			if (this.audioCodecBox.Text == "copy" || this.audioCodecBox.Text == "none")
			{
				this.filterTextBox.Text = "";
			}
			else
			{
				// Each flag is set when a filter is appended to an existing -af chain. It marks
				// every later filter in the fixed order, because an existing later filter would
				// now sit before the new one.
				bool flag = false;
				bool flag2 = false;
				bool flag3 = false;
				bool flag4 = false;
				bool flag5 = false;
				// An empty rate counts as unchecked. Any existing aresample is then removed by the
				// else branch.
				if (this.resampleCheck.Checked && this.resampleRateInput.Text != "")
				{
					if (CommandLine.HasFilter("aresample", this.filterTextBox.Text))
					{
						this.filterTextBox.Text = FilterArgs.ReplaceParameterValue("aresample", this.resampleRateInput.Text, "af", 0, this.filterTextBox.Text);
					}
					else if (this.filterTextBox.Text == "" || !CommandLine.HasOption(" -af ", this.filterTextBox.Text))
					{
						// Starting a new -af argument replaces the whole text, which is only
						// reached when no -af option is present.
						this.filterTextBox.Text = " -af \"aresample=" + this.resampleRateInput.Text + ":resampler=soxr\"";
					}
					else
					{
						// The closing quote is stripped so the new filter goes inside the same
						// quoted chain, and the quote is added back at the end.
						this.filterTextBox.Text = FilterArgs.TrimTrailingSeparator(this.filterTextBox.Text, "\"");
						this.filterTextBox.Text += ",aresample=" + this.resampleRateInput.Text + ":resampler=soxr\"";
						flag = true;
						flag2 = true;
						flag3 = true;
						flag4 = true;
						flag5 = true;
					}
				}
				else if (CommandLine.HasFilter("aresample", this.filterTextBox.Text))
				{
					// This call pair is the removal step used for every filter. An empty raw value
					// leaves the text as it is.
					string text = FilterArgs.GetRawParameterValue("aresample", "af", this.filterTextBox.Text);
					if (text != "")
					{
						this.filterTextBox.Text = FilterArgs.BuildOptionArgument(this.filterTextBox.Text, text, "af");
					}
				}
				// Resample was just appended after an existing volume. Volume is removed here and,
				// if its box is checked, appended again below so it stays after resample.
				if (flag && CommandLine.HasFilter("volume", this.filterTextBox.Text))
				{
					string text = FilterArgs.GetRawParameterValue("volume", "af", this.filterTextBox.Text);
					if (text != "")
					{
						this.filterTextBox.Text = FilterArgs.BuildOptionArgument(this.filterTextBox.Text, text, "af");
					}
				}
				if (this.volumeCheck.Checked)
				{
					if (CommandLine.HasFilter("volume", this.filterTextBox.Text))
					{
						if (this.volumeDbCheck.Checked)
						{
							// The decimal input is written first. If it equals the stored text in
							// valueText02, that original text is written instead, for example to
							// keep its own number format.
							this.filterTextBox.Text = FilterArgs.ReplaceParameterValue("volume", Convert.ToString(this.volumeDbInput.Value) + "dB", "af", 0, this.filterTextBox.Text);
							// A stored value that is not a valid number makes Convert.ToDecimal
							// throw. The empty catch keeps the value already written above.
							try
							{
								if (this.volumeDbInput.Value == Convert.ToDecimal(this.valueText02))
								{
									this.filterTextBox.Text = FilterArgs.ReplaceParameterValue("volume", this.valueText02 + "dB", "af", 0, this.filterTextBox.Text);
								}
							}
							catch
							{
							}
						}
						else
						{
							// This is the same rule for the linear gain, using valueText01.
							this.filterTextBox.Text = FilterArgs.ReplaceParameterValue("volume", Convert.ToString(this.volumeLinearInput.Value), "af", 0, this.filterTextBox.Text);
							try
							{
								if (this.volumeLinearInput.Value == Convert.ToDecimal(this.valueText01))
								{
									this.filterTextBox.Text = FilterArgs.ReplaceParameterValue("volume", this.valueText01, "af", 0, this.filterTextBox.Text);
								}
							}
							catch
							{
							}
						}
					}
					else if (this.filterTextBox.Text == "" || !CommandLine.HasOption(" -af ", this.filterTextBox.Text))
					{
						if (this.volumeDbCheck.Checked)
						{
							this.filterTextBox.Text = " -af \"volume=" + Convert.ToString(this.volumeDbInput.Value) + "dB\"";
						}
						else
						{
							this.filterTextBox.Text = " -af \"volume=" + Convert.ToString(this.volumeLinearInput.Value) + "\"";
						}
					}
					else
					{
						this.filterTextBox.Text = FilterArgs.TrimTrailingSeparator(this.filterTextBox.Text, "\"");
						if (this.volumeDbCheck.Checked)
						{
							this.filterTextBox.Text += ",volume=" + Convert.ToString(this.volumeDbInput.Value, CultureInfo.InvariantCulture) + "dB\"";
						}
						else
						{
							this.filterTextBox.Text += ",volume=" + Convert.ToString(this.volumeLinearInput.Value) + "\"";
						}
						flag = true;
						flag2 = true;
						flag3 = true;
						flag4 = true;
						flag5 = true;
					}
				}
				else if (CommandLine.HasFilter("volume", this.filterTextBox.Text))
				{
					string text = FilterArgs.GetRawParameterValue("volume", "af", this.filterTextBox.Text);
					if (text != "")
					{
						this.filterTextBox.Text = FilterArgs.BuildOptionArgument(this.filterTextBox.Text, text, "af");
					}
				}
				// Volume or resample was just appended after an existing shanaeq. The equalizer is
				// removed here and, if its box is checked, appended again below so it stays after
				// them.
				if (flag)
				{
					if (CommandLine.HasFilter("shanaeq", this.filterTextBox.Text))
					{
						string text = FilterArgs.GetRawParameterValue("shanaeq", "af", this.filterTextBox.Text);
						if (text != "")
						{
							this.filterTextBox.Text = FilterArgs.BuildOptionArgument(this.filterTextBox.Text, text, "af");
						}
					}
				}
				if (this.eqCheck.Checked)
				{
					if (CommandLine.HasFilter("shanaeq", this.filterTextBox.Text))
					{
						// The ten band values are replaced one at a time by position 0 to 9. The
						// positions must match the colon-separated order built below.
						this.filterTextBox.Text = FilterArgs.ReplaceParameterValue("shanaeq", this.eqBand0Track.Value.ToString(), "af", 0, this.filterTextBox.Text);
						this.filterTextBox.Text = FilterArgs.ReplaceParameterValue("shanaeq", this.eqBand1Track.Value.ToString(), "af", 1, this.filterTextBox.Text);
						this.filterTextBox.Text = FilterArgs.ReplaceParameterValue("shanaeq", this.eqBand2Track.Value.ToString(), "af", 2, this.filterTextBox.Text);
						this.filterTextBox.Text = FilterArgs.ReplaceParameterValue("shanaeq", this.eqBand3Track.Value.ToString(), "af", 3, this.filterTextBox.Text);
						this.filterTextBox.Text = FilterArgs.ReplaceParameterValue("shanaeq", this.eqBand4Track.Value.ToString(), "af", 4, this.filterTextBox.Text);
						this.filterTextBox.Text = FilterArgs.ReplaceParameterValue("shanaeq", this.eqBand5Track.Value.ToString(), "af", 5, this.filterTextBox.Text);
						this.filterTextBox.Text = FilterArgs.ReplaceParameterValue("shanaeq", this.eqBand6Track.Value.ToString(), "af", 6, this.filterTextBox.Text);
						this.filterTextBox.Text = FilterArgs.ReplaceParameterValue("shanaeq", this.eqBand7Track.Value.ToString(), "af", 7, this.filterTextBox.Text);
						this.filterTextBox.Text = FilterArgs.ReplaceParameterValue("shanaeq", this.eqBand8Track.Value.ToString(), "af", 8, this.filterTextBox.Text);
						this.filterTextBox.Text = FilterArgs.ReplaceParameterValue("shanaeq", this.eqBand9Track.Value.ToString(), "af", 9, this.filterTextBox.Text);
					}
					else if (this.filterTextBox.Text == "" || !CommandLine.HasOption(" -af ", this.filterTextBox.Text))
					{
						// The band values are written in order, joined by colons, for example
						// shanaeq=0:0:3:0:0:0:0:0:-2:0.
						this.filterTextBox.Text = string.Concat(new string[]
						{
							" -af \"shanaeq=",
							this.eqBand0Track.Value.ToString(),
							":",
							this.eqBand1Track.Value.ToString(),
							":",
							this.eqBand2Track.Value.ToString(),
							":",
							this.eqBand3Track.Value.ToString(),
							":",
							this.eqBand4Track.Value.ToString(),
							":",
							this.eqBand5Track.Value.ToString(),
							":",
							this.eqBand6Track.Value.ToString(),
							":",
							this.eqBand7Track.Value.ToString(),
							":",
							this.eqBand8Track.Value.ToString(),
							":",
							this.eqBand9Track.Value.ToString(),
							"\""
						});
					}
					else
					{
						this.filterTextBox.Text = FilterArgs.TrimTrailingSeparator(this.filterTextBox.Text, "\"");
						this.filterTextBox.Text = string.Concat(new string[]
						{
							this.filterTextBox.Text,
							",shanaeq=",
							this.eqBand0Track.Value.ToString(),
							":",
							this.eqBand1Track.Value.ToString(),
							":",
							this.eqBand2Track.Value.ToString(),
							":",
							this.eqBand3Track.Value.ToString(),
							":",
							this.eqBand4Track.Value.ToString(),
							":",
							this.eqBand5Track.Value.ToString(),
							":",
							this.eqBand6Track.Value.ToString(),
							":",
							this.eqBand7Track.Value.ToString(),
							":",
							this.eqBand8Track.Value.ToString(),
							":",
							this.eqBand9Track.Value.ToString(),
							"\""
						});
						flag2 = true;
						flag3 = true;
						flag4 = true;
						flag5 = true;
					}
				}
				else if (CommandLine.HasFilter("shanaeq", this.filterTextBox.Text))
				{
					string text = FilterArgs.GetRawParameterValue("shanaeq", "af", this.filterTextBox.Text);
					if (text != "")
					{
						this.filterTextBox.Text = FilterArgs.BuildOptionArgument(this.filterTextBox.Text, text, "af");
					}
				}
				// This is the same reordering for dynaudnorm, triggered by any earlier filter that
				// was appended.
				if (flag2)
				{
					if (CommandLine.HasFilter("dynaudnorm", this.filterTextBox.Text))
					{
						string text = FilterArgs.GetRawParameterValue("dynaudnorm", "af", this.filterTextBox.Text);
						if (text != "")
						{
							this.filterTextBox.Text = FilterArgs.BuildOptionArgument(this.filterTextBox.Text, text, "af");
						}
					}
				}
				// These are the fixed dynaudnorm options. They are used only when the filter is
				// added. An existing dynaudnorm keeps whatever options it already has.
				string str = "=f=200:g=11:p=0.95:m=10.0:r=0.0:n=1:c=0:b=1:s=0.0";
				if (this.dynaudnormCheck.Checked)
				{
					// A filter that is already present and still checked is left untouched here.
					// It is only moved when a flag removed it first.
					if (!CommandLine.HasFilter("dynaudnorm", this.filterTextBox.Text))
					{
						if (this.filterTextBox.Text == "" || !CommandLine.HasOption(" -af ", this.filterTextBox.Text))
						{
							this.filterTextBox.Text = " -af \"dynaudnorm" + str + "\"";
						}
						else
						{
							this.filterTextBox.Text = FilterArgs.TrimTrailingSeparator(this.filterTextBox.Text, "\"");
							this.filterTextBox.Text += ",dynaudnorm" + str + "\"";
							flag3 = true;
							flag4 = true;
							flag5 = true;
						}
					}
				}
				else if (CommandLine.HasFilter("dynaudnorm", this.filterTextBox.Text))
				{
					string text = FilterArgs.GetRawParameterValue("dynaudnorm", "af", this.filterTextBox.Text);
					if (text != "")
					{
						this.filterTextBox.Text = FilterArgs.BuildOptionArgument(this.filterTextBox.Text, text, "af");
					}
				}
				// This is the same reordering for shanarv.
				if (flag3)
				{
					if (CommandLine.HasFilter("shanarv", this.filterTextBox.Text))
					{
						string text = FilterArgs.GetRawParameterValue("shanarv", "af", this.filterTextBox.Text);
						if (text != "")
						{
							this.filterTextBox.Text = FilterArgs.BuildOptionArgument(this.filterTextBox.Text, text, "af");
						}
					}
				}
				if (this.reverbCheck.Checked)
				{
					if (!CommandLine.HasFilter("shanarv", this.filterTextBox.Text))
					{
						if (this.filterTextBox.Text == "" || !CommandLine.HasOption(" -af ", this.filterTextBox.Text))
						{
							// shanarv, extrastereo and earwax are added without parameters.
							this.filterTextBox.Text = " -af \"shanarv\"";
						}
						else
						{
							this.filterTextBox.Text = FilterArgs.TrimTrailingSeparator(this.filterTextBox.Text, "\"");
							this.filterTextBox.Text += ",shanarv\"";
							flag4 = true;
							flag5 = true;
						}
					}
				}
				else if (CommandLine.HasFilter("shanarv", this.filterTextBox.Text))
				{
					string text = FilterArgs.GetRawParameterValue("shanarv", "af", this.filterTextBox.Text);
					if (text != "")
					{
						this.filterTextBox.Text = FilterArgs.BuildOptionArgument(this.filterTextBox.Text, text, "af");
					}
				}
				// This is the same reordering for extrastereo.
				if (flag4)
				{
					if (CommandLine.HasFilter("extrastereo", this.filterTextBox.Text))
					{
						string text = FilterArgs.GetRawParameterValue("extrastereo", "af", this.filterTextBox.Text);
						if (text != "")
						{
							this.filterTextBox.Text = FilterArgs.BuildOptionArgument(this.filterTextBox.Text, text, "af");
						}
					}
				}
				if (this.extraStereoCheck.Checked)
				{
					if (!CommandLine.HasFilter("extrastereo", this.filterTextBox.Text))
					{
						if (this.filterTextBox.Text == "" || !CommandLine.HasOption(" -af ", this.filterTextBox.Text))
						{
							this.filterTextBox.Text = " -af \"extrastereo\"";
						}
						else
						{
							this.filterTextBox.Text = FilterArgs.TrimTrailingSeparator(this.filterTextBox.Text, "\"");
							this.filterTextBox.Text += ",extrastereo\"";
							flag5 = true;
						}
					}
				}
				else if (CommandLine.HasFilter("extrastereo", this.filterTextBox.Text))
				{
					string text = FilterArgs.GetRawParameterValue("extrastereo", "af", this.filterTextBox.Text);
					if (text != "")
					{
						this.filterTextBox.Text = FilterArgs.BuildOptionArgument(this.filterTextBox.Text, text, "af");
					}
				}
				// This is the same reordering for earwax, which is last in the order, so nothing
				// is flagged after it.
				if (flag5)
				{
					if (CommandLine.HasFilter("earwax", this.filterTextBox.Text))
					{
						string text = FilterArgs.GetRawParameterValue("earwax", "af", this.filterTextBox.Text);
						if (text != "")
						{
							this.filterTextBox.Text = FilterArgs.BuildOptionArgument(this.filterTextBox.Text, text, "af");
						}
					}
				}
				if (this.earwaxCheck.Checked)
				{
					if (!CommandLine.HasFilter("earwax", this.filterTextBox.Text))
					{
						if (this.filterTextBox.Text == "" || !CommandLine.HasOption(" -af ", this.filterTextBox.Text))
						{
							this.filterTextBox.Text = " -af \"earwax\"";
						}
						else
						{
							// Appending earwax sets no flag, because no filter follows it.
							this.filterTextBox.Text = FilterArgs.TrimTrailingSeparator(this.filterTextBox.Text, "\"");
							this.filterTextBox.Text += ",earwax\"";
						}
					}
				}
				else if (CommandLine.HasFilter("earwax", this.filterTextBox.Text))
				{
					string text = FilterArgs.GetRawParameterValue("earwax", "af", this.filterTextBox.Text);
					if (text != "")
					{
						this.filterTextBox.Text = FilterArgs.BuildOptionArgument(this.filterTextBox.Text, text, "af");
					}
				}
			}
			// This always runs, including after the clear for copy or none, so the main window
			// receives an empty argument in that case.
			this.Frm.SavefilterparamA(this.filterTextBox.Text);
		}
	}
}
