/*
 * Three dialogs of the project editor. Polygon edits the X/Y points of an alarm-zone polygon file:
 * Open fills a two-column table from the file, and Save writes that table back as an Excel sheet.
 * HisGroupForm binds a grid to the HisGroups table that an OLE DB adapter filled, and writes the
 * grid's changes back through the same adapter. Viewer browses an OPC DA server once to list its
 * items, then reads their values at once and on a one-second timer until the form closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using Opc;
using Opc.Da;
using TordeVel;
using TordeVel.Schemas;

namespace GardeRen
{
	/// <summary>
	/// Polygon of an alarm zone: the points Xi/Yi of a polygon file in BaseDir\DataDir of the
	/// project (an Excel file, sheet "Tabelle1", as ReadWriteApplication.ReadPolygon and the line
	/// diagram's alarm zones read it). Open reads a file, Save writes the grid into it.
	/// </summary>
	public class Polygon : Form
	{
		private string m_CultureString;
		private CONFIG m_cnfData;
		internal TextBox fileTXT = new TextBox();
		internal DataGridView pointsGrid = new DataGridView();
		/// <summary>
		/// Named like the sheet that is read and written; Xi and Yi are typed double, so grid
		/// entries must parse as numbers.
		/// </summary>
		internal DataTable m_dtPoints = new DataTable("Tabelle1");
		internal Button openBTN = new Button();
		internal Button saveBTN = new Button();
		private Button closeBTN = new Button();

		public Polygon(string CultureString, CONFIG cnfData)
		{
			m_CultureString = CultureString;
			m_cnfData = cnfData;
			m_dtPoints.Columns.Add("Xi", typeof(double));
			m_dtPoints.Columns.Add("Yi", typeof(double));
			this.ClientSize = new Size(400, 300);
			this.StartPosition = FormStartPosition.CenterParent;
			this.Tag = "Res=DLG_POLYGON";
			this.Text = "Alarmzonen";
			fileTXT.SetBounds(8, 8, 200, 20);
			openBTN.SetBounds(216, 6, 80, 24); openBTN.Text = "Öffnen"; openBTN.Click += new EventHandler(openBTN_Click);
			saveBTN.SetBounds(304, 6, 80, 24); saveBTN.Text = "Speichern"; saveBTN.Click += new EventHandler(saveBTN_Click);
			pointsGrid.SetBounds(8, 40, 384, 216);
			pointsGrid.DataSource = m_dtPoints;
			closeBTN.SetBounds(304, 266, 80, 24); closeBTN.Text = "Schließen"; closeBTN.DialogResult = DialogResult.Cancel;
			this.Controls.AddRange(new Control[] { fileTXT, openBTN, saveBTN, pointsGrid, closeBTN });
			this.CancelButton = closeBTN;
			new MSIResources(CultureString).ChangeTextInForm(this);
		}

		/// <summary>The polygon file with path, as the line diagram resolves it.</summary>
		internal string FileName
		{
			// Spaces around the typed name are dropped; the box holds only the name relative to
			// the project's data folder.
			get { return m_cnfData.szBaseDir + "\\" + m_cnfData.szDataDir + "\\" + fileTXT.Text.Trim(); }
		}

		internal void openBTN_Click(object sender, EventArgs e)
		{
			POLYGONDATA poly = new POLYGONDATA();
			// Cleared before reading, so a failed read leaves an empty grid rather than the
			// previous points.
			m_dtPoints.Rows.Clear();
			if (!new ReadWriteApplication().ReadPolygon(ref poly, FileName, CONSTANTS.GetSwType(), m_CultureString))
				return;
			// Pairs values only as far as both arrays reach: 5 Xi and 4 Yi values give 4 rows.
			for (int i = 0; i < poly.Xi.Length && i < poly.Yi.Length; i++)
				m_dtPoints.Rows.Add(poly.Xi[i], poly.Yi[i]);
		}

		internal void saveBTN_Click(object sender, EventArgs e)
		{
			try
			{
				string szName = Path.GetFileName(FileName);
				DBFILE dbFile = new DBFILE();
				dbFile.Path = Path.GetDirectoryName(FileName);
				// BaseDir holds the Templates folder (Excel_tmpl.xls), beside the program's TordeVel.dll
				dbFile.BaseDir = Path.GetDirectoryName(typeof(DatabaseAccess).Assembly.Location);
				// The connection gets the name without its extension: "Zone1.XLS" becomes "Zone1",
				// while a name without ".xls" passes unchanged.
				dbFile.FileName = szName.EndsWith(".xls", StringComparison.OrdinalIgnoreCase) ? szName.Substring(0, szName.Length - 4) : szName;
				DatabaseAccess db = new DatabaseAccess(dbFile, new PolygonImport(), true, (int)ConnTypes.XLS, 0, m_CultureString);
				// Rows are written only between OpenForWriting and CloseForWriting on the same
				// sheet name.
				db.OpenForWriting("Tabelle1");
				foreach (DataRow dr in m_dtPoints.Rows)
					if (dr.RowState != DataRowState.Deleted)
						db.Write(dr);
				db.CloseForWriting("Tabelle1");
			}
			catch (Exception ex)
			{
				MESSAGE.Exception(ex.Message);
			}
		}
	}

	/// <summary>
	/// History groups of the project database (table HisGroups, the fields of HISGROUP): name,
	/// path, store interval, ring buffer, store time, bit, read only and database type. Items name
	/// their group in Items.Historiengruppe. With bReadOnly the grid cannot be edited.
	/// </summary>
	public class HisGroupForm : Form
	{
		/// <summary>
		/// Created from the SELECT in the constructor; the command builder attached to it supplies
		/// the statements that Save sends.
		/// </summary>
		private OleDbDataAdapter m_da;
		internal DataTable m_dt = new DataTable("HisGroups");
		internal DataGridView groupsGrid = new DataGridView();
		internal Button saveBTN = new Button();
		private Button closeBTN = new Button();

		public HisGroupForm(string CultureString, string szConnection, bool bReadOnly)
		{
			this.ClientSize = new Size(560, 300);
			this.StartPosition = FormStartPosition.CenterParent;
			this.Tag = "Res=DLG_HISGROUP";
			this.Text = "Historiengruppen";
			groupsGrid.SetBounds(8, 8, 544, 248);
			// With bReadOnly the grid neither edits nor offers the new-row line, and Save is
			// disabled.
			groupsGrid.ReadOnly = bReadOnly;
			groupsGrid.AllowUserToAddRows = !bReadOnly;
			saveBTN.SetBounds(376, 266, 80, 24); saveBTN.Text = "Speichern"; saveBTN.Enabled = !bReadOnly;
			saveBTN.Click += new EventHandler(saveBTN_Click);
			closeBTN.SetBounds(464, 266, 80, 24); closeBTN.Text = "Schließen"; closeBTN.DialogResult = DialogResult.Cancel;
			this.Controls.AddRange(new Control[] { groupsGrid, saveBTN, closeBTN });
			this.CancelButton = closeBTN;
			try
			{
				m_da = new OleDbDataAdapter("SELECT * FROM HisGroups ORDER BY Name", szConnection);
				// Not stored: the builder registers with the adapter and generates the insert,
				// update and delete commands when Update runs.
				new OleDbCommandBuilder(m_da);
				m_da.Fill(m_dt);
				groupsGrid.DataSource = m_dt;
			}
			catch (Exception ex)
			{
				MESSAGE.Exception(ex.Message);
			}
			new MSIResources(CultureString).ChangeTextInForm(this);
		}

		internal void saveBTN_Click(object sender, EventArgs e)
		{
			try
			{
				// Commits the cell still being edited into m_dt; without it the last typed value
				// would not be part of the update.
				groupsGrid.EndEdit();
				// Sends every added, changed and deleted row of m_dt to HisGroups in one call.
				m_da.Update(m_dt);
			}
			catch (Exception ex)
			{
				MESSAGE.Exception(ex.Message);
			}
		}
	}

	/// <summary>
	/// Viewer (OPC client): connects to the OPC server of the client data (MachineName, ProgID_URL),
	/// lists the items it browses and shows their values, read again every second.
	/// </summary>
	public class Viewer : Form
	{
		private MSICONFIGSTRUCT m_ConfigData;
		private Opc.Da.Server m_server;
		internal ListView itemsLV = new ListView();
		/// <summary>
		/// A Windows Forms timer, so RefreshValues runs on the UI thread and can change itemsLV
		/// directly.
		/// </summary>
		private Timer m_timer = new Timer();

		public Viewer(MSICONFIGSTRUCT ConfigData, MSIResources res, string CultureString)
		{
			m_ConfigData = ConfigData;
			this.ClientSize = new Size(500, 350);
			this.Tag = "Res=DLG_VIEWER";
			this.Text = "Viewer";
			itemsLV.Dock = DockStyle.Fill;
			itemsLV.View = View.Details;
			itemsLV.Columns.Add("Item", 220);
			itemsLV.Columns.Add("Wert", 120);
			itemsLV.Columns.Add("Qualität", 120);
			this.Controls.Add(itemsLV);
			m_timer.Interval = 1000;
			m_timer.Tick += new EventHandler(RefreshValues);
			this.FormClosed += new FormClosedEventHandler(Viewer_FormClosed);
			if (res != null)
				res.ChangeTextInForm(this);
		}

		public void Show(string CultureString)
		{
			// The window is shown before Connect runs, so connecting, browsing and the first read
			// happen with the viewer already open.
			base.Show();
			Connect();
		}

		/// <summary>Connects, browses the whole address space and reads the values once.</summary>
		internal void Connect()
		{
			try
			{
				string szNode = String.IsNullOrEmpty(m_ConfigData.GeneralData.MachineName) ? "localhost" : m_ConfigData.GeneralData.MachineName;
				m_server = (Opc.Da.Server)Factory.GetServerForURL(new URL("opcda://" + szNode + "/" + m_ConfigData.GeneralData.ProgID_URL));
				// Connects with an empty NetworkCredential, so no explicit user name or password
				// is passed.
				m_server.Connect(new ConnectData(new System.Net.NetworkCredential(), null));
				this.Text = "Viewer - " + szNode + "/" + m_ConfigData.GeneralData.ProgID_URL;
				// The list is filled before the first read and before the timer starts, because
				// RefreshValues returns at once on an empty list.
				AddItems(null);
				RefreshValues(this, EventArgs.Empty);
				m_timer.Start();
			}
			catch (Exception ex)
			{
				MESSAGE.Exception(ex.Message);
			}
		}

		/// <summary>
		/// Depth-first browse: a null branch starts at the root, each item element becomes a row
		/// with empty value and quality cells, and each element with children is browsed in turn,
		/// so rows follow browse order.
		/// </summary>
		private void AddItems(ItemIdentifier branch)
		{
			BrowsePosition pos;
			BrowseFilters filters = new BrowseFilters();
			BrowseElement[] elements = m_server.Browse(branch, filters, out pos);
			if (elements == null)
				return;
			foreach (BrowseElement el in elements)
			{
				if (el.IsItem)
					itemsLV.Items.Add(new ListViewItem(new string[] { el.ItemName, "", "" }));
				if (el.HasChildren)
					AddItems(new ItemIdentifier(el.ItemPath, el.ItemName));
			}
		}

		internal void RefreshValues(object sender, EventArgs e)
		{
			if (m_server == null || itemsLV.Items.Count == 0)
				return;
			// Each row's text becomes one item to read; the results are matched back to rows by
			// index.
			Item[] items = new Item[itemsLV.Items.Count];
			for (int i = 0; i < items.Length; i++)
				items[i] = new Item { ItemName = itemsLV.Items[i].Text };
			try
			{
				ItemValueResult[] results = m_server.Read(items);
				for (int i = 0; i < results.Length && i < itemsLV.Items.Count; i++)
				{
					itemsLV.Items[i].SubItems[1].Text = System.Convert.ToString(results[i].Value);
					itemsLV.Items[i].SubItems[2].Text = results[i].Quality.ToString();
				}
			}
			catch (Exception ex)
			{
				// The timer stops first so a failing read does not raise a new message every
				// second; only Connect starts it again.
				m_timer.Stop();
				MESSAGE.Exception(ex.Message);
			}
		}

		private void Viewer_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Stops the timer before disconnecting so no tick reads from a closed connection; a
			// server that never connected is left alone.
			m_timer.Stop();
			if (m_server != null && m_server.IsConnected)
				m_server.Disconnect();
		}
	}
}
