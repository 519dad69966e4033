using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using GALMEVIA;
using Opc.Da;
using SytaLin.Tests;
using TordeVel;
using TordeVel.Tests;
using Xunit;

namespace BlueEdit.Tests
{
    /// <summary>An OPC server whose GetStatus fails while Down is set (a lost server for the reconnect).</summary>
    public class FlakyBackend : DictBackend, IServerBackend
    {
        public volatile bool Down;
        ServerStatus IServerBackend.GetStatus()
        {
            if (Down) throw new InvalidOperationException("server lost");
            return GetStatus();
        }
    }

    /// <summary>
    /// The OPC server program of the SytaLin tests (Rig) in an application domain of its own, as it runs
    /// in a process of its own beside BlueEdit: its polling threads log through their own DebugInfo and
    /// never into the editor's project folders. Reads the controller stand-in's memory for the test.
    /// </summary>
    public class ServerDomain : MarshalByRefObject
    {
        public override object InitializeLifetimeService() { return null; }
        public string Start() { Rig.Init(); return Rig.Dir; }
        public string Get(string key) { string v; lock (Rig.Iso.Memory) return Rig.Iso.Memory.TryGetValue(key, out v) ? v : null; }
    }

    // The device jobs behind the licence check: the OPC server program of the SytaLin tests
    // (Rig: interface 1 ISO 1745 controller, interface 2 Modbus TCP KS108 on 127.0.0.1) with the licence
    // state the test sets, the editor made through its second constructor with a connected server, as
    // GalmeVia hosts it. The KS108's FTP store is pyftpdlib on 127.0.0.1:21 (the server builds
    // ftp://<ip>/flash/user/... without a port).
    public class DeviceJobsTests
    {
        const string FlakyProgId = "BlueEditTest.Flaky";
        static readonly FlakyBackend Flaky = new FlakyBackend();
        static readonly ServerDomain Server;
        static readonly string FtpRoot;
        static string Store { get { return Path.Combine(FtpRoot, "flash", "user", "PROGRAMMER"); } }

        static DeviceJobsTests()
        {
            AppDomain dom = AppDomain.CreateDomain("SytaLin", null, AppDomain.CurrentDomain.SetupInformation);
            Server = (ServerDomain)dom.CreateInstanceAndUnwrap(typeof(ServerDomain).Assembly.FullName, typeof(ServerDomain).FullName);
            AppDomain.CurrentDomain.DomainUnload += delegate { AppDomain.Unload(dom); };   // its threads end with the tests
            string dir = Server.Start();                                 // sets OPC_STANDIN_DIR for the process
            FtpRoot = Path.Combine(dir, "ftp-blueedit");
            new DebugInfo("BLUEEDIT.log", dir, Env.SoftwareType, 0x01, false);   // the host's log (GalmeVia opens one at its start)
            OpcCom.ServerHost.Publish(FlakyProgId, Flaky);
        }

        static Opc.Da.Server Connect(string progId)
        {
            Opc.Da.Server server = (Opc.Da.Server)Factory.GetServerForURL(new Opc.URL("opcda://localhost/" + progId));
            server.Connect(new Opc.ConnectData(new System.Net.NetworkCredential(), null));
            return server;
        }

        // The programmers of Env on the server's interfaces: KS108 on 2, the ISO 1745 (KS) programmer on 1
        // with 10 segments, so one block of ten segments per track goes to the controller.
        static void Programmers()
        {
            DatabaseAccess db = Env.ProgrammerDb();
            DataTable dt = null;
            Assert.True(db.GetDataTableForWriting(ref dt, "SELECT * FROM ProgrammgeberKS108", "ProgrammgeberKS108"));
            dt.Rows[0]["IfcNo"] = 2;
            Assert.True(db.CloseForWriting("ProgrammgeberKS108"));
            dt = null;
            Assert.True(db.GetDataTableForWriting(ref dt, "SELECT * FROM Programmgeber", "Programmgeber"));
            dt.Rows[0]["IfcNo"] = 1;
            dt.Rows[0]["Anz_Segm"] = 10;
            Assert.True(db.CloseForWriting("Programmgeber"));
            db.CloseDB();
        }

        static MSICONFIGSTRUCT Config(string progId)
        {
            MSICONFIGSTRUCT cfg = new MSICONFIGSTRUCT();
            Assert.True(new ProgramConfig().Init(ref cfg, Application.StartupPath, Env.SoftwareType, "de"));
            cfg.GeneralData.MachineName = "localhost";
            cfg.GeneralData.ProgID_URL = progId;
            return cfg;
        }

        // As GalmeVia's window menu: new ProgramEditor(culture, resources, configuration, connected server).
        static ProgramEditor Open(string progId)
        {
            Env.Reset();
            Programmers();
            ProgramEditor ed = null;
            Assert.Empty(Ui.Dialogs(() =>
            {
                ed = new ProgramEditor("de", new MSIResources("de"), Config(progId), Connect(progId));
                ed.Show();
                Application.DoEvents();
            }));
            return ed;
        }

        static Func<Form, bool> Yes { get { return Ui.Answer(DialogResult.Yes); } }
        static Func<Form, bool> No { get { return Ui.Answer(DialogResult.No); } }
        static Func<Form, bool> Ok { get { return Ui.Answer(DialogResult.OK); } }
        static C1FlexGrid Grid(ProgramEditor ed) { return Ui.Get<C1FlexGrid>(ed, "c1FG"); }

        static List<string> Cells(ProgramEditor ed)
        {
            C1FlexGrid g = Grid(ed);
            List<string> cells = new List<string>();
            for (int r = 0; r < g.Rows.Count; r++)
                for (int c = 0; c < g.Cols.Count; c++)
                    cells.Add(r + "," + c + "=" + g[r, c] + "/" + g.GetCellCheck(r, c));
            return cells;
        }

        static Process StartFtp()
        {
            if (Directory.Exists(FtpRoot)) Directory.Delete(FtpRoot, true);
            Directory.CreateDirectory(Store);
            Process ftpd = Process.Start(new ProcessStartInfo("/usr/bin/python3",
                "-m pyftpdlib -i 127.0.0.1 -p 21 -w -u root -P YOUR_FTP_PASSWORD -d " + FtpRoot) { UseShellExecute = false, RedirectStandardError = true });
            ftpd.ErrorDataReceived += (s, e) => { };
            ftpd.BeginErrorReadLine();
            for (int i = 0; i < 50; i++)
            {
                try { new TcpClient("127.0.0.1", 21).Close(); break; }
                catch (SocketException) { Thread.Sleep(100); }
            }
            return ftpd;
        }

        [Fact]
        public void Ks108DownloadUploadAndDeleteOverTheFtpStore()
        {
            Process ftpd = StartFtp();
            ProgramEditor ed = Open(Rig.ProgId);
            try
            {
                Assert.True(Ui.Get<bool>(ed, "m_bKS108Active"));
                Assert.Equal((byte)2, Ui.Get<byte>(ed, "m_nIfc"));
                List<string> before = Cells(ed);

                // download: the text recipe beside the program database, streamed to the KS108 as .prf
                List<string> d = Ui.Dialogs(() => Ui.Click(ed, "downloadtoolStripButton_Click"), Yes, Ok);
                Assert.Equal(2, d.Count);
                Assert.EndsWith("Programm 001_Haerten.prf zum KS108 übertragen?", d[0]);
                Assert.EndsWith("Download erfolgreich.", d[1]);
                string local = Path.Combine(Ui.Get<string>(ed, "m_ProgramPath"), "001_Haerten.txt");
                string onDevice = Path.Combine(Store, "001_Haerten.prf");
                Assert.True(File.Exists(onDevice));
                Assert.Equal(File.ReadAllLines(local, Encoding.Default), File.ReadAllLines(onDevice, Encoding.Default));   // sent line by line with CRLF
                Assert.Contains("801", File.ReadAllText(onDevice));

                // the editor's recipe is changed, the upload brings back what the KS108 holds
                SEGMENTKS108ANALOG[,] a = Ui.Get<SEGMENTKS108ANALOG[,]>(ed, "SegmASpurenKS108");
                a[0, 1].SetValue = 5f;
                Ui.Call(ed, "FillEditorGridKS108");
                Assert.NotEqual(before, Cells(ed));
                d = Ui.Dialogs(() => Ui.Click(ed, "uploadtoolStripButton_Click"), No, Yes, Ok);
                Assert.Equal(3, d.Count);
                Assert.EndsWith("Programm 001_Haerten.prf vom KS108 lesen?", d[1]);
                Assert.EndsWith("Upload erfolgreich.", d[2]);
                // the uploaded copy equals the device's file (no NUL padding; Mono's Encoding.Default writes a BOM, which the reader skips)
                Assert.Equal(File.ReadAllText(onDevice, Encoding.Default), File.ReadAllText(Path.Combine(Ui.Get<string>(ed, "m_ProgramPath"), "001_Haerten.prf"), Encoding.Default));
                Assert.Equal(before, Cells(ed));
                Assert.Equal(801f, Ui.Get<SEGMENTKS108ANALOG[,]>(ed, "SegmASpurenKS108")[0, 1].SetValue);

                // delete on the KS108
                Assert.Empty(Ui.Dialogs(() => Ui.Call(ed, "DeleteRezeptInKS108", "Haerten", (short)1)));
                Assert.False(File.Exists(onDevice));
            }
            finally
            {
                ed.Dispose();
                ftpd.Kill();
            }
        }

        [Fact]
        public void Ks108SimulationModeUsesTheSimulationFolder()
        {
            // the hosted editor (as GalmeVia opens it) takes the project's base folder unless one is stored
            ProgramEditor ed = Open(Rig.ProgId);
            try
            {
                ToolStripMenuItem simMI = Ui.Get<ToolStripMenuItem>(ed, "simCommMI");
                simMI.Checked = true;
                Assert.False(Ui.Get<ToolStripMenuItem>(ed, "devCommMI").Checked);
                List<string> before = Cells(ed);

                List<string> d = Ui.Dialogs(() => Ui.Click(ed, "downloadtoolStripButton_Click"), Yes, Ok);
                Assert.Equal(2, d.Count);
                Assert.EndsWith("Programm 001_Haerten.prf zur Simulation übertragen?", d[0]);   // menu "Download zum Gerät"
                Assert.EndsWith("Programm zur Simulation übertragen.", d[1]);
                string file = Path.Combine(Env.BaseDir, "PROGRAMMER", "001_Haerten.prf");
                Assert.True(File.Exists(file));
                Assert.False(Directory.Exists(FtpRoot) && File.Exists(Path.Combine(Store, "001_Haerten.prf")));

                Ui.Get<SEGMENTKS108ANALOG[,]>(ed, "SegmASpurenKS108")[0, 1].SetValue = 5f;
                Ui.Call(ed, "FillEditorGridKS108");
                d = Ui.Dialogs(() => Ui.Click(ed, "uploadtoolStripButton_Click"), No, Yes, Ok);
                Assert.Equal(3, d.Count);
                Assert.EndsWith("Programm 001_Haerten.prf aus der Simulation lesen?", d[1]);   // menu "Upload vom Gerät"
                Assert.EndsWith("Programm aus der Simulation gelesen.", d[2]);
                Assert.Equal(before, Cells(ed));

                Assert.Empty(Ui.Dialogs(() => Ui.Call(ed, "DeleteRezeptInKS108", "Haerten", (short)1)));
                Assert.False(File.Exists(file));
            }
            finally { ed.Dispose(); }
        }

        [Fact]
        public void IsoProgramDownloadAndUploadThroughReadWriteKSx()
        {
            ProgramEditor ed = Open(Rig.ProgId);
            try
            {
                Quiet(() => Ui.Pick(Ui.Get<ToolStripComboBox>(ed, "ProgrammerComboBox"), Env.ISO));
                Assert.False(Ui.Get<bool>(ed, "m_bKS108Active"));
                Assert.Equal((byte)1, Ui.Get<byte>(ed, "m_nIfc"));
                // a fresh controller: no program block written yet
                Assert.Null(Server.Get("01|B2,10"));
                List<string> before = Cells(ed);

                Assert.Single(Ui.Dialogs(() => Ui.Click(ed, "downloadtoolStripButton_Click"), Yes));
                Assert.StartsWith("25,20,", Server.Get("01|B2,10"));
                Assert.Contains(",500", Server.Get("01|B2,10"));
                Assert.Equal("100", Server.Get("01|41,1,20"));                // start value of track 1

                SEGMENT[,] a = Ui.Get<SEGMENT[,]>(ed, "SegmASpuren");
                for (int s = 0; s < a.GetLength(1); s++) a[0, s].SetValue = 7f;
                Ui.Call(ed, "FillEditorGrid");
                Assert.NotEqual(before, Cells(ed));
                Assert.Equal(2, Ui.Dialogs(() => Ui.Click(ed, "uploadtoolStripButton_Click"), No, Yes).Count);
                Assert.Equal(before, Cells(ed));
            }
            finally { ed.Dispose(); }
        }

        static void Quiet(Action a) { Assert.Empty(Ui.Dialogs(a)); }

        static string Listed(Form f)
        {
            StringBuilder sb = new StringBuilder();
            foreach (ListViewItem i in Ui.Get<ListView>(f, "statusLV").Items) sb.Append(i.Text).Append(" ").Append(i.SubItems[1].Text).Append("\n");
            return sb.ToString();
        }

        [Fact]
        public void StatusBarFollowsTheServerAndCommStatusListsTheInterfaces()
        {
            ProgramEditor ed = Open(Rig.ProgId);
            try
            {
                ToolStripStatusLabel state = Ui.Get<ToolStripStatusLabel>(ed, "StatePN");
                for (int i = 0; i < 50 && state.BackColor != System.Drawing.Color.Green; i++) Quiet(() => Ui.Pump(100));
                Assert.Equal(System.Drawing.Color.Green, state.BackColor);
                Assert.StartsWith(Rig.Project, state.Text);                  // the server's status info: its project
                ToolStripStatusLabel ok = Ui.Get<ToolStripStatusLabel>(ed, "ComOkPN");
                for (int i = 0; i < 50 && string.IsNullOrEmpty(ok.Text); i++) Quiet(() => Ui.Pump(100));
                Assert.False(string.IsNullOrEmpty(ok.Text));

                string listed = null;
                List<string> d = Ui.Dialogs(() => Ui.Call(ed, "ComOkPN_DoubleClick", ed, EventArgs.Empty),
                    f => { if (!(f is CommStatusForm)) return false; listed = Listed(f); f.DialogResult = DialogResult.OK; return true; });
                Assert.Single(d);
                Assert.Contains("PELRAVEL_Internals/CommStatus/IFC_01/Addr_001 Status=", listed);
                Assert.Contains("PELRAVEL_Internals/CommStatus/IFC_02/Addr_001 Status=", listed);
            }
            finally { ed.Dispose(); }

            // lost server: GetStatus fails, the bar turns red and counts down; the retry reconnects
            Flaky.Down = false;
            ed = Open(FlakyProgId);
            try
            {
                ToolStripStatusLabel state = Ui.Get<ToolStripStatusLabel>(ed, "StatePN");
                for (int i = 0; i < 50 && state.BackColor != System.Drawing.Color.Green; i++) Quiet(() => Ui.Pump(100));
                Assert.Equal(System.Drawing.Color.Green, state.BackColor);
                Flaky.Down = true;
                Ui.Set(ed, "m_lastUpdate", DateTime.MinValue);         // the 10 s GetStatus period is over
                for (int i = 0; i < 50 && Ui.Get<Opc.Da.Server>(ed, "m_Server") != null; i++) Quiet(() => Ui.Pump(100));
                Assert.Null(Ui.Get<Opc.Da.Server>(ed, "m_Server"));
                Quiet(() => Ui.Pump(1200));
                Assert.Equal(System.Drawing.Color.Red, state.BackColor);
                Assert.Contains(" s", state.Text);                       // NOMORE_SERVER ... 29 s

                Flaky.Down = false;
                Ui.Set(ed, "m_TimeToRetryServerConnection", DateTime.Now);  // the 30 s wait is over
                for (int i = 0; i < 30 && Ui.Get<Opc.Da.Server>(ed, "m_Server") == null; i++) Quiet(() => Ui.Pump(100));
                Assert.NotNull(Ui.Get<Opc.Da.Server>(ed, "m_Server"));
                Ui.Set(ed, "m_lastUpdate", DateTime.MinValue);
                for (int i = 0; i < 50 && state.BackColor != System.Drawing.Color.Green; i++) Quiet(() => Ui.Pump(100));
                Assert.Equal(System.Drawing.Color.Green, state.BackColor);
            }
            finally { ed.Dispose(); }
        }

        [Fact]
        public void PreviewPrintPageSetupAndPdfOfGridAndCharts()
        {
            ProgramEditor ed = Open(Rig.ProgId);
            try
            {
                // print: Mono prints through CUPS (a cups-pdf printer here); its PrintPreviewControl leaves the
                // preview controller on the shared PrintDocument, so printing comes before the preview
                PrintClass pc = Ui.Get<PrintClass>(ed, "m_PrintClass");
                int pages = 0;
                pc.Document.EndPrint += (s, e) => { if (!(pc.Document.PrintController is PreviewPrintController)) pages++; };
                List<string> d = Ui.Dialogs(() => Ui.Click(ed, "PrintMI_Click"), f => { f.AcceptButton.PerformClick(); return true; });
                Assert.Equal(new[] { "PrintDialog" }, d.ConvertAll(x => x.Split(':')[0].Replace("DialogForm", "PrintDialog")).ToArray());
                Assert.Equal(1, pages);

                d = Ui.Dialogs(() => Ui.Click(ed, "PrintPreviewMI_Click"));
                Assert.Single(d);
                Assert.StartsWith("PrintPreviewDialog", d[0]);

                // page setup: the chosen settings are taken over on OK
                d = Ui.Dialogs(() => Ui.Click(ed, "PrintPageSetupMI_Click"), Ui.Fill<Form>(f => { }));
                Assert.Single(d);
                Assert.StartsWith("DialogForm: Page Setup", d[0]);
                Assert.Same(Ui.Get<PageSetupDialog>(ed, "pageSetupDialog1").PageSettings, pc.PageSettings);

                // PDF: grid pages (one per analog track, one per two digital tracks) and both charts
                string pdf = Path.Combine(Env.BaseDir, "Export", "001_Haerten.pdf");
                Directory.CreateDirectory(Path.GetDirectoryName(pdf));
                d = Ui.Dialogs(() => Ui.Click(ed, "PdfExportMI_Click"), Ok, Ui.File(pdf));
                Assert.Equal(2, d.Count);                                    // page setup, save as
                string text = Encoding.ASCII.GetString(File.ReadAllBytes(pdf));
                Assert.StartsWith("%PDF", text);
                Assert.Equal(2 + 2 + 2, System.Text.RegularExpressions.Regex.Matches(text, @"/Type\s*/Page\b").Count);
                if (Environment.GetEnvironmentVariable("BLUEEDIT_KEEP") != null) File.Copy(pdf, Path.Combine(Path.GetTempPath(), "blueedit-export.pdf"), true);
            }
            finally { ed.Dispose(); }
        }
    }
}
