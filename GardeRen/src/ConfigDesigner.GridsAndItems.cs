/*
 * Handles the designer form's events for the device controls, the three property grids, the item
 * menus and saving. Clicking a device highlights it, restores the colours of the previous
 * selection and loads its data into the grids; grid edits flow back into in-memory DataTables
 * through UTILSCONFIG helpers or direct field writes. Each accepted change enables the save button
 * and menu item and sets a per-table changed flag, which SaveDatabaseChanges later reads to decide
 * which tables to write through their data adapters. The fields m_CellBeforeEdit and
 * m_bDontDoCellBeforeEdit are shared by the grids so that a rejected edit can be rolled back to
 * its old value.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;
using GardeRen;
using TordeVel;
using C1.Win.C1FlexGrid;
using C1.Win.C1Chart;


namespace GardeRen
 {
    public partial class ConfigDesigner : Form
    {
		#region programmer area
		/// <summary>
		/// Undoes the highlight of whatever device, interface or programmer control was selected
		/// before, then makes the sender the highlighted current device. A saved colour of
		/// Color.Black is treated as nothing to restore.
		/// </summary>
		private void dev_Click(System.Object sender, System.EventArgs e)
		{
			SetToDesignView();
			m_ActiveControl = (Control)sender;
			// The bottom panel gets a quarter of the form height, e.g. 200 pixels on an 800-pixel
			// form.
			BottomPN.Height = this.Height / 4;
			
			if (m_savColor != Color.Black && m_dev != null)
			{
				m_dev.BackColor = m_savColor;
				m_dev.ForeColor = Color.Black;
				m_dev.lblDescr.ForeColor = Color.Blue;
			}
			if (m_ifcSavColor != Color.Black && m_ifc != null)
			{
				m_ifc.BackColor = m_ifc.mainPN.BackColor = m_ifcSavColor;
				m_ifc.ForeColor = Color.Black;
				// Clearing m_ifc stops a later click from restoring its colour a second time;
				// m_dev is not cleared because it is reassigned below.
				m_ifc = null;
			}
			CopyTLB.Enabled = true;
			DeleteTLB.Enabled = true;
			// Paste starts disabled and is enabled only when the copied object is a
			// ProgrammerControl.
			PasteTLB.Enabled = false;
			if (m_progSavColor != Color.Black && m_prog != null)
			{
				m_prog.BackColor = m_progSavColor;
				m_prog.ForeColor = Color.Black;
			   m_prog = null;
			}
			if (m_ObjectToCopy != null && m_ObjectToCopy.GetType() == typeof(ProgrammerControl))
			{
				PasteTLB.Enabled = true;
			}

			
			// set new deviceControl
			m_dev = (DeviceControl)sender;
			// The colour is saved before it is overwritten, so the next selection can restore it.
			m_savColor = m_dev.BackColor;
			m_dev.BackColor = Color.Black;
			m_dev.ForeColor = Color.White;
			 m_dev.lblDescr.ForeColor = Color.LightBlue;
			ReadDeviceToFlexGrid(m_dev.m_DevIfcNr, m_dev.m_usAddr);
			// For devices on an OPC interface the interface row is read as well, and the right
			// panel is widened to the right edge of c1FG1's last column plus 30 pixels.
			if (m_dev.m_ParentIfcCtrl.m_ifcType == (short)IFCTYPE.e_IFCTYPE.OPC)
			{
				ReadInterfaceToFlexGrid(m_dev.m_DevIfcNr);
				RightPN.Width = c1FG1.Cols[c1FG1.Cols.Count - 1].Right + 30;
				splitterRight.Visible = true;
			}
		}
		private void ConfigDesigner_Resize(System.Object sender, System.EventArgs e)
		{
			// A bottom panel of 10 pixels or less counts as collapsed and keeps its height;
			// otherwise it follows a quarter of the form height.
			if (BottomPN.Height > 10)
			{		
				BottomPN.Height = this.Height / 4;
			}
		}
		
		#endregion programmer area
		#region flexgrid area

		/// <summary>
		/// Writes an edited c1FG1 cell back according to the grid's current mode.
		/// m_bDontDoCellBeforeEdit stays set for the whole handler, so any BeforeEdit raised
		/// meanwhile leaves m_CellBeforeEdit untouched.
		/// </summary>
		private void c1FG1_AfterEdit(System.Object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			m_bDontDoCellBeforeEdit = true;
			if (m_c1FG1Mode == C1FlexGridMode.ModeInterface)
			{
				Int16 ifcNr = UTILSCONFIG.AfterEditInterface(m_dtIfc, c1FG1);
			   // A positive number means the interface row was updated; the grid is then refilled
			   // from the table, and an active interface control takes its ComPort from the row's
			   // Schnittstelle column.
			   if (ifcNr > 0)
				{
					// values have changed
					// so update data and read them again to fromm grid
					ReadInterfaceToFlexGrid(ifcNr);
					if (m_ActiveControl != null && m_ActiveControl.GetType() == typeof(IfcControl))
					{
						String sFilter = "Nr = " + ifcNr.ToString();
						DataRow[] dr = m_dtIfc.Select(sFilter);
						if (dr.Length > 0)
						{
							Byte ifcSNr = Convert.ToByte(dr[0]["Schnittstelle"]);
							((IfcControl)m_ActiveControl).ComPort = ifcSNr;
						}
					}
				}
				// The interface table is marked changed even when ifcNr is not positive.
				SaveTLB.Enabled = true;
				saveProjectMI.Enabled = true;
				m_bIfcTableChanged = true;
			}
			else if (m_c1FG1Mode == C1FlexGridMode.ModeItems)
			{
				Int32 pid = UTILSCONFIG.AfterEditItem(m_dtItem, c1FG1, c1FG2);
				// A positive PID means the item row took the edit; if exactly one data row of
				// c1FG2 is selected (r1 above the header row 0 and equal to r2), that row is
				// passed through AfterEditItemtable too.
				if (pid > 0)
				{
					CellRange itemSelectionRange = c1FG2.Selection;
					if (itemSelectionRange.r1 > 0 && itemSelectionRange.r1 == itemSelectionRange.r2)
					{
						UTILSCONFIG.AfterEditItemtable(m_dtItem, c1FG2, itemSelectionRange.r1);
					}
					SaveTLB.Enabled = true;
					saveProjectMI.Enabled = true;
					m_bItemTableChanged = true;
				}
				else 
				{
					// On rejection the value saved in BeforeEdit is put back into the cell and
					// AfterEditItem runs again with it.
					c1FG1[e.Row, e.Col] = m_CellBeforeEdit;
					UTILSCONFIG.AfterEditItem(m_dtItem, c1FG1, c1FG2);
				}
			}
			else if (m_c1FG1Mode == C1FlexGridMode.ModeProgrammer)
			{
				AfterEditProgrammer(e);
			}
			m_bDontDoCellBeforeEdit = false;
		}
		/// <summary>
		/// Programmer mode decides cancellation by itself. In the other modes row 1 is read-only,
		/// and for any edit that proceeds the current value is kept in m_CellBeforeEdit so
		/// AfterEdit can restore it.
		/// </summary>
		private void c1FG1_BeforeEdit(System.Object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			Int32 row;

			row=e.Row;
			if (m_c1FG1Mode == C1FlexGridMode.ModeProgrammer)
			{
				e.Cancel = BeforeEditProgrammer(e);
				return;
			}
			if (row == 1)
			{
				e.Cancel = true;
			}
			if (!e.Cancel && !m_bDontDoCellBeforeEdit)
			{
				m_CellBeforeEdit = c1FG1[e.Row, e.Col];
			}
		}
		/// <summary>
		/// AfterEditItemtable returns a negative PID on rejection; the old value is then restored
		/// and the row written again. Unlike c1FG1_AfterEdit, a PID of 0 counts as accepted here
		/// and is reloaded through ReadItemToFlexGrid.
		/// </summary>
		private void c1FG2_AfterEdit(System.Object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			Int32 pid;

			Int32 row = e.Row;
			Int32 col = e.Col;
			m_bDontDoCellBeforeEdit = true;
			pid = UTILSCONFIG.AfterEditItemtable(m_dtItem, c1FG2, row);
			if (pid < 0)
			{
				c1FG2[row, col] = m_CellBeforeEdit;
				UTILSCONFIG.AfterEditItemtable(m_dtItem, c1FG2, row);
			}
			else
			{
				SaveTLB.Enabled = true;
				saveProjectMI.Enabled = true;
				m_bItemTableChanged = true;
				ReadItemToFlexGrid(pid);
			}
			m_bDontDoCellBeforeEdit = false;
		}
		private void c1FG2_BeforeEdit(System.Object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			// if cell data is read only
			System.Object data = (System.Object)c1FG2.GetUserData(e.Row, e.Col);
			// Only user data that is the string DONTEDIT locks the cell; null or any other type
			// leaves it editable.
			if ((data != null) && (data.GetType() == typeof(string)))
			{
				String value = (String)data;
				if (value == "DONTEDIT")
				{
					e.Cancel = true;
				}
			}
			if ((!e.Cancel) && (!m_bDontDoCellBeforeEdit))
			{
				m_CellBeforeEdit = c1FG2[e.Row, e.Col];
			}
		}
		/// <summary>
		/// Cancels the grid's row deletion unless DeleteRow confirmed it and marked the matching
		/// item row as deleted.
		/// </summary>
		private void c1FG2_BeforeDeleteRow(System.Object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			// item table
			String sItemname = Convert.ToString(c1FG2[e.Row, "Itemname"]);
			Int32 nPid = Convert.ToInt32(c1FG2[e.Row, "PID"]);
			if (!DeleteRow(sItemname, nPid))
			{
			    e.Cancel = true;
			}
		}
		/// <summary>
		/// Shows the MSG_ITEMDELETE text with %ITEM% replaced by the item name and asks for
		/// confirmation. Returns true only after Yes and a matching PID; it returns false when the
		/// user says No, when no row matches, when m_drArrItem or the name is null or when the PID
		/// is negative.
		/// </summary>
		private bool DeleteRow(String szItem, int nPid)
		{
			int pid;
			DataRow dr;
			if (m_drArrItem != null && nPid >= 0 && szItem != null)
			{
				System.Windows.Forms.DialogResult result;
				String strMsgDelItem = res.GetString("MSG_ITEMDELETE");
				strMsgDelItem = strMsgDelItem.Replace("%ITEM%", szItem);
				result = System.Windows.Forms.MessageBox.Show(strMsgDelItem, res.GetString("MSG_DEL"), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
				if (result == System.Windows.Forms.DialogResult.Yes)
				{

					for (int i = 0; i < m_dtItem.Rows.Count; i++)
					{
						dr = m_dtItem.Rows[i];
						// Rows already marked Deleted are skipped, since reading their fields
						// throws; only the first match is deleted.
						if (dr.RowState != DataRowState.Deleted)
						{
							pid = Convert.ToInt32(dr["PID"]);
							if (pid == nPid)
							{
								m_dtItem.Rows[i].Delete();
								return true;
							}            
						}
					}
				}
				else
					return false;
			}
			return false;
		}
		/// <summary>
		/// Runs only after the grid removed the row, so the item table is flagged for saving.
		/// </summary>
		private void c1FG2_AfterDeleteRow(System.Object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			SaveTLB.Enabled = true;
			saveProjectMI.Enabled = true;
			m_bItemTableChanged = true;
		}
		/// <summary>
		/// c1FG3 edits are ignored in programmer mode; otherwise m_c1FG3Mode selects whether the
		/// COM port or the PBus table receives the values.
		/// </summary>
		private void c1FG3_AfterEdit(System.Object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			if (m_c1FG1Mode == C1FlexGridMode.ModeProgrammer)
			{
				return;
			}
			SaveTLB.Enabled = true;
			saveProjectMI.Enabled = true;
			if (m_c1FG3Mode == (int)DeviceProperties._ComPort)
			{
				AfterEditComport(sender,e);
			}
			else if (m_c1FG3Mode == (int)DeviceProperties._PBus)
			{
				AfterEditPBus(sender,e);
			}
		}
		/// <summary>
		/// Copies each property row of c1FG3 into the m_dtComP row whose ComPort equals the key in
		/// cell (1,1). The key's combo text is first mapped back to its number, and rows from 2 on
		/// carry their target column name in the cell user data.
		/// </summary>
		private void AfterEditComport(System.Object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			String fieldName = null;
			System.Data.DataRow dr = null;
			C1.Win.C1FlexGrid.CellRange cr;

			cr  = c1FG3.GetCellRange(1,1,1,1);
			Object val = GetValueFromComboList("ComPort",cr.Style.ComboList.Trim(), cr.Style.UserData,c1FG3[1, 1]);
			short nComport = Convert.ToInt16(val);
			short shCom = 0;
			try
			{
				for (int i = 0; i < m_dtComP.Rows.Count; i++)
				{
					dr = m_dtComP.Rows[i];
					if (dr.RowState != DataRowState.Deleted)
					{
						val = dr["ComPort"];
						shCom = Convert.ToInt16(val);
						if (shCom == nComport)
						{
							for (int iRow=2; iRow < c1FG3.Rows.Count; iRow++)
							{
								cr = c1FG3.GetCellRange(iRow, 1, iRow, 1);
								fieldName = (String)cr.UserData;
								// Rows without a column name or with an empty cell are skipped.
								if ( fieldName != null && fieldName.Trim().Length > 0 && c1FG3[iRow, 1] != null)
								{
									// Check boxes become booleans, combo cells are turned from
									// display text into their stored value, and text-box cells
									// marked |... or cells without a combo list write the raw cell
									// value.
									C1.Win.C1FlexGrid.CheckEnum check = c1FG3.GetCellCheck(iRow, 1);
									if (check == C1.Win.C1FlexGrid.CheckEnum.Checked)
									{
									   dr[fieldName] = true;
									}
									else if (check == C1.Win.C1FlexGrid.CheckEnum.Unchecked)
									{
									   dr[fieldName] = false;
									}
									else if (cr.Style != null && cr.Style.ComboList.Trim().Length>0 && cr.Style.ComboList.Trim() != "|...")
									{
									   dr[fieldName] = GetValueFromComboList(fieldName, cr.Style.ComboList.Trim(), cr.Style.UserData,c1FG3[iRow, 1]);
									}
									else
									{
									   dr[fieldName] = c1FG3[iRow, 1];
									}
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				// Any conversion or column error is reported, and the table is still marked
				// changed afterwards.
				TordeVel.MESSAGE.Exception(ex.Message);
			}
			SaveTLB.Enabled = true;
			saveProjectMI.Enabled = true;
			m_bComPortTableChanged = true;
		}
		/// <summary>
		/// Works like AfterEditComport but on m_dtPbus: the key in cell (1,1) is converted as a
		/// plain number and matched against the Nr column instead of going through the combo list.
		/// </summary>
		private void AfterEditPBus(System.Object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			String fieldName = null;
			System.Data.DataRow dr = null;
			C1.Win.C1FlexGrid.CellRange cr;

			cr  = c1FG3.GetCellRange(1,1,1,1);
			Object val = c1FG3[1, 1];
			short nComport = Convert.ToInt16(val);
			short shCom = 0;
			try
			{
				for (int i = 0; i < m_dtPbus.Rows.Count; i++)
				{
					dr = m_dtPbus.Rows[i];
					if (dr.RowState != DataRowState.Deleted)
					{
						val = dr["Nr"];
						shCom = Convert.ToInt16(val);
						if (shCom == nComport)
						{
							for (int iRow=2; iRow < c1FG3.Rows.Count; iRow++)
							{
								cr = c1FG3.GetCellRange(iRow, 1, iRow, 1);
								fieldName = (String)cr.UserData;
								if ( fieldName != null && fieldName.Trim().Length > 0 && c1FG3[iRow, 1] != null)
								{
									C1.Win.C1FlexGrid.CheckEnum check = c1FG3.GetCellCheck(iRow, 1);
									if (check == C1.Win.C1FlexGrid.CheckEnum.Checked)
									{
									   dr[fieldName] = true;
									}
									else if (check == C1.Win.C1FlexGrid.CheckEnum.Unchecked)
									{
									   dr[fieldName] = false;
									}
									else if (cr.Style != null && cr.Style.ComboList.Trim().Length>0 && cr.Style.ComboList.Trim() != "|...")
									{
									   dr[fieldName] = GetValueFromComboList(fieldName, cr.Style.ComboList.Trim(), cr.Style.UserData,c1FG3[iRow, 1]);
									}
									else
									{
									   dr[fieldName] = c1FG3[iRow, 1];
									}
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				TordeVel.MESSAGE.Exception(ex.Message);
			}
			SaveTLB.Enabled = true;
			saveProjectMI.Enabled = true;
			m_bPbusTableChanged = true;
		}
		#endregion flexgrid area

		#region menue area
		private void ImportMI_Click(System.Object sender, System.EventArgs e)
		{
			ImportConfig();
		}
		private void ExitMI_Click(System.Object sender, System.EventArgs e)
		{
			// Closing first raises FormClosing and its save prompt; any DesignerCloseEvent
			// subscriber is told ApplicationExitCall afterwards.
			this.Close();
			if (DesignerCloseEvent != null)
				DesignerCloseEvent.Invoke(System.Windows.Forms.CloseReason.ApplicationExitCall);
		}
		private void AboutMI_Click(System.Object sender, System.EventArgs e)
		{
			String strVersion = "Version: " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
			// GetCustomAttributes returns an array, which is passed as it is to the about dialog.
			Object obj = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyCopyrightAttribute),true);
			TordeVel.AboutDlg aboutDlg = new TordeVel.AboutDlg(Application.ProductName,strVersion,obj,m_CultureString);
			aboutDlg.ShowDialog();
		}
		private void LicenseMI_Click(object sender, EventArgs e)
		{
			try
			{
				// Errors while creating or showing the license dialog are reported, not thrown.
				LizenzNummer licenseDlg = new LizenzNummer(CONSTANTS.GetSwType(),m_CultureString);
				licenseDlg.ShowRennedorLicense();
			}
			catch (Exception ex)
			{
				MESSAGE.Exception(ex.Message);
			}
		}
	   #endregion menue
		
		/// <summary>
		/// Turns a combo cell's display text back into its stored value: comboList is split on '|',
		/// and data, when not null, is an int array holding the value for the word at the same
		/// index. Example: list A|B|C with data {10,20,30} and cell text B gives 20. Text-box
		/// cells, non-string cells and unmatched text return the cell value unchanged.
		/// </summary>
		private object GetValueFromComboList(string colName, string comboList, object data, object cellValue)
		{
			object retVal = cellValue;
			String sCL = comboList;
			String[] words = sCL.Split('|');
			// With no data this one-element array applies, so only the first word can match, and
			// it maps to 0.
			int[] arrScl = {0};
			int[] arrData = arrScl;
			int i;

			// if text box
			if (comboList.Trim() == "|...")
				return cellValue;
			if (cellValue.GetType() != typeof(String))
				return retVal;
			// get combolist data
			if (data != null)
				arrData = (int[])data;

			// The loop stops at the shorter array, so words without a value never match.
			for (i = 0; i < words.Length && i < arrData.Length; i++)
			{
				if (words[i].Trim().CompareTo(((string)cellValue).Trim()) == 0)
				{
					retVal = arrData[i];
					break;
				}
			}		
			return retVal;
		}

		private void c1FG2_AfterSelChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
		{
			// Selection changes made while the grids are being filled are ignored, so they cause
			// no reload.
			if (m_bReadToFgIsActiv)
				return;
			int pid = cfgFG2.GetPid(e);
			// A non-negative PID loads that item and enables the item menus; otherwise the menus
			// are disabled.
			if (pid >= 0)
			{
				ReadItemToFlexGrid(pid);
				RightPN.Width = c1FG1.Cols[c1FG1.Cols.Count - 1].Right + 30;
				splitterRight.Visible = true;
				deleteItemMI.Enabled = true; 
				copyItemMI.Enabled = true; 
                SearchAndReplaceMI.Enabled = true;    
			}
			else
			{
				deleteItemMI.Enabled = false; 
				copyItemMI.Enabled = false; 
                SearchAndReplaceMI.Enabled = false;    
			}
		}
		/// <summary>
		/// Writes each table whose changed flag is set through its data adapter, then accepts the
		/// changes and clears the flag. If the item table changed, CheckAllItemsAndPids runs first
		/// and a true result ends the save before any table is written.
		/// </summary>
		private void SaveDatabaseChanges()
		{
			this.Cursor = Cursors.WaitCursor;
			try
			{
				if (m_bItemTableChanged)
				{
				   if (CheckAllItemsAndPids())
					{
						this.Cursor = Cursors.Default;
						return;
					}
				}
				if (m_bDevTableChanged)
				{
					m_daDev.Update(m_dtDev);
					m_dtDev.AcceptChanges();
					m_bDevTableChanged = false;
				}
				if (m_bItemTableChanged)
				{
					m_daItem.Update(m_dtItem);
					m_dtItem.AcceptChanges();
					m_bItemTableChanged = false;
				}
				if (m_bIfcTableChanged)
				{
					m_daIfc.Update(m_dtIfc);
					m_dtIfc.AcceptChanges();
					m_bIfcTableChanged = false;
				}

				if (m_bComPortTableChanged)
				{
					m_daComP.Update(m_dtComP);
					m_dtComP.AcceptChanges();
					m_bComPortTableChanged = false;
				}
				if (m_bPbusTableChanged)
				{
					m_daPbus.Update(m_dtPbus);
					m_dtPbus.AcceptChanges();
					m_bPbusTableChanged = false;
				}
				if (m_bPidTableChanged)
				{
					m_daPid.Update(m_dtPid);
					m_dtPid.AcceptChanges();
					m_bPidTableChanged = false;
				}
				// Runs on every save, whatever the flags above say.
				SaveProgrammerChanges();
				SaveTLB.Enabled = false;
				saveProjectMI.Enabled = false;
			}
			catch (Exception ex)
			{
				// An exception skips the remaining tables and the disabling of the save controls,
				// so they stay enabled; the error is shown in a message box.
				this.Cursor = Cursors.Default;
				System.Windows.Forms.MessageBox.Show(ex.Message,"Fehler",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Error);
			}
			this.Cursor = Cursors.Default;
		}
        
        /// <summary>
        /// Adds an item through a dialog, taking device data from the first non-node row of c1FG2
        /// or, when there is none, from the selected DeviceControl. Nothing is added when m_dtItem
        /// is null or has no rows.
        /// </summary>
        private void addItemMI_Click(System.Object sender, System.EventArgs e)
        {
			ReadDeviceItems();
			ReadLastPID();
            try
            {
                if (m_dtItem != null && m_dtItem.Rows.Count > 0)
                {
					int pid = 0;
					// Row 0 is the header; pid holds the grid index of the first row that is not a
					// group node, a row number rather than an item PID.
					for (int i = 1; i < c1FG2.Rows.Count; i++)
					{
						if (!c1FG2.Rows[i].IsNode)
						{
							pid = i;
							break;
						}
					}
					Byte addr = 0;
					// These defaults apply when neither a grid row nor a selected device supplies
					// values.
					Int16 devCode = 7;
					Byte ifcNr = 0;
					Byte ifcType = 0;
					if (pid > 0)
					{
						addr = Convert.ToByte(c1FG2[pid, "Adresse"]);
						devCode = Convert.ToInt16(c1FG2[pid, "GeraeteCodierung"]);
						ifcNr = Convert.ToByte(c1FG2[pid, "Interfacenummer"]);
						ifcType = Convert.ToByte(c1FG2[pid, "GeraeteFamilie"]);
					}
					else if (m_ActiveControl != null && m_ActiveControl.GetType() == typeof(DeviceControl))
					{
						DeviceControl dc = (DeviceControl)m_ActiveControl;
						addr = Convert.ToByte(dc.m_usAddr);
						devCode = (short)dc.m_deviceType;
						ifcNr = dc.m_DevIfcNr;
						ifcType = Convert.ToByte(dc.m_ParentIfcCtrl.m_ifcType);
					}
					// Device code 13 opens the OPC item dialog instead, seeded with OPCserver and
					// OPCNode from the interface row; only values the dialog changed are written
					// back, so the interface table is flagged only on a real change.
					if (devCode != 13)
					{
						AddNewDeviceFrm newDev = new AddNewDeviceFrm(m_CultureString, m_cnfData, DEVICETYPE.Names[devCode],ifcType,ifcNr,devCode);
						newDev.SetTextToItemtext();
						// The address list is reduced to the one known address, which is then
						// preselected.
						newDev.adrComboB.Items.Clear();
						newDev.adrComboB.Text = "";
						newDev.adrComboB.Items.Add(addr);
						if (newDev.adrComboB.Items.Count > 0)
							newDev.adrComboB.SelectedIndex = 0;
					
						// Cancelling the dialog returns without setting any flag.
						if (newDev.ShowDialog(m_dtItem, m_dtDev, m_drPid, addr, true) != System.Windows.Forms.DialogResult.OK)
						{
						   return;
						}
					}
					else
					{
						String fIfcNr = "Nr = " + ifcNr.ToString();
						String sServer = null;
						String sNode = null;
						DataRow[] drs = m_dtIfc.Select(fIfcNr);
						DataRow drIfc = null;
						if (drs.Length > 0)
						{
							drIfc = drs[0];
							sServer = Convert.ToString(drIfc["OPCserver"]);
							sNode = Convert.ToString(drIfc["OPCNode"]);

						}
					    AddNewOPCItemsFrm newItem = new AddNewOPCItemsFrm(m_CultureString, m_cnfData, DEVICETYPE.Names[devCode],ifcType,ifcNr,devCode);
						if (newItem.ShowDialog(m_dtItem, m_dtDev, m_drPid, ref sServer, ref sNode, true) != System.Windows.Forms.DialogResult.OK)
						{
						   return;
						}
						if (drIfc != null)
						{
							if (Convert.ToString(drIfc["OPCserver"]) != sServer)
							{
							    drIfc["OPCserver"] = sServer;
								m_bIfcTableChanged = true;
							}
							if (Convert.ToString(drIfc["OPCNode"]) != sNode)
							{
							    drIfc["OPCNode"] = sNode;
								m_bIfcTableChanged = true;
							}
						}					
					}
					SaveTLB.Enabled = true;
					saveProjectMI.Enabled = true;
					m_bItemTableChanged = true;
					m_bPidTableChanged = true;
					// The grids are refilled for the device so the new item appears.
					ReadDeviceToFlexGrid(ifcNr, addr);
                }
            }
            catch (Exception ex)
			{
				MESSAGE.Exception(ex.Message);
			}
        }
        /// <summary>
        /// Copies the selected item under LastPid plus one, e.g. LastPid 57 gives 58, and stores
        /// the new value back into m_drPid.
        /// </summary>
        private void copyItemMI_Click(System.Object sender, System.EventArgs e)
        {
			MSIItemDB itemDb = new MSIItemDB(m_CultureString);
			try
			{
			   if (m_dtItem != null && m_dtItem.Rows.Count > 0)
			   {
					int pid = 0;
					int oldPid = Convert.ToInt32(c1FG2[c1FG2.Selection.r1, "PID"]);
					pid = Convert.ToInt32(m_drPid["LastPid"]);
					pid += 1;
					itemDb.CopySingleItemToTable(m_dtItem, oldPid, pid);
					m_drPid["LastPid"] = pid;
					SaveTLB.Enabled = true;
					saveProjectMI.Enabled = true;
			        m_bItemTableChanged = true;
			        m_bPidTableChanged = true;
					// Interface and address are read from the selected row before the refill
					// replaces the grid rows.
					Byte ifcNr = Convert.ToByte(c1FG2[c1FG2.Selection.r1, "Interfacenummer"]);
					UInt16 addr = Convert.ToUInt16(c1FG2[c1FG2.Selection.r1, "Adresse"]);
					ReadDeviceToFlexGrid(ifcNr, addr);
					// The copy is found in column 2 from row 1 on as CH plus the PID padded to
					// four digits, 58 giving CH0058; if it is not found, the last row is selected.
					String strSearch = "CH" + pid.ToString("0000");
					int iSelected = c1FG2.FindRow(strSearch, 1, 2, false, false, true);
					if (iSelected > 0 && iSelected <= c1FG2.Rows.Count)
					   c1FG2.Select(iSelected, 1);
					else
						c1FG2.RowSel = c1FG2.Rows.Count - 1;
			   }
			}
			catch (Exception ex)
			{
				MESSAGE.Exception(ex.Message);
			}
		}
        /// <summary>
        /// The grid row is removed only after DeleteRow confirmed it and marked the item row
        /// deleted.
        /// </summary>
        private void deleteItemMI_Click(System.Object sender, System.EventArgs e)
        {
            // delete items
			try
			{
				string itemName = Convert.ToString(c1FG2[c1FG2.Selection.r1, "Itemname"]);
				int pid = Convert.ToInt32(c1FG2[c1FG2.Selection.r1, "PID"]);
				if (DeleteRow(itemName, pid))
				{
					SaveTLB.Enabled = true;
					saveProjectMI.Enabled = true;
			        m_bItemTableChanged = true;
					c1FG2.Rows.Remove(c1FG2.Selection.r1);
				}
			}
			catch (Exception ex)
			{
				MESSAGE.Exception(ex.Message);
			}
		}
		/// <summary>
		/// One-shot timer: it disables itself and closes the toolbox unless m_bDontCloseAutomatic
		/// is set, then clears that flag, so the flag holds the toolbox open for one tick only.
		/// </summary>
		private void toolboxTimer_Tick(object sender, System.EventArgs e)
		{
			toolboxTimer.Enabled = false;
			if (!m_bDontCloseAutomatic && m_ToolBox != null)
			{
				m_ToolBox.Dispose();
				m_ToolBox = null;
				toolboxPN.Width = 4;
			}
			m_bDontCloseAutomatic = false;
		}
		/// <summary>
		/// Shows help text for the selected c1FG1 cell, taken from cfgFG5 in programmer mode and
		/// from cfgFG1 otherwise; a null result clears the box.
		/// </summary>
		private void c1FG1_AfterSelChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
		{
			String strHelp = null;
			if (m_bReadToFgIsActiv)
				return ;
			if (m_c1FG1Mode == C1FlexGridMode.ModeProgrammer)
				strHelp = cfgFG5.GetHelpInfoString(e);
			else
				strHelp = cfgFG1.GetHelpInfoString(e);
			if (strHelp != null)
			{
				txtHelpInfo.Text = strHelp;
			}
			else
				txtHelpInfo.Text = "";
		}
		private void FileMI_Click(object sender, EventArgs e)
		{

		}
		private void ConfigDesigner_Closed(object sender, EventArgs e)
		{
		}

		private void ConfigDesigner_FormClosing(object sender, FormClosingEventArgs e)
		{
			CheckForSavingChanges();
		}
		private void CheckForSavingChanges()
		{
			// The enabled save button serves as the unsaved-changes marker; answering No lets the
			// form close without saving.
			if (SaveTLB.Enabled)
			{
				System.Windows.Forms.DialogResult result;
				result = System.Windows.Forms.MessageBox.Show(res.GetString("MSG_SAVEDBONCLOSE"), res.GetString("MSG_SAFETY"), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
				if (result == System.Windows.Forms.DialogResult.Yes)
				{
					SaveDatabaseChanges();
				}
			}
		}
		/// <summary>
		/// Outside programmer mode row 1 of c1FG3, which holds the record key, cannot be edited.
		/// </summary>
		private void c1FG3_BeforeEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			if (m_c1FG1Mode == C1FlexGridMode.ModeProgrammer)
				return;
			Int32 row = e.Row;
			if (row == 1)
			{
				e.Cancel = true;
			}
		}
		/// <summary>
		/// After an optional confirmation, deletes the item and device rows with the given
		/// interface number and address, together with their programmer entries. Returns true after
		/// a confirmed delete even if no row matched, and false when refused or when m_dtDev is
		/// null.
		/// </summary>
		private bool DeleteDevice(short nIfcNr, short nAddr, bool bShowMessage)
		{
			DataRow dr = null;
			DataRow drItem = null;
			if (m_dtDev != null)
			{
				System.Windows.Forms.DialogResult result;

				if (bShowMessage)
					result = System.Windows.Forms.MessageBox.Show(res.GetString("MSG_DELDEVICE"), res.GetString("MSG_DEL"), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
				else
					result = System.Windows.Forms.DialogResult.Yes;
				if (result == System.Windows.Forms.DialogResult.Yes)
				{
					// Example: interface 2 and address 5 give Interfacenummer = 2 AND Adresse = 5,
					// used on both tables.
					String strFilter = "Interfacenummer = " + nIfcNr.ToString() + " AND Adresse = " + nAddr.ToString();
					DataRow[] drs = m_dtDev.Select(strFilter);
					DataRow[] drsItem = m_dtItem.Select(strFilter);
					foreach (DataRow drTmp in drsItem)
					{
						drItem = drTmp;
						drItem.Delete();
					}
					short devCode = 0;
					for (int i = 0; i < drs.Length; i++)
					{
						dr = drs[i];
						// at first test the devcode to know if it is a PE
						// otherwise all programmer entry would be deleted also
						// if a PE would have the same address as a counter
						devCode = DBUTILS.GetDbValue(devCode,"GeraeteCodierung", dr);
						// The device code is read before Delete because a deleted row's fields can
						// no longer be read.
						dr.Delete();
						// Device code 41 uses the KS108 programmer table, and all other codes use
						// the general one, whose rows are also selected by the device address.
						if (devCode == DEVTYPE_KS108)
						{
							// The KS108 delete gets the interface number but not the address.
							if (DeleteProgrammerKS108(-1, nIfcNr, false) > 0)
								m_bProgDtKS108Changed = true;
						}
						else
						{
							if (DeleteProgrammer(-1, nIfcNr, nAddr, false) > 0)
								m_bProgDtChanged = true;
						}
					}
					SetToDesignView();
					return true;
				}
				return false;
			}
			return false;
		}
		private void dev_DeleteDevice(System.Object sender, System.EventArgs e)
		{
			try
			{
				DeviceControl dev = (DeviceControl)sender;
				short addr = (short)dev.m_usAddr;
				short ifcNr = dev.m_DevIfcNr;
				if (DeleteDevice(ifcNr, addr, true))
				{
					// After a confirmed delete the whole middle panel is cleared and rebuilt from
					// the database, with m_bInitDone false during the rebuild.
					MiddlePN.Controls.Remove(dev);
					MiddlePN.Controls.Clear();
					m_bInitDone = false;
					ReadConfigDatabase();
					m_bInitDone = true;
					SaveTLB.Enabled = true;
					saveProjectMI.Enabled = true;
					m_bDevTableChanged = true;
					m_bItemTableChanged = true;
					SetToDesignView();
				}
			}
			catch (Exception ex)
			{
				MESSAGE.Exception(ex.Message);
			}
		}
		private void dev_CopyDevice(System.Object sender, System.EventArgs e)
		{
			try
			{
				DeviceControl dev = (DeviceControl)sender;
				// The third argument to CopyDevice is true only when the device's parent interface
				// is of the OPC type.
				if (dev.m_ParentIfcCtrl.m_ifcType == (short)IFCTYPE.e_IFCTYPE.OPC)
				{
					CopyDevice(dev, 0, true);			
				}
				else
				{
					CopyDevice(dev,0, false);
				}
			}
			catch (Exception ex)
			{
				MESSAGE.Exception(ex.Message);
			}
		}
    }
}
