/*
 * Shows a table of alarm records and lets callers re-sort it by time. The constructor localizes
 * the form through the shared MSIResources instance, leaves only the header row, and collapses the
 * upper split panel to zero height. FillDiagram writes localized headers and appends one grid row
 * per DataTable row. Each appended row keeps its exact DateTime in UserData, so SortGrid must be
 * called after FillDiagram. The Load handler needs an MdiParent, because it sizes the window to
 * the parent's client area.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using TordeVel;
using C1.Win.C1FlexGrid;
namespace GALMEVIA
{
	/// <summary>
	/// Summary description for AlarmTableForm
	/// </summary>
	internal class AlarmTableForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.SplitContainer splitContainer1;
		internal C1FlexGrid c1FlexGrid1;
		/// <summary>
		/// Stored by the constructor but not read by any method in this class.
		/// </summary>
		private string m_CultureString="de";
		private MSIResources m_Res;
		#region Destructor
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
		#endregion

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlarmTableForm));
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.c1FlexGrid1 = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid1)).BeginInit();
			this.SuspendLayout();
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.Location = new System.Drawing.Point(0, 0);
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.c1FlexGrid1);
			this.splitContainer1.Size = new System.Drawing.Size(841, 457);
			this.splitContainer1.SplitterDistance = 49;
			this.splitContainer1.TabIndex = 2;
			// 
			// c1FlexGrid1
			// 
			this.c1FlexGrid1.AllowEditing = false;
			this.c1FlexGrid1.ColumnInfo = resources.GetString("c1FlexGrid1.ColumnInfo");
			this.c1FlexGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.c1FlexGrid1.ExtendLastCol = true;
			this.c1FlexGrid1.Location = new System.Drawing.Point(0, 0);
			this.c1FlexGrid1.Name = "c1FlexGrid1";
			this.c1FlexGrid1.Rows.Count = 2;
			this.c1FlexGrid1.Rows.DefaultSize = 17;
			this.c1FlexGrid1.Size = new System.Drawing.Size(788, 457);
			this.c1FlexGrid1.TabIndex = 0;
			// 
			// AlarmTableForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(841, 457);
			this.Controls.Add(this.splitContainer1);
			this.Name = "AlarmTableForm";
			this.Tag = "Res=ALRTABLEDIA_FRM";
			this.Text = "Alarmtabelle";
			this.Load += new System.EventHandler(this.AlarmTableForm_Load);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		#region Constructor
		internal AlarmTableForm(string CultureString, MSIResources Res)
		{
			m_CultureString=CultureString;
			m_Res = Res;
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Runs after InitializeComponent so the designer-created controls and the form's Tag
			// already exist when their texts are replaced.
			m_Res.ChangeTextInForm(this);
			// Keeps just the fixed header row; the designer's second row would otherwise show up
			// as an empty alarm entry.
			c1FlexGrid1.Rows.Count=1;
			// The minimum size is lowered first; otherwise setting SplitterDistance to 0 would go
			// below Panel1MinSize.
			splitContainer1.Panel1MinSize=0;
			splitContainer1.SplitterDistance=0;
		}
		#endregion
		#region Public Methods
		/// <summary>
		/// Reorders the grid rows newest-first by their UserData timestamps; rows filled by
		/// FillDiagram always carry a DateTime there.
		/// </summary>
		internal void SortGrid()
		{
			this.c1FlexGrid1.Sort(new AlarmDateComparer());
		}
		internal void FillDiagram(DataTable dT)
		{
			string strQuality;
			DataRow dRow;
			DateTime _Date;
			Opc.Da.Quality quality = Opc.Da.Quality.Good;
			object VarAlarmCount=null;
			object VarPrioC1=null;
			try
			{
				this.c1FlexGrid1.Cols.Count = 7;
				this.c1FlexGrid1[0, 0] = m_Res.GetString("DATTIM");
				this.c1FlexGrid1[0, 1] = m_Res.GetString("ITEMPARAM_ITEMNAME");
				this.c1FlexGrid1[0, 2] = m_Res.GetString("LBL_PID");
				this.c1FlexGrid1[0, 3] = m_Res.GetString("MEASVAL");
				this.c1FlexGrid1[0, 4] = m_Res.GetString("QUALITY");
				this.c1FlexGrid1[0, 5] = m_Res.GetString("ALARMTEXT");
				this.c1FlexGrid1[0, 6] = m_Res.GetString("COMMENT");
				// Filling starts after the rows already present, so repeated calls append rather
				// than replace.
				int Row=this.c1FlexGrid1.Rows.Count;
				c1FlexGrid1.Rows.Count=c1FlexGrid1.Rows.Count+dT.Rows.Count;
				for (int i = 0; i < dT.Rows.Count && Row<c1FlexGrid1.Rows.Count; Row++, i++)
				{
					dRow=dT.Rows[i];
					_Date=GetDateValueFromDataRow(dRow);
					// Seconds-precision text plus seven fractional digits, e.g. a time with 0.25 s
					// shows as "…:05,2500000".
					this.c1FlexGrid1[Row, 0] = _Date.ToString() + "," + _Date.ToString("fffffff"); 
					this.c1FlexGrid1.Rows[Row].UserData = _Date;
					this.c1FlexGrid1[Row, 1] = DBUTILS.GetDbValue("Itemname","Itemname",dRow);
					this.c1FlexGrid1[Row, 2] =DBUTILS.GetDbValue(0,"PID", dRow );
					VarAlarmCount= DBUTILS.GetDbValue(VarAlarmCount, "MeasValue", dRow);
					this.c1FlexGrid1[Row, 3] = DBUTILS.GetValueStringFromObject(VarAlarmCount,"0.0");
					VarPrioC1= DBUTILS.GetDbValue(VarPrioC1, "Quality", dRow);

					// Convert.ToInt16 throws on a value it cannot convert, which jumps to the
					// catch block with the rows added so far left in place.
					quality.SetCode(Convert.ToInt16(VarPrioC1));
					strQuality =quality.ToString();
					// Rewrites the limit suffixes in Quality.ToString() as readable markers, e.g.
					// "…:10" becomes "…,[high]".
					strQuality=strQuality.Replace(":10",",[high]");
					strQuality=strQuality.Replace(":20",",[low]");
					this.c1FlexGrid1[Row, 4] = strQuality;

					this.c1FlexGrid1[Row, 5]= DBUTILS.GetDbValue("AlarmText","AlarmText", dRow);
					this.c1FlexGrid1[Row, 6]= DBUTILS.GetDbValue("Comment","Comment",dRow);
				}
				this.c1FlexGrid1.AutoSizeCols();
			}
			catch (Exception e)
			{
				// Only the message is shown; the grid keeps its enlarged row count and any rows
				// filled before the failure.
				MessageBox.Show(e.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}


		#endregion
		#region Private Methods
		/// <summary>
		/// Rebuilds the timestamp from whole seconds of DateAndTime plus dwNanoSec, interpreted by
		/// TimeSpan(long) as 100 ns ticks. For example, 12:00:05.900 with dwNanoSec 2500000 gives
		/// 12:00:05.250. Any sub-second part of DateAndTime is dropped, and the result has
		/// DateTimeKind.Unspecified.
		/// </summary>
		private DateTime GetDateValueFromDataRow(DataRow dRow)
		{
			DateTime Date= DBUTILS.GetDbValue(DateTime.UtcNow,"DateAndTime",dRow); 
			DateTime DateWithTime = new DateTime(Date.Year,Date.Month,Date.Day,
				Date.Hour,Date.Minute,Date.Second);
			TimeSpan TimeNanoSec;
			Int64 l64= DBUTILS.GetDbValue((Int64)0,"dwNanoSec",dRow);
			TimeNanoSec=new TimeSpan(l64);

			DateWithTime=DateWithTime.Add(TimeNanoSec);
			return DateWithTime;
		}
		/// <summary>
		/// Orders grid rows by the DateTime kept in Row.UserData, newest first.
		/// </summary>
		private class AlarmDateComparer : System.Collections.IComparer
		{
			public int Compare(object x, object y)
			{
				// x and y are passed in swapped order, so later dates sort first.
				return System.Collections.Comparer.Default.Compare(((Row)y).UserData, ((Row)x).UserData);
			}
		}
		#endregion
		#region Eventhandler vom Form
		private void AlarmTableForm_Load(object sender, System.EventArgs e)
		{
			// Throws if the form is shown without an MdiParent.
			this.MaximizedBounds = MdiParent.ClientRectangle;
			this.WindowState = FormWindowState.Maximized;
		}
		#endregion
	}
}
