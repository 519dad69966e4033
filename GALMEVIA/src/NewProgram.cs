/*
 * Defines a small dialog where the user enters a new program's name and picks a recipe number and
 * a segment count. The caller reads the results from the internal fields progNameTB,
 * RezeptNrComboBox and NoSegmComboBox once the dialog closes. The recipe list gets no items here.
 * The segment list offers fixed values from 5 to 100.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace GALMEVIA
{
	/// <summary>
	/// Class NewProgram
	/// </summary>
	internal class NewProgram : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label3;
        internal System.Windows.Forms.TextBox progNameTB;
        internal System.Windows.Forms.ComboBox RezeptNrComboBox;
        public System.Windows.Forms.Label labelRezeptNr;
        internal System.Windows.Forms.ComboBox NoSegmComboBox;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label label2;

        /// <summary>
        /// Any exception while loading resources is only shown in a message box, and the form is
        /// still returned with its designer texts.
        /// </summary>
        internal NewProgram(string CultureString)
		{
            try
            {
                //
                // Erforderlich für die Unterstützung des Windows Form-Designers
                //
                InitializeComponent();
                // Controls carry Tag values such as "Res=BTN_OK", and ChangeTextInForm is given
                // the whole form to work through.
                TordeVel.MSIResources oMSIResources = new TordeVel.MSIResources(CultureString);
                oMSIResources.ChangeTextInForm(this);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
            // Setting DialogResult closes a modal dialog with OK. The Cancel button does the same
            // through its designer DialogResult.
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
            this.progNameTB = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.RezeptNrComboBox = new System.Windows.Forms.ComboBox();
            this.labelRezeptNr = new System.Windows.Forms.Label();
            this.NoSegmComboBox = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(355, 158);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(128, 40);
            this.button2.TabIndex = 31;
            this.button2.Tag = "Res=BTN_CANCEL";
            this.button2.Text = "Abbruch";
            // 
            // progNameTB
            // 
            this.progNameTB.Location = new System.Drawing.Point(129, 22);
            this.progNameTB.MaxLength = 50;
            this.progNameTB.Name = "progNameTB";
            this.progNameTB.Size = new System.Drawing.Size(354, 20);
            this.progNameTB.TabIndex = 30;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(14, 158);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(96, 40);
            this.button1.TabIndex = 29;
            this.button1.Tag = "Res=BTN_OK";
            this.button1.Text = "OK";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 26);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 16);
            this.label3.TabIndex = 28;
            this.label3.Tag = "Res=LBL_NEWPROGRAM";
            this.label3.Text = "Program name::";
            // 
            // RezeptNrComboBox
            // 
            this.RezeptNrComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RezeptNrComboBox.FormattingEnabled = true;
            this.RezeptNrComboBox.Location = new System.Drawing.Point(129, 72);
            this.RezeptNrComboBox.Name = "RezeptNrComboBox";
            this.RezeptNrComboBox.Size = new System.Drawing.Size(79, 21);
            this.RezeptNrComboBox.TabIndex = 39;
            // 
            // labelRezeptNr
            // 
            this.labelRezeptNr.AutoSize = true;
            this.labelRezeptNr.Location = new System.Drawing.Point(12, 80);
            this.labelRezeptNr.Name = "labelRezeptNr";
            this.labelRezeptNr.Size = new System.Drawing.Size(58, 13);
            this.labelRezeptNr.TabIndex = 38;
            this.labelRezeptNr.Tag = "Res=LBL_REZEPTNR";
            this.labelRezeptNr.Text = "Rezept-Nr.";
            // 
            // NoSegmComboBox
            // 
            this.NoSegmComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.NoSegmComboBox.FormattingEnabled = true;
            this.NoSegmComboBox.Items.AddRange(new object[] {
            "5",
            "10",
            "20",
            "30",
            "40",
            "50",
            "60",
            "70",
            "80",
            "90",
            "100"});
            this.NoSegmComboBox.Location = new System.Drawing.Point(320, 72);
            this.NoSegmComboBox.Name = "NoSegmComboBox";
            this.NoSegmComboBox.Size = new System.Drawing.Size(79, 21);
            this.NoSegmComboBox.TabIndex = 41;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(238, 80);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 13);
            this.label1.TabIndex = 40;
            this.label1.Tag = "Res=LBL_PREPARESEGM";
            this.label1.Text = "Vorbereiten für";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(407, 80);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 42;
            this.label2.Tag = "Res=LBL_SEGM";
            this.label2.Text = "Segmente";
            // 
            // NewProgram
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(508, 221);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.NoSegmComboBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.RezeptNrComboBox);
            this.Controls.Add(this.labelRezeptNr);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.progNameTB);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NewProgram";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "Res=FRM_NEWPROGRAM";
            this.Text = "NewProgram";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
	}
}
