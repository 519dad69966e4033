/*
 * Lists the PID and full name of each item row, filtered by an access bit. ShowDialog returns the
 * chosen name and PID through its ref parameters. Double-clicking a selected row closes the dialog
 * with OK, just like the OK button.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using TordeVel;

namespace GardeRen
{
	/// <summary>
	/// Picks an item of the item table for a formula. Mode 2 lists the writable items (for
	/// WriteValue), mode 3 the readable ones; without an Accessrights column every item is
	/// listed.
	/// </summary>
	public class SelectItemAndPid : Form
	{
		private ListView itemLV;
		private Button btnExecute;
		private Button btnCancel;

		public SelectItemAndPid(DataTable dt, int nMode, string CultureString)
		{
			itemLV = new ListView();
			itemLV.Location = new Point(12, 12);
			itemLV.Size = new Size(400, 300);
			itemLV.View = View.Details;
			itemLV.FullRowSelect = true;
			itemLV.MultiSelect = false;
			itemLV.Columns.Add("PID", 60);
			itemLV.Columns.Add("Item", 320);
			itemLV.DoubleClick += new EventHandler(itemLV_DoubleClick);
			btnExecute = new Button();
			btnExecute.DialogResult = DialogResult.OK;
			btnExecute.Location = new Point(256, 322);
			btnExecute.Size = new Size(75, 23);
			btnExecute.Tag = "Res=BTN_OK";
			btnExecute.Text = "OK";
			btnCancel = new Button();
			btnCancel.DialogResult = DialogResult.Cancel;
			btnCancel.Location = new Point(337, 322);
			btnCancel.Size = new Size(75, 23);
			btnCancel.Tag = "Res=BTN_CANCEL";
			btnCancel.Text = "Abbrechen";
			this.Controls.AddRange(new Control[] { itemLV, btnExecute, btnCancel });
			this.AcceptButton = btnExecute;
			this.CancelButton = btnCancel;
			this.ClientSize = new Size(424, 357);
			this.StartPosition = FormStartPosition.CenterParent;
			this.Tag = "Res=DLG_SELECTITEM";
			this.Text = "Item auswählen";
			try
			{
				new MSIResources(CultureString).ChangeTextInForm(this);
			}
			catch { }

			// Mode 2 tests the value 2 and every other mode tests the value 1. Example:
			// Accessrights 3 passes in every mode, while 1 passes in every mode except 2.
			int nAccess = (nMode == 2) ? 2 : 1;
			bool bAccess = dt.Columns.Contains("Accessrights");
			foreach (DataRow dr in dt.Rows)
			{
				// Deleted rows are skipped because their values cannot be read.
				if (dr.RowState == DataRowState.Deleted)
					continue;
				// Rows whose Accessrights is empty are listed as well.
				if (bAccess && dr["Accessrights"] != DBNull.Value && (Convert.ToInt32(dr["Accessrights"]) & nAccess) == 0)
					continue;
				string szName = Convert.ToString(dr["Hierachie"]);
				// An empty Hierachie gives just the item name. Example: "Plant/Tank" and "Level"
				// give "Plant/Tank/Level".
				szName = (szName.Length > 0 ? szName + "/" : "") + Convert.ToString(dr["ItemName"]);
				ListViewItem lvi = new ListViewItem(new string[] { Convert.ToString(dr["PID"]), szName });
				// The PID is kept as an int in Tag, so ShowDialog does not have to parse the shown
				// text.
				lvi.Tag = Convert.ToInt32(dr["PID"]);
				itemLV.Items.Add(lvi);
			}
		}

		private void itemLV_DoubleClick(object sender, EventArgs e)
		{
			if (itemLV.SelectedItems.Count > 0)
				this.DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// On OK the picked item's full name and PID; otherwise both stay as they were.
		/// </summary>
		public DialogResult ShowDialog(ref string szItemName, ref int nPID)
		{
			DialogResult res = base.ShowDialog();
			// OK without a selected row still returns OK but leaves both ref values unchanged.
			if (res == DialogResult.OK && itemLV.SelectedItems.Count > 0)
			{
				szItemName = itemLV.SelectedItems[0].SubItems[1].Text;
				nPID = (int)itemLV.SelectedItems[0].Tag;
			}
			return res;
		}
	}
}
