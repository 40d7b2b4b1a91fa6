namespace ZenroDor
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.IO;
	using System.Management;
	using System.Runtime.CompilerServices;
	using System.Threading;
	using System.Windows.Forms;
	using App.Controls;
	using ZenroDor.GarbetiaLang;

	public partial class MainFrm : Form
	{
		private void settingMenu_Opening(object sender, CancelEventArgs e)
		{
			// Exactly one language item is checked for each known UI culture name. Any other
			// culture leaves all of them unchecked. The names are compared exactly, so "en-US"
			// falls to the last branch.
			if (Thread.CurrentThread.CurrentUICulture.Name == "ko-KR")
			{
				this.c6cc1b47685b889f5c6d69429a1ecdc56.Checked = false;
				this.cf3d1175e98b97e00f679e4b56f6e890c.Checked = true;
				this.c896804704f8c1820514c1fd00bed28f2.Checked = false;
				this.cff171c99f648cfba3eeb8cae15009aaf.Checked = false;
				this.ce6ed68423b04152bde30e9e946673665.Checked = false;
				this.c1db502d4b004103b9f61539ea2875728.Checked = false;
				this.germanMenuItem.Checked = false;
				this.russianMenuItem.Checked = false;
				this.spanishMenuItem.Checked = false;
			}
			else if (Thread.CurrentThread.CurrentUICulture.Name == "en")
			{
				this.c6cc1b47685b889f5c6d69429a1ecdc56.Checked = true;
				this.cf3d1175e98b97e00f679e4b56f6e890c.Checked = false;
				this.c896804704f8c1820514c1fd00bed28f2.Checked = false;
				this.cff171c99f648cfba3eeb8cae15009aaf.Checked = false;
				this.ce6ed68423b04152bde30e9e946673665.Checked = false;
				this.c1db502d4b004103b9f61539ea2875728.Checked = false;
				this.germanMenuItem.Checked = false;
				this.russianMenuItem.Checked = false;
				this.spanishMenuItem.Checked = false;
			}
			else if (Thread.CurrentThread.CurrentUICulture.Name == "zh-CN")
			{
				this.c6cc1b47685b889f5c6d69429a1ecdc56.Checked = false;
				this.cf3d1175e98b97e00f679e4b56f6e890c.Checked = false;
				this.c896804704f8c1820514c1fd00bed28f2.Checked = true;
				this.cff171c99f648cfba3eeb8cae15009aaf.Checked = false;
				this.ce6ed68423b04152bde30e9e946673665.Checked = false;
				this.c1db502d4b004103b9f61539ea2875728.Checked = false;
				this.germanMenuItem.Checked = false;
				this.russianMenuItem.Checked = false;
				this.spanishMenuItem.Checked = false;
			}
			else if (Thread.CurrentThread.CurrentUICulture.Name == "zh-TW")
			{
				this.c6cc1b47685b889f5c6d69429a1ecdc56.Checked = false;
				this.cf3d1175e98b97e00f679e4b56f6e890c.Checked = false;
				this.c896804704f8c1820514c1fd00bed28f2.Checked = false;
				this.cff171c99f648cfba3eeb8cae15009aaf.Checked = true;
				this.ce6ed68423b04152bde30e9e946673665.Checked = false;
				this.c1db502d4b004103b9f61539ea2875728.Checked = false;
				this.germanMenuItem.Checked = false;
				this.russianMenuItem.Checked = false;
				this.spanishMenuItem.Checked = false;
			}
			else if (Thread.CurrentThread.CurrentUICulture.Name == "ja-JP")
			{
				this.c6cc1b47685b889f5c6d69429a1ecdc56.Checked = false;
				this.cf3d1175e98b97e00f679e4b56f6e890c.Checked = false;
				this.c896804704f8c1820514c1fd00bed28f2.Checked = false;
				this.cff171c99f648cfba3eeb8cae15009aaf.Checked = false;
				this.ce6ed68423b04152bde30e9e946673665.Checked = true;
				this.c1db502d4b004103b9f61539ea2875728.Checked = false;
				this.germanMenuItem.Checked = false;
				this.russianMenuItem.Checked = false;
				this.spanishMenuItem.Checked = false;
			}
			else if (Thread.CurrentThread.CurrentUICulture.Name == "pt-BR")
			{
				this.c6cc1b47685b889f5c6d69429a1ecdc56.Checked = false;
				this.cf3d1175e98b97e00f679e4b56f6e890c.Checked = false;
				this.c896804704f8c1820514c1fd00bed28f2.Checked = false;
				this.cff171c99f648cfba3eeb8cae15009aaf.Checked = false;
				this.ce6ed68423b04152bde30e9e946673665.Checked = false;
				this.c1db502d4b004103b9f61539ea2875728.Checked = true;
				this.germanMenuItem.Checked = false;
				this.russianMenuItem.Checked = false;
				this.spanishMenuItem.Checked = false;
			}
			else if (Thread.CurrentThread.CurrentUICulture.Name == "de-DE")
			{
				this.c6cc1b47685b889f5c6d69429a1ecdc56.Checked = false;
				this.cf3d1175e98b97e00f679e4b56f6e890c.Checked = false;
				this.c896804704f8c1820514c1fd00bed28f2.Checked = false;
				this.cff171c99f648cfba3eeb8cae15009aaf.Checked = false;
				this.ce6ed68423b04152bde30e9e946673665.Checked = false;
				this.c1db502d4b004103b9f61539ea2875728.Checked = false;
				this.germanMenuItem.Checked = true;
				this.russianMenuItem.Checked = false;
				this.spanishMenuItem.Checked = false;
			}
			else if (Thread.CurrentThread.CurrentUICulture.Name == "ru-RU")
			{
				this.c6cc1b47685b889f5c6d69429a1ecdc56.Checked = false;
				this.cf3d1175e98b97e00f679e4b56f6e890c.Checked = false;
				this.c896804704f8c1820514c1fd00bed28f2.Checked = false;
				this.cff171c99f648cfba3eeb8cae15009aaf.Checked = false;
				this.ce6ed68423b04152bde30e9e946673665.Checked = false;
				this.c1db502d4b004103b9f61539ea2875728.Checked = false;
				this.germanMenuItem.Checked = false;
				this.russianMenuItem.Checked = true;
				this.spanishMenuItem.Checked = false;
			}
			else if (Thread.CurrentThread.CurrentUICulture.Name == "es")
			{
				this.c6cc1b47685b889f5c6d69429a1ecdc56.Checked = false;
				this.cf3d1175e98b97e00f679e4b56f6e890c.Checked = false;
				this.c896804704f8c1820514c1fd00bed28f2.Checked = false;
				this.cff171c99f648cfba3eeb8cae15009aaf.Checked = false;
				this.ce6ed68423b04152bde30e9e946673665.Checked = false;
				this.c1db502d4b004103b9f61539ea2875728.Checked = false;
				this.germanMenuItem.Checked = false;
				this.russianMenuItem.Checked = false;
				this.spanishMenuItem.Checked = true;
			}
			else
			{
				this.c6cc1b47685b889f5c6d69429a1ecdc56.Checked = false;
				this.cf3d1175e98b97e00f679e4b56f6e890c.Checked = false;
				this.c896804704f8c1820514c1fd00bed28f2.Checked = false;
				this.cff171c99f648cfba3eeb8cae15009aaf.Checked = false;
				this.ce6ed68423b04152bde30e9e946673665.Checked = false;
				this.c1db502d4b004103b9f61539ea2875728.Checked = false;
				this.germanMenuItem.Checked = false;
				this.russianMenuItem.Checked = false;
				this.spanishMenuItem.Checked = false;
			}
			// When FFARCH is neither "x86" nor "x64", the architecture check marks are left as
			// they were.
			if (this.FFARCH == "x86")
			{
				this.c715d176f9c0f712ffa740cc621c4d89c.Checked = true;
				this.cf0a49724d8c29f293f25347c3e519f27.Checked = false;
			}
			else if (this.FFARCH == "x64")
			{
				this.c715d176f9c0f712ffa740cc621c4d89c.Checked = false;
				this.cf0a49724d8c29f293f25347c3e519f27.Checked = true;
			}
			// Each architecture item is enabled only when its tools folder holds the marker file.
			if (File.Exists(Application.StartupPath + "\\tools\\x86\\ZenroDor.sha"))
			{
				this.c715d176f9c0f712ffa740cc621c4d89c.Enabled = true;
			}
			else
			{
				this.c715d176f9c0f712ffa740cc621c4d89c.Enabled = false;
			}
			if (File.Exists(Application.StartupPath + "\\tools\\x64\\ZenroDor.sha"))
			{
				this.cf0a49724d8c29f293f25347c3e519f27.Enabled = true;
			}
			else
			{
				this.cf0a49724d8c29f293f25347c3e519f27.Enabled = false;
			}
		}

		/// <summary>
		/// The menu is rebuilt from scratch on each call. Item 0 is always the "none" entry and
		/// starts checked; a file type is offered only when a sidecar file with that extension
		/// exists next to the source.
		/// </summary>
		private void subMenu(int selectedindex, ToolStripMenuItem itemMenu)
		{
			itemMenu.DropDownItems.Clear();
			itemMenu.DropDownItems.Add(Garbetia.main_none);
			itemMenu.DropDownItems[itemMenu.DropDownItems.Count - 1].Click += this.subType_Click;
			((ToolStripMenuItem)itemMenu.DropDownItems[0]).Checked = true;
			// Column 2 holds the source path and column 17 the current subtitle selection. An
			// empty path leaves only the "none" entry.
			string sourcePath = this.fileListView.Items[selectedindex].SubItems[2].Text;
			string selectedSub = this.fileListView.Items[selectedindex].SubItems[17].Text;
			if (sourcePath != "")
			{
				if (File.Exists(DisplayHelper.GetOutputString(sourcePath) + ".smi"))
				{
					itemMenu.DropDownItems.Add("SMI");
					itemMenu.DropDownItems[itemMenu.DropDownItems.Count - 1].Click += this.subType_Click;
					if (selectedSub == "SMI")
					{
						((ToolStripMenuItem)itemMenu.DropDownItems[0]).Checked = false;
						((ToolStripMenuItem)itemMenu.DropDownItems[itemMenu.DropDownItems.Count - 1]).Checked = true;
					}
				}
				if (File.Exists(DisplayHelper.GetOutputString(sourcePath) + ".srt"))
				{
					itemMenu.DropDownItems.Add("SRT");
					itemMenu.DropDownItems[itemMenu.DropDownItems.Count - 1].Click += this.subType_Click;
					if (selectedSub == "SRT")
					{
						((ToolStripMenuItem)itemMenu.DropDownItems[0]).Checked = false;
						((ToolStripMenuItem)itemMenu.DropDownItems[itemMenu.DropDownItems.Count - 1]).Checked = true;
					}
				}
				// A .sub file alone is listed as SUB, while a .sub with a matching .idx is listed
				// as IDX. The two conditions exclude each other, so at most one of them appears.
				if (File.Exists(DisplayHelper.GetOutputString(sourcePath) + ".sub") && !File.Exists(DisplayHelper.GetOutputString(sourcePath) + ".idx"))
				{
					itemMenu.DropDownItems.Add("SUB");
					itemMenu.DropDownItems[itemMenu.DropDownItems.Count - 1].Click += this.subType_Click;
					if (selectedSub == "SUB")
					{
						((ToolStripMenuItem)itemMenu.DropDownItems[0]).Checked = false;
						((ToolStripMenuItem)itemMenu.DropDownItems[itemMenu.DropDownItems.Count - 1]).Checked = true;
					}
				}
				if (File.Exists(DisplayHelper.GetOutputString(sourcePath) + ".sub") && File.Exists(DisplayHelper.GetOutputString(sourcePath) + ".idx"))
				{
					itemMenu.DropDownItems.Add("IDX");
					itemMenu.DropDownItems[itemMenu.DropDownItems.Count - 1].Click += this.subType_Click;
					if (selectedSub == "IDX")
					{
						((ToolStripMenuItem)itemMenu.DropDownItems[0]).Checked = false;
						((ToolStripMenuItem)itemMenu.DropDownItems[itemMenu.DropDownItems.Count - 1]).Checked = true;
					}
				}
				if (File.Exists(DisplayHelper.GetOutputString(sourcePath) + ".sup"))
				{
					itemMenu.DropDownItems.Add("SUP");
					itemMenu.DropDownItems[itemMenu.DropDownItems.Count - 1].Click += this.subType_Click;
					if (selectedSub == "SUP")
					{
						((ToolStripMenuItem)itemMenu.DropDownItems[0]).Checked = false;
						((ToolStripMenuItem)itemMenu.DropDownItems[itemMenu.DropDownItems.Count - 1]).Checked = true;
					}
				}
				if (File.Exists(DisplayHelper.GetOutputString(sourcePath) + ".ass"))
				{
					itemMenu.DropDownItems.Add("ASS");
					itemMenu.DropDownItems[itemMenu.DropDownItems.Count - 1].Click += this.subType_Click;
					if (selectedSub == "ASS")
					{
						((ToolStripMenuItem)itemMenu.DropDownItems[0]).Checked = false;
						((ToolStripMenuItem)itemMenu.DropDownItems[itemMenu.DropDownItems.Count - 1]).Checked = true;
					}
				}
				if (File.Exists(DisplayHelper.GetOutputString(sourcePath) + ".ssa"))
				{
					itemMenu.DropDownItems.Add("SSA");
					itemMenu.DropDownItems[itemMenu.DropDownItems.Count - 1].Click += this.subType_Click;
					if (selectedSub == "SSA")
					{
						((ToolStripMenuItem)itemMenu.DropDownItems[0]).Checked = false;
						((ToolStripMenuItem)itemMenu.DropDownItems[itemMenu.DropDownItems.Count - 1]).Checked = true;
					}
				}
			}
		}

		private void subMenuItem_Event(int selectedindex, string subItem, ToolStripMenuItem itemMenu)
		{
			if (subItem != "")
			{
				int index = 0;
				string header = "";
				string selectedStream = this.fileListView.Items[selectedindex].SubItems[17].Text;
				// subItem is '|'-separated. The first entry is a header and is never added as a
				// menu item; each later entry becomes one item.
				foreach (string entry in subItem.Split(new string[]
				{
					"|"
				}, StringSplitOptions.None))
				{
					if (index == 0)
					{
						header = entry;
					}
					else
					{
						itemMenu.DropDownItems.Add(entry.Replace(Environment.NewLine, ""));
						itemMenu.DropDownItems[itemMenu.DropDownItems.Count - 1].Click += this.videoType_Click;
						// Entries shorter than the header are still added to the menu but are
						// never marked as the selected stream.
						if (entry.Length >= header.Length)
						{
							string streamId = "";
							int partIndex = 0;
							foreach (string part in entry.Split(new string[]
							{
								":"
							}, StringSplitOptions.None))
							{
								if (partIndex == 0)
								{
									streamId = part;
								}
								else
								{
									// Only the first two ':'-fields make up the stream id,
									// matching the parsing in videoType_Click.
									if (partIndex != 1)
									{
										break;
									}
									streamId = streamId + ":" + part;
								}
								partIndex++;
							}
							if (streamId != "")
							{
								if (streamId.IndexOf('(') > -1)
								{
									streamId = streamId.Substring(0, streamId.IndexOf('('));
								}
								if (streamId.IndexOf('[') > -1)
								{
									streamId = streamId.Substring(0, streamId.IndexOf('['));
								}
							}
							// Column 17 holds the selected subtitle, either a stream id or a file
							// type name. When it matches, the check moves from the first item to
							// this one.
							if (selectedStream == streamId)
							{
								((ToolStripMenuItem)itemMenu.DropDownItems[0]).Checked = false;
								((ToolStripMenuItem)itemMenu.DropDownItems[itemMenu.DropDownItems.Count - 1]).Checked = true;
							}
						}
					}
					index++;
				}
			}
		}

		private void subType_Click(object sender, EventArgs e)
		{
			ToolStripMenuItem menuItem = (ToolStripMenuItem)sender;
			if (this.fileListView.SelectedIndices.Count != 0)
			{
				this.fileListView.Items[this.fileListView.SelectedIndices[0]].SubItems[17].Text = menuItem.Text;
				this.updateCmd();
			}
		}

		private void videoType_Click(object sender, EventArgs e)
		{
			ToolStripMenuItem menuItem = (ToolStripMenuItem)sender;
			string streamId = "";
			string streamType = "";
			int partIndex = 0;
			if (menuItem.Text != "")
			{
				// Menu text is read as "input:stream:type:..."; the first two fields form the
				// stream id, the third is the type, and anything after it is ignored.
				foreach (string part in menuItem.Text.Split(new string[]
				{
					":"
				}, StringSplitOptions.None))
				{
					if (partIndex == 0)
					{
						streamId = part;
					}
					else if (partIndex == 1)
					{
						streamId = streamId + ":" + part;
					}
					else if (partIndex == 2)
					{
						streamType = part.Trim();
					}
					else
					{
						break;
					}
					partIndex++;
				}
			}
			if (streamId != "")
			{
				// Any "(" or "[" suffix is cut from the id, so "0:2(eng)" and "0:2[0x1f]" both
				// become "0:2". The same rule is used when the menu is built, so the ids compare
				// equal.
				if (streamId.IndexOf('(') > -1)
				{
					streamId = streamId.Substring(0, streamId.IndexOf('('));
				}
				if (streamId.IndexOf('[') > -1)
				{
					streamId = streamId.Substring(0, streamId.IndexOf('['));
				}
			}
			if (streamId == "" && streamType == "")
			{
				return;
			}
			// A stream choice is written back to the row only when the third ':'-separated field
			// of the menu text is exactly "Subtitle"; other stream types just trigger updateCmd.
			if (this.fileListView.SelectedIndices.Count != 0 && streamType == "Subtitle")
			{
				string streamInfo = this.fileListView.Items[this.fileListView.SelectedIndices[0]].SubItems[16].Text;
				if (streamInfo != "")
				{
					// Only the part before the first '|' is replaced; the '|' and everything after
					// it are kept. For example "0:2|rest" with streamId "0:3" becomes "0:3|rest".
					int separator = streamInfo.IndexOf('|');
					this.fileListView.Items[this.fileListView.SelectedIndices[0]].SubItems[16].Text = streamId + streamInfo.Substring(separator);
					this.fileListView.Items[this.fileListView.SelectedIndices[0]].SubItems[17].Text = streamId;
				}
			}
			this.updateCmd();
		}

		private void loadTSMenuItem_Click(object sender, EventArgs e)
		{
			this.loadTargetandSource();
		}

		private void loadTargetandSource()
		{
			// Re-entry guard: while this flag is set a second request to open the file dialog
			// returns at once, so only one dialog is shown at a time. It is cleared below before
			// the list order is refreshed.
			if (this.c2cb2c66c899d8b874b3a952087c049df)
			{
				return;
			}
			this.c2cb2c66c899d8b874b3a952087c049df = true;
			string[] selectedFiles = null;
			using (OpenFileDialog openFileDialog = new OpenFileDialog())
			{
				openFileDialog.FileName = "";
				openFileDialog.Filter = Garbetia.main_mediafile + "|*.3g2;*.3gp;*.3gp2;*.3gpp;*.aac;*.ac3;*.amr;*.amv;*.ape;*.asf;*.asx;*.avi;*.avs;*.cue;*.dat;*.divx;*.dpg;*.dpl;*.dts;*.dtshd;*.dvrms;*.eac3;*.evo;*.flac;*.flv;*.gif;*.ifo;*.jpg;*.jpeg;*.k3g;*.m1a;*.m1v;*.m2a;*.m2t;*.m2ts;*.m2v;*.m3u;*.m3u8;*.m4a;*.m4b;*.m4p;*.m4v;*.mj2;*.mka;*.mkv;*.mod;*.mov;*.mp2;*.mp2v;*.mp3;*.mp4;*.mpa;*.mpc;*.mpe;*.mpeg;*.mpg;*.mpl;*.mpls;*.mpv;*.mpv2;*.mts;*.nsr;*.nsv;*.oga;*.ogg;*.ogm;*.ogv;*.pls;*.png;*.pva;*.qt;*.ra;*.ram;*.rm;*.rmvb;*.rpm;*.skm;*.swf;*.tak;*.tp;*.tpr;*.trp;*.ts;*.tta;*.vob;*.vro;*.wav;*.wax;*.webm;*.wm;*.wma;*.wmp;*.wmv;*.wmx;*.wv;*.wvx|" + Garbetia.main_allfile + "|*.*";
				openFileDialog.Multiselect = true;
				openFileDialog.CheckFileExists = true;
				openFileDialog.CheckPathExists = true;
				// With ValidateNames off the dialog does not reject names it considers invalid;
				// CheckFileExists still requires each chosen file to exist.
				openFileDialog.ValidateNames = false;
				// The selected names are captured inside FileOk, so selectedFiles stays null when
				// the dialog is cancelled, and nothing is added in that case.
				openFileDialog.FileOk += delegate (object dialogSender, CancelEventArgs args)
				{
					selectedFiles = openFileDialog.FileNames;
				};
				DialogResult dialogResult = openFileDialog.ShowDialog();
			}
			if (selectedFiles != null)
			{
				this.AddFiles(selectedFiles);
			}
			this.c2cb2c66c899d8b874b3a952087c049df = false;
			this.refreshListViewOrder();
		}

	}
}
