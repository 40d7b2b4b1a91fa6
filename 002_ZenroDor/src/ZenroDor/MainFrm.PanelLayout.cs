/*
 * Handles the main form's language switching, skin and font choices, panel border painting and
 * pixel alignment of the panels. The three language handlers each set the thread and default UI
 * culture, save the culture name through RapidNodeChanger, then refresh the menu checks, form
 * text, list, presets and tray, in that order. Skin handlers change the shared SkinColor fields
 * and alpha, then call RefreshSkin, which reads the startButton state and the skinchange flag.
 * Settings are written as string values under /AppSettings paths. Most steps are wrapped in empty
 * catch blocks, so a failure is silently dropped and the rest of the handler still runs.
 */
using App.Controls;
using ZenroDor.GarbetiaFrm;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Web;
using System.Windows.Forms;

namespace ZenroDor
{
    public partial class MainFrm : Form
    {
        private void ChangeFormsLanguage()
        {
            // Each form type has its own try block, so an exception while updating the encoding
            // forms does not stop the player forms from being updated.
            try
            {
                foreach (EncodingFrm encodingFrm in Application.OpenForms.OfType<EncodingFrm>())
                {
                    encodingFrm.ChangeSkinLang();
                }
            }
            catch
            {
            }
            try
            {
                foreach (GarbetiaFFplayFrm garbetiaFFplayFrm in Application.OpenForms.OfType<GarbetiaFFplayFrm>())
                {
                    garbetiaFFplayFrm.ChangeSkinLang();
                }
            }
            catch
            {
            }
        }

        private void SetGermanLanguage(object sender, EventArgs e)
        {
            // The menu item that is already checked means the culture is already active, so
            // selecting it again does nothing.
            if (germanMenuItem.Checked)
            {
                return;
            }
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("de-DE");
            // Setting the default UI culture as well means threads started later also use the new
            // culture, not only the current thread.
            CultureInfo.DefaultThreadCurrentUICulture = Thread.CurrentThread.CurrentUICulture;
            try
            {
                // The culture name is saved even if it cannot be written; a failed save only loses
                // the choice for the next start.
                RapidNodeChanger("/AppSettings/CurrentUICultureName", Thread.CurrentThread.CurrentUICulture.Name);
            }
            catch
            {
            }
            UpdateLanguageChecks();
            ApplyLanguageText();
            RefreshListLanguage();
            RefreshPresetLanguage();
            RefreshTrayLanguage();
        }

        private void SetRussianLanguage(object sender, EventArgs e)
        {
            // Same sequence as the German handler, with the culture set to ru-RU.
            if (russianMenuItem.Checked)
            {
                return;
            }
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("ru-RU");
            CultureInfo.DefaultThreadCurrentUICulture = Thread.CurrentThread.CurrentUICulture;
            try
            {
                RapidNodeChanger("/AppSettings/CurrentUICultureName", Thread.CurrentThread.CurrentUICulture.Name);
            }
            catch
            {
            }
            UpdateLanguageChecks();
            ApplyLanguageText();
            RefreshListLanguage();
            RefreshPresetLanguage();
            RefreshTrayLanguage();
        }

        private void SetSpanishLanguage(object sender, EventArgs e)
        {
            if (spanishMenuItem.Checked)
            {
                return;
            }
            // Unlike the other two handlers, this uses the neutral culture "es" with no region, so
            // its Name is saved as just "es".
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("es");
            CultureInfo.DefaultThreadCurrentUICulture = Thread.CurrentThread.CurrentUICulture;
            try
            {
                RapidNodeChanger("/AppSettings/CurrentUICultureName", Thread.CurrentThread.CurrentUICulture.Name);
            }
            catch
            {
            }
            UpdateLanguageChecks();
            ApplyLanguageText();
            RefreshListLanguage();
            RefreshPresetLanguage();
            RefreshTrayLanguage();
        }

        private void OnColumnWidthChanged(object sender, ColumnWidthChangedEventArgs e)
        {
            // Widths are saved only while layoutReady is false; once it is true, width changes are
            // not persisted.
            if (!layoutReady)
            {
                SaveColumnWidths();
            }
        }

        private void OnPreviewSdlRendererMenuClick(object sender, EventArgs e)
        {
            try
            {
                // The checked state is stored as "True" or "False", the result of Convert.ToString
                // on a bool.
                RapidNodeChanger("/AppSettings/PreviewSDLRendererOnlyToolStripMenuItem", Convert.ToString(PreviewSdlOnlyItem.Checked));
            }
            catch
            {
            }
        }

        private void SearchOnline()
        {
            try
            {
                // Encoding the text keeps spaces, ampersands and other reserved characters from
                // breaking the query string; empty text gives an empty keyword.
                string address = HttpUtility.UrlEncode(searchTextBox.Text);
                DisplayHelper.OpenUrl("https://search.example/query/search/?keyword=" + address);
            }
            catch
            {
            }
        }

        private void PaintPreviewBorder(object sender, PaintEventArgs e)
        {
            // Draws a solid one-pixel border around the panel's client area in dkBorderColor on
            // each repaint.
            ControlPaint.DrawBorder(e.Graphics, previewPanel.ClientRectangle, dkBorderColor, ButtonBorderStyle.Solid);
        }

        private void PaintInfoOutPanelBorder(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, infoOutPanel.ClientRectangle, dkBorderColor, ButtonBorderStyle.Solid);
        }

        private void PaintEncPanelBorder(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, encIOutPanel.ClientRectangle, dkBorderColor, ButtonBorderStyle.Solid);
        }

        private void ChooseUIFont(object sender, EventArgs e)
        {
            try
            {
                // Starting the dialog from setUIFont shows the unscaled font the user chose, not
                // the DPI-scaled font in use.
                fontDialog.Font = setUIFont;
                if (fontDialog.ShowDialog() == DialogResult.OK)
                {
                    setUIFont = fontDialog.Font;
                    // The font in use is the chosen size scaled by currentDpi over currentUIDPI;
                    // for example, a ratio of 1.5 turns a 9 pt font into 13.5 pt, while setUIFont
                    // keeps 9 pt.
                    usingUIFont = new Font(setUIFont.Name, setUIFont.Size * (currentDpi / currentUIDPI), setUIFont.Style);
                    ApplyFontToControls();
                    try
                    {
                        // Using the invariant string makes the saved font text independent of the
                        // current culture, so it can be read back after the language changes.
                        string value = TypeDescriptor.GetConverter(typeof(Font)).ConvertToInvariantString(setUIFont);
                        RapidNodeChanger("/AppSettings/setUIFont", value);
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
                // Reached only for an error outside the inner save, such as from the dialog or
                // while applying the font; a save failure is swallowed by the inner catch.
                MessageBoxButtons ok = MessageBoxButtons.OK;
                MessageBoxIcon hand = MessageBoxIcon.Hand;
                DialogResult dialogResult = MessageBox.Show(GarbetiaLang.Garbetia.main_fonterror, GarbetiaLang.Garbetia.main_notice, ok, hand);
            }
        }

        private void ShowSkinContextMenu(object sender, EventArgs e)
        {
            // The skin menu is updated before it is shown, so its items match the current state
            // when the menu opens at the cursor's screen position.
            UpdateSkinMenu(false);
            mainContextMenu.Show(Cursor.Position);
        }

        private void ApplyPinkSkin(object sender, EventArgs e)
        {
            SkinColorBack = Color.FromArgb(255, 105, 180);
            SkinColorFont = Color.FromArgb(255, 255, 255);
            SkinColorBorder = Color.FromArgb(255, 0, 128);
            // Sets the back, font and border colours before ApplyAndSaveSkin, which applies and
            // saves the new colours together.
            ApplyAndSaveSkin();
        }

        private void RefreshSkin()
        {
            // While the start button is disabled the skin is not repainted.
            if (!startButton.Enabled)
            {
                return;
            }
            // With skinchange set, the custom skin colours are applied to the panels; otherwise
            // the dark mode colours are used.
            if (skinchange)
            {
                ApplySkinToPanels();
                return;
            }
            ApplyDarkModeColors();
        }

        private void OnSkinAlphaChanged(object sender, EventArgs e)
        {
            try
            {
                // A null SelectedItem or non-numeric text throws here, and the outer catch drops
                // it, leaving the alpha and skin unchanged.
                SkinColorAlpha = Convert.ToInt32(alphaComboBox.SelectedItem.ToString());
                try
                {
                    RapidNodeChanger("/AppSettings/SkinColorAlpha", Convert.ToString(SkinColorAlpha));
                }
                catch
                {
                }
                if (skinchange)
                {
                    ApplyAndSaveSkin();
                }
                RefreshSkin();
                // Child encoding and player forms are refreshed through ChangeSkinLang so they
                // pick up the new alpha too.
                ChangeFormsLanguage();
            }
            catch
            {
            }
        }

        private void ShowSkinAlpha(object sender, EventArgs e)
        {
            try
            {
                // Shows the current alpha value in the combo box text.
                alphaComboBox.Text = SkinColorAlpha.ToString();
            }
            catch
            {
            }
        }

        private void SaveSkinStartButtonState(object sender, EventArgs e)
        {
            try
            {
                // The inner try lets RefreshSkin run even when saving the checked state fails.
                try
                {
                    RapidNodeChanger("/AppSettings/SkinStartButtonToolStripMenuItem", Convert.ToString(SkinStartButtonItem.Checked));
                }
                catch
                {
                }
                RefreshSkin();
            }
            catch
            {
            }
        }

        private void AlignPanels(bool showDebug)
        {
            // Screen-independent right edge of the info panel: the root panel offset plus the info
            // panel's left and width.
            int infoRight = rootPanel.Left + infoOutPanel.Left + infoOutPanel.Width;
            int infoLeft;
            try
            {
                int rightEdge = rootPanel.Left + rightPanel.Left + rightEdgeControl.Left + rightEdgeControl.Width;
                // The target is a one-pixel difference; for example, a right edge of 505 against
                // an info edge of 500 widens rightPanel by 4.
                if (rightEdge - infoRight != 1)
                {
                    if (showDebug)
                    {
                        DialogResult dialogResult = MessageBox.Show("1. rightmpanel 조절");
                    }
                    rightPanel.Width += rightEdge - infoRight - 1;
                }
            }
            catch
            {
            }
            // infoLeft is computed after the right panel may have been resized, and it is the
            // reference for the remaining three adjustments.
            infoLeft = rootPanel.Left + infoOutPanel.Left;
            try
            {
                int buttonLeft = rootPanel.Left + rightRadioButton.Left;
                if (infoLeft - buttonLeft != 1)
                {
                    if (showDebug)
                    {
                        DialogResult dialogResult = MessageBox.Show("5. rButton arButton itemButton 조절");
                    }
                    // All three radio buttons move by the same amount, so their relative spacing
                    // stays the same while the first one ends one pixel left of infoLeft.
                    rightRadioButton.Left += infoLeft - buttonLeft - 1;
                    aRightRadioButton.Left += infoLeft - buttonLeft - 1;
                    itemRadioButton.Left += infoLeft - buttonLeft - 1;
                }
            }
            catch
            {
            }
            try
            {
                int folderLeft = rootPanel.Left + leftPanel.Left + OpenFolderOption.Left;
                // The target gap scales with usingUIDPI; Convert.ToInt32 rounds to even, so 1.5
                // gives 3 while 1.25 gives 2.5, which rounds to 2.
                if (infoLeft - folderLeft != Convert.ToInt32(2f * usingUIDPI))
                {
                    if (showDebug)
                    {
                        DialogResult dialogResult = MessageBox.Show("6. ofoldercheckBox 조절");
                    }
                    OpenFolderOption.Left += infoLeft - folderLeft - Convert.ToInt32(2f * usingUIDPI);
                }
            }
            catch
            {
            }
            try
            {
                int boxLeft = rootPanel.Left + leftPanel.Left + FileAddFolderBox.Left;
                // This box is aligned exactly to infoLeft, with no gap.
                if (infoLeft - boxLeft != 0)
                {
                    if (showDebug)
                    {
                        DialogResult dialogResult = MessageBox.Show("7. outputlabel2 조절");
                    }
                    FileAddFolderBox.Left += infoLeft - boxLeft;
                }
            }
            catch
            {
            }
        }

        private void AlignEncPanel(bool showDebug)
        {
            try
            {
                int infoLeft = rootPanel.Left + infoOutPanel.Left;
                // rootPanel.Left appears on both sides and cancels out, so this compares the two
                // panels' own Left values.
                int encLeft = rootPanel.Left + encIOutPanel.Left;
                if (infoLeft - encLeft != 0)
                {
                    if (showDebug)
                    {
                        DialogResult dialogResult = MessageBox.Show("2-1. InfoOutpanel EncIOutpanel 조절");
                    }
                    encIOutPanel.Left += infoLeft - encLeft;
                }
            }
            catch
            {
            }
        }

        private void ResizeBottomControls()
        {
            try
            {
                // The output panel fills the height left below the encoding panel inside
                // contentPanel.
                outputPanel.Height = contentPanel.Height - encIOutPanel.Top - encIOutPanel.Height;
                centerControl.Width = mainPanel.Width + 2;
                // With the width two pixels larger than mainPanel, x is (w - (w + 2)) / 2 = -1, so
                // for a mainPanel 800 wide the 802-wide control overhangs by one pixel on each
                // side, placed at the start button's top.
                centerControl.Location = new Point((mainPanel.Width - centerControl.Width) / 2, startButton.Top);
            }
            catch
            {
            }
        }

        private void SaveSplitterDistance()
        {
            // No save happens while isResizing is set, so the distance is not written on each
            // intermediate step of a resize.
            if (!isResizing)
            {
                try
                {
                    RapidNodeChanger("/AppSettings/splitterDistance", Convert.ToString(SplitDistance));
                }
                catch
                {
                }
            }
        }
    }
}
