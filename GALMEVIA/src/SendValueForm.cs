/*
 * Lets the user pick one item of an OPC DA subscription and write one text value to it. The
 * overload ShowDialog(subscription) must be used, so that the subscription is stored and the item
 * list filled before the modal loop starts. The click handler builds one ItemValue from the
 * selected name and the text box, then writes it. On failure it shows the error text and keeps the
 * dialog open; on success it closes with OK.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace GALMEVIA
{
	/// <summary>
	/// Dialog "Wert senden" aus dem Tabellen-Kontextmenü des Liniendiagramms: schreibt einen Wert
	/// auf ein Item der Subscription. Der Menüpunkt ist im Designer gesperrt.
	/// </summary>
	internal class SendValueForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Set by ShowDialog(subscription); the click handler uses its Server both for the write
		/// and for turning a failed result into text.
		/// </summary>
		private Opc.Da.Subscription m_Subscription;
		/// <summary>
		/// Kept so the click handler can load the localized caption of the error box.
		/// </summary>
		private TordeVel.MSIResources m_Res;
		internal System.Windows.Forms.ComboBox ItemCB;
		internal System.Windows.Forms.TextBox ValueTB;
		internal System.Windows.Forms.Button SendBTN;

		internal SendValueForm(TordeVel.MSICONFIGSTRUCT ConfigData, TordeVel.MSIResources Res, string CultureString)
		{
			InitializeComponent();
			m_Res = Res;
			// Res may be null; the designer texts then stay unchanged.
			if (Res != null)
				Res.ChangeTextInForm(this);
		}

		/// <summary>
		/// Zeigt die Items der Subscription zur Auswahl und schreibt beim Senden den Wert als Text;
		/// der Server wandelt ihn in den Datentyp des Items.
		/// </summary>
		internal DialogResult ShowDialog(Opc.Da.Subscription subscription)
		{
			m_Subscription = subscription;
			// ItemCB is a DropDownList, so ItemCB.Text can only be one of these names, or empty.
			foreach (Opc.Da.Item item in subscription.Items)
				ItemCB.Items.Add(item.ItemName);
			// Preselects the first item so Send works without a choice; with no items nothing is
			// selected.
			if (ItemCB.Items.Count > 0)
				ItemCB.SelectedIndex = 0;
			// Calls the inherited parameterless Form.ShowDialog, which runs the modal loop.
			return ShowDialog();
		}

		private void SendBTN_Click(object sender, EventArgs e)
		{
			Opc.Da.ItemValue value = new Opc.Da.ItemValue(ItemCB.Text);
			value.Value = ValueTB.Text;
			// One value goes in, so the result for this item is at index 0.
			Opc.IdentifiedResult[] results = m_Subscription.Server.Write(new Opc.Da.ItemValue[] { value });
			if (results[0].ResultID.Failed())
			{
				MessageBox.Show(ItemCB.Text + " : " + TordeVel.OPCUTILS.GetErrorText(results[0].ResultID, m_Subscription), m_Res.GetString("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				// DialogResult stays unset, so the dialog remains open for a corrected value.
				return;
			}
			// Setting DialogResult on a modal form closes it and makes ShowDialog return OK.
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
			this.ItemCB = new System.Windows.Forms.ComboBox();
			this.ValueTB = new System.Windows.Forms.TextBox();
			this.SendBTN = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// ItemCB
			// 
			this.ItemCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ItemCB.Location = new System.Drawing.Point(12, 12);
			this.ItemCB.Size = new System.Drawing.Size(376, 21);
			// 
			// ValueTB
			// 
			this.ValueTB.Location = new System.Drawing.Point(12, 48);
			this.ValueTB.Size = new System.Drawing.Size(376, 20);
			// 
			// SendBTN
			// 
			this.SendBTN.Location = new System.Drawing.Point(313, 110);
			this.SendBTN.Size = new System.Drawing.Size(75, 23);
			this.SendBTN.Text = "Senden";
			this.SendBTN.Click += new System.EventHandler(this.SendBTN_Click);
			// 
			// SendValueForm
			// 
			this.AcceptButton = this.SendBTN;
			this.Controls.Add(this.ItemCB);
			this.Controls.Add(this.ValueTB);
			this.Controls.Add(this.SendBTN);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(400, 150);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SendValueForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Wert senden";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
