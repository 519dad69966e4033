/*
 * Drives the programs' job-level parts end to end: configuration written and read back through
 * ProgramConfig, formula evaluation and checking in FormelParser, log and message files from
 * DebugInfo, mail sent through EMailClass to a local SMTP listener, and PDF export through
 * PrintClass. WriteConfig is the shared setup; it writes one project with its e-mail data, which
 * the tests then open or let ProgramConfig.Init find. Where the code under test shows a modal
 * dialog, a WinForms timer started just before the call answers it, since the dialog's message
 * loop on the same thread still dispatches the ticks; the timer is stopped after the call returns.
 */
using System;
using System.Collections;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1Chart;
using C1.Win.C1FlexGrid;
using TordeVel;
using Xunit;

namespace TordeVel.Tests
{
    public class JobTests
    {
        const string SoftwareType = "PELRAVEL-NICE";
        /// <summary>
        /// The folder beside the test assembly that CreateNewProjectDatabase takes as its template
        /// source.
        /// </summary>
        static readonly string Templates = Path.Combine(Path.GetDirectoryName(typeof(JobTests).Assembly.Location), "Templates");

        // Paths as the programs hand them on: ProgramConfig.Init turns the start path into backslash form.
        static string Win(string path) { Directory.CreateDirectory(path); return path.Replace('/', '\\'); }

        // Writes a configuration file the way a first start does (Create, defaults, project, e-mail, Update).
        static string WriteConfig(string dir, int smtpPort)
        {
            // MSIFILES.CONFIG gives the configuration file name for the software type; the file is
            // placed in dir.
            string file = Path.Combine(dir, MSIFILES.CONFIG(SoftwareType));
            ProgramConfig pc = new ProgramConfig();
            // Every step is asserted, so a failing step stops the test there; Update at the end is
            // what saves the file.
            Assert.True(pc.Create(file));
            Assert.True(pc.AddStandardParameter(new CONFIGSERVER { OPCServerType = SoftwareType, DefaultLocale = "en", Locale2 = "de", Locale3 = "", Locale4 = "",
                Separator = "/", DebugOutputMode = 9, DebugFileName = SoftwareType + ".log", dtUpdate = DateTime.Now, DbFormat = 1 }));
            // szBaseDir is the backslash form from Win, the same value Init's result is compared
            // with; the other dirs are relative names.
            Assert.True(pc.AddProject(new CONFIG { szName = "Standard", szAuthor = "N/A", szBaseDir = Win(dir), szDataDir = "DATA", szHisDir = "HIS",
                szAlrDir = "ALR", szBatchDir = "BATCH", szRepDir = "REP", szPicDir = "PIC", dtUpdate = DateTime.Now }, SoftwareType));
            // Port comes from the caller, so the mail test can point it at its own listener.
            Assert.True(pc.AddEmailDataToProject(new EMAILDATA { SMTPServer = "127.0.0.1", Port = smtpPort, Account = "a@test.example", Password = "",
                DisplayName = "GalmeVia", ReplyAddress = "nice@test.example", EmailTo = "op@test.example", EmailToCC = "", EmailToBCC = "",
                Subject = "Alarm", Attachment = "", Active = true, Maxtime = 5 }));
            Assert.True(pc.Update());
            return file;
        }

        [Fact]
        public void ProgramConfigInitReadsTheSavedConfiguration()
        {
            // Init's first start shows the language dialog (no parameter skips it), so the file is written
            // through the same public steps; Init then takes its second-start path and reads it back.
            string dir = Path.Combine(Temp.Dir, "app");
            // Win both creates dir and gives the backslash path stored in the file.
            WriteConfig(Win(dir), 2525);
            // The project database is created under dir\DATA\Standard, where the stored project
            // points.
            Assert.True(new MSIConfDB().CreateNewProjectDatabase(Templates, Path.Combine(dir, "DATA", "Standard")));

            ProgramConfig pc = new ProgramConfig();
            MSICONFIGSTRUCT cd = new MSICONFIGSTRUCT();
            // "de" is passed in, yet the DefaultLocale read back is the "en" stored by
            // WriteConfig.
            Assert.True(pc.Init(ref cd, dir, SoftwareType, "de"));
            Assert.Equal("Standard", cd.CnfData.szName);
            Assert.Equal(Win(dir), cd.CnfData.szBaseDir);
            Assert.Equal("en", cd.CnfConfig.DefaultLocale);
            Assert.Equal(SoftwareType + ".log", cd.CnfConfig.DebugFileName);
            // WriteConfig stores no ProgID_URL or SingleLines, so these two values are filled in
            // by Init for this software type.
            Assert.Equal("MSI.MSIOPCServerNICE/{de8d4b4b-5b83-495e-97af-2bdfe40112d7}", cd.GeneralData.ProgID_URL);
            Assert.Equal(32, cd.SingleLines.Length);
            // GetMailData returns the e-mail data WriteConfig stored, port 2525 included.
            Assert.Equal("127.0.0.1", pc.GetMailData().SMTPServer);
            Assert.Equal(2525, pc.GetMailData().Port);
        }

        [Fact]
        public void ProgramConfigInitResolvesAProjectDirOneFolderUp()
        {
            // The program is in up/bin, its project "..\\Proj" beside it in up/Proj.
            string up = Path.Combine(Temp.Dir, "up"), bin = Path.Combine(up, "bin");
            ProgramConfig pc = new ProgramConfig();
            // The config is written in bin and reopened there so its project can be changed.
            Assert.True(pc.Open(WriteConfig(Win(bin), 2525)));
            // A relative base dir, to be resolved against the start path bin.
            Assert.True(pc.ChangeProject(new CONFIG { szName = "Standard", szAuthor = "N/A", szBaseDir = "..\\Proj", szDataDir = "DATA", szHisDir = "HIS",
                szAlrDir = "ALR", szBatchDir = "BATCH", szRepDir = "REP", szPicDir = "PIC", dtUpdate = DateTime.Now }));
            Assert.True(pc.Update());
            // The database goes to up\Proj\DATA\Standard, where the relative path should lead.
            Assert.True(new MSIConfDB().CreateNewProjectDatabase(Templates, Path.Combine(up, "Proj", "DATA", "Standard")));

            // A missing database would be offered with a question; "No" lets Init return false.
            System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 200 };
            // Each tick answers the first modal form with No; when no dialog is open the tick does
            // nothing.
            answer.Tick += delegate { foreach (Form f in Application.OpenForms) if (f.Modal) { f.DialogResult = DialogResult.No; return; } };
            answer.Start();
            MSICONFIGSTRUCT cd = new MSICONFIGSTRUCT();
            // bin is passed unconverted; per the comment above Win, Init itself turns it into
            // backslash form.
            bool ok = new ProgramConfig().Init(ref cd, bin, SoftwareType, "de");
            answer.Stop();
            // "..\Proj" against up\bin gives up\Proj, i.e. Win(up) + "\Proj".
            Assert.Equal(Win(up) + "\\Proj", cd.CnfData.szBaseDir);
            // Checked after the base dir, so a wrong path shows as a path mismatch rather than
            // only as false.
            Assert.True(ok);
        }

        static double Eval(string formula, ulong expectedError = 0)
        {
            // err and pos are ref results; only err is checked here.
            ulong err = 0; short pos = 0;
            double v = new FormelParser().EvaluateFormel(formula, ref err, ref pos);
            // The error code is checked inside, so each call states its own expected code, 0
            // meaning none.
            Assert.Equal(expectedError, err);
            return v;
        }

        [Fact]
        public void FormelParserEvaluatesAndChecks()
        {
            // Multiplication first: 2*3 = 6, then 1 + 6 = 7.
            Assert.Equal(7.0, Eval("1+2*3"));
            Assert.Equal(3.0, Eval("1 + 2"));
            // (8-3)-2 = 3; grouping from the right would give 8-(3-2) = 7.
            Assert.Equal(3.0, Eval("8-3-2"));                          // left-associative
            // Function arguments are separated by ';': sqrt(16) = 4, pow(2;3) = 8, sum 12.
            Assert.Equal(12.0, Eval("sqrt(16)+pow(2;3)"));
            // MOD needs no spaces: 7 MOD 3 = 1.
            Assert.Equal(1.0, Eval("7MOD3"));
            Assert.Equal(3.0, Eval("3|4=7"));                          // comparison binds tighter than |
            Assert.Equal(1.0, Eval("2&&4"));                          // logical, not bitwise (2&4 = 0)
            Assert.Equal(1.0, Eval("0||6&3"));                       // & binds tighter: 0 || 2
            // Division by zero and the root of a negative number both report error 1; the returned
            // value is not checked.
            Eval("1/0", 1);
            Eval("sqrt(-1)", 1);

            FormelParser fp = new FormelParser();
            short pos = 0;
            // The PID column lists the item numbers a #PIDnn reference may name; only 12 is known
            // here.
            DataTable pids = new DataTable();
            pids.Columns.Add("PID", typeof(int));
            pids.Rows.Add(12);
            // A known item and a function call check with code 0.
            Assert.Equal(0UL, fp.CheckFormularExpression("#PID12 * 2 + sin(0)", ref pos, pids));
            Assert.Equal(12UL, fp.CheckFormularExpression("1+#PID99", ref pos, pids));   // unknown item
            // In "#PID12+3)" the stray ')' sits at zero-based index 8, which is what pos reports.
            Assert.Equal(9UL, fp.CheckFormularExpression("#PID12+3)", ref pos, pids));   // text left over
            Assert.Equal(8, pos);
        }

        [Fact]
        public void DebugInfoWritesLogAndMessageFiles()
        {
            string dir = Path.Combine(Temp.Dir, "log");
            // Only the constructor's side effects are used: the static calls below write through
            // it; MSGTYPE.ALL lets both error and debug lines into the log.
            new DebugInfo(SoftwareType + ".log", Win(dir), SoftwareType, (int)MSGTYPE.ALL, false);
            // start is taken before writing so GetLastMessageFromLogFile(start) sees both new
            // lines.
            DateTime start = HighResClock.Now;
            DebugInfo.AddMessageToLogFile((short)MSGTYPE.ERROR, "Pumpe 3 steht");
            DebugInfo.AddMessageToLogFile((short)MSGTYPE.DEBUG, "nur im Debug-Log");
            // The log receives every type, while MSG\Message.log receives the error but not the
            // debug line, as the asserts show.
            string log = File.ReadAllText(Path.Combine(dir, SoftwareType + ".log"));
            string msg = File.ReadAllText(Path.Combine(dir, "MSG", "Message.log"));
            Assert.Contains("[E] Pumpe 3 steht", log);
            Assert.Contains("[D] nur im Debug-Log", log);
            Assert.Contains("[E] Pumpe 3 steht", msg);
            Assert.DoesNotContain("Debug-Log", msg);
            // As MessageListForm reads them: the errors of the last day.
            ArrayList lines = DebugInfo.GetLastMessagesFromMessageFile(DateTime.Now.AddDays(-1), (short)MSGTYPE.ERROR, true);
            Assert.Contains(lines.ToArray(), l => ((string)l).EndsWith("[E] Pumpe 3 steht"));
            // The log line by line from a time on.
            Assert.EndsWith("[E] Pumpe 3 steht", DebugInfo.GetLastMessageFromLogFile(start));
            Assert.EndsWith("[D] nur im Debug-Log", DebugInfo.GetLastMessageFromLogFile(start));
        }

        [Fact]
        public void MailSentToTheConfiguredSmtpServer()
        {
            // Port 0 lets the system pick a free port, read back below and stored in the
            // configuration.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            string dir = Path.Combine(Temp.Dir, "mail");
            ProgramConfig pc = new ProgramConfig();
            Assert.True(pc.Open(WriteConfig(Win(dir), port)));
            EMAILDATA mail = new EMAILDATA();
            // ReadEmailData loads the e-mail data as saved, so the mail goes to the listener's
            // port.
            Assert.True(pc.ReadEmailData(ref mail));

            // The second and third strings arrive as body lines joined by CRLF, as asserted below.
            Assert.True(EMailClass.SendMail(mail, new string[] { "", "Alarm Kessel 1", "Wert 95.5" }));
            // The dialogue is read only after SendMail has returned.
            string received = SmtpSink(listener);
            listener.Stop();
            Assert.Contains("RCPT TO:<op@test.example>", received);
            Assert.Contains("Subject: Alarm", received);
            Assert.Contains("Alarm Kessel 1\r\nWert 95.5", received);
        }

        // A minimal SMTP server for one message; returns the whole dialogue the client sent.
        static string SmtpSink(TcpListener listener)
        {
            // Poll waits up to 10,000,000 µs, i.e. 10 s, for a pending connection before failing
            // the test.
            Assert.True(listener.Server.Poll(10000000, SelectMode.SelectRead), "no SMTP connection");
            using (TcpClient c = listener.AcceptTcpClient())
            {
                // A 10 s receive timeout makes a stalled client end in an exception instead of
                // hanging the test.
                c.ReceiveTimeout = 10000;
                StreamReader r = new StreamReader(c.GetStream(), Encoding.ASCII);
                // AutoFlush sends each reply at once, and CRLF is the line ending SMTP uses.
                StreamWriter w = new StreamWriter(c.GetStream(), Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" };
                StringBuilder all = new StringBuilder();
                // The 220 greeting comes first, before any command is read.
                w.WriteLine("220 sink");
                bool data = false;
                string line;
                while ((line = r.ReadLine()) != null)
                {
                    all.Append(line).Append("\r\n");
                    // Inside DATA every line is recorded, and only a lone "." ends the message and
                    // gets 250.
                    if (data) { if (line == ".") { data = false; w.WriteLine("250 queued"); } continue; }
                    // Commands are told apart by their first four characters, e.g. "MAIL
                    // FROM:<...>" as MAIL; shorter lines are compared whole.
                    string cmd = line.Length >= 4 ? line.Substring(0, 4).ToUpperInvariant() : line;
                    if (cmd == "DATA") { data = true; w.WriteLine("354 go on"); }
                    else if (cmd == "QUIT") { w.WriteLine("221 bye"); break; }
                    else w.WriteLine("250 ok");
                }
                return all.ToString();
            }
        }

        [Fact]
        public void PdfExportOfGridAndChart()
        {
            string pdf = Path.Combine(Temp.Dir, "export.pdf");
            C1FlexGrid grid = new C1FlexGrid();
            // Three rows by two columns: row 0 holds the headings, rows 1 and 2 the values.
            grid.Cols.Count = 2; grid.Rows.Count = 3;
            grid[0, 0] = "Segment"; grid[0, 1] = "Sollwert";
            grid[1, 0] = "1"; grid[1, 1] = "120.5";
            grid[2, 0] = "2"; grid[2, 1] = "80";
            C1Chart chart = new C1Chart { Size = new System.Drawing.Size(400, 300) };
            ChartDataSeries s = chart.ChartGroups.Group0.ChartData.SeriesList.AddNewSeries();
            // Two points, (0, 20) and (10, 120.5).
            s.X.Add(0); s.Y.Add(20); s.X.Add(10); s.Y.Add(120.5);
            Form form = new Form();

            // CreatePdfFile asks for the page setup (here, with no printer, Mono only says so) and the file name; the timer answers.
            System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 200 };
            // The same tick serves both dialogs in turn: the page setup first, then the file
            // dialog, which gets the path.
            answer.Tick += delegate { AnswerDialog(pdf); };
            answer.Start();
            new PrintClass().CreatePdfFile(form, new C1Chart[] { chart }, false, new C1FlexGrid[] { grid });
            answer.Stop();

            Assert.True(File.Exists(pdf), "no PDF written");
            byte[] head = new byte[4];
            // A PDF file starts with the four bytes "%PDF".
            using (FileStream fs = File.OpenRead(pdf)) fs.Read(head, 0, 4);
            Assert.Equal("%PDF", Encoding.ASCII.GetString(head));
            // pdftotext with "-" writes the text to standard output; the tool has to be on the
            // path.
            Process p = Process.Start(new ProcessStartInfo("pdftotext", "\"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true });
            string text = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            Assert.Contains("Sollwert", text);
            Assert.Contains("120.5", text);
            // pdftotext ends each page with a form feed, so two form feeds mean two pages.
            Assert.Equal(2, text.Split('\f').Length - 1);              // the grid's page, then the chart's
        }

        // Presses the default button of an open dialog; a file dialog first gets the file name.
        static void AnswerDialog(string file)
        {
            foreach (Form f in Application.OpenForms)
            {
                // Non-modal forms and those without a default button are skipped.
                if (!f.Modal || f.AcceptButton == null) continue;
                // An editable combo box is taken as the file name field; where there is none, only
                // the button is pressed.
                ComboBox name = FindEditable(f);
                if (name != null) name.Text = file;
                f.AcceptButton.PerformClick();
                // One dialog is answered per tick; the next tick takes the following one.
                return;
            }
        }

        static ComboBox FindEditable(Control c)
        {
            foreach (Control child in c.Controls)
            {
                ComboBox cb = child as ComboBox;
                // Only DropDown style takes typed text; DropDownList does not.
                if (cb != null && cb.DropDownStyle == ComboBoxStyle.DropDown) return cb;
                // Depth first through nested containers, so the first editable box in control
                // order wins.
                cb = FindEditable(child);
                if (cb != null) return cb;
            }
            return null;
        }
    }
}
