/*
 * Keeps the programmer data of the configuration designer in step with its screen and its
 * database. The Read methods lazily open the "_Progr" database and load three tables for standard
 * programmers, their tracks and their programs, plus a separate table for KS108 programmers.
 * ProgrammerControl boxes are placed under their DeviceControl on MiddlePN and carry a programmer
 * count. Adding, copying and deleting change both the count and the in-memory rows. The change
 * flags and the toolbar save button are set along the way. SaveProgrammerChanges writes the rows
 * back through the command-builder adapters, and the bottom grids show the rows of the selected
 * device or programmer.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Resources;
using System.Management;
using C1.Win.C1FlexGrid;



using TordeVel;


namespace GardeRen
{
	/// <summary>
	/// Zusammenfassung für ConfigDesigner.
	/// </summary>
	public partial class ConfigDesigner : System.Windows.Forms.Form
	{
        /// <summary>
        /// Device type whose programmers live in the ProgrammgeberKS108 table; those rows are keyed
        /// by interface number only, with no device address.
        /// </summary>
        private const short DEVTYPE_KS108 = 41;
        /// <summary>
        /// Connection-type code passed to every DatabaseAccess call in this file, so all adapters,
        /// commands and the connection use the same provider.
        /// </summary>
        private const int CONNTYPE_ODBC = 1;

        /// <summary>
        /// Writes an edited row of the device grid back into m_dtDev. The grid row is matched to
        /// the table by its Interfacenummer and Adresse pair, and every named column of the grid
        /// row is copied, not just the edited cell.
        /// </summary>
        private void c1FG4_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            try
            {
                int nRow = e.Row;
                string szColName=null;
                DataRow dr=null;
                object dbObject;
                short devIfcNr;
                short devAddr;

                short dbIfcNo;
                short dbDevAddr;

                CellRange rg;
                CheckEnum ck;

                // The key values are read from the grid row rather than the table, so the edited
                // row is located even when the edit changed other columns.
                dbObject = c1FG4[nRow, "Interfacenummer"];
                devIfcNr = Convert.ToInt16(dbObject);
                dbObject = c1FG4[nRow, "Adresse"];
                devAddr = Convert.ToInt16(dbObject);
                
                dbIfcNo=0;
                dbDevAddr=0;

                for (int i = 0; i < m_dtDev.Rows.Count; i++)
                {
                    dr = m_dtDev.Rows[i]; 
                    // Fields of a Deleted row throw on access, so deleted rows must be skipped
                    // before reading their keys.
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        dbObject = dr["Interfacenummer"];
                        dbIfcNo =Convert.ToInt16( dbObject);
                        dbObject = dr["Adresse"];
                        dbDevAddr = Convert.ToInt16(dbObject);
                        if (devIfcNr == dbIfcNo && devAddr == dbDevAddr)
                        {
                            for (int j = 0; j < c1FG4.Cols.Count; j++)
                            {
                                szColName = this.c1FG4.Cols[j].Name;
                                // Columns without a name have no table column to write to, and
                                // null cells are left untouched in the table.
                                if(szColName!=null && szColName.Trim().Length>0 && c1FG4[nRow,j]!=null)
                                {
                                    rg = this.c1FG4.GetCellRange(nRow, j, nRow, j);
                                    ck = c1FG4.GetCellCheck(nRow, j);
                                    // Check-box cells become booleans. Any other cell is
                                    // translated by its kind: a real combo list (not empty and not
                                    // the bare "|..." button list) maps the shown text back to its
                                    // stored value, two named columns are turned from display
                                    // names into codes, and everything else is copied as is.
                                    switch (ck)
                                    {
                                        case CheckEnum.Checked:
                                            dr[szColName] = true;
                                            break;
                                        case CheckEnum.Unchecked:
                                            dr[szColName] = false;
                                            break;
                                        default:
                                            if (rg.Style != null && rg.Style.ComboList.Trim().Length > 0 && rg.Style.ComboList.Trim()!="|...")
                                            {
                                                dr[szColName] = this.GetValueFromComboList(szColName, rg.Style.ComboList.Trim(), rg.Style.UserData, c1FG4[nRow, j]);
                                            }
                                            else if (szColName == "GeraeteCodierung")
                                            {
                                                dr[szColName] = DEVICETYPE.GetCode(Convert.ToString(c1FG4[nRow, j]));

                                            }
                                            else if (szColName == "GeraeteFamilie")
                                            {
                                                dr[szColName] = IFCTYPE.GetFamilyTypeFromName(Convert.ToString(c1FG4[nRow, j]));

                                            }
                                            else
                                            {
                                                // The device description is also pushed to the
                                                // selected device control, so the box on the canvas
                                                // shows the new text.
                                                if (m_dev != null && szColName == "GeraeteBeschreibung")
                                                {
                                                    m_dev.ChangeDescription(this.c1FG4[nRow, j].ToString());
                                                }

                                                dr[szColName] = c1FG4[nRow, j];
                                            }
                                            break;
                                    }
                                }

                            } //for (int j = 0; j < c1FG4.Cols.Count; j++)



                        } //if (devIfcNr == dbIfcNo && devAddr == dbDevAddr)

                    } //if (dr.RowState != DataRowState.Deleted)

                } //for (int i = 0; i < m_dtDev.Rows.Count; i++)

            } //try
            catch (Exception ex)
            {
                MESSAGE.Exception(ex.Message);
            }

            // These run after the catch, so the table is marked changed and saving is enabled even
            // if the write-back failed part way.
            m_bDevTableChanged = true;
            SaveTLB.Enabled = true;
            saveProjectMI.Enabled = true;

        }

        private void ViewerMI_Click(object sender, EventArgs e)
        {
            Viewer viewer = new Viewer(m_ConfigData,this.res, this.m_CultureString);
            viewer.Show(m_CultureString);
        }

        private void explorerMI_Click(object sender, EventArgs e)
        {
            // The flag is set before Close so that whatever handles the closing knows the explorer
            // was asked for.
            m_bCallExplorer = true;
            this.Close();
        }


        /// <summary>
        /// Adds programmers to a device and shows them as one ProgrammerControl below that device.
        /// With m_bInitDone set, the user is asked through dialogs, and a cancel returns without
        /// any change. Otherwise, during loading or copying, no dialog is shown and nNewProgrammer
        /// (or 1 when it is 0 or less) is the number added. If a box already exists for the device,
        /// only its count rises; else a new box is created, wired up and scrolled into view.
        /// </summary>
        private void AddProgrammerDeviceToPictureBox(short deviceType, ushort usAddr, DeviceControl devCtrl, short nNewProgrammer)
        {
            try
            {
                ProgrammerControl prog = null;
                bool bAddProg = true;
                short i = 0;
                if (devCtrl == null) return;

                if (m_bInitDone)
                {
                    // The dialogs below are handed these tables, so they must be loaded first.
                    ReadProgrammer();
                    ReadProgSpuren();
                    ReadProgramme();

                    if (deviceType == DEVTYPE_KS108)
                    {
                        AddKS108ProgrammerFrm frm = new AddKS108ProgrammerFrm(m_CultureString, m_cnfData, devCtrl.lblDevice.Text.Trim(), (byte)devCtrl.m_ParentIfcCtrl.m_ifcType, devCtrl.m_DevIfcNr, deviceType);

                        if (frm.ShowDialog(m_ProgDTKS108, devCtrl) == DialogResult.OK)
                        {
                            int nAnl = frm.m_nAnalog;
                            int nDig = frm.m_nDigital;
                            int nPr = frm.m_NewProgID;
                            int nSeg = frm.m_nSegments;
                            int nAddPara = frm.m_nAddPara;
                            int nProgs = frm.m_nProgs;

                            SaveTLB.Enabled = true;
                            saveProjectMI.Enabled = true;

                            m_bProgDtKS108Changed = true;

                            // A KS108 dialog can add several programmers at once and reports how
                            // many.
                            i = frm.m_NoAddedProgrammer;
                        }
                        else
                        {
                            return;
                        }
                    }
                    else
                    {
                        AddNewProgrammerFrm frm = new AddNewProgrammerFrm(m_CultureString, m_cnfData, devCtrl.lblDevice.Text.Trim(), (byte)devCtrl.m_ParentIfcCtrl.m_ifcType, devCtrl.m_IfcNr, deviceType);

                        if (frm.ShowDialog(m_ProgDT, devCtrl) == DialogResult.OK)
                        {
                            short nAnl = frm.m_nAnalog;
                            short nDig = frm.m_nDigital;
                            short nPr = frm.m_NewProgID;
                            short nSeg = frm.m_nSegments;
                            short nAddPara = frm.m_nAddPara;
                            short nProgs = frm.m_nProgs;

                            // Track entry follows programmer entry, and program entry only runs
                            // when the track dialog returns OK. A cancel there still keeps the new
                            // programmer and still counts it as one.
                            AddNewProgTracksFrm fmrT = new AddNewProgTracksFrm(m_CultureString, m_cnfData, nAnl, nDig, (short)devCtrl.m_usAddr, false);
                            if (fmrT.ShowDialog(m_TracksDT, nPr) == DialogResult.OK)
                            {
                                AddNewProgramsFrm frmPr = new AddNewProgramsFrm(m_CultureString, m_cnfData, nAnl, nDig, nSeg, nProgs, false);
                                frmPr.ShowDialog(m_PRsDT, nPr);
                            }

                            SaveTLB.Enabled = true;
                            saveProjectMI.Enabled = true;

                            m_bProgDtChanged = true;

                            i = 1; 
                        }
                        else
                        {
                            return;
                        }
                    }
                }
                else
                {
                    // Example: the loader passes 0, so i becomes 1 and each call raises the count
                    // by one.
                    i = nNewProgrammer > 0 ? nNewProgrammer : (short)1;
                }

                foreach (Control c in this.MiddlePN.Controls)
                {
                    if (c.GetType() == typeof(ProgrammerControl))
                    {
                        ProgrammerControl progCtrl = (ProgrammerControl)c;
                        // An existing box is found by the device's m_DevIfcNr and address, so a
                        // device never gets two boxes; i is spent on the count of the box found.
                        if (progCtrl.m_IfcNr == devCtrl.m_DevIfcNr && progCtrl.m_usAddr == devCtrl.m_usAddr)
                        {
                            for (; i > 0; i--) progCtrl.IncreaseNoProgrammer();
                            bAddProg = false;
                            break;
                        }
                    }
                }

                if (bAddProg)
                {
                    prog = new ProgrammerControl(m_CultureString, deviceType, usAddr, devCtrl);
                    prog.Left = devCtrl.Left ;
                    prog.Width = devCtrl.Width ;
                    prog.Top = devCtrl.Top + devCtrl.Height;
                    for (; i > 0; i--) prog.IncreaseNoProgrammer();
                    prog.Click += new System.EventHandler(this.prog_Click);
                    prog.m_usAddr = devCtrl.m_usAddr;
                    // KS108 boxes take the device's own interface number, the one their table rows
                    // are selected by; other boxes take the interface number of the parent device
                    // control.
                    if (devCtrl.m_deviceType == DEVTYPE_KS108)
                    {
                        prog.m_IfcNr = devCtrl.m_DevIfcNr;
                    }
                    else
                    {
                        prog.m_IfcNr = devCtrl.m_IfcNr;
                    }
                    prog.m_ParentDevCtrl = devCtrl;

                    this.MiddlePN.Controls.Add(prog);

                    // Delete and copy requests from the box come back to progCtrl_DeleteDevice and
                    // progCtrl_CopyDevice.
                    prog.DeleteDevice += new System.EventHandler(this.progCtrl_DeleteDevice);
                    prog.CopyDevice += new System.EventHandler(this.progCtrl_CopyDevice);

                    int autoScrX = 0;
                    int autoScrY = 0;

                    // If the new box ends past the visible panel, a scroll target is worked out
                    // that brings it into view with a margin of 30 pixels across and 50 down.
                    // Example: Left 500, Width 200, panel Width 600 at Left 0, not scrolled
                    // (AutoScrollPosition.X is 0): 700 - 0 - 570 gives 130. AutoScrollPosition
                    // reads back negative once scrolled, so subtracting it adds the current
                    // offset.
                    if (prog.Left + prog.Width > this.MiddlePN.Width - this.MiddlePN.Left)
                    {
                        autoScrX = prog.Left + prog.Width - this.MiddlePN.AutoScrollPosition.X - (this.MiddlePN.Width - this.MiddlePN.Left - 30);
                    }

                    if (prog.Top + prog.Height > this.MiddlePN.Height - this.MiddlePN.Top)
                    {
                        autoScrY = prog.Top + prog.Height - this.MiddlePN.AutoScrollPosition.Y - (this.MiddlePN.Height - this.MiddlePN.Top - 50);
                    }

                    // While loading, the many boxes being added would make the panel jump, so
                    // scrolling only happens for a box added by the user.
                    if (m_bInitDone)
                    {
                        this.MiddlePN.AutoScrollPosition = new Point(autoScrX, autoScrY);
                    }
                }
            }
            catch (Exception ex)
            {
                MESSAGE.Exception(ex.Message);
            }

        }

        /// <summary>
        /// Adds one more KS108 programmer to the box of the same interface, provided the KS108
        /// table already holds rows for that interface. It returns true when such rows exist, even
        /// if no matching interface control was found, and false when there are none or an
        /// exception was shown.
        /// </summary>
        bool CopyDeviceKS108(ProgrammerControl dev)
        {
            try
            {
                short nCopyIfcNr = dev.m_IfcNr;

                string strSel = "IfcNo = " + nCopyIfcNr.ToString();
                DataRow[] drs = this.m_ProgDTKS108.Select(strSel);
                if (drs.Length > 0)
                {
                    foreach (Control c in this.MiddlePN.Controls)
                    {
                        if (c.GetType() == typeof(IfcControl))
                        {
                            IfcControl ifc = (IfcControl)c;
                            if (ifc.m_IfcNr == dev.m_ParentDevCtrl.m_IfcNr)
                            {
                                // Clearing m_bInitDone makes AddProgrammerDeviceToPictureBox skip
                                // its dialogs and, with 0 passed, add exactly one. The flag is set
                                // back right after.
                                m_bInitDone = false;

                                this.AddProgrammerDeviceToPictureBox(DEVTYPE_KS108, dev.m_usAddr, dev.m_ParentDevCtrl, 0);

                                m_bInitDone = true;
                                break;
                            }
                        }
                    }

                    this.SaveTLB.Enabled = true;
                    this.saveProjectMI.Enabled = true;

                    this.m_bProgDtKS108Changed = true;
                    this.SetToDesignView();

                    return true;
                }

            }
            catch (Exception ex)
            {
                MESSAGE.Exception(ex.Message);
            }
            return false; 
        }

        private void progCtrl_CopyDevice(object sender, System.EventArgs e)
        {
            try
            {
                ProgrammerControl dev = (ProgrammerControl)sender;
                // Only KS108 boxes react to a copy request; for other device types the event does
                // nothing.
                if (dev.m_deviceType == DEVTYPE_KS108)
                {
                     this.CopyDeviceKS108(dev);
                }
             }
            catch (Exception ex)
            {
                MESSAGE.Exception(ex.Message);
            }

        }


        /// <summary>
        /// Selects the KS108 rows of an interface, narrowed to one Prog_ID when nPid is 0 or more,
        /// and returns how many were deleted. With bShowMessage the selected rows go to
        /// DeleteProgrammerDialog, which deletes and reports the count, and a cancel gives 0.
        /// Without it, every selected row is deleted. A missing table gives 0.
        /// </summary>
        private int DeleteProgrammerKS108(int nPid, short nIfcNr, bool bShowMessage)
        {
            DataRow dr = null;
            if (this.m_ProgDTKS108 != null)
            {
                string szSelect = "IfcNo = " + nIfcNr.ToString();
                if (nPid >= 0)
                {
                    szSelect = "Prog_ID = " + nPid.ToString() + " AND IfcNo = " + nIfcNr.ToString(); 

                }
                DataRow[] drs = this.m_ProgDTKS108.Select(szSelect); 

                if (bShowMessage)
                {
                   DeleteProgrammerDialog dlg = new DeleteProgrammerDialog(m_CultureString, drs);
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        return dlg.m_NoRowsDeleted;
                      }
                    else
                    {
                        return 0;
                    }
                }
                else
                {
                    int n = 0;
                    for (int i = 0; i < drs.Length; i++)
                    {
                        dr = drs[i];
                        // Delete only marks a row as Deleted (an Added row is removed outright);
                        // the database changes when SaveProgrammerChanges runs the adapter.
                        dr.Delete();
                        n = n + 1; ;
                    }
                    return n;
                }
            }
            return 0;
        }

        private int DeleteProgrammer(int nPid, short nIfcNr, bool bShowMessage)
        {
            // -1 as the address leaves the DevAddr condition out, so rows of all addresses on the
            // interface are matched.
            return DeleteProgrammer(nPid, nIfcNr, -1, bShowMessage);
        }

        /// <summary>
        /// A negative nAddr selects rows of every device address on the interface.
        /// </summary>
        private int DeleteProgrammer(int nPid, short nIfcNr, int nAddr, bool bShowMessage)
        {
            DataRow dr = null;
            if (this.m_ProgDT != null)
            {
                DialogResult dlgRes;

                // When bShowMessage is set, a Yes/No question comes first and No deletes nothing
                // and returns 0. Without it the answer is taken as Yes.
                if (bShowMessage)
                {

                    dlgRes = MessageBox.Show(res.GetString("MSG_DELPROGRAMMER"), res.GetString("MSG_DEL"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                }
                else
                {
                    dlgRes = DialogResult.Yes;
                }

                if (dlgRes == DialogResult.Yes)
                {
                    // Example: nPid -1, nIfcNr 2, nAddr 5 gives "IfcNo = 2 AND DevAddr = 5"; nPid
                    // 7 gives "Prog_ID = 7 AND IfcNo = 2 AND DevAddr = 5".
                    string szSelect = "IfcNo = " + nIfcNr.ToString();
                    if (nPid >= 0)
                    {
                        szSelect = "Prog_ID = " + nPid.ToString() + " AND IfcNo = " + nIfcNr.ToString();
                    }
                    if (nAddr >= 0)
                    {
                        szSelect += " AND DevAddr = " + nAddr.ToString();
                    }
                    DataRow[] drs = this.m_ProgDT.Select(szSelect); 
                    int n = 0;
                    for (int i = 0; i < drs.Length; i++)
                    {
                        dr = drs[i];
                       dr.Delete();
                       n=n+1;
                    }
                    return n;
                }
            }
            return 0;
        }


        /// <summary>
        /// Deletes all programmer rows behind a box, after the user confirms, then lowers the box's
        /// count by the number deleted. If the count reaches zero the whole canvas is rebuilt from
        /// the database tables; otherwise the box stays and the grid is refreshed.
        /// </summary>
        private void progCtrl_DeleteDevice(object sender, System.EventArgs e)
        {
            try
            {
                ProgrammerControl dev = (ProgrammerControl)sender;
                ushort usAddr = dev.m_usAddr;
                short nIfcNr = dev.m_IfcNr;
                int n = 0;
                if (dev.m_deviceType == DEVTYPE_KS108)
                {
                    n = this.DeleteProgrammerKS108(-1, nIfcNr, true);

                }
                else
                {
                    // -1 as Prog_ID removes every programmer at this interface and address, not
                    // just the selected grid row.
                    n = this.DeleteProgrammer(-1, nIfcNr, usAddr, true);
                }

                if (n > 0)
                {
                    // nRest starts at n only so the loop is entered. It then holds the count the
                    // box reports after each decrease, and the loop stops early once that is 0.
                    // Example: box count 3, two rows deleted: two decreases leave 1, so the box is
                    // kept.
                    ushort nRest = (ushort)n;
                    for (int i = 0; i < n && nRest>0; i++)
                    {
                        nRest=dev.DecreaseNoProgrammer();
                    }
                    if (nRest < 1)
                    {
                        this.MiddlePN.Controls.Remove(dev);
                        // All controls are cleared and rebuilt from the tables, with m_bInitDone
                        // off so that the rebuild shows no add dialogs.
                        this.MiddlePN.Controls.Clear();

                        m_bInitDone = false;
                        this.ReadConfigDatabase();
                        m_bInitDone = true;


                        SaveTLB.Enabled = true;
                        saveProjectMI.Enabled = true;
                        if (dev.m_deviceType == DEVTYPE_KS108)
                        {
                            m_bProgDtKS108Changed = true;
                        }
                        else
                        {
                            m_bProgDtChanged = true;
                        }
                        this.SetToDesignView();
                    }
                    else
                    {
                        SaveTLB.Enabled = true;
                        saveProjectMI.Enabled = true;

                        if (dev.m_deviceType == DEVTYPE_KS108)
                        {
                            m_bProgDtKS108Changed = true;
                        }
                        else
                        {
                            m_bProgDtChanged = true;
                        }

                        // The box still stands, so its grid is refilled to show the remaining
                        // rows.
                        this.ReadProgrammerToGrid(dev, dev.m_IfcNr, dev.m_usAddr);
                    }
                }
            }
            catch (Exception ex)
            {
                MESSAGE.Exception(ex.Message);
            }
        }


        /// <summary>
        /// Creates the programmer boxes for rows already in the tables. Standard rows are matched
        /// to a DeviceControl by interface number and device address, KS108 rows by the device's
        /// m_DevIfcNr only. Each matching row calls AddProgrammerDeviceToPictureBox with 0, so
        /// while m_bInitDone is off each row adds one to the count of that device's box.
        /// </summary>
        private void ReadProgrammerDatabase()
        {
            this.ReadProgrammer();
            this.ReadProgSpuren();
            this.ReadProgramme();

            if (this.m_ProgDT != null)
            {
                byte nIfcNr = 0;
                ushort nDevAddr = 0;
                
                foreach (DataRow dr in this.m_ProgDT.Rows)
                {
                    nIfcNr = 0;
                    nDevAddr = 0;
                    
                    nIfcNr=DBUTILS.GetDbValue(nIfcNr, "IfcNo", dr);
                    nDevAddr = DBUTILS.GetDbValue(nDevAddr, "DevAddr", dr);
                    // Rows with interface number 0 are not placed on the canvas.
                    if (nIfcNr > 0)
                    {
                        foreach (Control c in this.MiddlePN.Controls)
                        {
                            if (c.GetType() == typeof(DeviceControl))
                            {
                                DeviceControl dev = (DeviceControl)c;
                                if (nIfcNr == dev.m_IfcNr && nDevAddr == dev.m_usAddr)
                                {
                                    this.AddProgrammerDeviceToPictureBox(dev.m_deviceType, nDevAddr, dev, 0);
                                }
                            }
                        }
                    }
                }
            }

            if (this.m_ProgDTKS108 != null)
            {
                byte nIfcNr = 0;
                ushort nDevAddr = 0;

                foreach (DataRow dr in this.m_ProgDTKS108.Rows)
                {
                    nIfcNr = 0;
                    nDevAddr = 0;

                    nIfcNr = DBUTILS.GetDbValue(nIfcNr, "IfcNo", dr);
                    // KS108 rows have no address, so 0 is used both for the match and for the box.
                    nDevAddr = 0;
                    if (nIfcNr > 0)
                    {
                        foreach (Control c in this.MiddlePN.Controls)
                        {
                            if (c.GetType() == typeof(DeviceControl))
                            {
                                DeviceControl dev = (DeviceControl)c;
                                if (nIfcNr == dev.m_DevIfcNr && nDevAddr == 0)
                                {
                                    this.AddProgrammerDeviceToPictureBox(dev.m_deviceType, nDevAddr, dev, 0);
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Loads the Programmgeber and ProgrammgeberKS108 tables, opening the database first if
        /// needed. Each table is only built when its adapter or table is null, so later calls keep
        /// unsaved in-memory edits. Errors are shown by MESSAGE.Exception and not passed on, so
        /// callers must cope with tables that are still null.
        /// </summary>
        private void ReadProgrammer()
        {
            String szSelCmd;
            szSelCmd = "SELECT * FROM Programmgeber ORDER BY Prog_ID";

            try
            {
                if (m_ProgDB == null)
                {
                    this.OpenProgDatabase();
                }

                if (m_ProgDB != null && m_connProg != null)
                {

                    // The insert, delete and update commands made by the command builder are what
                    // SaveProgrammerChanges later uses to write added, deleted and changed rows
                    // back.
                    if (m_daProg == null || m_ProgDT == null)
                    {
                        m_daProg = m_ProgDB.GetDataAdapter(CONNTYPE_ODBC, szSelCmd, m_connProg);     // Create OdbcDataAdapter object
                        IDbCommand selCmd = m_ProgDB.GetCommandBuilder(CONNTYPE_ODBC, m_daProg, CBCOMMANDS.SELECT);     // Odbc CommandBuilder
                        m_daProg.SelectCommand = selCmd;
                        DataSet dataSet = new DataSet();                        // Create DataSet object
                        m_ProgDB.FillDataAdapter(CONNTYPE_ODBC, m_daProg, dataSet, "Programmgeber");        // Fill DataSet and DataTable with data

                        if (dataSet != null)
                        {
                            m_ProgDT = dataSet.Tables["Programmgeber"];

                            IDbCommand insCmd = m_ProgDB.GetCommandBuilder(CONNTYPE_ODBC, m_daProg, CBCOMMANDS.INSERT);
                            m_daProg.InsertCommand = insCmd;

                            IDbCommand delCmd = m_ProgDB.GetCommandBuilder(CONNTYPE_ODBC, m_daProg, CBCOMMANDS.DELETE);
                            m_daProg.DeleteCommand = delCmd;

                            IDbCommand updCmd = m_ProgDB.GetCommandBuilder(CONNTYPE_ODBC, m_daProg, CBCOMMANDS.UPDATE);
                            m_daProg.UpdateCommand = updCmd;
                        }
                    }
                }

                if (m_ProgDB != null && m_connProg != null)
                {

                    // The KS108 table gets its own adapter and DataSet, so it is saved apart from
                    // the standard tables.
                    if (m_daProgKS108 == null || m_ProgDTKS108 == null)
                    {
                        szSelCmd = "SELECT * FROM ProgrammgeberKS108 ORDER BY Prog_ID";
                        m_daProgKS108 = m_ProgDB.GetDataAdapter(CONNTYPE_ODBC, szSelCmd, m_connProg);     // Create OdbcDataAdapter object
                        IDbCommand selCmd = m_ProgDB.GetCommandBuilder(CONNTYPE_ODBC, m_daProgKS108, CBCOMMANDS.SELECT);     // Odbc CommandBuilder
                        m_daProgKS108.SelectCommand = selCmd;
                        DataSet dataSet = new DataSet();                        // Create DataSet object
                        m_ProgDB.FillDataAdapter(CONNTYPE_ODBC, m_daProgKS108, dataSet, "ProgrammgeberKS108");        // Fill DataSet and DataTable with data

                        if (dataSet != null)
                        {
                            m_ProgDTKS108 = dataSet.Tables["ProgrammgeberKS108"];

                            IDbCommand insCmd = m_ProgDB.GetCommandBuilder(CONNTYPE_ODBC, m_daProgKS108, CBCOMMANDS.INSERT);
                            m_daProgKS108.InsertCommand = insCmd;

                            IDbCommand delCmd = m_ProgDB.GetCommandBuilder(CONNTYPE_ODBC, m_daProgKS108, CBCOMMANDS.DELETE);
                            m_daProgKS108.DeleteCommand = delCmd;

                            IDbCommand updCmd = m_ProgDB.GetCommandBuilder(CONNTYPE_ODBC, m_daProgKS108, CBCOMMANDS.UPDATE);
                            m_daProgKS108.UpdateCommand = updCmd;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                MESSAGE.Exception(ex.Message);
            }
        }


        /// <summary>
        /// Read once, like ReadProgrammer.
        /// </summary>
        private void ReadProgSpuren()
        {
            String szSelCmd;
            // Loads the ProgSpuren table the same way, with its own adapter and its own generated
            // insert, delete and update commands.
            szSelCmd = "SELECT * FROM ProgSpuren ORDER BY Programmgeber_nr AND Spur_Nr";

            try
            {
                if (m_ProgDB == null)
                {
                    this.OpenProgDatabase();
                }
                if (m_ProgDB != null && m_connProg != null)
                {

                    if (m_daTrack == null || m_TracksDT == null)
                    { 
                        m_daTrack = m_ProgDB.GetDataAdapter(CONNTYPE_ODBC, szSelCmd, m_connProg);     // Create OdbcDataAdapter object
                        IDbCommand selCmd = m_ProgDB.GetCommandBuilder(CONNTYPE_ODBC, m_daTrack, CBCOMMANDS.SELECT);     // Odbc CommandBuilder
                        m_daTrack.SelectCommand = selCmd;
                        DataSet dataSet = new DataSet();                        // Create DataSet object
                        m_ProgDB.FillDataAdapter(CONNTYPE_ODBC, m_daTrack, dataSet, "ProgSpuren");        // Fill DataSet and DataTable with data

                        if (dataSet != null)
                        {
                            m_TracksDT = dataSet.Tables["ProgSpuren"];

                            IDbCommand insCmd = m_ProgDB.GetCommandBuilder(CONNTYPE_ODBC, m_daTrack, CBCOMMANDS.INSERT);
                            m_daTrack.InsertCommand = insCmd;

                            IDbCommand delCmd = m_ProgDB.GetCommandBuilder(CONNTYPE_ODBC, m_daTrack, CBCOMMANDS.DELETE);
                            m_daTrack.DeleteCommand = delCmd;

                            IDbCommand updCmd = m_ProgDB.GetCommandBuilder(CONNTYPE_ODBC, m_daTrack, CBCOMMANDS.UPDATE);
                            m_daTrack.UpdateCommand = updCmd;

                        }
                    }
                }

            }
            catch (Exception ex)
            {
                MESSAGE.Exception(ex.Message);
            }
        }


        /// <summary>
        /// Read once, like ReadProgrammer.
        /// </summary>
        private void ReadProgramme()
        {
            String szSelCmd;

            // Loads the Programme table the same way; the add-programs dialog writes its rows into
            // m_PRsDT.
            szSelCmd = "SELECT * FROM Programme ORDER BY Programmgeber_nr AND Spur_Typ AND Spur_Nr";

            try
            {
                if (m_ProgDB == null)
                {
                    this.OpenProgDatabase();
                }
                if (m_ProgDB != null && m_connProg != null)
                {
                    if (m_daPRs == null || m_PRsDT == null)
                    {

                        m_daPRs = m_ProgDB.GetDataAdapter(CONNTYPE_ODBC, szSelCmd, m_connProg);     // Create OdbcDataAdapter object
                        IDbCommand selCmd = m_ProgDB.GetCommandBuilder(CONNTYPE_ODBC, m_daPRs, CBCOMMANDS.SELECT);     // Odbc CommandBuilder
                        m_daPRs.SelectCommand = selCmd;
                        DataSet dataSet = new DataSet();                        // Create DataSet object
                        m_ProgDB.FillDataAdapter(CONNTYPE_ODBC, m_daPRs, dataSet, "Programme");        // Fill DataSet and DataTable with data

                        if (dataSet != null)
                        {
                            m_PRsDT = dataSet.Tables["Programme"];

                            IDbCommand insCmd = m_ProgDB.GetCommandBuilder(CONNTYPE_ODBC, m_daPRs, CBCOMMANDS.INSERT);
                            m_daPRs.InsertCommand = insCmd;

                            IDbCommand delCmd = m_ProgDB.GetCommandBuilder(CONNTYPE_ODBC, m_daPRs, CBCOMMANDS.DELETE);
                            m_daPRs.DeleteCommand = delCmd;

                            IDbCommand updCmd = m_ProgDB.GetCommandBuilder(CONNTYPE_ODBC, m_daPRs, CBCOMMANDS.UPDATE);
                            m_daPRs.UpdateCommand = updCmd;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                MESSAGE.Exception(ex.Message);
            }
        }

        /// <summary>
        /// Opens the programmer database once and keeps it in m_ProgDB, with an open connection in
        /// m_connProg. The folder is the base directory joined with the data directory, and the
        /// file name is the configuration name plus "_Progr", passed with the extension ".cdb"; for
        /// example base "Base", data "Data", name "Plant" gives folder Base\Data and file
        /// Plant_Progr. It returns whether a database object exists, which does not tell whether
        /// the connection opened.
        /// </summary>
        private bool OpenProgDatabase()
        {
            string dbPath = m_ConfigData.CnfData.szBaseDir + "\\" + m_ConfigData.CnfData.szDataDir;
            string dbFileName = m_ConfigData.CnfData.szName + "_Progr";

            if (m_ProgDB == null)
            {
                DBFILE dbFile = new DBFILE();
                dbFile.BaseDir = m_ConfigData.CnfData.szBaseDir;
                dbFile.SubDir = m_ConfigData.CnfData.szDataDir;
                dbFile.Path = dbPath;
                dbFile.FileName = dbFileName;
                dbFile.ExecutingAssembly = Application.ExecutablePath;

                m_ProgDB = new DatabaseAccess(dbFile, false, CONNTYPE_ODBC, true, m_CultureString, ".cdb");

                if (m_ProgDB != null)
                {
                    m_connProg = m_ProgDB.GetConnection(CONNTYPE_ODBC, (DataSet)null, false);

                    // A connection that is already open is left as is, since opening it again
                    // would throw.
                    if (m_connProg != null && m_connProg.State != System.Data.ConnectionState.Open)
                    {
                        m_connProg.Open();
                    }
                }
                else
                {
                    m_connProg = null;
                }

            }

            if (m_ProgDB == null)
            {
                return false;
            }

            return true;

        }

        /// <summary>
        /// Writes pending programmer changes to the database. Standard changes are written in the
        /// order tracks, programmers, programs, and each table then accepts its changes so the rows
        /// are not written twice. KS108 changes are only written if no programmer name is used
        /// twice. The tables must have been loaded whenever a flag is set.
        /// </summary>
        private void SaveProgrammerChanges()
        {
            this.Cursor = Cursors.WaitCursor;
            if (m_bProgDtChanged)
            {
                DataSet ds = m_TracksDT.DataSet;
                m_ProgDB.UpdateDataAdapter(CONNTYPE_ODBC, m_daTrack, ds, "ProgSpuren");
                m_TracksDT.AcceptChanges();

                ds = m_ProgDT.DataSet;
                m_ProgDB.UpdateDataAdapter(CONNTYPE_ODBC, m_daProg, ds, "Programmgeber");
                m_ProgDT.AcceptChanges();

                ds = m_PRsDT.DataSet;
                m_ProgDB.UpdateDataAdapter(CONNTYPE_ODBC, m_daPRs, ds, "Programme");
                m_PRsDT.AcceptChanges();

                m_bProgDtChanged = false;
            }

            if (m_bProgDtKS108Changed)
            {
                // When a duplicate name is found, KS108 saving stops and the flag stays set, so
                // the next save checks again. Standard changes saved above are kept.
                if (CheckAllProgrammer(this.m_ProgDTKS108))
                {
                    this.Cursor = Cursors.Default;
                    return;
                }
                DataSet ds = m_ProgDTKS108.DataSet;
                m_ProgDB.UpdateDataAdapter(CONNTYPE_ODBC, m_daProgKS108, ds, "ProgrammgeberKS108");
                m_ProgDTKS108.AcceptChanges();

                m_bProgDtKS108Changed = false;
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Returns true at the first modified or added row whose name appears more than once in the
        /// table, after that row's check has shown its message. Deleted rows are not checked, and
        /// an exception shows a message and returns false.
        /// </summary>
        private bool CheckAllProgrammer(DataTable progDT)
        {
            DataTable dtChanged = null;
            try
            {
                
                // GetChanges returns a copy holding only the rows in that state, or null when
                // there are none, hence the null checks.
                dtChanged = progDT.GetChanges(DataRowState.Modified);
                int i, j;
                if (dtChanged != null)
                {
                    for (i = 0; i < dtChanged.Rows.Count; i++)
                    {
                        if (CheckProgrammerOfDataRow(progDT, dtChanged.Rows[i]))
                        {
                            return true;
                        }
                    }
                }

                dtChanged = progDT.GetChanges(DataRowState.Added);
                if (dtChanged != null)
                {
                    for (j = 0; j < dtChanged.Rows.Count; j++)
                    {
                        if (CheckProgrammerOfDataRow(progDT, dtChanged.Rows[j]))
                        {
                            return true;
                        }
                    }
                }


            }
            catch (Exception ex)
            {
                MESSAGE.Exception(ex.Message);
            }

            return false;
        }

        /// <summary>
        /// Counts rows in dt with the same Name as dr; more than one means the name is taken twice,
        /// since the row itself is among them. Single quotes are doubled as the DataTable filter
        /// syntax needs, so "A'B" becomes "Name = 'A''B'". The %PROGRAMMER% and %n% placeholders of
        /// the message get the name and the count.
        /// </summary>
        private bool CheckProgrammerOfDataRow(DataTable dt, DataRow dr)
        {

            try
            {
                string szPrName=Convert.ToString(dr["Name"]);
                string szSelect = "Name = " + "'" + szPrName.Replace("'", "''") + "'";

                DataRow[] drs=dt.Select(szSelect);
                if (drs.Length > 1)
                {
                    string szMsg = res.GetString("PROGRAMMER_CHECKERROR");
                    szMsg = szMsg.Replace("%PROGRAMMER%", szPrName);
                    szMsg = szMsg.Replace("%n%", drs.Length.ToString()); 
                        MessageBox.Show(szMsg, res.GetString("ERROR"),MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return true;
                        
                }
            }
            catch (Exception ex)
            {
                MESSAGE.Exception(ex.Message);
            }
            return false;
        }



        /// <summary>
        /// Clearing these tables makes the next ReadProgrammer, ReadProgSpuren and ReadProgramme
        /// calls build them again, and clearing m_ProgDB makes OpenProgDatabase create a new
        /// database object.
        /// </summary>
        private void ResetProgrammerToInit()
        {
            this.m_bProgDtChanged = false;
            this.m_bProgDtKS108Changed = false;
            m_ProgDT = null;
            m_ProgDB = null;
            m_ProgDTKS108 = null; 
            m_daTrack = null;
            m_TracksDT = null;
            m_daPRs = null;
            m_PRsDT = null;

        }


        /// <summary>
        /// Selects a programmer box. The colors of the previously highlighted programmer, device
        /// and interface are restored first (Black in the saved color means nothing to restore),
        /// then this box is shown white on black and its rows are loaded into the bottom grid.
        /// </summary>
        private void prog_Click(object sender, System.EventArgs e)
        {
            this.m_ActiveControl = sender;
            // The bottom panel, which holds the grids, is sized to a quarter of the form height.
            this.BottomPN.Height = this.Height / 4;

            if (m_progSavColor != Color.Black && m_prog != null)
            {
                m_prog.BackColor = m_progSavColor; m_prog.ForeColor = Color.Black;
            }
            if (m_savColor != Color.Black && m_dev != null)
            {
                m_dev.BackColor = m_savColor; m_dev.ForeColor = Color.Black; m_dev.lblDescr.ForeColor = Color.Blue;
            }
            if (m_ifcSavColor != Color.Black && m_ifc != null)
            {
                m_ifc.BackColor = m_ifc.mainPN.BackColor = m_ifcSavColor; m_ifc.ForeColor = Color.Black;
                m_ifc = null;
            }

            m_prog = (ProgrammerControl)sender;
            CopyTLB.Enabled = true;
            DeleteTLB.Enabled = true;

            // The color is saved after the restore above, so clicking the same box twice still
            // saves its normal color and not the black highlight.
            m_progSavColor = m_prog.BackColor; m_prog.BackColor = Color.Black; m_prog.ForeColor = Color.White; 

            this.ReadProgrammerToGrid(m_prog, m_prog.m_IfcNr,  m_prog.m_usAddr);
        }

        /// <summary>
        /// Shows the rows of one programmer box in the programmer grid. The device grids and their
        /// label are hidden, the programmer grid is created once with its menu and handlers, and a
        /// fresh ConfigProgrFG fills it with a row filter. m_bReadToFgIsActiv is set for the time
        /// of the fill and cleared on success and on error.
        /// </summary>
        private void ReadProgrammerToGrid(ProgrammerControl prog_ctrl, byte nIfcNr, ushort usAddr)
        {
            this.ReadProgrammer();
            try
            {
                m_bReadToFgIsActiv = true;
                c1FG2.Clear();
                c1FG2.Visible = false;
                c1FG4.Clear();
                c1FG4.Visible = false;
                label1.Visible = false;

                // Handlers are hooked only when the grid is first made, so later calls do not
                // attach them again.
                if (C1FG_Prog == null)
                {
                    C1FG_Prog = new C1FlexGrid();
                    C1FG_Prog.Dock = DockStyle.Fill;
                    C1FG_Prog.ContextMenu = contextMenuProgrammer;
                    this.BottomPN.Controls.Add(C1FG_Prog);

                    C1FG_Prog.AfterSelChange += new RangeEventHandler(C1FG_Prog_AfterSelChange);
                    C1FG_Prog.AfterEdit += new RowColEventHandler(C1FG_Prog_AfterEdit);
                    C1FG_Prog.CellButtonClick += new C1.Win.C1FlexGrid.RowColEventHandler(C1FG_Prog_CellButtonClick);

                }

                cfgFG4 = new ConfigProgrFG(C1FG_Prog, m_CultureString);

                C1FG_Prog.Visible = false;
                // KS108 rows are selected by interface only; other rows need both interface and
                // device address, for example "IfcNo = 3 AND DevAddr = 12".
                if (prog_ctrl.m_deviceType == DEVTYPE_KS108)
                {
                    string szSelect = "IfcNo = " + nIfcNr.ToString(); 
                    cfgFG4.SetProgrammerToGrid(m_ProgDTKS108, szSelect); 
                    // The active device type and box are remembered, presumably for the grid's
                    // edit handlers that are not part of this file.
                    m_ActiveDeviceType = prog_ctrl.m_deviceType;
                    m_ActiveProgControl = prog_ctrl;
                }
                else
                {
                    string szSelect = "IfcNo = " + nIfcNr.ToString() + " AND DevAddr = " + usAddr.ToString();
                    cfgFG4.SetProgrammerToGrid(m_ProgDT, szSelect); 
                    m_ActiveDeviceType = prog_ctrl.m_deviceType;
                    m_ActiveProgControl = prog_ctrl; ;
                 }
                // The grid stays hidden while it is filled and is only shown once the rows are in
                // place.
                C1FG_Prog.Visible = true;
                m_bReadToFgIsActiv = false;
            }
            catch (Exception ex)
            {
                MESSAGE.Exception(ex.Message);
                m_bReadToFgIsActiv = false;

            }
        }

   } // class ConfigDesigner
}
