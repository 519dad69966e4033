using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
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
        public readonly Dictionary<string, object> Items = new Dictionary<string, object>();
        public ServerStatus GetStatus() { return new ServerStatus { ServerState = serverState.running }; }
        public string[] GetSupportedLocales() { return new string[] { "en" }; }
        public ItemValueResult[] Read(Item[] items)
        {
            ItemValueResult[] r = new ItemValueResult[items.Length];
            for (int i = 0; i < items.Length; i++)
                r[i] = new ItemValueResult(items[i].ItemName, ResultID.S_OK) { Value = Items[items[i].ItemName], Quality = Quality.Good, Timestamp = DateTime.Now };
            return r;
        }
        public IdentifiedResult[] Write(ItemValue[] items) { throw new NotSupportedException(); }
        public BrowseElement[] Browse(ItemIdentifier itemID, BrowseFilters filters, out BrowsePosition position)
        {
            position = null;
            List<BrowseElement> list = new List<BrowseElement>();
            foreach (string name in Items.Keys) list.Add(new BrowseElement { Name = name, ItemName = name, IsItem = true });
            return list.ToArray();
        }
        public ItemPropertyCollection[] GetProperties(ItemIdentifier[] itemIDs, PropertyID[] propertyIDs, bool returnValues)
        {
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

    // Issue 12: OPC items of an external server, browsed and added to an OPC interface.
    public class OpcItemsTests
    {
        public OpcItemsTests() { Assert.Empty(Ui.Dialogs(Env.Reset)); }

        [Fact]
        public void OpcItemsAreBrowsedAndAddedToTheProject()
        {
            DictBackend backend = new DictBackend();
            backend.Items["Kessel/Druck"] = 3.25;
            OpcCom.ServerHost.Publish("ConfigDesignerTest.Items", backend);
            Env.Exec("INSERT INTO Interfaces (Nr, Protokoll, Schnittstelle, OPCServer, OPCNode, Timeout, Retries) VALUES (2, 12, 0, 'ConfigDesignerTest.Items', 'localhost', 300, 1)");
            GardeRen.ConfigDesigner d = Env.Start();
            try
            {
                string info = "";
                IfcControl ifc = (IfcControl)Ui.Call(d, "AddIfcControlToPictureBox", (short)12, (byte)2, (byte)0);
                Assert.Equal(2, (int)ifc.m_IfcNr);
                List<string> seen = Ui.Dialogs(() => Ui.Call(d, "AddDeviceControlToPictureBox", (short)13, (ushort)1, ifc, null, (byte)2, null),
                    Ui.Fill<AddNewOPCItemsFrm>(f =>
                    {
                        Ui.Get<RadioButton>(f, "browsenRBTN").Checked = true;   // connects and browses
                        TreeView tv = Ui.Get<TreeView>(Ui.Get<BrowseTreeCtrl>(f, "BrowseCTRL"), "BrowseTV");
                        info = "nodes " + tv.Nodes.Count + (tv.Nodes.Count > 0 ? "/" + tv.Nodes[0].Nodes.Count : "");
                        tv.SelectedNode = tv.Nodes[0].Nodes[0];                    // Kessel/Druck, double-clicked
                        Ui.Call(tv, "OnDoubleClick", EventArgs.Empty);
                        info += " list " + Ui.Get<ListBox>(f, "listBoxItems").Items.Count;
                        Ui.Get<RadioButton>(f, "automRBTN").Checked = true;
                        Ui.Get<Button>(f, "btnExecute").PerformClick();
                    }));
                Assert.True(seen.Count == 1, string.Join("; ", seen));
                DataTable dti = Ui.Get<DataTable>(d, "m_dtItem");
                string dump = "";
                foreach (DataRow x in dti.Rows) dump += x["PID"] + "/" + x["Interfacenummer"] + "/" + x["Itemname"] + "; ";
                Assert.True(dti.Rows.Count == 2, dump + info);
                Ui.Click(d, "saveProjectMI_Click");
            }
            finally { Env.Close(d); }
            DataRow r = Env.Query("SELECT * FROM Items WHERE Interfacenummer = 2").Rows[0];
            Assert.Equal("Kessel/Druck", Convert.ToString(r["OPCItemName"]));
            Assert.Equal("Druck", Convert.ToString(r["Itemname"]).Trim());
            Assert.Equal(12L, Convert.ToInt64(r["GeraeteFamilie"]));
            Assert.Equal(250L, Convert.ToInt64(r["Intervall"]));
            Assert.Equal("bar", Convert.ToString(r["Einheit"]));
            Assert.Equal(16.0, Convert.ToDouble(r["HighInstrRange"]));
            Assert.Equal(1, Env.Query("SELECT * FROM Devices WHERE Interfacenummer = 2").Rows.Count);
        }
    }
}
