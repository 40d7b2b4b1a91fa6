/*
 * Holds helper types nested in the main form: a record for RSS entry fields, a walk that flattens
 * a menu strip into one list, a color table and renderer that read menu colors and dark mode from
 * static fields of MainFrm, and small holder classes whose instance methods are hooked up as event
 * handlers. Each holder keeps a form, dialog or owner in a public field, and its handler uses that
 * field. A holder that disposes a form also clears the field, so later calls do nothing.
 * LoadPresetTree rebuilds the preset tree from a presets folder under the startup path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Web;
using System.Xml.Linq;
using System.Xml.Serialization;
using System.Management; // System.Managementを参照すること
using System.ServiceModel.Syndication; //RSS2.0 更新情報用（System.ServiceModelの追加が必要）
using System.Net.Http; //HttpClient

#pragma warning disable CS0219
#pragma warning disable CS0168
#pragma warning disable CS0162

namespace ZenroDor
{
    public partial class MainFrm : Form
    {
        /// <summary>
        /// Plain bag of text fields for one RSS entry; the date stays as a string and is not parsed
        /// here.
        /// </summary>
        public struct GarbetiaRSSInfo
        {
            public string title, category;
            public string link, creator;
            public string date;
        }

        /// <summary>
        /// Builds treeView1 from nothing: a "settings" root with a fixed user-preset child keyed
        /// "|UserPresetHandler|", then entries read from the presets folder; any exception ends the
        /// build silently, keeping whatever nodes were already added.
        /// </summary>
        private void LoadPresetTree()
        {
            try
            {
                // Clearing first keeps repeated calls from stacking duplicate nodes.
                treeView1.Nodes.Clear();
                TreeNode userPresetNode = treeView1.Nodes.Add("settings").Nodes.Add("|UserPresetHandler|", "[" + GarbetiaLang.Garbetia.main_userxmlname + "]");
                //ユーザ定義のプリセットを追加する
                System.IO.DirectoryInfo presetDir = new System.IO.DirectoryInfo(Application.StartupPath + "\\presets");
                // Without the folder the tree keeps only the settings root and its user-preset
                // child.
                if (presetDir.Exists)
                {
                    LoadPresetDirectory(presetDir, treeView1.Nodes);
                    // Runs after LoadPresetDirectory so the nodes it walks already exist.
                    ProcessPresetNodes(treeView1.Nodes, 1);
                }
            }
            catch
            {
            }
        }
        // メニュー上の全てのメニューアイテムをリストで返すクラス
        public static class GetAllMenuStripItems
        {
            /// <summary>
            /// Returns items in depth-first pre-order: for File holding Open and Recent, with A
            /// under Recent, the list is File, Open, Recent, A.
            /// </summary>
            public static List<ToolStripMenuItem> GetItems(MenuStrip menuStrip)
            {
                List<ToolStripMenuItem> list = new List<ToolStripMenuItem>();

                foreach (object obj in menuStrip.Items)
                {
                    // An exact type test: separators and other non-menu items at the top level are
                    // skipped along with anything under them.
                    if (obj.GetType() == typeof(ToolStripMenuItem))
                    {
                        _GetItems((ToolStripMenuItem)obj, list);
                    }
                }

                return list;
            }

            private static void _GetItems(ToolStripMenuItem item, List<ToolStripMenuItem> list)
            {
                // Adding the item before its children is what gives pre-order.
                list.Add(item);

                foreach (object obj in item.DropDownItems)
                {
                    // Separators, text boxes and other non-menu items in a drop-down give null
                    // here and are skipped with their subtrees.
                    var childItem = obj as ToolStripMenuItem;

                    if (childItem != null)
                    {
                        _GetItems(childItem, list);
                    }
                }
            }
        }
        // メニューの配色を設定するクラス
        public class MyColorTable : ProfessionalColorTable
        {
            public MyColorTable() : base()
            {
            }

            /// <summary>
            /// Every override reads MainFrm's static fields on each call, so a changed color shows
            /// on the next repaint without a new table; begin and end share one color, so gradients
            /// paint flat.
            /// </summary>
            public override Color MenuBorder => MainFrm.mnBorderColor;

            public override Color MenuItemBorder => MainFrm.mnBorderColor;

            public override Color ToolStripBorder => MainFrm.mnBorderColor;

            public override Color MenuItemPressedGradientBegin => MainFrm.mnPressColor;

            public override Color MenuItemPressedGradientEnd => MainFrm.mnPressColor;

            public override Color MenuItemSelected => MainFrm.mnSelColor;

            public override Color MenuItemSelectedGradientBegin => MainFrm.mnSelColor;

            public override Color MenuItemSelectedGradientEnd => MainFrm.mnSelColor;

            public override Color ToolStripDropDownBackground => MainFrm.mnBackColor;

            public override Color ToolStripGradientBegin => MainFrm.mnBackColor;

            public override Color ToolStripGradientEnd => MainFrm.mnBackColor;

            public override Color ToolStripGradientMiddle => MainFrm.mnBackColor;

            public override Color ImageMarginGradientBegin => MainFrm.mnBackColor;

            public override Color ImageMarginGradientMiddle => MainFrm.mnBackColor;

            public override Color ImageMarginGradientEnd => MainFrm.mnBackColor;
        }
        // メニューのレンダラーにメニュー用の配色を適用させるクラス
        public class MenuRenderer : ToolStripProfessionalRenderer
        {
            /// <summary>
            /// Each renderer gets its own table, though all tables read the same static colors.
            /// </summary>
            public MenuRenderer() : base(new MyColorTable())
            {
            }

            protected override void OnRenderArrow(ToolStripArrowRenderEventArgs e)
            {
                // Only menu items get the dark-mode arrow color; other items keep the color passed
                // in.
                if (e.Item is ToolStripMenuItem)
                {
                    e.ArrowColor = MainFrm.setDarkMode ? Color.Gray : Color.Black;
                }

                base.OnRenderArrow(e);
            }

            /// <summary>
            /// Draws a tick with lines in place of the default check image, white in dark mode and
            /// black otherwise.
            /// </summary>
            protected override void OnRenderItemCheck(ToolStripItemImageRenderEventArgs e)
            {
                try
                {
                    Pen pen;
                    if (!MainFrm.setDarkMode)
                        pen = new Pen(Color.Black);
                    else
                        pen = new Pen(Color.White);
                    Rectangle rect = new Rectangle(e.ImageRectangle.Location, e.ImageRectangle.Size);
                    e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                    // Shrinks the image box on each side by 2 px across and 4 px down, scaled by
                    // usingUIDPI and rounded; at 1.5, Inflate(-3, -6) turns a 16x16 box into 10x4.
                    rect.Inflate(App.Controls.DisplayHelper.RoundToInt(-2f * MainFrm.usingUIDPI), App.Controls.DisplayHelper.RoundToInt(-4f * MainFrm.usingUIDPI));
                    // Points run from the left edge at mid-height, to one third across at the
                    // bottom, to the top-right corner, forming the tick.
                    e.Graphics.DrawLines(pen, new Point[]   {
                        new Point(rect.Left, rect.Bottom - (rect.Height/2)),
                        new Point(rect.Left + (rect.Width/3), rect.Bottom),
                        new Point(rect.Right, rect.Top)
                    }       );
                    pen.Dispose();
                }
                catch
                {
                    // On any drawing error the default check rendering is used instead.
                    base.OnRenderItemCheck(e);
                }
            }
        }

        [Serializable]
        private sealed class RssExtensionFilters
        {
            public static Func<SyndicationElementExtension, bool> PubDatePredicate;
            public static Func<SyndicationElementExtension, bool> CreatorPredicate;
            public static readonly RssExtensionFilters Instance = new RssExtensionFilters();

            public RssExtensionFilters()
            {
            }

            /// <summary>
            /// OuterName is the element's local name, so an element with this name matches whatever
            /// its namespace; the test is ordinal and case-sensitive.
            /// </summary>
            internal bool IsPubDate(SyndicationElementExtension extension)
            {
                return extension.OuterName == "pubDate";
            }

            /// <summary>
            /// As with pubDate, a namespace prefix on the element does not affect the match.
            /// </summary>
            internal bool IsCreator(SyndicationElementExtension extension)
            {
                return extension.OuterName == "creator";
            }
        }

        private sealed class FFplayFrmDisposer
        {
            public GarbetiaFrm.GarbetiaFFplayFrm FFplayFrm;

            public FFplayFrmDisposer()
            {
            }

            /// <summary>
            /// Has the EventHandler signature so it can be subscribed to a form event; clearing the
            /// field after Dispose makes a second call do nothing, and errors from Dispose are
            /// ignored.
            /// </summary>
            internal void DisposeFFplayFrm(object sender, EventArgs e)
            {
                try
                {
                    if (FFplayFrm != null)
                    {
                        FFplayFrm.Dispose();
                        FFplayFrm = null;
                    }
                }
                catch
                {
                }
            }
        }

        private sealed class AfterEncodingFrmDisposer
        {
            public GarbetiaFrm.AfterEncodingFrm AfterEncodingFrm;

            public AfterEncodingFrmDisposer()
            {
            }

            /// <summary>
            /// Same dispose-then-clear pattern as the FFplay holder, for the after-encoding form.
            /// </summary>
            internal void DisposeAfterEncodingFrm(object sender, EventArgs e)
            {
                try
                {
                    if (AfterEncodingFrm != null)
                    {
                        AfterEncodingFrm.Dispose();
                        AfterEncodingFrm = null;
                    }
                }
                catch
                {
                }
            }
        }

        private sealed class EncodingFrmDisposer
        {
            public GarbetiaFrm.EncodingFrm EncodingFrm;

            public EncodingFrmDisposer()
            {
            }

            /// <summary>
            /// Same dispose-then-clear pattern, for the encoding form.
            /// </summary>
            internal void DisposeEncodingFrm(object sender, EventArgs e)
            {
                try
                {
                    if (EncodingFrm != null)
                    {
                        EncodingFrm.Dispose();
                        EncodingFrm = null;
                    }
                }
                catch
                {
                }
            }
        }

        private sealed class FileDialogState
        {
            public string[] SelectedFileNames;
            /// <summary>
            /// Must be set before the dialog raises the event, since the handler reads it.
            /// </summary>
            public OpenFileDialog OpenFileDialog;

            public FileDialogState()
            {
            }

            /// <summary>
            /// Has the CancelEventHandler signature; it leaves e.Cancel untouched, so the dialog
            /// goes on closing after the names are stored.
            /// </summary>
            internal void CaptureFileNames(object sender, CancelEventArgs e)
            {
                SelectedFileNames = GarbetiaUtil.GarbetiaOpenFileDialog.GarbetiaOpenFileDialog_GetFileNames(OpenFileDialog);
            }
        }

        private sealed class FFplayFrmCloseHandler
        {
            public GarbetiaFrm.GarbetiaFFplayFrm FFplayFrm;

            public FFplayFrmCloseHandler()
            {
            }

            /// <summary>
            /// Disposes and clears the form, so a later call finds null and does nothing.
            /// </summary>
            internal void CloseFFplayFrm(object sender, EventArgs e)
            {
                try
                {
                    if (FFplayFrm != null)
                    {
                        FFplayFrm.Dispose();
                        FFplayFrm = null;
                    }
                }
                catch
                {
                }
            }
        }

        private sealed class FFplayFrmFormClosedHandler
        {
            public GarbetiaFrm.GarbetiaFFplayFrm FFplayFrm;

            public FFplayFrmFormClosedHandler()
            {
            }

            /// <summary>
            /// Same as the close handler; errors from Dispose are ignored.
            /// </summary>
            internal void OnFFplayFrmClosed(object sender, EventArgs e)
            {
                try
                {
                    if (FFplayFrm != null)
                    {
                        FFplayFrm.Dispose();
                        FFplayFrm = null;
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// One instance per menu item binds that item's owner and index or name, so each click
        /// carries its own values.
        /// </summary>
        private sealed class PresetMenuHandler
        {
            public MainFrm Owner;
            public int Index;
            public string PresetName;

            public PresetMenuHandler()
            {
            }

            internal void InvokePresetByIndex(object sender, EventArgs e)
            {
                // Forwards the clicked item along with the stored index.
                Owner.OnPresetIndexSelected(sender, Index);
            }

            internal void InvokePresetByName(object sender, EventArgs e)
            {
                // Unlike the index path, the sender is not passed on.
                Owner.OnPresetNameSelected(PresetName);
            }
        }
    }
}
