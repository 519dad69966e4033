/*
 * Collects the settings for a new project in a modal dialog, checks them and registers the project
 * in the program configuration. A caller constructs the dialog with a culture string and a
 * software type, then calls GetProjectName, which shows the dialog and returns the data folder
 * path of the new project, or null when the dialog ends without OK. The OK handler does the real
 * work: it rejects duplicate project names, creates the base and data folders, optionally copies
 * an imported .cdb file, adds the project and, for some software types, line chart settings, then
 * saves. The two browse buttons only fill text boxes that the OK handler later reads.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.IO;

namespace TordeVel
{
	public class NewProjectDlg : Form
	{
		public TextBox TBProject;
		public TextBox TBAuthor;
		public TextBox TBBasisVerzeichnis;
		public TextBox TBDataVerzeichnis;
		public TextBox TBHisVerzeichnis;
		public TextBox TBAlarmVerzeichnis;
		public TextBox TBBatchVerzeichnis;
		public TextBox TBRepVerzeichnis;
		public TextBox TBPicVerzeichnis;


		private Button button1;
		private Button button2;
		private Label LBproject;
		private Label LBbasedir;
		private Label LBdatadir;
		private Label LBhisdir;
		private Label LBalrdir;
		private Label LBbatchdir;
		private Label LBprotdir;
		private Label LBpicdir;
		private Label LBauthor;
		/// <summary>
		/// Software type passed to the constructor; it selects which folder fields are shown, which
		/// configuration file is opened and whether line chart data is written.
		/// </summary>
		private string m_SoftwareType;
		/// <summary>
		/// Supplies localized strings for captions, message boxes and the import file dialog.
		/// </summary>
		private MSIResources m_res;
		private Button btnFileSource;
		private FolderBrowserDialog folderBrowserDialog1;
        private Button btnImport;
        public TextBox TBImport;
        private Label label1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		public NewProjectDlg(string szCultureString, string szSoftwareType)
		{
			InitializeComponent();
			// Resourcen-Objekte mit String in der Culture-Info anfordern, das es für die Sprache gibt
			m_res = new MSIResources((szCultureString));
			// Texte in der Form ersetzen
			m_res.ChangeTextInForm(this);
			m_SoftwareType = szSoftwareType;
			// For these three types the data folder is fixed at its default and the history,
			// alarm, batch, report and picture fields are hidden; their default texts are still
			// read by the OK handler and stored with the project.
			if ((m_SoftwareType == "MSIOPCSERVER")||
				(m_SoftwareType == "MSIOPCSERVER_RENNEDOR")||
                (m_SoftwareType == "BLUEEDIT"))
			{
				TBDataVerzeichnis.Enabled = false;
				LBdatadir.Enabled = false;
				TBHisVerzeichnis.Visible = false;
				LBhisdir.Visible = false;
				TBAlarmVerzeichnis.Visible = false;
				LBalrdir.Visible = false;
				TBBatchVerzeichnis.Visible = false;
				LBbatchdir.Visible = false;
				TBRepVerzeichnis.Visible = false;
				LBprotdir.Visible = false;
				TBPicVerzeichnis.Visible = false;
				LBpicdir.Visible = false;
			}
			
		}

		/// <summary>
		/// Shows the dialog modally with the base folder preset to the application folder,
		/// overwriting any earlier entry. On OK it returns base\data\project, e.g. C:\App with DATA
		/// and Line1 gives C:\App\DATA\Line1; otherwise it returns null.
		/// </summary>
		public string GetProjectName()
		{
			string sPath = null;
			TBBasisVerzeichnis.Text = Application.StartupPath;
			if (ShowDialog() == DialogResult.OK)
			{
				sPath = TBBasisVerzeichnis.Text + @"\" +TBDataVerzeichnis.Text +
					@"\" + TBProject.Text;
			}
			return sPath;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.LBproject = new System.Windows.Forms.Label();
            this.TBProject = new System.Windows.Forms.TextBox();
            this.LBbasedir = new System.Windows.Forms.Label();
            this.LBdatadir = new System.Windows.Forms.Label();
            this.LBhisdir = new System.Windows.Forms.Label();
            this.LBalrdir = new System.Windows.Forms.Label();
            this.LBbatchdir = new System.Windows.Forms.Label();
            this.LBprotdir = new System.Windows.Forms.Label();
            this.LBpicdir = new System.Windows.Forms.Label();
            this.LBauthor = new System.Windows.Forms.Label();
            this.TBAuthor = new System.Windows.Forms.TextBox();
            this.TBBasisVerzeichnis = new System.Windows.Forms.TextBox();
            this.TBDataVerzeichnis = new System.Windows.Forms.TextBox();
            this.TBHisVerzeichnis = new System.Windows.Forms.TextBox();
            this.TBAlarmVerzeichnis = new System.Windows.Forms.TextBox();
            this.TBBatchVerzeichnis = new System.Windows.Forms.TextBox();
            this.TBRepVerzeichnis = new System.Windows.Forms.TextBox();
            this.TBPicVerzeichnis = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.btnFileSource = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.btnImport = new System.Windows.Forms.Button();
            this.TBImport = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // LBproject
            // 
            this.LBproject.Location = new System.Drawing.Point(64, 24);
            this.LBproject.Name = "LBproject";
            this.LBproject.Size = new System.Drawing.Size(72, 24);
            this.LBproject.TabIndex = 0;
            this.LBproject.Tag = "Res=LBL_PROJECTNAME";
            this.LBproject.Text = "Projektname:";
            // 
            // TBProject
            // 
            this.TBProject.Location = new System.Drawing.Point(176, 24);
            this.TBProject.Name = "TBProject";
            this.TBProject.Size = new System.Drawing.Size(168, 20);
            this.TBProject.TabIndex = 1;
            // 
            // LBbasedir
            // 
            this.LBbasedir.Location = new System.Drawing.Point(8, 181);
            this.LBbasedir.Name = "LBbasedir";
            this.LBbasedir.Size = new System.Drawing.Size(104, 24);
            this.LBbasedir.TabIndex = 2;
            this.LBbasedir.Tag = "Res=LBL_BASEDIR";
            this.LBbasedir.Text = "Basisverzeichnis:";
            // 
            // LBdatadir
            // 
            this.LBdatadir.Location = new System.Drawing.Point(8, 213);
            this.LBdatadir.Name = "LBdatadir";
            this.LBdatadir.Size = new System.Drawing.Size(112, 24);
            this.LBdatadir.TabIndex = 3;
            this.LBdatadir.Tag = "Res=LBL_DATADIR";
            this.LBdatadir.Text = "Dataverzeichnis:";
            // 
            // LBhisdir
            // 
            this.LBhisdir.Location = new System.Drawing.Point(8, 245);
            this.LBhisdir.Name = "LBhisdir";
            this.LBhisdir.Size = new System.Drawing.Size(112, 24);
            this.LBhisdir.TabIndex = 4;
            this.LBhisdir.Tag = "Res=LBL_HISDIR";
            this.LBhisdir.Text = "Historienverzeichnis:";
            // 
            // LBalrdir
            // 
            this.LBalrdir.Location = new System.Drawing.Point(8, 277);
            this.LBalrdir.Name = "LBalrdir";
            this.LBalrdir.Size = new System.Drawing.Size(112, 24);
            this.LBalrdir.TabIndex = 5;
            this.LBalrdir.Tag = "Res=LBL_ALRDIR";
            this.LBalrdir.Text = "Alarmverzeichnis:";
            // 
            // LBbatchdir
            // 
            this.LBbatchdir.Location = new System.Drawing.Point(8, 309);
            this.LBbatchdir.Name = "LBbatchdir";
            this.LBbatchdir.Size = new System.Drawing.Size(112, 24);
            this.LBbatchdir.TabIndex = 6;
            this.LBbatchdir.Tag = "Res=LBL_BATCHDIR";
            this.LBbatchdir.Text = "Chargenverzeichnis:";
            // 
            // LBprotdir
            // 
            this.LBprotdir.Location = new System.Drawing.Point(8, 341);
            this.LBprotdir.Name = "LBprotdir";
            this.LBprotdir.Size = new System.Drawing.Size(120, 24);
            this.LBprotdir.TabIndex = 7;
            this.LBprotdir.Tag = "Res=LBL_REPDIR";
            this.LBprotdir.Text = "Protokollverzeichnis:";
            // 
            // LBpicdir
            // 
            this.LBpicdir.Location = new System.Drawing.Point(8, 373);
            this.LBpicdir.Name = "LBpicdir";
            this.LBpicdir.Size = new System.Drawing.Size(128, 24);
            this.LBpicdir.TabIndex = 8;
            this.LBpicdir.Tag = "Res=LBL_PICDIR";
            this.LBpicdir.Text = "Prozessbildverzeichnis:";
            // 
            // LBauthor
            // 
            this.LBauthor.Location = new System.Drawing.Point(8, 125);
            this.LBauthor.Name = "LBauthor";
            this.LBauthor.Size = new System.Drawing.Size(56, 24);
            this.LBauthor.TabIndex = 9;
            this.LBauthor.Tag = "Res=LBL_AUTHOR";
            this.LBauthor.Text = "Autor:";
            // 
            // TBAuthor
            // 
            this.TBAuthor.Location = new System.Drawing.Point(72, 125);
            this.TBAuthor.Name = "TBAuthor";
            this.TBAuthor.Size = new System.Drawing.Size(272, 20);
            this.TBAuthor.TabIndex = 10;
            // 
            // TBBasisVerzeichnis
            // 
            this.TBBasisVerzeichnis.Location = new System.Drawing.Point(136, 173);
            this.TBBasisVerzeichnis.Name = "TBBasisVerzeichnis";
            this.TBBasisVerzeichnis.Size = new System.Drawing.Size(376, 20);
            this.TBBasisVerzeichnis.TabIndex = 11;
            // 
            // TBDataVerzeichnis
            // 
            this.TBDataVerzeichnis.Location = new System.Drawing.Point(136, 205);
            this.TBDataVerzeichnis.Name = "TBDataVerzeichnis";
            this.TBDataVerzeichnis.Size = new System.Drawing.Size(376, 20);
            this.TBDataVerzeichnis.TabIndex = 12;
            this.TBDataVerzeichnis.Text = "DATA";
            // 
            // TBHisVerzeichnis
            // 
            this.TBHisVerzeichnis.Location = new System.Drawing.Point(136, 237);
            this.TBHisVerzeichnis.Name = "TBHisVerzeichnis";
            this.TBHisVerzeichnis.Size = new System.Drawing.Size(376, 20);
            this.TBHisVerzeichnis.TabIndex = 13;
            this.TBHisVerzeichnis.Text = "HIS";
            // 
            // TBAlarmVerzeichnis
            // 
            this.TBAlarmVerzeichnis.Location = new System.Drawing.Point(136, 269);
            this.TBAlarmVerzeichnis.Name = "TBAlarmVerzeichnis";
            this.TBAlarmVerzeichnis.Size = new System.Drawing.Size(376, 20);
            this.TBAlarmVerzeichnis.TabIndex = 14;
            this.TBAlarmVerzeichnis.Text = "ALR";
            // 
            // TBBatchVerzeichnis
            // 
            this.TBBatchVerzeichnis.Location = new System.Drawing.Point(136, 301);
            this.TBBatchVerzeichnis.Name = "TBBatchVerzeichnis";
            this.TBBatchVerzeichnis.Size = new System.Drawing.Size(376, 20);
            this.TBBatchVerzeichnis.TabIndex = 15;
            this.TBBatchVerzeichnis.Text = "BATCH";
            // 
            // TBRepVerzeichnis
            // 
            this.TBRepVerzeichnis.Location = new System.Drawing.Point(136, 333);
            this.TBRepVerzeichnis.Name = "TBRepVerzeichnis";
            this.TBRepVerzeichnis.Size = new System.Drawing.Size(376, 20);
            this.TBRepVerzeichnis.TabIndex = 16;
            this.TBRepVerzeichnis.Text = "REP";
            // 
            // TBPicVerzeichnis
            // 
            this.TBPicVerzeichnis.Location = new System.Drawing.Point(136, 365);
            this.TBPicVerzeichnis.Name = "TBPicVerzeichnis";
            this.TBPicVerzeichnis.Size = new System.Drawing.Size(376, 20);
            this.TBPicVerzeichnis.TabIndex = 17;
            this.TBPicVerzeichnis.Text = "PIC";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(128, 437);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(88, 40);
            this.button1.TabIndex = 18;
            this.button1.Tag = "Res=BTN_OK";
            this.button1.Text = "OK";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(272, 437);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(88, 40);
            this.button2.TabIndex = 19;
            this.button2.Tag = "Res=BTN_CANCEL";
            this.button2.Text = "Abbrechen";
            // 
            // btnFileSource
            // 
            this.btnFileSource.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnFileSource.Location = new System.Drawing.Point(543, 161);
            this.btnFileSource.Name = "btnFileSource";
            this.btnFileSource.Size = new System.Drawing.Size(32, 32);
            this.btnFileSource.TabIndex = 68;
            this.btnFileSource.Text = "...";
            this.btnFileSource.Click += new System.EventHandler(this.btnFileSource_Click);
            // 
            // btnImport
            // 
            this.btnImport.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnImport.Location = new System.Drawing.Point(543, 67);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(32, 32);
            this.btnImport.TabIndex = 69;
            this.btnImport.Text = "...";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // TBImport
            // 
            this.TBImport.Location = new System.Drawing.Point(140, 69);
            this.TBImport.Name = "TBImport";
            this.TBImport.Size = new System.Drawing.Size(376, 20);
            this.TBImport.TabIndex = 71;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 77);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 24);
            this.label1.TabIndex = 70;
            this.label1.Tag = "Res=LBL_IMPORTPROJECT";
            this.label1.Text = "Importieren von:";
            // 
            // NewProjectDlg
            // 
            this.AcceptButton = this.button1;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.button2;
            this.ClientSize = new System.Drawing.Size(587, 503);
            this.Controls.Add(this.TBImport);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.btnFileSource);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.TBPicVerzeichnis);
            this.Controls.Add(this.TBRepVerzeichnis);
            this.Controls.Add(this.TBBatchVerzeichnis);
            this.Controls.Add(this.TBAlarmVerzeichnis);
            this.Controls.Add(this.TBHisVerzeichnis);
            this.Controls.Add(this.TBDataVerzeichnis);
            this.Controls.Add(this.TBBasisVerzeichnis);
            this.Controls.Add(this.TBAuthor);
            this.Controls.Add(this.TBProject);
            this.Controls.Add(this.LBauthor);
            this.Controls.Add(this.LBpicdir);
            this.Controls.Add(this.LBprotdir);
            this.Controls.Add(this.LBbatchdir);
            this.Controls.Add(this.LBalrdir);
            this.Controls.Add(this.LBhisdir);
            this.Controls.Add(this.LBdatadir);
            this.Controls.Add(this.LBbasedir);
            this.Controls.Add(this.LBproject);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NewProjectDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "Res=FRM_NEWPROJECT";
            this.Text = "Neues Projekt";
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Validates the input and registers the project; the dialog reports OK only when adding
		/// the project and saving the configuration both succeed. If the configuration file cannot
		/// be opened nothing happens and the dialog stays open.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
            try
            {
                // Resets the result so that each early return after a warning keeps the dialog
                // open for correction.
                this.DialogResult = DialogResult.None;

                ProgramConfig config = new ProgramConfig();
                if (config.Open(MSIFILES.CONFIG(m_SoftwareType)))
                {
                    CONFIG pConfig;
                    pConfig = new CONFIG();

                    LINECHARTCONFIG pLChartConfig;
                    pLChartConfig = new LINECHARTCONFIG();

                    // Thirty-two line entries are filled by ref from the configuration and written
                    // back later under the new project name.
                    SINGLELINECONFIG[] pLineConfigArray = new SINGLELINECONFIG[32];

                    config.ReadLineChartConfiguration(ref pLChartConfig, ref pLineConfigArray);

                    DataTable dataTableProjects = config.GetProjects();

                    //Data in Struktur schreiben
                    pConfig.szName = TBProject.Text;
                    pConfig.szAuthor = TBAuthor.Text;
                    pConfig.szBaseDir = TBBasisVerzeichnis.Text;
                    pConfig.szDataDir = TBDataVerzeichnis.Text;
                    pConfig.szHisDir = TBHisVerzeichnis.Text;
                    pConfig.szAlrDir = TBAlarmVerzeichnis.Text;
                    pConfig.szBatchDir = TBBatchVerzeichnis.Text;
                    pConfig.szRepDir = TBRepVerzeichnis.Text;
                    pConfig.szPicDir = TBPicVerzeichnis.Text;
                    pConfig.dtUpdate = DateTime.Now;

                    string strFilter;

                    DataRow[] selectedRows;
                    if (dataTableProjects != null && dataTableProjects.Rows.Count > 0)
                    {
                        // Single quotes are doubled for the DataTable filter syntax, so a name
                        // like O'Neil becomes 'O''Neil' and cannot break the expression; a null
                        // name is matched as empty.
                        strFilter = "ProjectName = '" + (pConfig.szName ?? string.Empty).Replace("'", "''") + "'";
                        selectedRows = dataTableProjects.Select(strFilter);
                        if (selectedRows.Length > 0)
                        {
                            MessageBox.Show(m_res.GetString("MSG_PROJECTEXIST"), m_res.GetString("INFO"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                    // Both folders are created if missing, then checked again so that a folder
                    // that still does not exist is reported before anything is written.
                    if (!Directory.Exists(pConfig.szBaseDir))
                    {
                        Directory.CreateDirectory(pConfig.szBaseDir);
                    }
                    string szDataDir = pConfig.szBaseDir + @"\" + pConfig.szDataDir;
                    if (!Directory.Exists(szDataDir))
                    {
                        Directory.CreateDirectory(szDataDir);
                    }
                    if (!Directory.Exists(pConfig.szBaseDir))
                    {
                        MessageBox.Show(m_res.GetString("MSG_BASEDIRNOTEXIST"), m_res.GetString("INFO"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    if (!Directory.Exists(szDataDir))
                    {
                        MessageBox.Show(m_res.GetString("MSG_DATADIRNOTEXIST"), m_res.GetString("INFO"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    if (!string.IsNullOrEmpty(TBImport.Text))
                    {
                        if (File.Exists(TBImport.Text))
                        {
                            // The imported file is copied into the data folder as the project name
                            // plus .cdb.
                            string szTarget = szDataDir + @"\" + pConfig.szName + ".cdb";
                            // Skips the copy when source and target are the same path, compared
                            // case-insensitively, because copying a file onto itself fails.
                            if (string.Compare(TBImport.Text.Trim(), szTarget.Trim(), true) != 0)
                            {
                                if (File.Exists(szTarget))
                                {
                                    // An existing target is overwritten only after the user
                                    // agrees; on No the existing file stays and the project is
                                    // still added.
                                    if (MessageBox.Show(m_res.GetString("FILE_EXIST"), m_res.GetString("INFO"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                        File.Copy(TBImport.Text, szTarget, true);
                                }
                                else
                                    File.Copy(TBImport.Text, szTarget);
                            }
                        }
                    }
                    if (config.AddProject(pConfig, m_SoftwareType))
                    {
                        // Only these software types store line chart settings; the name is set on
                        // the chart and on every line entry so that they belong to the new
                        // project.
                        if ((m_SoftwareType == "PELRAVEL-NICE") ||
                            (m_SoftwareType == "MSIMETROTEC") ||
                            (m_SoftwareType == "PELRAVEL-NICE-SERVER") ||
                            (m_SoftwareType == "BLUEEDIT"))
                        {
                            pLChartConfig.szName = pConfig.szName;
                            for (int i = 0; i < pLineConfigArray.Length; i++)
                                pLineConfigArray[i].szName = pConfig.szName;
                            config.AddOrChangeLineChartData(pLChartConfig, pLineConfigArray);
                        }
                        if (config.Update())
                            this.DialogResult = DialogResult.OK;
                    }
                    // When adding or saving failed the result is still None, so the closed dialog
                    // does not return OK and GetProjectName returns null.
                    this.Close();
                }
            }
            catch (Exception ep)
            {
                // Any exception, such as a folder that cannot be created or a failed copy, is
                // shown as a message and leaves the dialog open.
                MESSAGE.Exception(ep.Message);
            }
		}

		/// <summary>
		/// Lets the user pick the base folder, starting at the current entry or, if that is empty,
		/// at the application folder.
		/// </summary>
		private void btnFileSource_Click(object sender, System.EventArgs e)
		{
            try
            {
                if (!string.IsNullOrEmpty(TBBasisVerzeichnis.Text))
                    folderBrowserDialog1.SelectedPath = TBBasisVerzeichnis.Text.Trim();
                else
                    folderBrowserDialog1.SelectedPath = Application.StartupPath;
                if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                {
                    TBBasisVerzeichnis.Text = folderBrowserDialog1.SelectedPath;
                }
            }
            catch (Exception ep)
            {
                MESSAGE.Exception(ep.Message);
            }
		}

		/// <summary>
		/// Picks a .cdb file to import. CheckFileExists is off, so a name that does not exist yet
		/// can be entered; the OK handler copies only files that exist.
		/// </summary>
		private void btnImport_Click(object sender, System.EventArgs e)
		{
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.CheckFileExists = false;
            openFileDialog1.InitialDirectory = TBBasisVerzeichnis.Text + @"\" + TBDataVerzeichnis.Text;
           
            openFileDialog1.RestoreDirectory= true;
            openFileDialog1.CheckPathExists = true;
            openFileDialog1.DefaultExt = ".cdb";
            openFileDialog1.Filter = m_res.GetString("PELRAVEL_CONFIGFILES") + " (*.cdb)|*.cdb";
            openFileDialog1.ValidateNames= true;
            openFileDialog1.Title = m_res.GetString("IMPORT");
            openFileDialog1.FileName = "";

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                if (openFileDialog1.FileName != null && openFileDialog1.FileName.Trim().Length > 1)
                {
                    string strFile = openFileDialog1.FileName;
                    // Cuts the name at the first _Progr.cdb or .cdb, so C:\P\Plant_Progr.cdb
                    // becomes C:\P\Plant; the import box then shows C:\P\Plant.cdb, not the file
                    // actually chosen.
                    int iPos = strFile.IndexOf("_Progr.cdb");
                    if (iPos != -1)
                        strFile = strFile.Substring(0, iPos);
                    iPos = strFile.IndexOf(".cdb");
                    if (iPos != -1)
                        strFile = strFile.Substring(0, iPos);
                    // The project name is filled from the file name only while it is still empty,
                    // giving Plant in the example above.
                    if (string.IsNullOrEmpty(TBProject.Text))
                    {
                        iPos = strFile.LastIndexOf(@"\");
                        if (iPos != -1)
                            TBProject.Text = strFile.Substring(iPos + 1);
                        else
                            TBProject.Text = strFile;
                    }
                    TBImport.Text = strFile + ".cdb";
                }
            }
		}
	}
}
