/*
 * Drives the designer's remaining jobs through its own private handlers, called by reflection via
 * Ui, and then checks what the project's SQLite databases hold once the designer has been closed.
 * Each test starts from the fresh "Standard" project that Env.Reset builds in the constructor. The
 * helpers fit together in a fixed pattern. Hover opens the toolbox for the current selection, and
 * Drop drags one of its items onto the middle panel. Execute, Fill, Answer and SaveFileAs then
 * answer the modal dialogs those handlers open, in queue order. Every dialog seen is collected so
 * that a failing assertion can list them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using GardeRen;
using Mono.Data.Sqlite;
using TordeVel;
using Xunit;

namespace ConfigDesigner.Tests
{
    // The remaining jobs, each through the designer's own handlers, checked in
    // the saved <Name>.cdb / <Name>_Progr.cdb.
    public class DesignerJobTests
    {
        /// <summary>
        /// xUnit creates a new instance for every test, so this resets the base directory,
        /// configuration and Standard project before each one, and any modal dialog opened by Reset
        /// fails the test at once.
        /// </summary>
        public DesignerJobTests() { Assert.Empty(Ui.Dialogs(Env.Reset)); }

        /// <summary>
        /// The _Progr.cdb that belongs to the Standard project, where programmers, their tracks and
        /// their programs are stored.
        /// </summary>
        static string ProgDb { get { return Path.Combine(Env.DataDir, "Standard_Progr.cdb"); } }

        /// <summary>
        /// Same as Env.Query, but against the programmer database instead of Env.ProjectDb.
        /// </summary>
        static DataTable ProgQuery(string sql) { return Env.Query(sql, ProgDb); }

        /// <summary>
        /// Returns the grid row whose PID cell equals pid, skipping header row 0 and rows with an
        /// empty PID, or -1 when none matches; callers therefore assert &gt; 0 for present and &lt;
        /// 0 for absent.
        /// </summary>
        static int ItemRow(C1FlexGrid fg, int pid)
        {
            for (int r = 1; r < fg.Rows.Count; r++)
                if (fg[r, "PID"] != null && Convert.ToInt32(fg[r, "PID"]) == pid) return r;
            return -1;
        }

        // Mono's file dialog: the file name typed into its name box, then its Save button.
        static Func<Form, bool> SaveFileAs(string path)
        {
            // The answer only takes a form that has an owner field holding a FileDialog; Ui.Get
            // throws ArgumentException for forms without that field, and this is treated as "not
            // this dialog" so the answer stays queued.
            return f =>
            {
                FileDialog fd = null;
                try { fd = Ui.Get<CommonDialog>(f, "owner") as FileDialog; } catch (ArgumentException) { }
                if (fd == null) return false;
                // Typing the name and pressing Save are posted with BeginInvoke, so they run after
                // the timer tick has returned and Ui.Dialogs can still see any form that saving
                // opens.
                f.BeginInvoke((Action)delegate
                {
                    Ui.Get<ComboBox>(fd, "fileNameComboBox").Text = path;
                    // Save is pressed by invoking the FileDialog's non-public
                    // OnClickOpenSaveButton handler with a null sender, which depends on Mono's
                    // FileDialog having that method and the fileNameComboBox field.
                    typeof(FileDialog).GetMethod("OnClickOpenSaveButton", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(fd, new object[] { null, EventArgs.Empty });
                });
                // Returning true dequeues this answer even though the file name is only typed
                // later, on the posted call.
                return true;
            };
        }

        /// <summary>
        /// Returns the toolbox built for the current selection; its second tab, tb[1], lists
        /// interface types with nothing clicked, the device types after an interface tile click,
        /// and a programmer after a device tile click.
        /// </summary>
        internal static ToolBox Hover(GardeRen.ConfigDesigner d)
        {
            // Closing a toolbox left open by an earlier Hover makes the hover handler build a
            // fresh one for what is selected now.
            Ui.Click(d, "MiddlePN_MouseEnter");          // an open toolbox closes
            Ui.Click(d, "ToolboxBTN_MouseHover");
            return Ui.Get<ToolBox>(d, "m_ToolBox");
        }

        /// <summary>
        /// Captions of the toolbox's second tab in display order, compared against exact lists by
        /// the tests.
        /// </summary>
        static List<string> Captions(ToolBox tb)
        {
            List<string> l = new List<string>();
            foreach (ToolBoxItem i in tb[1].Items) l.Add(i.Caption);
            return l;
        }

        /// <summary>
        /// The toolbox item itself is the drag data, Copy is both the allowed and the current
        /// effect, and the middle panel is passed as sender, as the DragDrop wiring would pass it;
        /// the descriptions of the dialogs the drop opens are returned.
        /// </summary>
        internal static List<string> Drop(GardeRen.ConfigDesigner d, ToolBoxItem item, params Func<Form, bool>[] answers)
        {
            // Drop position and key state are all zero; the tests only check which tiles and rows
            // result, not where a tile lands.
            DragEventArgs e = new DragEventArgs(new DataObject(item), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy);
            return Ui.Dialogs(() => Ui.Call(d, "MiddlePN_DragDrop", Ui.Get<Panel>(d, "MiddlePN"), e), answers);
        }

        /// <summary>
        /// Runs act, if given, and then presses btnExecute, so the dialog's own execute logic does
        /// the work instead of a bare DialogResult being set; Fill closes it with OK if it is still
        /// open after that.
        /// </summary>
        static Func<Form, bool> Execute<T>(Action<T> act = null) where T : Form
        {
            return Ui.Fill<T>(f => { if (act != null) act(f); Ui.Get<Button>(f, "btnExecute").PerformClick(); });
        }

        // File → New with the templates beside the program, run as the README starts it: in the
        // program's folder, where the designer opens its configuration. job works on the new project.
        static void InNewProject(string name, Action<GardeRen.ConfigDesigner> job)
        {
            // An existing Templates folder beside the program is left alone; only a folder created
            // here, by copying the test output's templates, is deleted again in finally.
            string templates = Path.Combine(Application.StartupPath, "Templates");
            bool made = !Directory.Exists(templates);
            if (made)
            {
                Directory.CreateDirectory(templates);
                foreach (string f in Directory.GetFiles(Path.Combine(Env.TestDir, "Templates")))
                    File.Copy(f, Path.Combine(templates, Path.GetFileName(f)));
            }
            // Saved before switching, so that finally restores it even when the new-project dialog
            // or the job fails.
            string cwd = Environment.CurrentDirectory;
            Environment.CurrentDirectory = Application.StartupPath;
            GardeRen.ConfigDesigner d = Env.Start();
            try
            {
                // The dialog gets the project name and the base directory in backslash form
                // through Env.Win, and button1 confirms it; exactly one dialog must appear, and
                // otherwise the message lists all of them.
                List<string> seen = Ui.Dialogs(() => Ui.Click(d, "newProjectMI_Click"), Ui.Fill<NewProjectDlg>(f =>
                {
                    f.TBProject.Text = name;
                    f.TBBasisVerzeichnis.Text = Env.Win(Env.BaseDir);
                    Ui.Get<Button>(f, "button1").PerformClick();
                }));
                Assert.True(seen.Count == 1, string.Join("; ", seen));
                // The job's assertions throw through here, and finally still closes the designer
                // and restores the folder and directory.
                job(d);
            }
            finally
            {
                // Env.Close answers No to any question asked on closing, so only the job's
                // explicit saves reach the files that the checks read afterwards.
                Env.Close(d);
                Environment.CurrentDirectory = cwd;
                if (made) Directory.Delete(templates, true);
            }
        }

        // New project from the templates, open another, delete the new one (both files).
        [Fact]
        public void NewOpenAndDeleteProject()
        {
            // The new project's two databases are created under DATA with the same naming as
            // Standard, Name.cdb and Name_Progr.cdb.
            InNewProject("Neu", d =>
            {
                Assert.True(File.Exists(Path.Combine(Env.DataDir, "Neu.cdb")));
                Assert.True(File.Exists(Path.Combine(Env.DataDir, "Neu_Progr.cdb")));
                Assert.Empty(Env.Tiles<DeviceControl>(d));            // the new, empty project is shown

                // Opening Standard from the project selection must show its one seeded device
                // tile.
                List<string> seen = Ui.Dialogs(() => Ui.Click(d, "openProjectMI_Click"), Ui.Fill<ProjectSelection>(f =>
                    Ui.Get<ListBox>(f, "LBProjects").SelectedItem = "Standard"));
                Assert.True(seen.Count == 1, string.Join("; ", seen));
                Assert.Single(Env.Tiles<DeviceControl>(d));

                // Deleting asks first for the project and then for confirmation, hence two
                // dialogs; both Neu files must be gone, while Standard.cdb and its shown device
                // stay.
                seen = Ui.Dialogs(() => Ui.Click(d, "delProjectMI_Click"), Ui.Fill<ProjectSelection>(f =>
                    Ui.Get<ListBox>(f, "LBProjects").SelectedItem = "Neu"), Ui.Answer(DialogResult.Yes));
                Assert.True(seen.Count == 2, string.Join("; ", seen));
                Assert.False(File.Exists(Path.Combine(Env.DataDir, "Neu.cdb")));
                Assert.False(File.Exists(Path.Combine(Env.DataDir, "Neu_Progr.cdb")));
                Assert.True(File.Exists(Env.ProjectDb));
                Assert.Single(Env.Tiles<DeviceControl>(d));
            });
        }

        // An ISO 1745 interface and a KS98 on it, dropped from the toolbox.
        static void DropIsoDevice(GardeRen.ConfigDesigner d, List<string> seen)
        {
            // The first interface drop opens no dialog. In a new project, Tiles<IfcControl>[0] is
            // the interface just dropped, and dropping the first device type offered for it opens
            // only AddNewDeviceFrm, which is executed.
            seen.AddRange(Drop(d, (ToolBoxItem)Hover(d)[1].Items[0]));
            Ui.Click(d, "ifc_Click", Env.Tiles<IfcControl>(d)[0]);
            seen.AddRange(Drop(d, (ToolBoxItem)Hover(d)[1].Items[0], Execute<AddNewDeviceFrm>()));
        }

        // In a new project, a device dropped with its items is saved, then one of its
        // items is deleted and the project saved again.
        [Fact]
        public void ItemsAddedAndSavedAreDeletedAndSavedInTheSameSession()
        {
            List<string> seen = new List<string>();
            InNewProject("Neu", d =>
            {
                DropIsoDevice(d, seen);
                seen.AddRange(Ui.Dialogs(() => Ui.Click(d, "saveProjectMI_Click")));
                // Clicking the device tile fills the item grid c1FG2, and the row with PID 1 is
                // selected and deleted only after the first save has written it.
                Ui.Click(d, "dev_Click", Env.Tiles<DeviceControl>(d)[0]);
                C1FlexGrid items = Ui.Get<C1FlexGrid>(d, "c1FG2");
                items.Select(ItemRow(items, 1), 1);
                seen.AddRange(Ui.Dialogs(() => Ui.Click(d, "deleteItemMI_Click"), Ui.Answer(DialogResult.Yes)));
                seen.AddRange(Ui.Dialogs(() => Ui.Click(d, "saveProjectMI_Click")));
            });
            // This is read after Close: the second save must have removed PID 1 from Neu.cdb, and
            // only the add-device dialog and the delete confirmation may have appeared.
            DataTable rows = Env.Query("SELECT PID FROM Items WHERE PID = 1", Path.Combine(Env.DataDir, "Neu.cdb"));
            Assert.True(seen.Count == 2 && rows.Rows.Count == 0, string.Join("; ", seen));
        }

        // After File → New, a programmer's tracks and programs are saved in the new
        // project's _Progr.cdb, not in the one read at the start.
        [Fact]
        public void ProgrammerOfANewProjectIsSavedInItsOwnDatabase()
        {
            List<string> seen = new List<string>();
            InNewProject("Neu", d =>
            {
                DropIsoDevice(d, seen);
                // With the device selected the toolbox offers a programmer, and dropping it opens
                // the programmer, tracks and programs dialogs in that order, each answered by the
                // next entry.
                Ui.Click(d, "dev_Click", Env.Tiles<DeviceControl>(d)[0]);
                seen.AddRange(Drop(d, (ToolBoxItem)Hover(d)[1].Items[0],
                    Execute<AddNewProgrammerFrm>(f => Ui.Get<TextBox>(f, "nameTXT").Text = "Ofen"),
                    Ui.Fill<AddNewProgTracksFrm>(f => { }), Ui.Fill<AddNewProgramsFrm>(f => { })));
                seen.AddRange(Ui.Dialogs(() => Ui.Click(d, "saveProjectMI_Click")));
            });
            // Counts rows as new/Standard for each programmer table; one row in Neu_Progr.cdb and
            // none in Standard_Progr.cdb gives "Programmgeber 1/0 ProgSpuren 1/0 Programme 1/0 ".
            string neu = Path.Combine(Env.DataDir, "Neu_Progr.cdb"), rows = "";
            foreach (string t in new[] { "Programmgeber", "ProgSpuren", "Programme" })
                rows += t + " " + Env.Query("SELECT * FROM " + t, neu).Rows.Count + "/" + ProgQuery("SELECT * FROM " + t).Rows.Count + " ";
            Assert.True(rows == "Programmgeber 1/0 ProgSpuren 1/0 Programme 1/0 ", rows + "| " + string.Join("; ", seen));
        }

        // The item context menu's add, copy, delete and search and replace.
        [Fact]
        public void ItemsAreAddedCopiedDeletedAndReplaced()
        {
            GardeRen.ConfigDesigner d = Env.Start();
            List<string> seen = new List<string>();
            try
            {
                // Selecting the seeded device shows its single item in c1FG2: PID 1, named CH0001.
                Ui.Click(d, "dev_Click", Env.Tiles<DeviceControl>(d)[0]);
                C1FlexGrid items = Ui.Get<C1FlexGrid>(d, "c1FG2");
                // Adding an item also goes through AddNewDeviceFrm; with LastPid seeded at 1, the
                // new item gets PID 2.
                seen.AddRange(Ui.Dialogs(() => Ui.Click(d, "addItemMI_Click"), Execute<AddNewDeviceFrm>()));
                Assert.True(ItemRow(items, 2) > 0, string.Join("; ", seen));

                items.Select(ItemRow(items, 1), 1);
                // Copying the selected PID 1 row opens no dialog and takes the next PID after 2,
                // which is 3.
                seen.AddRange(Ui.Dialogs(() => Ui.Click(d, "copyItemMI_Click")));
                Assert.True(ItemRow(items, 3) > 0, string.Join("; ", seen));

                items.Select(ItemRow(items, 2), 1);
                // Deleting PID 2 needs the Yes confirmation. PID 3 keeps its number, and LastPid
                // must still read 3 after saving.
                seen.AddRange(Ui.Dialogs(() => Ui.Click(d, "deleteItemMI_Click"), Ui.Answer(DialogResult.Yes)));
                Assert.True(ItemRow(items, 2) < 0, string.Join("; ", seen));

                // The Itemname cell of the PID 3 row is selected before the search dialog runs.
                // The copy is named CH0003, and replacing CH with TE must give TE0001 and TE0003,
                // so PID 1 changes too.
                int col = items.Cols["Itemname"].Index;
                items.Select(ItemRow(items, 3), col);
                seen.AddRange(Ui.Dialogs(() => Ui.Click(d, "SearchAndReplaceMI_Click"), Execute<SearchAndChange>(f =>
                {
                    Ui.Get<TextBox>(f, "searchTXT").Text = "CH";
                    Ui.Get<TextBox>(f, "replaceTXT").Text = "TE";
                })));
                Ui.Click(d, "saveProjectMI_Click");
            }
            finally { Env.Close(d); }
            // Trimmed names joined in PID order let one comparison cover the addition, the copy,
            // the deletion and the replacement together.
            string rows = "";
            foreach (DataRow r in Env.Query("SELECT * FROM Items ORDER BY PID").Rows) rows += r["PID"] + "=" + Convert.ToString(r["Itemname"]).Trim() + " ";
            Assert.True(rows == "1=TE0001 3=TE0003 ", rows + "| " + string.Join("; ", seen));
            Assert.Equal(3L, Convert.ToInt64(Env.Query("SELECT LastPid FROM PID").Rows[0][0]));
        }

        // CSV and XML export of the items into files picked in the save dialog.
        [Fact]
        public void ItemsAreExportedAsCsvAndXml()
        {
            // Both export files go into the temporary base directory, which Reset deletes before
            // the next test.
            string csv = Path.Combine(Env.BaseDir, "Items.csv"), xml = Path.Combine(Env.BaseDir, "Items.xml");
            GardeRen.ConfigDesigner d = Env.Start();
            try
            {
                Ui.Click(d, "dev_Click", Env.Tiles<DeviceControl>(d)[0]);
                // Each export opens a save dialog, and SaveFileAs types the path into it and
                // presses Save.
                List<string> seen = Ui.Dialogs(() => Ui.Click(d, "CSVExportMI_Click"), SaveFileAs(csv));
                Assert.True(File.Exists(csv), string.Join("; ", seen));
                seen = Ui.Dialogs(() => Ui.Click(d, "XMLExportMI_Click"), SaveFileAs(xml));
                Assert.True(File.Exists(xml), string.Join("; ", seen));
            }
            finally { Env.Close(d); }
            // One header line plus one line per item, split on semicolons; with the single seeded
            // item that makes exactly two lines.
            string[] lines = File.ReadAllLines(csv);
            Assert.Equal(2, lines.Length);
            Assert.Contains("Itemname", lines[0].Split(';'));
            Assert.Contains("CH0001", lines[1].Split(';'));
            // The XML must read back into a DataTable holding exactly one row, the seeded CH0001.
            DataTable dt = new DataTable();
            dt.ReadXml(xml);
            Assert.Equal("CH0001", Convert.ToString(Assert.Single(dt.Rows.Cast())["Itemname"]).Trim());
        }

        // COM port and Profibus parameters (c1FG3) and the device row (c1FG4) write back.
        [Fact]
        public void ComPortProfibusAndDeviceRowsWriteBack()
        {
            // Interfaces 2 and 3 share Schnittstelle 1 but differ in Protokoll. Per the checks
            // below, editing interface 2's grid writes the Comports row for port 1, and editing
            // interface 3's grid writes the Profibus row Nr 1.
            Env.Exec("INSERT INTO Interfaces (Nr, Protokoll, Schnittstelle, Timeout, Retries) VALUES (2, 0, 1, 300, 1)");
            Env.Exec("INSERT INTO Interfaces (Nr, Protokoll, Schnittstelle, Timeout, Retries) VALUES (3, 4, 1, 300, 1)");
            Env.Exec("INSERT INTO Devices (Interfacenummer, Adresse, GeraeteFamilie, GeraeteCodierung) VALUES (2, 1, 0, 7)");
            Env.Exec("INSERT INTO Devices (Interfacenummer, Adresse, GeraeteFamilie, GeraeteCodierung) VALUES (3, 1, 0, 7)");
            Env.Exec("INSERT INTO Comports (ComPort, Baudrate, Datenbits, Parity, Stopbits, Timeout, Retries) VALUES (1, 9600, 7, 2, 1, 300, 1)");
            Env.Exec("INSERT INTO Profibus (Nr, Speicherformat, Busformat, Offset, Timeout, Retries) VALUES (1, 0, 0, 0, 300, 1)");
            GardeRen.ConfigDesigner d = Env.Start();
            try
            {
                C1FlexGrid fg3 = Ui.Get<C1FlexGrid>(d, "c1FG3");
                string tiles = "";
                // The tile text only serves the assertion message; the seeded interface 1 plus the
                // two inserted ones make three tiles.
                foreach (IfcControl t in Env.Tiles<IfcControl>(d)) tiles += " ifc " + t.m_IfcNr + "/" + t.m_ifcType;
                Assert.True(Env.Tiles<IfcControl>(d).Count == 3, tiles);
                // Clicking interface 2 loads its port parameters into c1FG3, where RowOf finds the
                // Baudrate row by the field name kept as UserData of the value cell.
                Ui.Click(d, "ifc_Click", Env.Tiles<IfcControl>(d).Find(i => i.m_IfcNr == 2));
                int r = Ui.RowOf(fg3, "Baudrate");
                // The new value is written into cell column 1, and the designer's AfterEdit
                // handler is then called by hand for that cell; it must open no dialog.
                fg3[r, 1] = 19200;
                Assert.Empty(Ui.Dialogs(() => Ui.Call(d, "c1FG3_AfterEdit", fg3, new RowColEventArgs(r, 1))));

                Ui.Click(d, "ifc_Click", Env.Tiles<IfcControl>(d).Find(i => i.m_IfcNr == 3));
                r = Ui.RowOf(fg3, "Timeout");
                fg3[r, 1] = 700;
                Assert.Empty(Ui.Dialogs(() => Ui.Call(d, "c1FG3_AfterEdit", fg3, new RowColEventArgs(r, 1))));

                // The seeded device sits on interface 1. Its row 1 in c1FG4 is edited in the
                // GeraeteBeschreibung column and handed to c1FG4_AfterEdit the same way.
                Ui.Click(d, "dev_Click", Env.Tiles<DeviceControl>(d).Find(x => x.m_DevIfcNr == 1));
                C1FlexGrid fg4 = Ui.Get<C1FlexGrid>(d, "c1FG4");
                fg4[1, "GeraeteBeschreibung"] = "Ofen 1";
                Assert.Empty(Ui.Dialogs(() => Ui.Call(d, "c1FG4_AfterEdit", fg4, new RowColEventArgs(1, fg4.Cols["GeraeteBeschreibung"].Index))));
                // Only this save reaches the database, since Close discards anything unsaved; the
                // three values are then read straight from the tables.
                Ui.Click(d, "saveProjectMI_Click");
            }
            finally { Env.Close(d); }
            Assert.Equal(19200L, Convert.ToInt64(Env.Query("SELECT Baudrate FROM Comports WHERE ComPort = 1").Rows[0][0]));
            Assert.Equal(700L, Convert.ToInt64(Env.Query("SELECT Timeout FROM Profibus WHERE Nr = 1").Rows[0][0]));
            Assert.Equal("Ofen 1", Convert.ToString(Env.Query("SELECT GeraeteBeschreibung FROM Devices WHERE Interfacenummer = 1").Rows[0][0]).Trim());
        }

        // The toolbox offers interfaces, the devices of the family, a programmer; an
        // interface, a device and an ISO 1745 programmer (with tracks and programs) are dropped.
        [Fact]
        public void ToolboxOffersAndDropsInterfaceDeviceAndProgrammer()
        {
            GardeRen.ConfigDesigner d = Env.Start();
            List<string> seen = new List<string>();
            try
            {
                ToolBox tb = Hover(d);
                // ISO 1745, ISO 1745 over Profibus, Modbus, Modbus TCP gateway, Modbus TCP
                List<int> types = new List<int>();
                // Every item on this tab carries an IfcControl as its Object, and their m_ifcType
                // values are collected in toolbox order.
                foreach (ToolBoxItem i in tb[1].Items) types.Add(((IfcControl)i.Object).m_ifcType);
                Assert.Equal(new List<int> { 0, 4, 5, 8, 15 }, types);
                ToolBoxItem iso = (ToolBoxItem)tb[1].Items[0];
                seen.AddRange(Drop(d, iso));
                // The dropped interface is the one tile whose number is not the seeded 1.
                IfcControl ifc = Env.Tiles<IfcControl>(d).Find(i => i.m_IfcNr != 1);
                Assert.True(ifc != null, string.Join("; ", seen));

                Ui.Click(d, "ifc_Click", ifc);
                tb = Hover(d);
                // With an ISO 1745 interface selected, the device list holds exactly this one
                // caption.
                Assert.Equal(new List<string> { "KS98 / -1" }, Captions(tb));
                // The description typed into AddNewDeviceFrm is checked in the Devices table after
                // saving.
                seen.AddRange(Drop(d, (ToolBoxItem)tb[1].Items[0], Execute<AddNewDeviceFrm>(f => f.descriptionTXT.Text = "Neu98")));
                Assert.True(Env.Tiles<DeviceControl>(d).Count == 2, string.Join("; ", seen));

                Ui.Click(d, "dev_Click", Env.Tiles<DeviceControl>(d).Find(x => x.m_DevIfcNr == 1));
                tb = Hover(d);
                // With a device selected the toolbox must hold exactly one item, and it has to be
                // a programmer.
                ToolBoxItem progItem = Assert.Single(tb[1].Items.ToArray(typeof(ToolBoxItem)) as ToolBoxItem[]);
                Assert.IsType<ProgrammerControl>(progItem.Object);
                // The programmer is named Ofen with directory PROG, and the tracks and programs
                // dialogs are accepted as they open.
                seen.AddRange(Drop(d, progItem,
                    Execute<AddNewProgrammerFrm>(f => { Ui.Get<TextBox>(f, "nameTXT").Text = "Ofen"; Ui.Get<TextBox>(f, "directoryTXT").Text = "PROG"; }),
                    Ui.Fill<AddNewProgTracksFrm>(f => { }), Ui.Fill<AddNewProgramsFrm>(f => { })));
                Assert.True(Env.Tiles<ProgrammerControl>(d).Count == 1, string.Join("; ", seen));
                Ui.Click(d, "saveProjectMI_Click");
            }
            finally { Env.Close(d); }
            // After saving there are two interfaces, the seeded one and the dropped one. The
            // programmer database holds one programmer on interface 1, where the selected device
            // sits, with one track and one program.
            Assert.Equal(2, Env.Query("SELECT * FROM Interfaces").Rows.Count);
            DataRow dev = Env.Query("SELECT * FROM Devices WHERE Interfacenummer <> 1").Rows[0];
            Assert.Equal("Neu98", Convert.ToString(dev["GeraeteBeschreibung"]).Trim());
            Assert.Equal(7L, Convert.ToInt64(dev["GeraeteCodierung"]));
            DataRow p = Assert.Single(ProgQuery("SELECT * FROM Programmgeber").Rows.Cast());
            Assert.Equal("Ofen", Convert.ToString(p["Name"]).Trim());
            Assert.Equal(1L, Convert.ToInt64(p["IfcNo"]));
            Assert.Equal(1, ProgQuery("SELECT * FROM ProgSpuren").Rows.Count);
            Assert.Equal(1, ProgQuery("SELECT * FROM Programme").Rows.Count);
        }

        // The Modbus TCP interface dropped from the toolbox is the one interface number 0 (the OPC
        // interface); a second one is refused with a message.
        [Fact]
        public void ModbusTcpInterfaceIsDroppedOnce()
        {
            GardeRen.ConfigDesigner d = Env.Start();
            try
            {
                // Item 4 is the fifth interface type, Modbus TCP in the order listed in the
                // toolbox test; the drop must open no dialog.
                ToolBoxItem tcp = (ToolBoxItem)Hover(d)[1].Items[4];
                Assert.Empty(Drop(d, tcp));
                // The drop yields a single tile numbered 0, and its type is OPC rather than the
                // type that was dropped.
                IfcControl ifc = Assert.Single(Env.Tiles<IfcControl>(d).FindAll(i => i.m_IfcNr == 0));
                Assert.Equal((short)IFCTYPE.e_IFCTYPE.OPC, ifc.m_ifcType);
                // The second drop opens exactly one dialog, the refusal message, and adds no tile,
                // so the seeded interface and interface 0 remain.
                Assert.Single(Drop(d, (ToolBoxItem)Hover(d)[1].Items[4]));
                Assert.Equal(2, Env.Tiles<IfcControl>(d).Count);
            }
            finally { Env.Close(d); }
        }

        // A KS108 dropped on the OPC interface (a Modbus TCP row, drawn as interface 0) whose add dialog
        // is cancelled leaves the interface table as it was, with nothing to save.
        [Fact]
        public void CancelledDeviceOnTheOpcInterfaceLeavesNoInterfaceRow()
        {
            // Interface 2 is stored with Protokoll 15 and a device of type 41 on it; the designer
            // shows it as the OPC tile clicked below.
            Env.Exec("INSERT INTO Interfaces (Nr, Protokoll, Schnittstelle, IPAdresse, Port, BlockAdresse, OPCServer, OPCNode, Timeout, Retries) VALUES (2, 15, 0, '127.0.0.1', 502, 0, '', '', 500, 1)");
            Env.Exec("INSERT INTO Devices (Interfacenummer, Adresse, GeraeteFamilie, GeraeteCodierung, GeraeteBeschreibung) VALUES (2, 1, 15, 41, 'KS108')");
            GardeRen.ConfigDesigner d = Env.Start();
            try
            {
                Ui.Click(d, "ifc_Click", Env.Tiles<IfcControl>(d).Find(i => i.m_ifcType == (short)IFCTYPE.e_IFCTYPE.OPC));
                // Passing DialogResult.Cancel to Fill closes AddNewDeviceFrm with Cancel instead
                // of OK, so only that one dialog appears and the type 41 device stays the only one
                // of its kind.
                List<string> seen = Drop(d, (ToolBoxItem)Hover(d)[1].Items[0], Ui.Fill<AddNewDeviceFrm>(f => { }, DialogResult.Cancel));
                Assert.True(seen.Count == 1 && seen[0].StartsWith("AddNewDeviceFrm"), string.Join("; ", seen));
                Assert.Single(Env.Tiles<DeviceControl>(d).FindAll(x => x.m_deviceType == 41));
                // m_dtIfc is the designer's in-memory interface table. It must still hold just the
                // two seeded rows, and m_bIfcTableChanged must be false; each row's number,
                // protocol and RowState go into the message.
                DataTable ifcs = Ui.Get<DataTable>(d, "m_dtIfc");
                string rows = "";
                foreach (DataRow r in ifcs.Rows) rows += r["Nr"] + "/" + r["Protokoll"] + "/" + r.RowState + " ";
                Assert.True(ifcs.Rows.Count == 2 && !Ui.Get<bool>(d, "m_bIfcTableChanged"), rows);
            }
            finally { Env.Close(d); }
        }

        // With a Modbus interface selected the toolbox offers the KS98-1, which is dropped.
        [Fact]
        public void ToolboxOffersAndDropsAKs98_1OnAModbusInterface()
        {
            // A Modbus interface, number 2, with one device on it, so that clicking it makes the
            // toolbox list that family's device types.
            Env.Exec("INSERT INTO Interfaces (Nr, Protokoll, Schnittstelle, Timeout, Retries) VALUES (2, 5, 1, 300, 1)");
            Env.Exec("INSERT INTO Devices (Interfacenummer, Adresse, GeraeteFamilie, GeraeteCodierung) VALUES (2, 1, 5, 20)");
            GardeRen.ConfigDesigner d = Env.Start();
            List<string> seen = new List<string>();
            try
            {
                Ui.Click(d, "ifc_Click", Env.Tiles<IfcControl>(d).Find(i => i.m_IfcNr == 2));
                ToolBox tb = null;
                // Hover runs inside Ui.Dialogs here so that any dialog it opens is recorded and
                // cancelled; the final count of one leaves room only for AddNewDeviceFrm.
                seen.AddRange(Ui.Dialogs(() => tb = Hover(d)));
                Assert.Equal(new List<string> { "KS90-1P", "KS98-1" }, Captions(tb));
                // The second caption, item 1, is dropped, and the new tile's device type must be
                // 40.
                seen.AddRange(Drop(d, (ToolBoxItem)tb[1].Items[1], Execute<AddNewDeviceFrm>()));
                Assert.True(seen.Count == 1 && Env.Tiles<DeviceControl>(d).Exists(x => x.m_deviceType == 40), string.Join("; ", seen));
            }
            finally { Env.Close(d); }
        }

        // The device tile menu's copy (CopyDeviceFrm) and change address (ChangeDeviceAddrFrm).
        [Fact]
        public void DeviceTileCopiesAndChangesAddress()
        {
            GardeRen.ConfigDesigner d = Env.Start();
            List<string> seen = new List<string>();
            try
            {
                // Copy and change address act on the seeded device at address 1, through the
                // tile's own menu handlers with the tile as sender.
                DeviceControl dev = Env.Tiles<DeviceControl>(d)[0];
                // The address combo holds byte values, so the lookup passes a byte; a boxed int 2
                // does not equal a boxed byte 2, and IndexOf would return -1.
                seen.AddRange(Ui.Dialogs(() => Ui.Click(d, "dev_CopyDevice", dev), Execute<CopyDeviceFrm>(f =>
                    f.adrComboB.SelectedIndex = f.adrComboB.Items.IndexOf((byte)2))));
                Assert.True(Env.Tiles<DeviceControl>(d).Count == 2, string.Join("; ", seen));
                seen.AddRange(Ui.Dialogs(() => Ui.Click(d, "dev_ChangeDeviceAddr", dev), Execute<ChangeDeviceAddrFrm>(f =>
                    f.adrComboB.SelectedIndex = f.adrComboB.Items.IndexOf((byte)9))));
                // The tile's m_usAddr changes at once, before anything is saved.
                Assert.Equal(9, (int)dev.m_usAddr);
                Ui.Click(d, "saveProjectMI_Click");
            }
            finally { Env.Close(d); }
            // After saving, the copy sits at 1/2 and the original has moved from 1/1 to 1/9. Each
            // device keeps its own item, and the moved one's Hierachie ends in ADR09, padded to
            // two digits.
            string rows = "";
            foreach (DataRow r in Env.Query("SELECT * FROM Devices ORDER BY Adresse").Rows) rows += r["Interfacenummer"] + "/" + r["Adresse"] + " ";
            Assert.True(rows == "1/2 1/9 ", rows + "| " + string.Join("; ", seen));
            DataTable items = Env.Query("SELECT * FROM Items ORDER BY Adresse");
            Assert.Equal(2, items.Rows.Count);
            Assert.Equal("ISO1745/IFC1/ADR09", Convert.ToString(items.Rows[1]["Hierachie"]).Trim());
        }

        // The programmers grid: add, copy, the programs and tracks editors and the
        // directory picker of the programmer's record.
        [Fact]
        public void ProgrammersGridAddsCopiesAndEditsProgramsAndTracks()
        {
            // A programmer row is written straight into Standard_Progr.cdb before start, so the
            // designer loads it as the only programmer tile.
            using (SqliteConnection c = new SqliteConnection("Data Source=" + ProgDb))
            {
                c.Open();
                new SqliteCommand("INSERT INTO Programmgeber (Prog_ID, Name, IfcNo, DevAddr, Directory, Device, DeviceType, Nr_Progs, Anz_Segm, Nr_a_spur, Nr_d_spur, Show, Anz_Add) " +
                    "VALUES (1, 'Ofen', 1, 1, 'PROG', 'KS98', 7, 1, 3, 1, 0, 1, 0)", c).ExecuteNonQuery();
            }
            // The folder the directory picker is expected to return, whose path must end in
            // Programs.
            Directory.CreateDirectory(Path.Combine(Env.BaseDir, "Programs"));
            GardeRen.ConfigDesigner d = Env.Start();
            List<string> seen = new List<string>();
            try
            {
                ProgrammerControl prog = Assert.Single(Env.Tiles<ProgrammerControl>(d));
                Ui.Click(d, "prog_Click", prog);
                C1FlexGrid grid = Ui.Get<C1FlexGrid>(d, "C1FG_Prog");
                // AfterSelChange is called by hand with the move from cell 0,0 to 1,1, so that the
                // designer loads row 1's programmer into its record grids.
                grid.Select(1, 1);
                Ui.Call(d, "C1FG_Prog_AfterSelChange", grid, new RangeEventArgs(grid.GetCellRange(0, 0), grid.GetCellRange(1, 1)));

                C1FlexGrid fg3 = Ui.Get<C1FlexGrid>(d, "c1FG3");
                // The cell buttons in c1FG3 rows 0 and 1 open the programs and the tracks editors,
                // and each is accepted unchanged.
                seen.AddRange(Ui.Dialogs(() => Ui.Call(d, "c1FG3_CellButtonClick", fg3, new RowColEventArgs(0, 0)), Ui.Fill<AddNewProgramsFrm>(f => { })));
                seen.AddRange(Ui.Dialogs(() => Ui.Call(d, "c1FG3_CellButtonClick", fg3, new RowColEventArgs(1, 0)), Ui.Fill<AddNewProgTracksFrm>(f => { })));

                C1FlexGrid fg1 = Ui.Get<C1FlexGrid>(d, "c1FG1");
                // The cell button of the Directory row opens a folder picker, and answering OK
                // must leave a value ending in Programs.
                int r = Ui.RowOf(fg1, "Directory");
                seen.AddRange(Ui.Dialogs(() => Ui.Call(d, "c1FG1_CellButtonClick", fg1, new RowColEventArgs(r, 1)), Ui.Answer(DialogResult.OK)));
                Assert.True(Convert.ToString(fg1[r, 1]).EndsWith("Programs"), Convert.ToString(fg1[r, 1]) + " | " + string.Join("; ", seen));

                // The copy of programmer 1 needs no dialog and becomes ID 2, named Ofen2; the
                // added programmer becomes ID 3, named Ofen2b.
                grid.Select(1, 1);
                seen.AddRange(Ui.Dialogs(() => Ui.Click(d, "CopyProgrammerMI_Click")));
                seen.AddRange(Ui.Dialogs(() => Ui.Click(d, "addProgrammerMI_Click"),
                    Execute<AddNewProgrammerFrm>(f => Ui.Get<TextBox>(f, "nameTXT").Text = "Ofen2b"),
                    Ui.Fill<AddNewProgTracksFrm>(f => { }), Ui.Fill<AddNewProgramsFrm>(f => { })));
                Ui.Click(d, "saveProjectMI_Click");
            }
            finally { Env.Close(d); }
            string names = "";
            foreach (DataRow p in ProgQuery("SELECT * FROM Programmgeber ORDER BY Prog_ID").Rows) names += p["Prog_ID"] + "=" + Convert.ToString(p["Name"]).Trim() + " ";
            Assert.True(names == "1=Ofen 2=Ofen2 3=Ofen2b ", names + "| " + string.Join("; ", seen));
            Assert.Equal(2, ProgQuery("SELECT * FROM ProgSpuren").Rows.Count);      // A1 of programmers 1 and 3
            Assert.Equal(2, ProgQuery("SELECT * FROM Programme").Rows.Count);
            // Programmer 1's program must still hold Dev_Block "0,0,0" after the editors and the
            // save.
            Assert.Equal("0,0,0", Convert.ToString(ProgQuery("SELECT Dev_Block FROM Programme WHERE Programmgeber_nr = 1").Rows[0][0]));
        }
    }
}
