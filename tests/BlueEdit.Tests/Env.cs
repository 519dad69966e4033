/*
 * Builds a fresh on-disk world for each BlueEdit test and puts the machine back afterwards. The
 * first Reset call records the current directory and any existing configuration text, moves into
 * the program folder and hooks Restore to domain unload and process exit. Every Reset then deletes
 * and rebuilds the base tree from the test's Templates. It also writes the configuration and
 * creates the project database, then fills the programmer and program databases row by row through
 * AddRows and Row. ProgrammerDb and ProgramDb open those .cdb files, and Query reads them back for
 * assertions, closing each connection before it returns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using TordeVel;
using Xunit;

namespace BlueEdit.Tests
{
    // The world BlueEdit starts in: its configuration file beside the program (Application.StartupPath,
    // written the way ProgramConfig's first start writes it), the project "Standard" under a temporary
    // base directory, and the programmer database Standard_Progr.cdb with a KS108 programmer and an
    // ISO 1745 (KS) programmer. Their program databases are made by the editor's own DatabaseAccess calls.
    static class Env
    {
        /// <summary>
        /// Passed to MSIFILES.CONFIG to name the configuration file, and to InitConfigStrukturen
        /// and AddProject when that file is written.
        /// </summary>
        internal const string SoftwareType = "BLUEEDIT";
        /// <summary>
        /// These are the Name values stored for the two programmers; StartTests expects the
        /// programmer list to show them in this order, KS108 first.
        /// </summary>
        internal const string KS108 = "Ofen108";
        internal const string ISO = "OfenKS";
        /// <summary>
        /// Folder of the test assembly; Reset copies its Templates subfolder into the base
        /// directory.
        /// </summary>
        internal static readonly string TestDir = Path.GetDirectoryName(typeof(Env).Assembly.Location);
        /// <summary>
        /// The process id keeps two test runs at once in separate trees; Reset and Restore delete
        /// this tree recursively.
        /// </summary>
        internal static string BaseDir = Path.Combine(Path.GetTempPath(), "blueedit-tests-" + System.Diagnostics.Process.GetCurrentProcess().Id);
        internal static string DataDir { get { return Path.Combine(BaseDir, "DATA"); } }
        /// <summary>
        /// Captured on the first Reset and used only by Restore; savedConfig stays null when no
        /// configuration existed, so Restore then deletes the test's file instead of rewriting it.
        /// </summary>
        static string configFile, savedConfig, oldDir;
        /// <summary>
        /// Guards the one-time part of Reset, so the original directory and configuration are
        /// captured before any test overwrites them and the exit handlers are added once.
        /// </summary>
        static bool ready;

        /// <summary>
        /// Every path handed to the editor's classes goes through here, e.g. "/tmp/x/DATA" becomes
        /// "\tmp\x\DATA".
        /// </summary>
        internal static string Win(string path) { return path.Replace('/', '\\'); }

        // Fresh project: config file, templates, programmer database with both programmers, and one
        // stored KS108 recipe (two numbers) and one ISO 1745 program.
        internal static void Reset()
        {
            if (!ready)
            {
                // The editor opens its configuration by the bare file name (language switch, project
                // selection), as when started in its own folder.
                oldDir = Environment.CurrentDirectory;
                Environment.CurrentDirectory = Application.StartupPath;
                configFile = Path.Combine(Application.StartupPath, MSIFILES.CONFIG(SoftwareType));
                // Keeps the configuration that existed before the tests, so Restore can write it
                // back.
                if (File.Exists(configFile)) savedConfig = File.ReadAllText(configFile);
                // Restore is hooked to both events, so it can run twice; each of its steps checks
                // its own state first.
                AppDomain.CurrentDomain.DomainUnload += delegate { Restore(); };
                AppDomain.CurrentDomain.ProcessExit += delegate { Restore(); };
                ready = true;
            }
            // Removes the previous test's databases and templates, so no test sees data another
            // one left.
            if (Directory.Exists(BaseDir)) Directory.Delete(BaseDir, true);
            Directory.CreateDirectory(Path.Combine(BaseDir, "Templates"));
            foreach (string f in Directory.GetFiles(Path.Combine(TestDir, "Templates")))
                File.Copy(f, Path.Combine(BaseDir, "Templates", Path.GetFileName(f)));
            WriteConfig();
            Directory.CreateDirectory(DataDir);
            // Builds the "Standard" project database from the copied templates; a false result
            // stops the test here.
            Assert.True(new MSIConfDB().CreateNewProjectDatabase(Win(Path.Combine(BaseDir, "Templates")), Win(Path.Combine(DataDir, "Standard"))));
            // The programmers go in first; their DBFile entries name the two program databases
            // that WritePrograms fills next.
            WriteProgrammers();
            WritePrograms();
        }

        /// <summary>
        /// Any exception is swallowed, so a step that fails skips the remaining steps without
        /// disturbing unload or exit.
        /// </summary>
        static void Restore()
        {
            try
            {
                if (oldDir != null) Environment.CurrentDirectory = oldDir;
                if (savedConfig != null) File.WriteAllText(configFile, savedConfig);
                else if (configFile != null && File.Exists(configFile)) File.Delete(configFile);
                if (Directory.Exists(BaseDir)) Directory.Delete(BaseDir, true);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Reads a private instance field by name; a wrong name makes GetField return null, and the
        /// call then throws.
        /// </summary>
        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        // ProgramConfig.Init's first-start steps with its own defaults (InitConfigStrukturen), only the base
        // directory points at the test's folder and the language dialog's answer is "de".
        static void WriteConfig()
        {
            // Deleting first makes Create start from an empty file rather than appending to an
            // earlier test's entries.
            if (File.Exists(configFile)) File.Delete(configFile);
            ProgramConfig pc = new ProgramConfig();
            // Fills ProgramConfig's private default structures, which the following steps read
            // back through Field and write out.
            pc.InitConfigStrukturen(Win(BaseDir), SoftwareType);
            CONFIGSERVER cnf = Field<CONFIGSERVER>(pc, "m_cnfConfig");
            cnf.DefaultLocale = "de";
            // The order is create, standard parameters, project, general data, line chart, then
            // Update; each step is asserted, so the first one to fail ends the test.
            Assert.True(pc.Create(configFile));
            Assert.True(pc.AddStandardParameter(cnf));
            Assert.True(pc.AddProject(Field<CONFIG>(pc, "m_cnfData"), SoftwareType));
            Assert.True(pc.AddGeneralDataToProject(Field<GENERALDATACONFIG>(pc, "m_Generaldata")));
            Assert.True(pc.AddOrChangeLineChartData(Field<LINECHARTCONFIG>(pc, "m_LineChart"), Field<SINGLELINECONFIG[]>(pc, "m_SingleLine")));
            Assert.True(pc.Update());
        }

        internal static DatabaseAccess ProgrammerDb()
        {
            // Differs from ProgramDb only in the fixed file name and in the fourth constructor
            // argument, which is true here.
            return new DatabaseAccess(new DBFILE { BaseDir = Win(BaseDir), SubDir = "DATA", Path = Win(DataDir), FileName = "Standard_Progr" },
                                      false, 1, true, "de", ".cdb");
        }

        internal static DatabaseAccess ProgramDb(string file)
        {
            return new DatabaseAccess(new DBFILE { BaseDir = Win(BaseDir), SubDir = "DATA", Path = Win(DataDir), FileName = file },
                                      false, 1, false, "de", ".cdb");
        }

        /// <summary>
        /// Opens the table for writing through SELECT *, appends one DataRow per dictionary and
        /// commits with CloseForWriting. Columns a dictionary leaves out keep the table's defaults,
        /// and an unknown key throws from the DataRow indexer.
        /// </summary>
        static void AddRows(DatabaseAccess db, string table, params Dictionary<string, object>[] rows)
        {
            DataTable dt = null;
            Assert.True(db.GetDataTableForWriting(ref dt, "SELECT * FROM " + table, table));
            foreach (Dictionary<string, object> values in rows)
            {
                DataRow r = dt.NewRow();
                foreach (KeyValuePair<string, object> kv in values) r[kv.Key] = kv.Value;
                dt.Rows.Add(r);
            }
            Assert.True(db.CloseForWriting(table));
        }

        static Dictionary<string, object> Row(params object[] kv)
        {
            Dictionary<string, object> d = new Dictionary<string, object>();
            // Reads the arguments as name/value pairs: Row("A", 1, "B", 2) gives {A: 1, B: 2}. A
            // repeated name keeps its last value, and an odd count throws on the missing value.
            for (int i = 0; i < kv.Length; i += 2) d[(string)kv[i]] = kv[i + 1];
            return d;
        }

        internal static void WriteProgrammers()
        {
            DatabaseAccess db = ProgrammerDb();
            // The KS108 programmer has 2 analog and 3 digital tracks, each titled here; its DBFile
            // "Ofen108_Prog" is the database that holds the "Haerten" recipe.
            AddRows(db, "ProgrammgeberKS108", Row("Prog_ID", 1, "Name", KS108, "IfcNo", 1, "Directory", "DATA", "Gruppe", "Ofen", "DBFile", "Ofen108_Prog",
                "ATracks", 2, "DTracks", 3, "KS108Directory", "PROGRAMMER",
                "ATrack1Title", "Temperatur", "ATrack1Unit", "°C", "ATrack1Min", 0f, "ATrack1Max", 1000f,
                "ATrack2Title", "Druck", "ATrack2Unit", "bar", "ATrack2TimeCol", true, "ATrack2Min", 0f, "ATrack2Max", 10f,
                "DTrack1Title", "Gas", "DTrack2Title", "Luefter", "DTrack3Title", "Tuer"));
            // The ISO programmer gets Prog_ID 2, which its track and program rows below use as
            // Programmgeber_nr; its programs are kept in "OfenKS_Prog".
            AddRows(db, "Programmgeber", Row("Prog_ID", 2, "Name", ISO, "IfcNo", 2, "DevAddr", 1, "Gruppe", "Ofen", "TimeBase", "h",
                "Directory", "DATA", "DBFile", "OfenKS_Prog", "Device", "KS92", "DeviceType", 7, "Nr_Progs", 5, "Anz_Segm", 9,
                "Nr_a_spur", 2, "Nr_d_spur", 1, "Show", true, "Anz_Add", 0, "AccessType", 0));
            // Track numbers restart per type (analog 1 and 2, digital 1), so a track is identified
            // by Spur_Nr together with Spur_Typ.
            AddRows(db, "ProgSpuren",
                Row("Programmgeber_nr", 2, "Spur_Nr", 1, "Spur_Typ", "A", "Name", "Temperatur", "Dev_Address", 1, "Dev_Channel", 1, "MaxValue", 1000f, "MinValue", 0f, "Time_scale", false, "Gradient", false, "Sprung", false),
                Row("Programmgeber_nr", 2, "Spur_Nr", 2, "Spur_Typ", "A", "Name", "Druck", "Dev_Address", 1, "Dev_Channel", 2, "MaxValue", 10f, "MinValue", 0f, "Time_scale", true, "Gradient", false, "Sprung", false),
                Row("Programmgeber_nr", 2, "Spur_Nr", 1, "Spur_Typ", "D", "Name", "Gas", "Dev_Address", 1, "Dev_Channel", 3, "MaxValue", 255f, "MinValue", 0f, "Time_scale", true, "Gradient", false, "Sprung", false));
            // Program 1 of the ISO programmer gets one Dev_Block for each of its three tracks.
            AddRows(db, "Programme",
                Row("Programmgeber_nr", 2, "Programm_Nr", 1, "Spur_Nr", 1, "Spur_Typ", "A", "Dev_Block", "10"),
                Row("Programmgeber_nr", 2, "Programm_Nr", 1, "Spur_Nr", 2, "Spur_Typ", "A", "Dev_Block", "20"),
                Row("Programmgeber_nr", 2, "Programm_Nr", 1, "Spur_Nr", 1, "Spur_Typ", "D", "Dev_Block", "30"));
            db.CloseDB();
        }

        // KS108 recipe "Haerten" under numbers 1 and 2: start at 20 °C / 1 bar, 1 h ramp (time) to 800+nr °C / 2 bar,
        // 30 min hold / jump to 3 bar, end. Gas on in segment 1, fan always on. ISO program "Gluehen" (3 segments).
        internal static void WritePrograms()
        {
            DatabaseAccess db = ProgramDb("Ofen108_Prog");
            // Rows for both recipe numbers are collected first, so that each table is written with
            // a single AddRows call.
            List<Dictionary<string, object>> a = new List<Dictionary<string, object>>(), d = new List<Dictionary<string, object>>();
            foreach (short nr in new short[] { 1, 2 })
            {
                // The set points depend on the recipe number: nr = 2 gives 20, 802, 802, 802, so
                // the two stored recipes can be told apart.
                float[] sp = { 20f, 800f + nr, 800f + nr, 800f + nr };
                // Both analog tracks share these segment times; segment 1 lasts 3600 s and segment
                // 2 lasts 1800 s.
                int[] t = { -32000, 3600, 1800, 0 };
                // The two tracks differ only in segment 2, with type 2 on track 1 and type 3 on
                // track 2.
                short[] type1 = { 0, 0, 2, 8 }, type2 = { 0, 0, 3, 8 };
                for (short s = 0; s < 4; s++)
                {
                    // Track 2's set point is Math.Min(s + 1, 3): 1, 2, 3, 3 for segments 0 to 3.
                    a.Add(Row("ProgName", "Haerten", "RezeptNr", nr, "SegmentNr", s, "SegmentName", "Segment" + s,
                        "Atrack1Type", type1[s], "Atrack1Time", t[s], "Atrack1SP", sp[s], "Atrack1BW", -32000f,
                        "Atrack2Type", type2[s], "Atrack2Time", t[s], "Atrack2SP", (float)Math.Min(s + 1, 3), "Atrack2BW", -32000f));
                    // Digital track 1 is on only in segment 1, track 2 is on in every segment and
                    // track 3 is never on.
                    d.Add(Row("ProgName", "Haerten", "RezeptNr", nr, "SegmentNr", s,
                        "Dtrack1COut", (byte)(s == 1 ? 1 : 0), "Dtrack1DTime", 0, "Dtrack1OTime", 0,
                        "Dtrack2COut", (byte)1, "Dtrack2DTime", 0, "Dtrack2OTime", 0,
                        "Dtrack3COut", (byte)0, "Dtrack3DTime", 0, "Dtrack3OTime", 0));
                }
            }
            AddRows(db, "SpurenKS108Analog", a.ToArray());
            AddRows(db, "SpurenKS108Digital", d.ToArray());
            db.CloseDB();

            // The KS108 database is closed before the ISO program database is opened on the same
            // variable.
            db = ProgramDb("OfenKS_Prog");
            List<Dictionary<string, object>> rows = new List<Dictionary<string, object>>();
            // One time per segment, shared by all three tracks of that segment.
            int[] times = { 3600, 7200, 1800 };
            float[] a1 = { 100f, 500f, 500f }, a2 = { 1f, 2f, 2f }, d1 = { 0f, 1f, 0f };
            for (short s = 0; s < 3; s++)
            {
                // Each segment adds three rows, one each for A1, A2 and D1, so the program has
                // nine rows.
                rows.Add(Row("ProgName", "Gluehen", "SpurTypNr", "A1", "SegmentNr", s, "SegmTime", times[s], "SetValue", a1[s], "Grad", 0f));
                rows.Add(Row("ProgName", "Gluehen", "SpurTypNr", "A2", "SegmentNr", s, "SegmTime", times[s], "SetValue", a2[s], "Grad", 0f));
                rows.Add(Row("ProgName", "Gluehen", "SpurTypNr", "D1", "SegmentNr", s, "SegmTime", times[s], "SetValue", d1[s], "Grad", 0f));
            }
            AddRows(db, "Spuren", rows.ToArray());
            db.CloseDB();
        }

        /// <summary>
        /// A null file reads the programmer database. The connection is closed before returning, so
        /// no handle stays open between assertions or into the next Reset.
        /// </summary>
        internal static DataTable Query(string file, string sql, string table)
        {
            DatabaseAccess db = file == null ? ProgrammerDb() : ProgramDb(file);
            DataTable dt = null;
            Assert.True(db.GetDataTable(ref dt, sql, table));
            db.CloseDB();
            return dt;
        }
    }
}
