/*
 * Draws an orange 101x40 tile with a title label and a counter label, and keeps the number of
 * programmers in m_NoProgrammer, which the two count methods change and mirror into the counter
 * label. Clicks on either label are passed on as the tile's own Click. The context menu's two
 * items raise DeleteDevice and CopyDevice with the tile as sender, so the owner decides what
 * deleting or copying does.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TordeVel;

namespace GardeRen
{
	/// <summary>
	/// Tile of the programmers of one device. It sits below its device and counts the
	/// programmer rows that belong to it.
	/// </summary>
	public class ProgrammerControl : System.Windows.Forms.UserControl
	{
		public short m_deviceType;
		public ushort m_usAddr;
		public byte m_IfcNr;
		public DeviceControl m_ParentDevCtrl;
		/// <summary>
		/// Starts at 0 and is changed only by the two count methods, which rewrite the counter
		/// label after each change so the shown number always equals this field.
		/// </summary>
		private ushort m_NoProgrammer = 0;
		private string m_CultureString = "de";

		private Label lblProg;
		private Label lblCount;
		private ContextMenu ProgContextMenu;
		private MenuItem DelProgMI;
		private MenuItem CopyProgMI;

		public event EventHandler DeleteDevice;
		public event EventHandler CopyDevice;

		public ProgrammerControl(string CultureString, short deviceType, ushort usAddr, DeviceControl parentDev)
		{
			m_CultureString = CultureString;
			m_deviceType = deviceType;
			m_usAddr = usAddr;
			m_ParentDevCtrl = parentDev;
			// Without a parent device the interface number keeps its default of 0.
			if (parentDev != null)
				m_IfcNr = parentDev.m_IfcNr;

			lblProg = new Label();
			lblCount = new Label();
			ProgContextMenu = new ContextMenu();
			DelProgMI = new MenuItem("Löschen", new EventHandler(DelProgMI_Click));
			CopyProgMI = new MenuItem("Kopieren", new EventHandler(CopyProgMI_Click));
			ProgContextMenu.MenuItems.AddRange(new MenuItem[] { DelProgMI, CopyProgMI });

			lblProg.Text = "Programmer";
			lblProg.Dock = DockStyle.Top;
			lblProg.TextAlign = ContentAlignment.MiddleCenter;
			lblProg.Click += new EventHandler(label_Click);
			lblCount.Text = "0";
			lblCount.Dock = DockStyle.Fill;
			lblCount.TextAlign = ContentAlignment.MiddleCenter;
			lblCount.Click += new EventHandler(label_Click);

			// lblCount is added before lblProg because docking is laid out from the back of the
			// z-order: the Top-docked title takes its strip first and the Fill-docked counter gets
			// the rest.
			this.Controls.Add(lblCount);
			this.Controls.Add(lblProg);
			this.BorderStyle = BorderStyle.FixedSingle;
			this.BackColor = Color.Orange;
			this.Size = new Size(101, 40);
			this.ContextMenu = ProgContextMenu;
			lblProg.ContextMenu = ProgContextMenu;
			lblCount.ContextMenu = ProgContextMenu;

			// Only KS108 programmers can be copied from the tile.
			CopyProgMI.Visible = (deviceType == DEVICETYPE.KS108);
		}

		public void IncreaseNoProgrammer()
		{
			m_NoProgrammer++;
			lblCount.Text = m_NoProgrammer.ToString();
		}

		/// <summary>
		/// Counts one down, never below 0, and returns what is left.
		/// </summary>
		public ushort DecreaseNoProgrammer()
		{
			// The guard keeps the unsigned count from wrapping round to 65535 when it is already
			// 0.
			if (m_NoProgrammer > 0)
				m_NoProgrammer--;
			lblCount.Text = m_NoProgrammer.ToString();
			return m_NoProgrammer;
		}

		private void label_Click(object sender, EventArgs e)
		{
			// The two labels cover the whole tile, so without this forwarding a click on the tile
			// would never reach the tile's Click subscribers.
			this.OnClick(e);
		}

		private void DelProgMI_Click(object sender, EventArgs e)
		{
			// With no subscriber the menu item does nothing.
			if (DeleteDevice != null)
				DeleteDevice(this, e);
		}

		private void CopyProgMI_Click(object sender, EventArgs e)
		{
			if (CopyDevice != null)
				CopyDevice(this, e);
		}
	}
}
