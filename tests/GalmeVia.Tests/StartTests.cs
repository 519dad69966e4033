/*
 * Checks how the program comes up: a main window built here without a server, the real executable
 * started under mono with a written configuration, and the item property and BlueEdit windows
 * opened through Env.Main's Fenster menu.
 */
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
            // This is a new window rather than Env.Main, which gets a connected server; this one
            // is left as the refused licence leaves it.
            GalmeViaMainForm main = new GalmeViaMainForm(Env.Dir);
            main.Show();
            Application.DoEvents();
            Assert.True(main.IsMdiContainer);
            Assert.Null(main.m_Server);                           // refused licence: no connection
            StatusStrip status = null;
            foreach (Control c in main.Controls) if (c is StatusStrip) status = (StatusStrip)c;
            Assert.Equal(new TordeVel.MSIResources("en").GetString("NO_SERVER"), status.Items[0].Text);   // "No server connection"
            ToolStripMenuItem window = (ToolStripMenuItem)main.MainMenuStrip.Items[0];
            Assert.Equal(10, window.DropDownItems.Count);
            main.Close();
        }

        [Fact]
        public void ReadmeCommandStartsTheProgram()
        {
            // GalmeVia.exe from the folder it runs in, with this test's configuration beside it.
            string run = Path.GetDirectoryName(typeof(Env).Assembly.Location);
            string baseDir = Path.Combine(Env.Dir, "start");
            // The configuration goes beside GalmeVia.exe with base folder start and project
            // Standard, so the log named after SoftwareType ends up in that base folder.
            Env.WriteConfig(run, baseDir, "Standard");
            ProcessStartInfo psi = new ProcessStartInfo("mono", "GalmeVia.exe") { WorkingDirectory = run, UseShellExecute = false };
            using (Process p = Process.Start(psi))
            {
                // WaitForExit returns false if the process is still alive after 6 s. That is the
                // expected case, so the process is killed before the assert.
                bool stillRunning = !p.WaitForExit(6000);
                if (stillRunning) p.Kill();
                Assert.True(stillRunning, "the main window stays open");
                // the refused licence is logged the way NICEUTILS.CheckLicense does
                Assert.Contains("(SV3) Licence: no licence found", File.ReadAllText(Path.Combine(baseDir, "PELRAVEL-NICE.log")));
            }
        }

        [Fact]
        public void ItemPropertiesOfThePickedItems()
        {
            Env.Pick("Bus/Wert", "Anlage/Sollwert");
            string[] row = null;
            // Queued before Open because the dialog is modal; grid cell [2, 2] holds the second
            // item's type.
            Env.WhenShown<ShowItemPropertyForm>(d =>
            {
                C1.Win.C1FlexGrid.C1FlexGrid g = d.C1FG;
                row = new string[] { g.Rows.Count.ToString(), Convert.ToString(g[1, 0]), Convert.ToString(g[2, 0]), Convert.ToString(g[2, 2]) };
                d.Close();
            });
            Env.Open<ShowItemPropertyForm>("ItemProperties");
            Assert.Equal(new[] { "3", "Bus/Wert", "Anlage/Sollwert", "System.Single" }, row);
        }

        [Fact]
        public void BlueEditInsideTheMainWindowShowsTheActiveProject()
        {
            ProgramEditor ed = Env.Open<ProgramEditor>("BlueEdit");
            Assert.Same(Env.Main, ed.MdiParent);
            ToolStripStatusLabel info = Env.Field<ToolStripStatusLabel>(ed, "InfoPN");
            // InfoPN is filled after the editor asks the server, so its text is polled until it
            // ends with the project name.
            Assert.True(Env.Pump(() => info.Text.EndsWith(SytaLin.Tests.Rig.Project), 5000), info.Text);   // read from the server
            Assert.NotNull(Env.Field<string>(ed, "m_SimulationPath"));
            ed.Dispose();
        }
    }
}
