/*
 * Drives the program editor through whole user jobs on the databases that Env resets before each
 * test. Each test starts a ProgramEditor with Open, then works its grid, menus and charts through
 * Ui. It then checks four things: the editor's segment arrays, which the small helpers read out by
 * field name; the grid cells; the chart series; and the rows written to the databases. Ui.Dialogs
 * counts and answers the dialogs a step opens, and Quiet requires that a step opens none. A test
 * that restarts the editor disposes the first instance in finally before it opens the second, so
 * the second start loads what the first session wrote.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using C1.Win.C1Chart;
using C1.Win.C1FlexGrid;
using GALMEVIA;
using TordeVel;
using Xunit;

namespace BlueEdit.Tests
{
    // The editing jobs, each from the program's start (new ProgramEditor(args), shown) on the databases of Env.
    public class JobTests
    {
        // KS108 grid columns: 3 + 5 per analog track (type, time, set value, band, gradient), 3 per digital track.
        const int TYPE1 = 3, TIME1 = 4, SP1 = 5, GRAD1 = 7, SP2 = 10, GAS = 15;

        static C1FlexGrid Grid(ProgramEditor ed) { return Ui.Get<C1FlexGrid>(ed, "c1FG"); }
        static C1Chart Chart(ProgramEditor ed, int n) { return Ui.Get<C1Chart>(ed, "c1Chart" + n); }
        static ToolStripComboBox Box(ProgramEditor ed, string name) { return Ui.Get<ToolStripComboBox>(ed, name); }
        static string Sel(ProgramEditor ed, string box) { return (string)Box(ed, box).SelectedItem; }
        /// <summary>
        /// The current culture matters because the grid holds numbers as text in the UI culture; a
        /// value that is already a double converts unchanged.
        /// </summary>
        static double Num(object v) { return Convert.ToDouble(v, CultureInfo.CurrentCulture); }
        /// <summary>
        /// The array is indexed [track, segment], so [0, 1] is analog track 1 in segment 1. Segment
        /// 0 is the start segment, shown in grid row 2.
        /// </summary>
        static SEGMENTKS108ANALOG[,] Analog(ProgramEditor ed) { return Ui.Get<SEGMENTKS108ANALOG[,]>(ed, "SegmASpurenKS108"); }
        /// <summary>
        /// The editor's segment count, including the start segment. The default program 001 has 4
        /// segments, and inserting one makes it 5.
        /// </summary>
        static short Segments(ProgramEditor ed) { return Ui.Get<short>(ed, "m_AnzSegmente"); }

        // Runs a user step that must open no dialog.
        static void Quiet(Action a) { Assert.Empty(Ui.Dialogs(a)); }

        static ProgramEditor Open(params string[] args)
        {
            List<string> dialogs = new List<string>();
            // Ui.Start puts every dialog opened during start-up into the list. The assert below
            // makes any start-up message fail the test.
            ProgramEditor ed = Ui.Start(dialogs, args);
            Assert.Empty(dialogs);
            return ed;
        }

        static DataTable Recipe(string name, int nr)
        {
            // Ordered by SegmentNr, so Rows[0] is the start segment and Rows[1] is segment 1,
            // which is what the set-value and time asserts read.
            return Env.Query("Ofen108_Prog", "SELECT * FROM SpurenKS108Analog WHERE ProgName = '" + name + "' AND RezeptNr = " + nr + " ORDER BY SegmentNr", "SpurenKS108Analog");
        }

        /// <summary>
        /// The number of X values in one series of one chart group, used to see whether a digital
        /// track drew any points.
        /// </summary>
        static int Points(C1Chart chart, int group, int series) { return chart.ChartGroups[group].ChartData.SeriesList[series].X.Length; }
        static double Y(C1Chart chart, int group, int series, int i) { return Convert.ToDouble(chart.ChartGroups[group].ChartData.SeriesList[series].Y[i]); }

        [Fact]
        public void ChooseProgrammerProgramAndNumber()
        {
            // Earlier tests write to the same databases, so each test begins from the reset state.
            Env.Reset();
            ProgramEditor ed = Open();
            try
            {
                C1FlexGrid g = Grid(ed);
                Assert.Equal(Env.KS108, Sel(ed, "ProgrammerComboBox"));
                Assert.Equal("Haerten", Sel(ed, "ProgramComboBox"));
                Assert.Equal("001", Sel(ed, "PNrComboBox"));
                // Two header rows plus the four segments of Haerten/001. Grid row 3 is therefore
                // segment 1, after the start segment in row 2.
                Assert.Equal(2 + 4, g.Rows.Count);
                Assert.Equal(801.0, Num(g[3, SP1]));
                Assert.Equal(2.0, Num(g[3, SP2]));
                Assert.Equal(CheckEnum.Checked, g.GetCellCheck(3, GAS));
                Assert.Equal(CheckEnum.Unchecked, g.GetCellCheck(4, GAS));
                // upper chart: both analog tracks in percent of their range; lower chart: the three digital tracks
                C1Chart c1 = Chart(ed, 1), c2 = Chart(ed, 2);
                Assert.Equal(2, c1.ChartGroups[0].ChartData.SeriesList.Count);
                // The upper chart plots percent of the track range: 20 of 0..1000 gives 2.0, and
                // segment 1's set value 801 gives 80.1.
                Assert.Equal(2.0, Y(c1, 0, 0, 0), 3);                         // 20 °C of 0..1000
                Assert.Equal(80.1, Y(c1, 0, 0, 1), 3);
                Assert.Equal(3, c2.ChartGroups[0].ChartData.SeriesList.Count);
                Assert.True(Points(c2, 0, 0) > 2);

                // Picking number 002 reloads both the grid and the chart. Set value 802 appears as
                // 80.2 percent.
                Quiet(() => Ui.Pick(Box(ed, "PNrComboBox"), "002"));
                Assert.Equal(802.0, Num(g[3, SP1]));
                Assert.Equal(80.2, Y(c1, 0, 0, 1), 3);

                // The ISO programmer uses another grid layout: column 3 holds the set value and
                // column 9 the Gas check.
                Quiet(() => Ui.Pick(Box(ed, "ProgrammerComboBox"), Env.ISO));
                Assert.False(Ui.Get<bool>(ed, "m_bKS108Active"));
                Assert.Equal("Gluehen", Sel(ed, "ProgramComboBox"));
                Assert.Equal(2 + 10, g.Rows.Count);                           // Anz_Segm 9 + start segment
                Assert.Equal(500.0, Num(g[3, 3]));
                Assert.Equal(CheckEnum.Checked, g.GetCellCheck(3, 9));         // Gas bit 1 in segment 1
                // Unlike KS108, these points equal the set values in units, for example 500 as in
                // grid cell [3, 3], not percentages.
                Assert.Equal(new[] { 100.0, 500.0, 500.0 }, new[] { Y(c1, 0, 0, 0), Y(c1, 0, 0, 1), Y(c1, 0, 0, 2) });
                Assert.Equal(2.0, Y(c1, 1, 0, 1));                            // second track on the right axis
                Assert.Equal(0, c2.ChartGroups[0].ChartData.SeriesList.Count);

                // Number 2 stored without digital rows.
                DatabaseAccess db = Env.ProgramDb("Ofen108_Prog");
                DataTable dt = null;
                // This changes the database behind the open editor. The picks below must still
                // load number 002's analog values without any dialog.
                Assert.True(db.GetDataTableForWriting(ref dt, "SELECT * FROM SpurenKS108Digital WHERE RezeptNr = 2", "SpurenKS108Digital"));
                foreach (DataRow r in dt.Rows) r.Delete();
                Assert.True(db.CloseForWriting("SpurenKS108Digital"));
                // Releases the connection before the editor reads the same database again.
                db.CloseDB();

                // Switching back to KS108 loads number 001 first, hence set value 801 before 002
                // is picked.
                Quiet(() => Ui.Pick(Box(ed, "ProgrammerComboBox"), Env.KS108));
                Assert.True(Ui.Get<bool>(ed, "m_bKS108Active"));
                Assert.Equal(801.0, Num(g[3, SP1]));
                Quiet(() => Ui.Pick(Box(ed, "PNrComboBox"), "002"));
                Assert.Equal(802.0, Num(g[3, SP1]));
            }
            finally { ed.Dispose(); }
        }

        [Fact]
        public void NewSaveSaveAsRenameNewNumberDeleteKS108()
        {
            Env.Reset();
            ProgramEditor ed = Open();
            try
            {
                // new program: name and first free number (003) in the dialog, "No" = start from default segments
                List<string> d = Ui.Dialogs(() => Ui.Click(ed, "NewMI_Click"),
                    Ui.Fill<NewProgram>(dlg => dlg.progNameTB.Text = "Anlassen"), Ui.Answer(DialogResult.No));
                // One dialog asks for the name and the other is the default-or-copy question
                // answered "No".
                Assert.Equal(2, d.Count);
                Assert.Equal("Anlassen", Sel(ed, "ProgramComboBox"));
                Assert.Equal("003", Sel(ed, "PNrComboBox"));
                Assert.Equal(11, Recipe("Anlassen", 3).Rows.Count);

                // edit and save
                Quiet(() => Assert.True(Ui.Edit(Grid(ed), 3, TIME1, "002:00:00")));
                Quiet(() => Assert.True(Ui.Edit(Grid(ed), 3, SP1, "450")));
                // The edit enables SaveMI, and a save without dialogs disables it again.
                Assert.True(Ui.Get<ToolStripMenuItem>(ed, "SaveMI").Enabled);
                Assert.Empty(Ui.Dialogs(() => Ui.Get<ToolStripMenuItem>(ed, "SaveMI").PerformClick()));
                Assert.False(Ui.Get<ToolStripMenuItem>(ed, "SaveMI").Enabled);
                DataTable t = Recipe("Anlassen", 3);
                // Rows[1] is segment 1, because Recipe orders rows by SegmentNr.
                Assert.Equal(450.0, Convert.ToDouble(t.Rows[1]["Atrack1SP"]));
                Assert.Equal(7200, Convert.ToInt32(t.Rows[1]["Atrack1Time"]));

                // save as: new name, first free number 004
                d = Ui.Dialogs(() => Ui.Click(ed, "SaveAsMI_Click"), Ui.Fill<NewProgram>(dlg => dlg.progNameTB.Text = "Anlassen2"));
                // Save-as asks only for the name; the number is the first free one, 004.
                Assert.Single(d);
                Assert.Equal("Anlassen2", Sel(ed, "ProgramComboBox"));
                Assert.Equal("004", Sel(ed, "PNrComboBox"));
                Assert.Equal(450.0, Convert.ToDouble(Recipe("Anlassen2", 4).Rows[1]["Atrack1SP"]));
                // The source recipe still has its 11 rows, so save-as copies rather than moves.
                Assert.Equal(11, Recipe("Anlassen", 3).Rows.Count);

                // rename Anlassen2/004 to Vergueten/007
                d = Ui.Dialogs(() => Ui.Click(ed, "RenameReceipeMI_Click"),
                    Ui.Fill<NewNameForm>(dlg => { Assert.Equal("Anlassen2", dlg.OldNameTB.Text); dlg.newNameTB.Text = "Vergueten"; dlg.RezeptNrTB.Text = "007"; }));
                Assert.Single(d);
                // After the rename nothing is left under the old name and number; the rows are
                // found under Vergueten/7.
                Assert.Equal(0, Recipe("Anlassen2", 4).Rows.Count);
                Assert.Equal(450.0, Convert.ToDouble(Recipe("Vergueten", 7).Rows[1]["Atrack1SP"]));
                Assert.Equal("Vergueten", Sel(ed, "ProgramComboBox"));
                Assert.Equal("007", Sel(ed, "PNrComboBox"));

                // new recipe number 009 as a copy ("Yes") of the current one
                d = Ui.Dialogs(() => Ui.Click(ed, "toolStripButtonNewRezept_Click"),
                    Ui.Fill<NewRezeptNrForm>(dlg => dlg.RezeptNrComboBox.SelectedIndex = dlg.RezeptNrComboBox.Items.IndexOf("009")),
                    Ui.Answer(DialogResult.Yes));
                Assert.Equal(2, d.Count);
                Assert.Equal("009", Sel(ed, "PNrComboBox"));
                Assert.Equal(450.0, Convert.ToDouble(Recipe("Vergueten", 9).Rows[1]["Atrack1SP"]));

                // delete Vergueten/009 (asked first)
                d = Ui.Dialogs(() => Ui.Click(ed, "DeleteProgMI_Click"), Ui.Answer(DialogResult.Yes));
                Assert.Single(d);
                Assert.Equal(0, Recipe("Vergueten", 9).Rows.Count);
                // Deleting also removes the recipe's digital rows, not only the analog ones.
                Assert.Equal(0, Env.Query("Ofen108_Prog", "SELECT * FROM SpurenKS108Digital WHERE ProgName = 'Vergueten' AND RezeptNr = 9", "SpurenKS108Digital").Rows.Count);
            }
            finally { ed.Dispose(); }

            // after a restart the editor shows what the database holds
            ed = Open("L", Env.KS108, "7");
            try
            {
                Assert.Equal("Vergueten", Sel(ed, "ProgramComboBox"));
                Assert.Equal("007", Sel(ed, "PNrComboBox"));
                Assert.Equal(450.0, Num(Grid(ed)[3, SP1]));
                // The 7200 s saved earlier comes back from the database into segment 1 of track 1.
                Assert.Equal(7200, Analog(ed)[0, 1].SegmTime);
                // The deleted 009 is gone from the number list, while 003 from the first save is
                // still there.
                Assert.DoesNotContain("009", Items(Box(ed, "PNrComboBox")));
                Assert.Contains("003", Items(Box(ed, "PNrComboBox")));
            }
            finally { ed.Dispose(); }
        }

        /// <summary>
        /// The cast requires every combo item to be a string.
        /// </summary>
        static List<string> Items(ToolStripComboBox b) { List<string> l = new List<string>(); foreach (object o in b.Items) l.Add((string)o); return l; }

        [Fact]
        public void NewSaveRenameDeleteIso1745Program()
        {
            Env.Reset();
            ProgramEditor ed = Open("E", Env.ISO, "1");
            try
            {
                Assert.Equal("Gluehen", Sel(ed, "ProgramComboBox"));
                // For the ISO programmer, New asks only for the name, with no default-or-copy
                // question as on KS108.
                List<string> d = Ui.Dialogs(() => Ui.Click(ed, "NewMI_Click"), Ui.Fill<NewProgram>(dlg => dlg.progNameTB.Text = "Trocknen"));
                Assert.Single(d);
                Assert.Equal("Trocknen", Sel(ed, "ProgramComboBox"));
                // In the ISO grid, column 2 is the segment time and column 3 the set value.
                // 001:30:00 gives 5400 s.
                Quiet(() => Assert.True(Ui.Edit(Grid(ed), 3, 2, "001:30:00")));
                Quiet(() => Assert.True(Ui.Edit(Grid(ed), 3, 3, "150")));
                Assert.Empty(Ui.Dialogs(() => Ui.Click(ed, "SaveMI_Click")));
                // Spuren holds one row per track and segment, so filtering on SpurTypNr 'A1' gives
                // the first analog track's 10 rows.
                DataTable t = Env.Query("OfenKS_Prog", "SELECT * FROM Spuren WHERE ProgName = 'Trocknen' AND SpurTypNr = 'A1' ORDER BY SegmentNr", "Spuren");
                Assert.Equal(10, t.Rows.Count);
                Assert.Equal(150.0, Convert.ToDouble(t.Rows[1]["SetValue"]));
                Assert.Equal(5400, Convert.ToInt32(t.Rows[1]["SegmTime"]));

                // rename Trocknen to Darren: the old name's rows are gone, the editor shows the renamed program
                d = Ui.Dialogs(() => Ui.Click(ed, "RenameReceipeMI_Click"), Ui.Fill<NewNameForm>(dlg => dlg.newNameTB.Text = "Darren"));
                Assert.Single(d);
                Assert.Equal(0, Env.Query("OfenKS_Prog", "SELECT * FROM Spuren WHERE ProgName = 'Trocknen'", "Spuren").Rows.Count);
                // All rows moved to the new name: 10 for each of the three default ISO tracks, two
                // analog and one digital.
                Assert.Equal(30, Env.Query("OfenKS_Prog", "SELECT * FROM Spuren WHERE ProgName = 'Darren'", "Spuren").Rows.Count);
                Assert.Equal("Darren", Sel(ed, "ProgramComboBox"));
                Assert.DoesNotContain("Trocknen", Items(Box(ed, "ProgramComboBox")));
            }
            finally { ed.Dispose(); }

            // A fresh start must find Darren in the database-backed program list.
            ed = Open("E", Env.ISO, "1");
            try
            {
                Assert.Contains("Darren", Items(Box(ed, "ProgramComboBox")));
                Quiet(() => Ui.Pick(Box(ed, "ProgramComboBox"), "Darren"));
                Assert.Equal(150.0, Num(Grid(ed)[3, 3]));
                List<string> d = Ui.Dialogs(() => Ui.Click(ed, "DeleteProgMI_Click"), Ui.Answer(DialogResult.Yes));
                Assert.Single(d);
                Assert.Equal(0, Env.Query("OfenKS_Prog", "SELECT * FROM Spuren WHERE ProgName = 'Darren'", "Spuren").Rows.Count);
                // Deleting Darren leaves the other programs' rows in the same table untouched.
                Assert.Equal(9, Env.Query("OfenKS_Prog", "SELECT * FROM Spuren WHERE ProgName = 'Gluehen'", "Spuren").Rows.Count);
            }
            finally { ed.Dispose(); }
        }

        [Fact]
        public void Iso1745GridWithTwoDigitalTracks()
        {
            Env.Reset();
            // the ISO 1745 programmer gets a second digital track "Luft"
            TordeVel.DatabaseAccess db = Env.ProgrammerDb();
            DataTable dt = null;
            Assert.True(db.GetDataTableForWriting(ref dt, "SELECT * FROM Programmgeber WHERE Prog_ID = 2", "Programmgeber"));
            // Raises the digital track count of Prog_ID 2. The matching track row added below
            // gives the editor a name and limits for track 2.
            dt.Rows[0]["Nr_d_spur"] = 2;
            Assert.True(db.CloseForWriting("Programmgeber"));
            Assert.True(db.GetDataTableForWriting(ref dt, "SELECT * FROM ProgSpuren WHERE Programmgeber_nr = 2", "ProgSpuren"));
            DataRow r = dt.NewRow();
            r["Programmgeber_nr"] = 2; r["Spur_Nr"] = 2; r["Spur_Typ"] = "D"; r["Name"] = "Luft";
            r["Dev_Address"] = 1; r["Dev_Channel"] = 4; r["MaxValue"] = 255f; r["MinValue"] = 0f;
            dt.Rows.Add(r);
            Assert.True(db.CloseForWriting("ProgSpuren"));
            // Closed before Open so the editor reads the changed programmer tables.
            db.CloseDB();

            ProgramEditor ed = Open("E", Env.ISO, "1");
            try
            {
                C1FlexGrid g = Grid(ed);
                Assert.Equal(2 + 2 * 3 + 2 * 7, g.Cols.Count);               // 3 columns per analog, 7 per digital track
                // The first digital track starts at column 2 + 6 and the second at 15. Header row
                // 0 carries the track name.
                Assert.Equal("Luft", Convert.ToString(g[0, 2 + 6 + 7]));       // second digital track: time column
                // Column 15 + 6 = 21 is the second digital track's last column; header row 1
                // labels the check columns.
                Assert.Equal("12", Convert.ToString(g[1, 2 + 6 + 7 + 6]));     // and its last check column
            }
            finally { ed.Dispose(); }
        }

        /// <summary>
        /// A single left-button press at p, used both to click grid cells and as a template for
        /// mouse events.
        /// </summary>
        static MouseEventArgs At(Point p) { return new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0); }

        // Clicks a grid cell with the mouse (check boxes toggle on a click).
        static void ClickCell(C1FlexGrid g, int row, int col)
        {
            // CellRect gives the cell's rectangle in grid coordinates, and the click goes to its
            // centre so it lands inside the check box cell.
            Rectangle rc = (Rectangle)Ui.Call(g, "CellRect", row, col);
            // OnMouseDown is called directly, so the grid's own mouse handling toggles the check
            // as a real click would.
            Ui.Call(g, "OnMouseDown", At(new Point(rc.Left + rc.Width / 2, rc.Top + rc.Height / 2)));
        }

        [Fact]
        public void SegmentInsertDeleteCopyAndCellEdits()
        {
            Env.Reset();
            ProgramEditor ed = Open();
            try
            {
                C1FlexGrid g = Grid(ed);
                // Recorded here so the header height can be compared after the many grid rebuilds
                // at the end.
                int header = g.Rows[0].HeightDisplay;
                // insert an empty segment before segment 2 (row 4)
                g.Select(4, SP1);
                Quiet(() => Ui.Click(ed, "insertSegmMI_Click"));
                // The default 4 segments become 5, and the grid gains one row.
                Assert.Equal(5, Segments(ed));
                Assert.Equal(2 + 5, g.Rows.Count);
                // The inserted segment gets the placeholder name. The segment that was at index 2
                // moves to index 3 with its type, and the last segment moves to index 4.
                Assert.Equal("********", Analog(ed)[0, 2].Name);
                Assert.Equal("Segment2", Analog(ed)[0, 3].Name);
                Assert.Equal((short)2, Analog(ed)[0, 3].Type);                     // the hold segment moved down
                Assert.Equal((short)8, Analog(ed)[0, 4].Type);
                // delete it again (asked first)
                g.Select(4, SP1);
                // The single dialog is the confirmation answered "Yes". After it the count is back
                // to 4, with Segment2 at index 2 again.
                Assert.Single(Ui.Dialogs(() => Ui.Click(ed, "deleteSegmMI_Click"), Ui.Answer(DialogResult.Yes)));
                Assert.Equal(4, Segments(ed));
                Assert.Equal("Segment2", Analog(ed)[0, 2].Name);
                // copy segment 1 and insert the copy before segment 3 (the end segment)
                Assert.False(Ui.Get<ToolStripMenuItem>(ed, "insertCopyOfSegmMI").Enabled);
                g.Select(3, SP1);
                Quiet(() => Ui.Click(ed, "copySegmMI_Click"));
                Assert.True(Ui.Get<ToolStripMenuItem>(ed, "insertCopyOfSegmMI").Enabled);
                g.Select(5, SP1);
                // Row 5 is segment 3, so the copy of segment 1 lands at index 3 with "_1" added to
                // its name, and keeps set value 801 and time 3600 s.
                Quiet(() => Ui.Click(ed, "insertCopyOfSegmMI_Click"));
                SEGMENTKS108ANALOG[,] a = Analog(ed);
                Assert.Equal("Segment1_1", a[0, 3].Name);
                Assert.Equal(801f, a[0, 3].SetValue);
                Assert.Equal(3600, a[0, 3].SegmTime);

                // cell edits: time, set value, segment type, digital track
                Quiet(() => Assert.True(Ui.Edit(g, 3, TIME1, "002:00:00")));
                Assert.Equal(7200, Analog(ed)[0, 1].SegmTime);
                // Gradient per minute from the previous set value: (801 - 20) / 7200 s × 60 ≈
                // 6.508.
                Assert.Equal((801f - 20f) / 7200f * 60f, Num(g[3, GRAD1]), 3);      // gradient follows
                // The comma is swapped for the current culture's decimal separator, so 650.5
                // parses in any culture.
                Quiet(() => Assert.True(Ui.Edit(g, 3, SP1, "650,5".Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator))));
                Assert.Equal(650.5f, Analog(ed)[0, 1].SetValue);
                // Row 4 holds a hold segment, so copying its type text into row 3 makes segment 1
                // type 2.
                string hold = Convert.ToString(g[4, TYPE1]);
                Quiet(() => Assert.True(Ui.Edit(g, 3, TYPE1, hold)));
                Assert.Equal((short)2, Analog(ed)[0, 1].Type);
                // The click on segment 2's Gas cell sets the digital array entry [0, 2] to 1 and
                // enables the save button.
                Quiet(() => ClickCell(g, 4, GAS));
                Assert.Equal(CheckEnum.Checked, g.GetCellCheck(4, GAS));
                Assert.Equal((byte)1, Ui.Get<SEGMENTKS108DIGITAL[,]>(ed, "SegmDSpurenKS108")[0, 2].SetValue);
                Assert.True(Ui.Get<ToolStripButton>(ed, "speichernToolStripButton").Enabled);
                // each edit rebuilds the grid; after twelve more the header row has its first height
                for (int i = 0; i < 12; i++) Quiet(() => Assert.True(Ui.Edit(g, 3 + i % 4, SP2, (i % 10).ToString())));
                Assert.Equal(header, g.Rows[0].HeightDisplay);
            }
            finally { ed.Dispose(); }
        }

        [Fact]
        public void GridChecksRefuseBadInput()
        {
            Env.Reset();
            ProgramEditor ed = Open();
            try
            {
                C1FlexGrid g = Grid(ed);
                // a set value that is no number: the editor says so and takes 0
                List<string> d = Ui.Dialogs(() => Ui.Edit(g, 3, SP1, "abc"));
                Assert.Single(d);
                // The message names the rejected text.
                Assert.Contains("abc", d[0]);
                Assert.Equal(0f, Analog(ed)[0, 1].SetValue);
                // above the track's maximum (1000): limited to it
                Quiet(() => Ui.Edit(g, 3, SP1, "2000"));
                Assert.Equal(1000f, Analog(ed)[0, 1].SetValue);
                // the start segment's time and the computed gradient cells are read-only
                Assert.False(Ui.Edit(g, 2, TIME1, "001:00:00"));
                // Column 2 lies before the first track's columns, which begin at TYPE1 = 3.
                Assert.False(Ui.Edit(g, 3, 2, "005:00:00"));
            }
            finally { ed.Dispose(); }
        }

        [Fact]
        public void Ks108TextRecipeExportImportRoundTrip()
        {
            Env.Reset();
            ProgramEditor ed = Open();
            try
            {
                string file = Path.Combine(Env.BaseDir, "Export", "001_Haerten.txt");
                SEGMENTKS108ANALOG[,] before = (SEGMENTKS108ANALOG[,])Analog(ed).Clone();
                SEGMENTKS108DIGITAL[,] dBefore = (SEGMENTKS108DIGITAL[,])Ui.Get<SEGMENTKS108DIGITAL[,]>(ed, "SegmDSpurenKS108").Clone();
                // The only dialog is the file dialog, answered with the export path.
                Assert.Single(Ui.Dialogs(() => Ui.Click(ed, "ExportTxtReceipeMI_Click"), Ui.File(file)));
                string[] lines = File.ReadAllLines(file);
                // The file begins with track and segment counts, then a [SEGn] block per segment
                // containing an [ATRACKn] block per track.
                Assert.Equal(new[] { "ATRACKS=2", "DTRACKS=3", "SEGMENTS=2", "[SEG0]", "SEG=Segment0", "[ATRACK1]", "TYPE=0" }, new List<string>(lines).GetRange(0, 7).ToArray());
                Assert.Contains("SP=801.0", lines);
                Assert.Contains("TIME=60.000", lines);

                // These edits change the arrays so that the import has something to restore.
                Quiet(() => Ui.Edit(Grid(ed), 3, SP1, "300"));
                Quiet(() => Ui.Edit(Grid(ed), 4, TIME1, "005:00:00"));
                Assert.Equal(300f, Analog(ed)[0, 1].SetValue);

                Assert.Single(Ui.Dialogs(() => Ui.Click(ed, "ImportTxtReceipeMI_Click"), Ui.File(file)));
                SEGMENTKS108ANALOG[,] after = Analog(ed);
                SEGMENTKS108DIGITAL[,] dAfter = Ui.Get<SEGMENTKS108DIGITAL[,]>(ed, "SegmDSpurenKS108");
                Assert.Equal(before.GetLength(1), after.GetLength(1));
                for (int s = 0; s < before.GetLength(1); s++)
                {
                    Assert.Equal(before[0, s].Name, after[0, s].Name);
                    for (int t = 0; t < 2; t++)
                    {
                        Assert.Equal(before[t, s].Type, after[t, s].Type);
                        Assert.Equal(before[t, s].SetValue, after[t, s].SetValue);
                        // The start segment's time is not compared; only segments from 1 on must
                        // match.
                        if (s > 0) Assert.Equal(before[t, s].SegmTime, after[t, s].SegmTime);
                    }
                    for (int t = 0; t < 3; t++) Assert.Equal(dBefore[t, s].SetValue, dAfter[t, s].SetValue);
                }
                // The grid and the chart are redrawn from the imported values: 801 again, shown as
                // 80.1 percent.
                Assert.Equal(801.0, Num(Grid(ed)[3, SP1]));
                Assert.Equal(80.1, Y(Chart(ed, 1), 0, 0, 1), 3);
            }
            finally { ed.Dispose(); }
        }

        [Fact]
        public void ChartsZoomUnzoomResetAxesAndTooltips()
        {
            Env.Reset();
            ProgramEditor ed = Open();
            try
            {
                C1Chart c1 = Chart(ed, 1), c2 = Chart(ed, 2);
                // mid is the halfway point of the full time axis; the zooms below halve the range
                // again.
                double min = c1.ChartArea.AxisX.Min, max = c1.ChartArea.AxisX.Max, mid = (min + max) / 2;
                // a zoom box dragged on the lower chart: the chart hands the new range to its Transform handler
                // (c1Chart2_Transform), which also moves the upper chart's time axis
                Action<double, double> zoom = (x1, x2) =>
                {
                    TransformEventArgs t = new TransformEventArgs { MinX = x1, MaxX = x2, MinY = 0, MaxY = 1 };
                    Quiet(() => Ui.Call(ed, "c1Chart2_Transform", c2, t));
                    // The handler is called directly, so the lower chart's own axis gets the new
                    // range here, as it would after a real drag.
                    c2.ChartArea.AxisX.Min = t.MinX; c2.ChartArea.AxisX.Max = t.MaxX;
                };
                zoom(min, mid);
                Assert.Equal(mid, c1.ChartArea.AxisX.Max, 6);
                Assert.True(Ui.Get<ToolStripMenuItem>(ed, "Unzoom1MI").Enabled);
                // A second zoom to the first quarter builds a two-step history. Unzoom1 goes back
                // one step to mid, and UnzoomAll goes back to the full range and disables itself.
                zoom(min, (min + mid) / 2);
                Assert.True(Ui.Get<ToolStripMenuItem>(ed, "UnzoomAllMI").Enabled);
                Quiet(() => Ui.Get<ToolStripMenuItem>(ed, "Unzoom1MI").PerformClick());
                Assert.Equal(mid, c1.ChartArea.AxisX.Max, 6);
                Assert.Equal(mid, c2.ChartArea.AxisX.Max, 6);
                Quiet(() => Ui.Get<ToolStripMenuItem>(ed, "UnzoomAllMI").PerformClick());
                Assert.Equal(max, c1.ChartArea.AxisX.Max, 6);
                Assert.Equal(max, c2.ChartArea.AxisX.Max, 6);
                Assert.False(Ui.Get<ToolStripMenuItem>(ed, "UnzoomAllMI").Enabled);
                // the marker line goes back to the left edge
                c1.ChartArea.AxisX.ValueLabels[0].NumericValue = mid;
                Quiet(() => Ui.Get<ToolStripMenuItem>(ed, "ResetLineMI").PerformClick());
                Assert.Equal(min, c1.ChartArea.AxisX.ValueLabels[0].NumericValue, 6);

                // y axis in units of track 1 (0..1000 °C), of track 2 (0..10 bar), then in percent again
                Quiet(() => Ui.Get<ToolStripMenuItem>(ed, "Track1AxisMI").PerformClick());
                Assert.Equal("Temperatur", c1.ChartLabels.LabelsCollection["AxisY_Label"].Text);
                Assert.Contains("1000", AxisLabels(c1));
                Quiet(() => Ui.Get<ToolStripMenuItem>(ed, "Track2AxisMI").PerformClick());
                Assert.False(Ui.Get<ToolStripMenuItem>(ed, "Track1AxisMI").Checked);
                Assert.Equal("Druck", c1.ChartLabels.LabelsCollection["AxisY_Label"].Text);
                Assert.Contains("10", AxisLabels(c1));
                Assert.DoesNotContain("1000", AxisLabels(c1));
                Quiet(() => Ui.Get<ToolStripMenuItem>(ed, "PercentAxisMI").PerformClick());
                Assert.Contains("100", AxisLabels(c1));
                // In percent mode the labels show "100" but no "10".
                Assert.DoesNotContain("10", AxisLabels(c1));

                // tooltips: the mouse over a point of each chart
                Assert.Equal("Temperatur\n01:00:00\n801.00", Tooltip(c1, 0, 0, 1));
                // A digital point shows its byte value right-aligned, with the boolean in
                // brackets.
                Assert.Equal("Gas\n00:00:00\n     1 ( True )", Tooltip(c2, 0, 0, 1));
            }
            finally { ed.Dispose(); }
        }

        static List<string> AxisLabels(C1Chart c)
        {
            List<string> l = new List<string>();
            foreach (ValueLabel v in c.ChartArea.AxisY.ValueLabels) l.Add(v.Text);
            return l;
        }

        // Moves the mouse onto point i of a series; the chart raises ShowTooltip and shows the text the editor gives.
        static string Tooltip(C1Chart c, int group, int series, int i)
        {
            ChartDataSeries s = c.ChartGroups[group].ChartData.SeriesList[series];
            // Series of group 1 are drawn against the right axis, so the pixel position must be
            // computed on AxisY2.
            Axis y = group == 0 ? c.ChartArea.AxisY : c.ChartArea.AxisY2;
            // ToPixel turns the point's data coordinates into client pixels, so the mouse move
            // lands on the point.
            PointF p = (PointF)Ui.Call(c, "ToPixel", y, Convert.ToDouble(s.X[i]), Convert.ToDouble(s.Y[i]));
            Quiet(() => Ui.Call(c, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, (int)Math.Round(p.X), (int)Math.Round(p.Y), 0)));
            // The chart keeps the text of the tooltip it is about to show in _tipText.
            return Ui.Get<string>(c, "_tipText");
        }
    }
}
