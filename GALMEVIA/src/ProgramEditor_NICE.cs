/*
 * Loads a programmer's settings and one program's segment data from two databases, then renders
 * segment data into the c1FG grid. InitProgramEditorISO1745 reads every Programmgeber row into
 * ProgrammerComboBox and picks the requested row. From that row it sets track counts, segment and
 * program counts, paths and track settings, and calls ReadProgramFunctionBlockNumbers, which sizes
 * its arrays from those same fields. It then opens the programmer's own database file to fill
 * ProgramComboBox and SegmASpuren/SegmDSpuren. FillEditorGridKS108 turns the
 * SegmASpurenKS108/SegmDSpurenKS108 arrays into cells, deriving slope or time per ramp type.
 * SetCellToCombolistItem and GetCombolistItemFrom convert between a type number and its combo-list
 * text.
 */
using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using System.IO;

namespace GALMEVIA
{
    internal partial class ProgramEditor : Form
    {
        // Functions
        // ------------------------------------------------------------------------------------------------------------

        /// <summary>
        /// Init program editor grid
        /// </summary>
        private int InitProgramEditorISO1745(string szProgram, string szProgrammer, TordeVel.DatabaseAccess db)
        {
            // Row order of this result decides iDx, which both selects the dataset below and,
            // offset by itemCnt, becomes the returned combobox index.
            string szSql = "SELECT * FROM Programmgeber";
            DataTable dt = null;
            int iDx = -1;

            try
            {
                {
                    // If db is null or the query fails, nothing is added to the combobox and the
                    // method falls through to return -1.
                    if (db != null && db.GetDataTable(ref dt, szSql, "Programmgeber"))
                    {
                        string szVal = "h";
                        // The count of items already in the combobox is kept so the returned index
                        // points at the newly added entry. With 2 existing items and a match on
                        // row 1, the result is 3.
                        int itemCnt = ProgrammerComboBox.Items.Count;

                        // Get all programmers and fill combobox
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // Each GetDbValue call in this method passes a current or placeholder
                            // value together with the column name and row, and its result is
                            // assigned back.
                            string szItem = TordeVel.DBUTILS.GetDbValue("Programmer" + i.ToString(), "Name", dt.Rows[i]);
                            ProgrammerComboBox.Items.Add(szItem);
                            // The match is an exact, case-sensitive comparison against the trimmed
                            // name. The loop keeps running after a hit, so with duplicate names
                            // the last matching row wins.
                            if (!String.IsNullOrEmpty(szProgrammer))
                            {
                                szProgrammer = szProgrammer.Trim();
                                if (szItem == szProgrammer)
                                    iDx = i;
                            }
                        }

                        // The fallback to the first entry happens only for a null szProgrammer. An
                        // empty or unmatched name leaves iDx at -1, so no dataset is loaded and -1
                        // is returned.
                        if (iDx < 0 && szProgrammer == null && ProgrammerComboBox.Items.Count > 0)
                        {
                            iDx = 0;
                            szProgrammer = (string) ProgrammerComboBox.Items[0];
                        }

                        // Select dataset of the programmer
                        if (dt.Rows.Count > 0 && iDx >= 0 && iDx < dt.Rows.Count)
                        {
                            // Only a valid row index reaches this block, so every field below
                            // comes from the one selected programmer row.
                            DataRow Row;

                            Row = dt.Rows[iDx];
                            m_nAnalogeSpuren = TordeVel.DBUTILS.GetDbValue(m_nAnalogeSpuren, "Nr_a_spur", Row);
                            m_nDigitaleSpuren = TordeVel.DBUTILS.GetDbValue(m_nDigitaleSpuren, "Nr_d_spur", Row);
                            // The stored segment count is one more than the column value: Anz_Segm
                            // 20 gives 21 segments. In FillEditorGridKS108, segment index 0 is
                            // handled as the start row with no time or slope.
                            m_AnzSegmente = (short) (TordeVel.DBUTILS.GetDbValue(m_AnzSegmente, "Anz_Segm", Row) + 1);
                            m_AnzProgs = TordeVel.DBUTILS.GetDbValue(m_AnzProgs, "Nr_Progs", Row);
                            m_ProgramPath = TordeVel.DBUTILS.GetDbValue(m_ProgramPath, "Directory", Row); // used as directory in mscs108fb!!!!!!!!
                            m_ProgramFile = TordeVel.DBUTILS.GetDbValue(m_ProgramFile, "DBFile", Row);
                            m_ProgID = TordeVel.DBUTILS.GetDbValue(m_ProgID, "Prog_ID", Row);
                            m_DeviceType = TordeVel.DBUTILS.GetDbValue(m_DeviceType, "DeviceType", Row);

                            szVal = "h";
                            szVal = TordeVel.DBUTILS.GetDbValue(szVal, "TimeBase", Row);
                            szVal = szVal.ToUpper().Trim();
                            // After trimming and upper-casing, "MIN" gives 0. "H" and any other
                            // text give 1, so " min " becomes 0 and "sec" becomes 1.
                            m_TimeBase = (short) ((szVal == "H") ? 1 : ((szVal == "MIN") ? 0 : 1));

                            m_nIfc = TordeVel.DBUTILS.GetDbValue(m_nIfc, "IfcNo", Row);

                            // Set db-file and db-directory
                            if (m_ProgramFile != null)
                                m_ProgramFile = m_ProgramFile.Trim(); // used as db-file in mscs108fb!!!!!!!!
                            if (m_ProgramPath != null)
                                m_ProgramPath = m_ProgramPath.Trim(); // used as directory in mscs108fb!!!!!!!!
                            // Path resolution works in four cases. An empty path becomes
                            // szBaseDir\szDataDir. A ".\" prefix is replaced by szBaseDir, so
                            // ".\Data" under "C:\App" becomes "C:\App\Data". A path not starting
                            // with "\" is appended to szBaseDir with a separator. A leading "\" is
                            // kept as is.
                            if (m_ProgramPath == null || m_ProgramPath == "")
                                m_ProgramPath = m_ConfigData.CnfData.szBaseDir + "\\" + m_ConfigData.CnfData.szDataDir;
                            else if (m_ProgramPath.Substring(0, 2) == ".\\")
                                m_ProgramPath = m_ConfigData.CnfData.szBaseDir + m_ProgramPath.Substring(1);
                            else if (m_ProgramPath.Substring(0, 1) != "\\")
                                m_ProgramPath = m_ConfigData.CnfData.szBaseDir + "\\" + m_ProgramPath;

                            // Fresh arrays replace earlier ones. Tracks with no ProgSpuren row
                            // keep the default element values.
                            ASpuren = new PROGSPUREN[m_nAnalogeSpuren];
                            DSpuren = new PROGSPUREN[m_nDigitaleSpuren];
                            // Sorting by type and then number fixes the order in which track rows
                            // are applied. Each row is placed by its own number, so the order does
                            // not decide where it lands.
                            szSql = "SELECT * FROM ProgSpuren WHERE Programmgeber_nr = " + m_ProgID.ToString() + " ORDER BY Spur_TYP,Spur_Nr";

                            int k = 0;
                            // Program numbers are listed 1-based and two-digit: m_AnzProgs 3 adds
                            // "01", "02", "03".
                            for (int i = 0; i < m_AnzProgs; i++)
                            {
                                k = i + 1;
                                PNrComboBox.Items.Add(k.ToString("00"));
                            }
                            PNrComboBox.SelectedIndex = 0;

                            // read track data
                            if (db.GetDataTable(ref dt, szSql, "ProgSpuren"))
                            {
                                // Passing dt by reference again replaces the programmer table,
                                // which is no longer needed after the selected row was read.
                                short iNdx = 0;
                                string sKey = "A";

                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    Row = dt.Rows[i];
                                    sKey = TordeVel.DBUTILS.GetDbValue(sKey, "Spur_Typ", Row); // Track type
                                    // Spur_Nr is 1-based in the table and converted to a
                                    // zero-based index. Rows whose index falls outside the array,
                                    // or whose type is neither "A" nor "D", are ignored.
                                    iNdx = (short) (TordeVel.DBUTILS.GetDbValue(iNdx, "Spur_Nr", Row) - 1); // Track number
                                    if (sKey == "A")
                                    {
                                        // The bounds check keeps a ProgSpuren row that names more
                                        // tracks than Nr_a_spur allows from writing past the
                                        // array.
                                        if (iNdx >= 0 && iNdx < ASpuren.Length)
                                        {
                                            ASpuren[iNdx].Addr = TordeVel.DBUTILS.GetDbValue(ASpuren[iNdx].Addr, "Dev_Address", Row);
                                            ASpuren[iNdx].FbNr = TordeVel.DBUTILS.GetDbValue(ASpuren[iNdx].FbNr, "Dev_Channel", Row);
                                            ASpuren[iNdx].MinVal = TordeVel.DBUTILS.GetDbValue(ASpuren[iNdx].MinVal, "MinValue", Row);
                                            ASpuren[iNdx].MaxVal = TordeVel.DBUTILS.GetDbValue(ASpuren[iNdx].MaxVal, "MaxValue", Row);
                                            ASpuren[iNdx].bTimeScale = TordeVel.DBUTILS.GetDbValue(ASpuren[iNdx].bTimeScale, "Time_scale", Row);
                                            ASpuren[iNdx].bGradient = TordeVel.DBUTILS.GetDbValue(ASpuren[iNdx].bGradient, "Gradient", Row); // ist das notwendig???
                                            ASpuren[iNdx].bSprung = TordeVel.DBUTILS.GetDbValue(ASpuren[iNdx].bSprung, "Sprung", Row);       // ist das notwendig???
                                            ASpuren[iNdx].Name = TordeVel.DBUTILS.GetDbValue(ASpuren[iNdx].Name, "Name", Row);               // ist das notwendig???
                                        }
                                    }
                                    else if (sKey == "D")
                                    {
                                        if (iNdx >= 0 && iNdx < DSpuren.Length)
                                        {
                                            DSpuren[iNdx].Addr = TordeVel.DBUTILS.GetDbValue(DSpuren[iNdx].Addr, "Dev_Address", Row);
                                            DSpuren[iNdx].FbNr = TordeVel.DBUTILS.GetDbValue(DSpuren[iNdx].FbNr, "Dev_Channel", Row);
                                            DSpuren[iNdx].MinVal = TordeVel.DBUTILS.GetDbValue(DSpuren[iNdx].MinVal, "MinValue", Row);
                                            DSpuren[iNdx].MaxVal = TordeVel.DBUTILS.GetDbValue(DSpuren[iNdx].MaxVal, "MaxValue", Row);
                                            DSpuren[iNdx].bTimeScale = TordeVel.DBUTILS.GetDbValue(DSpuren[iNdx].bTimeScale, "Time_scale", Row);
                                            DSpuren[iNdx].bGradient = TordeVel.DBUTILS.GetDbValue(DSpuren[iNdx].bGradient, "Gradient", Row); // ist das notwendig???
                                            DSpuren[iNdx].bSprung = TordeVel.DBUTILS.GetDbValue(DSpuren[iNdx].bSprung, "Sprung", Row);       // ist das notwendig???
                                            DSpuren[iNdx].Name = TordeVel.DBUTILS.GetDbValue(DSpuren[iNdx].Name, "Name", Row);               // ist das notwendig???
                                        }
                                    }
                                }
                            }

                            // Evaluation of the function block / channel numbers for a particular program
                            ReadProgramFunctionBlockNumbers(db, m_ProgID);

                            //
                            // get all program names from database file (Single Page Profile Database)
                            //
                            string sTableName = m_ConfigData.CnfData.szName + "_Progr";
                            // This block runs only when the programmer has at least one track.
                            // sTableName comes from a string concatenation, so its null check
                            // cannot fail here.
                            if (sTableName != null && sTableName.Trim() != "" && (m_nAnalogeSpuren + m_nDigitaleSpuren) > 0)
                            {
                                //
                                // read all programs
                                //
                                string szProgs = "";

                                //*************************************
                                //* MSCST108FB TRACE DATABASE PATH
                                TordeVel.DBFILE DbFile = new TordeVel.DBFILE();

                                // The second database is located from the programmer row's DBFile
                                // and the Directory value resolved above.
                                DbFile.FileName = m_ProgramFile;
                                DbFile.Path = m_ProgramPath;
                                DbFile.ExecutingAssembly = Application.ExecutablePath;
                                DbFile.BaseDir = m_ConfigData.CnfData.szBaseDir;
                                DbFile.SubDir = m_ConfigData.CnfData.szDataDir;
                                //*************************************

                                //*************************************
                                //* MSCST108FB TRACE DATABASE ACCESS
                                TordeVel.DatabaseAccess CfgDb = new TordeVel.DatabaseAccess(DbFile, false, 1, false, m_CultureString, ".cdb");
                                //*************************************

                                szSql = "SELECT * FROM Spuren WHERE SegmentNr = 0 ORDER BY ProgName";
                                // dt is cleared so the query against the second database starts
                                // with a fresh table.
                                dt = null;

                                // The program list is rebuilt from scratch, and the Contains check
                                // below keeps each name once, in ProgName order. Rows with
                                // SegmentNr 0 are enough to find every program name.
                                ProgramComboBox.Items.Clear();
                                if (CfgDb.GetDataTable(ref dt, szSql, "Spuren") && dt != null)
                                {
                                    for (int i = 0; i < dt.Rows.Count; i++)
                                    {
                                        Row = dt.Rows[i];
                                        szProgs = TordeVel.DBUTILS.GetDbValue(szProgs, "ProgName", Row);
                                        szProgs = szProgs.Trim();
                                        if (!ProgramComboBox.Items.Contains(szProgs))
                                            ProgramComboBox.Items.Add(szProgs);
                                    }
                                }
                                // The name table is disposed before the segment query reuses dt. A
                                // null szProgram then loads every row sorted by name, so the first
                                // program alphabetically is shown. Otherwise single quotes are
                                // doubled for the SQL literal, so Step's becomes 'Step''s'.
                                if (dt != null)
                                    dt.Dispose();
                                dt = null;

                                //
                                // read program lines for selected program
                                //
                                if (szProgram == null)
                                    szSql = "SELECT * FROM Spuren ORDER BY ProgName";
                                else
                                    szSql = "SELECT * FROM Spuren WHERE ProgName = '" + szProgram.Replace("'", "''") + "'";

                                //
                                // initialize all segments
                                //
                                if (CfgDb.GetDataTable(ref dt, szSql, "Spuren"))
                                {
                                    // sKey, iNdx and iSeg are declared outside the row loop, so
                                    // they carry values from one row to the next.
                                    short iNdx = 0;
                                    string sKey = "A";
                                    short iSeg = 0;

                                    szVal = "";

                                    // The segment arrays are recreated only when the segment query
                                    // succeeds. Otherwise earlier arrays, if any, stay in place.
                                    SegmASpuren = new SEGMENT[m_nAnalogeSpuren, m_AnzSegmente];
                                    SegmDSpuren = new SEGMENT[m_nDigitaleSpuren, m_AnzSegmente];

                                    // Every segment is first marked with -32000, so a segment
                                    // without a database row keeps that marker.
                                    for (int i = 0; i < m_nAnalogeSpuren; i++)
                                    {
                                        for (int j = 0; j < m_AnzSegmente; j++)
                                            SegmASpuren[i, j].SegmTime = -32000; // -32000 is used as flag for no or deselected segment, used in getSegmentLimits()
                                    }

                                    for (int i = 0; i < m_nDigitaleSpuren; i++)
                                    {
                                        for (int j = 0; j < m_AnzSegmente; j++)
                                            SegmDSpuren[i, j].SegmTime = -32000; // -32000 is used as flag for no or deselected segment, used in getSegmentLimits()
                                    }

                                    // Only one program is loaded: the program named in the first
                                    // row. When szProgram is null, that is the first name in sort
                                    // order.
                                    if (dt.Rows.Count > 0)
                                    {
                                        Row = dt.Rows[0];
                                        szProgs = TordeVel.DBUTILS.GetDbValue(szProgs, "ProgName", Row);
                                        szProgs = szProgs.Trim();
                                        // szSql is reused here as a DataTable.Select filter on the
                                        // rows already loaded, not as a database query.
                                        szSql = "ProgName = '" + szProgs.Replace("'", "''") + "'";

                                        // A program found only through this query, for example one
                                        // with no SegmentNr 0 row, is added so it can be selected.
                                        if (!ProgramComboBox.Items.Contains(szProgs))
                                            ProgramComboBox.Items.Add(szProgs);
                                        int index = ProgramComboBox.Items.IndexOf(szProgs);
                                        if (index >= 0 && ProgramComboBox.Items.Count > 0)
                                            ProgramComboBox.SelectedIndex = index;

                                        // Select sorts by SpurTypNr as text, so "A1" precedes
                                        // "A10" and "A2". Track 1 of each type is therefore read
                                        // before the others for the same segment.
                                        foreach (DataRow Row2 in dt.Select(szSql, "SpurTypNr,SegmentNr"))
                                        {
                                            Row = Row2;
                                            szVal = TordeVel.DBUTILS.GetDbValue(szVal, "SpurTypNr", Row);
                                            // SpurTypNr "A3" gives type "A" and zero-based index
                                            // 2. A value not starting with A or D leaves sKey,
                                            // iNdx and iSeg as they were after the previous row,
                                            // so that row writes into the previous row's segment.
                                            if (szVal.Substring(0, 1) == "A" || szVal.Substring(0, 1) == "D")
                                            {
                                                sKey = szVal.Substring(0, 1);
                                                iNdx = (short) (Convert.ToInt16(szVal.Substring(1)) - 1);
                                                // iSeg is the SegmentNr column used directly as the
                                                // second array index.
                                                iSeg = TordeVel.DBUTILS.GetDbValue(iSeg, "SegmentNr", Row);
                                            }

                                            if (sKey == "A")
                                            {
                                                if (iNdx >= 0 && iNdx < SegmASpuren.GetLength(0))
                                                {
                                                    SegmASpuren[iNdx, iSeg].SegmTime = TordeVel.DBUTILS.GetDbValue(SegmASpuren[iNdx, iSeg].SegmTime, "SegmTime", Row);
                                                    // Times above 3596400 are clamped while keeping
                                                    // their remainder modulo 3600. For example, 3601234
                                                    // has remainder 1234 and becomes 3597634, and
                                                    // 3600000 becomes 3596400.
                                                    if (SegmASpuren[iNdx, iSeg].SegmTime > 3596400) // 999:59 ??????????????? woher 3596400 , eigentlich m_MaxTimeVal
                                                        SegmASpuren[iNdx, iSeg].SegmTime = 3596400 + (SegmASpuren[iNdx, iSeg].SegmTime % 3600);
                                                    SegmASpuren[iNdx, iSeg].SetValue = TordeVel.DBUTILS.GetDbValue(SegmASpuren[iNdx, iSeg].SetValue, "SetValue", Row);
                                                    SegmASpuren[iNdx, iSeg].grad = TordeVel.DBUTILS.GetDbValue(SegmASpuren[iNdx, iSeg].grad, "Grad", Row);
                                                    // With bTimeScale set, the segment time is copied
                                                    // from track 0 of the same segment. This relies on
                                                    // the sorted order above, which reads track 0's row
                                                    // first.
                                                    if (ASpuren[iNdx].bTimeScale == true)
                                                        SegmASpuren[iNdx, iSeg].SegmTime = SegmASpuren[0, iSeg].SegmTime;
                                                }
                                            }
                                            else if (sKey == "D")
                                            {
                                                if (iNdx >= 0 && iNdx < SegmDSpuren.GetLength(0))
                                                {
                                                    SegmDSpuren[iNdx, iSeg].SegmTime = TordeVel.DBUTILS.GetDbValue(SegmDSpuren[iNdx, iSeg].SegmTime, "SegmTime", Row);
                                                    if (SegmDSpuren[iNdx, iSeg].SegmTime > 3596400) // 999:59 ??????????????? woher 3596400 , eigentlich m_MaxTimeVal
                                                        SegmDSpuren[iNdx, iSeg].SegmTime = 3596400 + (SegmDSpuren[iNdx, iSeg].SegmTime % 3600);
                                                    SegmDSpuren[iNdx, iSeg].SetValue = TordeVel.DBUTILS.GetDbValue(SegmDSpuren[iNdx, iSeg].SetValue, "SetValue", Row);
                                                    SegmDSpuren[iNdx, iSeg].grad = TordeVel.DBUTILS.GetDbValue(SegmDSpuren[iNdx, iSeg].grad, "Grad", Row);
                                                    if (DSpuren[iNdx].bTimeScale == true)
                                                        SegmDSpuren[iNdx, iSeg].SegmTime = SegmDSpuren[0, iSeg].SegmTime;
                                                }
                                            }
                                        }
                                    }
                                }

                                // CfgDb is always constructed above, so this closes the second
                                // database whether or not its queries succeeded.
                                if (CfgDb != null)
                                    CfgDb.CloseDB();
                            }
                        }
                        // On success the caller gets the programmer's combobox index, offset by
                        // the pre-existing items. When no programmer was matched it gets -1, even
                        // though combobox items were added.
                        return (iDx >= 0) ? iDx + itemCnt : -1;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including ones from ReadProgramFunctionBlockNumbers, is logged
                // with code NI-PED3 and shown in a message box. The method then returns -1 with
                // whatever state was set so far.
                TordeVel.DebugInfo.AddMessageToLogFile((short)TordeVel.MSGTYPE.ERROR, "(NI-PED3) Exception: " + ex.Message);
                MessageBox.Show(ex.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return -1;
        }

        /// <summary>
        /// Evaluation of the function block / channel numbers for a particular program
        /// </summary>
        /// <param name="db"></param>
        /// <param name="ProgNo"></param>
        private void ReadProgramFunctionBlockNumbers(TordeVel.DatabaseAccess db, short ProgNo)
        {
            // ProgNo is formatted without separators, so the number appears plainly in the SQL
            // text.
            string szSql = "SELECT * FROM Programme WHERE Programmgeber_nr = " + ProgNo.ToString("0") + " ORDER BY Programm_Nr";
            DataTable dt = null;
            // nMaxElements is the number of function-block entries kept per row, and iLimit is the
            // column count per track in the result arrays.
            short nMaxElements = 1, iLimit = 1;

            // Bei X320 und x430T MAXDIG_X3_PER_PROG=10 muss der gesetzt werden um Programme zu starten, Erweiterung auf 14 Bytes wegen x430T.
            nMaxElements = (Int16) (m_AnzSegmente / 10);

            // Both values use integer division. m_AnzSegmente 21 gives nMaxElements 2, and with 16
            // programs iLimit is 32.
            iLimit = (Int16) (nMaxElements * m_AnzProgs);
            // The arrays are recreated and zero-filled before the query, so a failed query leaves
            // all entries 0.
            AProgFbNr = new Int16[m_nAnalogeSpuren, iLimit];
            DProgFbNr = new Int16[m_nDigitaleSpuren, iLimit];

            // Rows come ordered by Programm_Nr. Entries are appended per track in that order;
            // iPrgNr itself does not pick the column.
            if (db.GetDataTable(ref dt, szSql, "Programme") && dt != null)
            {
                short iTrack = 0;
                string sTrackTyp = "";
                short iPrgNr = 0;
                string sFbBlock = "";
                // Each track has its own write cursor, which counts every entry stored for that
                // track across all programs.
                short[] iANdx = new short[m_nAnalogeSpuren];
                short[] iDNdx = new short[m_nDigitaleSpuren];

                for (int i = 0; i < m_nAnalogeSpuren; i++)
                    iANdx[i] = 0;

                for (int i = 0; i < m_nDigitaleSpuren; i++)
                    iDNdx[i] = 0;

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow Row = dt.Rows[i];
                    iPrgNr = TordeVel.DBUTILS.GetDbValue(iPrgNr, "Programm_Nr", Row);
                    iTrack = TordeVel.DBUTILS.GetDbValue(iTrack, "Spur_Nr", Row);
                    sTrackTyp = TordeVel.DBUTILS.GetDbValue(sTrackTyp, "Spur_Typ", Row);
                    sFbBlock = TordeVel.DBUTILS.GetDbValue(sFbBlock, "Dev_Block", Row);

                    // Dev_Block is split on commas and spaces with empty parts dropped, so "3, 4
                    // 7" gives {"3","4","7"}.
                    string[] m_ProgFbNr = sFbBlock.Split(new char[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    for (int k = 0; k < m_ProgFbNr.Length; k++)
                    {
                        // Only the first nMaxElements numbers of a row are used. With nMaxElements
                        // 2, "3, 4 7" stores 3 and 4.
                        if (k >= nMaxElements)
                            break;
                        // iTrack is 1-based and only its upper bound is checked. Convert.ToInt16
                        // throws on non-numeric text, and that exception reaches the caller's
                        // catch.
                        if (sTrackTyp == "A" && iTrack <= m_nAnalogeSpuren)
                            AProgFbNr[iTrack - 1, iANdx[iTrack - 1]++] = Convert.ToInt16(m_ProgFbNr[k]);
                        else if (sTrackTyp == "D" && iTrack <= m_nDigitaleSpuren)
                            DProgFbNr[iTrack - 1, iDNdx[iTrack - 1]++] = Convert.ToInt16(m_ProgFbNr[k]);
                    }
                }
            }
        }


        // Fill c1FlexGrid with program data for KS108 devices
        private void FillEditorGridKS108()
        {
            try
            {
                // Segment j is drawn in grid row j + 2. col is the column offset of the current
                // track: it grows by 5 per analog track and then by 3 per digital track.
                int col = 0;
                long elapsedSeconds = 0;

                // #1: Analoge Spuren (5 Spalten)
                for (int i = 0; i < m_nAnalogeSpuren; i++)
                {
                    // The set-value (col+5) and band (col+6) columns are centred for every data
                    // row of this track.
                    CellRange cr = c1FG.GetCellRange(2, col + 5, c1FG.Rows.Count - 1, col + 5);
                    cr.Style = c1FG.Styles["CENTERALIGN"];

                    cr = c1FG.GetCellRange(2, col + 6, c1FG.Rows.Count - 1, col + 6);
                    cr.Style = c1FG.Styles["CENTERALIGN"];
                    
                    // Display turns true at the first jump-type segment. From then on, every later
                    // segment of this track except index 0 goes to the blanking branch.
                    bool Display = false;
                    for (int j = 0; j < m_AnzSegmente; j++)
                    {
                        // Segment names are written once, from analog track 0 only.
                        if (i == 0) // Write seg name
                            c1FG[j + 2, 1] = SegmASpurenKS108[i, j].Name;

                        // Segment 0 is always drawn. Later segments are drawn only while they
                        // carry a real time (not -32000) and no jump has occurred. Rows are made
                        // visible here but never hidden.
                        if ((SegmASpurenKS108[i, j].SegmTime != -32000 && Display == false) || j == 0)
                        {
                            c1FG.Rows[j + 2].Visible = true; // show segments

                            // Segment 0 is the start point, so it gets only its set value and
                            // band. Type, time and slope apply from segment 1 on.
                            if (j > 0)
                            {
                                // Each case sets which of time, slope and set value is editable.
                                // UserData 2 goes with the grey style and 1 with an editable
                                // style.
                                switch (SegmASpurenKS108[i, j].Type)
                                {
                                    case (int) TordeVel.eRampenTyp.empty:
                                    case (int) TordeVel.eRampenTyp.doppelPunkt:

                                        cr = c1FG.GetCellRange(j + 2, col + 7, j + 2, col + 7); // Disable Slope
                                        cr.Style = c1FG.Styles["Grey"];
                                        cr.UserData = (short) 2;
                                        cr = c1FG.GetCellRange(j + 2, col + 4, j + 2, col + 4); // Enable time
                                        cr.Style = c1FG.Styles["TIMECELLS"];
                                        cr.UserData = (short) 1;

                                        if (SegmASpurenKS108[i, j].SegmTime < 0)
                                            SegmASpurenKS108[i, j].SegmTime = 0;

                                        // calculate slope
                                        float diffV = SegmASpurenKS108[i, j].SetValue - SegmASpurenKS108[i, j - 1].SetValue; // The delta of the temperature
                                        // The slope is the set-value change per minute: from 20 to
                                        // 80 over 600 gives 60 / 600 × 60 = 6.000. The zero-time,
                                        // zero-change case is set to 0 to avoid 0/0.
                                        if (diffV == 0 && SegmASpurenKS108[i, j].SegmTime == 0)
                                            SegmASpurenKS108[i, j].grad = 0; // Slope = SegmentGradient
                                        else
                                            SegmASpurenKS108[i, j].grad = (diffV / SegmASpurenKS108[i, j].SegmTime) * 60; // Slope = SegmentGradient

                                        break;
                                    case (int) TordeVel.eRampenTyp.tempGradientUnlimited:
                                    case (int) TordeVel.eRampenTyp.TempStufenlosMaxZeit:

                                        cr = c1FG.GetCellRange(j + 2, col + 7, j + 2, col + 7); // Enable Slope
                                        cr.Style = c1FG.Styles[CellStyleEnum.Normal];
                                        cr.Style.TextAlign = TextAlignEnum.CenterCenter;
                                        cr.UserData = (short) 1;
                                        cr = c1FG.GetCellRange(j + 2, col + 4, j + 2, col + 4); // Disable time
                                        cr.Style = c1FG.Styles["Grey"];
                                        cr.UserData = (short) 2;

                                        // A zero slope is replaced by 0.001 so the time division
                                        // below never divides by zero.
                                        if (SegmASpurenKS108[i, j].grad == 0)
                                            SegmASpurenKS108[i, j].grad = 0.001f;

                                        // calculate time
                                        float diffVa = SegmASpurenKS108[i, j].SetValue - SegmASpurenKS108[i, j - 1].SetValue; // The delta of the temperature
                                        // Infinite slopes, as set by the FastAction case, are
                                        // reduced to ±1 before the time is computed.
                                        if (SegmASpurenKS108[i, j].grad == float.NegativeInfinity)
                                            SegmASpurenKS108[i, j].grad = -1.0f;
                                        else if (SegmASpurenKS108[i, j].grad == float.PositiveInfinity)
                                            SegmASpurenKS108[i, j].grad = 1.0f;

                                        // The slope's sign is made to follow the set-value change,
                                        // so the computed time is not negative.
                                        if (diffVa >= 0 && SegmASpurenKS108[i, j].grad < 0)
                                            SegmASpurenKS108[i, j].grad = SegmASpurenKS108[i, j].grad * -1.0f;
                                        else if (diffVa < 0 && SegmASpurenKS108[i, j].grad > 0)
                                            SegmASpurenKS108[i, j].grad = SegmASpurenKS108[i, j].grad * -1.0f;
                                        // Time is the set-value change divided by the slope, times
                                        // 60. From 80 to 20 with slope 6, the slope becomes -6 and
                                        // the time is -60 / -6 × 60 = 600.
                                        SegmASpurenKS108[i, j].SegmTime = (int) (diffVa / SegmASpurenKS108[i, j].grad * 60); // SegmentTime

                                        break;
                                    case (int) TordeVel.eRampenTyp.sprungDelay:
                                    case (int) TordeVel.eRampenTyp.sprungdelayMaxZeit:

                                        // A delay holds the previous set value with zero slope, so
                                        // only its time cell stays editable.
                                        SegmASpurenKS108[i, j].SetValue = SegmASpurenKS108[i, j - 1].SetValue; // The same temperature
                                        SegmASpurenKS108[i, j].grad = 0; // Slope = SegmentGradient

                                        // No slope, use time
                                        cr = c1FG.GetCellRange(j + 2, col + 7, j + 2, col + 7); // Disable Slope
                                        cr.Style = c1FG.Styles["Grey"];
                                        cr.UserData = (short) 2;
                                        cr = c1FG.GetCellRange(j + 2, col + 5, j + 2, col + 5); // Disable SV
                                        cr.Style = c1FG.Styles["Grey"];
                                        cr.UserData = (short) 2;

                                        break;
                                    case (int) TordeVel.eRampenTyp.FastAction1:
                                    case (int) TordeVel.eRampenTyp.FastAction2:

                                        // A fast action gets an infinite slope in the direction of
                                        // the change, or 0 when the set value is unchanged.
                                        if (SegmASpurenKS108[i, j].SetValue > SegmASpurenKS108[i, j - 1].SetValue)
                                            SegmASpurenKS108[i, j].grad = float.PositiveInfinity;
                                        else if (SegmASpurenKS108[i, j].SetValue < SegmASpurenKS108[i, j - 1].SetValue)
                                            SegmASpurenKS108[i, j].grad = float.NegativeInfinity;
                                        else
                                            SegmASpurenKS108[i, j].grad = 0;

                                        cr = c1FG.GetCellRange(j + 2, col + 7, j + 2, col + 7); // Disable Slope
                                        cr.Style = c1FG.Styles["Grey"];
                                        cr.UserData = (short) 2;

                                        break;
                                    default: // jump

                                        // A jump has no time and no slope. It also sets Display,
                                        // which blanks the rows after it.
                                        SegmASpurenKS108[i, j].SegmTime = 0;
                                        SegmASpurenKS108[i, j].grad = 0; // Slope = SegmentGradient

                                        cr = c1FG.GetCellRange(j + 2, col + 4, j + 2, col + 4); // Disable time
                                        cr.Style = c1FG.Styles["Grey"];
                                        cr.UserData = (short) 2;

                                        cr = c1FG.GetCellRange(j + 2, col + 7, j + 2, col + 7); // Disable Slope
                                        cr.Style = c1FG.Styles["Grey"];
                                        cr.UserData = (short) 2;

                                        Display = true;

                                        break;
                                }

                                // NaN slopes become 0 before being shown.
                                if (Single.IsNaN(SegmASpurenKS108[i, j].grad))
                                    SegmASpurenKS108[i, j].grad = 0;

                                // timeString is called with an int cast here, while the elapsed
                                // total below passes the long value.
                                c1FG[j + 2, col + 4] = timeString((int) SegmASpurenKS108[i, j].SegmTime);

                                if (i == 0)
                                {
                                    // Elapsed time is summed from analog track 0 only and written
                                    // to column 2 as a running total.
                                    elapsedSeconds = elapsedSeconds + SegmASpurenKS108[i, j].SegmTime;
                                    c1FG[j + 2, 2] = timeString(elapsedSeconds); // Write elapsed time
                                }

                                c1FG[j + 2, col + 7] = SegmASpurenKS108[i, j].grad.ToString("0.000");

                                // The stored type number is shown as its combo-list text in column
                                // col+3.
                                SetCellToCombolistItem(j + 2, col + 3, (short) SegmASpurenKS108[i, j].Type);
                            }

                            c1FG[j + 2, col + 5] = SegmASpurenKS108[i, j].SetValue;

                            // A band of -32000 is shown as an empty cell.
                            if (SegmASpurenKS108[i, j].BandW != -32000)
                                c1FG[j + 2, col + 6] = SegmASpurenKS108[i, j].BandW;
                            else
                                c1FG[j + 2, col + 6] = "";
                        }
                        else
                        {
                            // Blanked rows still show their time, including any -32000 marker,
                            // while type, set value and band are cleared.
                            c1FG[j + 2, col + 4] = timeString((int) SegmASpurenKS108[i, j].SegmTime);
                            c1FG[j + 2, col + 3] = "";
                            c1FG[j + 2, col + 5] = "";
                            c1FG[j + 2, col + 6] = "";
                        }
                    }

                    // Each analog track takes 5 columns, starting at offset 3 from col.
                    col = col + 5;
                }

                // #2: Digitale Spuren (3 Spalten)
                for (int i = 0; i < m_nDigitaleSpuren; i++)
                {
                    for (int j = 0; j < m_AnzSegmente; j++)
                    {
                        if (j > 0)
                        {
                            // For digital tracks, negative DTime and OTime are shown as 0 in
                            // columns col+3 and col+4. Segment 0 gets only its checkbox.
                            if (SegmDSpurenKS108[i, j].DTime < 0)
                                SegmDSpurenKS108[i, j].DTime = 0;
                            if (SegmDSpurenKS108[i, j].OTime < 0)
                                SegmDSpurenKS108[i, j].OTime = 0;

                            c1FG[j + 2, col + 3] = timeString((int) SegmDSpurenKS108[i, j].DTime);
                            c1FG[j + 2, col + 4] = timeString((int) SegmDSpurenKS108[i, j].OTime);
                        }

                        // Any SetValue above 0 checks the box in col+5, and 0 or less leaves it
                        // unchecked.
                        c1FG.SetCellCheck(j + 2, col + 5, (SegmDSpurenKS108[i, j].SetValue > 0) ? CheckEnum.Checked : CheckEnum.Unchecked);
                    }

                    // Each digital track takes 3 columns after all analog tracks.
                    col = col + 3;
                }

                // Autofitting each column's width to show all content
                c1FG.AutoSizeCols();
            }
            catch (Exception ex)
            {
                // Grid errors are logged with code NI-PED4 and shown in a message box. Cells
                // written before the error keep their values.
                TordeVel.DebugInfo.AddMessageToLogFile((short)TordeVel.MSGTYPE.ERROR, "(NI-PED4) Exception: " + ex.Message);
                MessageBox.Show(ex.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        // Set Combolist item which corresponding to number of the selected item
        private void SetCellToCombolistItem(int row, int col, short type)
        {
            // The cell style's ComboList holds '|'-separated texts, and its UserData an int[] of
            // type numbers in the same order. For "Jump|Ramp|Hold" with {0,3,5}, type 5 shows
            // "Hold".
            CellRange cr = c1FG.GetCellRange(row, col, row, col);

            if (cr.Style == null)
                return;

            if (cr.Style.ComboList.Trim() == "")
                return;

            // Without UserData, a one-element array holding 0 is used, so only type 0 maps to the
            // first item. Any UserData of another type makes the cast throw.
            Object userdata = cr.Style.UserData;
            int[]_userdata = new int[1];
            if (userdata != null)
                _userdata = (int[]) userdata;

            // String.Split returns at least one element, so items always has an entry to fall back
            // on.
            string[] items = cr.Style.ComboList.Split('|');
            if (items.Length < 1)
                return;

            int tval = (int) type;
            // The first matching type number decides the text. If no number matches, the last
            // combo item is written.
            for (int i = 0; i < _userdata.Length; i++)
            {
                if (_userdata[i] == tval)
                {
                    c1FG[row, col] = items[i];
                    return;
                }
            }

            // If not found, write the last entry
            c1FG[row, col] = items[items.Length-1];
        }


        // Get corresponding number of selected combo item
        private short GetCombolistItemFrom(int row, int col)
        {
            // The reverse of SetCellToCombolistItem: the cell text is mapped back to the type
            // number at the same position in UserData.
            CellRange cr = c1FG.GetCellRange(row, col, row, col);

            if (cr.Style == null)
                return 0;

            if (cr.Style.ComboList.Trim() == "")
                return 0;

            // Without UserData, only the first item maps to 0, and every other item falls back to
            // 0 as well.
            Object userdata = cr.Style.UserData;
            int[] _userdata = new int[1];
            if (userdata != null)
                _userdata = (int[]) userdata;

            string[] items = cr.Style.ComboList.Split('|');
            if (items.Length < 1)
                return 0;

            // An empty cell yields 0 without any comparison.
            if (c1FG[row, col] != null)
            {
                string str = c1FG[row, col].ToString().Trim();

                // Texts are compared after trimming both sides. A matching position beyond the
                // UserData array also yields 0.
                for (int i = 0; i < items.Length; i++)
                {
                    if (items[i].Trim() == str)
                        return (short) ((i < _userdata.Length) ? _userdata[i] : 0);
                }
            }

            // 0 is returned both for a real type 0 and for no match, so callers cannot tell the
            // two apart.
            return 0;
        }
    }
}
