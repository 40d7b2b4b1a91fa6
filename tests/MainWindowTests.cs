using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ZenroDor.GarbetiaLang;
using Xunit;

namespace Tests
{
    public class MainWindowTests
    {
        /// <summary>
        /// Runs the program's own start (Bootstrap.Main) and hands the main window, once shown, to
        /// the check; the window is then closed, which ends Application.Run.
        /// </summary>
        internal static void RunProgram(Action<ZenroDor.MainFrm> check)
        {
            Exception failure = null;
            EventHandler idle = null;
            idle = (s, e) =>
            {
                ZenroDor.MainFrm form = Application.OpenForms.OfType<ZenroDor.MainFrm>().FirstOrDefault();
                if (form == null || form.Opacity < 1.0)
                    return;
                Application.Idle -= idle;
                try { check(form); } catch (Exception ex) { failure = ex; }
                form.Close();
            };
            Application.Idle += idle;
            typeof(App.Controls.Bootstrap).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
            if (failure != null)
                throw new Exception("check failed", failure);
        }

        [Fact]
        public void MainWindowStartsWithItsTextsAndWritesItsSettingsFile()
        {
            string settings = Path.Combine(Application.StartupPath, "settings", "shanaapp.xml");
            if (File.Exists(settings))
                File.Delete(settings);
            string addText = null;
            RunProgram(form => addText = Media.Field<ToolStripMenuItem>(form, "addFileToolStripMenuItem").Text);
            Assert.Equal(Garbetia.mainfrm_addFileToolStripMenuItem, addText);
            Assert.False(string.IsNullOrEmpty(addText));
            Assert.True(File.Exists(settings));
            Assert.Contains("<FFARCH>", File.ReadAllText(settings));
        }
    }
}
