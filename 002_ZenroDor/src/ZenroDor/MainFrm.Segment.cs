namespace ZenroDor
{
	using System;
	using System.Windows.Forms;
	using ZenroDor.GarbetiaLang;

	// Row removal and the segment editor's hand-over, moved here from MainFrm.5.cs (another
	// build, left out of the compile) for the live handlers that call them.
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
			// Total time is recalculated even when no row was selected, since cuts may have
			// changed durations.
			this.NItemsCount();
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
