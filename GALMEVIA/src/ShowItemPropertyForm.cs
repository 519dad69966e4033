/*
 * Shows OPC DA item properties for all items of a subscription in a ten-column grid, one row per
 * item whose property read succeeded. ShowDialog(Subscription) asks the subscription's server for
 * eight fixed properties, fills the grid, and then opens the form modally. If the server returns
 * no collections, the grid is left as designed. The constructor only stores its arguments; the
 * localizing MSIResources instance must be passed in.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace GALMEVIA
{
	internal class ShowItemPropertyForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private string m_CultureString="de";
		#region Constructor
		/// <summary>
		/// ConfigData and CultureString are kept, but neither is read by the code in this class.
		/// </summary>
		internal ShowItemPropertyForm(string CultureString, TordeVel.MSICONFIGSTRUCT ConfigData,TordeVel.MSIResources Res)
		{
			//
			// Erforderlich für die Unterstützung des Windows Form-Designers
			//
			InitializeComponent();
			m_CultureString=CultureString;
			m_ConfigData=ConfigData;
			m_Res = Res;
		}
		#endregion
		#region Methods
		internal DialogResult ShowDialog(Opc.Da.Subscription subscription)
		{
			//Show Item Properties
			Opc.Da.Server server = subscription.Server;
			Opc.Da.ItemPropertyCollection[] itemPropColl = null;
			// The property IDs are requested in a fixed order. Collection entry k therefore lines
			// up with grid column k+1, from description in column 1 to scan rate in column 8.
			itemPropColl=server.GetProperties(subscription.Items,
				new Opc.Da.PropertyID [] {
											 Opc.Da.Property.DESCRIPTION,
											 Opc.Da.Property.DATATYPE,
											 Opc.Da.Property.QUALITY,
											 Opc.Da.Property.VALUE,
											 Opc.Da.Property.LOWEU,
											 Opc.Da.Property.HIGHEU,
											 Opc.Da.Property.ACCESSRIGHTS,
											 Opc.Da.Property.SCANRATE
										 },true);
			if (itemPropColl==null || itemPropColl.Length==0)
				return ShowDialog();
			this.C1FG.Cols.Count=10;
			// Starts over from the header row alone, discarding the designer's placeholder rows.
			this.C1FG.Rows.Count=1;
			this.C1FG[0,0]=m_Res.GetString("NAME");
			this.C1FG[0,1]=m_Res.GetString("DESCR");
			this.C1FG[0,2]=m_Res.GetString("DATENTYP");
			this.C1FG[0,3]=m_Res.GetString("QUALITY");
			this.C1FG[0,4]=m_Res.GetString("MEASVAL");
			this.C1FG[0,5]=m_Res.GetString("LOWSCALE");
			this.C1FG[0,6]=m_Res.GetString("HIGHSCALE");
			this.C1FG[0,7]=m_Res.GetString("ACCESSRIGHTS");
			this.C1FG[0,8]=m_Res.GetString("INTV");
			this.C1FG[0,9]=m_Res.GetString("RESULTID");
			// Despite its name, this counts grid rows; it advances only for items that get a row.
			int iCol=0;
			// Also bounded by Items.Length so that Items[i] exists for every collection index.
			for (int i = 0; i < itemPropColl.Length && i<subscription.Items.Length;  i++)
			{
				if(itemPropColl[i].Count>0)
				{
					Opc.ResultID resultid= itemPropColl[i].ResultID;
					if (resultid.Succeeded()==true)
					{
						this.C1FG.Rows.Count++;
						iCol++;
						this.C1FG[iCol,0]=subscription.Items[i].ItemName;
						// Each property cell is filled only when its value is present and its own
						// ResultID is S_OK; otherwise the cell stays empty.
						if (itemPropColl[i][0].Value!=null && itemPropColl[i][0].ResultID==Opc.ResultID.S_OK)
							this.C1FG[iCol,1]=itemPropColl[i][0].Value;
						if (itemPropColl[i][1].Value!=null && itemPropColl[i][1].ResultID==Opc.ResultID.S_OK)
							this.C1FG[iCol,2]=itemPropColl[i][1].Value;
						if (itemPropColl[i][2].Value!=null && itemPropColl[i][2].ResultID==Opc.ResultID.S_OK)
							this.C1FG[iCol,3]=itemPropColl[i][2].Value;
						if (itemPropColl[i][3].Value!=null && itemPropColl[i][3].ResultID==Opc.ResultID.S_OK)
							this.C1FG[iCol,4]=itemPropColl[i][3].Value;
						if (itemPropColl[i][4].Value!=null && itemPropColl[i][4].ResultID==Opc.ResultID.S_OK)
							this.C1FG[iCol,5]=itemPropColl[i][4].Value;
						if (itemPropColl[i][5].Value!=null && itemPropColl[i][5].ResultID==Opc.ResultID.S_OK)
							this.C1FG[iCol,6]=itemPropColl[i][5].Value;
						if (itemPropColl[i][6].Value!=null && itemPropColl[i][6].ResultID==Opc.ResultID.S_OK)
							this.C1FG[iCol,7]=itemPropColl[i][6].Value;
						if (itemPropColl[i][7].Value!=null && itemPropColl[i][7].ResultID==Opc.ResultID.S_OK)
							this.C1FG[iCol,8]=itemPropColl[i][7].Value;
						// The collection-level ResultID text is shown for every listed item.
						this.C1FG[iCol,9]=itemPropColl[i].ResultID.ToString();
					}
				}
			}
			this.C1FG.AllowResizing=C1.Win.C1FlexGrid.AllowResizingEnum.Columns;
			this.C1FG.AutoSizeCols();
				
			return ShowDialog();

		}
		#endregion

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShowItemPropertyForm));
			this.C1FG = new C1.Win.C1FlexGrid.C1FlexGrid();
			((System.ComponentModel.ISupportInitialize)(this.C1FG)).BeginInit();
			this.SuspendLayout();
			// 
			// C1FG
			// 
			this.C1FG.ColumnInfo = resources.GetString("C1FG.ColumnInfo");
			this.C1FG.Dock = System.Windows.Forms.DockStyle.Fill;
			this.C1FG.ExtendLastCol = true;
			this.C1FG.Location = new System.Drawing.Point(0, 0);
			this.C1FG.Name = "C1FG";
			this.C1FG.Rows.Count = 9;
			this.C1FG.Rows.DefaultSize = 17;
			this.C1FG.Size = new System.Drawing.Size(889, 273);
			this.C1FG.TabIndex = 3;
			// 
			// ShowItemPropertyForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(889, 273);
			this.Controls.Add(this.C1FG);
			this.Name = "ShowItemPropertyForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Tag = "Res=ITEMPROPFRM";
			this.Text = "Item Property";
			((System.ComponentModel.ISupportInitialize)(this.C1FG)).EndInit();
			this.ResumeLayout(false);

		}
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
		/// <summary>
		/// Declared after the methods but filled by InitializeComponent before any other member
		/// uses it.
		/// </summary>
		internal C1.Win.C1FlexGrid.C1FlexGrid C1FG;
		TordeVel.MSIResources m_Res;
		TordeVel.MSICONFIGSTRUCT m_ConfigData;
	}
}
