/*
 * Loads a project's configuration database (a Jet .cdb file) into DataTables through OleDb
 * adapters, and rebuilds the design surface from the Devices table as interface controls with
 * device controls under them. It also fills the grids for a selected device, item or interface,
 * and builds a toolbox whose contents depend on the selected control. Items dragged from the
 * toolbox onto the middle panel create new controls and table rows. ResetToInit nulls every
 * adapter, and each Read method builds its adapter only while it is null, so a reset followed by
 * reads is what reloads a project. m_conn must be set before any Read method runs. The toolbox
 * closes itself when the mouse leaves it, unless a mouse button was pressed inside it.
 */
using System;
using System.Drawing;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace GardeRen
{
	public partial class ConfigDesigner : System.Windows.Forms.Form
	{
		/// <summary>
		/// m_bInitDone is false while the project is read and is set true at the end, whether or
		/// not initialisation succeeded. ReadConfigDatabase already calls ReadLastPID, so the
		/// second call does nothing once m_daPid is set.
		/// </summary>
		private void ConfigDesigner_Load(object sender, System.EventArgs e)
		{
			m_bInitDone = false;
			if(InitDesigner())
			{
				m_szProjectName = m_cnfData.szName;
				ProjectNameEvent?.Invoke( m_szProjectName);
				ReadConfigDatabase();
				ReadLastPID();
			}
			else
			{
				ToolboxMI.Enabled = false;
				ActivateConfigTLB.Enabled = false;
			}
			m_bInitDone = true;
		}

		/// <summary>
		/// Each resource key equals the name of the menu item it labels.
		/// </summary>
		private void ChangeTextInMainMenu(TordeVel.MSIResources r)
		{
			FileMI.Text = r.GetString("FileMI");
			HelpMI.Text = r.GetString("HelpMI");
			ExitMI.Text = r.GetString("ExitMI");
			AboutMI.Text = r.GetString("AboutMI");
			LicenseMI.Text = r.GetString("LicenseMI");
			ImportMI.Text = r.GetString("ImportMI");
		}

		private void ChangeTextInContextMenus(TordeVel.MSIResources r)
		{
			addItemMI.Text = r.GetString("addItemMI");
			copyItemMI.Text = r.GetString("copyItemMI");
			deleteItemMI.Text = r.GetString("deleteItemMI");
			SearchAndReplaceMI.Text = r.GetString("SearchAndReplaceMI");
			addProgrammerMI.Text = r.GetString("addProgrammerMI");
			CopyProgrammerMI.Text = r.GetString("CopyProgrammerMI");
			DelProgrammerMI.Text = r.GetString("DelProgrammerMI");
		}

		/// <summary>
		/// cfg.Init fills m_ConfigData through the ref parameter. Only on success are the project
		/// data copied and the GUI and table state reset. On failure the method returns false and
		/// changes no fields.
		/// </summary>
		private bool InitDesigner()
		{
			TordeVel.ProgramConfig cfg = new TordeVel.ProgramConfig();
			if(cfg.Init(ref m_ConfigData, Application.StartupPath, CONSTANTS.GetSwType(), m_CultureString))
			{
				m_cnfData = m_ConfigData.CnfData;
				ResetToInit();
				return true;
			}
			return false;
		}

		/// <summary>
		/// Nulling the adapters and tables makes the next call of each Read method query the
		/// database again. Clearing the changed flags drops the unsaved-edit markers, so the save
		/// buttons are disabled as well. A width or height of 4 collapses a panel to a thin strip.
		/// </summary>
		private void ResetToInit()
		{
			// clear old controls
			MiddlePN.Controls.Clear();

			// reset GUI
			toolboxPN.Width = 4;
			BottomPN.Height = 4;
			RightPN.Width = 4;
			splitterRight.Visible = false;

			// file menu
			SaveTLB.Enabled = false;
			saveProjectMI.Enabled = false;

			// Device table
			m_daDev = null;
			m_dtDev = null;
			m_bDevTableChanged = false;

			//Item Data Table
			m_daItem = null;
			m_dtItem = null;
			m_drArrItem = null;
			m_bItemTableChanged = false;

			// Interfaces Table
			m_daIfc = null;
			m_dtIfc = null;
			m_drArrIfc = null;
			m_bIfcTableChanged = false;

			// ComPorts Table
			m_daComP = null;
			m_dtComP = null;
			m_drArrComP = null;
			m_bComPortTableChanged = false;

			// Profibusses Table
			m_daPbus = null;
			m_dtPbus = null;
			m_drArrPbus = null;
			m_bPbusTableChanged = false;

			// PID Table
			m_daPid = null;
			m_dtPid = null;
			m_drPid = null;
			m_bPidTableChanged = false;

			ResetProgrammerToInit();
		}

		/// <summary>
		/// Reads every table, then walks the device rows to draw the layout. The rows arrive sorted
		/// by interface number, address and family. Each row is compared with the previous one to
		/// decide whether it starts a new interface group, adds a device, or merges into the device
		/// already drawn.
		/// </summary>
		private void ReadConfigDatabase()
		{
			string szT;
			byte ucLastIfc;
			short sLastAddr;
			short sLastDevType;
			byte ucIfcNr;
			short sDevAddr;
			IfcControl lastIfc;
			string szLastIp;
			string szDevDescr;
			DataRow drDev;
			byte ucIfcType;
			DataRow[] drArrIfc;
			DataRow drIfc;
			short sDevType;
			short sDevFamily;

			// For example, szBaseDir "C:\P", szDataDir "Data" and szName "Plant" give
			// "C:\P\Data\Plant.cdb".
			szT = m_cnfData.szBaseDir + "\\" + m_cnfData.szDataDir + "\\" + m_cnfData.szName + ".cdb";

			this.Cursor = Cursors.WaitCursor;

			// Jet-Connection
			try
			{
				// Only the connection string is stored. Each adapter opens and closes its own
				// connection when it fills.
				m_conn = "Provider=Microsoft.Jet.OLEDB.4.0;" +
					"Data Source=" + szT + ";";

				// Read data from all tables
				ReadDevice();
				ReadDeviceItems();
				ReadInterface();
				ReadLastPID();

				// These start values mean "no previous row", so the first counted row opens a new
				// interface group.
				ucLastIfc = 0xff;
				sLastAddr = -1;
				sDevFamily = -1;
				sLastDevType = -1;

				lastIfc = null;
				szLastIp = null;
				szDevDescr = null;

				// Import is offered only for a project that has no device rows yet.
				if( m_dtDev.Rows.Count > 0)
				{
					ImportTLB.Enabled = false;
					ImportMI.Enabled = false;
				}
				else
				{
					ImportTLB.Enabled = true;
					ImportMI.Enabled = true;
				}

				for( int i=0; i<m_dtDev.Rows.Count; i++)
				{
					drDev = m_dtDev.Rows[i];
					if( drDev.RowState == DataRowState.Deleted)
					{
						continue;
					}
					// The column holds a short, so the value is unboxed as short first and then
					// narrowed to byte.
					ucIfcNr = (byte)(short)drDev["Interfacenummer"];
					sDevFamily = TordeVel.DBUTILS.GetDbValue( sDevFamily, "GeraeteFamilie", drDev);
					szLastIp = null;
					// Rows with interface number 0 draw nothing and leave the "last" values
					// unchanged.
					if( ucIfcNr > 0)
					{
						// When this row and the previous row are both family 15, the interface
						// number counts as unchanged. For example, rows (interface 3, family 15)
						// then (interface 4, family 15): the second row takes the else branch and
						// is drawn under the first row's interface control, with its IP read from
						// interface 4.
						if( sDevFamily == sLastDevType && sDevFamily == 15 && ucLastIfc >=0)
						{
							ucLastIfc = ucIfcNr;
						}
						if( ucIfcNr != ucLastIfc)
						{
							// Type 1 is used when the interface has no row in the Interfaces
							// table.
							ucIfcType = 1;
							drArrIfc = m_dtIfc.Select("Nr=" + ucIfcNr.ToString());
							if( drArrIfc.Length >0)
							{
								drIfc = drArrIfc[0];
								ucIfcType = Convert.ToByte( drIfc["Schnittstelle"]);
								szLastIp = TordeVel.DBUTILS.GetDbValue( "000.000.000.000", "IpAdresse", drIfc);
							}
							// Family 15 interface controls are created with number 0, and all
							// others with their own interface number.
							if( sDevFamily == 15)
							{
								lastIfc = AddIfcControlToPictureBox( GetInterfaceTypeForIFC(ucIfcNr), 0, ucIfcType);
							}
							else
							{
								lastIfc = AddIfcControlToPictureBox( GetInterfaceTypeForIFC(ucIfcNr), ucIfcNr, ucIfcType);
							}

							// The first device of a new interface group is always drawn.
							sDevAddr = (short)drDev["Adresse"];
							sDevType = (short)drDev["GeraeteCodierung"];
							szDevDescr = TordeVel.DBUTILS.GetDbValue( "", "GeraeteBeschreibung", drDev);
							AddDeviceControlToPictureBox( sDevType, (ushort)sDevAddr, lastIfc, szLastIp, ucIfcNr, szDevDescr);
							sLastAddr = sDevAddr;
						}
						else
						{
							sDevAddr = (short)drDev["Adresse"];
							sDevType = (short)drDev["GeraeteCodierung"];
							szDevDescr = TordeVel.DBUTILS.GetDbValue( "", "GeraeteBeschreibung", drDev);
							// Within one interface group, rows with the same address as the
							// previous row merge into the control already drawn. Family 15 rows
							// are always drawn, each with the IP of its own interface row. Other
							// devices get a null IP, because szLastIp was reset above.
							if(sDevAddr != sLastAddr || sDevFamily == 15)
							{
								if(sDevFamily == 15)
								{
									drArrIfc = m_dtIfc.Select("Nr=" + ucIfcNr.ToString());
									if( drArrIfc.Length >0)
									{
										drIfc = drArrIfc[0];
										szLastIp = TordeVel.DBUTILS.GetDbValue( "000.000.000.000", "IpAdresse", drIfc);
									}
								}
								AddDeviceControlToPictureBox( sDevType, (ushort)sDevAddr, lastIfc, szLastIp, ucIfcNr, szDevDescr);
							}
							sLastAddr = sDevAddr;
						}
						// Only rows with an interface number above 0 update the comparison values
						// for the next row.
						ucLastIfc = ucIfcNr;
						sLastDevType = sDevFamily;
					}
				}
				// ... and the programmers
				ReadProgrammerDatabase();
				MiddlePN.AutoScrollPosition = new Point(0,0);
			}
			catch( Exception e)
			{
				this.Cursor = Cursors.Default;
				TordeVel.MESSAGE.Exception(e.Message);
				return;
			}

			this.Cursor = Cursors.Default;

		}

		/// <summary>
		/// The three adapters are built independently, each only while null. If one step throws,
		/// the adapters after it are not built in this call and the message is shown.
		/// OleDbCommandBuilder derives the insert, delete and update commands from each SELECT. It
		/// can only build update and delete commands when the result includes a key column.
		/// </summary>
		private void ReadInterface()
		{
			string szQuery = "SELECT * FROM Interfaces ORDER BY Nr";
			try
			{
				if( m_daIfc == null)
				{
					szQuery = "SELECT * FROM Interfaces ORDER BY Nr";
					m_daIfc = new OleDbDataAdapter( szQuery, m_conn);
					m_dtIfc = new DataTable( "Interfaces");
					m_daIfc.Fill( m_dtIfc);
					OleDbCommandBuilder cmd = new OleDbCommandBuilder( m_daIfc);
					m_daIfc.InsertCommand = cmd.GetInsertCommand();
					m_daIfc.DeleteCommand = cmd.GetDeleteCommand();
					m_daIfc.UpdateCommand = cmd.GetUpdateCommand();
				}
				if( m_daComP == null)
				{
					szQuery = "SELECT * FROM Comports ORDER BY ComPort";
					m_daComP = new OleDbDataAdapter( szQuery, m_conn);
					m_dtComP = new DataTable( "Interfaces");
					m_daComP.Fill( m_dtComP);
					OleDbCommandBuilder cmd = new OleDbCommandBuilder( m_daComP);
					m_daComP.InsertCommand = cmd.GetInsertCommand();
					m_daComP.DeleteCommand = cmd.GetDeleteCommand();
					m_daComP.UpdateCommand = cmd.GetUpdateCommand();

				}
				if( m_daPbus == null)
				{
					szQuery = "SELECT * FROM Profibus ORDER BY Nr";
					m_daPbus = new OleDbDataAdapter( szQuery, m_conn);
					m_dtPbus = new DataTable( "Interfaces");
					m_daPbus.Fill( m_dtPbus);
					OleDbCommandBuilder cmd = new OleDbCommandBuilder( m_daPbus);
					m_daPbus.InsertCommand = cmd.GetInsertCommand();
					m_daPbus.DeleteCommand = cmd.GetDeleteCommand();
					m_daPbus.UpdateCommand = cmd.GetUpdateCommand();
				}
		}
		catch( Exception e)
		{
			TordeVel.MESSAGE.Exception(e.Message);
		}
		}

		/// <summary>
		/// Only the first PID row is kept in m_drPid. If the table is empty, m_drPid stays null
		/// after a reset. Only an update command is generated, so this adapter can write back
		/// changes to existing rows but not add or delete rows.
		/// </summary>
		private void ReadLastPID()
		{
			string szQuery = "SELECT * FROM PID";
			try
			{
				if( m_daPid == null)
				{
					szQuery = "SELECT * FROM PID";
					m_daPid = new OleDbDataAdapter( szQuery, m_conn);
					m_dtPid = new DataTable( "PID");
					m_daPid.Fill( m_dtPid);
					if( m_dtPid.Rows.Count > 0)
					{
						m_drPid = m_dtPid.Rows[0];
					}
					OleDbCommandBuilder cmdbuilder = new OleDbCommandBuilder( m_daPid);
					m_daPid.UpdateCommand = cmdbuilder.GetUpdateCommand();
				}
			}
			catch( Exception e)
			{
				TordeVel.MESSAGE.Exception(e.Message);
			}
		}

		/// <summary>
		/// The sort order by interface, address and family is what the layout loop in
		/// ReadConfigDatabase relies on.
		/// </summary>
		private void ReadDevice()
		{
			string szQuery = "SELECT * FROM Devices ORDER BY Interfacenummer,Adresse,GeraeteFamilie";
			try
			{
				if( m_daDev == null)
				{
					m_daDev = new OleDbDataAdapter( szQuery, m_conn);
					m_dtDev = new DataTable( "Devices");
					m_daDev.Fill( m_dtDev);
					OleDbCommandBuilder cmd = new OleDbCommandBuilder( m_daDev);
					m_daDev.InsertCommand = cmd.GetInsertCommand();
					m_daDev.DeleteCommand = cmd.GetDeleteCommand();
					m_daDev.UpdateCommand = cmd.GetUpdateCommand();
				}
			}
			catch( Exception e)
			{
				TordeVel.MESSAGE.Exception(e.Message);
			}
		}

		/// <summary>
		/// The listed columns come first in the result, followed by all columns through *.
		/// </summary>
		private void ReadDeviceItems()
		{
			string szQuery = "SELECT Hierachie,ItemName,GeraeteFamilie,Interfacenummer,Adresse,Beschreibung,* FROM Items ORDER BY Itemname";
			try
			{
				if( m_daItem == null)
				{
					m_daItem = new OleDbDataAdapter( szQuery, m_conn);
					m_dtItem = new DataTable( "Items");
					m_daItem.Fill( m_dtItem);
					OleDbCommandBuilder cmd = new OleDbCommandBuilder( m_daItem);
					m_daItem.InsertCommand = cmd.GetInsertCommand();
					m_daItem.DeleteCommand = cmd.GetDeleteCommand();
					m_daItem.UpdateCommand = cmd.GetUpdateCommand();
				}
			}
			catch( Exception e)
			{
				TordeVel.MESSAGE.Exception(e.Message);
			}
		}

		/// <summary>
		/// For nIfcNr 2 and usAddr 5 the filter is "Interfacenummer = 2 AND Adresse = 5 AND
		/// GeraeteFamilie &lt;&gt; 999", so family 999 rows are never shown. m_bReadToFgIsActiv is
		/// true only while the grids are filled, and it is cleared on success and on failure.
		/// </summary>
		private void ReadDeviceToFlexGrid( short nIfcNr, ushort usAddr)
		{
			ReadDeviceItems();
			try
			{
				string szQuery;
				m_bReadToFgIsActiv = true;

				szQuery = "Interfacenummer = " + nIfcNr.ToString() + " AND Adresse = " + usAddr.ToString() + " AND GeraeteFamilie <> 999";

				cfgFG2 = new ConfigFG( c1FG2, m_CultureString);
				cfgFG4x = new ConfigFG( c1FG4, m_CultureString);

				// c1FG2 is hidden here and not made visible again in this method, while label1 is
				// shown. The item rows are kept in m_drArrItem.
				c1FG2.Clear();
				c1FG2.Visible = false;
				label1.Visible = true;
				c1FG4.Clear();
				c1FG4.Visible = false;

				// Display LS row
				cfgFG4x.SetDevicesToGrid( m_dtDev, szQuery);
				c1FG4.Visible = true;

				m_drArrItem = cfgFG2.SetItemsToGrid( m_dtItem, szQuery);

				if( C1FG_Prog != null)
				{
					C1FG_Prog.Clear();
					C1FG_Prog.Visible = false;
				}
				m_bReadToFgIsActiv = false;
			}
			catch( Exception e)
			{
				TordeVel.MESSAGE.Exception(e.Message);
				m_bReadToFgIsActiv = false;
			}
		}
		/// <summary>
		/// Uses m_dtItem as it is, without reading it again, so ReadDeviceItems must have run
		/// before. m_c1FG1Mode 1 marks c1FG1 as showing an item, and 0 marks it as showing an
		/// interface.
		/// </summary>
		private void ReadItemToFlexGrid( int nPid)
		{
			try
			{
				string szQuery;
				m_bReadToFgIsActiv = true;

				szQuery = "PID = " + nPid.ToString();

				cfgFG1 = new ConfigFG( c1FG1, m_CultureString);
				
				c1FG1.Visible = false;
				c1FG3.Visible = false;

				cfgFG1.SetSingleItemToGrid( m_dtItem, szQuery);
				c1FG1.Visible = true;
				m_c1FG1Mode = 1;
				m_bReadToFgIsActiv = false;
			}
			catch( Exception e)
			{
				TordeVel.MESSAGE.Exception(e.Message);
				m_bReadToFgIsActiv = false;
			}
		}

		/// <summary>
		/// Shows the interface row in c1FG1. The row's Protokoll value then decides what c1FG3
		/// shows. Protocols not listed in the switch leave c1FG3 hidden and m_c1FG3Mode unchanged.
		/// </summary>
		private void ReadInterfaceToFlexGrid( short nIfcNr)
		{
			try
			{
				m_bReadToFgIsActiv = true;
				ReadInterface();
				string szQuery = "Nr = " + nIfcNr.ToString();
				cfgFG1 = new ConfigFG( c1FG1, m_CultureString);
				c1FG1.Visible = false;
				c1FG3.Visible = false;
				m_drArrIfc = cfgFG1.SetSingleComParaToGrid( m_dtIfc, szQuery, "IFC", 0);
				c1FG1.Visible = true;
				m_c1FG1Mode = 0;
				if( m_drArrIfc.Length > 0)
				{
					DataRow dr = m_drArrIfc[0];
					byte ucIfcType = Convert.ToByte( dr["Protokoll"]);
					byte ucIfcIndex = Convert.ToByte( dr["Schnittstelle"]);
					cfgFG3 = new ConfigFG(c1FG3, m_CultureString);

					switch (ucIfcType)
					{
						// For protocol 15, the selected device's IP is updated when it belongs to
						// this interface and its address differs from the table value.
						case 15:
							if (m_ActiveControl != null && m_ActiveControl.GetType() == typeof(DeviceControl))
							{
								DeviceControl ctrl = (DeviceControl)m_ActiveControl;
								if (nIfcNr == ctrl.m_DevIfcNr)
								{
									string szIp = TordeVel.DBUTILS.GetDbValue("000.000.000.000", "IpAdresse", dr);
									if (szIp != ctrl.m_IpAddress)
									{
										ctrl.ChangeIpAddr(szIp);
									}
								}
							}
							break;
						case 0:
						case 1:
						case 2:
						case 5:
							// Serial ports run from 1 to 8. Any other Schnittstelle value, such as
							// 0, queries "ComPort = 1" but keeps c1FG3 hidden.
							if( ucIfcIndex < 1 || ucIfcIndex > 8)
							{
								ucIfcIndex = 1;
								c1FG3.Visible = false;
							}
							else
							{
								c1FG3.Visible = true;
							}
							szQuery = "ComPort = " + ucIfcIndex.ToString();
							m_drArrComP = cfgFG3.SetSingleComParaToGrid( m_dtComP, szQuery, "COMPORT", ucIfcType);
							m_c1FG3Mode = 0;
							break;
						case 4:
						case 7:
						case 9:
							if( ucIfcIndex < 1 || ucIfcIndex > 4)
							{
								ucIfcIndex = 1;
							}
							szQuery = "Nr = " + ucIfcIndex.ToString();
							m_drArrPbus = cfgFG3.SetSingleComParaToGrid( m_dtPbus, szQuery, "PBUS", ucIfcType);
							c1FG3.Visible = true;
							m_c1FG3Mode = 1;
							break;
					}
				}
				m_bReadToFgIsActiv = false;
			}
			catch( Exception e)
			{
				TordeVel.MESSAGE.Exception(e.Message);
				m_bReadToFgIsActiv = false;
			}
		}

		/// <summary>
		/// Brings the Interfaces row for the control's number in line with the control. If exactly
		/// one row matches and its protocol differs, the address fields are reset, and for types 3,
		/// 6 and 8 the IP and port are taken from the control's parameters. If no row matches, a
		/// new row is added with defaults (timeout 500, retries 1, Schnittstelle 0). If several
		/// rows match, or the protocol is unchanged, nothing happens. Each change marks the table
		/// as changed and enables saving.
		/// </summary>
		private void CheckIfcParameterInDatabase( IfcControl ifc)
		{
			ReadInterface();
			if( m_dtIfc != null)
			{
				byte ucNr = ifc.m_IfcNr;
				string szQuery = "Nr = " + ucNr.ToString();
				try
				{
					DataRow[] drArr = m_dtIfc.Select( szQuery);
					if( drArr.Length == 1)
					{
						DataRow dr = drArr[0];
						byte ucType = (byte)dr["Protokoll"];
						if( ucType != ifc.m_ifcType)
						{
							// typechanged
							dr["Protokoll"] = ifc.m_ifcType;
							dr["IPAdresse"] = "000.000.000.000";
							dr["Port"] = 0;
							dr["BlockAdresse"] = 0;
							dr["OPCServer"] = "";
							dr["OPCNode"] = "";
							switch( ifc.m_ifcType)
							{
								case 3:
								case 6:
								case 8:
									TordeVel.IFCPARAMETER ifcPara = ifc.m_ifcPara;
									dr["IPAdresse"] = ifcPara.IpAdresse;
									dr["Port"] = ifcPara.Port;
									break;
							}
							m_bIfcTableChanged = true;
							SaveTLB.Enabled = true;
							saveProjectMI.Enabled = true;
						}
					}
					else if( drArr.Length < 1)
					{
						// neuer Interface

						DataRow dr = m_dtIfc.NewRow();
						TordeVel.IFCPARAMETER ifcPara = ifc.m_ifcPara;
						dr["Nr"] = ucNr;
						dr["Protokoll"] = ifc.m_ifcType;
						dr["IPAdresse"] = (!string.IsNullOrEmpty( ifcPara.IpAdresse) ? ifcPara.IpAdresse : "000.000.000.000");
						dr["Port"] = ifcPara.Port;
						dr["BlockAdresse"] = 0;
						dr["OPCServer"] = "";
						dr["OPCNode"] = "";
						dr["Timeout"] = 500;
						dr["Retries"] = 1;
						dr["Schnittstelle"] = 0;

						m_dtIfc.Rows.Add(dr);
						m_bIfcTableChanged = true;
						SaveTLB.Enabled = true;
						saveProjectMI.Enabled = true;
					}
				}
				catch( Exception e)
				{
					TordeVel.MESSAGE.Exception(e.Message);
				}
			}
		}

		/// <summary>
		/// Builds a new toolbox in toolboxPN. The first matching branch chooses its second tab.
		/// With no selection, the tab offers interface kinds. With an interface selected, it offers
		/// devices for that interface's family (0, 5, 15, 8, 9, 12 or 10). With a device of type 5,
		/// 6, 7, 20 or 41 selected, it offers a programmer. If nothing matches, only the "Toolbox "
		/// tab exists.
		/// </summary>
		private void CreateToolBox()
		{
			int tabindex;

			m_ToolBox = new ToolBox();
			m_ToolBox.BackColor = SystemColors.Control;
			m_ToolBox.Dock = DockStyle.Fill;
			m_ToolBox.TabHeight = 18; 
			m_ToolBox.ItemHeight = 20;
			m_ToolBox.ItemSpacing = 1;
			m_ToolBox.ItemHoverColor = Color.BurlyWood;
			m_ToolBox.ItemNormalColor = SystemColors.Control;
			m_ToolBox.ItemSelectedColor = Color.Linen;

			m_ToolBox.Name = "m_ToolBox";
			m_ToolBox.Size = new System.Drawing.Size(208, 405);
			m_ToolBox.Location = new System.Drawing.Point(0, 0);
			m_ToolBox.SetImageList( ToolBoxImageList);
			toolboxPN.Controls.Add( m_ToolBox);

			m_ToolBox.AddTab( "Toolbox ", -1);
			tabindex = 1;
			if( CheckActiveControl( m_ActiveControl, -1, 2))	// -1: no control; 2: mode
			{
				m_ToolBox.AddTab( res.GetString("TOOLBOX_COMTAB"), 1);
				tabindex = 1;
				// The IfcControl stored with each item carries the interface type that
				// MiddlePN_DragDrop reads back as m_ifcType on drop.
				m_ToolBox[tabindex].AddItem( res.GetString("TOOLBOX_ISO1745"), 5, true, new IfcControl( m_CultureString, 0));
				m_ToolBox[tabindex].AddItem( res.GetString("TOOLBOX_ISO1745PB"), 5, true, new IfcControl( m_CultureString, 4));
				m_ToolBox[tabindex].AddItem( res.GetString("TOOLBOX_MODBUS"), 6, true, new IfcControl( m_CultureString, 5));
				m_ToolBox[tabindex].AddItem( res.GetString("TOOLBOX_MODBUSTCPGATEWAY"), 7, true, new IfcControl( m_CultureString, 8));
				m_ToolBox[tabindex].AddItem( res.GetString("TOOLBOX_MODBUSTCP"), 7, true, new IfcControl( m_CultureString, 15));
			}
			else if( CheckActiveControl( m_ActiveControl, 0, 0))
			{
				m_ToolBox.AddTab( res.GetString("TOOLBOX_ISO1745TAB"), 2);
				tabindex = 1;
				// Template devices use address 9999. On drop only m_deviceType is read, and the
				// new device gets address 1.
				m_ToolBox[tabindex].AddItem( "KS98 / -1", 36, true, new DeviceControl( m_CultureString, 7, 9999, null, null));
			}
			else if( CheckActiveControl( m_ActiveControl, 5, 0))
			{
				m_ToolBox.AddTab( res.GetString("TOOLBOX_MODBUSTAB"), 2);
				tabindex = 1;
				m_ToolBox[tabindex].AddItem( "KS90-1P", 30, true, new DeviceControl( m_CultureString, 20, 9999, null, null));
				m_ToolBox[tabindex].AddItem( "KS98-1", 36, true, new DeviceControl( m_CultureString, 40, 9999, null, null));
			}
			else if( CheckActiveControl( m_ActiveControl, 15, 0))
			{
				m_ToolBox.AddTab( res.GetString("TOOLBOX_MODBUSTCPTAB"), 2);
				tabindex = 1;
				m_ToolBox[tabindex].AddItem( "KS108", 50, true, new DeviceControl( m_CultureString, DEVTYPE_KS108, 9999, "000.000.000.000", null));
			}
			else if( CheckActiveControl( m_ActiveControl, 8, 0))
			{
				m_ToolBox.AddTab( res.GetString("TOOLBOX_MODBUSTCPTAB"), 2);
				tabindex = 1;
				m_ToolBox[tabindex].AddItem( res.GetString("TOOLBOX_OTHERMODBUSTCP"), 11, true, new DeviceControl( m_CultureString, 11, 9999, null, null));
			}
			else if( CheckActiveControl( m_ActiveControl, 9, 0))
			{
				m_ToolBox.AddTab( res.GetString("TOOLBOX_PROFIBUSTAB"), 5);
				tabindex = 1;
				m_ToolBox[tabindex].AddItem( res.GetString("TOOLBOX_OTHERPROFIBUS"), 11, true, new DeviceControl( m_CultureString, 12, 9999, null, null));
			}
			else if( CheckActiveControl( m_ActiveControl, 12, 0))
			{
				m_ToolBox.AddTab( res.GetString("TOOLBOX_OPCTAB"), 6);
				tabindex = 1;
				m_ToolBox[tabindex].AddItem( res.GetString("TOOLBOX_OTHEROPC"), 46, true, new DeviceControl( m_CultureString, 13, 9999, null, null));
			}
			else if( CheckActiveControl( m_ActiveControl, 10, 0))
			{
				m_ToolBox.AddTab( res.GetString("TOOLBOX_ARITHMTAB"), 6);
				tabindex = 1;
				m_ToolBox[tabindex].AddItem( res.GetString("TOOLBOX_OTHERARITHM"), 45, true, new DeviceControl( m_CultureString, 0, 9999, null, null));
			}
			else if( CheckActiveControl( m_ActiveControl, 5, 1) ||
					 CheckActiveControl( m_ActiveControl, 6, 1) ||
					 CheckActiveControl( m_ActiveControl, 7, 1) ||
					 CheckActiveControl( m_ActiveControl, 20, 1) || 
					 CheckActiveControl( m_ActiveControl, 41, 1)
					 )
			{
				m_ToolBox.AddTab( res.GetString("TOOLBOX_PROGRAMMER"), 6);
				tabindex = 1;
				// The cast holds because mode 1 matches only a DeviceControl. The template keeps
				// that device as the programmer's parent.
				DeviceControl ctrl = (DeviceControl)m_ActiveControl;
				m_ToolBox[tabindex].AddItem( res.GetString("TOOLBOX_PROGRAMMER"), 33, true, new ProgrammerControl( m_CultureString, ctrl.m_deviceType, ctrl.m_usAddr, ctrl));
			}

			m_ToolBox.SelectedTabIndex = 1;


			m_ToolBox.MouseLeave += new EventHandler(m_ToolBox_MouseLeave);
			m_ToolBox.DragOver += new DragEventHandler(m_ToolBox_DragOver);
			m_ToolBox.DragLeave += new EventHandler(m_ToolBox_DragLeave);
			m_ToolBox.DragEnter += new DragEventHandler(m_ToolBox_DragEnter);
			m_ToolBox.MouseDown += new MouseEventHandler(m_ToolBox_MouseDown);
			m_ToolBox.MouseUp += new MouseEventHandler(m_ToolBox_MouseUp);
			m_ToolBox.Enter += new EventHandler(m_ToolBox_Enter);
		}

		/// <summary>
		/// Mode 0 is true when ctrl is exactly an IfcControl whose family type equals type. Mode 1
		/// is true when ctrl is exactly a DeviceControl with that device type. Mode 2 is true only
		/// for null and ignores type. Any other mode returns false. The exact type comparison means
		/// subclasses never match.
		/// </summary>
		private bool CheckActiveControl( object ctrl, short type, short mode)
		{
			if( mode == 0)
			{
				if( ctrl == null)
					return false;
				if( ctrl.GetType() != typeof( IfcControl))
					return false;
				if( type== TordeVel.IFCTYPE.GetFamilyType(((IfcControl)ctrl).m_ifcType))
					return true;
			}
			else if( mode == 1)
			{
				if( ctrl == null)
					return false;
				if( ctrl.GetType() != typeof( DeviceControl))
					return false;
				DeviceControl ctl = (DeviceControl)ctrl;
				if( type== ctl.m_deviceType)
					return true;
			}
			else if( mode == 2)
			{
				if( ctrl == null)
					return true;
			}
			return false;
		}

		/// <summary>
		/// The toolbox is disposed and its panel collapsed unless a mouse button was pressed inside
		/// it. In that case toolboxTimer is started with a 2000 ms interval instead.
		/// </summary>
		private void m_ToolBox_MouseLeave(object sender, System.EventArgs e)
		{
			if( !m_bDontCloseAutomatic && m_ToolBox != null )
			{
				m_ToolBox.Dispose();
				m_ToolBox = null;
				toolboxPN.Width = 4;
			}
			else
			{
				toolboxTimer.Interval = 2000;
				toolboxTimer.Enabled = true;
			}
		}

		private void m_ToolBox_MouseDown(object sender, MouseEventArgs e)
		{
			// Set on mouse down and cleared on mouse up or focus, so the toolbox stays open while
			// an item is being dragged.
			m_bDontCloseAutomatic = true;
		}

		private void m_ToolBox_MouseUp(object sender, MouseEventArgs e)
		{
			m_bDontCloseAutomatic = false;
		}

		private void m_ToolBox_Enter(object sender, EventArgs e)
		{
			m_bDontCloseAutomatic = false;
		}
		private void m_ToolBox_DragEnter(object sender, DragEventArgs e)
		{
			ToolBoxItem tb = new ToolBoxItem();
			Type typ= tb.GetType();
			tb = (ToolBoxItem)e.Data.GetData( typ);
		}

		private void m_ToolBox_DragOver(object sender, DragEventArgs e)
		{
		}

		private void m_ToolBox_DragLeave(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// The toolbox closes first. The payload's template type then decides the action. An
		/// interface adds a new control and its table row, and a null return means nothing was
		/// added. A device is added only when an interface is selected, at address 1, with the
		/// default IP when the interface's family is 15. A programmer attaches to the parent device
		/// stored in the template.
		/// </summary>
		private void MiddlePN_DragDrop(object sender, DragEventArgs e)
		{
			if( m_ToolBox != null)
			{
				m_ToolBox.Dispose();
				m_ToolBox = null;
				toolboxPN.Width = 4;
			}

			ToolBoxItem tb = new ToolBoxItem();
			Type typ= tb.GetType();
			tb = (ToolBoxItem)e.Data.GetData( typ);
			object ToolControl = tb.Object;

			if( ToolControl.GetType() == typeof( IfcControl))
			{
				short sIfcType = ((IfcControl)ToolControl).m_ifcType;
				// predefined names
				IfcControl ifc = AddIfcControlToPictureBox( sIfcType, 0, 1);
				if( ifc == null)
				{
					return;
				}
				else
				{
					CheckIfcParameterInDatabase( ifc);
				}
			}
			else if( ToolControl.GetType() == typeof( DeviceControl))
			{
				if( m_ActiveControl == null || m_ActiveControl.GetType() != typeof( IfcControl))
				{
					return;
				}
				short sDevType = ((DeviceControl)ToolControl).m_deviceType;
				string szIpAdr = null;
				byte ucIfcNr = ((IfcControl)m_ActiveControl).m_IfcNr;
				if( CheckActiveControl( m_ActiveControl, 15, 0))
				{
					szIpAdr = "000.000.000.000";
				}
				AddDeviceControlToPictureBox( sDevType, 1, (IfcControl)m_ActiveControl, szIpAdr, ucIfcNr, null);
			}
			else if(ToolControl.GetType() == typeof( ProgrammerControl))
			{
				ProgrammerControl ctrl = (ProgrammerControl)ToolControl;
				short ptype = ctrl.m_deviceType;
				ushort pAddr = ctrl.m_usAddr;
				AddProgrammerDeviceToPictureBox( ptype, pAddr, ctrl.m_ParentDevCtrl, 0);
			}
		}

		private void MiddlePN_DragEnter(object sender, DragEventArgs e)
		{
			// Only ToolBoxItem payloads get the Copy effect. Any other payload keeps the default
			// effect, so it cannot be dropped.
			if( e.Data.GetDataPresent( typeof( ToolBoxItem)))
			{
				e.Effect = DragDropEffects.Copy;
			}
			base.OnDragEnter( e);
		}
		private void MiddlePN_Click(object sender, EventArgs e)
		{
			SetToDesignView();
		}

		/// <summary>
		/// Clears the selection and restores the highlighted controls' colours. A saved colour of
		/// Black means there is nothing to restore. Copy and Delete are disabled, and Paste is
		/// enabled only when the copied object is an IfcControl.
		/// </summary>
		private void SetToDesignView()
		{
			m_ActiveControl = null;
			BottomPN.Height = 4;
			RightPN.Width = 4;
			splitterRight.Visible = false;
			if( m_savColor != Color.Black)
			{
				if( m_dev != null)
				{
					
					m_dev.BackColor = m_savColor;
					m_dev.ForeColor = Color.Black;
					m_dev.lblDescr.ForeColor = Color.Blue;
					m_dev = null;
				}
			}
			if( m_ifcSavColor != Color.Black)
			{
				if( m_ifc != null)
				{
					m_ifc.BackColor = m_ifc.mainPN.BackColor = m_ifcSavColor;
					m_ifc.ForeColor = Color.Black;
					m_ifc = null;
				}
			}
			if( m_progSavColor != Color.Black)
			{
				if( m_prog != null)
				{
					m_prog.BackColor = m_progSavColor;
					m_prog.ForeColor = Color.Black;
					m_prog = null;
				}
			}
			CopyTLB.Enabled = false;
			DeleteTLB.Enabled = false;
			if( m_ObjectToCopy != null && m_ObjectToCopy.GetType() == typeof(IfcControl))
			{
				PasteTLB.Enabled = true;
			}
			else
			{
				PasteTLB.Enabled = false;
			}
		}

		private void MiddlePN_MouseEnter(object sender, EventArgs e)
		{
			// Entering the middle panel closes the toolbox, except during a drag started inside
			// it.
			if( !m_bDontCloseAutomatic && m_ToolBox != null)
			{
				m_ToolBox.Dispose();
				m_ToolBox = null;
				toolboxPN.Width = 4;
			}
		}
	}
}
