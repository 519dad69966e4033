/*
 * The partial Windows Forms designer class declares the form's state and builds the window. The
 * constructor first runs InitializeComponent and then narrows the side and bottom panels. It
 * stores the culture string, sets the help file path, applies culture-dependent text through an
 * MSIResources object, and sets which menu and toolbar entries are visible. Most of the adapters,
 * tables, row arrays and changed flags below are not assigned here, so they stay null or false
 * until other members of the class fill them. Dispose releases the designer's component container.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;

using System.Data.OleDb;
using System.Data.Odbc;
using GardeRen;
using TordeVel;
using C1.Win.C1FlexGrid;




namespace GardeRen
{
	/// <summary>
	/// Summary description for ConfigDesigner.
	/// </summary>
	public partial class ConfigDesigner : System.Windows.Forms.Form
	{
		#region EventHandling

		// Define the set of event handlers
		public event ProjectNameChanged ProjectNameEvent;
		public event DesignerClose DesignerCloseEvent;

		#endregion

		#region Constructor

		#region Private Fields

		private ToolBox m_ToolBox;
		private object  m_ActiveControl;
		
		

		

		private MSICONFIGSTRUCT m_ConfigData;
		private CONFIG          m_cnfData;
		private bool			m_bReadToFgIsActiv;

		private string m_conn;

        //Config - Device DB
		private OleDbDataAdapter m_daDev;
		/// <summary>
		/// Each configuration table gets the same group of fields: an OleDbDataAdapter, a
		/// DataTable, an array of selected rows for most groups, and a bool changed flag.
		/// </summary>
		private DataTable m_dtDev;
		private bool m_bDevTableChanged;

        //Config - Items DB
		private OleDbDataAdapter m_daItem;
		private DataTable m_dtItem;
		private DataRow[] m_drArrItem;
		private bool m_bItemTableChanged;

        
		/// <summary>
		/// Holds a cell value taken before an edit; the flag below is a separate switch that goes
		/// with it.
		/// </summary>
		private object m_CellBeforeEdit;
		private bool m_bDontDoCellBeforeEdit;



        //Config - Interface DB
		private OleDbDataAdapter m_daIfc;
		private DataTable m_dtIfc;
		private DataRow[] m_drArrIfc;
		private bool m_bIfcTableChanged;


        //Config - ComPort or Curpad DB
		private OleDbDataAdapter m_daComP;
		private DataTable m_dtComP;
		private DataRow[] m_drArrComP;
		private bool m_bComPortTableChanged;

        //Config - PBus DB
		private OleDbDataAdapter m_daPbus;
		private DataTable m_dtPbus;
		private DataRow[] m_drArrPbus;
		private bool m_bPbusTableChanged;

        // Config - PID
        private OleDbDataAdapter m_daPid;
        private DataTable m_dtPid;
        private DataRow m_drPid;
        private bool m_bPidTableChanged;



		private ConfigFG cfgFG1;
		private ConfigFG cfgFG2;
		private ConfigFG cfgFG3;
		private ConfigFG cfgFG4x;
		
		
		private MSIResources res;
		private bool m_bInitDone;

		private DeviceControl m_dev;
		private IfcControl m_ifc;

		private C1.Win.C1FlexGrid.C1FlexGrid c1FG1;
		private C1.Win.C1FlexGrid.C1FlexGrid c1FG3;
		private object m_ObjectToCopy;
		

		/// <summary>
		/// The two clone tables are separate from m_dtItem and m_dtDev and start out null.
		/// </summary>
		private DataTable m_dtItemClone;
		private DataTable m_dtDevClone;

		private bool m_bDontCloseAutomatic;
		private ToolBar toolBar1;
		private ToolBarButton NewTLB;
		private ToolBarButton Sep1;
		private ToolBarButton OpenTLB;
		private ToolBarButton SaveTLB;
		private ToolBarButton Sep2;
		private ToolBarButton Sep3;
		private ToolBarButton Sep4;
		private ToolBarButton AboutTLB;
		private ImageList ToolBarImageList;
		private ImageList ToolBoxImageList;
		private System.Windows.Forms.Splitter splitterBottom;
		private Button ToolboxBTN;
		private System.Windows.Forms.Splitter splitterRight;
		private Panel MiddlePN;
		private System.Windows.Forms.HelpProvider helpProvider1;
		private Panel LeftPN;
		private Panel toolboxPN;
		private Panel RightPN;
		private System.ComponentModel.IContainer components;
		private ToolBarButton ActivateConfigTLB;
		private ToolBarButton Sep5;
		public MainMenu mainMenu1;
		private Panel BottomPN;
		private MenuItem ImportMI;
		private MenuItem AboutMI;
		private MenuItem LicenseMI;
		private ToolBarButton ImportTLB;
		private MenuItem FileMI;
		private MenuItem HelpMI;
		private ContextMenu contextMenuFG2;
		private MenuItem addItemMI;
		private MenuItem copyItemMI;
		private MenuItem deleteItemMI;
		private System.Windows.Forms.Timer toolboxTimer;
		private MenuItem HlpContentMI;
		private MenuItem HlpIndexMI;
		private MenuItem HlpSearchMI;
		private MenuItem menuItem4;
		private MenuItem newProjectMI;
		private MenuItem openProjectMI;
		private MenuItem saveProjectMI;
		private MenuItem menuItem1;
		private ToolBarButton CopyTLB;
		private ToolBarButton PasteTLB;
		private ToolBarButton DeleteTLB;
		private MenuItem SearchAndReplaceMI;
		private MenuItem ExportMI;
		private MenuItem menuItem3;
		private MenuItem CSVExportMI;
		private MenuItem XMLExportMI;
		private ToolBarButton DelProjectTLB;
		private MenuItem delProjectMI;
		private MenuItem ExitMI;
		private ToolBarButton BarTLB;
		private ToolBarButton LineTLB;
		private ToolBarButton Sep6;
		private MenuItem menuItem6;
		private MenuItem EditMI;
		private MenuItem GeneralConfigMI;
		private MenuItem HisGroupMI;
		private MenuItem AlarmZoneMI;
		private MenuItem menuItem2;
		private MenuItem LinediaConfMI;
		private MenuItem BardiaConfMI;
		private MenuItem SelectServerMI;
		private MenuItem menuItem5;
		private MenuItem EmailMI;
		private MenuItem addProgrammerMI;
		private MenuItem CopyProgrammerMI;
		private MenuItem DelProgrammerMI;
		private ContextMenu contextMenuProgrammer;
		private MenuItem ViewMI;
		private MenuItem ToolboxMI;
		private TextBox txtHelpInfo;
		private Label label2;
		private Splitter splitter4;
		private C1FlexGrid c1FG4;
		private const short HOFFSET1 = 50;
		private	const short VOFFSET1 = 30;
		private ToolBarButton LineDiaATracks;
		private ToolBarButton LineDiaDTracks;
		private FolderBrowserDialog folderBrowserDialog1;
		private MenuItem LineATracksMI;
		private MenuItem LineDTracksMI;
		private MenuItem menuItem7;
		private MenuItem ViewerMI;
		private ToolBarButton ViewerTLB;
		private ToolBarButton Sep8;
		private ToolBarButton Sep9;
		/// <summary>
		/// The "de" default only lasts until the constructor replaces it with its CultureString
		/// argument.
		/// </summary>
		private string m_CultureString="de";
		private string m_szProjectName="";
		/// <summary>
		/// Both grid mode fields start at -1.
		/// </summary>
		private short m_c1FG1Mode = -1;
		private short m_c1FG3Mode = -1;
		private Color m_savColor = Color.Black;
		private Color m_ifcSavColor = Color.Black;
		private Color m_progSavColor = Color.Black;
		/// <summary>
		/// The active device type starts as the DEVTYPE_KS108 constant.
		/// </summary>
		private short m_ActiveDeviceType = DEVTYPE_KS108;
		private ToolBarButton toolBarButton1;
		private Label label1;
        private C1FlexGrid c1FG2;
        private MenuItem explorerMI;
        private MenuItem menuItem8;
        /// <summary>
        /// Public, so code outside the form can read or set this flag; it starts false.
        /// </summary>
        public  bool m_bCallExplorer = false;

        //Programmer
        private ProgrammerControl m_prog;
        /// <summary>
        /// The programmer data uses the IDbConnection and IDbDataAdapter interfaces instead of the
        /// concrete OleDb types used by the configuration tables above.
        /// </summary>
        private IDbConnection m_connProg;
        private IDbDataAdapter m_daProg;
        private IDbDataAdapter m_daProgKS108;
        private IDbDataAdapter m_daPRs;
        private DatabaseAccess m_ProgDB;
        private DataTable m_ProgDT;
        private DataTable m_ProgDTKS108;
        private DataTable m_ProgDtClone;

        private IDbDataAdapter m_daTrack;
        private DataTable m_TracksDT;
        private DataTable m_PRsDT;

        
        private bool m_bProgDtChanged;
        private bool m_bProgDtKS108Changed;

        private ConfigProgrFG cfgFG5;
        private ConfigProgrFG cfgFG4;
        private C1.Win.C1FlexGrid.C1FlexGrid C1FG_Prog;
        private ProgrammerControl m_ActiveProgControl;
		#endregion

		/// <summary>
		/// Builds the form for the given culture. Any exception after the cursor change is
		/// swallowed, so the form can still open with only part of its setup done.
		/// </summary>
		public ConfigDesigner(string CultureString)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// These widths replace whatever InitializeComponent set, because they run after it.
			toolboxPN.Width = 4;
			BottomPN.Height = 4;
			RightPN.Width = 4;

			splitterRight.Visible = false;

			// The culture is stored before the try block, so it is kept even if a later step
			// throws. The help path and the resources object below both read it.
			m_CultureString = CultureString;
			try
			{
				// The wait cursor is reset after the catch, so the default cursor comes back
				// whether the block finishes or fails.
				this.Cursor = Cursors.WaitCursor;

				// These two handlers are attached in code on top of the designer wiring. Attaching
				// them a second time anywhere would make each click run the handler twice.
				CopyProgrammerMI.Click += new EventHandler(CopyProgrammerMI_Click);
				addProgrammerMI.Click += new EventHandler(addProgrammerMI_Click);


				//Helpfile
				helpProvider1.HelpNamespace = System.Windows.Forms.Application.StartupPath+MSIFILES.HELP(CONSTANTS.GetSwType()+"_CONFIG",m_CultureString);

				// The resources object is built with the stored culture, and the form is passed to
				// it so it can change the control texts.
				res = new MSIResources(m_CultureString);
				res.ChangeTextInForm(this);
				ChangeTextInContextMenus(res);

                //Visible Panel
                LineDiaDTracks.Visible = false;
                // The statements in this block run in order, and a later assignment overrides an
                // earlier one. LineDiaDTracks and LineDiaATracks are hidden here and shown again
                // further down, so they end up visible.
                LineDiaATracks.Visible = false;
                ViewerMI.Visible = false;
                menuItem7.Visible = false;
                ViewerTLB.Visible = false;
                HisGroupMI.Visible = false;
                AlarmZoneMI.Visible = false;
                menuItem2.Visible = false;
                LinediaConfMI.Visible = false;
                BardiaConfMI.Visible = false;
                EmailMI.Visible = false;
                // These buttons are found by key string rather than through their fields. If one
                // of these lookups throws, the empty catch skips every visibility line that
                // follows.
                toolBar1.Buttons["BarTLB"].Visible = false;
                toolBar1.Buttons["LineTLB"].Visible = false;
                toolBar1.Buttons["Sep3"].Visible = false;
                SelectServerMI.Visible = true;

                // LinediaConfMI was already hidden above, so this line leaves it unchanged.
                LinediaConfMI.Visible = false;
                LineATracksMI.Visible = true;
                LineDTracksMI.Visible = true;
                LineDiaDTracks.Visible = true;
                LineDiaATracks.Visible = true;
                ImportTLB.Visible = false;
			}
			catch {}
			// This runs after both a normal finish and a swallowed exception.
			this.Cursor = Cursors.Default; 
		}
        #endregion
        #region destructor
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Managed components are released only on an explicit Dispose call, which passes true.
			if(disposing) 
			{
				// components is null when the designer created nothing that needs the container.
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base form is always called, whatever the value of disposing, so it can release
			// its own window resources.
			base.Dispose(disposing);
		}
		#endregion
	}
}
