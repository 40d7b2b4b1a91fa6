using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ZenroDor.GarbetiaFrm;
using ZenroDor.GarbetiaLang;
using Xunit;

namespace Tests
{
    /// <summary>Update check, news feed, notice panel and about: no test reaches a network address.</summary>
    public class WebTests
    {
        private static void Wait(ZenroDor.MainFrm form, string worker)
        {
            BackgroundWorker bw = Media.Field<BackgroundWorker>(form, worker);
            while (bw.IsBusy)
                Application.DoEvents();
        }

        private static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }

        [Fact]
        public void FeedWorkerReadsALocalRssDocumentIntoTheLinkAndThePosts()
        {
            string feed = Path.Combine(Path.GetTempPath(), "zenrodor-feed.xml");
            File.WriteAllText(feed, "<?xml version=\"1.0\" encoding=\"utf-8\"?><rss version=\"2.0\" xmlns:dc=\"http://purl.org/dc/elements/1.1/\"><channel><title>ZenroDor</title><link>https://updates.example/</link><description>news</description>"
                + "<item><title>Version 2 released</title><link>https://updates.example/post/2</link><category>Notice</category><dc:creator>Jane Doe</dc:creator><pubDate>Tue, 02 Jan 2024 10:00:00 GMT</pubDate></item></channel></rss>");
            MainWindowTests.RunProgram(form =>
            {
                Assert.True(Media.Field<Timer>(form, "timer1").Enabled);
                Wait(form, "backgroundWorker2");
                typeof(ZenroDor.MainFrm).GetField("rssURL", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, feed);
                Media.Call(form, "timer1_Tick", null, EventArgs.Empty);
                Wait(form, "backgroundWorker2");
                LinkLabel rss = Media.Field<LinkLabel>(form, "rssLabel");
                Assert.Equal("Notice - Version 2 released", rss.Text);
                Assert.Equal("https://updates.example/post/2", rss.Links[0].LinkData);

                ZenroDor.MainFrm.GarbetiaRSSInfo post = form.GetGarbetiaRSSItems().Single();
                Assert.Equal("Version 2 released", post.title);
                Assert.Equal("Notice", post.category);
                Assert.Equal("Jane Doe", post.creator);
                Assert.Equal(new DateTime(2024, 1, 2, 10, 0, 0, DateTimeKind.Utc), Convert.ToDateTime(post.date).ToUniversalTime());
                Assert.Equal("https://updates.example/post/2", post.link);
            });
        }

        [Fact]
        public void UpdateCheckRunsAtStartAndADifferentVersionShowsTheUpdateItem()
        {
            string ver = Path.Combine(Path.GetTempPath(), "zenrodor-ver.xml");
            File.WriteAllText(ver, "<?xml version=\"1.0\" encoding=\"utf-8\"?><ver>0.0.0.1</ver>");
            MainWindowTests.RunProgram(form =>
            {
                Wait(form, "backgroundWorker1");
                ToolStripMenuItem update = Media.Field<ToolStripMenuItem>(form, "updateMenuItem");
                Assert.True(form.newverfinished);
                Assert.False(update.Visible);
                typeof(ZenroDor.MainFrm).GetField("verURL", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, ver);
                Media.Field<BackgroundWorker>(form, "backgroundWorker1").RunWorkerAsync();
                Wait(form, "backgroundWorker1");
                Assert.Equal("0.0.0.1", form.newverstr);
                Assert.True(update.Visible);
            });
        }

        [Fact]
        public void AboutShowsThisVersionAndTheNewOne()
        {
            MainWindowTests.RunProgram(form =>
            {
                Wait(form, "backgroundWorker1");
                form.newverstr = "0.0.0.1";
                string texts = null;
                EventHandler idle = null;
                idle = (s, e) =>
                {
                    AboutFrm about = Application.OpenForms.OfType<AboutFrm>().FirstOrDefault();
                    if (about == null)
                        return;
                    Application.Idle -= idle;
                    texts = Media.Field<Label>(about, "verlabel").Text;
                    ((Button)about.AcceptButton).PerformClick();
                };
                Application.Idle += idle;
                Media.Field<ToolStripMenuItem>(form, "aboutToolStripMenuItem").PerformClick();
                Assert.Contains(Garbetia.about_nowver + " " + Application.ProductVersion + Environment.NewLine + Garbetia.about_newver + " 0.0.0.1", texts);
                Assert.Empty(Application.OpenForms.OfType<AboutFrm>());
            });
        }

        [Fact]
        public void NoticeTickedAndClosedStaysClosedAfterRestart()
        {
            string settings = Path.Combine(Application.StartupPath, "settings", "shanaapp.xml");
            string saved = File.Exists(settings) ? File.ReadAllText(settings) : null;
            try
            {
                File.Delete(settings);
                // The notice is shown only when the hidden "always use current settings" box is off.
                MainWindowTests.RunProgram(form => form.RapidNodeChanger("/AppSettings/alwayssaveToolStripMenuItem", "False"));
                MainWindowTests.RunProgram(form =>
                {
                    GroupBox notice = Media.Field<GroupBox>(form, "noticegroupBox");
                    Assert.True(notice.Visible);
                    Click(Media.Field<CheckBox>(form, "noticecheckBox"));
                    Click(Media.Field<Control>(form, "noticecloseButton"));
                    Assert.False(notice.Visible);
                });
                Assert.Contains("<noticeshow>False</noticeshow>", File.ReadAllText(settings));
                MainWindowTests.RunProgram(form => Assert.False(Media.Field<GroupBox>(form, "noticegroupBox").Visible));
            }
            finally
            {
                if (saved == null)
                    File.Delete(settings);
                else
                    File.WriteAllText(settings, saved);
            }
        }
    }
}
