/*
 * Shows log text in a borderless, read-only dialog that fades in and takes its skin colors,
 * dark-mode colors and UI font from the owning MainFrm. The constructor copies the colors and
 * applies the theme, Load fills the text box from logtext, and Shown works out the DPI scale,
 * sizes and centers the form, and then fades it in. WndProc reacts to monitor DPI changes either
 * at once or, while the window is being dragged, later from the Move handler. On close the size is
 * divided back by the scale factor so the caller can pass it to the next instance.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

using App.Controls;
using ZenroDor.GarbetiaComp;

namespace ZenroDor.GarbetiaFrm
{
    public class LogFrm : Form
    {
        /// <summary>
        /// Must be non-null: the constructor, Load, painting and setFonts all read colors, fonts
        /// and dark-mode state from it.
        /// </summary>
        MainFrm Frm;
        Font InFont;
        /// <summary>
        /// Starts at 1 so a Resize raised before Shown uses unscaled offsets; Shown sets it to
        /// currentDpi / 96, e.g. 144 DPI gives 1.5.
        /// </summary>
        float InputScaleValue = 1;
        /// <summary>
        /// Multiplied by dpiScale on every setFontAboutDpi call, so successive DPI changes build on
        /// each other: 8 at 1.5 becomes 12.
        /// </summary>
        float closeButtonFontSize = 8f;
        float dpiScale = 1f;
        /// <summary>
        /// Auto-scale width read in Shown; WndProc compares the new DPI against it to decide
        /// whether rescaling is needed.
        /// </summary>
        float InScale;
        float currentDpi;

        /// <summary>
        /// Set when the DPI changes during a drag; the Move handler consumes it and runs the
        /// postponed setFonts.
        /// </summary>
        bool isCalledOnScaleChanged = false;

        /// <summary>
        /// WinForms raises ResizeBegin/ResizeEnd for moves as well as sizing, so this is true while
        /// the user drags the window between monitors.
        /// </summary>
        bool IsResizeStart;
        /// <summary>
        /// Size captured at a deferred DPI change; setFonts multiplies it by dpiScale, applies it,
        /// then resets both to 0.
        /// </summary>
        int fWidth, fHeight;

        /// <summary>
        /// In and out value: the constructor receives a 96-DPI size (0 means use the default),
        /// Shown turns it into pixels, and FormClosed divides it back.
        /// </summary>
        public int widthValue;
        public int heightValue;

        int minWidth = 150, minHeight = 150;

        /// <summary>
        /// Must be assigned after construction and before the form loads, because Load copies it
        /// into the text box only once.
        /// </summary>
        public string logtext = "";

        /// <summary>
        /// Brightness factor for the title bar colors while the form is inactive; copied from
        /// MainFrm.
        /// </summary>
        double InActiveValue;

        // default color
        Color SkinColorBack =  Color.FromArgb(59, 61, 76);
        Color SkinColorFont =  Color.FromArgb(195, 198, 214);
        Color SkinColorBorder =  Color.FromArgb(28, 30, 35);

        private IContainer components;
        private ImageButton closeButton;
        private ImageButton okbutton;
        private Panel logpanel;
        private TextBox logTextBox;
        private GarbetiaPanelDoubleBuffered inlogpanel;
        private ResizableHeaderPanel GarbetiaTheme;
        private Panel okpanel;

        /// <summary>
        /// InitializeComponent must run first because the later calls touch the controls, and Frm
        /// must be set before SkinChange reads it.
        /// </summary>
        public LogFrm(MainFrm frm, int _wid, int _hei)
        {
            InitializeComponent();
            InitializeThreadComponent();

            // 1. load from MainFrm.cs
            Frm = frm;
            InActiveValue = frm.InActiveValue;
            SkinColorBack = frm.SkinColorBack;
            SkinColorFont = frm.SkinColorFont;
            SkinColorBorder = frm.SkinColorBorder;
            //2. skin change if necessary
            SkinChange();
            widthValue = _wid;
            heightValue = _hei;

        }

        /// <summary>
        /// Paints the whole clip area in the header border color instead of calling the base, so
        /// any gaps between child controls show the border color.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            try
            {
                using (SolidBrush brush = new SolidBrush(GarbetiaTheme.BorderColor))
                    pevent.Graphics.FillRectangle(brush, pevent.ClipRectangle);
            }
            catch
            {
            }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Clears the 0x00010000 style bit (WS_MAXIMIZEBOX for a top-level window), so the
                // borderless form offers no maximize.
                cp.Style = cp.Style & ~0x00010000;
                return cp;
            }
        }

        // dark mode check
        private void SkinChange()
        {
            // to prevent white window frame when it starts, make form background color to dark
            logpanel.BackColor = Frm.dkPMBackColor;
            logpanel.ForeColor = Frm.dkMainForeColor;
            okbutton.DarkTheme = Frm.GetDarkMode;
            // In dark mode the text box uses the panel color; otherwise it uses the normal
            // background color.
            logTextBox.BackColor = Frm.GetDarkMode ? Frm.dkPMBackColor : Frm.dkBackColor;
            logTextBox.ForeColor = Frm.dkForeColor;
            if (Frm.GetDarkMode)
            {
                // Asks Windows to draw the text box, including its scrollbar, with the dark theme;
                // reading Handle creates the window if it does not exist yet, and the return value
                // is ignored.
                int nretVal = DisplayHelper.NativeMethods.SetWindowTheme(logTextBox.Handle, "darkmode_explorer", null);
            }
            else
            {
                int nretVal = DisplayHelper.NativeMethods.SetWindowTheme(logTextBox.Handle, "explorer", null);
            }
        }

        private void InitializeThreadComponent()
        {
            // Replaces the designer's fixed captions with localized strings.
            GarbetiaTheme.Text = GarbetiaLang.Garbetia.logfrm_GarbetiaTheme;
            okbutton.Text = GarbetiaLang.Garbetia.logfrm_okbutton;
        }

        private void LogFrm_Load(object sender, EventArgs e)
        {
            // Only a custom skin overrides the title bar and close button colors; otherwise the
            // designer's light gradient stays.
            if (Frm.skinchange)
            {
                GarbetiaTheme.HeaderBackColor = Frm.SkinColorBack;
                GarbetiaTheme.HighlightColor = Frm.SkinColorBack;
                GarbetiaTheme.GradientEndColor = Frm.SkinColorBack;
                GarbetiaTheme.BorderColor = Frm.SkinColorBorder;
                GarbetiaTheme.TextColor = Frm.SkinColorFont;
                closeButton.HoverColor = DisplayHelper.GetHoverColor(Frm.SkinColorBack);
                closeButton.NormalColor = Frm.SkinColorBack;
                closeButton.GradientBottomColor = Frm.SkinColorBack;
                closeButton.HighlightColor = Frm.SkinColorBack;
                closeButton.TextColor = Frm.SkinColorFont;
                closeButton.NormalBorderColor = Frm.SkinColorBack;
                closeButton.HoverBorderColor = Frm.SkinColorBack;
            }
            logTextBox.Text = logtext;
        }

        /// <summary>
        /// The panel and OK button each get their own Font copy built from the header font, so they
        /// do not share one instance with the header.
        /// </summary>
        private void setFontAboutSkin()
        {
            this.Font = GarbetiaTheme.Font = InFont;
            logpanel.Font = new Font(GarbetiaTheme.Font.Name, GarbetiaTheme.Font.Size);
            GarbetiaTheme.Invalidate();
            okbutton.Font = new Font(GarbetiaTheme.Font.Name, GarbetiaTheme.Font.Size, GarbetiaTheme.Font.Style);
            okbutton.Invalidate();
        }

        private void okbutton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void LogFrm_Resize(object sender, EventArgs e)
        {
            try
            {
                // Pins the close button to the right edge with a 3-logical-pixel margin,
                // bottom-aligned to the header, and centers the OK button in its panel; the catch
                // uses an unscaled 3.
                closeButton.Location = new Point(this.Width - closeButton.Width - DisplayHelper.RoundToInt(3f * InputScaleValue), GarbetiaTheme.HeaderHeight - closeButton.Height);
                okbutton.Location = new Point((okpanel.Width - okbutton.Width) / 2, DisplayHelper.RoundToInt(3f * InputScaleValue));
            }
            catch
            {
                closeButton.Location = new Point(this.Width - closeButton.Width - 3, GarbetiaTheme.HeaderHeight - closeButton.Height);
                okbutton.Location = new Point((okpanel.Width - okbutton.Width) / 2, 3);
            }
        }

        /// <summary>
        /// The three header colors are equal only for a flat custom skin. In that case the colors
        /// are recomputed from the SkinColor fields times the factor, so repeated deactivation does
        /// not compound: back (59,61,76) at 0.8 gives (47,48,60). Otherwise only the title text
        /// changes: DimGray when active, or a gray of 255 × InActiveValue when inactive.
        /// </summary>
        private void SkinColDockColAndColorChanged(bool inactive)
        {
            if (GarbetiaTheme.HeaderBackColor == GarbetiaTheme.HighlightColor && GarbetiaTheme.HighlightColor == GarbetiaTheme.GradientEndColor)
            {
                try
                {
                    double factor = 1d;
                    if (inactive)
                        factor = InActiveValue;
                    Color backColor = Color.FromArgb(SkinColorBack.A, (int)(SkinColorBack.R * factor), (int)(SkinColorBack.G * factor), (int)(SkinColorBack.B * factor));
                    Color borderColor = Color.FromArgb(SkinColorBorder.A, (int)(SkinColorBorder.R * factor), (int)(SkinColorBorder.G * factor), (int)(SkinColorBorder.B * factor));
                    Color fontColor = Color.FromArgb(SkinColorFont.A, (int)(SkinColorFont.R * factor), (int)(SkinColorFont.G * factor), (int)(SkinColorFont.B * factor));
                    GarbetiaTheme.HeaderBackColor = backColor;
                    GarbetiaTheme.HighlightColor = backColor;
                    GarbetiaTheme.GradientEndColor = backColor;
                    GarbetiaTheme.BorderColor = borderColor;
                    GarbetiaTheme.TextColor = fontColor;
                    closeButton.HoverColor = DisplayHelper.GetHoverColor(backColor);
                    closeButton.NormalColor = backColor;
                    closeButton.GradientBottomColor = backColor;
                    closeButton.HighlightColor = backColor;
                    closeButton.TextColor = fontColor;
                    closeButton.NormalBorderColor = backColor;
                    closeButton.HoverBorderColor = backColor;
                    GarbetiaTheme.Invalidate();
                    closeButton.Invalidate();
                }
                catch { }
            }
            else
            {
                try
                {
                    Color textColor = Color.DimGray;
                    if (inactive)
                        textColor = Color.FromArgb(255, (int)(255d * InActiveValue), (int)(255d * InActiveValue), (int)(255d * InActiveValue));
                    GarbetiaTheme.TextColor = textColor;
                    closeButton.TextColor = textColor;
                    GarbetiaTheme.Invalidate();
                    closeButton.Invalidate();
                }
                catch { }
            }
        }

        private void LogFrm_Activated(object sender, EventArgs e)
        {
            SkinColDockColAndColorChanged(false);
        }

        private void LogFrm_Deactivate(object sender, EventArgs e)
        {
            SkinColDockColAndColorChanged(true);
        }

        private void LogFrm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Escape reaches the form even while the text box has focus.
            if (e.KeyCode == Keys.Escape)
                closeButton_Click(null, null);
        }

        private void inlogpanel_Paint(object sender, PaintEventArgs e)
        {
            // Draws a one-pixel border; setFontAboutDpi gives the panel Padding(1) so the docked
            // text box stays inside it.
            ControlPaint.DrawBorder(e.Graphics, inlogpanel.ClientRectangle, Frm.dkBorderColor, ButtonBorderStyle.Solid);
        }

        private void LogFrm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Stores the size in 96-DPI units, e.g. 960 pixels at 1.5 is saved as 640.
                widthValue = DisplayHelper.RoundToInt(this.Width / InputScaleValue);
                heightValue = DisplayHelper.RoundToInt(this.Height / InputScaleValue);
            }
            catch
            {
                widthValue = this.Width;
                heightValue = this.Height;
            }
        }

        private void LogFrm_Shown(object sender, EventArgs e)
        {
            // InScale and currentDpi must be read before setFonts, because ApplyScaleFactor takes
            // them by reference.
            InScale = CurrentAutoScaleDimensions.Width;
            currentDpi = WindowDpiHelper.GetFormDpi(this);
            InputScaleValue = currentDpi / 96f;
            InFont = MainFrm.setUIFont;

            setFonts();
            try
            {
                // A width of 0 means no saved size, so the default is 640 logical pixels (960 at
                // 1.5); a saved 800 becomes 1200.
                if (widthValue == 0)
                    widthValue = DisplayHelper.RoundToInt(640f * InputScaleValue);
                else
                    widthValue = DisplayHelper.RoundToInt(widthValue * InputScaleValue);  // width passing

                if (heightValue == 0)
                    heightValue = DisplayHelper.RoundToInt(360f * InputScaleValue);
                else
                    heightValue = DisplayHelper.RoundToInt(heightValue * InputScaleValue);
            }
            catch
            {
                widthValue = 640;
                heightValue = 360;
            }

            this.Width = widthValue;
            this.Height = heightValue;

            try
            {
                // The minimum size of 150 logical pixels is scaled in the same way, e.g. to 225 at
                // 1.5.
                minWidth = DisplayHelper.RoundToInt(150f * InputScaleValue);
                minHeight = DisplayHelper.RoundToInt(150f * InputScaleValue);
            }
            catch { }
            base.MinimumSize = new Size(minWidth, minHeight);

            // putting form into the center of the owner form.
            try
            {
                // Centers the form on Owner: a 1000-wide owner and a 640-wide form give an offset
                // of 180.
                int frmXDistanceFromOwnerForm = (Owner.Width - this.Width) / 2;
                int frmYDistanceFromOwnerForm = (Owner.Height - this.Height) / 2;
                Location = new Point(Owner.Left + frmXDistanceFromOwnerForm, Owner.Top + frmYDistanceFromOwnerForm);
            } catch
            {
                Location = new Point(Owner.Left, Owner.Top);
            }

            // Runs after centering so a form near a screen edge is moved back into view.
            WindowDpiHelper.KeepFormOnScreen(this);

            // Puts the caret at the end and scrolls there, so the newest lines are visible.
            logTextBox.SelectionStart = logTextBox.Text.Length;
            logTextBox.ScrollToCaret();

            // The designer sets Opacity to 0, so all of the sizing above happens unseen before the
            // fade.
            DisplayHelper.FadeIn(this);
        }
        protected override void WndProc(ref Message m)
        {
            // The base handler runs first, so the default WM_DPICHANGED handling happens before
            // the checks below.
            base.WndProc(ref m);
            if (!WindowDpiHelper.IsWindows8Point1OrGreater())
                return;
            if (m.Msg == (0x2E0 /*WM_DPICHANGED */) )
            {
                // The low word of wParam carries the new horizontal DPI.
                short value = WindowDpiHelper.GetLowWord(m.WParam.ToInt32());
                this.currentDpi = value;
                if (InScale != value)
                {
                    // During a drag the size is only captured and the rescale is postponed to the
                    // Move handler; otherwise it is applied now.
                    if (IsResizeStart)
                    {
                        fWidth = this.Width;
                        fHeight = this.Height;
                        isCalledOnScaleChanged = true;
                    }
                    else
                        setFonts();
                    return;
                }
                else
                {
                    // The DPI is back at the original value, so any pending deferred rescale is
                    // dropped.
                    if (isCalledOnScaleChanged)
                        isCalledOnScaleChanged = false;
                }
            }
        }

        private void setFonts()
        {
            try
            {
                // Updates the scale values by reference; dpiScale is the ratio that the form and
                // its controls are then scaled by.
                WindowDpiHelper.ApplyScaleFactor(ref InputScaleValue, ref InFont, ref InScale, ref currentDpi, ref dpiScale);
                GarbetiaTheme.HeaderHeight = DisplayHelper.RoundToInt(22f * InputScaleValue);
                GarbetiaTheme.TextTop = MainFrm.SkinTitleBarTopPadding;
                setFontAboutSkin();
                this.Scale(new SizeF(dpiScale, dpiScale));

                // A size captured during a drag replaces the result of Scale, then is cleared so
                // it is applied only once.
                if (fWidth > 0 && fHeight > 0)
                {
                    this.Size = new Size(DisplayHelper.RoundToInt(fWidth * dpiScale), DisplayHelper.RoundToInt(fHeight * dpiScale));
                    fWidth = fHeight = 0;
                }
                setFontAboutDpi();
            }
            catch { }
        }


        private void LogFrm_ResizeBegin(object sender, EventArgs e)
        {
            IsResizeStart = true;
        }

        private void LogFrm_ResizeEnd(object sender, EventArgs e)
        {
            IsResizeStart = false;
        }

        /// <summary>
        /// A postponed rescale is applied once TryResizeKeepingRatio succeeds, or once both
        /// dimensions differ from the captured size.
        /// </summary>
        private void LogFrm_Move(object sender, EventArgs e)
        {
            
            if (isCalledOnScaleChanged)
            {
                if (WindowDpiHelper.TryResizeKeepingRatio(this, InScale, currentDpi))
                {
                    isCalledOnScaleChanged = false;
                    setFonts();
                }
                else if (this.Width != fWidth && this.Height != fHeight)
                {
                    isCalledOnScaleChanged = false;
                    setFonts();
                }
            }
        }

        private void setFontAboutDpi()
        {
            WindowDpiHelper.FitPanelToForm(logpanel, this);
            closeButtonFontSize *= dpiScale;
            Font oldCloseButtonFont = closeButton.Font;
            // The old font is disposed only after the new one is assigned, so the button never
            // holds a disposed font.
            closeButton.Font = new Font("Verdana", closeButtonFontSize);
            oldCloseButtonFont.Dispose();
            closeButton.Invalidate();
            // Repositions both buttons for the new sizes.
            LogFrm_Resize(null, null);
            inlogpanel.Padding = new Padding(1);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays the form out at 96 DPI with AutoScaleMode.Dpi. It sets up a borderless window
        /// hidden at opacity 0, with key preview on, a read-only multiline text box with a vertical
        /// scrollbar, and the event wiring that the handlers above depend on.
        /// </summary>
        private void InitializeComponent()
        {
            this.logpanel = new Panel();
            this.okpanel = new Panel();
            this.okbutton = new ImageButton();
            this.inlogpanel = new GarbetiaPanelDoubleBuffered();
            this.logTextBox = new TextBox();
            this.closeButton = new ImageButton();
            this.GarbetiaTheme = new ResizableHeaderPanel();
            this.logpanel.SuspendLayout();
            this.okpanel.SuspendLayout();
            this.inlogpanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // logpanel
            // 
            this.logpanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.logpanel.Controls.Add(this.okpanel);
            this.logpanel.Controls.Add(this.inlogpanel);
            this.logpanel.Location = new Point(4, 22);
            this.logpanel.Name = "logpanel";
            this.logpanel.Size = new Size(142, 124);
            this.logpanel.TabIndex = 28;
            // 
            // okpanel
            // 
            this.okpanel.Controls.Add(this.okbutton);
            this.okpanel.Dock = DockStyle.Bottom;
            this.okpanel.Location = new Point(0, 90);
            this.okpanel.Name = "okpanel";
            this.okpanel.Size = new Size(142, 34);
            this.okpanel.TabIndex = 65;
            // 
            // okbutton
            // 
            this.okbutton.HoverColor = Color.FromArgb(248, 248, 248);
            this.okbutton.NormalColor = Color.FromArgb(248, 248, 248);
            this.okbutton.GradientBottomColor = Color.White;
            this.okbutton.HighlightColor = Color.FromArgb(224, 224, 224);
            this.okbutton.TextColor = Color.DimGray;
            this.okbutton.NormalBorderColor = Color.FromArgb(224, 224, 224);
            this.okbutton.HoverBorderColor = Color.White;
            this.okbutton.ButtonImage = null;
            this.okbutton.Location = new Point(0, 3);
            this.okbutton.Name = "okbutton";
            this.okbutton.Size = new Size(90, 25);
            this.okbutton.TabIndex = 5;
            this.okbutton.Text = "확인";
            this.okbutton.Click += new EventHandler(this.okbutton_Click);
            // 
            // inlogpanel
            // 
            this.inlogpanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.inlogpanel.BackColor = Color.White;
            this.inlogpanel.Controls.Add(this.logTextBox);
            this.inlogpanel.Location = new Point(5, 8);
            this.inlogpanel.Name = "inlogpanel";
            this.inlogpanel.Size = new Size(132, 78);
            this.inlogpanel.TabIndex = 64;
            this.inlogpanel.Paint += new PaintEventHandler(this.inlogpanel_Paint);
            // 
            // logTextBox
            // 
            this.logTextBox.BackColor = Color.White;
            this.logTextBox.BorderStyle = BorderStyle.None;
            this.logTextBox.Dock = DockStyle.Fill;
            this.logTextBox.Location = new Point(0, 0);
            this.logTextBox.MaxLength = int.MaxValue;
            this.logTextBox.Multiline = true;
            this.logTextBox.Name = "logTextBox";
            this.logTextBox.ReadOnly = true;
            this.logTextBox.ScrollBars = ScrollBars.Vertical;
            this.logTextBox.Size = new Size(132, 78);
            this.logTextBox.TabIndex = 24;
            // 
            // closeButton
            // 
            this.closeButton.HoverColor = Color.FromArgb(248, 248, 248);
            this.closeButton.NormalColor = Color.FromArgb(248, 248, 248);
            this.closeButton.GradientBottomColor = Color.FromArgb(220, 220, 220);
            this.closeButton.HighlightColor = Color.FromArgb(24, 0, 0, 0);
            this.closeButton.TextColor = Color.DimGray;
            this.closeButton.NormalBorderColor = Color.White;
            this.closeButton.HoverBorderColor = Color.FromArgb(10, 0, 0, 0);
            this.closeButton.Font = new Font("Verdana", 8f);
            this.closeButton.ButtonImage = null;
            this.closeButton.Location = new Point(0, 0);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new Size(25, 20);
            this.closeButton.TabIndex = 30;
            this.closeButton.Text = "X";
            this.closeButton.Click += new EventHandler(this.closeButton_Click);
            // 
            // GarbetiaTheme
            // 
            this.GarbetiaTheme.ResizeEnabled = false;
            this.GarbetiaTheme.HeaderBackColor = Color.FromArgb(248, 248, 248);
            this.GarbetiaTheme.HighlightColor = Color.FromArgb(255, 255, 255);
            this.GarbetiaTheme.GradientEndColor = Color.FromArgb(235, 235, 235);
            this.GarbetiaTheme.BorderColor = Color.FromArgb(215, 215, 215);
            this.GarbetiaTheme.TextColor = Color.DimGray;
            this.GarbetiaTheme.Dock = DockStyle.Fill;
            this.GarbetiaTheme.HeaderHeight = 22;
            this.GarbetiaTheme.Location = new Point(0, 0);
            this.GarbetiaTheme.Name = "GarbetiaTheme";
            this.GarbetiaTheme.TextInset = 37;
            this.GarbetiaTheme.Size = new Size(150, 150);
            this.GarbetiaTheme.TabIndex = 31;
            this.GarbetiaTheme.Text = "인코딩 기록";
            this.GarbetiaTheme.TextTop = 3;
            // 
            // LogFrm
            // 
            this.AutoScaleDimensions = new SizeF(96f, 96f);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(150, 150);
            this.Controls.Add(this.logpanel);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.GarbetiaTheme);
            this.ForeColor = Color.DimGray;
            this.FormBorderStyle = FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new Size(150, 150);
            this.Name = "LogFrm";
            this.Opacity = 0d;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "인코딩 기록";
            this.Activated += new EventHandler(this.LogFrm_Activated);
            this.Deactivate += new EventHandler(this.LogFrm_Deactivate);
            this.FormClosed += new FormClosedEventHandler(this.LogFrm_FormClosed);
            this.Load += new EventHandler(this.LogFrm_Load);
            this.Shown += new EventHandler(this.LogFrm_Shown);
            this.ResizeBegin += new EventHandler(this.LogFrm_ResizeBegin);
            this.ResizeEnd += new EventHandler(this.LogFrm_ResizeEnd);
            this.KeyDown += new KeyEventHandler(this.LogFrm_KeyDown);
            this.Move += new EventHandler(this.LogFrm_Move);
            this.Resize += new EventHandler(this.LogFrm_Resize);
            this.logpanel.ResumeLayout(false);
            this.okpanel.ResumeLayout(false);
            this.inlogpanel.ResumeLayout(false);
            this.inlogpanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
