/*
 * Rebuilds the editor's ffmpeg-style video filter option text from the form's check boxes, radio
 * buttons and number boxes, editing videoFilterText in place one step at a time. Each filter is
 * handled in turn. When its control is on, an existing entry has its positional parameters
 * rewritten. Otherwise a new entry is put at the front of the quoted -vf chain or appended at its
 * end, or a new -vf option is written if none exists. When the control is off, an existing entry's
 * raw text is handed to FilterArgs.BuildOptionArgument, so the order of the steps decides the
 * order of filters in the chain.
 */
using System;
using System.Windows.Forms;
using App.Controls;
namespace ZenroDor.GarbetiaFrm
{
	public partial class EditFrm : Form
	{
		/// <summary>
		/// videoFilterText is both input and output, so entries typed by hand stay unless a step
		/// rewrites them. Every step queries the current text again, so each one sees the edits
		/// made before it.
		/// </summary>
		private void BuildVideoFilters()
		{
			// With a copy or none video codec no filter string is kept: the field is cleared, and
			// the empty text is still saved at the end.
			if (this.videoCodecBox.Text == "copy" || this.videoCodecBox.Text == "none")
			{
				this.videoFilterText.Text = "";
			}
			else
			{
				// Set when a filter is appended after the end of an existing chain rather than put
				// at its front; it later decides whether an existing shanasubtitle entry is passed
				// through BuildOptionArgument.
				bool flag = false;
				if (this.transposeCheck.Checked)
				{
					// The radios and flip box map to ffmpeg's transpose numbering:
					// counter-clockwise with flip gives 0, clockwise gives 1, counter-clockwise
					// gives 2 and clockwise with flip gives 3. With neither radio checked, nothing
					// is written.
					if (CommandLine.HasFilter("transpose", this.videoFilterText.Text))
					{
						if (this.counterClockwiseRadio.Checked && this.rotateFlipCheck.Checked)
						{
							this.videoFilterText.Text = FilterArgs.ReplaceParameterValue("transpose", "0", "vf", 0, this.videoFilterText.Text);
						}
						else if (this.counterClockwiseRadio.Checked && !this.rotateFlipCheck.Checked)
						{
							this.videoFilterText.Text = FilterArgs.ReplaceParameterValue("transpose", "2", "vf", 0, this.videoFilterText.Text);
						}
						else if (this.clockwiseRadio.Checked && this.rotateFlipCheck.Checked)
						{
							this.videoFilterText.Text = FilterArgs.ReplaceParameterValue("transpose", "3", "vf", 0, this.videoFilterText.Text);
						}
						else if (this.clockwiseRadio.Checked && !this.rotateFlipCheck.Checked)
						{
							this.videoFilterText.Text = FilterArgs.ReplaceParameterValue("transpose", "1", "vf", 0, this.videoFilterText.Text);
						}
					}
					else
					{
						// Replacing the opening ' -vf "' puts transpose first in the chain; e.g. '
						// -vf "scale=1280:720"' with clockwise becomes ' -vf
						// "transpose=1,scale=1280:720"'. String.Replace changes every match of
						// that text, not just the first.
						if (!(this.videoFilterText.Text == "") && CommandLine.HasOption(" -vf ", this.videoFilterText.Text))
						{
							if (this.counterClockwiseRadio.Checked && this.rotateFlipCheck.Checked)
							{
								this.videoFilterText.Text = this.videoFilterText.Text.Replace(" -vf \"", " -vf \"transpose=0,");
							}
							else if (this.counterClockwiseRadio.Checked && !this.rotateFlipCheck.Checked)
							{
								this.videoFilterText.Text = this.videoFilterText.Text.Replace(" -vf \"", " -vf \"transpose=2,");
							}
							else if (this.clockwiseRadio.Checked && this.rotateFlipCheck.Checked)
							{
								this.videoFilterText.Text = this.videoFilterText.Text.Replace(" -vf \"", " -vf \"transpose=3,");
							}
							else if (this.clockwiseRadio.Checked && !this.rotateFlipCheck.Checked)
							{
								this.videoFilterText.Text = this.videoFilterText.Text.Replace(" -vf \"", " -vf \"transpose=1,");
							}
						}
						else
						{
							// With no -vf option yet, the whole field is replaced by a one-filter
							// option, so any other text it held is dropped.
							if (this.counterClockwiseRadio.Checked && this.rotateFlipCheck.Checked)
							{
								this.videoFilterText.Text = " -vf \"transpose=0\"";
							}
							else if (this.counterClockwiseRadio.Checked && !this.rotateFlipCheck.Checked)
							{
								this.videoFilterText.Text = " -vf \"transpose=2\"";
							}
							else if (this.clockwiseRadio.Checked && this.rotateFlipCheck.Checked)
							{
								this.videoFilterText.Text = " -vf \"transpose=3\"";
							}
							else if (this.clockwiseRadio.Checked && !this.rotateFlipCheck.Checked)
							{
								this.videoFilterText.Text = " -vf \"transpose=1\"";
							}
						}
					}
				}
				else if (CommandLine.HasFilter("transpose", this.videoFilterText.Text))
				{
					// Unchecked but present: the entry's raw text is given to BuildOptionArgument
					// and the result replaces the field. An empty raw value leaves the text as it
					// is. Each later filter that is switched off follows this same pattern.
					string arg = FilterArgs.GetRawParameterValue("transpose", "vf", this.videoFilterText.Text);
					if (!(arg == ""))
					{
						this.videoFilterText.Text = FilterArgs.BuildOptionArgument(this.videoFilterText.Text, arg, "vf");
					}
				}
				// Hue has two positional slots: 0 takes hueNumeric and 1 takes
				// hueSaturationNumeric. Each new front insertion lands before the earlier ones;
				// e.g. from empty text, clockwise transpose plus hue 0 and saturation 1 gives '
				// -vf "hue=0:1,transpose=1"'.
				if (this.hueCheck.Checked)
				{
					if (CommandLine.HasFilter("hue", this.videoFilterText.Text))
					{
						this.videoFilterText.Text = FilterArgs.ReplaceParameterValue("hue", Convert.ToString(this.hueNumeric.Value), "vf", 0, this.videoFilterText.Text);
						try
						{
							// If the numeric equals the number parsed from valueText11, that
							// stored string is written instead, keeping its own spelling; a
							// decimal 1.0 would otherwise print as "1.0" even where the string
							// reads "1". If the string can't be parsed, the exception is swallowed
							// and the numeric's text stays.
							if (this.hueNumeric.Value == Convert.ToDecimal(this.valueText11))
							{
								this.videoFilterText.Text = FilterArgs.ReplaceParameterValue("hue", this.valueText11, "vf", 0, this.videoFilterText.Text);
							}
						}
						catch
						{
						}
						this.videoFilterText.Text = FilterArgs.ReplaceParameterValue("hue", Convert.ToString(this.hueSaturationNumeric.Value), "vf", 1, this.videoFilterText.Text);
						try
						{
							// The same substitution for the saturation slot, checked against
							// valueText03.
							if (this.hueSaturationNumeric.Value == Convert.ToDecimal(this.valueText03))
							{
								this.videoFilterText.Text = FilterArgs.ReplaceParameterValue("hue", this.valueText03, "vf", 1, this.videoFilterText.Text);
							}
						}
						catch
						{
						}
					}
					else if (this.videoFilterText.Text == "" || !CommandLine.HasOption(" -vf ", this.videoFilterText.Text))
					{
						// This branch is taken when the field is empty or lacks ' -vf '. The
						// branch after it puts hue at the front of an existing chain instead.
						this.videoFilterText.Text = " -vf \"hue=" + Convert.ToString(this.hueNumeric.Value) + ":" + Convert.ToString(this.hueSaturationNumeric.Value) + "\"";
					}
					else
					{
						this.videoFilterText.Text = this.videoFilterText.Text.Replace(" -vf \"", " -vf \"hue=" + Convert.ToString(this.hueNumeric.Value) + ":" + Convert.ToString(this.hueSaturationNumeric.Value) + ",");
					}
				}
				else if (CommandLine.HasFilter("hue", this.videoFilterText.Text))
				{
					string arg2 = FilterArgs.GetRawParameterValue("hue", "vf", this.videoFilterText.Text);
					if (!(arg2 == ""))
					{
						this.videoFilterText.Text = FilterArgs.BuildOptionArgument(this.videoFilterText.Text, arg2, "vf");
					}
				}
				// eq uses four positional slots in this order: contrast 0, brightness 1,
				// saturation 2, gamma 3. Each slot is rewritten and then checked against its
				// stored string, valueText04 to valueText07, in the same way as the hue slots.
				if (this.colorEqCheck.Checked)
				{
					if (CommandLine.HasFilter("eq", this.videoFilterText.Text))
					{
						this.videoFilterText.Text = FilterArgs.ReplaceParameterValue("eq", Convert.ToString(this.contrastNumeric.Value), "vf", 0, this.videoFilterText.Text);
						try
						{
							if (this.contrastNumeric.Value == Convert.ToDecimal(this.valueText04))
							{
								this.videoFilterText.Text = FilterArgs.ReplaceParameterValue("eq", this.valueText04, "vf", 0, this.videoFilterText.Text);
							}
						}
						catch
						{
						}
						this.videoFilterText.Text = FilterArgs.ReplaceParameterValue("eq", Convert.ToString(this.brightnessNumeric.Value), "vf", 1, this.videoFilterText.Text);
						try
						{
							if (this.brightnessNumeric.Value == Convert.ToDecimal(this.valueText05))
							{
								this.videoFilterText.Text = FilterArgs.ReplaceParameterValue("eq", this.valueText05, "vf", 1, this.videoFilterText.Text);
							}
						}
						catch
						{
						}
						this.videoFilterText.Text = FilterArgs.ReplaceParameterValue("eq", Convert.ToString(this.eqSaturationNumeric.Value), "vf", 2, this.videoFilterText.Text);
						try
						{
							if (this.eqSaturationNumeric.Value == Convert.ToDecimal(this.valueText06))
							{
								this.videoFilterText.Text = FilterArgs.ReplaceParameterValue("eq", this.valueText06, "vf", 2, this.videoFilterText.Text);
							}
						}
						catch
						{
						}
						this.videoFilterText.Text = FilterArgs.ReplaceParameterValue("eq", Convert.ToString(this.gammaNumeric.Value), "vf", 3, this.videoFilterText.Text);
						try
						{
							if (this.gammaNumeric.Value == Convert.ToDecimal(this.valueText07))
							{
								this.videoFilterText.Text = FilterArgs.ReplaceParameterValue("eq", this.valueText07, "vf", 3, this.videoFilterText.Text);
							}
						}
						catch
						{
						}
					}
					else if (this.videoFilterText.Text == "" || !CommandLine.HasOption(" -vf ", this.videoFilterText.Text))
					{
						// E.g. values printing as 1, 0, 1 and 1 give ' -vf "eq=1:0:1:1"'.
						this.videoFilterText.Text = string.Concat(new string[]
						{
							" -vf \"eq=",
							Convert.ToString(this.contrastNumeric.Value),
							":",
							Convert.ToString(this.brightnessNumeric.Value),
							":",
							Convert.ToString(this.eqSaturationNumeric.Value),
							":",
							Convert.ToString(this.gammaNumeric.Value),
							"\""
						});
					}
					else
					{
						this.videoFilterText.Text = this.videoFilterText.Text.Replace(" -vf \"", string.Concat(new string[]
						{
							" -vf \"eq=",
							Convert.ToString(this.contrastNumeric.Value),
							":",
							Convert.ToString(this.brightnessNumeric.Value),
							":",
							Convert.ToString(this.eqSaturationNumeric.Value),
							":",
							Convert.ToString(this.gammaNumeric.Value),
							","
						}));
					}
				}
				else if (CommandLine.HasFilter("eq", this.videoFilterText.Text))
				{
					string arg3 = FilterArgs.GetRawParameterValue("eq", "vf", this.videoFilterText.Text);
					if (!(arg3 == ""))
					{
						this.videoFilterText.Text = FilterArgs.BuildOptionArgument(this.videoFilterText.Text, arg3, "vf");
					}
				}
				// Only slot 2, the luma amount, of an existing unsharp entry is rewritten, so its
				// matrix sizes and chroma amount are kept. A new entry uses 5x5 luma and chroma
				// matrices, the chosen amount, and a chroma amount of 0.0.
				if (this.sharpenCheck.Checked)
				{
					if (CommandLine.HasFilter("unsharp", this.videoFilterText.Text))
					{
						this.videoFilterText.Text = FilterArgs.ReplaceParameterValue("unsharp", Convert.ToString(this.sharpenNumeric.Value), "vf", 2, this.videoFilterText.Text);
						try
						{
							// The stored spelling in valueText10 wins when it parses to the same
							// value.
							if (this.sharpenNumeric.Value == Convert.ToDecimal(this.valueText10))
							{
								this.videoFilterText.Text = FilterArgs.ReplaceParameterValue("unsharp", this.valueText10, "vf", 2, this.videoFilterText.Text);
							}
						}
						catch
						{
						}
					}
					else if (this.videoFilterText.Text == "" || !CommandLine.HasOption(" -vf ", this.videoFilterText.Text))
					{
						this.videoFilterText.Text = " -vf \"unsharp=5:5:" + Convert.ToString(this.sharpenNumeric.Value) + ":5:5:0.0\"";
					}
					else
					{
						this.videoFilterText.Text = this.videoFilterText.Text.Replace(" -vf \"", " -vf \"unsharp=5:5:" + Convert.ToString(this.sharpenNumeric.Value) + ":5:5:0.0,");
					}
				}
				else if (CommandLine.HasFilter("unsharp", this.videoFilterText.Text))
				{
					string arg4 = FilterArgs.GetRawParameterValue("unsharp", "vf", this.videoFilterText.Text);
					if (!(arg4 == ""))
					{
						this.videoFilterText.Text = FilterArgs.BuildOptionArgument(this.videoFilterText.Text, arg4, "vf");
					}
				}
				if (this.yadifCheck.Checked)
				{
					if (CommandLine.HasFilter("yadif", this.videoFilterText.Text))
					{
						// Slot 0 is the yadif mode. Double rate keeps an existing 1 or 3 and
						// otherwise forces 1; single rate keeps 0 or 2 and otherwise forces 0.
						// E.g. mode 2 with double rate checked becomes 1, while mode 3 stays 3.
						string text = FilterArgs.GetParameterValue("yadif", "vf", 0, this.videoFilterText.Text);
						if (this.yadifDoubleRateCheck.Checked)
						{
							if (text != "1")
							{
								if (text != "3")
								{
									text = "1";
								}
							}
						}
						else if (text != "0")
						{
							if (text != "2")
							{
								text = "0";
							}
						}
						this.videoFilterText.Text = FilterArgs.ReplaceParameterValue("yadif", text, "vf", 0, this.videoFilterText.Text);
					}
					else
					{
						if (!(this.videoFilterText.Text == "") && CommandLine.HasOption(" -vf ", this.videoFilterText.Text))
						{
							if (this.yadifDoubleRateCheck.Checked)
							{
								// New entries follow the mode with parity -1 (auto) and deint 0
								// (all frames), and are inserted at the front of the chain.
								this.videoFilterText.Text = this.videoFilterText.Text.Replace(" -vf \"", " -vf \"yadif=1:-1:0,");
							}
							else
							{
								this.videoFilterText.Text = this.videoFilterText.Text.Replace(" -vf \"", " -vf \"yadif=0:-1:0,");
							}
						}
						else
						{
							if (this.yadifDoubleRateCheck.Checked)
							{
								this.videoFilterText.Text = " -vf \"yadif=1:-1:0\"";
							}
							else
							{
								this.videoFilterText.Text = " -vf \"yadif=0:-1:0\"";
							}
						}
					}
				}
				else if (CommandLine.HasFilter("yadif", this.videoFilterText.Text))
				{
					string arg5 = FilterArgs.GetRawParameterValue("yadif", "vf", this.videoFilterText.Text);
					if (!(arg5 == ""))
					{
						this.videoFilterText.Text = FilterArgs.BuildOptionArgument(this.videoFilterText.Text, arg5, "vf");
					}
				}
				// Width and height come from the text boxes exactly as typed, and slot 2 holds the
				// whole 'flags=...' text. Unlike the filters above, a new scale entry joins an
				// existing chain at its end, which sets flag.
				if (this.sizeCheck.Checked)
				{
					if (CommandLine.HasFilter("scale", this.videoFilterText.Text))
					{
						this.videoFilterText.Text = FilterArgs.ReplaceParameterValue("scale", this.widthBox.Text, "vf", 0, this.videoFilterText.Text);
						this.videoFilterText.Text = FilterArgs.ReplaceParameterValue("scale", this.heightBox.Text, "vf", 1, this.videoFilterText.Text);
						this.videoFilterText.Text = FilterArgs.ReplaceParameterValue("scale", "flags=" + this.scaleFilterBox.Text, "vf", 2, this.videoFilterText.Text);
					}
					else if (this.videoFilterText.Text == "" || !CommandLine.HasOption(" -vf ", this.videoFilterText.Text))
					{
						this.videoFilterText.Text = string.Concat(new string[]
						{
							" -vf \"scale=",
							this.widthBox.Text,
							":",
							this.heightBox.Text,
							":flags=",
							this.scaleFilterBox.Text,
							"\""
						});
					}
					else
					{
						// The closing quote is trimmed off so that ',scale=...' can follow the
						// last filter before a new closing quote is added; e.g. ' -vf "hue=0:1"'
						// becomes ' -vf "hue=0:1,scale=1280:720:flags=bicubic"'.
						this.videoFilterText.Text = FilterArgs.TrimTrailingSeparator(this.videoFilterText.Text, "\"");
						this.videoFilterText.Text = string.Concat(new string[]
						{
							this.videoFilterText.Text,
							",scale=",
							this.widthBox.Text,
							":",
							this.heightBox.Text,
							":flags=",
							this.scaleFilterBox.Text,
							"\""
						});
						flag = true;
					}
					// While scale is on, setsar is steered to 1/1. An existing different value
					// changes only if the user answers Yes to the prompt. A missing entry is
					// appended at the end when a -vf option exists, which also sets flag.
					if (CommandLine.HasFilter("setsar", this.videoFilterText.Text))
					{
						if (FilterArgs.GetParameterValue("setsar", "vf", 0, this.videoFilterText.Text) != "1/1")
						{
							if (MessageBox.Show(GarbetiaLang.Garbetia.edit_setsar_chg, GarbetiaLang.Garbetia.edit_notice, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
							{
								this.videoFilterText.Text = FilterArgs.ReplaceParameterValue("setsar", "1/1", "vf", 0, this.videoFilterText.Text);
							}
						}
					}
					else if (!(this.videoFilterText.Text == ""))
					{
						if (CommandLine.HasOption(" -vf ", this.videoFilterText.Text))
						{
							this.videoFilterText.Text = FilterArgs.TrimTrailingSeparator(this.videoFilterText.Text, "\"");
							this.videoFilterText.Text += ",setsar=1/1\"";
							flag = true;
						}
					}
				}
				else
				{
					// With scale off, both the scale and setsar entries go through
					// BuildOptionArgument, so setsar follows the scale check box.
					if (CommandLine.HasFilter("scale", this.videoFilterText.Text))
					{
						string arg6 = FilterArgs.GetRawParameterValue("scale", "vf", this.videoFilterText.Text);
						if (!(arg6 == ""))
						{
							this.videoFilterText.Text = FilterArgs.BuildOptionArgument(this.videoFilterText.Text, arg6, "vf");
						}
					}
					if (CommandLine.HasFilter("setsar", this.videoFilterText.Text))
					{
						string arg7 = FilterArgs.GetRawParameterValue("setsar", "vf", this.videoFilterText.Text);
						if (!(arg7 == ""))
						{
							this.videoFilterText.Text = FilterArgs.BuildOptionArgument(this.videoFilterText.Text, arg7, "vf");
						}
					}
				}
				// shanapad and shanacrop entries always go through BuildOptionArgument, whatever
				// the controls say. The step after them decides whether one of them is added
				// directly after scale.
				if (CommandLine.HasFilter("shanapad", this.videoFilterText.Text))
				{
					string arg8 = FilterArgs.GetRawParameterValue("shanapad", "vf", this.videoFilterText.Text);
					if (!(arg8 == ""))
					{
						this.videoFilterText.Text = FilterArgs.BuildOptionArgument(this.videoFilterText.Text, arg8, "vf");
					}
				}
				if (CommandLine.HasFilter("shanacrop", this.videoFilterText.Text))
				{
					string arg9 = FilterArgs.GetRawParameterValue("shanacrop", "vf", this.videoFilterText.Text);
					if (!(arg9 == ""))
					{
						this.videoFilterText.Text = FilterArgs.BuildOptionArgument(this.videoFilterText.Text, arg9, "vf");
					}
				}
				// Finds the scale entry by its parameter text, preferring the last ',scale=' match
				// inside the chain and falling back to a scale right after the opening quote. num
				// only records whether a match was found; Replace then acts on every occurrence of
				// the matched text.
				string arg10 = FilterArgs2.ExtractScaleFilter(this.videoFilterText.Text, "", "");
				string text2 = "";
				string text3 = ",scale=" + arg10;
				string text4 = "\"scale=" + arg10;
				int num = -1;
				int num2 = this.videoFilterText.Text.LastIndexOf(text3);
				int num3 = this.videoFilterText.Text.IndexOf(text4);
				if (num2 > -1)
				{
					num = num2;
					text2 = text3;
				}
				else if (num3 > -1)
				{
					num = num3;
					text2 = text4;
				}
				if (num > -1)
				{
					// Aspect mode 1 adds shanapad and mode 2 adds shanacrop right after scale,
					// both using modeParamsText as typed; any other index adds nothing. E.g. if
					// ExtractScaleFilter returned '1280:720:flags=bicubic', then
					// ',scale=1280:720:flags=bicubic' gains ',shanapad=' plus the parameters.
					if (this.aspectModeBox.SelectedIndex == 1)
					{
						this.videoFilterText.Text = this.videoFilterText.Text.Replace(text2, text2 + ",shanapad=" + this.modeParamsText.Text);
					}
					else if (this.aspectModeBox.SelectedIndex == 2)
					{
						this.videoFilterText.Text = this.videoFilterText.Text.Replace(text2, text2 + ",shanacrop=" + this.modeParamsText.Text);
					}
				}
				// Tone map, hflip and vflip take no parameters. When checked, each is appended
				// only if missing, which sets flag; an entry already there is left unchanged.
				if (this.toneMapCheck.Checked)
				{
					if (!CommandLine.HasFilter("shanatonemap", this.videoFilterText.Text))
					{
						if (this.videoFilterText.Text == "" || !CommandLine.HasOption(" -vf ", this.videoFilterText.Text))
						{
							this.videoFilterText.Text = " -vf \"shanatonemap\"";
						}
						else
						{
							this.videoFilterText.Text = FilterArgs.TrimTrailingSeparator(this.videoFilterText.Text, "\"");
							this.videoFilterText.Text += ",shanatonemap\"";
							flag = true;
						}
					}
				}
				else if (CommandLine.HasFilter("shanatonemap", this.videoFilterText.Text))
				{
					string arg11 = FilterArgs.GetRawParameterValue("shanatonemap", "vf", this.videoFilterText.Text);
					if (!(arg11 == ""))
					{
						this.videoFilterText.Text = FilterArgs.BuildOptionArgument(this.videoFilterText.Text, arg11, "vf");
					}
				}
				// The same handling as tone map, for horizontal flip.
				if (this.hflipCheck.Checked)
				{
					if (!CommandLine.HasFilter("hflip", this.videoFilterText.Text))
					{
						if (this.videoFilterText.Text == "" || !CommandLine.HasOption(" -vf ", this.videoFilterText.Text))
						{
							this.videoFilterText.Text = " -vf \"hflip\"";
						}
						else
						{
							this.videoFilterText.Text = FilterArgs.TrimTrailingSeparator(this.videoFilterText.Text, "\"");
							this.videoFilterText.Text += ",hflip\"";
							flag = true;
						}
					}
				}
				else if (CommandLine.HasFilter("hflip", this.videoFilterText.Text))
				{
					string arg12 = FilterArgs.GetRawParameterValue("hflip", "vf", this.videoFilterText.Text);
					if (!(arg12 == ""))
					{
						this.videoFilterText.Text = FilterArgs.BuildOptionArgument(this.videoFilterText.Text, arg12, "vf");
					}
				}
				// The same handling as tone map, for vertical flip.
				if (this.vflipCheck.Checked)
				{
					if (!CommandLine.HasFilter("vflip", this.videoFilterText.Text))
					{
						if (this.videoFilterText.Text == "" || !CommandLine.HasOption(" -vf ", this.videoFilterText.Text))
						{
							this.videoFilterText.Text = " -vf \"vflip\"";
						}
						else
						{
							this.videoFilterText.Text = FilterArgs.TrimTrailingSeparator(this.videoFilterText.Text, "\"");
							this.videoFilterText.Text += ",vflip\"";
							flag = true;
						}
					}
				}
				else if (CommandLine.HasFilter("vflip", this.videoFilterText.Text))
				{
					string arg13 = FilterArgs.GetRawParameterValue("vflip", "vf", this.videoFilterText.Text);
					if (!(arg13 == ""))
					{
						this.videoFilterText.Text = FilterArgs.BuildOptionArgument(this.videoFilterText.Text, arg13, "vf");
					}
				}
				// flag2 is true when shanasubtitle was absent before the steps below, and false
				// when the entry already existed.
				bool flag2 = false;
				if (!CommandLine.HasFilter("shanasubtitle", this.videoFilterText.Text))
				{
					flag2 = true;
				}
				// After any append at the end of the chain, an existing shanasubtitle entry is
				// passed through BuildOptionArgument. If the result no longer contains
				// shanasubtitle, the branches below append it again at the end, with 1 or 0 as
				// subtitleCheck says.
				if (flag && CommandLine.HasFilter("shanasubtitle", this.videoFilterText.Text))
				{
					string arg14 = FilterArgs.GetRawParameterValue("shanasubtitle", "vf", this.videoFilterText.Text);
					if (!(arg14 == ""))
					{
						this.videoFilterText.Text = FilterArgs.BuildOptionArgument(this.videoFilterText.Text, arg14, "vf");
					}
				}
				if (this.subtitleCheck.Checked)
				{
					if (CommandLine.HasFilter("shanasubtitle", this.videoFilterText.Text))
					{
						// Slot 0 is set to 1 when subtitles are on and to 0 when they are off, so
						// an existing entry is switched rather than dropped.
						this.videoFilterText.Text = FilterArgs.ReplaceParameterValue("shanasubtitle", "1", "vf", 0, this.videoFilterText.Text);
					}
					else if (this.videoFilterText.Text == "" || !CommandLine.HasOption(" -vf ", this.videoFilterText.Text))
					{
						this.videoFilterText.Text = " -vf \"shanasubtitle=1\"";
					}
					else
					{
						this.videoFilterText.Text = FilterArgs.TrimTrailingSeparator(this.videoFilterText.Text, "\"");
						this.videoFilterText.Text += ",shanasubtitle=1\"";
					}
				}
				else if (CommandLine.HasFilter("shanasubtitle", this.videoFilterText.Text))
				{
					this.videoFilterText.Text = FilterArgs.ReplaceParameterValue("shanasubtitle", "0", "vf", 0, this.videoFilterText.Text);
				}
				else if (!flag2)
				{
					if (this.videoFilterText.Text == "" || !CommandLine.HasOption(" -vf ", this.videoFilterText.Text))
					{
						this.videoFilterText.Text = " -vf \"shanasubtitle=0\"";
					}
					else
					{
						this.videoFilterText.Text = FilterArgs.TrimTrailingSeparator(this.videoFilterText.Text, "\"");
						this.videoFilterText.Text += ",shanasubtitle=0\"";
					}
				}
			}
			// Runs on every path, including the cleared copy/none case, so the saved value always
			// matches the field.
			Frm.SavefilterparamV(this.videoFilterText.Text);
		}
	}
}
