/*
 * Runs the OPC DA server in-process against simulated ISO 1745 and Modbus devices and checks it
 * the way clients use it. Rig's static constructor builds everything once: a temp directory, a
 * project database copied from the template and filled with interfaces, devices and items, a Cache
 * with licence state 5, one Device per interface that has items, and a DaServer published under
 * ProgId. Each test class calls Rig.Init first so that setup has run. Tests connect by URL, read
 * and write items, and check both the OPC results and the controller memory or registers the
 * writes reach. LicenceTests builds its own cache and server from the same database.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using DeviceStandIns;
using Mono.Data.Sqlite;
using Opc;
using Opc.Da;
using TordeVel;
using TordeVel.Tests;
using Xunit;

namespace SytaLin.Tests
{
    /// <summary>
    /// The server as Program.Main joins it, on a project database made from Project_tmpl.cdb:
    /// interface 1 ISO 1745 over TCP, 2 Modbus TCP/IP (KS108), 3 OPC client, 4 Profibus, 32 the last
    /// one, ISO 1745 again, with the
    /// device stand-ins on 127.0.0.1. The licence state is the test's own choice (5).
    /// </summary>
    public static class Rig
    {
        /// <summary>
        /// A new GUID per run gives each run its own directory and its own project database file.
        /// </summary>
        public static readonly string Dir = Path.Combine(Path.GetTempPath(), "sytalin-tests-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Both devices are built with 0; the port they really use is read back through Port when
        /// the interfaces are inserted.
        /// </summary>
        public static readonly ModbusTcpSlave Modbus = new ModbusTcpSlave(0);
        public static readonly Iso1745Controller Iso = new Iso1745Controller(0);
        /// <summary>
        /// A second published server holding a fixed double, which interface 3 reads as an OPC
        /// client.
        /// </summary>
        public static readonly DictBackend Second = new DictBackend();
        public static DaServer Server;
        public const string ProgId = "SytaLinTest.Server";
        public const string SecondProgId = "SytaLinTest.Second";
        public const string Project = "TestProj";

        static Rig()
        {
            // Set first, before any server is published or any OPC directory is used.
            Environment.SetEnvironmentVariable("OPC_STANDIN_DIR", Path.Combine(Dir, "opc"));
            Directory.CreateDirectory(Dir);
            new DebugInfo("SytaLin.log", Dir, "MSIOPCSERVER_RENNEDOR", 0x0B, false);
            Second.Items["Kessel/Druck"] = 3.25;
            OpcCom.ServerHost.Publish(SecondProgId, Second);
            // The database must exist before the Cache and the devices read it, and the licence
            // must be set before StartDevices. Publishing the server comes last.
            MakeProjectDb();
            Cache cache = MakeCache();
            cache.m_License = 5;            // the test starts behind the licence check
            StartDevices(cache);
            OpcCom.ServerHost.Publish(ProgId, Server = new DaServer(cache));
        }

        /// <summary>
        /// Empty on purpose: calling any static member makes the static constructor run once,
        /// before the test's first use of Rig.
        /// </summary>
        public static void Init() { }

        public static Cache MakeCache()
        {
            // The separator "/" matches item names such as "Ofen/Istwert". szDataDir and szName
            // point at Data/TestProj.cdb, which MakeProjectDb writes.
            CONFIGSERVER cnfServer = new CONFIGSERVER { DefaultLocale = "en-US", Separator = "/", DebugFileName = "SytaLin.log" };
            CONFIG cnfData = new CONFIG { szName = Project, szBaseDir = Dir, szDataDir = "Data" };
            Cache cache = new Cache(cnfServer, cnfData);
            cache.m_usMaxItems = 1000;
            return cache;
        }

        /// <summary>As Program.Main: the internal items, then one Device per interface with items.</summary>
        public static void StartDevices(Cache cache)
        {
            ItemsInDatabase reader = new ItemsInDatabase(cache);
            // The first Initialize, on a Device with no number, sets up the internal items.
            new Device().Initialize(cache, reader, true);
            for (short ifcNo = 1; ifcNo <= 32; ifcNo++)
            {
                // Only interfaces with items get a Device, so 1, 2, 3, 4 and 32 are opened and the
                // others are skipped. The reader is closed before each Device reads the database
                // itself.
                if (reader.OpenReaderForItemWithInterface(ifcNo))
                {
                    reader.Close(0);
                    new Device(ifcNo).Initialize(cache);
                }
            }
        }

        static void MakeProjectDb()
        {
            string data = Path.Combine(Dir, "Data");
            Directory.CreateDirectory(data);
            string db = Path.Combine(data, Project + ".cdb");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Templates", "Project_tmpl.cdb"), db);
            using (SqliteConnection c = new SqliteConnection("Data Source=" + db))
            {
                c.Open();
                Exec(c, "INSERT INTO Interfaces (Nr, Protokoll, Schnittstelle, IPAdresse, Port, Timeout, Retries) VALUES (1, 3, 0, '127.0.0.1', @p, 300, 1)", Iso.Port);
                Exec(c, "INSERT INTO Interfaces (Nr, Protokoll, Schnittstelle, IPAdresse, Port, Timeout, Retries) VALUES (2, 15, 0, '127.0.0.1', @p, 300, 1)", Modbus.Port);
                Exec(c, "INSERT INTO Interfaces (Nr, Protokoll, Schnittstelle, OPCServer, OPCNode, Timeout, Retries) VALUES (3, 12, 0, @p, 'localhost', 300, 1)", SecondProgId);
                Exec(c, "INSERT INTO Interfaces (Nr, Protokoll, Schnittstelle, Timeout, Retries) VALUES (4, 9, 1, 50, 2)");
                // Interface 32 shares the ISO port with interface 1; its device answers at address
                // 2, the "02|" memory keys.
                Exec(c, "INSERT INTO Interfaces (Nr, Protokoll, Schnittstelle, IPAdresse, Port, Timeout, Retries) VALUES (32, 3, 0, '127.0.0.1', @p, 300, 1)", Iso.Port);
                Exec(c, "INSERT INTO Profibus (Nr, Speicherformat, Busformat, Offset) VALUES (1, 0, 0, 0)");
                Exec(c, "INSERT INTO Devices (Interfacenummer, Adresse, GeraeteFamilie, GeraeteCodierung, GeraeteBeschreibung) VALUES (1, 1, 0, 7, 'KS98')");
                Exec(c, "INSERT INTO Devices (Interfacenummer, Adresse, GeraeteFamilie, GeraeteCodierung, GeraeteBeschreibung) VALUES (2, 1, 5, 42, 'KS108')");
                // PID, name, family, code, interface, address, type (4 float, 5 double), then the family's columns
                Exec(c, "INSERT INTO Items (PID, Itemname, GeraeteFamilie, GeraeteCodierung, Interfacenummer, Adresse, Canonialtype, Accessrights, Intervall, Code, Funktionsblocknummer, Funktionsnummer) " +
                        "VALUES (1, 'Ofen/Istwert', 0, 7, 1, 1, 4, 3, 100, 7, 2, 3)");
                // Code 8 versus code 7 separates set value from actual value. The controller
                // memory key is address|code,block,function, here "01|08,02,03".
                Exec(c, "INSERT INTO Items (PID, Itemname, GeraeteFamilie, GeraeteCodierung, Interfacenummer, Adresse, Canonialtype, Accessrights, Intervall, Code, Funktionsblocknummer, Funktionsnummer) " +
                        "VALUES (5, 'Ofen/Sollwert', 0, 7, 1, 1, 4, 3, 100, 8, 2, 3)");
                Exec(c, "INSERT INTO Items (PID, Itemname, GeraeteFamilie, GeraeteCodierung, Interfacenummer, Adresse, Canonialtype, Accessrights, Intervall, Code, Funktionsblocknummer, Funktionsnummer) " +
                        "VALUES (7, 'Ofen32/Istwert', 0, 7, 32, 2, 4, 3, 100, 7, 2, 3)");
                // a function-block value (code 0xB1, ALIFB read): real number 1 of block 2/4
                Exec(c, "INSERT INTO Items (PID, Itemname, GeraeteFamilie, GeraeteCodierung, Interfacenummer, Adresse, Canonialtype, Accessrights, Intervall, Code, Funktionsblocknummer, Funktionsnummer, B1Format, ArrayPosition) " +
                        "VALUES (6, 'Ofen/Parameter', 0, 7, 1, 1, 4, 1, 100, 177, 2, 4, 0, 1)");
                Exec(c, "INSERT INTO Items (PID, Itemname, GeraeteFamilie, GeraeteCodierung, Interfacenummer, Adresse, Canonialtype, Accessrights, Intervall, SpeicherAdresse, ReadCode, WriteCode, Format, NoDec) " +
                        "VALUES (2, 'Anlage/Sollwert', 5, 42, 2, 1, 4, 3, 100, 40, 3, 6, 1, 1)");
                Exec(c, "INSERT INTO Items (PID, Itemname, GeraeteFamilie, GeraeteCodierung, Interfacenummer, Adresse, Canonialtype, Accessrights, Intervall, OPCItemName) " +
                        "VALUES (3, 'Fremd/Druck', 12, 13, 3, 0, 5, 3, 100, 'Kessel/Druck')");
                Exec(c, "INSERT INTO Items (PID, Itemname, GeraeteFamilie, GeraeteCodierung, Interfacenummer, Adresse, Canonialtype, Accessrights, Intervall, SpeicherAdresse, Format, NoDec) " +
                        "VALUES (4, 'Bus/Wert', 9, 9, 4, 0, 4, 3, 100, 16, 1, 1)");
            }
        }

        public static void Exec(SqliteConnection c, string sql, object p = null)
        {
            using (SqliteCommand cmd = new SqliteCommand(sql, c))
            {
                // The only parameter name the SQL strings use; calls without p insert literal
                // values only.
                if (p != null) cmd.Parameters.AddWithValue("@p", p);
                cmd.ExecuteNonQuery();
            }
        }

        public static Opc.Da.Server Connect(string progId)
        {
            // The OPC Factory resolves the URL to the server published under that ProgId.
            Opc.Da.Server server = (Opc.Da.Server)Factory.GetServerForURL(new URL("opcda://localhost/" + progId));
            server.Connect(new ConnectData(new NetworkCredential(), null));
            return server;
        }

        public static ItemValueResult Read(Opc.Da.Server server, string item)
        {
            return server.Read(new Item[] { new Item { ItemName = item } })[0];
        }

        public static IdentifiedResult Write(Opc.Da.Server server, string item, object value)
        {
            return server.Write(new ItemValue[] { new ItemValue(item) { Value = value } })[0];
        }

        /// <summary>Reads until the item has Good quality and the value (the polling thread reads
        /// active items), at most 5 s; returns the last result.</summary>
        public static ItemValueResult ReadUntil(Opc.Da.Server server, string item, object value)
        {
            ItemValueResult r = null;
            // 50 reads 100 ms apart give about 5 s. The last result is returned even without a
            // match, so the caller's asserts show what actually came back.
            for (int i = 0; i < 50; i++)
            {
                r = Read(server, item);
                if (r.Quality == Quality.Good && Same(r.Value, value)) break;
                Thread.Sleep(100);
            }
            return r;
        }

        public static bool Same(object a, object b)
        {
            // Float results are compared within 0.001 after widening to double, because a value
            // such as 12.3f is not exactly 12.3.
            if (a is float || a is double) return b != null && Math.Abs(System.Convert.ToDouble(a) - System.Convert.ToDouble(b)) < 0.001;
            return Equals(a, b);
        }
    }

    public class DeviceItemTests
    {
        public DeviceItemTests() { Rig.Init(); }

        [Fact]
        public void IsoAndModbusItemsReadGoodAndWritesReachTheDevices()
        {
            // The controller answers from Memory on its own thread, hence the lock around each
            // change.
            lock (Rig.Iso.Memory)
            {
                Rig.Iso.Memory["01|07,02,03"] = "21.5";
                Rig.Iso.Memory["01|08,02,03"] = "30";
                Rig.Iso.Memory["01|B1,02,04"] = "5,2,1.5,2.5,0";     // type, 2 reals, 0 ints
                Rig.Iso.Memory["02|07,02,03"] = "17";
            }
            lock (Rig.Modbus.Registers) Rig.Modbus.Registers[40] = 123;
            Opc.Da.Server server = Rig.Connect(Rig.ProgId);

            ItemValueResult iso = Rig.ReadUntil(server, "Ofen/Istwert", 21.5f);
            Assert.Equal(Quality.Good, iso.Quality);
            Assert.Equal(21.5f, iso.Value);
            Assert.Equal(30f, Rig.ReadUntil(server, "Ofen/Sollwert", 30f).Value);
            // The item reads the second real of the stored B1 answer.
            Assert.Equal(2.5f, Rig.ReadUntil(server, "Ofen/Parameter", 2.5f).Value);
            Assert.Equal(17f, Rig.ReadUntil(server, "Ofen32/Istwert", 17f).Value);    // on interface 32
            ItemValueResult mb = Rig.ReadUntil(server, "Anlage/Sollwert", 12.3f);
            Assert.Equal(Quality.Good, mb.Quality);
            Assert.Equal(12.3f, (float)mb.Value, 3);

            Assert.Equal(ResultID.S_OK, Rig.Write(server, "Ofen/Istwert", 42.5f).ResultID);
            lock (Rig.Iso.Memory) Assert.Equal("42.5", Rig.Iso.Memory["01|07,02,03"]);
            Assert.Equal(ResultID.S_OK, Rig.Write(server, "Anlage/Sollwert", 33.3f).ResultID);
            // 33.3 written with one decimal place arrives as 333 in register 40.
            Assert.Equal(333, Rig.Modbus.Registers[40]);
        }

        [Fact]
        public void SubscriptionFiresWhenTheDeviceValueChanges()
        {
            lock (Rig.Modbus.Registers) Rig.Modbus.Registers[40] = 100;
            Opc.Da.Server server = Rig.Connect(Rig.ProgId);
            // Register value 100 with one decimal reads as 10.0. This baseline has to be in place
            // before the subscription starts.
            Assert.Equal(10f, (float)Rig.ReadUntil(server, "Anlage/Sollwert", 10f).Value, 3);
            Subscription sub = (Subscription)server.CreateSubscription(new SubscriptionState { Name = "t", UpdateRate = 100, Active = true });
            List<object> seen = new List<object>();
            sub.DataChanged += (s, r, values) => { lock (seen) foreach (ItemValueResult v in values) seen.Add(v.Value); };
            sub.AddItems(new Item[] { new Item { ItemName = "Anlage/Sollwert" } });
            // Gives the subscription time to deliver its initial value before the register
            // changes.
            Thread.Sleep(500);
            lock (Rig.Modbus.Registers) Rig.Modbus.Registers[40] = 555;
            Predicate<object> changed = v => v is float && Math.Abs((float)v - 55.5f) < 0.01;
            // Polls for up to about 5 s for a callback carrying 55.5, which is register 555 with
            // one decimal.
            for (int i = 0; i < 50; i++, Thread.Sleep(100)) lock (seen) if (seen.Exists(changed)) break;
            // Cancelled before the assert so the subscription stops even if the assert fails.
            server.CancelSubscription(sub);
            lock (seen) Assert.Contains(seen, changed);
        }

        [Fact]
        public void OpcClientAndProfibusInterfaces()
        {
            Opc.Da.Server server = Rig.Connect(Rig.ProgId);
            ItemValueResult opc = Rig.ReadUntil(server, "Fremd/Druck", 3.25);
            Assert.Equal(Quality.Good, opc.Quality);
            Assert.Equal(3.25, opc.Value);

            // Nothing else sets the Profibus value, so the write comes first and the read must
            // return it.
            Assert.Equal(ResultID.S_OK, Rig.Write(server, "Bus/Wert", 25.5f).ResultID);
            ItemValueResult pb = Rig.ReadUntil(server, "Bus/Wert", 25.5f);
            Assert.Equal(Quality.Good, pb.Quality);
            Assert.Equal(25.5f, (float)pb.Value, 3);
        }
    }
}

namespace SytaLin.Tests
{
    /// <summary>The internal items PELRAVEL_Internals/... as the suite's clients use them.</summary>
    public class InternalItemTests
    {
        public InternalItemTests() { Rig.Init(); }

        [Fact]
        public void ProjectNameAndCommStatusAsTheClientsReadThem()
        {
            Opc.Da.Server server = Rig.Connect(Rig.ProgId);
            // ProgramEditorUpdate.GetProjectName: S_OK and a string
            ItemValueResult name = Rig.Read(server, "PELRAVEL_Internals/ProjectName");
            Assert.Equal(ResultID.S_OK, name.ResultID);
            Assert.Equal(Rig.Project, name.Value);

            // ComStatusUtil.GetStatusItems: EnableSpecialBrowse 1, browse below CommStatus, 0 again
            Assert.Equal(ResultID.S_OK, Rig.Write(server, "PELRAVEL_Internals/EnableSpecialBrowse", 1).ResultID);
            List<string> found = new List<string>();
            Browse(server, new ItemIdentifier(null, "PELRAVEL_Internals/CommStatus"), found);
            Assert.Equal(ResultID.S_OK, Rig.Write(server, "PELRAVEL_Internals/EnableSpecialBrowse", 0).ResultID);
            Assert.Contains("PELRAVEL_Internals/CommStatus/IFC_01/Addr_001", found);
            Assert.Contains("PELRAVEL_Internals/CommStatus/IFC_02/Addr_001", found);
            BrowsePosition pos;
            Assert.DoesNotContain(server.Browse(null, null, out pos), e => e.Name == "PELRAVEL_Internals");

            // "Status=0;..." once the device answered (the polling thread reads it)
            string status = null;
            // Polls for up to about 5 s until the status string begins with Status=0.
            for (int i = 0; i < 50 && (status == null || !status.StartsWith("Status=0;")); i++, Thread.Sleep(100))
                status = (string)Rig.Read(server, "PELRAVEL_Internals/CommStatus/IFC_01/Addr_001").Value;
            Assert.StartsWith("Status=0;", status);
        }

        /// <summary>The device lists ("interface;address;code;description", Modbus TCP counted in
        /// the Modbus family) and DebugInfo, which hands out the server's errors one per read.</summary>
        [Fact]
        public void DeviceListsAndDebugInfoReadGood()
        {
            Opc.Da.Server server = Rig.Connect(Rig.ProgId);
            // A message logged through a separately built Cache must show up in the server's
            // DebugInfo item. The loop reads until an empty string arrives or 200 reads have been
            // made.
            Rig.MakeCache().AddMessageToLogFile(1, "logged message");
            List<object> messages = new List<object>();
            ItemValueResult debug;
            do
            {
                debug = Rig.Read(server, "PELRAVEL_Internals/DebugInfo");
                Assert.Equal(Quality.Good, debug.Quality);
                messages.Add(debug.Value);
            } while ((string)debug.Value != "" && messages.Count < 200);
            Assert.Contains("logged message", messages);
            // The KS108 device on interface 2 appears in both the Modbus and the KS108 list.
            string[][] lists = { new[] { "1;1;7;KS98" }, new[] { "2;1;42;KS108" }, new[] { "2;1;42;KS108" } };
            string[] names = { "ISO1745Devices", "ModbusDevices", "KS108Devices" };
            for (int i = 0; i < names.Length; i++)
            {
                ItemValueResult r = Rig.Read(server, "PELRAVEL_Internals/" + names[i]);
                Assert.Equal(Quality.Good, r.Quality);
                Assert.Equal(lists[i], r.Value);
            }
        }

        static void Browse(Opc.Da.Server server, ItemIdentifier parent, List<string> found)
        {
            BrowsePosition pos;
            // Recurses into every branch and collects only leaf item names.
            foreach (BrowseElement e in server.Browse(parent, new BrowseFilters(), out pos))
                if (e.IsItem) found.Add(e.ItemName);
                else Browse(server, new ItemIdentifier(e.ItemPath, e.ItemName), found);
        }

        /// <summary>ReadWriteKSx (TordeVel) sends the driver's direct-mode messages through the
        /// item and reads the controller's answer back from it.</summary>
        [Fact]
        public void Iso1745EngToolPassesRawMessages()
        {
            Opc.Da.Server server = Rig.Connect(Rig.ProgId);
            // Bound to interface 1. The start-value write must land under the controller memory
            // key "01|41,3,20".
            ReadWriteKSx ks = new ReadWriteKSx(server, 1);
            Assert.Equal(0, ks.WriteStartWert(1, 3, 55.5f));
            lock (Rig.Iso.Memory) Assert.Equal("55.5", Rig.Iso.Memory["01|41,3,20"]);
            lock (Rig.Iso.Memory) Rig.Iso.Memory["01|41,3,20"] = "61.25";
            float f = 0;
            Assert.Equal(0, ks.ReadStartWert(1, 3, ref f));
            Assert.Equal(61.25f, f);
        }

        /// <summary>
        /// ProgramEditor's KS108 commands on the KS108EngTool item. The server builds
        /// ftp://&lt;interface IP&gt;/flash/user/... without a port and logs in with FtpClass's
        /// defaults, so the FTP server listens on 127.0.0.1:21.
        /// </summary>
        [Fact]
        public void Ks108EngToolUploadsDownloadsAndDeletesAFile()
        {
            string root = Path.Combine(Rig.Dir, "ftp");
            Directory.CreateDirectory(Path.Combine(root, "flash", "user", "rec"));
            Process ftpd = Process.Start(new ProcessStartInfo("/usr/bin/python3",
                "-m pyftpdlib -i 127.0.0.1 -p 21 -w -u root -P YOUR_FTP_PASSWORD -d " + root) { UseShellExecute = false, RedirectStandardError = true });
            // The empty handler keeps reading redirected stderr so the pipe does not fill up.
            ftpd.ErrorDataReceived += (s, e) => { };
            ftpd.BeginErrorReadLine();
            try
            {
                // Waits up to about 5 s until port 21 accepts a connection.
                for (int i = 0; i < 50; i++)
                {
                    try { new TcpClient("127.0.0.1", 21).Close(); break; }
                    catch (SocketException) { Thread.Sleep(100); }
                }
                Opc.Da.Server server = Rig.Connect(Rig.ProgId);
                const string item = "PELRAVEL_Internals/KS108EngTool_2";
                string file = Path.Combine(root, "flash", "user", "rec", "001_Test.prf");

                // Upload: a start command with the path, the data, then the end command, after
                // which the file must exist with exactly that text.
                Assert.Equal(ResultID.S_OK, Rig.Write(server, item, Encoding.Default.GetBytes("StartUploadFile: rec/001_Test.prf")).ResultID);
                Assert.Equal(ResultID.S_OK, Rig.Write(server, item, Encoding.Default.GetBytes("1;Rampe;10;20\r\n")).ResultID);
                Assert.Equal(ResultID.S_OK, Rig.Write(server, item, Encoding.Default.GetBytes("EndUploadFile")).ResultID);
                Assert.Equal("1;Rampe;10;20\r\n", File.ReadAllText(file));

                Assert.Equal(ResultID.S_OK, Rig.Write(server, item, Encoding.Default.GetBytes("StartDownloadFile: rec/001_Test.prf")).ResultID);
                StringBuilder got = new StringBuilder();
                // At most 10 chunks; a chunk containing NoMoreBytesToDownload ends the loop.
                for (int i = 0; i < 10; i++)
                {
                    Assert.Equal(ResultID.S_OK, Rig.Write(server, item, Encoding.Default.GetBytes("DownloadNextBytes")).ResultID);
                    ItemValueResult r = Rig.Read(server, item);
                    Assert.Equal(Quality.Good, r.Quality);
                    string chunk = Encoding.Default.GetString((byte[])r.Value);
                    if (chunk.IndexOf("NoMoreBytesToDownload") != -1) break;
                    got.Append(chunk.TrimEnd((char)0));   // the chunks are 1024-byte buffers, NUL-padded
                }
                Assert.Equal(ResultID.S_OK, Rig.Write(server, item, Encoding.Default.GetBytes("EndDownloadFile")).ResultID);
                Assert.Equal("1;Rampe;10;20\r\n", got.ToString());

                Assert.Equal(ResultID.S_OK, Rig.Write(server, item, Encoding.Default.GetBytes("DeleteFile: rec/001_Test.prf")).ResultID);
                Assert.False(File.Exists(file));
            }
            finally
            {
                // Killed in finally so the FTP server does not outlive a failed test.
                ftpd.Kill();
            }
        }
    }

    public class LicenceTests
    {
        /// <summary>With the licence state NICEUTILS.CheckLicense gives (the stand-in refuses), the
        /// devices are not opened and their items answer badConfigurationError.</summary>
        [Fact]
        public void RefusedLicenceLeavesTheDevicesClosed()
        {
            // Ensures the project database and the devices that StartDevices reaches exist before
            // the new Cache reads them.
            Rig.Init();
            Cache cache = Rig.MakeCache();
            ushort usMaxItems = UInt16.MaxValue;
            byte bOptionen = 0;
            cache.m_License = NICEUTILS.CheckLicense("MSIOPCSERVER_RENNEDOR", new MSIResources("en-US"), ref usMaxItems, ref bOptionen, "en-US");
            // The test only means something if CheckLicense gives a state other than the 5 that
            // Rig uses.
            Assert.NotEqual(5, cache.m_License);
            Rig.StartDevices(cache);
            OpcCom.ServerHost.Publish("SytaLinTest.Refused", new DaServer(cache));
            Opc.Da.Server server = Rig.Connect("SytaLinTest.Refused");
            foreach (string item in new[] { "Ofen/Istwert", "Anlage/Sollwert", "Fremd/Druck", "Bus/Wert" })
            {
                // the polling thread makes its first pass after one second
                ItemValueResult r = Rig.Read(server, item);
                // Polls for up to about 3 s while the first poll is pending; after it each item
                // must report a configuration error.
                for (int i = 0; i < 30 && r.Quality.QualityBits == qualityBits.badWaitingForInitialData; i++, Thread.Sleep(100))
                    r = Rig.Read(server, item);
                Assert.Equal(qualityBits.badConfigurationError, r.Quality.QualityBits);
            }
        }
    }
}
