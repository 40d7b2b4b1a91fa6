/*
 * Shows a borderless dialog where the user picks which groups of the owning MainFrm's settings
 * (encoding, filter, subtitle, logo) are reset to defaults. The constructor copies the owner's
 * skin colors and dimming factor, then applies localized text and dark-mode colors, and Load
 * recolors the header and close button when the owner's skin has changed. Shown reads the monitor
 * DPI, rescales, centers the dialog over its owner and fades it in. WndProc, ResizeBegin/ResizeEnd
 * and Move share isResizing, dpiResizePending and the saved size to put off rescaling while the
 * window is dragged between monitors, and Activated/Deactivate dim or restore the title colors.
 */
namespace ZenroDor.GarbetiaFrm {
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using App.Controls;
    using ZenroDor.GarbetiaLang;

    public class SetDefFrm : Form {
        private Font uiFont;
        private float previousDpi;
        private float currentDpi;
        /// <summary>
        /// True between ResizeBegin and ResizeEnd; while it is set, WndProc stores the size and
        /// defers the DPI rescale instead of applying it.
        /// </summary>
        private bool isResizing;
        /// <summary>
        /// Set when a DPI change arrives during a drag; cleared by Move once the resize takes, or
        /// by WndProc if the DPI returns to previousDpi.
        /// </summary>
        private bool dpiResizePending;
        /// <summary>
        /// Size captured when a rescale is deferred; zero means nothing is saved. ApplyDpiChange
        /// multiplies it by dpiScale and then zeroes both fields.
        /// </summary>
        private int savedWidth;
        private int savedHeight;
        /// <summary>
        /// currentDpi divided by 96, e.g. 144 DPI gives 1.5. It drives the header height and the
        /// close button's right margin.
        /// </summary>
        private float scaleFactor = 1f;
        /// <summary>
        /// Multiplied by dpiScale on each LayoutCloseButton call, so it builds up across DPI
        /// changes rather than being recomputed from 8.
        /// </summary>
        private float closeButtonFontSize = 8f;
        private float dpiScale = 1f;
        private MainFrm frm;
        /// <summary>
        /// Factor multiplied into each RGB channel when the dialog loses focus; with 0.5 the
        /// default back color 59,61,76 becomes 29,30,38.
        /// </summary>
        private double inActiveValue;
        /// <summary>
        /// Defaults only; the constructor overwrites all three skin colors with the owner's.
        /// </summary>
        private Color skinColorBack = Color.FromArgb(59, 61, 76);
        private Color skinColorFont = Color.FromArgb(195, 198, 214);
        private Color skinColorBorder = Color.FromArgb(28, 30, 35);
        private System.ComponentModel.IContainer components;
        private Label defLabel;
        private Panel setDefPanel;
        private CheckBox subtitleCheckBox;
        private CheckBox filterCheckBox;
        private CheckBox encCheckBox;
        private WindowHeader garbetiaTheme;
        private ImageButton defButton;
        private ImageButton cancelButton;
        private ImageButton closeButton;
        private CheckBox logoCheckBox;

        public SetDefFrm(MainFrm frm) {
            this.InitializeComponent();
            this.ApplyLanguage();
            this.Frm = frm;
            this.InActiveValue = frm.InActiveValue;
            this.SkinColorBack = frm.SkinColorBack;
            this.SkinColorFont = frm.SkinColorFont;
            this.SkinColorBorder = frm.SkinColorBorder;
            // ApplyDarkMode reads Frm, so it has to follow the assignment; ApplyLanguage only
            // touches controls and only needs InitializeComponent to have run.
            this.ApplyDarkMode();
        }

        private MainFrm Frm {
            get {
                return this.frm;
            }

            set {
                this.frm = value;
            }
        }

        private double InActiveValue {
            get {
                return this.inActiveValue;
            }

            set {
                this.inActiveValue = value;
            }
        }

        private Color SkinColorBack {
            get {
                return this.skinColorBack;
            }

            set {
                this.skinColorBack = value;
            }
        }

        private Color SkinColorFont {
            get {
                return this.skinColorFont;
            }

            set {
                this.skinColorFont = value;
            }
        }

        private Color SkinColorBorder {
            get {
                return this.skinColorBorder;
            }

            set {
                this.skinColorBorder = value;
            }
        }

        /// <summary>
        /// Read when the window handle is created; the bit is masked out of whatever style the base
        /// class built.
        /// </summary>
        protected override CreateParams CreateParams {
            get {
                CreateParams createParams = base.CreateParams;
                createParams.Style = createParams.Style & ~0x00010000; // WS_MAXIMIZEBOX 제거
                return createParams;
            }
        }

        /// <summary>
        /// Only the panel and the two action buttons follow the owner's dark mode here; the header
        /// and close button are colored by Load and SetActiveColors.
        /// </summary>
        private void ApplyDarkMode() {
            this.setDefPanel.BackColor = this.Frm.dkPMBackColor;
            this.setDefPanel.ForeColor = this.Frm.dkMainForeColor;
            this.defButton.DarkTheme = this.cancelButton.DarkTheme = this.Frm.GetDarkMode;
        }

        /// <summary>
        /// Overwrites the designer's placeholder texts with strings from the Garbetia resource
        /// class.
        /// </summary>
        private void ApplyLanguage() {
            this.garbetiaTheme.Text = Garbetia.setdeffrm_GarbetiaTheme;
            this.defLabel.Text = Garbetia.setdeffrm_deflabel;
            this.encCheckBox.Text = Garbetia.setdeffrm_enccheckBox;
            this.filterCheckBox.Text = Garbetia.setdeffrm_filtercheckBox;
            this.subtitleCheckBox.Text = Garbetia.setdeffrm_subtitlecheckBox;
            this.logoCheckBox.Text = Garbetia.setdeffrm_logocheckBox;
            this.defButton.Text = Garbetia.setdeffrm_defButton;
            this.cancelButton.Text = Garbetia.setdeffrm_cancelButton;
        }

        private void SetDefFrm_Load(object sender, EventArgs e) {
            // When the skin has not changed, the designer's light gradient stays. Setting all
            // three gradient colors to one value is what SetActiveColors later tests to pick its
            // skinned path.
            if(this.Frm.skinchange) {
                this.garbetiaTheme.GradientStart = this.Frm.SkinColorBack;
                this.garbetiaTheme.HighlightColor = this.Frm.SkinColorBack;
                this.garbetiaTheme.GradientEnd = this.Frm.SkinColorBack;
                this.garbetiaTheme.BorderColor = this.Frm.SkinColorBorder;
                this.garbetiaTheme.TextColor = this.Frm.SkinColorFont;

                this.closeButton.HoverColor = DisplayHelper.GetHoverColor(this.Frm.SkinColorBack);
                this.closeButton.NormalColor = this.Frm.SkinColorBack;
                this.closeButton.GradientBottomColor = this.Frm.SkinColorBack;
                this.closeButton.HighlightColor = this.Frm.SkinColorBack;
                this.closeButton.TextColor = this.Frm.SkinColorFont;
                this.closeButton.NormalBorderColor = this.Frm.SkinColorBack;
                this.closeButton.HoverBorderColor = this.Frm.SkinColorBack;
            }
        }

        /// <summary>
        /// Each checked group is reset on its own, and unchecked groups are left alone; all four
        /// boxes start checked, and with none checked the dialog simply closes.
        /// </summary>
        private void DefButton_Click(object sender, EventArgs e) {
            if(this.encCheckBox.Checked) {
                // The encoding group covers input parameters, prefix and extension as well as
                // encoder parameters and x264 options, each passed from the owner's def field to
                // its Save method.
                this.Frm.Saveinputparam(this.Frm.defpre);
                this.Frm.Saveprefix(this.Frm.defprefix);
                this.Frm.Saveextension(this.Frm.defextension);

                this.Frm.Saveencparam(this.Frm.defenc);
                this.Frm.Savex264opts(this.Frm.defx264opts);

                this.Frm.editfrmdefencoding = true;
            }

            if(this.filterCheckBox.Checked) {
                this.Frm.SavefilterparamV(this.Frm.deffilterV);
                this.Frm.SavefilterparamA(this.Frm.deffilterA);
                // The tone-map value is assigned directly rather than through a Save method.
                this.Frm.tonemapParam = this.Frm.deftonemapParam;

                this.Frm.editfrmdeffilter = true;
            }

            if(this.subtitleCheckBox.Checked) {
                this.Frm.substyle = this.Frm.defsubstyle;
                this.Frm.fontnameSE = this.Frm.deffontnameSE;

                this.Frm.editfrmdefsubtitle = true;
            }

            if(this.logoCheckBox.Checked) {
                // Unlike the other groups, the logo reset writes literal values straight into the
                // owner's fields and sets no editfrmdef flag.
                this.Frm.logochk = false;
                this.Frm.logopath = string.Empty;
                this.Frm.logoalign = "7";
                this.Frm.logox = "5";
                this.Frm.logoy = "5";
                this.Frm.logow = "0";
                this.Frm.LogoHeight = "0";
                this.Frm.logos = "1";
                this.Frm.logosd = "1";
                this.Frm.logoe = "9";
                this.Frm.logoed = "1";
                this.Frm.logoschk = true;
                this.Frm.logoechk = true;
            }

            this.Close();
        }

        private void CancelButton_Click(object sender, EventArgs e) {
            Close();
        }

        private void CloseButton_Click(object sender, EventArgs e) {
            Close();
        }

        private void ApplyFonts() {
            // The form and header share uiFont itself, while the panel and buttons get new Font
            // objects built from it. The panel's copy drops the style and the buttons keep it.
            this.Font = garbetiaTheme.Font = this.uiFont;
            ReplaceFont(this.setDefPanel, new Font(this.garbetiaTheme.Font.Name, this.garbetiaTheme.Font.Size));
            this.garbetiaTheme.Invalidate();

            ReplaceFont(this.defButton, new Font(this.garbetiaTheme.Font.Name, this.garbetiaTheme.Font.Size, this.garbetiaTheme.Font.Style));
            ReplaceFont(this.cancelButton, new Font(this.garbetiaTheme.Font.Name, this.garbetiaTheme.Font.Size, this.garbetiaTheme.Font.Style));
            this.defButton.Invalidate();
            this.cancelButton.Invalidate();
        }

        private void SetActiveColors(bool inactive) {
            // Equal gradient colors mean a skinned header (set in Load or by an earlier call).
            // Scaling always starts from the stored skin colors, not from the header's current
            // ones, so repeated deactivation does not darken further, and the active case (factor
            // 1) restores them exactly.
            if(this.garbetiaTheme.GradientStart == this.garbetiaTheme.HighlightColor && this.garbetiaTheme.HighlightColor == this.garbetiaTheme.GradientEnd) {
                try {
                    double invalid = 1;
                    if(inactive) {
                        invalid = this.InActiveValue;
                    }

                    // If a factor above 1 pushes a channel past 255, Color.FromArgb throws before
                    // any assignment, and the catch leaves the colors as they were.
                    Color backColor = Color.FromArgb(this.SkinColorBack.A, (int)(this.SkinColorBack.R * invalid), (int)(this.SkinColorBack.G * invalid), (int)(this.SkinColorBack.B * invalid));
                    Color borderColor = Color.FromArgb(this.SkinColorBorder.A, (int)(this.SkinColorBorder.R * invalid), (int)(this.SkinColorBorder.G * invalid), (int)(this.SkinColorBorder.B * invalid));
                    Color foreColor = Color.FromArgb(this.SkinColorFont.A, (int)(this.SkinColorFont.R * invalid), (int)(this.SkinColorFont.G * invalid), (int)(this.SkinColorFont.B * invalid));

                    this.garbetiaTheme.GradientStart = backColor;
                    this.garbetiaTheme.HighlightColor = backColor;
                    this.garbetiaTheme.GradientEnd = backColor;
                    this.garbetiaTheme.BorderColor = borderColor;
                    this.garbetiaTheme.TextColor = foreColor;

                    this.closeButton.HoverColor = DisplayHelper.GetHoverColor(backColor);
                    this.closeButton.NormalColor = backColor;
                    this.closeButton.GradientBottomColor = backColor;
                    this.closeButton.HighlightColor = backColor;
                    this.closeButton.TextColor = foreColor;
                    this.closeButton.NormalBorderColor = backColor;
                    this.closeButton.HoverBorderColor = backColor;

                    this.garbetiaTheme.Invalidate();
                    this.closeButton.Invalidate();
                } catch {
                }
            } else {
                try {
                    // Unskinned header: only the text color changes, to DimGray when active or to
                    // a gray level of 255 times the factor when inactive, e.g. 0.6 gives
                    // 153,153,153.
                    Color titleImageColor = Color.DimGray;
                    if(inactive) {
                        titleImageColor = Color.FromArgb(255, (int)(255 * this.InActiveValue), (int)(255 * this.InActiveValue), (int)(255 * this.InActiveValue));
                    }

                    this.garbetiaTheme.TextColor = titleImageColor;
                    this.closeButton.TextColor = titleImageColor;

                    this.garbetiaTheme.Invalidate();
                    this.closeButton.Invalidate();
                } catch {
                }
            }
        }

        private void SetDefFrm_Activated(object sender, EventArgs e) {
            this.SetActiveColors(false);
        }

        private void SetDefFrm_Deactivate(object sender, EventArgs e) {
            this.SetActiveColors(true);
        }

        private void SetDefFrm_KeyDown(object sender, KeyEventArgs e) {
            // ESC
            if(e.KeyCode == Keys.Escape) {
                this.CancelButton_Click(null, null);
            }
        }

        private void SetDefFrm_Shown(object sender, EventArgs e) {
            // previousDpi starts at the form's current autoscale DPI and currentDpi at the
            // monitor's, so ApplyDpiChange can scale between them.
            this.previousDpi = this.CurrentAutoScaleDimensions.Width;
            this.currentDpi = WindowDpiHelper.GetFormDpi(this);
            this.scaleFactor = this.currentDpi / 96f;

            this.uiFont = MainFrm.setUIFont;

            this.ApplyDpiChange();
            try {
                // Centers on the owner's bounds, e.g. an 800-wide owner and a 340-wide dialog give
                // DeltaX = 230. KeepFormOnScreen then pulls the result back if it lands off
                // screen.
                int DeltaX = (this.Owner.Width - this.Width) / 2;
                int DeltaY = (this.Owner.Height - this.Height) / 2;
                this.Location = new Point(this.Owner.Left + DeltaX, this.Owner.Top + DeltaY);
            } catch {
                this.Location = new Point(this.Owner.Left, this.Owner.Top);
            }
            WindowDpiHelper.KeepFormOnScreen(this);
            // The designer starts Opacity at 0, so the dialog stays invisible until this fade.
            DisplayHelper.FadeIn(this);
        }

        protected override void WndProc(ref Message m) {
            // The base handler runs first, and the DPI handling is only attempted on Windows 8.1
            // or later.
            base.WndProc(ref m);
            if(WindowDpiHelper.IsWindows8Point1OrGreater()) {
                if(m.Msg == 736) { //WM_DPICHANGED
                    // Per Win32, the low word of wParam carries the new X-axis DPI.
                    int invalid = WindowDpiHelper.GetLowWord(m.WParam.ToInt32());

                    this.currentDpi = invalid;
                    // A new DPI during a drag only saves the size and marks the change pending for
                    // Move; otherwise it is applied at once. Returning to the old DPI cancels any
                    // pending change and discards the saved size.
                    if(this.previousDpi != invalid) {
                        if(this.isResizing) {
                            this.savedWidth = this.Width;
                            this.savedHeight = this.Height;

                            this.dpiResizePending = true;
                        } else {
                            this.ApplyDpiChange();
                        }
                    } else {
                        if(this.dpiResizePending) {
                            this.dpiResizePending = false;
                            this.savedWidth = 0;
                            this.savedHeight = 0;
                        }
                    }
                }
            }
        }

        private void ApplyDpiChange() {
            try {
                // The five fields are passed by reference so the helper can update the scale, font
                // and both DPI values before anything below reads them.
                WindowDpiHelper.ApplyScaleFactor(ref this.scaleFactor,
                ref this.uiFont,
                ref this.previousDpi,
                ref this.currentDpi,
                ref this.dpiScale);

                // For example, scaleFactor 1.5 gives a header height of 33.
                this.garbetiaTheme.HeaderHeight = DisplayHelper.RoundToInt(22f * this.scaleFactor);
                this.garbetiaTheme.TextTop = MainFrm.SkinTitleBarTopPadding;
                this.ApplyFonts();

                this.Scale(new SizeF(this.dpiScale, this.dpiScale));

                // The saved size is applied only when both dimensions were stored, and it is
                // cleared either way.
                if(this.savedWidth > 0) {
                    if(this.savedHeight > 0) {
                        this.Size = new Size(DisplayHelper.RoundToInt(this.savedWidth * this.dpiScale), DisplayHelper.RoundToInt(this.savedHeight * this.dpiScale));
                    }
                }
                this.savedWidth = 0;
                this.savedHeight = 0;
                // Runs last because it depends on the scaled Width and on the header height set
                // above.
                this.LayoutCloseButton();
            } catch {
            }
        }

        private void SetDefFrm_ResizeBegin(object sender, EventArgs e) {
            // Read by WndProc to decide whether to defer a DPI change.
            this.isResizing = true;
        }

        private void SetDefFrm_ResizeEnd(object sender, EventArgs e) {
            this.isResizing = false;
        }

        private void SetDefFrm_Move(object sender, EventArgs e) {
            if(this.dpiResizePending) {
                // While a change is pending, each move first lets the helper resize in proportion
                // to the DPI ratio. The rescale proceeds if the helper reports success or if both
                // width and height now differ from the saved size.
                if(WindowDpiHelper.TryResizeKeepingRatio(this, this.previousDpi, this.currentDpi) || (this.Width != this.savedWidth && this.Height != this.savedHeight)) {
                    this.dpiResizePending = false;
                    this.ApplyDpiChange();
                }
            }
        }

        private void LayoutCloseButton() {
            this.closeButtonFontSize *= this.dpiScale;

            ReplaceFont(this.closeButton, new Font("Verdana", this.closeButtonFontSize));
            this.closeButton.Invalidate();

            try {
                // Puts the button at the right edge, 3 × scaleFactor pixels in, with its bottom on
                // the header line. At scale 1 with Width 340, a 25×20 button and a 22-pixel
                // header, it lands at (312, 2).
                this.closeButton.Location = new Point(this.Width - this.closeButton.Width - DisplayHelper.RoundToInt(3 * this.scaleFactor), this.garbetiaTheme.HeaderHeight - this.closeButton.Height);
            } catch {
                this.closeButton.Location = new Point(this.Width - this.closeButton.Width - 3, this.garbetiaTheme.HeaderHeight - this.closeButton.Height);
            }
        }

        private static void ReplaceFont(Control control, Font font) {
            Font oldFont = control.Font;
            control.Font = font;
            // The comparisons are by reference. The old font is disposed only if it is not the new
            // one, not one of MainFrm's shared UI fonts, and not the font the parent still uses.
            if(oldFont != font && oldFont != MainFrm.usingUIFont && oldFont != MainFrm.setUIFont && (control.Parent == null || control.Parent.Font != oldFont)) {
                oldFont.Dispose();
            }
        }

        protected override void Dispose(bool disposing) {
            if(disposing) {
                if(this.components != null) {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adds the panel and close button before the docked header so they sit above it in
        /// z-order. It sets 96-DPI autoscale dimensions that Shown compares against, and it leaves
        /// all four checkboxes checked.
        /// </summary>
        private void InitializeComponent() {
            this.defLabel = new Label();
            this.setDefPanel = new Panel();
            this.logoCheckBox = new CheckBox();
            this.cancelButton = new ImageButton();
            this.defButton = new ImageButton();
            this.subtitleCheckBox = new CheckBox();
            this.filterCheckBox = new CheckBox();
            this.encCheckBox = new CheckBox();
            this.closeButton = new ImageButton();
            this.garbetiaTheme = new WindowHeader();
            this.setDefPanel.SuspendLayout();
            this.SuspendLayout();
            //
            // deflabel
            //
            this.defLabel.Location = new Point(10, 1);
            this.defLabel.Name = "deflabel";
            this.defLabel.Size = new Size(308, 42);
            this.defLabel.TabIndex = 0;
            this.defLabel.Text = "기본값으로 바꿀 설정을 선택하세요.";
            this.defLabel.TextAlign = ContentAlignment.MiddleLeft;
            //
            // setdefpanel
            //
            this.setDefPanel.Controls.Add(this.logoCheckBox);
            this.setDefPanel.Controls.Add(this.cancelButton);
            this.setDefPanel.Controls.Add(this.defButton);
            this.setDefPanel.Controls.Add(this.subtitleCheckBox);
            this.setDefPanel.Controls.Add(this.filterCheckBox);
            this.setDefPanel.Controls.Add(this.encCheckBox);
            this.setDefPanel.Controls.Add(this.defLabel);
            this.setDefPanel.Location = new Point(4, 22);
            this.setDefPanel.Name = "setdefpanel";
            this.setDefPanel.Size = new Size(332, 204);
            this.setDefPanel.TabIndex = 1;
            //
            // logocheckbox
            //
            this.logoCheckBox.AutoSize = true;
            this.logoCheckBox.Checked = true;
            this.logoCheckBox.CheckState = CheckState.Checked;
            this.logoCheckBox.Location = new Point(14, 138);
            this.logoCheckBox.Name = "logocheckBox";
            this.logoCheckBox.Size = new Size(76, 16);
            this.logoCheckBox.TabIndex = 7;
            this.logoCheckBox.Text = "로고 설정";
            this.logoCheckBox.UseVisualStyleBackColor = true;
            //
            // cancelbutton
            //
            this.cancelButton.HoverColor = Color.FromArgb(248, 248, 248);
            this.cancelButton.NormalColor = Color.FromArgb(248, 248, 248);
            this.cancelButton.GradientBottomColor = Color.White;
            this.cancelButton.HighlightColor = Color.FromArgb(224, 224, 224);
            this.cancelButton.TextColor = Color.DimGray;
            this.cancelButton.NormalBorderColor = Color.FromArgb(224, 224, 224);
            this.cancelButton.HoverBorderColor = Color.White;
            this.cancelButton.ButtonImage = null;
            this.cancelButton.DarkTheme = false;
            this.cancelButton.Location = new Point(198, 166);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new Size(120, 29);
            this.cancelButton.TabIndex = 6;
            this.cancelButton.Text = "취소";
            this.cancelButton.Click += new EventHandler(this.CancelButton_Click);
            //
            // defbutton
            //
            this.defButton.HoverColor = Color.FromArgb(248, 248, 248);
            this.defButton.NormalColor = Color.FromArgb(248, 248, 248);
            this.defButton.GradientBottomColor = Color.White;
            this.defButton.HighlightColor = Color.FromArgb(224, 224, 224);
            this.defButton.TextColor = Color.DimGray;
            this.defButton.NormalBorderColor = Color.FromArgb(224, 224, 224);
            this.defButton.HoverBorderColor = Color.White;
            this.defButton.ButtonImage = null;
            this.defButton.DarkTheme = false;
            this.defButton.Location = new Point(14, 166);
            this.defButton.Name = "defButton";
            this.defButton.Size = new Size(180, 29);
            this.defButton.TabIndex = 5;
            this.defButton.Text = "기본값으로 변경";
            this.defButton.Click += new EventHandler(this.DefButton_Click);
            //
            // subtitlecheckbox
            //
            this.subtitleCheckBox.AutoSize = true;
            this.subtitleCheckBox.Checked = true;
            this.subtitleCheckBox.CheckState = CheckState.Checked;
            this.subtitleCheckBox.Location = new Point(14, 114);
            this.subtitleCheckBox.Name = "subtitlecheckBox";
            this.subtitleCheckBox.Size = new Size(76, 16);
            this.subtitleCheckBox.TabIndex = 3;
            this.subtitleCheckBox.Text = "자막 설정";
            this.subtitleCheckBox.UseVisualStyleBackColor = true;
            //
            // filtercheckbox
            //
            this.filterCheckBox.AutoSize = true;
            this.filterCheckBox.Checked = true;
            this.filterCheckBox.CheckState = CheckState.Checked;
            this.filterCheckBox.Location = new Point(14, 90);
            this.filterCheckBox.Name = "filtercheckBox";
            this.filterCheckBox.Size = new Size(76, 16);
            this.filterCheckBox.TabIndex = 2;
            this.filterCheckBox.Text = "필터 설정";
            this.filterCheckBox.UseVisualStyleBackColor = true;
            //
            // enccheckbox
            //
            this.encCheckBox.AutoSize = true;
            this.encCheckBox.Checked = true;
            this.encCheckBox.CheckState = CheckState.Checked;
            this.encCheckBox.Location = new Point(14, 47);
            this.encCheckBox.Name = "enccheckBox";
            this.encCheckBox.Size = new Size(230, 28);
            this.encCheckBox.TabIndex = 1;
            this.encCheckBox.Text = "인코딩 설정\r\n(입력 설정, 앞부분 이름, 확장자 포함)";
            this.encCheckBox.UseVisualStyleBackColor = true;
            //
            // closebutton
            //
            this.closeButton.HoverColor = Color.FromArgb(248, 248, 248);
            this.closeButton.NormalColor = Color.FromArgb(248, 248, 248);
            this.closeButton.GradientBottomColor = Color.FromArgb(220, 220, 220);
            this.closeButton.HighlightColor = Color.FromArgb(24, 0, 0, 0);
            this.closeButton.TextColor = Color.DimGray;
            this.closeButton.NormalBorderColor = Color.White;
            this.closeButton.HoverBorderColor = Color.FromArgb(10, 0, 0, 0);
            this.closeButton.Font = new Font("Verdana", 8F);
            this.closeButton.ButtonImage = null;
            this.closeButton.DarkTheme = false;
            this.closeButton.Location = new Point(0, 0);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new Size(25, 20);
            this.closeButton.TabIndex = 28;
            this.closeButton.Text = "X";
            this.closeButton.Click += new EventHandler(this.CloseButton_Click);
            //
            // GarbetiaTheme
            //
            this.garbetiaTheme.IsActive = false;
            this.garbetiaTheme.GradientStart = Color.FromArgb(248, 248, 248);
            this.garbetiaTheme.HighlightColor = Color.FromArgb(255, 255, 255);
            this.garbetiaTheme.GradientEnd = Color.FromArgb(235, 235, 235);
            this.garbetiaTheme.BorderColor = Color.FromArgb(215, 215, 215);
            this.garbetiaTheme.TextColor = Color.DimGray;
            this.garbetiaTheme.Dock = DockStyle.Fill;
            this.garbetiaTheme.HeaderHeight = 22;
            this.garbetiaTheme.Location = new Point(0, 0);
            this.garbetiaTheme.Name = "GarbetiaTheme";
            this.garbetiaTheme.SideMargin = 37;
            this.garbetiaTheme.Size = new Size(340, 230);
            this.garbetiaTheme.TabIndex = 2;
            this.garbetiaTheme.Text = "설정 기본값으로 하기";
            this.garbetiaTheme.TextTop = 3;
            //
            // setdefform
            //
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(340, 230);
            this.Controls.Add(this.setDefPanel);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.garbetiaTheme);
            this.ForeColor = Color.DimGray;
            this.FormBorderStyle = FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetDefFrm";
            this.Opacity = 0D;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "설정 기본값으로 하기";
            this.Activated += new EventHandler(this.SetDefFrm_Activated);
            this.Deactivate += new EventHandler(this.SetDefFrm_Deactivate);
            this.Load += new EventHandler(this.SetDefFrm_Load);
            this.Shown += new EventHandler(this.SetDefFrm_Shown);
            this.ResizeBegin += new EventHandler(this.SetDefFrm_ResizeBegin);
            this.ResizeEnd += new EventHandler(this.SetDefFrm_ResizeEnd);
            this.KeyDown += new KeyEventHandler(this.SetDefFrm_KeyDown);
            this.Move += new EventHandler(this.SetDefFrm_Move);
            this.setDefPanel.ResumeLayout(false);
            this.setDefPanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
