/*
 * Shows a borderless dialog for choosing which video and audio streams to keep, working on the
 * owning MainFrm's vstream and astream strings. Load fills an "in" and an "out" list box for each
 * kind from the same string, using "|" and "," separators. The add, all and remove buttons move
 * entries between the lists, passing each added entry through Setmapnumber. OK rebuilds both
 * strings from the lists, while the loop-cancel button sets stream_close instead. Shown, WndProc,
 * Move and ApplyDpiChange share the DPI fields, and a DPI change that arrives during a drag-resize
 * is deferred until a later move.
 */
using ZenroDor.GarbetiaLang;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using App.Controls;
using ZenroDor.GarbetiaComp;

namespace ZenroDor.GarbetiaFrm
{
	public class StreamFrm : Form
	{
		/// <summary>
		/// Comes from MainFrm.setUIFont in Shown and is passed by reference to
		/// WindowDpiHelper.ApplyScaleFactor, which may replace it before ApplyUIFont copies it to
		/// the controls.
		/// </summary>
		private Font uiFont;

		/// <summary>
		/// DPI the layout was last scaled for; WndProc compares an incoming DPI with it to decide
		/// whether a rescale is needed.
		/// </summary>
		private float previousDpi;

		private float currentDpi;

		/// <summary>
		/// True between ResizeBegin and ResizeEnd, so WndProc can tell that the user is dragging
		/// the window edge.
		/// </summary>
		private bool isResizing;

		/// <summary>
		/// Set when a DPI change was deferred during a resize; Move consumes it, and WndProc clears
		/// it if the DPI returns to previousDpi.
		/// </summary>
		private bool dpiResizePending;

		private int savedWidth;

		private int savedHeight;

		private MainFrm frm;

		/// <summary>
		/// Brightness factor that SetInactiveColors applies to each colour channel while the form
		/// is inactive, copied from MainFrm.
		/// </summary>
		private double inActiveValue;

		private IContainer components;

		private ImageButton closeButton;

		private WindowHeader StrTheme;

		private GarbetiaGroupBox vgroupBox;

		private Panel streampanel;

		private ListBox voutlistBox;

		private ListBox vinlistBox;

		private ImageButton vdelButton;

		private ImageButton vaddButton;

		private ImageButton cancelbutton;

		private ImageButton okbutton;

		private GarbetiaGroupBox agroupBox;

		private ImageButton adelButton;

		private ImageButton aaddButton;

		private ListBox aoutlistBox;

		private ListBox ainlistBox;

		private ImageButton loopcancelbutton;

		private Label filelabel;

		private ImageButton vallButton;

		private ImageButton aallButton;

		private float uiScale = 1f;

		/// <summary>
		/// Compounds with every UpdateCloseButton call instead of being recomputed from a base
		/// size.
		/// </summary>
		private float closeButtonFontSize = 8f;

		private float dpiScale = 1f;

		private Color skinColorBack = Color.FromArgb(59, 61, 76);

		private Color skinColorFont = Color.FromArgb(195, 198, 214);

		private Color skinColorBorder = Color.FromArgb(28, 30, 35);

		/// <summary>
		/// InitializeComponent must run first because ApplyLanguage and ApplyDarkMode write to the
		/// controls it creates, and Frm must be set before ApplyDarkMode reads its colours.
		/// </summary>
		public StreamFrm(MainFrm frm)
		{
			this.InitializeComponent();
			this.ApplyLanguage();
			this.Frm = frm;
			this.InActiveValue = frm.InActiveValue;
			this.SkinColorBack = frm.SkinColorBack;
			this.SkinColorFont = frm.SkinColorFont;
			this.SkinColorBorder = frm.SkinColorBorder;
			this.ApplyDarkMode();
		}

		private MainFrm Frm
		{
			get
			{
				return this.frm;
			}
			set
			{
				this.frm = value;
			}
		}

		private double InActiveValue
		{
			get
			{
				return this.inActiveValue;
			}
			set
			{
				this.inActiveValue = value;
			}
		}

		private Color SkinColorBack
		{
			get
			{
				return this.skinColorBack;
			}
			set
			{
				this.skinColorBack = value;
			}
		}

		private Color SkinColorFont
		{
			get
			{
				return this.skinColorFont;
			}
			set
			{
				this.skinColorFont = value;
			}
		}

		private Color SkinColorBorder
		{
			get
			{
				return this.skinColorBorder;
			}
			set
			{
				this.skinColorBorder = value;
			}
		}

		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams createParams = base.CreateParams;
				// Clears only bit 0x10000 of the window style (-65537 is its complement) and keeps
				// every other bit the base class set.
				createParams.Style &= -65537;
				return createParams;
			}
		}

		/// <summary>
		/// List boxes use dkBackColor in light mode and dkPMBackColor in dark mode, while the panel
		/// and both group boxes always take the panel colours. The chained assignments give the two
		/// group boxes identical values.
		/// </summary>
		private void ApplyDarkMode()
		{
			this.streampanel.BackColor = this.Frm.dkPMBackColor;
			this.streampanel.ForeColor = this.Frm.dkMainForeColor;
			bool darkMode = this.Frm.GetDarkMode;
			this.okbutton.DarkTheme = darkMode;
			this.cancelbutton.DarkTheme = darkMode;
			this.loopcancelbutton.DarkTheme = darkMode;
			this.adelButton.DarkTheme = darkMode;
			this.aaddButton.DarkTheme = darkMode;
			this.aallButton.DarkTheme = darkMode;
			this.vdelButton.DarkTheme = darkMode;
			this.vaddButton.DarkTheme = darkMode;
			this.vallButton.DarkTheme = darkMode;
			Color listBackColor;
			if (!this.Frm.GetDarkMode)
			{
				listBackColor = this.Frm.dkBackColor;
			}
			else
			{
				listBackColor = this.Frm.dkPMBackColor;
			}
			this.aoutlistBox.BackColor = listBackColor;
			this.ainlistBox.BackColor = listBackColor;
			this.voutlistBox.BackColor = listBackColor;
			this.vinlistBox.BackColor = listBackColor;
			Color listForeColor = this.Frm.dkForeColor;
			this.aoutlistBox.ForeColor = listForeColor;
			this.ainlistBox.ForeColor = listForeColor;
			this.voutlistBox.ForeColor = listForeColor;
			this.vinlistBox.ForeColor = listForeColor;
			Color dkPMBackColor = (this.agroupBox.BackColor = this.Frm.dkPMBackColor);
			this.vgroupBox.BackColor = dkPMBackColor;
			Color dkMainForeColor = (this.agroupBox.ForeColor = this.Frm.dkMainForeColor);
			this.vgroupBox.ForeColor = dkMainForeColor;
			Color dkBorderColor = (this.agroupBox.BorderColor = this.Frm.dkBorderColor);
			this.vgroupBox.BorderColor = dkBorderColor;
		}

		/// <summary>
		/// Replaces the designer's default captions with resource strings. The "&gt;&gt;" and "X"
		/// captions are not replaced, and filelabel is filled in Load.
		/// </summary>
		private void ApplyLanguage()
		{
			this.StrTheme.Text = Garbetia.streamfrm_GarbetiaTheme;
			this.vgroupBox.Text = Garbetia.streamfrm_vgroupBox;
			this.vaddButton.Text = Garbetia.streamfrm_vaddButton;
			this.vdelButton.Text = Garbetia.streamfrm_vdelButton;
			this.agroupBox.Text = Garbetia.streamfrm_agroupBox;
			this.aaddButton.Text = Garbetia.streamfrm_aaddButton;
			this.adelButton.Text = Garbetia.streamfrm_adelButton;
			this.okbutton.Text = Garbetia.streamfrm_okbutton;
			this.cancelbutton.Text = Garbetia.streamfrm_cancelbutton;
			this.loopcancelbutton.Text = Garbetia.streamfrm_loopcancelbutton;
		}

		/// <summary>
		/// When a skin is active, the header's three gradient colours are set equal, and that
		/// equality is the test SetInactiveColors uses to pick its skin branch. Each stream string
		/// is split into both of its lists, and the separator passed here matches the prefix
		/// okbutton_Click writes for that list.
		/// </summary>
		private void StreamFrm_Load(object sender, EventArgs e)
		{
			if (this.Frm.skinchange)
			{
				this.StrTheme.GradientStart = this.Frm.SkinColorBack;
				this.StrTheme.HighlightColor = this.Frm.SkinColorBack;
				this.StrTheme.GradientEnd = this.Frm.SkinColorBack;
				this.StrTheme.BorderColor = this.Frm.SkinColorBorder;
				this.StrTheme.TextColor = this.Frm.SkinColorFont;
				this.closeButton.HoverColor = DisplayHelper.GetHoverColor(this.Frm.SkinColorBack);
				this.closeButton.NormalColor = this.Frm.SkinColorBack;
				this.closeButton.GradientBottomColor = this.Frm.SkinColorBack;
				this.closeButton.HighlightColor = this.Frm.SkinColorBack;
				this.closeButton.TextColor = this.Frm.SkinColorFont;
				this.closeButton.NormalBorderColor = this.Frm.SkinColorBack;
				this.closeButton.HoverBorderColor = this.Frm.SkinColorBack;
			}
			DisplayHelper.FillListBox(this.Frm.vstream, this.vinlistBox, "|");
			DisplayHelper.FillListBox(this.Frm.astream, this.ainlistBox, "|");
			DisplayHelper.FillListBox(this.Frm.vstream, this.voutlistBox, ",");
			DisplayHelper.FillListBox(this.Frm.astream, this.aoutlistBox, ",");
			this.filelabel.Text = this.Frm.stream_name;
		}

		/// <summary>
		/// Every button gets its own Font built from the header font's name, size and style. The
		/// panel's font copies only name and size, so it uses the regular style.
		/// </summary>
		private void ApplyUIFont()
		{
			this.Font = this.StrTheme.Font = this.uiFont;
			this.streampanel.Font = new Font(this.StrTheme.Font.Name, this.StrTheme.Font.Size);
			this.StrTheme.Invalidate();
			this.okbutton.Font = new Font(this.StrTheme.Font.Name, this.StrTheme.Font.Size, this.StrTheme.Font.Style);
			this.cancelbutton.Font = new Font(this.StrTheme.Font.Name, this.StrTheme.Font.Size, this.StrTheme.Font.Style);
			this.loopcancelbutton.Font = new Font(this.StrTheme.Font.Name, this.StrTheme.Font.Size, this.StrTheme.Font.Style);
			this.vallButton.Font = new Font(this.StrTheme.Font.Name, this.StrTheme.Font.Size, this.StrTheme.Font.Style);
			this.vaddButton.Font = new Font(this.StrTheme.Font.Name, this.StrTheme.Font.Size, this.StrTheme.Font.Style);
			this.vdelButton.Font = new Font(this.StrTheme.Font.Name, this.StrTheme.Font.Size, this.StrTheme.Font.Style);
			this.aallButton.Font = new Font(this.StrTheme.Font.Name, this.StrTheme.Font.Size, this.StrTheme.Font.Style);
			this.aaddButton.Font = new Font(this.StrTheme.Font.Name, this.StrTheme.Font.Size, this.StrTheme.Font.Style);
			this.adelButton.Font = new Font(this.StrTheme.Font.Name, this.StrTheme.Font.Size, this.StrTheme.Font.Style);
			this.okbutton.Invalidate();
			this.cancelbutton.Invalidate();
			this.loopcancelbutton.Invalidate();
			this.vallButton.Invalidate();
			this.vaddButton.Invalidate();
			this.vdelButton.Invalidate();
			this.aallButton.Invalidate();
			this.aaddButton.Invalidate();
			this.adelButton.Invalidate();
		}

		private void closeButton_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Every item is written with its separator in front, and all out items come before all in
		/// items. For example, out items "0" and "1" with in item "a" give ",0,1|a".
		/// </summary>
		private void okbutton_Click(object sender, EventArgs e)
		{
			this.Frm.vstream = "";
			foreach (string text in this.voutlistBox.Items)
			{
				this.Frm.vstream = this.Frm.vstream + "," + text;
			}
			foreach (string text in this.vinlistBox.Items)
			{
				this.Frm.vstream = this.Frm.vstream + "|" + text;
			}
			this.Frm.astream = "";
			foreach (string text in this.aoutlistBox.Items)
			{
				this.Frm.astream = this.Frm.astream + "," + text;
			}
			foreach (string text in this.ainlistBox.Items)
			{
				this.Frm.astream = this.Frm.astream + "|" + text;
			}
			this.Close();
		}

		private void cancelbutton_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Appends each selected in entry, mapped through Setmapnumber, to the out list. Nothing
		/// prevents the same entry being added twice.
		/// </summary>
		private void vaddButton_Click(object sender, EventArgs e)
		{
			for (int i = 0; i < this.vinlistBox.SelectedIndices.Count; i++)
			{
				if (this.vinlistBox.SelectedIndex < 0)
				{
					break;
				}
				this.voutlistBox.Items.Add(this.Frm.Setmapnumber(this.vinlistBox.SelectedItems[i].ToString()));
			}
		}

		private void aaddButton_Click(object sender, EventArgs e)
		{
			for (int i = 0; i < this.ainlistBox.SelectedIndices.Count; i++)
			{
				if (this.ainlistBox.SelectedIndex < 0)
				{
					break;
				}
				this.aoutlistBox.Items.Add(this.Frm.Setmapnumber(this.ainlistBox.SelectedItems[i].ToString()));
			}
		}

		/// <summary>
		/// Walks the selected indices from last to first so that removing an item does not shift
		/// the indices still to be removed. It stops once fewer than two items remain, so this
		/// button never empties the list. With three items all selected, it removes indices 2 and 1
		/// and then stops.
		/// </summary>
		private void vdelButton_Click(object sender, EventArgs e)
		{
			for (int i = this.voutlistBox.SelectedIndices.Count - 1; i >= 0; i--)
			{
				if (this.voutlistBox.Items.Count < 2)
				{
					break;
				}
				this.voutlistBox.Items.RemoveAt(this.voutlistBox.SelectedIndices[i]);
			}
		}

		private void adelButton_Click(object sender, EventArgs e)
		{
			for (int i = this.aoutlistBox.SelectedIndices.Count - 1; i >= 0; i--)
			{
				if (this.aoutlistBox.Items.Count < 2)
				{
					break;
				}
				this.aoutlistBox.Items.RemoveAt(this.aoutlistBox.SelectedIndices[i]);
			}
		}

		/// <summary>
		/// Leaves vstream and astream untouched and only signals MainFrm through stream_close.
		/// </summary>
		private void loopcancelbutton_Click(object sender, EventArgs e)
		{
			this.Frm.stream_close = true;
			this.Close();
		}

		/// <summary>
		/// Shows the full text of the selected entry. The empty catch absorbs the
		/// NullReferenceException raised when items exist but none is selected.
		/// </summary>
		private void vinlistBox_DoubleClick(object sender, EventArgs e)
		{
			try
			{
				if (this.vinlistBox.Items.Count > 0)
				{
					MessageBox.Show(this.vinlistBox.SelectedItem.ToString());
				}
			}
			catch
			{
			}
		}

		private void ainlistBox_DoubleClick(object sender, EventArgs e)
		{
			try
			{
				if (this.ainlistBox.Items.Count > 0)
				{
					MessageBox.Show(this.ainlistBox.SelectedItem.ToString());
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// With a flat skinned header, the skin colours are multiplied per channel by 1.0 when
		/// active or InActiveValue when inactive, and alpha is kept. For example, back (59,61,76)
		/// times 0.8 truncates to (47,48,60). Otherwise only the text colour changes, to DimGray or
		/// to a grey of 255×InActiveValue. The empty catches keep the previous colours if FromArgb
		/// rejects a channel above 255, as an InActiveValue over 1 would produce.
		/// </summary>
		private void SetInactiveColors(bool inactive)
		{
			if (this.StrTheme.GradientStart == this.StrTheme.HighlightColor && this.StrTheme.HighlightColor == this.StrTheme.GradientEnd)
			{
				try
				{
					double num = 1.0;
					if (inactive)
					{
						num = this.InActiveValue;
					}
					Color color = Color.FromArgb((int)this.SkinColorBack.A, (int)((double)this.SkinColorBack.R * num), (int)((double)this.SkinColorBack.G * num), (int)((double)this.SkinColorBack.B * num));
					Color color2 = Color.FromArgb((int)this.SkinColorBorder.A, (int)((double)this.SkinColorBorder.R * num), (int)((double)this.SkinColorBorder.G * num), (int)((double)this.SkinColorBorder.B * num));
					Color color3 = Color.FromArgb((int)this.SkinColorFont.A, (int)((double)this.SkinColorFont.R * num), (int)((double)this.SkinColorFont.G * num), (int)((double)this.SkinColorFont.B * num));
					this.StrTheme.GradientStart = color;
					this.StrTheme.HighlightColor = color;
					this.StrTheme.GradientEnd = color;
					this.StrTheme.BorderColor = color2;
					this.StrTheme.TextColor = color3;
					this.closeButton.HoverColor = DisplayHelper.GetHoverColor(color);
					this.closeButton.NormalColor = color;
					this.closeButton.GradientBottomColor = color;
					this.closeButton.HighlightColor = color;
					this.closeButton.TextColor = color3;
					this.closeButton.NormalBorderColor = color;
					this.closeButton.HoverBorderColor = color;
					this.StrTheme.Invalidate();
					this.closeButton.Invalidate();
				}
				catch
				{
				}
			}
			else
			{
				try
				{
					Color color4 = Color.DimGray;
					if (inactive)
					{
						color4 = Color.FromArgb(255, (int)(255.0 * this.InActiveValue), (int)(255.0 * this.InActiveValue), (int)(255.0 * this.InActiveValue));
					}
					this.StrTheme.TextColor = color4;
					this.closeButton.TextColor = color4;
					this.StrTheme.Invalidate();
					this.closeButton.Invalidate();
				}
				catch
				{
				}
			}
		}

		private void StreamFrm_Activated(object sender, EventArgs e)
		{
			this.SetInactiveColors(false);
		}

		private void StreamFrm_Deactivate(object sender, EventArgs e)
		{
			this.SetInactiveColors(true);
		}

		/// <summary>
		/// KeyPreview is enabled in InitializeComponent, so Escape reaches the form even while a
		/// list box or button has focus.
		/// </summary>
		private void StreamFrm_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				this.closeButton_Click(null, null);
			}
		}

		/// <summary>
		/// Replaces the out list with every in entry instead of appending to it.
		/// </summary>
		private void vallButton_Click(object sender, EventArgs e)
		{
			this.voutlistBox.Items.Clear();
			for (int i = 0; i < this.vinlistBox.Items.Count; i++)
			{
				this.voutlistBox.Items.Add(this.Frm.Setmapnumber(this.vinlistBox.Items[i].ToString()));
			}
		}

		private void aallButton_Click(object sender, EventArgs e)
		{
			this.aoutlistBox.Items.Clear();
			for (int i = 0; i < this.ainlistBox.Items.Count; i++)
			{
				this.aoutlistBox.Items.Add(this.Frm.Setmapnumber(this.ainlistBox.Items[i].ToString()));
			}
		}

		/// <summary>
		/// uiScale is the window DPI over 96, so 144 DPI gives 1.5. The form is centred over Owner;
		/// an owner of 1000×800 and a form of 617×488 give offsets of 191 and 156. Opacity starts
		/// at 0, so the form stays invisible until FadeIn.
		/// </summary>
		private void StreamFrm_Shown(object sender, EventArgs e)
		{
			this.previousDpi = base.CurrentAutoScaleDimensions.Width;
			this.currentDpi = WindowDpiHelper.GetFormDpi(this);
			this.uiScale = this.currentDpi / 96f;
			this.uiFont = MainFrm.setUIFont;
			this.ApplyDpiChange();
			try
			{
				int num = (this.Owner.Width - base.Width) / 2;
				int num2 = (this.Owner.Height - base.Height) / 2;
				base.Location = new Point(this.Owner.Left + num, this.Owner.Top + num2);
			}
			catch
			{
				base.Location = new Point(this.Owner.Left, this.Owner.Top);
			}
			WindowDpiHelper.KeepFormOnScreen(this);
			DisplayHelper.FadeIn(this);
		}

		/// <summary>
		/// Runs only on Windows 8.1 or later. For message 736, the low word of WParam is taken as
		/// the new DPI. A different DPI is applied at once unless a resize drag is in progress, in
		/// which case the current size is saved for ApplyDpiChange. A matching DPI cancels any
		/// deferred change.
		/// </summary>
		protected override void WndProc(ref Message m)
		{
			base.WndProc(ref m);
			if (!WindowDpiHelper.IsWindows8Point1OrGreater())
			{
				return;
			}
			if (m.Msg == 736)
			{
				short num = WindowDpiHelper.GetLowWord(m.WParam.ToInt32());
				this.currentDpi = (float)num;
				if (this.previousDpi != (float)num)
				{
					if (this.isResizing)
					{
						this.savedWidth = base.Width;
						this.savedHeight = base.Height;
						this.dpiResizePending = true;
						return;
					}
					this.ApplyDpiChange();
					return;
				}
				else if (this.dpiResizePending)
				{
					this.dpiResizePending = false;
				}
			}
		}

		/// <summary>
		/// ApplyScaleFactor receives the scale fields by reference, and dpiScale is then used to
		/// scale the controls and the saved size. The header height follows uiScale, so 1.5 gives
		/// 33 pixels. The empty catch means a failing step skips every later one, including
		/// UpdateCloseButton.
		/// </summary>
		private void ApplyDpiChange()
		{
			try
			{
				WindowDpiHelper.ApplyScaleFactor(ref this.uiScale, ref this.uiFont, ref this.previousDpi, ref this.currentDpi, ref this.dpiScale);
				this.StrTheme.HeaderHeight = DisplayHelper.RoundToInt(22f * this.uiScale);
				this.StrTheme.TextTop = MainFrm.SkinTitleBarTopPadding;
				this.ApplyUIFont();
				this.Scale(new SizeF(this.dpiScale, this.dpiScale));
				// savedWidth/savedHeight stay 0 until a change is deferred, and are cleared once
				// used: 600x400 with dpiScale 1.5 gives 900x600.
				if (this.savedWidth > 0 && this.savedHeight > 0)
				{
					base.Size = new Size(DisplayHelper.RoundToInt((float)this.savedWidth * this.dpiScale), DisplayHelper.RoundToInt((float)this.savedHeight * this.dpiScale));
					this.savedWidth = this.savedHeight = 0;
				}
				this.UpdateCloseButton();
			}
			catch
			{
			}
		}

		private void StreamFrm_ResizeBegin(object sender, EventArgs e)
		{
			this.isResizing = true;
		}

		private void StreamFrm_ResizeEnd(object sender, EventArgs e)
		{
			this.isResizing = false;
		}

		/// <summary>
		/// Applies a deferred DPI change once TryResizeKeepingRatio succeeds or both dimensions
		/// differ from the saved ones. The flag is cleared before ApplyDpiChange so the change runs
		/// only once.
		/// </summary>
		private void StreamFrm_Move(object sender, EventArgs e)
		{
			if (this.dpiResizePending && (WindowDpiHelper.TryResizeKeepingRatio(this, this.previousDpi, this.currentDpi) || (base.Width != this.savedWidth && base.Height != this.savedHeight)))
			{
				this.dpiResizePending = false;
				this.ApplyDpiChange();
			}
		}

		/// <summary>
		/// The font size compounds, so 8pt becomes 12pt after a dpiScale of 1.5 and would become
		/// 18pt after a second 1.5. The old font is disposed only after the button holds the new
		/// one. The button sits 3×uiScale pixels from the right edge with its bottom on the
		/// header's bottom: a width of 617, a button of 25×20 and a scale of 1 give (589, 2).
		/// </summary>
		private void UpdateCloseButton()
		{
			this.closeButtonFontSize *= this.dpiScale;
			Font oldCloseButtonFont = this.closeButton.Font;
			this.closeButton.Font = new Font("Verdana", this.closeButtonFontSize);
			oldCloseButtonFont.Dispose();
			this.closeButton.Invalidate();
			try
			{
				this.closeButton.Location = new Point(base.Width - this.closeButton.Width - DisplayHelper.RoundToInt(3f * this.uiScale), this.StrTheme.HeaderHeight - this.closeButton.Height);
			}
			catch
			{
				this.closeButton.Location = new Point(base.Width - this.closeButton.Width - 3, this.StrTheme.HeaderHeight - this.closeButton.Height);
			}
			this.vgroupBox.DEFAULT_UI_DPI = (this.agroupBox.DEFAULT_UI_DPI = this.uiScale);
		}

		/// <summary>
		/// Disposes the designer container before the base form releases the window.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the fixed 96-DPI layout that ApplyDpiChange later scales. The border is removed
		/// so that StrTheme, docked to fill, draws the title bar, and Opacity starts at 0 for
		/// FadeIn.
		/// </summary>
		private void InitializeComponent()
		{
			this.vgroupBox = new ZenroDor.GarbetiaComp.GarbetiaGroupBox();
			this.vallButton = new ImageButton();
			this.vdelButton = new ImageButton();
			this.vaddButton = new ImageButton();
			this.voutlistBox = new System.Windows.Forms.ListBox();
			this.vinlistBox = new System.Windows.Forms.ListBox();
			this.streampanel = new System.Windows.Forms.Panel();
			this.filelabel = new System.Windows.Forms.Label();
			this.loopcancelbutton = new ImageButton();
			this.cancelbutton = new ImageButton();
			this.okbutton = new ImageButton();
			this.agroupBox = new ZenroDor.GarbetiaComp.GarbetiaGroupBox();
			this.aallButton = new ImageButton();
			this.adelButton = new ImageButton();
			this.aaddButton = new ImageButton();
			this.aoutlistBox = new System.Windows.Forms.ListBox();
			this.ainlistBox = new System.Windows.Forms.ListBox();
			this.closeButton = new ImageButton();
			this.StrTheme = new WindowHeader();
			this.vgroupBox.SuspendLayout();
			this.streampanel.SuspendLayout();
			this.agroupBox.SuspendLayout();
			base.SuspendLayout();
			this.vgroupBox.BorderColor = Color.FromArgb(224, 224, 224);
			this.vgroupBox.Controls.Add(this.vallButton);
			this.vgroupBox.Controls.Add(this.vdelButton);
			this.vgroupBox.Controls.Add(this.vaddButton);
			this.vgroupBox.Controls.Add(this.voutlistBox);
			this.vgroupBox.Controls.Add(this.vinlistBox);
			this.vgroupBox.DEFAULT_UI_DPI = 1f;
			this.vgroupBox.Location = new Point(8, 60);
			this.vgroupBox.Name = "vgroupBox";
			this.vgroupBox.Size = new Size(593, 170);
			this.vgroupBox.TabIndex = 33;
			this.vgroupBox.TabStop = false;
			this.vgroupBox.Text = "비디오 스트림";
			this.vallButton.HoverColor = Color.White;
			this.vallButton.NormalColor = Color.FromArgb(248, 248, 248);
			this.vallButton.GradientBottomColor = Color.White;
			this.vallButton.HighlightColor = Color.FromArgb(224, 224, 224);
			this.vallButton.TextColor = Color.DimGray;
			this.vallButton.NormalBorderColor = Color.FromArgb(224, 224, 224);
			this.vallButton.HoverBorderColor = Color.White;
			this.vallButton.ButtonImage = null;
			this.vallButton.DarkTheme = false;
			this.vallButton.Location = new Point(12, 129);
			this.vallButton.Name = "vallButton";
			this.vallButton.Size = new Size(70, 30);
			this.vallButton.TabIndex = 23;
			this.vallButton.TabStop = false;
			this.vallButton.Text = ">>";
			this.vallButton.Click += new EventHandler(this.vallButton_Click);
			this.vdelButton.HoverColor = Color.White;
			this.vdelButton.NormalColor = Color.FromArgb(248, 248, 248);
			this.vdelButton.GradientBottomColor = Color.White;
			this.vdelButton.HighlightColor = Color.FromArgb(224, 224, 224);
			this.vdelButton.TextColor = Color.DimGray;
			this.vdelButton.NormalBorderColor = Color.FromArgb(224, 224, 224);
			this.vdelButton.HoverBorderColor = Color.White;
			this.vdelButton.ButtonImage = null;
			this.vdelButton.DarkTheme = false;
			this.vdelButton.Location = new Point(497, 129);
			this.vdelButton.Name = "vdelButton";
			this.vdelButton.Size = new Size(80, 30);
			this.vdelButton.TabIndex = 22;
			this.vdelButton.TabStop = false;
			this.vdelButton.Text = "제거";
			this.vdelButton.Click += new EventHandler(this.vdelButton_Click);
			this.vaddButton.HoverColor = Color.White;
			this.vaddButton.NormalColor = Color.FromArgb(248, 248, 248);
			this.vaddButton.GradientBottomColor = Color.White;
			this.vaddButton.HighlightColor = Color.FromArgb(224, 224, 224);
			this.vaddButton.TextColor = Color.DimGray;
			this.vaddButton.NormalBorderColor = Color.FromArgb(224, 224, 224);
			this.vaddButton.HoverBorderColor = Color.White;
			this.vaddButton.ButtonImage = null;
			this.vaddButton.DarkTheme = false;
			this.vaddButton.Location = new Point(411, 129);
			this.vaddButton.Name = "vaddButton";
			this.vaddButton.Size = new Size(80, 30);
			this.vaddButton.TabIndex = 21;
			this.vaddButton.TabStop = false;
			this.vaddButton.Text = "추가";
			this.vaddButton.Click += new EventHandler(this.vaddButton_Click);
			this.voutlistBox.FormattingEnabled = true;
			this.voutlistBox.ItemHeight = 12;
			this.voutlistBox.Location = new Point(497, 24);
			this.voutlistBox.Name = "voutlistBox";
			this.voutlistBox.SelectionMode = SelectionMode.MultiExtended;
			this.voutlistBox.Size = new Size(80, 100);
			this.voutlistBox.TabIndex = 20;
			this.vinlistBox.FormattingEnabled = true;
			this.vinlistBox.ItemHeight = 12;
			this.vinlistBox.Location = new Point(12, 24);
			this.vinlistBox.Name = "vinlistBox";
			this.vinlistBox.SelectionMode = SelectionMode.MultiExtended;
			this.vinlistBox.Size = new Size(479, 100);
			this.vinlistBox.TabIndex = 19;
			this.vinlistBox.DoubleClick += new EventHandler(this.vinlistBox_DoubleClick);
			this.streampanel.Controls.Add(this.filelabel);
			this.streampanel.Controls.Add(this.loopcancelbutton);
			this.streampanel.Controls.Add(this.cancelbutton);
			this.streampanel.Controls.Add(this.okbutton);
			this.streampanel.Controls.Add(this.agroupBox);
			this.streampanel.Controls.Add(this.vgroupBox);
			this.streampanel.Location = new Point(4, 22);
			this.streampanel.Name = "streampanel";
			this.streampanel.Size = new Size(609, 462);
			this.streampanel.TabIndex = 34;
			this.filelabel.Location = new Point(8, 6);
			this.filelabel.Name = "filelabel";
			this.filelabel.Size = new Size(593, 48);
			this.filelabel.TabIndex = 39;
			this.filelabel.TextAlign = ContentAlignment.MiddleCenter;
			this.filelabel.UseMnemonic = false;
			this.loopcancelbutton.HoverColor = Color.White;
			this.loopcancelbutton.NormalColor = Color.FromArgb(248, 248, 248);
			this.loopcancelbutton.GradientBottomColor = Color.White;
			this.loopcancelbutton.HighlightColor = Color.FromArgb(224, 224, 224);
			this.loopcancelbutton.TextColor = Color.DimGray;
			this.loopcancelbutton.NormalBorderColor = Color.FromArgb(224, 224, 224);
			this.loopcancelbutton.HoverBorderColor = Color.White;
			this.loopcancelbutton.ButtonImage = null;
			this.loopcancelbutton.DarkTheme = false;
			this.loopcancelbutton.Location = new Point(7, 422);
			this.loopcancelbutton.Name = "loopcancelbutton";
			this.loopcancelbutton.Size = new Size(315, 30);
			this.loopcancelbutton.TabIndex = 38;
			this.loopcancelbutton.TabStop = false;
			this.loopcancelbutton.Text = "이 설정과 나머지 설정을 적용하지 않고 닫기";
			this.loopcancelbutton.Click += new EventHandler(this.loopcancelbutton_Click);
			this.cancelbutton.HoverColor = Color.White;
			this.cancelbutton.NormalColor = Color.FromArgb(248, 248, 248);
			this.cancelbutton.GradientBottomColor = Color.White;
			this.cancelbutton.HighlightColor = Color.FromArgb(224, 224, 224);
			this.cancelbutton.TextColor = Color.DimGray;
			this.cancelbutton.NormalBorderColor = Color.FromArgb(224, 224, 224);
			this.cancelbutton.HoverBorderColor = Color.White;
			this.cancelbutton.ButtonImage = null;
			this.cancelbutton.DarkTheme = false;
			this.cancelbutton.Location = new Point(512, 422);
			this.cancelbutton.Name = "cancelbutton";
			this.cancelbutton.Size = new Size(90, 30);
			this.cancelbutton.TabIndex = 36;
			this.cancelbutton.TabStop = false;
			this.cancelbutton.Text = "취소";
			this.cancelbutton.Click += new EventHandler(this.cancelbutton_Click);
			this.okbutton.HoverColor = Color.White;
			this.okbutton.NormalColor = Color.FromArgb(248, 248, 248);
			this.okbutton.GradientBottomColor = Color.White;
			this.okbutton.HighlightColor = Color.FromArgb(224, 224, 224);
			this.okbutton.TextColor = Color.DimGray;
			this.okbutton.NormalBorderColor = Color.FromArgb(224, 224, 224);
			this.okbutton.HoverBorderColor = Color.White;
			this.okbutton.ButtonImage = null;
			this.okbutton.DarkTheme = false;
			this.okbutton.Location = new Point(415, 422);
			this.okbutton.Name = "okbutton";
			this.okbutton.Size = new Size(90, 30);
			this.okbutton.TabIndex = 35;
			this.okbutton.TabStop = false;
			this.okbutton.Text = "확인";
			this.okbutton.Click += new EventHandler(this.okbutton_Click);
			this.agroupBox.BorderColor = Color.FromArgb(224, 224, 224);
			this.agroupBox.Controls.Add(this.aallButton);
			this.agroupBox.Controls.Add(this.adelButton);
			this.agroupBox.Controls.Add(this.aaddButton);
			this.agroupBox.Controls.Add(this.aoutlistBox);
			this.agroupBox.Controls.Add(this.ainlistBox);
			this.agroupBox.DEFAULT_UI_DPI = 1f;
			this.agroupBox.Location = new Point(8, 242);
			this.agroupBox.Name = "agroupBox";
			this.agroupBox.Size = new Size(593, 170);
			this.agroupBox.TabIndex = 34;
			this.agroupBox.TabStop = false;
			this.agroupBox.Text = "오디오 스트림";
			this.aallButton.HoverColor = Color.White;
			this.aallButton.NormalColor = Color.FromArgb(248, 248, 248);
			this.aallButton.GradientBottomColor = Color.White;
			this.aallButton.HighlightColor = Color.FromArgb(224, 224, 224);
			this.aallButton.TextColor = Color.DimGray;
			this.aallButton.NormalBorderColor = Color.FromArgb(224, 224, 224);
			this.aallButton.HoverBorderColor = Color.White;
			this.aallButton.ButtonImage = null;
			this.aallButton.DarkTheme = false;
			this.aallButton.Location = new Point(12, 129);
			this.aallButton.Name = "aallButton";
			this.aallButton.Size = new Size(70, 30);
			this.aallButton.TabIndex = 24;
			this.aallButton.TabStop = false;
			this.aallButton.Text = ">>";
			this.aallButton.Click += new EventHandler(this.aallButton_Click);
			this.adelButton.HoverColor = Color.White;
			this.adelButton.NormalColor = Color.FromArgb(248, 248, 248);
			this.adelButton.GradientBottomColor = Color.White;
			this.adelButton.HighlightColor = Color.FromArgb(224, 224, 224);
			this.adelButton.TextColor = Color.DimGray;
			this.adelButton.NormalBorderColor = Color.FromArgb(224, 224, 224);
			this.adelButton.HoverBorderColor = Color.White;
			this.adelButton.ButtonImage = null;
			this.adelButton.DarkTheme = false;
			this.adelButton.Location = new Point(497, 129);
			this.adelButton.Name = "adelButton";
			this.adelButton.Size = new Size(80, 30);
			this.adelButton.TabIndex = 22;
			this.adelButton.TabStop = false;
			this.adelButton.Text = "제거";
			this.adelButton.Click += new EventHandler(this.adelButton_Click);
			this.aaddButton.HoverColor = Color.White;
			this.aaddButton.NormalColor = Color.FromArgb(248, 248, 248);
			this.aaddButton.GradientBottomColor = Color.White;
			this.aaddButton.HighlightColor = Color.FromArgb(224, 224, 224);
			this.aaddButton.TextColor = Color.DimGray;
			this.aaddButton.NormalBorderColor = Color.FromArgb(224, 224, 224);
			this.aaddButton.HoverBorderColor = Color.White;
			this.aaddButton.ButtonImage = null;
			this.aaddButton.DarkTheme = false;
			this.aaddButton.Location = new Point(411, 129);
			this.aaddButton.Name = "aaddButton";
			this.aaddButton.Size = new Size(80, 30);
			this.aaddButton.TabIndex = 21;
			this.aaddButton.TabStop = false;
			this.aaddButton.Text = "추가";
			this.aaddButton.Click += new EventHandler(this.aaddButton_Click);
			this.aoutlistBox.FormattingEnabled = true;
			this.aoutlistBox.ItemHeight = 12;
			this.aoutlistBox.Location = new Point(497, 24);
			this.aoutlistBox.Name = "aoutlistBox";
			this.aoutlistBox.SelectionMode = SelectionMode.MultiExtended;
			this.aoutlistBox.Size = new Size(80, 100);
			this.aoutlistBox.TabIndex = 20;
			this.ainlistBox.FormattingEnabled = true;
			this.ainlistBox.ItemHeight = 12;
			this.ainlistBox.Location = new Point(12, 24);
			this.ainlistBox.Name = "ainlistBox";
			this.ainlistBox.SelectionMode = SelectionMode.MultiExtended;
			this.ainlistBox.Size = new Size(479, 100);
			this.ainlistBox.TabIndex = 19;
			this.ainlistBox.DoubleClick += new EventHandler(this.ainlistBox_DoubleClick);
			this.closeButton.HoverColor = Color.White;
			this.closeButton.NormalColor = Color.FromArgb(248, 248, 248);
			this.closeButton.GradientBottomColor = Color.White;
			this.closeButton.HighlightColor = Color.FromArgb(224, 224, 224);
			this.closeButton.TextColor = Color.DimGray;
			this.closeButton.NormalBorderColor = Color.FromArgb(224, 224, 224);
			this.closeButton.HoverBorderColor = Color.White;
			this.closeButton.Font = new Font("Verdana", 8f);
			this.closeButton.ButtonImage = null;
			this.closeButton.DarkTheme = false;
			this.closeButton.Location = new Point(0, 0);
			this.closeButton.Name = "closeButton";
			this.closeButton.Size = new Size(25, 20);
			this.closeButton.TabIndex = 32;
			this.closeButton.TabStop = false;
			this.closeButton.Text = "X";
			this.closeButton.Click += new EventHandler(this.closeButton_Click);
			this.StrTheme.IsActive = false;
			this.StrTheme.GradientStart = Color.FromArgb(248, 248, 248);
			this.StrTheme.HighlightColor = Color.FromArgb(255, 255, 255);
			this.StrTheme.GradientEnd = Color.FromArgb(235, 235, 235);
			this.StrTheme.BorderColor = Color.FromArgb(215, 215, 215);
			this.StrTheme.TextColor = Color.DimGray;
			this.StrTheme.Dock = DockStyle.Fill;
			this.StrTheme.HeaderHeight = 22;
			this.StrTheme.Location = new Point(0, 0);
			this.StrTheme.Name = "GarbetiaTheme";
			this.StrTheme.SideMargin = 37;
			this.StrTheme.Size = new Size(617, 488);
			this.StrTheme.TabIndex = 31;
			this.StrTheme.TabStop = false;
			this.StrTheme.Text = "비디오/오디오 스트림 선택";
			this.StrTheme.TextTop = 3;
			this.AutoScaleDimensions = new SizeF(96f, 96f);
			this.AutoScaleMode = AutoScaleMode.Dpi;
			base.ClientSize = new Size(617, 488);
			base.Controls.Add(this.streampanel);
			base.Controls.Add(this.closeButton);
			base.Controls.Add(this.StrTheme);
			this.ForeColor = Color.DimGray;
			base.FormBorderStyle = FormBorderStyle.None;
			base.KeyPreview = true;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "StreamFrm";
			this.Opacity = 0.0;
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = "비디오/오디오 스트림 선택";
			base.Activated += new EventHandler(this.StreamFrm_Activated);
			base.Deactivate += new EventHandler(this.StreamFrm_Deactivate);
			base.Load += new EventHandler(this.StreamFrm_Load);
			base.Shown += new EventHandler(this.StreamFrm_Shown);
			base.ResizeBegin += new EventHandler(this.StreamFrm_ResizeBegin);
			base.ResizeEnd += new EventHandler(this.StreamFrm_ResizeEnd);
			base.KeyDown += new KeyEventHandler(this.StreamFrm_KeyDown);
			base.Move += new EventHandler(this.StreamFrm_Move);
			this.vgroupBox.ResumeLayout(false);
			this.streampanel.ResumeLayout(false);
			this.agroupBox.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
