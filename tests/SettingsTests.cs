using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ZenroDor.GarbetiaFrm;
using ZenroDor.GarbetiaUtil;
using Xunit;

namespace Tests
{
    public class SettingsTests
    {
        /// <summary>
        /// Runs start (a handler that opens dialogs) and hands the top dialog to the current step
        /// until it returns true (false: not the form it waits for). A step that opens another
        /// dialog does so with BeginInvoke.
        /// </summary>
        static void Dialogs(Action start, params Func<Form, bool>[] steps)
        {
            int next = 0;
            Exception failure = null;
            EventHandler idle = (s, e) =>
            {
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && !f.IsDisposed);
                if (next >= steps.Length || top == null || top is ZenroDor.MainFrm)
                    return;
                try { if (steps[next](top)) next++; }
                catch (Exception ex) { failure = ex; next = steps.Length; top.Close(); }
            };
            Application.Idle += idle;
            try { start(); }
            finally { Application.Idle -= idle; }
            if (failure != null)
                throw new Exception("dialog step failed", failure);
            Assert.Equal(steps.Length, next);
        }

        static readonly string DefaultPreset = Path.Combine(Application.StartupPath, "presets", "default.xml");

        static T F<T>(object o, string name) { return Media.Field<T>(o, name); }

        static void Type(Control box, string text) { box.Focus(); box.Text = text; }

        /// <summary>The ffmpeg arguments the program builds for the row.</summary>
        internal static GarbetiaFFmpeg.EncThreadInfo Build(ZenroDor.MainFrm form, int index = 0)
        {
            var info = new GarbetiaFFmpeg.EncThreadInfo();
            GarbetiaFFmpeg.EncThreadInfoInit(ref info, index);
            Media.Call(form, "BuildEncodeArguments", info.EncInfo, info.EncStat);
            info.EncInfo.inputPath = F<ListView>(form, "fileListView").Items[index].SubItems[2].Text;
            GarbetiaFFmpeg.EncoderProcessInit(false, ref info, "x64", "");
            return info;
        }

        static string Probe(string file)
        {
            var p = Process.Start(new ProcessStartInfo("ffprobe", "-v error -show_entries stream=codec_name,width,height -of csv=p=0 \"" + file + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
            string output = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return output;
        }

        static bool MessageBox(Form f) { if (f.GetType().Name != "MessageBoxForm") return false; f.Controls.OfType<Button>().First().PerformClick(); return true; }

        [Fact]
        public void EditorSettingsMakeTheEncoderArgumentsAndTheStandInEncodesThem()
        {
            string output = null, args = null;
            MainWindowTests.RunProgram(form =>
            {
                Media.Call(form, "OnPresetNameSelected", DefaultPreset);
                Media.Call(form, "AddFiles", new object[] { new[] { Media.Video } });
                F<CheckBox>(form, "AlwaysSaveOption").Checked = true;
                Dialogs(() => Media.Call(form, "qsetToolStripMenuItem_Click", form, EventArgs.Empty), f =>
                {
                    var ed = (EditFrm)f;
                    Type(F<Control>(ed, "videoCodecBox"), "libx265");
                    Type(F<Control>(ed, "crfInput"), "30");
                    F<CheckBox>(ed, "FrameRateEnabled").Checked = true;
                    Media.Call(ed, "FrameRateCheckChanged", ed, EventArgs.Empty);
                    // Changing the rate leaves the sample rate, which holds the same digits.
                    Control options = F<Control>(ed, "OptionsText");
                    string preset = options.Text;
                    options.Text = " -r 48 -ar 48000";
                    Type(F<Control>(ed, "FrameRate"), "30");
                    Assert.Equal(" -r 30 -ar 48000", options.Text);
                    options.Text = preset;
                    Type(F<Control>(ed, "FrameRate"), "24");
                    Media.Call(ed, "ShowSecondTab", ed, EventArgs.Empty);
                    F<CheckBox>(ed, "sizeCheck").Checked = true;
                    Media.Call(ed, "OnSizeCheckChanged", ed, EventArgs.Empty);
                    F<ComboBox>(ed, "aspectModeBox").SelectedIndex = 0;
                    Type(F<Control>(ed, "widthBox"), "320");
                    Type(F<Control>(ed, "heightBox"), "240");
                    F<CheckBox>(ed, "colorEqCheck").Checked = true;
                    Type(F<Control>(ed, "eqSaturationNumeric"), "0");
                    Media.Call(ed, "ShowThirdTab", ed, EventArgs.Empty);
                    Type(F<Control>(ed, "audioCodecBox"), "aac");
                    Type(F<Control>(ed, "Bitrate"), "96");
                    F<Control>(ed, "audioCodecBox").Focus();
                    // The "Bass" equalizer preset fits the band sliders (the equalizer stays off).
                    Media.Call(ed, "ApplyPresetThree", ed, EventArgs.Empty);
                    Media.Call(ed, "OkButtonClick", ed, EventArgs.Empty);
                    return true;
                });
                // Opened again and applied unchanged, the editor keeps the chosen Stretch mode.
                Dialogs(() => Media.Call(form, "qsetToolStripMenuItem_Click", form, EventArgs.Empty), f => { Media.Call(f, "OkButtonClick", f, EventArgs.Empty); return true; });
                F<Control>(form, "EncodeFolderBox").Text = Directory.CreateDirectory(Path.Combine(Media.Folder, "settings")).FullName;
                var info = Build(form);
                args = info.EncProcess.StartInfo.Arguments;
                output = Path.Combine(info.EncInfo.outputpath, info.EncInfo.savefilename);
                File.Delete(output);
                info.EncProcess.Start();
                info.EncProcess.StandardError.ReadToEnd();
                info.EncProcess.WaitForExit();
            });
            Assert.Contains("-c:v libx265 -crf:v 30.0 -r 24", args);
            Assert.DoesNotContain("-r 25", args);
            Assert.Matches("eq=[0-9.]+:[0-9.]+:0[.0]*:", args);
            Assert.Contains("scale=320:240", args);
            Assert.DoesNotContain("pad", args);
            Assert.Contains("-c:a aac -b:a 96k", args);
            Assert.Equal("hevc,320,240\naac\n", Probe(output).Replace(",\n", "\n").Replace("\r", ""));
        }

        [Fact]
        public void X264OptionsKeepTheProfilePickedInTheEditor()
        {
            string log = null;
            MainWindowTests.RunProgram(form =>
            {
                Media.Call(form, "OnPresetNameSelected", DefaultPreset);
                Media.Call(form, "AddFiles", new object[] { new[] { Media.Video } });
                F<CheckBox>(form, "AlwaysSaveOption").Checked = true;
                Dialogs(() => Media.Call(form, "qsetToolStripMenuItem_Click", form, EventArgs.Empty), f =>
                {
                    F<ComboBox>(f, "profileBox").Text = "baseline";
                    F<CheckBox>(f, "x264AutoOpenCheck").Checked = true;
                    Media.Call(f, "OnX264AutoOpenClicked", f, EventArgs.Empty);
                    Media.Call(f, "OkButtonClick", f, EventArgs.Empty);
                    return true;
                });
                var info = Build(form);
                string args = info.EncProcess.StartInfo.Arguments;
                info.EncProcess.StartInfo.Arguments = args.Substring(0, args.LastIndexOf(" \"")) + " -pix_fmt yuv420p -f null -";
                info.EncProcess.Start();
                log = info.EncProcess.StandardError.ReadToEnd();
                info.EncProcess.WaitForExit();
            });
            Assert.Contains("profile Constrained Baseline", log);
        }

        [Fact]
        public void FilterAddedThroughVFAddFrmReachesTheVideoFilterChain()
        {
            string vf = null;
            int nameWidth = 0;
            MainWindowTests.RunProgram(form =>
            {
                Dialogs(() => Media.Call(form, "filterToolStripMenuItem_Click", form, EventArgs.Empty),
                    f => { if (!(f is FilterFrm)) return false; f.BeginInvoke(new Action(() => Media.Call(f, "vfaddbutton_Click", f, EventArgs.Empty))); return true; },
                    f =>
                    {
                        if (!(f is VFAddFrm)) return false;
                        F<TextBox>(f, "filtertextBox").Text = "hflip";
                        Media.Call(f, "addbutton_Click", f, EventArgs.Empty);
                        return true;
                    },
                    f =>
                    {
                        if (!(f is FilterFrm) || F<ListView>(f, "videolistView").Items.Count == 0) return false;
                        nameWidth = F<ListView>(f, "videolistView").Columns[0].Width;
                        Media.Call(f, "okbutton_Click", f, EventArgs.Empty);
                        return true;
                    });
                vf = F<TextBox>(form, "manualFilterBox").Text;
            });
            Assert.Contains("hflip", vf);
            Assert.True(nameWidth > 0);
        }

        [Fact]
        public void PresetSavedUnderANewNameLoadsBackAndAnEmptyNameIsRefused()
        {
            string preset = Path.Combine(Application.StartupPath, "presets", "test 320.xml");
            File.Delete(preset);
            string encode = null, loaded = null;
            bool listed = false;
            MainWindowTests.RunProgram(form =>
            {
                var box = F<TextBox>(form, "manualEncodeBox");
                box.Text = " -f mp4" + Environment.NewLine + " -c:v libx264 -crf:v 30.0";
                encode = box.Text;
                Dialogs(() => Media.Call(form, "selnewsaveToolStripMenuItem_Click", form, EventArgs.Empty),
                    f => { if (!(f is XmlSaveFrm)) return false; f.BeginInvoke(new Action(() => Media.Call(f, "savebutton_Click", f, EventArgs.Empty))); return true; },
                    MessageBox,
                    f =>
                    {
                        if (!(f is XmlSaveFrm)) return false;
                        F<TextBox>(f, "nametextBox").Text = "test 320";
                        Media.Call(f, "savebutton_Click", f, EventArgs.Empty);
                        return true;
                    },
                    MessageBox);
                var tree = F<TreeView>(form, "treeView1");
                var watch = Stopwatch.StartNew();
                while (!(listed = tree.Nodes.Cast<TreeNode>().Any(n => n.Text == "test 320")) && watch.Elapsed.TotalSeconds < 5)
                    Application.DoEvents();
                box.Text = "";
                Media.Call(form, "OnPresetNameSelected", preset);
                loaded = box.Text;
                Media.Call(form, "OnPresetNameSelected", DefaultPreset);
            });
            File.Delete(preset);
            Assert.Equal(encode, loaded);
            Assert.True(listed);
        }

        [Fact]
        public void ParametersAppliedToTheSelectedRowMakeItsArguments()
        {
            GarbetiaFFmpeg.EncThreadInfo info = null;
            MainWindowTests.RunProgram(form =>
            {
                Media.Call(form, "AddFiles", new object[] { new[] { Media.Video } });
                F<CheckBox>(form, "AlwaysSaveOption").Checked = false;
                Dialogs(() => Media.Call(form, "paramToolStripMenuItem_Click", form, EventArgs.Empty), f =>
                {
                    if (!(f is ParameterFrm)) return false;
                    F<TextBox>(f, "prefixTextBox").Text = "p_";
                    F<TextBox>(f, "encParamTextBox").Text = " -f matroska -c:v libx264 -crf:v 40.0 -shanacc";
                    F<TextBox>(f, "extensionTextBox").Text = "mkv";
                    Media.Call(f, "okButton_Click", f, EventArgs.Empty);
                    return true;
                });
                F<ListView>(form, "fileListView").Items[0].Selected = true;
                Dialogs(() => Media.Call(form, "setchangeToolStripMenuItem_Click", form, EventArgs.Empty), MessageBox);
                Media.Call(form, "OnPresetNameSelected", DefaultPreset);
                // The row's subtitle, converted for soft muxing, goes into the Matroska output.
                string ass = Path.Combine(Application.StartupPath, "settings", "encoding" + F<ListView>(form, "fileListView").Items[0].SubItems[6].Text + ".ass");
                File.WriteAllText(ass, "");
                info = Build(form);
                File.Delete(ass);
            });
            Assert.Contains("-f matroska -c:v libx264 -crf:v 40.0", info.EncProcess.StartInfo.Arguments);
            Assert.Contains("-scodec ass -map 1:0", info.EncProcess.StartInfo.Arguments);
            Assert.Equal("p_video.mkv", info.EncInfo.savefilename);
        }
    }
}
