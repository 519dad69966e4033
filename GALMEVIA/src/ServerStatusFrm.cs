/*
 * Fills a two-column list with details of the OPC server and shows it modally. ShowDialog(Server,
 * Res) clears the list and applies localized texts. It then adds a single line when there is no
 * server or it is disconnected, or otherwise adds name, state, info and time from one status
 * result. An exception in this path becomes a Status line holding its message instead of leaving
 * the method. AddLine is the only place rows are created.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace GALMEVIA
{
	/// <summary>
	/// Zeigt Name und Status (GetStatus) des verbundenen OPC-Servers.
	/// </summary>
	internal class ServerStatusFrm : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.ListView statusLV;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		/// <summary>
		/// Its DialogResult of OK closes the dialog, and as both accept and cancel button it also
		/// answers Enter and Esc.
		/// </summary>
		private System.Windows.Forms.Button button1;

		internal ServerStatusFrm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Fragt den Status einmal ab und zeigt ihn modal. Ohne verbundenen Server steht dort
		/// NO_SERVER, ein Fehler der Abfrage wird als Text angezeigt.
		/// </summary>
		internal DialogResult ShowDialog(Opc.Da.Server Server, TordeVel.MSIResources Res)
		{
			// Clearing keeps a reused form from showing rows of an earlier call.
			statusLV.Items.Clear();
			if (Res != null)
				Res.ChangeTextInForm(this);
			try
			{
				// Because of short-circuit evaluation, IsConnected is read only when Server is not
				// null.
				if (Server == null || !Server.IsConnected)
				{
					// Without Res the value column stays empty.
					AddLine("Server", Res != null ? Res.GetString("NO_SERVER") : "");
				}
				else
				{
					// GetStatus runs before any row is added, so if it throws, the list holds only
					// the error line.
					Opc.Da.ServerStatus status = Server.GetStatus();
					AddLine("Server", Server.Name);
					AddLine("Status", status.ServerState.ToString());
					AddLine("Info", status.StatusInfo);
					AddLine("Zeit", status.CurrentTime.ToString());
				}
			}
			catch (Exception ex)
			{
				AddLine("Status", ex.Message);
			}
			return ShowDialog();
		}

		private void AddLine(string szName, string szValue)
		{
			ListViewItem lvi = new ListViewItem(szName);
			// A null value, such as a missing StatusInfo, shows as an empty cell.
			lvi.SubItems.Add(szValue == null ? "" : szValue);
			statusLV.Items.Add(lvi);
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
			this.statusLV.Size = new System.Drawing.Size(460, 140);
			this.statusLV.TabIndex = 0;
			this.statusLV.UseCompatibleStateImageBehavior = false;
			this.statusLV.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Name";
			this.columnHeader1.Width = 100;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Wert";
			this.columnHeader2.Width = 350;
			// 
			// button1
			// 
			this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.button1.Location = new System.Drawing.Point(376, 162);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(96, 40);
			this.button1.TabIndex = 1;
			this.button1.Tag = "Res=BTN_OK";
			this.button1.Text = "OK";
			// 
			// ServerStatusFrm
			// 
			this.AcceptButton = this.button1;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.button1;
			this.ClientSize = new System.Drawing.Size(484, 214);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.statusLV);
			this.MinimizeBox = false;
			this.Name = "ServerStatusFrm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Serverstatus";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
