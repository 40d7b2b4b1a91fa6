using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ZenroDor;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Language, skin, theme, font, tray, architecture and window options: each is set in one
    /// start of the program and read back in the next one.
    /// </summary>
    public class LookTests : IDisposable
    {
        static readonly string SettingsFile = Path.Combine(Application.StartupPath, "settings", "shanaapp.xml");

        public LookTests()
        {
            Dispose();
        }

        // A new process starts in the system language, without dark mode and without a settings file.
        public void Dispose()
        {
            NewProcess();
            File.Delete(SettingsFile);
        }

        static void NewProcess()
        {
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
            CultureInfo.DefaultThreadCurrentUICulture = null;
            MainFrm.setDarkMode = false;
            MainFrm.usingUIFont = null;
        }

        static void Run(Action<MainFrm> check)
        {
            NewProcess();
            MainWindowTests.RunProgram(check);
        }

        static string Saved(string name)
        {
            string text = File.ReadAllText(SettingsFile);
            int start = text.IndexOf("<" + name + ">") + name.Length + 2;
            return text.Substring(start, text.IndexOf("</" + name + ">") - start);
        }

        static T F<T>(MainFrm form, string name)
        {
            return Media.Field<T>(form, name);
        }

        [Fact]
        public void KoreanChosenIsTheLanguageOfTheNextStart()
        {
            Run(f => Media.Call(f, "SetKoreanCulture", null, EventArgs.Empty));
            Assert.Equal("ko-KR", Saved("CurrentUICultureName"));
            string culture = null;
            bool korean = false, english = true;
            Run(f =>
            {
                Media.Call(f, "ConfigToolStripMenuItem_Opening", null, new CancelEventArgs());
                korean = F<ToolStripMenuItem>(f, "koreanToolStripMenuItem").Checked;
                english = F<ToolStripMenuItem>(f, "englishToolStripMenuItem").Checked;
                culture = Thread.CurrentThread.CurrentUICulture.Name;
            });
            Assert.Equal("ko-KR", culture);
            Assert.True(korean);
            Assert.False(english);
        }

        [Fact]
        public void SkinPresetAndInactiveDimmingSurviveARestart()
        {
            Run(f =>
            {
                Media.Call(f, "ApplyPinkSkin", null, EventArgs.Empty);
                F<ToolStripComboBox>(f, "InactivetoolStripComboBox").SelectedItem = "0.5";
            });
            int hotPink = Color.FromArgb(255, 105, 180).ToArgb();
            Assert.Equal(hotPink.ToString(), Saved("SkinColorBack"));
            int header = 0;
            double inactive = 0;
            bool ticked = false, classic = true;
            Run(f =>
            {
                Media.Call(f, "ColorChangeToolStripMenuItem_DropDownOpening", null, EventArgs.Empty);
                ticked = F<ToolStripMenuItem>(f, "HotPinkToolStripMenuItem").Checked;
                classic = F<ToolStripMenuItem>(f, "classicToolStripMenuItem").Checked;
                header = F<App.Controls.ResizableHeaderPanel>(f, "uiSettings").HeaderBackColor.ToArgb();
                inactive = F<double>(f, "InActiveValue");
            });
            Assert.Equal(hotPink, header);
            Assert.True(ticked);
            Assert.False(classic);
            Assert.Equal(0.5, inactive);
        }

        [Fact]
        public void DarkModeRecoloursTheListAndStaysAfterARestart()
        {
            Color dark = Color.Empty, restarted = Color.Empty, light = Color.Empty, option = Color.Empty, info = Color.Empty;
            bool darkTicked = false;
            Run(f =>
            {
                Media.Call(f, "ApplyDarkModeAndRefresh", null, EventArgs.Empty);
                dark = F<ListView>(f, "fileListView").BackColor;
                option = F<CheckBox>(f, "SingleOption").BackColor;
                info = F<Panel>(f, "encIOutPanel").BackColor;
            });
            Run(f =>
            {
                restarted = F<ListView>(f, "fileListView").BackColor;
                Media.Call(f, "UpdateThemeMenuChecks", null, EventArgs.Empty);
                darkTicked = F<ToolStripMenuItem>(f, "DarkModeToolStripMenuItem").Checked;
                Media.Call(f, "ReloadDisplayState", null, EventArgs.Empty);
                light = F<ListView>(f, "fileListView").BackColor;
            });
            Assert.Equal(Color.FromArgb(30, 30, 30).ToArgb(), dark.ToArgb());
            Assert.Equal(dark.ToArgb(), restarted.ToArgb());
            Assert.Equal(dark.ToArgb(), option.ToArgb());
            Assert.Equal(dark.ToArgb(), info.ToArgb());
            Assert.True(darkTicked);
            Assert.Equal(Color.White.ToArgb(), light.ToArgb());
            Assert.Equal("False", Saved("setDarkMode"));
        }

        [Fact]
        public void ChosenUIFontIsAppliedAndLoadedAtTheNextStart()
        {
            float chosen = 0, restarted = 0;
            Run(f =>
            {
                FontDialog dialog = F<FontDialog>(f, "fontDialog");
                EventHandler idle = null;
                idle = (s, e) =>
                {
                    Form open = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Modal);
                    if (open == null)
                        return;
                    Application.Idle -= idle;
                    dialog.Font = new Font(dialog.Font.FontFamily, 14f);
                    ((Button)open.AcceptButton).PerformClick();
                };
                Application.Idle += idle;
                Media.Call(f, "ChooseUIFont", null, EventArgs.Empty);
                chosen = F<ListView>(f, "fileListView").Font.Size;
            });
            Run(f => restarted = F<ListView>(f, "fileListView").Font.Size);
            Assert.Equal(14f, chosen);
            Assert.Equal(14f, restarted);
        }

        [Fact]
        public void TrayOptionHidesOnCloseAndTheTrayMenuRestoresAndExits()
        {
            bool hidden = false, restored = false, exited = false, restartTicked = false, restartIcon = false;
            Run(f =>
            {
                F<ToolStripMenuItem>(f, "TrayIconOption").PerformClick();
                f.Close();
                hidden = !f.Visible && !f.IsDisposed;
                F<ToolStripMenuItem>(f, "OpenToolStripMenuItem").PerformClick();
                restored = f.Visible;
                F<ToolStripMenuItem>(f, "ExitToolStripMenuItem").PerformClick();
                exited = f.IsDisposed;
            });
            Run(f =>
            {
                restartTicked = F<ToolStripMenuItem>(f, "TrayIconOption").Checked;
                restartIcon = F<NotifyIcon>(f, "trayIcon").Visible;
                F<ToolStripMenuItem>(f, "ExitToolStripMenuItem").PerformClick();
            });
            Assert.True(hidden);
            Assert.True(restored);
            Assert.True(exited);
            Assert.True(restartTicked);
            Assert.True(restartIcon);
        }

        [Fact]
        public void ArchitectureNeedsItsEncoderAndIsSavedWithTheListIconOption()
        {
            string x86 = Path.Combine(Application.StartupPath, "tools", "x86", "ZenroDor.sha");
            bool withoutEncoder = true, withEncoder = false, x86Ticked = false, listIcon = true;
            string arch = null;
            Run(f =>
            {
                File.Move(x86, x86 + ".away");
                try
                {
                    Media.Call(f, "ConfigToolStripMenuItem_Opening", null, new CancelEventArgs());
                    withoutEncoder = F<ToolStripMenuItem>(f, "x8632bitToolStripMenuItem").Enabled;
                }
                finally
                {
                    File.Move(x86 + ".away", x86);
                }
                Media.Call(f, "ConfigToolStripMenuItem_Opening", null, new CancelEventArgs());
                withEncoder = F<ToolStripMenuItem>(f, "x8632bitToolStripMenuItem").Enabled;
                Media.Call(f, "SetArchX86", null, EventArgs.Empty);
                F<ToolStripMenuItem>(f, "ListIconItem").PerformClick();
            });
            Run(f =>
            {
                arch = F<string>(f, "FFARCH");
                Media.Call(f, "ConfigToolStripMenuItem_Opening", null, new CancelEventArgs());
                x86Ticked = F<ToolStripMenuItem>(f, "x8632bitToolStripMenuItem").Checked;
                listIcon = F<ToolStripMenuItem>(f, "ListIconItem").Checked;
            });
            Assert.False(withoutEncoder);
            Assert.True(withEncoder);
            Assert.Equal("x86", arch);
            Assert.True(x86Ticked);
            Assert.False(listIcon);
        }

        [Fact]
        public void WindowBoundsSplitterAndPresetPanelToggleAreRestored()
        {
            int distance = 0, closeGap = 0;
            bool collapsed = false;
            string toggle = null;
            Size size = Size.Empty;
            Run(f =>
            {
                F<SplitContainer>(f, "mainSplitter").SplitterDistance = 450;
                Media.Call(f, "toggleButton_Click", null, EventArgs.Empty);
                // A move and resize by the user: the window raises ResizeBegin and ResizeEnd around it.
                Action<string> raise = name => typeof(Form).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { EventArgs.Empty });
                raise("OnResizeBegin");
                f.SetBounds(30, 40, 900, 560);
                raise("OnResizeEnd");
            });
            string bounds = Saved("mainXVal") + "," + Saved("mainYVal") + "," + Saved("mainWidthVal") + "," + Saved("mainHeightVal");
            Run(f =>
            {
                distance = F<SplitContainer>(f, "mainSplitter").SplitterDistance;
                collapsed = F<SplitContainer>(f, "mainSplitter").Panel2Collapsed;
                toggle = F<Control>(f, "rightEdgeControl").Text;
                size = f.Size;
                closeGap = f.Width - F<Control>(f, "closeButton").Right;
            });
            Assert.Equal("450", Saved("splitterDistance"));
            Assert.Equal(450, distance);
            Assert.True(collapsed);
            Assert.Equal("<", toggle);
            // The screen may pull the window back into view, but not resize it.
            Assert.Equal("30,40,900,560", bounds);
            Assert.Equal(new Size(900, 560), size);
            Assert.Equal(3, closeGap);
        }
    }
}
