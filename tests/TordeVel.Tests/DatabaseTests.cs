/*
 * Exercises DatabaseAccess against real files in a temporary folder: history written to an MDB
 * file and read back through a time-bounded query, a programmer table edited through an adapter
 * whose commands come from the command builder, CSV and Excel exports, and the licence check in
 * NICEUTILS. Each test gets its DBFILE from File, so every database lands in its own subfolder of
 * Temp.Dir. Writers are opened, filled and closed before a reader opens the same file, and each
 * read is followed by CloseDB.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using TordeVel;
using Xunit;

namespace TordeVel.Tests
{
    public class DatabaseTests
    {
        // As the programs fill DBFILE: the project path and the running program beside Templates\.
        static DBFILE File(string sub, string name)
        {
            // Each test passes its own sub, which keeps its files apart; CreateDirectory does
            // nothing if the folder is already there.
            string dir = Path.Combine(Temp.Dir, sub);
            Directory.CreateDirectory(dir);
            // ExecutingAssembly is the test assembly, so whatever the code looks for beside the
            // running program is looked for beside the tests.
            return new DBFILE { Path = dir, FileName = name, ExecutingAssembly = typeof(DatabaseAccess).Assembly.Location };
        }

        // The query GALMEVIA's Global.MakeSqlStringForDateTime builds for every format but SQL Server.
        static string HisSql(DateTime start, DateTime end)
        {
            // "M-d-yy H:m:s" drops leading zeros and milliseconds: 3 April 2026 09:59:59.250
            // becomes #4-3-26 9:59:59#, so the bounds fall on whole seconds.
            return "SELECT * FROM MeasValues WHERE DateAndTime >= #" + start.ToString("M-d-yy H:m:s") + "#" +
                   " AND DateAndTime <= #" + end.ToString("M-d-yy H:m:s") + "#" + " ORDER BY DateAndTime";
        }

        [Fact]
        public void HistoryWrittenAndReadBackByTimeRange()
        {
            DBFILE f = File("HIS", "Group1_03042026");
            // The 2 given here and the count passed to WriteHisValues both equal the two
            // HISCHANNEL entries written per row.
            DatabaseAccess writer = new DatabaseAccess(f, null, true, (int)ConnTypes.MDB, 2, HISMODE.OWN_MODE, 0, "en");
            Assert.True(writer.OpenForHisWriting());
            // The 250 ms fraction gives dwNanoSec something to check: 0.25 s is 2,500,000 ticks of
            // 100 ns.
            DateTime t0 = new DateTime(2026, 4, 3, 10, 0, 0).AddMilliseconds(250);
            // Three rows 5 s apart at 10:00:00.25, 10:00:05.25 and 10:00:10.25; channel 1 takes
            // 1.5, 2.5, 3.5, channel 2 takes 0, -1, -2 with modifier 1.
            for (int i = 0; i < 3; i++)
                writer.WriteHisValues(t0.AddSeconds(5 * i), new HISCHANNEL[] {
                    new HISCHANNEL { pid = 1, dVal = 1.5 + i, quality = 192 },
                    new HISCHANNEL { pid = 2, dVal = -i, quality = 192, modifier = 1 } }, 2);
            // Writing has to be closed before the reader opens the file; HisFileStatus 0
            // afterwards is taken as success.
            Assert.True(writer.CloseForHisWriting());
            Assert.Equal(0, writer.HisFileStatus);

            DataTable dt = null;
            // The short constructor opens the same file only for reading, with no history mode.
            DatabaseAccess reader = new DatabaseAccess(f, (int)ConnTypes.MDB, "en");
            // After the format drops milliseconds the window runs from 9:59:59 to 10:0:6, which
            // takes the rows for i = 0 and i = 1 and leaves out 10:00:10.
            Assert.True(reader.GetDataTable(ref dt, HisSql(t0.AddSeconds(-1), t0.AddSeconds(6)), "MeasValues"));
            reader.CloseDB();
            Assert.Equal(2, dt.Rows.Count);
            Assert.Equal(2500000, Convert.ToInt32(dt.Rows[0]["dwNanoSec"]));   // 100 ns ticks of .250 s
            // With ORDER BY DateAndTime, row 1 is i = 1: MeasValue1 = 1.5 + 1 = 2.5, MeasValue2 =
            // -1, and Modified2 carries the modifier 1.
            Assert.Equal(2.5, Convert.ToDouble(dt.Rows[1]["MeasValue1"]));
            Assert.Equal(-1.0, Convert.ToDouble(dt.Rows[1]["MeasValue2"]));
            Assert.Equal(1, Convert.ToInt32(dt.Rows[1]["Modified2"]));
        }

        [Fact]
        public void ProgrammerTableFilledChangedAndUpdatedThroughCommandBuilder()
        {
            // As the ConfigDesigner: programmer database, one shared connection, adapter with built commands.
            DatabaseAccess db = new DatabaseAccess(File("DATA", "Standard_Progr"), false, 1, true, "en", ".cdb");
            // The connection comes back unopened; the test opens it itself so the fill and both
            // updates share it until Close below.
            IDbConnection conn = db.GetConnection(1, null, false);
            conn.Open();
            IDbDataAdapter da = db.GetDataAdapter(1, "SELECT * FROM Programmgeber ORDER BY Prog_ID", conn);
            // The select command is replaced by the one from the command builder before the
            // adapter is filled.
            da.SelectCommand = db.GetCommandBuilder(1, da, CBCOMMANDS.SELECT);
            DataSet ds = new DataSet();
            db.FillDataAdapter(1, da, ds, "Programmgeber");
            DataTable dt = ds.Tables["Programmgeber"];
            Assert.Equal(0, dt.Rows.Count);
            // Insert, delete and update commands are requested only after the fill, once the
            // select command is in place.
            da.InsertCommand = db.GetCommandBuilder(1, da, CBCOMMANDS.INSERT);
            da.DeleteCommand = db.GetCommandBuilder(1, da, CBCOMMANDS.DELETE);
            da.UpdateCommand = db.GetCommandBuilder(1, da, CBCOMMANDS.UPDATE);

            for (int i = 1; i <= 2; i++)
            {
                DataRow r = dt.NewRow();
                // DevAddr and Nr_Progs are set as short values; two rows with Prog_ID 1 and 2.
                r["Prog_ID"] = i; r["Name"] = "KS " + i; r["DevAddr"] = (short)i; r["Nr_Progs"] = (short)4;
                dt.Rows.Add(r);
            }
            // The first update sends the two new rows as inserts.
            db.UpdateDataAdapter(1, da, ds, "Programmgeber");
            // AcceptChanges leaves both rows Unchanged, so the second update sends only what
            // follows: DevAddr of row 1 from 1 to 7 and the delete of row 2.
            dt.AcceptChanges();
            dt.Rows[0]["DevAddr"] = (short)7;
            dt.Rows[1].Delete();
            db.UpdateDataAdapter(1, da, ds, "Programmgeber");
            conn.Close();

            DataTable back = null;
            // GetDataTable reads through its own connection, closed by CloseDB, so the result
            // shows what was stored.
            Assert.True(db.GetDataTable(ref back, "SELECT * FROM Programmgeber", "Programmgeber"));
            db.CloseDB();
            Assert.Equal(1, back.Rows.Count);
            Assert.Equal("KS 1", back.Rows[0]["Name"]);
            Assert.Equal(7, Convert.ToInt32(back.Rows[0]["DevAddr"]));
        }

        [Fact]
        public void MultiChannelCsvExportCarriesTheTimeOfEachRow()
        {
            DBFILE f = File("EXP", "Export_2ch");
            // The mode is 2 ORed with EXPORT_MODE.VALUE; the header checked below has DateAndTime
            // and two value columns.
            DatabaseAccess db = new DatabaseAccess(f, null, true, (int)ConnTypes.CSV, 2, HISMODE.EXPORT, (short)(2 | EXPORT_MODE.VALUE), "en");
            Assert.True(db.OpenForExportWriting("Exportvalues"));
            DateTime t = new DateTime(2026, 4, 3, 10, 0, 5);
            // NewDataRow gives a row with the export table's columns, filled by name.
            DataRow r = db.NewDataRow();
            r["DateAndTime"] = t; r["MeasValue1"] = 1.5; r["MeasValue2"] = -2.0;
            db.WriteExport(r);
            // CloseForWriting takes the same table name as OpenForExportWriting; the file is read
            // only after it.
            Assert.True(db.CloseForWriting("Exportvalues"));
            // string.Join formats the time and numbers with the current culture, so the export is
            // expected to write them the same way, e.g. -2.0 as "-2".
            Assert.Equal(new[] { "DateAndTime;MeasValue1;MeasValue2", string.Join(";", t, 1.5, -2.0) },
                System.IO.File.ReadAllLines(Path.Combine(f.Path, "Export_2ch.csv")));
        }

        [Fact]
        public void ExcelExportRowChangedAndSavedIsReadBackChanged()
        {
            DBFILE f = File("XLS", "Export_xls");
            // BaseDir points at the test assembly's folder so the Excel template is found under
            // Templates.
            f.BaseDir = Path.GetDirectoryName(f.ExecutingAssembly);   // Templates\Excel_tmpl.xls
            DatabaseAccess db = new DatabaseAccess(f, null, true, (int)ConnTypes.XLS, 2, HISMODE.EXPORT, (short)(2 | EXPORT_MODE.VALUE), "en");
            Assert.True(db.OpenForExportWriting("Exportvalues"));
            DataRow r = db.NewDataRow();
            // Here DateAndTime is given as text rather than a DateTime.
            r["DateAndTime"] = "03.04.2026 10:00:05"; r["MeasValue1"] = 1.5; r["MeasValue2"] = -2.0;
            db.WriteExport(r);
            Assert.True(db.CloseForWriting("Exportvalues"));

            DataTable dt = null;
            // DBOMODE.UPDATE keeps the table open for writing back; Update then sends the change
            // and CloseDB ends it.
            Assert.True(db.GetDataTable(ref dt, "SELECT * FROM [Exportvalues]", "Exportvalues", DBOMODE.UPDATE));
            dt.Rows[0]["MeasValue2"] = 7.25;
            Assert.True(db.Update("Exportvalues"));
            db.CloseDB();

            DataTable back = null;
            // A plain read after CloseDB shows that 7.25 was stored and MeasValue1 kept its 1.5.
            Assert.True(db.GetDataTable(ref back, "SELECT * FROM [Exportvalues]", "Exportvalues"));
            db.CloseDB();
            Assert.Equal(1, back.Rows.Count);
            Assert.Equal(1.5, Convert.ToDouble(back.Rows[0]["MeasValue1"]));
            Assert.Equal(7.25, Convert.ToDouble(back.Rows[0]["MeasValue2"]));
        }

        [Fact]
        public void LicenceCheckRefuses()
        {
            MSIResources res = new MSIResources("en");
            // max and opt are ref results of CheckLicense and start at 0.
            ushort max = 0; byte opt = 0;
            // BLUEEDIT asks the licence DLL (always refusing): 2 = invalid licence, no items granted.
            Assert.Equal(2, NICEUTILS.CheckLicense("BLUEEDIT", res, ref max, ref opt, "en"));
            Assert.Equal(0, max);
            // A registry type without its key: 0 = licence not readable.
            Assert.Equal(0, NICEUTILS.CheckLicense("PELRAVEL-NICE", res, ref max, ref opt, "en"));
        }
    }
}
