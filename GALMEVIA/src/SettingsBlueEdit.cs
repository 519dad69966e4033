using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Win32;

namespace GALMEVIA
{
	/// <summary>
	/// Einstellungen BlueEdit: das Simulationsverzeichnis, in dessen RecDir die KS108-Rezepte
	/// bei Simulation statt auf das Gerät geschrieben werden. Der Wert steht in der Registry
	/// (HKCU) und wird beim Erzeugen des Dialogs in dirTB geladen.
	/// </summary>
	internal class SettingsBlueEdit : System.Windows.Forms.Form
	{
		private const string RegKey = "Software\\BlueEdit\\Settings";
		private const string RegValueSimulationPath = "SimulationPath";

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Label label1;
		internal System.Windows.Forms.TextBox dirTB;

		/// <summary>
		/// Ohne gespeicherten Wert ist das Basisverzeichnis des Projekts voreingestellt.
		/// </summary>
		internal SettingsBlueEdit(string CultureString, TordeVel.MSICONFIGSTRUCT ConfigData, TordeVel.MSIResources Res)
		{
			try
			{
				InitializeComponent();
				if (Res != null)
					Res.ChangeTextInForm(this);

				string szPath = null;
				// OpenSubKey opens the key read-only and returns null when the key does not exist,
				// as before the first save.
				RegistryKey key = Registry.CurrentUser.OpenSubKey(RegKey);
				if (key != null)
				{
					// A value of another registry type gives null through the as cast and is
					// treated like a missing value.
					szPath = key.GetValue(RegValueSimulationPath) as string;
					key.Close();
				}
				// A missing path and an empty stored path both fall back to the project base
				// directory.
				if (String.IsNullOrEmpty(szPath))
					szPath = ConfigData.CnfData.szBaseDir;
				dirTB.Text = szPath;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Speichert das Verzeichnis und schließt mit OK.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			try
			{
				RegistryKey key = Registry.CurrentUser.CreateSubKey(RegKey);
				// The path is trimmed before saving. A blank entry is stored as an empty string,
				// which the next load replaces with the base directory.
				key.SetValue(RegValueSimulationPath, dirTB.Text.Trim());
				key.Close();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			// button1 has no DialogResult of its own, so setting it here is what closes the
			// dialog. It also runs after the catch.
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
			this.dirTB = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// button2
			// 
			this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button2.Location = new System.Drawing.Point(355, 70);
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
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 26);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(118, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Simulationsverzeichnis:";
			// 
			// dirTB
			// 
			this.dirTB.Location = new System.Drawing.Point(140, 22);
			this.dirTB.MaxLength = 255;
			this.dirTB.Name = "dirTB";
			this.dirTB.Size = new System.Drawing.Size(343, 20);
			this.dirTB.TabIndex = 1;
			// 
			// SettingsBlueEdit
			// 
			this.AcceptButton = this.button1;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.button2;
			this.ClientSize = new System.Drawing.Size(508, 127);
			this.Controls.Add(this.dirTB);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.button2);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SettingsBlueEdit";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Einstellungen";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
