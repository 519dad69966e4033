/*
 * Edits programmer records in the configuration designer and keeps two grids and two DataTables in
 * step. The active device type picks the table: KS108 devices use m_ProgDTKS108 and all others use
 * m_ProgDT. Each write sets that table's changed flag and enables the save toolbar button and menu
 * item. Selecting a row in C1FG_Prog loads that programmer into the detail grid c1FG1 through
 * ReadProgrammerToFlexGrid; non-KS108 devices also get the button grid c1FG3. Edits in C1FG_Prog
 * or c1FG1 are written back to the DataRow found by Prog_ID, while copy, delete and an internal
 * clipboard add or remove rows and take new ids from GetFreeProgID.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using TordeVel;


namespace GardeRen
{
	/// <summary>
	/// Summary description for Designer.
	/// </summary>
	public partial class ConfigDesigner : System.Windows.Forms.Form
    {
        //
        //declare delegates
        //

        public delegate void DesignerClose(CloseReason reason);
        public delegate void ProjectNameChanged(string szProjectName);

        /// <summary>
        /// Only the "Directory" column reacts to a cell button. A folder dialog opens in the
        /// Programs folder under m_cnfData.szBaseDir, and the chosen path is written into the
        /// clicked cell; Cancel leaves the cell unchanged.
        /// </summary>
        private void C1FG_Prog_CellButtonClick(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            string szColName = C1FG_Prog.Cols[e.Col].Name;
            if (szColName == "Directory")
            {
                try
                {
                    folderBrowserDialog1.SelectedPath = m_cnfData.szBaseDir + "\\Programs";
                    if (folderBrowserDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        C1FG_Prog[e.Row, e.Col] = folderBrowserDialog1.SelectedPath;
                    }
                }
                catch (System.Exception ex) {
                    MESSAGE.Exception(ex.Message); }
            }
        }

        /// <summary>
        /// Decides from the field name stored as UserData in column 1 of the edited c1FG1 row. It
        /// returns true for the key fields Prog_ID and IfcNo. It returns false for any other field,
        /// for a null UserData, and after an exception such as UserData not being a string.
        /// </summary>
        private bool BeforeEditProgrammer(C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            try
            {
                C1.Win.C1FlexGrid.CellRange cr = c1FG1.GetCellRange(e.Row, 1);
                string str = (string)cr.UserData;
                if ((str == "Prog_ID") || (str == "IfcNo"))
                {
                    return true;
                }
            }
            catch (System.Exception ex) {
                MESSAGE.Exception(ex.Message); }

            return false;
        }

        /// <summary>
        /// Writes every field shown in the detail grid c1FG1 back to the programmer record and
        /// mirrors each value into the matching row of C1FG_Prog. The Prog_ID in cell (1,1) of
        /// c1FG1 chooses the record, and the active device type chooses the table.
        /// </summary>
        private void AfterEditProgrammer(C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            try
            {
                string szField = null;

                // Cell (1,1) holds the Prog_ID of the programmer shown; a DBNull or non-numeric
                // value makes the conversion throw, and the catch reports it.
                object objNew = c1FG1[1, 1];
                int nPid = Convert.ToInt32(objNew);
                int nProgId = -1; //Program ID in Daatabase
                int nProgId_inFG = -1; // Program ID im GUI

                System.Data.DataTable dTable = null;

                if (m_ActiveDeviceType == DEVTYPE_KS108)
                {// Set KS108 Table
                    dTable = m_ProgDTKS108;
                }
                else
                {
                    dTable = m_ProgDT;
                }
                // The scan does not stop at the first match, so every non-deleted row with this
                // Prog_ID is updated. Deleted rows are skipped because reading their fields
                // throws.
                for (int i = 0; i < dTable.Rows.Count; i++)
                {
                    System.Data.DataRow dr = dTable.Rows[i];
                    if (dr.RowState != System.Data.DataRowState.Deleted)
                    {
                        objNew = dr["Prog_ID"];
                        nProgId = Convert.ToInt32(objNew);
                        if (nPid == nProgId)
                        {// Programmer ID wurde ausgewählt
                            // Now Find Row ID in C1FG_Prog
                            int nProgId_temp = -1;
                            // Row 0 of C1FG_Prog is skipped. If no row carries the id,
                            // nProgId_inFG stays -1 and only the DataTable is written.
                            for (int j = 1; j < C1FG_Prog.Rows.Count; j++)
                            {
                                objNew = C1FG_Prog[j, "Prog_ID"];
                                nProgId_temp = Convert.ToInt32(objNew);
                                if (nProgId_temp == nPid)
                                {
                                    nProgId_inFG = j;
                                    break;
                                }
                            }

                            // Starts at row 2 because row 1 holds the Prog_ID key itself, which is
                            // never written back. Rows whose UserData field name is null or blank
                            // are not treated as data fields.
                            for (int nRow = 2; nRow < c1FG1.Rows.Count; nRow++)
                            {
                                szField = (string)c1FG1.GetCellRange(nRow, 1).UserData;
                                if (szField != null && szField.Trim().Length > 0)
                                {
                                    if (c1FG1[nRow, 1] != null)
                                    {
                                        // A checkbox cell stores a bool in the column; any other
                                        // check state stores the raw cell value.
                                        C1.Win.C1FlexGrid.CheckEnum ccCheck = c1FG1.GetCellCheck(nRow, 1);
                                        if (ccCheck == C1.Win.C1FlexGrid.CheckEnum.Checked)
                                        {
                                            dr[szField] = true;
                                        }
                                        else if (ccCheck == C1.Win.C1FlexGrid.CheckEnum.Unchecked)
                                        {
                                            dr[szField] = false;
                                        }
                                        else
                                        {
                                            dr[szField] = c1FG1[nRow, 1];
                                        }

                                        // The mirror keeps a checkbox as a checkbox and writes to
                                        // the column named like the field, so C1FG_Prog needs a
                                        // column for each field name.
                                        if (nProgId_inFG > 0)
                                        {// Set Grid C1FG_Prog also
                                            if ((ccCheck == C1.Win.C1FlexGrid.CheckEnum.Checked) ||
                                                 (ccCheck == C1.Win.C1FlexGrid.CheckEnum.Unchecked))
                                            {
                                                C1FG_Prog.SetCellCheck(nProgId_inFG, C1FG_Prog.Cols[szField].Index, ccCheck);
                                            }
                                            else
                                            {
                                                C1FG_Prog[nProgId_inFG, szField] = c1FG1[nRow, 1];
                                            }
                                        }
                                    }
                                    // These flags and the save controls are set for every named
                                    // field row, even when its cell is null and nothing was
                                    // written.
                                    if (m_ActiveDeviceType != DEVTYPE_KS108)
                                    {
                                        m_bProgDtChanged = true;
                                    }
                                    else
                                    {
                                        m_bProgDtKS108Changed = true;
                                    }
                                    this.SaveTLB.Enabled = true;

                                    this.saveProjectMI.Enabled = true;
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex) {
                MESSAGE.Exception(ex.Message); }
        }

        /// <summary>
        /// Reads the programmer id from column 0 of the edited row and writes that one cell into
        /// the table for the active device type. It then reloads the detail grids from the table so
        /// they show the stored value. The id must convert to a short.
        /// </summary>
        private void C1FG_Prog_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            short nPid = -1;
            int nRow = e.Row;

            nPid = Convert.ToInt16(C1FG_Prog[nRow, 0]);

            if (m_ActiveDeviceType != DEVTYPE_KS108)
            {// Programmer ISO 1745
                AfterEditProgrammer((int)nPid, e);
                m_bProgDtChanged = true;
            }
            else
            {// Programmer KS108
                AfterEditProgrammerKS108(nPid, e);
                m_bProgDtKS108Changed = true;
            }
            this.SaveTLB.Enabled = true;

            this.saveProjectMI.Enabled = true;
            // Reloading after the write makes c1FG1 show what was stored; for example, a checkbox
            // edit appears as the bool now held in the row.
            ReadProgrammerToFlexGrid(nPid, nRow);
        }

        /// <summary>
        /// Finds the m_ProgDT row by Prog_ID and stores the edited cell in the column named like
        /// the grid column: Checked becomes true, Unchecked becomes false, and anything else stores
        /// the cell's raw value. For nPid 7 the filter is "Prog_ID = 7". With no match, or a column
        /// without a name, nothing changes.
        /// </summary>
        private void AfterEditProgrammer(int nPid, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            try
            {
                int nRow = e.Row;
                int nCol = e.Col;

                string szRowFilter = "Prog_ID = " + nPid.ToString(); // For DataTable

                string strSort = "Prog_ID";
                System.Data.DataRow[] rows = m_ProgDT.Select(szRowFilter, strSort);
                if (rows != null && rows.Length > 0)
                {
                    // Only the first row returned is updated, even if several rows share the id.
                    System.Data.DataRow dr = rows[0];
                    string szField = C1FG_Prog.Cols[nCol].Name;
                    if (!string.IsNullOrEmpty(szField))
                    {
                        C1.Win.C1FlexGrid.CheckEnum ccCheck = C1FG_Prog.GetCellCheck(nRow, nCol);
                        if (ccCheck == C1.Win.C1FlexGrid.CheckEnum.Checked)
                        {
                            dr[szField] = true;
                        }
                        else if (ccCheck == C1.Win.C1FlexGrid.CheckEnum.Unchecked)
                        {
                            dr[szField] = false;
                        }
                        else
                        {
                            dr[szField] = C1FG_Prog[nRow, nCol];
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                MESSAGE.Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same write-back as AfterEditProgrammer(int, ...), but against m_ProgDTKS108.
        /// </summary>
        private void AfterEditProgrammerKS108(int nPid, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            try
            {
                int nRow = e.Row;
                int nCol = e.Col;

                string szRowFilter = "Prog_ID = " + nPid.ToString(); // For DataTable

                string strSort = "Prog_ID";
                System.Data.DataRow[] rows = m_ProgDTKS108.Select(szRowFilter, strSort);
                if (rows != null && rows.Length > 0)
                {
                    System.Data.DataRow dr = rows[0];
                    string szField = C1FG_Prog.Cols[nCol].Name;
                    if (!string.IsNullOrEmpty(szField))
                    {
                        C1.Win.C1FlexGrid.CheckEnum ccCheck = C1FG_Prog.GetCellCheck(nRow, nCol);
                        if (ccCheck == C1.Win.C1FlexGrid.CheckEnum.Checked)
                        {
                            dr[szField] = true;
                        }
                        else if (ccCheck == C1.Win.C1FlexGrid.CheckEnum.Unchecked)
                        {
                            dr[szField] = false;
                        }
                        else
                        {
                            dr[szField] = C1FG_Prog[nRow, nCol];
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                MESSAGE.Exception(ex.Message);
            }
        }

        /// <summary>
        /// m_bReadToFgIsActiv is true while ReadProgrammerToFlexGrid rebuilds the grids. Any
        /// selection change that arrives while it is set is ignored, so a reload cannot start
        /// itself again.
        /// </summary>
        private void C1FG_Prog_AfterSelChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            if (m_bReadToFgIsActiv)
            {
                return;
            }
            
            // A negative id means the selected row has no programmer; in that case the delete and
            // copy menu items are disabled.
            short nPid = cfgFG4.GetProgID(e);
            
            if (nPid >= 0)
            {// Is Programmer available
                if (m_ActiveDeviceType == DEVTYPE_KS108)
                {// Programmer KS108
                    ReadProgrammerToFlexGrid(nPid, e.NewRange.r1);
                }
                else
                {   // All other Programmers
                    ReadProgrammerToFlexGrid(nPid, e.NewRange.r1);
                }
                m_c1FG1Mode = 2;

                // Widens the right panel to the right edge of c1FG1's last column plus 30 pixels;
                // a last column ending at 400 gives a width of 430.
                RightPN.Width = c1FG1.Cols[c1FG1.Cols.Count - 1].Right + 30;

                this.DelProgrammerMI.Enabled = true;
                this.CopyProgrammerMI.Enabled = true;
                
                return;
            }
            this.DelProgrammerMI.Enabled = false;
            this.CopyProgrammerMI.Enabled = false;
        }

        /// <summary>
        /// Loads one programmer into the detail grids. m_bReadToFgIsActiv stays set for the whole
        /// load and is cleared on both the normal and the exception path, which
        /// C1FG_Prog_AfterSelChange relies on. row is the cfgFG4 grid row whose counts build the
        /// button grid.
        /// </summary>
        private void ReadProgrammerToFlexGrid(short nPid, int row)
        {
            try
            {
                m_bReadToFgIsActiv = true;

                string szRowFilter = "Prog_ID = " + nPid.ToString(); // For DataTable

                 // A fresh ConfigProgrFG wraps c1FG1 on every load and is kept in cfgFG5.
                 cfgFG5 = new ConfigProgrFG(c1FG1, m_CultureString);
                // Both grids are hidden while they are filled; in the KS108 branch c1FG3 stays
                // hidden.
                c1FG1.Visible = false;
                c1FG3.Visible = false;
                if (m_ActiveDeviceType == DEVTYPE_KS108)
                {// KS108
                    cfgFG5.SetKS108ProgrammerItemToGrid(m_ProgDTKS108, szRowFilter);
                    // Removing the handler before adding it keeps exactly one subscription however
                    // often this runs; removing a handler that is not attached does nothing.
                    c1FG1.CellButtonClick -= new C1.Win.C1FlexGrid.RowColEventHandler(c1FG1_CellButtonClick);
                    c1FG1.CellButtonClick += new C1.Win.C1FlexGrid.RowColEventHandler(c1FG1_CellButtonClick);
                    c1FG1.Visible = true;
                }
                else
                {//ISO 1745
                    cfgFG5.SetISO1745ProgrammerItemToGrid(m_ProgDT, szRowFilter);

                    c1FG1.Visible = true;
                    // The track, segment, program and address values all come from the same cfgFG4
                    // row and are handed to MakeProgrammerButtons to build c1FG3.
                    short nLFD = cfgFG4.GetAnalogTracks(row);
                    short nLtd = cfgFG4.GetDigitalTracks(row);
                    short nLFS = cfgFG4.GetNoSegments(row);
                    short nLtp = cfgFG4.GetNoPrograms(row);
                    short nDevAddr = cfgFG4.GetDevAddr(row);

                    cfgFG5.MakeProgrammerButtons(c1FG3, nPid,
                                                    nLFD,
                                                    nLtd,
                                                    nLFS,
                                                    nLtp,
                                                  nDevAddr);

                    c1FG3.CellButtonClick -= new C1.Win.C1FlexGrid.RowColEventHandler(c1FG3_CellButtonClick);
                    c1FG3.CellButtonClick += new C1.Win.C1FlexGrid.RowColEventHandler(c1FG3_CellButtonClick);

                
                    c1FG3.Visible = true;

                }

                m_c1FG1Mode = 2;

                m_bReadToFgIsActiv = false;
            }
            catch (System.Exception ex)
            {
                MESSAGE.Exception(ex.Message);
                m_bReadToFgIsActiv = false;
            }
        }

        /// <summary>
        /// Handles the two buttons of c1FG3: cell (0,0) edits the programmer's programs and cell
        /// (1,0) edits its tracks. Each button's style UserData must be a short[]; other cells and
        /// other UserData are ignored.
        /// </summary>
        private void c1FG3_CellButtonClick(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            try
            {
                int nRow = e.Row;
                int nCol = e.Col;

                if ((nRow == 0) && (nCol == 0))
                {// Add / Edit new Programs
                    C1.Win.C1FlexGrid.CellRange nCellRange = c1FG3.GetCellRange(e.Row, e.Col);
                    if (nCellRange.Style.UserData != null && nCellRange.Style.UserData.GetType() == typeof(short[]))
                    {
                        // The array is read as [0] Prog_ID, [1] nLFD, [2] nLTD, [3] program count,
                        // [4] segment count and [5] track count. A negative id, or an array too
                        // short for the indices read, skips the dialog.
                        short[] nr1 = (short[])nCellRange.Style.UserData;
                        short nPid = nr1[0];
                        if (nPid >= 0 && nr1.Length > 4)
                        {
                            short nLFD = nr1[1];
                            short nLTD = nr1[2];

                            short nNoProgs = nr1[3];
                            short nNoSegs = nr1[4];

                            // The constructor takes the segment count before the program count,
                            // the reverse of their order in the array.
                            AddNewProgramsFrm frm = new AddNewProgramsFrm(m_CultureString, m_cnfData, nLFD, nLTD, nNoSegs, nNoProgs, true);
                            frm.FillGridWithData(m_PRsDT, nPid);

                            // Only OK marks the project as changed and enables saving; Cancel
                            // leaves the save controls as they were.
                            if (frm.ShowDialog(m_PRsDT, nPid) == System.Windows.Forms.DialogResult.OK)
                            {
                                this.SaveTLB.Enabled = true;

                                this.saveProjectMI.Enabled = true;
                                m_bProgDtChanged = true;

                            }
                        }
                    }
                }
                else if ((nRow == 1) && (nCol == 0))
                {// Add / Edit new Tracks
                    C1.Win.C1FlexGrid.CellRange nCellRange = c1FG3.GetCellRange(e.Row, e.Col);
                    if (nCellRange.Style.UserData != null && nCellRange.Style.UserData.GetType() == typeof(short[]))
                    {
                        short[] nr1 = (short[])nCellRange.Style.UserData;
                        short nPid = nr1[0];
                        // The length must exceed 5 here because index 5 holds the track count.
                        if (nPid >= 0 && nr1.Length > 5)
                        {
                            short nLFD = nr1[1];
                            short nLTD = nr1[2];

                            short nTracks = nr1[5];

                            AddNewProgTracksFrm frm = new AddNewProgTracksFrm(m_CultureString, m_cnfData, nLFD, nLTD, nTracks, true);
                            frm.FillGridWithData(m_TracksDT, nPid);

                            if (frm.ShowDialog(m_TracksDT, nPid) == System.Windows.Forms.DialogResult.OK)
                            {
                                this.SaveTLB.Enabled = true;

                                this.saveProjectMI.Enabled = true;
                                m_bProgDtChanged = true;

                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                MESSAGE.Exception(ex.Message);
            }
        }

        /// <summary>
        /// Copies the KS108 programmer rows of interface nIfcNr as new rows under the device dev;
        /// when nPid is not negative, only that id is copied. It then adds a device picture with
        /// the number of rows copied. Returns true when at least one row was copied, and false when
        /// none matched or an exception occurred.
        /// </summary>
        private bool CopyProgrammerKS108(DeviceControl dev, short nIfcNr, int nPid)
        {
            try
            {
                ushort usAddr = dev.m_usAddr;
                // The device's own interface number is used when positive; otherwise m_DevIfcNr is
                // used.
                short devIfcNr = (dev.m_IfcNr > 0 ? dev.m_IfcNr : dev.m_DevIfcNr);
                short nType = dev.m_deviceType;
                string szText = dev.m_Description;

                //Get rows from Table Programmer
                string szRowFilter = "IfcNo = " + nIfcNr.ToString(); // For DataTable
                if (nPid >= 0)
                {
                   // For example, nPid 3 and nIfcNr 2 give "Prog_ID = 3 AND IfcNo = 2"; with nPid
                   // -1 every programmer on interface 2 is copied.
                   szRowFilter = "Prog_ID = " + nPid.ToString() + " AND IfcNo = " + nIfcNr.ToString(); // For DataTable
                }
                System.Data.DataRow[] nRows = m_ProgDTKS108.Select(szRowFilter);

                if (nRows.Length > 0)
                {// Programmer der Devices zuordnen
                    byte ifcNr = (devIfcNr > 0 ? (byte)devIfcNr: dev.m_DevIfcNr);
                    if (dev.m_DevIfcNr == ifcNr && devIfcNr <= 0) ifcNr = (byte)devIfcNr;
                    // The copies move to the device's interface when it has a positive number;
                    // otherwise they keep nIfcNr.
                    if (devIfcNr > 0) nIfcNr = devIfcNr;

                    int nCnt = 0;
                    foreach (System.Data.DataRow nRow in nRows)
                    {    // Copy DataRow
                        System.Data.DataRow newProgRow = m_ProgDTKS108.NewRow();
                        // Columns from index 3 on are copied; columns 0 to 2 stay at their
                        // defaults unless they are set by name below.
                        for (int nCol = 3; nCol < nRow.ItemArray.Length; nCol++)
                        {
                            newProgRow[nCol] = nRow[nCol];
                        }
                        //find max nPid
                        int nFreePid = GetFreeProgID(m_ProgDTKS108);
                        // The free id is looked up after each previous Add, so the copies made in
                        // one call get distinct ids.
                        newProgRow["Prog_ID"] = nFreePid;
                        // The name is the source name with the new id appended; "Prog" with id 5
                        // gives "Prog5".
                        newProgRow["Name"] = TordeVel.DBUTILS.GetDbValue("Programmer","Name", nRow) + nFreePid.ToString();
                        newProgRow["IfcNo"] = nIfcNr;

                        m_ProgDTKS108.Rows.Add(newProgRow);
                      
                        nCnt++;
                    }
                    AddProgrammerDeviceToPictureBox(dev.m_deviceType, dev.m_usAddr, dev, (short)nCnt);
                   
                    m_bProgDtKS108Changed = true;
                    return true;
                }
            }
            catch (System.Exception ex) {
                MESSAGE.Exception(ex.Message); }
            return false;
        }

        /// <summary>
        /// Same copy as CopyProgrammerKS108, but against m_ProgDT and setting m_bProgDtChanged.
        /// </summary>
        private bool CopyProgrammer(DeviceControl dev, short nIfcNr, int nPid)
        {
            try
            {
                ushort usAddr = dev.m_usAddr;
                short devIfcNr = (dev.m_IfcNr > 0 ? dev.m_IfcNr : dev.m_DevIfcNr);
                short nType = dev.m_deviceType;
                string szText = dev.m_Description;

                //Get rows from Table Programmer
                string szRowFilter = "IfcNo = " + nIfcNr.ToString(); // For DataTable
                if (nPid >= 0)
                {
                   szRowFilter = "Prog_ID = " + nPid.ToString() + " AND IfcNo = " + nIfcNr.ToString(); // For DataTable
                }
                System.Data.DataRow[] nRows = m_ProgDT.Select(szRowFilter);

                if (nRows.Length > 0)
                {// Programmer der Devices zuordnen
                    byte ifcNr = (devIfcNr > 0 ? (byte)devIfcNr : dev.m_DevIfcNr);
                    if (dev.m_DevIfcNr == ifcNr && devIfcNr <= 0) ifcNr = (byte)devIfcNr;
                    if (devIfcNr > 0) nIfcNr = devIfcNr;

                    int nCnt = 0;
                    foreach (System.Data.DataRow nRow in nRows)
                    {    // Copy DataRow
                        System.Data.DataRow newProgRow = m_ProgDT.NewRow();
                        for (int nCol = 3; nCol < nRow.ItemArray.Length; nCol++)
                        {
                            newProgRow[nCol] = nRow[nCol];
                        }
                        //find max nPid
                        int nFreePid = GetFreeProgID(m_ProgDT);
                        newProgRow["Prog_ID"] = nFreePid;
                        newProgRow["Name"] = TordeVel.DBUTILS.GetDbValue("Programmer", "Name", nRow) + nFreePid.ToString();
                        newProgRow["IfcNo"] = nIfcNr;

                        m_ProgDT.Rows.Add(newProgRow);

                        nCnt++;
                    }
                    AddProgrammerDeviceToPictureBox(dev.m_deviceType, dev.m_usAddr, dev, (short)nCnt);
                    
                    m_bProgDtChanged = true;
                    return true;
                }
            }
            catch (System.Exception ex) {
                MESSAGE.Exception(ex.Message); }
            return false;
        }

        /// <summary>
        /// Menu handler that copies the programmer selected in cfgFG4 from the active programmer
        /// control's interface onto that control's parent device. Nothing happens without an active
        /// programmer control or with an id below 1.
        /// </summary>
        private void CopyProgrammer(object sender, System.EventArgs e)
        {
            if (m_ActiveProgControl != null)
            {
                if (m_ActiveDeviceType == DEVTYPE_KS108)
                { // Get Pid
                    
                    int nPid = cfgFG4.GetProgID();
                    if (nPid > 0)
                    {
                        // m_bInitDone is false during the copy and is set true again whether or
                        // not the copy succeeded.
                        m_bInitDone = false;
                        if (CopyProgrammerKS108(m_ActiveProgControl.m_ParentDevCtrl, (short)m_ActiveProgControl.m_IfcNr, nPid))
                        {// Activate Save Config Button
                            this.SaveTLB.Enabled = true;

                            this.saveProjectMI.Enabled = true;
                            m_bProgDtKS108Changed = true;

                            // For KS108, the grids are reloaded from m_prog after a successful
                            // copy.
                            if (m_prog != null)
                            {// Maybe Programmer is active -> Read to C1Grids
                                ReadProgrammerToGrid(m_prog, m_prog.m_IfcNr, m_prog.m_usAddr);
                            }
                        }
                        m_bInitDone = true;
                    }

                }
                else
                {
                    // Get Pid
                    int nPid = cfgFG4.GetProgID();
                    if (nPid > 0)
                    {
                        m_bInitDone = false;
                        if (CopyProgrammer(m_ActiveProgControl.m_ParentDevCtrl, (short)m_ActiveProgControl.m_IfcNr, nPid))
                        {// Activate Save Config Button
                            this.SaveTLB.Enabled = true;

                            this.saveProjectMI.Enabled = true;
                            m_bProgDtChanged = true;
                        }
                        m_bInitDone = true;
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the programmer in the selected C1FG_Prog row using its IfcNo and Prog_ID. The
        /// grid row is removed only when the delete reports a count above zero.
        /// </summary>
        private void DelProgrammer(object sender, System.EventArgs e)
        {
            try
            {
                // IfcNo goes through Convert.ToByte, so a value above 255 throws and ends in the
                // catch.
                int nIfcNr = Convert.ToByte(C1FG_Prog[C1FG_Prog.Selection.r1, "IfcNo"]);
                int nPid =    Convert.ToInt32(C1FG_Prog[C1FG_Prog.Selection.r1, "Prog_ID"]);

                int nCnt = 0;
                if (m_ActiveDeviceType == DEVTYPE_KS108)
                {//KS108
                    nCnt = DeleteProgrammerKS108(nPid, (byte)nIfcNr, true);
                    if (nCnt > 0)
                    {
                        this.SaveTLB.Enabled = true;

                        this.saveProjectMI.Enabled = true;
                        m_bProgDtKS108Changed = true;
                        C1FG_Prog.Rows.Remove(C1FG_Prog.Selection.r1);
                    }
                }
                else
                {// ISO 1745
                   nCnt = DeleteProgrammer(nPid, (byte)nIfcNr, true);
                    if (nCnt > 0)
                    {
                        this.SaveTLB.Enabled = true;

                        this.saveProjectMI.Enabled = true;
                        m_bProgDtChanged = true;
                        C1FG_Prog.Rows.Remove(C1FG_Prog.Selection.r1);
                    }
                }

                // Requires the exact type ProgrammerControl; the GetType() comparison does not
                // match subclasses.
                if (nCnt >0 && m_ActiveControl.GetType() == typeof(GardeRen.ProgrammerControl))
                {
                    ProgrammerControl dc = (ProgrammerControl)m_ActiveControl;
                    int _nCnt = nCnt;
                    // Decrements the control's programmer count once per deleted row and stops
                    // early when it reports below 1. For example, nCnt 2 with returns of 1 and
                    // then 0 leaves _nCnt at 0.
                    for (int i = 0; i < nCnt && _nCnt > 0; i++)
                    {
                        _nCnt = dc.DecreaseNoProgrammer();
                    }
                    // With no programmers left, the control is removed and the panel cleared. The
                    // configuration is then re-read with m_bInitDone false, and the view switches
                    // back to design.
                    if (_nCnt < 1)
                    {
                        MiddlePN.Controls.Remove(dc);
                        MiddlePN.Controls.Clear();

                            m_bInitDone = false;   
                            ReadConfigDatabase();
                            m_bInitDone = true;

                            this.SaveTLB.Enabled = true;

                            this.saveProjectMI.Enabled = true;
                            if (dc.m_deviceType == DEVTYPE_KS108)
                            {
                                m_bProgDtKS108Changed = true;
                            }
                            else
                            {
                                m_bProgDtChanged = true;
                            }
                            SetToDesignView();
                    }
                }
            }
            catch (System.Exception ex)
            {
                MESSAGE.Exception(ex.Message);
            }
        }
        #region Support-Functions
        /// <summary>
        /// Returns the lowest positive Prog_ID not in use by walking the positive ids in ascending
        /// order and comparing each with its position. A null or empty table gives 1.
        /// </summary>
        private short GetFreeProgID(System.Data.DataTable dt)
        {
            if (dt == null)
                return 1;
            if (dt.Rows.Count < 1)
                return 1;

            System.Data.DataRow nRow;
            short nPid = 1;
            short nRes = 1;
            string szSort = "Prog_ID > 0";
            System.Data.DataRow[] nrows = dt.Select(szSort, "Prog_ID");
            for (int i = 0; i < nrows.Length; i++)
            {
                nRow = nrows[i];
                nPid = Convert.ToInt16(i + 1);
                nRes = TordeVel.DBUTILS.GetDbValue(nPid, "Prog_ID", nRow);
                // For ids 1, 2 and 4, the third row holds 4 where 3 is expected, so 3 is returned.
                // A smaller value, as with duplicates, does not count as a gap.
                if (nRes != nPid)
                {
                    if (nRes > nPid)
                    {// exist location
                        return nPid;
                    }
                }
            }
            // Without a gap, the result is Rows.Count + 1, which counts every row in the table;
            // ids 1, 2 and 3 in three rows give 4.
            nPid = Convert.ToInt16(dt.Rows.Count + 1);
            return nPid;
        }

        /// <summary>
        /// Fills the internal clipboard m_ProgDtClone with every m_ProgDT row whose IfcNo and
        /// DevAddr match the device, copying all columns. Each call replaces the previous
        /// clipboard; a null device returns false and leaves it unchanged.
        /// </summary>
        private bool CopyProgrammerToInternClipboard(DeviceControl dev)
        {
            if (dev != null)
            {
                // Clone copies only the schema, so the clipboard starts empty.
                m_ProgDtClone = m_ProgDT.Clone();
                System.Data.DataRow[] nRows = m_ProgDT.Select(
                 "IfcNo=" + dev.m_DevIfcNr.ToString() + " AND DevAddr=" + dev.m_usAddr.ToString());
                foreach (System.Data.DataRow nRow in nRows)
                {
                    System.Data.DataRow newDevRow = m_ProgDtClone.NewRow();
                    for (int i = 0; i < nRow.ItemArray.Length; i++)
                    {
                        newDevRow[i] = nRow[i];
                    }
                    m_ProgDtClone.Rows.Add(newDevRow);
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Adds the clipboard rows to m_ProgDT under dev. CopyProgrammerToInternClipboard must have
        /// run first, because m_ProgDtClone is read directly. Returns false only for a null device.
        /// </summary>
        private bool PasteProgrammerFromInternClipboard(DeviceControl dev)
        {
            if (dev != null)
            {
                // Programmers pasted to a device on a local interface get interface number 0. All
                // others get the device's number.
                short nIfcNr;
                if (dev.m_ParentIfcCtrl.m_ifcType == (short)Interface_Type.IF_LOCAL)
                {
                    nIfcNr = 0;
                }
                else
                {
                    nIfcNr = dev.m_IfcNr;
                }   
                // The copied programmer rows go to this device, each under the next free Prog_ID.
                foreach (System.Data.DataRow nRow in m_ProgDtClone.Rows)
                {
                    System.Data.DataRow newProgRow = m_ProgDT.NewRow();
                    // All values are taken over first; then the id, interface and address are
                    // replaced.
                    newProgRow.ItemArray = nRow.ItemArray;
                    newProgRow["Prog_ID"] = GetFreeProgID(m_ProgDT);
                    newProgRow["IfcNo"] = nIfcNr;
                    newProgRow["DevAddr"] = dev.m_usAddr;
                    m_ProgDT.Rows.Add(newProgRow);
                }
                // The changed flag is set even when the clipboard held no rows.
                m_bProgDtChanged = true;
                return true;
            }
            return false;
        }
        #endregion
	}
}
