/*
 * Copies six configuration tables from a chosen .cdb file into the active project's .cdb, both
 * opened through the Jet OLE DB provider. Execute finds the active project in the program's
 * configuration file, then for each table deletes all target rows and inserts a copy of every
 * source row. Execute is the form's OK button, so the dialog closes after a click unless the
 * handler resets DialogResult to None, as it does when a check or the import fails.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using TordeVel;

namespace GardeRen
{
	/// <summary>
	/// Imports the configuration of another project database (.cdb) into the active project:
	/// the rows of its interface, COM port, Profibus, device, item and PID tables replace those
	/// of the active project. OK is reported after a complete import.
	/// </summary>
	public class ImportConfigFrm : Form
	{
		/// <summary>
		/// Each table is written on its own in this order: after an exception the tables before the
		/// failing one are already replaced and those after it are untouched.
		/// </summary>
		private static readonly string[] TABLES = { "Interfaces", "Comports", "Profibus", "Devices", "Items", "PID" };

		private Label fileLBL;
		private TextBox fileTXT;
		private Button btnBrowse;
		private Button btnExecute;
		private Button btnCancel;
		private string m_CultureString = "de";

		public ImportConfigFrm(string CultureString)
		{
			m_CultureString = CultureString;
			fileLBL = new Label();
			fileLBL.Location = new Point(12, 15);
			fileLBL.Size = new Size(80, 20);
			fileLBL.Tag = "Res=LBL_IMPORTFILE";
			fileLBL.Text = "Datei";
			fileTXT = new TextBox();
			fileTXT.Location = new Point(96, 12);
			fileTXT.Size = new Size(250, 20);
			btnBrowse = new Button();
			btnBrowse.Location = new Point(352, 10);
			btnBrowse.Size = new Size(30, 23);
			btnBrowse.Text = "...";
			btnBrowse.Click += new EventHandler(btnBrowse_Click);
			btnExecute = new Button();
			btnExecute.DialogResult = DialogResult.OK;
			btnExecute.Location = new Point(226, 48);
			btnExecute.Size = new Size(75, 23);
			btnExecute.Tag = "Res=BTN_EXECUTE";
			btnExecute.Text = "Ausführen";
			btnExecute.Click += new EventHandler(btnExecute_Click);
			btnCancel = new Button();
			btnCancel.DialogResult = DialogResult.Cancel;
			btnCancel.Location = new Point(307, 48);
			btnCancel.Size = new Size(75, 23);
			btnCancel.Tag = "Res=BTN_CANCEL";
			btnCancel.Text = "Abbrechen";
			this.Controls.AddRange(new Control[] { fileLBL, fileTXT, btnBrowse, btnExecute, btnCancel });
			this.AcceptButton = btnExecute;
			this.CancelButton = btnCancel;
			this.ClientSize = new Size(394, 83);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Tag = "Res=DLG_IMPORTCONFIG";
			this.Text = "Konfiguration importieren";
			try
			{
				// A failure to load the translated texts is ignored, leaving the German texts set
				// above.
				new MSIResources(CultureString).ChangeTextInForm(this);
			}
			catch { }
		}

		private void btnBrowse_Click(object sender, EventArgs e)
		{
			OpenFileDialog dlg = new OpenFileDialog();
			dlg.Filter = "Projekt (*.cdb)|*.cdb";
			if (dlg.ShowDialog() == DialogResult.OK)
				fileTXT.Text = dlg.FileName;
		}

		private static string Connection(string szFile)
		{
			return "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + szFile + ";";
		}

		private void btnExecute_Click(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			try
			{
				ProgramConfig cfg = new ProgramConfig();
				CONFIG cnf = new CONFIG();
				// Stops without importing if the source file is missing, the program configuration
				// cannot be opened or no active project is found.
				if (!File.Exists(fileTXT.Text) ||
					!cfg.Open(Application.StartupPath + "\\" + MSIFILES.CONFIG(CONSTANTS.GetSwType())) ||
					!cfg.GetActiveProject(ref cnf))
				{
					this.DialogResult = DialogResult.None;
					this.Cursor = Cursors.Default;
					return;
				}
				string szTarget = cnf.szBaseDir + "\\" + cnf.szDataDir + "\\" + cnf.szName + ".cdb";
				foreach (string szTable in TABLES)
				{
					DataTable dtSrc = new DataTable(szTable);
					new OleDbDataAdapter("SELECT * FROM " + szTable, Connection(fileTXT.Text)).Fill(dtSrc);

					OleDbDataAdapter da = new OleDbDataAdapter("SELECT * FROM " + szTable, Connection(szTarget));
					DataTable dt = new DataTable(szTable);
					da.Fill(dt);
					// The builder derives INSERT and DELETE from the SELECT; it can build the
					// DELETE only if the table has a primary key.
					OleDbCommandBuilder cmd = new OleDbCommandBuilder(da);
					da.InsertCommand = cmd.GetInsertCommand();
					da.DeleteCommand = cmd.GetDeleteCommand();
					// All target rows are deleted in the database before any source row is added,
					// so the table ends up holding only copied rows; AcceptChanges leaves dt empty
					// for the inserts.
					foreach (DataRow dr in dt.Rows)
						dr.Delete();
					da.Update(dt);
					dt.AcceptChanges();
					foreach (DataRow drSrc in dtSrc.Rows)
					{
						DataRow dr = dt.NewRow();
						// Copies by column name: a target column the source lacks keeps the new
						// row's default, and source-only columns are dropped.
						foreach (DataColumn col in dt.Columns)
						{
							if (dtSrc.Columns.Contains(col.ColumnName))
								dr[col] = drSrc[col.ColumnName];
						}
						dt.Rows.Add(dr);
					}
					da.Update(dt);
				}
			}
			catch (Exception ex)
			{
				MESSAGE.Exception(ex.Message);
				this.DialogResult = DialogResult.None;
			}
			// Reached after success and after an error; the early return resets the cursor itself.
			this.Cursor = Cursors.Default;
		}
	}
}
