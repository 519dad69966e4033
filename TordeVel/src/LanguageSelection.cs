/*
 * Asks for the user interface language with two radio buttons, with German checked at the start,
 * and stores the choice in szCulture only when OK is clicked; Cancel or closing the window leaves
 * the field as it was.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace TordeVel
{
	/// <summary>
	/// Sprachauswahl beim ersten Start (noch ohne Konfigurationsdatei). Nach OK steht die gewählte
	/// Sprache ("de" oder "en") in szCulture.
	/// </summary>
	public class LanguageSelection : Form
	{
		/// <summary>
		/// Stays "de" unless the OK handler runs, so a cancelled dialog still reports German.
		/// </summary>
		public string szCulture = "de";

		private RadioButton RBGerman;
		private RadioButton RBEnglish;
		private Button button1;
		private Button button2;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public LanguageSelection()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.RBGerman = new System.Windows.Forms.RadioButton();
            this.RBEnglish = new System.Windows.Forms.RadioButton();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // RBGerman
            // 
            this.RBGerman.Checked = true;
            this.RBGerman.Location = new System.Drawing.Point(24, 16);
            this.RBGerman.Name = "RBGerman";
            this.RBGerman.Size = new System.Drawing.Size(160, 24);
            this.RBGerman.TabIndex = 0;
            this.RBGerman.TabStop = true;
            this.RBGerman.Text = "Deutsch";
            // 
            // RBEnglish
            // 
            this.RBEnglish.Location = new System.Drawing.Point(24, 48);
            this.RBEnglish.Name = "RBEnglish";
            this.RBEnglish.Size = new System.Drawing.Size(160, 24);
            this.RBEnglish.TabIndex = 1;
            this.RBEnglish.Text = "English";
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button1.Location = new System.Drawing.Point(16, 88);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(80, 24);
            this.button1.TabIndex = 2;
            this.button1.Text = "OK";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(112, 88);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(80, 24);
            this.button2.TabIndex = 3;
            this.button2.Text = "Cancel";
            // 
            // LanguageSelection
            // 
            this.AcceptButton = this.button1;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.button2;
            this.ClientSize = new System.Drawing.Size(210, 128);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.RBEnglish);
            this.Controls.Add(this.RBGerman);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LanguageSelection";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sprache / Language";
            this.ResumeLayout(false);

		}
		#endregion

		private void button1_Click(object sender, System.EventArgs e)
		{
			// Only the English button decides here; every other state maps to "de".
			szCulture = RBEnglish.Checked ? "en" : "de";
		}
	}
}
