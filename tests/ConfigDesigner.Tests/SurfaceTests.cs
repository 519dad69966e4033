/*
 * Covers the tool bar's copy, paste and delete on device tiles, and the deletion of programmers.
 * Programmer rows live in a separate database, Standard_Progr.cdb in Env.DataDir, which the tests
 * open directly with Mono.Data.Sqlite to seed rows and check them. Extra interfaces, devices or
 * programmer rows are inserted before Env.Start so the designer loads them on start-up. Results
 * are queried after Close. Press collects every dialog into one list, so failure messages show all
 * dialogs seen during the test.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using GardeRen;
using Mono.Data.Sqlite;
using TordeVel;
using Xunit;

namespace ConfigDesigner.Tests
{
    // The tool bar's copy, paste and delete; a KS108 programmer deleted through its tile.
    public class SurfaceTests
    {
        public SurfaceTests() { Assert.Empty(Ui.Dialogs(Env.Reset)); }

        /// <summary>
        /// Raises toolBar1_ButtonClick for the named button, with the designer as sender. Dialogs
        /// are answered in the given order and appended to seen.
        /// </summary>
        static void Press(GardeRen.ConfigDesigner d, string button, List<string> seen, params Func<Form, bool>[] answers)
        {
            ToolBarButton b = Ui.Get<ToolBarButton>(d, button);
            seen.AddRange(Ui.Dialogs(() => Ui.Call(d, "toolBar1_ButtonClick", d, new ToolBarButtonClickEventArgs(b)), answers));
        }

        [Fact]
        public void ToolBarCopiesPastesAndDeletesADevice()
        {
            GardeRen.ConfigDesigner d = Env.Start();
            List<string> seen = new List<string>();
            try
            {
                Ui.Click(d, "dev_Click", Env.Tiles<DeviceControl>(d)[0]);
                Press(d, "CopyTLB", seen);
                // Clicking the interface makes it the paste target.
                Ui.Click(d, "ifc_Click", Env.Tiles<IfcControl>(d)[0]);          // paste into the interface: a free address
                Press(d, "PasteTLB", seen, Ui.Fill<CopyDeviceFrm>(f => f.AcceptButton.PerformClick()));
                // Builds a diagnostic string listing the dialogs seen, each device as
                // interface/address and each interface number.
                string tiles = string.Join("; ", seen);
                foreach (DeviceControl t in Env.Tiles<DeviceControl>(d)) tiles += " dev " + t.m_DevIfcNr + "/" + t.m_usAddr;
                foreach (IfcControl t in Env.Tiles<IfcControl>(d)) tiles += " ifc " + t.m_IfcNr;
                Assert.True(Env.Tiles<DeviceControl>(d).Count == 2, tiles);
                // The pasted copy is the second device tile.
                DeviceControl copy = Env.Tiles<DeviceControl>(d)[1];
                Ui.Click(d, "dev_Click", copy);
                Press(d, "DeleteTLB", seen, Ui.Answer(DialogResult.Yes));
                Assert.True(Env.Tiles<DeviceControl>(d).Count == 1, tiles + " | " + string.Join("; ", seen));
                // After the copy is deleted, copy and paste run again, so the saved project ends
                // with two devices, each with one item.
                Ui.Click(d, "dev_Click", Env.Tiles<DeviceControl>(d)[0]);
                Press(d, "CopyTLB", seen);
                Ui.Click(d, "ifc_Click", Env.Tiles<IfcControl>(d)[0]);
                Press(d, "PasteTLB", seen, Ui.Fill<CopyDeviceFrm>(f => f.AcceptButton.PerformClick()));
                Ui.Click(d, "saveProjectMI_Click");
            }
            finally { Env.Close(d); }
            string rows = "";
            foreach (DataRow r in Env.Query("SELECT * FROM Devices").Rows) rows += " " + r["Interfacenummer"] + "/" + r["Adresse"];
            Assert.True(Env.Query("SELECT * FROM Devices").Rows.Count == 2, string.Join("; ", seen) + rows);
            Assert.Equal(2, Env.Query("SELECT * FROM Items").Rows.Count);
        }

        // A device copied and pasted into a second ISO 1745 interface is written there.
        [Fact]
        public void ToolBarPastesADeviceIntoAnotherInterface()
        {
            // Adds a second interface of Protokoll 3, together with a device at address 5 on it,
            // so the paste there has to pick a different address.
            Env.Exec("INSERT INTO Interfaces (Nr, Protokoll, Schnittstelle, IPAdresse, Port, BlockAdresse, OPCServer, OPCNode, Timeout, Retries) VALUES (2, 3, 0, '127.0.0.1', 1745, 0, '', '', 300, 1)");
            Env.Exec("INSERT INTO Devices (Interfacenummer, Adresse, GeraeteFamilie, GeraeteCodierung) VALUES (2, 5, 0, 7)");
            GardeRen.ConfigDesigner d = Env.Start();
            List<string> seen = new List<string>();
            try
            {
                Ui.Click(d, "dev_Click", Env.Tiles<DeviceControl>(d)[0]);
                Press(d, "CopyTLB", seen);
                Ui.Click(d, "ifc_Click", Env.Tiles<IfcControl>(d).Find(i => i.m_IfcNr == 2));
                Press(d, "PasteTLB", seen, Ui.Fill<CopyDeviceFrm>(f => f.AcceptButton.PerformClick()));
                Ui.Click(d, "saveProjectMI_Click");
            }
            finally { Env.Close(d); }
            // Adresse <> 5 excludes the seeded device, leaving only the pasted one.
            DataTable devs = Env.Query("SELECT * FROM Devices WHERE Interfacenummer = 2 AND Adresse <> 5"), items = Env.Query("SELECT * FROM Items WHERE Interfacenummer = 2");
            Assert.True(devs.Rows.Count == 1 && items.Rows.Count == 1, string.Join("; ", seen));
            // The hierarchy path is built from the interface number and the address padded to two
            // digits. For example, address 3 would give "ISO1745/IFC2/ADR03".
            Assert.Equal("ISO1745/IFC2/ADR" + Convert.ToInt32(devs.Rows[0]["Adresse"]).ToString("00"), Convert.ToString(items.Rows[0]["Hierachie"]).Trim());
        }

        [Fact]
        public void Ks108ProgrammerIsDeletedThroughDeleteProgrammerDialog()
        {
            // a KS108 on the Modbus TCP interface (family 15, drawn as interface 0) with one programmer
            Env.Exec("INSERT INTO Interfaces (Nr, Protokoll, Schnittstelle, IPAdresse, Port, BlockAdresse, OPCServer, OPCNode, Timeout, Retries) VALUES (2, 15, 0, '127.0.0.1', 502, 0, '', '', 500, 1)");
            Env.Exec("INSERT INTO Devices (Interfacenummer, Adresse, GeraeteFamilie, GeraeteCodierung, GeraeteBeschreibung) VALUES (2, 1, 15, 41, 'KS108')");
            using (SqliteConnection c = new SqliteConnection("Data Source=" + Path.Combine(Env.DataDir, "Standard_Progr.cdb")))
            {
                c.Open();
                // Seeds one KS108 programmer on IfcNo 2, the interface added above.
                new SqliteCommand("INSERT INTO ProgrammgeberKS108 (Prog_ID, Name, IfcNo, Directory, Gruppe, DBFile, ATracks, DTracks, KS108Directory) " +
                    "VALUES (1, 'Ofen108', 2, 'DATA', 'Ofen', 'Ofen108_Prog', 2, 3, 'PROGRAMMER')", c).ExecuteNonQuery();
            }
            GardeRen.ConfigDesigner d = Env.Start();
            try
            {
                Assert.Contains(Env.Tiles<IfcControl>(d), i => i.m_IfcNr == 0 && i.m_ifcType == (short)IFCTYPE.e_IFCTYPE.OPC);
                ProgrammerControl prog = Assert.Single(Env.Tiles<ProgrammerControl>(d));
                // The dialog lists the programmers. Checking the first entry and pressing Execute
                // deletes it, and this dialog is the only one expected.
                List<string> seen = Ui.Dialogs(() => Ui.Click(d, "progCtrl_DeleteDevice", prog), Ui.Fill<DeleteProgrammerDialog>(f =>
                {
                    Ui.Get<CheckedListBox>(f, "listProg").SetItemChecked(0, true);
                    Ui.Get<Button>(f, "btnExecute").PerformClick();
                }));
                Assert.True(seen.Count == 1, string.Join("; ", seen));
                Ui.Click(d, "saveProjectMI_Click");
            }
            finally { Env.Close(d); }
            using (SqliteConnection c = new SqliteConnection("Data Source=" + Path.Combine(Env.DataDir, "Standard_Progr.cdb")))
            {
                c.Open();
                // After saving, the KS108 programmer table is empty.
                Assert.Equal(0L, (long)new SqliteCommand("SELECT COUNT(*) FROM ProgrammgeberKS108", c).ExecuteScalar());
            }
        }

        // Deleting a programmer tile, then its device, removes only the programmer rows at that device's
        // address, not those of another device on the same interface.
        [Fact]
        public void ProgrammerOfOneAddressIsDeletedWithItsTileAndDevice()
        {
            // Adds a second device at address 2 on interface 1, next to the default device at
            // address 1.
            Env.Exec("INSERT INTO Devices (Interfacenummer, Adresse, GeraeteFamilie, GeraeteCodierung, GeraeteBeschreibung) VALUES (1, 2, 0, 7, 'KS98')");
            using (SqliteConnection c = new SqliteConnection("Data Source=" + Path.Combine(Env.DataDir, "Standard_Progr.cdb")))
            {
                c.Open();
                // Seeds one programmer per address, with Prog_ID and DevAddr both equal to the
                // address.
                for (int a = 1; a <= 2; a++)
                    new SqliteCommand("INSERT INTO Programmgeber (Prog_ID, Name, IfcNo, DevAddr, Directory, Device, DeviceType, Nr_Progs, Anz_Segm, Nr_a_spur, Nr_d_spur, Show, Anz_Add) " +
                        "VALUES (" + a + ", 'Ofen" + a + "', 1, " + a + ", 'PROG', 'KS98', 7, 1, 3, 1, 0, 1, 0)", c).ExecuteNonQuery();
            }
            GardeRen.ConfigDesigner d = Env.Start();
            List<string> seen = new List<string>();
            try
            {
                Assert.Equal(2, Env.Tiles<ProgrammerControl>(d).Count);
                // Deleting the tile at address 1 must leave the tile at address 2 in place.
                seen.AddRange(Ui.Dialogs(() => Ui.Click(d, "progCtrl_DeleteDevice", Env.Tiles<ProgrammerControl>(d).Find(p => p.m_usAddr == 1)), Ui.Answer(DialogResult.Yes)));
                Assert.True(Env.Tiles<ProgrammerControl>(d).Exists(p => p.m_usAddr == 2), "programmer tiles " + Env.Tiles<ProgrammerControl>(d).Count + " | " + string.Join("; ", seen));
                seen.AddRange(Ui.Dialogs(() => Ui.Click(d, "dev_DeleteDevice", Env.Tiles<DeviceControl>(d).Find(x => x.m_usAddr == 1)), Ui.Answer(DialogResult.Yes)));
                Ui.Click(d, "saveProjectMI_Click");
            }
            finally { Env.Close(d); }
            string rows = "";
            foreach (DataRow r in Env.Query("SELECT * FROM Programmgeber", Path.Combine(Env.DataDir, "Standard_Progr.cdb")).Rows) rows += r["IfcNo"] + "/" + r["DevAddr"] + " ";
            // The exact match "1/2 ", trailing space included, means the only row left is
            // interface 1, address 2.
            Assert.True(rows == "1/2 ", rows + "| " + string.Join("; ", seen));
        }
    }
}
