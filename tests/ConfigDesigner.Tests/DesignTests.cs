/*
 * Drives the configuration designer through its own handlers on a project that is reset before
 * each test. Each test starts a designer with Env.Start and closes it in finally. The tests cover
 * the Edit-menu and toolbar forms, saving and reopening an alarm polygon, and storing a history
 * group. They also check the items grid's function editor and a full round trip in which the saved
 * project is loaded by the OPC server classes, selected as the server and read in the viewer.
 * Results are checked in the designer's private fields and, after closing, in the project database
 * through Env.Query.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using GardeRen;
using SytaLin;
using TordeVel;
using Xunit;

namespace ConfigDesigner.Tests
{
    // Design surface rules, the OPC server on the saved project, Edit-menu forms.
    public class DesignTests
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so every test runs on a freshly reset
        /// project; the reset itself must open no dialog.
        /// </summary>
        public DesignTests() { Assert.Empty(Ui.Dialogs(Env.Reset)); }

        /// <summary>
        /// Edits row 1 of the items grid the way the grid calls the designer, with BeforeEdit, the
        /// new cell value and then AfterEdit. Any dialog raised by AfterEdit fails the test.
        /// </summary>
        static void EditItem(GardeRen.ConfigDesigner d, string column, string value)
        {
            C1FlexGrid items = Ui.Get<C1FlexGrid>(d, "c1FG2");
            int col = items.Cols[column].Index;
            Ui.Call(d, "c1FG2_BeforeEdit", items, new RowColEventArgs(1, col));
            items[1, col] = value;
            Assert.Empty(Ui.Dialogs(() => Ui.Call(d, "c1FG2_AfterEdit", items, new RowColEventArgs(1, col))));
        }

        // The project designed and saved here, served by the OPC server program (its Device and
        // ItemsInDatabase as its Main joins them), picked with Select OPC server and shown by the viewer.
        [Fact]
        public void SavedProjectIsServedAndTheViewerShowsIt()
        {
            GardeRen.ConfigDesigner d = Env.Start();
            Form viewer = null;
            try
            {
                // Acts as a click on the first device tile; the item edits that follow go to row 1
                // of the items grid.
                Ui.Click(d, "dev_Click", Env.Tiles<DeviceControl>(d)[0]);
                EditItem(d, "Itemname", "Istwert");
                EditItem(d, "Code", "7");
                EditItem(d, "Funktionsblocknummer", "2");
                EditItem(d, "Funktionsnummer", "3");
                // Saves the project, because the server objects below read the saved database and
                // not the designer's memory.
                Ui.Click(d, "saveProjectMI_Click");

                // Seeds the value 21.5 that the viewer must show at the end, under a lock on that
                // same dictionary.
                lock (Env.Iso.Memory) Env.Iso.Memory["01|07,02,03"] = "21.5";
                new DebugInfo("SytaLin.log", Env.BaseDir, Env.SwType, 0x0B, false);
                Cache cache = new Cache(new CONFIGSERVER { DefaultLocale = "de", Separator = "/", DebugFileName = "SytaLin.log" },
                                        new CONFIG { szName = "Standard", szBaseDir = Env.Win(Env.BaseDir), szDataDir = "DATA" });
                cache.m_usMaxItems = 1000;
                cache.m_License = 5;            // the test's choice: the server runs behind the licence check
                ItemsInDatabase reader = new ItemsInDatabase(cache);
                new Device().Initialize(cache, reader, true);
                // This fails unless the saved project contains items for interface 1.
                Assert.True(reader.OpenReaderForItemWithInterface(1));
                reader.Close(0);
                new Device(1).Initialize(cache);
                // Publishes the server under the name that the selection dialog is answered with
                // below.
                OpcCom.ServerHost.Publish("ConfigDesignerTest.Server", new DaServer(cache));

                // The first answer picks the published server in SelectServerDlg; the second
                // answers the message box that follows with Yes.
                List<string> seen = Ui.Dialogs(() => Ui.Click(d, "SelectServerMI_Click"),
                    Ui.Fill<SelectServerDlg>(dlg => Ui.Get<ListBox>(dlg, "serverLB").SelectedItem = "ConfigDesignerTest.Server"),
                    Ui.Answer(DialogResult.Yes));
                // Exactly the two answered dialogs may appear; on failure, the message lists every
                // dialog that was seen.
                Assert.True(seen.Count == 2, string.Join("; ", seen));
                // The chosen server name is stored in the general data's ProgID_URL.
                Assert.Equal("ConfigDesignerTest.Server", Ui.Get<MSICONFIGSTRUCT>(d, "m_ConfigData").GeneralData.ProgID_URL);

                Ui.Click(d, "ViewerMI_Click");
                // The viewer is not modal, so it is found among the open forms; closing it in
                // finally keeps it from outliving the test.
                foreach (Form f in Application.OpenForms) if (f is Viewer) viewer = f;
                ListView lv = Ui.Get<ListView>(viewer, "itemsLV");
                // Returns the first viewer row whose text ends with "Istwert", or null while no
                // such row exists yet.
                Func<ListViewItem> istwert = () => { foreach (ListViewItem i in lv.Items) if (i.Text.EndsWith("Istwert")) return i; return null; };
                // The viewer fills in over time, so the condition is polled through Env.Pump. The
                // failure message reports the row count and the row's second and third column when
                // the row exists.
                Assert.True(Env.Pump(() => istwert() != null && istwert().SubItems[1].Text == "21.5", 8000),
                    "viewer rows: " + lv.Items.Count + (istwert() == null ? "" : " " + istwert().SubItems[1].Text + " " + istwert().SubItems[2].Text));
            }
            finally { if (viewer != null) viewer.Close(); Env.Close(d); }
        }

        [Fact]
        public void BarDiagramConfigurationOpensFromMenuAndToolBar()
        {
            GardeRen.ConfigDesigner d = Env.Start();
            try
            {
                // The menu entry and the toolbar button must both open BardiaForm; a dialog
                // description starts with the form's type name.
                Assert.Contains(Ui.Dialogs(() => Ui.Click(d, "BardiaConfMI_Click")), s => s.StartsWith("BardiaForm"));
                ToolBarButton bar = Ui.Get<ToolBarButton>(d, "BarTLB");
                // The toolbar handler tells the buttons apart by the button carried in its event
                // arguments.
                Assert.Contains(Ui.Dialogs(() => Ui.Call(d, "toolBar1_ButtonClick", d, new ToolBarButtonClickEventArgs(bar))), s => s.StartsWith("BardiaForm"));
            }
            finally { Env.Close(d); }
        }

        [Fact]
        public void EditMenuFormsOpen()
        {
            GardeRen.ConfigDesigner d = Env.Start();
            try
            {
                // Each check needs only a dialog whose description starts with the expected form
                // type.
                Assert.Contains(Ui.Dialogs(() => Ui.Click(d, "GeneralConfigMI_Click")), s => s.StartsWith("GeneralConfiguration"));
                Assert.Contains(Ui.Dialogs(() => Ui.Click(d, "LinediaConfMI_Click")), s => s.StartsWith("LinediaForm"));
                Assert.Contains(Ui.Dialogs(() => Ui.Click(d, "LineATracksMI_Click")), s => s.StartsWith("LinediaAnalogTracks"));
                Assert.Contains(Ui.Dialogs(() => Ui.Click(d, "LineDTracksMI_Click")), s => s.StartsWith("LinediaDigitalTracks"));
            }
            finally { Env.Close(d); }
        }

        [Fact]
        public void AlarmPolygonIsSavedAndReadBack()
        {
            GardeRen.ConfigDesigner d = Env.Start();
            try
            {
                // The first Polygon dialog enters two points under "Zone1.xls" and saves them,
                // which must create the file in the data directory.
                Ui.Dialogs(() => Ui.Click(d, "AlarmZoneMI_Click"), Ui.Fill<GardeRen.Polygon>(p =>
                {
                    p.fileTXT.Text = "Zone1.xls";
                    p.m_dtPoints.Rows.Add(0.0, 10.0);
                    p.m_dtPoints.Rows.Add(5.0, 20.5);
                    p.saveBTN_Click(p, EventArgs.Empty);
                }));
                Assert.True(File.Exists(Path.Combine(Env.DataDir, "Zone1.xls")));
                GardeRen.Polygon read = null;
                // A second dialog opens the same file; the form is kept in read so its table can
                // be checked after the dialog has closed.
                Ui.Dialogs(() => Ui.Click(d, "AlarmZoneMI_Click"), Ui.Fill<GardeRen.Polygon>(p =>
                {
                    p.fileTXT.Text = "Zone1.xls";
                    p.openBTN_Click(p, EventArgs.Empty);
                    read = p;
                }));
                // Two rows with the second point at 5.0 and 20.5 show that both points came back
                // in their saved order.
                Assert.Equal(2, read.m_dtPoints.Rows.Count);
                Assert.Equal(5.0, (double)read.m_dtPoints.Rows[1]["Xi"]);
                Assert.Equal(20.5, (double)read.m_dtPoints.Rows[1]["Yi"]);
            }
            finally { Env.Close(d); }
        }

        [Fact]
        public void HistoryGroupsAreSavedInTheProject()
        {
            GardeRen.ConfigDesigner d = Env.Start();
            try
            {
                Ui.Dialogs(() => Ui.Click(d, "HisGroupMI_Click"), Ui.Fill<HisGroupForm>(f =>
                {
                    // The row's values are positional; only the name "Ofen" and the interval 10
                    // are checked afterwards.
                    f.m_dt.Rows.Add("Ofen", "HIS", 10, true, 30, 0, false, 1);
                    f.saveBTN_Click(f, EventArgs.Empty);
                }));
            }
            finally { Env.Close(d); }
            // This runs after the designer is closed, so it sees only what the save wrote;
            // Assert.Single requires exactly one history group row.
            DataRow r = Assert.Single(Env.Query("SELECT * FROM HisGroups").Rows.Cast());
            Assert.Equal("Ofen", Convert.ToString(r["Name"]).Trim());
            // Convert.ToInt64 accepts whichever integer type the column returns.
            Assert.Equal(10L, Convert.ToInt64(r["StoreIntervall"]));
        }

        // A click on the Formel cell's button, and the function editor it opens with text typed and executed.
        static List<string> EditFunction(GardeRen.ConfigDesigner d, string text)
        {
            C1FlexGrid items = Ui.Get<C1FlexGrid>(d, "c1FG2");
            // ShowCell scrolls the Formel cell into view first, so CellRect gives its on-screen
            // rectangle for the click.
            int col = items.Cols["Formel"].Index;
            items.ShowCell(1, col);
            Rectangle rc = (Rectangle)Ui.Call(items, "CellRect", 1, col);
            // The click lands 4 pixels inside the cell's top right corner, where the cell's button
            // is placed.
            MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 1, rc.Right - 4, rc.Top + 4, 0);
            // The function text is typed and executed inside the editor, which is then closed with
            // Cancel rather than OK; the dialogs seen meanwhile are returned.
            return Ui.Dialogs(() => Ui.Call(items, "OnMouseDown", click), Ui.Fill<FunctionEditor>(e =>
            {
                Ui.Get<TextBox>(e, "formelTextBox").Text = text;
                Ui.Click(e, "btnExecute_Click");
            }, DialogResult.Cancel));
        }

        // The items grid's function editor refuses a malformed function and one naming an
        // item the project lacks; a well-formed one lands in the cell, the item row and the saved project.
        [Fact]
        public void FunctionEditorOfTheItemsGridWritesTheFormula()
        {
            GardeRen.ConfigDesigner d = Env.Start();
            try
            {
                Ui.Click(d, "dev_Click", Env.Tiles<DeviceControl>(d)[0]);
                // The missing closing bracket must bring up at least one more dialog besides the
                // editor.
                List<string> seen = EditFunction(d, "WriteValue(#PID1;true");
                Assert.True(seen.Count >= 2, string.Join("; ", seen));
                // #PID7 names an item the project lacks, so exactly one message follows the
                // editor.
                Assert.Equal(2, EditFunction(d, "WriteValue(#PID7;true;false)").Count);
                // After both refusals, the item row's Formel is still unset.
                Assert.Equal(DBNull.Value, Ui.Get<DataTable>(d, "m_dtItem").Rows[0]["Formel"]);
                // A well-formed function raises no dialog beyond the editor itself.
                Assert.Single(EditFunction(d, "WriteValue(#PID1;true;false)"));
                Assert.Equal("WriteValue(#PID1;true;false)", Ui.Get<C1FlexGrid>(d, "c1FG2")[1, "Formel"]);
                Ui.Click(d, "saveProjectMI_Click");
            }
            finally { Env.Close(d); }
            // Read after closing, this shows that the formula reached the saved Items table for
            // PID 1.
            Assert.Equal("WriteValue(#PID1;true;false)", Convert.ToString(Env.Query("SELECT Formel FROM Items WHERE PID = 1").Rows[0][0]));
        }
    }

    /// <summary>
    /// Lets Assert.Single and other LINQ-style calls take a DataRowCollection as typed rows.
    /// </summary>
    static class RowsExt
    {
        /// <summary>
        /// Yields the rows lazily, in collection order.
        /// </summary>
        internal static IEnumerable<DataRow> Cast(this DataRowCollection rows) { foreach (DataRow r in rows) yield return r; }
    }
}
