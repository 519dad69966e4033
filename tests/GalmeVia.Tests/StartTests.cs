using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace GALMEVIA.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensWithoutServerWhenTheLicenceIsRefused()
        {
            GalmeViaMainForm main = new GalmeViaMainForm(Env.Dir);
            main.Show();
            Application.DoEvents();
            Assert.True(main.IsMdiContainer);
            Assert.Null(main.m_Server);                           // refused licence: no connection
            StatusStrip status = null;
            foreach (Control c in main.Controls) if (c is StatusStrip) status = (StatusStrip)c;
            Assert.Equal(new TordeVel.MSIResources("en").GetString("NO_SERVER"), status.Items[0].Text);   // "No server connection"
            ToolStripMenuItem window = (ToolStripMenuItem)main.MainMenuStrip.Items[0];
            Assert.Equal(7, window.DropDownItems.Count);
            main.Close();
        }

        [Fact]
        public void ReadmeCommandStartsTheProgram()
        {
            // GalmeVia.exe from the folder it runs in, with this test's configuration beside it.
            string run = Path.GetDirectoryName(typeof(Env).Assembly.Location);
            string baseDir = Path.Combine(Env.Dir, "start");
            Env.WriteConfig(run, baseDir);
            ProcessStartInfo psi = new ProcessStartInfo("mono", "GalmeVia.exe") { WorkingDirectory = run, UseShellExecute = false };
            using (Process p = Process.Start(psi))
            {
                bool stillRunning = !p.WaitForExit(6000);
                if (stillRunning) p.Kill();
                Assert.True(stillRunning, "the main window stays open");
                // the refused licence is logged the way NICEUTILS.CheckLicense does
                Assert.Contains("(SV3) Licence: no licence found", File.ReadAllText(Path.Combine(baseDir, "PELRAVEL-NICE.log")));
            }
        }
    }
}
