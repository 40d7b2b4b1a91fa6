/*
 * Styles the form's menus. A helper flattens a MenuStrip into a list of its nested
 * ToolStripMenuItems. A color table maps four caller-chosen colors onto the professional
 * renderer's border, selection, press and background slots. A renderer built on that table
 * recolors submenu arrows and draws its own check mark, sized by the dpiScale of the form passed
 * to its constructor.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using App.Controls;

namespace ZenroDor.GarbetiaFrm
{
    public partial class GarbetiaFFplayFrm : Form
    {
        public static class GetAllMenuStripItems
        {
            public static List<ToolStripMenuItem> GetItems(MenuStrip menuStrip)
            {
                List<ToolStripMenuItem> result = new List<ToolStripMenuItem>();
                // Only top-level entries whose exact type is ToolStripMenuItem are walked, so
                // separators, other item kinds and subclasses of ToolStripMenuItem are skipped
                // along with everything beneath them.
                foreach (object item in menuStrip.Items)
                    if (item.GetType() == typeof(ToolStripMenuItem))
                        AddItemsRecursively((ToolStripMenuItem)item, result);
                return result;
            }

            private static void AddItemsRecursively(ToolStripMenuItem menu, List<ToolStripMenuItem> result)
            {
                // The parent is added before its children, giving depth-first pre-order: File,
                // Open, Recent, Recent's children, then Edit.
                result.Add(menu);
                foreach (ToolStripItem dropDownItem in menu.DropDownItems)
                {
                    // Unlike the exact type check at the top level, `as` also accepts subclasses
                    // here, while separators give null and are passed over.
                    ToolStripMenuItem item = dropDownItem as ToolStripMenuItem;
                    if (item != null)
                        AddItemsRecursively(item, result);
                }
            }
        }

        public class MyColorTable : ProfessionalColorTable
        {
            private readonly Color menuBorderColor;
            private readonly Color menuBackColor;
            private readonly Color menuSelectedColor;
            private readonly Color menuPressedColor;

            public MyColorTable(Color mnBorderColor, Color mnBackColor, Color mnSelColor, Color mnPressColor)
            {
                menuBorderColor = mnBorderColor;
                menuBackColor = mnBackColor;
                menuSelectedColor = mnSelColor;
                menuPressedColor = mnPressColor;
            }
            public override Color MenuBorder => menuBorderColor;
            /// <summary>
            /// One border color serves the menu, item and strip borders alike.
            /// </summary>
            public override Color MenuItemBorder => menuBorderColor;
            public override Color ToolStripBorder => menuBorderColor;
            /// <summary>
            /// Begin and end get the same color, so pressed and selected gradients render as solid
            /// fills.
            /// </summary>
            public override Color MenuItemPressedGradientBegin => menuPressedColor;
            public override Color MenuItemPressedGradientEnd => menuPressedColor;
            public override Color MenuItemSelected => menuSelectedColor;
            public override Color MenuItemSelectedGradientBegin => menuSelectedColor;
            public override Color MenuItemSelectedGradientEnd => menuSelectedColor;
            /// <summary>
            /// The back color also fills the strip gradient and the image margin, so the icon
            /// column matches the menu background.
            /// </summary>
            public override Color ToolStripDropDownBackground => menuBackColor;
            public override Color ToolStripGradientBegin => menuBackColor;
            public override Color ToolStripGradientEnd => menuBackColor;
            public override Color ToolStripGradientMiddle => menuBackColor;
            public override Color ImageMarginGradientBegin => menuBackColor;
            public override Color ImageMarginGradientMiddle => menuBackColor;
            public override Color ImageMarginGradientEnd => menuBackColor;
        }

        public class MenuRenderer : ToolStripProfessionalRenderer
        {
            private readonly bool darkMode;
            private readonly GarbetiaFFplayFrm parentForm;

            public MenuRenderer(Color mnBorderColor, Color mnBackColor, Color mnSelColor, Color mnPressColor,
                bool setDarkMode, GarbetiaFFplayFrm sFFplayFrm) :
                base(new MyColorTable(
                    mnBorderColor, mnBackColor, mnSelColor, mnPressColor))
            {
                darkMode = setDarkMode;
                parentForm = sFFplayFrm;
            }

            protected override void OnRenderArrow(ToolStripArrowRenderEventArgs e)
            {
                if (e.Item is ToolStripMenuItem)
                {
                    // Only menu item arrows are recolored; other items keep the color already in
                    // the event.
                    e.ArrowColor = darkMode ? Color.Gray : Color.Black;
                }
                base.OnRenderArrow(e);
            }

            protected override void OnRenderItemCheck(ToolStripItemImageRenderEventArgs e)
            {
                try
                {
                    Color colors = darkMode ? Color.White : Color.Black;
                    using (Pen pen = new Pen(colors))
                    {
                        Rectangle r = new Rectangle(e.ImageRectangle.Location, e.ImageRectangle.Size);
                        e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                        // Shrinks the image box by 2 px per side horizontally and 4 px per side
                        // vertically at scale 1.0, so a 16x16 box becomes 12x8; at dpiScale 1.5
                        // the insets become 3 and 6.
                        r.Inflate(DisplayHelper.RoundToInt(-2f * parentForm.dpiScale), DisplayHelper.RoundToInt(-4f * parentForm.dpiScale));
                        // The tick is two segments: from the left edge at mid-height down to the
                        // bottom a third of the way across, then up to the top-right corner.
                        e.Graphics.DrawLines(pen, new[]
                        {
                            new Point(r.Left, r.Bottom - r.Height / 2),
                            new Point(r.Left + r.Width / 3, r.Bottom),
                            new Point(r.Right, r.Top)
                        });
                    }
                }
                catch
                {
                    // If any drawing step throws, the default check glyph is drawn instead.
                    base.OnRenderItemCheck(e);
                }
            }
        }
    }
}
