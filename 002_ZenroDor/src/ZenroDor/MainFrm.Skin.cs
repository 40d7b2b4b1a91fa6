/*
 * Handles the main window's look and the file list's interactive controls: column width limits,
 * selecting, checking and reordering rows, the log viewer, the architecture choice and the title
 * text. Skin colours are kept in SkinColorBack, SkinColorFont and SkinColorBorder; the pickers and
 * presets set them, then ApplyAndSaveSkin pushes them to uiSettings and the title buttons and
 * writes them out through RapidNodeChanger under /AppSettings/Skin. The isEncoding flag is shared
 * by several handlers: while it is set, title refreshes are skipped and rows at or before
 * lastFinishedIndex cannot be moved.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using App.Controls;
using ZenroDor.GarbetiaFrm;
using ZenroDor.GarbetiaLang;

namespace ZenroDor
{
    public partial class MainFrm : Form
    {
        /// <summary>
        /// Gives columns 0, 1, 12, 13, 17, 22 and 28 a minimum width scaled by usingUIDPI; every
        /// other column is locked at its current width. The test reads the column's current Width,
        /// not e.NewWidth. When that width is below the minimum, the drag is cancelled and NewWidth
        /// is set to the minimum. For example, with usingUIDPI 1.5 column 0's minimum is 20 * 1.5 =
        /// 30 pixels.
        /// </summary>
        private void ListColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            // Any exception, such as an index outside Columns, is swallowed, so the event goes on
            // with its arguments unchanged.
            try
            {
                if (e.ColumnIndex == 0)
                {
                    if (fileListView.Columns[e.ColumnIndex].Width < DisplayHelper.RoundToInt(20f * usingUIDPI))
                    {
                        e.Cancel = true;
                        e.NewWidth = DisplayHelper.RoundToInt(20f * usingUIDPI);
                    }
                }
                else if (e.ColumnIndex == 1)
                {
                    if (fileListView.Columns[e.ColumnIndex].Width < DisplayHelper.RoundToInt(100f * usingUIDPI))
                    {
                        e.Cancel = true;
                        e.NewWidth = DisplayHelper.RoundToInt(100f * usingUIDPI);
                    }
                }
                else if (e.ColumnIndex == 12)
                {
                    if (fileListView.Columns[e.ColumnIndex].Width < DisplayHelper.RoundToInt(70f * usingUIDPI))
                    {
                        e.Cancel = true;
                        e.NewWidth = DisplayHelper.RoundToInt(70f * usingUIDPI);
                    }
                }
                else if (e.ColumnIndex == 13)
                {
                    if (fileListView.Columns[e.ColumnIndex].Width < DisplayHelper.RoundToInt(105f * usingUIDPI))
                    {
                        e.Cancel = true;
                        e.NewWidth = DisplayHelper.RoundToInt(105f * usingUIDPI);
                    }
                }
                else if (e.ColumnIndex == 17)
                {
                    if (fileListView.Columns[e.ColumnIndex].Width < DisplayHelper.RoundToInt(75f * usingUIDPI))
                    {
                        e.Cancel = true;
                        e.NewWidth = DisplayHelper.RoundToInt(75f * usingUIDPI);
                    }
                }
                else if (e.ColumnIndex == 22)
                {
                    if (fileListView.Columns[e.ColumnIndex].Width < DisplayHelper.RoundToInt(115f * usingUIDPI))
                    {
                        e.Cancel = true;
                        e.NewWidth = DisplayHelper.RoundToInt(115f * usingUIDPI);
                    }
                }
                else if (e.ColumnIndex == 28)
                {
                    if (fileListView.Columns[e.ColumnIndex].Width < DisplayHelper.RoundToInt(30f * usingUIDPI))
                    {
                        e.Cancel = true;
                        e.NewWidth = DisplayHelper.RoundToInt(30f * usingUIDPI);
                    }
                }
                else
                {
                    // Cancelling and handing back the current width keeps unlisted columns from
                    // being resized by dragging.
                    e.Cancel = true;
                    e.NewWidth = fileListView.Columns[e.ColumnIndex].Width;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The notice appears only when saving is switched on. Either way the new state is
        /// persisted as the text "True" or "False".
        /// </summary>
        private void LogSaveToggled(object sender, EventArgs e)
        {
            if (SaveLogOption.Checked)
            {
                MessageBox.Show(Garbetia.main_log_save_notice, Garbetia.main_notice);
            }

            try
            {
                // Each write to settings has its own empty catch, so a failed write never reaches
                // the user.
                RapidNodeChanger("/AppSettings/logsaveToolStripMenuItem", Convert.ToString(SaveLogOption.Checked));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Preloads the shared colorDialog1 with the current colour. Cancel leaves everything
        /// unchanged; only OK stores the pick and reapplies the skin. The font and border pickers
        /// below follow the same pattern.
        /// </summary>
        private void ChooseBackColor(object sender, EventArgs e)
        {
            colorDialog1.Color = SkinColorBack;

            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                SkinColorBack = colorDialog1.Color;
                ApplyAndSaveSkin();
            }
        }

        private void ChooseFontColor(object sender, EventArgs e)
        {
            colorDialog1.Color = SkinColorFont;

            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                SkinColorFont = colorDialog1.Color;
                ApplyAndSaveSkin();
            }
        }

        private void ChooseBorderColor(object sender, EventArgs e)
        {
            colorDialog1.Color = SkinColorBorder;

            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                SkinColorBorder = colorDialog1.Color;
                ApplyAndSaveSkin();
            }
        }

        /// <summary>
        /// The start button takes the skin colours only when SkinStartButtonItem is checked, with
        /// just its hover colour shifted by DisplayHelper.ShiftColor. Otherwise only its DarkTheme
        /// flag is set, following setDarkMode.
        /// </summary>
        private void ApplySkinToPanels()
        {
            if (SkinStartButtonItem.Checked)
            {
                startButton.HoverColor = DisplayHelper.ShiftColor(SkinColorBack);
                startButton.NormalColor = SkinColorBack;
                startButton.GradientBottomColor = SkinColorBack;
                startButton.HighlightColor = SkinColorBack;
                startButton.TextColor = SkinColorFont;
                startButton.NormalBorderColor = SkinColorBack;
                startButton.HoverBorderColor = SkinColorBack;
            }

            else if (setDarkMode)
            {
                startButton.DarkTheme = true;
            }

            else
            {
                startButton.DarkTheme = false;
            }

            // Invalidate forces a repaint so the new colours show straight away.
            startButton.Invalidate();
        }

        /// <summary>
        /// Sets skinchange to true, then copies the three skin colours to uiSettings, minButton and
        /// closeButton, and hands the start button to ApplySkinToPanels. The settings are written
        /// only after the controls are updated.
        /// </summary>
        private void ApplyAndSaveSkin()
        {
            skinchange = true;
            uiSettings.HeaderBackColor = SkinColorBack;
            uiSettings.HighlightColor = SkinColorBack;
            uiSettings.GradientEndColor = SkinColorBack;
            uiSettings.BorderColor = SkinColorBorder;
            uiSettings.TextColor = SkinColorFont;
            minButton.HoverColor = DisplayHelper.ShiftColor(SkinColorBack);
            minButton.NormalColor = SkinColorBack;
            minButton.GradientBottomColor = SkinColorBack;
            minButton.HighlightColor = SkinColorBack;
            minButton.TextColor = SkinColorFont;
            minButton.NormalBorderColor = SkinColorBack;
            minButton.HoverBorderColor = SkinColorBack;
            closeButton.HoverColor = DisplayHelper.ShiftColor(SkinColorBack);
            closeButton.NormalColor = SkinColorBack;
            closeButton.GradientBottomColor = SkinColorBack;
            closeButton.HighlightColor = SkinColorBack;
            closeButton.TextColor = SkinColorFont;
            closeButton.NormalBorderColor = SkinColorBack;
            closeButton.HoverBorderColor = SkinColorBack;
            ApplySkinToPanels();
            ChangeFormsLanguage();
            try
            {
                RapidNodeChanger("/AppSettings/Skin/skinchange", skinchange.ToString());
            }
            catch
            {
            }

            try
            {
                // Colours are stored as the signed ARGB integer in text form. For the blue preset,
                // 141, 200, 251 becomes 0xFF8DC8FB, which is written as "-7485189".
                RapidNodeChanger("/AppSettings/Skin/SkinColorBack", Convert.ToString(SkinColorBack.ToArgb()));
            }
            catch
            {
            }

            try
            {
                RapidNodeChanger("/AppSettings/Skin/SkinColorFont", Convert.ToString(SkinColorFont.ToArgb()));
            }
            catch
            {
            }

            try
            {
                RapidNodeChanger("/AppSettings/Skin/SkinColorBorder", Convert.ToString(SkinColorBorder.ToArgb()));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Mirrors ApplySkinToPanels for the reset path. When SkinStartButtonItem is checked, the
        /// start button gets the same fixed light palette that ResetSkinToDefault gives the other
        /// buttons; otherwise only DarkTheme follows setDarkMode.
        /// </summary>
        private void ApplyDarkModeColors()
        {
            if (SkinStartButtonItem.Checked)
            {
                startButton.HoverColor = Color.FromArgb(244, 244, 244);
                startButton.NormalColor = Color.FromArgb(248, 248, 248);
                startButton.GradientBottomColor = Color.FromArgb(220, 220, 220);
                startButton.HighlightColor = Color.FromArgb(24, Color.Black);
                startButton.TextColor = Color.DimGray;
                startButton.NormalBorderColor = Color.White;
                startButton.HoverBorderColor = Color.FromArgb(10, Color.Black);
            }

            else if (setDarkMode)
            {
                startButton.DarkTheme = true;
            }

            else
            {
                startButton.DarkTheme = false;
            }

            startButton.Invalidate();
        }

        /// <summary>
        /// Restores fixed colours on the controls and sets skinchange to false. SkinColorBack,
        /// SkinColorFont and SkinColorBorder are left unchanged, so the colour keys written below
        /// keep the last custom colours and only skinchange changes in the saved settings.
        /// </summary>
        private void ResetSkinToDefault(object sender, EventArgs e)
        {
            skinchange = false;
            uiSettings.HeaderBackColor = Color.FromArgb(248, 248, 248);
            uiSettings.HighlightColor = Color.FromArgb(255, 255, 255);
            uiSettings.GradientEndColor = Color.FromArgb(235, 235, 235);
            uiSettings.BorderColor = Color.FromArgb(215, 215, 215);
            uiSettings.TextColor = Color.DimGray;
            minButton.HoverColor = Color.FromArgb(244, 244, 244);
            minButton.NormalColor = Color.FromArgb(248, 248, 248);
            minButton.GradientBottomColor = Color.FromArgb(220, 220, 220);
            minButton.HighlightColor = Color.FromArgb(24, Color.Black);
            minButton.TextColor = Color.DimGray;
            minButton.NormalBorderColor = Color.White;
            minButton.HoverBorderColor = Color.FromArgb(10, Color.Black);
            closeButton.HoverColor = Color.FromArgb(244, 244, 244);
            closeButton.NormalColor = Color.FromArgb(248, 248, 248);
            closeButton.GradientBottomColor = Color.FromArgb(220, 220, 220);
            closeButton.HighlightColor = Color.FromArgb(24, Color.Black);
            closeButton.TextColor = Color.DimGray;
            closeButton.NormalBorderColor = Color.White;
            closeButton.HoverBorderColor = Color.FromArgb(10, Color.Black);
            ApplyDarkModeColors();
            ChangeFormsLanguage();
            try
            {
                RapidNodeChanger("/AppSettings/Skin/skinchange", skinchange.ToString());
            }
            catch
            {
            }

            try
            {
                RapidNodeChanger("/AppSettings/Skin/SkinColorBack", Convert.ToString(SkinColorBack.ToArgb()));
            }
            catch
            {
            }

            try
            {
                RapidNodeChanger("/AppSettings/Skin/SkinColorFont", Convert.ToString(SkinColorFont.ToArgb()));
            }
            catch
            {
            }

            try
            {
                RapidNodeChanger("/AppSettings/Skin/SkinColorBorder", Convert.ToString(SkinColorBorder.ToArgb()));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Does nothing while isEncoding is set. Otherwise, if AlwaysSaveOption is unchecked and a
        /// row is selected, the title is Text plus " - " plus column 12 of the first selected row;
        /// in every other case it is just Text. MainFrmTitleBar is always called before Text is
        /// read.
        /// </summary>
        private void UpdateWindowTitle()
        {
            if (!isEncoding)
            {
                if (!AlwaysSaveOption.Checked)
                {
                    if (fileListView.SelectedIndices.Count != 0)
                    {
                        MainFrmTitleBar();
                        uiSettings.Text = Text + " - " + fileListView.Items[fileListView.SelectedIndices[0]].SubItems[12].Text;
                        uiSettings.Invalidate();
                        return;
                    }

                    MainFrmTitleBar();
                    uiSettings.Text = Text;
                    uiSettings.Invalidate();
                    return;
                }
            }

            // Reached only when encoding or when AlwaysSaveOption is checked; this check leaves
            // only the checked case to refresh.
            if (!isEncoding)
            {
                MainFrmTitleBar();
                uiSettings.Text = Text;
                uiSettings.Invalidate();
            }
        }

        private void RefreshLayoutAndTitle(object sender, EventArgs e)
        {
            RefreshLayout();
            UpdateWindowTitle();
        }

        /// <summary>
        /// Each of the four bulk handlers loops over every row and does nothing on an empty list.
        /// For checking, each assignment can raise the ListView's ItemCheck and ItemChecked events
        /// once per row.
        /// </summary>
        private void SelectAllItems(object sender, EventArgs e)
        {
            foreach (ListViewItem item in fileListView.Items)
            {
                item.Selected = true;
            }
        }

        private void DeselectAllItems(object sender, EventArgs e)
        {
            foreach (ListViewItem item in fileListView.Items)
            {
                item.Selected = false;
            }
        }

        private void CheckAllItems(object sender, EventArgs e)
        {
            foreach (ListViewItem item in fileListView.Items)
            {
                item.Checked = true;
            }
        }

        private void UncheckAllItems(object sender, EventArgs e)
        {
            foreach (ListViewItem item in fileListView.Items)
            {
                item.Checked = false;
            }
        }

        /// <summary>
        /// Starts the viewer's text with allLog. While encoding, it appends the per-file log of
        /// each thread whose process exists, has EncInfo and has not exited, each followed by a
        /// blank line and SeparatorLine.
        /// </summary>
        private void OpenLogWindow(object sender, EventArgs e)
        {
            using (LogFrm logFrm = new LogFrm(this, logWindowWidth, logWindowHeight))
            {
                logFrm.logtext = allLog;
                if (isEncoding)
                {
                    int i = 0;

                    while (i < EncThreadList.Count)
                    {
                        // Each thread's entry is read in its own try, so a thread that fails while
                        // being read is skipped and the loop goes on to the next.
                        try
                        {
                            if (EncThreadList[i].EncProcess != null)
                            {
                                if (EncThreadList[i].EncInfo != null)
                                {
                                    if (!EncThreadList[i].EncProcess.HasExited)
                                    {
                                        logFrm.logtext += EncThreadList[i].EncInfo.encOneFileAllLog + Environment.NewLine + Environment.NewLine + SeparatorLine + Environment.NewLine;
                                    }
                                }
                            }
                        }

                        catch
                        {
                        }

                        ++i;
                    }
                }

                // The main window stays at OpacityValue while the modal viewer is open and returns
                // to fully opaque afterwards. The viewer's final size is kept in logWindowWidth
                // and logWindowHeight for the next time it opens.
                Opacity = OpacityValue;
                logFrm.ShowDialog(this);
                logWindowWidth = logFrm.widthValue;
                logWindowHeight = logFrm.heightValue;
                Opacity = 1;
                // A run that ended while this modal window had its progress window disabled could
                // not close it then (Mono ignores a close of a disabled form): it closes now.
                if (!isEncoding)
                {
                    // ToList takes a snapshot first, because closing a form removes it from
                    // Application.OpenForms, and changing that collection while enumerating it
                    // would throw.
                    foreach (EncodingFrm fm in Application.OpenForms.OfType<EncodingFrm>().ToList())
                    {
                        fm.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Both menu-close handlers put the title area's cursor back to the default when a menu or
        /// drop-down closes.
        /// </summary>
        private void ResetCursorAfterMenuClose(object sender, CancelEventArgs e)
        {
            uiSettings.Cursor = Cursors.Default;
        }

        private void ResetCursorAfterDropDownClose(object sender, CancelEventArgs e)
        {
            uiSettings.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Stores the architecture, persists it, and rebuilds the title only when no encoding is
        /// running, the same way as SetArchX64.
        /// </summary>
        private void SetArchX86(object sender, EventArgs e)
        {
            FFARCH = "x86";

            try
            {
                RapidNodeChanger("/AppSettings/FFARCH", FFARCH);
            }

            catch
            {
            }

            if (!isEncoding)
            {
                MainFrmTitleBar();
                uiSettings.Text = Text;
                uiSettings.Invalidate();
            }
        }

        private void SetArchX64(object sender, EventArgs e)
        {
            FFARCH = "x64";

            try
            {
                RapidNodeChanger("/AppSettings/FFARCH", FFARCH);
            }

            catch
            {
            }

            if (!isEncoding)
            {
                MainFrmTitleBar();
                uiSettings.Text = Text;
                uiSettings.Invalidate();
            }
        }

        /// <summary>
        /// The indices are copied before any move, because Remove and Insert shift every Index
        /// after them. A row moves up only if it is not already at the top and the row above it is
        /// not selected, so selected rows never swap with each other.
        /// </summary>
        private void MoveSelectedItemsUp(object sender, EventArgs e)
        {
            if (fileListView.SelectedIndices.Count == 0)
            {
                return;
            }

            var selectedIndexes = new int[fileListView.SelectedIndices.Count];
            var count = 0;

            foreach (ListViewItem selectedItem in fileListView.SelectedItems)
            {
                selectedIndexes[count] = selectedItem.Index;
                ++count;
            }

            for (var i = 0; i <= count - 1; ++i)
            {
                var index = selectedIndexes[i];

                // While encoding, the target slot must come after lastFinishedIndex. For example,
                // with lastFinishedIndex 2, a row at 4 may move to 3, but a row at 3 stays where
                // it is.
                if (!isEncoding || index - 1 > lastFinishedIndex)
                {
                    if (index != 0)
                    {
                        if (!fileListView.Items[index - 1].Selected)
                        {
                            var movedItem = fileListView.Items[index];
                            fileListView.Items.Remove(fileListView.Items[index]);
                            fileListView.Items.Insert(index - 1, movedItem);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Walks the snapshot backwards so the lower rows move first. A row moves down only if it
        /// is not the last row and the row below it is not selected.
        /// </summary>
        private void MoveSelectedItemsDown(object sender, EventArgs e)
        {
            if (fileListView.SelectedIndices.Count == 0)
            {
                return;
            }

            var selectedIndexes = new int[fileListView.SelectedIndices.Count];
            var count = 0;

            foreach (ListViewItem selectedItem in fileListView.SelectedItems)
            {
                selectedIndexes[count] = selectedItem.Index;
                ++count;
            }

            for (var i = count - 1; i >= 0; i += -1)
            {
                var index = selectedIndexes[i];

                // While encoding, only rows after lastFinishedIndex may move. Their target is one
                // further down, so finished rows are never disturbed.
                if (!isEncoding || index > lastFinishedIndex)
                {
                    if (index != fileListView.Items.Count - 1)
                    {
                        if (!fileListView.Items[index + 1].Selected)
                        {
                            var movedItem = fileListView.Items[index];
                            fileListView.Items.Remove(fileListView.Items[index]);
                            fileListView.Items.Insert(index + 1, movedItem);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Each of the three presets sets all three skin colours together and then goes through the
        /// same apply-and-save path as the colour pickers.
        /// </summary>
        private void ApplyBlueSkinPreset(object sender, EventArgs e)
        {
            SkinColorBack = Color.FromArgb(141, 200, 251);
            SkinColorFont = Color.FromArgb(0, 0, 128);
            SkinColorBorder = Color.FromArgb(108, 153, 192);
            ApplyAndSaveSkin();
        }

        private void ApplyPinkSkinPreset(object sender, EventArgs e)
        {
            SkinColorBack = Color.FromArgb(255, 192, 203);
            SkinColorFont = Color.FromArgb(128, 0, 64);
            SkinColorBorder = Color.FromArgb(255, 128, 192);
            ApplyAndSaveSkin();
        }

        private void ApplyGraySkinPreset(object sender, EventArgs e)
        {
            SkinColorBack = Color.Gray;
            SkinColorFont = Color.White;
            SkinColorBorder = Color.Black;
            ApplyAndSaveSkin();
        }
    }
}
