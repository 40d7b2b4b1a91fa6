using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ZenroDor.GarbetiaLang;
using Xunit;

namespace Tests
{
    /// <summary>Adding and probing input files, managing the list, and the file-information viewer.</summary>
    public class AddFilesTests
    {
        static ListView List(ZenroDor.MainFrm form) => Media.Field<ListView>(form, "fileListView");

        static void Click(ZenroDor.MainFrm form, string item) => Media.Field<ToolStripMenuItem>(form, item).PerformClick();

        static void Set(ZenroDor.MainFrm form, string field, object value) =>
            typeof(ZenroDor.MainFrm).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, value);

        [Fact]
        public void DroppedFolderAddsProbedRowsAndRefusesTextFile()
        {
            string folder = Path.Combine(Media.Folder, "drop");
            Directory.CreateDirectory(folder);
            File.Copy(Media.Video, Path.Combine(folder, "video.mp4"), true);
            File.Copy(Media.Audio, Path.Combine(folder, "audio.wav"), true);
            File.WriteAllText(Path.Combine(folder, "notes.txt"), "not media");
            ListViewItem[] rows = null;
            // With three threads for adding files, the three probes run at once.
            int most = 0;
            bool adding = true;
            var watch = new Thread(() =>
            {
                while (adding)
                    most = Math.Max(most, Directory.GetDirectories("/proc").Count(p => { try { return File.ReadAllText(p + "/cmdline").Contains(folder); } catch (Exception) { return false; } }));
            });
            MainWindowTests.RunProgram(form =>
            {
                Set(form, "fileaddmt", "3");
                watch.Start();
                var data = new DataObject(DataFormats.FileDrop, new[] { folder });
                Media.Call(form, "listView1_DragDrop", List(form), new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
                adding = false;
                watch.Join();
                rows = List(form).Items.Cast<ListViewItem>().ToArray();
            });
            Assert.InRange(most, 2, 3);
            Assert.Equal(Directory.GetFiles(folder), rows.Select(r => r.SubItems[2].Text));
            ListViewItem video = rows.Single(r => r.Text == "video.mp4"), audio = rows.Single(r => r.Text == "audio.wav"), text = rows.Single(r => r.Text == "notes.txt");
            Assert.True(video.Checked);
            Assert.Equal(new[] { "00:00:02.00", "320x240", "25" }, new[] { video.SubItems[13].Text, video.SubItems[20].Text, video.SubItems[19].Text });
            Assert.StartsWith("h264", video.SubItems[24].Text);
            Assert.StartsWith("aac", video.SubItems[25].Text);
            Assert.True(audio.Checked);
            Assert.Equal("00:00:01.00", audio.SubItems[13].Text);
            Assert.Equal("", audio.SubItems[24].Text);
            Assert.StartsWith("pcm_s16le", audio.SubItems[25].Text);
            Assert.False(text.Checked);
            Assert.Equal(Garbetia.main_error, text.SubItems[1].Text);
        }

        [Fact]
        public void RowsMoveAndUncheckButEncodedRowsStayLocked()
        {
            string[] order = null, locked = null;
            bool[] checks = null;
            int left = 0;
            MainWindowTests.RunProgram(form =>
            {
                ListView list = List(form);
                Media.Call(form, "AddFiles", new object[] { new[] { Media.Video, Media.Audio } });
                list.Items[1].Selected = true;
                Click(form, "lvupToolStripMenuItem");
                order = list.Items.Cast<ListViewItem>().Select(r => r.Text).ToArray();

                // While encoding, row 0 is finished: row 1 may not move above it, nor row 0 be unchecked.
                Set(form, "isEncoding", true);
                Set(form, "lastFinishedIndex", 0);
                try
                {
                    Click(form, "lvupToolStripMenuItem");
                    Click(form, "unchkallToolStripMenuItem");
                    locked = list.Items.Cast<ListViewItem>().Select(r => r.Text).ToArray();
                    checks = list.Items.Cast<ListViewItem>().Select(r => r.Checked).ToArray();
                }
                finally
                {
                    Set(form, "isEncoding", false);
                }
                Click(form, "removeToolStripMenuItem");
                left = list.Items.Count;
            });
            Assert.Equal(new[] { "audio.wav", "video.mp4" }, order);
            Assert.Equal(order, locked);
            Assert.Equal(new[] { true, false }, checks);
            Assert.Equal(1, left);
        }

        [Fact]
        public void FileInfoStartsTheViewerOnTheSelectedFile()
        {
            // The viewer one folder below the program, as the build lays it out beside ZenroDor.exe.
            string tools = Path.Combine(Application.StartupPath, "tools");
            foreach (string name in new[] { "BrabeVex.exe", "BrabeVex.exe.config", "libwin32.so" })
                File.Copy(Path.Combine(Application.StartupPath, "..", "tools", name), Path.Combine(tools, name), true);
            string me = Process.GetCurrentProcess().Id.ToString();
            string cmdline = null;
            MainWindowTests.RunProgram(form =>
            {
                Media.Call(form, "AddFiles", new object[] { new[] { Media.Audio } });
                List(form).Items[0].Selected = true;
                Click(form, "FileInfoToolStripMenuItem");
                for (int wait = 0; wait < 50 && cmdline == null; wait++, Thread.Sleep(100))
                {
                    foreach (string proc in Directory.GetDirectories("/proc").Where(d => Path.GetFileName(d).All(char.IsDigit)))
                    {
                        try
                        {
                            string stat = File.ReadAllText(proc + "/stat");
                            string text = File.ReadAllText(proc + "/cmdline");
                            if (stat.Substring(stat.LastIndexOf(')') + 2).Split(' ')[1] == me && text.Contains("BrabeVex"))
                            {
                                cmdline = text;
                                Process.GetProcessById(int.Parse(Path.GetFileName(proc))).Kill();
                            }
                        }
                        catch (IOException) { }
                    }
                }
            });
            Assert.Equal(new[] { Path.Combine(Application.StartupPath, "tools", "BrabeVex.exe"), Media.Audio, "" }, cmdline.Split('\0').Skip(1));
        }
    }
}
