/*
 * Restores the main form's saved state from an XML settings file in the application's settings
 * folder when the form starts. LoadSettings streams the file with XmlReader: it remembers the name
 * of the latest element, and when that element's text arrives it parses the text and stores it in
 * a form field or in the Checked or Text property of a control. The parsed values cover output
 * folders, skin colours, process priority, naming and logging options, decoder choices, window
 * sizes and positions, UI culture, font and renderer selection. A missing file leaves Desktop as
 * both folder defaults, and an unreadable file is reported and deleted. In every case the method
 * finishes by making sure FFARCH holds x86 or x64.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.ComponentModel;
using System.Xml;
using System.Management;
using ZenroDor.GarbetiaLang;
using Microsoft.Win32;
using System.Net.Http;
using System.Web;
using System.Drawing.Imaging;

namespace ZenroDor
{
    public partial class MainFrm : Form
    {
        /// <summary>
        /// Reads each known setting into its field or control and leaves every other member at the
        /// value it already had. Nothing is returned; results show up only as side effects on the
        /// form, so this must run after the controls exist and before code that reads these fields.
        /// </summary>
        private void LoadSettings()
        {
            //アプリケーション設定を読み込む
            string xmlxfilepath = Application.StartupPath + @"\settings\shanaapp.xml";
            // Only an existing file is parsed; a first run or a deleted file goes to the else
            // branch and its Desktop defaults.
            if (File.Exists(xmlxfilepath))
            {
                // This outer try catches failures that stop reading as a whole, such as an IO
                // error on open or malformed XML thrown by reader.Read(), because Read is called
                // outside the inner try.
                try
                {
                    // The using block closes the file before the outer catch runs, which is what
                    // lets that catch delete it.
                    using (XmlReader reader = XmlReader.Create(xmlxfilepath))
                    {
                        // Holds the name of the most recent start tag. It starts empty, so text
                        // that comes before any element matches no case and is skipped.
                        string node = "";
                        while (reader.Read())
                        {
                            // The per-node try makes one bad value, such as "yes" in a boolean
                            // element, show a message and then carry on with the next node instead
                            // of dropping every setting after it.
                            try
                            {
                                switch (reader.NodeType)
                                {
                                    // Only the name is recorded here; the value is handled when
                                    // its Text node follows. End tags don't clear it, and
                                    // whitespace between elements arrives as a different node
                                    // type, so that whitespace never reaches the switch.
                                    case XmlNodeType.Element:
                                        node = reader.Name;
                                        break;
                                    // Text is matched against the remembered element name. Names
                                    // that aren't listed fall through the inner switch without
                                    // effect, so an older or newer file with extra elements still
                                    // loads.
                                    case XmlNodeType.Text:
                                        switch (node)
                                        {
                                            // The two folder paths are taken verbatim, and nothing
                                            // checks that they exist.
                                            case "folderpath":
                                                EncodeFolderBox.Text = reader.Value;
                                                break;
                                            case "folderpath2":
                                                FileAddFolderBox.Text = reader.Value;
                                                break;
                                            // Convert.ToBoolean(string) accepts "True" or "False"
                                            // in any letter case; any other text throws
                                            // FormatException, which the per-node catch reports.
                                            case "skinchange":
                                                skinchange = Convert.ToBoolean(reader.Value);
                                                break;
                                            case "SkinColorBack":
                                                // The colour is stored as one packed 32-bit ARGB
                                                // integer. For example "-16777216" is 0xFF000000,
                                                // which gives alpha 255 with red, green and blue at
                                                // 0: opaque black.
                                                SkinColorBack = Color.FromArgb(Convert.ToInt32(reader.Value));
                                                break;
                                            case "SkinColorFont":
                                                SkinColorFont = Color.FromArgb(Convert.ToInt32(reader.Value));
                                                break;
                                            case "SkinColorBorder":
                                                SkinColorBorder = Color.FromArgb(Convert.ToInt32(reader.Value));
                                                break;
                                            case "noticeshow":
                                                NoticeShown = Convert.ToBoolean(reader.Value);
                                                break;
                                            case "presetpv":
                                                PresetPv = Convert.ToBoolean(reader.Value);
                                                break;
                                            // Many menu items and check boxes are restored
                                            // straight into their Checked property, so any
                                            // CheckedChanged handlers on them may fire during
                                            // loading.
                                            case "alwayssaveToolStripMenuItem":
                                                AlwaysSaveOption.Checked = Convert.ToBoolean(reader.Value);
                                                break;
                                            case "encsingleCheckBox":
                                                SingleOption.Checked = Convert.ToBoolean(reader.Value);
                                                break;
                                            case "encindividualCheckBox":
                                                IndividualOption.Checked = Convert.ToBoolean(reader.Value);
                                                break;
                                            case "encconcatenateCheckBox":
                                                ConcatenateOption.Checked = Convert.ToBoolean(reader.Value);
                                                break;
                                            case "enclogopenToolStripMenuItem":
                                                OpenLogOption.Checked = Convert.ToBoolean(reader.Value);
                                                break;
                                            // The five priority items are each set from their own
                                            // element and independently of one another, so the
                                            // file alone decides which of them end up checked.
                                            case "PHighToolStripMenuItem":
                                                PriorityHighItem.Checked = Convert.ToBoolean(reader.Value);
                                                break;
                                            case "PAboveNormalToolStripMenuItem":
                                                PriorityAboveNormalItem.Checked = Convert.ToBoolean(reader.Value);
                                                break;
                                            case "PNormalToolStripMenuItem":
                                                PriorityNormalItem.Checked = Convert.ToBoolean(reader.Value);
                                                break;
                                            case "PBelowNormalToolStripMenuItem":
                                                PriorityBelowNormalItem.Checked = Convert.ToBoolean(reader.Value);
                                                break;
                                            case "PIdleToolStripMenuItem":
                                                PriorityIdleItem.Checked = Convert.ToBoolean(reader.Value);
                                                break;
                                            // The decoder names are kept as raw strings and are
                                            // not checked against any list here.
                                            case "DecDefault":
                                                dec_def = reader.Value;
                                                break;
                                            case "DecMPEG2":
                                                dec_mpeg2 = reader.Value;
                                                break;
                                            case "DecVC1":
                                                dec_vc1 = reader.Value;
                                                break;
                                            case "DecVP9":
                                                dec_vp9 = reader.Value;
                                                break;
                                            case "DecH264":
                                                dec_h264 = reader.Value;
                                                break;
                                            case "DecHEVC":
                                                dec_hevc = reader.Value;
                                                break;
                                            case "DecAV1":
                                                dec_av1 = reader.Value;
                                                break;
                                            // The decoder, encoder, file-add and multi-encode
                                            // values are stored as strings, not numbers, so
                                            // malformed text is not caught at load time.
                                            case "DecMTVal":
                                                decmt = reader.Value;
                                                break;
                                            case "EncMTVal":
                                                encmt = reader.Value;
                                                break;
                                            case "FileAddMTVal":
                                                fileaddmt = reader.Value;
                                                break;
                                            case "MultiEncMTVal":
                                                multiencmt = reader.Value;
                                                break;
                                            // The preset name is written to the link label first
                                            // and then copied to the menu item, so the two always
                                            // show the same text.
                                            case "PresetLabel":
                                                PresetLinkLabel.Text = reader.Value;
                                                PresetMenuItem.Text = PresetLinkLabel.Text;
                                                break;
                                            case "IsUserPreset":
                                                IsUserPreset = Convert.ToBoolean(reader.Value);
                                                break;
                                            case "logsaveToolStripMenuItem":
                                                SaveLogOption.Checked = Convert.ToBoolean(reader.Value);
                                                break;
                                            case "encoverwToolStripMenuItem":
                                                OverwriteOption.Checked = Convert.ToBoolean(reader.Value);
                                                break;
                                            case "encnumbToolStripMenuItem":
                                                NumberedNamingOption.Checked = Convert.ToBoolean(reader.Value);
                                                break;
                                            case "encnoneToolStripMenuItem":
                                                NoNamingOption.Checked = Convert.ToBoolean(reader.Value);
                                                break;
                                            case "PreventSleepToolStripMenuItem":
                                                PreventSleepOption.Checked = Convert.ToBoolean(reader.Value);
                                                break;
                                            case "PreventSleepAndTurnOffDisplayToolStripMenuItem":
                                                PreventSleepAndTurnOffDisplayItem.Checked = Convert.ToBoolean(reader.Value);
                                                break;
                                            case "DisablePreventionToolStripMenuItem":
                                                DisablePreventionItem.Checked = Convert.ToBoolean(reader.Value);
                                                break;
                                            case "trayToolStripMenuItem":
                                                TrayIconOption.Checked = Convert.ToBoolean(reader.Value);
                                                break;
                                            case "listIconToolStripMenuItem":
                                                ListIconItem.Checked = Convert.ToBoolean(reader.Value);
                                                break;
                                            // Sets the UI culture on the current thread and also
                                            // as the default for threads created later, so later
                                            // resource lookups on either use the saved language.
                                            case "CurrentUICultureName":
                                                try
                                                {
                                                    System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(reader.Value);
                                                    System.Globalization.CultureInfo.DefaultThreadCurrentUICulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
                                                }
                                                catch { /* nop */ }
                                                break;
                                            case "segment_cropdetect":
                                                segment_cropdetect = Convert.ToBoolean(reader.Value);
                                                break;
                                            case "SDL_volume":
                                                // Volumes are kept as strings and aren't converted
                                                // or range-checked at this point.
                                                SDL_volume = reader.Value;
                                                break;
                                            case "SDL_volume2":
                                                SDL_volume2 = reader.Value;
                                                break;
                                            case "shanaffplay_help":
                                                shanaffplay_help = Convert.ToBoolean(reader.Value);
                                                break;
                                            // Any text is stored here; the check after loading
                                            // replaces any value other than x86 or x64.
                                            case "FFARCH":
                                                FFARCH = reader.Value;
                                                break;
                                            // These cases have their own try/catch and ignore a
                                            // bad value silently, keeping the field's previous
                                            // value. Most other cases let the per-node catch show
                                            // a message box instead.
                                            case "SkinStartButtonToolStripMenuItem":
                                                try
                                                {
                                                    SkinStartButtonItem.Checked = Convert.ToBoolean(reader.Value);
                                                }
                                                catch { /* nop */ }
                                                break;
                                            case "SkinColorAlpha":
                                                try
                                                {
                                                    SkinColorAlpha = Convert.ToInt32(reader.Value);
                                                }
                                                catch { /* nop */ }
                                                break;
                                            // The padding and the alpha value are parsed as whole
                                            // numbers only; text such as "2.5" fails and keeps the
                                            // previous value.
                                            case "SkinTitleBarTopPadding":
                                                try
                                                {
                                                    SkinTitleBarTopPadding = Convert.ToInt32(reader.Value);
                                                }
                                                catch { /* nop */ }
                                                break;
                                            case "OpacityValue":
                                                try
                                                {
                                                    OpacityValue = Convert.ToDouble(reader.Value);
                                                }
                                                catch { /* nop */ }
                                                break;
                                            case "InActiveValue":
                                                try
                                                {
                                                    InActiveValue = Convert.ToDouble(reader.Value);
                                                }
                                                catch { /* nop */ }
                                                break;
                                            // The GPU index is stored as parsed, and nothing here
                                            // compares it with the number of GPUs actually
                                            // present.
                                            case "gpu_list_index":
                                                try
                                                {
                                                    gpu_list_index = Convert.ToInt32(reader.Value);
                                                }
                                                catch { /* nop */ }
                                                break;
                                            // The window position and size fields are only stored
                                            // here; nothing in this method applies them to the
                                            // form or checks that they fall on a screen.
                                            case "mainXVal":
                                                LastLocationX = Convert.ToInt32(reader.Value);
                                                break;
                                            case "mainYVal":
                                                LastLocationY = Convert.ToInt32(reader.Value);
                                                break;
                                            case "mainWidthVal":
                                                MainWidth = Convert.ToInt32(reader.Value);
                                                break;
                                            case "mainHeightVal":
                                                MainHeight = Convert.ToInt32(reader.Value);
                                                break;
                                            case "encodingFrmWidthVal":
                                                // The sizes of the encoding window and the WV window
                                                // are saved separately from the main window and are
                                                // only stored here.
                                                encodingFrmWidthVal = Convert.ToInt32(reader.Value);
                                                break;
                                            case "encodingFrmHeightVal":
                                                encodingFrmHeightVal = Convert.ToInt32(reader.Value);
                                                break;
                                            case "WVFrmWidthVal":
                                                WVFrmWidthVal = Convert.ToInt32(reader.Value);
                                                break;
                                            case "WVFrmHeightVal":
                                                WVFrmHeightVal = Convert.ToInt32(reader.Value);
                                                break;
                                            case "WVFrmX":
                                                WVFrmX = Convert.ToInt32(reader.Value);
                                                break;
                                            case "WVFrmY":
                                                WVFrmY = Convert.ToInt32(reader.Value);
                                                break;
                                            case "ofoldercheckBox":
                                                OpenFolderOption.Checked = Convert.ToBoolean(reader.Value);
                                                break;
                                            // The sleep, shutdown and auto-exit options each come
                                            // from their own element, and this method does not
                                            // reconcile them with one another.
                                            case "sleepcheckBox":
                                                SleepOption.Checked = Convert.ToBoolean(reader.Value);
                                                break;
                                            case "shutdowncheckBox":
                                                ShutdownOption.Checked = Convert.ToBoolean(reader.Value);
                                                break;
                                            case "aexitToolStripMenuItem":
                                                AutoExitItem.Checked = Convert.ToBoolean(reader.Value);
                                                break;
                                            case "abellToolStripMenuItem":
                                                BellItem.Checked = Convert.ToBoolean(reader.Value);
                                                break;
                                            // The bell sound path is taken as written and is not
                                            // checked for existence while loading.
                                            case "bellFilePath":
                                                BellFilePath = reader.Value;
                                                break;
                                            case "splitterDistance":
                                                // SplitDistance is stored as a plain integer and is
                                                // not checked against the splitter's allowed range
                                                // here.
                                                SplitDistance = Convert.ToInt32(reader.Value);
                                                break;
                                            case "setUIFont":
                                                try
                                                {
                                                    // The font is parsed from its culture-invariant
                                                    // string form, for example "Arial, 9pt". A string
                                                    // the converter can't read leaves setUIFont
                                                    // unchanged.
                                                    setUIFont = (Font)TypeDescriptor.GetConverter(typeof(Font)).ConvertFromInvariantString(reader.Value);
                                                }
                                                catch { /* nop */ }
                                                break;
                                            case "RenderSubtitleAttachedFontsToolStripMenuItem":
                                                RenderSubtitleFontsItem.Checked = Convert.ToBoolean(reader.Value);
                                                break;
                                            case "UseKeyFrameNavigationToolStripMenuItem":
                                                KeyFrameNavigationItem.Checked = Convert.ToBoolean(reader.Value);
                                                break;
                                            // setDarkMode is a bool field that is only stored
                                            // here; nothing in this method applies dark mode.
                                            case "setDarkMode":
                                                setDarkMode = Convert.ToBoolean(reader.Value);
                                                break;
                                            // The renderer items are each restored independently,
                                            // just like the priority items.
                                            case "DR_SDLRendererToolStripMenuItem":
                                                SdlRendererItem.Checked = Convert.ToBoolean(reader.Value);
                                                break;
                                            case "DR_VulkanRendererToolStripMenuItem":
                                                VulkanRendererItem.Checked = Convert.ToBoolean(reader.Value);
                                                break;
                                            case "HDRYCgCo_SDLRendererToolStripMenuItem":
                                                HdrSdlRendererItem.Checked = Convert.ToBoolean(reader.Value);
                                                break;
                                            case "HDRYCgCo_VulkanRendererToolStripMenuItem":
                                                HdrVulkanRendererItem.Checked = Convert.ToBoolean(reader.Value);
                                                break;
                                            case "PreviewSDLRendererOnlyToolStripMenuItem":
                                                PreviewSdlOnlyItem.Checked = Convert.ToBoolean(reader.Value);
                                                break;
                                        }
                                        break;
                                }
                            }
                            catch (Exception ex)
                            {
                                // The exception text is shown with Garbetia.main_notice as the
                                // caption, and reading then resumes at the next node.
                                DialogResult result = System.Windows.Forms.MessageBox.Show(ex.Message, Garbetia.main_notice);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // After a fatal read error the user is told, and then the file is deleted so
                    // the next start takes the default branch. Settings applied before the failure
                    // still stay in effect for this session.
                    DialogResult result = System.Windows.Forms.MessageBox.Show(ex.Message, Garbetia.main_notice);
                    File.Delete(xmlxfilepath);
                }
            }
            else
            {
                // Both folder boxes fall back to the user's Desktop; every other field keeps its
                // initialised value.
                EncodeFolderBox.Text = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop);
                FileAddFolderBox.Text = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop);
            }
            // This runs on every path, including after a deleted or missing file. Any value other
            // than x86 or x64, including "" and null, is replaced by the process bitness:
            // IntPtr.Size is 4 in a 32-bit process, which gives "x86", and 8 in a 64-bit process,
            // which gives "x64".
            if (FFARCH == "" || (FFARCH != "x86" && FFARCH != "x64"))
                FFARCH = IntPtr.Size == 4 ? "x86" : "x64";
        }
    }
}
