using System;
using System.Drawing;
using System.Windows.Forms;
using App.Controls;
using ZenroDor.GarbetiaLang;

namespace ZenroDor.GarbetiaFrm
{
    /// <summary>
    /// Program name and version, the about text, and links to the web page and licence.
    /// </summary>
    public class AboutFrm : Form
    {
        private MainFrm Frm { get; set; }

        private WindowHeader GarbetiaTheme;
        private ImageButton closeButton;
        private Panel aboutpanel;
        private Label namelabel;
        private Label verlabel;
        private TextBox alltextBox;
        private Button infoButton;
        private Button licenseButton;
        private Button okbutton;

        public AboutFrm(MainFrm frm)
        {
            Frm = frm;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            namelabel = new Label();
            namelabel.Text = Garbetia.aboutfrm_namelabel;
            namelabel.Location = new Point(10, 10);
            namelabel.Size = new Size(380, 20);

            // This version, then what the update check found: still checking, failed, or a
            // different version.
            verlabel = new Label();
            verlabel.Text = Garbetia.about_nowver + " " + Application.ProductVersion + Environment.NewLine
                + (!Frm.newverfinished ? Garbetia.about_newver_chk
                : Frm.newverstr == "" ? Garbetia.about_newver_fail
                : Frm.newverstr != Application.ProductVersion ? Garbetia.about_newver + " " + Frm.newverstr : "");
            verlabel.Location = new Point(10, 32);
            verlabel.Size = new Size(380, 36);

            alltextBox = new TextBox();
            alltextBox.Text = Garbetia.aboutfrm_alltext;
            alltextBox.Multiline = true;
            alltextBox.ReadOnly = true;
            alltextBox.ScrollBars = ScrollBars.Vertical;
            alltextBox.Location = new Point(10, 72);
            alltextBox.Size = new Size(380, 113);

            infoButton = new Button();
            infoButton.Text = Garbetia.aboutfrm_infoButton;
            infoButton.Location = new Point(10, 195);
            infoButton.Size = new Size(110, 26);
            infoButton.Click += new EventHandler(infoButton_Click);

            licenseButton = new Button();
            licenseButton.Text = Garbetia.aboutfrm_licenseButton;
            licenseButton.Location = new Point(125, 195);
            licenseButton.Size = new Size(110, 26);
            licenseButton.Click += new EventHandler(licenseButton_Click);

            okbutton = new Button();
            okbutton.Text = Garbetia.aboutfrm_okbutton;
            okbutton.Location = new Point(305, 195);
            okbutton.Size = new Size(85, 26);
            okbutton.DialogResult = DialogResult.OK;

            GarbetiaTheme = new WindowHeader();
            closeButton = new ImageButton();
            closeButton.Bounds = new Rectangle(379, 2, 25, 20);
            closeButton.Text = "X";
            closeButton.Click += (s, e) => Close();
            aboutpanel = new Panel();
            aboutpanel.Bounds = new Rectangle(4, 22, 400, 230);
            GarbetiaTheme.Text = Text = Garbetia.about_GarbetiaTheme;
            ClientSize = new Size(408, 256);
            FormBorderStyle = FormBorderStyle.None;
            Opacity = 0;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            AcceptButton = okbutton;
            CancelButton = okbutton;
            if (MainFrm.setUIFont != null)
            {
                Font = MainFrm.setUIFont;
            }
            if (Frm.skinchange)
            {
                VFAddFrm.SetSkinColors(GarbetiaTheme, closeButton, Frm.SkinColorBack, Frm.SkinColorBorder, Frm.SkinColorFont);
            }
            aboutpanel.BackColor = Frm.dkPMBackColor;
            aboutpanel.ForeColor = Frm.dkMainForeColor;
            aboutpanel.Controls.AddRange(new Control[] { namelabel, verlabel, alltextBox, infoButton, licenseButton, okbutton });
            Controls.AddRange(new Control[] { aboutpanel, closeButton, GarbetiaTheme });
            Shown += (s, e) => { WindowDpiHelper.KeepFormOnScreen(this); DisplayHelper.FadeIn(this); };
        }

        private void infoButton_Click(object sender, EventArgs e)
        {
            DisplayHelper.OpenUrl("https://updates.example/");
        }

        private void licenseButton_Click(object sender, EventArgs e)
        {
            DisplayHelper.OpenUrl("https://updates.example/license/");
        }
    }
}
