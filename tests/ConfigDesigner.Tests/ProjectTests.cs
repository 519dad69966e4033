/*
 * Tests the designer against the project that Env.Reset restores before each test: one interface,
 * one device at address 1 on interface 1, and one item CH0001. Each test starts a session with
 * Env.Start and drives handlers by name through Ui. Sessions close in finally, so a failed
 * assertion does not leave a window open. Database checks run only after Close, against what the
 * session saved. Ui.Dialogs captures the dialogs a step raises, Ui.Answer or Ui.Fill handles them,
 * and the tests assert how many appeared.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using GardeRen;
using TordeVel;
using Xunit;

namespace ConfigDesigner.Tests
{
    // Start, project jobs, grids, menus.
    public class ProjectTests
    {
        /// <summary>
        /// Each test begins from the reset project, and the reset must raise no dialog.
        /// </summary>
        public ProjectTests() { Assert.Empty(Ui.Dialogs(Env.Reset)); }

        [Fact]
        public void StartShowsTheProjectsInterfaceAndDevice()
        {
            List<string> dialogs = new List<string>();
            // Passing the list collects any dialogs shown during start-up; none are expected.
            GardeRen.ConfigDesigner d = Env.Start(dialogs);
            try
            {
                Assert.Empty(dialogs);
                Assert.Single(Env.Tiles<IfcControl>(d));
                DeviceControl dev = Assert.Single(Env.Tiles<DeviceControl>(d));
                Assert.Equal(1, (int)dev.m_usAddr);
                Assert.Equal(1, (int)dev.m_DevIfcNr);
                Assert.NotNull(d.mainMenu1);
            }
            finally { Env.Close(d); }
        }

        [Fact]
        public void ItemGridWritesBackAndRefusesAValueItsCheckRejects()
        {
            GardeRen.ConfigDesigner d = Env.Start();
            try
            {
                DeviceControl dev = Env.Tiles<DeviceControl>(d)[0];
                Ui.Click(d, "dev_Click", dev);
                C1FlexGrid items = Ui.Get<C1FlexGrid>(d, "c1FG2");
                // Row 1 is the first data row below the grid's header row. Itemname is stored
                // padded, hence the Trim.
                Assert.Equal("CH0001", Convert.ToString(items[1, "Itemname"]).Trim());

                // a text in the SMALLINT column Code: refused, message shown, old value back
                int col = items.Cols["Code"].Index;
                // The BeforeEdit, set value, AfterEdit sequence mirrors a real cell edit, so the
                // handler sees the rejected text the same way it would from a user.
                Ui.Call(d, "c1FG2_BeforeEdit", items, new RowColEventArgs(1, col));
                items[1, col] = "abc";
                List<string> seen = Ui.Dialogs(() => Ui.Call(d, "c1FG2_AfterEdit", items, new RowColEventArgs(1, col)));
                Assert.NotEmpty(seen);
                DataTable dtItem = Ui.Get<DataTable>(d, "m_dtItem");
                // The bound DataTable still holds DBNull, showing that the rejected text never
                // reached the row.
                Assert.Equal(DBNull.Value, dtItem.Rows[0]["Code"]);

                // valid ISO 1745 address of the item: code 7, block 2, function 3
                foreach (KeyValuePair<string, string> kv in new Dictionary<string, string> { { "Code", "7" }, { "Funktionsblocknummer", "2" }, { "Funktionsnummer", "3" } })
                {
                    col = items.Cols[kv.Key].Index;
                    Ui.Call(d, "c1FG2_BeforeEdit", items, new RowColEventArgs(1, col));
                    items[1, col] = kv.Value;
                    Assert.Empty(Ui.Dialogs(() => Ui.Call(d, "c1FG2_AfterEdit", items, new RowColEventArgs(1, col))));
                }
                Ui.Click(d, "saveProjectMI_Click");
            }
            finally { Env.Close(d); }
            // Convert.ToInt64 compares the stored numbers whether the provider returns them as int
            // or long.
            DataRow r = Env.Query("SELECT * FROM Items WHERE PID = 1").Rows[0];
            Assert.Equal(7L, Convert.ToInt64(r["Code"]));
            Assert.Equal(2L, Convert.ToInt64(r["Funktionsblocknummer"]));
            Assert.Equal(3L, Convert.ToInt64(r["Funktionsnummer"]));
        }

        [Fact]
        public void DeleteDeviceAndSave()
        {
            GardeRen.ConfigDesigner d = Env.Start();
            try
            {
                DeviceControl dev = Env.Tiles<DeviceControl>(d)[0];
                // The single confirmation is answered Yes. The later empty Items table shows that
                // the device's items go with it.
                List<string> seen = Ui.Dialogs(() => Ui.Click(d, "dev_DeleteDevice", dev), Ui.Answer(DialogResult.Yes));
                Assert.Single(seen);
                Assert.Empty(Env.Tiles<DeviceControl>(d));
                Ui.Click(d, "saveProjectMI_Click");
            }
            finally { Env.Close(d); }
            Assert.Equal(0, Env.Query("SELECT * FROM Devices").Rows.Count);
            Assert.Equal(0, Env.Query("SELECT * FROM Items").Rows.Count);
        }

        [Fact]
        public void DeleteInterfaceWithItsDeviceAndSave()
        {
            GardeRen.ConfigDesigner d = Env.Start();
            try
            {
                IfcControl ifc = Env.Tiles<IfcControl>(d)[0];
                // Deleting the interface also removes its device tile, and after saving both
                // tables are empty.
                List<string> seen = Ui.Dialogs(() => Ui.Click(d, "ifc_DeleteIfcControl", ifc), Ui.Answer(DialogResult.Yes));
                Assert.Single(seen);
                Assert.Empty(Env.Tiles<IfcControl>(d));
                Assert.Empty(Env.Tiles<DeviceControl>(d));
                Ui.Click(d, "saveProjectMI_Click");
            }
            finally { Env.Close(d); }
            Assert.Equal(0, Env.Query("SELECT * FROM Devices").Rows.Count);
            Assert.Equal(0, Env.Query("SELECT * FROM Items").Rows.Count);
        }

        [Fact]
        public void ExitAsksToSaveAndSaves()
        {
            // No try/finally here, because ExitMI_Click closes the designer itself. Answering Yes
            // to its save question writes the deletion although saveProjectMI_Click is never
            // clicked.
            GardeRen.ConfigDesigner d = Env.Start();
            DeviceControl dev = Env.Tiles<DeviceControl>(d)[0];
            Ui.Dialogs(() => Ui.Click(d, "dev_DeleteDevice", dev), Ui.Answer(DialogResult.Yes));
            List<string> seen = Ui.Dialogs(() => Ui.Click(d, "ExitMI_Click"), Ui.Answer(DialogResult.Yes));
            Assert.Single(seen);
            Assert.False(d.Visible);
            Assert.Equal(0, Env.Query("SELECT * FROM Devices").Rows.Count);
        }

        // Help → About shows the designer's version; Help → Licence info shows nothing, as the
        // licence stand-in finds no licence.
        [Fact]
        public void HelpAboutShowsTheVersionAndLicenceInfo()
        {
            GardeRen.ConfigDesigner d = Env.Start();
            try
            {
                string version = null;
                // The label is read inside Fill, while the About dialog is still open.
                List<string> seen = Ui.Dialogs(() => Ui.Click(d, "AboutMI_Click"), Ui.Fill<AboutDlg>(a => version = Ui.Get<Label>(a, "LBversion").Text));
                Assert.True(seen.Count == 1, string.Join("; ", seen));
                // The expected text is built from the designer assembly's own version.
                Assert.Equal("Version: " + typeof(GardeRen.ConfigDesigner).Assembly.GetName().Version, version);
                Assert.Empty(Ui.Dialogs(() => Ui.Click(d, "LicenseMI_Click")));
            }
            finally { Env.Close(d); }
        }

        // A configuration imported into an empty project (the Import menu item).
        [Fact]
        public void ImportFillsAnEmptyProject()
        {
            // The project database is copied before its tables are emptied, so the copy still
            // holds the device and its item as the import source.
            string src = System.IO.Path.Combine(Env.BaseDir, "Quelle.cdb");
            System.IO.File.Copy(Env.ProjectDb, src);
            // After this the project is empty and the copy is the only place holding that
            // configuration.
            foreach (string t in new[] { "Items", "Devices", "Interfaces" }) Env.Exec("DELETE FROM " + t);
            GardeRen.ConfigDesigner d = Env.Start();
            try
            {
                Assert.Empty(Env.Tiles<DeviceControl>(d));
                List<string> seen = Ui.Dialogs(() => Ui.Click(d, "ImportMI_Click"), Ui.Fill<ImportConfigFrm>(f =>
                {
                    Ui.Get<TextBox>(f, "fileTXT").Text = src;
                    Ui.Get<Button>(f, "btnExecute").PerformClick();
                }));
                // The import form is the only dialog expected.
                Assert.True(seen.Count == 1, string.Join("; ", seen));
                Assert.Single(Env.Tiles<DeviceControl>(d));
            }
            finally { Env.Close(d); }
            Assert.Equal(1, Env.Query("SELECT * FROM Devices").Rows.Count);
            // The imported item keeps its original name CH0001.
            Assert.Equal("CH0001", Convert.ToString(Env.Query("SELECT * FROM Items").Rows[0]["Itemname"]).Trim());
        }
    }
}
