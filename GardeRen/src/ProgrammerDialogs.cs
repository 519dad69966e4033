/*
 * Builds the dialogs that add, edit and delete programmer rows in DataTables handed in by the
 * caller. ProgrammerFrm stacks labelled inputs one below the other and moves its buttons under the
 * last one. Its subclasses read the numbers in Execute and append new rows; if Execute throws, the
 * error is shown and the dialog stays open. ProgTableFrm shows one programmer's rows in a grid
 * after adding the rows that are missing, and on anything but OK it deletes the rows it added and
 * restores the values it found. DeleteProgrammerDialog deletes the checked rows it was given.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using TordeVel;

namespace GardeRen
{
	/// <summary>
	/// Common layout of the new-programmer dialogs: a list of numeric settings, a name and a
	/// directory, OK and Cancel.
	/// </summary>
	public class ProgrammerFrm : Form
	{
		protected Label deviceLBL;
		protected TextBox nameTXT;
		protected TextBox directoryTXT;
		protected Button btnExecute;
		protected Button btnCancel;
		protected Hashtable m_Numbers = new Hashtable();
		/// <summary>
		/// Top of the next input row. Each AddText or AddNumber places its controls here and then
		/// moves it down 28 pixels.
		/// </summary>
		private int m_nextY = 44;

		protected string m_CultureString = "de";
		protected CONFIG m_cnfData;
		protected byte m_bIfcType;
		protected byte m_bIfcNr;
		protected short m_DevType;
		protected MSIResources res;

		public ProgrammerFrm(string CultureString, CONFIG cnfData, string szDevName, byte bIfcType, byte bIfcNr, short devType)
		{
			m_CultureString = CultureString;
			m_cnfData = cnfData;
			m_bIfcType = bIfcType;
			m_bIfcNr = bIfcNr;
			m_DevType = devType;

			deviceLBL = new Label();
			deviceLBL.Location = new Point(12, 12);
			deviceLBL.Size = new Size(300, 20);
			deviceLBL.Font = new Font(this.Font, FontStyle.Bold);
			deviceLBL.Text = szDevName + " / IFC" + bIfcNr.ToString();
			this.Controls.Add(deviceLBL);
			// These two inputs come first in every dialog, so a subclass's numbers always appear
			// below them.
			nameTXT = AddText("LBL_PROGNAME", "Name", "Programmer");
			directoryTXT = AddText("LBL_PROGDIR", "Verzeichnis", cnfData.szBaseDir + "\\Programs");

			btnExecute = new Button();
			btnExecute.DialogResult = DialogResult.OK;
			btnExecute.Size = new Size(75, 23);
			btnExecute.Tag = "Res=BTN_EXECUTE";
			btnExecute.Text = "Ausführen";
			btnExecute.Click += new EventHandler(btnExecute_Click);
			btnCancel = new Button();
			btnCancel.DialogResult = DialogResult.Cancel;
			btnCancel.Size = new Size(75, 23);
			btnCancel.Tag = "Res=BTN_CANCEL";
			btnCancel.Text = "Abbrechen";
			this.Controls.Add(btnExecute);
			this.Controls.Add(btnCancel);
			this.AcceptButton = btnExecute;
			this.CancelButton = btnCancel;
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Tag = "Res=DLG_ADDPROGRAMMER";
			this.Text = "Programmgeber hinzufügen";
			// After the two text rows m_nextY is 100, which puts the buttons at y 110 and makes
			// the client area 145 high. Each later AddNumber redoes this layout 28 pixels lower.
			LayoutButtons();
		}

		private Label AddLabel(string szRes, string szText)
		{
			Label lbl = new Label();
			// The label sits 3 pixels below the row top that the input beside it uses.
			lbl.Location = new Point(12, m_nextY + 3);
			lbl.Size = new Size(160, 20);
			lbl.Tag = "Res=" + szRes;
			lbl.Text = szText;
			this.Controls.Add(lbl);
			return lbl;
		}

		protected TextBox AddText(string szRes, string szText, string szValue)
		{
			AddLabel(szRes, szText);
			TextBox txt = new TextBox();
			txt.Location = new Point(180, m_nextY);
			txt.Size = new Size(132, 20);
			txt.Text = szValue;
			this.Controls.Add(txt);
			m_nextY += 28;
			return txt;
		}

		/// <summary>
		/// A numeric setting; its value is read with Number(szKey).
		/// </summary>
		protected void AddNumber(string szKey, string szText, int nMin, int nMax, int nValue)
		{
			AddLabel("LBL_" + szKey.ToUpper(), szText);
			NumericUpDown num = new NumericUpDown();
			num.Location = new Point(180, m_nextY);
			num.Size = new Size(132, 20);
			num.Minimum = nMin;
			num.Maximum = nMax;
			num.Value = nValue;
			this.Controls.Add(num);
			// Number looks the control up by this key. Reusing a key replaces the entry, but both
			// controls stay on the form.
			m_Numbers[szKey] = num;
			m_nextY += 28;
			LayoutButtons();
		}

		protected short Number(string szKey)
		{
			// The decimal is cast to short, and the Minimum and Maximum given to AddNumber keep it
			// in range. A key that was never added gives a null entry, and reading its Value
			// throws NullReferenceException.
			return (short)((NumericUpDown)m_Numbers[szKey]).Value;
		}

		private void LayoutButtons()
		{
			// Does nothing until the buttons have been created.
			if (btnExecute == null)
				return;
			btnExecute.Location = new Point(156, m_nextY + 10);
			btnCancel.Location = new Point(237, m_nextY + 10);
			this.ClientSize = new Size(324, m_nextY + 45);
		}

		protected void ChangeTexts()
		{
			// If the localized texts cannot be loaded or applied, the error is ignored and the
			// texts set in code stay.
			try
			{
				res = new MSIResources(m_CultureString);
				res.ChangeTextInForm(this);
			}
			catch { }
		}

		/// <summary>
		/// Lowest Prog_ID above all used ones.
		/// </summary>
		protected static int NextProgID(DataTable dt)
		{
			// Example: IDs 3 and 7 plus a deleted row with 9 give 8, and an empty table gives 1.
			// Deleted rows are skipped because reading their current values throws.
			int nMax = 0;
			foreach (DataRow dr in dt.Rows)
			{
				if (dr.RowState != DataRowState.Deleted && dr["Prog_ID"] != DBNull.Value)
					nMax = Math.Max(nMax, Convert.ToInt32(dr["Prog_ID"]));
			}
			return nMax + 1;
		}

		protected static void Set(DataRow dr, string szCol, object value)
		{
			// Columns the table lacks are skipped without error, so the same Set calls work on
			// tables that are missing some of these columns.
			if (dr.Table.Columns.Contains(szCol))
				dr[szCol] = value;
		}

		protected virtual void Execute()
		{
		}

		private void btnExecute_Click(object sender, EventArgs e)
		{
			try
			{
				Execute();
			}
			catch (Exception ex)
			{
				MESSAGE.Exception(ex.Message);
				// Setting DialogResult back to None cancels the close that the OK button's
				// DialogResult would cause, so the user can correct the input.
				this.DialogResult = DialogResult.None;
			}
		}
	}

	/// <summary>
	/// New ISO 1745 programmer of a device: one Programmgeber row. The tracks and programs are
	/// added afterwards by AddNewProgTracksFrm and AddNewProgramsFrm.
	/// </summary>
	public class AddNewProgrammerFrm : ProgrammerFrm
	{
		/// <summary>
		/// Execute fills these from the inputs. The caller reads them after OK, for example
		/// m_NewProgID to learn which ID the new row got.
		/// </summary>
		public short m_nAnalog;
		public short m_nDigital;
		public short m_NewProgID;
		public short m_nSegments;
		public short m_nAddPara;
		public short m_nProgs;
		private DataTable m_dt;
		private DeviceControl m_dev;

		public AddNewProgrammerFrm(string CultureString, CONFIG cnfData, string szDevName, byte bIfcType, byte bIfcNr, short devType)
			: base(CultureString, cnfData, szDevName, bIfcType, bIfcNr, devType)
		{
			AddNumber("ATracks", "Analoge Spuren", 0, 4, 1);
			AddNumber("DTracks", "Digitale Spuren", 0, 16, 0);
			AddNumber("Progs", "Programme", 1, 99, 1);
			AddNumber("Segs", "Segmente", 1, 99, 10);
			AddNumber("AddPara", "Zusatzparameter", 0, 99, 0);
			ChangeTexts();
		}

		/// <summary>
		/// Hides Form.ShowDialog. The table and the device must come in through this overload,
		/// because Execute uses both of them.
		/// </summary>
		public DialogResult ShowDialog(DataTable dtProg, DeviceControl dev)
		{
			m_dt = dtProg;
			m_dev = dev;
			return base.ShowDialog();
		}

		protected override void Execute()
		{
			m_nAnalog = Number("ATracks");
			m_nDigital = Number("DTracks");
			m_nProgs = Number("Progs");
			m_nSegments = Number("Segs");
			m_nAddPara = Number("AddPara");
			// The new ID is one above the highest ID in the table, taken before the new row is
			// added.
			m_NewProgID = (short)NextProgID(m_dt);

			DataRow dr = m_dt.NewRow();
			Set(dr, "Prog_ID", m_NewProgID);
			Set(dr, "Name", nameTXT.Text);
			Set(dr, "IfcNo", m_bIfcNr);
			Set(dr, "DevAddr", (short)m_dev.m_usAddr);
			Set(dr, "Directory", directoryTXT.Text);
			// The device name comes from the device tile's label, with surrounding spaces trimmed.
			Set(dr, "Device", m_dev.lblDevice.Text.Trim());
			Set(dr, "DeviceType", m_DevType);
			Set(dr, "Nr_Progs", m_nProgs);
			Set(dr, "Anz_Segm", m_nSegments);
			Set(dr, "Nr_a_spur", m_nAnalog);
			Set(dr, "Nr_d_spur", m_nDigital);
			Set(dr, "Anz_Add", m_nAddPara);
			Set(dr, "Show", true);
			m_dt.Rows.Add(dr);
		}
	}

	/// <summary>
	/// New KS108 programmers on the device's interface: m_NoAddedProgrammer rows in
	/// ProgrammgeberKS108, named Name1, Name2, ...
	/// </summary>
	public class AddKS108ProgrammerFrm : ProgrammerFrm
	{
		public int m_nAnalog;
		public int m_nDigital;
		public int m_NewProgID;
		public int m_nSegments;
		public int m_nAddPara;
		public int m_nProgs;
		/// <summary>
		/// Set by Execute to the number of rows it added, which is between 1 and 32.
		/// </summary>
		public short m_NoAddedProgrammer;
		private DataTable m_dt;

		public AddKS108ProgrammerFrm(string CultureString, CONFIG cnfData, string szDevName, byte bIfcType, byte bIfcNr, short devType)
			: base(CultureString, cnfData, szDevName, bIfcType, bIfcNr, devType)
		{
			AddNumber("Count", "Anzahl Programmgeber", 1, 32, 1);
			AddNumber("ATracks", "Analoge Spuren", 0, 4, 1);
			AddNumber("DTracks", "Digitale Spuren", 0, 16, 0);
			ChangeTexts();
		}

		public DialogResult ShowDialog(DataTable dtKS108, DeviceControl dev)
		{
			// Sets the table that Execute appends to; Execute uses no device data.
			m_dt = dtKS108;
			return base.ShowDialog();
		}

		protected override void Execute()
		{
			m_nAnalog = Number("ATracks");
			m_nDigital = Number("DTracks");
			m_NoAddedProgrammer = Number("Count");
			m_NewProgID = NextProgID(m_dt);
			// IDs run on from the next free one. Example: with highest ID 5, Count 3 and the name
			// box holding "Prog", the rows get IDs 6, 7 and 8 and the names Prog6, Prog7 and
			// Prog8.
			for (int i = 0; i < m_NoAddedProgrammer; i++)
			{
				int nID = m_NewProgID + i;
				DataRow dr = m_dt.NewRow();
				Set(dr, "Prog_ID", nID);
				Set(dr, "Name", nameTXT.Text + nID.ToString());
				Set(dr, "IfcNo", m_bIfcNr);
				Set(dr, "Directory", directoryTXT.Text);
				Set(dr, "KS108Directory", "");
				Set(dr, "ATracks", (short)m_nAnalog);
				Set(dr, "DTracks", (short)m_nDigital);
				m_dt.Rows.Add(dr);
			}
		}
	}

	/// <summary>
	/// Rows of one programmer (Programmgeber_nr) in an editable table. New rows the dialog adds
	/// and edits made in it are undone by Cancel.
	/// </summary>
	public class ProgTableFrm : Form
	{
		protected DataGridView dataGridView1;
		protected Button btnExecute;
		protected Button btnCancel;
		protected string m_CultureString = "de";
		protected CONFIG m_cnfData;
		protected short m_nAnalog;
		protected short m_nDigital;
		protected bool m_bEdit;
		/// <summary>
		/// Null until FillGridWithData runs. Once it is set, later fill calls do nothing, so rows
		/// are never added or captured twice.
		/// </summary>
		private DataView m_dv;
		/// <summary>
		/// Rows this dialog added to the table; they are deleted again when the dialog ends without
		/// OK.
		/// </summary>
		private ArrayList m_Added = new ArrayList();
		/// <summary>
		/// Maps each row the programmer already had to its values as they were before the dialog
		/// opened; these values are written back when the dialog ends without OK.
		/// </summary>
		private Hashtable m_Before = new Hashtable();

		public ProgTableFrm(string CultureString, CONFIG cnfData, short nAnalog, short nDigital, bool bEdit, string szResTitle, string szTitle)
		{
			m_CultureString = CultureString;
			m_cnfData = cnfData;
			m_nAnalog = nAnalog;
			m_nDigital = nDigital;
			m_bEdit = bEdit;

			dataGridView1 = new DataGridView();
			dataGridView1.Dock = DockStyle.Fill;
			dataGridView1.AllowUserToAddRows = false;
			dataGridView1.AllowUserToDeleteRows = false;
			Panel bottomPN = new Panel();
			bottomPN.Dock = DockStyle.Bottom;
			bottomPN.Height = 40;
			btnExecute = new Button();
			btnExecute.DialogResult = DialogResult.OK;
			btnExecute.Location = new Point(8, 8);
			btnExecute.Size = new Size(75, 23);
			btnExecute.Tag = "Res=BTN_EXECUTE";
			btnExecute.Text = "Ausführen";
			btnCancel = new Button();
			btnCancel.DialogResult = DialogResult.Cancel;
			btnCancel.Location = new Point(89, 8);
			btnCancel.Size = new Size(75, 23);
			btnCancel.Tag = "Res=BTN_CANCEL";
			btnCancel.Text = "Abbrechen";
			bottomPN.Controls.Add(btnExecute);
			bottomPN.Controls.Add(btnCancel);
			this.Controls.Add(dataGridView1);
			this.Controls.Add(bottomPN);
			this.AcceptButton = btnExecute;
			this.CancelButton = btnCancel;
			this.ClientSize = new Size(640, 400);
			this.StartPosition = FormStartPosition.CenterParent;
			this.Tag = "Res=" + szResTitle;
			this.Text = szTitle;
			try
			{
				new MSIResources(m_CultureString).ChangeTextInForm(this);
			}
			catch { }
		}

		/// <summary>
		/// Adds the rows the programmer lacks (AddMissingRows) and shows its rows.
		/// </summary>
		public void FillGridWithData(DataTable dt, short nPid)
		{
			if (m_dv != null)
				return;
			// The values are captured before AddMissingRows runs, so new rows are not in m_Before;
			// they are undone through m_Added instead.
			foreach (DataRow dr in dt.Select("Programmgeber_nr = " + nPid.ToString()))
				m_Before[dr] = dr.ItemArray;
			AddMissingRows(dt, nPid);
			// CurrentRows hides rows already deleted in the table. The filter uses the same
			// programmer number as the snapshot, so rows added by AddMissingRows show up at once.
			m_dv = new DataView(dt, "Programmgeber_nr = " + nPid.ToString(), SortOrder(), DataViewRowState.CurrentRows);
			dataGridView1.DataSource = m_dv;
		}

		protected virtual string SortOrder()
		{
			return "Spur_Typ, Spur_Nr";
		}

		protected virtual void AddMissingRows(DataTable dt, short nPid)
		{
		}

		protected void AddRow(DataRow dr)
		{
			// Every row added through here is recorded, so that a Cancel can delete it again.
			dr.Table.Rows.Add(dr);
			m_Added.Add(dr);
		}

		public DialogResult ShowDialog(DataTable dt, short nPid)
		{
			FillGridWithData(dt, nPid);
			DialogResult res = base.ShowDialog();
			// Commits a cell that is still being edited before the result is acted on.
			dataGridView1.EndEdit();
			if (res != DialogResult.OK)
			{
				// Deleting a row in the Added state takes it out of the table (it becomes
				// Detached). That is why the restore loop below skips detached rows.
				foreach (DataRow dr in m_Added)
					dr.Delete();
				foreach (DictionaryEntry de in m_Before)
				{
					DataRow dr = (DataRow)de.Key;
					// Writing ItemArray to a deleted row throws, so deleted rows are left as they
					// are.
					if (dr.RowState != DataRowState.Deleted && dr.RowState != DataRowState.Detached)
						dr.ItemArray = (object[])de.Value;
				}
			}
			return res;
		}

		protected static bool Exists(DataTable dt, short nPid, string szTyp, short nTrack, string szMore)
		{
			// szMore is appended to the filter as it is, for example " AND Programm_Nr = 2", while
			// szTyp is put between quotes.
			return dt.Select("Programmgeber_nr = " + nPid.ToString() + " AND Spur_Typ = '" + szTyp + "' AND Spur_Nr = " + nTrack.ToString() + szMore).Length > 0;
		}
	}

	/// <summary>
	/// Tracks of a programmer (ProgSpuren): analog tracks "A" 1..n and digital tracks "D" 1..m.
	/// </summary>
	public class AddNewProgTracksFrm : ProgTableFrm
	{
		private short m_DevAddr;

		public AddNewProgTracksFrm(string CultureString, CONFIG cnfData, short nAnalog, short nDigital, short sDevAddr, bool bEdit)
			: base(CultureString, cnfData, nAnalog, nDigital, bEdit, "DLG_PROGTRACKS", "Spuren")
		{
			m_DevAddr = sDevAddr;
		}

		/// <summary>
		/// Analog tracks are added first, then digital ones. Example: nAnalog 2 and nDigital 1 give
		/// an empty programmer the tracks A1, A2 and D1.
		/// </summary>
		protected override void AddMissingRows(DataTable dt, short nPid)
		{
			AddTracks(dt, nPid, "A", m_nAnalog);
			AddTracks(dt, nPid, "D", m_nDigital);
		}

		private void AddTracks(DataTable dt, short nPid, string szTyp, short nCount)
		{
			// Tracks that already exist keep their values and only gaps are filled. A new track
			// gets a channel equal to its track number and a range of 0 to 100.
			for (short s = 1; s <= nCount; s++)
			{
				if (Exists(dt, nPid, szTyp, s, ""))
					continue;
				DataRow dr = dt.NewRow();
				dr["Programmgeber_nr"] = nPid;
				dr["Spur_Nr"] = s;
				dr["Spur_Typ"] = szTyp;
				dr["Name"] = szTyp + s.ToString();
				dr["Dev_Address"] = m_DevAddr;
				dr["Dev_Channel"] = s;
				dr["MaxValue"] = 100;
				dr["MinValue"] = 0;
				dr["Time_scale"] = false;
				dr["Gradient"] = false;
				dr["Sprung"] = false;
				AddRow(dr);
			}
		}
	}

	/// <summary>
	/// Programs of a programmer (Programme): for each program and track one row whose Dev_Block
	/// lists one function block number per segment ("0,0,0" for three segments).
	/// </summary>
	public class AddNewProgramsFrm : ProgTableFrm
	{
		private short m_nSegments;
		private short m_nProgs;

		public AddNewProgramsFrm(string CultureString, CONFIG cnfData, short nAnalog, short nDigital, short nSegments, short nProgs, bool bEdit)
			: base(CultureString, cnfData, nAnalog, nDigital, bEdit, "DLG_PROGRAMS", "Programme")
		{
			m_nSegments = nSegments;
			m_nProgs = nProgs;
		}

		protected override string SortOrder()
		{
			return "Programm_Nr, Spur_Typ, Spur_Nr";
		}

		protected override void AddMissingRows(DataTable dt, short nPid)
		{
			// There is always at least one block, so zero segments still give the one block "0".
			string[] blocks = new string[Math.Max((int)m_nSegments, 1)];
			for (int i = 0; i < blocks.Length; i++)
				blocks[i] = "0";
			// Within each program, analog rows are added before digital ones. Example: 2 programs
			// with 1 analog and 1 digital track give four rows.
			for (short p = 1; p <= m_nProgs; p++)
			{
				AddProgram(dt, nPid, p, "A", m_nAnalog, String.Join(",", blocks));
				AddProgram(dt, nPid, p, "D", m_nDigital, String.Join(",", blocks));
			}
		}

		private void AddProgram(DataTable dt, short nPid, short nProg, string szTyp, short nCount, string szBlock)
		{
			for (short s = 1; s <= nCount; s++)
			{
				// A row counts as present only if the programmer, program number, track type and
				// track number all match.
				if (Exists(dt, nPid, szTyp, s, " AND Programm_Nr = " + nProg.ToString()))
					continue;
				DataRow dr = dt.NewRow();
				dr["Programmgeber_nr"] = nPid;
				dr["Programm_Nr"] = nProg;
				dr["Spur_Nr"] = s;
				dr["Spur_Typ"] = szTyp;
				dr["Dev_Block"] = szBlock;
				AddRow(dr);
			}
		}
	}

	/// <summary>
	/// Lists the given programmer rows; the checked ones are deleted on OK.
	/// </summary>
	public class DeleteProgrammerDialog : Form
	{
		public int m_NoRowsDeleted = 0;
		private CheckedListBox listProg;
		private Button btnExecute;
		private Button btnCancel;
		private DataRow[] m_Rows;

		public DeleteProgrammerDialog(string CultureString, DataRow[] drs)
		{
			m_Rows = drs;
			listProg = new CheckedListBox();
			listProg.Location = new Point(12, 12);
			listProg.Size = new Size(300, 200);
			listProg.CheckOnClick = true;
			foreach (DataRow dr in drs)
				listProg.Items.Add(Convert.ToString(dr["Prog_ID"]) + " - " + Convert.ToString(dr["Name"]), true);
			btnExecute = new Button();
			btnExecute.DialogResult = DialogResult.OK;
			btnExecute.Location = new Point(156, 222);
			btnExecute.Size = new Size(75, 23);
			btnExecute.Tag = "Res=BTN_DELETE";
			btnExecute.Text = "Löschen";
			btnExecute.Click += new EventHandler(btnExecute_Click);
			btnCancel = new Button();
			btnCancel.DialogResult = DialogResult.Cancel;
			btnCancel.Location = new Point(237, 222);
			btnCancel.Size = new Size(75, 23);
			btnCancel.Tag = "Res=BTN_CANCEL";
			btnCancel.Text = "Abbrechen";
			this.Controls.AddRange(new Control[] { listProg, btnExecute, btnCancel });
			this.AcceptButton = btnExecute;
			this.CancelButton = btnCancel;
			this.ClientSize = new Size(324, 257);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Tag = "Res=DLG_DELPROGRAMMER";
			this.Text = "Programmgeber löschen";
			try
			{
				new MSIResources(CultureString).ChangeTextInForm(this);
			}
			catch { }
		}

		private void btnExecute_Click(object sender, EventArgs e)
		{
			m_NoRowsDeleted = 0;
			// Each checked row is marked deleted in its own table, and m_NoRowsDeleted tells the
			// caller how many there were. The dialog then closes with OK through the button's
			// DialogResult.
			foreach (int i in listProg.CheckedIndices)
			{
				m_Rows[i].Delete();
				m_NoRowsDeleted++;
			}
		}
	}
}
