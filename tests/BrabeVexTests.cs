using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class BrabeVexTests
    {
        [Fact]
        public void CommandLineOpensOneTabPerFileWithTheLibrarysReport()
        {
            using (var form = new BrabeVex.MainFrm())
            {
                // The shape MainFrm_Shown hands on: the command line with the executable first.
                string[] argv = { "BrabeVex.exe", Media.Video, Media.Audio, "/no/such/file.mkv" };
                int num = 0;
                foreach (string arg in argv)
                {
                    object[] args = { arg, argv, num, 0 };
                    Media.Call(form, "combineToTabPage", args);
                    num = (int)args[2];
                }
                var tabs = Media.Field<TabControl>(form, "tabControl1");
                Assert.Equal(3, tabs.TabPages.Count);
                string video = tabs.TabPages[0].Controls[0].Text;
                Assert.Contains("AVC", video);
                Assert.Contains("AAC", video);
                Assert.Contains("Detail information", video.Replace("자세한 정보", "Detail information"));
                Assert.Contains("PCM", tabs.TabPages[1].Controls[0].Text);
                // A path that does not exist gets a tab without a report.
                Assert.DoesNotContain("Complete name", tabs.TabPages[2].Controls[0].Text);
                Assert.Equal(4, num);
            }
        }

        [Fact]
        public void OpenMenuBuildsEveryPickedFileIntoATab()
        {
            string names = "\"" + Media.Audio + "\" \"" + Media.Video + "\"";
            using (var form = new BrabeVex.MainFrm())
            {
                // The names are typed into the file dialog's name box and Open is pressed (its
                // folder set: Mono's dialog stops at a missing desktop folder).
                Media.Field<OpenFileDialog>(form, "openFileDialog1").InitialDirectory = Path.GetDirectoryName(Media.Audio);
                EventHandler idle = null;
                idle = (s, e) =>
                {
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible);
                    if (dialog == null)
                        return;
                    Application.Idle -= idle;
                    dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = names;
                    ((Button)dialog.AcceptButton).PerformClick();
                };
                Application.Idle += idle;
                Media.Call(form, "OpenToolStripMenuItem_Click", form, EventArgs.Empty);
                var tabs = Media.Field<TabControl>(form, "tabControl1");
                Assert.Equal(2, tabs.TabPages.Count);
                Assert.Contains("[ 2", form.Text);
                Assert.Equal("audio.wav", tabs.TabPages[0].Text);
                Assert.Contains("PCM", tabs.TabPages[0].Controls[0].Text);
                Assert.Contains("AVC", tabs.TabPages[1].Controls[0].Text);
            }
        }

        [Fact]
        public void LoadReadsCultureAndFontFromZenroDorsSettingsFile()
        {
            string folder = Path.Combine(Application.StartupPath, "..", "settings");
            string file = Path.Combine(folder, "shanaapp.xml");
            Directory.CreateDirectory(folder);
            string saved = File.Exists(file) ? File.ReadAllText(file) : null;
            CultureInfo ui = Thread.CurrentThread.CurrentUICulture, culture = Thread.CurrentThread.CurrentCulture;
            try
            {
                // German lists with ';', while ZenroDor writes the font in invariant form.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                File.WriteAllText(file, "<AppSettings><CurrentUICultureName>ko-KR</CurrentUICultureName><setUIFont>DejaVu Sans, 11pt</setUIFont></AppSettings>");
                using (var form = new BrabeVex.MainFrm())
                {
                    Media.Call(form, "MainFrm_Load", form, EventArgs.Empty);
                    Assert.Equal("ko-KR", Thread.CurrentThread.CurrentUICulture.Name);
                    Assert.Equal(11f, BrabeVex.MainFrm.setUIFont.Size);
                    Assert.Equal("열기", Media.Field<MenuStrip>(form, "menuStrip1").Items[0].Text);
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = ui;
                Thread.CurrentThread.CurrentCulture = culture;
                if (saved == null) File.Delete(file); else File.WriteAllText(file, saved);
            }
        }
    }
}
