using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ZenroDor.GarbetiaUtil;

namespace ZenroDor
{
    // MainFrm's state that the other files read and write.
    public partial class MainFrm : Form
    {
        public static Font setUIFont;
        public static Font usingUIFont;
        public static string TLSVersion;

        // Shared with the nested menu renderer classes (MyColorTable, MenuRenderer), hence static.
        public static float usingUIDPI = 1f;
        public static bool setDarkMode;
        public static Color mnBorderColor;
        public static Color mnBackColor;
        public static Color mnSelColor;
        public static Color mnPressColor;
        // Top padding of the title text; 3 as designed.
        public static int SkinTitleBarTopPadding = 3;
        // Host system name reported under Wine ("Linux", ...); empty elsewhere.
        public static string sysname = "";

        // DPI and layout
        private float previousDpi;
        private float currentDpi;
        private float currentUIDPI;
        private float dpiScale = 1f;
        private int savedWidth;
        private int savedHeight;
        private bool isResizing;
        private bool dpiResizePending;
        private bool darkModePending;
        private bool layoutReady;
        private bool isAdjustingSplitter;
        // Set at the end of loading; until then resizes save no bounds.
        private bool MR_END;
        // No settings file at start-up, so there is no saved size.
        private bool noprerefsettings;
        // Saved window bounds and splitter (-1: never saved).
        private int MainWidth;
        private int MainHeight;
        private int LastLocationX;
        private int LastLocationY;
        private int SplitDistance = -1;
        private int minimumFormSizeW;
        private int minimumFormSizeH;
        // The designed 820x520 window.
        private int defaultWidth = 820;
        private int defaultHeight = 520;
        public int encodingFrmWidthVal;
        public int encodingFrmHeightVal;
        private int WVFrmWidthVal;
        private int WVFrmHeightVal;
        private int WVFrmX;
        private int WVFrmY;
        private int logWindowWidth;
        private int logWindowHeight;

        // Skin and theme
        public bool skinchange;
        // A skin starts from the Charcoal colours, so a first chosen colour keeps the others visible.
        public Color SkinColorBack = Color.FromArgb(59, 61, 76);
        public Color SkinColorFont = Color.FromArgb(195, 198, 214);
        public Color SkinColorBorder = Color.FromArgb(28, 30, 35);
        private int SkinColorAlpha;
        public double OpacityValue = 1.0;
        public double InActiveValue = 0.8;
        public Color dkMainForeColor;
        public Color dkForeColor;
        public Color dkBackColor;
        public Color dkPMBackColor;
        public Color dkLTVBackColor;
        public Color dkBorderColor;
        public Color tabActiveColor;
        public Color tabInActiveColor;
        public Color progressBarColor;
        public Color progressBarBorderColor;
        // Queue row colours by status
        private Color concatColor;
        private Color stopColor;
        private Color existColor;
        private Color passColor;
        private Color doneColor;
        private Color errorColor;
        private Color encodingColor;
        private Color waitColor;
        // Status texts of the current language (InitListViewSubstrings)
        private string[] Listviewsubstr = new string[13];

        public bool GetDarkMode
        {
            get { return setDarkMode; }
        }

        // Options and flags
        private bool NoticeShown = true;
        private bool PresetPv;
        private bool IsUserPreset;
        private bool launch_by_reregi;
        public bool segment_cropdetect;
        private bool shanaffplay_help;
        public bool ForceExit;
        public bool shutdownsign;
        private bool exit_confirm;
        private bool skipclosing;
        public bool newverfinished;
        private bool outputPathChanged;
        public string FFARCH = "";
        private string BellFilePath = "";
        public string SDL_volume = "";
        public string SDL_volume2 = "";
        // Decoder per codec ("SW(FFmpeg)", "HW(AUTO)", ...)
        public string dec_def = "SW(FFmpeg)";
        public string dec_mpeg2 = "SW(FFmpeg)";
        public string dec_vc1 = "SW(FFmpeg)";
        public string dec_vp9 = "SW(FFmpeg)";
        public string dec_h264 = "SW(FFmpeg)";
        public string dec_hevc = "HW(AUTO)";
        public string dec_av1 = "HW(AUTO)";
        private string decmt = "";
        private string encmt = "";
        private string fileaddmt = "";
        private string multiencmt = "";
        public string[] gpu_list = new string[16];
        public int gpu_list_index;
        public string newverstr = "";
        private string rssURL = "https://updates.example/rss.xml";
        private string verURL = "https://updates.example/ver.xml";
        // Set while Preview builds the row's filters: the player plays the whole source, without
        // the segment start or the logo input.
        private bool previewBuild;
        private string ffmpegVersion = "";
        // The user settings file in settings\ (saved on closing, copied to shanaparam.xml).
        private string ffmpegparam = "shanauser.xml";
        private string loadstringbuffer1 = "";

        // Encoding run
        private bool isEncoding;
        public bool IsStopProcessing;
        public List<GarbetiaFFmpeg.EncThreadInfo> EncThreadList = new List<GarbetiaFFmpeg.EncThreadInfo>();
        public BackgroundWorker TotalforcestopBW = new BackgroundWorker();
        private int lastFinishedIndex;
        private int BatchIndexCount;
        private float concatTotalTime;
        private string encoderPath = "";
        private string allLog = "";
        private string SeparatorLine = "--------------------------------------------------------------------------------";
        public string encTotalElapsedMsg = "";
        // Seconds of the rows still waiting (ListViewStatusWaitDuration)
        private double lvWaitDuration;
        private FileSystemWatcher presetWatcher = new FileSystemWatcher();

        public bool IsEncodingStatusGet
        {
            get { return isEncoding; }
        }

        public int EncListIdxGet
        {
            get { return lastFinishedIndex; }
        }

        public int ListViewCountGet
        {
            get { return fileListView.Items.Count; }
        }

        public double LvWaitDurationGet
        {
            get { return lvWaitDuration; }
        }

        /// <summary>
        /// The phase of queue row idx, read from its status text: "1pass", "2pass", "enc",
        /// "extract", or "notproc" for any other status.
        /// </summary>
        public string ListViewStatusFunc(int idx)
        {
            string status = fileListView.Items[idx].SubItems[1].Text;
            if (status == GarbetiaLang.Garbetia.main_1pass)
            {
                return "1pass";
            }
            if (status == GarbetiaLang.Garbetia.main_2pass)
            {
                return "2pass";
            }
            if (status == GarbetiaLang.Garbetia.main_enc)
            {
                return "enc";
            }
            if (status == GarbetiaLang.Garbetia.main_extract)
            {
                return "extract";
            }
            return "notproc";
        }

        // Handed to and from the dialogs
        public bool _selsettings;
        public string _selsettings_name = "";
        public int settabindex;
        public bool editfrmdefencoding;
        public bool editfrmdeffilter;
        public bool editfrmdefsubtitle;
        public string defpre = "";
        public string defprefix = "";
        public string defextension = "";
        public string defenc = " -f mp4" + System.Environment.NewLine + " -c:v libx264 -crf:v 23.0" + System.Environment.NewLine + " -c:a aac -b:a 128k";
        public string defx264opts = "";
        public string deffilterV = "";
        public string deffilterA = "";
        public string substyle = "";
        // The ASS style lines the subtitle writer (GarbetiaSubtitle.AssHeader) uses by default.
        public string defsubstyle = "Format: Name, Fontname, Fontsize, PrimaryColour, SecondaryColour, OutlineColour, BackColour, Bold, Italic, Underline, StrikeOut, ScaleX, ScaleY, Spacing, Angle, BorderStyle, Outline, Shadow, Alignment, MarginL, MarginR, MarginV, Encoding" + System.Environment.NewLine + "Style: Default,,22,&H00FFFFFF,&H0000FFFF,&H00000000,&H80000000,-1,0,0,0,100,100,0,0,1,1.5,2,2,10,10,20,1";
        public string fontnameSE = "";
        public string deffontnameSE = "";
        public string tonemapParam = "";
        public string deftonemapParam = "";
        public bool logochk;
        public string logopath = "";
        public string logoalign = "7";
        public string logox = "5";
        public string logoy = "5";
        public string logow = "0";
        public string LogoHeight = "0";
        public string logos = "1";
        public string logosd = "1";
        public string logoe = "9";
        public string logoed = "1";
        public bool logoschk = true;
        public bool logoechk = true;
        public bool ISURLADDR;
        public string URLADDR = "";
        public string URLNAME = "";
        public string audioNAME = "";
        public string audiodelayv = "";
        public bool audiodelayclose;
        public string vstream = "";
        public string astream = "";
        public string stream_name = "";
        public bool stream_close;
        public string subNAME = "";
        public string subdelayv = "";
        public string subpclass = "";
        public string subpathvforset = "";
        public bool subdelayclose;
        public string concatenateName = "";
        public string startss = "";
        public string endt = "";
        public string guganMAPV = "";
        public string guganNAME = "";
        public string guganPATH = "";
        public string cropvalue = "";
        public string croporisize = "";
        public string croprotate = "";
        public bool segmentclose;
    }
}
