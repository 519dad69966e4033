/*
 * Lists OPC servers for a host name and turns the chosen entry into a server object. The list is
 * filled once when ShowDialog starts and again on each search click. Closing with OK while an
 * entry is selected builds an opcda URL from the host box and the selected entry, and
 * Factory.GetServerForURL makes the server from it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using TordeVel;

namespace GardeRen
{
	/// <summary>
	/// Picks an OPC server: the servers published on the given host are listed by ProgID; the
	/// result is the (not yet connected) server object for opcda://host/ProgID, or null.
	/// </summary>
	public class SelectServerDlg : Form
	{
		private Label hostLBL;
		private TextBox hostTXT;
		private Button btnRefresh;
		private ListBox serverLB;
		private Button btnExecute;
		private Button btnCancel;

		public SelectServerDlg(string CultureString)
		{
			hostLBL = new Label();
			hostLBL.Location = new Point(12, 15);
			hostLBL.Size = new Size(60, 20);
			hostLBL.Tag = "Res=LBL_HOST";
			hostLBL.Text = "Rechner";
			hostTXT = new TextBox();
			hostTXT.Location = new Point(80, 12);
			hostTXT.Size = new Size(150, 20);
			hostTXT.Text = "localhost";
			btnRefresh = new Button();
			btnRefresh.Location = new Point(237, 10);
			btnRefresh.Size = new Size(75, 23);
			btnRefresh.Tag = "Res=BTN_REFRESH";
			btnRefresh.Text = "Suchen";
			btnRefresh.Click += new EventHandler(btnRefresh_Click);
			serverLB = new ListBox();
			serverLB.Location = new Point(12, 44);
			serverLB.Size = new Size(300, 160);
			serverLB.DoubleClick += new EventHandler(serverLB_DoubleClick);
			btnExecute = new Button();
			btnExecute.DialogResult = DialogResult.OK;
			btnExecute.Location = new Point(156, 214);
			btnExecute.Size = new Size(75, 23);
			btnExecute.Tag = "Res=BTN_OK";
			btnExecute.Text = "OK";
			btnCancel = new Button();
			btnCancel.DialogResult = DialogResult.Cancel;
			btnCancel.Location = new Point(237, 214);
			btnCancel.Size = new Size(75, 23);
			btnCancel.Tag = "Res=BTN_CANCEL";
			btnCancel.Text = "Abbrechen";
			this.Controls.AddRange(new Control[] { hostLBL, hostTXT, btnRefresh, serverLB, btnExecute, btnCancel });
			this.AcceptButton = btnExecute;
			this.CancelButton = btnCancel;
			this.ClientSize = new Size(324, 249);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Tag = "Res=DLG_SELECTSERVER";
			this.Text = "OPC-Server auswählen";
			try
			{
				new MSIResources(CultureString).ChangeTextInForm(this);
			}
			catch { }
		}

		/// <summary>
		/// Only servers of this machine are listed by the OPC transport; another host lists
		/// nothing.
		/// </summary>
		private void btnRefresh_Click(object sender, EventArgs e)
		{
			serverLB.Items.Clear();
			string szHost = hostTXT.Text.Trim();
			if (szHost.Length == 0 || String.Compare(szHost, "localhost", true) == 0 || szHost == "127.0.0.1" ||
				String.Compare(szHost, Environment.MachineName, true) == 0)
			{
				serverLB.Items.AddRange(OpcCom.ServerHost.GetServers());
			}
			// The first server is preselected, so OK works without clicking an entry first.
			if (serverLB.Items.Count > 0)
				serverLB.SelectedIndex = 0;
		}

		private void serverLB_DoubleClick(object sender, EventArgs e)
		{
			if (serverLB.SelectedIndex >= 0)
			{
				// A double-click closes with OK only when an entry is selected.
				this.DialogResult = DialogResult.OK;
			}
		}

		/// <summary>
		/// Only Data Access servers are published, so the specification needs no filter.
		/// </summary>
		public Opc.Server ShowDialog(Opc.Specification specification)
		{
			// The list is filled before the dialog appears, using the host box's default text.
			btnRefresh_Click(this, EventArgs.Empty);
			if (base.ShowDialog() != DialogResult.OK || serverLB.SelectedIndex < 0)
				return null;
			string szHost = hostTXT.Text.Trim();
			if (szHost.Length == 0)
				szHost = "localhost";
			return Factory.GetServerForURL(new Opc.URL("opcda://" + szHost + "/" + (string)serverLB.SelectedItem));
		}
	}
}
