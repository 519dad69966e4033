/*
 * Modal dialog that edits user name, password and domain for a NetworkCredential.
 * ShowDialog(credentials) copies an existing credential into the three text boxes, runs the form,
 * and builds a new credential from the box texts only when OK is pressed. Control texts are
 * replaced right after InitializeComponent, using the culture currently set on MSICommonStrings.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Net;
using System.Windows.Forms;

namespace TordeVel
{
	/// <summary>
	/// Abfrage von Benutzer, Kennwort und Domäne für die Verbindung zum OPC-Server
	/// </summary>
	public class NetworkCredentialsDlg : Form
	{
		private Label LBuser;
		private Label LBpassword;
		private Label LBdomain;
		private TextBox TBUser;
		private TextBox TBPassword;
		private TextBox TBDomain;
		private Button button1;
		private Button button2;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public NetworkCredentialsDlg()
		{
			InitializeComponent();
			// Texte in der Sprache der zuletzt angelegten MSIResources
			System.Globalization.CultureInfo ci = TordeVel.Resources.MSICommonStrings.Culture;
			// A null MSICommonStrings.Culture passes an empty culture name; this call has to
			// follow InitializeComponent because the controls only exist after it.
			new MSIResources(ci != null ? ci.Name : "").ChangeTextInForm(this);
		}

		/// <summary>
		/// Zeigt den Dialog mit den bisherigen Angaben (credentials darf null sein).
		/// </summary>
		/// <returns>die neuen Angaben, oder null bei Abbruch</returns>
		public NetworkCredential ShowDialog(NetworkCredential credentials)
		{
			// A null credential leaves the boxes with whatever text they already hold, which is
			// empty for a fresh dialog.
			if (credentials != null)
			{
				TBUser.Text = credentials.UserName;
				TBPassword.Text = credentials.Password;
				TBDomain.Text = credentials.Domain;
			}
			// Any result other than OK, including closing the window, yields null instead of a
			// credential.
			if (ShowDialog() != DialogResult.OK)
				return null;
			return new NetworkCredential(TBUser.Text, TBPassword.Text, TBDomain.Text);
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
            this.LBuser = new System.Windows.Forms.Label();
            this.LBpassword = new System.Windows.Forms.Label();
            this.LBdomain = new System.Windows.Forms.Label();
            this.TBUser = new System.Windows.Forms.TextBox();
            this.TBPassword = new System.Windows.Forms.TextBox();
            this.TBDomain = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LBuser
            // 
            this.LBuser.Location = new System.Drawing.Point(8, 16);
            this.LBuser.Name = "LBuser";
            this.LBuser.Size = new System.Drawing.Size(88, 20);
            this.LBuser.TabIndex = 0;
            this.LBuser.Tag = "Res=LBL_USERNAME";
            this.LBuser.Text = "Benutzer:";
            // 
            // TBUser
            // 
            this.TBUser.Location = new System.Drawing.Point(104, 16);
            this.TBUser.Name = "TBUser";
            this.TBUser.Size = new System.Drawing.Size(176, 20);
            this.TBUser.TabIndex = 1;
            // 
            // LBpassword
            // 
            this.LBpassword.Location = new System.Drawing.Point(8, 48);
            this.LBpassword.Name = "LBpassword";
            this.LBpassword.Size = new System.Drawing.Size(88, 20);
            this.LBpassword.TabIndex = 2;
            this.LBpassword.Tag = "Res=LBL_PASSWORD";
            this.LBpassword.Text = "Kennwort:";
            // 
            // TBPassword
            // 
            this.TBPassword.Location = new System.Drawing.Point(104, 48);
            this.TBPassword.Name = "TBPassword";
            this.TBPassword.PasswordChar = '*';
            this.TBPassword.Size = new System.Drawing.Size(176, 20);
            this.TBPassword.TabIndex = 3;
            // 
            // LBdomain
            // 
            this.LBdomain.Location = new System.Drawing.Point(8, 80);
            this.LBdomain.Name = "LBdomain";
            this.LBdomain.Size = new System.Drawing.Size(88, 20);
            this.LBdomain.TabIndex = 4;
            this.LBdomain.Tag = "Res=LBL_DOMAIN";
            this.LBdomain.Text = "Domäne:";
            // 
            // TBDomain
            // 
            this.TBDomain.Location = new System.Drawing.Point(104, 80);
            this.TBDomain.Name = "TBDomain";
            this.TBDomain.Size = new System.Drawing.Size(176, 20);
            this.TBDomain.TabIndex = 5;
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button1.Location = new System.Drawing.Point(56, 120);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(88, 24);
            this.button1.TabIndex = 6;
            this.button1.Tag = "Res=BTN_OK";
            this.button1.Text = "OK";
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(160, 120);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(88, 24);
            this.button2.TabIndex = 7;
            this.button2.Tag = "Res=BTN_CANCEL";
            this.button2.Text = "Abbruch";
            // 
            // NetworkCredentialsDlg
            // 
            this.AcceptButton = this.button1;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.button2;
            this.ClientSize = new System.Drawing.Size(296, 160);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.TBDomain);
            this.Controls.Add(this.LBdomain);
            this.Controls.Add(this.TBPassword);
            this.Controls.Add(this.LBpassword);
            this.Controls.Add(this.TBUser);
            this.Controls.Add(this.LBuser);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NetworkCredentialsDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "Res=FRM_CREDENTIALS";
            this.Text = "Anmeldung";
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
