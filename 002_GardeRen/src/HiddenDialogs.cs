using System;
using System.Drawing;
using System.Windows.Forms;

using TordeVel;

namespace GardeRen
{
	/// <summary>
	/// Alarm zone polygon of the active project. Its menu item (AlarmZoneMI) is hidden by the
	/// ConfigDesigner, and nothing tells what the dialog edits, so it shows only its frame.
	/// </summary>
	public class Polygon : Form
	{
		public Polygon(string CultureString, CONFIG cnfData)
		{
			this.ClientSize = new Size(400, 300);
			this.StartPosition = FormStartPosition.CenterParent;
			this.Tag = "Res=DLG_POLYGON";
			this.Text = "Alarmzonen";
			new MSIResources(CultureString).ChangeTextInForm(this);
		}
	}

	/// <summary>
	/// History groups of the project database. Its menu item (HisGroupMI) is hidden by the
	/// ConfigDesigner, and nothing tells what the dialog edits, so it shows only its frame.
	/// </summary>
	public class HisGroupForm : Form
	{
		public HisGroupForm(string CultureString, string szConnection, bool bReadOnly)
		{
			this.ClientSize = new Size(400, 300);
			this.StartPosition = FormStartPosition.CenterParent;
			this.Tag = "Res=DLG_HISGROUP";
			this.Text = "Historiengruppen";
			new MSIResources(CultureString).ChangeTextInForm(this);
		}
	}

	/// <summary>
	/// Viewer window. Its menu item and tool bar button (ViewerMI, ViewerTLB) are hidden by the
	/// ConfigDesigner, and nothing tells what it shows, so it shows only its frame.
	/// </summary>
	public class Viewer : Form
	{
		public Viewer(MSICONFIGSTRUCT ConfigData, MSIResources res, string CultureString)
		{
			this.ClientSize = new Size(400, 300);
			this.Tag = "Res=DLG_VIEWER";
			this.Text = "Viewer";
			if (res != null)
				res.ChangeTextInForm(this);
		}

		public void Show(string CultureString)
		{
			base.Show();
		}
	}
}
