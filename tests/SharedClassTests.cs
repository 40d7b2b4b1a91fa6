using System.IO;
using System.Text;
using App.Controls;
using ZenroDor.GarbetiaLang;
using Xunit;

namespace Tests
{
    public class SharedClassTests
    {
        [Fact]
        public void LanguageLoaderFillsTheTextsFromTheShippedXmlUnderEveryCultureName()
        {
            Garbetia.main_notice = null;
            Garbetia.LoadGarbetiaLangXMLFile(false, "ZenroDor.GarbetiaLang.Garbetia-ko-KR.xml");
            Assert.False(string.IsNullOrEmpty(Garbetia.main_notice));
            Assert.False(string.IsNullOrEmpty(Garbetia.mainfrm_addFileToolStripMenuItem));
        }

        [Fact]
        public void FilterArgs2RewritesCropPadAndScale()
        {
            Assert.Equal(" -vf \"crop=1880:1020:10:20,scale=1280:720\"", FilterArgs2.ApplyCrop(" -vf \"scale=1280:720\"", "1920x1080", "10,20,30,40", "0"));
            Assert.Equal(" -vf \"yadif=0:-1:0,crop=1920:800:0:140,scale=1280:720\"", FilterArgs2.ApplyCrop(" -vf \"yadif=0:-1:0,scale=1280:720\"", "1920x1080", "0,140,0,140", "0"));
            Assert.Equal(" -vf \"crop=1080:1780:0:0\"", FilterArgs2.ApplyCrop("", "1920x1080", "0,0,0,140", "90"));
            Assert.Equal(" -r 30 -vf \"crop=1880:1020:10:20\"", FilterArgs2.ApplyCrop(" -r 30", "1920x1080", "10,20,30,40", "0"));
            // Only the entry found is rewritten, not an identical one elsewhere in the command.
            Assert.Equal(" -af \"volume=2dB,volume=5dB,aresample=48000\"", FilterArgs.ReplaceParameterValue("volume", "5dB", "af", 0, " -af \"volume=2dB,volume=2dB,aresample=48000\""));
            Assert.Equal(" -vf \"scale=960:720,pad=1280:720:160:0\"", FilterArgs2.RewriteScaleFilter(" -vf \"scale=1280:720,shanapad=4:3\"", "1920x1080", "16:9", "", "0"));
            Assert.Equal(" -vf \"scale=1280:960,crop=1280:720:0:120\"", FilterArgs2.RewriteScaleFilter(" -vf \"scale=1280:720,shanacrop=4:3\"", "1920x1080", "16:9", "", "0"));
            Assert.Equal(" -vf \"scale=1280:720\"", FilterArgs2.RewriteScaleFilter(" -vf \"scale=-1:720\"", "1920x1080", "", "", "0"));
        }

        private static string Mux(string input, string track, string subtitleFile, string smiClass)
        {
            string extracted = "", extractedFile = subtitleFile, deferredArgs = "";
            bool deferred = false;
            return SubtitleMuxer.ApplySubtitleFilter(input, " -vf \"scale=1280:720,shanasubtitle=1\"", subtitleFile, "Arial", "0.5", "", track, "x64", ref extracted, "", ref extractedFile, false, smiClass, "", false, false, false, ref deferred, ref deferredArgs, false, false);
        }

        [Fact]
        public void SubtitleMuxerConvertsSmiAndSrtBesideTheInputToAss()
        {
            string dir = Path.Combine(Media.Folder, "subs");
            Directory.CreateDirectory(dir);
            string input = Path.Combine(dir, "movie.mkv");
            File.WriteAllText(Path.Combine(dir, "movie.smi"), "<SAMI><BODY>\n<SYNC Start=1000><P Class=KRCC>First <b>line</b><br>second\n<SYNC Start=3500><P Class=KRCC>&nbsp;\n<SYNC Start=4000><P Class=KRCC><i>End</i>\n</BODY></SAMI>\n", Encoding.UTF8);
            File.WriteAllText(Path.Combine(dir, "movie.srt"), "1\n00:00:01,500 --> 00:00:03,000\nFirst <i>line</i>\nSecond line\n", Encoding.UTF8);

            string ass = Path.Combine(dir, "encoding0.ass");
            string args = Mux(input, "smi", ass, "KRCC");
            Assert.Equal(" -vf \"scale=1280:720,subtitles=filename='" + ass.Replace(":", "?") + "':fontname='Arial':subdelay=0.5\"", args.Replace(ass, ass.Replace(":", "?")));
            string text = File.ReadAllText(ass);
            Assert.Contains("Dialogue: 0,0:00:01.00,0:00:03.50,Default,,0000,0000,0000,,First {\\b1}line{\\b0}\\Nsecond", text);
            Assert.Contains("0:00:04.00,0:00:05.00", text);

            // Text before the first of several tags on a line stays with the cue before it.
            File.WriteAllText(Path.Combine(dir, "movie.smi"), "<SAMI><BODY>\n<SYNC Start=1000><P Class=KRCC>One\ntwo<SYNC Start=2000><P Class=KRCC>Three<SYNC Start=3000><P Class=KRCC>&nbsp;\n</BODY></SAMI>\n", Encoding.UTF8);
            Mux(input, "smi", ass, "KRCC");
            Assert.Contains("0:00:01.00,0:00:02.00,Default,,0000,0000,0000,,Onetwo\n", File.ReadAllText(ass).Replace("\r", ""));
            Mux(input, "srt", ass, "");
            Assert.Contains("Dialogue: 0,0:00:01.50,0:00:03.00,Default,,0000,0000,0000,,First {\\i1}line{\\i0}\\NSecond line", File.ReadAllText(ass));
        }
    }
}
