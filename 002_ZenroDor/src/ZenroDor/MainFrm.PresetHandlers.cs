using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using App.Controls;
using ZenroDor.GarbetiaFrm;
using ZenroDor.GarbetiaLang;
using ZenroDor.GarbetiaUtil;

namespace ZenroDor
{
    // Settings dialogs, presets, per-file dialogs and the player.
    public partial class MainFrm : Form
    {
        #region Settings dialogs
        private void settingsButton_Click(object sender, EventArgs e)
        {
            contextMenuStrip.Show(settingsButton, 0, settingsButton.Height);
        }

        private void qsetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowEditFrm();
        }

        private void ShowEditFrm()
        {
            using (GarbetiaFrm.EditFrm editFrm = new GarbetiaFrm.EditFrm(this, 0, 0))
            {
                Opacity = OpacityValue;
                editFrm.ShowDialog(this);
                Opacity = 1;
            }
            MarkEditedPreset();
        }

        private void filterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowFilterFrm();
        }

        private void ShowFilterFrm()
        {
            using (FilterFrm filterFrm = new FilterFrm(this, 0, 0, 135, 175, 135, 175))
            {
                Opacity = OpacityValue;
                filterFrm.ShowDialog(this);
                Opacity = 1;
            }
            MarkEditedPreset();
        }

        private void paramToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowParameterFrm();
        }

        private void ShowParameterFrm()
        {
            using (ParameterFrm parameterFrm = new ParameterFrm(this))
            {
                Opacity = OpacityValue;
                parameterFrm.ShowDialog(this);
                Opacity = 1;
            }
            MarkEditedPreset();
        }

        /// <summary>
        /// Copies the current settings into every selected row.
        /// </summary>
        private void setchangeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (fileListView.SelectedItems.Count == 0)
            {
                MessageBox.Show(Garbetia.main_noitemsel, Garbetia.main_notice);
                return;
            }
            foreach (ListViewItem item in fileListView.SelectedItems)
            {
                if (isEncoding && item.Index <= lastFinishedIndex)
                {
                    continue;
                }
                SettingsToRow(item.Index);
                item.SubItems[12].Text = PresetLinkLabel.Text;
            }
            MessageBox.Show(Garbetia.main_set_chg_s, Garbetia.main_notice);
        }

        // The "sel" items edit the first selected row's own settings in a dialog.
        private void selsettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EditSelectedRow(ShowEditFrm);
        }

        private void selfilterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EditSelectedRow(ShowFilterFrm);
        }

        private void selparamToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EditSelectedRow(ShowParameterFrm);
        }

        /// <summary>
        /// Loads the row into the settings, runs the dialog, writes the settings back into the
        /// row and restores the previous settings.
        /// </summary>
        private void EditSelectedRow(Action showDialog)
        {
            if (fileListView.SelectedItems.Count == 0)
            {
                MessageBox.Show(Garbetia.main_noitemsel, Garbetia.main_notice);
                return;
            }
            int index = fileListView.SelectedIndices[0];
            if (isEncoding && index <= lastFinishedIndex)
            {
                return;
            }
            string[] backup = GetSettingsSnapshot();
            string presetName = PresetLinkLabel.Text;
            RowToSettings(index);
            string before = string.Join("|", GetSettingsSnapshot());
            _selsettings = true;
            _selsettings_name = fileListView.Items[index].Text;
            showDialog();
            _selsettings = false;
            _selsettings_name = "";
            if (string.Join("|", GetSettingsSnapshot()) != before)
            {
                SettingsToRow(index);
                fileListView.Items[index].SubItems[12].Text = Garbetia.main_editedxmlname;
            }
            SetSettingsSnapshot(backup);
            PresetLinkLabel.Text = presetName;
        }

        private string[] GetSettingsSnapshot()
        {
            return new string[]
            {
                manualDecodeBox.Text, prefixtextBox.Text, extensiontextBox.Text, manualFilterBox.Text, manualAudioRateBox.Text,
                manualEncodeBox.Text, x264optsBox.Text, substyle, fontnameSE, tonemapParam,
                logochk.ToString(), logopath, logoalign, logox, logoy, logow, LogoHeight, logos, logosd, logoe, logoed,
                logoschk.ToString(), logoechk.ToString()
            };
        }

        private void SetSettingsSnapshot(string[] s)
        {
            manualDecodeBox.Text = s[0]; prefixtextBox.Text = s[1]; extensiontextBox.Text = s[2]; manualFilterBox.Text = s[3];
            manualAudioRateBox.Text = s[4]; manualEncodeBox.Text = s[5]; x264optsBox.Text = s[6]; substyle = s[7];
            fontnameSE = s[8]; tonemapParam = s[9]; logochk = Convert.ToBoolean(s[10]); logopath = s[11]; logoalign = s[12];
            logox = s[13]; logoy = s[14]; logow = s[15]; LogoHeight = s[16]; logos = s[17]; logosd = s[18]; logoe = s[19];
            logoed = s[20]; logoschk = Convert.ToBoolean(s[21]); logoechk = Convert.ToBoolean(s[22]);
        }

        private void RowToSettings(int index)
        {
            ListViewItem item = fileListView.Items[index];
            string[] nameParts = (item.SubItems[29].Text + "|").Split('|');
            string[] logo = item.SubItems[36].Text.Split('|');
            string[] s = GetSettingsSnapshot();
            s[0] = item.SubItems[10].Text; s[1] = nameParts[0]; s[2] = nameParts[1]; s[3] = item.SubItems[7].Text;
            s[4] = item.SubItems[8].Text; s[5] = item.SubItems[11].Text; s[6] = item.SubItems[27].Text; s[7] = item.SubItems[9].Text;
            s[8] = item.SubItems[37].Text; s[9] = item.SubItems[41].Text;
            // The logo cell holds the 13 logo values in snapshot order.
            if (logo.Length == 13)
            {
                Array.Copy(logo, 0, s, 10, 13);
            }
            SetSettingsSnapshot(s);
        }

        private void SettingsToRow(int index)
        {
            ListViewItem item = fileListView.Items[index];
            string[] s = GetSettingsSnapshot();
            item.SubItems[10].Text = s[0];
            item.SubItems[29].Text = s[1] + "|" + s[2];
            item.SubItems[7].Text = s[3];
            item.SubItems[8].Text = s[4];
            item.SubItems[11].Text = s[5];
            item.SubItems[27].Text = s[6];
            item.SubItems[9].Text = s[7];
            item.SubItems[37].Text = s[8];
            item.SubItems[41].Text = s[9];
            item.SubItems[36].Text = string.Join("|", s, 10, 13);
        }

        /// <summary>
        /// Settings that differ from the loaded preset show as "edited".
        /// </summary>
        private void MarkEditedPreset()
        {
            if (_selsettings)
            {
                return;
            }
            string now = string.Concat(GetSettingsSnapshot());
            if (now != loadstringbuffer1 && !IsUserPreset)
            {
                IsUserPreset = true;
                PresetLinkLabel.Text = Garbetia.main_userxmlname;
            }
            preset_render();
        }
        #endregion

        #region Presets
        private void PresetLabel2_DropDownOpening(object sender, EventArgs e)
        {
            BuildPresetMenu(PresetMenuItem.DropDownItems);
        }

        private void PresetLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            UpdateSkinMenu(false);
            mainContextMenu.Show(PresetLinkLabel, 0, PresetLinkLabel.Height);
        }

        private void PresetLabel_TextChanged(object sender, EventArgs e)
        {
            PresetMenuItem.Text = PresetLinkLabel.Text;
            toolTip1.SetToolTip(PresetLinkLabel, PresetLinkLabel.Text);
        }

        /// <summary>
        /// Fills the preset menu (tree's context menu); fromTree adds nothing more.
        /// </summary>
        private void UpdateSkinMenu(bool fromTree)
        {
            BuildPresetMenu(mainContextMenu.Items);
        }

        /// <summary>
        /// The fixed preset actions (by index) and one item per preset file (by name).
        /// </summary>
        private void BuildPresetMenu(ToolStripItemCollection items)
        {
            items.Clear();
            string[] texts = { Garbetia.main_pm_user, Garbetia.main_pm_open, Garbetia.main_pm_pfolder, Garbetia.main_pm_save, Garbetia.main_pm_saveas, Garbetia.main_pm_def };
            for (int i = 0; i < texts.Length; i++)
            {
                PresetMenuHandler handler = new PresetMenuHandler();
                handler.Owner = this;
                handler.Index = i;
                items.Add(texts[i], null, new EventHandler(handler.InvokePresetByIndex));
            }
            try
            {
                string presetDir = Application.StartupPath + "\\presets";
                if (Directory.Exists(presetDir))
                {
                    items.Add(new ToolStripSeparator());
                    foreach (string file in Directory.GetFiles(presetDir, "*.xml", SearchOption.AllDirectories))
                    {
                        PresetMenuHandler handler = new PresetMenuHandler();
                        handler.Owner = this;
                        handler.PresetName = file;
                        ToolStripMenuItem item = (ToolStripMenuItem)items.Add(Path.GetFileNameWithoutExtension(file), null, new EventHandler(handler.InvokePresetByName));
                        item.Checked = !IsUserPreset && item.Text == PresetLinkLabel.Text;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 0 user preset, 1 open a preset file, 2 open the preset folder, 3 save to the user
        /// preset, 4 save as a new preset, 5 default settings.
        /// </summary>
        private void OnPresetIndexSelected(object sender, int index)
        {
            switch (index)
            {
                case 0:
                    loadSettings_ffmpeg(ffmpegparam);
                    IsUserPreset = true;
                    PresetLinkLabel.Text = Garbetia.main_userxmlname;
                    break;
                case 1:
                    using (OpenFileDialog dialog = new OpenFileDialog())
                    {
                        dialog.Filter = Garbetia.main_xml_file + "|*.xml";
                        dialog.InitialDirectory = Application.StartupPath + "\\presets";
                        if (dialog.ShowDialog(this) == DialogResult.OK)
                        {
                            OnPresetNameSelected(dialog.FileName);
                        }
                    }
                    break;
                case 2:
                    if (!Directory.Exists(Application.StartupPath + "\\presets"))
                    {
                        MessageBox.Show(Garbetia.main_preset_folder_not_found, Garbetia.main_notice);
                        break;
                    }
                    try
                    {
                        Process.Start(Application.StartupPath + "\\presets");
                    }
                    catch
                    {
                    }
                    break;
                case 3:
                    UserPreset(ffmpegparam, false);
                    break;
                case 4:
                    selnewsaveToolStripMenuItem_Click(sender, EventArgs.Empty);
                    break;
                case 5:
                    Saveinputparam(defpre);
                    Saveprefix(defprefix);
                    Saveextension(defextension);
                    Saveencparam(defenc);
                    Savex264opts(defx264opts);
                    SavefilterparamV(deffilterV);
                    SavefilterparamA(deffilterA);
                    substyle = defsubstyle;
                    fontnameSE = deffontnameSE;
                    tonemapParam = deftonemapParam;
                    IsUserPreset = true;
                    PresetLinkLabel.Text = Garbetia.main_userxmlname;
                    preset_render();
                    break;
            }
        }

        private void OnPresetNameSelected(string presetPath)
        {
            if (presetPath == null || !File.Exists(presetPath))
            {
                MessageBox.Show(Garbetia.main_file_not_found, Garbetia.main_notice);
                return;
            }
            IsUserPreset = false;
            PresetLinkLabel.Text = Path.GetFileNameWithoutExtension(presetPath);
            LoadSettings(presetPath);
            try { RapidNodeChanger("/AppSettings/PresetLabel", PresetLinkLabel.Text); } catch { }
            try { RapidNodeChanger("/AppSettings/IsUserPreset", Convert.ToString(IsUserPreset)); } catch { }
        }

        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            treeView1.SelectedNode = e.Node;
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            // Preset files carry their path in Name; folders and the settings root carry none.
            if (e.Node.Name == "|UserPresetHandler|")
            {
                OnPresetIndexSelected(sender, 0);
            }
            else if (e.Node.Name != "" && File.Exists(e.Node.Name))
            {
                OnPresetNameSelected(e.Node.Name);
            }
        }

        private void treeView1_MouseDown(object sender, MouseEventArgs e)
        {
            TreeNode node = treeView1.GetNodeAt(e.X, e.Y);
            if (node != null)
            {
                treeView1.SelectedNode = node;
            }
        }

        private void treeView1_MouseUp(object sender, MouseEventArgs e)
        {
            // The preset menu is filled before the tree's context menu opens.
            if (e.Button == MouseButtons.Right)
            {
                UpdateSkinMenu(true);
            }
        }

        /// <summary>
        /// Adds the folders, then the preset files, of dir under nodes.
        /// </summary>
        private void LoadPresetDirectory(DirectoryInfo dir, TreeNodeCollection nodes)
        {
            foreach (DirectoryInfo sub in dir.GetDirectories())
            {
                TreeNode folderNode = nodes.Add("", sub.Name);
                LoadPresetDirectory(sub, folderNode.Nodes);
            }
            foreach (FileInfo file in dir.GetFiles("*.xml"))
            {
                nodes.Add(file.FullName, Path.GetFileNameWithoutExtension(file.Name));
            }
        }

        /// <summary>
        /// Expands the tree down to depth and selects the current preset.
        /// </summary>
        private void ProcessPresetNodes(TreeNodeCollection nodes, int depth)
        {
            foreach (TreeNode node in nodes)
            {
                if (node.Level < depth)
                {
                    node.Expand();
                }
                if (IsUserPreset ? node.Name == "|UserPresetHandler|" : (node.Name != "" && node.Text == PresetLinkLabel.Text))
                {
                    treeView1.SelectedNode = node;
                }
                ProcessPresetNodes(node.Nodes, depth);
            }
        }

        private void ReloadPresets()
        {
            // The watcher calls from its own thread.
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(ReloadPresets));
                return;
            }
            LoadPresetTree();
        }

        private void loadSettings_ffmpeg(string fileName)
        {
            LoadSettings(Application.StartupPath + "\\settings\\" + fileName);
        }

        /// <summary>
        /// Writes the current settings back to the last-parameter file.
        /// </summary>
        private void RestorePreset()
        {
            SavePresetFile(Application.StartupPath + "\\settings\\shanaparam.xml");
        }

        /// <summary>
        /// Saves the current settings as the user preset (settings\fileName); on closing the
        /// last-parameter copy follows.
        /// </summary>
        private void UserPreset(string fileName, bool closing)
        {
            if (fileName == "")
            {
                return;
            }
            SavePresetFile(Application.StartupPath + "\\settings\\" + fileName);
            if (closing)
            {
                BackupParamFile();
            }
            else
            {
                IsUserPreset = true;
                PresetLinkLabel.Text = Garbetia.main_userxmlname;
                loadstringbuffer1 = string.Concat(GetSettingsSnapshot());
            }
        }

        /// <summary>
        /// Shows the loaded preset: name in the menu, summary of the selected row.
        /// </summary>
        private void preset_render()
        {
            PresetMenuItem.Text = PresetLinkLabel.Text;
            if (fileListView.SelectedIndices.Count > 0)
            {
                UpdateInfoLabels(fileListView.SelectedIndices[0]);
            }
        }

        /// <summary>
        /// Saves the current settings as a new preset in the presets folder.
        /// </summary>
        private void selnewsaveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string presetDir = Application.StartupPath + "\\presets";
            Directory.CreateDirectory(presetDir);
            using (XmlSaveFrm dialog = new XmlSaveFrm(this))
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                string path = presetDir + "\\" + dialog.PresetName + ".xml";
                if (File.Exists(path) && MessageBox.Show(Garbetia.xmlsave_savechk, Garbetia.xmlsave_notice, MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    return;
                }
                // A selected row's own settings are saved when one is selected.
                string[] backup = GetSettingsSnapshot();
                if (fileListView.SelectedIndices.Count > 0)
                {
                    RowToSettings(fileListView.SelectedIndices[0]);
                }
                bool saved = SavePresetFile(path);
                SetSettingsSnapshot(backup);
                if (saved)
                {
                    MessageBox.Show(Garbetia.xmlsave_set_save, Garbetia.xmlsave_notice);
                }
            }
        }

        /// <summary>
        /// Writes the settings in the element names LoadSettings(string) reads.
        /// </summary>
        private bool SavePresetFile(string path)
        {
            try
            {
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.Indent = true;
                settings.Encoding = new UTF8Encoding(false);
                using (XmlWriter xw = XmlWriter.Create(path, settings))
                {
                    xw.WriteStartDocument();
                    xw.WriteStartElement("Preset");
                    xw.WriteElementString("inputparamBox", manualDecodeBox.Text);
                    xw.WriteElementString("prefixtextBox", prefixtextBox.Text);
                    xw.WriteElementString("extensiontextBox", extensiontextBox.Text);
                    xw.WriteElementString("filterparamBoxV", manualFilterBox.Text);
                    xw.WriteElementString("filterparamBoxA", manualAudioRateBox.Text);
                    xw.WriteElementString("encparamBox", manualEncodeBox.Text);
                    xw.WriteElementString("x264optsBox", x264optsBox.Text);
                    xw.WriteElementString("substyle", substyle);
                    xw.WriteElementString("fontnameSE", fontnameSE);
                    xw.WriteElementString("tonemapParam", tonemapParam);
                    xw.WriteElementString("logochk", Convert.ToString(logochk));
                    xw.WriteElementString("logopath", logopath);
                    xw.WriteElementString("logoalign", logoalign);
                    xw.WriteElementString("logox", logox);
                    xw.WriteElementString("logoy", logoy);
                    xw.WriteElementString("logow", logow);
                    xw.WriteElementString("logoh", LogoHeight);
                    xw.WriteElementString("logos", logos);
                    xw.WriteElementString("logosd", logosd);
                    xw.WriteElementString("logoe", logoe);
                    xw.WriteElementString("logoed", logoed);
                    xw.WriteElementString("logoschk", Convert.ToString(logoschk));
                    xw.WriteElementString("logoechk", Convert.ToString(logoechk));
                    xw.WriteEndElement();
                    xw.WriteEndDocument();
                }
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Garbetia.main_notice);
                return false;
            }
        }
        #endregion

        #region Per-file dialogs
        private void StreamSelectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            stream_close = false;
            foreach (int index in fileListView.SelectedIndices.Cast<int>().ToArray())
            {
                vstream = fileListView.Items[index].SubItems[14].Text;
                astream = fileListView.Items[index].SubItems[15].Text;
                stream_name = fileListView.Items[index].Text;
                using (StreamFrm streamFrm = new StreamFrm(this))
                {
                    Opacity = OpacityValue;
                    streamFrm.ShowDialog(this);
                    Opacity = 1;
                }
                fileListView.Items[index].SubItems[14].Text = vstream;
                fileListView.Items[index].SubItems[15].Text = astream;
                // "Skip the rest" ends the loop over the selection.
                if (stream_close)
                {
                    stream_close = false;
                    break;
                }
            }
        }

        private void AudioDelayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            audiodelayclose = false;
            foreach (int index in fileListView.SelectedIndices.Cast<int>().ToArray())
            {
                audioNAME = fileListView.Items[index].Text;
                audiodelayv = fileListView.Items[index].SubItems[38].Text;
                using (AudioDelayFrm audioDelayFrm = new AudioDelayFrm(this))
                {
                    Opacity = OpacityValue;
                    audioDelayFrm.ShowDialog(this);
                    Opacity = 1;
                }
                fileListView.Items[index].SubItems[38].Text = audiodelayv;
                if (audiodelayclose)
                {
                    audiodelayclose = false;
                    break;
                }
            }
        }

        private void subdelayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            subdelayclose = false;
            foreach (int index in fileListView.SelectedIndices.Cast<int>().ToArray())
            {
                subNAME = fileListView.Items[index].Text;
                subdelayv = fileListView.Items[index].SubItems[18].Text == "" ? "0" : fileListView.Items[index].SubItems[18].Text;
                subpclass = fileListView.Items[index].SubItems[34].Text;
                // The class list is read from a SMI file beside the source.
                subpathvforset = DisplayHelper.GetOutputString(fileListView.Items[index].SubItems[2].Text) + ".smi";
                using (SubDelayFrm subDelayFrm = new SubDelayFrm(this))
                {
                    Opacity = OpacityValue;
                    subDelayFrm.ShowDialog(this);
                    Opacity = 1;
                }
                fileListView.Items[index].SubItems[18].Text = subdelayv;
                fileListView.Items[index].SubItems[34].Text = subpclass;
                if (subdelayclose)
                {
                    subdelayclose = false;
                    break;
                }
            }
        }

        private void decoderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (DecoderFrm decoderFrm = new DecoderFrm(this))
            {
                Opacity = OpacityValue;
                decoderFrm.ShowDialog(this);
                Opacity = 1;
            }
            try { RapidNodeChanger("/AppSettings/Decoder/DecDefault", dec_def); } catch { }
            try { RapidNodeChanger("/AppSettings/Decoder/DecMPEG2", dec_mpeg2); } catch { }
            try { RapidNodeChanger("/AppSettings/Decoder/DecVC1", dec_vc1); } catch { }
            try { RapidNodeChanger("/AppSettings/Decoder/DecVP9", dec_vp9); } catch { }
            try { RapidNodeChanger("/AppSettings/Decoder/DecH264", dec_h264); } catch { }
            try { RapidNodeChanger("/AppSettings/Decoder/DecHEVC", dec_hevc); } catch { }
            try { RapidNodeChanger("/AppSettings/Decoder/DecAV1", dec_av1); } catch { }
        }

        private void MTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (MTFrm mtFrm = new MTFrm(this))
            {
                mtFrm.DecThreads = ThreadsOf(decmt);
                mtFrm.EncThreads = ThreadsOf(encmt);
                mtFrm.FileAddCount = CountOf(fileaddmt);
                mtFrm.MultiEncCount = CountOf(multiencmt);
                Opacity = OpacityValue;
                if (mtFrm.ShowDialog(this) == DialogResult.OK)
                {
                    // Thread counts become " -threads N" (0 = encoder's choice); the two counts
                    // stay plain numbers.
                    decmt = mtFrm.DecThreads == 0 ? "" : " -threads " + mtFrm.DecThreads.ToString();
                    encmt = mtFrm.EncThreads == 0 ? "" : " -threads " + mtFrm.EncThreads.ToString();
                    fileaddmt = mtFrm.FileAddCount.ToString();
                    multiencmt = mtFrm.MultiEncCount.ToString();
                    try { RapidNodeChanger("/AppSettings/MultiThread/DecMTVal", decmt); } catch { }
                    try { RapidNodeChanger("/AppSettings/MultiThread/EncMTVal", encmt); } catch { }
                    try { RapidNodeChanger("/AppSettings/MultiThread/FileAddMTVal", fileaddmt); } catch { }
                    try { RapidNodeChanger("/AppSettings/MultiThread/MultiEncMTVal", multiencmt); } catch { }
                }
                Opacity = 1;
            }
        }

        private static int ThreadsOf(string mt)
        {
            int n;
            return int.TryParse(mt.Replace("-threads", "").Trim(), out n) ? n : 0;
        }

        private static int CountOf(string mt)
        {
            int n;
            return int.TryParse(mt, out n) && n > 0 ? n : 1;
        }

        private void segmentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            segmentcuttoolStripButton_Click(sender, e);
        }

        private void RenderSubtitleAttachedFontsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try { RapidNodeChanger("/AppSettings/RenderSubtitleAttachedFontsToolStripMenuItem", Convert.ToString(RenderSubtitleFontsItem.Checked)); } catch { }
        }

        private void UseKeyFrameNavigationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The item checks itself (CheckOnClick); only the setting is written here.
            try { RapidNodeChanger("/AppSettings/UseKeyFrameNavigationToolStripMenuItem", Convert.ToString(KeyFrameNavigationItem.Checked)); } catch { }
        }

        /// <summary>
        /// Stream id ("0:1") of a stream line such as "0:1(eng): Audio: aac ...".
        /// </summary>
        public string Setmapnumber(string streamLine)
        {
            string[] parts = streamLine.Replace(Environment.NewLine, "").Split(':');
            if (parts.Length < 2)
            {
                return streamLine;
            }
            string id = parts[0] + ":" + parts[1];
            if (id.IndexOf('(') > -1)
            {
                id = id.Substring(0, id.IndexOf('('));
            }
            if (id.IndexOf('[') > -1)
            {
                id = id.Substring(0, id.IndexOf('['));
            }
            return id.Trim();
        }
        #endregion

        #region Player
        private void previewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Preview plays the source with the row's filters.
            ShowPlayer(true, false);
        }

        private void playToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowPlayer(false, false);
        }

        private void outplayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowPlayer(false, true);
        }

        private void ShowPlayer(bool withFilters, bool output)
        {
            if (fileListView.SelectedIndices.Count == 0)
            {
                MessageBox.Show(Garbetia.main_noitemsel, Garbetia.main_notice);
                return;
            }
            int index = fileListView.SelectedIndices[0];
            ListViewItem item = fileListView.Items[index];
            string path = output ? item.SubItems[5].Text : item.SubItems[2].Text;
            if (path == "" || (!File.Exists(path) && item.SubItems[2].Text.IndexOf("://") == -1))
            {
                MessageBox.Show(output ? Garbetia.main_output_file_not_found : Garbetia.main_input_file_not_found, Garbetia.main_notice);
                return;
            }

            GarbetiaFFplayFrm ffplayFrm = new GarbetiaFFplayFrm(this);
            ffplayFrm.incprob = output ? "" : item.SubItems[39].Text;
            ffplayFrm.ffplayargs0 = output ? "" : GetHardwareDecodeArgs(index, true, string.Empty, string.Empty, false, item.SubItems[20].Text);
            ffplayFrm.ffplayargs1 = " \"" + path + "\"";
            // The row's filters as encoding builds them, placeholders replaced.
            GarbetiaFFmpeg.EncThreadInfo built = new GarbetiaFFmpeg.EncThreadInfo();
            GarbetiaFFmpeg.EncThreadInfoInit(ref built, index);
            if (withFilters)
            {
                previewBuild = true;
                BuildEncodeArguments(ref built.EncInfo, ref built.EncStat);
                previewBuild = false;
            }
            ffplayFrm.ffplayargs2 = built.EncInfo.filterparamV;
            ffplayFrm.ffplayargs3 = built.EncInfo.filterparamA;
            string subtitle = " -sn";
            if (!output && item.SubItems[17].Text.IndexOf(':') > 0)
            {
                subtitle = " -sst " + item.SubItems[17].Text.Substring(item.SubItems[17].Text.IndexOf(':') + 1);
            }
            ffplayFrm.ffplayargs4 = subtitle;
            ffplayFrm.rotate = GetResizeMode(index);
            ffplayFrm.titlename = item.Text;
            ffplayFrm.bkeyframe = KeyFrameNavigationItem.Checked;
            // As in the segment editor: HDR sources, or filters containing "ycgco", follow the HDR
            // renderer setting, all others the default one; Preview can be kept on SDL.
            bool isHdr = false;
            string videoFilter = GetVideoFilter(index, ref isHdr, string.Empty);
            ffplayFrm.isvulkan = (isHdr || videoFilter.IndexOf("ycgco") > -1 ? HdrVulkanRendererItem.Checked : VulkanRendererItem.Checked) && !(withFilters && PreviewSdlOnlyItem.Checked);
            FFplayFrmDisposer disposer = new FFplayFrmDisposer();
            disposer.FFplayFrm = ffplayFrm;
            ffplayFrm.FormClosed += new FormClosedEventHandler(disposer.DisposeFFplayFrm);
            ffplayFrm.Show(this);
        }
        #endregion
    }
}
