using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ZenroDor.GarbetiaFrm;
using Xunit;

namespace Tests
{
    /// <summary>The per-file dialogs opened from the file list's menu, as MainFrm opens them.</summary>
    public class PerFileTests
    {
        internal static string TwoAudio => Media.Make("twoaudio.mkv", "-f lavfi -i testsrc=size=320x240:rate=25 -f lavfi -i sine=frequency=440 -f lavfi -i sine=frequency=880 -t 4 -map 0 -map 1 -map 2 -c:v libx264 -pix_fmt yuv420p -c:a aac");

        /// <summary>Adds the file as the program does and selects its row.</summary>
        internal static ListViewItem AddRow(ZenroDor.MainFrm form, string file)
        {
            Media.Call(form, "AddFiles", new object[] { new[] { file } });
            ListViewItem item = Media.Field<ListView>(form, "fileListView").Items.Cast<ListViewItem>().Last();
            item.Selected = true;
            return item;
        }

        /// <summary>The encoder's arguments the program makes for the row.</summary>
        internal static string Args(ZenroDor.MainFrm form, int index) => SettingsTests.Build(form, index).EncProcess.StartInfo.Arguments;

        /// <summary>Runs the menu handler; each dialog T it shows in turn is set and closed by the next act.</summary>
        internal static void WithDialog<T>(ZenroDor.MainFrm form, string handler, params Action<T>[] acts) where T : Form
        {
            Exception failure = null;
            T last = null;
            int n = 0;
            EventHandler idle = (s, e) =>
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault();
                if (dialog == null || dialog == last || !dialog.Visible)
                    return;
                last = dialog;
                try { acts[n++](dialog); } catch (Exception ex) { failure = failure ?? ex; }
                if (dialog.Visible)
                    dialog.Close();
            };
            Application.Idle += idle;
            Media.Call(form, handler, form, EventArgs.Empty);
            Application.Idle -= idle;
            if (failure != null || n != acts.Length)
                throw new Exception("dialog steps: " + n, failure);
        }

        static string Settings => Path.Combine(Application.StartupPath, "settings", "shanaapp.xml");

        internal static void Click(object dialog, string handler) => Media.Call(dialog, handler, dialog, EventArgs.Empty);

        [Fact]
        public void StreamSelectionMapsTheChosenAudioStream()
        {
            ListViewItem row = null;
            string args = null;
            MainWindowTests.RunProgram(form =>
            {
                row = AddRow(form, TwoAudio);
                WithDialog<StreamFrm>(form, "StreamSelectionToolStripMenuItem_Click", f =>
                {
                    Media.Field<ListBox>(f, "ainlistBox").SelectedIndex = 1;
                    Click(f, "aaddButton_Click");
                    Media.Field<ListBox>(f, "aoutlistBox").SelectedIndex = 0;
                    Click(f, "adelButton_Click");
                    Click(f, "okbutton_Click");
                });
                args = Args(form, row.Index);
            });
            Assert.StartsWith(",0:2|0:1: Audio", row.SubItems[15].Text);
            Assert.Contains(" -map 0:0 -map 0:2 \"", args);
        }

        [Fact]
        public void AudioDelayShiftsTheAudio()
        {
            ListViewItem row = null;
            string args = null;
            MainWindowTests.RunProgram(form =>
            {
                row = AddRow(form, TwoAudio);
                WithDialog<AudioDelayFrm>(form, "AudioDelayToolStripMenuItem_Click", f =>
                {
                    Media.Field<NumericUpDown>(f, "audiodelaynumericUpDown").Value = 0.5m;
                    Click(f, "okbutton_Click");
                });
                args = Args(form, row.Index);
            });
            Assert.Equal("0.5", row.SubItems[38].Text);
            Assert.Contains(" -af \"adelay=500:all=1\"", args);
        }

        [Fact]
        public void SubtitleDelayLanguageAndChoiceReachTheArguments()
        {
            File.WriteAllText(Path.Combine(Media.Folder, "in.srt"), "1\n00:00:00,500 --> 00:00:01,500\nInside\n");
            string video = Media.Make("subs.mkv", "-f lavfi -i testsrc=size=320x240:rate=25 -i " + Path.Combine(Media.Folder, "in.srt") + " -t 2 -c:v libx264 -pix_fmt yuv420p -c:s ass");
            File.WriteAllText(Path.ChangeExtension(video, ".smi"), "<SAMI><BODY>\n<SYNC Start=500><P Class=KRCC>Korean\n<SYNC Start=500><P Class=ENCC>English\n</BODY></SAMI>\n");
            ListViewItem plain = null, subs = null;
            string smiArgs = null, streamArgs = null, ass = null;
            MainWindowTests.RunProgram(form =>
            {
                plain = AddRow(form, TwoAudio);
                plain.SubItems[18].Text = "";
                subs = AddRow(form, video);
                TextBox filter = Media.Field<TextBox>(form, "manualFilterBox");
                filter.Text = " -vf \"shanasubtitle=1\"";
                WithDialog<SubDelayFrm>(form, "subdelayToolStripMenuItem_Click", f => Click(f, "OKButton_Click"), f =>
                {
                    Media.Field<NumericUpDown>(f, "subdelaynumericUpDown").Value = 0.5m;
                    Media.Field<ComboBox>(f, "PCLASScomboBox").Text = "ENCC";
                    Click(f, "OKButton_Click");
                });
                smiArgs = Args(form, subs.Index);
                ass = File.ReadAllText(Path.Combine(Application.StartupPath, "settings", "encoding" + subs.SubItems[6].Text + ".ass"));
                plain.Selected = false;
                Media.Call(form, "listviewcontextMenuStrip_Opening", form, new System.ComponentModel.CancelEventArgs());
                Media.Field<ToolStripMenuItem>(form, "SubtitleSelToolStripMenuItem").DropDownItems.Cast<ToolStripItem>().Single(i => i.Text.StartsWith("0:1: Subtitle")).PerformClick();
                streamArgs = Args(form, subs.Index);
                filter.Text = "";
            });
            Assert.Equal(new[] { "0", "-0.5", "ENCC", "0:1" }, new[] { plain.SubItems[18].Text, subs.SubItems[18].Text, subs.SubItems[34].Text, subs.SubItems[17].Text });
            Assert.Contains(".ass':fontname='':subdelay=-0.5\"", smiArgs);
            Assert.Contains(",English", ass);
            Assert.DoesNotContain("Korean", ass);
            Assert.Contains(" -vf \"subtitles=filename='" + video + "':si=0:subdelay=-0.5\"", streamArgs);
        }

        [Fact]
        public void DecoderChoiceBuildsTheHardwareDecodeArguments()
        {
            string args = null, saved = null;
            MainWindowTests.RunProgram(form =>
            {
                ListViewItem row = AddRow(form, TwoAudio);
                Assert.DoesNotContain("-hwaccel", Args(form, row.Index));
                WithDialog<DecoderFrm>(form, "decoderToolStripMenuItem_Click", f =>
                {
                    Media.Field<ComboBox>(f, "h264ComboBox").Text = "HW(NVDEC)";
                    Click(f, "okButton_Click");
                });
                form.gpu_list[0] = "NVIDIA GeForce GTX 1080";
                args = Args(form, row.Index);
                saved = File.ReadAllText(Settings);
                form.gpu_list[0] = null;
                WithDialog<DecoderFrm>(form, "decoderToolStripMenuItem_Click", f => { Click(f, "defButton_Click"); Click(f, "okButton_Click"); });
            });
            Assert.StartsWith(" -hwaccel cuda", args);
            Assert.Contains("<DecH264>HW(NVDEC)</DecH264>", saved);
        }

        [Fact]
        public void MultiThreadSettingsGoIntoTheArgumentsAndTheSettingsFile()
        {
            string args = null, saved = null;
            MainWindowTests.RunProgram(form =>
            {
                ListViewItem row = AddRow(form, TwoAudio);
                WithDialog<MTFrm>(form, "MTToolStripMenuItem_Click", f =>
                {
                    Media.Field<NumericUpDown>(f, "decNumericUpDown").Value = 2;
                    Media.Field<NumericUpDown>(f, "encNumericUpDown").Value = 4;
                    Media.Field<Button>(f, "okbutton").PerformClick();
                });
                args = Args(form, row.Index);
                saved = File.ReadAllText(Settings);
                WithDialog<MTFrm>(form, "MTToolStripMenuItem_Click", f =>
                {
                    Media.Field<Button>(f, "defbutton").PerformClick();
                    Media.Field<Button>(f, "okbutton").PerformClick();
                });
            });
            Assert.StartsWith(" -threads 2 -hide_msg -y -i", args);
            Assert.Contains(" -threads 4 -", args.Substring(args.IndexOf("-i ")));
            Assert.Contains("<EncMTVal> -threads 4</EncMTVal>", saved);
        }

        [Fact]
        public void SegmentAndCropTypedAreWrittenToTheRowAndTrimAndCrop()
        {
            ListViewItem row = null;
            string args = null;
            MainWindowTests.RunProgram(form =>
            {
                row = AddRow(form, TwoAudio);
                WithDialog<SegmentFrm>(form, "segmentToolStripMenuItem_Click", f =>
                {
                    Media.Field<CheckBox>(f, "stimecheckBox").Checked = true;
                    Media.Field<NumericUpDown>(f, "startSeconds").Value = 1;
                    Media.Field<CheckBox>(f, "endtimecheckBox").Checked = true;
                    Media.Field<NumericUpDown>(f, "endSeconds").Value = 3;
                    foreach (string side in new[] { "Left", "Top", "Right", "Bottom" })
                        Media.Field<NumericUpDown>(f, side + "NumericUpDown").Value = 16;
                    Click(f, "OnConfirmClick");
                });
                args = Args(form, row.Index);
            });
            Assert.Equal(new[] { "1", "3", "16,16,16,16" }, new[] { row.SubItems[3].Text, row.SubItems[4].Text, row.SubItems[26].Text });
            Assert.Contains(" -ss 1 -hide_msg -y -i", args);
            Assert.Contains(" -vf \"crop=288:208:16:16\" -t 2 ", args);
        }
    }
}
