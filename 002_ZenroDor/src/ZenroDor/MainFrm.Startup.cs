using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using App.Controls;
using ZenroDor.GarbetiaLang;

namespace ZenroDor
{
    // Start-up path of the main window: the form-level handlers the designer wires and the
    // layout, theme and check steps the load handler calls.
    public partial class MainFrm : Form
    {
        /// <summary>
        /// The language step of a language change and of the start: each control and menu item
        /// takes the text named "mainfrm_" + its designer Name, the list's visible columns the
        /// "mainfrm_listView_*" texts; then fonts and row status texts follow.
        /// </summary>
        private void ApplyLanguageText()
        {
            foreach (FieldInfo field in typeof(MainFrm).GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
            {
                object item = field.GetValue(this);
                string name = item is Control ? ((Control)item).Name : item is ToolStripItem ? ((ToolStripItem)item).Name : null;
                PropertyInfo text = name == null ? null : typeof(Garbetia).GetProperty("mainfrm_" + name);
                if (text == null || text.GetValue(null) == null)
                {
                    continue;
                }
                if (item is Control)
                {
                    ((Control)item).Text = (string)text.GetValue(null);
                }
                else
                {
                    ((ToolStripItem)item).Text = (string)text.GetValue(null);
                }
            }
            string[] columnTexts = { Garbetia.mainfrm_listView_name, Garbetia.mainfrm_listView_status, Garbetia.mainfrm_listView_preset, Garbetia.mainfrm_listView_playtime, Garbetia.mainfrm_listView_subtitle, Garbetia.mainfrm_listView_format };
            int[] columns = { 0, 1, 12, 13, 17, 22 };
            for (int i = 0; i < columns.Length; i++)
            {
                fileListView.Columns[columns[i]].Text = columnTexts[i];
            }
            ApplyFontToControls();
        }

        private void MainFrm_Shown(object sender, EventArgs e)
        {
            // Presets: the old folder is merged in, the tree filled and the folder watched.
            MovePresetFiles();
            // The settings of the last run: the user settings, or the preset last picked (the
            // default preset at the first start).
            if (IsUserPreset)
            {
                loadSettings_ffmpeg(ffmpegparam);
            }
            else
            {
                if (PresetLinkLabel.Text == "")
                {
                    PresetLinkLabel.Text = "default";
                }
                LoadSettings(Application.StartupPath + "\\presets\\" + PresetLinkLabel.Text + ".xml");
            }
            LoadPresetTree();
            if (Directory.Exists(Application.StartupPath + "\\presets"))
            {
                SetupPresetWatcher();
            }

            // The header buttons go to the right edge; the resizes while loading skip them.
            PositionFooterControls(null, null);
            // The designer starts the window transparent; it is shown once laid out and themed.
            Opacity = 1;

            // The news feed is read now and then every minute, off the UI thread.
            backgroundWorker2.RunWorkerAsync();
            timer1.Start();
        }

        private void MainFrm_Activated(object sender, EventArgs e)
        {
            uiSettings.TextColor = skinchange ? SkinColorFont : Color.DimGray;
            uiSettings.Invalidate();
        }

        /// <summary>
        /// Dims the title text: a skinned one is scaled by InActiveValue, a plain one becomes a
        /// gray of 255 × InActiveValue (0.8 gives 204). A factor past 1 throws and is ignored.
        /// </summary>
        private void MainFrm_Deactivate(object sender, EventArgs e)
        {
            try
            {
                if (skinchange)
                {
                    uiSettings.TextColor = Color.FromArgb(SkinColorFont.A, (int)(SkinColorFont.R * InActiveValue), (int)(SkinColorFont.G * InActiveValue), (int)(SkinColorFont.B * InActiveValue));
                }
                else
                {
                    uiSettings.TextColor = Color.FromArgb(255, (int)(255 * InActiveValue), (int)(255 * InActiveValue), (int)(255 * InActiveValue));
                }
            }
            catch
            {
            }
            uiSettings.Invalidate();
        }

        /// <summary>
        /// Keeps the restore position once loading has finished; it is saved when the move was not
        /// a drag (a drag is saved with the size at its end).
        /// </summary>
        private void Form1_LocationChanged(object sender, EventArgs e)
        {
            if (!MR_END || WindowState != FormWindowState.Normal)
            {
                return;
            }

            LastLocationX = Left;
            LastLocationY = Top;
            if (!isResizing)
            {
                SaveMainLocation();
            }
        }

        /// <summary>
        /// Lays the window out at its current size: minimum size, panels, info area, bottom
        /// controls and list columns.
        /// </summary>
        private void MainFrm_Resize(object sender, EventArgs e)
        {
            MinimumSize = new Size(minimumFormSizeW, minimumFormSizeH);
            AlignPanels(false);
            AlignEncPanel(false);
            ResizeBottomControls();
            FitListViewColumns();
        }

        /// <summary>
        /// Warns when the encoder of the chosen architecture (tools\&lt;FFARCH&gt;\ZenroDor.sha)
        /// is missing.
        /// </summary>
        private void FFCheckExe()
        {
            string exePath = Application.StartupPath + "\\tools\\" + FFARCH + "\\ZenroDor.sha";
            if (!File.Exists(exePath))
            {
                MessageBox.Show(Garbetia.main_file_not_found + Environment.NewLine + exePath, Garbetia.main_notice);
            }
        }

        /// <summary>
        /// Puts the window in its idle state (true) or its converting state (false): the
        /// queue-editing controls work only while idle.
        /// </summary>
        private void NoConvert(bool idle)
        {
            isEncoding = !idle;
            addButton.Enabled = idle;
            rightRadioButton.Enabled = idle;
            aRightRadioButton.Enabled = idle;
            itemRadioButton.Enabled = idle;
            settingsButton.Enabled = idle;
            folderBrowserButton.Enabled = idle;
            fileListView.AllowDrop = idle;
        }

        /// <summary>
        /// Shows the notice (add files by dragging them into the list) over the middle of the
        /// list until it is closed.
        /// </summary>
        private void drag_start_with_dialog()
        {
            noticegroupBox.Location = new Point((infoOutPanel.Width - noticegroupBox.Width) / 2, (infoOutPanel.Height - noticegroupBox.Height) / 2);
            noticegroupBox.Visible = true;
            noticegroupBox.BringToFront();
        }

        /// <summary>
        /// Shows the number of checked rows and of all rows in the status label.
        /// </summary>
        private void NItemsCount()
        {
            Progressbarlabel.Text = " " + fileListView.CheckedItems.Count.ToString() + " / " + fileListView.Items.Count.ToString();
        }

        /// <summary>
        /// The light theme: the counterpart of ApplyDarkTheme with the designed colours.
        /// </summary>
        private void ApplyLightTheme()
        {
            setDarkMode = false;
            this.dkMainForeColor = Color.DimGray;
            this.dkForeColor = Color.Black;
            this.dkBackColor = Color.White;
            this.dkPMBackColor = Color.FromArgb(248, 248, 248);
            this.dkLTVBackColor = Color.White;
            this.dkBorderColor = Color.FromArgb(224, 224, 224);
            mnBorderColor = Color.Silver;
            mnBackColor = Color.White;
            mnSelColor = Color.SkyBlue;
            mnPressColor = Color.White;
            this.tabActiveColor = Color.White;
            this.tabInActiveColor = Color.FromArgb(235, 235, 235);
            this.progressBarColor = Color.LightPink;
            this.progressBarBorderColor = Color.FromArgb(235, 235, 235);
            this.rssLabel.LinkColor = (this.Progressbarlabel.ForeColor = Color.DeepPink);
            this.rssLabel.ActiveLinkColor = (this.PresetLinkLabel.ActiveLinkColor = Color.Red);
            this.topMenuItem.Image = GarbetiaImages.search;
            // Last, as in ApplyDarkTheme: it consumes every colour above.
            this.ApplyThemeToControls(false);
        }

        /// <summary>
        /// Re-applies the skin after a rescale, so the title bar takes the new header metrics;
        /// withTheme re-applies the dark or light theme first.
        /// </summary>
        private void Skin_Initialized(bool withTheme)
        {
            if (withTheme)
            {
                if (setDarkMode)
                {
                    ApplyDarkTheme();
                }
                else
                {
                    ApplyLightTheme();
                }
            }
            RefreshSkin();
            uiSettings.Invalidate();
        }

        /// <summary>
        /// The tray icon's menu is no child of the form, so it takes the rescaled font here.
        /// </summary>
        private void UpdateNotification_Item_OnUiDPIChanged()
        {
            traycontextMenuStrip.Font = usingUIFont;
        }

        /// <summary>
        /// Draws the window's menus with MenuRenderer, which reads the mn* colours of the theme.
        /// </summary>
        private void RefreshMenuColors()
        {
            menuStrip.Renderer = new MenuRenderer();
            listviewcontextMenuStrip.Renderer = new MenuRenderer();
            ConfigToolStripMenuItem.Renderer = new MenuRenderer();
            contextMenuStrip1.Renderer = new MenuRenderer();
            mainContextMenu.Renderer = new MenuRenderer();
            lvcontextMenuStrip.Renderer = new MenuRenderer();
            contextMenuStrip.Renderer = new MenuRenderer();
            traycontextMenuStrip.Renderer = new MenuRenderer();
            // Mono gives each submenu its own renderer (.NET lends it the owner's).
            foreach (ToolStripMenuItem item in GetAllMenuStripItems.GetItems(menuStrip))
            {
                if (item.HasDropDownItems)
                {
                    item.DropDown.Renderer = new MenuRenderer();
                }
            }
        }
    }
}
