using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ZenroDor.GarbetiaLang;
using Xunit;

namespace Tests
{
    public class EncodingTests
    {
        static bool Encoding(ZenroDor.MainFrm form) => (bool)Media.Call(form, "get_IsEncodingStatusGet");

        // Pumps the UI until the run has ended (or the time is up).
        static void WaitRun(ZenroDor.MainFrm form, int seconds = 60)
        {
            var sw = Stopwatch.StartNew();
            while (Encoding(form) && sw.Elapsed.TotalSeconds < seconds)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        [Fact]
        public void Explore()
        {
            string outDir = Path.Combine(Media.Folder, "out1");
            if (Directory.Exists(outDir)) Directory.Delete(outDir, true);
            Directory.CreateDirectory(outDir);
            string[] rows = null;
            MainWindowTests.RunProgram(form =>
            {
                Media.Call(form, "AddFiles", (object)new[] { Media.Make("long6b.mp4", "-f lavfi -i testsrc2=size=1280x720:rate=30 -f lavfi -i sine -t 30 -c:v libx264 -preset ultrafast -c:a aac"), Media.Audio });
                Media.Field<Control>(form, "EncodeFolderBox").Text = outDir;
                Media.Call(form, "startButton_Click", null, EventArgs.Empty);
                var sw = Stopwatch.StartNew();
                while (sw.Elapsed.TotalSeconds < 2) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
                var list = Media.Field<System.Collections.Generic.List<ZenroDor.GarbetiaUtil.GarbetiaFFmpeg.EncThreadInfo>>(form, "EncThreadList");
                Console.WriteLine("ARGS: " + list[0].EncProcess.StartInfo.Arguments);
                var ef = Application.OpenForms.OfType<ZenroDor.GarbetiaFrm.EncodingFrm>().FirstOrDefault();
                Console.WriteLine("EF: " + (ef == null ? "none" : ef.Opacity + " " + ef.Visible));
                if (ef != null) foreach (var n in new[]{"Progressbarlabel","poslabels","encspeedlabels","filesizelabels","encinfolabel","totalenclabel","remaininglabels"}) { var f = ef.GetType().GetField(n, System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.NonPublic); Console.WriteLine(n + "=" + (f == null ? "?" : ((Control)f.GetValue(ef)).Text)); }
                Process.Start("import", "-window root /tmp/issue6_enc.png").WaitForExit();
                WaitRun(form);
                var lv = Media.Field<ListView>(form, "fileListView");
                rows = lv.Items.Cast<ListViewItem>().Select(i => string.Join(" | ", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToArray();
                Console.WriteLine(Media.Field<string>(form, "allLog"));
            });
            foreach (var r in rows) Console.WriteLine(r);
            Console.WriteLine(string.Join("\n", Directory.GetFiles(outDir)));
        }
    }
}
