/*
 * Lets the user view and edit three sets of program configuration in one grid: general server
 * settings, project data and client data. Each menu click rebuilds the grid through a new ConfigFG
 * helper and sets m_ProjectMode, which later decides how edits, row locks and cell buttons behave.
 * After every edit, AfterEdit reads the whole value column back into a fresh object for the
 * current mode, sets that mode's changed flag and enables both save commands. SaveChanges writes
 * each pending set to the program configuration file, and closing the form with pending changes
 * asks whether to save first.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

using TordeVel;
using C1.Win.C1FlexGrid;

namespace GardeRen
{
    public partial class GeneralConfiguration : Form
    {
        /// <summary>
        /// Configuration passed in by the caller; only its szName is used, to tell the grid loaders
        /// which project to read.
        /// </summary>
        private CONFIG m_cnfData;
        private MSIResources res;
        /// <summary>
        /// Grid helper bound to c1FG3; every view load replaces it with a new instance.
        /// </summary>
        private ConfigFG cfgFG3;
        /// <summary>
        /// Culture code used for the help file, the resource texts and the grid helper; SaveChanges
        /// overwrites it when a saved DefaultLocale differs.
        /// </summary>
        string m_CultureString = "de";

        /// <summary>
        /// Table returned by the project view load, while m_dtXML2 holds the table from the general
        /// or client view, whichever loaded last.
        /// </summary>
        private DataTable m_dtXML;
        private DataTable m_dtXML2;    
        /// <summary>
        /// Set to true by SaveChanges when the saved default locale differs from the current
        /// culture; public so the caller can read it after the form closes.
        /// </summary>
        public bool LanguageChanged;

        /// <summary>
        /// 0 = project data, 1 = general data, 2 = client data; stays -1 until a view loads, which
        /// the constructor already does with the general view.
        /// </summary>
        private short m_ProjectMode = -1;

        
        /// <summary>
        /// Stores the configuration and culture before InitializeComponent, because the setup below
        /// needs both; any exception during setup is shown in a message box and not rethrown.
        /// </summary>
        public GeneralConfiguration(string CultureString, CONFIG cnfData)
        {
            m_cnfData = cnfData;

            m_CultureString = CultureString;
  
            InitializeComponent();

            try
            {
                this.Cursor = Cursors.WaitCursor;
                
                // Help File
                helpProvider1.HelpNamespace = Application.StartupPath + MSIFILES.HELP(CONSTANTS.GetSwType(), m_CultureString);

                // Resource File
                res = new MSIResources(m_CultureString);
                // change the labeltexts of my form
                res.ChangeTextInForm(this);

                InitListViewForGeneralData();

                // For these two software types the client data menu entry is hidden, so mode 2
                // cannot be reached from the menu.
                if ((CONSTANTS.GetSwType() == "MSIOPCSERVER_RENNEDOR") ||
                    (CONSTANTS.GetSwType() == "MSIOPCSERVER"))
                {
                    ClientMI.Visible = false;
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Loads the named project's data into the grid and switches to mode 0; unlike the other
        /// two loaders it leaves the save commands as they are.
        /// </summary>
        private void InitListViewForProjectData()
        {
            cfgFG3 = new ConfigFG(c1FG3, m_CultureString);
            m_dtXML = cfgFG3.SetProjectDataToGrid(m_cnfData.szName);
            m_ProjectMode = 0;   // project data 1 = general
        }
 
        /// <summary>
        /// Disabling save here does not clear the changed flags, so a change made in another view
        /// is still written by a later save and still triggers the prompt on close.
        /// </summary>
        private void InitListViewForGeneralData()
        {
            SaveMI.Enabled = false;
            speichernToolStripButton.Enabled = false;

            cfgFG3 = new ConfigFG(c1FG3, m_CultureString);
            m_dtXML2 = cfgFG3.SetGeneralDataToGrid(m_cnfData.szName);

            m_ProjectMode = 1;   // project data 1 = general
            
        }
        private void InitListViewForClientData()
        {
            SaveMI.Enabled = false;
            speichernToolStripButton.Enabled = false;

            cfgFG3 = new ConfigFG(c1FG3, m_CultureString);
            m_dtXML2 = cfgFG3.SetClientDataToGrid(m_cnfData.szName);

            m_ProjectMode = 2;   // client data
        }

        /// <summary>
        /// Pending snapshots, one per mode; each is rebuilt from the grid on every edit in its mode
        /// and written by SaveChanges when its flag is set.
        /// </summary>
        CONFIG m_ChangedData;
        CONFIGSERVER m_ChangedConfig;
        GENERALDATACONFIG m_ChangedClientData;

        /// <summary>
        /// The edited row is not used to pick a field: every branch rereads all rows of column 1
        /// from row 1, so the snapshot always matches the whole grid as it stands.
        /// </summary>
        private void c1FG3_AfterEdit(object sender, RowColEventArgs e)
        {
            try
            {
                int iRow = e.Row;

                if (m_ProjectMode == 0)
                {
                    // Project Data
                    m_ChangedData = new CONFIG();
                    m_ChangedData.szName = Convert.ToString(c1FG3[1, 1]);
                    m_ChangedData.szAuthor = Convert.ToString(c1FG3[2, 1]);
                    m_ChangedData.szBaseDir = Convert.ToString(c1FG3[3, 1]);
                    m_ChangedData.szDataDir = Convert.ToString(c1FG3[4, 1]);
                    m_ChangedData.szHisDir = Convert.ToString(c1FG3[5, 1]);
                    m_ChangedData.szAlrDir = Convert.ToString(c1FG3[6, 1]);
                    m_ChangedData.szBatchDir = Convert.ToString(c1FG3[7, 1]);
                    m_ChangedData.szRepDir = Convert.ToString(c1FG3[8, 1]);
                    m_ChangedData.szPicDir = Convert.ToString(c1FG3[9, 1]);
                    m_ChangedData.dtUpdate = System.DateTime.Now;
                    m_bProjectChanged = true;
                    SaveMI.Enabled = true;
                    speichernToolStripButton.Enabled = true;
                }
                else if (m_ProjectMode == 1)
                {
                    // General Data
                    short iDebugMode = 0;
                    C1.Win.C1FlexGrid.CheckEnum CellChk;

                    m_ChangedConfig = new CONFIGSERVER();

                    // Rows are read in fixed order from row 1: server type, four locales,
                    // separator (rows 1 to 6), Modbus option row 7, debug checks rows 8 to 11,
                    // file name row 12, append flag row 13.
                    iRow = 1;
                    m_ChangedConfig.OPCServerType = Convert.ToString(c1FG3[iRow++, 1]);
                    m_ChangedConfig.DefaultLocale = Convert.ToString(c1FG3[iRow++, 1]);
                    m_ChangedConfig.Locale2 = Convert.ToString(c1FG3[iRow++, 1]);
                    m_ChangedConfig.Locale3 = Convert.ToString(c1FG3[iRow++, 1]);
                    m_ChangedConfig.Locale4 = Convert.ToString(c1FG3[iRow++, 1]);
                    m_ChangedConfig.Separator = Convert.ToString(c1FG3[iRow++, 1]);
                    CellChk = c1FG3.GetCellCheck(iRow++, 1);
                    m_ChangedConfig.ReadOptimationModbus = (CellChk == C1.Win.C1FlexGrid.CheckEnum.Checked) ? true : false;

                    CellChk = c1FG3.GetCellCheck(iRow++, 1);
                    // The four debug check boxes form a bit mask, rows 8 to 11 giving bits 1, 2, 4
                    // and 8; for example rows 8 and 10 checked gives 1 | 4 = 5.
                    if (CellChk == C1.Win.C1FlexGrid.CheckEnum.Checked) iDebugMode = (short)(iDebugMode | 1);
                    CellChk = c1FG3.GetCellCheck(iRow++, 1);
                    if (CellChk == C1.Win.C1FlexGrid.CheckEnum.Checked) iDebugMode = (short)(iDebugMode | 2);
                    CellChk = c1FG3.GetCellCheck(iRow++, 1);
                    if (CellChk == C1.Win.C1FlexGrid.CheckEnum.Checked) iDebugMode = (short)(iDebugMode | 4);
                    CellChk = c1FG3.GetCellCheck(iRow++, 1);
                    if (CellChk == C1.Win.C1FlexGrid.CheckEnum.Checked) iDebugMode = (short)(iDebugMode | 8);
                    m_ChangedConfig.DebugOutputMode = iDebugMode;
                    // A direct cast, unlike the other fields: a null cell stays null, while a
                    // non-string value throws and is reported by the catch below, leaving the flag
                    // unchanged.
                    m_ChangedConfig.DebugFileName = (string)c1FG3[iRow++, 1];
                    CellChk = c1FG3.GetCellCheck(iRow++, 1);
                    if (CellChk == C1.Win.C1FlexGrid.CheckEnum.Checked)
                    {
                        m_ChangedConfig.AppendToDebugFile = true;
                    }
                    else
                    {
                        m_ChangedConfig.AppendToDebugFile = false;
                    }
                    m_ChangedConfig.dtUpdate = System.DateTime.Now;
                    m_bConfigChanged = true;
                    SaveMI.Enabled = true;
                    speichernToolStripButton.Enabled = true;
                }
                else if (m_ProjectMode == 2)
                {
                    // Client Data 
                    m_ChangedClientData = new GENERALDATACONFIG();
                    // Client view layout: row 1 start application, row 2 edit-menu check box, row
                    // 3 ProgID or URL, row 4 machine name.
                    m_ChangedClientData.szStartApplication = Convert.ToString(c1FG3[1, 1]);
                    C1.Win.C1FlexGrid.CheckEnum CellChk = c1FG3.GetCellCheck(2, 1);
                    if (CellChk == C1.Win.C1FlexGrid.CheckEnum.Checked)
                    {
                        m_ChangedClientData.bEditMI_Visible = true;
                    }
                    else
                    {
                        m_ChangedClientData.bEditMI_Visible = false;
                    }
                    m_ChangedClientData.ProgID_URL = Convert.ToString(c1FG3[3, 1]);
                    m_ChangedClientData.MachineName = Convert.ToString(c1FG3[4, 1]);
                    m_bClientDataChanged = true;
                    SaveMI.Enabled = true;
                    speichernToolStripButton.Enabled = true;
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Maps a displayed combo entry to the integer at the same position in data; for example,
        /// list "A|B|C", data {10,20,30} and cell "B" give 20. A "|..." list, a non-string cell
        /// value or no match returns cellValue unchanged.
        /// </summary>
        private object GetValueFromComboList(string colName, string comboList, object data, object cellValue)
        {
            object ValueFound = cellValue;
            string CL = comboList;
            string[] strSplit;
            int[] iIdentify = new int[1];
            int i;

            strSplit = CL.Split(new char[1] { '|' });

            if (comboList.Trim() == "|...")
            {
                // no dropdown combo list
                return cellValue;
            }

            if (cellValue.GetType() != typeof(string))
            {
                return ValueFound;
            }
            // Without data, iIdentify stays a one-element array holding 0, so only the first list
            // entry can match and it yields 0.
            if (data != null)
                iIdentify = (int[])data;

            // The loop stops at the shorter of the two arrays, so entries beyond the end of data
            // never match.
            for (i = 0; (i < strSplit.Length) && (i < iIdentify.Length); i++)
            {
                if (strSplit[i].Trim().CompareTo(((string)cellValue).Trim()) == 0)
                {
                    ValueFound = iIdentify[i];
                    break;
                }
            }
            return ValueFound;
        }
        
        /// <summary>
        /// Each changed section reopens the configuration file on its own; a flag is cleared only
        /// when Open succeeds, so a failed open keeps that change pending for the close prompt,
        /// while the save commands are disabled at the end either way.
        /// </summary>
        private void SaveChanges()
        {
            // General
            if (m_bConfigChanged)
            {
                ProgramConfig mConfig = new ProgramConfig();
                if (mConfig.Open(MSIFILES.CONFIG(CONSTANTS.GetSwType())))
                {
                    mConfig.ChangeConfiguration(m_ChangedConfig);
                    mConfig.Update();
                    m_bConfigChanged = false;

                    // A new default locale reloads the resources, relabels the form and rebuilds
                    // the general view in the new language.
                    if (m_ChangedConfig.DefaultLocale != m_CultureString)
                    {
                        m_CultureString = m_ChangedConfig.DefaultLocale;
                        LanguageChanged = true;

                        // Resource File
                        res = new MSIResources(m_CultureString);
                        // change the labeltexts of my form
                        res.ChangeTextInForm(this);

                        InitListViewForGeneralData();
                    }
                }
            }

            // Project Data
            if (m_bProjectChanged)
            {
                ProgramConfig mConfig = new ProgramConfig();
                if (mConfig.Open(MSIFILES.CONFIG(CONSTANTS.GetSwType())))
                {
                    mConfig.ChangeProject(m_ChangedData);
                    mConfig.Update();
                    m_bProjectChanged = false;
                }
            }
            // Client Data 
            if (m_bClientDataChanged)
            {
                ProgramConfig mConfig = new ProgramConfig();
                if (mConfig.Open(MSIFILES.CONFIG(CONSTANTS.GetSwType())))
                {
                    mConfig.ChangeClientData(m_ChangedClientData);
                    mConfig.Update();
                    m_bClientDataChanged = false;
                }
            }

            SaveMI.Enabled = false;
            speichernToolStripButton.Enabled = false;
        }

        /// <summary>
        /// Row 1 (server type or project name) is read-only in the general and project views and
        /// editable only in the client view.
        /// </summary>
        private void c1FG3_BeforeEdit(object sender, RowColEventArgs e)
        {
            int iRow = e.Row;

            if (iRow == 1)
            {
                if (m_ProjectMode != 2)
                {
                    e.Cancel = true;
                }
            }
        }

        private void SaveMI_Click(object sender, EventArgs e)
        {
            SaveChanges();
        }
      
        private void speichernToolStripButton_Click(object sender, EventArgs e)
        {
            SaveChanges();
        }

        /// <summary>
        /// Set by AfterEdit per mode, cleared by SaveChanges after a successful write, and checked
        /// by FormClosing.
        /// </summary>
        private bool m_bProjectChanged, m_bConfigChanged, m_bClientDataChanged;

        private void GeneralDataMI_Click(object sender, EventArgs e)
        {
            InitListViewForGeneralData();
        }

        private void ProjectDataMI_Click(object sender, EventArgs e)
        {
            InitListViewForProjectData();
        }

        private void ClientMI_Click(object sender, EventArgs e)
        {
            InitListViewForClientData();
        }

        /// <summary>
        /// Cell buttons act only in the client view: a server selection dialog for COM DA 3.0 picks
        /// a server, and any exception from it is swallowed.
        /// </summary>
        private void c1FG3_CellButtonClick(object sender, RowColEventArgs e)
        {
            if (m_ProjectMode != 2)
            {
                e.Cancel = true;
                return;
            }
            this.Cursor = Cursors.WaitCursor;
            try
            {          
                SelectServerDlg f = new SelectServerDlg(m_CultureString);
                Opc.Server opcServer = f.ShowDialog(Opc.Specification.COM_DA_30);

                if (opcServer != null)
                {
                    // Only opcda servers are taken: the URL path goes into the clicked cell and
                    // the host name into the row below, with "localhost" when the host is empty.
                    if (opcServer.Url.Scheme == "opcda")
                    {
                        c1FG3[e.Row, e.Col] = opcServer.Url.Path;
                        if (opcServer.Url.HostName != null && opcServer.Url.HostName.Trim() != "")
                        {
                            c1FG3[e.Row + 1, e.Col] = opcServer.Url.HostName;
                        }
                        else
                        {
                            c1FG3[e.Row + 1, e.Col] = "localhost";
                        }
                    }
                    else
                    {
                        MessageBox.Show(res.GetString("WRONG_OPCTYPE"),
                                        "Info",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Warning);
                    }
                }
            }
            catch
            { 
            }
            this.Cursor = Cursors.Default;
        }

        private void ExitMI_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Answering Yes saves before closing and No discards the pending changes; the close itself
        /// is never cancelled.
        /// </summary>
        private void GeneralConfiguration_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (m_bProjectChanged || m_bClientDataChanged || m_bConfigChanged)
            {
                DialogResult eRes = MessageBox.Show(res.GetString("MSG_SAVEDBONCLOSE"),
                                        res.GetString("MSG_SAFETY"),
                                        MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Question);
                if (eRes == DialogResult.Yes) SaveChanges();
            }
        }

    }
}
