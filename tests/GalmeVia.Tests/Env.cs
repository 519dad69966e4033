using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using SytaLin.Tests;
using TordeVel;

namespace GALMEVIA.Tests
{
    /// <summary>
    /// The suite's own server (SytaLin's Cache and Devices on the device stand-ins, see SytaLin.Tests.Rig)
    /// and one main window on the same project; its items Anlage/Sollwert (PID 2, Modbus) and Bus/Wert
    /// (PID 4, Profibus) form the history group Gruppe1.
    /// </summary>
    static class Env
    {
        internal const string SoftwareType = "PELRAVEL-NICE";
        internal const string ProgId = "MSI.MSIOPCServerGalmeViaTest";   // the suite's server family: limit properties are asked for
        internal static readonly string Dir = Rig.Dir;
        static GalmeViaMainForm s_Main;

        static Env()
        {
            OpcCom.ServerHost.Publish(ProgId, Rig.Server);
            using (SqliteConnection c = new SqliteConnection("Data Source=" + Path.Combine(Dir, "Data", Rig.Project + ".cdb")))
            {
                c.Open();
                Rig.Exec(c, "INSERT INTO HisGroups (Name) VALUES (@p)", "Gruppe1");
                Rig.Exec(c, "UPDATE Items SET Historiengruppe = @p WHERE PID IN (2, 4)", "Gruppe1");
            }
            WriteConfig(Dir, Dir, Rig.Project);
            // the programmer database as the ConfigDesigner writes it (BlueEdit reads it)
            File.Copy(Path.Combine(Path.GetDirectoryName(typeof(Env).Assembly.Location), "Templates", "Progr_tmpl.cdb"), Path.Combine(Dir, "Data", Rig.Project + "_Progr.cdb"));
        }

        /// <summary>
        /// The configuration file (in configDir) and project database (in baseDir) as a first start
        /// writes them after its language and project dialogs.
        /// </summary>
        internal static void WriteConfig(string configDir, string baseDir, string project)
        {
            string templates = Path.Combine(Path.GetDirectoryName(typeof(Env).Assembly.Location), "Templates");
            Directory.CreateDirectory(baseDir);
            ProgramConfig pc = new ProgramConfig();
            File.Delete(Path.Combine(configDir, MSIFILES.CONFIG(SoftwareType)));
            pc.Create(Path.Combine(configDir, MSIFILES.CONFIG(SoftwareType)));
            pc.AddStandardParameter(new CONFIGSERVER { OPCServerType = SoftwareType, DefaultLocale = "en", Locale2 = "de", Locale3 = "", Locale4 = "",
                Separator = "/", DebugOutputMode = 9, DebugFileName = SoftwareType + ".log", dtUpdate = DateTime.Now, DbFormat = 1 });
            pc.AddProject(new CONFIG { szName = project, szAuthor = "N/A", szBaseDir = baseDir.Replace('/', '\\'), szDataDir = "Data", szHisDir = "HIS",
                szAlrDir = "ALR", szBatchDir = "BATCH", szRepDir = "REP", szPicDir = "PIC", dtUpdate = DateTime.Now }, SoftwareType);
            pc.Update();
            if (!File.Exists(Path.Combine(baseDir, "Data", project + ".cdb")))
                new MSIConfDB().CreateNewProjectDatabase(templates, Path.Combine(baseDir, "Data", project));
        }

        /// <summary>
        /// The main window as the README start opens it; the licence stays refused, so the test hands
        /// it a connected server before it shows (the test's own choice, as SytaLin.Tests does).
        /// </summary>
        internal static GalmeViaMainForm Main
        {
            get
            {
                if (s_Main == null)
                {
                    s_Main = new GalmeViaMainForm(Dir);
                    s_Main.m_Server = Rig.Connect(ProgId);
                    s_Main.Show();
                }
                return s_Main;
            }
        }

        /// <summary>Picks items in the main window's tree as a user does: expand the branches, double-click the item.</summary>
        internal static void Pick(params string[] items)
        {
            Field<ListBox>(Main, "listBoxItems").Items.Clear();
            TreeView tv = Field<TreeView>(Field<BrowseTreeCtrl>(Main, "BrowseCTRL"), "BrowseTV");
            foreach (string item in items)
            {
                TreeNode node = tv.Nodes[0];
                foreach (string name in item.Split('/'))
                {
                    node.Expand();
                    foreach (TreeNode n in node.Nodes)
                        if (n.Text == name) { node = n; break; }
                }
                tv.SelectedNode = node;
                tv.GetType().GetMethod("OnDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(tv, new object[] { EventArgs.Empty });
            }
        }

        /// <summary>The time range of the main window (history and alarms).</summary>
        internal static void Range(DateTime start, DateTime end)
        {
            Field<DateTimePicker>(Main, "startDTP").Value = start;
            Field<DateTimePicker>(Main, "endDTP").Value = end;
        }

        /// <summary>Opens a child through the main window's menu "Fenster" and returns it.</summary>
        internal static T Open<T>(string menuText) where T : Form
        {
            ToolStripItem item = null;
            foreach (ToolStripItem window in Main.MainMenuStrip.Items)     // a maximized child adds its own items
                if (window.Text == "Fenster")
                    foreach (ToolStripItem mi in ((ToolStripMenuItem)window).DropDownItems)
                        if (mi.Text == menuText) item = mi;
            item.PerformClick();
            Application.DoEvents();
            T found = null;
            foreach (Form f in Main.MdiChildren)
                if (f is T) found = (T)f;
            return found;
        }

        /// <summary>
        /// Acts on a modal dialog of type T once it is shown (from a timer inside its modal loop),
        /// e.g. fills it and presses its button.
        /// </summary>
        internal static void WhenShown<T>(Action<T> act) where T : Form
        {
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 100 };
            t.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                    if (f is T && f.Visible) { t.Stop(); t.Dispose(); act((T)f); return; }
            };
            t.Start();
        }

        /// <summary>Calls a private handler of a form, as its menu item would.</summary>
        internal static void Click(object form, string handler)
        {
            form.GetType().GetMethod(handler, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(form, new object[] { null, EventArgs.Empty });
        }

        internal static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public).GetValue(o);
        }

        /// <summary>Writes (or adds to) a history day file of a group as the server's archive does (two channels).</summary>
        internal static void WriteHistory(string group, DateTime t0, int rows, bool add = false)
        {
            DBFILE f = new DBFILE { Path = Path.Combine(Dir, "HIS", group), FileName = group + "_" + t0.ToString("ddMMyyyy"),
                ExecutingAssembly = typeof(DatabaseAccess).Assembly.Location };
            Directory.CreateDirectory(f.Path);
            DatabaseAccess writer = new DatabaseAccess(f, null, !add, (int)ConnTypes.MDB, 2, HISMODE.OWN_MODE, 0, "en");
            writer.OpenForHisWriting();
            for (int i = 0; i < rows; i++)
                writer.WriteHisValues(t0.AddSeconds(10 * i), new HISCHANNEL[] {
                    new HISCHANNEL { pid = 4, dVal = 10 + i, quality = 192 },
                    new HISCHANNEL { pid = 2, dVal = 50 - i, quality = 192 } }, 2);
            writer.CloseForHisWriting();
        }

        /// <summary>
        /// Archives Gruppe1 at 8:00 and 9:00 of a day (days from today) and at 8:00 of the next day,
        /// picks its items and sets the range over both days; returns 8:00 of the first day.
        /// </summary>
        internal static DateTime WriteHoursAndDays(int days)
        {
            DateTime t0 = DateTime.Today.AddDays(days).AddHours(8);
            WriteHistory("Gruppe1", t0, 6);
            WriteHistory("Gruppe1", t0.AddHours(1), 6, true);
            WriteHistory("Gruppe1", t0.AddDays(1), 6);
            Range(t0.AddMinutes(-1), t0.AddDays(1).AddMinutes(5));
            Pick("Bus/Wert", "Anlage/Sollwert");
            return t0;
        }

        /// <summary>Opens a history window through "Fenster" with the reduction hour and the reduced value (0 = mean) chosen in the main window.</summary>
        internal static T OpenReduced<T>(string menuText, int value = 0) where T : Form
        {
            ComboBox time = Field<ComboBox>(Main, "redTimeCB");
            Field<ComboBox>(Main, "redValueCB").SelectedIndex = value;
            time.SelectedIndex = 1;
            T frm = Open<T>(menuText);
            time.SelectedIndex = 0;
            return frm;
        }

        /// <summary>
        /// Writes the project's alarm archive ALR\Alarms: DatabaseAccess makes the file in its alarm
        /// mode, the rows go in as the stand-in keeps a Jet table.
        /// </summary>
        internal static void WriteAlarms(params DataRow[] rows)
        {
            new DatabaseAccess(new DBFILE { Path = Path.Combine(Dir, "ALR"), FileName = "Alarms", ExecutingAssembly = typeof(DatabaseAccess).Assembly.Location },
                null, true, (int)ConnTypes.MDB, -1, HISMODE.ALARM, 0, "en");
            using (SqliteConnection c = new SqliteConnection("Data Source=" + Path.Combine(Dir, "ALR", "Alarms.mdb")))
            {
                c.Open();
                foreach (DataRow r in rows)
                    using (SqliteCommand cmd = new SqliteCommand("INSERT INTO Alarms VALUES (@p" + string.Join(", @p", Enumerable.Range(0, r.ItemArray.Length)) + ")", c))
                    {
                        for (int i = 0; i < r.ItemArray.Length; i++) cmd.Parameters.AddWithValue("@p" + i, r[i]);
                        cmd.ExecuteNonQuery();
                    }
            }
        }

        /// <summary>Runs the message loop until the condition holds or the time is up.</summary>
        internal static bool Pump(Func<bool> until, int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                if (until()) return true;
                Thread.Sleep(20);
            }
            Application.DoEvents();
            return until();
        }
    }
}
