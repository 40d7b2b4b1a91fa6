using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using App.Controls;
using ZenroDor.GarbetiaComp;

namespace ZenroDor.GarbetiaFrm
{
    public partial class GarbetiaFFplayFrm : Form
    {
        internal MainFrm MainForm;

        // Set by the opener (MainFrm) before Show: argument groups of the player command line.
        public string incprob = "";
        public string ffplayargs0 = "";
        public string ffplayargs1 = "";
        public string ffplayargs2 = "";
        public string ffplayargs3 = "";
        public string ffplayargs4 = "";
        public string videomapargs = "";
        public string titlename = "";
        // Source rotation ("90"/"270"), start time of the next launch (h:m:s), renderer and HDR.
        public string rotate = "";
        public string refresh_time = "";
        public bool isvulkan;
        public bool usehdr;
        public bool nvidia;
        public bool bkeyframe;

        Process Ffplayrun = new Process();

        // Source size and current time as the player reports them.
        string TitleWidth = "";
        string TitleHeight = "";
        string TitleDuration = "";
        string process_speed = "";
        string fpsstr = "";
        bool display_ok;
        bool userduration = true;
        bool userload;
        bool manuallockff;

        // Zoom and pan of the picture, in source pixels.
        Point zoomMargin;
        Point panOffset;
        Point mousemove;
        int dotsum = 10;
        int dotxy = 10;
        bool displaydelta;
        int formwidth, formheight;

        // Frames counted per second of CalculateFrameRateSW (count, last result, window start).
        Stopwatch CalculateFrameRateSW = new Stopwatch();
        long frame_beforerun;
        long frame_beforestop;
        long wave_beforestop;

        // DPI and fonts.
        Font skinFont;
        float scaleFactor = 1f;
        float dpiScale = 1f;
        float previousDpi;
        float currentDpi;
        bool isResizing;

        // Pointer hidden in full screen after the mouse rests.
        int lastMouseMove;
        Point lastMousePoint;
        bool cursorHidden;

        private IContainer components;
        private Timer timer1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem fullScreenToolStripMenuItem;
        private ToolStripMenuItem videoRendererToolStripMenuItem;
        private ToolStripMenuItem SDLRendererToolStripMenuItem;
        private ToolStripMenuItem VulkanRendererToolStripMenuItem;
        private ToolStripMenuItem HDRSettingsToolStripMenuItem;
        private ToolStripMenuItem UseHDRToolStripMenuItem;
        private ToolStripMenuItem HDRModeToolStripMenuItem;
        private ToolStripSeparator HDRSplitToolStripMenuItem;
        private ToolStripMenuItem ActiveColorModeToolStripMenuItem;
        private ToolStripMenuItem AdvancedColorSupportedToolStripMenuItem;
        private ToolStripMenuItem AdvancedColorEnabledToolStripMenuItem;
        private ToolStripMenuItem WideColorEnforcedToolStripMenuItem;
        private ToolStripMenuItem pixelFormatToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem macroblockTypesToolStripMenuItem;
        private ToolStripMenuItem motionVectorsToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem histogramToolStripMenuItem;
        private ToolStripMenuItem VectorscopeToolStripMenuItem;
        private ToolStripMenuItem WaveformMonitorToolStripMenuItem;
        private ToolStripMenuItem WaveformToolStripMenuItem;
        private ToolStripMenuItem WaveformWithEnvelopeToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem HistogramAndWaveformToolStripMenuItem;
        private ToolStripMenuItem VectorscopeAndWaveformToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem HelpToolStripMenuItem;
        private ToolStripMenuItem closeToolStripMenuItem;
        private Timer timer7;
        private Panel ffplaypanel;
        private Panel PrePanel;
        private Panel videoPanel;
        private Label loadinglabel;
        private ProgressBar loadingprogress;
        private TextBox controlhwndtextBox;
        private TextBox guimessagehwndtextBox;
        private TextBox getinfotextBox;
        private TextBox frametextBox;
        private TextBox durationhwndtextBox;
        private GarbetiaPanel ControlPanel;
        private GarbetiaPanel garbetiaPanel3;
        private ImageButton ppbutton;
        private ImageButton cbutton;
        private ImageButton nextkeyButton;
        private ImageButton prevkeyButton;
        private ImageButton fsbutton;
        private ImageButton nmbutton;
        private ImageButton pmbutton;
        private GarbetiaPanel garbetiaPanel1;
        private ImageButton menubutton;
        private ImageButton volupbutton;
        private ImageButton voldnbutton;
        private ImageButton supbutton;
        private ImageButton sdnbutton;
        private GarbetiaPanel garbetiaPanel2;
        private GradientProgressBar progressBar;
        private SplitterBar garbetiaSeperator;
        private Panel Outpanel;
        private Label OutInfolabel;
        private Timer timer2;
        private ToolTip toolTip1;
        private Timer timer3;
        private Timer timer4;
        private Timer timer5;
        private Timer timer6;
        private ImageButton maxButton;
        private ImageButton minButton;
        private ImageButton closeButton;
        private ResizableHeaderPanel GarbetiaTheme;
        private Timer timer8;
        private Timer timer9;

        public GarbetiaFFplayFrm(MainFrm frm)
        {
            InitializeComponent();
            MainForm = frm;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Closing the window ends the player it started.
                StopPlayer();
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
