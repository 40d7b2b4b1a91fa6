using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using App.Controls;
using ZenroDor.GarbetiaLang;

namespace ZenroDor
{
    // File list: adding, removing, drag and drop, folders and search.
    public partial class MainFrm : Form
    {
        /// <summary>
        /// Adds one row per file; each is probed and its row filled from the current settings.
        /// Files the probe finds no stream in are added unchecked and marked as errors.
        /// </summary>
        private void AddFiles(string[] files)
        {
            Cursor = Cursors.WaitCursor;
            // The files are probed with the threads set for adding files; rows keep their order.
            MediaProbe.MediaInfo[] infos = new MediaProbe.MediaInfo[files.Length];
            Parallel.For(0, files.Length, new ParallelOptions { MaxDegreeOfParallelism = CountOf(fileaddmt) }, i => { if (!Directory.Exists(files[i])) infos[i] = ProbeFile(files[i]); });
            fileListView.BeginUpdate();
            try
            {
                for (int i = 0; i < files.Length; i++)
                {
                    // A dropped folder adds the files inside it.
                    if (Directory.Exists(files[i]))
                    {
                        AddFiles(DisplayHelper.GetFiles(files[i], null).ToArray());
                        continue;
                    }
                    AddFileRow(files[i], infos[i]);
                }
            }
            finally
            {
                fileListView.EndUpdate();
                Cursor = Cursors.Default;
            }

            // The folder of the last added file is remembered for the next open dialog.
            try
            {
                if (!ISURLADDR && files.Length > 0 && File.Exists(files[files.Length - 1]))
                {
                    FileAddFolderBox.Text = Path.GetDirectoryName(files[files.Length - 1]);
                    RapidNodeChanger("/AppSettings/folderpath2", FileAddFolderBox.Text);
                }
            }
            catch
            {
            }
            RefreshLayoutAndTitle(null, null);
            NItemsCount();
        }

        private MediaProbe.MediaInfo ProbeFile(string path)
        {
            MediaProbe.MediaInfo info = new MediaProbe.MediaInfo();
            info.Duration = ""; info.VideoStreams = ""; info.AudioStreams = ""; info.SubtitleStreams = "";
            info.SubtitleFormat = ""; info.FrameRate = ""; info.Resolution = ""; info.AspectRatio = "";
            info.Format = ""; info.AudioSampleRate = ""; info.VideoCodec = ""; info.AudioCodec = "";
            info.AudioChannels = ""; info.AudioBitrate = ""; info.VideoBitrate = ""; info.StartTime = "";
            info.ExtraArguments = ""; info.Rotation = "";

            // A subtitle file beside the source is taken first; the probe keeps these names.
            if (!ISURLADDR)
            {
                string basePath = DisplayHelper.GetOutputString(path);
                if (File.Exists(basePath + ".smi")) info.SubtitleFormat = "SMI";
                else if (File.Exists(basePath + ".srt")) info.SubtitleFormat = "SRT";
                else if (File.Exists(basePath + ".sub") && File.Exists(basePath + ".idx")) info.SubtitleFormat = "IDX";
                else if (File.Exists(basePath + ".sub")) info.SubtitleFormat = "SUB";
                else if (File.Exists(basePath + ".sup")) info.SubtitleFormat = "SUP";
                else if (File.Exists(basePath + ".ass")) info.SubtitleFormat = "ASS";
                else if (File.Exists(basePath + ".ssa")) info.SubtitleFormat = "SSA";
            }
            MediaProbe.ProbeMediaFile(ref info, path, FFARCH, "");
            return info;
        }

        private void AddFileRow(string path, MediaProbe.MediaInfo info)
        {
            ListViewItem item = new ListViewItem(ISURLADDR ? URLNAME : Path.GetFileName(path));
            for (int c = 1; c < fileListView.Columns.Count; c++)
            {
                item.SubItems.Add("");
            }

            item.SubItems[1].Text = Garbetia.main_wait;
            item.SubItems[2].Text = path;
            // Column 6 is the row's own number, used for its temporary files.
            item.SubItems[6].Text = BatchIndexCount.ToString();
            BatchIndexCount++;
            item.SubItems[7].Text = manualFilterBox.Text;
            item.SubItems[8].Text = manualAudioRateBox.Text;
            item.SubItems[9].Text = substyle;
            item.SubItems[10].Text = manualDecodeBox.Text;
            item.SubItems[11].Text = manualEncodeBox.Text;
            item.SubItems[12].Text = PresetLinkLabel.Text;
            item.SubItems[18].Text = "0";
            item.SubItems[27].Text = x264optsBox.Text;
            item.SubItems[29].Text = prefixtextBox.Text + "|" + extensiontextBox.Text;
            item.SubItems[36].Text = logochk.ToString() + "|" + logopath + "|" + logoalign + "|" + logox + "|" + logoy + "|" + logow + "|" + LogoHeight + "|" + logos + "|" + logosd + "|" + logoe + "|" + logoed + "|" + logoschk.ToString() + "|" + logoechk.ToString();
            item.SubItems[37].Text = fontnameSE;
            item.SubItems[38].Text = "0";
            item.SubItems[41].Text = tonemapParam;
            fileListView.Items.Add(item);
            MediaProbe.SaveMediaInfoToRow(info, fileListView, item.Index);
            if (item.SubItems[17].Text == "")
            {
                item.SubItems[17].Text = Garbetia.main_none;
            }

            if (info.VideoStreams == "" && info.AudioStreams == "")
            {
                item.Checked = false;
                item.SubItems[1].Text = Garbetia.main_error;
                item.BackColor = errorColor;
            }
            else
            {
                item.Checked = true;
            }
        }

        /// <summary>
        /// Default "add": the open-file dialog, several files at once.
        /// </summary>
        private void OnDefaultAction(object sender, EventArgs e)
        {
            openFileDialog1.FileName = "";
            openFileDialog1.Filter = Garbetia.main_mediafile + "|*.3g2;*.3gp;*.3gp2;*.3gpp;*.aac;*.ac3;*.amr;*.amv;*.ape;*.asf;*.asx;*.avi;*.avs;*.cue;*.dat;*.divx;*.dpg;*.dpl;*.dts;*.dtshd;*.dvrms;*.eac3;*.evo;*.flac;*.flv;*.gif;*.ifo;*.jpg;*.jpeg;*.k3g;*.m1a;*.m1v;*.m2a;*.m2t;*.m2ts;*.m2v;*.m3u;*.m3u8;*.m4a;*.m4b;*.m4p;*.m4v;*.mj2;*.mka;*.mkv;*.mod;*.mov;*.mp2;*.mp2v;*.mp3;*.mp4;*.mpa;*.mpc;*.mpe;*.mpeg;*.mpg;*.mpl;*.mpls;*.mpv;*.mpv2;*.mts;*.nsr;*.nsv;*.oga;*.ogg;*.ogm;*.ogv;*.pls;*.png;*.pva;*.qt;*.ra;*.ram;*.rm;*.rmvb;*.rpm;*.skm;*.swf;*.tak;*.tp;*.tpr;*.trp;*.ts;*.tta;*.vob;*.vro;*.wav;*.wax;*.webm;*.wm;*.wma;*.wmp;*.wmv;*.wmx;*.wv;*.wvx|" + Garbetia.main_allfile + "|*.*";
            openFileDialog1.Multiselect = true;
            openFileDialog1.CheckFileExists = true;
            if (Directory.Exists(FileAddFolderBox.Text))
            {
                openFileDialog1.InitialDirectory = FileAddFolderBox.Text;
            }
            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                AddFiles(openFileDialog1.FileNames);
            }
        }

        private void addFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OnDefaultAction(sender, e);
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            OnDefaultAction(sender, e);
        }

        private void removeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            deltoolStripButton_Click(sender, e);
        }

        private void rButton_Click(object sender, EventArgs e)
        {
            deltoolStripButton_Click(sender, e);
        }

        /// <summary>
        /// Removes every row; while encoding the rows already started stay.
        /// </summary>
        private void allremoveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = fileListView.Items.Count - 1; i >= 0; i--)
            {
                if (isEncoding && i <= lastFinishedIndex)
                {
                    break;
                }
                fileListView.Items.RemoveAt(i);
            }
            RefreshLayoutAndTitle(null, null);
            NItemsCount();
        }

        private void arButton_Click(object sender, EventArgs e)
        {
            allremoveToolStripMenuItem_Click(sender, e);
        }

        #region List view events
        private void listView1_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else if (e.Data.GetDataPresent(typeof(ListViewItem)))
            {
                e.Effect = DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void listView1_DragOver(object sender, DragEventArgs e)
        {
            listView1_DragEnter(sender, e);
        }

        private void listView1_ItemDrag(object sender, ItemDragEventArgs e)
        {
            // Rows are reordered by dragging only while nothing is encoding.
            if (!isEncoding && e.Button == MouseButtons.Left)
            {
                fileListView.DoDragDrop(e.Item, DragDropEffects.Move);
            }
        }

        private void listView1_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                AddFiles((string[])e.Data.GetData(DataFormats.FileDrop));
                return;
            }
            if (!e.Data.GetDataPresent(typeof(ListViewItem)) || isEncoding)
            {
                return;
            }

            // The selected rows move in front of the row under the pointer, or to the end.
            Point point = fileListView.PointToClient(new Point(e.X, e.Y));
            ListViewItem target = fileListView.GetItemAt(point.X, point.Y);
            ListViewItem[] moved = fileListView.SelectedItems.Cast<ListViewItem>().ToArray();
            if (target != null && target.Selected)
            {
                return;
            }
            foreach (ListViewItem item in moved)
            {
                fileListView.Items.Remove(item);
            }
            int index = target == null ? fileListView.Items.Count : target.Index;
            foreach (ListViewItem item in moved)
            {
                fileListView.Items.Insert(index, item);
                index++;
            }
        }

        private void listView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                deltoolStripButton_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.A)
            {
                SelectAllItems(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.Up)
            {
                MoveSelectedItemsUp(sender, e);
                e.Handled = true;
            }
            else if (e.Control && e.KeyCode == Keys.Down)
            {
                MoveSelectedItemsDown(sender, e);
                e.Handled = true;
            }
        }

        private void listView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double click edits the settings of that file.
            if (e.Button == MouseButtons.Left && fileListView.GetItemAt(e.X, e.Y) != null)
            {
                selsettingsToolStripMenuItem_Click(sender, e);
            }
        }

        private void listView1_MouseDown(object sender, MouseEventArgs e)
        {
            // A right click on a row selects it when it is not selected yet.
            if (e.Button == MouseButtons.Right)
            {
                ListViewItem item = fileListView.GetItemAt(e.X, e.Y);
                if (item != null && !item.Selected)
                {
                    fileListView.SelectedItems.Clear();
                    item.Selected = true;
                }
            }
        }

        private void listView1_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                listviewcontextMenuStrip.Show(fileListView, e.Location);
            }
        }

        private void listView1_ItemCheck_1(object sender, ItemCheckEventArgs e)
        {
            // Rows already started keep their check while encoding.
            if (isEncoding && e.Index <= lastFinishedIndex)
            {
                e.NewValue = e.CurrentValue;
            }
            // The checked count is read once the check has changed.
            BeginInvoke((MethodInvoker)NItemsCount);
        }
        #endregion

        #region Files and folders
        private void fileFolderOpenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (fileListView.SelectedItems.Count == 0)
            {
                MessageBox.Show(Garbetia.main_noitemsel, Garbetia.main_notice);
                return;
            }
            OpenFolder(Path.GetDirectoryName(fileListView.SelectedItems[0].SubItems[2].Text), Garbetia.main_input_folder_not_found);
        }

        private void openFolderButton_Click(object sender, EventArgs e)
        {
            if (EncodeFolderBox.Text == "")
            {
                MessageBox.Show(Garbetia.main_folder_none, Garbetia.main_notice);
                return;
            }
            OpenFolder(EncodeFolderBox.Text, Garbetia.main_output_folder_not_found);
        }

        private void OpenFolder(string folder, string notFoundText)
        {
            if (!Directory.Exists(folder))
            {
                MessageBox.Show(notFoundText, Garbetia.main_notice);
                return;
            }
            try
            {
                Process.Start(folder);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Garbetia.main_notice);
            }
        }

        private void folderBrowserButton_Click(object sender, EventArgs e)
        {
            folderBrowserDialog1.SelectedPath = EncodeFolderBox.Text;
            if (folderBrowserDialog1.ShowDialog(this) == DialogResult.OK && folderBrowserDialog1.SelectedPath != "")
            {
                EncodeFolderBox.Text = folderBrowserDialog1.SelectedPath;
                try { RapidNodeChanger("/AppSettings/folderpath", EncodeFolderBox.Text); } catch { }
            }
        }

        private void ofoldercheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // "Source folder": the output folder box gives way to the note.
            ofolderlabel.Visible = OpenFolderOption.Checked;
            EncodeFolderBox.Visible = !OpenFolderOption.Checked;
            folderBrowserButton.Enabled = !OpenFolderOption.Checked;
        }

        private void ofoldercheckBox_Click(object sender, EventArgs e)
        {
            try { RapidNodeChanger("/AppSettings/ofoldercheckBox", Convert.ToString(OpenFolderOption.Checked)); } catch { }
        }

        private void FileInfoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (fileListView.SelectedItems.Count == 0)
            {
                MessageBox.Show(Garbetia.main_noitemsel, Garbetia.main_notice);
                return;
            }
            ShowMediaInformation(fileListView.SelectedItems[0].SubItems[2].Text, Garbetia.main_input_file_not_found);
        }

        private void outFileInfoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (fileListView.SelectedItems.Count == 0)
            {
                MessageBox.Show(Garbetia.main_noitemsel, Garbetia.main_notice);
                return;
            }
            ShowMediaInformation(fileListView.SelectedItems[0].SubItems[5].Text, Garbetia.main_output_file_not_found);
        }

        /// <summary>
        /// Opens the media-information viewer beside the program with the file; outside Windows
        /// the viewer runs through mono.
        /// </summary>
        private void ShowMediaInformation(string path, string notFoundText)
        {
            if (path == "" || !File.Exists(path))
            {
                MessageBox.Show(notFoundText, Garbetia.main_notice);
                return;
            }
            try
            {
                string viewer = Path.Combine(Application.StartupPath, "tools", "BrabeVex.exe");
                Process process = new Process();
                if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                {
                    process.StartInfo.FileName = viewer;
                    process.StartInfo.Arguments = "\"" + path + "\"";
                }
                else
                {
                    process.StartInfo.FileName = "mono";
                    process.StartInfo.Arguments = "\"" + viewer + "\" \"" + path + "\"";
                }
                process.StartInfo.UseShellExecute = false;
                process.Start();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Garbetia.main_notice);
            }
        }
        #endregion

        #region Search
        private void searchTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                e.Handled = true;
                SearchOnline();
            }
        }

        private void searchTextBox_Paint(object sender, PaintEventArgs e)
        {
            using (Pen pen = new Pen(dkBorderColor))
            {
                e.Graphics.DrawRectangle(pen, 0, 0, searchTextBox.Width - 1, searchTextBox.Height - 1);
            }
        }

        private void searchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SearchOnline();
        }
        #endregion
    }
}
