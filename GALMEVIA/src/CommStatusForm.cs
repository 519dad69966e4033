/*
 * Shows a list of the communication status items the server reports, read once. Each item is shown
 * with its current value, or with its result code when the read did not succeed. The constructor
 * stores culture, configuration and resources and localizes the controls. Init must then be called
 * with the server to fill the list. Init clears the list first, so it can be called again.
 * Exceptions while gathering or reading the items are logged and shown in a message box.
 */
using System;
using System.Collections;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace GALMEVIA
{
	/// <summary>
	/// Zeigt den Kommunikationsstatus aller Schnittstellen/Geräte, die der Server unter
	/// CommStatus führt (ComStatusUtil), mit ihrem aktuellen Wert ("Status=...;").
	/// </summary>
	internal class CommStatusForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.ListView statusLV;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.Button button1;
		private string m_CultureString = "de";
		private TordeVel.MSICONFIGSTRUCT m_ConfigData;
		private TordeVel.MSIResources m_Res;

		internal CommStatusForm(string CultureString, TordeVel.MSICONFIGSTRUCT ConfigData, TordeVel.MSIResources Res)
		{
			InitializeComponent();
			m_CultureString = CultureString;
			m_ConfigData = ConfigData;
			m_Res = Res;
			// Without a resource object the designer texts such as "OK" and "Kommunikationsstatus"
			// stay as they are.
			if (m_Res != null)
				m_Res.ChangeTextInForm(this);
		}

		/// <summary>
		/// Liest einmal alle CommStatus-Items und füllt die Liste. Ohne Server oder ohne Items
		/// bleibt die Liste leer.
		/// </summary>
		internal void Init(Opc.Da.Server Server)
		{
			statusLV.Items.Clear();
			try
			{
				ArrayList[] Groups = ComStatusUtil.GetStatusItems(Server);
				// Only the first group returned by ComStatusUtil is read. A null result or an
				// empty first group leaves the list empty and shows no message.
				if (Groups == null || Groups[0] == null || Groups[0].Count < 1)
					return;

				// The identifiers are copied into Item objects with name, path and client handle,
				// because Server.Read takes Item instances. The array length equals the group
				// count.
				Opc.Da.Item[] items = new Opc.Da.Item[Groups[0].Count];
				int i = 0;
				foreach (Opc.ItemIdentifier ID in Groups[0])
				{
					items[i] = new Opc.Da.Item();
					items[i].ItemName = ID.ItemName;
					items[i].ItemPath = ID.ItemPath;
					items[i].ClientHandle = ID.ClientHandle;
					i++;
				}

				Opc.Da.ItemValueResult[] results = Server.Read(items);
				if (results == null)
					return;
				foreach (Opc.Da.ItemValueResult res in results)
				{
					ListViewItem lvi = new ListViewItem(res.ItemName);
					// A successful read with a value shows Value.ToString(). Any other outcome,
					// including S_OK with a null value, shows the ResultID text in the status
					// column instead.
					if (res.ResultID == Opc.ResultID.S_OK && res.Value != null)
						lvi.SubItems.Add(res.Value.ToString());
					else
						lvi.SubItems.Add(res.ResultID.ToString());
					statusLV.Items.Add(lvi);
				}
			}
			catch (Exception ex)
			{
				TordeVel.DebugInfo.AddMessageToLogFile(1, "(NI-CS3) Exception: " + ex.Message);
				MessageBox.Show(ex.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Bereinigen der verwendeten Ressourcen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.statusLV = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.button1 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// statusLV
			// 
			this.statusLV.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.statusLV.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
			this.statusLV.FullRowSelect = true;
			this.statusLV.GridLines = true;
			this.statusLV.Location = new System.Drawing.Point(12, 12);
			this.statusLV.Name = "statusLV";
			this.statusLV.Size = new System.Drawing.Size(560, 300);
			this.statusLV.TabIndex = 0;
			this.statusLV.UseCompatibleStateImageBehavior = false;
			this.statusLV.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Schnittstelle / Gerät";
			this.columnHeader1.Width = 300;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Status";
			this.columnHeader2.Width = 250;
			// 
			// button1
			// 
			this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.button1.Location = new System.Drawing.Point(476, 322);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(96, 40);
			this.button1.TabIndex = 1;
			this.button1.Tag = "Res=BTN_OK";
			this.button1.Text = "OK";
			// 
			// CommStatusForm
			// 
			this.AcceptButton = this.button1;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.button1;
			this.ClientSize = new System.Drawing.Size(584, 374);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.statusLV);
			this.MinimizeBox = false;
			this.Name = "CommStatusForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Kommunikationsstatus";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
