/*
 * Shows a borderless dialog where the user picks a GPU from the main form's list, and saves that
 * choice back to the main form and to its settings. The constructor copies skin and dark-mode
 * colours from the main form. Load fills the combo box. Shown scales the dialog for the current
 * DPI, centres it over its owner and fades it in. WndProc and the resize/move handlers rescale the
 * dialog after a DPI change, deferring the work while the user is dragging. Activated and
 * Deactivate dim or restore the title bar.
 */
using App.Controls;
using ZenroDor.GarbetiaLang;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace ZenroDor.GarbetiaFrm;

public class OpenCLFrm : Form
{
    private Font uiFont;

    /// <summary>
    /// DPI the layout was last scaled for; it is compared with currentDpi to decide whether a DPI
    /// message needs a rescale.
    /// </summary>
    private float previousDpi;

    private float currentDpi;

    /// <summary>
    /// Set between ResizeBegin and ResizeEnd, so a DPI change arriving during a drag is deferred
    /// instead of applied at once.
    /// </summary>
    private bool isResizing;

    /// <summary>
    /// True while a DPI change is waiting to be applied by the Move handler.
    /// </summary>
    private bool dpiResizePending;

    /// <summary>
    /// Size captured when a DPI change is deferred; ApplyDpiChange scales it once, then resets both
    /// values to zero.
    /// </summary>
    private int savedWidth;

    private int savedHeight;

    private MainFrm mainForm;

    private double inActiveValue;

    private IContainer components;

    private ImageButton closeButton;

    private WindowHeader themeHeader;

    private Panel openclPanel;

    private ImageButton okButton;

    private FlatComboBox gpuComboBox;

    private PictureBox pictureBox1;

    private Label gpuLabel;

    private Label openclLabel;

    /// <summary>
    /// Ratio of the window DPI to 96, set in Shown; for example 144 DPI gives 1.5.
    /// </summary>
    private float scaleFactor = 1f;

    /// <summary>
    /// Multiplied by dpiScale on every rescale, so the close-button font follows each successive
    /// DPI change from its 8pt start.
    /// </summary>
    private float closeButtonFontSize = 8f;

    private float dpiScale = 1f;

    private Color skinColorBack = Color.FromArgb(59, 61, 76);

    private Color skinColorFont = Color.FromArgb(195, 198, 214);

    private Color skinColorBorder = Color.FromArgb(28, 30, 35);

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
            CreateParams createParams = base.CreateParams;
            // Clears one style bit (bit 16) from the window styles before the handle is created,
            // and keeps every other bit.
            createParams.Style &= -65537;
            return createParams;
        }
    }

    /// <summary>
    /// InitializeComponent must run first because ApplyLanguage writes to the controls. Frm must be
    /// assigned before ApplyDarkMode, which reads its colours.
    /// </summary>
    public OpenCLFrm(MainFrm frm)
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

    private void ApplyDarkMode()
    {
        openclPanel.BackColor = Frm.dkPMBackColor;
        openclPanel.ForeColor = Frm.dkMainForeColor;
        okButton.DarkTheme = Frm.GetDarkMode;
        // Combo box parts use the panel back colour in dark mode and the plain back colour
        // otherwise; hover uses the opposite colour so it stays visible.
        gpuComboBox.BackColor = (Frm.GetDarkMode ? Frm.dkPMBackColor : Frm.dkBackColor);
        gpuComboBox.ForeColor = Frm.dkForeColor;
        gpuComboBox.ArrowColor = Frm.dkMainForeColor;
        gpuComboBox.ButtonColor = (Frm.GetDarkMode ? Frm.dkPMBackColor : Frm.dkBackColor);
        gpuComboBox.BorderColor = Frm.dkBorderColor;
        gpuComboBox.DisabledColor = (Frm.GetDarkMode ? Frm.dkPMBackColor : Frm.dkBackColor);
        gpuComboBox.HoverColor = (Frm.GetDarkMode ? Frm.dkBackColor : Frm.dkPMBackColor);
    }

    private void ApplyLanguage()
    {
        themeHeader.Text = Garbetia.openclfrm_GarbetiaTheme;
        gpuLabel.Text = Garbetia.openclfrm_gpulabel;
        okButton.Text = Garbetia.openclfrm_okbutton;
        openclLabel.Text = Garbetia.openclfrm_opencllabel;
    }

    private void OpenCLFrm_Load(object sender, EventArgs e)
    {
        // With a skin, the header is painted in one flat colour (GradientStart, HighlightColor and
        // GradientEnd all equal). ApplyActiveState checks for exactly this to choose its skinned
        // path.
        if (Frm.skinchange)
        {
            themeHeader.GradientStart = Frm.SkinColorBack;
            themeHeader.HighlightColor = Frm.SkinColorBack;
            themeHeader.GradientEnd = Frm.SkinColorBack;
            themeHeader.BorderColor = Frm.SkinColorBorder;
            themeHeader.TextColor = Frm.SkinColorFont;
            closeButton.HoverColor = DisplayHelper.GetHoverColor(Frm.SkinColorBack);
            closeButton.NormalColor = Frm.SkinColorBack;
            closeButton.GradientBottomColor = Frm.SkinColorBack;
            closeButton.HighlightColor = Frm.SkinColorBack;
            closeButton.TextColor = Frm.SkinColorFont;
            closeButton.NormalBorderColor = Frm.SkinColorBack;
            closeButton.HoverBorderColor = Frm.SkinColorBack;
        }
        // Stops at the first null entry, so a list of two names followed by null adds two items.
        foreach (string item in Frm.gpu_list)
        {
            if (item == null)
            {
                break;
            }
            gpuComboBox.Items.Add(item);
        }
        if (gpuComboBox.Items.Count > 0)
        {
            // Setting SelectedIndex raises SelectedIndexChanged, which writes the same index back
            // to the main form and the settings.
            gpuComboBox.SelectedIndex = Frm.gpu_list_index;
            gpuComboBox.Enabled = true;
        }
        else
        {
            gpuComboBox.Enabled = false;
        }
    }

    private void ApplyFonts()
    {
        // The form and the header share uiFont. The panel gets a new font with the same name and
        // size but default style, while the OK button keeps the header's style.
        Font = (themeHeader.Font = uiFont);
        openclPanel.Font = new Font(themeHeader.Font.Name, themeHeader.Font.Size);
        themeHeader.Invalidate();
        okButton.Font = new Font(themeHeader.Font.Name, themeHeader.Font.Size, themeHeader.Font.Style);
        okButton.Invalidate();
    }

    private void closeButton_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void gpuComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Updates the main form's index first, then persists it under the settings path. Any
        // failure is swallowed, so the in-memory choice can stand even if saving fails.
        try
        {
            Frm.gpu_list_index = gpuComboBox.SelectedIndex;
            try
            {
                Frm.RapidNodeChanger("/AppSettings/gpu_list_index", gpuComboBox.SelectedIndex.ToString());
            }
            catch
            {
            }
        }
        catch
        {
        }
    }

    private void okButton_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void ApplyActiveState(bool inactive)
    {
        // The flat-header test separates skinned mode from the default gradient look.
        if (themeHeader.GradientStart == themeHeader.HighlightColor && themeHeader.HighlightColor == themeHeader.GradientEnd)
        {
            try
            {
                double factor = 1.0;
                if (inactive)
                {
                    factor = InActiveValue;
                }
                // Each channel is scaled and truncated. With InActiveValue 0.8, back colour
                // (59,61,76) becomes (47,48,60). A factor that pushes a channel past 255 makes
                // FromArgb throw; the catch then returns and leaves the colours unchanged.
                Color backColor = Color.FromArgb(SkinColorBack.A, (int)((double)SkinColorBack.R * factor), (int)((double)SkinColorBack.G * factor), (int)((double)SkinColorBack.B * factor));
                Color borderColor = Color.FromArgb(SkinColorBorder.A, (int)((double)SkinColorBorder.R * factor), (int)((double)SkinColorBorder.G * factor), (int)((double)SkinColorBorder.B * factor));
                Color skinLetterColor = Color.FromArgb(SkinColorFont.A, (int)((double)SkinColorFont.R * factor), (int)((double)SkinColorFont.G * factor), (int)((double)SkinColorFont.B * factor));
                themeHeader.GradientStart = backColor;
                themeHeader.HighlightColor = backColor;
                themeHeader.GradientEnd = backColor;
                themeHeader.BorderColor = borderColor;
                themeHeader.TextColor = skinLetterColor;
                closeButton.HoverColor = DisplayHelper.GetHoverColor(backColor);
                closeButton.NormalColor = backColor;
                closeButton.GradientBottomColor = backColor;
                closeButton.HighlightColor = backColor;
                closeButton.TextColor = skinLetterColor;
                closeButton.NormalBorderColor = backColor;
                closeButton.HoverBorderColor = backColor;
                themeHeader.Invalidate();
                closeButton.Invalidate();
                return;
            }
            catch
            {
                return;
            }
        }
        try
        {
            // Without a skin only the text changes: DimGray when active, or a grey of
            // 255×InActiveValue when inactive, for example 204 at 0.8.
            Color textColor = Color.DimGray;
            if (inactive)
            {
                textColor = Color.FromArgb(255, (int)(255.0 * InActiveValue), (int)(255.0 * InActiveValue), (int)(255.0 * InActiveValue));
            }
            themeHeader.TextColor = textColor;
            closeButton.TextColor = textColor;
            themeHeader.Invalidate();
            closeButton.Invalidate();
        }
        catch
        {
        }
    }

    private void OpenCLFrm_Activated(object sender, EventArgs e)
    {
        ApplyActiveState(false);
    }

    private void OpenCLFrm_Deactivate(object sender, EventArgs e)
    {
        ApplyActiveState(true);
    }

    private void OpenCLFrm_KeyDown(object sender, KeyEventArgs e)
    {
        // KeyPreview is on, so Escape reaches the form even when a child control has focus.
        if (e.KeyCode == Keys.Escape)
        {
            closeButton_Click(null, null);
        }
    }

    private void OpenCLFrm_Shown(object sender, EventArgs e)
    {
        // previousDpi starts at the designed 96 from AutoScaleDimensions, so the first
        // ApplyDpiChange scales from design size to the real DPI.
        previousDpi = base.CurrentAutoScaleDimensions.Width;
        currentDpi = WindowDpiHelper.GetFormDpi(this);
        scaleFactor = currentDpi / 96f;
        uiFont = MainFrm.setUIFont;
        ApplyDpiChange();
        try
        {
            // Centres the dialog on the owner; an 800-wide owner and a 422-wide dialog give an X
            // offset of 189. On failure it falls back to the owner's top-left corner.
            int offsetX = (base.Owner.Width - base.Width) / 2;
            int offsetY = (base.Owner.Height - base.Height) / 2;
            Location = new Point(base.Owner.Left + offsetX, base.Owner.Top + offsetY);
        }
        catch
        {
            Location = new Point(base.Owner.Left, base.Owner.Top);
        }
        WindowDpiHelper.KeepFormOnScreen(this);
        // Opacity starts at 0 in the designer, so the dialog stays invisible until FadeIn.
        DisplayHelper.FadeIn(this);
    }

    protected override void WndProc(ref Message m)
    {
        // The base handler runs first, so the form's default handling is done before the DPI logic
        // below.
        base.WndProc(ref m);
        // The low word of WParam is read as the new DPI for this message.
        if (WindowDpiHelper.IsWindows8Point1OrGreater() && m.Msg == 736)
        {
            short dpi = WindowDpiHelper.GetLowWord(m.WParam.ToInt32());
            currentDpi = dpi;
            if (previousDpi != (float)dpi)
            {
                // While the user is dragging, the size is saved and the change is left to the Move
                // handler. A later message with an unchanged DPI cancels the pending change.
                if (isResizing)
                {
                    savedWidth = base.Width;
                    savedHeight = base.Height;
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

    private void ApplyDpiChange()
    {
        try
        {
            // The helper updates all five values by reference; dpiScale is the relative step
            // applied by Scale below.
            WindowDpiHelper.ApplyScaleFactor(ref scaleFactor, ref uiFont, ref previousDpi, ref currentDpi, ref dpiScale);
            // The 22px designed header height follows the scale factor, for example 33 at 1.5.
            themeHeader.HeaderHeight = DisplayHelper.RoundToInt(22f * scaleFactor);
            themeHeader.TextTop = MainFrm.SkinTitleBarTopPadding;
            ApplyFonts();
            Scale(new SizeF(dpiScale, dpiScale));
            // A size saved during a drag is rescaled and then cleared, so it is used for only one
            // change.
            if (savedWidth > 0 && savedHeight > 0)
            {
                base.Size = new Size(DisplayHelper.RoundToInt((float)savedWidth * dpiScale), DisplayHelper.RoundToInt((float)savedHeight * dpiScale));
                savedWidth = savedHeight = 0;
            }
            UpdateCloseButton();
        }
        catch
        {
        }
    }

    private void OpenCLFrm_ResizeBegin(object sender, EventArgs e)
    {
        isResizing = true;
    }

    private void OpenCLFrm_ResizeEnd(object sender, EventArgs e)
    {
        isResizing = false;
    }

    private void OpenCLFrm_Move(object sender, EventArgs e)
    {
        // Applies a pending change once the helper resizes with the ratio kept, or once both
        // dimensions differ from the saved size.
        if (dpiResizePending && (WindowDpiHelper.TryResizeKeepingRatio(this, previousDpi, currentDpi) || (base.Width != savedWidth && base.Height != savedHeight)))
        {
            dpiResizePending = false;
            ApplyDpiChange();
        }
    }

    private void UpdateCloseButton()
    {
        closeButtonFontSize *= dpiScale;
        // The old font is disposed only after the button holds the new one.
        Font oldCloseButtonFont = closeButton.Font;
        closeButton.Font = new Font("Verdana", closeButtonFontSize);
        oldCloseButtonFont.Dispose();
        closeButton.Invalidate();
        try
        {
            // Pins the close button to the right edge, inset 3px times the scale, with its bottom
            // aligned to the header.
            closeButton.Location = new Point(base.Width - closeButton.Width - DisplayHelper.RoundToInt(3f * scaleFactor), themeHeader.HeaderHeight - closeButton.Height);
        }
        catch
        {
            closeButton.Location = new Point(base.Width - closeButton.Width - 3, themeHeader.HeaderHeight - closeButton.Height);
        }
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
    /// Builds the designed 96-DPI layout, starts the form at zero opacity, and wires the event
    /// handlers that carry out the load, fade, activation and DPI sequence.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(OpenCLFrm));
        openclPanel = new Panel();
        okButton = new ImageButton();
        openclLabel = new Label();
        gpuComboBox = new FlatComboBox();
        gpuLabel = new Label();
        pictureBox1 = new PictureBox();
        closeButton = new ImageButton();
        themeHeader = new WindowHeader();
        openclPanel.SuspendLayout();
        ((ISupportInitialize)pictureBox1).BeginInit();
        SuspendLayout();
        openclPanel.Controls.Add(okButton);
        openclPanel.Controls.Add(openclLabel);
        openclPanel.Controls.Add(gpuComboBox);
        openclPanel.Controls.Add(gpuLabel);
        openclPanel.Controls.Add(pictureBox1);
        openclPanel.Location = new Point(4, 22);
        openclPanel.Name = "openclpanel";
        openclPanel.Size = new Size(414, 132);
        openclPanel.TabIndex = 56;
        okButton.HoverColor = Color.White;
        okButton.NormalColor = Color.FromArgb(248, 248, 248);
        okButton.GradientBottomColor = Color.White;
        okButton.HighlightColor = Color.FromArgb(224, 224, 224);
        okButton.TextColor = Color.DimGray;
        okButton.NormalBorderColor = Color.FromArgb(224, 224, 224);
        okButton.HoverBorderColor = Color.White;
        okButton.ButtonImage = null;
        okButton.DarkTheme = false;
        okButton.Location = new Point(297, 97);
        okButton.Name = "okbutton";
        okButton.Size = new Size(107, 27);
        okButton.TabIndex = 7;
        okButton.TabStop = false;
        okButton.Text = "확인";
        okButton.Click += okButton_Click;
        openclLabel.Location = new Point(103, 57);
        openclLabel.Name = "opencllabel";
        openclLabel.Size = new Size(300, 38);
        openclLabel.TabIndex = 8;
        openclLabel.Text = "일부 그래픽카드에서는 OpenCL을 지원하지 않아 인코딩 오류가 발생합니다.";
        gpuComboBox.ArrowColor = Color.DimGray;
        gpuComboBox.BackColor = Color.FromArgb(248, 248, 248);
        gpuComboBox.ButtonColor = Color.White;
        gpuComboBox.BorderColor = Color.FromArgb(224, 224, 224);
        gpuComboBox.DisabledColor = Color.White;
        gpuComboBox.HoverColor = Color.FromArgb(248, 248, 248);
        gpuComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        gpuComboBox.FormattingEnabled = true;
        gpuComboBox.Location = new Point(105, 30);
        gpuComboBox.Name = "gpucomboBox";
        gpuComboBox.Size = new Size(300, 20);
        gpuComboBox.TabIndex = 5;
        gpuComboBox.SelectedIndexChanged += gpuComboBox_SelectedIndexChanged;
        gpuLabel.AutoSize = true;
        gpuLabel.Location = new Point(103, 9);
        gpuLabel.Name = "gpulabel";
        gpuLabel.Size = new Size(157, 12);
        gpuLabel.TabIndex = 3;
        gpuLabel.Text = "그래픽카드를 선택해주세요.";
        pictureBox1.Image = (Image)componentResourceManager.GetObject("pictureBox1.Image");
        pictureBox1.Location = new Point(7, 7);
        pictureBox1.Name = "pictureBox1";
        pictureBox1.Size = new Size(88, 88);
        pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
        pictureBox1.TabIndex = 4;
        pictureBox1.TabStop = false;
        closeButton.HoverColor = Color.White;
        closeButton.NormalColor = Color.FromArgb(248, 248, 248);
        closeButton.GradientBottomColor = Color.White;
        closeButton.HighlightColor = Color.FromArgb(224, 224, 224);
        closeButton.TextColor = Color.DimGray;
        closeButton.NormalBorderColor = Color.FromArgb(224, 224, 224);
        closeButton.HoverBorderColor = Color.White;
        closeButton.Font = new Font("Verdana", 8f);
        closeButton.ButtonImage = null;
        closeButton.DarkTheme = false;
        closeButton.Location = new Point(0, 0);
        closeButton.Name = "closeButton";
        closeButton.Size = new Size(25, 20);
        closeButton.TabIndex = 55;
        closeButton.Text = "X";
        closeButton.Click += closeButton_Click;
        themeHeader.IsActive = false;
        themeHeader.GradientStart = Color.FromArgb(248, 248, 248);
        themeHeader.HighlightColor = Color.FromArgb(255, 255, 255);
        themeHeader.GradientEnd = Color.FromArgb(235, 235, 235);
        themeHeader.BorderColor = Color.FromArgb(215, 215, 215);
        themeHeader.TextColor = Color.DimGray;
        themeHeader.Dock = DockStyle.Fill;
        themeHeader.HeaderHeight = 22;
        themeHeader.Location = new Point(0, 0);
        themeHeader.Name = "GarbetiaTheme";
        themeHeader.SideMargin = 37;
        themeHeader.Size = new Size(422, 158);
        themeHeader.TabIndex = 53;
        themeHeader.Text = "OpenCL 가속 설정";
        themeHeader.TextTop = 3;
        AutoScaleDimensions = new SizeF(96f, 96f);
        AutoScaleMode = AutoScaleMode.Dpi;
        base.ClientSize = new Size(422, 158);
        base.Controls.Add(openclPanel);
        base.Controls.Add(closeButton);
        base.Controls.Add(themeHeader);
        base.ForeColor = Color.DimGray;
        base.FormBorderStyle = FormBorderStyle.None;
        KeyPreview = true;
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        base.Name = "OpenCLFrm";
        base.Opacity = 0.0;
        base.ShowIcon = false;
        base.ShowInTaskbar = false;
        base.StartPosition = FormStartPosition.CenterParent;
        Text = "OpenCL 가속 설정";
        Activated += OpenCLFrm_Activated;
        Deactivate += OpenCLFrm_Deactivate;
        Load += OpenCLFrm_Load;
        Shown += OpenCLFrm_Shown;
        ResizeBegin += OpenCLFrm_ResizeBegin;
        ResizeEnd += OpenCLFrm_ResizeEnd;
        KeyDown += OpenCLFrm_KeyDown;
        base.Move += OpenCLFrm_Move;
        openclPanel.ResumeLayout(false);
        openclPanel.PerformLayout();
        ((ISupportInitialize)pictureBox1).EndInit();
        ResumeLayout(false);
    }
}
