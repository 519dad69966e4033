using System;
using System.Drawing;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;

namespace TordeVel
{
	/// <summary>
	/// Info-Dialog: Produktname, Version und Copyright des aufrufenden Programms
	/// </summary>
	public class AboutDlg : Form
	{
		private Label LBproduct;
		private Label LBversion;
		private Label LBcopyright;
		private Button button1;
		private MSIResources m_res;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <param name="szProduct">Produktname</param>
		/// <param name="szVersion">Versionstext</param>
		/// <param name="objCopyright">AssemblyCopyrightAttribute-Array (GetCustomAttributes)</param>
		/// <param name="szCultureString">Sprache</param>
		public AboutDlg(string szProduct, string szVersion, object objCopyright, string szCultureString)
		{
			InitializeComponent();
			m_res = new MSIResources(szCultureString);
			// Runs after InitializeComponent so the controls exist, and before the label
			// assignments, so any text it puts on the labels is replaced by the caller's values.
			m_res.ChangeTextInForm(this);
			LBproduct.Text = szProduct;
			LBversion.Text = szVersion;
			object[] attributes = objCopyright as object[];
			if (attributes != null && attributes.Length > 0 && attributes[0] is AssemblyCopyrightAttribute)
				LBcopyright.Text = ((AssemblyCopyrightAttribute)attributes[0]).Copyright;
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
            this.LBproduct = new System.Windows.Forms.Label();
            this.LBversion = new System.Windows.Forms.Label();
            this.LBcopyright = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LBproduct
            // 
            this.LBproduct.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.LBproduct.Location = new System.Drawing.Point(16, 16);
            this.LBproduct.Name = "LBproduct";
            this.LBproduct.Size = new System.Drawing.Size(296, 24);
            this.LBproduct.TabIndex = 0;
            // 
            // LBversion
            // 
            this.LBversion.Location = new System.Drawing.Point(16, 48);
            this.LBversion.Name = "LBversion";
            this.LBversion.Size = new System.Drawing.Size(296, 20);
            this.LBversion.TabIndex = 1;
            // 
            // LBcopyright
            // 
            this.LBcopyright.Location = new System.Drawing.Point(16, 72);
            this.LBcopyright.Name = "LBcopyright";
            this.LBcopyright.Size = new System.Drawing.Size(296, 20);
            this.LBcopyright.TabIndex = 2;
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button1.Location = new System.Drawing.Point(120, 104);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(88, 24);
            this.button1.TabIndex = 3;
            this.button1.Tag = "Res=BTN_OK";
            this.button1.Text = "OK";
            // 
            // AboutDlg
            // 
            this.AcceptButton = this.button1;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.button1;
            this.ClientSize = new System.Drawing.Size(328, 142);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.LBcopyright);
            this.Controls.Add(this.LBversion);
            this.Controls.Add(this.LBproduct);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "Res=FRM_ABOUT";
            this.Text = "Info";
            this.ResumeLayout(false);

		}
		#endregion
	}
}
