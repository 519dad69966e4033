/*
 * Lets the user pick one project name from the configuration file next to the executable. The
 * constructor translates the form texts and keeps the software type, which GetProjectName turns
 * into that file name. GetProjectName fills the list, preselects the current project and shows the
 * form modally; OK or a double click on an entry returns the selected name.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

namespace TordeVel
{
	/// <summary>
	/// Auswahl eines Projekts aus der Programmkonfiguration
	/// </summary>
	public class ProjectSelection : Form
	{
		private ListBox LBProjects;
		private Label LBprojects;
		private Button button1;
		private Button button2;
		private string m_SoftwareType;
		private MSIResources m_res;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Für den ConfigDesigner: er bearbeitet die Konfiguration des OPC-Servers.
		/// </summary>
		public ProjectSelection(string szCultureString) : this(szCultureString, "MSIOPCSERVER_RENNEDOR")
		{
		}

		public ProjectSelection(string szCultureString, string szSoftwareType)
		{
			InitializeComponent();
			m_res = new MSIResources(szCultureString);
			m_res.ChangeTextInForm(this);
			m_SoftwareType = szSoftwareType;
		}

		/// <summary>
		/// Zeigt die Projekte der Konfigurationsdatei (neben dem Programm); szCurrent ist vorgewählt.
		/// </summary>
		/// <returns>gewählter Projektname, oder null bei Abbruch/ohne Auswahl</returns>
		public string GetProjectName(string szCurrent)
		{
			ProgramConfig config = new ProgramConfig();
			// For software type "X" the path is StartupPath + "\X.config"; if Open fails, the list
			// stays empty but the dialog is still shown.
			if (config.Open(Application.StartupPath + "\\" + MSIFILES.CONFIG(m_SoftwareType)))
			{
				DataTable dt = config.GetProjects();
				// The configuration is closed right after reading the table, before the dialog
				// blocks.
				config.Close();
				if (dt != null)
				{
					foreach (DataRow row in dt.Rows)
						LBProjects.Items.Add(Convert.ToString(row["ProjectName"]));
				}
			}
			// A null or unknown current name leaves nothing selected.
			if (szCurrent != null && LBProjects.Items.Contains(szCurrent))
				LBProjects.SelectedItem = szCurrent;
			// OK without a selection also returns null.
			if (ShowDialog() == DialogResult.OK && LBProjects.SelectedItem != null)
				return (string)LBProjects.SelectedItem;
			return null;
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
            this.LBprojects = new System.Windows.Forms.Label();
            this.LBProjects = new System.Windows.Forms.ListBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LBprojects
            // 
            this.LBprojects.Location = new System.Drawing.Point(8, 8);
            this.LBprojects.Name = "LBprojects";
            this.LBprojects.Size = new System.Drawing.Size(264, 20);
            this.LBprojects.TabIndex = 0;
            this.LBprojects.Tag = "Res=LBL_PROJECTS";
            this.LBprojects.Text = "Projekte:";
            // 
            // LBProjects
            // 
            this.LBProjects.Location = new System.Drawing.Point(8, 32);
            this.LBProjects.Name = "LBProjects";
            this.LBProjects.Size = new System.Drawing.Size(264, 160);
            this.LBProjects.TabIndex = 1;
            this.LBProjects.DoubleClick += new System.EventHandler(this.LBProjects_DoubleClick);
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button1.Location = new System.Drawing.Point(48, 208);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(88, 24);
            this.button1.TabIndex = 2;
            this.button1.Tag = "Res=BTN_OK";
            this.button1.Text = "OK";
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(152, 208);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(88, 24);
            this.button2.TabIndex = 3;
            this.button2.Tag = "Res=BTN_CANCEL";
            this.button2.Text = "Abbruch";
            // 
            // ProjectSelection
            // 
            this.AcceptButton = this.button1;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.button2;
            this.ClientSize = new System.Drawing.Size(282, 246);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.LBProjects);
            this.Controls.Add(this.LBprojects);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProjectSelection";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "Res=FRM_PROJECTSELECTION";
            this.Text = "Projekt auswählen";
            this.ResumeLayout(false);

		}
		#endregion

		private void LBProjects_DoubleClick(object sender, System.EventArgs e)
		{
			// Without a selection the double click is ignored and the dialog stays open.
			if (LBProjects.SelectedItem != null)
			{
				this.DialogResult = DialogResult.OK;
				this.Close();
			}
		}
	}
}
