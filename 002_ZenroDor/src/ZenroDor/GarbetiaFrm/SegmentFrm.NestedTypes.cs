/*
 * Nested helpers for SegmentFrm: a menu color table that maps border, pressed, selected and
 * background slots to four shared colors, and a context whose handlers theme and dispose a notice
 * window. The handlers read Owner and Window, so both must be set before they run.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace ZenroDor.GarbetiaFrm
{
    public partial class SegmentFrm : System.Windows.Forms.Form
	{
		#region メニュー

		/// <summary>
		/// Gradient begin, middle and end return one color each, so menus and strips are drawn
		/// flat; the colors are SegmentFrm static members, read on every property access.
		/// </summary>
		public class MyColorTable : System.Windows.Forms.ProfessionalColorTable
		{
			public MyColorTable() : base() { }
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
			public override Color MenuItemPressedGradientBegin
			{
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

		#endregion

		#region 設定

		private sealed class NoticeContext
		{
			public SegmentFrm Owner;
			public Form Window;
			public TextBox TextInput;

			public NoticeContext() { }

			internal void ApplyDarkTitleBar(Object sender, EventArgs e)
			{
				// Applies only when the main form reports dark mode; reading Window.Handle
				// requires Window to be set.
				if (Owner.MainForm.GetDarkMode)
				{
					//タイトルバーダークモード適用
					bool val = App.Controls.DarkTitleBar.ApplyDarkMode(Window.Handle, true);
				}
			}
			internal void DisposeForm(Object sender, EventArgs e)
			{
				try
				{
					// Setting Window to null makes a repeated call do nothing, and noticeShown is
					// cleared only when a window was actually disposed.
					if (Window != null)
					{
						Window.Dispose();
						Window = null;
						Owner.noticeShown = false;
					}
				}
				catch { }
			}

			internal void DisposeTextInput(Object sender, EventArgs e)
			{
				try
				{
					// Same null-then-clear pattern as DisposeForm, so disposing twice is harmless.
					if (TextInput != null)
					{
						TextInput.Dispose();
						TextInput = null;
					}
				}
				catch { }
			}
		}
		#endregion

		#region 試験

		/// <summary>
		/// Delegate type for calls that take no arguments and return nothing.
		/// </summary>
		private delegate void SimpleCallback();

		#endregion

	}
}
