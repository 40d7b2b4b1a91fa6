/*
 * Reads and rewrites entries in a quoted, comma-separated list that follows a two-character switch
 * on a command line, such as ' -vf "scale=640:480,hue=h=90"'. BuildOptionArgument strips the
 * switch prefix and closing quote, drops one entry through RemoveOption, tidies what remains and
 * wraps it back up. ReplaceParameterValue, GetParameterValue and GetRawParameterValue share one
 * search: split the command line on " -", take the segment whose first two characters equal the
 * switch, then scan its entries from last to first for one that starts with the option name.
 * Inside an entry, value fields are split by colons, and a closing quote can stick to the last
 * field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;

using System.Windows.Forms;
using System.Management;
using System.ServiceModel;
using System.Net.Http;

using System.Resources;

		namespace App.Controls
		{

			/// <summary>
			/// Holds no data; every helper is static and gets the whole string it works on.
			/// </summary>
			internal class FilterArgs
				{
				public FilterArgs()
						{
					}
				/// <summary>
				/// Removes the first entry whose text starts with name and is followed by its end,
				/// a comma, '=', a space or a quote, so 'hue' matches 'hue=h=90' but not 'huesat'.
				/// offset tracks where each entry starts, and the comma after the entry goes with
				/// it. Example: removing 'scale' from 'scale=640:480,hue=h=90' finds the comma at
				/// relative index 13, and Remove(0, 14) leaves 'hue=h=90'. An empty, null or
				/// unmatched options string is returned as given.
				/// </summary>
				static private string RemoveOption(string options, string name)
						{
					int position = -1;
					if (options != "")
							{
						if (options != null)
								{
							int offset = 0;
							foreach (string part in options.Split(','))
									{
								string item = part;
								if (item.Length >= name.Length)
										{
									if (item.Substring(0, name.Length) == name)
											{
										if (item.Length <= name.Length || (options.Substring(offset + name.Length, 1) == "," || (options.Substring(offset + name.Length, 1) == "=" || (options.Substring(offset + name.Length, 1) == " " || options.Substring(offset + name.Length, 1) == "\""))))
												{
											position = offset + name.Length + 1;
											break;
										}
									}
								}
								offset += part.Length + 1;
							}
						}
					}
					// After this step position is the entry's start; when nothing matched it began
					// at -1 and now lies below -1, which the next test rejects.
					position -= name.Length + 1;
					bool found = false;
					string result;
					if (position != -1 && position > -1)
							{
						int extra;
						int commaIndex = 0;
						// Widens a window from the entry start until it holds a comma, so
						// commaIndex is relative to position.
						for (extra = 0; options.Length > position + name.Length + extra; extra++)
								{
							int index = options.Substring(position, name.Length + extra).IndexOf(",");
							if (index != -1)
									{
								found = true;
								commaIndex = index;
								break;
							}
						}
						if (options.Length >= name.Length)
								{
							if (found)
									{
								result = options.Remove(position, commaIndex + 1);
							}
							else
									{
								// With no comma after it, the entry is the last one, and
								// everything from its start is removed.
								result = options.Remove(position);
							}
							return result;
						}
					}
					return options;
				}
		/// <summary>
		/// Returns the switch argument without optionName. Pieces left over after RemoveOption are
		/// trimmed, and empty pieces or a lone quote are dropped, which clears the trailing comma
		/// left when the last entry is removed. Example: ' -vf "scale=640:480,hue=h=90"' with 'hue'
		/// and 'vf' passes through 'scale=640:480,hue=h=90' and 'scale=640:480,' to ' -vf
		/// "scale=640:480"'. When no entry remains, an empty string is returned.
		/// </summary>
		static public string BuildOptionArgument(string arguments, string optionName, string switchName)
						{
					string prefix = " -" + switchName + " \"";
					string options = TrimTrailingSeparator(arguments, "\"");
					options = RemoveOption(options.Replace(prefix, ""), optionName);
					string[] parts = options.Split(',');
					string joined = "";
					foreach (string part in parts)
							{
						string trimmed = part.Trim();
						if (trimmed != "" && trimmed != null)
								{
							if (trimmed != "\"")
									{
								if (joined == "")
										{
									joined += trimmed;
								}
								else
										{
									joined = joined + "," + trimmed;
								}
							}
						}
					}
					options = joined;
					if (options != "")
							{
						return prefix + options + "\"";
					}
					return "";
				}
				/// <summary>
				/// Looks back past trailing spaces at the last other character; if it equals
				/// separator, the text is cut there, dropping it and the spaces after it. Only a
				/// one-character separator can match. Example: 'a,b" ' with '"' gives 'a,b'.
				/// </summary>
				static public string TrimTrailingSeparator(string text, string separator)
						{
					if (text.Length > 0)
							{
						for (int position = text.Length - 1; position >= 0; position--)
								{
							string character = text.Substring(position, 1);
							if (character != " ")
									{
								if (character == separator)
										{
									text = text.Substring(0, position);
									return text;
								}
								break;
							}
						}
					}
					return text;
				}
		/// <summary>
		/// Writes value into colon field index of the last entry named option and replaces only
		/// that entry's span in commandLine. When value is not empty, an entry with no '=' first
		/// gets one after its name, and an index of -1 stops there. A miss or any exception returns
		/// commandLine unchanged.
		/// </summary>
		static public string ReplaceParameterValue(string option, string value, string switchName, int index, string commandLine)
						{
					try
							{
						if (option != "")
								{
							// Each segment adds its length plus the two characters of the ' -' it
							// was split on.
							int segmentOffset = 0;
							foreach (string segment in commandLine.Split(new string[]{" -"}, StringSplitOptions.None))
									{
								if (segment.Length > 1)
										{
									if (segment.Substring(0, 2) == switchName)
											{
										int itemEnd = segment.Length;
										foreach (string item in segment.Split(',').Reverse())
												{
											string entry = item.Replace(switchName + " \"", "");
											itemEnd -= item.Length + 1;
											// The item's start plus the length of any stripped
											// switch prefix. For ' -vf "scale=640:480"' the
											// segment starts at 2, itemEnd falls to -1 and 'vf "'
											// adds 4, giving 6, where 'scale' begins.
											int entryStart = segmentOffset + itemEnd + 1 + item.Length - entry.Length;
											if (entry.Length >= option.Length)
													{
												if (entry.Substring(0, option.Length) == option)
														{
													string updated = entry;
													string valueText = entry;
													int valueStart = valueText.IndexOf(option + "=");
													if (valueStart != -1)
															{
														valueStart += option.Length;
													}
													if (valueStart == -1)
															{
														if (value != "")
																{
															// An entry that only begins with the name, such as
															// 'huesat' for 'hue', is skipped.
															if (updated.Length <= option.Length || (updated.Substring(option.Length, 1) == "," || (updated.Substring(option.Length, 1) == "=" || (updated.Substring(option.Length, 1) == " " || updated.Substring(option.Length, 1) == "\""))))
																	{
																updated = updated.Replace(option, option + "=");
																valueText = updated;
																valueStart = valueText.IndexOf(option + "=");
																if (valueStart != -1)
																		{
																	valueStart += option.Length;
																}
															} 
															else
																	{
																continue;
															}
														}
													}
													if (valueStart != -1)
															{
														// valueStart sits on the '=', so this strips
														// 'option=' and leaves the colon fields.
														valueText = valueText.Replace(valueText.Substring(0, valueStart + 1), "");
														if (index > -1)
																{
															string[] values = valueText.Split(':');
															string[] parts;
															try
																	{
																// Reading values[index] acts as a range check: if
																// the field is missing, the catch adds one empty
																// field, keeping a closing quote, so 'hue=h=90' at
																// index 1 becomes 'hue=h=90:'. An index further out
																// fails below and commandLine comes back unchanged.
																string[] check = values[index].Split('\"');
															}
															catch
																	{
																try
																		{
																	string source = valueText;
																	string repaired = "";
																	bool quoted = false;
																	string trimmed = source.Trim();
																	if (trimmed.Substring(trimmed.Length - 1) == "\"")
																			{
																		quoted = true;
																	}
																	if (!quoted)
																			{
																		repaired = valueText.Split('\"')[0] + ":";
																	}
																	else
																			{
																		repaired = valueText.Split('\"')[0] + ":\"";
																	}
																	values = repaired.Split(':');
																	updated = updated.Replace(valueText, repaired);
																}
																	
															catch
																	{
																	return commandLine;
																}
															}
															parts = values[index].Split('\"');
															// Field 0 of hue is handled by case: a field that is
															// only the closing quote loses its quotes and gets
															// value plus ':"' appended; a field starting with a
															// quote gets value and ':' appended; a field equal
															// to the name gets '=value:'; otherwise the text
															// after '=' is swapped, so 'hue=90:1' with 45
															// becomes 'hue=45:1'.
															if (option == "hue")
																	{
																if (index == 0)
																		{
																	if (parts[index] == "" && values[index] == "\"")
																			{
																		updated = updated.Replace("\"", "") + value + ":\"";
																	}
																	else if (parts[index] == "" && values[index] != "\"" && values[index] != "")
																			{
																		updated = updated.Replace(updated, updated + value + ":");
																	}
																	else if (parts[index] == option)
																			{
																		updated = updated.Replace(parts[index], parts[index] + "=" + value + ":");
																	}
																	else
																			{
																		updated = updated.Replace("=" + parts[index], "=" + value);
																	}
																}
																	else if (index == 1)
																		{
																	updated = updated.Replace(":" + parts[0], ":" + value);
																}
															}
															if (option == "aresample")
																	{
																if (parts[index] == option)
																		{
																	updated = updated.Replace(parts[index], parts[index] + "=" + value);
																}
																	else
																		{
																	updated = updated.Replace("=" + parts[index], "=" + value);
																}
															}
															// These follow the hue field-0 cases but add no ':'
															// after the value.
															if (option == "shanasubtitle" || (option == "setsar" || (option == "transpose" || option == "volume")))
																	{
																if (parts[index] == "" && values[index] == "\"")
																		{
																	updated = updated.Replace("\"", "") + value + "\"";
																}
																else if (parts[index] == "" && values[index] != "\"" && values[index] != "")
																		{
																	updated = updated.Replace(updated, updated + value);
																}
																else if (parts[index] == option)
																		{
																	updated = updated.Replace(parts[index], parts[index] + "=" + value);
																}
																	else
																		{
																	updated = updated.Replace("=" + parts[index], "=" + value);
																}
															}
															// Field 0 follows the hue cases. A later field is
															// set by splitting the whole entry on ':' and
															// rebuilding it with that field swapped. When the
															// swapped field is the last one and the entry holds
															// a quote, the closing quote is added back. Example:
															// 'scale=640:480"' at index 1 with 720 gives
															// 'scale=640:720"'.
															if (option == "eq" || (option == "shanaeq" || (option == "unsharp" || (option == "scale" || option == "yadif"))))
																	{
																if (index == 0)
																		{
																	if (parts[index] == "" && values[index] == "\"")
																			{
																		updated = updated.Replace("\"", "") + value + ":\"";
																	}
																	else if (parts[index] == "" && values[index] != "\"")
																			{
																		updated = updated.Replace(updated, updated + value + ":");
																	}
																	else if (parts[index] == option)
																			{
																		updated = updated.Replace(parts[index], parts[index] + "=" + value + ":");
																	}
																	else
																			{
																		updated = updated.Replace("=" + parts[index], "=" + value);
																	}
																}
																	else if (index > 0)
																		{
																	string[] fields = updated.Split(':');
																	int fieldIndex = 0;
																	string rebuilt = "";
																	foreach (string field in fields)
																			{
																		if (fieldIndex == 0)
																				{
																			rebuilt = field;
																		}
																		else if (index == fieldIndex)
																				{
																			rebuilt = rebuilt + ":" + value;
																		}
																		else
																				{
																			rebuilt = rebuilt + ":" + field;
																		}
																		fieldIndex++;
																	}
																	if (updated.IndexOf('"') > -1 && index == values.Length - 1)
																			{
																		updated = rebuilt + "\"";
																	}
																	else
																			{
																		updated = rebuilt;
																	}
																}
															}
														}
														// Only the entry that was found is rewritten, at its
														// own position in the command line.
														return commandLine.Substring(0, entryStart) + updated + commandLine.Substring(entryStart + entry.Length);
													}
												}
											}
										}
									}
								}
								segmentOffset += segment.Length + 2;
							}
						}
					} catch {
					}
					return commandLine;
				}
		/// <summary>
		/// Returns colon field index of the last matching entry's value, cut at the first quote, so
		/// 'scale' at index 1 in ' -vf "scale=640:480"' gives '480'. With index -1 only shanapad
		/// and shanacrop return their text before the first quote. A miss, a bad index or an
		/// unlisted option gives an empty string.
		/// </summary>
		static public string GetParameterValue(string option, string switchName, int index, string commandLine)
						{
					try
							{
						if (option != "")
								{
							foreach (string segment in commandLine.Split(new string[]{" -"}, StringSplitOptions.None))
									{
								if (segment.Length > 1)
										{
									if (segment.Substring(0, 2) == switchName)
											{
										foreach (string item in segment.Split(',').Reverse())
												{
											string entry = item.Replace(switchName + " \"", "");
											if (entry.Length >= option.Length)
													{
												if (entry.Substring(0, option.Length) == option)
														{
													if (entry.Length <= option.Length || (entry.Substring(option.Length, 1) == "," || (entry.Substring(option.Length, 1) == "=" || (entry.Substring(option.Length, 1) == " " || entry.Substring(option.Length, 1) == "\""))))
															{
														string valueText = entry;
														int valueStart = valueText.IndexOf(option);
														valueStart += option.Length;
														if (valueStart != -1)
																{
															valueStart = valueText.IndexOf("=", valueStart);
														}
														if (valueStart != -1)
																{
															valueText = valueText.Replace(valueText.Substring(0, valueStart + 1), "");
															if (index > -1)
																	{
																string[] parts = valueText.Split(':')[index].Split('\"');
																bool isHue = option == "hue";
																// The else binds to the inner if, so for hue index 0
																// and index 1 both return parts[0].
																if (isHue)
																	if (index == 0)
																		return parts[index];
																else
																	if (index == 1)
																		return parts[0];
																if (option == "mp=eq2" || (option == "eq" || (option == "shanaeq" || (option == "unsharp" || (option == "scale" || option == "yadif")))))
																		{
																	if (index == 0)
																			{
																		return parts[index];
																	}
																	else if (index > 0)
																			{
																		return parts[0];
																	}
																}
																	// These return parts[index], which for index 0 is
																	// the field text before any quote.
																	if (option == "aresample" || (option == "shanasubtitle" || (option == "setsar" || (option == "transpose" || option == "volume"))))
																		{
																	return parts[index];
																}
															}
															else if (option == "shanapad" || option == "shanacrop")
																	{
																return valueText.Split('\"')[0];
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
					} catch {
					}
					return "";
				}
		/// <summary>
		/// Returns the whole last matching entry, with a closing quote and any spaces after it
		/// removed. For ' -vf "scale=640:480"' and 'scale', that is 'scale=640:480'. A miss or an
		/// exception gives an empty string.
		/// </summary>
		static public string GetRawParameterValue(string option, string switchName, string commandLine)
						{
					try
							{
						if (option != "")
								{
							foreach (string segment in commandLine.Split(new string[]{" -"}, StringSplitOptions.None))
									{
								if (segment.Length > 1)
										{
									if (segment.Substring(0, 2) == switchName)
											{
										foreach (string item in segment.Split(',').Reverse())
												{
											string entry = item.Replace(switchName + " \"", "");
											if (entry.Length >= option.Length)
													{
												if (entry.Substring(0, option.Length) == option)
														{
													if (entry.Length <= option.Length || (entry.Substring(option.Length, 1) == "," || (entry.Substring(option.Length, 1) == "=" || (entry.Substring(option.Length, 1) == " " || entry.Substring(option.Length, 1) == "\""))))
															{
														// Only the last non-space character is checked; an
														// entry without a trailing quote is returned
														// unchanged.
														for (int position = entry.Length - 1; position >= 0; position--)
																{
															if (entry.Substring(position, 1) != " ")
																	{
																if (entry.Substring(position, 1) == "\"")
																		{
																	entry = entry.Substring(0, position);
																	break;
																}
																break;
															}
														}
														return entry;
													}
												}
											}
										}
									}
								}
							}
						}
					} catch {
					}
					return "";
				}
		} // End of the Class FilterArgs

	} // End of the App.Controls Namespace
