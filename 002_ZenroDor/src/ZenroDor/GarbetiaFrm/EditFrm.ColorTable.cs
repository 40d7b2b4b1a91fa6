/*
 * Supplies menu and tool strip colors for the edit form, to be used by a professional tool strip
 * renderer. Each overridden property returns one of four static color fields on the form: border,
 * pressed, selected or background. Each gradient's begin, middle and end return the same field, so
 * the gradients draw as flat colors.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Text;
using System.Drawing.Imaging;
using System.Net.NetworkInformation;
using System.Management;
using System.Net.Http;

namespace ZenroDor.GarbetiaFrm
{
    public partial class EditFrm : Form
    {
		/// <summary>
		/// The getters read the static fields on every call instead of copying them in the
		/// constructor, so a changed field is picked up the next time the renderer asks for a
		/// color.
		/// </summary>
		public class MyColorTable : ProfessionalColorTable
		{
			public MyColorTable()
			{
			}
			// コンテキストメニューの境界線を色を変更
			public override Color MenuBorder
			{
				get { return mnBorderColor; }
			}
			public override Color MenuItemBorder
			{
				get { return mnBorderColor; }
			}
			public override Color ToolStripBorder
			{
				get { return mnBorderColor; }
			}
			// コンテキストメニュー部分の色を変更
			public override Color MenuItemPressedGradientBegin
			{
				// Begin and end both return the same color, so a pressed item fills with one flat
				// color.
				get { return mnPressColor; }
			}
			public override Color MenuItemPressedGradientEnd
			{
				get { return mnPressColor; }
			}
			public override Color MenuItemSelected
			{
				get { return mnSelColor; }
			}
			public override Color MenuItemSelectedGradientBegin
			{
				get { return mnSelColor; }
			}
			public override Color MenuItemSelectedGradientEnd
			{
				get { return mnSelColor; }
			}
			public override Color ToolStripDropDownBackground
			{
				get { return mnBackColor; }
			}
			public override Color ToolStripGradientBegin
			{
				get { return mnBackColor; }
			}
			public override Color ToolStripGradientEnd
			{
				get { return mnBackColor; }
			}
			public override Color ToolStripGradientMiddle
			{
				get { return mnBackColor; }
			}
			/// <summary>
			/// The image margin uses the background color too, so the icon column blends into the
			/// menu body.
			/// </summary>
			public override Color ImageMarginGradientBegin
			{
				get { return mnBackColor; }
			}
			public override Color ImageMarginGradientMiddle
			{
				get { return mnBackColor; }
			}
			public override Color ImageMarginGradientEnd
			{
				get { return mnBackColor; }
			}
		}
	}
}
