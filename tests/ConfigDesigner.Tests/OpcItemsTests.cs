/*
 * Tests the OPC-items dialog end to end against an in-process server whose items come from
 * DictBackend's dictionary. DictBackend is published under a name through OpcCom.ServerHost, so
 * the designer's OPC client reads, browses and queries properties from that dictionary. The test
 * runs two designer sessions in order. The first makes the first interface an OPC client of that
 * server and saves. The second relies on that saved interface: it browses the single item, adds it
 * through the dialog, saves again, and then checks the rows written to the database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using GardeRen;
using Opc;
using Opc.Da;
using TordeVel;
using Xunit;
using Convert = System.Convert;

namespace ConfigDesigner.Tests
{
    /// <summary>An external OPC DA server for the OPC-items dialog: its items are a dictionary.</summary>
    public class DictBackend : IServerBackend
    {
        /// <summary>
        /// Maps item name to value. Read looks each requested name up here, so a name that is not a
        /// key throws KeyNotFoundException, while Browse lists every key.
        /// </summary>
        public readonly Dictionary<string, object> Items = new Dictionary<string, object>();
        /// <summary>
        /// Always reports the running state, so a client never sees the server as stopped.
        /// </summary>
        public ServerStatus GetStatus() { return new ServerStatus { ServerState = serverState.running }; }
        public string[] GetSupportedLocales() { return new string[] { "en" }; }
        public ItemValueResult[] Read(Item[] items)
        {
            // Builds one result per requested item, in the same order as the request.
            ItemValueResult[] r = new ItemValueResult[items.Length];
            for (int i = 0; i < items.Length; i++)
                r[i] = new ItemValueResult(items[i].ItemName, ResultID.S_OK) { Value = Items[items[i].ItemName], Quality = Quality.Good, Timestamp = DateTime.Now };
            return r;
        }
        public IdentifiedResult[] Write(ItemValue[] items) { throw new NotSupportedException(); }
        /// <summary>
        /// Ignores itemID and filters and returns every key as a leaf element on each call. A key
        /// such as "Kessel/Druck" comes back as one element, not as a branch; a null position means
        /// there is nothing more to browse.
        /// </summary>
        public BrowseElement[] Browse(ItemIdentifier itemID, BrowseFilters filters, out BrowsePosition position)
        {
            position = null;
            List<BrowseElement> list = new List<BrowseElement>();
            foreach (string name in Items.Keys) list.Add(new BrowseElement { Name = name, ItemName = name, IsItem = true });
            return list.ToArray();
        }
        public ItemPropertyCollection[] GetProperties(ItemIdentifier[] itemIDs, PropertyID[] propertyIDs, bool returnValues)
        {
            // Each requested property gets a fixed value: type double, read-write access, scan
            // rate 250, unit "bar" and range 0 to 16, while any other ID gets null. These are the
            // values the test later finds in Intervall, Einheit and HighInstrRange.
            ItemPropertyCollection[] r = new ItemPropertyCollection[itemIDs.Length];
            for (int i = 0; i < itemIDs.Length; i++)
            {
                r[i] = new ItemPropertyCollection { ItemName = itemIDs[i].ItemName, ResultID = ResultID.S_OK };
                foreach (PropertyID id in propertyIDs)
                    r[i].Add(new ItemProperty { ID = id, ResultID = ResultID.S_OK, Value =
                        id == Property.DATATYPE ? (object)typeof(double) : id == Property.ACCESSRIGHTS ? (object)accessRights.readWritable :
                        id == Property.SCANRATE ? (object)250f : id == Property.ENGINEERINGUINTS ? (object)"bar" :
                        id == Property.LOWIR ? (object)0.0 : id == Property.HIGHIR ? (object)16.0 : null });
            }
            return r;
        }
    }

    // OPC items of an external server, browsed and added to an OPC interface.
    public class OpcItemsTests
    {
        /// <summary>
        /// Env.Reset runs before every test, and the test fails if the reset raises any dialog.
        /// </summary>
        public OpcItemsTests() { Assert.Empty(Ui.Dialogs(Env.Reset)); }

        // The interface grid's field set to value, as typed into its cell.
        static void SetField(GardeRen.ConfigDesigner d, string field, object value)
        {
            C1FlexGrid fg1 = Ui.Get<C1FlexGrid>(d, "c1FG1");
            int r = Ui.RowOf(fg1, field);
            Ui.Call(d, "c1FG1_BeforeEdit", fg1, new RowColEventArgs(r, 1));
            fg1[r, 1] = value;
            Assert.Empty(Ui.Dialogs(() => Ui.Call(d, "c1FG1_AfterEdit", fg1, new RowColEventArgs(r, 1))));
        }

        [Fact]
        public void OpcItemsAreBrowsedAndAddedToTheProject()
        {
            DictBackend backend = new DictBackend();
            backend.Items["Kessel/Druck"] = 3.25;
            // Published before the designer starts, so the server is reachable once the dialog
            // browses in the second session.
            OpcCom.ServerHost.Publish("ConfigDesignerTest.Items", backend);
            // the interface becomes an OPC client of that server (Protokoll 12) in the interface grid
            GardeRen.ConfigDesigner d = Env.Start();
            try
            {
                Ui.Click(d, "ifc_Click", Env.Tiles<IfcControl>(d)[0]);
                SetField(d, "Protokoll", 12);
                SetField(d, "OPCServer", "ConfigDesignerTest.Items");
                SetField(d, "OPCNode", "localhost");
                // Saving writes the interface to the project database; the second session depends
                // on reading it back.
                Ui.Click(d, "saveProjectMI_Click");
            }
            finally { Env.Close(d); }
            d = Env.Start();                // reopened
            try
            {
                string info = "";
                IfcControl ifc = Env.Tiles<IfcControl>(d)[0];
                // Confirms that Protokoll 12 survived the save and reload as the interface type.
                Assert.Equal(12, (int)ifc.m_ifcType);
                Ui.Click(d, "ifc_Click", ifc);
                // Drops the first item of the second entry returned by Hover onto the surface,
                // which opens AddNewOPCItemsFrm. Fill runs the lambda while that form is shown,
                // and seen collects every dialog that appears.
                List<string> seen = DesignerJobTests.Drop(d, (ToolBoxItem)DesignerJobTests.Hover(d)[1].Items[0],
                    Ui.Fill<AddNewOPCItemsFrm>(f =>
                    {
                        Ui.Get<RadioButton>(f, "browsenRBTN").Checked = true;   // connects and browses
                        TreeView tv = Ui.Get<TreeView>(Ui.Get<BrowseTreeCtrl>(f, "BrowseCTRL"), "BrowseTV");
                        // info records the tree sizes only for the failure message of the
                        // row-count assertion.
                        info = "nodes " + tv.Nodes.Count + (tv.Nodes.Count > 0 ? "/" + tv.Nodes[0].Nodes.Count : "");
                        // With one dictionary key, the first child of the first root node is the
                        // only item.
                        tv.SelectedNode = tv.Nodes[0].Nodes[0];                    // Kessel/Druck, double-clicked
                        Ui.Call(tv, "OnDoubleClick", EventArgs.Empty);
                        // The double-click moves the item into listBoxItems; the count is also
                        // kept only for diagnosis.
                        info += " list " + Ui.Get<ListBox>(f, "listBoxItems").Items.Count;
                        Ui.Get<RadioButton>(f, "automRBTN").Checked = true;
                        Ui.Get<Button>(f, "btnExecute").PerformClick();
                    }));
                // Exactly one dialog is expected, namely the add form itself.
                Assert.True(seen.Count == 1, string.Join("; ", seen));
                DataTable dti = Ui.Get<DataTable>(d, "m_dtItem");
                string dump = "";
                foreach (DataRow x in dti.Rows) dump += x["PID"] + "/" + x["Interfacenummer"] + "/" + x["Itemname"] + "; ";
                // Two rows are expected: the item the project starts with plus the added OPC item.
                Assert.True(dti.Rows.Count == 2, dump + info);
                Ui.Click(d, "saveProjectMI_Click");
            }
            finally { Env.Close(d); }
            // Only the added item has an OPCItemName. Its Itemname is the part after the slash,
            // GeraeteFamilie repeats the interface's Protokoll 12, and Intervall, Einheit and
            // HighInstrRange come from DictBackend's properties.
            DataRow r = Env.Query("SELECT * FROM Items WHERE OPCItemName IS NOT NULL").Rows[0];
            Assert.Equal("Kessel/Druck", Convert.ToString(r["OPCItemName"]));
            Assert.Equal("Druck", Convert.ToString(r["Itemname"]).Trim());
            Assert.Equal(12L, Convert.ToInt64(r["GeraeteFamilie"]));
            Assert.Equal(250L, Convert.ToInt64(r["Intervall"]));
            Assert.Equal("bar", Convert.ToString(r["Einheit"]));
            Assert.Equal(16.0, Convert.ToDouble(r["HighInstrRange"]));
            Assert.Equal(1, Env.Query("SELECT * FROM Devices WHERE GeraeteCodierung = 13").Rows.Count);
        }
    }
}
