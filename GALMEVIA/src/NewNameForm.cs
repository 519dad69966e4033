/*
 * Modal rename dialog. The caller fills the read-only old name and the recipe number. After OK the
 * caller reads the new name, limited to 50 characters, and the recipe number, limited to 3
 * characters. OK sets DialogResult in its click handler, and Cancel closes through the button's
 * own DialogResult. Control texts are replaced through their Res= tags.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace GALMEVIA
{
	/// <summary>
	/// Umbenennen eines Programms: OldNameTB und RezeptNrTB füllt der Aufrufer, newNameTB und
	/// RezeptNrTB liest er nach OK.
	/// </summary>
	internal class NewNameForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label labelRezeptNr;
		internal System.Windows.Forms.TextBox OldNameTB;
		internal System.Windows.Forms.TextBox newNameTB;
		internal System.Windows.Forms.TextBox RezeptNrTB;

		internal NewNameForm(string CultureString)
		{
			try
			{
				// A failure while building or localizing the dialog is only shown in a message
				// box. The constructor still returns.
				InitializeComponent();
				TordeVel.MSIResources oMSIResources = new TordeVel.MSIResources(CultureString);
				oMSIResources.ChangeTextInForm(this);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// button1 has no DialogResult of its own, so this assignment is what closes the modal
		/// dialog with OK.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.OK;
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
			this.button2 = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.labelRezeptNr = new System.Windows.Forms.Label();
			this.OldNameTB = new System.Windows.Forms.TextBox();
			this.newNameTB = new System.Windows.Forms.TextBox();
			this.RezeptNrTB = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// button2
			// 
			this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button2.Location = new System.Drawing.Point(355, 130);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(128, 40);
			this.button2.TabIndex = 7;
			this.button2.Tag = "Res=BTN_CANCEL";
			this.button2.Text = "Abbruch";
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(14, 130);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(96, 40);
			this.button1.TabIndex = 6;
			this.button1.Tag = "Res=BTN_OK";
			this.button1.Text = "OK";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 26);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(110, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "Alter Name:";
			// 
			// OldNameTB
			// 
			this.OldNameTB.Location = new System.Drawing.Point(129, 22);
			this.OldNameTB.Name = "OldNameTB";
			this.OldNameTB.ReadOnly = true;
			this.OldNameTB.Size = new System.Drawing.Size(354, 20);
			this.OldNameTB.TabIndex = 1;
			this.OldNameTB.TabStop = false;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(12, 56);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(110, 16);
			this.label2.TabIndex = 2;
			this.label2.Tag = "Res=LBL_NEWPROGRAM";
			this.label2.Text = "Neuer Name:";
			// 
			// newNameTB
			// 
			this.newNameTB.Location = new System.Drawing.Point(129, 52);
			this.newNameTB.MaxLength = 50;
			this.newNameTB.Name = "newNameTB";
			this.newNameTB.Size = new System.Drawing.Size(354, 20);
			this.newNameTB.TabIndex = 3;
			// 
			// labelRezeptNr
			// 
			this.labelRezeptNr.AutoSize = true;
			this.labelRezeptNr.Location = new System.Drawing.Point(12, 86);
			this.labelRezeptNr.Name = "labelRezeptNr";
			this.labelRezeptNr.Size = new System.Drawing.Size(58, 13);
			this.labelRezeptNr.TabIndex = 4;
			this.labelRezeptNr.Tag = "Res=LBL_REZEPTNR";
			this.labelRezeptNr.Text = "Rezept-Nr.";
			// 
			// RezeptNrTB
			// 
			this.RezeptNrTB.Location = new System.Drawing.Point(129, 82);
			this.RezeptNrTB.MaxLength = 3;
			this.RezeptNrTB.Name = "RezeptNrTB";
			this.RezeptNrTB.Size = new System.Drawing.Size(79, 20);
			this.RezeptNrTB.TabIndex = 5;
			// 
			// NewNameForm
			// 
			this.AcceptButton = this.button1;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.button2;
			this.ClientSize = new System.Drawing.Size(508, 189);
			this.Controls.Add(this.RezeptNrTB);
			this.Controls.Add(this.labelRezeptNr);
			this.Controls.Add(this.newNameTB);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.OldNameTB);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.button2);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "NewNameForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Umbenennen";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
