/*
 * Shows a small dialog that asks for the output name of a file concatenation and, on confirm,
 * writes it to the owning main form's concatenateName before closing. The window copies its skin
 * colors, inactive-dimming factor and dark-mode colors from that main form, and recolors its
 * header and close button whenever it gains or loses focus. DPI scaling starts in the Shown
 * handler, which records the baseline and current DPI and runs AutoFontSizeChange. A later
 * WM_DPICHANGED either rescales at once or, while the user is dragging, saves the size and sets
 * state so the Move handler rescales after the drag.
 */
using App.Controls;
using System;
using System.Drawing;
using System.Windows.Forms;
using ZenroDor.GarbetiaLang;

namespace ZenroDor.GarbetiaFrm
{
    public partial class ConcatenateFrm : System.Windows.Forms.Form
	{
        #region 화면 표시 관련

        /// <summary>
        /// Clears the maximize-box style bit from the window's creation parameters, so the
        /// borderless window cannot be maximized through system commands.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.Style &= ~(0x00010000); // WS_MAXIMIZEBOX
                return cp;
            }
        }

        /// <summary>
        /// The order matters: the helper refreshes the scale fields by reference, the header and
        /// fonts are rebuilt, the form is scaled, and the close button is placed last because its
        /// position depends on the new Width and HeaderHeight. Any exception is swallowed, leaving
        /// the layout partly scaled.
        /// </summary>
        private void AutoFontSizeChange()
        {
            try
            {
                //폰트 크기 조절
                WindowDpiHelper.ApplyScaleFactor(ref this.scaleper, ref this.Form_14_Default, ref this.beforeLeft, ref this.beforeRight, ref this.resizefontsize);
                // The header is 22 pixels at 96 DPI, so at 144 DPI (scaleper 1.5) it becomes 33.
                GarbetiaTheme.HeaderHeight = DisplayHelper.RoundToInt(22f * this.scaleper);
                GarbetiaTheme.TextTop = MainFrm.SkinTitleBarTopPadding;
                UpdateUIFont();
                this.Scale(new SizeF(this.resizefontsize, this.resizefontsize));
                // A size saved by a deferred DPI change is reapplied only when both dimensions are
                // positive. For example, 448x310 at factor 1.5 gives 672x465.
                if (this.resizewidth > 0)
                {
                    if (this.resizeheght > 0)
                        this.Size = new Size(DisplayHelper.RoundToInt(this.resizewidth * this.resizefontsize), DisplayHelper.RoundToInt(this.resizeheght * this.resizefontsize));
                }
                // Clearing the saved size keeps the next call from resizing again.
                this.resizewidth = this.resizeheght = 0;
                mVisibleChangeFont();
            }
            catch { }
        }
        #endregion

        #region 폼 생성자, 입력 이벤트

        /// <summary>
        /// frm must not be null, because it is dereferenced at once. ApplyLang runs after
        /// InitializeComponent so the localized texts replace the designer's texts.
        /// </summary>
        public ConcatenateFrm(MainFrm frm)
		{
			//
			// Windows Form 디자이너 지원에 필요합니다.
			//
            InitializeComponent();
            ApplyLang();
            this.Frm = frm;
            this.InActiveValue = frm.InActiveValue;
            this.SkinColorBack = frm.SkinColorBack;
            this.SkinColorFont = frm.SkinColorFont;
            this.SkinColorBorder = frm.SkinColorBorder;
            mChangeDarkMode();
		}
        /// <summary>
        /// With a changed skin, the header gradient is made flat by setting GradientStart,
        /// HighlightColor and GradientEnd to one color. That equality is what CheckActivated tests
        /// to choose its skinned branch.
        /// </summary>
        private void ConcatenateFrm_Load(object sender, System.EventArgs e)
        {
            if (this.Frm.skinchange)
            {
                this.GarbetiaTheme.GradientStart = this.Frm.SkinColorBack;
                this.GarbetiaTheme.HighlightColor = this.Frm.SkinColorBack;
                this.GarbetiaTheme.GradientEnd = this.Frm.SkinColorBack;
                this.GarbetiaTheme.BorderColor = this.Frm.SkinColorBorder;
                this.GarbetiaTheme.TextColor = this.Frm.SkinColorFont;
                this.closebutton.HoverColor = DisplayHelper.GetHoverColor(this.Frm.SkinColorBack);
                this.closebutton.NormalColor = this.Frm.SkinColorBack;
                this.closebutton.GradientBottomColor = this.Frm.SkinColorBack;
                this.closebutton.HighlightColor = this.Frm.SkinColorBack;
                this.closebutton.TextColor = this.Frm.SkinColorFont;
                this.closebutton.NormalBorderColor = this.Frm.SkinColorBack;
                this.closebutton.HoverBorderColor = this.Frm.SkinColorBack;
            }
            // The default name uses hyphens and underscores in the timestamp, so it contains none
            // of the characters that the name checks reject.
            this.filenametextBox.Text = "Untitled_" + System.DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss");
        }
        /// <summary>
        /// Ratio of the current DPI to 96, for example 144 / 96 = 1.5.
        /// </summary>
        private float scaleper = 1f;
        /// <summary>
        /// Point size of the close button's font. Each call to mVisibleChangeFont multiplies it
        /// again, so the factor accumulates.
        /// </summary>
        private float closebuttonDefault = 8f;
        private System.Drawing.Font Form_14_Default;
        private bool userfontresize = false;
        /// <summary>
        /// Form size saved when the DPI changes during a drag. Zero means no resize is pending.
        /// </summary>
        private int resizewidth;
		private int resizeheght;
		/// <summary>
		/// True while a DPI rescale waits for the next Move event.
		/// </summary>
		private bool state = false;

        /// <summary>
        /// Form_14_Default must already be set, which the Shown handler does. The panel and buttons
        /// get new Font objects instead of sharing the header's font.
        /// </summary>
        private void UpdateUIFont()
        {
            this.Font = GarbetiaTheme.Font = Form_14_Default;
            this.concatenatepanel.Font = new System.Drawing.Font(GarbetiaTheme.Font.Name, GarbetiaTheme.Font.Size);
            this.GarbetiaTheme.Invalidate();
            this.encbutton.Font = new System.Drawing.Font(GarbetiaTheme.Font.Name, GarbetiaTheme.Font.Size, GarbetiaTheme.Font.Style);
            this.cancelbutton.Font = new System.Drawing.Font(GarbetiaTheme.Font.Name, GarbetiaTheme.Font.Size, GarbetiaTheme.Font.Style);
            this.encbutton.Invalidate();
            this.cancelbutton.Invalidate();
        }

        #endregion

        #region 페인트 이벤트
        /// <summary>
        /// For a flat skinned header, every RGB channel of the skin colors is scaled by
        /// InActiveValue when the form is deactivated, and alpha is kept. For example, 0.8 turns
        /// (59,61,76) into (47,48,60), because the int cast truncates. For other headers only the
        /// text color changes, to DimGray or a gray of 255 times the factor (204 at 0.8).
        /// </summary>
        private void CheckActivated(bool Deactive)
        {
            if (GarbetiaTheme.GradientStart == GarbetiaTheme.HighlightColor
                && GarbetiaTheme.HighlightColor == GarbetiaTheme.GradientEnd)
            {
                try
                {
                    double InAct = 1.0;
                    if (Deactive == true)
                    {
                        InAct = InActiveValue;
                    }
                    Color NewBackColor = Color.FromArgb(SkinColorBack.A, (int)(SkinColorBack.R * InAct), (int)(SkinColorBack.G * InAct), (int)(SkinColorBack.B * InAct));
                    Color NewBorderColor = Color.FromArgb(SkinColorBorder.A, (int)(SkinColorBorder.R * InAct), (int)(SkinColorBorder.G * InAct), (int)(SkinColorBorder.B * InAct));
                    Color NewFontColor = Color.FromArgb(SkinColorFont.A, (int)(SkinColorFont.R * InAct), (int)(SkinColorFont.G * InAct), (int)(SkinColorFont.B * InAct));
                    this.GarbetiaTheme.GradientStart = NewBackColor;
                    this.GarbetiaTheme.HighlightColor = NewBackColor;
                    this.GarbetiaTheme.GradientEnd = NewBackColor;
                    this.GarbetiaTheme.BorderColor = NewBorderColor;
                    this.GarbetiaTheme.TextColor = NewFontColor;
                    this.closebutton.HoverColor = DisplayHelper.GetHoverColor(NewBackColor);
                    this.closebutton.NormalColor = NewBackColor;
                    this.closebutton.GradientBottomColor = NewBackColor;
                    this.closebutton.HighlightColor = NewBackColor;
                    this.closebutton.TextColor = NewFontColor;
                    this.closebutton.NormalBorderColor = NewBackColor;
                    this.closebutton.HoverBorderColor = NewBackColor;
                    this.GarbetiaTheme.Invalidate(); this.closebutton.Invalidate();
                }
                catch { }
            }
            else
            {
                try
                {
                    Color NewFontColor = Color.DimGray;
                    if (Deactive == true)
                    {
                        NewFontColor = Color.FromArgb(255,
                            (int)(255 * InActiveValue), (int)(255 * InActiveValue), (int)(255 * InActiveValue));
                    }
                    this.GarbetiaTheme.TextColor = NewFontColor;
                    this.closebutton.TextColor = NewFontColor;
                    this.GarbetiaTheme.Invalidate();
                    this.closebutton.Invalidate();
                }
                catch { }
            }
        }

        #endregion

        #region 폼 컨트롤 변수
		/// <summary>
		/// Dimming factor copied from the main form in the constructor.
		/// </summary>
		private double InActiveValue = 0;

		// 컬러 변수 -> Main에서 받아오도록 교체
		private Color SkinColorBack = Color.FromArgb(59, 61, 76); private Color SkinColorFont = Color.FromArgb(195, 198, 214); private Color SkinColorBorder = Color.FromArgb(28, 30, 35);

        #endregion

        #region 폼 컨트롤 이벤트

        /// <summary>
        /// Owning main form: the source of skin and dark-mode colors and the receiver of the chosen
        /// name.
        /// </summary>
        private MainFrm Frm;
        private void ConcatenateFrm_Activated(object sender, System.EventArgs e)
        {
            CheckActivated(false);
        }

        private void ConcatenateFrm_Deactivate(object sender, System.EventArgs e)
        {
            CheckActivated(true);
        }

        private void closeButton_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
        /// <summary>
        /// Marks forbidden filename characters as handled so they are not typed. Pasted text does
        /// not pass through here character by character, so encbutton_Click checks the whole string
        /// again.
        /// </summary>
        private void filenametextBox_KeyPress(System.Object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\\' || e.KeyChar == '/' || e.KeyChar == ':' || e.KeyChar == '*' || e.KeyChar == '?' || e.KeyChar == '<' || e.KeyChar == '>' || e.KeyChar == '|' || e.KeyChar == '&')
            {
                e.Handled = true;
            }
        }

        private void ApplyLang()
        {
            this.GarbetiaTheme.Text = Garbetia.concatenatefrm_GarbetiaTheme;
            this.encbutton.Text = Garbetia.concatenatefrm_encbutton;
            this.noticelabel.Text = Garbetia.concatenatefrm_noticelabel;
            this.namelabel.Text = Garbetia.concatenatefrm_namelabel;
            this.cancelbutton.Text = Garbetia.concatenatefrm_cancelbutton;
        }

        /// <summary>
        /// An empty name leaves the dialog open without a message. A name containing any of the
        /// blocked characters shows a warning and also keeps the dialog open. Only a nonempty,
        /// accepted name is handed to the main form before closing.
        /// </summary>
        private void encbutton_Click(object sender, System.EventArgs e)
		{
            if (this.filenametextBox.Text != "")
            {
                if ((this.filenametextBox.Text.IndexOf("\\") > -1) || (this.filenametextBox.Text.IndexOf("/") > -1) || (this.filenametextBox.Text.IndexOf(":") > -1) || (this.filenametextBox.Text.IndexOf("*") > -1) || (this.filenametextBox.Text.IndexOf("?") > -1) || (this.filenametextBox.Text.IndexOf("<") > -1) || (this.filenametextBox.Text.IndexOf(">") > -1) || (this.filenametextBox.Text.IndexOf("|") > -1) || (this.filenametextBox.Text.IndexOf("&") > -1))
                {
                    DialogResult dr = MessageBox.Show(Garbetia.concatenate_savechk, Garbetia.concatenate_notice, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            if (this.filenametextBox.Text != "")
            {
                this.Frm.concatenateName = this.filenametextBox.Text;
                this.Close();
            }
        }

		/// <summary>
		/// Closes without touching the main form's concatenateName.
		/// </summary>
		private void cancelbutton_Click(object sender, System.EventArgs e)
		{
            this.Close();
		}

        /// <summary>
        /// KeyPreview is on, so Escape reaches the form even while the text box has focus.
        /// </summary>
        private void ConcatenateFrm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.closeButton_Click(null, null);
            }
        }

        #endregion

        #region UI 표시 관련

        /// <summary>
        /// Win32 message sent when the window's DPI changes.
        /// </summary>
        private const int WM_DPICHANGED = 0x02E0;

        /// <summary>
        /// beforeLeft takes the DPI the form is currently scaled for, and beforeRight takes the
        /// monitor's DPI. The form is centered over Owner, which must be set. If that fails, the
        /// fallback uses the owner's top-left corner. The designer sets Opacity to 0, so FadeIn
        /// makes the window visible.
        /// </summary>
        private void ConcatenateFrm_Shown(object sender, EventArgs e)
        {
            this.beforeLeft = this.CurrentAutoScaleDimensions.Width;
            this.beforeRight = WindowDpiHelper.GetFormDpi(this);
            this.scaleper = this.beforeRight / 96f;
            this.Form_14_Default = MainFrm.setUIFont;
            this.AutoFontSizeChange();
            try
            {
                int JmpLocationX = (this.Owner.Width - this.Width) / 2;
                int JmpLocationY = (this.Owner.Height - this.Height) / 2;
                this.Location = new System.Drawing.Point(this.Owner.Left + JmpLocationX, this.Owner.Top + JmpLocationY);
            }
            catch { this.Location = new System.Drawing.Point(this.Owner.Left, this.Owner.Top);
            }
            WindowDpiHelper.KeepFormOnScreen(this);
            DisplayHelper.FadeIn(this);
        }

        /// <summary>
        /// The base handler runs first. The low word of wParam carries the new horizontal DPI.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (WindowDpiHelper.IsWindows8Point1OrGreater())
            {
                if (m.Msg == WM_DPICHANGED)
                {
                    short newDPI = WindowDpiHelper.GetLowWord(m.WParam.ToInt32());
                    this.beforeRight = newDPI;
                    if (this.beforeLeft != newDPI) // DPI가 변경되었을때만
                    {
                        // While the user is dragging, only the size and the pending flag are
                        // recorded, and the Move handler finishes the rescale.
                        if (userfontresize == true)
                        {
                            this.resizewidth = this.Width;
                            this.resizeheght = this.Height;
                            this.state = true;
                        }
                        else
                        {
                            AutoFontSizeChange();
                        }
                    }
                    else
                    {
                        // Returning to the baseline DPI cancels a pending rescale.
                        if (this.state == true)
                        {
                            this.state = false;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Marks that a user drag or resize is in progress, which WndProc checks.
        /// </summary>
        private void ConcatenateFrm_ResizeBegin(object sender, System.EventArgs e)
        {
            userfontresize = true;
        }

        private void ConcatenateFrm_ResizeEnd(object sender, System.EventArgs e)
        {
            userfontresize = false;
        }

        /// <summary>
        /// The pending rescale runs once the helper reports a ratio resize or both dimensions
        /// differ from the saved size. state is cleared first so the rescale runs only once.
        /// </summary>
        private void ConcatenateFrm_Move(object sender, EventArgs e)
        {
            if (this.state == true)
            {
                if (WindowDpiHelper.TryResizeKeepingRatio(this, this.beforeLeft, this.beforeRight) == true || (this.Width != this.resizewidth && this.Height != this.resizeheght))
                {
                    this.state = false;
                    AutoFontSizeChange();
                }
            }
        }

        /// <summary>
        /// Relies on Frm already being assigned, so the constructor calls it last.
        /// </summary>
        private void mChangeDarkMode()
        {
            this.concatenatepanel.BackColor = Frm.dkPMBackColor; 
            this.concatenatepanel.ForeColor = Frm.dkMainForeColor;
            this.encbutton.DarkTheme = this.cancelbutton.DarkTheme = Frm.GetDarkMode;
            this.filenametextBox.BackColor = Frm.dkBackColor; this.filenametextBox.ForeColor = Frm.dkForeColor;
        }
        /// <summary>
        /// The close button font grows cumulatively, for example 8 to 12 at factor 1.5. The button
        /// sits 3 scaled pixels from the right edge, with its bottom on the header's bottom edge.
        /// If that placement throws, an unscaled 3-pixel gap is used instead.
        /// </summary>
        private void mVisibleChangeFont()
        {
            this.closebuttonDefault *= this.resizefontsize;
            this.closebutton.Font = new System.Drawing.Font("Verdana", this.closebuttonDefault);
            this.closebutton.Invalidate();
            try
            {
                this.closebutton.Location = new System.Drawing.Point(this.Width - closebutton.Width - DisplayHelper.RoundToInt(3f * this.scaleper), this.GarbetiaTheme.HeaderHeight - closebutton.Height);
            }
            catch { this.closebutton.Location = new System.Drawing.Point(this.Width - closebutton.Width - 3, this.GarbetiaTheme.HeaderHeight - closebutton.Height); }
        }

        #endregion

        #region 폼 크기 조절 변수

        /// <summary>
        /// DPI the layout was built for (beforeLeft) and the latest reported DPI (beforeRight).
        /// WndProc and the Move handler compare them to decide whether to rescale.
        /// </summary>
        private float beforeLeft;
        private float beforeRight;
		private float resizefontsize = 1;

		#endregion

		#region Dispose

        /// <summary>
        /// Disposes the designer component container when disposing is true, then defers to the
        /// base form.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
		    if (disposing)
		    {
                if (components != null) components.Dispose();
            }
			base.Dispose(disposing);
		}
		#endregion



	}

}
