/*
 * Starts the editor with command-line arguments and drives its menus, dialogs and status panels,
 * then checks the dialogs each step raises and what the editor saved to the configuration file or
 * the registry. Each test begins with Env.Reset. Most tests dispose each editor in a finally
 * block, so a failed assertion still closes its window. Open requires a start that raises no
 * dialog. SavedConfiguration reads the configuration file back, so the checks see what reached
 * disk rather than the editor's copy in memory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using GALMEVIA;
using TordeVel;
using Xunit;

namespace BlueEdit.Tests
{
    // Settings, language, project, help/licence/about and status dialogs; the command line.
    public class DialogTests
    {
        /// <summary>
        /// Runs the action and fails if Ui.Dialogs reports any dialog shown during it.
        /// </summary>
        static void Quiet(Action a) { Assert.Empty(Ui.Dialogs(a)); }

        /// <summary>
        /// Ui.Start collects the dialogs shown while the editor starts, so the empty check rejects
        /// any start message. The bad-number test expects one such message and therefore calls
        /// Ui.Start directly.
        /// </summary>
        static ProgramEditor Open(params string[] args)
        {
            List<string> dialogs = new List<string>();
            ProgramEditor ed = Ui.Start(dialogs, args);
            Assert.Empty(dialogs);
            return ed;
        }

        /// <summary>
        /// Gives null when nothing is selected, because a null SelectedItem casts to a null string.
        /// </summary>
        static string Sel(ProgramEditor ed, string box) { return (string)Ui.Get<ToolStripComboBox>(ed, box).SelectedItem; }
        static ToolStripMenuItem Item(ProgramEditor ed, string name) { return Ui.Get<ToolStripMenuItem>(ed, name); }

        /// <summary>
        /// Opens the file again on each call, so two calls in a row each read the stored state.
        /// </summary>
        static CONFIGSERVER SavedConfiguration()
        {
            ProgramConfig pc = new ProgramConfig();
            Assert.True(pc.Open(Path.Combine(Application.StartupPath, MSIFILES.CONFIG(Env.SoftwareType))));
            CONFIGSERVER c = new CONFIGSERVER();
            Assert.True(pc.ReadConfiguration(ref c));
            pc.Close();
            return c;
        }

        [Fact]
        public void LanguageSwitchIsSavedAndKeptAfterRestart()
        {
            Env.Reset();
            ProgramEditor ed = Open();
            try
            {
                Assert.True(Item(ed, "GermanMI").Checked);
                string german = Convert.ToString(Ui.Get<C1.Win.C1FlexGrid.C1FlexGrid>(ed, "c1FG")[1, 0]);
                // Switching the culture saves the configuration at once, which the next three
                // checks read back.
                Quiet(() => Item(ed, "EnglishMI").PerformClick());
                Assert.True(Item(ed, "EnglishMI").Checked);
                Assert.False(Item(ed, "GermanMI").Checked);
                Assert.Equal("en", Ui.Get<string>(ed, "m_CultureString"));
                // The new language becomes DefaultLocale and the previous one moves to Locale2.
                Assert.Equal("en", SavedConfiguration().DefaultLocale);
                Assert.Equal("de", SavedConfiguration().Locale2);
                // The grid is relabelled from the English resources: header cell row 1, column 0
                // must equal the English PE_SEGM text.
                Assert.Equal(new MSIResources("en").GetString("PE_SEGM"), Convert.ToString(Ui.Get<C1.Win.C1FlexGrid.C1FlexGrid>(ed, "c1FG")[1, 0]));
            }
            finally { ed.Dispose(); }
            // Env.Reset is not called again, so this start reads the English setting saved above,
            // as after a restart.
            ed = Open();
            try
            {
                Assert.True(Item(ed, "EnglishMI").Checked);
                // Switching back stores "de" again, which shows the saved locale follows each
                // switch.
                Quiet(() => Item(ed, "GermanMI").PerformClick());
                Assert.Equal("de", SavedConfiguration().DefaultLocale);
            }
            finally { ed.Dispose(); }
        }

        [Fact]
        public void SettingsDialogSetsTheSimulationFolder()
        {
            Env.Reset();
            // Reads the private constant RegKey through reflection. The finally block at the end
            // deletes that key under HKEY_CURRENT_USER, so later tests find no stored folder.
            string key = (string)typeof(SettingsBlueEdit).GetField("RegKey", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetRawConstantValue();
            // The expected folder goes through Env.Win, as the proposed folder is compared below,
            // so both sides have the same form.
            string sim = Env.Win(Path.Combine(Env.BaseDir, "SIM"));
            ProgramEditor ed = Open();
            try
            {
                // the dialog proposes the project's base folder; OK stores the entered one
                string proposed = null;
                // The handler claims only a SettingsBlueEdit form and returns false for any other.
                // It records the proposed folder, enters the new one and clicks button1.
                List<string> d = Ui.Dialogs(() => Ui.Click(ed, "propsMI_Click"), f =>
                {
                    SettingsBlueEdit s = f as SettingsBlueEdit;
                    if (s == null) return false;
                    proposed = s.dirTB.Text;
                    s.dirTB.Text = sim;
                    Ui.Get<Button>(s, "button1").PerformClick();
                    return true;
                });
                Assert.Single(d);
                Assert.Equal(Env.Win(Env.BaseDir), proposed);
                Assert.Equal(sim, Ui.Get<string>(ed, "m_SimulationPath"));
                // Cancel keeps the folder
                Assert.Single(Ui.Dialogs(() => Ui.Click(ed, "propsMI_Click")));
                Assert.Equal(sim, Ui.Get<string>(ed, "m_SimulationPath"));
            }
            finally { ed.Dispose(); }
            // A new editor must read the stored folder back. The key is deleted in the finally
            // block even when this check fails.
            try
            {
                ed = Open();
                Assert.Equal(sim, Ui.Get<string>(ed, "m_SimulationPath"));
                ed.Dispose();
            }
            finally { Registry.CurrentUser.DeleteSubKeyTree(key, false); }
        }

        [Fact]
        public void ProjectSelectionReopensTheEditorOnTheOtherProject()
        {
            Env.Reset();
            // a second project "Werk2" with its own (empty) programmer database; Standard stays active
            string werk = Path.Combine(Env.BaseDir, "Werk2");
            // The DATA folder must exist before the project database is created inside it.
            Directory.CreateDirectory(Path.Combine(werk, "DATA"));
            // The new project database is created from the Templates folder.
            Assert.True(new MSIConfDB().CreateNewProjectDatabase(Env.Win(Path.Combine(Env.BaseDir, "Templates")), Env.Win(Path.Combine(werk, "DATA", "Werk2"))));
            ProgramConfig pc = new ProgramConfig();
            Assert.True(pc.Open(Path.Combine(Application.StartupPath, MSIFILES.CONFIG(Env.SoftwareType))));
            Assert.True(pc.AddProject(new CONFIG { szName = "Werk2", szAuthor = "N/A", szBaseDir = Env.Win(werk), szDataDir = "DATA", szHisDir = "HIS",
                szAlrDir = "ALR", szBatchDir = "BATCH", szRepDir = "REP", szPicDir = "PIC", dtUpdate = DateTime.Now }, Env.SoftwareType));
            Assert.True(pc.Update());
            // The file is reopened after Update so the project list includes Werk2.
            Assert.True(pc.Open(Path.Combine(Application.StartupPath, MSIFILES.CONFIG(Env.SoftwareType))));
            Assert.True(pc.SetProjectAsActive("Standard"));            // it reads the file again
            Assert.True(pc.Update());

            ProgramEditor ed = Open();
            try
            {
                // The Standard project lists two programmers.
                Assert.Equal(2, Ui.Get<ToolStripComboBox>(ed, "ProgrammerComboBox").Items.Count);
                // Builds a dialog handler that selects the given project name in the LBProjects
                // list of ProjectSelection.
                Func<string, Func<Form, bool>> choose = name => Ui.Fill<ProjectSelection>(dlg => Ui.Get<ListBox>(dlg, "LBProjects").SelectedItem = name);
                Assert.Single(Ui.Dialogs(() => Ui.Click(ed, "SelectProjectMI_Click"), choose("Werk2")));
                Assert.Equal("Werk2", Ui.Get<MSICONFIGSTRUCT>(ed, "m_ConfigData").CnfData.szName);
                // Werk2's database is empty, so the editor reopened on it offers no programmer.
                Assert.Empty(Ui.Get<ToolStripComboBox>(ed, "ProgrammerComboBox").Items);
                Assert.Single(Ui.Dialogs(() => Ui.Click(ed, "SelectProjectMI_Click"), choose("Standard")));
                // Returning to Standard selects its first programmer, KS108, and its recipe
                // Haerten again.
                Assert.Equal(Env.KS108, Sel(ed, "ProgrammerComboBox"));
                Assert.Equal("Haerten", Sel(ed, "ProgramComboBox"));
            }
            finally { ed.Dispose(); }
        }

        [Fact]
        public void AboutHelpLicenceAndStatusDialogs()
        {
            Env.Reset();
            ProgramEditor ed = Open();
            try
            {
                List<string> d = Ui.Dialogs(() => Ui.Click(ed, "AboutMI_Click"));
                Assert.Single(d);
                Assert.StartsWith("AboutDlg", d[0]);
                Assert.Single(Ui.Dialogs(() => Ui.Click(ed, "AboutTLB_Click")));
                // licence info: the licence DLL refuses (no licence found) and shows nothing
                Quiet(() => Ui.Click(ed, "LicenseMI_Click"));
                // The menu click shows nothing, so the licence call is checked directly for its
                // return code of 16.
                Assert.Equal((short)16, new LizenzNummer(Env.SoftwareType, "de").ShowRennedorLicense());
                // help: the help file of the culture beside the program
                Assert.Equal(Application.StartupPath + "\\BLUEEDIT_de.chm", Ui.Get<HelpProvider>(ed, "helpProvider1").HelpNamespace);
                d = Ui.Dialogs(() => { Ui.Click(ed, "HlpContentMI_Click"); Ui.Click(ed, "HlpIndexMI_Click"); Ui.Click(ed, "HlpSearchMI_Click"); });
                Assert.Empty(d);                                             // no help file ships; Mono shows nothing
                // status bar: communication status and server status, here without a server
                d = Ui.Dialogs(() => Ui.Call(ed, "ComOkPN_DoubleClick", ed, EventArgs.Empty));
                Assert.Single(d);
                Assert.StartsWith("CommStatusForm", d[0]);
                d = Ui.Dialogs(() => Ui.Call(ed, "StatePN_DoubleClick", ed, EventArgs.Empty));
                Assert.Single(d);
                Assert.StartsWith("ServerStatusFrm", d[0]);
            }
            finally { ed.Dispose(); }
        }

        [Fact]
        public void CommandLineModesPreselectProgrammerAndRecipe()
        {
            Env.Reset();
            // The two arrays run in parallel. L gives Load, E and EU give Edit, D and du give
            // Display. So the mode letter's case is ignored and a trailing U does not change the
            // mode.
            EDITORMODE[] modes = { EDITORMODE.Load, EDITORMODE.Edit, EDITORMODE.Display, EDITORMODE.Edit, EDITORMODE.Display };
            string[] opts = { "L", "E", "D", "EU", "du" };
            for (int i = 0; i < opts.Length; i++)
            {
                // The arguments are mode, programmer name and recipe number. Number "2" selects
                // recipe Haerten and shows as "002" in PNrComboBox.
                ProgramEditor ed = Open(opts[i], Env.KS108, "2");
                try
                {
                    COMMANDLINEPARA a = Ui.Get<COMMANDLINEPARA>(ed, "m_ARGS");
                    Assert.Equal(modes[i], a.Mode);
                    Assert.Equal((short)2, a.Number);
                    Assert.Equal(Env.KS108, Sel(ed, "ProgrammerComboBox"));
                    Assert.Equal("Haerten", Sel(ed, "ProgramComboBox"));
                    Assert.Equal("002", Sel(ed, "PNrComboBox"));
                }
                finally { ed.Dispose(); }
            }
            // With the ISO programmer, number 1 preselects recipe Gluehen.
            ProgramEditor iso = Open("D", Env.ISO, "1");
            try
            {
                Assert.Equal(Env.ISO, Sel(iso, "ProgrammerComboBox"));
                Assert.Equal("Gluehen", Sel(iso, "ProgramComboBox"));
                Assert.Empty(Ui.Dialogs(() => Ui.Pump(1500)));              // status timer: no percent axis for the ISO chart
            }
            finally { iso.Dispose(); }
        }

        [Fact]
        public void CommandLineWithBadNumberOrCountLoadsNothingOrTheDefault()
        {
            Env.Reset();
            // a number that is no number: the start says so and loads no program
            List<string> d = new List<string>();
            // Ui.Start is called directly because exactly one dialog is expected here. "x" is not
            // a number, so the start reports an exception, bInitDone stays false and no programmer
            // is listed.
            ProgramEditor ed = Ui.Start(d, "L", Env.KS108, "x");
            try
            {
                Assert.Single(d);
                Assert.Contains("Exception", d[0]);
                Assert.False(Ui.Get<bool>(ed, "bInitDone"));
                Assert.Empty(Ui.Get<ToolStripComboBox>(ed, "ProgrammerComboBox").Items);
            }
            finally { ed.Dispose(); }
            // not three arguments: no mode, the first programmer
            ed = Open("L", Env.ISO);
            try
            {
                // Two arguments instead of three set no mode. The first programmer, KS108, is
                // selected even though ISO was named.
                Assert.Equal(EDITORMODE.Nothing, Ui.Get<COMMANDLINEPARA>(ed, "m_ARGS").Mode);
                Assert.Equal(Env.KS108, Sel(ed, "ProgrammerComboBox"));
            }
            finally { ed.Dispose(); }
        }
    }
}
