using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Opc;
using Opc.Da;
using TordeVel;

namespace GALMEVIA.Tests
{
    /// <summary>A small OPC DA server for the tests: items are a dictionary of values, limits 0..100.</summary>
    public class Backend : IServerBackend
    {
        public readonly Dictionary<string, object> Items = new Dictionary<string, object>();

        public ServerStatus GetStatus() { return new ServerStatus { ServerState = serverState.running }; }
        public string[] GetSupportedLocales() { return new string[] { "en" }; }

        public ItemValueResult[] Read(Item[] items)
        {
            ItemValueResult[] r = new ItemValueResult[items.Length];
            lock (Items)
                for (int i = 0; i < items.Length; i++)
                {
                    object v;
                    r[i] = Items.TryGetValue(items[i].ItemName, out v)
                        ? new ItemValueResult(items[i].ItemName, ResultID.S_OK) { Value = v, Quality = Quality.Good, QualitySpecified = true, Timestamp = DateTime.Now, TimestampSpecified = true }
                        : new ItemValueResult(items[i].ItemName, ResultID.Da.E_UNKNOWN_ITEM_NAME);
                }
            return r;
        }

        public IdentifiedResult[] Write(ItemValue[] items)
        {
            IdentifiedResult[] r = new IdentifiedResult[items.Length];
            lock (Items)
                for (int i = 0; i < items.Length; i++)
                {
                    bool known = Items.ContainsKey(items[i].ItemName);
                    if (known) Items[items[i].ItemName] = System.Convert.ToDouble(items[i].Value);
                    r[i] = new IdentifiedResult(items[i].ItemName, known ? ResultID.S_OK : ResultID.Da.E_UNKNOWN_ITEM_NAME);
                }
            return r;
        }

        public BrowseElement[] Browse(ItemIdentifier itemID, BrowseFilters filters, out BrowsePosition position)
        {
            position = null;
            List<BrowseElement> list = new List<BrowseElement>();
            lock (Items)
                foreach (string name in Items.Keys)
                    list.Add(new BrowseElement { Name = name, ItemName = name, IsItem = true });
            return list.ToArray();
        }

        public ItemPropertyCollection[] GetProperties(ItemIdentifier[] itemIDs, PropertyID[] propertyIDs, bool returnValues)
        {
            ItemPropertyCollection[] r = new ItemPropertyCollection[itemIDs.Length];
            lock (Items)
                for (int i = 0; i < itemIDs.Length; i++)
                {
                    r[i] = new ItemPropertyCollection { ItemName = itemIDs[i].ItemName };
                    object v;
                    if (!Items.TryGetValue(itemIDs[i].ItemName, out v)) { r[i].ResultID = ResultID.Da.E_UNKNOWN_ITEM_NAME; continue; }
                    foreach (PropertyID id in propertyIDs)
                    {
                        object p = v;
                        if (id == Property.LOWEU) p = 0.0;
                        else if (id == Property.HIGHEU) p = 100.0;
                        else if (id == Property.SCANRATE) p = 250f;
                        else if (id == Property.DESCRIPTION) p = "Test " + itemIDs[i].ItemName;
                        else if (id == Property.DATATYPE) p = v.GetType();
                        else if (id == Property.ENGINEERINGUINTS) p = "bar";
                        else if (id == Property.NODECIMALS) p = 1;
                        else if (id == Property.LOLOACTIVE || id == Property.LOACTIVE || id == Property.HIACTIVE || id == Property.HIHIACTIVE) p = true;
                        else if (id == Property.LOLOLIMIT) p = 10.0;
                        else if (id == Property.LOLIMIT) p = 20.0;
                        else if (id == Property.HILIMIT) p = 80.0;
                        else if (id == Property.HIHILIMIT) p = 90.0;
                        r[i].Add(new ItemProperty { ID = id, Value = p });
                    }
                }
            return r;
        }
    }

    /// <summary>One project folder with its configuration, one published OPC server, one main window.</summary>
    static class Env
    {
        internal const string SoftwareType = "PELRAVEL-NICE";
        internal const string ProgId = "MSI.MSIOPCServerGalmeViaTest";   // the suite's server family: limit properties are asked for
        internal static readonly string Dir = Path.Combine(Path.GetTempPath(), "galmevia-tests-" + Guid.NewGuid().ToString("N"));
        internal static readonly Backend Server = new Backend();
        static GalmeViaMainForm s_Main;

        static Env()
        {
            Environment.SetEnvironmentVariable("OPC_STANDIN_DIR", Path.Combine(Dir, "opc"));
            Reset();
            OpcCom.ServerHost.Publish(ProgId, Server);
            WriteConfig(Dir, Dir);
        }

        /// <summary>
        /// The configuration file (in configDir) and project database (in baseDir) as a first start
        /// writes them after its language and project dialogs.
        /// </summary>
        internal static void WriteConfig(string configDir, string baseDir)
        {
            string templates = Path.Combine(Path.GetDirectoryName(typeof(Env).Assembly.Location), "Templates");
            Directory.CreateDirectory(baseDir);
            ProgramConfig pc = new ProgramConfig();
            File.Delete(Path.Combine(configDir, MSIFILES.CONFIG(SoftwareType)));
            pc.Create(Path.Combine(configDir, MSIFILES.CONFIG(SoftwareType)));
            pc.AddStandardParameter(new CONFIGSERVER { OPCServerType = SoftwareType, DefaultLocale = "en", Locale2 = "de", Locale3 = "", Locale4 = "",
                Separator = "/", DebugOutputMode = 9, DebugFileName = SoftwareType + ".log", dtUpdate = DateTime.Now, DbFormat = 1 });
            pc.AddProject(new CONFIG { szName = "Standard", szAuthor = "N/A", szBaseDir = baseDir.Replace('/', '\\'), szDataDir = "DATA", szHisDir = "HIS",
                szAlrDir = "ALR", szBatchDir = "BATCH", szRepDir = "REP", szPicDir = "PIC", dtUpdate = DateTime.Now }, SoftwareType);
            pc.Update();
            new MSIConfDB().CreateNewProjectDatabase(templates, Path.Combine(baseDir, "DATA", "Standard"));
        }

        /// <summary>The main window as the README start opens it (licence refused, no server).</summary>
        internal static GalmeViaMainForm Main
        {
            get
            {
                if (s_Main == null)
                {
                    s_Main = new GalmeViaMainForm(Dir);
                    s_Main.Show();
                }
                return s_Main;
            }
        }

        /// <summary>
        /// The test's own choice: the main window gets a server connected here. The licence check in
        /// the product stays refused; this is the test handing over a connection.
        /// </summary>
        internal static GalmeViaMainForm Connected()
        {
            if (Main.m_Server == null)
            {
                Opc.Da.Server server = (Opc.Da.Server)Factory.GetServerForURL(new URL("opcda://localhost/" + ProgId));
                server.Connect(new ConnectData(new System.Net.NetworkCredential(), null));
                Main.m_Server = server;
            }
            return Main;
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

        /// <summary>Writes a history day file of a group as the server's archive does (two channels).</summary>
        internal static void WriteHistory(string group, DateTime t0, int rows)
        {
            DBFILE f = new DBFILE { Path = Path.Combine(Dir, "HIS", group), FileName = group + "_" + t0.ToString("ddMMyyyy"),
                ExecutingAssembly = typeof(DatabaseAccess).Assembly.Location };
            Directory.CreateDirectory(f.Path);
            DatabaseAccess writer = new DatabaseAccess(f, null, true, (int)ConnTypes.MDB, 2, HISMODE.OWN_MODE, 0, "en");
            writer.OpenForHisWriting();
            for (int i = 0; i < rows; i++)
                writer.WriteHisValues(t0.AddSeconds(10 * i), new HISCHANNEL[] {
                    new HISCHANNEL { pid = 1, dVal = 10 + i, quality = 192 },
                    new HISCHANNEL { pid = 2, dVal = 50 - i, quality = 192 } }, 2);
            writer.CloseForHisWriting();
        }

        /// <summary>The items' start values; each test that reads them begins here.</summary>
        internal static void Reset()
        {
            Set("Dev1/Temp", 20.0);
            Set("Dev1/Press", 60.0);
            Set("Dev1/Flow", 40.0);
        }

        internal static void Set(string item, double value) { lock (Server.Items) Server.Items[item] = value; }
        internal static double Get(string item) { lock (Server.Items) return System.Convert.ToDouble(Server.Items[item]); }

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
