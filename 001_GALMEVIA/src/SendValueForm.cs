using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace GALMEVIA
{
	/// <summary>
	/// Dialog "Wert senden" aus dem Tabellen-Kontextmenü des Liniendiagramms. Der Menüpunkt ist
	/// im Designer gesperrt; der Dialog hat keine Eingaben, die der Aufrufer liest.
	/// </summary>
	internal class SendValueForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;

		internal SendValueForm(TordeVel.MSICONFIGSTRUCT ConfigData, TordeVel.MSIResources Res, string CultureString)
		{
			InitializeComponent();
			if (Res != null)
				Res.ChangeTextInForm(this);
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
			this.SuspendLayout();
			// 
			// SendValueForm
			// 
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
