/*
 * Sets up the program editor form that loads programs from a local ".cdb" database, shows them in
 * a C1FlexGrid editor with line charts, and talks to an OPC DA server. The command-line
 * constructor first reads the configuration, which sets the UI language. It then checks the
 * license, connects to the server if allowed, and parses the arguments before loading. The second
 * constructor instead reuses a culture, resources, configuration and server passed in by its
 * caller. Both constructors end in the three-argument InitProgramEditor, which tries the KS108
 * loader before the ISO 1745 loader and builds the grid and chart for whichever one produced a
 * usable position.
 */
using System;
using System.Data;
using System.IO;
using System.Collections;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Resources;
using System.Security;
using System.Threading;
using System.Windows.Forms;
using System.Net;
using TordeVel;
using Opc;
using Convert = System.Convert;

namespace GALMEVIA
{
    internal partial class ProgramEditor : Form
    {
        #region CONSTANTS
        private const String SoftwareType = "BLUEEDIT";

        /// <summary>
        /// DO_EDIT and DONT_EDIT are the values 1 and 2, so a zero in a variable meant to hold them
        /// matches neither.
        /// </summary>
        private const Int16 DO_EDIT = 1;
        private const Int16 DONT_EDIT = 2;

        /// <summary>
        /// Grid column indexes for the ISO 1745 layout; columns 0 to 2 are not named here, so the
        /// editable data starts at column 3 and runs through column 8.
        /// </summary>
        private const Int16 TIME_COL = 3;
        private const Int16 A1_COL = 4;
        private const Int16 AX_COL = 5;
        private const Int16 GRAD_COL = 6;
        private const Int16 DIG_COL = 7;
        private const Int16 TYPE_COL = 8;

        /// <summary>
        /// Column indexes for the KS108 layout. The digital names DTIME108, OTIME108 and
        /// D_SETVAL108 use indexes 3, 4 and 5, the same numbers as TYPE108, TIME108 and SETVAL108.
        /// </summary>
        private const Int32 TIME108_COL = 4;
        private const Int32 TYPE108_COL = 3;
        private const Int32 SETVAL108_COL = 5;
        private const Int32 BW108_COL = 6;
        private const Int32 GRAD108_COL = 7;
        private const Int32 DTIME108_COL = 3;
        private const Int32 OTIME108_COL = 4;
        private const Int32 D_SETVAL108_COL = 5;

        #endregion CONSTANTS

        #region Connection Stuff
        /// <summary>
        /// OPC DA endpoint on the local machine, given as server prog ID plus class GUID.
        /// </summary>
        private Opc.URL m_URL = new Opc.URL("opcda://localhost/MSI.MSIOPCServerBlueEdit/{d743cc3f-4012-47e7-ab18-8b5ece7e5459}");
        private Int16 m_bMSIServerType = 1;
        private Int16 m_LicState;
        private Byte m_Optionen;
        private UInt16 m_MaxItems;
        private Boolean m_Connected = false;
        private System.Net.WebProxy m_proxy = null;
        private String LastExceptionText;

        /// <summary>
        /// Starts at DateTime.MinValue, which is earlier than any real clock time.
        /// </summary>
        private DateTime m_TimeToRetryServerConnection = DateTime.MinValue;

        private DateTime m_lastUpdate = DateTime.MinValue;
        /// <summary>
        /// Shown until GetProjectName supplies a real project name.
        /// </summary>
        private String m_szProjectName = "------------";

        private Opc.Da.Server m_PrevServer = null;

        private Boolean m_bOnGetStatusException = false;

        private Boolean bStopTimer = false;
        private Opc.Da.ServerStatus status;
        private Opc.Da.Item[] m_ComstatusItems = null;

        #endregion Connection Stuff

        #region Multilanguage Stuff
        /// <summary>
        /// True only while InitProgramEditor sets the Checked state of the language menu items from
        /// code.
        /// </summary>
        private Boolean m_bLanguageChange = false;
        /// <summary>
        /// Default culture, used when the configuration does not supply a DefaultLocale.
        /// </summary>
        private String m_CultureString = "de";
        private MSIResources m_Res;
        private MSICONFIGSTRUCT m_ConfigData;
        #endregion Multilanguage Stuff

        #region Connection Stuff
        private Opc.Da.Server m_Server = null;
        #endregion Connection Stuff

        #region variables with main program params
        private Int16 m_TimeBase = 1;
        private PrintClass m_PrintClass = new PrintClass();
        private DateTime dtLineMoved = DateTime.Now;

        private Int16 m_nAnalogeSpuren;
        private Int16 m_nDigitaleSpuren;
        private Int16 m_AnzSegmente;
        private Int16 m_AnzProgs;
        /// <summary>
        /// 7 is the same value InitProgramEditor writes back during its reset.
        /// </summary>
        private Int16 m_DeviceType = 7;
        private String m_ProgramFile;
        private String m_ProgramPath;
        private Int16 m_ProgID;
        private Byte m_nIfc = 1;

        private Boolean bInitDone;
        private Boolean bCellsChanged;
        private Boolean m_bStylesDone;
        private String m_SimulationPath;
        #endregion variables with main program params

        private COMMANDLINEPARA m_ARGS;
        /// <summary>
        /// Minimal sizes, with one track each and 20 by 1 segments. InitProgramEditor recreates
        /// them with these same sizes before a program is loaded.
        /// </summary>
        private PROGSPUREN[] ASpuren = new PROGSPUREN[1];
        private PROGSPUREN[] DSpuren = new PROGSPUREN[1];

        private SEGMENT[,] SegmASpuren = new SEGMENT[20, 1];
        private SEGMENT[,] SegmDSpuren = new SEGMENT[20, 1];
        private Int16[,] AProgFbNr = new Int16[1, 2];
        private Int16[,] DProgFbNr = new Int16[1, 2];

        /// <summary>
        /// KS108 segment tables have fixed sizes: 4 by 10 analog and 16 by 10 digital.
        /// </summary>
        private SEGMENTKS108ANALOG[,] SegmASpurenKS108 = new SEGMENTKS108ANALOG[4, 10];
        private SEGMENTKS108DIGITAL[,] SegmDSpurenKS108 = new SEGMENTKS108DIGITAL[16, 10];
        private PROGSPURENKS108 SpurenKS108 = new PROGSPURENKS108();

        /// <summary>
        /// Chooses between the KS108 and ISO 1745 grid paths. It is set only when a loader returns
        /// a position inside the programmer list.
        /// </summary>
        private Boolean m_bKS108Active;

        #region C1FlexGrid Editor Data
        private ArrayList ZoomData = new ArrayList();
        private ArrayList ZoomData2 = new ArrayList();
        #endregion C1FlexGrid Editor Data

        // vars for Notebook Copy/Paste Function
        private Int32 copyFromPos = -1;

        /// <summary>
        /// Double.MinValue is the most negative double, not the smallest positive one, so
        /// MinorSpace starts far below zero.
        /// </summary>
        private Double MajorSpace = Double.MaxValue;
        private Double MinorSpace = Double.MinValue;

        #region Controls
        private System.ComponentModel.IContainer components;
        private MenuStrip menuStrip1;
        private ToolStrip toolStrip1;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripSeparator toolStripSeparator7;
        private SplitContainer splitContainer1;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripLabel toolStripLabel1;
        private ToolStripComboBox ProgrammerComboBox;
        private ToolStripLabel toolStripLabel2;
        private ToolStripComboBox PNrComboBox;
        private ToolStripLabel toolStripLabel3;
        private ToolStripComboBox ProgramComboBox;
        private HelpProvider helpProvider1;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FG;
        private ToolStripMenuItem FileMI;
        private ToolStripMenuItem NewReceipeMI;
        private ToolStripMenuItem DeleteProgMI;
        private ToolStripSeparator toolStripSeparator;
        private ToolStripMenuItem SaveMI;
        private ToolStripMenuItem SaveAsMI;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem DataExportMI;
        private ToolStripMenuItem ExportTxtReceipeMI;
        private ToolStripMenuItem ExportToSQL2005MI;
        private ToolStripMenuItem ExportToXmlMI;
        private ToolStripMenuItem ExportToCsvMI;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripMenuItem PrintPageSetupMI;
        private ToolStripMenuItem PrintMI;
        private ToolStripMenuItem PrintPreviewMI;
        private ToolStripSeparator toolStripSeparator15;
        private ToolStripMenuItem PdfExportMI;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem ExitMI;
        private ToolStripMenuItem ExtrasMI;
        private ToolStripMenuItem AnpassenMI;
        private ToolStripMenuItem OptionsMI;
        private ToolStripMenuItem HelpMI;
        private ToolStripMenuItem HlpContentMI;
        private ToolStripMenuItem HlpIndexMI;
        private ToolStripMenuItem HlpSearchMI;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripMenuItem LicenseMI;
        private ToolStripMenuItem AboutMI;
        private ToolStripButton neuToolStripButton;
        private ToolStripButton trashToolStripButton;
        private ToolStripButton speichernToolStripButton;
        private ToolStripButton druckenToolStripButton;
        private ToolStripButton pdfToolStripButton;
        private ToolStripButton ausschneidenToolStripButton;
        private ToolStripButton kopierenToolStripButton;
        private ToolStripButton einfügenToolStripButton;
        private ToolStripButton AboutTLB;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator4;
        private PageSetupDialog pageSetupDialog1;
        private PrintPreviewDialog printPreviewDialog1;
        private PrintDialog printDialog1;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton downloadtoolStripButton;
        private ToolStripButton uploadtoolStripButton;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel InfoPN;
        private ToolStripStatusLabel StatePN;
        private ToolStripStatusLabel ComOkPN;
        private ToolStripStatusLabel ComErrorPN;
        private ToolStripStatusLabel MessagePN;
        private ToolStripStatusLabel TimePN;
        private System.Windows.Forms.Timer statusTimer;
        private ToolStripButton toolStripButtonNewRezept;
        private ToolStripStatusLabel ComWaitPN;
        private ToolStripMenuItem EditMI;
        private ToolStripMenuItem DownloadMI;
        private ToolStripMenuItem UploadMI;
        private ToolStripMenuItem DataImportMI;
        private ToolStripMenuItem ImportTxtReceipeMI;
        private ToolStripMenuItem SelectProjectMI;
        private ToolStripButton toolStripButtonDev;
        private ToolStripButton toolStripButtonSim;
        private ToolStripMenuItem devCommMI;
        private ToolStripMenuItem simCommMI;
        private ToolStripMenuItem propsMI;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem ShowPropMI;
        private ToolStripMenuItem DontShowPropMI;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripMenuItem Unzoom1MI;
        private ToolStripMenuItem UnzoomAllMI;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripMenuItem ResetLineMI;
        private ToolStripMenuItem RenameReceipeMI;
        private SplitContainer splitContainer2;
        private C1.Win.C1Chart.C1Chart c1Chart1;
        private C1.Win.C1Chart.C1Chart c1Chart2;
        private ToolStripSeparator toolStripSeparator13;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem insertSegmMI;
        private ToolStripMenuItem copySegmMI;
        private ToolStripMenuItem deleteSegmMI;
        private ToolStripMenuItem insertCopyOfSegmMI;
        private ToolStripMenuItem yAxisMI;
        private ToolStripMenuItem PercentAxisMI;
        private ToolStripMenuItem Track1AxisMI;
        private ToolStripMenuItem Track2AxisMI;
        private ToolStripMenuItem Track3AxisMI;
        private ToolStripMenuItem Track4AxisMI;
        private ToolStripMenuItem SelectLanguageMI;
        private ToolStripMenuItem GermanMI;
        private ToolStripMenuItem EnglishMI;
        #endregion Controls

        /// <summary>
        /// Constructor
        /// </summary>
        internal ProgramEditor(String[] args)
        {
            // Any exception from building the controls or initializing is logged at level 1 and
            // shown in a message box, but the form is still constructed.
            try
            {
                InitializeComponent();

                InitProgramEditor(args);
            }
            catch (Exception ex)
            {
                DebugInfo.AddMessageToLogFile(1, "(NI-MD4) Exception: " + ex.Message);
                MessageBox.Show(ex.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds the editor state in a fixed order. Configuration and language come first, then
        /// logging, license, server connection, project name, translated texts, help path,
        /// simulation path, and command line. The track data is then reset, the program is loaded,
        /// and the save controls are cleared.
        /// </summary>
        private void InitProgramEditor(String[] args)
        {
            try
            {
                bInitDone = false;

                ProgramConfig ProgConfig = new ProgramConfig();

                // The DefaultLocale from the configuration replaces the "de" default only when
                // Init reports success.
                if (ProgConfig.Init(ref m_ConfigData, Application.StartupPath, SoftwareType, m_CultureString))
                {
                    m_CultureString = m_ConfigData.CnfConfig.DefaultLocale;
                }

                m_Res = new MSIResources(m_CultureString);

                if (m_Res != null)
                {
                    m_Res.ChangeTextInForm(this);
                }

                // The flag is raised around the Checked changes and lowered right after. Only "de"
                // and "en" check a menu item; any other culture leaves both items as they are.
                m_bLanguageChange = true;
                if (m_CultureString == "de")
                {
                    GermanMI.Checked = true;
                    EnglishMI.Checked = false;
                }
                else if (m_CultureString == "en")
                {
                    EnglishMI.Checked = true;
                    GermanMI.Checked = false;
                }
                m_bLanguageChange = false;


                String BaseDir = m_ConfigData.CnfData.szBaseDir;
                // Creating this instance configures the static DebugInfo logger from the
                // configuration file. Any log call after this goes to the configured file and
                // output mode.
                DebugInfo DebugInfo1 = new DebugInfo(m_ConfigData.CnfConfig.DebugFileName, BaseDir, SoftwareType, m_ConfigData.CnfConfig.DebugOutputMode, m_ConfigData.CnfConfig.AppendToDebugFile);

                DebugInfo.AddMessageToLogFile(4, m_Res.GetString("BLUEEDIT_STARTED"));

                // CheckLicense also fills m_MaxItems and m_Optionen through ref parameters.
                m_LicState = NICEUTILS.CheckLicense(SoftwareType, m_Res, ref m_MaxItems, ref m_Optionen, m_CultureString);

                this.Text = "BlueEdit";
                // Only license states 5, 3 and 99 try to connect to the OPC server; every other
                // state skips the connection and continues with local editing.
                if ((m_LicState == 5) || (m_LicState == 3) || (m_LicState == 99))
                {
                    // State 3 also needs the configured ProgID_URL to equal the upper-cased server
                    // prog ID, so a lower- or mixed-case entry does not match. When it does not
                    // match, the method returns here, so the command line is never parsed, no
                    // program is loaded and bInitDone stays false.
                    if ((m_LicState == 3 && (m_ConfigData.GeneralData.ProgID_URL != "MSI.MSIOPCServerBlueEdit/{d743cc3f-4012-47e7-ab18-8b5ece7e5459}".ToUpper())))
                        return;

                    // A failed connection is logged and reported, but initialization goes on
                    // without a server.
                    if (!OpenServerConnection() || m_Server == null)
                    {
                        DebugInfo.AddMessageToLogFile(1, m_Res.GetString("BLUEEDIT_NOTSTARTED"));

                        MessageBox.Show(m_Res.GetString("BLUEEDIT_NOTSTARTED") + "\n" + m_Res.GetString("BLUEEDIT_NOTSTARTEDINFO"), 
                                        m_Res.GetString("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }

                // The project name is read whenever m_bMSIServerType is nonzero, whether or not
                // the connection above succeeded.
                if (m_bMSIServerType != 0)
                {
                    GetProjectName();
                }

                if (m_Res != null)
                {
                    m_Res.ChangeTextInForm(this);
                }

                // The context-menu items get their texts here, separately from ChangeTextInForm.
                ChangeTextInContextMenus(m_Res);

                // The help file path is the startup directory followed by a relative path chosen
                // from the software type and culture.
                helpProvider1.HelpNamespace = Application.StartupPath + MSIFILES.HELP(SoftwareType, m_CultureString);

                // The settings form is created only to read its directory text box and is disposed
                // at once. Text that is only whitespace passes the empty check and gives an empty
                // simulation path after Trim.
                SettingsBlueEdit settingsBlueEdit = new SettingsBlueEdit(m_CultureString, m_ConfigData, m_Res);
                if (!String.IsNullOrEmpty(settingsBlueEdit.dirTB.Text))
                    m_SimulationPath = settingsBlueEdit.dirTB.Text.Trim();
                settingsBlueEdit.Dispose();

                // Parsing must come before the load below, because the load reads Program,
                // Programmer and Number from m_ARGS.
                ParseCommandLine(args);

                // Resets every program parameter and track array to the same values the field
                // initializers give. A program loaded into this form therefore starts from a known
                // empty state.
                m_nAnalogeSpuren = 0;
                m_nDigitaleSpuren = 0;
                m_AnzSegmente = 0;
                m_AnzProgs = 0;
                m_ProgramFile = null;
                m_ProgramPath = null;
                m_ProgID = 0;
                m_TimeBase = 1;
                m_DeviceType = 7;
                dtLineMoved = DateTime.Now;
                m_nIfc = 1;
                ASpuren = new PROGSPUREN[1];
                DSpuren = new PROGSPUREN[1];
                SegmASpuren = new SEGMENT[20, 1];
                SegmDSpuren = new SEGMENT[20, 1];
                AProgFbNr = new Int16[1, 2];
                DProgFbNr = new Int16[1, 2];

                SegmASpurenKS108 = new SEGMENTKS108ANALOG[4, 10];
                SegmDSpurenKS108 = new SEGMENTKS108DIGITAL[16, 10];
                SpurenKS108 = new PROGSPURENKS108();

                m_bKS108Active = false;

                // The parsed Mode is not passed on, only program, programmer and number. With no
                // arguments these are null, null and -1, the same values the second constructor
                // uses.
                InitProgramEditor(m_ARGS.Program, m_ARGS.Programmer, m_ARGS.Number);

                // SetButtonsAndVariables runs after loading, so filling the grid does not leave
                // the document marked as changed.
                bInitDone = true;

                SetButtonsAndVariables();
            }
            catch (Exception ex)
            {
                DebugInfo.AddMessageToLogFile(1, "(NI-MD4) Exception: " + ex.Message);
                MessageBox.Show(ex.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Each item's text is looked up with a resource key equal to the control's own name; for
        /// example, Unzoom1MI uses the key "Unzoom1MI".
        /// </summary>
        private void ChangeTextInContextMenus(MSIResources r)
        {
            insertCopyOfSegmMI.Text = r.GetString("insertCopyOfSegmMI");
            insertSegmMI.Text = r.GetString("insertSegmMI");
            copySegmMI.Text = r.GetString("copySegmMI");
            deleteSegmMI.Text = r.GetString("deleteSegmMI");

            Unzoom1MI.Text = r.GetString("Unzoom1MI");
            UnzoomAllMI.Text = r.GetString("UnzoomAllMI");
            ResetLineMI.Text = r.GetString("ResetLineMI");
            yAxisMI.Text = r.GetString("yAxisMI");
            Track1AxisMI.Text = r.GetString("Track1AxisMI");
            Track2AxisMI.Text = r.GetString("Track2AxisMI");
            Track3AxisMI.Text = r.GetString("Track3AxisMI");
            Track4AxisMI.Text = r.GetString("Track4AxisMI");
        }

        /// <summary>
        /// Clears m_ARGS first, so null, empty or unrecognized arguments leave Mode Nothing, Number
        /// -1 and Program and Programmer null. Only exactly three arguments are examined, and
        /// Program is never set from the command line.
        /// </summary>
        private void ParseCommandLine(String[] args)
        {
            m_ARGS.Args = null;
            m_ARGS.Mode = EDITORMODE.Nothing;
            m_ARGS.Number = -1;
            m_ARGS.Program = null;
            m_ARGS.Programmer = null;

            if (args == null || args.Length < 1)
            {
                return;
            }

            // The raw arguments are kept even when their count or option is not recognized.
            m_ARGS.Args = args;

            if (args.Length == 3)
            {
                // The option is trimmed and upper-cased, so " e " becomes "E". "EU" maps to the
                // same Edit mode as "E", and "DU" to the same Display mode as "D".
                String opt = args[0].Trim().ToUpper();

                if (opt == "L")
                {
                    m_ARGS.Mode = EDITORMODE.Load;
                    m_ARGS.Programmer = args[1].Trim();
                    // Convert.ToInt16 turns "12" into 12. Non-numeric text or a value above 32767
                    // throws, and the caller's catch then skips the load. For example, { "L", " P1
                    // ", "5" } gives Load, programmer "P1" and number 5.
                    m_ARGS.Number = Convert.ToInt16(args[2]);
                }
                else if (opt == "E")
                {
                    m_ARGS.Mode = EDITORMODE.Edit;
                    m_ARGS.Programmer = args[1].Trim();
                    m_ARGS.Number = Convert.ToInt16(args[2]);
                }
                else if (opt == "D")
                {
                    m_ARGS.Mode = EDITORMODE.Display;
                    m_ARGS.Programmer = args[1].Trim();
                    m_ARGS.Number = Convert.ToInt16(args[2]);
                }
                else if (opt == "EU")
                {
                    m_ARGS.Mode = EDITORMODE.Edit;
                    m_ARGS.Programmer = args[1].Trim();
                    m_ARGS.Number = Convert.ToInt16(args[2]);
                }
                else if (opt == "DU")
                {
                    m_ARGS.Mode = EDITORMODE.Display;
                    m_ARGS.Programmer = args[1].Trim();
                    m_ARGS.Number = Convert.ToInt16(args[2]);
                }
            }
        }

        /// <summary>
        /// Used when the caller already holds a culture, resources, configuration and server. It
        /// skips the license check, server connection and command line, and loads with no
        /// programmer named. Unlike the other constructor it has no try/catch, so exceptions reach
        /// the caller.
        /// </summary>
        internal ProgramEditor(String CultureString, MSIResources Res, MSICONFIGSTRUCT ConfigData, Opc.Da.Server Server)
        {
            m_CultureString = CultureString;
            m_Res = Res;
            m_ConfigData = ConfigData;
            m_Server = Server;

            InitializeComponent();

            if (m_Res != null)
            {
                m_Res.ChangeTextInForm(this);
            }

            helpProvider1.HelpNamespace = Application.StartupPath + MSIFILES.HELP(SoftwareType, m_CultureString);

            // GetProjectName is called without checking m_bMSIServerType, unlike the command-line
            // path.
            GetProjectName();
            SettingsBlueEdit settingsBlueEdit = new SettingsBlueEdit(m_CultureString, m_ConfigData, m_Res);
            if (!String.IsNullOrEmpty(settingsBlueEdit.dirTB.Text))
                m_SimulationPath = settingsBlueEdit.dirTB.Text.Trim();
            settingsBlueEdit.Dispose();

            InitProgramEditor(null, null, -1);

            bInitDone = true;

            SetButtonsAndVariables();
        }

        /// <summary>
        /// Marks the loaded data as unchanged and disables both save commands, the toolbar button
        /// and the menu item.
        /// </summary>
        private void SetButtonsAndVariables()
        {
            bCellsChanged = false;
            speichernToolStripButton.Enabled = false;
            SaveMI.Enabled = false;
        }

        /// <summary>
        /// Loads the programmer list and program tracks from the database file named after the
        /// configured name plus "_Progr". KS108 entries are tried first, then ISO 1745 entries, and
        /// whichever position is usable picks the grid layout.
        /// </summary>
        private void InitProgramEditor(String szProgram, String szProgrammer, Int16 RezeptNr)
        {
            // For example, base "C:\Data", data dir "Progs" and name "Plant" give the folder
            // "C:\Data\Progs" and the file "Plant_Progr" with extension ".cdb".
            String ProgrammerDir = m_ConfigData.CnfData.szBaseDir + "\\" + m_ConfigData.CnfData.szDataDir;
            String Filename = m_ConfigData.CnfData.szName + "_Progr";
            int ProgPosKS108 = -1;
            int ProgPosISO1745 = -1;

            try
            {
                // The programmer list is cleared once here, so both loaders add to one shared
                // list, and the positions they return are indexes into that combined list.
                ProgrammerComboBox.Items.Clear();

                // Dropping the copy source makes sure a copied segment from a previous program
                // cannot be pasted into the newly loaded one.
                copyFromPos = -1;
                insertCopyOfSegmMI.Enabled = false;

                DatabaseAccess MyDBAccessDevice = new DatabaseAccess(new DBFILE()
                    {
                        BaseDir = m_ConfigData.CnfData.szBaseDir,
                        SubDir = m_ConfigData.CnfData.szDataDir,
                        Path = ProgrammerDir,
                        FileName = Filename,
                        ExecutingAssembly = Application.ExecutablePath
                    }, false, 1, true, m_CultureString, ".cdb");

                // Only the KS108 loader receives the program number.
                ProgPosKS108 = InitProgramEditorKS108(szProgram, szProgrammer, MyDBAccessDevice, RezeptNr);

                // With no programmer named, the ISO 1745 loader would take the first entry as well and overwrite the KS108 tracks.
                ProgPosISO1745 = InitProgramEditorISO1745(szProgram, (ProgPosKS108 >= 0 && szProgrammer == null) ? "" : szProgrammer, MyDBAccessDevice);

                if (MyDBAccessDevice != null)
                {
                    // The database is closed after both loaders have run and before any grid is
                    // built.
                    MyDBAccessDevice.CloseDB();
                }

                // KS108 wins whenever its position is a valid list index. If neither position is
                // in range, no grid or chart is built and m_bKS108Active keeps its earlier value.
                if (ProgPosKS108 >= 0 && ProgPosKS108 < ProgrammerComboBox.Items.Count)
                {
                    ProgrammerComboBox.SelectedIndex = ProgPosKS108;
                    m_bKS108Active = true;

                    // Each path builds the grid layout, fills it and then draws the line chart, in
                    // that order.
                    MakeEditorGridKS108();
                    FillEditorGridKS108();
                    MakeProgLineDiagramKS108();
                }
                else if (ProgPosISO1745 >= 0 && ProgPosISO1745 < ProgrammerComboBox.Items.Count)
                {
                    ProgrammerComboBox.SelectedIndex = ProgPosISO1745;
                    m_bKS108Active = false;

                    MakeEditorGrid();
                    FillEditorGrid();
                    MakeProgLineDiagram();
                }
            }
            catch (Exception ex)
            {
                // Load errors are logged with their own tag and shown, and the editor stays open
                // without a rebuilt grid.
                DebugInfo.AddMessageToLogFile(1, "(NI-PED1) Exception: " + ex.Message);
                MessageBox.Show(ex.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
