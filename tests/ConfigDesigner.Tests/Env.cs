using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using GardeRen;
using Mono.Data.Sqlite;
using TordeVel;
using Xunit;

namespace ConfigDesigner.Tests
{
    // The world the ConfigDesigner starts in: its configuration file beside the program
    // (Application.StartupPath, as ProgramConfig's first start writes it, restored afterwards) and the
    // project "Standard" under a temporary base directory, its databases made by MSIConfDB from the
    // templates, with one ISO 1745 interface over TCP (127.0.0.1, port of the controller stand-in),
    // a KS98 at address 1 and one item.
    static class Env
    {
        internal static readonly string SwType = CONSTANTS.GetSwType();
        internal static readonly string TestDir = Path.GetDirectoryName(typeof(Env).Assembly.Location);
        internal static readonly string BaseDir = Path.Combine(Path.GetTempPath(), "configdesigner-tests-" + System.Diagnostics.Process.GetCurrentProcess().Id);
        internal static string DataDir { get { return Path.Combine(BaseDir, "DATA"); } }
        internal static string ProjectDb { get { return Path.Combine(DataDir, "Standard.cdb"); } }
        internal static readonly DeviceStandIns.Iso1745Controller Iso = new DeviceStandIns.Iso1745Controller(0);
        static string configFile, savedConfig;
        static bool ready;

        internal static string Win(string path) { return path.Replace('/', '\\'); }

        internal static void Reset()
        {
            if (!ready)
            {
                Environment.SetEnvironmentVariable("OPC_STANDIN_DIR", Path.Combine(BaseDir + "-opc"));
                configFile = Path.Combine(Application.StartupPath, MSIFILES.CONFIG(SwType));
                if (File.Exists(configFile)) savedConfig = File.ReadAllText(configFile);
                AppDomain.CurrentDomain.DomainUnload += delegate { Restore(); };
                AppDomain.CurrentDomain.ProcessExit += delegate { Restore(); };
                ready = true;
            }
            if (Directory.Exists(BaseDir)) Directory.Delete(BaseDir, true);
            Directory.CreateDirectory(DataDir);
            WriteConfig();
            Assert.True(new MSIConfDB().CreateNewProjectDatabase(Win(Path.Combine(TestDir, "Templates")), Win(Path.Combine(DataDir, "Standard"))));
            Exec("INSERT INTO Interfaces (Nr, Protokoll, Schnittstelle, IPAdresse, Port, BlockAdresse, OPCServer, OPCNode, Timeout, Retries) VALUES (1, 3, 0, '127.0.0.1', @p, 0, '', '', 300, 1)", Iso.Port);
            Exec("INSERT INTO Devices (Interfacenummer, Adresse, GeraeteFamilie, GeraeteCodierung, GeraeteBeschreibung) VALUES (1, 1, 0, 7, 'KS98')");
            Exec("INSERT INTO Items (PID, Itemname, Hierachie, GeraeteFamilie, GeraeteCodierung, Interfacenummer, Adresse, Canonialtype, Accessrights, Intervall) VALUES (1, 'CH0001', 'ISO1745/IFC1/ADR01', 0, 7, 1, 1, 4, 3, 100)");
            Exec("UPDATE PID SET LastPid = 1");
        }

        static void Restore()
        {
            try
            {
                if (savedConfig != null) File.WriteAllText(configFile, savedConfig);
                else if (configFile != null && File.Exists(configFile)) File.Delete(configFile);
                if (Directory.Exists(BaseDir)) Directory.Delete(BaseDir, true);
                if (Directory.Exists(BaseDir + "-opc")) Directory.Delete(BaseDir + "-opc", true);
            }
            catch (Exception) { }
        }

        // ProgramConfig.Init's first-start steps with its own defaults; the base directory is the
        // test's folder and the language dialog's answer is "de".
        static void WriteConfig()
        {
            if (File.Exists(configFile)) File.Delete(configFile);
            ProgramConfig pc = new ProgramConfig();
            pc.InitConfigStrukturen(Win(BaseDir), SwType);
            CONFIGSERVER cnf = Ui.Get<CONFIGSERVER>(pc, "m_cnfConfig");
            cnf.DefaultLocale = "de";
            Assert.True(pc.Create(configFile));
            Assert.True(pc.AddStandardParameter(cnf));
            CONFIG data = Ui.Get<CONFIG>(pc, "m_cnfData");
            Assert.True(pc.AddProject(data, SwType));
            GENERALDATACONFIG gen = Ui.Get<GENERALDATACONFIG>(pc, "m_Generaldata");
            gen.szName = data.szName;
            Assert.True(pc.AddGeneralDataToProject(gen));
            Assert.True(pc.Update());
        }

        internal static void Exec(string sql, object p = null)
        {
            using (SqliteConnection c = new SqliteConnection("Data Source=" + ProjectDb))
            {
                c.Open();
                using (SqliteCommand cmd = new SqliteCommand(sql, c))
                {
                    if (p != null) cmd.Parameters.AddWithValue("@p", p);
                    cmd.ExecuteNonQuery();
                }
            }
        }

        internal static DataTable Query(string sql, string db = null)
        {
            using (SqliteConnection c = new SqliteConnection("Data Source=" + (db ?? ProjectDb)))
            {
                DataTable dt = new DataTable();
                new SqliteDataAdapter(sql, c).Fill(dt);
                return dt;
            }
        }

        /// <summary>The designer as Program.Main starts it, shown (its Load reads the project).</summary>
        internal static GardeRen.ConfigDesigner Start(List<string> dialogs = null)
        {
            GardeRen.ConfigDesigner d = null;
            List<string> seen = Ui.Dialogs(() => { d = new GardeRen.ConfigDesigner("de"); d.Show(); Application.DoEvents(); });
            if (dialogs != null) dialogs.AddRange(seen);
            return d;
        }

        internal static List<T> Tiles<T>(GardeRen.ConfigDesigner d) where T : Control
        {
            List<T> list = new List<T>();
            foreach (Control c in Ui.Get<Panel>(d, "MiddlePN").Controls)
                if (c is T) list.Add((T)c);
            return list;
        }

        internal static void Close(Form f)
        {
            Ui.Dialogs(() => { f.Close(); f.Dispose(); }, Ui.Answer(DialogResult.No));
        }

        internal static bool Pump(Func<bool> until, int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                if (until()) return true;
                Thread.Sleep(20);
            }
            return until();
        }
    }

    // Drives the designer as a user would: handlers are called with the sender the designer wires,
    // and modal dialogs (message boxes and the designer's own dialogs) are answered by a WinForms timer.
    static class Ui
    {
        const BindingFlags All = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        internal static T Get<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, All);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new ArgumentException(name);
        }

        // The row of a record grid (field name as UserData of the value cell) that shows field.
        internal static int RowOf(C1FlexGrid fg, string field)
        {
            for (int r = 1; r < fg.Rows.Count; r++)
                if ((fg.GetUserData(r, 1) as string) == field) return r;
            throw new ArgumentException(field);
        }

        internal static void Set(object o, string name, object value) { o.GetType().GetField(name, All).SetValue(o, value); }

        internal static object Call(object o, string method, params object[] args)
        {
            try { return o.GetType().GetMethod(method, All).Invoke(o, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        internal static void Click(object o, string handler, object sender = null) { Call(o, handler, sender ?? o, EventArgs.Empty); }

        internal static string Describe(Form f)
        {
            string s = f.GetType().Name + ": " + f.Text;
            FieldInfo msg = f.GetType().GetField("msgbox_text", All);
            if (msg != null) s += " | " + msg.GetValue(f);
            return s;
        }

        // Runs action; every modal dialog opened meanwhile is described into the result and answered
        // by the next answer that takes it (returns true), or closed with Cancel when none does.
        internal static List<string> Dialogs(Action action, params Func<Form, bool>[] answers)
        {
            List<string> seen = new List<string>();
            Queue<Func<Form, bool>> pending = new Queue<Func<Form, bool>>(answers);
            HashSet<Form> done = new HashSet<Form>();
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 100 };
            t.Tick += delegate
            {
                List<Form> forms = new List<Form>();
                foreach (Form f in Application.OpenForms) forms.Add(f);
                foreach (Form f in forms)
                {
                    if (!f.Modal || !f.Visible || done.Contains(f)) continue;
                    done.Add(f);
                    seen.Add(Describe(f));
                    bool taken = pending.Count > 0 && pending.Peek()(f);
                    if (taken) pending.Dequeue();
                    else f.DialogResult = DialogResult.Cancel;
                    return;
                }
            };
            t.Start();
            try { action(); Application.DoEvents(); }
            finally { t.Stop(); t.Dispose(); }
            return seen;
        }

        internal static Func<Form, bool> Answer(DialogResult r)
        {
            return f => { f.DialogResult = r; return true; };
        }

        // Answers a dialog of type T: act works on it (and may close it); then it closes (OK) unless act gave it a result.
        internal static Func<Form, bool> Fill<T>(Action<T> act, DialogResult close = DialogResult.OK) where T : Form
        {
            return f =>
            {
                T d = f as T;
                if (d == null) return false;
                // run outside the timer's tick, so that dialogs act opens are answered too
                d.BeginInvoke((Action)delegate
                {
                    act(d);
                    if (d.Visible && d.DialogResult == DialogResult.None) d.DialogResult = close;
                });
                return true;
            };
        }
    }
}
