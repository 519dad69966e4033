/*
 * Shows a two-column grid with one row per subscription item and writes every filled value cell in
 * a single server call. ShowDialog(subscription) must be called first: it stores the subscription
 * and builds the grid, with row 0 as the header and row i+1 for item i. On Send, rows with a blank
 * value are skipped and the rest become ItemValues named by column 0. All failed results are
 * gathered into one message, and the dialog closes with OK only when none failed.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace GALMEVIA
{
	/// <summary>
	/// Dialog "Werte senden" aus dem Tabellen-Kontextmenü des Liniendiagramms: eine Zeile je Item
	/// der Subscription; alle ausgefüllten Werte werden zusammen geschrieben. Der Menüpunkt ist im
	/// Designer gesperrt.
	/// </summary>
	internal class SendValuesForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private Opc.Da.Subscription m_Subscription;
		internal C1.Win.C1FlexGrid.C1FlexGrid C1FG;
		internal System.Windows.Forms.Button SendBTN;

		internal SendValuesForm()
		{
			InitializeComponent();
		}

		internal DialogResult ShowDialog(Opc.Da.Subscription subscription)
		{
			m_Subscription = subscription;
			C1FG.Cols.Count = 2;
			// One header row plus one row per item, so three items give four rows.
			C1FG.Rows.Count = subscription.Items.Length + 1;
			C1FG[0, 0] = "Item";
			C1FG[0, 1] = "Wert";
			for (int i = 0; i < subscription.Items.Length; i++)
				C1FG[i + 1, 0] = subscription.Items[i].ItemName;
			// Fits the column widths to the item names just written.
			C1FG.AutoSizeCols();
			return ShowDialog();
		}

		private void SendBTN_Click(object sender, EventArgs e)
		{
			System.Collections.ArrayList values = new System.Collections.ArrayList();
			// Starts at 1 to skip the header row.
			for (int i = 1; i < C1FG.Rows.Count; i++)
			{
				// Trim makes whitespace-only cells count as empty, so such items are not written.
				if (C1FG[i, 1] == null || C1FG[i, 1].ToString().Trim() == "")
					continue;
				Opc.Da.ItemValue value = new Opc.Da.ItemValue((string)C1FG[i, 0]);
				// The cell's text is sent as a string, whatever type the cell holds.
				value.Value = C1FG[i, 1].ToString();
				values.Add(value);
			}
			string failed = "";
			// ToArray with a type yields the typed ItemValue[] that Write takes.
			foreach (Opc.IdentifiedResult result in m_Subscription.Server.Write((Opc.Da.ItemValue[])values.ToArray(typeof(Opc.Da.ItemValue))))
				if (result.ResultID.Failed())
					failed += result.ItemName + " : " + TordeVel.OPCUTILS.GetErrorText(result.ResultID, m_Subscription) + "\n";
			if (failed != "")
			{
				MessageBox.Show(failed, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				// The dialog stays open so the failed values can be corrected.
				return;
			}
			DialogResult = DialogResult.OK;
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
		private void InitializeComponent()
		{
			this.C1FG = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.SendBTN = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// C1FG
			// 
			this.C1FG.Location = new System.Drawing.Point(12, 12);
			this.C1FG.Size = new System.Drawing.Size(376, 200);
			// 
			// SendBTN
			// 
			this.SendBTN.Location = new System.Drawing.Point(313, 220);
			this.SendBTN.Size = new System.Drawing.Size(75, 23);
			this.SendBTN.Text = "Senden";
			this.SendBTN.Click += new System.EventHandler(this.SendBTN_Click);
			// 
			// SendValuesForm
			// 
			this.Controls.Add(this.C1FG);
			this.Controls.Add(this.SendBTN);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(400, 255);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SendValuesForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Werte senden";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
