/*
 * Loads and saves a program's XML configuration file through an XMLSchemaConfig DataSet. The file
 * keeps one row per project in the Project, PELRAVELClient, EMail, LineChart, SingleLine and
 * BarChart tables, plus server settings in Configuration and a Standard table whose first row
 * names the active project. Init is the entry point: it builds default structures, creates the
 * file from them when it cannot be opened, and then reads the server settings, the active project
 * and, depending on the software type string, the general, chart and email settings into the
 * caller's MSICONFIGSTRUCT. The Add and Change methods edit the DataSet that Open or Create left
 * in m_Config, and only Update writes it back to m_FileName. Most read and Get methods reload the
 * file from m_FileName themselves, so m_FileName must already be set when they are called. Colors
 * are stored as color names or HEX: strings, and C1Chart and Windows Forms enums are stored as
 * their names.
 */
using System;
using System.IO;
using System.Data;
using System.Linq;
using System.Text;
using TordeVel;
using TordeVel.Schemas;
using System.Windows.Forms;
using C1.Win.C1Chart;
using System.Drawing;
namespace TordeVel
{
  /// <summary>
  /// 
  /// </summary>
  public class ProgramConfig
  {
    /// <summary>
    /// 
    /// </summary>
    /// 
    private CONFIG m_cnfData             = new CONFIG();
    /// <summary>
    /// Server-wide settings such as locales, debug output, test mode and DB format.
    /// InitConfigStrukturen fills them with defaults, and ReadConfiguration replaces them with the
    /// file's first Configuration row.
    /// </summary>
    private CONFIGSERVER m_cnfConfig     = new CONFIGSERVER();
    /// <summary>
    /// Client settings of the active project, as a PELRAVELClient row holds them. They are written
    /// by AddGeneralDataToProject and read by ReadGeneralConfiguration.
    /// </summary>
    private GENERALDATACONFIG m_Generaldata = new GENERALDATACONFIG();
    /// <summary>
    /// Line chart settings of the active project, matched to the LineChart row by szName.
    /// </summary>
    private LINECHARTCONFIG m_LineChart  = new LINECHARTCONFIG();
    /// <summary>
    /// Per-line chart settings. The array stays null until InitConfigStrukturen or AddProject
    /// creates 32 entries. The array index is the LineNo column of the SingleLine table, and
    /// ReadLineChartConfiguration may swap in an array sized to the rows it finds.
    /// </summary>
    private SINGLELINECONFIG [] m_SingleLine;
    /// <summary>
    /// Bar chart settings. They start from InitBarChartStrukturen and are overwritten by
    /// ReadBarChartConfiguration when a BarChart row exists for the active project.
    /// </summary>
    private BARCHARTCONFIG m_BarChart   = new BARCHARTCONFIG();
    /// <summary>
    /// Supplies the localized message texts. It is rebuilt whenever the culture changes: first from
    /// the szCulture argument, then from a language dialog choice, then from the stored
    /// DefaultLocale.
    /// </summary>
    private MSIResources m_res;
    /// <summary>
    /// Email settings of the active project. Init fills them through ReadEmailData, and GetMailData
    /// hands them out.
    /// </summary>
    private EMAILDATA m_EmailData = new EMAILDATA();

    /// <summary>
    /// 
    /// </summary>
    /// 
    private XMLSchemaConfig m_Config = null;
    /// <summary>
    /// Path of the loaded file. Open and Create set it, and Update clears it. Every method that
    /// reloads the file reads from this path, so after Update an Open is needed before any such
    /// read.
    /// </summary>
    private string m_FileName        = null;

    /// <summary>
    /// Nothing is loaded here, so Init, or Open followed by other calls, must come before any read
    /// or write.
    /// </summary>
    public ProgramConfig() { }

    /// <summary>
    /// Returns false when the file cannot be created or filled, when no active project is found, or
    /// when the project database file is missing and is not created. Until the stored DefaultLocale
    /// is read, messages use szCulture or the language chosen in the dialog.
    /// </summary>
    public bool Init(ref MSICONFIGSTRUCT ConfigData, string szStartupPath, string szSoftwareType, string szCulture)
    {
      //Init Resource Manager
      m_res = new MSIResources(szCulture);
      // Holds the answer of whichever message box or dialog ran last.
      DialogResult dlgResult;
      string strFile;

      // The file name from MSIFILES.CONFIG is joined to the startup path with a backslash. With a
      // null or empty startup path, the name is used on its own and resolves against the current
      // directory.
      if (szStartupPath != null && szStartupPath != string.Empty) {
        // check for http:// - Ressource on Server
        if (szStartupPath.IndexOf("\\") == -1 && szStartupPath.IndexOf("/") != -1) szStartupPath = szStartupPath.Replace("/", "\\");     // Server 
        strFile = szStartupPath + "\\" + MSIFILES.CONFIG(szSoftwareType);
      }
      else strFile = MSIFILES.CONFIG(szSoftwareType);

      // The defaults must exist before Open or Create. A new file is filled from them, and the
      // read methods later overwrite only the fields they find in the file.
      InitConfigStrukturen(szStartupPath, szSoftwareType);
      //In Type MSIOPCINFO the global structur must be set
      ConfigData.CnfConfig = m_cnfConfig;
      ConfigData.CnfData = m_cnfData;
      ConfigData.EmailData = m_EmailData;

      // Open fails when the file is missing or cannot be read. In either case this block builds a
      // new file from the defaults and then reopens it.
      if (!Open(strFile)) {
        LanguageSelection lng = new LanguageSelection();
        // Cancelling the language dialog keeps szCulture. The choice is written as DefaultLocale.
        if (lng.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
          szCulture = lng.szCulture;
          m_cnfConfig.DefaultLocale = szCulture;
          m_res = new MSIResources(szCulture);
        }

        // Create keeps the new empty dataset in m_Config so that the Add calls below can fill it.
        // If the file already exists, Create returns true without loading anything.
        if (!Create(strFile)) return false;
        // Adds the Configuration row from the defaults. The private AddProject then adds the
        // "Standard" project row and makes it active in the Standard table.
        if (!AddStandardParameter(m_cnfConfig)) return false;
        if (!AddProject(m_cnfData)) return false;

        // These four software types get a client row and chart rows. AddOrChangeLineChartData
        // writes one SingleLine row for each of the 32 default lines.
        if (szSoftwareType == "PELRAVEL-NICE" ||
            szSoftwareType == "MSIMELRETRO" ||
            szSoftwareType == "PELRAVEL-NICE-SERVER" ||
            szSoftwareType == "BLUEEDIT") {
          if (!AddGeneralDataToProject(m_Generaldata)) return false;
          if (!AddOrChangeLineChartData(m_LineChart, m_SingleLine)) return false;

          // Every chart type except this one also gets an email row. That row is named after the
          // active project just set in the Standard table.
          if (szSoftwareType != "BLUEEDIT")
            AddEmailDataToProject(m_EmailData);
        }
        else if (szSoftwareType == "MSIOPCVIEWER") {
          // This type keeps only the client row and no chart data.
          if (!AddGeneralDataToProject(m_Generaldata)) return false;
        }

        // Update writes the file and clears m_Config and m_FileName. Open then reloads the file,
        // mainly to set m_FileName again, which the read methods below need. Close drops the
        // dataset but leaves the path in place.
        if (!Update()) return false;
        if (!Open(strFile)) return false;
        Close();


        //if no project
        if (szSoftwareType == "MSIOPCVIEWER")
          dlgResult = System.Windows.Forms.DialogResult.No;
        else
          dlgResult = System.Windows.Forms.MessageBox.Show(m_res.GetString("MSG_PROJECT"),
                                                           "Info", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);

        // On Yes, a project database is built from the Templates folder under the startup path.
        // Nothing is created when GetProjectName returns null, and no Project row is added here.
        if (dlgResult == System.Windows.Forms.DialogResult.Yes) {
          NewProjectDlg dlg   = new NewProjectDlg(szCulture, szSoftwareType);
          string strProjectName = dlg.GetProjectName();

          if (strProjectName != null) {
            MSIConfDB db      = new MSIConfDB();
            string strTemplatePath = szStartupPath + "\\" + "Templates";
            db.CreateNewProjectDatabase(strTemplatePath, strProjectName);
          }
        }
      }
      
      // Reloads the file and replaces the defaults with the first Configuration row. Its return
      // value is not checked, so without such a row m_cnfConfig keeps the defaults.
      ReadConfiguration(ref m_cnfConfig);
      //In Type MSIOPCINFO the global structur must be set
      ConfigData.CnfConfig = m_cnfConfig;
      // Rebuilt from the stored DefaultLocale, so the messages that follow use the saved language,
      // including one picked in the dialog above.
      m_res = new MSIResources(m_cnfConfig.DefaultLocale);
      
      // Relative project folders are resolved against m_cnfData.szBaseDir, which
      // InitConfigStrukturen set to the startup path. If no Project row matches the active name,
      // Init stops with false.
      if (!GetActiveProject(ref m_cnfData)) {
        Close();
        return false;
      }

      // Each read below reloads the file from m_FileName. ReadBarChartConfiguration looks up its
      // row by m_cnfData.szName, so it must run after GetActiveProject.
      if (szSoftwareType == "PELRAVEL-NICE" ||
          szSoftwareType == "MSIMELRETRO" ||
          szSoftwareType == "PELRAVEL-NICE-SERVER" ||
          szSoftwareType == "BLUEEDIT") {
        ReadGeneralConfiguration(ref m_Generaldata);
        ConfigData.GeneralData = m_Generaldata;
        ReadLineChartConfiguration(ref m_LineChart, ref m_SingleLine);
        ConfigData.LineChartData = m_LineChart;
        ConfigData.SingleLines = m_SingleLine;
        ReadBarChartConfiguration(ref m_BarChart);
        ConfigData.BarChartData = m_BarChart;

        // ReadEmailData does not reload the file. It works on the dataset that
        // ReadBarChartConfiguration left in m_Config.
        if (szSoftwareType != "BLUEEDIT")
          ReadEmailData(ref m_EmailData);
      }
      else if (szSoftwareType == "MSIOPCVIEWER") {
        // For this type, only the client data is read, and Init returns true without checking for
        // a project database.
        ReadGeneralConfiguration(ref m_Generaldata);
        ConfigData.GeneralData = m_Generaldata;
        Close();

        if (szSoftwareType == "MSIOPCSERVERPMA") {
          m_cnfConfig.Testmode = 0;
          m_cnfConfig.DbFormat = 1;
          m_cnfConfig.ReadOptimationModbus = false;
          m_cnfConfig.HisMode = 0;
        }
        ConfigData.CnfConfig = m_cnfConfig;
        ConfigData.CnfData  = m_cnfData;
        return true;
      }
    
      // Releases the dataset. m_FileName stays set for any later read calls.
      Close();
      //if no dataBase exists
      string szDbFile;
      // For example, base "C:\App", data folder "DATA" and name "Standard" give
      // "C:\App\DATA\Standard.cdb".
      szDbFile = m_cnfData.szBaseDir + "\\" + m_cnfData.szDataDir + "\\" + m_cnfData.szName + ".cdb";
      if (!System.IO.File.Exists(szDbFile)) {
        // The user is asked whether to create the missing database. No makes Init return false.
        dlgResult = MessageBox.Show(m_res.GetString("MSG_CONFIGDB1") + szDbFile + m_res.GetString("MSG_CONFIGDB2"),
                                    "Info", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
        if (dlgResult == System.Windows.Forms.DialogResult.Yes) {
          string strProjectName;
          MSIConfDB db;
          string strTemplatePath;

          // This is the same path as the database file, without the ".cdb" extension. It is handed
          // to CreateNewProjectDatabase along with the Templates folder under the startup path.
          strProjectName = m_cnfData.szBaseDir + "\\" + m_cnfData.szDataDir + "\\" + m_cnfData.szName;
          db = new MSIConfDB();
          strTemplatePath = szStartupPath + "\\" + "Templates";
          if (!db.CreateNewProjectDatabase(strTemplatePath, strProjectName)) return false;
        }
        else
          return false;
      }

      // Hands the loaded server settings and active project back to the caller.
      ConfigData.CnfConfig = m_cnfConfig;
      ConfigData.CnfData   = m_cnfData;

      return true;
    }

    /// <summary>
    /// Returns whatever Init or a later ReadEmailData left in m_EmailData, or the defaults if no
    /// EMail row was found.
    /// </summary>
    public EMAILDATA GetMailData()
    {
        return m_EmailData;
    }

    /// <summary>
    /// Derives a base folder from szStartupPath and runs Init with it. Only on success are the
    /// server settings and project copied back into the ref parameters. On failure they keep what
    /// the caller passed in.
    /// </summary>
    public bool InitForServer(ref CONFIGSERVER cnfServer, ref CONFIG cnfData, string szStartupPath, string szSoftwareType, string szCulture)
    {
      // Spezielle Init Funktion für den <MSIServer>.<dll>
      // aus den Infos im Web.sonfig wird die <MSIOPC>.<*config> ermittelt
      MSICONFIGSTRUCT ConfigData = new MSICONFIGSTRUCT();
      bool bRet = false;

      // nach der Serverkonfiguration die Konfigurationsdaten holen
      ConfigData.CnfConfig = cnfServer;
      ConfigData.CnfData = cnfData;
      string szPath = szStartupPath;

      // BasePfad ermitteln
      int index = szPath.LastIndexOf("://");
      if (index != -1) {
        //// Start gefunden
        szPath = szPath.Substring(index + 4);
      }
      // The loop runs exactly once and cuts the text at the last slash, so "host/app/page" becomes
      // "host/app". Text without a slash is left unchanged.
      for (int i = 0; i < 1; i++) {
        index = szPath.LastIndexOf("/");
        if (index != -1) {
          szPath = szPath.Substring(0, index);
        }
      }

      // Konfiguration einlesen
      bRet = Init(ref ConfigData, szPath, szSoftwareType, szCulture);
      if (bRet) {
        cnfServer = m_cnfConfig;
        cnfData = m_cnfData;
        return true;
      }

      return false;
    }

    /// <summary>
    /// Method Create
    /// </summary>
    /// <returntype>bool</returntype>
    /// <remarks>Destination findet statt</remarks>
    /// <code>ProgramConfig prog = new ProgramConfig();
    /// prog.Create("Test.cfg");</code>
    public bool Create(string szFileName)
    {
      try {
        // An existing file is never overwritten. In that case m_Config and m_FileName are left
        // untouched, so the caller still has to call Open before adding rows.
        if (File.Exists(szFileName)) {
          return true;
        }
        m_Config = new XMLSchemaConfig();
        // Writes the dataset's empty tables as data only, without an inline schema, so the file
        // exists on disk before any rows are added.
        m_Config.WriteXml(szFileName, XmlWriteMode.IgnoreSchema);
        m_FileName = szFileName;
        return true;
      }
      catch (Exception ex) {
        MESSAGE.Exception(ex.Message);
      }
      return false;
    }

    /// <summary>
    /// Method Open
    /// </summary>
    /// <returntype>bool</returntype>
    /// <remarks>Source nicht destination findet statt</remarks>
    /// <code>ProgramConfig prog = new ProgramConfig();
    /// prog.Open("Test.cfg");</code>
    public bool Open(string szFileName)
    {
      try {
        // A missing file gives false without a message. A file that cannot be read gives false
        // after MESSAGE.Exception reports it.
        if (!File.Exists(szFileName))
          return false;
        m_Config = new XMLSchemaConfig();
        m_Config.ReadXml(szFileName, XmlReadMode.Auto);
        m_FileName = szFileName;
        return true;
      }
      catch (Exception ex) {
        MESSAGE.Exception(ex.Message);
      }
      return false;
    }

    /// <summary>
    /// Method Close
    /// </summary>
    /// <returntype>bool</returntype>
    public bool Close()
    {
      // Calling Close more than once is harmless. m_FileName is kept, so the reloading read
      // methods still work afterwards.
      if (m_Config != null) {
        m_Config.Dispose();
        m_Config = null;
      }
      return true;
    }

    /// <summary>
    /// Appends a new Configuration row on each call. Readers only use row 0, so a second row added
    /// to a file that already has one is ignored by ReadConfiguration. If m_Config is null, the
    /// table access throws, and the catch reports it and returns false.
    /// </summary>
    public bool AddStandardParameter(CONFIGSERVER cnfConfig)
    {
      try {
        DataTable dt     = m_Config.Tables["Configuration"];
        DataRow newRow   = dt.NewRow();
        newRow["DefaultLocale"]      = cnfConfig.DefaultLocale;
        newRow["Locale2"]            = cnfConfig.Locale2;
        newRow["Locale3"]            = cnfConfig.Locale3;
        newRow["Locale4"]            = cnfConfig.Locale4;
        newRow["Servertype"]         = cnfConfig.OPCServerType;
        newRow["HierachieSeparator"] = cnfConfig.Separator;
        newRow["DebugMode"]          = cnfConfig.DebugOutputMode;
        newRow["DebugFileName"]      = cnfConfig.DebugFileName;
        newRow["AppendToDebugfile"]  = cnfConfig.AppendToDebugFile;
        newRow["LastUpdate"]         = cnfConfig.dtUpdate;
        newRow["Testmode"]           = cnfConfig.Testmode;
        newRow["DBFormat"]           = cnfConfig.DbFormat;
        newRow["OptReadModbus"]      = cnfConfig.ReadOptimationModbus;
        newRow["HisMode"]            = cnfConfig.HisMode;
        newRow["TestmodeItemDelay"]  = cnfConfig.TestModeDelay;
        newRow["SleepAfterRead"]     = cnfConfig.SleepAfterRead;      
        dt.Rows.Add(newRow);

        // AcceptChanges only marks the rows as unchanged in memory. The file on disk changes only
        // when Update runs.
        dt.AcceptChanges();
        return true;
      }
      catch (Exception ex) {
        MESSAGE.Exception(ex.Message);
      }
      return false;
    }

    /// <summary>
    /// Adds the project row and, depending on the software type, fresh default client, chart and
    /// email rows keyed by the project name. It needs m_Config loaded by Open or Create, and the
    /// caller must call Update to save the result.
    /// </summary>
    public bool AddProject(CONFIG cnfData, string szSoftwareType)
    {
      if (!AddProject(cnfData)) return false;

      if (szSoftwareType == "PELRAVEL-NICE" ||
          szSoftwareType == "MSIMELRETRO" ||
          szSoftwareType == "PELRAVEL-NICE-SERVER" ||
          szSoftwareType == "BLUEEDIT") {
        m_LineChart = new LINECHARTCONFIG();
        // Creates 32 new line slots. InitLineChartStrukturen fills them with "Standard" defaults,
        // and the loop below renames every slot to the new project.
        m_SingleLine = new SINGLELINECONFIG[32];
        m_Generaldata = new GENERALDATACONFIG();

        InitGeneralDataStrukturen(szSoftwareType);
        m_Generaldata.szName = cnfData.szName;

        InitLineChartStrukturen();
        m_LineChart.szName = cnfData.szName;
        for (int i = 0; i < m_SingleLine.Length; i++)
          m_SingleLine[i].szName = cnfData.szName;

        if (!AddGeneralDataToProject(m_Generaldata)) return false;
        if (!AddOrChangeLineChartData(m_LineChart, m_SingleLine)) return false;

        // AddEmailDataToProject takes the project name from the first Standard row, which
        // AddProject has just set to the new project. That is why the email row ends up under the
        // new name.
        if (szSoftwareType != "BLUEEDIT") {
          InitEmailDataStrukturen();
          AddEmailDataToProject(m_EmailData);
        }
      }
      else if (szSoftwareType == "MSIOPCVIEWER") {
        m_Generaldata = new GENERALDATACONFIG();
        InitGeneralDataStrukturen(szSoftwareType);
        m_Generaldata.szName = cnfData.szName;

        if (!AddGeneralDataToProject(m_Generaldata)) return false;
      }

      return true;
    }

    /// <summary>
    /// Appends the row without checking whether a project with the same name already exists. If
    /// m_Config is null, it returns false without a message.
    /// </summary>
    private bool AddProject(CONFIG cnfData)
    {
      try {
        if (m_Config != null) {
          // Projekt einfügen
          DataTable dt     = m_Config.Tables["Project"];
          DataRow newRow   = dt.NewRow();
          newRow["ProjectName"] = cnfData.szName;
          newRow["Author"]      = cnfData.szAuthor;
          newRow["ProjectDir"]  = cnfData.szBaseDir;
          newRow["DataDir"]     = cnfData.szDataDir;
          newRow["HistoryDir"]  = cnfData.szHisDir;
          newRow["AlarmDir"]    = cnfData.szAlrDir;
          newRow["BatchDir"]    = cnfData.szBatchDir;
          newRow["ReportDir"]   = cnfData.szRepDir;
          newRow["GraphicDir"]  = cnfData.szPicDir;
          newRow["LastUpdate"]  = cnfData.dtUpdate;
          dt.Rows.Add(newRow);
          dt.AcceptChanges();

          // aktives Projekt auf das neue einstellen
          DataTable dt1 = m_Config.Tables["Standard"];
          DataRow row = null;
          // Only row 0 of Standard counts as the active project. It is created when the table is
          // empty and overwritten otherwise.
          if (dt1.Rows.Count < 1) {
            row = dt1.NewRow();
            row["ActiveProject"] = cnfData.szName;
            dt1.Rows.Add(row);
            dt1.AcceptChanges();
          }
          else {
            row = dt1.Rows[0];
            row["ActiveProject"] = cnfData.szName;
            dt1.AcceptChanges();
          }

          return true;
        }
      }
      catch (Exception ex) {
        MESSAGE.Exception(ex.Message);
      }
      return false;
    }
    /// <summary>
    /// Rows are found by szName, so a project cannot be renamed here. Only the first matching row
    /// is changed. The method returns false when no row matches or nothing is loaded.
    /// </summary>
    public bool ChangeProject(CONFIG cnfData)
    {
      try {
        if (m_Config != null) {
          DataTable dt = m_Config.Tables["Project"];
          // Projekt suchen
          for (int i = 0; i < dt.Rows.Count; i++) {
            DataRow row = dt.Rows[i];
            if (cnfData.szName.CompareTo(row["ProjectName"]) == 0) {
              // Projekt gefunden --> ändern
              row["ProjectName"] = cnfData.szName;
              row["Author"]      = cnfData.szAuthor;
              row["ProjectDir"]  = cnfData.szBaseDir;
              row["DataDir"]     = cnfData.szDataDir;
              row["HistoryDir"]  = cnfData.szHisDir;
              row["AlarmDir"]    = cnfData.szAlrDir;
              row["BatchDir"]    = cnfData.szBatchDir;
              row["ReportDir"]   = cnfData.szRepDir;
              row["GraphicDir"]  = cnfData.szPicDir;
              row["LastUpdate"]  = cnfData.dtUpdate;
              dt.AcceptChanges();
              return true;
            }
          }
          return false;
        }
      }
      catch (Exception ex) {
        MESSAGE.Exception(ex.Message);
      }
      return false;
    }
    /// <summary>
    /// Calling Delete and then AcceptChanges removes the first matching row from the table. The
    /// project's rows in the other tables and the ActiveProject entry are not touched.
    /// </summary>
    public bool DeleteProject(string szProjectName)
    {
      try {
        if (m_Config != null) {
          DataTable dt = m_Config.Tables["Project"];
          // Projekt suchen
          for (int i = 0; i < dt.Rows.Count; i++) {
            DataRow row = dt.Rows[i];
            if (szProjectName.CompareTo(row["ProjectName"]) == 0) {
              // Projekt gefunden --> löschen
              row.Delete();
              dt.AcceptChanges();
              return true;
            }
          }
          return false;
        }
      }
      catch (Exception ex) {
        MESSAGE.Exception(ex.Message);
      }
      return false;
    }

    /// <summary>
    /// Inserts or updates the PELRAVELClient row of GenData.szName, then makes that name the active
    /// project.
    /// </summary>
    public bool AddGeneralDataToProject(GENERALDATACONFIG GenData)
    {
      try {
        if (m_Config != null) {
          // Projektinfos einfügen
          DataTable dtMSIClient    = m_Config.Tables["PELRAVELClient"];
          bool RowChangedFlag = false;
          DataRow MSIClientRow = null;
          DataRow[] dr; 
          // EscapeFilterValue doubles single quotes so the name stays one literal in the filter.
          // For example, Plant 'A' becomes Plant ''A''. Only the first matching row is used.
          dr = dtMSIClient.Select("ProjectName = '" + EscapeFilterValue(GenData.szName) + "'");
          if (dr.Length > 0) {
            MSIClientRow = dr[0];
          }
          else {
            MSIClientRow = dtMSIClient.NewRow();
            RowChangedFlag = true;
          }

          //Änderung ModuleParameter
          MSIClientRow["ProjectName"]       = GenData.szName;
          MSIClientRow["StartApplication"]  = GenData.szStartApplication;
          MSIClientRow["MI_EditVisible"]    = GenData.bEditMI_Visible;
          MSIClientRow["ProgID_URL"]        = GenData.ProgID_URL;
          MSIClientRow["MachineName"]       = GenData.MachineName;

          // A newly created row must be added to the table. An existing row was already edited in
          // place.
          if (RowChangedFlag)
            dtMSIClient.Rows.Add(MSIClientRow);

          dtMSIClient.AcceptChanges();

          // aktives Projekt einfügen
          DataTable dtStandard = m_Config.Tables["Standard"];
          DataRow StdRow        = null;
          if (dtStandard.Rows.Count < 1) {
            StdRow = dtStandard.NewRow();
            StdRow["ActiveProject"] = GenData.szName;
            dtStandard.Rows.Add(StdRow);
            dtStandard.AcceptChanges();
          }
          else {
            StdRow = dtStandard.Rows[0];
            StdRow["ActiveProject"] = GenData.szName;
            dtStandard.AcceptChanges();
          }

          return true;
        }
      }
      catch (Exception ex) {
        MESSAGE.Exception(ex.Message);
      }
      return false;
    }

    /// <summary>
    /// Unlike most readers, this method does not reload the file. It reads from whatever dataset is
    /// currently in m_Config. It returns false when there is no Standard row or no EMail row for
    /// the active project, but EmailData.szName is set either way.
    /// </summary>
    public bool ReadEmailData(ref EMAILDATA EmailData)
    {
      try {
        if (m_Config != null) {
          DataTable dtStandard = m_Config.Tables["Standard"];
          DataTable dtEmail = m_Config.Tables["EMail"];
          DataRow EmailRow = null;
          DataRow StandardRow = null;
          string szProjectName = "Standard";

          // Standard
          if (dtStandard.Rows.Count < 1)
            return false;

          // Only the first Standard row is read. Unlike GetActiveProject, extra rows are neither
          // deleted nor written back here.
          for (int i = 0; i < dtStandard.Rows.Count; i++) {
            StandardRow = dtStandard.Rows[i];
            if (i == 0) szProjectName = (string)StandardRow["ActiveProject"];  // first entry is the active project
          }

          EmailData.szName = szProjectName;
          DataRow[] drArr = dtEmail.Select("ProjectName = '" + EscapeFilterValue(EmailData.szName) + "'");
          if (drArr.Length > 0) {
            // Projekt gefunden
            EmailRow = drArr[0];
            // Each DBUTILS.GetDbValue call receives the field's current value as its first
            // argument, next to the column name and the row.
            EmailData.SMTPServer = DBUTILS.GetDbValue<string>(EmailData.SMTPServer, "SMTPServer", EmailRow);
            EmailData.Account = DBUTILS.GetDbValue<string>(EmailData.Account, "Konto", EmailRow);
            EmailData.Password = DBUTILS.GetDbValue<string>(EmailData.Password, "Passwort", EmailRow);
            EmailData.Port = DBUTILS.GetDbValue<int>(EmailData.Port, "Port", EmailRow);
            EmailData.DisplayName = DBUTILS.GetDbValue<string>(EmailData.DisplayName, "AnzeigeName", EmailRow);
            EmailData.ReplyAddress = DBUTILS.GetDbValue<string>(EmailData.ReplyAddress, "ReplyAddress", EmailRow);
            EmailData.EmailTo = DBUTILS.GetDbValue<string>(EmailData.EmailTo, "EmailTo", EmailRow);
            EmailData.EmailToCC = DBUTILS.GetDbValue<string>(EmailData.EmailToCC, "EmailToCC", EmailRow);
            EmailData.EmailToBCC = DBUTILS.GetDbValue<string>(EmailData.EmailToBCC, "EmailToBCC", EmailRow);
            EmailData.Subject = DBUTILS.GetDbValue<string>(EmailData.Subject, "Subject", EmailRow);
            EmailData.Active = DBUTILS.GetDbValue<bool>(EmailData.Active, "Active", EmailRow);
            EmailData.AlarmIn = DBUTILS.GetDbValue<bool>(EmailData.AlarmIn, "AlarmIn", EmailRow);
            EmailData.AlarmOut = DBUTILS.GetDbValue<bool>(EmailData.AlarmOut, "AlarmOut", EmailRow);
            EmailData.Message = DBUTILS.GetDbValue<bool>(EmailData.Message, "SendMessage", EmailRow);
            EmailData.Attachment = DBUTILS.GetDbValue<string>(EmailData.Attachment, "Attachment", EmailRow);
            EmailData.Maxtime = DBUTILS.GetDbValue<int>(EmailData.Maxtime, "MaxTime", EmailRow);
            return true;
          }
        }
      }
      catch (Exception ex) {
        MESSAGE.Exception(ex.Message);
      }
      return false;
    }
    /// <summary>
    /// The incoming szName is ignored. The row is always the one for the active project named in
    /// the first Standard row, and it is created when missing.
    /// </summary>
    public bool AddEmailDataToProject(EMAILDATA EmailData)
    {
      try {
        if (m_Config != null) {
          DataTable dtStandard = m_Config.Tables["Standard"];
          DataTable dtEmail = m_Config.Tables["EMail"];
          bool RowChangedFlag = false;
          DataRow EmailRow = null;
          DataRow StandardRow = null;
          string szProjectName = "Standard";

          // Standard
          if (dtStandard.Rows.Count < 1)
            return false;

          for (int i = 0; i < dtStandard.Rows.Count; i++) {
            StandardRow = dtStandard.Rows[i];
            if (i == 0) szProjectName = (string)StandardRow["ActiveProject"];  // first entry of Standard is the active project
          }
        
          EmailData.szName = szProjectName;
          DataRow[] dr;
          dr = dtEmail.Select("ProjectName = '" + EscapeFilterValue(EmailData.szName) + "'");
          if (dr.Length > 0) {
            EmailRow = dr[0];
          }
          else {
            EmailRow = dtEmail.NewRow();
            RowChangedFlag = true;
          }

          EmailRow["ProjectName"]  = EmailData.szName;
          EmailRow["SMTPServer"]   = EmailData.SMTPServer;
          EmailRow["Konto"]        = EmailData.Account;
          EmailRow["Passwort"]     = EmailData.Password;
          EmailRow["Port"]         = EmailData.Port;
          EmailRow["AnzeigeName"]  = EmailData.DisplayName;
          EmailRow["ReplyAddress"] = EmailData.ReplyAddress;
          EmailRow["EmailTo"]      = EmailData.EmailTo;
          EmailRow["EmailToCC"]    = EmailData.EmailToCC;
          EmailRow["EmailToBCC"]   = EmailData.EmailToBCC;
          EmailRow["Subject"]      = EmailData.Subject;
          EmailRow["Active"]       = EmailData.Active;
          EmailRow["AlarmIn"]      = EmailData.AlarmIn;
          EmailRow["AlarmOut"]     = EmailData.AlarmOut;
          EmailRow["SendMessage"]  = EmailData.Message;
          EmailRow["Attachment"]   = EmailData.Attachment;
          EmailRow["MaxTime"]      = EmailData.Maxtime;

          // Only a newly built row is added to the table. A row that was found was already changed
          // in place.
          if (RowChangedFlag) dtEmail.Rows.Add(EmailRow);
          dtEmail.AcceptChanges();

          return true;
        }
      }
      catch (Exception ex) {
        MESSAGE.Exception(ex.Message);
      }
      return false;
    }

    /// <summary>
    /// Inserts or updates the LineChart row of LineChartData.szName and one SingleLine row per
    /// entry of LinesData. It then makes that name the active project. Everything stays in memory
    /// until Update runs.
    /// </summary>
    public bool AddOrChangeLineChartData(LINECHARTCONFIG LineChartData, SINGLELINECONFIG [] LinesData)
    {
      try {
        if (m_Config != null) {
          DataTable dtLine    = m_Config.Tables["LineChart"];
          DataRow LineRow     = null;
          bool RowChangedFlag = false;

          DataRow[] dr; 
          dr = dtLine.Select("ProjectName = '" + EscapeFilterValue(LineChartData.szName) + "'");
          if (dr.Length > 0)
            LineRow = dr[0];
          else {
            LineRow = dtLine.NewRow();
            RowChangedFlag = true;
          }
        
          LineRow["ProjectName"]    = LineChartData.szName;
          // Colors go through GetNameFromColor and enums through ToString, for example
          // BorderStyle.None becomes "None". ReadLineChartConfiguration turns them back with
          // GetColorFromName and Enum.Parse.
          LineRow["ChartBackColor"] = GetNameFromColor(LineChartData.ChartBackColor);
          LineRow["ChartBorder"]    = LineChartData.ChartBorder.ToString();
          LineRow["PlotBackcolor"]  = GetNameFromColor(LineChartData.PlotBackcolor);
          LineRow["FontName"]       = LineChartData.FontName;
          LineRow["FontSize"]       = LineChartData.FontSize;
          LineRow["FontUnit"]       = LineChartData.FontUnit.ToString();
          LineRow["GdiCharset"]     = LineChartData.GdiCharset;
          LineRow["GdiVerticalFont"] = LineChartData.GdiVerticalFont;
          LineRow["Bold"]           = LineChartData.Bold;
          LineRow["Italic"]         = LineChartData.Italic;
          LineRow["Strikeout"]      = LineChartData.Strikeout;
          LineRow["Underline"]      = LineChartData.Underline;
          LineRow["FooterVisible"]  = LineChartData.FooterVisible;
          LineRow["FooterPosition"] = LineChartData.FooterPosition.ToString();
          LineRow["HeaderVisible"]  = LineChartData.HeaderVisible;
          LineRow["HeaderPosition"] = LineChartData.HeaderPosition.ToString();
          LineRow["LegendVisible"]  = LineChartData.LegendVisible;
          LineRow["LegendPosition"] = LineChartData.LegendPosition.ToString();

          if (RowChangedFlag) dtLine.Rows.Add(LineRow);

          dtLine.AcceptChanges();     

          dtLine = m_Config.Tables["SingleLine"];

          // Each entry is matched on its own szName and on LineNo equal to its array index. Stored
          // rows with a LineNo at or beyond LinesData.Length are left as they are.
          for (int i = 0; i < LinesData.Length; i++) {
            RowChangedFlag = false;
            // For the name "Standard" and i = 3, the filter is "ProjectName = 'Standard' AND
            // LineNo = 3".
            dr = dtLine.Select("ProjectName = '" + EscapeFilterValue(LinesData[i].szName) + "' AND LineNo = " + i.ToString());
            // Überprüfung ob Zeile schon vorhanden ist !!
            if (dr.Length > 0) {
              // Eintrag bereits vorhanden
              LineRow = dr[0];
            }
            else {
              RowChangedFlag = true;
              LineRow = dtLine.NewRow();
            }
            LineRow["ProjectName"]          = LinesData[i].szName;                                          // Projectname für aktives Projekt von der nächst höheren Ebene ?
            LineRow["LineNo"]               = i;
            LineRow["LineColor"]            = GetNameFromColor(LinesData[i].LineColor);
            LineRow["LinePattern"]          = LinesData[i].LinePattern.ToString();
            LineRow["LineThickness"]        = LinesData[i].LineThickness;
            LineRow["SymbolColor"]          = GetNameFromColor(LinesData[i].SymbolColor);
            LineRow["SymbolShape"]          = LinesData[i].SymbolShape.ToString();
            LineRow["SymbolSize"]           = LinesData[i].SymbolSize;
            LineRow["SymbolOutline"]        = LinesData[i].SymbolOutline;
            LineRow["Linetype"]             = LinesData[i].Linetype;
            LineRow["Filltype"]             = LinesData[i].Filltype;     
            LineRow["ColorArea"]            = LinesData[i].ColorArea;
            LineRow["ColorPattern"]         = LinesData[i].Colorpattern;
            LineRow["Patterntype"]          = LinesData[i].Patternstyle;
            LineRow["Fitstyle"]             = LinesData[i].FitStyle;
            LineRow["LoLoAlarmZoneVisible"] = LinesData[i].LoLoAlarmZoneVisible;
            LineRow["LoLoAlarmZoneColor"]   = GetNameFromColor(LinesData[i].LoLoAlarmZoneColor);
            LineRow["LoLoAlarmZoneShape"]   = LinesData[i].LoLoAlarmZoneShape.ToString();
            LineRow["LoAlarmZoneVisible"]   = LinesData[i].LoAlarmZoneVisible;
            LineRow["LoAlarmZoneColor"]     = GetNameFromColor(LinesData[i].LoAlarmZoneColor);
            LineRow["LoAlarmZoneShape"]     = LinesData[i].LoAlarmZoneShape.ToString();
            LineRow["HiAlarmZoneVisible"]   = LinesData[i].HiAlarmZoneVisible;
            LineRow["HiAlarmZoneColor"]     = GetNameFromColor(LinesData[i].HiAlarmZoneColor);
            LineRow["HiAlarmZoneShape"]     = LinesData[i].HiAlarmZoneShape.ToString();
            LineRow["HiHiAlarmZoneVisible"] = LinesData[i].HiHiAlarmZoneVisible;
            LineRow["HiHiAlarmZoneColor"]   = GetNameFromColor(LinesData[i].HiHiAlarmZoneColor);
            LineRow["HiHiAlarmZoneShape"]   = LinesData[i].HiHiAlarmZoneShape.ToString();

            if (RowChangedFlag) dtLine.Rows.Add(LineRow);

            dtLine.AcceptChanges();
          }
          // aktives Projekt einfügen
          DataTable dtStandard = m_Config.Tables["Standard"];
          DataRow StdRow        = null;
          if (dtStandard.Rows.Count < 1) {
            StdRow = dtStandard.NewRow();
            StdRow["ActiveProject"] = LineChartData.szName;
            dtStandard.Rows.Add(StdRow);
            dtStandard.AcceptChanges();
          }
          else {
            StdRow = dtStandard.Rows[0];
            StdRow["ActiveProject"] = LineChartData.szName;
            dtStandard.AcceptChanges();
          }
          return true;
        }
      }
      catch (Exception ex) {
        MESSAGE.Exception(ex.Message);
      }
      return false;
    }
    /// <summary>
    /// Inserts or updates the BarChart row of ChartData.szName and makes that name the active
    /// project. ReadBarChartConfiguration reads the same columns back.
    /// </summary>
    public bool AddOrChangeBarChartData(BARCHARTCONFIG ChartData)
    {
      try {
        if (m_Config != null) {          
          DataTable dtBar    = m_Config.Tables["BarChart"];
          DataRow BarRow     = null;
          bool RowChangedFlag = false;

          DataRow[] dr;
          dr = dtBar.Select("ProjectName = '" + EscapeFilterValue(ChartData.szName) + "'");
          if (dr.Length > 0)
            BarRow  = dr[0];
          else {
            BarRow  = dtBar.NewRow();
            RowChangedFlag = true;
          }
        
          BarRow["ProjectName"]    = ChartData.szName;                                              
          BarRow["ChartBackColor"] = GetNameFromColor(ChartData.ChartBackColor);
          BarRow["ChartBorder"]    = ChartData.ChartBorder.ToString();
          BarRow["FontName"]       = ChartData.FontName;
          BarRow["FontSize"]       = ChartData.FontSize;
          BarRow["FontUnit"]       = ChartData.FontUnit.ToString();
          BarRow["GdiCharset"]     = ChartData.GdiCharset;
          BarRow["GdiVerticalFont"] = ChartData.GdiVerticalFont;
          BarRow["Bold"]           = ChartData.Bold;
          BarRow["Italic"]         = ChartData.Italic;
          BarRow["Strikeout"]      = ChartData.Strikeout;
          BarRow["Underline"]      = ChartData.Underline;
          BarRow["FooterVisible"]  = ChartData.FooterVisible;
          BarRow["FooterPosition"] = ChartData.FooterPosition.ToString();
          BarRow["HeaderVisible"]  = ChartData.HeaderVisible;
          BarRow["HeaderPosition"] = ChartData.HeaderPosition.ToString();
          BarRow["LegendVisible"]  = ChartData.LegendVisible;
          BarRow["LegendPosition"] = ChartData.LegendPosition.ToString();
          BarRow["LoLoAlarmColor"] = GetNameFromColor(ChartData.LoLoAlarmColor);
          BarRow["StandardColor"]  = GetNameFromColor(ChartData.StandardColor);
          BarRow["ErrorColor"]     = GetNameFromColor(ChartData.ErrorColor);
          BarRow["LoAlarmColor"]   = GetNameFromColor(ChartData.LoAlarmColor);
          BarRow["HiAlarmColor"]   = GetNameFromColor(ChartData.HiAlarmColor);
          BarRow["HiHiAlarmColor"] = GetNameFromColor(ChartData.HiHiAlarmColor);

          if (RowChangedFlag) dtBar.Rows.Add(BarRow);
          dtBar.AcceptChanges();
          // aktives Projekt einfügen
          DataTable dtStandard = m_Config.Tables["Standard"];
          DataRow StdRow        = null;
          if (dtStandard.Rows.Count < 1) {
            StdRow = dtStandard.NewRow();
            StdRow["ActiveProject"] = ChartData.szName;
            dtStandard.Rows.Add(StdRow);
            dtStandard.AcceptChanges();
          }
          else {
            StdRow = dtStandard.Rows[0];
            StdRow["ActiveProject"] = ChartData.szName;
            dtStandard.AcceptChanges();
          }
          return true;
        }
      }
      catch (Exception ex) {
        MESSAGE.Exception(ex.Message);
      }
      return false;
    }

    /// <summary>
    /// Writes only when both a dataset and a file name are present. Otherwise it returns false
    /// without a message. After a successful write both are cleared, so further edits need Open,
    /// and reads need m_FileName set again.
    /// </summary>
    public bool Update()
    {
      try {
        if (m_Config != null && m_FileName != null) {
          m_Config.AcceptChanges();
          m_Config.WriteXml(m_FileName, XmlWriteMode.IgnoreSchema);
          m_Config.Dispose();
          m_Config = null;
          m_FileName = null;
          return true;
        }
      }
      catch (Exception ex) {
        MESSAGE.Exception(ex.Message);
      }
      return false;
    }

    /// <summary>
    /// Reads any configuration file given by szFileName, without changing m_FileName. It returns
    /// every project and the active name. The file is rewritten only when extra Standard rows were
    /// removed.
    /// </summary>
    public bool ReadConfigFile(string szFileName, ref CONFIG[] cnfData, ref string szActiveName)
    {
      bool bFlag = false;
      try {
        m_Config = new XMLSchemaConfig();
        m_Config.ReadXml(szFileName, XmlReadMode.Auto);
        DataTable dtStandard = m_Config.Tables["Standard"];
        DataTable dtProject = m_Config.Tables["Project"];
        DataRow row = null;

        if (dtStandard.Rows.Count < 1)
          return false;
        // Row 0 names the active project. Every further Standard row is marked for deletion.
        for (int i = 0; i < dtStandard.Rows.Count; i++) {
          row = dtStandard.Rows[i];
          if (i == 0) szActiveName = (string)row["ActiveProject"];
          else {
            bFlag = true;
            dtStandard.Rows[i].Delete();
          }
        }
        // cnfData is replaced only when there are project rows. With none, the caller's array is
        // left as passed.
        if (dtProject.Rows.Count > 0)
          cnfData = new CONFIG[dtProject.Rows.Count];

        for (int i = 0; i < dtProject.Rows.Count && dtProject.Rows.Count > 0; i++) {
          row = dtProject.Rows[i];
          cnfData[i].szName    = (String)row["ProjectName"];
          cnfData[i].szAuthor  = (String)row["Author"];
          cnfData[i].szBaseDir = (String)row["ProjectDir"];
          cnfData[i].szDataDir = (String)row["DataDir"];
          cnfData[i].szHisDir  = (String)row["HistoryDir"];
          cnfData[i].szAlrDir  = (String)row["AlarmDir"];
          cnfData[i].szBatchDir  = (String)row["BatchDir"];
          cnfData[i].szRepDir  = (String)row["ReportDir"];
          cnfData[i].szPicDir  = (String)row["GraphicDir"];
          cnfData[i].dtUpdate  = (DateTime)row["LastUpdate"];
        }
        // The deletions become final with AcceptChanges and are saved, which leaves exactly one
        // Standard row in the file.
        if (bFlag) {
          // First project is now Active, no change allowed
          m_Config.AcceptChanges();
          m_Config.WriteXml(szFileName, XmlWriteMode.IgnoreSchema);
        }
      }
      catch (Exception ex) {
        MESSAGE.Exception(ex.Message);
        return false;
      }
      return true;
    }

    /// <summary>
    /// Reloads the file and fills cnfData from the Project row whose name matches row 0 of
    /// Standard. Extra Standard rows are dropped and saved. It returns false when Standard is
    /// empty, no row matches, or reading fails.
    /// </summary>
    public bool GetActiveProject(ref CONFIG cnfData)
    {
      bool bFlag = false;
      string szActiveName = null;

      try {
        m_Config = new XMLSchemaConfig();
        m_Config.ReadXml(m_FileName, XmlReadMode.Auto);
        DataTable dtStandard = m_Config.Tables["Standard"];
        DataTable dtProject  = m_Config.Tables["Project"];
        DataRow row = null;

        if (dtStandard.Rows.Count < 1)
          return false;
        for (int i = 0; i < dtStandard.Rows.Count; i++) {
          row = dtStandard.Rows[i];
          if (i == 0) szActiveName = (string)row["ActiveProject"];
          else {
            bFlag = true;
            dtStandard.Rows[i].Delete();
          }
        }

        for (int i = 0; i < dtProject.Rows.Count && dtProject.Rows.Count > 0; i++) {
          row = dtProject.Rows[i];
          // Project names are matched with string.CompareTo, a culture-sensitive comparison, and
          // the first match wins.
          if (szActiveName.CompareTo((string)row["ProjectName"]) == 0) {
            string szRel = "";
            cnfData.szName       = (string)row["ProjectName"];
            cnfData.szAuthor     = (string)row["Author"];
            szRel                = (string)row["ProjectDir"];
            szRel                = szRel.Trim();
            // A ProjectDir starting with ".\\" is appended to the szBaseDir the caller already put
            // into cnfData, and one starting with "..\\" to the parent folder of that szBaseDir.
            // Init sets that to the startup path. For example, base
            // C:\App with ".\\Proj" gives C:\App\Proj. Any other text replaces szBaseDir
            // completely.
            if (szRel.StartsWith(".\\", StringComparison.Ordinal)) {
              // aktuelles Verzeichnis
              szRel = szRel.Substring(2);
              if (szRel.Length > 0) {
                szRel = szRel.Replace("/", "\\");
                cnfData.szBaseDir = cnfData.szBaseDir + "\\" + szRel;
              }
            }
            else if (szRel.StartsWith("..\\", StringComparison.Ordinal)) {
              // höheres Verzeichnis
              szRel = szRel.Substring(3);
              if (!string.IsNullOrEmpty(cnfData.szBaseDir)) {
                // For "..\\", the last folder of szBaseDir is cut off after trailing backslashes
                // are trimmed. Base "C:\App\Bin" with "..\\Proj" gives "C:\App\Proj". Plain "..\\"
                // gives just "C:\App".
                int iPos = cnfData.szBaseDir.TrimEnd('\\').LastIndexOf("\\");
                if (iPos != -1) cnfData.szBaseDir = cnfData.szBaseDir.Substring(0, iPos);
              }
              if (szRel.Length > 0) {
                szRel = szRel.Replace("/", "\\");
                cnfData.szBaseDir = cnfData.szBaseDir + "\\" + szRel;
              }
            }
            else {
              // absoluter Pfad
              cnfData.szBaseDir  = szRel;
            }
            cnfData.szDataDir    = (string)row["DataDir"];
            cnfData.szHisDir     = (string)row["HistoryDir"];
            cnfData.szAlrDir     = (string)row["AlarmDir"];
            cnfData.szBatchDir   = (string)row["BatchDir"];
            cnfData.szRepDir     = (string)row["ReportDir"];
            cnfData.szPicDir     = (string)row["GraphicDir"];
            cnfData.dtUpdate     = (DateTime)row["LastUpdate"];
            // The duplicate Standard rows are saved before returning, so the file has a single
            // active entry afterwards.
            if (bFlag) {
              // First entry is now active, no change allowed
              m_Config.AcceptChanges();
              m_Config.WriteXml(m_FileName, XmlWriteMode.IgnoreSchema);
            }
            return true;
          }
        }
        // Even when no project matches, the removal of extra Standard rows is saved before the
        // method returns false.
        if (bFlag) {
          // First entry is now active, no change allowed
          m_Config.AcceptChanges();
          m_Config.WriteXml(m_FileName, XmlWriteMode.IgnoreSchema);
        }
      }
      catch (Exception ex) {
        MESSAGE.Exception(ex.Message);
        return false;
      }
      return false;
    }
    /// <summary>
    /// Reloads the file and returns the whole Project table, or null when the table is empty or
    /// reading fails. The table belongs to m_Config, which the next reload replaces.
    /// </summary>
    public DataTable GetActiveProject()
    {
      try {
        m_Config = new XMLSchemaConfig();
        m_Config.ReadXml(m_FileName, XmlReadMode.Auto);

        DataTable dt = m_Config.Tables["Project"];
        if (dt.Rows.Count < 1)
          return null;

        return dt;
      }
      catch (Exception ex) {
        MESSAGE.Exception(ex.Message);
      }
      return null;
    }
    /// <summary>
    /// Reloads the file and returns the whole Project table, or null when it is empty. The caller
    /// works on m_Config's table, which the next reload replaces.
    /// </summary>
    public DataTable GetProjects()
    {
      try {
        m_Config = new XMLSchemaConfig();
        m_Config.ReadXml(m_FileName, XmlReadMode.Auto);

        DataTable dt = m_Config.Tables["Project"];
        if (dt.Rows.Count < 1)
          return null;

        return dt;
      }
      catch (Exception ex) {
        MESSAGE.Exception(ex.Message);
      }
      return null;
    }
    /// <summary>
    /// Reloads the file, which discards any unsaved edits in m_Config, then points row 0 of
    /// Standard at szName if a Project row has that name. The change stays in memory until Update.
    /// ReadXml runs before the try, so errors while reading the file are not caught here.
    /// </summary>
    public bool SetProjectAsActive(string szName)
    {
      m_Config = new XMLSchemaConfig();
      m_Config.ReadXml(m_FileName, XmlReadMode.Auto);
      DataTable dtProject = m_Config.Tables["Project"];
      DataTable dtStandard = m_Config.Tables["Standard"];

      try {
        if (szName == null) return false;
        if (dtProject.Rows.Count < 1 || dtStandard.Rows.Count < 1)
          return false;

        DataRow row = null;
        for (int i = 0; i < dtProject.Rows.Count; i++) {
          row = dtProject.Rows[i];
          if (szName.CompareTo(row["ProjectName"]) == 0) {
            row = dtStandard.Rows[0];
            row["ActiveProject"] = szName;
            dtStandard.AcceptChanges();
            return true;
          }
        }
      }
      catch (Exception ex) {
        MESSAGE.Exception(ex.Message);
      }
      return false;
    }

    /// <summary>
    /// Reloads the file and fills cnfData from the first Configuration row. It returns false when
    /// the table is empty or a value cannot be read.
    /// </summary>
    public bool ReadConfiguration(ref CONFIGSERVER cnfData)
    {
      try {
        m_Config = new XMLSchemaConfig();
        m_Config.ReadXml(m_FileName, XmlReadMode.Auto);
        DataTable dt = m_Config.Tables["Configuration"];
        DataRow row  = null;
        if (dt.Rows.Count > 0) {
          // Starts from a fresh structure, so no field keeps a value from before.
          cnfData       = new CONFIGSERVER();
          row           = dt.Rows[0];
          cnfData.OPCServerType       = (string)row["Servertype"];
          cnfData.DefaultLocale       = (string)row["DefaultLocale"];
          cnfData.Locale2             = (string)row["Locale2"];
          cnfData.Locale3             = (string)row["Locale3"];
          cnfData.Locale4             = (string)row["Locale4"];
          cnfData.Separator           = (string)row["HierachieSeparator"];
          cnfData.DebugOutputMode     = (int)row["DebugMode"];
          cnfData.DebugFileName       = (string)row["DebugFileName"];
          cnfData.AppendToDebugFile   = (bool)row["AppendToDebugFile"];
          cnfData.dtUpdate            = (DateTime)row["LastUpdate"];
          // The older columns are read with direct casts. These newer ones go through
          // DBUTILS.GetDbValue with 0 or false as the first argument.
          cnfData.Testmode            = DBUTILS.GetDbValue<byte>(0, "Testmode", row);               // Testmodus für Itemwerte 0 - aus
          cnfData.DbFormat            = DBUTILS.GetDbValue<int>(0, "DBFormat", row);                // 1 - Byteswap, 2 - Wordswap, 3 - Dwordswap 
          cnfData.ReadOptimationModbus = DBUTILS.GetDbValue<bool>(false, "OptReadModbus", row);     // ReadOptimationModbus
          cnfData.HisMode             = DBUTILS.GetDbValue<uint>(0, "HisMode", row);                // HisMode
          cnfData.TestModeDelay       = DBUTILS.GetDbValue<int>(0, "TestmodeItemDelay", row);        // Für Testmode Zeit in ms die gewartet werden soll
          cnfData.SleepAfterRead      = DBUTILS.GetDbValue<int>(0, "SleepAfterRead", row);          // Zeit in ms in jedermPollthread zwischen den Treiberaufrufen
        }
        else
          return false;
      }
      catch (Exception ex) {
        MESSAGE.Exception(ex.Message);
        return false;
      }
      return true;
    }

    /// <summary>
    /// Reloads the file, takes the active project from row 0 of Standard, and fills the line chart
    /// settings and the per-line array. Extra Standard rows are removed and saved. It returns false
    /// when Standard is empty or a value cannot be read.
    /// </summary>
    public bool ReadLineChartConfiguration(ref LINECHARTCONFIG LineChartData, ref SINGLELINECONFIG [] SingleLines)
    {
      bool bFlag          = false;
      string szProjectName = null;
      try {
        m_Config = new XMLSchemaConfig();
        m_Config.ReadXml(m_FileName, XmlReadMode.Auto);
        DataTable dtStandard = m_Config.Tables["Standard"];
        DataTable dtLine     = m_Config.Tables["LineChart"];
        DataRow LineRow      = null;

        if (dtStandard.Rows.Count < 1) return false;
        for (int i = 0; i < dtStandard.Rows.Count; i++) {
          LineRow = dtStandard.Rows[i];
          if (i == 0) szProjectName = (string)LineRow["ActiveProject"];
          else {
            bFlag = true;
            dtStandard.Rows[i].Delete();
          }
        }
        // LineChart
        for (int i = 0; i < dtLine.Rows.Count && dtLine.Rows.Count > 0; i++) {
          LineRow = dtLine.Rows[i];
          if (szProjectName.CompareTo((string)LineRow["ProjectName"]) == 0) {
            // Projekt gefunden
            LineChartData.szName            = (string)LineRow["ProjectName"];
            LineChartData.ChartBackColor    = GetColorFromName((string)LineRow["ChartBackColor"]);
            LineChartData.ChartBorder       = (System.Windows.Forms.BorderStyle)Enum.Parse(typeof(System.Windows.Forms.BorderStyle), (string)LineRow["ChartBorder"]);
            LineChartData.PlotBackcolor     = GetColorFromName((string)LineRow["PlotBackcolor"]);
            LineChartData.FontName          = (string)LineRow["FontName"];
            LineChartData.FontSize          = (float)LineRow["FontSize"];
            LineChartData.FontUnit          = (GraphicsUnit)Enum.Parse(typeof(System.Drawing.GraphicsUnit), (string)LineRow["FontUnit"]);
            LineChartData.GdiCharset        = Convert.ToByte(LineRow["GdiCharset"]);
            LineChartData.GdiVerticalFont   = (bool)LineRow["GdiVerticalFont"];
            LineChartData.Bold              = (bool)LineRow["Bold"];
            LineChartData.Italic            = (bool)LineRow["Italic"];
            LineChartData.Strikeout         = (bool)LineRow["Strikeout"];
            LineChartData.Underline         = (bool)LineRow["Underline"];
            LineChartData.FooterVisible     = (bool)LineRow["FooterVisible"];
            LineChartData.FooterPosition    = (CompassEnum)Enum.Parse(typeof(CompassEnum), (string)LineRow["FooterPosition"]);
            LineChartData.HeaderVisible     = (bool)LineRow["HeaderVisible"];
            LineChartData.HeaderPosition    = (CompassEnum)Enum.Parse(typeof(CompassEnum), (string)LineRow["HeaderPosition"]);
            LineChartData.LegendVisible     = (bool)LineRow["LegendVisible"];
            LineChartData.LegendPosition    = (CompassEnum)Enum.Parse(typeof(CompassEnum), (string)LineRow["LegendPosition"]);

            if (bFlag) {
              // First entry is now active, no change allowed
              m_Config.AcceptChanges();
              m_Config.WriteXml(m_FileName, XmlWriteMode.IgnoreSchema);
            }
            break;
          }
        }
        // Get SingleLines
        dtLine = m_Config.Tables["SingleLine"];
       
        // Every SingleLine row of the active project is collected, in no particular LineNo order.
        DataRow[] drArr = dtLine.Select("ProjectName = '" + EscapeFilterValue(szProjectName) + "'");
        if (drArr != null && drArr.Length != 0) {
          // If the row count differs from the array length, a new array sized to the row count
          // replaces the old one. For example, 10 rows and 32 slots give a new 10-entry array.
          if (drArr.Length != SingleLines.Length)
            SingleLines = new SINGLELINECONFIG[drArr.Length];
        }
        
        for (int i = 0; i < drArr.Length; i++) {
          LineRow = drArr[i];
          int num = Convert.ToInt32(LineRow["LineNo"]);
          // A row is copied to the slot given by its LineNo, and a row whose LineNo is outside the
          // array is skipped. With 10 rows where one has LineNo 12, that row is skipped and slot
          // indices missing from the rows keep their array values.
          if (num < SingleLines.Length) {
            SingleLines[num].szName           = DBUTILS.GetDbValue<string>("Standard", "ProjectName", LineRow);
            SingleLines[num].LineColor        = GetColorFromName(DBUTILS.GetDbValue<string>("Red", "LineColor", LineRow));  
            SingleLines[num].LinePattern      = (LinePatternEnum)Enum.Parse(typeof(LinePatternEnum), DBUTILS.GetDbValue<string>("Solid", "LinePattern", LineRow));  
            SingleLines[num].LineThickness    = DBUTILS.GetDbValue<int>(1, "LineThickness", LineRow);         
            SingleLines[num].SymbolColor      = GetColorFromName(DBUTILS.GetDbValue<string>("Black", "SymbolColor", LineRow)); 
            SingleLines[num].SymbolShape      = (SymbolShapeEnum)Enum.Parse(typeof(SymbolShapeEnum), DBUTILS.GetDbValue<string>("None", "SymbolShape", LineRow));  
            SingleLines[num].SymbolSize       = DBUTILS.GetDbValue<int>(3, "SymbolSize", LineRow);            
            SingleLines[num].SymbolOutline    = DBUTILS.GetDbValue<bool>(false, "SymbolOutline", LineRow);    
            SingleLines[num].Linetype         = (LineChartTypeEnum)Enum.Parse(typeof(LineChartTypeEnum), DBUTILS.GetDbValue<string>("Line", "Linetype", LineRow));     
            SingleLines[num].Filltype         = (LineFillTypeEnum)Enum.Parse(typeof(LineFillTypeEnum), DBUTILS.GetDbValue<string>("Hatch", "Filltype", LineRow));      
            // The default for ColorArea is the name of the LineColor set two lines above, so that
            // assignment must stay before this one.
            SingleLines[num].ColorArea        = GetColorFromName(DBUTILS.GetDbValue<string>(SingleLines[num].LineColor.Name, "ColorArea", LineRow));          
            SingleLines[num].Colorpattern     = GetColorFromName(DBUTILS.GetDbValue<string>("White", "ColorPattern", LineRow));
            SingleLines[num].Patternstyle     = (LineHatchStyleEnum)Enum.Parse(typeof(LineHatchStyleEnum), DBUTILS.GetDbValue<string>("ForwardDiagonal", "Patterntype", LineRow));      
            SingleLines[num].FitStyle         = (FitTypeEnum)Enum.Parse(typeof(FitTypeEnum), DBUTILS.GetDbValue<string>("Line", "Fitstyle", LineRow));          
            // The alarm zone columns are read with direct casts, so a missing value throws. The
            // catch below reports it and returns false.
            SingleLines[num].LoLoAlarmZoneVisible = (bool)LineRow["LoLoAlarmZoneVisible"];
            SingleLines[num].LoLoAlarmZoneColor   = GetColorFromName((string)LineRow["LoLoAlarmZoneColor"]);
            SingleLines[num].LoLoAlarmZoneShape   = (AlarmZoneShapeEnum)Enum.Parse(typeof(AlarmZoneShapeEnum), (string)LineRow["LoLoAlarmZoneShape"]);
            SingleLines[num].LoAlarmZoneVisible   = (bool)LineRow["LoAlarmZoneVisible"];
            SingleLines[num].LoAlarmZoneColor     = GetColorFromName((string)LineRow["LoAlarmZoneColor"]);
            SingleLines[num].LoAlarmZoneShape     = (AlarmZoneShapeEnum)Enum.Parse(typeof(AlarmZoneShapeEnum), (string)LineRow["LoAlarmZoneShape"]);
            SingleLines[num].HiAlarmZoneVisible   = (bool)LineRow["HiAlarmZoneVisible"];
            SingleLines[num].HiAlarmZoneColor     = GetColorFromName((string)LineRow["HiAlarmZoneColor"]);
            SingleLines[num].HiAlarmZoneShape     = (AlarmZoneShapeEnum)Enum.Parse(typeof(AlarmZoneShapeEnum), (string)LineRow["HiAlarmZoneShape"]);
            SingleLines[num].HiHiAlarmZoneVisible = (bool)LineRow["HiHiAlarmZoneVisible"];
            SingleLines[num].HiHiAlarmZoneColor   = GetColorFromName((string)LineRow["HiHiAlarmZoneColor"]);
            SingleLines[num].HiHiAlarmZoneShape   = (AlarmZoneShapeEnum)Enum.Parse(typeof(AlarmZoneShapeEnum), (string)LineRow["HiHiAlarmZoneShape"]);
          }
        }
        // Saves the removal of extra Standard rows. If a LineChart row matched, this is the second
        // save of the same data.
        if (bFlag) {
          // First entry is now active, no change allowed
          m_Config.AcceptChanges();
          m_Config.WriteXml(m_FileName, XmlWriteMode.IgnoreSchema);
        }
        return true;
      }
      catch (Exception ex) {
        MESSAGE.Exception(ex.Message);
        return false;
      }
    }

    /// <summary>
    /// Reads the BarChart row of the active project (as AddOrChangeBarChartData writes it); without
    /// one BarChartData keeps the defaults of InitConfigStrukturen.
    /// </summary>
    public bool ReadBarChartConfiguration(ref BARCHARTCONFIG BarChartData)
    {
      try {
        m_Config = new XMLSchemaConfig();
        m_Config.ReadXml(m_FileName, XmlReadMode.Auto);
        // The row is found through m_cnfData.szName, not through the Standard table, so
        // GetActiveProject must have filled m_cnfData first.
        DataRow[] dr = m_Config.Tables["BarChart"].Select("ProjectName = '" + EscapeFilterValue(m_cnfData.szName) + "'");
        if (dr.Length < 1) return false;
        DataRow BarRow = dr[0];
        BarChartData.szName          = (string)BarRow["ProjectName"];
        BarChartData.ChartBackColor  = GetColorFromName((string)BarRow["ChartBackColor"]);
        BarChartData.ChartBorder     = (System.Windows.Forms.BorderStyle)Enum.Parse(typeof(System.Windows.Forms.BorderStyle), (string)BarRow["ChartBorder"]);
        BarChartData.FontName        = (string)BarRow["FontName"];
        BarChartData.FontSize        = (float)BarRow["FontSize"];
        BarChartData.FontUnit        = (GraphicsUnit)Enum.Parse(typeof(System.Drawing.GraphicsUnit), (string)BarRow["FontUnit"]);
        BarChartData.GdiCharset      = Convert.ToByte(BarRow["GdiCharset"]);
        BarChartData.GdiVerticalFont = (bool)BarRow["GdiVerticalFont"];
        BarChartData.Bold            = (bool)BarRow["Bold"];
        BarChartData.Italic          = (bool)BarRow["Italic"];
        BarChartData.Strikeout       = (bool)BarRow["Strikeout"];
        BarChartData.Underline       = (bool)BarRow["Underline"];
        BarChartData.FooterVisible   = (bool)BarRow["FooterVisible"];
        BarChartData.FooterPosition  = (CompassEnum)Enum.Parse(typeof(CompassEnum), (string)BarRow["FooterPosition"]);
        BarChartData.HeaderVisible   = (bool)BarRow["HeaderVisible"];
        BarChartData.HeaderPosition  = (CompassEnum)Enum.Parse(typeof(CompassEnum), (string)BarRow["HeaderPosition"]);
        BarChartData.LegendVisible   = (bool)BarRow["LegendVisible"];
        BarChartData.LegendPosition  = (CompassEnum)Enum.Parse(typeof(CompassEnum), (string)BarRow["LegendPosition"]);
        BarChartData.StandardColor   = GetColorFromName((string)BarRow["StandardColor"]);
        BarChartData.ErrorColor      = GetColorFromName((string)BarRow["ErrorColor"]);
        BarChartData.LoLoAlarmColor  = GetColorFromName((string)BarRow["LoLoAlarmColor"]);
        BarChartData.LoAlarmColor    = GetColorFromName((string)BarRow["LoAlarmColor"]);
        BarChartData.HiAlarmColor    = GetColorFromName((string)BarRow["HiAlarmColor"]);
        BarChartData.HiHiAlarmColor  = GetColorFromName((string)BarRow["HiHiAlarmColor"]);
        return true;
      }
      catch (Exception ex) {
        MESSAGE.Exception(ex.Message);
        return false;
      }
    }

    /// <summary>
    /// Reloads the file and copies the PELRAVELClient row of the active project into gendata. It
    /// returns true even when no row matches, and then gendata is left unchanged. Extra Standard
    /// rows are deleted only in the loaded dataset and are not written back.
    /// </summary>
    public bool ReadGeneralConfiguration(ref GENERALDATACONFIG gendata)
    {
      string szProjectName = null;
      try {
        m_Config = new XMLSchemaConfig();
        m_Config.ReadXml(m_FileName, XmlReadMode.Auto);
        DataTable dtStandard = m_Config.Tables["Standard"];
        DataTable dtClient   = m_Config.Tables["PELRAVELClient"];
        DataRow row          = null;

        if (dtStandard.Rows.Count < 1)  return false;
        for (int i = 0; i < dtStandard.Rows.Count; i++) {
          row = dtStandard.Rows[i];
          if (i == 0) szProjectName = (string)row["ActiveProject"];
          else {
            dtStandard.Rows[i].Delete();
          }
        }
        // MSIClient
        for (int i = 0; i < dtClient.Rows.Count && dtClient.Rows.Count > 0; i++) {
          row = dtClient.Rows[i];
          // All matching rows are applied in order, so if the names repeat, the last matching row
          // wins.
          if (szProjectName.CompareTo((string)row["ProjectName"]) == 0) {
            gendata.szName            = DBUTILS.GetDbValue<string>(gendata.szName, "ProjectName", row);
            gendata.ProgID_URL        = DBUTILS.GetDbValue<string>(gendata.ProgID_URL, "ProgID_URL", row);
            gendata.MachineName       = DBUTILS.GetDbValue<string>(gendata.MachineName, "MachineName", row);
            gendata.szStartApplication= DBUTILS.GetDbValue<string>(gendata.szStartApplication, "StartApplication", row);
            gendata.bEditMI_Visible   = DBUTILS.GetDbValue<bool>(gendata.bEditMI_Visible, "MI_EditVisible", row);
          }
        }
        return true;
      }
      catch (Exception ex) {
        MESSAGE.Exception(ex.Message);
        return false;
      }
    }
    /// <summary>
    /// Reloads the file and returns the Configuration table, or null when it is empty or reading
    /// fails.
    /// </summary>
    public DataTable GetConfiguration()
    {
      try {
        m_Config = new XMLSchemaConfig();
        m_Config.ReadXml(m_FileName, XmlReadMode.Auto);

        DataTable dt = m_Config.Tables["Configuration"];
        if (dt.Rows.Count < 1)
          return null;

        return dt;
      }
      catch (Exception ex) {
        MESSAGE.Exception(ex.Message);
      }
      return null;
    }

    /// <summary>
    /// Reloads the file and returns the PELRAVELClient table with every project's client row, or
    /// null when it is empty.
    /// </summary>
    public DataTable GetClientData()
    {
      try {
        m_Config = new XMLSchemaConfig();
        m_Config.ReadXml(m_FileName, XmlReadMode.Auto);

        DataTable dt = m_Config.Tables["PELRAVELClient"];
        if (dt.Rows.Count < 1)
          return null;

        return dt;
      }
      catch (Exception ex) {
        MESSAGE.Exception(ex.Message);
      }
      return null;
    }

    /// <summary>
    /// Reloads the file and returns the EMail table, or null when it is empty or reading fails.
    /// </summary>
    public DataTable GetEmailData()
    {
      try {
        m_Config = new XMLSchemaConfig();
        m_Config.ReadXml(m_FileName, XmlReadMode.Auto);

        DataTable dt = m_Config.Tables["EMail"];
        if (dt.Rows.Count < 1)
          return null;

        return dt;
      }
      catch (Exception ex) {
        MESSAGE.Exception(ex.Message);
      }
      return null;
    }

    /// <summary>
    /// Overwrites the first Configuration row, the one ReadConfiguration reads, in the dataset
    /// loaded by Open. Update then writes it to disk.
    /// </summary>
    public bool ChangeConfiguration(CONFIGSERVER cnfData)
    {
      try {
        if (m_Config != null) {
          DataTable dt = m_Config.Tables["Configuration"];
          DataRow row;
          if (dt.Rows.Count > 0)
            row = dt.Rows[0];
          else
            row = dt.NewRow();
          row["ServerType"]         = cnfData.OPCServerType;
          row["DefaultLocale"]      = cnfData.DefaultLocale;
          row["Locale2"]            = cnfData.Locale2;
          row["Locale3"]            = cnfData.Locale3;
          row["Locale4"]            = cnfData.Locale4;
          row["HierachieSeparator"] = cnfData.Separator;
          row["DebugMode"]          = cnfData.DebugOutputMode;
          row["DebugFileName"]      = cnfData.DebugFileName;
          row["AppendToDebugFile"]  = cnfData.AppendToDebugFile;
          row["LastUpdate"]         = cnfData.dtUpdate;
          row["Testmode"]           = cnfData.Testmode;
          row["DBFormat"]           = cnfData.DbFormat;
          row["OptReadModbus"]      = cnfData.ReadOptimationModbus;
          row["HisMode"]            = cnfData.HisMode;
          row["TestmodeItemDelay"]  = cnfData.TestModeDelay;
          row["SleepAfterRead"]     = cnfData.SleepAfterRead;

          dt.AcceptChanges();               // entscheidend !!!
          return true;
        }
      }
      catch (Exception ex) {
        MESSAGE.Exception(ex.Message);
      }
      return false;
    }
    /// <summary>
    /// Changes the first PELRAVELClient row, whatever its ProjectName, and leaves that name as it
    /// is. It needs m_Config loaded, and Update to save the result.
    /// </summary>
    public bool ChangeClientData(GENERALDATACONFIG genData)
    {
      try {
        if (m_Config != null) {
          DataTable dt = m_Config.Tables["PELRAVELClient"];
          DataRow row;
          if (dt.Rows.Count > 0)
            row = dt.Rows[0];
          else
            row = dt.NewRow();
          row["StartApplication"] = genData.szStartApplication;
          row["MI_EditVisible"]   = genData.bEditMI_Visible;
          row["ProgID_URL"]       = genData.ProgID_URL;
          row["MachineName"]      = genData.MachineName;

          dt.AcceptChanges();     // entscheidend !!!
          return true;
        }
      }
      catch (Exception ex) {
        MESSAGE.Exception(ex.Message);
      }
      return false;
    }

    /// <summary>
    /// Replaces every cached structure with new defaults. The server settings get values common to
    /// all types, the project is named "Standard" under the startup path, and the software type
    /// decides which client, chart and email defaults are prepared.
    /// </summary>
    public void InitConfigStrukturen(string szStartupPath, string szSoftwareType)
    {
      m_cnfData = new CONFIG();
      m_cnfConfig = new CONFIGSERVER();

      m_LineChart = new LINECHARTCONFIG();
      m_SingleLine = new SINGLELINECONFIG[32];
      m_Generaldata = new GENERALDATACONFIG();
      m_EmailData = new EMAILDATA();

      m_cnfConfig.AppendToDebugFile = false;
      // The log name follows the software type, so type "X" logs to "X.log".
      m_cnfConfig.DebugFileName = szSoftwareType + ".log";
      m_cnfConfig.DebugOutputMode = 9;
      m_cnfConfig.DefaultLocale = "en";
      m_cnfConfig.Locale2 = "de";
      m_cnfConfig.Locale3 = "";
      m_cnfConfig.Locale4 = "";
      m_cnfConfig.OPCServerType = szSoftwareType;
      m_cnfConfig.Separator = "/";
      m_cnfConfig.dtUpdate = DateTime.Now;
      m_cnfConfig.Testmode = 0;
      m_cnfConfig.DbFormat = 1;
      m_cnfConfig.ReadOptimationModbus = false;
      m_cnfConfig.HisMode = 0;
      m_cnfConfig.TestModeDelay = 0;
      m_cnfConfig.SleepAfterRead = 0;

      m_cnfData.szName = "Standard";
      m_cnfData.szAuthor = "N/A";
      // The startup path becomes the base that GetActiveProject uses to resolve relative
      // ProjectDir values.
      m_cnfData.szBaseDir = szStartupPath;
      m_cnfData.szDataDir = "DATA";
      m_cnfData.szHisDir = "HIS";
      m_cnfData.szAlrDir = "ALR";
      m_cnfData.szBatchDir = "BATCH";
      m_cnfData.szRepDir = "REP";
      m_cnfData.szPicDir = "PIC";
      m_cnfData.dtUpdate = DateTime.Now;

      if (szSoftwareType == "PELRAVEL-NICE" ||
          szSoftwareType == "MSIMELRETRO" ||
          szSoftwareType == "PELRAVEL-NICE-SERVER" ||
          szSoftwareType == "BLUEEDIT") {
        InitGeneralDataStrukturen(szSoftwareType);
        InitLineChartStrukturen();
        InitBarChartStrukturen();
        if (szSoftwareType != "BLUEEDIT")
          InitEmailDataStrukturen();
      }
      else if (szSoftwareType == "MSIOPCVIEWER")
        InitGeneralDataStrukturen(szSoftwareType);
    }
    /// <summary>
    /// Fills the client defaults in m_Generaldata. ProgID_URL is empty for one type, a fixed string
    /// for each of two other types, and a third fixed string for every remaining type.
    /// </summary>
    private void InitGeneralDataStrukturen(string szSoftwareType)
    {
      m_Generaldata.szName = "Standard";
      m_Generaldata.bEditMI_Visible = true;
      m_Generaldata.szStartApplication = "";

      if (szSoftwareType == "MSIOPCVIEWER")
        m_Generaldata.ProgID_URL = "";
      else if (szSoftwareType == "MSIMELRETRO")
        m_Generaldata.ProgID_URL = "MSI.MSIOPCServerDIFFUSION/{D40D996B-FA14-4a6b-BE22-D43C1EB8F02B}";
      else if (szSoftwareType == "BLUEEDIT")
        m_Generaldata.ProgID_URL = "MSI.MSIOPCServerBlueEdit/{d743cc3f-4012-47e7-ab18-8b5ece7e5459}";
      else
        m_Generaldata.ProgID_URL = "MSI.MSIOPCServerNICE/{de8d4b4b-5b83-495e-97af-2bdfe40112d7}";

      m_Generaldata.MachineName = "localhost";
    }

    /// <summary>
    /// Email starts inactive, with no alarm or message triggers, port 25 and a Maxtime of 10. It is
    /// stored under the "Standard" project name.
    /// </summary>
    private void InitEmailDataStrukturen()
    {
      // email
      m_EmailData.Active = false;
      m_EmailData.AlarmIn = false;
      m_EmailData.AlarmOut = false;
      m_EmailData.Message = false;
      m_EmailData.Account = "Name@company.example";
      m_EmailData.Attachment = "";
      m_EmailData.DisplayName = "GalmeVia";
      m_EmailData.EmailTo = "";
      m_EmailData.EmailToBCC = "";
      m_EmailData.EmailToCC = "";
      m_EmailData.Password = "";
      m_EmailData.Port = 25;
      m_EmailData.ReplyAddress = "mailbox@company.example";
      m_EmailData.SMTPServer = "smtp.company.example";
      m_EmailData.Subject = "MSI-NICE Mail";
      m_EmailData.szName = "Standard";
      m_EmailData.Maxtime = 10;
    }

    /// <summary>
    /// The bar chart as BarDiagramForm draws it when no settings are stored: the line chart's font
    /// and colors, green bars, gray on error.
    /// </summary>
    private void InitBarChartStrukturen()
    {
      m_BarChart = new BARCHARTCONFIG { szName = "Standard", ChartBackColor = System.Drawing.Color.White, PlotBackcolor = System.Drawing.Color.White,
        FontName = "Microsoft Sans Serif", FontSize = 8.25f, FontUnit = GraphicsUnit.Point, StandardColor = System.Drawing.Color.Green,
        ErrorColor = System.Drawing.Color.DarkGray, LoLoAlarmColor = System.Drawing.Color.Blue, LoAlarmColor = System.Drawing.Color.LightBlue,
        HiAlarmColor = System.Drawing.Color.Pink, HiHiAlarmColor = System.Drawing.Color.Red, FooterVisible = true, FooterPosition = CompassEnum.South,
        HeaderVisible = true, HeaderPosition = CompassEnum.North, LegendPosition = CompassEnum.East };
    }

    /// <summary>
    /// m_SingleLine must already exist, because every slot is overwritten here.
    /// InitConfigStrukturen and AddProject both create 32 slots before calling this.
    /// </summary>
    private void InitLineChartStrukturen()
    {
      m_LineChart.szName               = "Standard";
      m_LineChart.ChartBackColor       = System.Drawing.Color.White;
      m_LineChart.ChartBorder          = BorderStyle.None;
      m_LineChart.PlotBackcolor        = System.Drawing.Color.White;
      m_LineChart.FontName             = "Microsoft Sans Serif";
      m_LineChart.FontSize             = 8.25f;
      m_LineChart.FontUnit             = GraphicsUnit.Point;
      m_LineChart.Bold                 = false;
      m_LineChart.Italic               = false;
      m_LineChart.Strikeout            = false;
      m_LineChart.Underline            = false;
      m_LineChart.GdiCharset           = 0;
      m_LineChart.GdiVerticalFont      = false;
      m_LineChart.FooterVisible        = true;
      m_LineChart.FooterPosition       = CompassEnum.South;
      m_LineChart.HeaderVisible        = false;
      m_LineChart.HeaderPosition       = CompassEnum.North;
      m_LineChart.LegendVisible        = true;
      m_LineChart.LegendPosition       = CompassEnum.East;

      for (int i = 0; i < m_SingleLine.Length; i++) {
        m_SingleLine[i].szName                  = "Standard";
        m_SingleLine[i].LineColor               = Getcolor(i);
        m_SingleLine[i].LinePattern             = LinePatternEnum.Solid;
        m_SingleLine[i].LineThickness           = 1;
        m_SingleLine[i].SymbolColor             = Getcolor(i);
        m_SingleLine[i].SymbolShape             = GetSymbolShape(i);
        m_SingleLine[i].SymbolSize              = 3;
        m_SingleLine[i].SymbolOutline           = false;
        m_SingleLine[i].Linetype                = LineChartTypeEnum.Line;
        m_SingleLine[i].Filltype                = LineFillTypeEnum.Hatch;
        m_SingleLine[i].ColorArea               = m_SingleLine[i].LineColor;
        m_SingleLine[i].Colorpattern            = System.Drawing.Color.White;
        m_SingleLine[i].Patternstyle            = LineHatchStyleEnum.ForwardDiagonal;
        m_SingleLine[i].FitStyle                = FitTypeEnum.Line;
        // Alarm zones are shown only on the first line. Their colors run from Blue for LoLo up to
        // Red for HiHi.
        m_SingleLine[i].LoLoAlarmZoneVisible    = (i == 0 ? true : false);
        m_SingleLine[i].LoLoAlarmZoneColor      = System.Drawing.Color.Blue;
        m_SingleLine[i].LoLoAlarmZoneShape      = AlarmZoneShapeEnum.Rectangle;
        m_SingleLine[i].LoAlarmZoneVisible      = (i == 0 ? true : false);
        m_SingleLine[i].LoAlarmZoneColor        = System.Drawing.Color.LightBlue;
        m_SingleLine[i].LoAlarmZoneShape        = AlarmZoneShapeEnum.Rectangle;
        m_SingleLine[i].HiAlarmZoneVisible      = (i == 0 ? true : false);
        m_SingleLine[i].HiAlarmZoneColor        = System.Drawing.Color.DeepPink;
        m_SingleLine[i].HiAlarmZoneShape        = AlarmZoneShapeEnum.Rectangle;
        m_SingleLine[i].HiHiAlarmZoneVisible    = (i == 0 ? true : false);
        m_SingleLine[i].HiHiAlarmZoneColor      = System.Drawing.Color.Red;
        m_SingleLine[i].HiHiAlarmZoneShape      = AlarmZoneShapeEnum.Rectangle;
      }
    }
    /// <summary>
    /// Maps line indices 0 to 15 to sixteen different colors. Any other index, including 16 to 31,
    /// gives Red.
    /// </summary>
    private System.Drawing.Color Getcolor(int LineIndex)
    {
      switch (LineIndex) {
        case 0:
          return System.Drawing.Color.Orange;
        case 1:
          return System.Drawing.Color.Aqua;
        case 2:
          return System.Drawing.Color.Lime;
        case 3:
          return System.Drawing.Color.SaddleBrown;
        case 4:
          return System.Drawing.Color.DarkViolet;
        case 5:
          return System.Drawing.Color.Yellow;
        case 6:
          return System.Drawing.Color.DarkKhaki;
        case 7:
          return System.Drawing.Color.Aquamarine;
        case 8:
          return System.Drawing.Color.Green;
        case 9:
          return System.Drawing.Color.Maroon;
        case 10:
          return System.Drawing.Color.Plum;
        case 11:
          return System.Drawing.Color.SandyBrown;
        case 12:
          return System.Drawing.Color.Olive;
        case 13:
          return System.Drawing.Color.Pink;
        case 14:
          return System.Drawing.Color.GreenYellow;
        case 15:
          return System.Drawing.Color.Brown;
        default:
          return System.Drawing.Color.Red;
      }
    }
    /// <summary>
    /// Indices up to 15 and above 31 get no symbol. Indices 16 to 31 each get a shape, with Box
    /// used for both 16 and 31.
    /// </summary>
    private C1.Win.C1Chart.SymbolShapeEnum GetSymbolShape(int LineIndex)
    {
      switch (LineIndex) {
        case 16:
          return SymbolShapeEnum.Box;
        case 17:
          return SymbolShapeEnum.Dot;
        case 18:
          return SymbolShapeEnum.VerticalLine;
        case 19:
          return SymbolShapeEnum.Tri;
        case 20:
          return SymbolShapeEnum.Square;
        case 21:
          return SymbolShapeEnum.InvertedTri;
        case 22:
          return SymbolShapeEnum.Diamond;
        case 23:
          return SymbolShapeEnum.OpenTri;
        case 24:
          return SymbolShapeEnum.OpenDiamond;
        case 25:
          return SymbolShapeEnum.Circle;
        case 26:
          return SymbolShapeEnum.OpenInvertedTri;
        case 27:
          return SymbolShapeEnum.Star;
        case 28:
          return SymbolShapeEnum.Custom;
        case 29:
          return SymbolShapeEnum.HorizontalLine;
        case 30:
          return SymbolShapeEnum.Cross;
        case 31:
          return SymbolShapeEnum.Box;
        default:
          return SymbolShapeEnum.None;
      }
    }
    
    /// <summary>
    /// Named colors are stored by name, so Color.Orange gives "Orange". Any other color becomes
    /// "HEX:" followed by alpha, red, green and blue as two hex digits each, so FromArgb(255, 16,
    /// 32, 48) gives "HEX:FF102030".
    /// </summary>
    private string GetNameFromColor(System.Drawing.Color color)
    {
      if (color.IsKnownColor || color.IsNamedColor || color.IsSystemColor) {
        return color.Name;
      }
      else {
        // Unknown Color --> Create Hex string
        string strHex = "HEX:";
        strHex += color.A.ToString("X2");
        strHex += color.R.ToString("X2");
        strHex += color.G.ToString("X2");
        strHex += color.B.ToString("X2");
        return strHex;
      }
    }
    /// <summary>
    /// Reverses GetNameFromColor. A null or empty name gives Crimson. A "HEX:" text of at least 12
    /// characters is split into four byte pairs, so "HEX:FF102030" gives alpha 255, red 16, green
    /// 32, blue 48. Anything else goes to Color.FromName. Bad hex digits make Convert.ToByte throw,
    /// which the calling method's catch reports.
    /// </summary>
    private Color GetColorFromName(string Name)
    {
      Color retColor = Color.Crimson;
      if (Name == null || Name == string.Empty)
        return retColor;
      if (Name.Length >= 12 && Name.Substring(0, 4).ToUpper() == "HEX:") {
        string str = Name.Substring(4, 2);
        byte alpha = Convert.ToByte(str, 16);
        str = Name.Substring(6, 2);
        byte red = Convert.ToByte(str, 16);
        str = Name.Substring(8, 2);
        byte green = Convert.ToByte(str, 16);
        str = Name.Substring(10, 2);
        byte blue = Convert.ToByte(str, 16);
        retColor = Color.FromArgb(alpha, red, green, blue);
      }
      else
        retColor = Color.FromName(Name);

      return retColor;
    }

    /// <summary>
    /// Doubles every single quote so a value can sit inside quotes in a DataTable.Select filter.
    /// For example, Plant 'A' becomes Plant ''A''. Null stays null.
    /// </summary>
    private static string EscapeFilterValue(string value)
    {
      return value == null ? null : value.Replace("'", "''");
    }
  }
}
