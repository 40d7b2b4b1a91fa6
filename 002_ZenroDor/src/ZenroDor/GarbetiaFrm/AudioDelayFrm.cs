/*
 * Shows a dialog for editing an audio delay in seconds and returns the result to the owning
 * MainFrm. On load it reads the file name and the last delay string from MainFrm. The OK button
 * writes the value back as a string, and the loop-cancel button sets a close flag on MainFrm
 * instead. Theme colors are copied from MainFrm in the constructor, and the title colors are
 * dimmed whenever the form loses activation. DPI scaling starts in Shown and is redone on
 * WM_DPICHANGED, but a rescale that arrives mid-drag is deferred until the Move handler sees the
 * drag settle.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using App.Controls;
using ZenroDor.GarbetiaLang;

namespace ZenroDor.GarbetiaFrm
{
    // 필터: 오디오 지연
    public class AudioDelayFrm : Form
    {
        #region 선언부
        // 폼크기 조정 이벤트에 따른 버벅임 방지 변수들
        Font recDefaultFont;
        /// <summary>
        /// recDisplayResolution starts as the design-time DPI (96 from AutoScaleDimensions) and
        /// nowDisplayResolution as the live DPI. Both are passed by ref to ApplyScaleFactor, which
        /// may update them.
        /// </summary>
        float adaptiveFontSizeK, recDisplayResolution, nowDisplayResolution;
        /// <summary>
        /// resizeMoveActive is true between ResizeBegin and ResizeEnd. resizeTimerFlag marks a DPI
        /// change that arrived during that drag and is still waiting for the Move handler.
        /// </summary>
        bool resizeTimerFlag, resizeMoveActive;
        /// <summary>
        /// The form size captured when a DPI change is deferred. Zero means nothing is pending, and
        /// FontResizeCode resets both fields to zero after applying them.
        /// </summary>
        int resizeMoveRackSizeX, resizeMoveRackSizeY;
        /// <summary>
        /// The scale factor left by ApplyScaleFactor. It is used for Scale(), the pending drag size
        /// and the close-button font.
        /// </summary>
        float resizeRatio = 1.0f;
        /// <summary>
        /// This value is multiplied by resizeRatio on every ReLinkShow call, so it compounds:
        /// ratios of 1.5 and then 1.5 take it from 8 to 12 to 18.
        /// </summary>
        float resizeSizeFontSize = 8f;
        /// <summary>
        /// Set to current DPI / 96 in Shown, so 144 DPI gives 1.5, and the header height becomes 22
        /// * 1.5 = 33.
        /// </summary>
        float fontUpper = 1.0f; // 폰트 전용 보정값
        // 테마용 컬러들
        Color SkinColorBack = Color.FromArgb(59, 61, 76);
        /// <summary>
        /// These defaults, together with SkinColorBack, are overwritten from MainFrm in the
        /// constructor. Sethide derives the dimmed title colors from them.
        /// </summary>
        Color SkinColorFont = Color.FromArgb(195, 198, 214);
        Color SkinColorBorder = Color.FromArgb(28, 30, 35);
        /// <summary>
        /// The owning main form. It supplies theme values and receives audiodelayv or
        /// audiodelayclose when the dialog closes.
        /// </summary>
        private MainFrm Frm { get; set; }
        /// <summary>
        /// A multiplier copied from MainFrm. Sethide(true) scales RGB channels by it to dim the
        /// title when the form is inactive.
        /// </summary>
        private double InActiveValue { get; set; }

        // 컨트롤들
        private System.ComponentModel.IContainer components = null;
        private Label filelabel;
        private Panel audiodelaypanel;
        private SplitterBar garbetiaSeperator1;
        private ImageButton delaydefButton;
        private Label delaylabel;
        private ImageButton loopcancelbutton;
        private ImageButton cancelbutton;
        private ImageButton okbutton;
        /// <summary>
        /// Holds the delay with 2 decimal places, stepping by 0.02 within -1000 to 1000, per the
        /// designer settings.
        /// </summary>
        private FlatNumericUpDown audiodelaynumericUpDown;
        private ImageButton closeButton;
        /// <summary>
        /// A header control docked to fill the form that draws the title. Its three gradient colors
        /// decide which branch Sethide takes.
        /// </summary>
        private WindowHeader GarbetiaTheme;
        private Label infolabel;
        private SplitterBar garbetiaSeperator2;
        #endregion

        // 생성자
        public AudioDelayFrm(MainFrm frm)
        {
            // 컨테이너 (필수사항 :: 생성자 제일 위에 선언)
            InitializeComponent();
            // 폼 텍스트 설정
            FormTextSetting();

            // 임시 변수들
            Frm = frm;
            // These copies must come before DarkModeAdd, which reads Frm. Controls already exist
            // because InitializeComponent ran first.
            InActiveValue = frm.InActiveValue;
            SkinColorBack = frm.SkinColorBack;
            SkinColorFont = frm.SkinColorFont;
            SkinColorBorder = frm.SkinColorBorder;

            // 다크 모드 적용
            DarkModeAdd();
        }

        // 최대화 버튼 스타일 제거
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Clears the WS_MAXIMIZEBOX bit from the window style, so the window itself
                // carries no maximize capability.
                cp.Style &= ~0x10000; // WS_MAXIMIZEBOX
                return cp;
            }
        }

        // 각종 테마? 설정
        private void DarkModeAdd()
        {
            // 주 패널 배경색 설정
            audiodelaypanel.BackColor = Frm.dkPMBackColor;
            audiodelaypanel.ForeColor = Frm.dkMainForeColor;

            okbutton.DarkTheme = cancelbutton.DarkTheme = loopcancelbutton.DarkTheme = Frm.GetDarkMode;

            // The back and hover colors swap between modes so that hovering always changes the
            // shade.
            audiodelaynumericUpDown.BackColor = Frm.GetDarkMode ? Frm.dkPMBackColor : Frm.dkBackColor;
            audiodelaynumericUpDown.ForeColor = Frm.dkForeColor;
            audiodelaynumericUpDown.ArrowColor = Frm.dkMainForeColor;
            audiodelaynumericUpDown.BorderColor = Frm.dkBorderColor;
            audiodelaynumericUpDown.HoverColor = Frm.GetDarkMode ? Frm.dkBackColor : Frm.dkPMBackColor;

            delaydefButton.DarkTheme = Frm.GetDarkMode;

            garbetiaSeperator1.DarkMode = garbetiaSeperator2.DarkMode = Frm.GetDarkMode;
        }

        // 폼 텍스트 설정
        private void FormTextSetting()
        {
            // Replaces designer text with localized strings. filelabel and closeButton are not
            // touched here.
            this.GarbetiaTheme.Text = Garbetia.audiodelayfrm_GarbetiaTheme;
            this.okbutton.Text = Garbetia.audiodelayfrm_okbutton;
            this.cancelbutton.Text = Garbetia.audiodelayfrm_cancelbutton;
            this.loopcancelbutton.Text = Garbetia.audiodelayfrm_loopcancelbutton;
            this.delaylabel.Text = Garbetia.audiodelayfrm_delaylabel;
            this.infolabel.Text = Garbetia.audiodelayfrm_infolabel;
        }

        #region 폼로드 이벤트모음
        // 폼 로드
        private void AudioDelayFrm_Load(object sender, EventArgs e)
        {
            // With skinning on, the header and close button get one flat color (start = highlight
            // = end), which is exactly what Sethide's first branch tests for.
            if (Frm.skinchange)
            {
                // 스킨 적용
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
            // 파일명 표시
            filelabel.Text = Frm.audioNAME;
            // 마지막 값을 불러옴
            audiodelaynumericUpDown.Value = Convert.ToDecimal(Frm.audiodelayv);
        }

        // 닫기 버튼 클릭 이벤트
        private void closeButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        // 취소 버튼 클릭 이벤트
        private void cancelbutton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        // 설정 버튼 클릭 이벤트
        private void okbutton_Click(object sender, EventArgs e)
        {
            // Stored as a string via Convert.ToString, and Load parses it back with
            // Convert.ToDecimal; both use the current culture. Close and Cancel skip this line,
            // leaving the old value.
            Frm.audiodelayv = Convert.ToString(audiodelaynumericUpDown.Value);
            this.Close();
        }

        // 완전 삭제 후 닫기 버튼
        private void loopcancelbutton_Click(object sender, EventArgs e)
        {
            // Signals MainFrm to abandon this and the remaining settings. This form only ever sets
            // the flag to true.
            Frm.audiodelayclose = true;
            this.Close();
        }

        // 지연 시간 초기화
        private void delaydefButton_Click(object sender, EventArgs e)
        {
            audiodelaynumericUpDown.Value = Convert.ToDecimal(0F);
            // If Value is already 0 but the box shows typed, uncommitted text, the Value
            // assignment alone changes nothing, so Text is set as well.
            audiodelaynumericUpDown.Text = "0";
        }

        #endregion

        #region 기능부
        // 폼 텍스트 초기화 :: 폰트 고유 선언
        void FormFirstTextSetting()
        {
            // 폼 고유값
            this.Font = GarbetiaTheme.Font = recDefaultFont;

            // 패널 고유값
            audiodelaypanel.Font = new Font(GarbetiaTheme.Font.Name, GarbetiaTheme.Font.Size);

            // Redraws the header so the title uses the new font immediately.
            GarbetiaTheme.Invalidate();

            // 버튼 고유값 :: 설정
            okbutton.Font = new Font(GarbetiaTheme.Font.Name, GarbetiaTheme.Font.Size, GarbetiaTheme.Font.Style);
            // Each button receives its own Font instance built from the header font's name, size
            // and style.
            cancelbutton.Font = new Font(GarbetiaTheme.Font.Name, GarbetiaTheme.Font.Size, GarbetiaTheme.Font.Style);
            loopcancelbutton.Font = new Font(GarbetiaTheme.Font.Name, GarbetiaTheme.Font.Size, GarbetiaTheme.Font.Style);
            delaydefButton.Font = new Font(GarbetiaTheme.Font.Name, GarbetiaTheme.Font.Size, GarbetiaTheme.Font.Style);

            okbutton.Invalidate();
            cancelbutton.Invalidate();
            loopcancelbutton.Invalidate();
            delaydefButton.Invalidate();
        }

        // 투명화 적용
        private void Sethide(bool sethide)
        {
            // The first branch runs only when the header is a single flat color, as set by the
            // skin in Load. The designer colors 248/255/235 differ, so an unskinned form takes the
            // second branch.
            if (GarbetiaTheme.GradientStart == GarbetiaTheme.HighlightColor)
            {
                if (GarbetiaTheme.HighlightColor == GarbetiaTheme.GradientEnd)
                {
                    try
                    {
                        // Alpha 1 restores the skin colors on activation. On deactivation, an
                        // InActiveValue of 0.5 turns the default back color 59,61,76 into 29,30,38
                        // (casts truncate). The alpha channel is kept.
                        double Alpha = 1;
                        if (sethide) { Alpha = InActiveValue; }
                        Color BackColor = Color.FromArgb(SkinColorBack.A, (int)(SkinColorBack.R * Alpha), (int)(SkinColorBack.G * Alpha), (int)(SkinColorBack.B * Alpha));
                        Color BorderColor = Color.FromArgb(SkinColorBorder.A, (int)(SkinColorBorder.R * Alpha), (int)(SkinColorBorder.G * Alpha), (int)(SkinColorBorder.B * Alpha));
                        Color FontColor = Color.FromArgb(SkinColorFont.A, (int)(SkinColorFont.R * Alpha), (int)(SkinColorFont.G * Alpha), (int)(SkinColorFont.B * Alpha));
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
                    // Skips the unskinned path below, which would otherwise overwrite the text
                    // colors just computed.
                    return;
                }
            }
            try
            {
                Color DisableColor = Color.DimGray;
                // Unskinned inactive text becomes gray at 255 * InActiveValue per channel, so 0.6
                // gives 153,153,153. Activation returns it to DimGray, matching the designer.
                if (sethide) { DisableColor = Color.FromArgb(255, (int)(255.0 * InActiveValue), (int)(255.0 * InActiveValue), (int)(255.0 * InActiveValue)); }
                GarbetiaTheme.TextColor = DisableColor;
                closeButton.TextColor = DisableColor;
                GarbetiaTheme.Invalidate();
                closeButton.Invalidate();
            }
            catch { }
        }

        // 컨트롤러 : 비활성화 변경
        private void AudioDelayFrm_Activated(object sender, EventArgs e)
        {
            Sethide(false);
        }

        // 컨트롤러 : 비활성화 변경
        private void AudioDelayFrm_Deactivate(object sender, EventArgs e)
        {
            Sethide(true);
        }

        // 이스케이프키로 창 닫기
        private void AudioDelayFrm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // KeyPreview is on, so Escape reaches the form even when the numeric box has
                // focus, and it closes without saving.
                closeButton_Click(null, null);
            }
        }

        // CSP :: 폼 크기 조정 이벤트 도우미 코드
        // 폼 사이즈 조정 로드
        private void AudioDelayFrm_Shown(object sender, EventArgs e)
        {
            // Records the base DPI before scaling, so later comparisons in WndProc are made
            // against this value.
            recDisplayResolution = this.CurrentAutoScaleDimensions.Width; // 기록용
            nowDisplayResolution = WindowDpiHelper.GetFormDpi(this); // 현재용

            // 컨트롤러
            fontUpper = nowDisplayResolution / 96f;

            // 폰트 초기화
            recDefaultFont = MainFrm.setUIFont;

            // 폰트 및 폼 크기 조정
            FontResizeCode();

            // 위치 조정
            try
            {
                // 부모 폼 중앙으로 위치 설정
                int panelLocationDistanceX = (Owner.Width - this.Width) / 2;
                // Centers the form on its owner: an 800-pixel-wide owner and a 403-pixel form give
                // an offset of 198.
                int panelLocationDistanceY = (Owner.Height - this.Height) / 2;
                this.Location = new Point(Owner.Left + panelLocationDistanceX, Owner.Top + panelLocationDistanceY);
            }
            catch
            {
                // Falls back to the owner's top-left corner.
                this.Location = new Point(Owner.Left, Owner.Top);
            }

            // 화면 밖으로 나가지 않도록 조정
            WindowDpiHelper.KeepFormOnScreen(this);
            // 둥근 모서리
            DisplayHelper.FadeIn(this);
        }

        // 이동 주체 :: 시작
        protected override void WndProc(ref Message m)
        {
            // Base handling runs for every message. The extra DPI work follows only on Windows 8.1
            // or later, and only for WM_DPICHANGED.
            base.WndProc(ref m);
            // 윈도우 8.1 미만은 차단
            if (!WindowDpiHelper.IsWindows8Point1OrGreater()) { return; }
            const int WM_DPICHANGED = 0x02E0;
            if (m.Msg == WM_DPICHANGED)
            {
                // The low word of wParam in WM_DPICHANGED carries the new X-axis DPI.
                short primaryMonitorDPI = WindowDpiHelper.GetLowWord(m.WParam.ToInt32());
                nowDisplayResolution = primaryMonitorDPI;

                // A DPI that differs from the recorded one rescales immediately, or is deferred
                // while a drag is active. Returning to the recorded DPI instead cancels any
                // pending rescale.
                if (recDisplayResolution != primaryMonitorDPI)
                {
                    // DPI 변경이 하나씩 끊기는 문제 해결! :: 모니터 옮김에 따라 이벤트 실행
                    if (resizeMoveActive)
                    {
                        // 임시 변수 설정
                        resizeMoveRackSizeX = this.Width;
                        resizeMoveRackSizeY = this.Height;
                        // Move picks this up, because rescaling on every message mid-drag would
                        // resize the window while the user is still moving it.
                        resizeTimerFlag = true;
                    }
                    else
                    {
                        // 폰트 및 폼 크기 조정
                        FontResizeCode();
                    }
                }
                else
                {
                    // DPI 변경이 하나씩 끊기는 문제 해결!
                    if (resizeTimerFlag)
                    {
                        resizeTimerFlag = false;
                    }
                }
            } // 이동 주체 :: 끝
        }

        // 폰트 조정
        private void FontResizeCode()
        {
            try
            {
                // All five fields are passed by ref, and the lines below use whatever values the
                // helper leaves in them. Any exception skips the remaining steps but keeps those
                // already done.
                WindowDpiHelper.ApplyScaleFactor(ref fontUpper, ref recDefaultFont, ref recDisplayResolution, ref nowDisplayResolution, ref resizeRatio);

                // 폼 폰트 변경 ******************************************************
                GarbetiaTheme.HeaderHeight = DisplayHelper.RoundToInt(22 * fontUpper);
                // The 22-pixel design header height is scaled by fontUpper; at 1.25 this is 27.5
                // before rounding.
                GarbetiaTheme.TextTop = MainFrm.SkinTitleBarTopPadding;
                FormFirstTextSetting();
                // 폼 폰트 변경 끝 ****************************************************

                // 폼 비율 조정
                this.Scale(new SizeF(resizeRatio, resizeRatio));

                // 이동 중 기록한 크기가 있을 때만 적용
                if (resizeMoveRackSizeX > 0)
                {
                    if (resizeMoveRackSizeY > 0)
                    {
                        // Reapplies the size captured mid-drag, multiplied by the ratio, so
                        // 400x360 at 1.5 becomes 600x540.
                        this.Size = new Size(DisplayHelper.RoundToInt(resizeMoveRackSizeX * resizeRatio), DisplayHelper.RoundToInt(resizeMoveRackSizeY * resizeRatio));
                        // Clears the captured size so a later call, for example from Shown, does
                        // not reuse it.
                        resizeMoveRackSizeX = resizeMoveRackSizeY = 0;
                    }
                }

                // 하단 링크 조정
                ReLinkShow();
            }
            catch
            {
            }
        }

        // 이동을 시작합니다 :: 시작 ** 위치 이동을 할 때 창 크기 버벅임 변환 방지 :: 리사이즈 도우미 코드 영역
        private void AudioDelayFrm_ResizeBegin(object sender, EventArgs e)
        {
            // WinForms raises ResizeBegin for moves as well as resizes, so a drag across monitors
            // sets this flag.
            resizeMoveActive = true;
        }

        // 이동을 시작합니다 :: 끝 ** 위치 이동을 할 때 창 크기 버벅임 변환 방지 :: 리사이즈 도우미 코드 영역
        private void AudioDelayFrm_ResizeEnd(object sender, EventArgs e)
        {
            resizeMoveActive = false;
        }

        // 이동 중 폼 크기 재조정 ** 위치 이동을 할 때 창 크기 버벅임 변환 방지 :: 리사이즈 도우미 코드 영역
        private void AudioDelayFrm_Move(object sender, EventArgs e)
        {
            // 폼 크기 재조정 하는 부분
            if (resizeTimerFlag)
            {
                // The flag is cleared before FontResizeCode runs, so each pending DPI change
                // rescales once. The rescale happens when the helper reports success or when both
                // dimensions differ from the captured size.
                if (WindowDpiHelper.TryResizeKeepingRatio(this, recDisplayResolution, nowDisplayResolution) || (this.Width != resizeMoveRackSizeX && this.Height != resizeMoveRackSizeY))
                {
                    // 폼크기 재조정 조건에 일치 :: 해제
                    resizeTimerFlag = false;

                    // 폼 크기 재조정 코드 실행
                    FontResizeCode(); /* 실제 폼 크기 재조정 코드 */
                }
            }
            // 폼 크기 재조정 하는 부분 끝
        }

        // 닫기 버튼 조정
        private void ReLinkShow()
        {
            // 닫기 버튼 폰트 조정
            resizeSizeFontSize = resizeSizeFontSize * resizeRatio;
            // The old font is held and disposed only after the replacement is assigned. The button
            // is then placed 3 * fontUpper pixels from the right edge, with its bottom aligned to
            // the header bottom.
            Font oldCloseButtonFont = closeButton.Font;
            closeButton.Font = new Font("Verdana", resizeSizeFontSize);
            oldCloseButtonFont.Dispose();
            closeButton.Invalidate();

            // 닫기 버튼 위치 조정
            try { closeButton.Location = new Point(this.Width - closeButton.Width - DisplayHelper.RoundToInt(3 * fontUpper), GarbetiaTheme.HeaderHeight - closeButton.Height); }
            catch { closeButton.Location = new Point(this.Width - closeButton.Width - 3, GarbetiaTheme.HeaderHeight - closeButton.Height); }
        }

        // 폼 크기 설정 끝 ************************************************************************
        // 폼 자원 설정하기
        protected override void Dispose(bool disposing)
        {
            // components is only disposed when it was assigned; InitializeComponent here leaves it
            // null.
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }
        #endregion

        #region 디자이너 코드
        /// <summary>
        /// Builds and wires all controls with Opacity 0, so scaling and positioning in Shown happen
        /// before the form becomes visible. It must run before anything touches the controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.filelabel = new System.Windows.Forms.Label();
            this.audiodelaypanel = new System.Windows.Forms.Panel();
            this.garbetiaSeperator2 = new App.Controls.SplitterBar();
            this.infolabel = new System.Windows.Forms.Label();
            this.garbetiaSeperator1 = new App.Controls.SplitterBar();
            this.delaydefButton = new App.Controls.ImageButton();
            this.delaylabel = new System.Windows.Forms.Label();
            this.loopcancelbutton = new App.Controls.ImageButton();
            this.cancelbutton = new App.Controls.ImageButton();
            this.okbutton = new App.Controls.ImageButton();
            this.audiodelaynumericUpDown = new App.Controls.FlatNumericUpDown();
            this.closeButton = new App.Controls.ImageButton();
            this.GarbetiaTheme = new App.Controls.WindowHeader();
            this.audiodelaypanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.audiodelaynumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // filelabel
            // 
            this.filelabel.Location = new System.Drawing.Point(11, 12);
            this.filelabel.Name = "filelabel";
            this.filelabel.Size = new System.Drawing.Size(373, 48);
            this.filelabel.TabIndex = 0;
            this.filelabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.filelabel.UseMnemonic = false;
            // 
            // audiodelaypanel
            // 
            this.audiodelaypanel.Controls.Add(this.garbetiaSeperator2);
            this.audiodelaypanel.Controls.Add(this.infolabel);
            this.audiodelaypanel.Controls.Add(this.garbetiaSeperator1);
            this.audiodelaypanel.Controls.Add(this.delaydefButton);
            this.audiodelaypanel.Controls.Add(this.delaylabel);
            this.audiodelaypanel.Controls.Add(this.loopcancelbutton);
            this.audiodelaypanel.Controls.Add(this.cancelbutton);
            this.audiodelaypanel.Controls.Add(this.okbutton);
            this.audiodelaypanel.Controls.Add(this.audiodelaynumericUpDown);
            this.audiodelaypanel.Controls.Add(this.filelabel);
            this.audiodelaypanel.Location = new System.Drawing.Point(4, 22);
            this.audiodelaypanel.Name = "audiodelaypanel";
            this.audiodelaypanel.Size = new System.Drawing.Size(395, 335);
            this.audiodelaypanel.TabIndex = 31;
            // 
            // garbetiaSeperator2
            // 
            this.garbetiaSeperator2.DarkMode = false;
            this.garbetiaSeperator2.Location = new System.Drawing.Point(16, 249);
            this.garbetiaSeperator2.Name = "garbetiaSeperator2";
            this.garbetiaSeperator2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.garbetiaSeperator2.Size = new System.Drawing.Size(363, 10);
            this.garbetiaSeperator2.TabIndex = 37;
            this.garbetiaSeperator2.Text = "garbetiaSeperator2";
            // 
            // infolabel
            // 
            this.infolabel.ForeColor = System.Drawing.Color.Green;
            this.infolabel.Location = new System.Drawing.Point(13, 152);
            this.infolabel.Name = "infolabel";
            this.infolabel.Size = new System.Drawing.Size(374, 94);
            this.infolabel.TabIndex = 36;
            this.infolabel.Text = "*오디오 지연 값을 음수로 하면 CFR(고정 프레임 레이트)로 인코딩됩니다.\r\n값을 양수로 하면 오디오 스트림이 필요하며,\r\n값을 음수로 하면 비디오 스트림이 필요합니다.\r\n스트림 복사 모드에서는 사용할 수 없습니다.";
            // 
            // garbetiaSeperator1
            // 
            this.garbetiaSeperator1.DarkMode = false;
            this.garbetiaSeperator1.Location = new System.Drawing.Point(16, 69);
            this.garbetiaSeperator1.Name = "garbetiaSeperator1";
            this.garbetiaSeperator1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.garbetiaSeperator1.Size = new System.Drawing.Size(313, 10);
            this.garbetiaSeperator1.TabIndex = 35;
            this.garbetiaSeperator1.Text = "garbetiaSeperator1";
            // 
            // delaydefButton
            // 
            this.delaydefButton.HoverColor = System.Drawing.Color.White;
            this.delaydefButton.NormalColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.delaydefButton.GradientBottomColor = System.Drawing.Color.White;
            this.delaydefButton.HighlightColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.delaydefButton.TextColor = System.Drawing.Color.DimGray;
            this.delaydefButton.NormalBorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.delaydefButton.HoverBorderColor = System.Drawing.Color.White;
            this.delaydefButton.ButtonImage = null;
            this.delaydefButton.DarkTheme = false;
            this.delaydefButton.Location = new System.Drawing.Point(115, 115);
            this.delaydefButton.Name = "delaydefButton";
            this.delaydefButton.Size = new System.Drawing.Size(29, 23);
            this.delaydefButton.TabIndex = 33;
            this.delaydefButton.TabStop = false;
            this.delaydefButton.Text = "X";
            this.delaydefButton.Click += new System.EventHandler(this.delaydefButton_Click);
            // 
            // delaylabel
            // 
            this.delaylabel.AutoSize = true;
            this.delaylabel.Location = new System.Drawing.Point(13, 90);
            this.delaylabel.Name = "delaylabel";
            this.delaylabel.Size = new System.Drawing.Size(119, 12);
            this.delaylabel.TabIndex = 31;
            this.delaylabel.Text = "오디오 지연 시간(초)";
            // 
            // loopcancelbutton
            // 
            this.loopcancelbutton.HoverColor = System.Drawing.Color.White;
            this.loopcancelbutton.NormalColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.loopcancelbutton.GradientBottomColor = System.Drawing.Color.White;
            this.loopcancelbutton.HighlightColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.loopcancelbutton.TextColor = System.Drawing.Color.DimGray;
            this.loopcancelbutton.NormalBorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.loopcancelbutton.HoverBorderColor = System.Drawing.Color.White;
            this.loopcancelbutton.ButtonImage = null;
            this.loopcancelbutton.DarkTheme = false;
            this.loopcancelbutton.Location = new System.Drawing.Point(15, 296);
            this.loopcancelbutton.Name = "loopcancelbutton";
            this.loopcancelbutton.Size = new System.Drawing.Size(365, 25);
            this.loopcancelbutton.TabIndex = 29;
            this.loopcancelbutton.TabStop = false;
            this.loopcancelbutton.Text = "이 설정과 나머지 설정을 적용하지 않고 닫기";
            this.loopcancelbutton.Click += new System.EventHandler(this.loopcancelbutton_Click);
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
            this.cancelbutton.Location = new System.Drawing.Point(242, 265);
            this.cancelbutton.Name = "cancelbutton";
            this.cancelbutton.Size = new System.Drawing.Size(138, 25);
            this.cancelbutton.TabIndex = 28;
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
            this.okbutton.Location = new System.Drawing.Point(15, 265);
            this.okbutton.Name = "okbutton";
            this.okbutton.Size = new System.Drawing.Size(217, 25);
            this.okbutton.TabIndex = 27;
            this.okbutton.TabStop = false;
            this.okbutton.Text = "설정";
            this.okbutton.Click += new System.EventHandler(this.okbutton_Click);
            // 
            // audiodelaynumericUpDown
            // 
            this.audiodelaynumericUpDown.ArrowColor = System.Drawing.Color.DimGray;
            this.audiodelaynumericUpDown.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.audiodelaynumericUpDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.audiodelaynumericUpDown.HoverColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.audiodelaynumericUpDown.DecimalPlaces = 2;
            this.audiodelaynumericUpDown.Increment = new decimal(new int[] { 2, 0, 0, 131072 });
            this.audiodelaynumericUpDown.Location = new System.Drawing.Point(16, 115);
            this.audiodelaynumericUpDown.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.audiodelaynumericUpDown.Minimum = new decimal(new int[] { 1000, 0, 0, -2147483648 });
            this.audiodelaynumericUpDown.Name = "audiodelaynumericUpDown";
            this.audiodelaynumericUpDown.Size = new System.Drawing.Size(93, 21);
            this.audiodelaynumericUpDown.TabIndex = 1;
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
            this.closeButton.TabIndex = 33;
            this.closeButton.TabStop = false;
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
            this.GarbetiaTheme.Size = new System.Drawing.Size(403, 361);
            this.GarbetiaTheme.TabIndex = 32;
            this.GarbetiaTheme.TabStop = false;
            this.GarbetiaTheme.Text = "오디오 지연 설정";
            this.GarbetiaTheme.TextTop = 3;
            // 
            // AudioDelayFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.ClientSize = new System.Drawing.Size(403, 361);
            this.Controls.Add(this.audiodelaypanel);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.GarbetiaTheme);
            this.ForeColor = System.Drawing.Color.DimGray;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AudioDelayFrm";
            this.Opacity = 0D;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "오디오 지연 설정";
            this.Activated += new System.EventHandler(this.AudioDelayFrm_Activated);
            this.Deactivate += new System.EventHandler(this.AudioDelayFrm_Deactivate);
            this.Load += new System.EventHandler(this.AudioDelayFrm_Load);
            this.Shown += new System.EventHandler(this.AudioDelayFrm_Shown);
            this.ResizeBegin += new System.EventHandler(this.AudioDelayFrm_ResizeBegin);
            this.ResizeEnd += new System.EventHandler(this.AudioDelayFrm_ResizeEnd);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AudioDelayFrm_KeyDown);
            this.Move += new System.EventHandler(this.AudioDelayFrm_Move);
            this.audiodelaypanel.ResumeLayout(false);
            this.audiodelaypanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.audiodelaynumericUpDown)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
