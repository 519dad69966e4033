using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using TordeVel;

namespace GardeRen
{
	/// <summary>
	/// Common layout of the device dialogs: device name, address list, description, OK and
	/// Cancel. The caller fills adrComboB before ShowDialog.
	/// </summary>
	public class DeviceAddrFrm : Form
	{
		protected Label deviceLBL;
		protected Label adrLBL;
		public ComboBox adrComboB;
		protected Label descrLBL;
		public TextBox descriptionTXT;
		protected Button btnExecute;
		protected Button btnCancel;

		protected string m_CultureString = "de";
		protected CONFIG m_cnfData;
		protected MSIResources res;

		public DeviceAddrFrm()
		{
		}

		public DeviceAddrFrm(string CultureString, CONFIG cnfData, string szDevName, string szResTitle, string szTitle)
		{
			m_CultureString = CultureString;
			m_cnfData = cnfData;
			InitializeComponent(szResTitle, szTitle);
			deviceLBL.Text = szDevName;
			try
			{
				res = new MSIResources(m_CultureString);
				res.ChangeTextInForm(this);
			}
			catch { }
		}

		private void InitializeComponent(string szResTitle, string szTitle)
		{
			this.deviceLBL = new Label();
			this.adrLBL = new Label();
			this.adrComboB = new ComboBox();
			this.descrLBL = new Label();
			this.descriptionTXT = new TextBox();
			this.btnExecute = new Button();
			this.btnCancel = new Button();
			this.SuspendLayout();

			this.deviceLBL.Location = new Point(12, 12);
			this.deviceLBL.Size = new Size(280, 20);
			this.deviceLBL.Font = new Font(this.Font, FontStyle.Bold);

			this.adrLBL.Location = new Point(12, 44);
			this.adrLBL.Size = new Size(140, 20);
			this.adrLBL.Tag = "Res=LBL_DEVADDR";
			this.adrLBL.Text = "Adresse";
			this.adrComboB.Location = new Point(160, 40);
			this.adrComboB.Size = new Size(132, 21);

			this.descrLBL.Location = new Point(12, 76);
			this.descrLBL.Size = new Size(140, 20);
			this.descrLBL.Tag = "Res=LBL_DEVDESCR";
			this.descrLBL.Text = "Geräte - Beschreibung";
			this.descriptionTXT.Location = new Point(160, 72);
			this.descriptionTXT.Size = new Size(132, 20);

			this.btnExecute.DialogResult = DialogResult.OK;
			this.btnExecute.Location = new Point(136, 112);
			this.btnExecute.Size = new Size(75, 23);
			this.btnExecute.Tag = "Res=BTN_EXECUTE";
			this.btnExecute.Text = "Ausführen";
			this.btnExecute.Click += new EventHandler(btnExecute_Click);
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new Point(217, 112);
			this.btnCancel.Size = new Size(75, 23);
			this.btnCancel.Tag = "Res=BTN_CANCEL";
			this.btnCancel.Text = "Abbrechen";

			this.AcceptButton = this.btnExecute;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new Size(304, 147);
			this.Controls.AddRange(new Control[] { deviceLBL, adrLBL, adrComboB, descrLBL, descriptionTXT, btnExecute, btnCancel });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Tag = "Res=" + szResTitle;
			this.Text = szTitle;
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// The chosen address: a selected list entry, else the typed number.
		/// </summary>
		protected short GetAddr()
		{
			if (adrComboB.SelectedIndex >= 0)
				return Convert.ToInt16(adrComboB.Items[adrComboB.SelectedIndex]);
			return Convert.ToInt16(adrComboB.Text);
		}

		/// <summary>
		/// Writes the rows; called by OK before the dialog closes.
		/// </summary>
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
				this.DialogResult = DialogResult.None;
			}
		}

		/// <summary>
		/// Hierarchy of the items of a device, as MSIItemDB builds it automatically.
		/// </summary>
		protected static string ItemPrefix(byte ifcType, byte ifcNr, short addr)
		{
			return IFCTYPE.GetFamilyName(ifcType) + "/IFC" + ifcNr.ToString("0") + "/ADR" + addr.ToString("00");
		}

		protected static DataRow[] DeviceRows(DataTable dt, byte ifcNr, short addr)
		{
			return dt.Select("Interfacenummer = " + ifcNr.ToString() + " AND Adresse = " + addr.ToString());
		}
	}

	/// <summary>
	/// New device, or (bAddItems) a new item of an existing device: the device row (with
	/// description) and one channel item; LastPid counts up.
	/// </summary>
	public class AddNewDeviceFrm : DeviceAddrFrm
	{
		private byte m_bIfcType;
		private byte m_bIfcNr;
		private short m_DevType;
		private DataTable m_dtItem;
		private DataTable m_dtDev;
		private DataRow m_drPid;
		private bool m_bAddItems;

		public AddNewDeviceFrm(string CultureString, CONFIG cnfData, string szDevName, byte bIfcType, byte bIfcNr, short devType)
			: base(CultureString, cnfData, szDevName, "DLG_ADDNEWDEV", "Neues Gerät hinzufügen")
		{
			m_bIfcType = bIfcType;
			m_bIfcNr = bIfcNr;
			m_DevType = devType;
		}

		public void SetTextToItemtext()
		{
			string s = (res != null) ? res.GetString("DLG_ADDNEWITEMS") : null;
			this.Text = String.IsNullOrEmpty(s) ? "Neue Items hinzufügen" : s;
		}

		public DialogResult ShowDialog(DataTable dtItem, DataTable dtDev, DataRow drPid, byte addr, bool bAddItems)
		{
			m_dtItem = dtItem;
			m_dtDev = dtDev;
			m_drPid = drPid;
			m_bAddItems = bAddItems;
			if (bAddItems)
			{
				descrLBL.Visible = false;
				descriptionTXT.Visible = false;
				adrComboB.Enabled = false;
			}
			return base.ShowDialog();
		}

		protected override void Execute()
		{
			short addr = GetAddr();
			int pid = Convert.ToInt32(m_drPid["LastPid"]) + 1;

			DEVPARA dp = new DEVPARA();
			dp.iPid = pid;
			dp.Addr = addr;
			dp.IfcType = m_bIfcType;
			dp.IfcNr = m_bIfcNr;
			dp.DevType = m_DevType;
			new MSIItemDB(m_CultureString).AddSingleItemToTable(m_dtItem, dp, null, true);
			m_drPid["LastPid"] = pid;

			if (!m_bAddItems)
			{
				DataRow dr = m_dtDev.NewRow();
				dr["Adresse"] = addr;
				dr["Interfacenummer"] = m_bIfcNr;
				dr["GeraeteFamilie"] = m_bIfcType;
				dr["GeraeteCodierung"] = m_DevType;
				if (!String.IsNullOrEmpty(descriptionTXT.Text))
					dr["GeraeteBeschreibung"] = descriptionTXT.Text;
				m_dtDev.Rows.Add(dr);
			}
		}
	}

	/// <summary>
	/// New address of a device: its device and item rows move to the chosen address.
	/// </summary>
	public class ChangeDeviceAddrFrm : DeviceAddrFrm
	{
		public int m_nAddr;
		private byte m_bIfcNr;
		private short m_OldAddr;
		private DataTable m_dtItem;
		private DataTable m_dtDev;

		public ChangeDeviceAddrFrm(string CultureString, CONFIG cnfData, byte bIfcNr, short devAddr)
			: base(CultureString, cnfData, "Adr.: " + devAddr.ToString(), "DLG_CHANGEDEVADDR", "Geräteadresse ändern")
		{
			m_bIfcNr = bIfcNr;
			m_OldAddr = devAddr;
			m_nAddr = devAddr;
			descrLBL.Visible = false;
			descriptionTXT.Visible = false;
		}

		public DialogResult ShowDialog(DataTable dtItem, DataTable dtDev)
		{
			m_dtItem = dtItem;
			m_dtDev = dtDev;
			return base.ShowDialog();
		}

		protected override void Execute()
		{
			short addr = GetAddr();
			foreach (DataRow dr in DeviceRows(m_dtDev, m_bIfcNr, m_OldAddr))
				dr["Adresse"] = addr;
			foreach (DataRow dr in DeviceRows(m_dtItem, m_bIfcNr, m_OldAddr))
			{
				dr["Adresse"] = addr;
				byte ifcType = Convert.ToByte(dr["GeraeteFamilie"]);
				if (Convert.ToString(dr["Hierachie"]) == ItemPrefix(ifcType, m_bIfcNr, m_OldAddr))
					dr["Hierachie"] = ItemPrefix(ifcType, m_bIfcNr, addr);
			}
			m_nAddr = addr;
		}
	}

	/// <summary>
	/// Copy of a device onto another or the same interface at the chosen address: its device rows
	/// and its items (new PIDs from LastPid on), from the tables or from the clones made by Copy.
	/// Items keep their names; an automatic hierarchy is rebuilt for the new place, any other
	/// item gets the name "CH" + its new PID.
	/// </summary>
	public class CopyDeviceFrm : DeviceAddrFrm
	{
		private byte m_bProtokoll;
		private byte m_bIfcNr;
		private short m_DevType;
		private short m_DevAddr;
		private byte m_bNewIfcNr;
		private DataTable m_dtItem;
		private DataTable m_dtDev;
		private DataRow m_drPid;
		private DataTable m_dtDevSrc;
		private DataTable m_dtItemSrc;

		public CopyDeviceFrm(string CultureString, CONFIG cnfData, string szDevName, byte bProtokoll, byte bIfcNr, short devType, short devAddr, byte bNewIfcNr)
			: base(CultureString, cnfData, szDevName, "DLG_COPYDEV", "Gerät kopieren")
		{
			m_bProtokoll = bProtokoll;
			m_bIfcNr = bIfcNr;
			m_DevType = devType;
			m_DevAddr = devAddr;
			m_bNewIfcNr = bNewIfcNr;
		}

		public DialogResult ShowDialog(DataTable dtItem, DataTable dtDev, DataRow drPid)
		{
			return ShowDialog(dtItem, dtDev, drPid, dtDev, dtItem);
		}

		public DialogResult ShowDialog(DataTable dtItem, DataTable dtDev, DataRow drPid, DataTable dtDevClone, DataTable dtItemClone)
		{
			m_dtItem = dtItem;
			m_dtDev = dtDev;
			m_drPid = drPid;
			m_dtDevSrc = dtDevClone;
			m_dtItemSrc = dtItemClone;
			// A copy passes the device's interface as bIfcNr and the target as bNewIfcNr, a paste
			// into another interface the target as bIfcNr: the source is the one holding the device.
			if (DeviceRows(m_dtDevSrc, m_bIfcNr, m_DevAddr).Length == 0)
			{
				byte bTarget = m_bIfcNr;
				m_bIfcNr = m_bNewIfcNr;
				m_bNewIfcNr = bTarget;
			}
			DataRow[] drs = DeviceRows(m_dtDevSrc, m_bIfcNr, m_DevAddr);
			if (drs.Length > 0)
				descriptionTXT.Text = DBUTILS.GetDbValue("", "GeraeteBeschreibung", drs[0]);
			return base.ShowDialog();
		}

		protected override void Execute()
		{
			short addr = GetAddr();
			int pid = Convert.ToInt32(m_drPid["LastPid"]);
			string szOldPrefix = ItemPrefix(m_bProtokoll, m_bIfcNr, m_DevAddr);
			string szNewPrefix = ItemPrefix(m_bProtokoll, m_bNewIfcNr, addr);

			foreach (DataRow drSrc in DeviceRows(m_dtDevSrc, m_bIfcNr, m_DevAddr))
			{
				DataRow dr = m_dtDev.NewRow();
				dr.ItemArray = drSrc.ItemArray;
				dr["Adresse"] = addr;
				dr["Interfacenummer"] = m_bNewIfcNr;
				dr["GeraeteBeschreibung"] = descriptionTXT.Text;
				m_dtDev.Rows.Add(dr);
			}
			foreach (DataRow drSrc in DeviceRows(m_dtItemSrc, m_bIfcNr, m_DevAddr))
			{
				DataRow dr = m_dtItem.NewRow();
				dr.ItemArray = drSrc.ItemArray;
				pid++;
				dr["PID"] = pid;
				dr["Adresse"] = addr;
				dr["Interfacenummer"] = m_bNewIfcNr;
				if (Convert.ToString(dr["Hierachie"]) == szOldPrefix)
					dr["Hierachie"] = szNewPrefix;
				else
					dr["ItemName"] = "CH" + pid.ToString("0000");
				m_dtItem.Rows.Add(dr);
			}
			m_drPid["LastPid"] = pid;
		}
	}
}
