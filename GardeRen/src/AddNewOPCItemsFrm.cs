/*
 * A modal dialog that adds OPC item rows to an item table, and optionally a device row to a device
 * table, for one device interface. The caller passes the tables, the row holding the "LastPid"
 * counter and the server and node strings to the ShowDialog overload. It must use that overload,
 * because the execute handlers read the tables that it stores. In channel mode the execute button
 * writes one item whose name prefix comes from the prefix radio buttons. In browse mode the form
 * connects to an external OPC DA server, and each item picked in the browse tree is added to the
 * list box and to a table of item parameters read from the server; execute then writes one row per
 * listed item. The connection in m_server is shared by every handler and is released on execute,
 * cancel or close.
 */
namespace GardeRen
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Net;
    using System.Security;
    using System.Net.NetworkInformation;
    using System.Reflection;
    using System.Resources;
    using System.Text;
    using System.Windows.Forms;

    using TordeVel;
    using Opc;
    using Opc.Da;
    using Convert = System.Convert;


    /// <summary>
    /// The form's state is filled partly by the constructor (interface and device data) and partly
    /// by ShowDialog (tables and server strings), so both must run before execute does anything.
    /// </summary>
    public class AddNewOPCItemsFrm : Form
    {
        private Label deviceLBL;
        private GroupBox groupBox1;
        private RadioButton channelRBTN;
        private Panel leftPN;
        private Splitter splitter1;
        private Panel middlePN;
        private Label lblExplorer;
        private Splitter splitter2;
        private Panel rightPN;
        private Label selItemsLBL;
        private OpenFileDialog openFileDialog1;
        private Button btnExecute;
        private Button btnCancel;
        private Container components = null;

        private CONFIG m_cnfData;
        private MSIResources res;
        private HelpProvider helpProvider1;
        private ListBox listBoxItems;
        private string m_CultureString = "de";



        private string m_DeviceName;
        private System.Data.DataTable m_dt;
        /// <summary>
        /// Row whose "LastPid" column is the running item number; each execute reads it, numbers
        /// new items from it plus one, and writes the advanced value back.
        /// </summary>
        private System.Data.DataRow m_drPid;
        private System.Data.DataTable m_dtDev;

        private byte m_bIfcType;
        private byte m_bIfcNr = 1;

        private string m_szServer;
        private string m_szNode;

        /// <summary>
        /// True when items are added to an existing device; then no device row is created and the
        /// description field is hidden.
        /// </summary>
        private bool m_bAddItems;

        public  TextBox descriptionTXT;
        private GroupBox groupBox2;
        public  RadioButton automRBTN;
        public  RadioButton prefixinpRBTN;
        public  RadioButton noPrefixRBTN;
        public  TextBox prefixTXT;
        public MenuItem selectNodeMI;
        private ContextMenu treeviewMenu;
        private RadioButton browsenRBTN;
        private Button btnSearch;
        /// <summary>
        /// Automatic prefix base, e.g. "&lt;family name&gt;/IFC3" for interface number 3; the
        /// automatic radio button appends "/ADR01" to it.
        /// </summary>
        public string m_szPrefix;
        private Label label4;
        private short m_DevType;
        /// <summary>
        /// Maps a trimmed item name to the OPCITEMPARAMETER read from the server when the item was
        /// picked; entries are never removed, so the list box decides which ones get written.
        /// </summary>
        private Hashtable items = new Hashtable();
        private TordeVel.BrowseTreeCtrl BrowseCTRL;
        public bool m_Connected;
        private System.Net.WebProxy m_proxy;
        private Opc.Da.Server m_server;
        private Opc.URL m_URL;


        //-----------------------------------------------------------------

        public AddNewOPCItemsFrm(string CultureString, CONFIG cnfData, string szDevName, byte bIfcType, byte bIfcNr, short devType)
        {
            m_CultureString = CultureString;
            InitializeComponent();
            m_cnfData = cnfData;
            m_DeviceName = szDevName;
            deviceLBL.Text = szDevName;
            m_bIfcType = bIfcType;
            m_bIfcNr = bIfcNr;
            

            m_DevType = devType;
            // ToString("0") writes the interface number without padding, so 1 gives "IFC1" and 12
            // gives "IFC12".
            m_szPrefix = (string)IFCTYPE.GetFamilyName(m_bIfcType) + "/IFC" + m_bIfcNr.ToString("0"); 

            // Any failure in resource loading or handler wiring is swallowed, leaving the form
            // usable with its designer texts; the cursor is reset either way.
            try
            {
                this.Cursor = Cursors.WaitCursor;
                helpProvider1.HelpNamespace = Application.StartupPath + MSIFILES.HELP(CONSTANTS.GetSwType(), m_CultureString);
                res = new MSIResources(m_CultureString);
                // res must be set here before SetTextToItemtext or the shutdown message can use
                // it.
                res.ChangeTextInForm(this);

                browsenRBTN.Enabled = true;
                channelRBTN.Checked = true;

                BrowseCTRL.ElementSelected += new TordeVel.ElementSelected_EventHandler(BrowseCTRL_ElementSelected);
                BrowseCTRL.ItemPicked += new TordeVel.ItemPicked_EventHandler(BrowseCTRL_ItemPicked);

                // Both browse panels start collapsed and hidden, so only the left options panel
                // shows until browse mode is chosen.
                rightPN.Width = 0;
                middlePN.Width = 0;
                rightPN.Visible = false;
                middlePN.Visible = false;
                
                
            }
            catch { };
            this.Cursor = Cursors.Default;
        }
        //-----------------------------------------------------------------

        public void SetTextToItemtext()
        {
            // Replaces the title with the resource text for adding items; it relies on res having
            // been created in the constructor.
            this.Text = res.GetString("DLG_ADDNEWITEMS");


        }


        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }



        private void InitializeComponent()
        {
            this.deviceLBL = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.channelRBTN = new System.Windows.Forms.RadioButton();
            this.browsenRBTN = new System.Windows.Forms.RadioButton();
            this.leftPN = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.prefixTXT = new System.Windows.Forms.TextBox();
            this.noPrefixRBTN = new System.Windows.Forms.RadioButton();
            this.prefixinpRBTN = new System.Windows.Forms.RadioButton();
            this.automRBTN = new System.Windows.Forms.RadioButton();
            this.descriptionTXT = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnExecute = new System.Windows.Forms.Button();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.middlePN = new System.Windows.Forms.Panel();
            this.BrowseCTRL = new TordeVel.BrowseTreeCtrl();
            this.lblExplorer = new System.Windows.Forms.Label();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.rightPN = new System.Windows.Forms.Panel();
            this.listBoxItems = new System.Windows.Forms.ListBox();
            this.selItemsLBL = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.treeviewMenu = new System.Windows.Forms.ContextMenu();
            this.selectNodeMI = new System.Windows.Forms.MenuItem();
            this.groupBox1.SuspendLayout();
            this.leftPN.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.middlePN.SuspendLayout();
            this.rightPN.SuspendLayout();
            this.SuspendLayout();
            // 
            // deviceLBL
            // 
            this.deviceLBL.Location = new System.Drawing.Point(136, 24);
            this.deviceLBL.Name = "deviceLBL";
            this.deviceLBL.Size = new System.Drawing.Size(224, 24);
            this.deviceLBL.TabIndex = 2;
            this.deviceLBL.Text = "KS98";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnSearch);
            this.groupBox1.Controls.Add(this.channelRBTN);
            this.groupBox1.Controls.Add(this.browsenRBTN);
            this.groupBox1.Location = new System.Drawing.Point(32, 248);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(384, 144);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Tag = "Res=GRPB_NEWDEVOPT";
            this.groupBox1.Text = "Optionen";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(120, 96);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(152, 40);
            this.btnSearch.TabIndex = 35;
            this.btnSearch.Tag = "Res=BTN_SEARCHSERVER";
            this.btnSearch.Text = "OPC-Server suchen";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // channelRBTN
            // 
            this.channelRBTN.Checked = true;
            this.channelRBTN.Location = new System.Drawing.Point(16, 24);
            this.channelRBTN.Name = "channelRBTN";
            this.channelRBTN.Size = new System.Drawing.Size(304, 24);
            this.channelRBTN.TabIndex = 2;
            this.channelRBTN.TabStop = true;
            this.channelRBTN.Tag = "Res=RBTN_CREATEOWNCH";
            this.channelRBTN.Text = "Kanäle selbst anlegen";
            this.channelRBTN.CheckedChanged += new System.EventHandler(this.channelRBTN_CheckedChanged);
            // 
            // browsenRBTN
            // 
            this.browsenRBTN.Location = new System.Drawing.Point(16, 60);
            this.browsenRBTN.Name = "browsenRBTN";
            this.browsenRBTN.Size = new System.Drawing.Size(304, 24);
            this.browsenRBTN.TabIndex = 1;
            this.browsenRBTN.Tag = "Res=RBTN_ITEMBROWSEN";
            this.browsenRBTN.Text = "Nach Items im externen OPC-Server browsen";
            this.browsenRBTN.CheckedChanged += new System.EventHandler(this.browsenRBTN_CheckedChanged);
            // 
            // leftPN
            // 
            this.leftPN.Controls.Add(this.groupBox2);
            this.leftPN.Controls.Add(this.descriptionTXT);
            this.leftPN.Controls.Add(this.label4);
            this.leftPN.Controls.Add(this.btnCancel);
            this.leftPN.Controls.Add(this.btnExecute);
            this.leftPN.Controls.Add(this.deviceLBL);
            this.leftPN.Controls.Add(this.groupBox1);
            this.leftPN.Dock = System.Windows.Forms.DockStyle.Left;
            this.leftPN.Location = new System.Drawing.Point(0, 0);
            this.leftPN.Name = "leftPN";
            this.leftPN.Size = new System.Drawing.Size(448, 501);
            this.leftPN.TabIndex = 5;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.prefixTXT);
            this.groupBox2.Controls.Add(this.noPrefixRBTN);
            this.groupBox2.Controls.Add(this.prefixinpRBTN);
            this.groupBox2.Controls.Add(this.automRBTN);
            this.groupBox2.Location = new System.Drawing.Point(32, 112);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(416, 104);
            this.groupBox2.TabIndex = 32;
            this.groupBox2.TabStop = false;
            this.groupBox2.Tag = "Res=GRPB_PREFIX";
            this.groupBox2.Text = "Item - Prefix";
            // 
            // prefixTXT
            // 
            this.prefixTXT.Enabled = false;
            this.prefixTXT.Location = new System.Drawing.Point(112, 40);
            this.prefixTXT.Name = "prefixTXT";
            this.prefixTXT.Size = new System.Drawing.Size(296, 20);
            this.prefixTXT.TabIndex = 34;
            // 
            // noPrefixRBTN
            // 
            this.noPrefixRBTN.Location = new System.Drawing.Point(16, 72);
            this.noPrefixRBTN.Name = "noPrefixRBTN";
            this.noPrefixRBTN.Size = new System.Drawing.Size(96, 16);
            this.noPrefixRBTN.TabIndex = 2;
            this.noPrefixRBTN.Tag = "Res=RBTN_NOPREFIX";
            this.noPrefixRBTN.Text = "Kein";
            this.noPrefixRBTN.CheckedChanged += new System.EventHandler(this.noPrefixRBTN_CheckedChanged);
            // 
            // prefixinpRBTN
            // 
            this.prefixinpRBTN.Location = new System.Drawing.Point(16, 48);
            this.prefixinpRBTN.Name = "prefixinpRBTN";
            this.prefixinpRBTN.Size = new System.Drawing.Size(96, 16);
            this.prefixinpRBTN.TabIndex = 1;
            this.prefixinpRBTN.Tag = "Res=RBTN_INPUTPREFIX";
            this.prefixinpRBTN.Text = "Eingabe";
            this.prefixinpRBTN.CheckedChanged += new System.EventHandler(this.prefixinpRBTN_CheckedChanged);
            // 
            // automRBTN
            // 
            this.automRBTN.Checked = true;
            this.automRBTN.Location = new System.Drawing.Point(16, 24);
            this.automRBTN.Name = "automRBTN";
            this.automRBTN.Size = new System.Drawing.Size(96, 16);
            this.automRBTN.TabIndex = 0;
            this.automRBTN.TabStop = true;
            this.automRBTN.Tag = "Res=RBTN_AUTOPREFIX";
            this.automRBTN.Text = "Automatisch";
            this.automRBTN.CheckedChanged += new System.EventHandler(this.automRBTN_CheckedChanged);
            // 
            // descriptionTXT
            // 
            this.descriptionTXT.Location = new System.Drawing.Point(136, 56);
            this.descriptionTXT.Name = "descriptionTXT";
            this.descriptionTXT.Size = new System.Drawing.Size(312, 20);
            this.descriptionTXT.TabIndex = 31;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(32, 56);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 32);
            this.label4.TabIndex = 30;
            this.label4.Tag = "Res=LBL_DEVDESCR";
            this.label4.Text = "Geräte - Beschreibung";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(240, 448);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(88, 40);
            this.btnCancel.TabIndex = 29;
            this.btnCancel.Tag = "Res=BTN_CANCEL";
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnExecute
            // 
            this.btnExecute.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnExecute.Location = new System.Drawing.Point(88, 448);
            this.btnExecute.Name = "btnExecute";
            this.btnExecute.Size = new System.Drawing.Size(88, 40);
            this.btnExecute.TabIndex = 28;
            this.btnExecute.Tag = "Res=BTN_EXECUTE";
            this.btnExecute.Text = "Ausführen";
            this.btnExecute.Click += new System.EventHandler(this.btnExecute_Click);
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(448, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(16, 501);
            this.splitter1.TabIndex = 6;
            this.splitter1.TabStop = false;
            // 
            // middlePN
            // 
            this.middlePN.Controls.Add(this.BrowseCTRL);
            this.middlePN.Controls.Add(this.lblExplorer);
            this.middlePN.Dock = System.Windows.Forms.DockStyle.Left;
            this.middlePN.Location = new System.Drawing.Point(464, 0);
            this.middlePN.Name = "middlePN";
            this.middlePN.Size = new System.Drawing.Size(200, 501);
            this.middlePN.TabIndex = 7;
            // 
            // BrowseCTRL
            // 
            this.BrowseCTRL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BrowseCTRL.Location = new System.Drawing.Point(0, 20);
            this.BrowseCTRL.Name = "BrowseCTRL";
            this.BrowseCTRL.Size = new System.Drawing.Size(200, 481);
            this.BrowseCTRL.TabIndex = 5;
            // 
            // lblExplorer
            // 
            this.lblExplorer.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblExplorer.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblExplorer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExplorer.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblExplorer.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblExplorer.Location = new System.Drawing.Point(0, 0);
            this.lblExplorer.Name = "lblExplorer";
            this.lblExplorer.Size = new System.Drawing.Size(200, 20);
            this.lblExplorer.TabIndex = 4;
            this.lblExplorer.Tag = "Res=LBL_ITEMTREE";
            this.lblExplorer.Text = "Verfügbare Items";
            // 
            // splitter2
            // 
            this.splitter2.Location = new System.Drawing.Point(664, 0);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(16, 501);
            this.splitter2.TabIndex = 8;
            this.splitter2.TabStop = false;
            // 
            // rightPN
            // 
            this.rightPN.Controls.Add(this.listBoxItems);
            this.rightPN.Controls.Add(this.selItemsLBL);
            this.rightPN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rightPN.Location = new System.Drawing.Point(680, 0);
            this.rightPN.Name = "rightPN";
            this.rightPN.Size = new System.Drawing.Size(272, 501);
            this.rightPN.TabIndex = 9;
            // 
            // listBoxItems
            // 
            this.listBoxItems.Dock = System.Windows.Forms.DockStyle.Top;
            this.listBoxItems.Location = new System.Drawing.Point(0, 24);
            this.listBoxItems.Name = "listBoxItems";
            this.listBoxItems.Size = new System.Drawing.Size(272, 394);
            this.listBoxItems.TabIndex = 7;
            this.listBoxItems.DoubleClick += new System.EventHandler(this.listBoxItems_DoubleClick);
            // 
            // selItemsLBL
            // 
            this.selItemsLBL.Dock = System.Windows.Forms.DockStyle.Top;
            this.selItemsLBL.Location = new System.Drawing.Point(0, 0);
            this.selItemsLBL.Name = "selItemsLBL";
            this.selItemsLBL.Size = new System.Drawing.Size(272, 24);
            this.selItemsLBL.TabIndex = 6;
            this.selItemsLBL.Tag = "Res=LBL_SELITEMS";
            this.selItemsLBL.Text = "Gewählte Items";
            // 
            // treeviewMenu
            // 
            this.treeviewMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.selectNodeMI});
            // 
            // selectNodeMI
            // 
            this.selectNodeMI.Index = 0;
            this.selectNodeMI.Text = "Select Knoten";
            this.selectNodeMI.Visible = false;
            this.selectNodeMI.Click += new System.EventHandler(this.selectNodeMI_Click);
            // 
            
            // AddNewOPCItemsFrm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(952, 501);
            this.Controls.Add(this.rightPN);
            this.Controls.Add(this.splitter2);
            this.Controls.Add(this.middlePN);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.leftPN);
            this.helpProvider1.SetHelpKeyword(this, "HID_ADDNEWDEVICE");
            this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.Name = "AddNewOPCItemsFrm";
            this.helpProvider1.SetShowHelp(this, true);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "Res=DLG_ADDNEWDEV";
            this.Text = "Neues Gerät hinzufügen";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AddNewOPCItemsFrm_FormClosed);
            this.groupBox1.ResumeLayout(false);
            this.leftPN.ResumeLayout(false);
            this.leftPN.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.middlePN.ResumeLayout(false);
            this.rightPN.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        public DialogResult ShowDialog(System.Data.DataTable dt, System.Data.DataTable dtDev, System.Data.DataRow drPid, ref string szServer, ref string szNode, bool bAddItems)
        {
            
            m_dt = dt;
            m_dtDev = dtDev;
            m_drPid = drPid;

            m_szServer = szServer;
            m_szNode = szNode;

            // With no server name browsing is impossible, so the search button is offered to pick
            // a server first; OnNew re-enables browsing once a connection succeeds.
            if (m_szServer == null || m_szServer.Trim().Length < 1)
            {
                browsenRBTN.Enabled = false;
                btnSearch.Visible = true;
            }
            else
            {
                browsenRBTN.Enabled = true;
                btnSearch.Visible = false;
            }

            m_bAddItems = bAddItems;

            // An existing device already has a description, so the description entry is hidden
            // when only items are added.
            if (bAddItems)
            {
                label4.Visible = false;
                descriptionTXT.Visible = false; 
            }

                

            // Runs the normal modal loop; the execute and cancel buttons carry OK and Cancel
            // results, so their click handlers run before the dialog closes.
            DialogResult res = base.ShowDialog();

            // The ref arguments change only on OK, so a server picked through the search button
            // and then cancelled is not passed back.
            if (res == DialogResult.OK)
            {
                szServer = m_szServer;
                szNode = m_szNode;
            }

            return res;
        }

        
        #region EventHandlers
        

        private void btnFileSource_Click(object sender, System.EventArgs e)
        {
           
        }


        

        /// <summary>
        /// Writes what the dialog collected. Browse mode is handed to AddSelectedOPCItems. Channel
        /// mode adds exactly one item numbered LastPid plus one at address 1.
        /// </summary>
        private void btnExecute_Click(object sender, System.EventArgs e)
        {
            int liPid = 1;
            DataRow dr;
            DEVPARA dp = new DEVPARA();
            MSIItemDB dbTools = new MSIItemDB(m_CultureString);

            
            if (browsenRBTN.Checked)
            {
                AddSelectedOPCItems();
                return;
            }
                   
            try
            {
                liPid = Convert.ToInt32(m_drPid["LastPid"]);
                liPid++;

                dp.iPid = liPid;
                dp.Addr = 1;
                dp.IfcType = m_bIfcType;
                dp.IfcNr = m_bIfcNr;
                dp.DevType = m_DevType;
                

                // Prefix choice: automatic passes a null prefix with the automatic flag. Typed
                // input passes the text, but only if it is not blank. Every other case, including
                // blank typed input, passes null without the flag.
                if (automRBTN.Checked)
                    dbTools.AddSingleItemToTable(m_dt, dp, null, true);
                else if (prefixinpRBTN.Checked && prefixTXT.Text != null && prefixTXT.Text.Trim().Length > 0)
                {
                    dbTools.AddSingleItemToTable(m_dt, dp, prefixTXT.Text, false);
                }
                else 
                    dbTools.AddSingleItemToTable(m_dt, dp, null, false);


                // Stored as the number just given to the item; e.g. LastPid 10 gives the item Pid
                // 11 and leaves 11 here.
                m_drPid["LastPid"] = liPid;

                // A new device also gets its device row at address 1 with the interface and device
                // codes; the description column is set only when text was entered.
                if (!m_bAddItems)
                {
                    dr = m_dtDev.NewRow();
                    dr["Adresse"] = 1;
                    dr["Interfacenummer"] = m_bIfcNr;
                    dr["GeraeteFamilie"] = m_bIfcType;
                    dr["GeraeteCodierung"] = m_DevType;

                    if (!String.IsNullOrEmpty(descriptionTXT.Text))
                        dr["GeraeteBeschreibung"] = descriptionTXT.Text;

                    m_dtDev.Rows.Add(dr);
                    
                }

                // The server is no longer needed once the rows are written, so an open connection
                // is closed here as the dialog ends with OK.
                if (m_server != null && m_server.IsConnected)
                {
                    m_server.Disconnect();
                    m_server = null;
                }
                
                
            }
            catch(System.Exception ex)
            {
                MESSAGE.Exception(ex.Message);
            }
        }

        /// <summary>
        /// Runs both when this button becomes checked and when it becomes unchecked. It always
        /// collapses the browse panels, and execute is enabled only while channel mode is checked.
        /// </summary>
        private void channelRBTN_CheckedChanged(object sender, System.EventArgs e)
        {
            rightPN.Width = 0;
            middlePN.Width = 0;
            rightPN.Visible = false;
            middlePN.Visible = false;
            btnExecute.Enabled = channelRBTN.Checked;
        }

        /// <summary>
        /// Removes the double-clicked entry from the list only; its parameters stay in the items
        /// table but are no longer written, because AddSelectedOPCItems walks the list.
        /// </summary>
        private void listBoxItems_DoubleClick(object sender, System.EventArgs e)
        {
            if (listBoxItems.SelectedIndex >= 0)
                listBoxItems.Items.RemoveAt(listBoxItems.SelectedIndex);

            // With nothing left to write, execute is disabled and channel mode, which ItemPicked
            // locked, becomes selectable again.
            if (listBoxItems.Items.Count < 1)
            {
                btnExecute.Enabled = false;
                channelRBTN.Enabled = true;
            }
        }

        #endregion

        /// <summary>
        /// Opens the browse panels at fixed widths and connects only if no live connection exists,
        /// so switching modes back and forth reuses an open server.
        /// </summary>
        private void browsenRBTN_CheckedChanged(object sender, System.EventArgs e)
        {
            if (browsenRBTN.Checked)
            {
                try
                {
                    rightPN.Width = 272;
                    middlePN.Width = 200;
                    rightPN.Visible = true;
                    middlePN.Visible = true;

                    if (m_server == null || !m_server.IsConnected)
                    {
                        if (m_szNode == null || m_szNode.Trim().Length < 1)
                            m_URL = new URL("opcda://localhost/" + m_szServer);
                        else
                            m_URL = new URL("opcda://" + m_szNode + "/" + m_szServer);

                        m_server = (Opc.Da.Server)TordeVel.Factory.GetServerForURL(m_URL);
                        m_Connected = Connect();
                        
                    }


                }
                catch (Exception ex)
                {
                    MESSAGE.Exception(ex.Message);
                }

            }
        }

        /// <summary>
        /// Builds a tree from a slash-separated path by recursion. For "A/B/C", A is found or added
        /// with szTag, B is found or added under it with tag "SUBITEM", and C is always added as a
        /// new leaf tagged "CHILD".
        /// </summary>
        private void AddToTreeView(TreeNodeCollection tnc, string szItem, string szTag)
        {
            if (szItem != null)
            {
                int index = szItem.IndexOf("/");
                if (index != -1)
                {
                    string szTmpItem = szItem.Substring(0, index);
                    string szItemRemain = szItem.Substring(index + 1);
                    int iTmp = FindNode(tnc, szTmpItem);

                    TreeNode tnTmp;

                    if (iTmp == -1)
                    {
                        tnTmp = tnc.Add(szTmpItem);
                        tnTmp.Tag = szTag;
                    }
                    else
                    {
                        tnTmp = tnc[iTmp];
                    }

                    AddToTreeView(tnTmp.Nodes, szItemRemain, "SUBITEM");
                }
                else
                {
                    TreeNode tnTmp2 = tnc.Add(szItem);
                    tnTmp2.Tag = "CHILD";
                }
            }
            
        }

        /// <summary>
        /// Linear search by exact text; node text is trimmed before comparing but the searched name
        /// is not, and -1 means not found.
        /// </summary>
        private int FindNode(TreeNodeCollection tnc, string szNodeName)
        {
            for (int i = 0; i < tnc.Count; ++i)
            {
                if (szNodeName.CompareTo(tnc[i].Text.Trim()) == 0)
                    return i;
            }
            return -1;
        }

        private void automRBTN_CheckedChanged(object sender, System.EventArgs e)
        {
            // Only the newly checked button acts. The field is shown read-only with the generated
            // prefix, e.g. "<family>/IFC1/ADR01" because the address is fixed at 1.
            if (((RadioButton)sender).Checked)
            {
                prefixTXT.Visible = true;
                prefixTXT.Enabled = false;
                byte bAdr = 1;
                prefixTXT.Text = m_szPrefix + "/ADR" + bAdr.ToString("00");
            }
        }

        private void prefixinpRBTN_CheckedChanged(object sender, System.EventArgs e)
        {
            bool isChecked = false;

            // The sender check guards against calls with no sender or another control type, in
            // which case the input field is hidden and disabled.
            if (sender != null && sender.GetType() == typeof(RadioButton) )
                isChecked = ((RadioButton)sender).Checked;

            prefixTXT.Visible = isChecked;
            prefixTXT.Enabled = isChecked;
        }

        private void noPrefixRBTN_CheckedChanged(object sender, System.EventArgs e)
        {
            prefixTXT.Visible = false;
        }

        private void selectNodeMI_Click(object sender, System.EventArgs e)
        {
            
        }

  

        private void BrowseCTRL_ElementSelected(Opc.Da.BrowseElement element)
        {
            
        }

        /// <summary>
        /// Called when an item is picked in the browse tree. Repeats already in the list are
        /// ignored. Otherwise the name is listed, its properties are requested from the server and
        /// the result is stored in the items table.
        /// </summary>
        private void BrowseCTRL_ItemPicked(Opc.ItemIdentifier itemID)
        {
            try
            {
                if (itemID != null)
                {
                    string szItem = itemID.ItemName;

                    // Compares with the untrimmed picked name while entries are stored trimmed.
                    for (int i = 0; i < listBoxItems.Items.Count; ++i)
                    {
                        if (szItem.CompareTo(listBoxItems.Items[i].ToString()) == 0)
                            return;
                    }

                    


                    listBoxItems.Items.Add(szItem.Trim());

                    ItemValue[] itemValues = new ItemValue[1];
                    itemValues[0] = new Opc.Da.ItemValue(szItem.Trim());

                    Opc.Da.ItemPropertyCollection[] itemProperties = null;

                    try
                    {
                        // The PropertyID order here fixes the indexes read below: 0 data type, 1
                        // access rights, 2 scan rate, 3 description, 4 units, 5 and 6 EU range, 7
                        // and 8 instrument range.
                        itemProperties = m_server.GetProperties(
                            itemValues,
                            new PropertyID[]
                            {
                                Opc.Da.Property.DATATYPE,
                                Opc.Da.Property.ACCESSRIGHTS,
                                Opc.Da.Property.SCANRATE,
                                Opc.Da.Property.DESCRIPTION,
                                Opc.Da.Property.ENGINEERINGUINTS,
                                Opc.Da.Property.LOWEU,
                                Opc.Da.Property.HIGHEU,
                                Opc.Da.Property.LOWIR,
                                Opc.Da.Property.HIGHIR
                            },
                            true
                        );
                    }
                    catch
                    {
                        // A failed property request is treated like a missing one, so the defaults
                        // below are used.
                        itemProperties = null;
                    }


                    OPCITEMPARAMETER param = new OPCITEMPARAMETER();

                    bool isError = true;

                    try
                    {
                        if (itemProperties != null && itemProperties.Length > 0)
                        {
                            // Only a successful result for the first item clears the error flag;
                            // any other outcome leaves every field to the default block after this
                            // try.
                            if (itemProperties[0].ResultID.Succeeded())
                            {
                                isError = false;

                                if (itemProperties[0][0].Value != null)
                                {
                                    // The data type property arrives as a .NET Type and is turned
                                    // into the stored type number by CANONIALTYPE.
                                    Type systype = (Type)itemProperties[0][0].Value;
                                    param.Canonialtype = (byte)CANONIALTYPE.GetTypeNo(systype);
                                }
                                else
                                    param.Canonialtype = 8;

                                if (itemProperties[0][1].Value != null)
                                {
                                    // Server access rights become 3 for read/write, 2 for write, 1
                                    // for read and 0 for anything else; a missing value counts as
                                    // read-only (1).
                                    switch ((Opc.Da.accessRights)itemProperties[0][1].Value)
                                    {
                                        case Opc.Da.accessRights.readWritable: param.Accessrights = 3;
                                            break;
                                        case Opc.Da.accessRights.writable: param.Accessrights = 2;
                                            break;
                                        case Opc.Da.accessRights.readable: param.Accessrights = 1;
                                            break;
                                        default:
                                         
                                            param.Accessrights = 0;
                                            break;
                                    }
                                   
                                }
                                else
                                    param.Accessrights = 1;


                                if (itemProperties[0][2].Value != null)
                                    param.Scanrate = Convert.ToInt32(itemProperties[0][2].Value);
                                else
                                   param.Scanrate = 1000;

                                if (itemProperties[0][3].Value != null)
                                    param.Description = Convert.ToString(itemProperties[0][3].Value);
                                else
                                    param.Description = "";
                                
                                if (itemProperties[0][4].Value != null)
                                    param.EU = Convert.ToString(itemProperties[0][4].Value);
                                else
                                    param.EU = "";
                                
                                if (itemProperties[0][5].Value != null)
                                    param.LowEU = Convert.ToDouble(itemProperties[0][5].Value);
                                else
                                    param.LowEU = 0;
                                
                                if (itemProperties[0][6].Value != null)
                                    param.HighEU = Convert.ToDouble(itemProperties[0][6].Value);
                                else
                                    param.HighEU = 100;
                                
                                // The instrument range properties (LOWIR, HIGHIR) fill MinVal and
                                // MaxVal, defaulting to 0 and 100 like the EU range.
                                if (itemProperties[0][7].Value != null)
                                    param.MinVal = Convert.ToDouble(itemProperties[0][7].Value);
                                else
                                    param.MinVal = 0;
                                
                                if (itemProperties[0][8].Value != null)
                                    param.MaxVal = Convert.ToDouble(itemProperties[0][8].Value);
                                else
                                    param.MaxVal = 100;
                            }
                        }
                    }
                    catch { }

                    // Defaults match the per-property fallbacks above, so an item without server
                    // data gets type 8, read-only, 1000 scan rate and 0 to 100 ranges.
                    if (isError)
                    {
                        param.Canonialtype = 8;
                        param.Accessrights = 1;
                        param.Scanrate = 1000;
                        param.Description = "";
                        param.EU = "";
                        param.LowEU = 0;
                        param.HighEU = 100;
                        param.MinVal = 0;
                        param.MaxVal = 100;
                    }
                    
                    param.ItemID = szItem.Trim();
                    // Keyed by the trimmed name, so picking the same item again overwrites its
                    // entry rather than adding one.
                    items[szItem.Trim()] = param;
                    btnExecute.Enabled = true;
                    // Once an item is listed, channel mode is locked until the list is emptied by
                    // double-clicks.
                    channelRBTN.Enabled = false;
                }
            }
            catch (System.Exception ex)
            {
                MESSAGE.Exception(ex.Message);
            }
        }

        /// <summary>
        /// Builds the URL the same way as the browse handler, stores the server in m_server and
        /// returns 0 when Connect succeeds and -7 otherwise.
        /// </summary>
        private long OpenConnection(string szServer, string szNode)
        {

            
            if (szNode == null || szNode.Trim().Length < 1)
                m_URL = new URL("opcda://localhost/" + szServer);
            else
                m_URL = new URL("opcda://" + szNode + "/" + szServer);
           
            m_server = (Opc.Da.Server)TordeVel.Factory.GetServerForURL(m_URL);
            
            
            m_Connected = Connect();
            if (m_Connected)
                return 0;
            else
                return -7;
        }
        
        #region "new objects etc.."

        /// <summary>
        /// Lets the user pick a server through SelectServerDlg; the picked URL path and host
        /// replace m_szServer and m_szNode, which ShowDialog hands back on OK.
        /// </summary>
        private void OnNew()
        {
            this.Cursor = Cursors.WaitCursor;

            try
            {
                SelectServerDlg dlg = new SelectServerDlg(m_CultureString);
                Opc.Server server = dlg.ShowDialog(Opc.Specification.COM_DA_30);

                if (server != null)
                {
                    m_szServer = server.Url.Path;
                    m_szNode = server.Url.HostName;

                    Connect(server);
                }

                // Checked on m_server instead of the pick, because Connect clears m_server on
                // failure; only a live connection hides the search button and enables browsing.
                if (m_server != null && m_server.IsConnected)
                {

                    btnSearch.Visible = false;
                    browsenRBTN.Enabled = true;
                }
               
            }
            catch { }

            this.Cursor = Cursors.Default;
        }


        //------------------------------------------------------
        private void Connect(Opc.Server server)
        {
            // Any previous connection is closed and disposed before the picked server replaces it;
            // the success flag of Connect is not used here, only m_server's state.
            Disconnect();
            m_server = (Opc.Da.Server)server;
            Connect();
        }

   
        //------------------------------------------------------
        private bool Connect()
        {
            try
            {
                System.Net.NetworkCredential credentials = null;
                m_server.Connect(new ConnectData(credentials, m_proxy));
                m_server.SetResultFilters(63);
                m_server.ServerShutdown += new ServerShutdownEventHandler(Server_ServerShutdown);

                Opc.Da.BrowseFilters filters = new Opc.Da.BrowseFilters();

                filters.ReturnAllProperties = false;
                filters.ReturnPropertyValues = false;
                
                BrowseCTRL.ShowSingleServer(m_server, filters);
                
            }
            catch (System.Exception e)
            {
                MESSAGE.Exception(e.Message);
                m_server = null;
                return false;
            }

            return true;
        }

        //------------------------------------------------------
        private void Server_ServerShutdown(string reason)
        {
            // Uses m_server's name and the resource strings before Disconnect clears m_server, so
            // the order of these two steps matters.
            MessageBox.Show(
                m_server.Name + res.GetString("SERVER_SHUTDOWN") +
                "\n" + reason,
                res.GetString("INFO"), MessageBoxButtons.OK, MessageBoxIcon.Warning);

            Disconnect();
        }


        //------------------------------------------------------
        private void Disconnect()
        {
            if (m_server != null)
            {
                try
                {
                    m_server.Disconnect();
                }
                catch
                {
                }

                m_server.Dispose();
                m_server = null;
            }
        }


        //------------------------------------------------------
        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            OnNew();
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            if (m_server != null && m_server.IsConnected)
            {
                m_server.Disconnect();
                m_server = null;
            }

        }

        #endregion  // end "new objects etc.."


        //-----------------------------------------------------------------
        private void AddSelectedOPCItems()
        {
            string szItem;
            int liPid = 1;
            DataRow dr;
            OPCITEMPARAMETER opcItemData;
            opcItemData = new OPCITEMPARAMETER();
            DEVPARA dp = new DEVPARA();
            MSIItemDB dbTools = new MSIItemDB(m_CultureString);

            try
            {
                liPid = Convert.ToInt32(m_drPid["LastPid"]);
                liPid++;

                dp.iPid = liPid;
                dp.Addr = 1;
                dp.IfcType = m_bIfcType;
                dp.IfcNr = m_bIfcNr;
                dp.DevType = m_DevType;
                

                if (listBoxItems.Items.Count > 0)
                {
                    for (int i = 0; i < listBoxItems.Items.Count; ++i)
                    {
                        szItem = listBoxItems.Items[i].ToString();

                        // Entries without stored parameters, or whose stored object is not an
                        // OPCITEMPARAMETER, are skipped and do not consume a Pid.
                        if (items.Contains(szItem))
                        {
                            object obj = items[szItem];


                            if (obj.GetType() == typeof(OPCITEMPARAMETER))
                            {
                                
                                
                                opcItemData = (OPCITEMPARAMETER)obj;

                                if (automRBTN.Checked)
                                    dbTools.AddItemsWithOPCItemParameters(opcItemData, m_dt, dp, szItem, true);
                                else
                                {
                                    if (prefixinpRBTN.Checked)
                                        szItem = prefixTXT.Text + "/" + szItem; 

                                    dbTools.AddItemsWithOPCItemParameters(opcItemData, m_dt, dp, szItem, false);
                                }

                                // Advanced after each written item so the next one gets the
                                // following number.
                                liPid++;
                                dp.iPid = liPid;
                            }
                        }
                        

                    }


                    
                    m_drPid["LastPid"] = liPid;

                    // The device row is written after the items, only when the list held at
                    // least one entry, and only for a new device.
                    if (!m_bAddItems)
                    {
                        dr = m_dtDev.NewRow();
                        dr["Adresse"] = 1;
                        dr["Interfacenummer"] = m_bIfcNr;
                        dr["GeraeteFamilie"] = m_bIfcType;
                        dr["GeraeteCodierung"] = m_DevType;

                        m_dtDev.Rows.Add(dr);
                    }
                    
                }
            }
            catch (System.Exception ex)
            { MESSAGE.Exception(ex.Message); }
        }

        /// <summary>
        /// The browse control is cleared and disposed on every close, whatever the result, and a
        /// still-open connection is closed and disposed through Disconnect.
        /// </summary>
        private void AddNewOPCItemsFrm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {

            BrowseCTRL.Clear();
            BrowseCTRL.Dispose();


            if (m_server != null && m_server.IsConnected)
            {
                Disconnect();
            }
        }



    }
}
