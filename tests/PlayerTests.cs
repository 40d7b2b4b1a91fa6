using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using ZenroDor;
using ZenroDor.GarbetiaFrm;
using Xunit;

namespace Tests
{
    public class PlayerTests
    {
        static string Arguments(GarbetiaFFplayFrm player)
        {
            return Media.Field<Process>(player, "Ffplayrun").StartInfo.Arguments;
        }

        /// <summary>
        /// Adds the file as the only, selected row (probed with the program's own tools).
        /// </summary>
        static ListView Add(MainFrm form, string video)
        {
            Media.Call(form, "AddFiles", new object[] { new[] { video } });
            ListView list = Media.Field<ListView>(form, "fileListView");
            list.Items[0].Selected = true;
            return list;
        }

        /// <summary>
        /// Runs a player opener of the main window and waits until the player window has built
        /// its arguments (in its Shown handler).
        /// </summary>
        static GarbetiaFFplayFrm Open(MainFrm form, string opener)
        {
            Media.Call(form, opener, null, EventArgs.Empty);
            GarbetiaFFplayFrm player = Application.OpenForms.OfType<GarbetiaFFplayFrm>().Last();
            Stopwatch wait = Stopwatch.StartNew();
            while (string.IsNullOrEmpty(Arguments(player)) && wait.ElapsedMilliseconds < 10000)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return player;
        }

        static bool Ended(int pid)
        {
            Stopwatch wait = Stopwatch.StartNew();
            while (wait.ElapsedMilliseconds < 5000)
            {
                string stat = "/proc/" + pid + "/stat";
                if (!File.Exists(stat) || File.ReadAllText(stat).Contains(") Z "))
                    return true;
                Thread.Sleep(50);
            }
            return false;
        }

        [Fact]
        public void PreviewBuildsThePlayersFiltersRestartsItOnAScopeAndClosingEndsIt()
        {
            // A source shown rotated by 90 degrees, previewed with a scaling filter.
            string video = Media.Make("rotated.mp4", "-i \"" + Media.Video + "\" -c copy -metadata:s:v:0 rotate=270");
            // A player that only waits, so no player window is needed.
            string folder = Path.Combine(Application.StartupPath, "tools", "idleplayer");
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "GarbetiaFFplay.exe"), "#!/bin/sh\nexec sleep 60\n");
            Process.Start("chmod", "+x \"" + Path.Combine(folder, "GarbetiaFFplay.exe") + "\"").WaitForExit();
            File.WriteAllText(Path.ChangeExtension(video, ".srt"), "1\n00:00:02,000 --> 00:00:04,500\nHELLO\n");
            string first = null, format = null, scope = null, trimmed = null;
            int firstPid = 0, lastPid = 0;
            MainWindowTests.RunProgram(form =>
            {
                string arch = form.FFARCH;
                TextBox filterBox = Media.Field<TextBox>(form, "manualFilterBox");
                string filter = filterBox.Text;
                filterBox.Text = " -vf \"scale=320:-2\"";
                Add(form, video);
                form.FFARCH = "idleplayer";
                GarbetiaFFplayFrm player = Open(form, "previewToolStripMenuItem_Click");
                filterBox.Text = filter;
                first = Arguments(player);
                firstPid = Media.Field<Process>(player, "Ffplayrun").Id;
                Media.Field<ToolStripMenuItem>(player, "pixelFormatToolStripMenuItem").DropDownItems["SDL_PIXEL_FORMAT_YUV420P"].PerformClick();
                format = Arguments(player);
                Media.Field<ToolStripMenuItem>(player, "histogramToolStripMenuItem").PerformClick();
                scope = Arguments(player);
                lastPid = Media.Field<Process>(player, "Ffplayrun").Id;
                player.Close();
                // A start of 2 s, a delay of 1 s later and a logo: the player plays from 0 with
                // the row's video filters, the line at the source time the encode shows it.
                ListView list = Media.Field<ListView>(form, "fileListView");
                list.Items[0].SubItems[3].Text = "2";
                list.Items[0].SubItems[18].Text = "-1";
                form.logochk = true;
                form.logopath = Media.Make("logo.png", "-f lavfi -i color=red:size=16x16 -frames:v 1");
                filterBox.Text = " -vf \"scale=320:-2,shanasubtitle=1\"";
                player = Open(form, "previewToolStripMenuItem_Click");
                filterBox.Text = filter;
                form.logochk = false;
                form.logopath = "";
                trimmed = Arguments(player);
                player.Close();
                form.FFARCH = arch;
            });
            Assert.Contains("\"" + video + "\" -vf \"transpose=1,scale=320:-2\" -sn -window_hwnd ", first);
            Assert.Contains(" -noautorotate", first);
            Assert.Matches("-vf \"transpose=1,scale=320:-2,subtitles=filename=[^\"]*:subdelay=-1[:\"]", trimmed);
            Assert.Contains(" -vf \"transpose=1,scale=320:-2,format=yuv420p\" ", format);
            string chain = Regex.Match(scope, "-vf \"([^\"]*)\"").Groups[1].Value;
            Assert.Equal("transpose=1,scale=320:-2,split=2[a][b],[b]histogram,format=yuva444p[hh],[a][hh]overlay,format=yuv420p", chain);
            // The chain is one the player's filter library accepts.
            Process check = Process.Start(new ProcessStartInfo("ffmpeg", "-v error -f lavfi -i testsrc=size=320x240 -frames:v 1 -vf \"" + chain + "\" -f null -") { UseShellExecute = false });
            check.WaitForExit();
            Assert.Equal(0, check.ExitCode);
            // Each restart ended the player before, and closing the window ended the last one.
            Assert.NotEqual(firstPid, lastPid);
            Assert.True(Ended(firstPid) && Ended(lastPid));
        }

        [Fact]
        public void PlayerOptionsOfTheMainMenuAreSavedAndPassedToThePlayer()
        {
            string settings = Path.Combine(Application.StartupPath, "settings", "shanaapp.xml");
            string saved = null, vulkan = null, sdlOnly = null;
            bool keyframes = false;
            MainWindowTests.RunProgram(form =>
            {
                Add(form, Media.Video);
                string arch = form.FFARCH;
                // A missing player folder: the arguments are built, the start fails quietly.
                form.FFARCH = "none";
                ToolStripMenuItem keyframe = Media.Field<ToolStripMenuItem>(form, "KeyFrameNavigationItem");
                ToolStripMenuItem sdlOnlyItem = Media.Field<ToolStripMenuItem>(form, "PreviewSdlOnlyItem");
                Media.Field<ToolStripMenuItem>(form, "VulkanRendererItem").PerformClick();
                keyframe.PerformClick();
                saved = File.ReadAllText(settings);
                GarbetiaFFplayFrm player = Open(form, "previewToolStripMenuItem_Click");
                vulkan = Arguments(player);
                keyframes = player.bkeyframe;
                player.Close();
                sdlOnlyItem.PerformClick();
                player = Open(form, "previewToolStripMenuItem_Click");
                sdlOnly = Arguments(player);
                player.Close();
                // Back to the defaults for the other tests.
                sdlOnlyItem.PerformClick();
                keyframe.PerformClick();
                Media.Field<ToolStripMenuItem>(form, "SdlRendererItem").PerformClick();
                form.FFARCH = arch;
            });
            Assert.Contains("<DR_VulkanRendererToolStripMenuItem>True<", saved);
            Assert.Contains("<UseKeyFrameNavigationToolStripMenuItem>True<", saved);
            Assert.EndsWith(" -enable_vulkan", vulkan);
            Assert.True(keyframes);
            Assert.DoesNotContain("-enable_vulkan", sdlOnly);
        }

        [Fact]
        public void SegmentEditorCropDetectTakesTheCropFromThePlayersOutput()
        {
            string args = null, crop = null;
            MainWindowTests.RunProgram(form =>
            {
                ListView list = Add(form, Media.Video);
                string arch = form.FFARCH;
                form.FFARCH = "none";
                EventHandler idle = null;
                idle = (s, e) =>
                {
                    SegmentFrm segment = Application.OpenForms.OfType<SegmentFrm>().FirstOrDefault();
                    if (segment == null || !segment.Visible)
                        return;
                    Application.Idle -= idle;
                    CheckBox detect = Media.Field<CheckBox>(segment, "rangeCheckBox");
                    detect.Checked = true;
                    Media.Call(segment, "OnStopAndFocus", null, EventArgs.Empty);
                    args = Media.Field<Process>(segment, "Ffplayrun").StartInfo.Arguments;
                    // A line the player writes to stderr; the refresh tick reads the last one.
                    typeof(SegmentFrm).GetField("lastOutputLine", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(segment,
                        "[Parsed_cropdetect_0 @ 0x7f23c402af40] x1:0 x2:319 y1:30 y2:209 w:320 h:176 x:0 y:32 pts:25088 t:1.960000 crop=320:176:0:32");
                    Media.Call(segment, "OnRefreshTimerTick", null, EventArgs.Empty);
                    detect.Checked = false;
                    Media.Call(segment, "OnConfirmClick", null, EventArgs.Empty);
                };
                Application.Idle += idle;
                Media.Call(form, "segmentcuttoolStripButton_Click", null, EventArgs.Empty);
                crop = list.Items[0].SubItems[26].Text;
                form.FFARCH = arch;
            });
            Assert.Contains(" -vf \"cropdetect\" ", args);
            Assert.Equal("0,32,0,32", crop);
        }
    }
}
