/*
 * Modal dialog for choosing a new recipe number. The combo box is a drop-down list, so only the
 * numbers the caller inserted can be chosen. OK sets DialogResult in its click handler, and Cancel
 * closes through the button's own DialogResult. Texts are localized through the Res= tags.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace GALMEVIA
{
	/// <summary>
	/// Auswahl einer neuen Rezeptnummer: der Aufrufer füllt RezeptNrComboBox mit den freien
	/// Nummern und liest nach OK die ausgewählte.
	/// </summary>
	internal class NewRezeptNrForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button button1;
		public System.Windows.Forms.Label labelRezeptNr;
		internal System.Windows.Forms.ComboBox RezeptNrComboBox;

		internal NewRezeptNrForm(string CultureString)
		{
			try
			{
				// A failure while building or localizing the dialog only shows a message box. The
				// constructor still returns.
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
		/// This is the only path to an OK result, because button1 carries no DialogResult of its
		/// own.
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
			this.labelRezeptNr = new System.Windows.Forms.Label();
			this.RezeptNrComboBox = new System.Windows.Forms.ComboBox();
			this.SuspendLayout();
			// 
			// button2
			// 
			this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button2.Location = new System.Drawing.Point(195, 70);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(128, 40);
			this.button2.TabIndex = 3;
			this.button2.Tag = "Res=BTN_CANCEL";
			this.button2.Text = "Abbruch";
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(14, 70);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(96, 40);
			this.button1.TabIndex = 2;
			this.button1.Tag = "Res=BTN_OK";
			this.button1.Text = "OK";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// labelRezeptNr
			// 
			this.labelRezeptNr.AutoSize = true;
			this.labelRezeptNr.Location = new System.Drawing.Point(12, 26);
			this.labelRezeptNr.Name = "labelRezeptNr";
			this.labelRezeptNr.Size = new System.Drawing.Size(58, 13);
			this.labelRezeptNr.TabIndex = 0;
			this.labelRezeptNr.Tag = "Res=LBL_REZEPTNR";
			this.labelRezeptNr.Text = "Rezept-Nr.";
			// 
			// RezeptNrComboBox
			// 
			this.RezeptNrComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.RezeptNrComboBox.FormattingEnabled = true;
			this.RezeptNrComboBox.Location = new System.Drawing.Point(129, 22);
			this.RezeptNrComboBox.Name = "RezeptNrComboBox";
			this.RezeptNrComboBox.Size = new System.Drawing.Size(79, 21);
			this.RezeptNrComboBox.TabIndex = 1;
			// 
			// NewRezeptNrForm
			// 
			this.AcceptButton = this.button1;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.button2;
			this.ClientSize = new System.Drawing.Size(340, 127);
			this.Controls.Add(this.RezeptNrComboBox);
			this.Controls.Add(this.labelRezeptNr);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.button2);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "NewRezeptNrForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Neues Rezept";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
