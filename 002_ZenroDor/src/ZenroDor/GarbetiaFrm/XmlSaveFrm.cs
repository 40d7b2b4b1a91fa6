using System;
using System.Drawing;
using System.Windows.Forms;
using App.Controls;
using ZenroDor.GarbetiaLang;

namespace ZenroDor.GarbetiaFrm
{
    /// <summary>
    /// Asks the name of a new preset ("save as new preset"). An empty name is refused; Save
    /// closes with DialogResult.OK and the name in PresetName.
    /// </summary>
    public class XmlSaveFrm : Form
    {
        public string PresetName = "";

        private WindowHeader GarbetiaTheme;
        private ImageButton closeButton;
        private Panel xmlsavepanel;
        private Label namelabel;
        private TextBox nametextBox;
        private ImageButton savebutton;

        public XmlSaveFrm(MainFrm frm)
        {
            GarbetiaTheme = new WindowHeader();
            closeButton = new ImageButton();
            xmlsavepanel = new Panel();
            namelabel = new Label();
            nametextBox = new TextBox();
            savebutton = new ImageButton();

            namelabel.Bounds = new Rectangle(8, 12, 100, 20);
            nametextBox.Bounds = new Rectangle(112, 10, 240, 21);
            savebutton.Bounds = new Rectangle(232, 42, 120, 30);
            savebutton.Click += new EventHandler(savebutton_Click);
            xmlsavepanel.Bounds = new Rectangle(4, 22, 360, 80);
            xmlsavepanel.Controls.Add(namelabel);
            xmlsavepanel.Controls.Add(nametextBox);
            xmlsavepanel.Controls.Add(savebutton);
            closeButton.Bounds = new Rectangle(339, 2, 25, 20);
            closeButton.Text = "X";
            closeButton.Click += new EventHandler(closeButton_Click);
            GarbetiaTheme.Dock = DockStyle.Fill;
            GarbetiaTheme.HeaderHeight = 22;

            ClientSize = new Size(368, 106);
            Controls.Add(xmlsavepanel);
            Controls.Add(closeButton);
            Controls.Add(GarbetiaTheme);
            FormBorderStyle = FormBorderStyle.None;
            KeyPreview = true;
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            KeyDown += new KeyEventHandler(XmlSaveFrm_KeyDown);

            GarbetiaTheme.Text = Garbetia.xmlsavefrm_GarbetiaTheme;
            namelabel.Text = Garbetia.xmlsavefrm_namelabel;
            savebutton.Text = Garbetia.xmlsavefrm_savebutton;
            xmlsavepanel.BackColor = frm.dkPMBackColor;
            xmlsavepanel.ForeColor = frm.dkMainForeColor;
            savebutton.DarkTheme = frm.GetDarkMode;
            nametextBox.BackColor = frm.dkBackColor;
            nametextBox.ForeColor = frm.dkForeColor;
            Font = MainFrm.setUIFont;
            Opacity = 0;
            if (frm.skinchange)
            {
                VFAddFrm.SetSkinColors(GarbetiaTheme, closeButton, frm.SkinColorBack, frm.SkinColorBorder, frm.SkinColorFont);
            }
            Shown += (s, e) => { WindowDpiHelper.KeepFormOnScreen(this); DisplayHelper.FadeIn(this); };
        }

        private void savebutton_Click(object sender, EventArgs e)
        {
            if (nametextBox.Text.Trim() == "")
            {
                MessageBox.Show(Garbetia.xmlsave_namechk, Garbetia.xmlsave_notice);
                return;
            }
            PresetName = nametextBox.Text.Trim();
            DialogResult = DialogResult.OK;
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void XmlSaveFrm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
        }
    }
}
