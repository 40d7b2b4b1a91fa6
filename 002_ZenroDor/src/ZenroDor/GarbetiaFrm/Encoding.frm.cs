/*
 * Shows the live state of the parallel encoding jobs that the main form keeps in
 * Frm.EncThreadList: one tab button per job, detail labels and a bitrate graph for the selected
 * job, and queue-wide progress, speed, elapsed and remaining time. Load selects job 0 and sets up
 * taskbar progress. Shown scales for DPI, builds the tab buttons, sizes and centres the form, then
 * fades it in. Once it is fully opaque, infoTimer drives GetThreadInfo and Totalpausetimer draws
 * the graph. The buttons pause, stop (by sending q) or kill one job or every job, and
 * nowThreadIndex is the shared selection that all of these read.
 */
namespace ZenroDor.GarbetiaFrm
{
    using App.Controls;
    using ZenroDor.GarbetiaComp;
    using ZenroDor.GarbetiaLang;
    using ZenroDor.GarbetiaUtil;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    /// <summary>
    /// Borderless window whose title bar is drawn by GarbetiaTheme, with minButton and closeButton
    /// placed over it by EncodingFrm_Resize. Job data is never copied in: every read goes through
    /// Frm.EncThreadList on each tick.
    /// </summary>
    public class EncodingFrm : Form
    {
        /// <summary>
        /// Windows sends this message when the window's DPI changes, for example after it is
        /// dragged to another monitor. WndProc reads the new DPI from the low word of WParam.
        /// </summary>
        private const int WM_DPICHANGED = 0x02E0;

        /// <summary>
        /// _wid and _hei are a saved size in 96-DPI units, with 0 meaning the default; Shown scales
        /// them and FormClosed writes them back. InitializeComponentSkinObj runs before Frm is
        /// assigned, which works because nowThreadIndex is still -1 and that path never touches
        /// Frm. CheckDarkMode must come after the assignment because it reads Frm's colours.
        /// </summary>
        public EncodingFrm(MainFrm frm, int _wid, int _hei)
        {
            this.InitializeComponent();
            this.InitializeComponentSkinObj();
            this.Frm = frm;
            this.InActiveValue = frm.InActiveValue;
            this.SkinColorBack = frm.SkinColorBack;
            this.SkinColorFont = frm.SkinColorFont;
            this.SkinColorBorder = frm.SkinColorBorder;
            this.CheckDarkMode();
            this.widthValue = _wid;
            this.heightValue = _hei;
        }

        /// <summary>
        /// The form has no border style, so the background is filled with the header's border
        /// colour. The strip left around encodingpanel (placed at 4,22 inside 700x600) then shows
        /// as the window frame. Exceptions are swallowed so painting cannot throw.
        /// </summary>
        protected override void OnPaintBackground(System.Windows.Forms.PaintEventArgs pevent)
        {
            try
            {
                using (SolidBrush borderBrush = new SolidBrush(this.GarbetiaTheme.BorderColor))
                {
                    pevent.Graphics.FillRectangle(borderBrush, pevent.ClipRectangle);
                }
            }
            catch
            {
            }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                const int WS_MAXIMIZEBOX = 0x10000;
                var cp = base.CreateParams;
                // Clearing WS_MAXIMIZEBOX from the native window style keeps the system from
                // maximising the borderless window. The MaximizeBox property in the designer only
                // covers the managed side.
                cp.Style &= ~WS_MAXIMIZEBOX;
                return cp;
            }
        }

        #region CommonFunctions

        //DPI
        private Font uiFont;
        /// <summary>
        /// DPI that the layout was last scaled to. WndProc compares each WM_DPICHANGED value
        /// against it to decide whether a rescale is needed.
        /// </summary>
        private float AutoScaleDimensionsVal;
        /// <summary>
        /// DPI of the monitor the window is on now. Shown sets it from WindowDpiHelper.GetFormDpi,
        /// and WndProc sets it from the message.
        /// </summary>
        private float CurrentAutoScaleDimensionsVal;
        /// <summary>
        /// Current DPI divided by 96, for example 1.5 at 144 DPI. Every design-time pixel value
        /// (button sizes, offsets, header height) is multiplied by it and rounded.
        /// </summary>
        private float ReSize_Multiply_Val = 1f;
        /// <summary>
        /// Size of the minimise and close button font. DpiApply multiplies it by onlyScaleValue on
        /// every call, so the value is cumulative: 8 becomes 12 after a 1.5 step.
        /// </summary>
        private float sysButtonFontSize = 8f;
        /// <summary>
        /// Factor passed to Scale and applied to a deferred window size in ApplyDpiChange.
        /// ChangeSkinLang divides it by ReSize_Multiply_Val to size the UI font.
        /// </summary>
        private float onlyScaleValue = 1f;
        /// <summary>
        /// Window size captured when a DPI change arrives during a drag. ApplyDpiChange rescales
        /// and restores it, then resets both values to 0, which means nothing is pending.
        /// </summary>
        private int nowsize_Width;
        private int nowsize_Height;
        /// <summary>
        /// Minimum size at 96 DPI. Shown replaces these with scaled values before assigning
        /// MinimumSize.
        /// </summary>
        private int minWidthValue = 700;
        private int minHeightValue = 600;
        /// <summary>
        /// True between ResizeBegin and ResizeEnd, which also covers a title-bar drag. While it is
        /// set, WndProc defers DPI changes.
        /// </summary>
        private bool resizeFlag;
        /// <summary>
        /// Marks a DPI change that was deferred during a drag. Frm_Move applies it later, and
        /// WndProc clears it if the window returns to the DPI already applied.
        /// </summary>
        private bool resizeWithdpi;
        /// <summary>
        /// Window size in 96-DPI units. It is scaled up in Shown and scaled back down in FormClosed
        /// before being handed to Frm.
        /// </summary>
        public int widthValue;
        public int heightValue;

        //Taskbar
        private DisplayHelper.ITaskbarProgress taskbarProgress;

        /// <summary>
        /// Wall-clock start stamp taken in Load. Total elapsed time is now minus this value, and it
        /// is not reset when jobs pause.
        /// </summary>
        private DateTime TotalElapsedTime;
        /// <summary>
        /// Re-entry guard. GetThreadInfo sets it for its whole run, so a timer tick or a
        /// GetThreadInfoRef call arriving meanwhile skips instead of starting a second pass.
        /// </summary>
        private bool GetThreadInfoFlag;
        /// <summary>
        /// Set by GetThreadInfo when every visible job is suspended and cleared when any job
        /// resumes. totalpauseButton_Click reads it to choose between pausing and resuming, and
        /// totalpauseBW_DoWork reads it to stop looping.
        /// </summary>
        private bool isTotalSuspended;
        /// <summary>
        /// Index of the selected job, used for both Frm.EncThreadList and threadbuttonList, which
        /// Shown builds with the same count. -1 means no job is selected, and Load sets it to 0
        /// when there is at least one job.
        /// </summary>
        private int nowThreadIndex = -1;
        /// <summary>
        /// One tab button per entry of Frm.EncThreadList, created in Shown and never removed.
        /// Hidden buttons stand for jobs with no data or whose process has exited.
        /// </summary>
        private readonly List<ImageButton> threadbuttonList = new List<ImageButton>();

        public bool ExitForceStopWhileLoop;

        //DarkMode
        private MainFrm Frm { get; set; }

        /// <summary>
        /// Multiplier applied to each RGB channel of the title-bar colours while the window is
        /// inactive. It is copied from Frm in the constructor and again in ChangeSkinLang.
        /// </summary>
        private double InActiveValue { get; set; }

        /// <summary>
        /// Defaults only. The constructor and ChangeSkinLang overwrite all three colours with Frm's
        /// current skin colours.
        /// </summary>
        private System.Drawing.Color skinColorBack = System.Drawing.Color.FromArgb(59, 61, 76);
        private System.Drawing.Color skinColorFont = System.Drawing.Color.FromArgb(195, 198, 214);
        private System.Drawing.Color skinColorBorder = System.Drawing.Color.FromArgb(28, 30, 35);

        private System.Drawing.Color SkinColorBack
        {
            get { return this.skinColorBack; }
            set { this.skinColorBack = value; }
        }

        private System.Drawing.Color SkinColorFont
        {
            get { return this.skinColorFont; }
            set { this.skinColorFont = value; }
        }

        private System.Drawing.Color SkinColorBorder
        {
            get { return this.skinColorBorder; }
            set { this.skinColorBorder = value; }
        }

        //Graph
        private System.Drawing.Color graphBackColor = System.Drawing.Color.White;
        /// <summary>
        /// Colour of the normal graph line. GraphOverLineColor replaces it for a segment that sets
        /// a new maximum bitrate.
        /// </summary>
        private System.Drawing.Color graphLineColor = System.Drawing.Color.FromArgb(110, 160, 190);
        private System.Drawing.Color graphOverLineColor = System.Drawing.Color.FromArgb(250, 200, 90);
        /// <summary>
        /// Alpha applied to the vertical fill line drawn under each graph point, so the fill is
        /// lighter than the outline.
        /// </summary>
        private int graphAlphaValue = 200;

        /// <summary>
        /// Off-screen canvas for the bitrate graph, created in Load. Graphics_GRAPH draws into it,
        /// and each tick assigns it to bitpictureBox.Image. Both objects are disposed in Dispose.
        /// </summary>
        private Bitmap Bitmap_GRAPH { get; set; }

        private Graphics Graphics_GRAPH { get; set; }

        private System.Drawing.Color GraphBackColor
        {
            get { return this.graphBackColor; }
            set { this.graphBackColor = value; }
        }

        private System.Drawing.Color GraphLineColor
        {
            get { return this.graphLineColor; }
            set { this.graphLineColor = value; }
        }

        private System.Drawing.Color GraphOverLineColor
        {
            get { return this.graphOverLineColor; }
            set { this.graphOverLineColor = value; }
        }

        private int GraphAlphaValue
        {
            get { return this.graphAlphaValue; }
            set { this.graphAlphaValue = value; }
        }

        #endregion

        #region CommonFunctions Func

        //DarkMode
        /// <summary>
        /// 테마 초기화
        /// </summary>
        private void CheckDarkMode()
        {
            // The detail panel takes the main panel colour in dark mode and the plain back colour
            // in light mode, while encodingpanel always uses the panel colour.
            this.encodingpanel.BackColor = this.Frm.dkPMBackColor;
            this.encodingpanel.ForeColor = this.Frm.dkMainForeColor;

            this.Encpanel.BackColor = (this.Frm.GetDarkMode) ? this.Frm.dkPMBackColor : this.Frm.dkBackColor;
            this.Encpanel.ForeColor = this.Frm.dkMainForeColor;

            this.forcestopButton.DarkTheme = this.stopButton.DarkTheme = this.totalforcestopButton.DarkTheme = this.totalstopButton.DarkTheme = this.totalpauseButton.DarkTheme = this.encCloseButton.DarkTheme = this.pauseButton.DarkTheme = this.Frm.GetDarkMode;

            // On the call from the constructor the list is still empty, because buttons are
            // created in Shown. Only later calls through ChangeSkinLang reach the tab buttons.
            for (int i = 0; i < this.threadbuttonList.Count; i++) this.threadbuttonList[i].DarkTheme = this.Frm.GetDarkMode;

            //graph
            this.GraphBackColor = (this.Frm.GetDarkMode) ? System.Drawing.Color.FromArgb(30, 30, 30) : System.Drawing.Color.White;

            this.GarbetiaProgressBar.BackColor = this.Frm.dkPMBackColor;
            this.GarbetiaProgressBar.FillColor = this.GarbetiaProgressBar.HighlightColor = Frm.progressBarColor;
            this.GarbetiaProgressBar.FrameColor = Frm.progressBarBorderColor;
        }

        /// <summary>
        /// 스킨 객체 초기화
        /// </summary>
        private void InitializeComponentSkinObj()
        {
            this.GarbetiaTheme.Text = Garbetia.encodingfrm_GarbetiaTheme;
            this.Text = this.GarbetiaTheme.Text;

            this.encinfolabel.Text = Garbetia.encodingfrm_encinfolabel;
            this.poslabel.Text = Garbetia.encodingfrm_poslabel;
            this.filesizelabel.Text = Garbetia.encodingfrm_filesizelabel;
            this.encspeedlabel.Text = Garbetia.encodingfrm_encspeedlabel;
            this.elapsedlabel.Text = Garbetia.encoding_info_elapsed;
            this.remaininglabel.Text = Garbetia.encoding_info_remaining;

            try
            {
                // The pause button text follows the selected job's SuspendB flag. Anything missing
                // (no selection, no EncInfo) or any exception falls back to the suspend wording.
                if (nowThreadIndex > -1)
                {
                    if (Frm.EncThreadList[nowThreadIndex].EncInfo != null)
                    {
                        if (Frm.EncThreadList[nowThreadIndex].EncInfo.SuspendB)
                        {
                            this.pauseButton.Text = Garbetia.encoding_resume;
                        }
                        else
                        {
                            this.pauseButton.Text = Garbetia.encoding_suspend;
                        }
                    }
                    else
                    {
                        this.pauseButton.Text = Garbetia.encoding_suspend;
                    }
                }
                else
                {
                    this.pauseButton.Text = Garbetia.encoding_suspend;
                }
            }
            catch
            {
                this.pauseButton.Text = Garbetia.encoding_suspend;
            }

            this.forcestopButton.Text = Garbetia.encodingfrm_forcestopButton;
            this.stopButton.Text = Garbetia.encodingfrm_stopButton;

            // The total pause button text is derived from isTotalSuspended, so a language change
            // keeps showing the right action.
            if (this.isTotalSuspended)
            {
                this.totalpauseButton.Text = Garbetia.encoding_totalresume;
            }
            else
            {
                this.totalpauseButton.Text = Garbetia.encoding_totalsuspend;
            }

            this.totalforcestopButton.Text = Garbetia.encodingfrm_totalforcestopButton;
            this.totalstopButton.Text = Garbetia.encodingfrm_totalstopButton;
            this.encCloseButton.Text = Garbetia.encodingfrm_encCloseButton;
        }

        //DarkMode
        /// <summary>
        /// 스킨 테마 색 초기화
        /// </summary>
        private void InizializeDrwaingColorSkinObj()
        {
            // With a custom skin, the header's back, highlight and gradient-end colours are all
            // set to SkinColorBack. MakeSkinUnSkinWithInActiveValue tests exactly that equality to
            // choose its dimming path. Otherwise a fixed light gradient is used, and the sys
            // buttons take the matching light colours.
            if (this.Frm.skinchange)
            {
                this.GarbetiaTheme.HeaderBackColor = this.Frm.SkinColorBack;
                this.GarbetiaTheme.HighlightColor = this.Frm.SkinColorBack;
                this.GarbetiaTheme.GradientEndColor = this.Frm.SkinColorBack;
                this.GarbetiaTheme.BorderColor = this.Frm.SkinColorBorder;
                this.GarbetiaTheme.TextColor = this.Frm.SkinColorFont;

                this.closeButton.HoverColor = DisplayHelper.GetHoverColor(this.Frm.SkinColorBack);
                this.closeButton.NormalColor = this.Frm.SkinColorBack;
                this.closeButton.GradientBottomColor = this.Frm.SkinColorBack;
                this.closeButton.HighlightColor = this.Frm.SkinColorBack;
                this.closeButton.TextColor = this.Frm.SkinColorFont;
                this.closeButton.NormalBorderColor = this.Frm.SkinColorBack;
                this.closeButton.HoverBorderColor = this.Frm.SkinColorBack;

                this.minButton.HoverColor = DisplayHelper.GetHoverColor(this.Frm.SkinColorBack);
                this.minButton.NormalColor = this.Frm.SkinColorBack;
                this.minButton.GradientBottomColor = this.Frm.SkinColorBack;
                this.minButton.HighlightColor = this.Frm.SkinColorBack;
                this.minButton.TextColor = this.Frm.SkinColorFont;
                this.minButton.NormalBorderColor = this.Frm.SkinColorBack;
                this.minButton.HoverBorderColor = this.Frm.SkinColorBack;
            }
            else
            {
                this.GarbetiaTheme.HeaderBackColor = System.Drawing.Color.FromArgb(248, 248, 248);
                this.GarbetiaTheme.HighlightColor = System.Drawing.Color.FromArgb(255, 255, 255);
                this.GarbetiaTheme.GradientEndColor = System.Drawing.Color.FromArgb(235, 235, 235);
                this.GarbetiaTheme.BorderColor = System.Drawing.Color.FromArgb(215, 215, 215);
                this.GarbetiaTheme.TextColor = System.Drawing.Color.DimGray;

                this.closeButton.HoverColor = System.Drawing.Color.FromArgb(244, 244, 244);
                this.closeButton.NormalColor = System.Drawing.Color.FromArgb(248, 248, 248);
                this.closeButton.GradientBottomColor = System.Drawing.Color.FromArgb(220, 220, 220);
                this.closeButton.HighlightColor = System.Drawing.Color.FromArgb(24, Color.Black);
                this.closeButton.TextColor = System.Drawing.Color.DimGray;
                this.closeButton.NormalBorderColor = System.Drawing.Color.White;
                this.closeButton.HoverBorderColor = System.Drawing.Color.FromArgb(10, Color.Black);

                this.minButton.HoverColor = System.Drawing.Color.FromArgb(244, 244, 244);
                this.minButton.NormalColor = System.Drawing.Color.FromArgb(248, 248, 248);
                this.minButton.GradientBottomColor = System.Drawing.Color.FromArgb(220, 220, 220);
                this.minButton.HighlightColor = System.Drawing.Color.FromArgb(24, Color.Black);
                this.minButton.TextColor = System.Drawing.Color.DimGray;
                this.minButton.NormalBorderColor = System.Drawing.Color.White;
                this.minButton.HoverBorderColor = System.Drawing.Color.FromArgb(10, Color.Black);
            }
        }

        /// <summary>
        /// 목록에 내부 RSS 정보 넣기
        /// </summary>
        public void AddListToBoard()
        {
            // Clears the board and adds at most the first five RSS items, numbered 1 to 5, with
            // the title prefixed by its category. If Convert.ToDateTime fails on an item's date,
            // the catch leaves only the posts added before it.
            try
            {
                this.garbetiaBoard.DarkMode = Frm.GetDarkMode;
                // The board's scale follows the current DPI factor, which is why ControlSkinApply
                // reloads the board after each rescale.
                this.garbetiaBoard.UiScale = this.ReSize_Multiply_Val;
                this.garbetiaBoard.ClearPosts();

                IReadOnlyList<MainFrm.GarbetiaRSSInfo> lstrss = Frm.GetGarbetiaRSSItems();

                for (int i = 0; i < Math.Min(lstrss.Count, 5); i++)
                {
                    this.garbetiaBoard.AddPost(i + 1, lstrss[i].category + " - " + lstrss[i].title, lstrss[i].creator, Convert.ToDateTime(lstrss[i].date), lstrss[i].link);
                }

                this.garbetiaBoard.Invalidate();
            }
            catch
            {
            }
        }

        #endregion

        #region EncFRM
        private void EncodingFrm_Load(object sender, EventArgs e)
        {
            // Order matters: colours first, then the default selection, then the graph canvas,
            // which needs GraphBackColor. The graph stays hidden until the first non-zero bitrate.
            // The start stamp and the taskbar progress object come last.
            this.WindowState = FormWindowState.Normal;

            this.InizializeDrwaingColorSkinObj();

            //현재 선택동작을 위해
            if (this.Frm.EncThreadList.Count >= 1)
            {
                this.nowThreadIndex = 0;
            }

            this.Bitmap_GRAPH = new Bitmap(1255, 400);
            this.Graphics_GRAPH = Graphics.FromImage(this.Bitmap_GRAPH);

            this.MaxBitlabel.Text = "";
            this.bitpictureBox.Visible = false;
            this.GraphPanel.Visible = false;

            this.Graphics_GRAPH.Clear(this.GraphBackColor);
            this.GarbetiaProgressBar.Maximum = 100d;
            this.GarbetiaProgressBar.Value = 0d;

            this.TotalElapsedTime = DateTime.Now;

            // Creates the taskbar progress COM object and sets it to the normal state. Every later
            // taskbar call depends on this first call with timerstart true.
            this.StartTimeandAllChkButtonTimer(true, true);
        }

        private void infoTimer_Tick(object sender, EventArgs e)
        {
            // Skips the tick while a previous GetThreadInfo run has not yet finished.
            if (!this.GetThreadInfoFlag)
                this.GetThreadInfo();
        }

        /// <summary>
        /// Public entry for other code to force an immediate update followed by a synchronous
        /// repaint, instead of waiting for the next infoTimer tick.
        /// </summary>
        public void GetThreadInfoRef()
        {
            if (!this.GetThreadInfoFlag)
                this.GetThreadInfo();
            try
            {
                this.Refresh();
            }
            catch
            {
            }
        }

        /// <summary>
        /// 정보 표시
        /// </summary>
        private void GetThreadInfo()
        {
            GetThreadInfoFlag = true;

            var activeCount = 0;
            var Suspendedcount = 0;

            try
            {
                // Walks the tab buttons and reads EncThreadList at the same index. A job gets a
                // visible button only when both EncStat and EncInfo exist and its process has not
                // exited. activeCount counts visible jobs, and Suspendedcount counts the suspended
                // ones among them.
                for (int i = 0; i < this.threadbuttonList.Count; i++)
                {
                    if (Frm.EncThreadList[i].EncStat != null && Frm.EncThreadList[i].EncInfo != null)
                    {
                        if (Frm.EncThreadList[i].EncProcess != null && Frm.EncThreadList[i].EncProcess.HasExited)
                        {
                            this.threadbuttonList[i].Visible = false;
                            continue;
                        }

                        if (Frm.EncThreadList[i].EncInfo.SuspendB)
                        {
                            // Tab text is the 1-based queue position from listIndex, followed by
                            // either the suspend wording or the job's progress label, for example
                            // "[3] 42%".
                            this.threadbuttonList[i].Text = "[" + (Frm.EncThreadList[i].EncInfo.listIndex + 1).ToString() + "] " + Garbetia.encoding_suspend;
                            this.threadbuttonList[i].Invalidate();
                            Suspendedcount++;
                        }
                        else
                        {
                            this.threadbuttonList[i].Text = "[" + (Frm.EncThreadList[i].EncInfo.listIndex + 1).ToString() + "] " + Frm.EncThreadList[i].EncStat.Progressbarlabel;
                            this.threadbuttonList[i].Invalidate();
                        }

                        this.threadbuttonList[i].Visible = true;
                        activeCount++;
                    }
                    else
                    {
                        this.threadbuttonList[i].Visible = false;
                    }
                }

                // Packs the visible buttons left to right with no gaps for hidden ones. The k-th
                // visible button sits at x = round(5s) + round(136s)·k, y = round(7s). At s = 2
                // that gives x = 10, 282, 554 and y = 14. The buttons are 138s wide, so neighbours
                // overlap by 2s pixels.
                int tmpcount = 0;
                int i2 = 0;

                while (i2 < this.threadbuttonList.Count)
                {
                    if (this.threadbuttonList[i2].Visible)
                    {
                        this.threadbuttonList[i2].Location = new System.Drawing.Point(DisplayHelper.RoundToInt(5f * ReSize_Multiply_Val) + DisplayHelper.RoundToInt(136f * ReSize_Multiply_Val) * tmpcount, DisplayHelper.RoundToInt(7f * ReSize_Multiply_Val));

                        tmpcount++;
                    }
                    i2++;
                }

                //선택된 스레드 버튼이 숨겨지면 보이는 첫 스레드로 전환
                if (this.threadbuttonList.Count > 0)
                {
                    if (!this.threadbuttonList[nowThreadIndex].Visible)
                    {
                        for (int i3 = 0; i3 < this.threadbuttonList.Count; i3++)
                        {
                            if (this.threadbuttonList[i3].Visible)
                            {
                                this.makegraph_and_progbar_collect_forload(i3);
                                break;
                            }
                        }

                        this.threadfocus(nowThreadIndex);
                    }
                }
            }
            catch
            {
            }

            try
            {
                // Detail labels are blanked when nothing is selected or the job has no EncStat
                // yet. The info label falls back to its default prompt whenever the job's own text
                // is empty.
                if (nowThreadIndex < 0 || Frm.EncThreadList[nowThreadIndex].EncStat == null)
                {
                    this.filenamelabel.Text = string.Empty;
                    this.encinfolabel.Text = Garbetia.encodingfrm_encinfolabel;
                    this.poslabels.Text = string.Empty;
                    this.filesizelabels.Text = string.Empty;
                    this.encspeedlabels.Text = string.Empty;
                    this.elapsedlabels.Text = string.Empty;
                    this.remaininglabels.Text = string.Empty;
                }
                else
                {
                    this.filenamelabel.Text = "[" + (Frm.EncThreadList[nowThreadIndex].EncInfo.listIndex + 1).ToString() + "] " + Frm.EncThreadList[nowThreadIndex].EncInfo.inputFileName;

                    if (Frm.EncThreadList[nowThreadIndex].EncStat.encinfolabel == "")
                    {
                        this.encinfolabel.Text = Garbetia.encodingfrm_encinfolabel;
                    }
                    else
                    {
                        this.encinfolabel.Text = Frm.EncThreadList[nowThreadIndex].EncStat.encinfolabel;
                    }

                    this.poslabels.Text = Frm.EncThreadList[nowThreadIndex].EncStat.poslabels;
                    this.filesizelabels.Text = Frm.EncThreadList[nowThreadIndex].EncStat.filesizelabels;
                    this.encspeedlabels.Text = Frm.EncThreadList[nowThreadIndex].EncStat.encspeedlabels;
                    this.elapsedlabels.Text = Frm.EncThreadList[nowThreadIndex].EncStat.elapsed_info;
                    this.remaininglabels.Text = Frm.EncThreadList[nowThreadIndex].EncStat.remaining_info;
                }
            }
            catch
            {
            }


            //진행바
            try
            {
                // Queue-wide totals collected over every job whose queue status is neither notproc
                // nor extract. ThreadCount counts those jobs, and ProgPercent sums their progress
                // on a 0–100 scale per job.
                double ProgPercent = 0d;
                double TotalSpeedRate = 0d;
                int ThreadCount = 0;
                double elapsed = 0;
                double totalsec = 0;
                int jangcalcthreadcount = 0;

                for (int i = 0; i < Frm.EncThreadList.Count; i++)
                {
                    if (Frm.EncThreadList[i].EncInfo != null)
                    {
                        if (Frm.EncThreadList[i].EncStat != null)
                        {
                            if (this.Frm.ListViewStatusFunc(Frm.EncThreadList[i].EncInfo.listIndex) != "notproc")
                            {
                                if (this.Frm.ListViewStatusFunc(Frm.EncThreadList[i].EncInfo.listIndex) != "extract")
                                {
                                    string jangprog = Frm.EncThreadList[i].EncStat.Progressbarlabel;
                                    string jangspeed = Frm.EncThreadList[i].EncStat.encspeedlabels;
                                    string jangpos = Frm.EncThreadList[i].EncStat.poslabels;

                                    // Maps the pass percentage onto the whole job: 1pass counts
                                    // half, 2pass counts half plus 50, and a single-pass enc
                                    // counts in full. For example, 2pass at 40% adds 70. A label
                                    // that does not parse as a number throws to the outer catch
                                    // and abandons the totals for this tick.
                                    if (jangprog.IndexOf("%") > -1 && Frm.EncThreadList[i].EncStat.encinfolabel != "")
                                    {
                                        double jangpersent = Convert.ToDouble(jangprog.Replace("%", ""));

                                        if (this.Frm.ListViewStatusFunc(Frm.EncThreadList[i].EncInfo.listIndex) == "1pass")
                                        {
                                            ProgPercent += (jangpersent / 2d);
                                        }
                                        else if (this.Frm.ListViewStatusFunc(Frm.EncThreadList[i].EncInfo.listIndex) == "2pass")
                                        {
                                            ProgPercent += (jangpersent / 2d) + 50d;
                                        }
                                        else if (this.Frm.ListViewStatusFunc(Frm.EncThreadList[i].EncInfo.listIndex) == "enc")
                                        {
                                            ProgPercent += jangpersent;
                                        }
                                    }
                                    else if (jangprog == "")
                                    {
                                        if (this.Frm.ListViewStatusFunc(Frm.EncThreadList[i].EncInfo.listIndex) == "2pass")
                                        {
                                            ProgPercent += 50;
                                        }
                                        //큐로 끝나서 커맨드 끝난시점 RC% 및 경과 시간 새것으로 대조가 되면 (이페이즈 전체 완료됨. 다음 페이즈로 넘어가는 중)
                                        else if (Frm.EncThreadList[i].EncStat.encbitrate != "")
                                        {
                                            if (Frm.EncThreadList[i].EncStat.elapsed_info != "")
                                            {
                                                if (Frm.EncThreadList[i].EncStat.encinfolabel != "")
                                                {
                                                    if (Frm.EncThreadList[i].EncStat.poslabels == "")
                                                    {
                                                        if (Frm.EncThreadList[i].EncStat.remaining_info == "")
                                                        {
                                                            if (this.Frm.ListViewStatusFunc(Frm.EncThreadList[i].EncInfo.listIndex) == "1pass" || this.Frm.ListViewStatusFunc(Frm.EncThreadList[i].EncInfo.listIndex) == "2pass" || this.Frm.ListViewStatusFunc(Frm.EncThreadList[i].EncInfo.listIndex) == "enc")
                                                            {
                                                                ProgPercent += 100;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }

                                    //Speed
                                    if (jangspeed.IndexOf("x") > -1)
                                    {
                                        double jangspeedv = Convert.ToDouble(jangspeed.Substring(0, jangspeed.IndexOf("x")));

                                        TotalSpeedRate += jangspeedv;
                                    }


                                    try
                                    {
                                        //Time to encoding
                                        if (jangpos.IndexOf(" / ") > -1 && Frm.EncThreadList[i].EncStat.poslabels != "")
                                        {
                                            double ReplosS = CommandLine.ConvertMStoS(jangpos.Split(new char[] { '/' })[0].Trim());
                                            double ReplosD = CommandLine.ConvertMStoS(jangpos.Split(new char[] { '/' })[1].Trim());

                                            if (this.Frm.ListViewStatusFunc(Frm.EncThreadList[i].EncInfo.listIndex) == "1pass" || this.Frm.ListViewStatusFunc(Frm.EncThreadList[i].EncInfo.listIndex) == "2pass")
                                            {
                                                if (this.Frm.ListViewStatusFunc(Frm.EncThreadList[i].EncInfo.listIndex) == "2pass")
                                                {
                                                    elapsed += ReplosS + ReplosD;
                                                }
                                                else
                                                {
                                                    elapsed += ReplosS;
                                                }
                                                totalsec += ReplosD * 2d;
                                            }
                                            else if (this.Frm.ListViewStatusFunc(Frm.EncThreadList[i].EncInfo.listIndex) == "enc")
                                            {
                                                elapsed += ReplosS;
                                                totalsec += ReplosD;
                                            }

                                            jangcalcthreadcount++;
                                        }
                                        else
                                        {
                                            // In 2pass with no position text yet, a known duration
                                            // d counts as exactly half done: elapsed d, total 2d.
                                            // Errors in this block only drop this job's time,
                                            // thanks to the inner catch.
                                            if (jangpos == "")
                                            {
                                                if (this.Frm.ListViewStatusFunc(Frm.EncThreadList[i].EncInfo.listIndex) == "2pass")
                                                {
                                                    if (Frm.EncThreadList[i].EncStat.duration != "")
                                                    {
                                                        double ReplosS = CommandLine.ConvertMStoS(Frm.EncThreadList[i].EncStat.duration);

                                                        elapsed += ReplosS;
                                                        totalsec += ReplosS * 2d;
                                                        jangcalcthreadcount++;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    catch
                                    {
                                    }

                                    ThreadCount++;
                                }
                            }
                        }
                    }
                }

                //추가로 대기구간
                Frm.ListViewStatusWaitDuration();
                totalsec += Frm.LvWaitDurationGet;

                // With no counted job, none of the totals below are touched, and the labels keep
                // their previous text.
                if (ThreadCount > 0)
                {
                    try
                    {
                        // Items before the running ones count as finished. Overall =
                        // ((EncListIdxGet + 1 − ThreadCount)·100 + ProgPercent) /
                        // ListViewCountGet. For example, 10 items, index 4, two jobs at 70 and 30
                        // give (3·100 + 100) / 10 = 40%.
                        double ProgPercent_getter = ((Frm.EncListIdxGet + 1 - ThreadCount) * 100 + ProgPercent) / Frm.ListViewCountGet;

                        double TotalSpeedRate_getter = TotalSpeedRate;
                        double AverageSpeedRate = TotalSpeedRate / ThreadCount;

                        double nowtime = (DateTime.Now - this.TotalElapsedTime).TotalSeconds;
                        // Remaining media seconds divided by the summed speed. Continuing the
                        // example, (1200 − 720) / 2.0x gives 240 s. A summed speed of 0 yields
                        // infinity or NaN, and the checks below skip those values.
                        double remainingtime = (totalsec - elapsed) / TotalSpeedRate_getter;

                        string threadinfolabel = "";
                        string totalthreadinfolabel = "";
                        string totalthreadinfolabel_getter = "";
                        string realprogpercentlabel = "";
                        string totalelapsedlabel = "";
                        string totalremaininglabel = "";

                        //////////////////////////////////////////////////
                        //경과 시간
                        try
                        {
                            // Elapsed time is wall-clock time since Load, truncated to whole
                            // seconds by Convert.ToInt32 and formatted by ConvertStoMS. An empty
                            // formatted result shows just the caption.
                            if (nowtime >= 0)
                            {
                                string jangledge = CommandLine.ConvertStoMS(Convert.ToInt32(nowtime));
                                if (jangledge != "")
                                {
                                    this.totalelapsedlabel.Text = Garbetia.encodingfrm_totalelapsedlabel + ": " + jangledge;
                                    totalelapsedlabel = Garbetia.encodingfrm_totalelapsedlabel + " " + jangledge;
                                }
                                else
                                {
                                    this.totalelapsedlabel.Text = Garbetia.encodingfrm_totalelapsedlabel;
                                }
                            }
                        }
                        catch
                        {
                        }

                        //남은 시간
                        try
                        {
                            // A positive, finite estimate is shown, and exactly 0 clears the
                            // label. A negative value leaves the previous text in place.
                            if (remainingtime > 0)
                            {
                                if (!double.IsNaN(remainingtime) && !double.IsInfinity(remainingtime))
                                {
                                    string jangremainingtime = CommandLine.ConvertStoMS(Convert.ToInt32(remainingtime));

                                    if (jangremainingtime != "")
                                    {
                                        this.totalremaininglabel.Text = Garbetia.encodingfrm_totalremaininglabel + ": " + jangremainingtime;
                                        totalremaininglabel = Garbetia.encodingfrm_totalremaininglabel + " " + jangremainingtime;
                                    }
                                    else
                                    {
                                        this.totalremaininglabel.Text = Garbetia.encodingfrm_totalremaininglabel;
                                    }
                                }
                            }
                            else if (remainingtime == 0)
                            {
                                this.totalremaininglabel.Text = "";
                            }
                        }
                        catch
                        {
                        }

                        //////////////////////////////////////////////////
                        this.GarbetiaProgressBar.Value = ProgPercent_getter;

                        this.AppendThreadProg2MainFormPBProg(ProgPercent_getter);
                        // The percentage text switches to the real-time wording whenever the
                        // estimate is finite but the remaining label is empty. Otherwise it shows
                        // the value with two decimals, for example "40.00%".
                        if (!double.IsNaN(remainingtime) && !double.IsInfinity(remainingtime))
                        {
                            if (this.totalremaininglabel.Text == "")
                            {
                                realprogpercentlabel = Garbetia.encoding_realtime;
                            }
                            else
                            {
                                realprogpercentlabel = ProgPercent_getter.ToString("F") + "%";
                            }
                        }
                        else
                        {
                            realprogpercentlabel = ProgPercent_getter.ToString("F") + "%";
                        }

                        #region 전체정지 전체재개 동작제어
                        // Every visible job is suspended (and at least one exists), so the form
                        // enters its total-suspend state. The graph timer stops, both pause
                        // buttons switch to resume, and the taskbar shows Paused. The
                        // isTotalSuspended check makes this transition run once per change rather
                        // than on every tick.
                        if ((activeCount == Suspendedcount) && Suspendedcount > 0)
                        {
                            threadinfolabel = " [" + Garbetia.encoding_totalsuspend + "]";

                            if (!this.isTotalSuspended)
                            {
                                this.Totalpausetimer.Enabled = false;
                                this.totalpauseButton.Text = Garbetia.encoding_totalresume;
                                this.totalpauseButton.Invalidate();
                                this.pauseButton.Text = Garbetia.encoding_resume;
                                this.pauseButton.Invalidate();
                                this.StartTimeandAllChkButtonTimer(false, false);
                                this.isTotalSuspended = true;
                            }
                        }
                        else
                        {
                            if (Suspendedcount > 0)
                            {
                                threadinfolabel = " [" + Garbetia.encoding_suspend + ": " + Suspendedcount.ToString() + "]";
                            }

                            // Leaving total suspend reverses the transition: the graph timer
                            // restarts, the texts return to suspend, and the taskbar goes back to
                            // Normal. This is the only place besides the previous block that flips
                            // isTotalSuspended.
                            if (this.isTotalSuspended)
                            {
                                this.Totalpausetimer.Enabled = true;
                                this.totalpauseButton.Text = Garbetia.encoding_totalsuspend;
                                this.totalpauseButton.Invalidate();
                                this.pauseButton.Text = Garbetia.encoding_suspend;
                                this.pauseButton.Invalidate();
                                this.StartTimeandAllChkButtonTimer(false, true);
                                this.isTotalSuspended = false;
                            }
                        }
                        #endregion

                        // Builds the total line, for example "Total: 5/10 (40.00%) Speed:
                        // 2.00x(Total) 1.00x(Average)". The suspend note is appended when any job
                        // is paused.
                        totalthreadinfolabel = Garbetia.encoding_total + ": " + (Frm.EncListIdxGet + 1).ToString() + "/" + Frm.ListViewCountGet.ToString() + " (" + realprogpercentlabel + ") " + Garbetia.encoding_speed + ": " + TotalSpeedRate_getter.ToString("F") + "x(" + Garbetia.encoding_total + ") " + AverageSpeedRate.ToString("F") + "x(" + Garbetia.encoding_average + ")" + threadinfolabel;
                        this.totalenclabel.Text = totalthreadinfolabel;

                        // A shorter text for the main form: queue position followed by the elapsed
                        // and remaining texts built above, which stay empty when not computed.
                        totalthreadinfolabel_getter = "[" + (Frm.EncListIdxGet + 1).ToString() + "/" + Frm.ListViewCountGet.ToString() + "] " + totalelapsedlabel + " " + totalremaininglabel;

                        this.Frm.EncInfoApplyToMainFrm(totalthreadinfolabel_getter, ProgPercent_getter, realprogpercentlabel);
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }

            // Every section above catches its own exceptions, so the guard is always released
            // here.
            GetThreadInfoFlag = false;
        }

        /// <summary>
        /// 작업 표시줄 진행 상태 설정
        /// </summary>
        /// <param name="timerstart">작업 표시줄 진행 객체 생성 여부</param>
        /// <param name="onemt_resetflag">Total Suspend 기능되었으면 False, 안되었으면 True</param>
        private void StartTimeandAllChkButtonTimer(bool timerstart, bool onemt_resetflag)
        {
            try
            {
                // Only the first call creates the COM object. A later call with timerstart false
                // reuses it, and before creation the null reference is swallowed by the catch.
                if (timerstart)
                {
                    this.taskbarProgress = (DisplayHelper.ITaskbarProgress)new DisplayHelper.TaskbarProgressCom();
                }

                if (onemt_resetflag)
                {
                    // The state is set on the main form's handle, so the progress appears on the
                    // main window's taskbar button, not this form's.
                    this.taskbarProgress.SetProgressState(Frm.Handle, DisplayHelper.TaskbarProgressState.Normal);
                }
                else
                {
                    this.taskbarProgress.SetProgressState(Frm.Handle, DisplayHelper.TaskbarProgressState.Paused);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 작업 표시줄에 전체 진행률 표시
        /// </summary>
        /// <param name="Prog">PB Prog</param>
        private void AppendThreadProg2MainFormPBProg(double Prog)
        {
            try
            {
                // Convert.ToUInt64 rounds the percentage to the nearest integer, with ties to
                // even, so 40.5 shows as 40 out of 100. A negative value throws, and the catch
                // swallows it.
                this.taskbarProgress.SetProgressValue(Frm.Handle, Convert.ToUInt64(Prog), Convert.ToUInt64(100));
            }
            catch
            {
            }
        }

        #endregion

        #region Sys Button
        private void closeButton_Click(object sender, EventArgs e)
        {
            // The X button does not close the form itself. It leads to the confirmation for
            // force-stopping the whole queue.
            this.totalforcestopButton_Click(null, null);
        }

        private void minButton_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void EncodingFrm_Resize(object sender, EventArgs e)
        {
            try
            {
                // Pins both sys buttons to the right edge, bottom-aligned with the header. At
                // scale 1, in a 700-wide form with 25×20 buttons, close sits at x = 672 and min at
                // x = 648, both at y = 2. The catch repeats this with unscaled offsets.
                this.minButton.Location = new System.Drawing.Point(this.Width - this.minButton.Width - this.closeButton.Width - DisplayHelper.RoundToInt(2f * ReSize_Multiply_Val), this.GarbetiaTheme.HeaderHeight - this.minButton.Height);
                this.closeButton.Location = new System.Drawing.Point(this.Width - this.closeButton.Width - DisplayHelper.RoundToInt(3f * ReSize_Multiply_Val), this.GarbetiaTheme.HeaderHeight - this.closeButton.Height);
            }
            catch
            {
                this.minButton.Location = new System.Drawing.Point(this.Width - this.minButton.Width - this.closeButton.Width - 2, this.GarbetiaTheme.HeaderHeight - this.minButton.Height);
                this.closeButton.Location = new System.Drawing.Point(this.Width - this.closeButton.Width - 3, this.GarbetiaTheme.HeaderHeight - this.closeButton.Height);
            }
        }

        private void EncodingFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // While encoding is running, a user close is cancelled and turned into the force-stop
            // prompt. Closes for other reasons go through unchanged.
            if (this.Frm.IsEncodingStatusGet)
            {
                if (e.CloseReason == CloseReason.UserClosing)
                {
                    e.Cancel = true;
                    this.closeButton_Click(null, null);
                }
            }
        }

        private void EncodingFrm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves the elapsed message to Frm and stops both update timers. It then converts the
            // window size back to 96-DPI units for Frm, so the next constructor receives it as
            // _wid/_hei. For example, 1050×900 at scale 1.5 becomes 700×600.
            this.UpdateTimeElapsed();
            this.infoTimer.Enabled = false;
            this.Totalpausetimer.Enabled = false;

            try
            {
                this.widthValue = DisplayHelper.RoundToInt(this.Width / ReSize_Multiply_Val);
                this.heightValue = DisplayHelper.RoundToInt(this.Height / ReSize_Multiply_Val);
            }
            catch
            {
                this.widthValue = this.Width;
                this.heightValue = this.Height;
            }

            this.Frm.encodingFrmWidthVal = this.widthValue;
            this.Frm.encodingFrmHeightVal = this.heightValue;
            this.Opacity = 0d;
        }
        #endregion

        #region Skin
        public void ChangeSkinLang()
        {
            // Re-reads the skin values from Frm. The order below then matters: font, title
            // padding, texts, header colours, dark-mode colours, fonts on controls, tab highlight,
            // a graph clear, and finally the title dimming.
            this.InActiveValue = Frm.InActiveValue;
            this.SkinColorBack = Frm.SkinColorBack;
            this.SkinColorFont = Frm.SkinColorFont;
            this.SkinColorBorder = Frm.SkinColorBorder;

            try
            {
                // Without a DPI step the base UI font is used as is. Otherwise its size is
                // multiplied by onlyScaleValue / ReSize_Multiply_Val; when both are 1.5 the ratio
                // is 1 and the base size is kept.
                if (this.onlyScaleValue == 1f)
                {
                    this.uiFont = new Font(MainFrm.setUIFont.Name, MainFrm.setUIFont.Size);
                }
                else
                {
                    float subratio = this.onlyScaleValue / ReSize_Multiply_Val;
                    this.uiFont = new Font(MainFrm.setUIFont.Name, MainFrm.setUIFont.Size * subratio);
                }
            }
            catch
            {
                // The fallback reads uiFont, which stays null when the first assignment fails.
                this.uiFont = new Font(MainFrm.setUIFont.Name, this.uiFont.Size);
            }

            this.GarbetiaTheme.TextTop = MainFrm.SkinTitleBarTopPadding;

            this.InitializeComponentSkinObj();
            this.InizializeDrwaingColorSkinObj();
            this.CheckDarkMode();
            this.ControlSkinApply();
            this.threadfocus(nowThreadIndex);

            try
            {
                this.Graphics_GRAPH.Clear(this.GraphBackColor);
            }
            catch
            {
            }

            // Applies the inactive title colours; the next Activated event restores the full
            // colours.
            this.MakeSkinUnSkinWithInActiveValue(true);
        }

        /// <summary>
        /// 글꼴 적용
        /// </summary>
        private void ControlSkinApply()
        {
            // The form and header share one font instance. Every button gets its own copy, and
            // encodingpanel's copy drops the style.
            this.Font = this.GarbetiaTheme.Font = this.uiFont;
            this.encodingpanel.Font = new Font(this.GarbetiaTheme.Font.Name, this.GarbetiaTheme.Font.Size);
            this.GarbetiaTheme.Invalidate();

            this.totalpauseButton.Font = new Font(this.GarbetiaTheme.Font.Name, this.GarbetiaTheme.Font.Size, this.GarbetiaTheme.Font.Style);
            this.totalforcestopButton.Font = new Font(this.GarbetiaTheme.Font.Name, this.GarbetiaTheme.Font.Size, this.GarbetiaTheme.Font.Style);
            this.totalstopButton.Font = new Font(this.GarbetiaTheme.Font.Name, this.GarbetiaTheme.Font.Size, this.GarbetiaTheme.Font.Style);
            this.encCloseButton.Font = new Font(this.GarbetiaTheme.Font.Name, this.GarbetiaTheme.Font.Size, this.GarbetiaTheme.Font.Style);

            for (int i = 0; i < this.threadbuttonList.Count; i++)
            {
                this.threadbuttonList[i].Font = new Font(this.GarbetiaTheme.Font.Name, this.GarbetiaTheme.Font.Size, this.GarbetiaTheme.Font.Style);
            }

            this.pauseButton.Font = new Font(this.GarbetiaTheme.Font.Name, this.GarbetiaTheme.Font.Size, this.GarbetiaTheme.Font.Style);
            this.forcestopButton.Font = new Font(this.GarbetiaTheme.Font.Name, this.GarbetiaTheme.Font.Size, this.GarbetiaTheme.Font.Style);
            this.stopButton.Font = new Font(this.GarbetiaTheme.Font.Name, this.GarbetiaTheme.Font.Size, this.GarbetiaTheme.Font.Style);

            this.totalpauseButton.Invalidate();
            this.totalforcestopButton.Invalidate();
            this.totalstopButton.Invalidate();
            this.encCloseButton.Invalidate();

            for (int i = 0; i < this.threadbuttonList.Count; i++)
            {
                this.threadbuttonList[i].Invalidate();
            }

            this.pauseButton.Invalidate();
            this.forcestopButton.Invalidate();
            this.stopButton.Invalidate();

            // Reloading the board picks up the current dark mode and the DPI factor stored in
            // UiScale.
            this.AddListToBoard();
        }

        /// <summary>
        /// 활성/비활성 상태에 따른 타이틀바 색 적용
        /// </summary>
        /// <param name="inactive">비활성 여부</param>
        private void MakeSkinUnSkinWithInActiveValue(bool inactive)
        {
            // A flat skin (all three header colours equal) is dimmed by multiplying each RGB
            // channel by the ratio, truncating toward zero. With InActiveValue 0.8, (59,61,76)
            // becomes (47,48,60). The gradient light skin only swaps the text colour.
            if (this.GarbetiaTheme.HeaderBackColor == this.GarbetiaTheme.HighlightColor && this.GarbetiaTheme.HighlightColor == this.GarbetiaTheme.GradientEndColor)
            {
                try
                {
                    double ratio = 1d;
                    if (inactive)
                    {
                        ratio = this.InActiveValue;
                    }

                    System.Drawing.Color backColor = System.Drawing.Color.FromArgb(SkinColorBack.A, (int)(SkinColorBack.R * ratio), (int)(SkinColorBack.G * ratio), (int)(SkinColorBack.B * ratio));
                    System.Drawing.Color borderColor = System.Drawing.Color.FromArgb(SkinColorBorder.A, (int)(SkinColorBorder.R * ratio), (int)(SkinColorBorder.G * ratio), (int)(SkinColorBorder.B * ratio));
                    System.Drawing.Color fontColor = System.Drawing.Color.FromArgb(SkinColorFont.A, (int)(SkinColorFont.R * ratio), (int)(SkinColorFont.G * ratio), (int)(SkinColorFont.B * ratio));

                    this.GarbetiaTheme.HeaderBackColor = backColor;
                    this.GarbetiaTheme.HighlightColor = backColor;
                    this.GarbetiaTheme.GradientEndColor = backColor;
                    this.GarbetiaTheme.BorderColor = borderColor;
                    this.GarbetiaTheme.TextColor = fontColor;

                    this.closeButton.HoverColor = DisplayHelper.GetHoverColor(backColor);
                    this.closeButton.NormalColor = backColor;
                    this.closeButton.GradientBottomColor = backColor;
                    this.closeButton.HighlightColor = backColor;
                    this.closeButton.TextColor = fontColor;
                    this.closeButton.NormalBorderColor = backColor;
                    this.closeButton.HoverBorderColor = backColor;

                    this.minButton.HoverColor = DisplayHelper.GetHoverColor(backColor);
                    this.minButton.NormalColor = backColor;
                    this.minButton.GradientBottomColor = backColor;
                    this.minButton.HighlightColor = backColor;
                    this.minButton.TextColor = fontColor;
                    this.minButton.NormalBorderColor = backColor;
                    this.minButton.HoverBorderColor = backColor;

                    this.GarbetiaTheme.Invalidate();
                    this.closeButton.Invalidate();
                    this.minButton.Invalidate();
                }
                catch
                {
                }
            }
            else
            {
                try
                {
                    System.Drawing.Color textColor = System.Drawing.Color.DimGray;
                    if (inactive)
                    {
                        // The inactive text is an even grey of 255 × InActiveValue per channel,
                        // for example 204 at 0.8. When active, the text is DimGray.
                        textColor = System.Drawing.Color.FromArgb(255, (int)(255d * this.InActiveValue), (int)(255d * this.InActiveValue), (int)(255d * this.InActiveValue));
                    }

                    this.GarbetiaTheme.TextColor = textColor;
                    this.closeButton.TextColor = textColor;
                    this.minButton.TextColor = textColor;

                    this.GarbetiaTheme.Invalidate();
                    this.closeButton.Invalidate();
                    this.minButton.Invalidate();
                }
                catch
                {
                }
            }
        }

        private void EncodingFrm_Activated(object sender, EventArgs e)
        {
            this.MakeSkinUnSkinWithInActiveValue(false);
        }

        private void EncodingFrm_Deactivate(object sender, EventArgs e)
        {
            this.MakeSkinUnSkinWithInActiveValue(true);
        }

        #endregion

        #region TimeCounter

        /// <summary>
        /// 시간카운터 갱신
        /// </summary>
        private void UpdateTimeElapsed()
        {
            // Formats elapsed time the same way as the total elapsed label. FormClosed calls it to
            // leave a final message in Frm.encTotalElapsedMsg.
            try
            {
                double nowtime = (DateTime.Now - this.TotalElapsedTime).TotalSeconds;

                if (nowtime >= 0)
                {
                    string jangledge = CommandLine.ConvertStoMS(Convert.ToInt32(nowtime));
                    if (jangledge != "")
                    {
                        Frm.encTotalElapsedMsg = Garbetia.encodingfrm_totalelapsedlabel + " " + jangledge;
                    }
                }
            }
            catch
            {
            }
        }

        #endregion

        #region Dpi
        private void EncodingFrm_Shown(object sender, EventArgs e)
        {
            // AutoScaleDimensionsVal is the DPI WinForms laid the form out at, and
            // CurrentAutoScaleDimensionsVal is the monitor's DPI. Their ratio to 96 gives the
            // pixel factor. uiFont is set before ApplyDpiChange because that call updates the font
            // by reference.
            this.AutoScaleDimensionsVal = this.CurrentAutoScaleDimensions.Width;
            this.CurrentAutoScaleDimensionsVal = WindowDpiHelper.GetFormDpi(this);
            this.ReSize_Multiply_Val = this.CurrentAutoScaleDimensionsVal / 96.0f;

            uiFont = MainFrm.setUIFont;

            this.ApplyDpiChange();

            //스레드 목록 버튼에 추가
            for (int i = 0; i < this.Frm.EncThreadList.Count; i++)
            {
                this.threadbuttonList.Add(new ImageButton());

                this.threadbuttonList[i].HoverColor = System.Drawing.Color.White;
                this.threadbuttonList[i].NormalColor = System.Drawing.Color.FromArgb(248, 248, 248);
                this.threadbuttonList[i].GradientBottomColor = System.Drawing.Color.White;
                this.threadbuttonList[i].HighlightColor = System.Drawing.Color.FromArgb(224, 224, 224);
                this.threadbuttonList[i].TextColor = System.Drawing.Color.DimGray;
                this.threadbuttonList[i].NormalBorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
                this.threadbuttonList[i].HoverBorderColor = System.Drawing.Color.White;
                this.threadbuttonList[i].ButtonImage = null;
                this.threadbuttonList[i].DarkTheme = Frm.GetDarkMode;

                this.threadbuttonList[i].Margin = new System.Windows.Forms.Padding(DisplayHelper.RoundToInt(3f * ReSize_Multiply_Val), DisplayHelper.RoundToInt(2f * ReSize_Multiply_Val), DisplayHelper.RoundToInt(3f * ReSize_Multiply_Val), DisplayHelper.RoundToInt(2f * ReSize_Multiply_Val));
                this.threadbuttonList[i].Size = new System.Drawing.Size(DisplayHelper.RoundToInt(138f * ReSize_Multiply_Val), DisplayHelper.RoundToInt(30f * ReSize_Multiply_Val));
                this.threadbuttonList[i].Visible = false;
                this.threadbuttonList[i].Location = new System.Drawing.Point(DisplayHelper.RoundToInt(5f * ReSize_Multiply_Val) + DisplayHelper.RoundToInt(136f * ReSize_Multiply_Val) * i, DisplayHelper.RoundToInt(7f * ReSize_Multiply_Val));
                this.threadbuttonList[i].Name = "threadButton" + i.ToString();
                this.threadbuttonList[i].TabIndex = i;
                this.threadbuttonList[i].Tag = i;
                this.threadbuttonList[i].Click += new System.EventHandler(this.threadActivator);
                if (i == nowThreadIndex)
                {
                    this.threadbuttonList[i].NormalColor = Frm.tabActiveColor;
                }
                else
                {
                    this.threadbuttonList[i].NormalColor = Frm.tabInActiveColor;
                }
                this.EncTabPanel.Controls.Add(threadbuttonList[i]);
            }

            try
            {
                // A saved size of 0 means the default 700×600. Either way the 96-DPI size is
                // multiplied by the current factor, so at 1.5 the default becomes 1050×900.
                if (this.widthValue == 0)
                {
                    this.widthValue = DisplayHelper.RoundToInt(700f * ReSize_Multiply_Val);
                }
                else
                {
                    this.widthValue = DisplayHelper.RoundToInt(this.widthValue * ReSize_Multiply_Val);
                }

                if (this.heightValue == 0)
                {
                    this.heightValue = DisplayHelper.RoundToInt(600f * ReSize_Multiply_Val);
                }
                else
                {
                    this.heightValue = DisplayHelper.RoundToInt(this.heightValue * ReSize_Multiply_Val);
                }
            }
            catch
            {
                this.widthValue = 700;
                this.heightValue = 600;
            }

            this.Width = this.widthValue;
            this.Height = this.heightValue;

            try
            {
                // The minimum size is rescaled the same way. Otherwise the designer's 700×600
                // minimum would be too small at high DPI.
                minWidthValue = DisplayHelper.RoundToInt(700f * ReSize_Multiply_Val);
                minHeightValue = DisplayHelper.RoundToInt(600f * ReSize_Multiply_Val);
            }
            catch
            {
            }
            this.MinimumSize = new System.Drawing.Size(minWidthValue, minHeightValue);

            try
            {
                // Centres the form over its owner. With a 1200×900 owner at (100,50) and a 700×600
                // form, the form lands at (350,200).
                int dplemove_width = (this.Owner.Width - this.Width) / 2;
                int dplemove_height = (this.Owner.Height - this.Height) / 2;
                this.Location = new System.Drawing.Point(this.Owner.Left + dplemove_width, this.Owner.Top + dplemove_height);
            }
            catch
            {
                this.Location = new System.Drawing.Point(this.Owner.Left, this.Owner.Top);
            }

            WindowDpiHelper.KeepFormOnScreen(this);

            //글자들 최적화
            DisplayHelper.FadeIn(this);

            this.fadeinbaseTimer.Enabled = true;
        }

        /// <summary>
        /// 페이드 인 완료 후 정보 갱신 시작
        /// </summary>
        private void fadeinbaseTimer_Tick(object sender, EventArgs e)
        {
            // Work starts only once the fade-in is complete: Frm.StartButton2 runs first, then the
            // info and graph timers are enabled. Stopping this timer first keeps the block from
            // running twice.
            if (this.Opacity == 1d)
            {
                this.fadeinbaseTimer.Enabled = false;
                Frm.StartButton2();

                this.infoTimer.Enabled = true;
                this.Totalpausetimer.Enabled = true;
            }
        }

        /// <summary>
        /// DPI 변경 메시지 처리
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // The base handler always runs first. DPI handling is limited to Windows 8.1 and
            // later, where per-monitor WM_DPICHANGED is sent.
            base.WndProc(ref m);

            if (!WindowDpiHelper.IsWindows8Point1OrGreater())
            {
                return;
            }

            if (m.Msg == WM_DPICHANGED)
            {
                short LOWorder = WindowDpiHelper.GetLowWord(m.WParam.ToInt32());
                CurrentAutoScaleDimensionsVal = LOWorder;

                // A new DPI is applied at once, unless the window is being dragged; then the
                // current size is saved and the change is deferred to Frm_Move. Returning to the
                // DPI already applied cancels a pending change.
                if (AutoScaleDimensionsVal != LOWorder)
                {
                    if (this.resizeFlag)
                    {
                        this.nowsize_Width = this.Width;
                        this.nowsize_Height = this.Height;

                        this.resizeWithdpi = true;
                    }
                    else
                    {
                        ApplyDpiChange();
                    }
                }
                else
                {
                    if (this.resizeWithdpi)
                    {
                        this.resizeWithdpi = false;
                    }
                }
            }
        }

        /// <summary>
        /// DPI변경 처리
        /// </summary>
        private void ApplyDpiChange()
        {
            try
            {
                // ApplyScaleFactor updates the factor, font and DPI fields by reference.
                // Everything after it depends on those new values.
                WindowDpiHelper.ApplyScaleFactor(ref ReSize_Multiply_Val, ref uiFont, ref AutoScaleDimensionsVal, ref CurrentAutoScaleDimensionsVal, ref onlyScaleValue);

                this.GarbetiaTheme.HeaderHeight = DisplayHelper.RoundToInt(22f * ReSize_Multiply_Val);
                this.GarbetiaTheme.TextTop = MainFrm.SkinTitleBarTopPadding;

                this.ControlSkinApply();

                // Scale resizes and moves every child control by the step factor, on top of the
                // header height and fonts set above.
                this.Scale(new SizeF(onlyScaleValue, onlyScaleValue));

                // Restores a size saved during a drag, multiplied by the step factor. For example,
                // 700×600 at 1.5 becomes 1050×900. Resetting both values to 0 marks the deferred
                // size as used.
                if (this.nowsize_Width > 0)
                {
                    if (this.nowsize_Height > 0)
                    {
                        this.Size = new System.Drawing.Size(DisplayHelper.RoundToInt(this.nowsize_Width * onlyScaleValue), DisplayHelper.RoundToInt(nowsize_Height * onlyScaleValue));
                        this.nowsize_Width = this.nowsize_Height = 0;
                    }
                }

                this.DpiApply();

            }
            catch
            {
            }

        }

        private void Frm_ResizeBegin(object sender, EventArgs e)
        {
            this.resizeFlag = true;
        }

        private void Frm_ResizeEnd(object sender, EventArgs e)
        {
            this.resizeFlag = false;
        }

        private void Frm_Move(object sender, EventArgs e)
        {
            //크기 조정 중 미뤄둔 DPI 변경 적용
            if (this.resizeWithdpi)
            {
                // A deferred DPI change is applied once TryResizeKeepingRatio reports success, or
                // once both window dimensions differ from the size saved in WndProc.
                if (WindowDpiHelper.TryResizeKeepingRatio(this, AutoScaleDimensionsVal, CurrentAutoScaleDimensionsVal) || (this.Width != this.nowsize_Width && this.Height != this.nowsize_Height))
                {
                    this.resizeWithdpi = false;
                    ApplyDpiChange();
                }
            }
        }
        #endregion

        #region Control Forms

        /// <summary>
        /// 각 컨트롤 사이즈/위치 조정 함수
        /// </summary>
        private void DpiApply()
        {
            // Final layout pass after a scale: the panel is refitted, then the sys button fonts
            // are replaced, with the old Font disposed only after the new one is assigned.
            WindowDpiHelper.FitPanelToForm(this.encodingpanel, this);

            this.sysButtonFontSize = this.sysButtonFontSize * onlyScaleValue;

            Font oldMinButtonFont = this.minButton.Font;
            this.minButton.Font = new Font("Verdana", this.sysButtonFontSize);
            oldMinButtonFont.Dispose();
            this.minButton.Invalidate();

            Font oldCloseButtonFont = this.closeButton.Font;
            this.closeButton.Font = new Font("Verdana", this.sysButtonFontSize);
            oldCloseButtonFont.Dispose();
            this.closeButton.Invalidate();

            try
            {
                // The canvas is cleared after a rescale, because the bitpictureBox size that the
                // graph's coordinates depend on has changed.
                this.Graphics_GRAPH.Clear(this.GraphBackColor);
            }
            catch
            {
            }

            // Called directly so the sys buttons move to the new header height without waiting for
            // a Resize event.
            this.EncodingFrm_Resize(null, null);

            // A padding of 1 keeps docked children off the one-pixel border that each panel's
            // Paint handler draws at its client edge.
            this.Encpanel.Padding = new Padding(1);
            this.BEncTInpanel.Padding = new Padding(1);
            this.GraphPanel.Padding = new Padding(1);

        }
        #endregion

        #region Graph and TimeProgressbar

        /// <summary>
        /// 비트레이트 그래프 갱신
        /// </summary>
        private void Totalpausetimer_Tick(object sender, EventArgs e)
        {
            // Draws one graph step for the selected job. Graph state such as positions and the
            // maximum lives in that job's EncStat, so each job keeps its own X position and peak.
            try
            {
                if (this.nowThreadIndex < 0 || Frm.EncThreadList[this.nowThreadIndex].EncStat == null)
                {
                    return;
                }
            }
            catch
            {
                return;
            }

            try
            {
                var stat = Frm.EncThreadList[this.nowThreadIndex].EncStat;
                // A job can request a blank canvas through GRAPH_INIT. The flag is cleared first
                // so the canvas is wiped only once.
                if (stat.GRAPH_INIT)
                {
                    stat.GRAPH_INIT = false;
                    try
                    {
                        this.Graphics_GRAPH.Clear(this.GraphBackColor);
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }

            float bitrate = 0f;
            try
            {
                var stat = Frm.EncThreadList[this.nowThreadIndex].EncStat;
                if (stat.encbitrate != string.Empty)
                {
                    // Strips every non-digit and divides by 10, which restores the value only when
                    // it has one decimal digit. For example, "1234.5kbits/s" gives 12345, which
                    // becomes 1234.5.
                    bitrate = Convert.ToSingle(Regex.Replace(stat.encbitrate, "\\D", "")) / 10f;
                }
            }
            catch
            {
            }

            try
            {
                var stat = Frm.EncThreadList[this.nowThreadIndex].EncStat;
                // The graph advances only when the bitrate changes, so a steady value adds no
                // points. An unchanged reading ends the tick here.
                if (bitrate == stat.BITRATE_GRAPH)
                {
                    return;
                }
                stat.BITRATE_GRAPH = bitrate;
            }
            catch
            {
                return;
            }

            try
            {
                var stat = Frm.EncThreadList[this.nowThreadIndex].EncStat;

                bool newMax = false;
                // A new peak rescales the graph: later bars are measured against it, the segment
                // is drawn in the over-line colour, and the old image is shifted down by 1.
                if (bitrate > stat.MAX_BITRATE_GRAPH)
                {
                    stat.MAX_BITRATE_GRAPH = bitrate;
                    newMax = true;
                }

                // Bar height is the bitrate as a fraction of the peak, times the box height. With
                // peak 2000, bitrate 1000 and an 82-px box, the bar is 41 px and the point's Y is
                // 82 − 41 = 41. A zero bitrate draws nothing.
                float barHeight = bitrate / Convert.ToSingle(stat.MAX_BITRATE_GRAPH) * this.bitpictureBox.Height;
                int graphWidth = this.bitpictureBox.Width;

                if (barHeight > 0f)
                {
                    this.MaxBitlabel.Text = Garbetia.encoding_Maxbitrate + ": " + string.Format("{0:F1}", stat.MAX_BITRATE_GRAPH) + "kbps";
                    this.bitpictureBox.Visible = true;
                    this.GraphPanel.Visible = true;

                    stat.GRAPH_X_LINE++;
                    stat.GRAPH_Y_LINE = this.bitpictureBox.Height - Convert.ToInt32(barHeight);

                    int shiftY = newMax ? 1 : 0;

                    if (this.bitpictureBox.Image != null)
                    {
                        // Once X passes the box width, the old image is redrawn one pixel to the
                        // left and X is pinned to the right edge. The graph then scrolls by one
                        // pixel per new reading.
                        bool scrolling = stat.GRAPH_X_LINE > graphWidth;

                        this.Graphics_GRAPH.DrawImage(this.bitpictureBox.Image, scrolling ? -1 : 0, shiftY);
                        // After a downward shift the top row is repainted with the background, and
                        // the previous point's Y moves down one pixel to follow its shifted image.
                        if (shiftY == 1 && stat.GRAPH_X2_LINE >= 0 && stat.GRAPH_Y2_LINE >= 0)
                        {
                            using (Pen backPen = new Pen(this.GraphBackColor))
                            {
                                this.Graphics_GRAPH.DrawLine(backPen, 0, 0, graphWidth, 0);
                            }
                            stat.GRAPH_Y2_LINE++;
                        }

                        if (scrolling)
                        {
                            stat.GRAPH_X_LINE = graphWidth;
                            stat.GRAPH_X2_LINE = graphWidth - 1;
                        }
                    }

                    // Skipped for the first point, when there is no previous point yet. Afterwards
                    // the code draws the line from the new point back to the previous one, plus a
                    // translucent vertical fill from the bottom up to the previous point.
                    if (stat.GRAPH_X2_LINE >= 0 && stat.GRAPH_Y2_LINE >= 0)
                    {
                        using (Pen linePen = new Pen(newMax ? this.GraphOverLineColor : this.GraphLineColor))
                        {
                            int graphHeight = this.bitpictureBox.Height;

                            this.Graphics_GRAPH.DrawLine(linePen, stat.GRAPH_X_LINE, stat.GRAPH_Y_LINE, stat.GRAPH_X2_LINE, stat.GRAPH_Y2_LINE);
                            linePen.Color = System.Drawing.Color.FromArgb(this.GraphAlphaValue, linePen.Color.R, linePen.Color.G, linePen.Color.B);
                            this.Graphics_GRAPH.DrawLine(linePen, stat.GRAPH_X2_LINE, graphHeight, stat.GRAPH_X2_LINE, stat.GRAPH_Y2_LINE + 1);
                        }
                    }

                    // The new point becomes the previous one, and the canvas is reassigned to the
                    // picture box so it shows the update.
                    stat.GRAPH_X2_LINE = stat.GRAPH_X_LINE;
                    stat.GRAPH_Y2_LINE = stat.GRAPH_Y_LINE;

                    this.bitpictureBox.Image = this.Bitmap_GRAPH;
                    System.GC.Collect();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 선택 스레드 변경 및 그래프, 일시정지 버튼 초기화
        /// </summary>
        /// <param name="nextSelectTab">그래프 및 일시정지 버튼 관련 갱신적용</param>
        private void makegraph_and_progbar_collect_forload(int nextSelectTab)
        {
            // Switches the selection and blanks the canvas. The job's stored graph positions are
            // kept, so drawing resumes from its own X on an empty canvas.
            this.nowThreadIndex = nextSelectTab;

            try
            {
                this.Graphics_GRAPH.Clear(this.GraphBackColor);
            }
            catch
            {
            }
            this.bitpictureBox.Image = this.Bitmap_GRAPH;

            System.GC.Collect();

            // A suspended job shows the resume text and turns off the graph timer, so no points
            // are added while it is paused.
            if (this.Frm.EncThreadList[this.nowThreadIndex].EncInfo != null && this.Frm.EncThreadList[this.nowThreadIndex].EncInfo.SuspendB)
            {
                this.pauseButton.Text = Garbetia.encoding_resume;
                this.Totalpausetimer.Enabled = false;
            }
            else
            {
                this.pauseButton.Text = Garbetia.encoding_suspend;
                this.Totalpausetimer.Enabled = true;
            }
            this.pauseButton.Invalidate();
        }

        /// <summary>
        /// 스레드 탭 테두리(활성화 효과)
        /// </summary>
        /// <param name="ThreadNum">타겟 탭 번호</param>
        private void threadfocus(int ThreadNum)
        {
            // Highlights only the tab at ThreadNum. A value of -1 marks every tab as inactive.
            for (int i = 0; i < this.threadbuttonList.Count; i++)
            {
                if (i == ThreadNum)
                {
                    this.threadbuttonList[i].NormalColor = Frm.tabActiveColor;
                }
                else
                {
                    this.threadbuttonList[i].NormalColor = Frm.tabInActiveColor;
                }
            }
        }

        /// <summary>
        /// 스레드 버튼 활성화
        /// </summary>
        private void threadActivator(object sender, EventArgs e)
        {
            // The button's Tag carries its index. The selection changes only if that index still
            // exists in EncThreadList, but the highlight moves either way.
            int ThreadNum = (int)(sender as ImageButton).Tag;

            if (this.Frm.EncThreadList.Count > ThreadNum)
            {
                this.makegraph_and_progbar_collect_forload(ThreadNum);
            }
            this.threadfocus(ThreadNum);
        }


        #endregion

        #region Encoding Control

        private void stopButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The process is looked up again by id to check that it is still running; if it is
                // gone, GetProcessById throws and the catch ends the click. A suspended job is
                // resumed first, because a suspended process would not act on the input.
                if (Frm.EncThreadList[nowThreadIndex].EncProcess != null && !Process.GetProcessById(Frm.EncThreadList[nowThreadIndex].EncProcess.Id).HasExited)
                {
                    if (MessageBox.Show(Garbetia.encoding_enc_stop, Garbetia.encoding_notice, MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        if (Frm.EncThreadList[nowThreadIndex].EncInfo != null && Frm.EncThreadList[nowThreadIndex].EncInfo.SuspendB)
                        {
                            this.pauseButton_Click(null, null);
                        }

                        // Frm records the stop before q is written to the process's standard
                        // input. This is the gentle counterpart to forcestopButton_Click, which
                        // kills the process.
                        Frm.EncodingStopCheck(nowThreadIndex);
                        Frm.EncThreadList[nowThreadIndex].EncProcess.StandardInput.WriteLine("q");
                    }
                }
            }
            catch
            {
            }
        }

        private void totalstopButton_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("[" + Garbetia.encoding_total + "] " + Garbetia.encoding_enc_stop, Garbetia.encoding_notice, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The IsBusy check prevents a second run from starting while a stop pass is still
                // looping.
                if (!this.totalstopBW.IsBusy)
                {
                    this.totalstopBW.RunWorkerAsync();
                }
            }
        }

        private void totalstopBW_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a worker thread. It marks the stop in Frm, then repeats the pass over all
            // jobs until Frm reports that encoding has ended. Suspended jobs are resumed before q
            // is sent, and the repetition also reaches jobs that start after an earlier pass.
            Frm.IsStopProcessing = true;

            do
            {
                for (int i = 0; i < Frm.EncThreadList.Count; i++)
                {
                    try
                    {
                        if (Frm.EncThreadList[i].EncProcess != null && !Process.GetProcessById(Frm.EncThreadList[i].EncProcess.Id).HasExited)
                        {
                            if (Frm.EncThreadList[i].EncInfo != null && Frm.EncThreadList[i].EncInfo.SuspendB)
                            {
                                DisplayHelper.NativeMethods.ResumeProcess(Frm.EncThreadList[i].EncProcess.Id);
                                Frm.EncThreadList[i].EncInfo.SuspendB = false;
                            }

                            Frm.EncodingStopCheck(i);
                            Frm.EncThreadList[i].EncProcess.StandardInput.WriteLine("q");
                        }
                    }
                    catch
                    {
                    }
                }
            }
            while (Frm.IsEncodingStatusGet);
        }

        private void forcestopButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (Frm.EncThreadList[nowThreadIndex].EncProcess != null && !Process.GetProcessById(Frm.EncThreadList[nowThreadIndex].EncProcess.Id).HasExited)
                {
                    if (MessageBox.Show(Garbetia.encoding_enc_forcestop, Garbetia.encoding_notice, MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        if (Frm.EncThreadList[nowThreadIndex].EncInfo != null && Frm.EncThreadList[nowThreadIndex].EncInfo.SuspendB)
                        {
                            this.pauseButton_Click(null, null);
                        }

                        Frm.EncodingStopCheck(nowThreadIndex);
                        // Kills the process instead of sending q, then appends a note with the
                        // 1-based queue position to the job's log.
                        Process.GetProcessById(Frm.EncThreadList[nowThreadIndex].EncProcess.Id).Kill();

                        if (Frm.EncThreadList[nowThreadIndex].EncInfo != null)
                        {
                            Frm.EncThreadList[nowThreadIndex].EncInfo.encOneFileAllLog += Environment.NewLine + Environment.NewLine + " * [" + (Frm.EncThreadList[nowThreadIndex].EncInfo.listIndex + 1).ToString() + "] " + Garbetia.encoding_enc_forcestop_msg;
                        }
                    }
                }
            }
            catch
            {
            }
        }

        private void totalforcestopButton_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("[" + Garbetia.encoding_total + "] " + Garbetia.encoding_enc_forcestop, Garbetia.encoding_notice, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The whole-queue kill runs on a worker that Frm owns. This form only confirms and
                // starts it.
                if (!Frm.TotalforcestopBW.IsBusy)
                {
                    Frm.TotalforcestopBW.RunWorkerAsync();
                }
            }
        }

        private void pauseButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Toggles the selected job. SuspendProcess and ResumeProcess are called by process
                // id, while SuspendB, the graph timer and the button text always follow the
                // toggle. Without a process only the flag flips.
                if (Frm.EncThreadList[nowThreadIndex].EncInfo != null)
                {
                    if (!Frm.EncThreadList[nowThreadIndex].EncInfo.SuspendB)
                    {
                        if (Frm.EncThreadList[nowThreadIndex].EncProcess != null)
                        {
                            DisplayHelper.NativeMethods.SuspendProcess(Frm.EncThreadList[nowThreadIndex].EncProcess.Id);
                        }

                        Frm.EncThreadList[nowThreadIndex].EncInfo.SuspendB = true;
                        this.Totalpausetimer.Enabled = false;
                        this.pauseButton.Text = Garbetia.encoding_resume;
                    }
                    else
                    {
                        if (Frm.EncThreadList[nowThreadIndex].EncProcess != null)
                        {
                            DisplayHelper.NativeMethods.ResumeProcess(Frm.EncThreadList[nowThreadIndex].EncProcess.Id);
                        }

                        Frm.EncThreadList[nowThreadIndex].EncInfo.SuspendB = false;
                        this.Totalpausetimer.Enabled = true;
                        this.pauseButton.Text = Garbetia.encoding_suspend;
                    }
                }
            }
            catch
            {
            }
        }

        private void totalpauseButton_Click(object sender, EventArgs e)
        {
            // Pausing is handed to totalpauseBW. Resuming is done here on the UI thread for every
            // suspended job. The button texts and isTotalSuspended only change on the next
            // GetThreadInfo tick.
            if (!this.isTotalSuspended)
            {
                if (!this.totalpauseBW.IsBusy)
                {
                    this.totalpauseBW.RunWorkerAsync();
                }
            }
            else
            {
                for (int i = 0; i < Frm.EncThreadList.Count; i++)
                {
                    try
                    {
                        if (Frm.EncThreadList[i].EncInfo != null && Frm.EncThreadList[i].EncProcess != null && Frm.EncThreadList[i].EncInfo.SuspendB)
                        {
                            DisplayHelper.NativeMethods.ResumeProcess(Frm.EncThreadList[i].EncProcess.Id);
                            Frm.EncThreadList[i].EncInfo.SuspendB = false;
                        }
                    }
                    catch
                    {
                    }
                }
            }
        }

        private void totalpauseBW_DoWork(object sender, DoWorkEventArgs e)
        {
            // Repeatedly suspends every running job that is not yet suspended, which also catches
            // jobs started during the pause. It stops once GetThreadInfo has set isTotalSuspended
            // or Frm reports that encoding has ended.
            do
            {
                for (int i = 0; i < Frm.EncThreadList.Count; i++)
                {
                    try
                    {
                        if (Frm.EncThreadList[i].EncInfo != null && Frm.EncThreadList[i].EncProcess != null && !Frm.EncThreadList[i].EncInfo.SuspendB)
                        {
                            DisplayHelper.NativeMethods.SuspendProcess(Frm.EncThreadList[i].EncProcess.Id);
                            Frm.EncThreadList[i].EncInfo.SuspendB = true;
                        }
                    }
                    catch
                    {
                    }
                }

                if (this.isTotalSuspended)
                {
                    break;
                }
            }
            while (Frm.IsEncodingStatusGet);
        }

        #endregion

        #region EncodeInfo

        private void Encpanel_Paint(object sender, PaintEventArgs e)
        {
            // DrawBorder's long overload takes the sides in the order left, top, right, bottom.
            // This panel gets a full frame, the file name label only a bottom line, EncBpanel only
            // a top line, and EncBRpanel its left and top lines.
            System.Windows.Forms.ControlPaint.DrawBorder(e.Graphics, this.Encpanel.ClientRectangle, this.Frm.dkBorderColor, System.Windows.Forms.ButtonBorderStyle.Solid);
        }

        private void filenamelabel_Paint(object sender, PaintEventArgs e)
        {
            System.Windows.Forms.ControlPaint.DrawBorder(e.Graphics, this.filenamelabel.ClientRectangle, System.Drawing.Color.Transparent, 0, System.Windows.Forms.ButtonBorderStyle.None, System.Drawing.Color.Transparent, 0, System.Windows.Forms.ButtonBorderStyle.None, System.Drawing.Color.Transparent, 0, System.Windows.Forms.ButtonBorderStyle.None, this.Frm.dkBorderColor, 1, System.Windows.Forms.ButtonBorderStyle.Solid);
        }

        private void EncBpanel_Paint(object sender, PaintEventArgs e)
        {
            System.Windows.Forms.ControlPaint.DrawBorder(e.Graphics, this.EncBpanel.ClientRectangle, System.Drawing.Color.Transparent, 0, System.Windows.Forms.ButtonBorderStyle.None, Frm.dkBorderColor, 1, System.Windows.Forms.ButtonBorderStyle.Solid, System.Drawing.Color.Transparent, 0, System.Windows.Forms.ButtonBorderStyle.None, System.Drawing.Color.Transparent, 0, System.Windows.Forms.ButtonBorderStyle.None);
        }

        private void EncBRpanel_Paint(object sender, PaintEventArgs e)
        {
            System.Windows.Forms.ControlPaint.DrawBorder(e.Graphics, this.EncBRpanel.ClientRectangle, Frm.dkBorderColor, 1, System.Windows.Forms.ButtonBorderStyle.Solid,
                                                            Frm.dkBorderColor, 1, System.Windows.Forms.ButtonBorderStyle.Solid,
                                                            System.Drawing.Color.Transparent, 0, System.Windows.Forms.ButtonBorderStyle.None,
                                                            System.Drawing.Color.Transparent, 0, System.Windows.Forms.ButtonBorderStyle.None);
        }

        private void GraphPanel_Paint(object sender, PaintEventArgs e)
        {
            System.Windows.Forms.ControlPaint.DrawBorder(e.Graphics, GraphPanel.ClientRectangle, Frm.dkBorderColor, System.Windows.Forms.ButtonBorderStyle.Solid);
        }

        private void encCloseButton_Click(object sender, EventArgs e)
        {
            // Same path as the title-bar X: the whole-queue force-stop confirmation.
            this.closeButton_Click(null, null);
        }

        private void BEncTInpanel_Paint(object sender, PaintEventArgs e)
        {
            System.Windows.Forms.ControlPaint.DrawBorder(e.Graphics, this.BEncTInpanel.ClientRectangle, Frm.dkBorderColor, System.Windows.Forms.ButtonBorderStyle.Solid);
        }
        #endregion

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The graph's Graphics is disposed before the Bitmap it draws into. Both are created
            // in Load, hence the null checks.
            base.Dispose(disposing);
            if (disposing)
            {
                if (this.Graphics_GRAPH != null)
                {
                    this.Graphics_GRAPH.Dispose();
                }
                if (this.Bitmap_GRAPH != null)
                {
                    this.Bitmap_GRAPH.Dispose();
                }
            }
        }

        /// <summary>
        /// Designer layout at 96 DPI. Runtime code later scales it by the DPI factor. Opacity
        /// starts at 0 for the fade-in, and the native border is off because GarbetiaTheme draws
        /// the frame.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EncodingFrm));
            this.encodingpanel = new System.Windows.Forms.Panel();
            this.BEncpanel = new ZenroDor.GarbetiaComp.GarbetiaPanelDoubleBuffered();
            this.BEncLpanel = new ZenroDor.GarbetiaComp.GarbetiaPanelDoubleBuffered();
            this.totalpauseButton = new App.Controls.ImageButton();
            this.totalforcestopButton = new App.Controls.ImageButton();
            this.totalstopButton = new App.Controls.ImageButton();
            this.BEncRpanel = new ZenroDor.GarbetiaComp.GarbetiaPanelDoubleBuffered();
            this.encCloseButton = new App.Controls.ImageButton();
            this.BEncTpanel = new ZenroDor.GarbetiaComp.GarbetiaPanelDoubleBuffered();
            this.BEncTInpanel = new ZenroDor.GarbetiaComp.GarbetiaPanelDoubleBuffered();
            this.BEncGBLPanel = new ZenroDor.GarbetiaComp.GarbetiaPanelDoubleBuffered();
            this.totalelapsedlabel = new System.Windows.Forms.Label();
            this.BEncGBRPanel = new ZenroDor.GarbetiaComp.GarbetiaPanelDoubleBuffered();
            this.totalremaininglabel = new System.Windows.Forms.Label();
            this.BEncGBTPanel = new ZenroDor.GarbetiaComp.GarbetiaPanelDoubleBuffered();
            this.totalenclabel = new System.Windows.Forms.Label();
            this.GarbetiaProgressBar = new App.Controls.GradientProgressBar();
            this.Encpanel = new ZenroDor.GarbetiaComp.GarbetiaPanelDoubleBuffered();
            this.EncTpanel = new ZenroDor.GarbetiaComp.GarbetiaPanelDoubleBuffered();
            this.garbetiaBoard = new App.Controls.PostListView();
            this.filenamelabel = new System.Windows.Forms.Label();
            this.EncBpanel = new ZenroDor.GarbetiaComp.GarbetiaPanelDoubleBuffered();
            this.EncBRpanel = new ZenroDor.GarbetiaComp.GarbetiaPanelDoubleBuffered();
            this.forcestopButton = new App.Controls.ImageButton();
            this.pauseButton = new App.Controls.ImageButton();
            this.MaxBitlabel = new System.Windows.Forms.Label();
            this.GraphPanel = new ZenroDor.GarbetiaComp.GarbetiaPanelDoubleBuffered();
            this.bitpictureBox = new System.Windows.Forms.PictureBox();
            this.stopButton = new App.Controls.ImageButton();
            this.remaininglabels = new System.Windows.Forms.Label();
            this.remaininglabel = new System.Windows.Forms.Label();
            this.elapsedlabels = new System.Windows.Forms.Label();
            this.encinfolabel = new System.Windows.Forms.Label();
            this.elapsedlabel = new System.Windows.Forms.Label();
            this.poslabel = new System.Windows.Forms.Label();
            this.encspeedlabels = new System.Windows.Forms.Label();
            this.poslabels = new System.Windows.Forms.Label();
            this.encspeedlabel = new System.Windows.Forms.Label();
            this.filesizelabel = new System.Windows.Forms.Label();
            this.filesizelabels = new System.Windows.Forms.Label();
            this.EncTabPanel = new System.Windows.Forms.Panel();
            this.Totalpausetimer = new System.Windows.Forms.Timer(this.components);
            this.infoTimer = new System.Windows.Forms.Timer(this.components);
            this.totalstopBW = new System.ComponentModel.BackgroundWorker();
            this.closeButton = new App.Controls.ImageButton();
            this.minButton = new App.Controls.ImageButton();
            this.GarbetiaTheme = new App.Controls.ResizableHeaderPanel();
            this.totalpauseBW = new System.ComponentModel.BackgroundWorker();
            this.fadeinbaseTimer = new System.Windows.Forms.Timer(this.components);
            this.encodingpanel.SuspendLayout();
            this.BEncpanel.SuspendLayout();
            this.BEncLpanel.SuspendLayout();
            this.BEncRpanel.SuspendLayout();
            this.BEncTpanel.SuspendLayout();
            this.BEncTInpanel.SuspendLayout();
            this.BEncGBLPanel.SuspendLayout();
            this.BEncGBRPanel.SuspendLayout();
            this.BEncGBTPanel.SuspendLayout();
            this.Encpanel.SuspendLayout();
            this.EncTpanel.SuspendLayout();
            this.EncBpanel.SuspendLayout();
            this.EncBRpanel.SuspendLayout();
            this.GraphPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bitpictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // encodingpanel
            // 
            this.encodingpanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.encodingpanel.Controls.Add(this.BEncpanel);
            this.encodingpanel.Controls.Add(this.Encpanel);
            this.encodingpanel.Controls.Add(this.EncTabPanel);
            this.encodingpanel.Location = new System.Drawing.Point(4, 22);
            this.encodingpanel.Name = "encodingpanel";
            this.encodingpanel.Size = new System.Drawing.Size(692, 574);
            this.encodingpanel.TabIndex = 32;
            // 
            // BEncpanel
            // 
            this.BEncpanel.Controls.Add(this.BEncLpanel);
            this.BEncpanel.Controls.Add(this.BEncRpanel);
            this.BEncpanel.Controls.Add(this.BEncTpanel);
            this.BEncpanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BEncpanel.Location = new System.Drawing.Point(0, 434);
            this.BEncpanel.Name = "BEncpanel";
            this.BEncpanel.Size = new System.Drawing.Size(692, 140);
            this.BEncpanel.TabIndex = 1;
            // 
            // BEncLpanel
            // 
            this.BEncLpanel.Controls.Add(this.totalpauseButton);
            this.BEncLpanel.Controls.Add(this.totalforcestopButton);
            this.BEncLpanel.Controls.Add(this.totalstopButton);
            this.BEncLpanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BEncLpanel.Location = new System.Drawing.Point(0, 101);
            this.BEncLpanel.Name = "BEncLpanel";
            this.BEncLpanel.Size = new System.Drawing.Size(537, 39);
            this.BEncLpanel.TabIndex = 87;
            // 
            // totalpauseButton
            // 
            this.totalpauseButton.HoverColor = System.Drawing.Color.White;
            this.totalpauseButton.NormalColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.totalpauseButton.GradientBottomColor = System.Drawing.Color.White;
            this.totalpauseButton.HighlightColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.totalpauseButton.TextColor = System.Drawing.Color.DimGray;
            this.totalpauseButton.NormalBorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.totalpauseButton.HoverBorderColor = System.Drawing.Color.White;
            this.totalpauseButton.ButtonImage = null;
            this.totalpauseButton.DarkTheme = false;
            this.totalpauseButton.Location = new System.Drawing.Point(6, 2);
            this.totalpauseButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.totalpauseButton.Name = "totalpauseButton";
            this.totalpauseButton.Size = new System.Drawing.Size(160, 30);
            this.totalpauseButton.TabIndex = 79;
            this.totalpauseButton.Text = "전체 일시 정지";
            this.totalpauseButton.Click += new System.EventHandler(this.totalpauseButton_Click);
            // 
            // totalforcestopButton
            // 
            this.totalforcestopButton.HoverColor = System.Drawing.Color.White;
            this.totalforcestopButton.NormalColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.totalforcestopButton.GradientBottomColor = System.Drawing.Color.White;
            this.totalforcestopButton.HighlightColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.totalforcestopButton.TextColor = System.Drawing.Color.DimGray;
            this.totalforcestopButton.NormalBorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.totalforcestopButton.HoverBorderColor = System.Drawing.Color.White;
            this.totalforcestopButton.ButtonImage = null;
            this.totalforcestopButton.DarkTheme = false;
            this.totalforcestopButton.Location = new System.Drawing.Point(172, 2);
            this.totalforcestopButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.totalforcestopButton.Name = "totalforcestopButton";
            this.totalforcestopButton.Size = new System.Drawing.Size(160, 30);
            this.totalforcestopButton.TabIndex = 77;
            this.totalforcestopButton.Text = "전체 강제 중지";
            this.totalforcestopButton.Click += new System.EventHandler(this.totalforcestopButton_Click);
            // 
            // totalstopButton
            // 
            this.totalstopButton.HoverColor = System.Drawing.Color.White;
            this.totalstopButton.NormalColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.totalstopButton.GradientBottomColor = System.Drawing.Color.White;
            this.totalstopButton.HighlightColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.totalstopButton.TextColor = System.Drawing.Color.DimGray;
            this.totalstopButton.NormalBorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.totalstopButton.HoverBorderColor = System.Drawing.Color.White;
            this.totalstopButton.ButtonImage = null;
            this.totalstopButton.DarkTheme = false;
            this.totalstopButton.Location = new System.Drawing.Point(338, 2);
            this.totalstopButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.totalstopButton.Name = "totalstopButton";
            this.totalstopButton.Size = new System.Drawing.Size(130, 30);
            this.totalstopButton.TabIndex = 78;
            this.totalstopButton.Text = "전체 중지";
            this.totalstopButton.Click += new System.EventHandler(this.totalstopButton_Click);
            // 
            // BEncRpanel
            // 
            this.BEncRpanel.Controls.Add(this.encCloseButton);
            this.BEncRpanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.BEncRpanel.Location = new System.Drawing.Point(537, 101);
            this.BEncRpanel.Name = "BEncRpanel";
            this.BEncRpanel.Size = new System.Drawing.Size(155, 39);
            this.BEncRpanel.TabIndex = 85;
            // 
            // encCloseButton
            // 
            this.encCloseButton.HoverColor = System.Drawing.Color.White;
            this.encCloseButton.NormalColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.encCloseButton.GradientBottomColor = System.Drawing.Color.White;
            this.encCloseButton.HighlightColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.encCloseButton.TextColor = System.Drawing.Color.DimGray;
            this.encCloseButton.NormalBorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.encCloseButton.HoverBorderColor = System.Drawing.Color.White;
            this.encCloseButton.ButtonImage = null;
            this.encCloseButton.DarkTheme = false;
            this.encCloseButton.Location = new System.Drawing.Point(9, 2);
            this.encCloseButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.encCloseButton.Name = "encCloseButton";
            this.encCloseButton.Size = new System.Drawing.Size(140, 30);
            this.encCloseButton.TabIndex = 80;
            this.encCloseButton.Text = "닫기";
            this.encCloseButton.Click += new System.EventHandler(this.encCloseButton_Click);
            // 
            // BEncTpanel
            // 
            this.BEncTpanel.Controls.Add(this.BEncTInpanel);
            this.BEncTpanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.BEncTpanel.Location = new System.Drawing.Point(0, 0);
            this.BEncTpanel.Name = "BEncTpanel";
            this.BEncTpanel.Size = new System.Drawing.Size(692, 101);
            this.BEncTpanel.TabIndex = 86;
            // 
            // BEncTInpanel
            // 
            this.BEncTInpanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.BEncTInpanel.Controls.Add(this.BEncGBLPanel);
            this.BEncTInpanel.Controls.Add(this.BEncGBRPanel);
            this.BEncTInpanel.Controls.Add(this.BEncGBTPanel);
            this.BEncTInpanel.Location = new System.Drawing.Point(6, 2);
            this.BEncTInpanel.Name = "BEncTInpanel";
            this.BEncTInpanel.Size = new System.Drawing.Size(680, 90);
            this.BEncTInpanel.TabIndex = 0;
            this.BEncTInpanel.Paint += new System.Windows.Forms.PaintEventHandler(this.BEncTInpanel_Paint);
            // 
            // BEncGBLPanel
            // 
            this.BEncGBLPanel.Controls.Add(this.totalelapsedlabel);
            this.BEncGBLPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BEncGBLPanel.Location = new System.Drawing.Point(0, 60);
            this.BEncGBLPanel.Name = "BEncGBLPanel";
            this.BEncGBLPanel.Size = new System.Drawing.Size(340, 30);
            this.BEncGBLPanel.TabIndex = 91;
            // 
            // totalelapsedlabel
            // 
            this.totalelapsedlabel.AutoEllipsis = true;
            this.totalelapsedlabel.Location = new System.Drawing.Point(7, 4);
            this.totalelapsedlabel.Name = "totalelapsedlabel";
            this.totalelapsedlabel.Size = new System.Drawing.Size(320, 22);
            this.totalelapsedlabel.TabIndex = 88;
            this.totalelapsedlabel.UseMnemonic = false;
            // 
            // BEncGBRPanel
            // 
            this.BEncGBRPanel.Controls.Add(this.totalremaininglabel);
            this.BEncGBRPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.BEncGBRPanel.Location = new System.Drawing.Point(340, 60);
            this.BEncGBRPanel.Name = "BEncGBRPanel";
            this.BEncGBRPanel.Size = new System.Drawing.Size(340, 30);
            this.BEncGBRPanel.TabIndex = 90;
            // 
            // totalremaininglabel
            // 
            this.totalremaininglabel.AutoEllipsis = true;
            this.totalremaininglabel.Location = new System.Drawing.Point(8, 4);
            this.totalremaininglabel.Name = "totalremaininglabel";
            this.totalremaininglabel.Size = new System.Drawing.Size(320, 22);
            this.totalremaininglabel.TabIndex = 83;
            this.totalremaininglabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.totalremaininglabel.UseMnemonic = false;
            // 
            // BEncGBTPanel
            // 
            this.BEncGBTPanel.Controls.Add(this.totalenclabel);
            this.BEncGBTPanel.Controls.Add(this.GarbetiaProgressBar);
            this.BEncGBTPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.BEncGBTPanel.Location = new System.Drawing.Point(0, 0);
            this.BEncGBTPanel.Name = "BEncGBTPanel";
            this.BEncGBTPanel.Size = new System.Drawing.Size(680, 60);
            this.BEncGBTPanel.TabIndex = 87;
            // 
            // totalenclabel
            // 
            this.totalenclabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.totalenclabel.Location = new System.Drawing.Point(7, 3);
            this.totalenclabel.Name = "totalenclabel";
            this.totalenclabel.Size = new System.Drawing.Size(663, 22);
            this.totalenclabel.TabIndex = 81;
            this.totalenclabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // GarbetiaProgressBar
            // 
            this.GarbetiaProgressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.GarbetiaProgressBar.FillColor = System.Drawing.Color.LightPink;
            this.GarbetiaProgressBar.HighlightColor = System.Drawing.Color.LightPink;
            this.GarbetiaProgressBar.FrameColor = System.Drawing.Color.FromArgb(235, 235, 235);
            this.GarbetiaProgressBar.Value = 0d;
            this.GarbetiaProgressBar.Location = new System.Drawing.Point(9, 34);
            this.GarbetiaProgressBar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.GarbetiaProgressBar.Maximum = 100d;
            this.GarbetiaProgressBar.Name = "GarbetiaProgressBar";
            this.GarbetiaProgressBar.Percentage = 0d;
            this.GarbetiaProgressBar.Size = new System.Drawing.Size(661, 20);
            this.GarbetiaProgressBar.TabIndex = 80;
            // 
            // Encpanel
            // 
            this.Encpanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Encpanel.BackColor = System.Drawing.Color.White;
            this.Encpanel.Controls.Add(this.EncTpanel);
            this.Encpanel.Controls.Add(this.EncBpanel);
            this.Encpanel.Location = new System.Drawing.Point(6, 35);
            this.Encpanel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Encpanel.Name = "Encpanel";
            this.Encpanel.Size = new System.Drawing.Size(680, 390);
            this.Encpanel.TabIndex = 0;
            this.Encpanel.Paint += new System.Windows.Forms.PaintEventHandler(this.Encpanel_Paint);
            // 
            // EncTpanel
            // 
            this.EncTpanel.Controls.Add(this.garbetiaBoard);
            this.EncTpanel.Controls.Add(this.filenamelabel);
            this.EncTpanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EncTpanel.Location = new System.Drawing.Point(0, 0);
            this.EncTpanel.Name = "EncTpanel";
            this.EncTpanel.Size = new System.Drawing.Size(680, 225);
            this.EncTpanel.TabIndex = 1;
            // 
            // garbetiaBoard
            // 
            this.garbetiaBoard.AutoScrollMinSize = new System.Drawing.Size(0, 30);
            this.garbetiaBoard.BackColor = System.Drawing.Color.White;
            this.garbetiaBoard.DkBackColor = System.Drawing.Color.White;
            this.garbetiaBoard.DkForeColor = System.Drawing.Color.Black;
            this.garbetiaBoard.DkLinkColor = System.Drawing.Color.FromArgb(0, 102, 204);
            this.garbetiaBoard.DkPMBackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.garbetiaBoard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.garbetiaBoard.UiScale = 1f;
            this.garbetiaBoard.DarkMode = false;
            this.garbetiaBoard.Location = new System.Drawing.Point(0, 40);
            this.garbetiaBoard.Name = "garbetiaBoard";
            this.garbetiaBoard.Size = new System.Drawing.Size(680, 185);
            this.garbetiaBoard.TabIndex = 55;
            // 
            // filenamelabel
            // 
            this.filenamelabel.AutoEllipsis = true;
            this.filenamelabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.filenamelabel.Location = new System.Drawing.Point(0, 0);
            this.filenamelabel.Name = "filenamelabel";
            this.filenamelabel.Size = new System.Drawing.Size(680, 40);
            this.filenamelabel.TabIndex = 54;
            this.filenamelabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.filenamelabel.UseMnemonic = false;
            this.filenamelabel.Paint += new System.Windows.Forms.PaintEventHandler(this.filenamelabel_Paint);
            // 
            // EncBpanel
            // 
            this.EncBpanel.Controls.Add(this.EncBRpanel);
            this.EncBpanel.Controls.Add(this.remaininglabels);
            this.EncBpanel.Controls.Add(this.remaininglabel);
            this.EncBpanel.Controls.Add(this.elapsedlabels);
            this.EncBpanel.Controls.Add(this.encinfolabel);
            this.EncBpanel.Controls.Add(this.elapsedlabel);
            this.EncBpanel.Controls.Add(this.poslabel);
            this.EncBpanel.Controls.Add(this.encspeedlabels);
            this.EncBpanel.Controls.Add(this.poslabels);
            this.EncBpanel.Controls.Add(this.encspeedlabel);
            this.EncBpanel.Controls.Add(this.filesizelabel);
            this.EncBpanel.Controls.Add(this.filesizelabels);
            this.EncBpanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.EncBpanel.Location = new System.Drawing.Point(0, 225);
            this.EncBpanel.Name = "EncBpanel";
            this.EncBpanel.Size = new System.Drawing.Size(680, 165);
            this.EncBpanel.TabIndex = 68;
            this.EncBpanel.Paint += new System.Windows.Forms.PaintEventHandler(this.EncBpanel_Paint);
            // 
            // EncBRpanel
            // 
            this.EncBRpanel.Controls.Add(this.forcestopButton);
            this.EncBRpanel.Controls.Add(this.pauseButton);
            this.EncBRpanel.Controls.Add(this.MaxBitlabel);
            this.EncBRpanel.Controls.Add(this.GraphPanel);
            this.EncBRpanel.Controls.Add(this.stopButton);
            this.EncBRpanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.EncBRpanel.Location = new System.Drawing.Point(410, 0);
            this.EncBRpanel.Name = "EncBRpanel";
            this.EncBRpanel.Size = new System.Drawing.Size(270, 165);
            this.EncBRpanel.TabIndex = 2;
            this.EncBRpanel.Paint += new System.Windows.Forms.PaintEventHandler(this.EncBRpanel_Paint);
            // 
            // forcestopButton
            // 
            this.forcestopButton.HoverColor = System.Drawing.Color.White;
            this.forcestopButton.NormalColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.forcestopButton.GradientBottomColor = System.Drawing.Color.White;
            this.forcestopButton.HighlightColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.forcestopButton.TextColor = System.Drawing.Color.DimGray;
            this.forcestopButton.NormalBorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.forcestopButton.HoverBorderColor = System.Drawing.Color.White;
            this.forcestopButton.ButtonImage = null;
            this.forcestopButton.DarkTheme = false;
            this.forcestopButton.Location = new System.Drawing.Point(103, 130);
            this.forcestopButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.forcestopButton.Name = "forcestopButton";
            this.forcestopButton.Size = new System.Drawing.Size(85, 30);
            this.forcestopButton.TabIndex = 74;
            this.forcestopButton.Text = "강제 중지";
            this.forcestopButton.Click += new System.EventHandler(this.forcestopButton_Click);
            // 
            // pauseButton
            // 
            this.pauseButton.HoverColor = System.Drawing.Color.White;
            this.pauseButton.NormalColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.pauseButton.GradientBottomColor = System.Drawing.Color.White;
            this.pauseButton.HighlightColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.pauseButton.TextColor = System.Drawing.Color.DimGray;
            this.pauseButton.NormalBorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.pauseButton.HoverBorderColor = System.Drawing.Color.White;
            this.pauseButton.ButtonImage = null;
            this.pauseButton.DarkTheme = false;
            this.pauseButton.Location = new System.Drawing.Point(5, 130);
            this.pauseButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pauseButton.Name = "pauseButton";
            this.pauseButton.Size = new System.Drawing.Size(95, 30);
            this.pauseButton.TabIndex = 76;
            this.pauseButton.Text = "일시 정지";
            this.pauseButton.Click += new System.EventHandler(this.pauseButton_Click);
            // 
            // MaxBitlabel
            // 
            this.MaxBitlabel.AutoEllipsis = true;
            this.MaxBitlabel.Location = new System.Drawing.Point(5, 99);
            this.MaxBitlabel.Name = "MaxBitlabel";
            this.MaxBitlabel.Size = new System.Drawing.Size(262, 25);
            this.MaxBitlabel.TabIndex = 56;
            this.MaxBitlabel.UseMnemonic = false;
            // 
            // GraphPanel
            // 
            this.GraphPanel.Controls.Add(this.bitpictureBox);
            this.GraphPanel.Location = new System.Drawing.Point(9, 10);
            this.GraphPanel.Name = "GraphPanel";
            this.GraphPanel.Size = new System.Drawing.Size(252, 82);
            this.GraphPanel.TabIndex = 57;
            this.GraphPanel.Visible = false;
            this.GraphPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.GraphPanel_Paint);
            // 
            // bitpictureBox
            // 
            this.bitpictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bitpictureBox.Location = new System.Drawing.Point(0, 0);
            this.bitpictureBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.bitpictureBox.Name = "bitpictureBox";
            this.bitpictureBox.Size = new System.Drawing.Size(252, 82);
            this.bitpictureBox.TabIndex = 55;
            this.bitpictureBox.TabStop = false;
            this.bitpictureBox.Visible = false;
            // 
            // stopButton
            // 
            this.stopButton.HoverColor = System.Drawing.Color.White;
            this.stopButton.NormalColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.stopButton.GradientBottomColor = System.Drawing.Color.White;
            this.stopButton.HighlightColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.stopButton.TextColor = System.Drawing.Color.DimGray;
            this.stopButton.NormalBorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.stopButton.HoverBorderColor = System.Drawing.Color.White;
            this.stopButton.ButtonImage = null;
            this.stopButton.DarkTheme = false;
            this.stopButton.Location = new System.Drawing.Point(191, 130);
            this.stopButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.stopButton.Name = "stopButton";
            this.stopButton.Size = new System.Drawing.Size(75, 30);
            this.stopButton.TabIndex = 75;
            this.stopButton.Text = "중지";
            this.stopButton.Click += new System.EventHandler(this.stopButton_Click);
            // 
            // remaininglabels
            // 
            this.remaininglabels.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.remaininglabels.AutoEllipsis = true;
            this.remaininglabels.Location = new System.Drawing.Point(119, 132);
            this.remaininglabels.Name = "remaininglabels";
            this.remaininglabels.Size = new System.Drawing.Size(285, 20);
            this.remaininglabels.TabIndex = 67;
            this.remaininglabels.UseMnemonic = false;
            // 
            // remaininglabel
            // 
            this.remaininglabel.AutoEllipsis = true;
            this.remaininglabel.Location = new System.Drawing.Point(7, 132);
            this.remaininglabel.Name = "remaininglabel";
            this.remaininglabel.Size = new System.Drawing.Size(106, 20);
            this.remaininglabel.TabIndex = 66;
            this.remaininglabel.Text = "남은 시간";
            this.remaininglabel.UseMnemonic = false;
            // 
            // elapsedlabels
            // 
            this.elapsedlabels.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.elapsedlabels.AutoEllipsis = true;
            this.elapsedlabels.Location = new System.Drawing.Point(119, 109);
            this.elapsedlabels.Name = "elapsedlabels";
            this.elapsedlabels.Size = new System.Drawing.Size(285, 20);
            this.elapsedlabels.TabIndex = 65;
            this.elapsedlabels.UseMnemonic = false;
            // 
            // encinfolabel
            // 
            this.encinfolabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.encinfolabel.AutoEllipsis = true;
            this.encinfolabel.ForeColor = System.Drawing.Color.Green;
            this.encinfolabel.Location = new System.Drawing.Point(7, 12);
            this.encinfolabel.Name = "encinfolabel";
            this.encinfolabel.Size = new System.Drawing.Size(397, 20);
            this.encinfolabel.TabIndex = 53;
            this.encinfolabel.Text = "잠시만 기다려주세요.";
            this.encinfolabel.UseMnemonic = false;
            // 
            // elapsedlabel
            // 
            this.elapsedlabel.AutoEllipsis = true;
            this.elapsedlabel.Location = new System.Drawing.Point(7, 109);
            this.elapsedlabel.Name = "elapsedlabel";
            this.elapsedlabel.Size = new System.Drawing.Size(106, 20);
            this.elapsedlabel.TabIndex = 64;
            this.elapsedlabel.Text = "경과 시간";
            this.elapsedlabel.UseMnemonic = false;
            // 
            // poslabel
            // 
            this.poslabel.AutoEllipsis = true;
            this.poslabel.Location = new System.Drawing.Point(7, 40);
            this.poslabel.Name = "poslabel";
            this.poslabel.Size = new System.Drawing.Size(106, 20);
            this.poslabel.TabIndex = 57;
            this.poslabel.Text = "진행 위치";
            this.poslabel.UseMnemonic = false;
            // 
            // encspeedlabels
            // 
            this.encspeedlabels.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.encspeedlabels.AutoEllipsis = true;
            this.encspeedlabels.Location = new System.Drawing.Point(119, 86);
            this.encspeedlabels.Name = "encspeedlabels";
            this.encspeedlabels.Size = new System.Drawing.Size(285, 20);
            this.encspeedlabels.TabIndex = 63;
            this.encspeedlabels.UseMnemonic = false;
            // 
            // poslabels
            // 
            this.poslabels.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.poslabels.AutoEllipsis = true;
            this.poslabels.Location = new System.Drawing.Point(119, 40);
            this.poslabels.Name = "poslabels";
            this.poslabels.Size = new System.Drawing.Size(285, 20);
            this.poslabels.TabIndex = 59;
            this.poslabels.UseMnemonic = false;
            // 
            // encspeedlabel
            // 
            this.encspeedlabel.AutoEllipsis = true;
            this.encspeedlabel.Location = new System.Drawing.Point(7, 86);
            this.encspeedlabel.Name = "encspeedlabel";
            this.encspeedlabel.Size = new System.Drawing.Size(106, 20);
            this.encspeedlabel.TabIndex = 62;
            this.encspeedlabel.Text = "변환 속도";
            this.encspeedlabel.UseMnemonic = false;
            // 
            // filesizelabel
            // 
            this.filesizelabel.AutoEllipsis = true;
            this.filesizelabel.Location = new System.Drawing.Point(7, 63);
            this.filesizelabel.Name = "filesizelabel";
            this.filesizelabel.Size = new System.Drawing.Size(106, 20);
            this.filesizelabel.TabIndex = 60;
            this.filesizelabel.Text = "파일 크기";
            this.filesizelabel.UseMnemonic = false;
            // 
            // filesizelabels
            // 
            this.filesizelabels.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.filesizelabels.AutoEllipsis = true;
            this.filesizelabels.Location = new System.Drawing.Point(119, 63);
            this.filesizelabels.Name = "filesizelabels";
            this.filesizelabels.Size = new System.Drawing.Size(285, 20);
            this.filesizelabels.TabIndex = 61;
            this.filesizelabels.UseMnemonic = false;
            // 
            // EncTabPanel
            // 
            this.EncTabPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.EncTabPanel.Location = new System.Drawing.Point(0, 0);
            this.EncTabPanel.Name = "EncTabPanel";
            this.EncTabPanel.Size = new System.Drawing.Size(692, 35);
            this.EncTabPanel.TabIndex = 2;
            // 
            // Totalpausetimer
            // 
            this.Totalpausetimer.Tick += new System.EventHandler(this.Totalpausetimer_Tick);
            // 
            // infoTimer
            // 
            this.infoTimer.Tick += new System.EventHandler(this.infoTimer_Tick);
            // 
            // totalstopBW
            // 
            this.totalstopBW.DoWork += new System.ComponentModel.DoWorkEventHandler(this.totalstopBW_DoWork);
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
            this.closeButton.Location = new System.Drawing.Point(24, 0);
            this.closeButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(25, 20);
            this.closeButton.TabIndex = 29;
            this.closeButton.Text = "X";
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // minButton
            // 
            this.minButton.HoverColor = System.Drawing.Color.White;
            this.minButton.NormalColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.minButton.GradientBottomColor = System.Drawing.Color.White;
            this.minButton.HighlightColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.minButton.TextColor = System.Drawing.Color.DimGray;
            this.minButton.NormalBorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.minButton.HoverBorderColor = System.Drawing.Color.White;
            this.minButton.Font = new System.Drawing.Font("Verdana", 8F);
            this.minButton.ButtonImage = null;
            this.minButton.DarkTheme = false;
            this.minButton.Location = new System.Drawing.Point(0, 0);
            this.minButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.minButton.Name = "minButton";
            this.minButton.Size = new System.Drawing.Size(25, 20);
            this.minButton.TabIndex = 30;
            this.minButton.Text = "_";
            this.minButton.Click += new System.EventHandler(this.minButton_Click);
            // 
            // GarbetiaTheme
            // 
            this.GarbetiaTheme.ResizeEnabled = true;
            this.GarbetiaTheme.HeaderBackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.GarbetiaTheme.HighlightColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.GarbetiaTheme.GradientEndColor = System.Drawing.Color.FromArgb(235, 235, 235);
            this.GarbetiaTheme.BorderColor = System.Drawing.Color.FromArgb(215, 215, 215);
            this.GarbetiaTheme.TextColor = System.Drawing.Color.DimGray;
            this.GarbetiaTheme.Cursor = System.Windows.Forms.Cursors.Default;
            this.GarbetiaTheme.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GarbetiaTheme.HeaderHeight = 22;
            this.GarbetiaTheme.Location = new System.Drawing.Point(0, 0);
            this.GarbetiaTheme.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.GarbetiaTheme.Name = "GarbetiaTheme";
            this.GarbetiaTheme.TextInset = 61;
            this.GarbetiaTheme.Size = new System.Drawing.Size(700, 600);
            this.GarbetiaTheme.TabIndex = 31;
            this.GarbetiaTheme.Text = "인코딩";
            this.GarbetiaTheme.TextTop = 3;
            // 
            // totalpauseBW
            // 
            this.totalpauseBW.DoWork += new System.ComponentModel.DoWorkEventHandler(this.totalpauseBW_DoWork);
            // 
            // fadeinbaseTimer
            // 
            this.fadeinbaseTimer.Interval = 1;
            this.fadeinbaseTimer.Tick += new System.EventHandler(this.fadeinbaseTimer_Tick);
            // 
            // EncodingFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(700, 600);
            this.Controls.Add(this.encodingpanel);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.minButton);
            this.Controls.Add(this.GarbetiaTheme);
            this.ForeColor = System.Drawing.Color.DimGray;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(700, 600);
            this.Name = "EncodingFrm";
            this.Opacity = 0D;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "인코딩";
            this.Activated += new System.EventHandler(this.EncodingFrm_Activated);
            this.Deactivate += new System.EventHandler(this.EncodingFrm_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EncodingFrm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.EncodingFrm_FormClosed);
            this.Load += new System.EventHandler(this.EncodingFrm_Load);
            this.Shown += new System.EventHandler(this.EncodingFrm_Shown);
            this.ResizeBegin += new System.EventHandler(this.Frm_ResizeBegin);
            this.ResizeEnd += new System.EventHandler(this.Frm_ResizeEnd);
            this.Move += new System.EventHandler(this.Frm_Move);
            this.Resize += new System.EventHandler(this.EncodingFrm_Resize);
            this.encodingpanel.ResumeLayout(false);
            this.BEncpanel.ResumeLayout(false);
            this.BEncLpanel.ResumeLayout(false);
            this.BEncRpanel.ResumeLayout(false);
            this.BEncTpanel.ResumeLayout(false);
            this.BEncTInpanel.ResumeLayout(false);
            this.BEncGBLPanel.ResumeLayout(false);
            this.BEncGBRPanel.ResumeLayout(false);
            this.BEncGBTPanel.ResumeLayout(false);
            this.Encpanel.ResumeLayout(false);
            this.EncTpanel.ResumeLayout(false);
            this.EncBpanel.ResumeLayout(false);
            this.EncBRpanel.ResumeLayout(false);
            this.GraphPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bitpictureBox)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        private App.Controls.ImageButton closeButton;
        private App.Controls.ImageButton minButton;
        private App.Controls.ResizableHeaderPanel GarbetiaTheme;
        private System.Windows.Forms.Panel encodingpanel;
        private ZenroDor.GarbetiaComp.GarbetiaPanelDoubleBuffered Encpanel;
        private System.Windows.Forms.Label encspeedlabels;
        private System.Windows.Forms.Label encspeedlabel;
        private System.Windows.Forms.Label filesizelabels;
        private System.Windows.Forms.Label filesizelabel;
        private System.Windows.Forms.Label poslabels;
        private System.Windows.Forms.Label poslabel;
        private System.Windows.Forms.Label encinfolabel;
        private System.Windows.Forms.Label MaxBitlabel;
        private ZenroDor.GarbetiaComp.GarbetiaPanelDoubleBuffered GraphPanel;
        private System.Windows.Forms.PictureBox bitpictureBox;
        /// <summary>
        /// Drives the bitrate graph despite its name. Its Interval is never set, so it keeps the
        /// WinForms default of 100 ms. It is disabled while the selected job, or every job, is
        /// paused.
        /// </summary>
        private System.Windows.Forms.Timer Totalpausetimer;
        private App.Controls.ImageButton forcestopButton;
        private App.Controls.ImageButton stopButton;
        private App.Controls.ImageButton pauseButton;
        private System.Windows.Forms.Label remaininglabels;
        private System.Windows.Forms.Label remaininglabel;
        private System.Windows.Forms.Label elapsedlabels;
        private System.Windows.Forms.Label elapsedlabel;
        private ZenroDor.GarbetiaComp.GarbetiaPanelDoubleBuffered EncBRpanel;
        private ZenroDor.GarbetiaComp.GarbetiaPanelDoubleBuffered EncTpanel;
        private System.Windows.Forms.Label filenamelabel;
        private ZenroDor.GarbetiaComp.GarbetiaPanelDoubleBuffered EncBpanel;
        private App.Controls.ImageButton totalforcestopButton;
        private App.Controls.ImageButton totalpauseButton;
        private App.Controls.ImageButton totalstopButton;
        private ZenroDor.GarbetiaComp.GarbetiaPanelDoubleBuffered BEncRpanel;
        private ZenroDor.GarbetiaComp.GarbetiaPanelDoubleBuffered BEncpanel;
        private App.Controls.ImageButton encCloseButton;
        private ZenroDor.GarbetiaComp.GarbetiaPanelDoubleBuffered BEncTpanel;
        /// <summary>
        /// Drives GetThreadInfo. It is enabled only after the fade-in completes and disabled in
        /// FormClosed.
        /// </summary>
        private System.Windows.Forms.Timer infoTimer;
        private ZenroDor.GarbetiaComp.GarbetiaPanelDoubleBuffered BEncTInpanel;
        private ZenroDor.GarbetiaComp.GarbetiaPanelDoubleBuffered BEncGBRPanel;
        private System.Windows.Forms.Label totalremaininglabel;
        private System.Windows.Forms.Label totalelapsedlabel;
        private ZenroDor.GarbetiaComp.GarbetiaPanelDoubleBuffered BEncGBTPanel;
        private System.Windows.Forms.Label totalenclabel;
        private App.Controls.GradientProgressBar GarbetiaProgressBar;
        private ZenroDor.GarbetiaComp.GarbetiaPanelDoubleBuffered BEncLpanel;
        private ZenroDor.GarbetiaComp.GarbetiaPanelDoubleBuffered BEncGBLPanel;
        /// <summary>
        /// Worker for the graceful whole-queue stop. It reads shared job state off the UI thread
        /// and never touches controls.
        /// </summary>
        private System.ComponentModel.BackgroundWorker totalstopBW;
        /// <summary>
        /// Worker for the whole-queue pause. It polls isTotalSuspended, which the UI thread sets,
        /// to know when to stop.
        /// </summary>
        private System.ComponentModel.BackgroundWorker totalpauseBW;
        /// <summary>
        /// Hosts the job tab buttons that Shown creates at runtime and that GetThreadInfo
        /// repositions on each tick.
        /// </summary>
        private System.Windows.Forms.Panel EncTabPanel;
        /// <summary>
        /// Polls Opacity with a 1 ms interval until the fade-in reaches 1.
        /// </summary>
        private System.Windows.Forms.Timer fadeinbaseTimer;
        /// <summary>
        /// Shows up to five RSS posts, filled by AddListToBoard, which also sets its dark mode and
        /// scale.
        /// </summary>
        private App.Controls.PostListView garbetiaBoard;

        #endregion
    }
}
