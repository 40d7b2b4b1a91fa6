using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using App.Controls;
using ZenroDor.GarbetiaComp;

namespace ZenroDor.GarbetiaFrm
{
    public partial class SegmentFrm : Form
    {
        internal MainFrm MainForm;

        // Set by the opener (MainFrm) before ShowDialog.
        public bool bkeyframe;
        public string incprob = "";
        public string hwDecoderParam = "";
        public bool isvulkan;
        public string dvdsub = "";
        // Window size at 96 DPI, in from the opener and back out after closing.
        public int widthValue;
        public int heightValue;

        // Menu colours read by MyColorTable.
        public static Color mnBorderColor = Color.Silver;
        public static Color mnBackColor = Color.White;
        public static Color mnSelColor = Color.SkyBlue;
        public static Color mnPressColor = Color.White;

        // Skin colours copied from the owner.
        double InActiveValue;
        Color SkinColorBack = Color.FromArgb(59, 61, 76);
        Color SkinColorFont = Color.FromArgb(195, 198, 214);
        Color SkinColorBorder = Color.FromArgb(28, 30, 35);

        // DPI and size.
        Font infoFont;
        float infoFontSize = 8f;
        float scaleFactor = 1f;
        float dpiScale = 1f;
        float previousDpi;
        float currentDpi;
        bool isResizing;
        bool dpiResizePending;
        int savedWidth, savedHeight;
        int minWidth = 600, minHeight = 360;

        // Player process and its output.
        Process Ffplayrun = new Process();
        int ffplayProcessId = -1;
        bool ffplayReading;
        string lastOutputLine;
        string currentTimeText = "";
        string timeSuffix = "";
        string frameSuffix = "";
        string frameInfoText = "";
        bool frameInfoBusy;
        bool firstFrameSkipped;
        bool hotkeyPending = true;
        bool trackingPosition;
        string aspectRatioText = "";
        string aspectWidthText = "";
        string aspectHeightText = "";
        bool aspectAuto = true;

        // Frames counted per second of CalculateFrameRateSW.
        Stopwatch CalculateFrameRateSW = new Stopwatch();
        long frameCount;
        long framesPerSecond;
        long lastFrameTick;

        // Source width and height (rotation applied) and the transpose step 0/1/2.
        int rotationEnabled;
        int rotationActive;
        int rotationIndex;

        // Mouse crop selection on playerpanel; -1 = no point.
        int cropStartX = -1, cropStartY = -1, cropEndX = -1, cropEndY = -1;
        Rectangle cropRect;
        Rectangle lastCropRect;

        FlatNumericUpDown[] numericControls;
        bool isCascading;
        bool suppressStartTimeSync;
        bool suppressEndTimeSync;
        bool noticeShown;

        private IContainer components;
        private Panel segmentpanel;
        private Panel panel2;
        private GarbetiaGroupBox playergroupBox;
        private Panel playerpanel;
        private Label infolabel;
        private Panel contentPanel;
        private Panel videoPanel;
        private Panel BottomPanel;
        private Panel RightPanel;
        private Panel LeftPanel;
        private Panel TopPanel;
        private Panel timelinePanel;
        private Panel panel3;
        private TextBox frametextBox;
        private Panel enablepanel;
        private ImageButton cbutton;
        private ImageButton nextkeyButton;
        private ImageButton prevkeyButton;
        private Panel panel5;
        private ImageButton transposeButton;
        private ImageButton volupbutton;
        private ImageButton voldnbutton;
        private ImageButton supbutton;
        private ImageButton sdnbutton;
        private ImageButton fsbutton;
        private ImageButton nmbutton;
        private ImageButton pmbutton;
        private TextBox outputPathBox;
        private TextBox getinfotextBox;
        private ImageButton ppbutton;
        private ImageButton refreshButton;
        private TextBox windowHandleBox;
        private GradientProgressBar videoHost;
        private Panel panel7;
        private GarbetiaPanel Segpanel;
        private GarbetiaPanel SegRpanel;
        private EncodeListView segmentList;
        private ColumnHeader charenc;
        private CheckBox stimecheckBox;
        private CheckBox endtimecheckBox;
        private ImageButton engbutton;
        private Panel spanel;
        private FlatNumericUpDown startSeconds;
        private Label label4;
        private FlatNumericUpDown startMinutes;
        private Label label3;
        private FlatNumericUpDown startHours;
        private ImageButton stgbutton;
        private Panel epanel;
        private FlatNumericUpDown endSeconds;
        private Label label6;
        private FlatNumericUpDown endMinutes;
        private Label label7;
        private FlatNumericUpDown endHours;
        private GarbetiaPanel Croppanel;
        private GarbetiaPanel CropRpanel;
        private Panel rangePanel;
        private FlatNumericUpDown LeftNumericUpDown;
        private Label LeftLabel;
        private FlatNumericUpDown BottomNumericUpDown;
        private Label BottomLabel;
        private FlatNumericUpDown TopNumericUpDown;
        private Label TopLabel;
        private TextBox SizeTextBox;
        private Label RightLabel;
        private FlatNumericUpDown RightNumericUpDown;
        private Label SizeLabel;
        private CheckBox rangeCheckBox;
        private ImageButton QCButton;
        private ImageButton croptabButton;
        private ImageButton segmenttabButton;
        private Panel panel1;
        private ImageButton ShortcutsButton;
        private Panel panel8;
        private ImageButton cancelbutton;
        private ImageButton okbutton;
        private SplitterBar Seperator2;
        private ImageButton loopcancelbutton;
        private Panel Outpanel2;
        private Label OutInfolabel2;
        private Timer seekBackTimer;
        private Timer seekForwardTimer;
        private Timer refreshTimer;
        private BackgroundWorker ffplayWorker;
        private Timer hoverTimer;
        private Timer repeatTimer;
        private ContextMenuStrip segmentMenu;
        private ToolStripMenuItem seekingToolStripMenuItem;
        private ToolStripMenuItem copyToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem setStartTimeToolStripMenuItem;
        private ToolStripMenuItem setEndTimeToolStripMenuItem;
        private Timer cropPaintTimer;
        private ToolTip infoToolTip;
        private ImageButton secondaryPanel;
        private ResizableHeaderPanel previewPanel;
        private Timer copyRepeatTimer;
        private Timer pasteRepeatTimer;

        /// <summary>
        /// Texts and skin colours are set before the window is shown; the size is stored
        /// unscaled, because the DPI is only read in Shown.
        /// </summary>
        public SegmentFrm(MainFrm frm, int _wid, int _hei)
        {
            InitializeComponent();
            ApplyLocalizedText();

            MainForm = frm;
            InActiveValue = frm.InActiveValue;
            SkinColorBack = frm.SkinColorBack;
            SkinColorFont = frm.SkinColorFont;
            SkinColorBorder = frm.SkinColorBorder;
            ApplyDarkTheme();
            widthValue = _wid;
            heightValue = _hei;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Closing the window ends the player it started.
                try
                {
                    if (!Ffplayrun.HasExited)
                    {
                        Ffplayrun.Kill();
                    }
                }
                catch
                {
                }
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void OnSegpanelPaint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, Segpanel.ClientRectangle, MainForm.dkBorderColor, ButtonBorderStyle.Solid);
        }

        private void OnSegRpanelPaint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, SegRpanel.ClientRectangle, MainForm.dkBorderColor, ButtonBorderStyle.Solid);
        }

        private void OnCroppanelPaint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, Croppanel.ClientRectangle, MainForm.dkBorderColor, ButtonBorderStyle.Solid);
        }

        private void OnCropRpanelPaint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, CropRpanel.ClientRectangle, MainForm.dkBorderColor, ButtonBorderStyle.Solid);
        }

        // The two tab buttons show one page (Segpanel or Croppanel) and mark the active tab.
        private void OnCropTabClick(object sender, EventArgs e)
        {
            Croppanel.Visible = true;
            Segpanel.Visible = false;
            croptabButton.NormalColor = MainForm.tabActiveColor;
            segmenttabButton.NormalColor = MainForm.tabInActiveColor;
            croptabButton.Invalidate();
            segmenttabButton.Invalidate();
        }

        private void OnSegmentTabClick(object sender, EventArgs e)
        {
            Segpanel.Visible = true;
            Croppanel.Visible = false;
            segmenttabButton.NormalColor = MainForm.tabActiveColor;
            croptabButton.NormalColor = MainForm.tabInActiveColor;
            segmenttabButton.Invalidate();
            croptabButton.Invalidate();
        }
    }
}
