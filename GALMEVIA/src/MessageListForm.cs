/*
 * Lists messages from a message file for one message type, restricted to the last 24 hours, in a
 * three-column grid of date/time, status and text. ShowDialog(short) splits each raw line at
 * bracket markers. It then sorts the rows descending on the date column and opens the form with
 * Show, so the form is non-modal. The AfterSort handler and the Load handler both act on the same
 * grid and window. The Load handler requires an MdiParent.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace GALMEVIA
{
	internal class MessageListForm : System.Windows.Forms.Form
	{
		private TordeVel.MSIResources m_Res;
		private System.ComponentModel.IContainer components = null;
		internal C1.Win.C1FlexGrid.C1FlexGrid C1FG1;
		private string m_CultureString="de";

		#region Constructor/Destructor
		internal MessageListForm(TordeVel.MSIResources res, string szCulture)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			m_CultureString=szCulture;
			m_Res = res;
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// This overload hides Form.ShowDialog but opens the form non-modally through base.Show.
		/// </summary>
		internal void ShowDialog(short MessageType)
		{
			TimeSpan DayMinusOne = new TimeSpan(1,0,0,0);
			DateTime DateAndTimeToCheck= DateTime.Now.Subtract(DayMinusOne);
			ArrayList MessageLines = TordeVel.DebugInfo.GetLastMessagesFromMessageFile(DateAndTimeToCheck, MessageType, true);
			if (MessageLines!=null && MessageLines.Count>0)
			{
				// One header row plus one row per message; the row index i starts at 1 for that
				// reason.
				C1FG1.Rows.Count=MessageLines.Count+1; 
				int i=1;
				string strMessageToSplitt=null;
				int iTrunc;
				foreach(string strMessage in MessageLines)
				{
					// Drops everything up to and including "[ ". Without that marker, the whole
					// line is parsed.
					iTrunc=strMessage.IndexOf("[ ");
					if (iTrunc!=-1)
						strMessageToSplitt=strMessage.Substring(iTrunc+2);
					else
						strMessageToSplitt=strMessage;

					iTrunc=strMessageToSplitt.IndexOf(" ]");
					if (iTrunc!=-1)
					{
						// The date column takes the text before " ]", minus the single character
						// just before it.
						C1FG1[i,0]=strMessageToSplitt.Substring(0,iTrunc-1);
						strMessageToSplitt=strMessageToSplitt.Substring(iTrunc+2);
					}
					iTrunc=strMessageToSplitt.IndexOf("[");
					if (iTrunc!=-1)
					{
						strMessageToSplitt=strMessageToSplitt.Substring(iTrunc+1);
						// Only the first character after the next "[" goes into the status column.
						C1FG1[i,1]=strMessageToSplitt.Substring(0,1);
					}
					iTrunc=strMessageToSplitt.IndexOf("] ");
					if (iTrunc!=-1)
					{
						strMessageToSplitt=strMessageToSplitt.Substring(iTrunc+2);
					}
					C1FG1[i,2]=strMessageToSplitt;
					i++;
				}
			}
			else
			{
				// With no messages, the header and one empty row remain.
				C1FG1.Rows.Count=2;
			}
			C1FG1.AutoSizeCols();
			// Column 0 holds text, so the descending order is by string comparison of the date
			// text.
			C1FG1.Sort(C1.Win.C1FlexGrid.SortFlags.Descending, 0);
			C1FG1.TopRow=0;
			base.Show();
		}
		#endregion
		#region private Methods
		private void MessageListForm_Load(object sender, System.EventArgs e)
		{
			this.MaximizedBounds = MdiParent.ClientRectangle;
			this.WindowState = FormWindowState.Maximized;
		}
		#endregion

		private void C1FG1_AfterSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
		{
			// Scrolls back to the first row after every sort, including the one started in
			// ShowDialog.
			C1FG1.TopRow=0;
		}
		#region Vom Windows Form-Designer generierter Code
		private void InitializeComponent()
		{
			this.C1FG1 = new C1.Win.C1FlexGrid.C1FlexGrid();
			((System.ComponentModel.ISupportInitialize)(this.C1FG1)).BeginInit();
			this.SuspendLayout();
			// 
			// C1FG1
			// 
			this.C1FG1.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.C1FG1.AllowEditing = false;
			this.C1FG1.ColumnInfo = "3,0,0,0,0,85,Columns:0{Width:139;Caption:\"Datum / Zeit\";}\t1{Width:38;Caption:\"St"+
				"atus\";AllowEditing:False;}\t2{Width:150;Caption:\"Meldung\";AllowEditing:False;}\t";
			this.C1FG1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.C1FG1.ExtendLastCol = true;
			this.C1FG1.Location = new System.Drawing.Point(0, 0);
			this.C1FG1.Name = "C1FG1";
			this.C1FG1.Rows.Count = 16;
			this.C1FG1.Rows.DefaultSize = 17;
			this.C1FG1.Size = new System.Drawing.Size(908, 427);
			this.C1FG1.TabIndex = 1;
			this.C1FG1.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.C1FG1_AfterSort);
			// 
			// MessageListForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(908, 427);
			this.Controls.Add(this.C1FG1);
			this.Name = "MessageListForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "MessageListForm";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.MessageListForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.C1FG1)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		#region Protected Methods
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
		#endregion

	}
}
