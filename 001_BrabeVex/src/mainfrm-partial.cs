/*
 * Shows media file details in tabs, one tab per file with a read-only text box filled from the
 * MediaInfo library. On load it reads a UI culture and font from a settings XML and picks the
 * title and menu text for that culture. Files come from the open dialog or the command line; each
 * passes through combineToTabPage, which advances a counter shared by ref and shows progress in
 * the title. DPI scaling starts in Shown, and WndProc reacts to DPI changes, either scaling at
 * once or, during a user drag, leaving a flag that Move acts on.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using System.IO;
using System.Globalization;
using System.Diagnostics;
using System.Xml;

namespace BrabeVex
{
    public partial class MainFrm : Form
    {
        /// <summary>
        /// Set from the setUIFont entry in the settings file; stays null when the entry is missing
        /// or fails to convert.
        /// </summary>
        public static Font setUIFont ;
        private Font currentFont;
        private float currentFormFactor;
        private float currentDPI_X;
        /// <summary>
        /// Marks a rescale still owed because the DPI changed while a move or resize was under way.
        /// </summary>
        private bool m_blnSizeChanged = false;
        /// <summary>
        /// True between ResizeBegin and ResizeEnd, which bracket the user's drag of the window.
        /// </summary>
        private bool resize_started = false;
     
        public MainFrm()
        {
            InitializeComponent();
        }

        // 일반 파일 분석
        void combine(String inFile, TextBox tBox)
        {
            String extraInformation;

            extraInformation = "";
            MediaInfoLib.MediaInfo MI = new MediaInfoLib.MediaInfo();
            // The report is built from two Inform calls: one after Option("Complete") is called
            // with no value and one after Complete is set to "1", with the localized label between
            // them.
            int Count = MI.Open(inFile);
            MI.Option("Complete");
            extraInformation += MI.Inform();
            extraInformation += System.Environment.NewLine + System.Environment.NewLine + LM_CancelUIText + System.Environment.NewLine + System.Environment.NewLine;
            String Result = MI.Option("Complete", "1");
            extraInformation += MI.Inform();

            // The string returned by this option call is appended to the report text as is.
            extraInformation += MI.Option("Info_Version", "0.7.0.0;MediaInfoDLL_Example_CS;0.7.0.0");

            MI.Close();
            tBox.Text = extraInformation;
            // Puts the caret at the start so the text box opens at the top of the report.
            tBox.SelectionStart = 0;
        }

        /// <summary>
        /// hintPos 0 is the command-line case, where fileList[0] is the executable and is skipped;
        /// -1 is the dialog case, where every entry is shown. Command-line trace with
        /// ["app.exe","a.mp4","b.mkv"]: num 0 shows "-1/2" and adds no tab, num 1 shows "0/2" and
        /// adds a.mp4, num 2 shows "1/2" and adds b.mkv, leaving num at 3.
        /// </summary>
        void combineToTabPage(String filePath, String[] fileList, ref int num, int hintPos)
        {
            if (hintPos == 0)
            {
                Text = LM_LoadedText + " " + (num - 1).ToString() + "/" + (fileList.Length - 1).ToString();
            }
            else
            {
                Text = LM_LoadedText + " " + (num).ToString() + "/" + (fileList.Length).ToString();
            }

            if (num > hintPos)
            {
                // Lets the new title paint and the window respond before the next file's analysis.
                Application.DoEvents();

                TabPage mediainfoTab = new TabPage(Path.GetFileName(filePath));
                TextBox mediainfoBox = new TextBox
                {
                    Multiline = true,
                    BackColor = Color.White,
                    Dock = DockStyle.Fill,
                    MaxLength = int.MaxValue
                };
                mediainfoBox.Multiline = true;
                mediainfoBox.ReadOnly = true;
                mediainfoBox.ScrollBars = ScrollBars.Vertical;
                mediainfoTab.Controls.Add(mediainfoBox);
                tabControl1.TabPages.Add(mediainfoTab);

                combine(filePath, mediainfoBox);
            }

            num = num + 1;
        }


        private void MainFrm_Load(object sender, System.EventArgs e)
        {
            // UI 문구의 언어 설정
            String exedir = Application.StartupPath + "\\..\\settings\\shanaapp.xml";

            // The path goes up from the startup folder into a sibling settings folder; without the
            // file the current culture and a null font are kept.
            if (File.Exists(exedir))
            {
                using (XmlReader reader = XmlReader.Create(exedir))
                {
                    string name = "";
                    while (reader.Read())
                    {
                        switch (reader.NodeType)
                        {
                            case XmlNodeType.Element:
                                // Remembers the last opened element so that the text node which
                                // follows can be matched to it.
                                name = reader.Name;
                                break;
                            case XmlNodeType.Text:
                                if (name == "CurrentUICultureName")
                                {
                                    try
                                    {
                                        // An invalid culture name is ignored and the thread keeps
                                        // its previous culture.
                                        Thread.CurrentThread.CurrentUICulture = new CultureInfo(reader.Value);
                                    }
                                    catch
                                    {
                                        
                                    }
                                }

                                if (name == "setUIFont")
                                {
                                    // 폰트 불러오기
                                    try
                                    {
                                        setUIFont = (Font)TypeDescriptor.GetConverter(typeof(Font)).ConvertFromInvariantString(reader.Value);
                                    }
                                    catch
                                    {
                                        
                                    }
                                }
                                break;
                        }
                    }
                }
            }

            // Only exact names match, so for example "ko" or "zh-TW" fall through to the English
            // text.
            if (Thread.CurrentThread.CurrentUICulture.Name == "ko-KR")
            {
                this.Text = "샤나미디어인포";
                LM_CancelUIText = "자세한 정보";
                LM_LoadedText = "여는 중:";
                LM_FilesOpenedText = "개의 파일을 열었습니다";
                LM_FilesOpenedText_Sub = "";
                openToolStripMenuItem.Text = "열기";
                sehomeToolStripMenuItem.Text = "샤나인코더 홈페이지";
                mihomeToolStripMenuItem.Text = "미디어인포 홈페이지";
            }
            else if (Thread.CurrentThread.CurrentUICulture.Name == "zh-CN")
            {
                this.Text = "BrabeVex";
                LM_CancelUIText = "详细信息";
                LM_LoadedText = "载入中:";
                LM_FilesOpenedText = "个文件";
                LM_FilesOpenedText_Sub = "打开了";
                openToolStripMenuItem.Text = "打开";
                sehomeToolStripMenuItem.Text = "ZenroDor主页";
                mihomeToolStripMenuItem.Text = "MediaInfo主页";
            }
            else
            {
                this.Text = "BrabeVex";
                LM_CancelUIText = "Detail information";
                LM_LoadedText = "Loading:";
                LM_FilesOpenedText = " file(s)";
                LM_FilesOpenedText_Sub = "Opened the ";
                openToolStripMenuItem.Text = "Open";
                sehomeToolStripMenuItem.Text = "ZenroDor Homepage";
                mihomeToolStripMenuItem.Text = "MediaInfo Homepage";
            }

            // Saved so later titles can be rebuilt from the localized base after progress text has
            // replaced Text.
            StoreTitle = this.Text;
        }

        private void OpenToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Cleared first because an empty FileName after the dialog is the only test for a
            // cancel; the dialog result itself is not checked.
            openFileDialog1.FileName = "";
            openFileDialog1.Multiselect = true;
            DialogResult opresult = openFileDialog1.ShowDialog();

            if (openFileDialog1.FileName != "")
            {
                // Removing from the last index down keeps the remaining indices valid, and each
                // removed page is disposed along with its text box.
                for (int i = tabControl1.TabPages.Count - 1; i >= 0; i--)
                {
                    TabPage oldTab = tabControl1.TabPages[i];
                    tabControl1.TabPages.RemoveAt(i);
                    oldTab.Dispose();
                }

                int fileRealLength = 0;
                foreach (string tmpx in openFileDialog1.FileNames)
                {
                    // With hintPos -1 every selected file gets a tab, so after three files
                    // fileRealLength is 3 and no subtraction is needed.
                    combineToTabPage(tmpx, openFileDialog1.FileNames, ref fileRealLength, -1);
                }

                Text = StoreTitle + " [ " + LM_FilesOpenedText_Sub + fileRealLength.ToString() + LM_FilesOpenedText + " ]";
            }
        }
        private void SehomeToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                // A failure to launch the browser is swallowed.
                Process.Start("https://encoder-homepage.example");
            }
            catch
            {
                
            }
        }
        private void MihomeToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                Process.Start("https://mediaarea.net");
            }
            catch
            {
                
            }
        }
  
        // 폼의 DPI 배율 설정
        private void MainFrm_Shown(object sender, System.EventArgs e)
        {
            // With AutoScaleMode.Dpi this width is the current DPI, for example 144 at 150%, which
            // gives a factor of 144 / 96 = 1.5.
            formW_dpiMulti = this.CurrentAutoScaleDimensions.Width;
            currentDPI_X = App.Controls.WindowDpiHelper.GetFormDpi(this);
            currentFormFactor = currentDPI_X / 96F;
            currentFont = setUIFont;
            apply_scaleup();

            try
            {
                // At a factor of 1.5 the window becomes 900 by 570; if the conversion throws, the
                // unscaled 600 by 380 is used.
                this.Width = System.Convert.ToInt32(600F * currentFormFactor);
                this.Height = System.Convert.ToInt32(380F * currentFormFactor);
            }
            catch
            {
                this.Width = 600;
                this.Height = 380;
            }

            // 폼을 여는 다른 방식 
            this.Opacity = 1.0D;

            // 실행 파일 위치에서 명렁어 받아오기
            string[] fileNames = System.Environment.GetCommandLineArgs();

            // 파일 여는 타이틀 
            if (fileNames.Length > 1)
            {
                int fileRealLength = 0;
                foreach (string tmpx in fileNames)
                {
                    combineToTabPage(tmpx, fileNames, ref fileRealLength, 0);
                }

                // Subtracts one for the executable path counted at index 0, so the trace above
                // reports 2 files.
                Text = StoreTitle + " [ " + LM_FilesOpenedText_Sub + (fileRealLength - 1).ToString() + LM_FilesOpenedText + " ]";
            }
        }
        // Moved to new Screen and DPI changed
        protected override void WndProc(ref Message m)
        {
            // Default handling runs first; the DPI logic below only adds to it.
            base.WndProc(ref m);

            if (!App.Controls.WindowDpiHelper.IsWindows8Point1OrGreater())
                return;

            // 0x2E0 is WM_DPICHANGED, whose wParam low word holds the new horizontal DPI.
            if (m.Msg == 0x2E0)
            {
                short newdpi = App.Controls.WindowDpiHelper.GetLowWord(m.WParam.ToInt32());
                currentDPI_X = newdpi;
                // formW_dpiMulti holds the DPI the form was last scaled for; a differing value
                // means a rescale is due now, or later from Move if the user is still dragging.
                if (formW_dpiMulti != newdpi)
                {
                    if (resize_started)
                    {
                        m_blnSizeChanged = true;
                    }
                    else
                    {
                        apply_scaleup();
                    }
                }
                else
                {
                    // Moving back to a monitor with the scaled-for DPI cancels any rescale still
                    // pending.
                    if (m_blnSizeChanged)
                        m_blnSizeChanged = false;
                }
            }
        }

        // 폼 스케일링
        private void apply_scaleup()
        {
            try
            {
                // The helper receives the factor, font, scaled-for DPI, current DPI and scale
                // factor by ref, and the values it leaves are used below.
                App.Controls.WindowDpiHelper.ApplyScaleFactor(ref currentFormFactor, ref currentFont, ref formW_dpiMulti, ref currentDPI_X, ref currentScaleF);
                Font = currentFont;
                // The menu gets its own font built from the form font's name and size.
                this.menuStrip1.Font = new System.Drawing.Font(Font.Name, Font.Size);

                // Any exception during scaling is swallowed, and the form keeps its previous
                // scale.
                Scale(new SizeF(currentScaleF, currentScaleF));
            }
            catch
            {
                
            }
        }

        // 폼 스케일링 방지
        private void MainFrm_ResizeBegin(object sender, System.EventArgs e)
        {
            resize_started = true;
        }
        // 폼 스케일링 방지
        private void MainFrm_ResizeEnd(object sender, System.EventArgs e)
        {
            resize_started = false;
        }
        // 모니터 간의 스케일링
        private void MainFrm_Move(object sender, System.EventArgs e)
        {
            if (m_blnSizeChanged)
            {
                // Each Move while a rescale is pending retries the helper; the flag is cleared and
                // scaling applied only once the resize succeeds.
                if (App.Controls.WindowDpiHelper.TryResizeKeepingRatio(this, formW_dpiMulti, currentDPI_X))
                {
                    m_blnSizeChanged = false;
                    apply_scaleup();
                }
            }
        }
    }
}
