/*
 * Replaces text in one column of a C1FlexGrid and in the matching rows of the item DataTable. The
 * constructor fills the search box with the text of the clicked cell. The button handler converts
 * each changed text to the DataTable column's type and writes it to the table row first, then to
 * the grid cell. An exception stops the scan and is shown, and changes made before it stay in
 * place.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

using TordeVel;
using C1.Win.C1FlexGrid;

namespace GardeRen
{
	/// <summary>
	/// Search and replace in one column of the item table grid: every row whose cell contains
	/// the search text gets it replaced, in the grid and in its Items row (found by PID).
	/// Read-only cells are skipped. OK is reported only when a row changed.
	/// </summary>
	public class SearchAndChange : Form
	{
		private Label columnLBL;
		private Label searchLBL;
		private TextBox searchTXT;
		private Label replaceLBL;
		private TextBox replaceTXT;
		private Button btnExecute;
		private Button btnCancel;

		private C1FlexGrid m_fg;
		private int m_Col;
		private DataTable m_dtItem;

		/// <summary>
		/// nRow only picks the cell whose text fills the search box; the replacement scans the
		/// whole column nCol.
		/// </summary>
		public SearchAndChange(C1FlexGrid fg, int nRow, int nCol, DataTable dtItem, string CultureString)
		{
			m_fg = fg;
			m_Col = nCol;
			m_dtItem = dtItem;

			columnLBL = new Label();
			columnLBL.Location = new Point(12, 12);
			columnLBL.Size = new Size(300, 20);
			columnLBL.Font = new Font(this.Font, FontStyle.Bold);
			columnLBL.Text = fg.Cols[nCol].Name;
			searchLBL = new Label();
			searchLBL.Location = new Point(12, 44);
			searchLBL.Size = new Size(100, 20);
			searchLBL.Tag = "Res=LBL_SEARCH";
			searchLBL.Text = "Suchen";
			searchTXT = new TextBox();
			searchTXT.Location = new Point(120, 40);
			searchTXT.Size = new Size(192, 20);
			searchTXT.Text = Convert.ToString(fg[nRow, nCol]);
			replaceLBL = new Label();
			replaceLBL.Location = new Point(12, 76);
			replaceLBL.Size = new Size(100, 20);
			replaceLBL.Tag = "Res=LBL_REPLACE";
			replaceLBL.Text = "Ersetzen durch";
			replaceTXT = new TextBox();
			replaceTXT.Location = new Point(120, 72);
			replaceTXT.Size = new Size(192, 20);
			btnExecute = new Button();
			btnExecute.Location = new Point(156, 110);
			btnExecute.Size = new Size(75, 23);
			btnExecute.Tag = "Res=BTN_EXECUTE";
			btnExecute.Text = "Ausführen";
			// The execute button has no DialogResult, so the form closes only when the handler
			// sets one.
			btnExecute.Click += new EventHandler(btnExecute_Click);
			btnCancel = new Button();
			btnCancel.DialogResult = DialogResult.Cancel;
			btnCancel.Location = new Point(237, 110);
			btnCancel.Size = new Size(75, 23);
			btnCancel.Tag = "Res=BTN_CANCEL";
			btnCancel.Text = "Abbrechen";
			this.Controls.AddRange(new Control[] { columnLBL, searchLBL, searchTXT, replaceLBL, replaceTXT, btnExecute, btnCancel });
			this.AcceptButton = btnExecute;
			this.CancelButton = btnCancel;
			this.ClientSize = new Size(324, 145);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Tag = "Res=DLG_SEARCHANDREPLACE";
			this.Text = "Suchen und Ersetzen";
			try
			{
				new MSIResources(CultureString).ChangeTextInForm(this);
			}
			catch { }
		}

		private void btnExecute_Click(object sender, EventArgs e)
		{
			string szSearch = searchTXT.Text;
			string szCol = m_fg.Cols[m_Col].Name;
			int nChanged = 0;
			// With an empty search text, or a grid column that has no matching DataTable column,
			// the handler returns without setting DialogResult and the dialog stays open.
			if (szSearch.Length < 1 || String.IsNullOrEmpty(szCol) || !m_dtItem.Columns.Contains(szCol))
				return;
			try
			{
				DataColumn col = m_dtItem.Columns[szCol];
				// The scan starts at row 1, so the first grid row is never searched.
				for (int r = 1; r < m_fg.Rows.Count; r++)
				{
					string szOld = Convert.ToString(m_fg[r, m_Col]);
					// The match is case-sensitive and uses the current culture. Cells whose user
					// data is the string "DONTEDIT" are left alone.
					if (szOld.IndexOf(szSearch) < 0 || (m_fg.GetUserData(r, m_Col) as string) == "DONTEDIT")
						continue;
					// Every occurrence is replaced. Example: cell "Tank1_Tank" with search "Tank"
					// and replacement "Silo" becomes "Silo1_Silo".
					string szNew = szOld.Replace(szSearch, replaceTXT.Text);
					// For columns that are not strings, the new text is parsed with the current
					// culture. A text that no longer parses throws and ends the whole run.
					object value = (col.DataType == typeof(string)) ? (object)szNew : Convert.ChangeType(szNew, col.DataType, CultureInfo.CurrentCulture);
					DataRow[] drs = m_dtItem.Select("PID = " + Convert.ToInt32(m_fg[r, "PID"]).ToString());
					if (drs.Length < 1)
						continue;
					// Only the first row with the PID is changed, and the table is written before
					// the grid, so a failing grid write leaves the table already changed.
					drs[0][szCol] = value;
					m_fg[r, m_Col] = value;
					nChanged++;
				}
			}
			catch (Exception ex)
			{
				MESSAGE.Exception(ex.Message);
			}
			// This line is also reached after an exception, so changes made before the exception
			// still give OK.
			this.DialogResult = (nChanged > 0) ? DialogResult.OK : DialogResult.Cancel;
		}
	}
}
