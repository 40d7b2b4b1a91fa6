/*
 * Shows a borderless dialog for editing input, prefix, extension, video and audio filter, and
 * encoder parameter strings that it reads from and writes back to the owning MainFrm. The
 * constructor copies skin and inactive-fade values from MainFrm and applies language and dark-mode
 * styling. Load fills the boxes from MainFrm's Open* values, and OK sends six of them back through
 * the Save* methods before closing. Shown, WndProc, Move and the resize events share DPI state so
 * that the controls, fonts, header height and close button are rescaled when the window reaches a
 * monitor with a different DPI, with the rescale deferred while the user is dragging a border.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using App.Controls;
using ZenroDor.GarbetiaLang;

namespace ZenroDor.GarbetiaFrm
{
    public class ParameterFrm : Form
    {
        private Font uiFont;
        /// <summary>
        /// DPI the layout was last scaled for; ApplyDpiChange receives it by ref along with
        /// currentDpi to work out the next scale step.
        /// </summary>
        private float previousDpi;
        private float currentDpi;
        /// <summary>
        /// True between ResizeBegin and ResizeEnd; while it is set, WndProc defers a DPI change
        /// instead of rescaling at once.
        /// </summary>
        private bool isResizing;
        /// <summary>
        /// Set when a DPI change arrives mid-drag; the Move handler applies the deferred change and
        /// clears it, and WndProc also clears it when the DPI returns to the previous value.
        /// </summary>
        private bool dpiResizePending;
        /// <summary>
        /// Size captured when a DPI change is deferred; ApplyDpiChange rescales to it once and then
        /// resets both fields to 0, which means "nothing saved".
        /// </summary>
        private int savedWidth;
        private int savedHeight;

        private MainFrm mainForm;

        /// <summary>
        /// Brightness multiplier taken from MainFrm and applied to title colors while the window is
        /// inactive.
        /// </summary>
        private double inActiveValue;

        private IContainer components;
        private ImageButton closeButton;
        private ImageButton okButton;
        private Timer timer;
        private Panel parameterPanel;

        private WindowHeader titleHeader;
        private Label x264roLabel;
        private Label inputsLabel;
        private Label encsLabel;
        private Label prefixsLabel;
        private TextBox extensionTextBox;
        private TextBox prefixTextBox;
        private TextBox inputParamTextBox;
        private TextBox encParamTextBox;
        private TextBox filterParamTextBoxA;
        private Label extensLabel;
        private Label filterParamsLabel;
        private TextBox x264OptsBox;
        private TextBox filterParamTextBoxV;
        private ImageButton cancelButton;
        private ImageButton helpButton;

        /// <summary>
        /// currentDpi divided by 96, e.g. 144 DPI gives 1.5; it scales the header height and the
        /// close button margin.
        /// </summary>
        private float scaleFactor = 1f;
        /// <summary>
        /// Multiplied by dpiScale on every PlaceCloseButton call, so the size compounds: 8 at scale
        /// 1.5 becomes 12.
        /// </summary>
        private float closeButtonFontSize = 8f;
        private float dpiScale = 1f;

        /// <summary>
        /// Defaults here are replaced in the constructor by MainFrm's skin colors before any are
        /// used.
        /// </summary>
        private Color skinColorBack = Color.FromArgb(59, 61, 76);

        private Color skinColorFont = Color.FromArgb(195, 198, 214);

        private Color skinColorBorder = Color.FromArgb(28, 30, 35);

        /// <summary>
        /// InitializeComponent must run first because ApplyLanguage writes to the controls, and Frm
        /// must be assigned before ApplyDarkMode, which reads its colors.
        /// </summary>
        public ParameterFrm(MainFrm frm)
        {
            InitializeComponent();

            ApplyLanguage();

            Frm = frm;
            InActiveValue = frm.InActiveValue;
            SkinColorBack = frm.SkinColorBack;
            SkinColorFont = frm.SkinColorFont;
            SkinColorBorder = frm.SkinColorBorder;

            ApplyDarkMode();
        }

        private MainFrm Frm
        {
            get
            {
                return mainForm;
            }
            set
            {
                mainForm = value;
            }
        }

        private double InActiveValue
        {
            get
            {
                return inActiveValue;
            }
            set
            {
                inActiveValue = value;
            }
        }
        private Color SkinColorBack
        {
            get
            {
                return skinColorBack;
            }
            set
            {
                skinColorBack = value;
            }
        }

        private Color SkinColorFont
        {
            get
            {
                return skinColorFont;
            }
            set
            {
                skinColorFont = value;
            }
        }

        private Color SkinColorBorder
        {
            get
            {
                return skinColorBorder;
            }
            set
            {
                skinColorBorder = value;
            }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams c = base.CreateParams;
                // Clears this bit from the window style before the native window is created.
                c.Style &= ~0x00010000;
                return c;
            }
        }

        private void ApplyDarkMode()
        {
            parameterPanel.BackColor = Frm.dkPMBackColor;
            parameterPanel.ForeColor = Frm.dkMainForeColor;

            helpButton.DarkTheme = okButton.DarkTheme = cancelButton.DarkTheme = Frm.GetDarkMode;

            // Dark mode gives the text boxes the panel's dark background; light mode uses
            // MainFrm's dkBackColor instead.
            inputParamTextBox.BackColor = prefixTextBox.BackColor = extensionTextBox.BackColor = filterParamTextBoxV.BackColor = filterParamTextBoxA.BackColor = encParamTextBox.BackColor = x264OptsBox.BackColor = (Frm.GetDarkMode) ? Frm.dkPMBackColor : Frm.dkBackColor;
            inputParamTextBox.ForeColor = prefixTextBox.ForeColor = extensionTextBox.ForeColor = filterParamTextBoxV.ForeColor = filterParamTextBoxA.ForeColor = encParamTextBox.ForeColor = x264OptsBox.ForeColor = Frm.dkForeColor;

            // Only the multiline encoder box, which has a vertical scroll bar, gets a native
            // window theme; the result code is not used.
            if (Frm.GetDarkMode)
            {
                int rres = DisplayHelper.NativeMethods.SetWindowTheme(encParamTextBox.Handle, "darkmode_explorer", null);
            }
            else
            {
                int rres = DisplayHelper.NativeMethods.SetWindowTheme(encParamTextBox.Handle, "explorer", null);
            }
        }

        private void ApplyLanguage()
        {
            titleHeader.Text = Garbetia.parameterfrm_GarbetiaTheme;
            inputsLabel.Text = Garbetia.parameterfrm_inputslabel;
            prefixsLabel.Text = Garbetia.parameterfrm_prefixslabel;
            extensLabel.Text = Garbetia.parameterfrm_extenslabel;
            filterParamsLabel.Text = Garbetia.parameterfrm_filterparamslabel;
            encsLabel.Text = Garbetia.parameterfrm_encslabel;
            x264roLabel.Text = Garbetia.parameterfrm_x264rolabel;
            helpButton.Text = Garbetia.parameterfrm_helpButton;
            okButton.Text = Garbetia.parameterfrm_okbutton;
            cancelButton.Text = Garbetia.parameterfrm_cancelbutton;
        }

        private void ParameterFrm_Load(object sender, EventArgs e)
        {
            // With a skin active, all three header gradient colors get the same value;
            // UpdateTitleColors depends on that equality to choose its skin branch.
            if (Frm.skinchange)
            {
                titleHeader.GradientStart = Frm.SkinColorBack;
                titleHeader.HighlightColor = Frm.SkinColorBack;
                titleHeader.GradientEnd = Frm.SkinColorBack;
                titleHeader.BorderColor = Frm.SkinColorBorder;
                titleHeader.TextColor = Frm.SkinColorFont;

                closeButton.HoverColor = DisplayHelper.GetHoverColor(Frm.SkinColorBack);
                closeButton.NormalColor = Frm.SkinColorBack;
                closeButton.GradientBottomColor = Frm.SkinColorBack;
                closeButton.HighlightColor = Frm.SkinColorBack;
                closeButton.TextColor = Frm.SkinColorFont;
                closeButton.NormalBorderColor = Frm.SkinColorBack;
                closeButton.HoverBorderColor = Frm.SkinColorBack;
            }
            // Appends the selected settings name to the localized title and repaints the header.
            if (Frm._selsettings) {
                titleHeader.Text += " - " + Frm._selsettings_name;
                titleHeader.Invalidate();
            }
            inputParamTextBox.Text = Frm.Openinputparam;
            prefixTextBox.Text = Frm.Openprefix;
            extensionTextBox.Text = Frm.Openextension;

            filterParamTextBoxV.Text = Frm.OpenfilterparamV;
            filterParamTextBoxA.Text = Frm.OpenfilterparamA;

            encParamTextBox.Text = Frm.Openencparam;
            x264OptsBox.Text = Frm.Openx264opts;
            // Puts the caret of the first input box at the start of its text.
            inputParamTextBox.SelectionStart = 0;
        }

        private void ApplyFonts()
        {
            // uiFont is assigned in Shown before ApplyDpiChange calls this method; the panel and
            // buttons get new Font objects copied from the header font.
            Font = titleHeader.Font = uiFont;
            parameterPanel.Font = new Font(titleHeader.Font.Name, titleHeader.Font.Size);
            titleHeader.Invalidate();
            helpButton.Font = new Font(titleHeader.Font.Name, titleHeader.Font.Size, titleHeader.Font.Style);
            okButton.Font = new Font(titleHeader.Font.Name, titleHeader.Font.Size, titleHeader.Font.Style);
            cancelButton.Font = new Font(titleHeader.Font.Name, titleHeader.Font.Size, titleHeader.Font.Style);

            helpButton.Invalidate();
            okButton.Invalidate();
            cancelButton.Invalidate();
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Only the six editable values are passed back; x264OptsBox is read-only and is displayed
        /// only.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            Frm.Saveinputparam(inputParamTextBox.Text);
            Frm.Saveprefix(prefixTextBox.Text);
            Frm.Saveextension(extensionTextBox.Text);

            Frm.SavefilterparamV(filterParamTextBoxV.Text);
            Frm.SavefilterparamA(filterParamTextBoxA.Text);

            Frm.Saveencparam(encParamTextBox.Text);
            Close();
        }

        private void prefixTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Blocks typed characters that Windows forbids in file names, since the prefix becomes
            // part of an output name; setting Handled stops the character reaching the box.
            if (e.KeyChar == '\\' || e.KeyChar == '/' || e.KeyChar == ':' || e.KeyChar == '*' || e.KeyChar == '?' || e.KeyChar == '<' || e.KeyChar == '>' || e.KeyChar == '|')
                e.Handled = true;
        }

        private void extensionTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\\' || e.KeyChar == '/' || e.KeyChar == ':' || e.KeyChar == '*' || e.KeyChar == '?' || e.KeyChar == '<' || e.KeyChar == '>' || e.KeyChar == '|')
                e.Handled = true;
        }

        private void UpdateTitleColors(bool inactive)
        {
            // Equal gradient colors mean a skin was applied in Load, so the whole skin palette is
            // dimmed; otherwise the designer's gradient is kept and only the text color changes.
            if (titleHeader.GradientStart == titleHeader.HighlightColor && titleHeader.HighlightColor == titleHeader.GradientEnd)
            {
                try
                {
                    // Every channel is scaled by rate and truncated: with InActiveValue 0.8 the
                    // default back color 59,61,76 becomes 47,48,60.
                    double rate = 1.0;
                    if (inactive)
                        rate = InActiveValue;

                    // If rate pushes a channel outside 0–255, FromArgb throws before any property
                    // is assigned, and the empty catch leaves the colors as they were.
                    Color ActiveBack = Color.FromArgb(SkinColorBack.A,
                        (int)((double)SkinColorBack.R * rate),
                       (int)((double)SkinColorBack.G * rate),
                        (int)((double)SkinColorBack.B * rate));

                    Color ActiveBorder = Color.FromArgb(SkinColorBorder.A,
                        (int)((double)SkinColorBorder.R * rate),
                       (int)((double)SkinColorBorder.G * rate),
                        (int)((double)SkinColorBorder.B * rate));

                    Color ActiveFont = Color.FromArgb(SkinColorFont.A,
                        (int)((double)SkinColorFont.R * rate),
                       (int)((double)SkinColorFont.G * rate),
                        (int)((double)SkinColorFont.B * rate));

                    titleHeader.GradientStart = titleHeader.HighlightColor = titleHeader.GradientEnd = ActiveBack;
                    titleHeader.BorderColor = ActiveBorder;
                    titleHeader.TextColor = ActiveFont;

                    closeButton.HoverColor = DisplayHelper.GetHoverColor(ActiveBack);
                    closeButton.NormalColor = closeButton.GradientBottomColor = closeButton.HighlightColor = ActiveBack;
                    closeButton.TextColor = ActiveFont;
                    closeButton.NormalBorderColor = closeButton.HoverBorderColor = ActiveBack;

                    titleHeader.Invalidate();
                    closeButton.Invalidate();
                }
                catch { }
            }
            else
            {
                try
                {
                    // Active title text is DimGray; inactive text is a gray of 255 times
                    // InActiveValue, e.g. 0.8 gives 204,204,204.
                    Color InActiveFont = Color.DimGray;
                    if (inactive)
                        InActiveFont = Color.FromArgb((int)((double)255 * InActiveValue), (int)((double)255 * InActiveValue), (int)((double)255 * InActiveValue));
                    titleHeader.TextColor = InActiveFont;
                    closeButton.TextColor = InActiveFont;

                    titleHeader.Invalidate();
                    closeButton.Invalidate();
                }
                catch { }
            }
        }

        private void ParameterFrm_Activated(object sender, EventArgs e)
        {
            UpdateTitleColors(false);
        }

        private void ParameterFrm_Deactivate(object sender, EventArgs e)
        {
            UpdateTitleColors(true);
        }

        /// <summary>
        /// KeyPreview is on, so the form gets Escape and F1 before the focused text box.
        /// </summary>
        private void ParameterFrm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                closeButton_Click(null, null);
            }
            else
            {
                if (e.KeyCode == Keys.F1)
                {
                    helpButton_Click(null, null);
                }
            }
        }

        private void helpButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception from opening the help page is caught and discarded.
                DisplayHelper.OpenUrl("https://encoder-help.example/query/parameters/");
            }
            catch { }
        }

        private void ParameterFrm_Shown(object sender, EventArgs e)
        {
            // Starts from the design DPI (AutoScaleDimensions is 96) and the monitor's actual DPI,
            // so the first ApplyDpiChange scales from 96 to the real value.
            previousDpi = CurrentAutoScaleDimensions.Width;
            currentDpi = WindowDpiHelper.GetFormDpi(this);

            scaleFactor = currentDpi / 96f;
            uiFont = MainFrm.setUIFont;

            ApplyDpiChange();

            try
            {
                // Centers on the owner: an owner 1000 wide and this form 645 wide give an offset
                // of 177 from the owner's left edge.
                int left = (Owner.Width - Width) / 2;
                int top = (Owner.Height - Height) / 2;
                Location = new Point(Owner.Left + left, Owner.Top + top);
            }
            catch
            {
                Location = new Point(Owner.Left, Owner.Top);
            }

            // The form is designed with Opacity 0, so it stays invisible until FadeIn, after it
            // has been placed and kept on screen.
            WindowDpiHelper.KeepFormOnScreen(this);
            DisplayHelper.FadeIn(this);
        }

        protected override void WndProc(ref Message m)
        {
            // The base handler runs first; DPI handling is skipped entirely before Windows 8.1.
            base.WndProc(ref m);

            if (!WindowDpiHelper.IsWindows8Point1OrGreater())
                return;

            // For message 736 the low word of WParam is read as the new DPI and stored as
            // currentDpi before it is compared with previousDpi.
            if (m.Msg == 736)
            {
                short newDpi = WindowDpiHelper.GetLowWord(m.WParam.ToInt32());
                currentDpi = newDpi;

                if (previousDpi != newDpi)
                {
                    // Mid-drag, the current size is saved and the rescale is left to the Move
                    // handler so the window is not resized under the user's pointer.
                    if (isResizing)
                    {
                        savedWidth = Width;
                        savedHeight = Height;
                        dpiResizePending = true;
                    }
                    else
                    {
                        ApplyDpiChange();
                    }
                }
                else if (dpiResizePending)
                {
                    dpiResizePending = false;
                }
            }
        }

        /// <summary>
        /// WindowDpiHelper updates scaleFactor, uiFont, previousDpi and dpiScale by ref; that order
        /// matters because the header height, fonts, Scale call and close button below all read the
        /// updated values.
        /// </summary>
        private void ApplyDpiChange()
        {
            try
            {
                WindowDpiHelper.ApplyScaleFactor(ref scaleFactor,
                    ref uiFont,
                    ref previousDpi,
                    ref currentDpi,
                    ref dpiScale);
                // Header height tracks the DPI from a 22-pixel base, e.g. 33 at a scaleFactor of
                // 1.5.
                titleHeader.HeaderHeight = DisplayHelper.RoundToInt(22f * scaleFactor);
                titleHeader.TextTop = MainFrm.SkinTitleBarTopPadding;

                ApplyFonts();

                Scale(new SizeF(this.dpiScale, this.dpiScale));

                // A size saved during a drag is scaled by dpiScale, e.g. a height of 450 at 1.5
                // becomes 675, and then cleared so it is used only once.
                if (savedWidth > 0 && savedHeight > 0)
                {
                    Size = new Size(DisplayHelper.RoundToInt(savedWidth * this.dpiScale),
                        DisplayHelper.RoundToInt(savedHeight * this.dpiScale));
                    savedWidth = 0;
                    savedHeight = 0;
                }

                // Called last because its position depends on the final Width and the new header
                // height.
                PlaceCloseButton();
            }
            catch { }
        }

        private void ParameterFrm_ResizeBegin(object sender, EventArgs e)
        {
            isResizing = true;
        }

        private void ParameterFrm_ResizeEnd(object sender, EventArgs e)
        {
            isResizing = false;
        }

        private void ParameterFrm_Move(object sender, EventArgs e)
        {
            // A deferred change is applied once TryResizeKeepingRatio reports success or both
            // dimensions differ from the sizes saved in WndProc.
            if (dpiResizePending)
            {
                if (WindowDpiHelper.TryResizeKeepingRatio(this, previousDpi, currentDpi) || (Width != savedWidth && Height != savedHeight))
                {
                    dpiResizePending = false;
                    ApplyDpiChange();
                }
            }
        }

        private void PlaceCloseButton()
        {
            closeButtonFontSize *= dpiScale;
            // The old font is kept until the new one is assigned, then disposed, so the button
            // never refers to a disposed font.
            Font oldCloseButtonFont = closeButton.Font;
            closeButton.Font = new Font("Verdana", closeButtonFontSize);
            oldCloseButtonFont.Dispose();
            closeButton.Invalidate();

            try
            {
                // Right-aligns the button inside the header with a margin of 3 scaled pixels, e.g.
                // 6 at scaleFactor 2, and bottom-aligns it with the header.
                closeButton.Location = new Point(Width - closeButton.Width - (DisplayHelper.RoundToInt(3f * scaleFactor)),
                                                        titleHeader.HeaderHeight - closeButton.Height);
            }
            catch
            {
                closeButton.Location = new Point(Width - closeButton.Width - 3,
                                                        titleHeader.HeaderHeight - closeButton.Height);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if ((disposing) && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a borderless, taskbar-less 645 by 450 dialog whose docked WindowHeader draws the
        /// title, with the editable fields on an anchored panel and a separate X button; Opacity
        /// starts at 0 and KeyPreview is on for the key shortcuts.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.parameterPanel = new System.Windows.Forms.Panel();
            this.helpButton = new ImageButton();
            this.x264OptsBox = new System.Windows.Forms.TextBox();
            this.cancelButton = new ImageButton();
            this.x264roLabel = new System.Windows.Forms.Label();
            this.inputsLabel = new System.Windows.Forms.Label();
            this.encsLabel = new System.Windows.Forms.Label();
            this.okButton = new ImageButton();
            this.prefixsLabel = new System.Windows.Forms.Label();
            this.extensionTextBox = new System.Windows.Forms.TextBox();
            this.prefixTextBox = new System.Windows.Forms.TextBox();
            this.inputParamTextBox = new System.Windows.Forms.TextBox();
            this.encParamTextBox = new System.Windows.Forms.TextBox();
            this.filterParamTextBoxA = new System.Windows.Forms.TextBox();
            this.extensLabel = new System.Windows.Forms.Label();
            this.filterParamsLabel = new System.Windows.Forms.Label();
            this.filterParamTextBoxV = new System.Windows.Forms.TextBox();
            this.closeButton = new ImageButton();
            this.titleHeader = new WindowHeader();
            this.parameterPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // parameterpanel
            // 
            this.parameterPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.parameterPanel.Controls.Add(this.helpButton);
            this.parameterPanel.Controls.Add(this.x264OptsBox);
            this.parameterPanel.Controls.Add(this.cancelButton);
            this.parameterPanel.Controls.Add(this.x264roLabel);
            this.parameterPanel.Controls.Add(this.inputsLabel);
            this.parameterPanel.Controls.Add(this.encsLabel);
            this.parameterPanel.Controls.Add(this.okButton);
            this.parameterPanel.Controls.Add(this.prefixsLabel);
            this.parameterPanel.Controls.Add(this.extensionTextBox);
            this.parameterPanel.Controls.Add(this.prefixTextBox);
            this.parameterPanel.Controls.Add(this.inputParamTextBox);
            this.parameterPanel.Controls.Add(this.encParamTextBox);
            this.parameterPanel.Controls.Add(this.filterParamTextBoxA);
            this.parameterPanel.Controls.Add(this.extensLabel);
            this.parameterPanel.Controls.Add(this.filterParamsLabel);
            this.parameterPanel.Controls.Add(this.filterParamTextBoxV);
            this.parameterPanel.Location = new System.Drawing.Point(4, 22);
            this.parameterPanel.Name = "parameterpanel";
            this.parameterPanel.Size = new System.Drawing.Size(637, 424);
            this.parameterPanel.TabIndex = 28;
            // 
            // helpButton
            // 
            this.helpButton.HoverColor = System.Drawing.Color.White;
            this.helpButton.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.helpButton.GradientBottomColor = System.Drawing.Color.White;
            this.helpButton.HighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.helpButton.TextColor = System.Drawing.Color.DimGray;
            this.helpButton.NormalBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.helpButton.HoverBorderColor = System.Drawing.Color.White;
            this.helpButton.ButtonImage = null;
            this.helpButton.DarkTheme = false;
            this.helpButton.Location = new System.Drawing.Point(12, 386);
            this.helpButton.Name = "helpButton";
            this.helpButton.Size = new System.Drawing.Size(100, 25);
            this.helpButton.TabIndex = 28;
            this.helpButton.Text = "도움말";
            this.helpButton.Click += new System.EventHandler(helpButton_Click);
            // 
            // x264optsBox
            // 
            this.x264OptsBox.BackColor = System.Drawing.SystemColors.Window;
            this.x264OptsBox.Location = new System.Drawing.Point(12, 355);
            this.x264OptsBox.MaxLength = 2147483647;
            this.x264OptsBox.Name = "x264optsBox";
            this.x264OptsBox.ReadOnly = true;
            this.x264OptsBox.Size = new System.Drawing.Size(609, 21);
            this.x264OptsBox.TabIndex = 25;
            // 
            // cancelbutton
            // 
            this.cancelButton.HoverColor = System.Drawing.Color.White;
            this.cancelButton.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.cancelButton.GradientBottomColor = System.Drawing.Color.White;
            this.cancelButton.HighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.cancelButton.TextColor = System.Drawing.Color.DimGray;
            this.cancelButton.NormalBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.cancelButton.HoverBorderColor = System.Drawing.Color.White;
            this.cancelButton.ButtonImage = null;
            this.cancelButton.DarkTheme = false;
            this.cancelButton.Location = new System.Drawing.Point(521, 386);
            this.cancelButton.Name = "cancelbutton";
            this.cancelButton.Size = new System.Drawing.Size(100, 25);
            this.cancelButton.TabIndex = 27;
            this.cancelButton.Text = "취소";
            this.cancelButton.Click += new System.EventHandler(cancelButton_Click);
            // 
            // x264rolabel
            // 
            this.x264roLabel.AutoSize = true;
            this.x264roLabel.Location = new System.Drawing.Point(10, 334);
            this.x264roLabel.Name = "x264rolabel";
            this.x264roLabel.Size = new System.Drawing.Size(116, 12);
            this.x264roLabel.TabIndex = 26;
            this.x264roLabel.Text = "x264 설정(읽기전용)";
            // 
            // inputslabel
            // 
            this.inputsLabel.AutoSize = true;
            this.inputsLabel.Location = new System.Drawing.Point(10, 12);
            this.inputsLabel.Name = "inputslabel";
            this.inputsLabel.Size = new System.Drawing.Size(57, 12);
            this.inputsLabel.TabIndex = 19;
            this.inputsLabel.Text = "입력 설정";
            // 
            // encslabel
            // 
            this.encsLabel.AutoSize = true;
            this.encsLabel.Location = new System.Drawing.Point(10, 138);
            this.encsLabel.Name = "encslabel";
            this.encsLabel.Size = new System.Drawing.Size(69, 12);
            this.encsLabel.TabIndex = 20;
            this.encsLabel.Text = "인코딩 설정";
            // 
            // okbutton
            // 
            this.okButton.HoverColor = System.Drawing.Color.White;
            this.okButton.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.okButton.GradientBottomColor = System.Drawing.Color.White;
            this.okButton.HighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.okButton.TextColor = System.Drawing.Color.DimGray;
            this.okButton.NormalBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.okButton.HoverBorderColor = System.Drawing.Color.White;
            this.okButton.ButtonImage = null;
            this.okButton.DarkTheme = false;
            this.okButton.Location = new System.Drawing.Point(415, 386);
            this.okButton.Name = "okbutton";
            this.okButton.Size = new System.Drawing.Size(100, 25);
            this.okButton.TabIndex = 5;
            this.okButton.Text = "확인";
            this.okButton.Click += new System.EventHandler(okButton_Click);
            // 
            // prefixslabel
            // 
            this.prefixsLabel.AutoSize = true;
            this.prefixsLabel.Location = new System.Drawing.Point(220, 12);
            this.prefixsLabel.Name = "prefixslabel";
            this.prefixsLabel.Size = new System.Drawing.Size(69, 12);
            this.prefixsLabel.TabIndex = 22;
            this.prefixsLabel.Text = "앞부분 이름";
            // 
            // extensiontextBox
            // 
            this.extensionTextBox.Location = new System.Drawing.Point(432, 32);
            this.extensionTextBox.MaxLength = 2147483647;
            this.extensionTextBox.Name = "extensiontextBox";
            this.extensionTextBox.Size = new System.Drawing.Size(100, 21);
            this.extensionTextBox.TabIndex = 23;
            this.extensionTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(extensionTextBox_KeyPress);
            // 
            // prefixtextBox
            // 
            this.prefixTextBox.Location = new System.Drawing.Point(222, 32);
            this.prefixTextBox.MaxLength = 2147483647;
            this.prefixTextBox.Name = "prefixtextBox";
            this.prefixTextBox.Size = new System.Drawing.Size(200, 21);
            this.prefixTextBox.TabIndex = 21;
            this.prefixTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(prefixTextBox_KeyPress);
            // 
            // inputparamtextBox
            // 
            this.inputParamTextBox.Location = new System.Drawing.Point(12, 32);
            this.inputParamTextBox.MaxLength = 2147483647;
            this.inputParamTextBox.Name = "inputparamtextBox";
            this.inputParamTextBox.Size = new System.Drawing.Size(200, 21);
            this.inputParamTextBox.TabIndex = 0;
            // 
            // encparamtextBox
            // 
            this.encParamTextBox.Location = new System.Drawing.Point(12, 159);
            this.encParamTextBox.MaxLength = 2147483647;
            this.encParamTextBox.Multiline = true;
            this.encParamTextBox.Name = "encparamtextBox";
            this.encParamTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.encParamTextBox.Size = new System.Drawing.Size(609, 166);
            this.encParamTextBox.TabIndex = 14;
            // 
            // filterparamtextBoxA
            // 
            this.filterParamTextBoxA.Location = new System.Drawing.Point(12, 108);
            this.filterParamTextBoxA.MaxLength = 2147483647;
            this.filterParamTextBoxA.Name = "filterparamtextBoxA";
            this.filterParamTextBoxA.Size = new System.Drawing.Size(609, 21);
            this.filterParamTextBoxA.TabIndex = 17;
            // 
            // extenslabel
            // 
            this.extensLabel.AutoSize = true;
            this.extensLabel.Location = new System.Drawing.Point(428, 12);
            this.extensLabel.Name = "extenslabel";
            this.extensLabel.Size = new System.Drawing.Size(41, 12);
            this.extensLabel.TabIndex = 24;
            this.extensLabel.Text = "확장자";
            // 
            // filterparamslabel
            // 
            this.filterParamsLabel.AutoSize = true;
            this.filterParamsLabel.Location = new System.Drawing.Point(10, 61);
            this.filterParamsLabel.Name = "filterparamslabel";
            this.filterParamsLabel.Size = new System.Drawing.Size(81, 12);
            this.filterParamsLabel.TabIndex = 18;
            this.filterParamsLabel.Text = "필터 매개변수";
            // 
            // filterparamtextBoxV
            // 
            this.filterParamTextBoxV.Location = new System.Drawing.Point(12, 81);
            this.filterParamTextBoxV.MaxLength = 2147483647;
            this.filterParamTextBoxV.Name = "filterparamtextBoxV";
            this.filterParamTextBoxV.Size = new System.Drawing.Size(609, 21);
            this.filterParamTextBoxV.TabIndex = 16;
            // 
            // closeButton
            // 
            this.closeButton.HoverColor = System.Drawing.Color.White;
            this.closeButton.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.closeButton.GradientBottomColor = System.Drawing.Color.White;
            this.closeButton.HighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.closeButton.TextColor = System.Drawing.Color.DimGray;
            this.closeButton.NormalBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.closeButton.HoverBorderColor = System.Drawing.Color.White;
            this.closeButton.Font = new System.Drawing.Font("Verdana", 8F);
            this.closeButton.ButtonImage = null;
            this.closeButton.DarkTheme = false;
            this.closeButton.Location = new System.Drawing.Point(0, 0);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(25, 20);
            this.closeButton.TabIndex = 30;
            this.closeButton.Text = "X";
            this.closeButton.Click += new System.EventHandler(closeButton_Click);
            // 
            // GarbetiaTheme
            // 
            this.titleHeader.IsActive = false;
            this.titleHeader.GradientStart = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.titleHeader.HighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.titleHeader.GradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.titleHeader.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.titleHeader.TextColor = System.Drawing.Color.DimGray;
            this.titleHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.titleHeader.HeaderHeight = 22;
            this.titleHeader.Location = new System.Drawing.Point(0, 0);
            this.titleHeader.Name = "GarbetiaTheme";
            this.titleHeader.SideMargin = 37;
            this.titleHeader.Size = new System.Drawing.Size(645, 450);
            this.titleHeader.TabIndex = 29;
            this.titleHeader.Text = "매개변수";
            this.titleHeader.TextTop = 3;
            // 
            // ParameterFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(645, 450);
            this.Controls.Add(this.parameterPanel);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.titleHeader);
            this.ForeColor = System.Drawing.Color.DimGray;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ParameterFrm";
            this.Opacity = 0;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "매개변수 입력";
            this.Activated += new System.EventHandler(ParameterFrm_Activated);
            this.Deactivate += new System.EventHandler(ParameterFrm_Deactivate);
            this.Load += new System.EventHandler(ParameterFrm_Load);
            this.Shown += new System.EventHandler(ParameterFrm_Shown);
            this.ResizeBegin += new System.EventHandler(ParameterFrm_ResizeBegin);
            this.ResizeEnd += new System.EventHandler(ParameterFrm_ResizeEnd);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(ParameterFrm_KeyDown);
            this.Move += new System.EventHandler(ParameterFrm_Move);
            this.parameterPanel.ResumeLayout(false);
            this.parameterPanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
