using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace GALMEVIA
{
	/// <summary>
	/// Dialog "Werte senden" aus dem Tabellen-Kontextmenü des Liniendiagramms. Der Menüpunkt ist
	/// im Designer gesperrt; der Dialog hat keine Eingaben, die der Aufrufer liest.
	/// </summary>
	internal class SendValuesForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;

		internal SendValuesForm()
		{
			InitializeComponent();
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
			// SendValuesForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(400, 150);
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
