namespace ZenroDor
{
	using System;
	using System.IO;
	using App.Controls;
	using System.Windows.Forms;
	using ZenroDor.GarbetiaLang;

	// Row removal, the segment editor's hand-over and the subtitle menu, moved here from
	// MainFrm.LegacyMenus.cs (another build, left out of the compile) for the live handlers that call them.
	public partial class MainFrm : Form
	{
		// The segment window's size, kept from one opening to the next.
		private int ca34a2b69f7588f4ac21e9307bce85cae;
		private int c20d057ae347c5d8448a40ad48ae1b2b5;

		private void deltoolStripButton_Click(object sender, EventArgs e)
		{
			foreach (ListViewItem listViewItem in this.fileListView.SelectedItems)
			{
				// While this flag is set, items at or before lastFinishedIndex are kept, so
				// entries already processed cannot be removed from the list.
				if (this.isEncoding && listViewItem.Index <= this.lastFinishedIndex)
				{
					continue;
				}
				listViewItem.Remove();
			}
			this.NItemsCount();
		}

		private void segmentcuttoolStripButton_Click(object sender, EventArgs e)
		{
			int count = this.fileListView.SelectedIndices.Count;
			if (count == 0)
			{
				DialogResult dialogResult = MessageBox.Show(Garbetia.main_please_add_file, Garbetia.main_notice);
			}
			else
			{
				// One segment window is opened per selected row. The row's values are passed
				// through instance fields, read back after the window closes, and then cleared so
				// the next row starts empty.
				foreach (int index in this.fileListView.SelectedIndices)
				{
					this.startss = this.fileListView.Items[index].SubItems[3].Text;
					this.endt = this.fileListView.Items[index].SubItems[4].Text;
					this.guganNAME = this.fileListView.Items[index].SubItems[0].Text;
					this.guganPATH = this.fileListView.Items[index].SubItems[2].Text;
					this.cropvalue = this.fileListView.Items[index].SubItems[26].Text;
					this.croporisize = this.fileListView.Items[index].SubItems[20].Text;
					this.croprotate = this.GetResizeMode(index);
					this.guganMAPV = this.GetMapV(index);
					using (ZenroDor.GarbetiaFrm.SegmentFrm segmentFrm = new ZenroDor.GarbetiaFrm.SegmentFrm(this, this.ca34a2b69f7588f4ac21e9307bce85cae, this.c20d057ae347c5d8448a40ad48ae1b2b5))
					{
						base.Opacity = this.OpacityValue;
						segmentFrm.bkeyframe = this.KeyFrameNavigationItem.Checked;
						segmentFrm.incprob = this.fileListView.Items[index].SubItems[39].Text;
						segmentFrm.hwDecoderParam = this.GetHardwareDecodeArgs(index, true, string.Empty, string.Empty, false, this.fileListView.Items[index].SubItems[20].Text);
						bool isHdr = false;
						string videoFilter = this.GetVideoFilter(index, ref isHdr, string.Empty);
						// HDR sources, or filters containing "ycgco", follow the HDR Vulkan
						// setting. All other sources follow the plain Vulkan setting.
						if (isHdr || videoFilter.IndexOf("ycgco") > -1)
						{
							if (this.HdrVulkanRendererItem.Checked)
							{
								segmentFrm.isvulkan = true;
							}
						}
						else if (this.VulkanRendererItem.Checked)
						{
							segmentFrm.isvulkan = true;
						}
						string subtitleArg = " -sn";
						string subtitleStream = this.fileListView.Items[index].SubItems[17].Text;
						// A subtitle id such as "0:3" becomes " -sst 3": everything up to and
						// including the first ':' is dropped. Without a ':' at position 1 or
						// later, " -sn" is used.
						if (subtitleStream.IndexOf(':') > 0)
						{
							subtitleStream = subtitleStream.Substring(subtitleStream.IndexOf(':')).Replace(":", "");
							subtitleArg = " -sst " + subtitleStream;
						}
						segmentFrm.dvdsub = subtitleArg;
						DialogResult dialogResult2 = segmentFrm.ShowDialog(this);
						// The window size is kept so the next segment window opens at the same
						// size.
						this.ca34a2b69f7588f4ac21e9307bce85cae = segmentFrm.widthValue;
						this.c20d057ae347c5d8448a40ad48ae1b2b5 = segmentFrm.heightValue;
						// The opacity lowered while the window was shown is restored after it
						// closes.
						base.Opacity = 1.0;
					}
					this.fileListView.Items[index].SubItems[3].Text = this.startss;
					this.fileListView.Items[index].SubItems[4].Text = this.endt;
					this.fileListView.Items[index].SubItems[26].Text = this.cropvalue;
					this.startss = "";
					this.endt = "";
					this.guganNAME = "";
					this.guganPATH = "";
					this.cropvalue = "";
					this.croporisize = "";
					this.croprotate = "";
					this.guganMAPV = "";
					// segmentclose set by the window stops the loop, so the remaining selected
					// rows are skipped. It is reset here so later clicks start normally.
					if (this.segmentclose)
					{
						this.segmentclose = false;
						break;
					}
				}
			}
			// The checked and total file count is shown again even when no row was selected.
			this.NItemsCount();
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
				this.preset_render();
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
			// of the menu text is exactly "Subtitle"; other stream types only refresh the info.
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
			this.preset_render();
		}

		/// <summary>
		/// The player's video stream for the row: " -vst N" for the chosen stream "0:N" of
		/// column 14, "" when none is chosen.
		/// </summary>
		private string GetMapV(int index)
		{
			string videoStreams = this.fileListView.Items[index].SubItems[14].Text;
			string chosen = videoStreams.IndexOf('|') > -1 ? videoStreams.Substring(0, videoStreams.IndexOf('|')) : videoStreams;
			string[] ids = chosen.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
			if (ids.Length == 0 || ids[0].IndexOf(':') < 0)
			{
				return "";
			}
			return " -vst " + ids[0].Substring(ids[0].IndexOf(':') + 1).Trim();
		}

		/// <summary>
		/// The row's video filter (column 7, else the main filter box) with its tone map applied;
		/// isHdr tells whether the source is HDR (PQ or HLG transfer).
		/// </summary>
		private string GetVideoFilter(int index, ref bool isHdr, string tonemap)
		{
			string videoStreams = this.fileListView.Items[index].SubItems[14].Text;
			isHdr = videoStreams.IndexOf("smpte2084") > -1 || videoStreams.IndexOf("arib-std-b67") > -1;
			string filter = this.fileListView.Items[index].SubItems[7].Text;
			if (filter == "")
			{
				filter = this.manualFilterBox.Text;
			}
			return this.ApplyTonemapFilter(filter, index, tonemap);
		}
	}
}
