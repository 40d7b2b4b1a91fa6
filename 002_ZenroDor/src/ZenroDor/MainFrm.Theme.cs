/*
 * Switches the main form between dark and light colors, paints the file list's column headers for
 * the dark look, and handles the language, exit, URL and folder-add menu actions. ApplyDarkTheme
 * fills the shared color fields and then calls ApplyThemeToControls. That method pushes the colors
 * onto panels, menus, custom controls and the progress bar, recolors the file rows by status
 * through SetStatusRowColors, and saves the mode. DrawColumnHeader reads the same fields while the
 * file list is owner-drawn. Each language handler sets the UI culture, saves its name, and then
 * refreshes checks, texts, the list, presets and the tray in a fixed order.
 */
namespace ZenroDor
{
    public partial class MainFrm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Every color field is assigned before ApplyThemeToControls runs, because that method and
        /// SetStatusRowColors only copy these fields. Setting setDarkMode first also makes the
        /// value saved at the end of ApplyThemeToControls "True".
        /// </summary>
        private void ApplyDarkTheme()
        {
            setDarkMode = true;
            this.dkMainForeColor = System.Drawing.Color.Gray;
            this.dkForeColor = System.Drawing.Color.White;
            this.dkBackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.dkPMBackColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.dkLTVBackColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.dkBorderColor = System.Drawing.Color.FromArgb(50, 50, 50);
            mnBorderColor = System.Drawing.Color.Gray;
            mnBackColor = System.Drawing.Color.FromArgb(30, 30, 30);
            mnSelColor = System.Drawing.Color.FromArgb(50, 50, 50);
            mnPressColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.tabActiveColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.tabInActiveColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.progressBarColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.progressBarBorderColor = System.Drawing.Color.FromArgb(50, 50, 50);
            // Chained assignment: the progress label's fore color and the RSS link color both
            // become Gray.
            this.rssLabel.LinkColor = (this.Progressbarlabel.ForeColor = System.Drawing.Color.Gray);
            this.rssLabel.ActiveLinkColor = (this.PresetLinkLabel.ActiveLinkColor = System.Drawing.Color.DarkGray);
            // Swaps the top menu item's icon for the dark variant from the image resources.
            this.topMenuItem.Image = App.Controls.GarbetiaImages.search_dark;
            this.ApplyThemeToControls(true);
        }

        /// <summary>
        /// Chooses one palette for status rows, then colors each row by the status text in its
        /// second column (SubItems[1]), compared against the current localized status strings.
        /// </summary>
        private void SetStatusRowColors(bool darkMode)
        {
            if (darkMode)
            {
                this.concatColor = System.Drawing.Color.FromArgb(157, 99, 117);
                // stopColor, existColor and passColor are set to one value, so all the stop and
                // pass statuses look alike.
                this.stopColor = (this.existColor = (this.passColor = System.Drawing.Color.FromArgb(140, 115, 64)));
                this.doneColor = System.Drawing.Color.FromArgb(47, 76, 57);
                this.errorColor = System.Drawing.Color.FromArgb(170, 67, 68);
                this.encodingColor = System.Drawing.Color.FromArgb(45, 45, 45);
                // waitColor copies dkLTVBackColor, so that field must already hold the current
                // theme's list background when this runs.
                this.waitColor = this.dkLTVBackColor;
            }
            else
            {
                this.concatColor = System.Drawing.Color.LightPink;
                this.stopColor = (this.existColor = (this.passColor = System.Drawing.Color.LightYellow));
                this.doneColor = System.Drawing.Color.LightGreen;
                this.errorColor = System.Drawing.Color.LightCoral;
                this.encodingColor = System.Drawing.Color.LavenderBlush;
                this.waitColor = this.dkLTVBackColor;
            }
            // For example, a row whose status equals main_1pass takes stopColor, which in dark
            // mode is (140, 115, 64). A row matching none of the listed statuses keeps its current
            // back color.
            for (int i = 0; i < this.fileListView.Items.Count; i++)
            {
                if (this.fileListView.Items[i].SubItems[1].Text == ZenroDor.GarbetiaLang.Garbetia.main_concat)
                {
                    this.fileListView.Items[i].BackColor = this.concatColor;
                }
                else if (this.fileListView.Items[i].SubItems[1].Text == ZenroDor.GarbetiaLang.Garbetia.main_stop || (this.fileListView.Items[i].SubItems[1].Text == ZenroDor.GarbetiaLang.Garbetia.main_pass_exist || (this.fileListView.Items[i].SubItems[1].Text == ZenroDor.GarbetiaLang.Garbetia.main_pass || (this.fileListView.Items[i].SubItems[1].Text == ZenroDor.GarbetiaLang.Garbetia.main_1pass || this.fileListView.Items[i].SubItems[1].Text == ZenroDor.GarbetiaLang.Garbetia.main_2pass))))
                {
                    // Stop, pass-exist, pass, first-pass and second-pass statuses all land here.
                    this.fileListView.Items[i].BackColor = this.stopColor;
                }
                else if (this.fileListView.Items[i].SubItems[1].Text == ZenroDor.GarbetiaLang.Garbetia.main_finish)
                {
                    this.fileListView.Items[i].BackColor = this.doneColor;
                }
                else if (this.fileListView.Items[i].SubItems[1].Text == ZenroDor.GarbetiaLang.Garbetia.main_error)
                {
                    this.fileListView.Items[i].BackColor = this.errorColor;
                }
                else if (this.fileListView.Items[i].SubItems[1].Text == ZenroDor.GarbetiaLang.Garbetia.main_enc)
                {
                    this.fileListView.Items[i].BackColor = this.encodingColor;
                }
                else if (this.fileListView.Items[i].SubItems[1].Text == ZenroDor.GarbetiaLang.Garbetia.main_wait)
                {
                    this.fileListView.Items[i].BackColor = this.waitColor;
                }
            }
        }

        /// <summary>
        /// Applies the current color fields to the controls. The darkMode argument drives the
        /// custom controls' DarkMode and DarkTheme flags and the row palette.
        /// </summary>
        private void ApplyThemeToControls(bool darkMode)
        {
            // Owner drawing is off while colors change and is switched back on at the end, so
            // DrawColumnHeader resumes with the new fields.
            this.fileListView.OwnerDraw = false;
            this.mainPanel.BackColor = (this.rootPanel.BackColor = (this.menuStrip.BackColor = this.dkPMBackColor));
            // The info area below the buttons, with its splitter.
            this.encIOutPanel.BackColor = (this.panel1.BackColor = this.dkPMBackColor);
            this.splitContainer1.DarkMode = darkMode;
            this.fileListView.BackColor = (this.treeView1.BackColor = this.dkLTVBackColor);
            this.fileListView.ForeColor = (this.treeView1.ForeColor = (this.treeView1.LineColor = this.dkForeColor));
            // The notice box chooses its background through GetDarkMode rather than the darkMode
            // argument.
            this.noticegroupBox.BackColor = (this.GetDarkMode ? this.dkPMBackColor : this.dkBackColor);
            this.noticegroupBox.ForeColor = this.dkMainForeColor;
            this.noticegroupBox.BorderColor = this.dkBorderColor;
            this.searchTextBox.BackColor = this.dkPMBackColor;
            // One chained assignment gives every listed menu, context menu and the search box the
            // same foreground.
            this.helpToolStripMenuItem.ForeColor = (this.configureToolStripMenuItem.ForeColor = (this.searchTextBox.ForeColor = (this.topMenuItem.ForeColor = (this.listviewcontextMenuStrip.ForeColor = (this.ConfigToolStripMenuItem.ForeColor = (this.lvcontextMenuStrip.ForeColor = (this.contextMenuStrip.ForeColor = (this.traycontextMenuStrip.ForeColor = (this.mainContextMenu.ForeColor = (this.menuStrip.ForeColor = this.dkForeColor))))))))));
            // ForeColor is then set on each item the helper returns for menuStrip, on top of the
            // strip-level color above.
            System.Collections.Generic.List<System.Windows.Forms.ToolStripMenuItem> allMenuStripItems = ZenroDor.MainFrm.GetAllMenuStripItems.GetItems(this.menuStrip);
            foreach (System.Windows.Forms.ToolStripMenuItem toolStripMenuItem in allMenuStripItems)
            {
                toolStripMenuItem.ForeColor = this.dkForeColor;
            }
            this.configureToolStripMenuItem.DropDown.ForeColor = this.dkForeColor;
            // Set after the loop, so this green wins even if the loop also touched the item.
            this.updateMenuItem.ForeColor = System.Drawing.Color.Green;
            // One chained assignment passes darkMode to every listed separator, button, radio
            // button, option, folder box, splitter and list.
            this.GarbetiaSeperator1.DarkMode = (this.GarbetiaSeperator2.DarkMode = (this.GarbetiaSeperator3.DarkMode = (this.centerControl.DarkTheme = (this.mainSplitter.DarkMode = (this.startButton.DarkTheme = (this.rightEdgeControl.DarkTheme = (this.itemRadioButton.DarkTheme = (this.aRightRadioButton.DarkTheme = (this.rightRadioButton.DarkTheme = (this.addButton.DarkTheme = (this.OpenFolderOption.DarkMode = (this.ConcatenateOption.DarkMode = (this.IndividualOption.DarkMode = (this.SingleOption.DarkMode = (this.FileAddFolderBox.DarkMode = (this.EncodeFolderBox.DarkMode = (this.treeView1.DarkMode = (this.fileListView.DarkMode = darkMode))))))))))))))))));
            this.GarbetiaProgressBar.BackColor = this.dkPMBackColor;
            this.GarbetiaProgressBar.HighlightColor = (this.GarbetiaProgressBar.FillColor = this.progressBarColor);
            this.GarbetiaProgressBar.FrameColor = this.progressBarBorderColor;
            // These custom buttons are invalidated explicitly so they repaint with their new theme
            // flag.
            this.addButton.Invalidate();
            this.startButton.Invalidate();
            this.rightRadioButton.Invalidate();
            this.aRightRadioButton.Invalidate();
            this.itemRadioButton.Invalidate();
            this.centerControl.Invalidate();
            this.RefreshSkin();
            this.RefreshMenuColors();
            // Row colors are applied only after all fields above are final, since
            // SetStatusRowColors copies dkLTVBackColor.
            this.SetStatusRowColors(darkMode);
            this.ForeColor = this.dkMainForeColor;
            // A failing repaint is swallowed so that owner drawing is still restored and the mode
            // is still saved.
            try
            {
                this.Refresh();
            }
            catch
            {
            }
            this.fileListView.OwnerDraw = true;
            try
            {
                // Saves setDarkMode, not the darkMode argument, as "True" or "False". A failed
                // write leaves the theme applied but unsaved.
                this.RapidNodeChanger("/AppSettings/setDarkMode", System.Convert.ToString(setDarkMode));
            }
            catch
            {
            }
        }

        /// <summary>
        /// In dark mode this draws the header by hand: a border line, a fill in the list
        /// background, a line two pixels above the bottom, then the text in dkForeColor. Otherwise
        /// Windows draws it.
        /// </summary>
        private void DrawColumnHeader(object sender, System.Windows.Forms.DrawListViewColumnHeaderEventArgs e)
        {
            if (this.fileListView.DarkMode)
            {
                System.Drawing.Pen pen = new System.Drawing.Pen(this.dkBorderColor);
                e.Graphics.DrawLine(pen, e.Bounds.X - 2, e.Bounds.Y, e.Bounds.Left, e.Bounds.Right);
                System.Drawing.SolidBrush solidBrush = new System.Drawing.SolidBrush(this.dkLTVBackColor);
                e.Graphics.FillRectangle(solidBrush, e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height);
                e.Graphics.DrawLine(pen, e.Bounds.X, e.Bounds.Bottom - 2, e.Bounds.Right, e.Bounds.Bottom - 2);
                pen.Dispose();
                solidBrush.Dispose();
                // Headers collapsed to zero width get the background but no text.
                if (e.Header.Width > 0)
                {
                    using (System.Drawing.StringFormat stringFormat = new System.Drawing.StringFormat())
                    {
                        // Left alignment has no case because StringFormat already defaults to
                        // Near.
                        switch (e.Header.TextAlign)
                        {
                            case System.Windows.Forms.HorizontalAlignment.Center:
                                stringFormat.Alignment = System.Drawing.StringAlignment.Center;
                                break;
                            case System.Windows.Forms.HorizontalAlignment.Right:
                                stringFormat.Alignment = System.Drawing.StringAlignment.Far;
                                break;
                        }
                        // Text is centered vertically within the header bounds.
                        stringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
                        System.Drawing.SolidBrush solidBrush2 = new System.Drawing.SolidBrush(this.dkForeColor);
                        e.Graphics.DrawString(e.Header.Text, e.Font, solidBrush2, e.Bounds, stringFormat);
                        solidBrush2.Dispose();
                    }
                }
            }
            else
            {
                e.DrawDefault = true;
            }
        }

        /// <summary>
        /// Items always use default drawing, so only the column headers are custom-painted.
        /// </summary>
        private void DrawListItem(object sender, System.Windows.Forms.DrawListViewItemEventArgs e)
        {
            e.DrawDefault = true;
        }

        /// <summary>
        /// Restores the three skin colors to fixed values, then applies and saves them through
        /// ApplyAndSaveSkin.
        /// </summary>
        private void ResetSkinColors(object sender, System.EventArgs e)
        {
            this.SkinColorBack = System.Drawing.Color.FromArgb(50, 50, 50);
            this.SkinColorFont = System.Drawing.Color.White;
            this.SkinColorBorder = System.Drawing.Color.FromArgb(30, 30, 30);
            this.ApplyAndSaveSkin();
        }

        /// <summary>
        /// Reapplies the light theme, then the form's language texts.
        /// </summary>
        private void ReloadDisplayState(object sender, System.EventArgs e)
        {
            this.ApplyLightTheme();
            this.ChangeFormsLanguage();
        }

        /// <summary>
        /// Same as ReloadDisplayState but with the dark theme.
        /// </summary>
        private void ApplyDarkModeAndRefresh(object sender, System.EventArgs e)
        {
            this.ApplyDarkTheme();
            this.ChangeFormsLanguage();
        }

        /// <summary>
        /// Mirrors setDarkMode onto the two theme menu items so exactly one of them is checked.
        /// </summary>
        private void UpdateThemeMenuChecks(object sender, System.EventArgs e)
        {
            if (setDarkMode)
            {
                this.DarkModeToolStripMenuItem.Checked = true;
                this.NormalModeToolStripMenuItem.Checked = false;
            }
            else
            {
                this.DarkModeToolStripMenuItem.Checked = false;
                this.NormalModeToolStripMenuItem.Checked = true;
            }
        }

        /// <summary>
        /// Saves the after-encoding options only if the user answers Yes. On No, nothing is
        /// written.
        /// </summary>
        private void PromptSaveAfterEncoding()
        {
            if (System.Windows.Forms.MessageBox.Show(ZenroDor.GarbetiaLang.Garbetia.main_save_afterencoding, ZenroDor.GarbetiaLang.Garbetia.main_notice, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                // Each setting has its own try block, so one failed write does not skip the ones
                // after it.
                try
                {
                    this.RapidNodeChanger("/AppSettings/AfterEncoding/sleepcheckBox", System.Convert.ToString(this.SleepOption.Checked));
                }
                catch
                {
                }
                try
                {
                    this.RapidNodeChanger("/AppSettings/AfterEncoding/shutdowncheckBox", System.Convert.ToString(this.ShutdownOption.Checked));
                }
                catch
                {
                }
                try
                {
                    this.RapidNodeChanger("/AppSettings/AfterEncoding/aexitToolStripMenuItem", System.Convert.ToString(this.AutoExitItem.Checked));
                }
                catch
                {
                }
                try
                {
                    this.RapidNodeChanger("/AppSettings/AfterEncoding/abellToolStripMenuItem", System.Convert.ToString(this.BellItem.Checked));
                }
                catch
                {
                }
                try
                {
                    // The bell file path is stored as-is, not converted like the check states
                    // above.
                    this.RapidNodeChanger("/AppSettings/AfterEncoding/bellFilePath", this.BellFilePath);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// ForceExit is raised only when the tray option is on, and before Close, so it is already
        /// set while the form closes.
        /// </summary>
        private void ExitApplication(object sender, System.EventArgs e)
        {
            if (this.TrayIconOption.Checked)
            {
                this.ForceExit = true;
            }
            base.Close();
        }

        /// <summary>
        /// Forwards with null sender and arguments, so OnDefaultAction must not rely on either.
        /// </summary>
        private void RunDefaultAction(object sender, System.EventArgs e)
        {
            this.OnDefaultAction(null, null);
        }

        private void BrowseFolderAndAdd(object sender, System.EventArgs e)
        {
            // Only an OK result with a non-empty path goes on. Cancel or an empty selection adds
            // nothing.
            if (this.folderBrowserDialog2.ShowDialog() == System.Windows.Forms.DialogResult.OK && this.folderBrowserDialog2.SelectedPath != "")
            {
                try
                {
                    // The folder's files come from DisplayHelper.GetFiles with a null second
                    // argument. An empty result adds nothing, and any exception also leaves the
                    // list unchanged.
                    string[] array = App.Controls.DisplayHelper.GetFiles(this.folderBrowserDialog2.SelectedPath, null).ToArray();
                    if (array.Length != 0)
                    {
                        this.AddFiles(array);
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Shows the URL dialog and adds the entered address as a single entry.
        /// </summary>
        private void ShowUrlDialog(object sender, System.EventArgs e)
        {
            // Cleared first, so only a value set while the dialog is open can let the address
            // through.
            this.ISURLADDR = false;
            using (ZenroDor.GarbetiaFrm.URLFrm urlfrm = new ZenroDor.GarbetiaFrm.URLFrm(this))
            {
                // The main form is dimmed to OpacityValue during the modal dialog and restored to
                // fully opaque (1.0) afterwards.
                base.Opacity = this.OpacityValue;
                urlfrm.ShowDialog(this);
                base.Opacity = 1.0;
            }
            // All three must hold: a non-empty address, a non-empty name and the flag set.
            if (this.URLADDR != "" && this.URLNAME != "" && this.ISURLADDR)
            {
                this.AddFiles(new string[]
                {
                    this.URLADDR
                });
                // Reset after adding so the same address is not added again by a later call.
                this.ISURLADDR = false;
            }
        }

        /// <summary>
        /// Switches the UI to English unless it is already checked.
        /// </summary>
        private void SetEnglishCulture(object sender, System.EventArgs e)
        {
            // Selecting the language that is already checked does nothing, which avoids a needless
            // save and full refresh.
            if (!this.englishToolStripMenuItem.Checked)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en");
                // Setting DefaultThreadCurrentUICulture as well makes threads started later use
                // the same UI culture.
                System.Globalization.CultureInfo.DefaultThreadCurrentUICulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
                try
                {
                    // Saves the culture name, here "en", for the next start. A failed write is
                    // ignored, and the language still changes for this session.
                    this.RapidNodeChanger("/AppSettings/CurrentUICultureName", System.Threading.Thread.CurrentThread.CurrentUICulture.Name);
                }
                catch
                {
                }
                // Checks are updated first, then form texts, the list, presets and the tray are
                // refreshed under the new culture.
                this.UpdateLanguageChecks();
                this.ApplyLanguageText();
                this.RefreshListLanguage();
                this.RefreshPresetLanguage();
                this.RefreshTrayLanguage();
            }
        }

        /// <summary>
        /// Same flow as SetEnglishCulture, saving "ko-KR".
        /// </summary>
        private void SetKoreanCulture(object sender, System.EventArgs e)
        {
            if (!this.koreanToolStripMenuItem.Checked)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("ko-KR");
                System.Globalization.CultureInfo.DefaultThreadCurrentUICulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
                try
                {
                    this.RapidNodeChanger("/AppSettings/CurrentUICultureName", System.Threading.Thread.CurrentThread.CurrentUICulture.Name);
                }
                catch
                {
                }
                this.UpdateLanguageChecks();
                this.ApplyLanguageText();
                this.RefreshListLanguage();
                this.RefreshPresetLanguage();
                this.RefreshTrayLanguage();
            }
        }

        /// <summary>
        /// Same flow as SetEnglishCulture, saving "zh-CN".
        /// </summary>
        private void SetChineseSimplifiedCulture(object sender, System.EventArgs e)
        {
            if (!this.simplifiedChineseToolStripMenuItem.Checked)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh-CN");
                System.Globalization.CultureInfo.DefaultThreadCurrentUICulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
                try
                {
                    this.RapidNodeChanger("/AppSettings/CurrentUICultureName", System.Threading.Thread.CurrentThread.CurrentUICulture.Name);
                }
                catch
                {
                }
                this.UpdateLanguageChecks();
                this.ApplyLanguageText();
                this.RefreshListLanguage();
                this.RefreshPresetLanguage();
                this.RefreshTrayLanguage();
            }
        }

        /// <summary>
        /// Same flow as SetEnglishCulture, saving "zh-TW".
        /// </summary>
        private void SetChineseTraditionalCulture(object sender, System.EventArgs e)
        {
            if (!this.traditionalChineseToolStripMenuItem.Checked)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh-TW");
                System.Globalization.CultureInfo.DefaultThreadCurrentUICulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
                try
                {
                    this.RapidNodeChanger("/AppSettings/CurrentUICultureName", System.Threading.Thread.CurrentThread.CurrentUICulture.Name);
                }
                catch
                {
                }
                this.UpdateLanguageChecks();
                this.ApplyLanguageText();
                this.RefreshListLanguage();
                this.RefreshPresetLanguage();
                this.RefreshTrayLanguage();
            }
        }

        /// <summary>
        /// Same flow as SetEnglishCulture, saving "ja-JP".
        /// </summary>
        private void SetJapaneseCulture(object sender, System.EventArgs e)
        {
            if (!this.japaneseToolStripMenuItem.Checked)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("ja-JP");
                System.Globalization.CultureInfo.DefaultThreadCurrentUICulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
                try
                {
                    this.RapidNodeChanger("/AppSettings/CurrentUICultureName", System.Threading.Thread.CurrentThread.CurrentUICulture.Name);
                }
                catch
                {
                }
                this.UpdateLanguageChecks();
                this.ApplyLanguageText();
                this.RefreshListLanguage();
                this.RefreshPresetLanguage();
                this.RefreshTrayLanguage();
            }
        }

        /// <summary>
        /// Same flow as SetEnglishCulture, saving "pt-BR".
        /// </summary>
        private void SetPortugueseBrazilCulture(object sender, System.EventArgs e)
        {
            if (!this.brazilianPortugueseToolStripMenuItem.Checked)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("pt-BR");
                System.Globalization.CultureInfo.DefaultThreadCurrentUICulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
                try
                {
                    this.RapidNodeChanger("/AppSettings/CurrentUICultureName", System.Threading.Thread.CurrentThread.CurrentUICulture.Name);
                }
                catch
                {
                }
                this.UpdateLanguageChecks();
                this.ApplyLanguageText();
                this.RefreshListLanguage();
                this.RefreshPresetLanguage();
                this.RefreshTrayLanguage();
            }
        }
    }
}
