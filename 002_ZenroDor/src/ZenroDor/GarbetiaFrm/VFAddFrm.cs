using System;
using System.Drawing;
using System.Windows.Forms;
using App.Controls;
using ZenroDor.GarbetiaLang;

namespace ZenroDor.GarbetiaFrm
{
    /// <summary>
    /// Adds one row to FilterFrm's video list. The filter is typed as in a chain, name=parameters
    /// ("scale=1280:-1", or "yadif" alone); the text is split at the first '=' into the caller's
    /// vf1text (name) and vf2text (parameters). AFAddFrm is the same dialog for the audio list.
    /// </summary>
    public class VFAddFrm : Form
    {
        private readonly FilterFrm filterFrm;
        private readonly bool audio;

        private MainFrm Frm { get; set; }
        private double InActiveValue { get; set; }

        private Color SkinColorBack = Color.FromArgb(59, 61, 76);
        private Color SkinColorFont = Color.FromArgb(195, 198, 214);
        private Color SkinColorBorder = Color.FromArgb(28, 30, 35);

        private System.ComponentModel.IContainer components = null;
        private WindowHeader GarbetiaTheme;
        private ImageButton closeButton;
        private Panel addpanel;
        private Label helplabel;
        private TextBox filtertextBox;
        private ImageButton addbutton;

        public VFAddFrm(FilterFrm frm) : this(frm, false)
        {
        }

        /// <summary>
        /// audio selects the af texts and writes af1text/af2text instead of vf1text/vf2text.
        /// </summary>
        protected VFAddFrm(FilterFrm frm, bool audio)
        {
            InitializeComponent();

            filterFrm = frm;
            this.audio = audio;
            ApplyLang();

            // Theme and skin come from the main window through the filter dialog.
            Frm = frm.Frm;
            InActiveValue = Frm.InActiveValue;
            SkinColorBack = Frm.SkinColorBack;
            SkinColorFont = Frm.SkinColorFont;
            SkinColorBorder = Frm.SkinColorBorder;

            DarkModeAdd();
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.Style &= ~0x10000; // WS_MAXIMIZEBOX
                return cp;
            }
        }

        private void ApplyLang()
        {
            if (audio)
            {
                GarbetiaTheme.Text = Garbetia.afaddfrm_GarbetiaTheme;
                helplabel.Text = Garbetia.afaddfrm_helplabel;
                addbutton.Text = Garbetia.afaddfrm_afbutton;
            }
            else
            {
                GarbetiaTheme.Text = Garbetia.vfaddfrm_GarbetiaTheme;
                helplabel.Text = Garbetia.vfaddfrm_helplabel;
                addbutton.Text = Garbetia.vfaddfrm_vfbutton;
            }
        }

        private void DarkModeAdd()
        {
            addpanel.BackColor = Frm.dkPMBackColor;
            addpanel.ForeColor = Frm.dkMainForeColor;
            addbutton.DarkTheme = Frm.GetDarkMode;
            filtertextBox.BackColor = Frm.dkBackColor;
            filtertextBox.ForeColor = Frm.dkForeColor;
        }

        private void AddFrm_Load(object sender, EventArgs e)
        {
            if (Frm.skinchange)
            {
                SetSkinColors(GarbetiaTheme, closeButton, SkinColorBack, SkinColorBorder, SkinColorFont);
            }
        }

        internal static void SetSkinColors(WindowHeader GarbetiaTheme, ImageButton closeButton, Color back, Color border, Color font)
        {
            GarbetiaTheme.GradientStart = back;
            GarbetiaTheme.HighlightColor = back;
            GarbetiaTheme.GradientEnd = back;
            GarbetiaTheme.BorderColor = border;
            GarbetiaTheme.TextColor = font;

            closeButton.HoverColor = DisplayHelper.GetHoverColor(back);
            closeButton.NormalColor = back;
            closeButton.GradientBottomColor = back;
            closeButton.HighlightColor = back;
            closeButton.TextColor = font;
            closeButton.NormalBorderColor = back;
            closeButton.HoverBorderColor = back;
        }

        /// <summary>
        /// Dims the title bar while inactive: the skin colours scaled by InActiveValue when the
        /// header is flat (skinned), otherwise only the text greyed.
        /// </summary>
        private void Sethide(bool sethide)
        {
            if (GarbetiaTheme.GradientStart == GarbetiaTheme.HighlightColor && GarbetiaTheme.HighlightColor == GarbetiaTheme.GradientEnd)
            {
                try
                {
                    double a = sethide ? InActiveValue : 1;
                    SetSkinColors(GarbetiaTheme, closeButton, Color.FromArgb(SkinColorBack.A, (int)(SkinColorBack.R * a), (int)(SkinColorBack.G * a), (int)(SkinColorBack.B * a)),
                        Color.FromArgb(SkinColorBorder.A, (int)(SkinColorBorder.R * a), (int)(SkinColorBorder.G * a), (int)(SkinColorBorder.B * a)),
                        Color.FromArgb(SkinColorFont.A, (int)(SkinColorFont.R * a), (int)(SkinColorFont.G * a), (int)(SkinColorFont.B * a)));
                }
                catch { }
            }
            else
            {
                Color textColor = Color.DimGray;
                if (sethide) textColor = Color.FromArgb(255, (int)(255 * InActiveValue), (int)(255 * InActiveValue), (int)(255 * InActiveValue));
                GarbetiaTheme.TextColor = textColor;
                closeButton.TextColor = textColor;
            }
            GarbetiaTheme.Invalidate();
            closeButton.Invalidate();
        }

        private void AddFrm_Activated(object sender, EventArgs e)
        {
            Sethide(false);
        }

        private void AddFrm_Deactivate(object sender, EventArgs e)
        {
            Sethide(true);
        }

        private void AddFrm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// "scale=1280:-1" gives name "scale" and parameters "1280:-1"; "yadif" gives "yadif" and
        /// "". An empty box keeps the dialog open; closing without this button adds nothing.
        /// </summary>
        private void addbutton_Click(object sender, EventArgs e)
        {
            string text = filtertextBox.Text.Trim();
            if (text == "") return;

            int eq = text.IndexOf('=');
            string name = eq < 0 ? text : text.Substring(0, eq).Trim();
            string param = eq < 0 ? "" : text.Substring(eq + 1).Trim();

            if (audio)
            {
                filterFrm.af1text = name;
                filterFrm.af2text = param;
            }
            else
            {
                filterFrm.vf1text = name;
                filterFrm.vf2text = param;
            }
            Close();
        }

        /// <summary>
        /// The layout is for 96 DPI: font and size follow the monitor DPI and the UI font, then
        /// the dialog is centred on its owner and faded in from the designer's Opacity 0.
        /// </summary>
        private void AddFrm_Shown(object sender, EventArgs e)
        {
            float oldDpi = CurrentAutoScaleDimensions.Width;
            float newDpi = WindowDpiHelper.GetFormDpi(this);
            float scale = newDpi / 96f;
            float ratio = 1f;
            Font font = MainFrm.setUIFont ?? Font;
            WindowDpiHelper.ApplyScaleFactor(ref scale, ref font, ref oldDpi, ref newDpi, ref ratio);

            Font = GarbetiaTheme.Font = font;
            addpanel.Font = new Font(font.Name, font.Size);
            addbutton.Font = new Font(font.Name, font.Size, font.Style);
            GarbetiaTheme.HeaderHeight = DisplayHelper.RoundToInt(22 * scale);
            GarbetiaTheme.TextTop = MainFrm.SkinTitleBarTopPadding;
            Scale(new SizeF(ratio, ratio));

            Font oldCloseButtonFont = closeButton.Font;
            closeButton.Font = new Font("Verdana", 8f * scale);
            oldCloseButtonFont.Dispose();
            closeButton.Location = new Point(Width - closeButton.Width - DisplayHelper.RoundToInt(3 * scale), GarbetiaTheme.HeaderHeight - closeButton.Height);

            if (Owner != null)
            {
                Location = new Point(Owner.Left + (Owner.Width - Width) / 2, Owner.Top + (Owner.Height - Height) / 2);
            }
            WindowDpiHelper.KeepFormOnScreen(this);
            filtertextBox.Focus();
            DisplayHelper.FadeIn(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.GarbetiaTheme = new WindowHeader();
            this.closeButton = new ImageButton();
            this.addpanel = new Panel();
            this.helplabel = new Label();
            this.filtertextBox = new TextBox();
            this.addbutton = new ImageButton();
            this.addpanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // helplabel
            // 
            this.helplabel.Location = new Point(8, 8);
            this.helplabel.Name = "helplabel";
            this.helplabel.Size = new Size(344, 48);
            this.helplabel.TabIndex = 2;
            // 
            // filtertextBox
            // 
            this.filtertextBox.Location = new Point(8, 62);
            this.filtertextBox.Name = "filtertextBox";
            this.filtertextBox.Size = new Size(344, 21);
            this.filtertextBox.TabIndex = 0;
            // 
            // addbutton
            // 
            this.addbutton.DarkTheme = false;
            this.addbutton.Location = new Point(232, 94);
            this.addbutton.Name = "addbutton";
            this.addbutton.Size = new Size(120, 30);
            this.addbutton.TabIndex = 1;
            this.addbutton.Click += new EventHandler(this.addbutton_Click);
            // 
            // addpanel
            // 
            this.addpanel.Controls.Add(this.helplabel);
            this.addpanel.Controls.Add(this.filtertextBox);
            this.addpanel.Controls.Add(this.addbutton);
            this.addpanel.Location = new Point(4, 22);
            this.addpanel.Name = "addpanel";
            this.addpanel.Size = new Size(360, 132);
            this.addpanel.TabIndex = 30;
            // 
            // closeButton
            // 
            this.closeButton.GradientBottomColor = Color.FromArgb(220, 220, 220);
            this.closeButton.HighlightColor = Color.FromArgb(24, 0, 0, 0);
            this.closeButton.NormalBorderColor = Color.White;
            this.closeButton.HoverBorderColor = Color.FromArgb(10, 0, 0, 0);
            this.closeButton.Font = new Font("Verdana", 8F);
            this.closeButton.Location = new Point(339, 2);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new Size(25, 20);
            this.closeButton.TabIndex = 32;
            this.closeButton.Text = "X";
            this.closeButton.Click += new EventHandler(this.closeButton_Click);
            // 
            // GarbetiaTheme
            // 
            this.GarbetiaTheme.Dock = DockStyle.Fill;
            this.GarbetiaTheme.HeaderHeight = 22;
            this.GarbetiaTheme.Location = new Point(0, 0);
            this.GarbetiaTheme.Name = "GarbetiaTheme";
            this.GarbetiaTheme.SideMargin = 37;
            this.GarbetiaTheme.Size = new Size(368, 158);
            this.GarbetiaTheme.TabIndex = 31;
            // 
            // VFAddFrm
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(368, 158);
            this.Controls.Add(this.addpanel);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.GarbetiaTheme);
            this.ForeColor = Color.DimGray;
            this.FormBorderStyle = FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VFAddFrm";
            this.Opacity = 0D;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Activated += new EventHandler(this.AddFrm_Activated);
            this.Deactivate += new EventHandler(this.AddFrm_Deactivate);
            this.Load += new EventHandler(this.AddFrm_Load);
            this.Shown += new EventHandler(this.AddFrm_Shown);
            this.KeyDown += new KeyEventHandler(this.AddFrm_KeyDown);
            this.addpanel.ResumeLayout(false);
            this.addpanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
