using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ZenroDor;
using ZenroDor.GarbetiaFrm;
using ZenroDor.GarbetiaLang;
using Xunit;

namespace Tests
{
    /// <summary>Encoding the list from the start button through EncodingFrm and the encoder stand-in.</summary>
    public class EncodingTests
    {
        static readonly string Settings = Path.Combine(Application.StartupPath, "settings", "shanaapp.xml");

        // The program with default settings; the settings file is dropped afterwards so the
        // options a test sets (modes, naming, after-encoding) reach no other test.
        static void Run(Action<MainFrm> check)
        {
            File.Delete(Settings);
            try { MainWindowTests.RunProgram(form => { try { check(form); } finally { EndRun(form); } }); }
            finally { File.Delete(Settings); }
        }

        // A failed check leaves no run behind (closing while encoding asks a question).
        static void EndRun(MainFrm form)
        {
            foreach (var t in form.EncThreadList)
                try { t.EncProcess.Kill(); } catch { }
            Pump(() => !IsEncoding(form), 10);
        }

        static string NewFolder(string name)
        {
            string dir = Path.Combine(Media.Folder, "enc-" + name);
            if (Directory.Exists(dir))
                Directory.Delete(dir, true);
            Directory.CreateDirectory(dir);
            return dir;
        }

        static string Copy(string source, string dir, string name)
        {
            string path = Path.Combine(dir, name);
            File.Copy(source, path, true);
            return path;
        }

        static void Click(object target, string handler) => Media.Call(target, handler, null, EventArgs.Empty);

        static void Pump(Func<bool> until, int seconds = 60)
        {
            var sw = Stopwatch.StartNew();
            while (!until() && sw.Elapsed.TotalSeconds < seconds)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        static bool IsEncoding(MainFrm form) => form.IsEncodingStatusGet;

        // Adds the files, points the output at dir, presses start and waits for the run's end.
        static void Encode(MainFrm form, string dir, params string[] files)
        {
            Media.Call(form, "AddFiles", (object)files);
            Media.Field<Control>(form, "EncodeFolderBox").Text = dir;
            Click(form, "startButton_Click");
            Pump(() => !IsEncoding(form));
        }

        // Answers the dialogs a handler opens. A timer, not Application.Idle: Mono raises no
        // Idle inside DoEvents, where the end of a run opens its dialogs.
        static IDisposable Answer(Func<Form, bool> answer)
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.Visible && answer(f))
                        return;
            };
            timer.Start();
            return timer;
        }

        static bool Yes(Form f)
        {
            if (f.GetType().Name != "MessageBoxForm")
                return false;
            Media.Call(f, "YesClick", null, EventArgs.Empty);
            return true;
        }

        static string[] Status(MainFrm form) =>
            Media.Field<ListView>(form, "fileListView").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToArray();

        static string Probe(string path, string entries)
        {
            var p = Process.Start(new ProcessStartInfo("ffprobe", "-v error -show_entries " + entries + " -of csv=p=0 \"" + path + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
            string text = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return text.Trim();
        }

        static double Duration(string path) => double.Parse(Probe(path, "format=duration"), System.Globalization.CultureInfo.InvariantCulture);

        // A source long enough to be caught mid-way.
        static string LongVideo => Media.Make("long-720p.mp4", "-f lavfi -i testsrc2=size=1280x720:rate=30 -f lavfi -i sine -t 20 -c:v libx264 -preset ultrafast -crf 40 -c:a aac");

        [Fact]
        public void StartEncodesEachCheckedRowAndAMissingInputFailsItsRowOnly()
        {
            string dir = NewFolder("start");
            string missing = Copy(Media.Audio, dir, "gone.wav");
            bool windowSeen = false;
            string[] status = null;
            Run(form =>
            {
                Media.Call(form, "AddFiles", (object)new[] { Media.Video, missing, Media.Audio });
                File.Delete(missing);
                Media.Field<Control>(form, "EncodeFolderBox").Text = dir;
                Click(form, "startButton_Click");
                Pump(() => (windowSeen |= Application.OpenForms.OfType<EncodingFrm>().Any()) && !IsEncoding(form));
                status = Status(form);
                Assert.Empty(Application.OpenForms.OfType<EncodingFrm>());
            });
            Assert.True(windowSeen);
            Assert.Equal(new[] { Garbetia.main_finish, Garbetia.main_error, Garbetia.main_finish }, status);
            Assert.InRange(Duration(Path.Combine(dir, "video.mp4")), 1.5, 2.5);
            Assert.InRange(Duration(Path.Combine(dir, "audio.mp4")), 0.5, 1.5);
        }

        static char ProcessState(int pid) => File.ReadAllText("/proc/" + pid + "/stat").Split(')')[1].Trim()[0];

        [Fact]
        public void PauseResumeStopAndForceStopAllActOnTheEncoder()
        {
            string dir = NewFolder("stop");
            string[] status = null;
            Run(form =>
            {
                Media.Call(form, "AddFiles", (object)new[] { LongVideo, Media.Audio });
                Media.Field<Control>(form, "EncodeFolderBox").Text = dir;
                Click(form, "startButton_Click");
                EncodingFrm window = null;
                Pump(() => (window = Application.OpenForms.OfType<EncodingFrm>().SingleOrDefault()) != null && Media.Field<Label>(window, "poslabels").Text.EndsWith(" / 00:00:20"));
                int pid = form.EncThreadList[0].EncProcess.Id;

                Click(window, "pauseButton_Click");
                Pump(() => ProcessState(pid) == 'T', 5);
                Assert.Equal('T', ProcessState(pid));
                Click(window, "pauseButton_Click");
                Pump(() => ProcessState(pid) != 'T', 5);
                Assert.NotEqual('T', ProcessState(pid));

                using (Answer(Yes))
                    Click(window, "stopButton_Click");
                Pump(() => !IsEncoding(form));
                status = Status(form);

                // Again, now "force stop all": the encoder is killed.
                Click(form, "startButton_Click");
                Pump(() => form.EncThreadList[0].EncStat != null && form.EncThreadList[0].EncStat.playtime != "");
                pid = form.EncThreadList[0].EncProcess.Id;
                using (Answer(Yes))
                    Click(Application.OpenForms.OfType<EncodingFrm>().Single(), "totalforcestopButton_Click");
                Pump(() => !IsEncoding(form), 10);
                Assert.Equal(Garbetia.main_stop, Status(form)[0]);
                Assert.False(File.Exists("/proc/" + pid + "/stat"));
            });
            Assert.Equal(Garbetia.main_stop, status[0]);
            Assert.Equal(Garbetia.main_wait, status[1]);
        }

        [Fact]
        public void TwoPassRunsPassOneThenPassTwoIntoTheSameFile()
        {
            string dir = NewFolder("pass");
            string missing = Copy(Media.Video, dir, "gone.mp4");
            string[] status = null;
            string log = null;
            Run(form =>
            {
                Media.Field<TextBox>(form, "manualEncodeBox").Text = "-c:v libx264 -b:v 300k -shanapass2 -c:a aac";
                // A row whose pass 1 fails (its input is gone) leaves the next row to start at pass 1.
                Media.Call(form, "AddFiles", (object)new[] { missing });
                File.Delete(missing);
                Encode(form, dir, Media.Video);
                status = Status(form);
                log = Media.Field<string>(form, "allLog");
            });
            // The logs (".\settings\passlog<n>") are removed by the program's cleanup at its close.
            Assert.Empty(Directory.GetFiles(".", "*passlog*", SearchOption.AllDirectories));
            Assert.Equal(new[] { Garbetia.main_error, Garbetia.main_finish }, status);
            // Pass 1 writes no audio (-an); the audio in the file comes from pass 2.
            Assert.Contains("video", Probe(Path.Combine(dir, "video.mp4"), "stream=codec_type"));
            Assert.Contains("audio", Probe(Path.Combine(dir, "video.mp4"), "stream=codec_type"));
            Assert.Equal(2, log.Split(new[] { Garbetia.main_encstart + "video.mp4" }, StringSplitOptions.None).Length - 1);
        }

        // First and last second at which the black video shows the burnt-in (white) text.
        static double[] TextShown(string path)
        {
            var p = Process.Start(new ProcessStartInfo("ffprobe", "-v error -f lavfi -show_entries frame=pts_time:frame_tags=lavfi.signalstats.YMAX -of csv=p=0 \"movie=" + path + ",signalstats\"") { UseShellExecute = false, RedirectStandardOutput = true });
            double[] shown = p.StandardOutput.ReadToEnd().Split('\n').Select(l => l.Split(',')).Where(f => f.Length == 2 && int.Parse(f[1]) > 100).Select(f => Math.Round(double.Parse(f[0], System.Globalization.CultureInfo.InvariantCulture), 1)).ToArray();
            p.WaitForExit();
            return new[] { shown.Min(), shown.Max() };
        }

        [Fact]
        public void SubtitleDelayShowsTheBurntInLineLaterAndAStartTrimmedEarlier()
        {
            string src = NewFolder("subdelay");
            string late = Copy(Media.Make("black.mp4", "-f lavfi -i color=black:size=320x240:rate=10 -t 6 -c:v libx264 -pix_fmt yuv420p"), src, "late.mp4");
            string trimmed = Copy(late, src, "trimmed.mp4");
            foreach (string video in new[] { late, trimmed })
                File.WriteAllText(Path.ChangeExtension(video, ".srt"), "1\n00:00:02,000 --> 00:00:04,500\nHELLO\n");
            string dir = NewFolder("subdelay-out");
            Run(form =>
            {
                Media.Field<TextBox>(form, "manualFilterBox").Text = " -vf \"shanasubtitle=1\"";
                Media.Call(form, "AddFiles", (object)new[] { late, trimmed });
                ListView list = Media.Field<ListView>(form, "fileListView");
                // A delay of 1.00 s as the dialog stores it; the second row starts at 2 s.
                list.Items[0].SubItems[18].Text = list.Items[1].SubItems[18].Text = "-1";
                list.Items[1].SubItems[3].Text = "2";
                Encode(form, dir);
            });
            Assert.Equal(new[] { 3.0, 5.4 }, TextShown(Path.Combine(dir, "late.mp4")));
            Assert.Equal(new[] { 1.0, 3.4 }, TextShown(Path.Combine(dir, "trimmed.mp4")));
        }

        [Fact]
        public void ConcatenateJoinsTheRowsIntoTheNamedFile()
        {
            string src = NewFolder("concat");
            string first = Copy(Media.Video, src, "first.mp4");
            string second = Copy(Media.Video, src, "second.mp4");
            Run(form =>
            {
                Click(form, "encconcatenatecheckBox_Click");
                using (Answer(f =>
                {
                    if (!(f is ConcatenateFrm))
                        return false;
                    Media.Field<TextBox>(f, "filenametextBox").Text = "joined";
                    Click(f, "encbutton_Click");
                    return true;
                }))
                    Encode(form, NewFolder("concat-out"), first, second);
            });
            // With the current settings always in use, the parts and the joined file go to the
            // folder the files were added from (MainFrm.cs:865-870).
            Assert.InRange(Duration(Path.Combine(src, "joined.mp4")), 3.5, 4.5);
        }

        [Fact]
        public void NumberedNamingWritesBesideAnExistingOutputAndNoneSkipsTheRow()
        {
            string dir = NewFolder("naming");
            string existing = Copy(Media.Video, dir, "audio.mp4");
            string[] skipped = null;
            Run(form =>
            {
                Encode(form, dir, Media.Audio);
                Click(form, "OnNoneClicked");
                Click(form, "startButton_Click");
                Pump(() => !IsEncoding(form));
                skipped = Status(form);
            });
            Assert.Equal(File.ReadAllBytes(Media.Video), File.ReadAllBytes(existing));
            Assert.InRange(Duration(Path.Combine(dir, "audio (1).mp4")), 0.5, 1.5);
            Assert.Equal(Garbetia.main_pass_exist, skipped[0]);
            Assert.False(File.Exists(Path.Combine(dir, "audio (2).mp4")));
        }

        [Fact]
        public void PriorityItemIsAppliedToTheEncoderProcess()
        {
            string dir = NewFolder("priority");
            string nice = null;
            Run(form =>
            {
                Click(form, "PIdleToolStripMenuItem_Click");
                Media.Call(form, "AddFiles", (object)new[] { LongVideo });
                Media.Field<Control>(form, "EncodeFolderBox").Text = dir;
                Click(form, "startButton_Click");
                Pump(() => form.EncThreadList[0].EncStat != null && form.EncThreadList[0].EncStat.playtime != "");
                nice = File.ReadAllText("/proc/" + form.EncThreadList[0].EncProcess.Id + "/stat").Split(')')[1].Trim().Split(' ')[16];
                form.EncThreadList[0].EncProcess.Kill();
                Pump(() => !IsEncoding(form));
            });
            Assert.Equal("19", nice);
        }

        [Fact]
        public void LogIsShownAndSavedAfterTheRun()
        {
            string dir = NewFolder("log");
            string logDir = Path.Combine(Application.StartupPath, "log");
            if (Directory.Exists(logDir))
                Directory.Delete(logDir, true);
            string shown = null;
            Run(form =>
            {
                using (Answer(f =>
                {
                    if (Yes(f))
                        return true;
                    if (!(f is LogFrm))
                        return false;
                    shown = ((LogFrm)f).logtext;
                    f.Close();
                    return true;
                }))
                {
                    Media.Field<ToolStripMenuItem>(form, "SaveLogOption").PerformClick();
                    Media.Field<ToolStripMenuItem>(form, "OpenLogOption").PerformClick();
                    Encode(form, dir, Media.Audio);
                }
            });
            Assert.Contains(Garbetia.main_encfinish, shown);
            Assert.Contains(Garbetia.main_encfinish, File.ReadAllText(Directory.GetFiles(logDir).Single()));
        }
    
        [Fact]
        public void SaveToSourceFolderWritesBesideTheInput()
        {
            string src = NewFolder("source");
            string input = Copy(Media.Audio, src, "tone.wav");
            Run(form =>
            {
                Media.Field<CheckBox>(form, "OpenFolderOption").Checked = true;
                Click(form, "ofoldercheckBox_Click");
                Encode(form, NewFolder("source-unused"), input);
            });
            Assert.InRange(Duration(Path.Combine(src, "tone.mp4")), 0.5, 1.5);
        }

        [Fact]
        public void AutoExitClosesTheProgramAfterTheRun()
        {
            // The run is started and left to the program's own loop, which ends when the
            // program closes (a watchdog closes it otherwise).
            string dir = NewFolder("exit");
            bool watchdog = false;
            var timer = new Timer { Interval = 30000 };
            EventHandler idle = null;
            idle = (s, e) =>
            {
                MainFrm form = Application.OpenForms.OfType<MainFrm>().FirstOrDefault();
                if (form == null || form.Opacity < 1.0)
                    return;
                Application.Idle -= idle;
                timer.Tick += (t, a) => { watchdog = true; timer.Stop(); form.ForceExit = true; form.Close(); };
                timer.Start();
                using (Answer(Yes))
                    Media.Field<ToolStripMenuItem>(form, "AutoExitItem").PerformClick();
                Media.Call(form, "AddFiles", (object)new[] { Media.Audio });
                Media.Field<Control>(form, "EncodeFolderBox").Text = dir;
                Click(form, "startButton_Click");
            };
            File.Delete(Settings);
            Application.Idle += idle;
            try { typeof(App.Controls.Bootstrap).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null); }
            finally { timer.Dispose(); File.Delete(Settings); }
            Assert.False(watchdog);
            Assert.True(File.Exists(Path.Combine(dir, "audio.mp4")));
        }

        [DllImport("libc")] static extern int dup(int fd);
        [DllImport("libc")] static extern int dup2(int fd, int fd2);
        [DllImport("libc")] static extern int open(string path, int flags, int mode);
        [DllImport("libc")] static extern int close(int fd);

        // What the Windows stand-in writes on stderr while the action runs.
        static string Stderr(Action action)
        {
            string file = Path.Combine(Media.Folder, "stand-in-stderr.txt");
            int saved = dup(2);
            int fd = open(file, 0x241, 420); // O_WRONLY | O_CREAT | O_TRUNC, 0644
            dup2(fd, 2);
            close(fd);
            try { action(); }
            finally { dup2(saved, 2); close(saved); }
            return File.ReadAllText(file);
        }

        [Fact]
        public void ShutdownAfterTheRunCountsDownThenRecordsTheRequest()
        {
            bool sign = false;
            string stderr = Stderr(() => Run(form =>
            {
                using (Answer(Yes))
                    Media.Field<ToolStripMenuItem>(form, "ShutdownOption").PerformClick();
                Encode(form, NewFolder("shutdown"), Media.Audio);
                AfterEncodingFrm after = Application.OpenForms.OfType<AfterEncodingFrm>().Single();
                Assert.False(form.shutdownsign);
                // The 180 s countdown is taken as run out.
                after.GetType().GetField("startTime", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(after, DateTime.Now.AddSeconds(-181));
                Pump(() => form.shutdownsign, 5);
                sign = form.shutdownsign;
                after.Close();
            }));
            Assert.True(sign);
            Assert.Contains("ExitWindowsEx(flags=0xc", stderr);
        }
    }
}
