using System;
using System.Drawing;
using System.Windows.Forms;
using App.Controls;
using ZenroDor.GarbetiaLang;

namespace ZenroDor.GarbetiaFrm
{
    /// <summary>
    /// Multi-thread settings: decoder and encoder threads (0 = the encoder's choice), parallel
    /// probes when adding files and parallel encodes in individual mode.
    /// </summary>
    public class MTFrm : Form
    {
        private MainFrm Frm { get; set; }

        private WindowHeader GarbetiaTheme;
        private ImageButton closeButton;
        private Panel mtpanel;
        private GroupBox decgroupBox;
        private GroupBox encgroupBox;
        private GroupBox fileaddgroupBox;
        private GroupBox multiencgroupBox;
        private NumericUpDown decNumericUpDown;
        private NumericUpDown encNumericUpDown;
        private NumericUpDown fileaddNumericUpDown;
        private NumericUpDown multiencNumericUpDown;
        private Label mtlabel;
        private Button defbutton;
        private Button okbutton;
        private Button cancelbutton;

        public int DecThreads
        {
            get { return (int)decNumericUpDown.Value; }
            set { decNumericUpDown.Value = Math.Min(decNumericUpDown.Maximum, Math.Max(decNumericUpDown.Minimum, value)); }
        }

        public int EncThreads
        {
            get { return (int)encNumericUpDown.Value; }
            set { encNumericUpDown.Value = Math.Min(encNumericUpDown.Maximum, Math.Max(encNumericUpDown.Minimum, value)); }
        }

        public int FileAddCount
        {
            get { return (int)fileaddNumericUpDown.Value; }
            set { fileaddNumericUpDown.Value = Math.Min(fileaddNumericUpDown.Maximum, Math.Max(fileaddNumericUpDown.Minimum, value)); }
        }

        public int MultiEncCount
        {
            get { return (int)multiencNumericUpDown.Value; }
            set { multiencNumericUpDown.Value = Math.Min(multiencNumericUpDown.Maximum, Math.Max(multiencNumericUpDown.Minimum, value)); }
        }

        public MTFrm(MainFrm frm)
        {
            Frm = frm;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            decgroupBox = NewGroup(Garbetia.shanamtfrm_decgroupBox, 10, out decNumericUpDown, 0);
            encgroupBox = NewGroup(Garbetia.shanamtfrm_encgroupBox, 65, out encNumericUpDown, 0);
            fileaddgroupBox = NewGroup(Garbetia.shanamtfrm_fileaddgroupBox, 120, out fileaddNumericUpDown, 1);
            multiencgroupBox = NewGroup(Garbetia.shanamtfrm_multiencgroupBox, 175, out multiencNumericUpDown, 1);

            mtlabel = new Label();
            mtlabel.Text = Garbetia.shanamtfrm_mtlabel;
            mtlabel.Location = new Point(10, 232);
            mtlabel.Size = new Size(300, 32);

            defbutton = NewButton(Garbetia.shanamtfrm_defbutton, 10);
            defbutton.Click += new EventHandler(defbutton_Click);
            okbutton = NewButton(Garbetia.shanamtfrm_okbutton, 130);
            okbutton.DialogResult = DialogResult.OK;
            cancelbutton = NewButton(Garbetia.shanamtfrm_cancelbutton, 220);
            cancelbutton.DialogResult = DialogResult.Cancel;

            GarbetiaTheme = new WindowHeader();
            closeButton = new ImageButton();
            closeButton.Bounds = new Rectangle(299, 2, 25, 20);
            closeButton.Text = "X";
            closeButton.Click += (s, e) => Close();
            mtpanel = new Panel();
            mtpanel.Bounds = new Rectangle(4, 22, 320, 305);
            GarbetiaTheme.Text = Text = Garbetia.shanamtfrm_GarbetiaTheme;
            ClientSize = new Size(328, 331);
            FormBorderStyle = FormBorderStyle.None;
            Opacity = 0;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            AcceptButton = okbutton;
            CancelButton = cancelbutton;
            if (MainFrm.setUIFont != null)
            {
                Font = MainFrm.setUIFont;
            }
            if (Frm.skinchange)
            {
                VFAddFrm.SetSkinColors(GarbetiaTheme, closeButton, Frm.SkinColorBack, Frm.SkinColorBorder, Frm.SkinColorFont);
            }
            mtpanel.BackColor = Frm.dkPMBackColor;
            mtpanel.ForeColor = Frm.dkMainForeColor;
            mtpanel.Controls.AddRange(new Control[] { decgroupBox, encgroupBox, fileaddgroupBox, multiencgroupBox, mtlabel, defbutton, okbutton, cancelbutton });
            Controls.AddRange(new Control[] { mtpanel, closeButton, GarbetiaTheme });
            Shown += (s, e) => { WindowDpiHelper.KeepFormOnScreen(this); DisplayHelper.FadeIn(this); };
        }

        private GroupBox NewGroup(string text, int top, out NumericUpDown upDown, int minimum)
        {
            GroupBox box = new GroupBox();
            box.Text = text;
            box.Location = new Point(10, top);
            box.Size = new Size(300, 50);
            upDown = new NumericUpDown();
            upDown.Minimum = minimum;
            upDown.Maximum = 64;
            upDown.Location = new Point(10, 20);
            upDown.Size = new Size(80, 20);
            box.Controls.Add(upDown);
            return box;
        }

        private Button NewButton(string text, int left)
        {
            Button button = new Button();
            button.Text = text;
            button.Location = new Point(left, 270);
            button.Size = new Size(left == 10 ? 110 : 85, 26);
            return button;
        }

        private void defbutton_Click(object sender, EventArgs e)
        {
            DecThreads = 0;
            EncThreads = 0;
            FileAddCount = 1;
            MultiEncCount = 1;
        }
    }
}
