using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using App.Controls;
using ZenroDor.GarbetiaLang;
using ZenroDor.GarbetiaComp;

namespace ZenroDor.GarbetiaFrm
{
    public class GarbetiaTonemapFrm : Form
    {
        private const int WM_DPICHANGED = 0x02E0;

        private Font GarbetiaClientFont;
        private float BaseFontSize;
        private float BaseFontDPI;
        private bool ResizeStatus;

        private bool FrmResizeStatus;
        private int OriginalWidth;
        private int OriginalHigh;

        private float currentUIDpi = 1.0f;
        private float currentUIScale = 8.0f;

        private float currentFormScale = 1.0f;
        private MainFrm Frm;
        private double InActiveValue;
        private Color SkinColorBack = Color.FromArgb(59, 61, 76);
        private Color SkinColorFont = Color.FromArgb(195, 198, 214);
        private Color SkinColorBorder = Color.FromArgb(28, 30, 35);

        private System.ComponentModel.IContainer components = null;
        private ImageButton closeButton;
        private WindowHeader GarbetiaTheme;
        private Panel tonemappanel;
        private ImageButton cancelbutton;
        private ImageButton okbutton;
        private ImageButton defbutton;
        private GarbetiaGroupBox tonemapgroupBox;
        private RadioButton CPU_libzimg_radioButton;
        private RadioButton CustomradioButton;
        private RadioButton GPU_libplacebo_radioButton;
        private TextBox tonemapParamTextBox;

        public GarbetiaTonemapFrm(MainFrm frm)
        {
            InitializeComponent();
            CreateLanguage();
            Frm = frm;
            InActiveValue = frm.InActiveValue;
            SkinColorBack = frm.SkinColorBack;
            SkinColorFont = frm.SkinColorFont;
            SkinColorBorder = frm.SkinColorBorder;

            SetTheme();
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.Style &= ~0x10000;
                return cp;
            }
        }

        private void SetTheme()
        {
            tonemappanel.BackColor = Frm.dkPMBackColor;
            tonemappanel.ForeColor = Frm.dkMainForeColor;
            defbutton.DarkTheme = okbutton.DarkTheme = cancelbutton.DarkTheme = Frm.GetDarkMode;
            tonemapgroupBox.BackColor = Frm.dkPMBackColor;
            tonemapgroupBox.ForeColor = Frm.dkMainForeColor;
            tonemapgroupBox.BorderColor = Frm.dkBorderColor;
            tonemapParamTextBox.BackColor = Frm.GetDarkMode ? Frm.dkPMBackColor : Frm.dkBackColor;
            tonemapParamTextBox.ForeColor = Frm.dkForeColor;
            if (Frm.GetDarkMode)
            {
                DisplayHelper.NativeMethods.SetWindowTheme(tonemapParamTextBox.Handle, "darkmode_explorer", null);
            }
            else
            {
                DisplayHelper.NativeMethods.SetWindowTheme(tonemapParamTextBox.Handle, "explorer", null);
            }
        }

        private void CreateLanguage()
        {
            GarbetiaTheme.Text = Garbetia.shanatonemapfrm_GarbetiaTheme;
            defbutton.Text = Garbetia.shanatonemapfrm_defbutton;
            okbutton.Text = Garbetia.shanatonemapfrm_okbutton;
            cancelbutton.Text = Garbetia.shanatonemapfrm_cancelbutton;
            CustomradioButton.Text = Garbetia.shanatonemapfrm_CustomradioButton;
        }
        private void GarbetiaTonemapFrm_Load(object sender, EventArgs e)
        {
            if (Frm.skinchange)
            {
                GarbetiaTheme.GradientStart = Frm.SkinColorBack;
                GarbetiaTheme.HighlightColor = Frm.SkinColorBack;
                GarbetiaTheme.GradientEnd = Frm.SkinColorBack;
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
            tonemapParamTextBox.Text = Frm.tonemapParam;
        }

        private void defbutton_Click(object sender, EventArgs e)
        {
            tonemapParamTextBox.Text = Frm.deftonemapParam;
        }

        private void okbutton_Click(object sender, EventArgs e)
        {
            if (tonemapParamTextBox.Text == "")
            {
                defbutton_Click(null, null);
            }
            Frm.tonemapParam = tonemapParamTextBox.Text;
            this.Close();
        }

        private void cancelbutton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void SetCallBackSkinFont()
        {
            this.Font = GarbetiaTheme.Font = GarbetiaClientFont;
            tonemappanel.Font = new Font(GarbetiaTheme.Font.Name, GarbetiaTheme.Font.Size);
            GarbetiaTheme.Invalidate();
            defbutton.Font = new Font(GarbetiaTheme.Font.Name, GarbetiaTheme.Font.Size, GarbetiaTheme.Font.Style);
            okbutton.Font = new Font(GarbetiaTheme.Font.Name, GarbetiaTheme.Font.Size, GarbetiaTheme.Font.Style);
            cancelbutton.Font = new Font(GarbetiaTheme.Font.Name, GarbetiaTheme.Font.Size, GarbetiaTheme.Font.Style);
            defbutton.Invalidate();
            okbutton.Invalidate();
            cancelbutton.Invalidate();
        }

        private void InActiveValueSet(bool IsActive)
        {
            if (GarbetiaTheme.GradientStart == GarbetiaTheme.HighlightColor)
            {
                if (GarbetiaTheme.HighlightColor == GarbetiaTheme.GradientEnd)
                {
                    try
                    {
                        double mult = 1;
                        if (IsActive) mult = InActiveValue;
                        Color BackColor = Color.FromArgb(SkinColorBack.A, (int)(SkinColorBack.R * mult), (int)(SkinColorBack.G * mult), (int)(SkinColorBack.B * mult));
                        Color BorderColor = Color.FromArgb(SkinColorBorder.A, (int)(SkinColorBorder.R * mult), (int)(SkinColorBorder.G * mult), (int)(SkinColorBorder.B * mult));
                        Color FontColor = Color.FromArgb(SkinColorFont.A, (int)(SkinColorFont.R * mult), (int)(SkinColorFont.G * mult), (int)(SkinColorFont.B * mult));
                        GarbetiaTheme.GradientStart = BackColor;
                        GarbetiaTheme.HighlightColor = BackColor;
                        GarbetiaTheme.GradientEnd = BackColor;
                        GarbetiaTheme.BorderColor = BorderColor;
                        GarbetiaTheme.TextColor = FontColor;

                        closeButton.HoverColor = DisplayHelper.GetHoverColor(BackColor);
                        closeButton.NormalColor = BackColor;
                        closeButton.GradientBottomColor = BackColor;
                        closeButton.HighlightColor = BackColor;
                        closeButton.TextColor = FontColor;
                        closeButton.NormalBorderColor = BackColor;
                        closeButton.HoverBorderColor = BackColor;

                        GarbetiaTheme.Invalidate();
                        closeButton.Invalidate();
                    }
                    catch { }
                    return;
                }
            }
            try
            {
                Color FontColor = System.Drawing.Color.DimGray;
                if (IsActive)
                {
                    FontColor = Color.FromArgb(255, (int)(255 * InActiveValue), (int)(255 * InActiveValue), (int)(255 * InActiveValue));
                }
                GarbetiaTheme.TextColor = FontColor;
                closeButton.TextColor = FontColor;
                GarbetiaTheme.Invalidate();
                closeButton.Invalidate();
            }
            catch { }
        }

        private void GarbetiaTonemapFrm_Activated(object sender, EventArgs e)
        {
            InActiveValueSet(false);
        }

        private void GarbetiaTonemapFrm_Deactivate(object sender, EventArgs e)
        {
            InActiveValueSet(true);
        }
        private void GarbetiaTonemapFrm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.cancelbutton_Click(null, null);
            }
        }

        private void CPU_libzimg_radioButton_Click(object sender, EventArgs e)
        {
            tonemapParamTextBox.Text = ToneMapFilters.HableToneMapFilter;
        }

        private void GPU_libplacebo_radioButton_Click(object sender, EventArgs e)
        {
            tonemapParamTextBox.Text = ToneMapFilters.LibplaceboToneMapFilter;
        }

        private void tonemapParamTextBox_TextChanged(object sender, EventArgs e)
        {
            Tex_Socket_TextChanged();
        }

        private void Tex_Socket_TextChanged()
        {
            string sockets = tonemapParamTextBox.Text.Replace(Environment.NewLine, "");
            if (sockets == ToneMapFilters.HableToneMapFilter || sockets == "")
            {
                CPU_libzimg_radioButton.Checked = true;
                GPU_libplacebo_radioButton.Checked = false;
                CustomradioButton.Checked = false;
                return;
            }
            if (sockets == ToneMapFilters.LibplaceboToneMapFilter)
            {
                CPU_libzimg_radioButton.Checked = false;
                GPU_libplacebo_radioButton.Checked = true;
                CustomradioButton.Checked = false;
                return;
            }
            CPU_libzimg_radioButton.Checked = false;
            GPU_libplacebo_radioButton.Checked = false;
            CustomradioButton.Checked = true;
        }
        private void GarbetiaTonemapFrm_Shown(object sender, EventArgs e)
        {
            BaseFontSize = CurrentAutoScaleDimensions.Width;
            BaseFontDPI = WindowDpiHelper.GetFormDpi(this);
            currentUIDpi = BaseFontDPI / 96f;
            GarbetiaClientFont = MainFrm.setUIFont;
            SetScaleValues();
            try
            {
                int GravityWidth = (this.Owner.Width - this.Width) / 2;
                int GravityHigh = (this.Owner.Height - this.Height) / 2;
                this.Location = new Point(this.Owner.Left + GravityWidth, this.Owner.Top + GravityHigh);
            }
            catch
            {
                this.Location = new Point(this.Owner.Left, this.Owner.Top);
            }
            WindowDpiHelper.KeepFormOnScreen(this);
            DisplayHelper.FadeIn(this);
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (!WindowDpiHelper.IsWindows8Point1OrGreater()) return;
            if (m.Msg == WM_DPICHANGED)
            {
                short new_dpi = WindowDpiHelper.GetLowWord(m.WParam.ToInt32());
                BaseFontDPI = new_dpi;

                if (BaseFontSize != new_dpi)
                {
                    if (ResizeStatus)
                    {
                        OriginalWidth = this.Width;
                        OriginalHigh = this.Height;
                        FrmResizeStatus = true;
                    }
                    else
                    {
                        SetScaleValues();
                    }
                }
                else
                {
                    if (FrmResizeStatus)
                    {
                        FrmResizeStatus = false;
                    }
                }
            }
        }

        private void SetScaleValues()
        {
            try
            {
                WindowDpiHelper.ApplyScaleFactor(ref currentUIDpi, ref GarbetiaClientFont, ref BaseFontSize, ref BaseFontDPI, ref currentFormScale);
                GarbetiaTheme.HeaderHeight = DisplayHelper.RoundToInt(22 * currentUIDpi);
                GarbetiaTheme.TextTop = MainFrm.SkinTitleBarTopPadding;
                SetCallBackSkinFont();
                this.Scale(new SizeF(currentFormScale, currentFormScale));
                {
                    if (OriginalWidth > 0 && OriginalHigh > 0)
                    {
                        this.Size = new Size(DisplayHelper.RoundToInt(OriginalWidth * currentFormScale), DisplayHelper.RoundToInt(OriginalHigh * currentFormScale));
                        OriginalWidth = OriginalHigh = 0;
                    }
                }
                SetCallBackFont();
            }
            catch { }
        }

        private void GarbetiaTonemapFrm_ResizeBegin(object sender, EventArgs e)
        {
            ResizeStatus = true;
        }

        private void GarbetiaTonemapFrm_ResizeEnd(object sender, EventArgs e)
        {
            ResizeStatus = false;
        }

        private void GarbetiaTonemapFrm_Move(object sender, EventArgs e)
        {
            if (FrmResizeStatus)
            {
                if (WindowDpiHelper.TryResizeKeepingRatio(this, BaseFontSize, BaseFontDPI) || (this.Width != OriginalWidth && this.Height != OriginalHigh))
                {
                    FrmResizeStatus = false;
                    SetScaleValues();
                }
            }
        }

        private void SetCallBackFont()
        {
            currentUIScale *= currentFormScale;
            closeButton.Font = new Font("Verdana", currentUIScale);
            closeButton.Invalidate();
            try
            {
                closeButton.Location = new Point(this.Width - closeButton.Width - DisplayHelper.RoundToInt(3 * currentUIDpi), GarbetiaTheme.HeaderHeight - closeButton.Height);
            }
            catch
            {
                closeButton.Location = new Point(this.Width - closeButton.Width - 3, GarbetiaTheme.HeaderHeight - closeButton.Height);
            }
            tonemapgroupBox.DEFAULT_UI_DPI = currentUIDpi;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tonemappanel = new System.Windows.Forms.Panel();
            this.cancelbutton = new App.Controls.ImageButton();
            this.okbutton = new App.Controls.ImageButton();
            this.defbutton = new App.Controls.ImageButton();
            this.tonemapgroupBox = new ZenroDor.GarbetiaComp.GarbetiaGroupBox();
            this.tonemapParamTextBox = new System.Windows.Forms.TextBox();
            this.CustomradioButton = new System.Windows.Forms.RadioButton();
            this.GPU_libplacebo_radioButton = new System.Windows.Forms.RadioButton();
            this.CPU_libzimg_radioButton = new System.Windows.Forms.RadioButton();
            this.closeButton = new App.Controls.ImageButton();
            this.GarbetiaTheme = new App.Controls.WindowHeader();
            this.tonemappanel.SuspendLayout();
            this.tonemapgroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // tonemappanel
            // 
            this.tonemappanel.Controls.Add(this.cancelbutton);
            this.tonemappanel.Controls.Add(this.okbutton);
            this.tonemappanel.Controls.Add(this.defbutton);
            this.tonemappanel.Controls.Add(this.tonemapgroupBox);
            this.tonemappanel.Location = new System.Drawing.Point(4, 22);
            this.tonemappanel.Name = "tonemappanel";
            this.tonemappanel.Size = new System.Drawing.Size(612, 283);
            this.tonemappanel.TabIndex = 4;
            // 
            // cancelbutton
            // 
            this.cancelbutton.HoverColor = System.Drawing.Color.White;
            this.cancelbutton.NormalColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.cancelbutton.GradientBottomColor = System.Drawing.Color.White;
            this.cancelbutton.HighlightColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.cancelbutton.TextColor = System.Drawing.Color.DimGray;
            this.cancelbutton.NormalBorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.cancelbutton.HoverBorderColor = System.Drawing.Color.White;
            this.cancelbutton.ButtonImage = null;
            this.cancelbutton.DarkTheme = false;
            this.cancelbutton.Location = new System.Drawing.Point(505, 245);
            this.cancelbutton.Name = "cancelbutton";
            this.cancelbutton.Size = new System.Drawing.Size(100, 30);
            this.cancelbutton.TabIndex = 3;
            this.cancelbutton.TabStop = false;
            this.cancelbutton.Text = "취소";
            this.cancelbutton.Click += new System.EventHandler(this.cancelbutton_Click);
            // 
            // okbutton
            // 
            this.okbutton.HoverColor = System.Drawing.Color.White;
            this.okbutton.NormalColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.okbutton.GradientBottomColor = System.Drawing.Color.White;
            this.okbutton.HighlightColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.okbutton.TextColor = System.Drawing.Color.DimGray;
            this.okbutton.NormalBorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.okbutton.HoverBorderColor = System.Drawing.Color.White;
            this.okbutton.ButtonImage = null;
            this.okbutton.DarkTheme = false;
            this.okbutton.Location = new System.Drawing.Point(398, 245);
            this.okbutton.Name = "okbutton";
            this.okbutton.Size = new System.Drawing.Size(100, 30);
            this.okbutton.TabIndex = 2;
            this.okbutton.TabStop = false;
            this.okbutton.Text = "확인";
            this.okbutton.Click += new System.EventHandler(this.okbutton_Click);
            // 
            // defbutton
            // 
            this.defbutton.HoverColor = System.Drawing.Color.White;
            this.defbutton.NormalColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.defbutton.GradientBottomColor = System.Drawing.Color.White;
            this.defbutton.HighlightColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.defbutton.TextColor = System.Drawing.Color.DimGray;
            this.defbutton.NormalBorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.defbutton.HoverBorderColor = System.Drawing.Color.White;
            this.defbutton.ButtonImage = null;
            this.defbutton.DarkTheme = false;
            this.defbutton.Location = new System.Drawing.Point(7, 245);
            this.defbutton.Name = "defbutton";
            this.defbutton.Size = new System.Drawing.Size(100, 30);
            this.defbutton.TabIndex = 1;
            this.defbutton.TabStop = false;
            this.defbutton.Text = "기본값";
            this.defbutton.Click += new System.EventHandler(this.defbutton_Click);
            // 
            // tonemapgroupBox
            // 
            this.tonemapgroupBox.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.tonemapgroupBox.Controls.Add(this.tonemapParamTextBox);
            this.tonemapgroupBox.Controls.Add(this.CustomradioButton);
            this.tonemapgroupBox.Controls.Add(this.GPU_libplacebo_radioButton);
            this.tonemapgroupBox.Controls.Add(this.CPU_libzimg_radioButton);
            this.tonemapgroupBox.DEFAULT_UI_DPI = 1F;
            this.tonemapgroupBox.Location = new System.Drawing.Point(8, 14);
            this.tonemapgroupBox.Name = "tonemapgroupBox";
            this.tonemapgroupBox.Size = new System.Drawing.Size(596, 222);
            this.tonemapgroupBox.TabIndex = 0;
            this.tonemapgroupBox.TabStop = false;
            // 
            // tonemapParamTextBox
            // 
            this.tonemapParamTextBox.Location = new System.Drawing.Point(17, 55);
            this.tonemapParamTextBox.MaxLength = int.MaxValue;
            this.tonemapParamTextBox.Multiline = true;
            this.tonemapParamTextBox.Name = "tonemapparamtextBox";
            this.tonemapParamTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tonemapParamTextBox.Size = new System.Drawing.Size(561, 151);
            this.tonemapParamTextBox.TabIndex = 15;
            this.tonemapParamTextBox.TextChanged += new System.EventHandler(this.tonemapParamTextBox_TextChanged);
            // 
            // CustomradioButton
            // 
            this.CustomradioButton.AutoSize = true;
            this.CustomradioButton.Location = new System.Drawing.Point(344, 20);
            this.CustomradioButton.Name = "CustomradioButton";
            this.CustomradioButton.Size = new System.Drawing.Size(59, 16);
            this.CustomradioButton.TabIndex = 2;
            this.CustomradioButton.Text = "커스텀";
            this.CustomradioButton.UseVisualStyleBackColor = true;
            // 
            // GPU_libplacebo_radioButton
            // 
            this.GPU_libplacebo_radioButton.AutoSize = true;
            this.GPU_libplacebo_radioButton.Location = new System.Drawing.Point(172, 20);
            this.GPU_libplacebo_radioButton.Name = "GPU_libplacebo_radioButton";
            this.GPU_libplacebo_radioButton.Size = new System.Drawing.Size(116, 16);
            this.GPU_libplacebo_radioButton.TabIndex = 1;
            this.GPU_libplacebo_radioButton.Text = "GPU(libplacebo)";
            this.GPU_libplacebo_radioButton.UseVisualStyleBackColor = true;
            this.GPU_libplacebo_radioButton.Click += new System.EventHandler(this.GPU_libplacebo_radioButton_Click);
            // 
            // CPU_libzimg_radioButton
            // 
            this.CPU_libzimg_radioButton.AutoSize = true;
            this.CPU_libzimg_radioButton.Checked = true;
            this.CPU_libzimg_radioButton.Location = new System.Drawing.Point(17, 20);
            this.CPU_libzimg_radioButton.Name = "CPU_libzimg_radioButton";
            this.CPU_libzimg_radioButton.Size = new System.Drawing.Size(99, 16);
            this.CPU_libzimg_radioButton.TabIndex = 0;
            this.CPU_libzimg_radioButton.TabStop = true;
            this.CPU_libzimg_radioButton.Text = "CPU(libzimg)";
            this.CPU_libzimg_radioButton.UseVisualStyleBackColor = true;
            this.CPU_libzimg_radioButton.Click += new System.EventHandler(this.CPU_libzimg_radioButton_Click);
            // 
            // closeButton
            // 
            this.closeButton.HoverColor = System.Drawing.Color.White;
            this.closeButton.NormalColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.closeButton.GradientBottomColor = System.Drawing.Color.White;
            this.closeButton.HighlightColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.closeButton.TextColor = System.Drawing.Color.DimGray;
            this.closeButton.NormalBorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.closeButton.HoverBorderColor = System.Drawing.Color.White;
            this.closeButton.Font = new System.Drawing.Font("Verdana", 8F);
            this.closeButton.ButtonImage = null;
            this.closeButton.DarkTheme = false;
            this.closeButton.Location = new System.Drawing.Point(0, 0);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(25, 20);
            this.closeButton.TabIndex = 3;
            this.closeButton.Text = "X";
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // GarbetiaTheme
            // 
            this.GarbetiaTheme.IsActive = false;
            this.GarbetiaTheme.GradientStart = System.Drawing.Color.FromArgb(248, 248, 248);
            this.GarbetiaTheme.HighlightColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.GarbetiaTheme.GradientEnd = System.Drawing.Color.FromArgb(235, 235, 235);
            this.GarbetiaTheme.BorderColor = System.Drawing.Color.FromArgb(215, 215, 215);
            this.GarbetiaTheme.TextColor = System.Drawing.Color.DimGray;
            this.GarbetiaTheme.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GarbetiaTheme.HeaderHeight = 22;
            this.GarbetiaTheme.Location = new System.Drawing.Point(0, 0);
            this.GarbetiaTheme.Name = "GarbetiaTheme";
            this.GarbetiaTheme.SideMargin = 37;
            this.GarbetiaTheme.Size = new System.Drawing.Size(620, 309);
            this.GarbetiaTheme.TabIndex = 2;
            this.GarbetiaTheme.Text = "톤 매핑 설정";
            this.GarbetiaTheme.TextTop = 3;
            // 
            // GarbetiaTonemapFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.ClientSize = new System.Drawing.Size(620, 309);
            this.Controls.Add(this.tonemappanel);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.GarbetiaTheme);
            this.ForeColor = System.Drawing.Color.DimGray;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GarbetiaTonemapFrm";
            this.Opacity = 0D;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "톤 매핑 설정";
            this.Activated += new System.EventHandler(this.GarbetiaTonemapFrm_Activated);
            this.Deactivate += new System.EventHandler(this.GarbetiaTonemapFrm_Deactivate);
            this.Load += new System.EventHandler(this.GarbetiaTonemapFrm_Load);
            this.Shown += new System.EventHandler(this.GarbetiaTonemapFrm_Shown);
            this.ResizeBegin += new System.EventHandler(this.GarbetiaTonemapFrm_ResizeBegin);
            this.ResizeEnd += new System.EventHandler(this.GarbetiaTonemapFrm_ResizeEnd);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GarbetiaTonemapFrm_KeyDown);
            this.Move += new System.EventHandler(this.GarbetiaTonemapFrm_Move);
            this.tonemappanel.ResumeLayout(false);
            this.tonemapgroupBox.ResumeLayout(false);
            this.tonemapgroupBox.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
