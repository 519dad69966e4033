/*
 * Loads the KS108 programmer configuration and one stored recipe into the program editor.
 * InitProgramEditorKS108 reads the programmer list from the main database and fills
 * ProgrammerComboBox. It picks one programmer row and copies its track counts, file location and
 * track titles into the form's fields and SpurenKS108. It then opens that programmer's own recipe
 * database, lists recipe names and numbers in ProgramComboBox and PNrComboBox, and loads one
 * recipe's analog and digital segments into SegmASpurenKS108 and SegmDSpurenKS108, whose segment
 * dimension is m_AnzSegmente. CalcGradient derives each analog slope from setpoints already
 * loaded, and InitDefaultSegments puts blank arrays in place when no recipe rows are found.
 */
using System;
using System.Text;
using System.Data;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Chart;

using TordeVel;



namespace GALMEVIA
{
    #region ProgramEditor
    partial class ProgramEditor : Form
    {

        #region ProgrammeKS108

        /// <summary>
        /// Returns the row index of the chosen programmer, or -1 when none matched, the programmer
        /// table could not be read or an exception occurred. Recipe selection follows a fixed
        /// precedence: a RezeptNr above zero wins, otherwise a null szProgram loads the first
        /// recipe by number and name, otherwise the recipe named szProgram is loaded. The combo
        /// boxes are filled as a side effect even when -1 is returned.
        /// </summary>
        private int InitProgramEditorKS108(string szProgram, string szProgrammer, DatabaseAccess db, short RezeptNr)
        {
            string szDbCommand;
            DataTable pDataTableProgrammeKS108 = null;
            int nReturn = -1;

            DataRow pDataRow;

            try
            {
                // Lesen der verwendeten KS108 Programmer
                szDbCommand = "SELECT * FROM ProgrammgeberKS108";

                if (db.GetDataTable(ref pDataTableProgrammeKS108, szDbCommand,"ProgrammgeberKS108"))
                {
                    // Every programmer name is added to the combo box, so its item indexes line up
                    // with the table's row indexes, which later code relies on when it reads
                    // Rows[nReturn].
                    for (int i = 0; i < pDataTableProgrammeKS108.Rows.Count; i++)
                    {
                        pDataRow = pDataTableProgrammeKS108.Rows[i];
                        string szProg = DBUTILS.GetDbValue("Programmer" + i.ToString(), "Name", pDataRow);
                        ProgrammerComboBox.Items.Add(szProg);

                        // szProgrammer is trimmed but szProg is not, so a stored name with
                        // trailing blanks never matches. When several rows carry the same name,
                        // the last one wins because nReturn is overwritten on each hit.
                        if (!String.IsNullOrEmpty(szProgrammer))
                        {
                            szProgrammer = szProgrammer.Trim();
                            if (szProg == szProgrammer)
                            {
                                nReturn = i;
                            }
                        }
                    }
                    // The fallback to the first programmer applies only when no name was passed at
                    // all; an empty string leaves nReturn at -1, and the configuration block below
                    // is skipped.
                    if ((nReturn < 0) && (szProgrammer == null) && (ProgrammerComboBox.Items.Count > 0))
                    {
                        nReturn = 0;
                        szProgrammer = (string)ProgrammerComboBox.Items[0];
                    }
                    // The bounds check guards Rows[nReturn]; with no match, only the combo box is
                    // filled and the method returns -1.
                    if ((pDataTableProgrammeKS108.Rows.Count > 0) && (nReturn >= 0) && (nReturn < pDataTableProgrammeKS108.Rows.Count))
                    {
                        pDataRow = pDataTableProgrammeKS108.Rows[nReturn];

                        // The current field values are passed in, so a row without a usable value
                        // leaves the earlier counts, path, file and IDs in place.
                        m_nAnalogeSpuren = DBUTILS.GetDbValue(m_nAnalogeSpuren, "ATracks", pDataRow);
                        m_nDigitaleSpuren = DBUTILS.GetDbValue(m_nDigitaleSpuren, "DTracks", pDataRow);

                        m_ProgramPath = DBUTILS.GetDbValue(m_ProgramPath, "Directory", pDataRow);
                        m_ProgramFile = DBUTILS.GetDbValue(m_ProgramFile, "DBFile", pDataRow);
                        m_ProgID = (short)DBUTILS.GetDbValue(m_ProgID, "Prog_ID", pDataRow);

                        m_DeviceType = 41;

                        m_nIfc = (byte)DBUTILS.GetDbValue(m_nIfc, "IfcNo", pDataRow);

                        // Both strings are trimmed before the path is resolved, so leading blanks
                        // do not hide a drive letter or a leading backslash.
                        if (m_ProgramFile != null)
                            m_ProgramFile = m_ProgramFile.Trim();
                        if (m_ProgramPath != null)
                            m_ProgramPath = m_ProgramPath.Trim();
                        // Relative paths are resolved against the base directory. An empty path
                        // becomes BaseDir\DataDir, ".\Rec" becomes BaseDir + "\Rec", and "Rec"
                        // becomes BaseDir + "\Rec". A path starting with a backslash or a drive
                        // letter ("D:\Rec") is kept as it is.
                        if ((m_ProgramPath == null) || (m_ProgramPath == ""))
                        {
                            m_ProgramPath = m_ConfigData.CnfData.szBaseDir + "\\" + m_ConfigData.CnfData.szDataDir;
                        }
                        else if (m_ProgramPath.Substring(0, 2) == ".\\")
                        {
                            m_ProgramPath = m_ConfigData.CnfData.szBaseDir + m_ProgramPath.Substring(1);
                        }
                        else if ((m_ProgramPath.Substring(0, 1) != "\\") && (m_ProgramPath.IndexOf(':') != 1))
                        {
                            m_ProgramPath = m_ConfigData.CnfData.szBaseDir + "\\" + m_ProgramPath;
                        }

                        // SpurenKS108 receives the same track counts that size the segment arrays
                        // below, so the two stay consistent.
                        SpurenKS108.AnalogTracks = m_nAnalogeSpuren;
                        SpurenKS108.DigitalTracks = m_nDigitaleSpuren;

                        SpurenKS108.A1Title = DBUTILS.GetDbValue("", "ATrack1Title", pDataRow);
                        SpurenKS108.A1Unit = DBUTILS.GetDbValue("", "ATrack1Unit", pDataRow);
                        SpurenKS108.A1Min = DBUTILS.GetDbValue(0.0f, "ATrack1Min", pDataRow);
                        SpurenKS108.A1Max = DBUTILS.GetDbValue(0.0f, "ATrack1Max", pDataRow);

                        SpurenKS108.A2Title = DBUTILS.GetDbValue("", "ATrack2Title", pDataRow);
                        SpurenKS108.A2Unit = DBUTILS.GetDbValue("", "ATrack2Unit", pDataRow);
                        SpurenKS108.A2UseMasterTime = DBUTILS.GetDbValue(true, "ATrack2TimeCol", pDataRow);
                        SpurenKS108.A2Min = DBUTILS.GetDbValue(0.0f, "ATrack2Min", pDataRow);
                        SpurenKS108.A2Max = DBUTILS.GetDbValue(0.0f, "ATrack2Max", pDataRow);

                        SpurenKS108.A3Title = DBUTILS.GetDbValue("", "ATrack3Title", pDataRow);
                        SpurenKS108.A3Unit = DBUTILS.GetDbValue("", "ATrack3Unit", pDataRow);
                        SpurenKS108.A3UseMasterTime = DBUTILS.GetDbValue(true, "ATrack3TimeCol", pDataRow);
                        SpurenKS108.A3Min = DBUTILS.GetDbValue(0.0f, "ATrack3Min", pDataRow);
                        SpurenKS108.A3Max = DBUTILS.GetDbValue(0.0f, "ATrack3Max", pDataRow);

                        SpurenKS108.A4Title = DBUTILS.GetDbValue("", "ATrack4Title", pDataRow);
                        SpurenKS108.A4Unit = DBUTILS.GetDbValue("", "ATrack4Unit", pDataRow);
                        SpurenKS108.A4UseMasterTime = DBUTILS.GetDbValue(true, "ATrack4TimeCol", pDataRow);
                        SpurenKS108.A4Min = DBUTILS.GetDbValue(0.0f, "ATrack4Min", pDataRow);
                        SpurenKS108.A4Max = DBUTILS.GetDbValue(0.0f, "ATrack4Max", pDataRow);

                        SpurenKS108.D1Title = DBUTILS.GetDbValue("", "DTrack1Title", pDataRow);
                        SpurenKS108.D2Title = DBUTILS.GetDbValue("", "DTrack2Title", pDataRow);
                        SpurenKS108.D3Title = DBUTILS.GetDbValue("", "DTrack3Title", pDataRow);
                        SpurenKS108.D4Title = DBUTILS.GetDbValue("", "DTrack4Title", pDataRow);
                        SpurenKS108.D5Title = DBUTILS.GetDbValue("", "DTrack5Title", pDataRow);
                        SpurenKS108.D6Title = DBUTILS.GetDbValue("", "DTrack6Title", pDataRow);
                        SpurenKS108.D7Title = DBUTILS.GetDbValue("", "DTrack7Title", pDataRow);
                        SpurenKS108.D8Title = DBUTILS.GetDbValue("", "DTrack8Title", pDataRow);
                        SpurenKS108.D9Title = DBUTILS.GetDbValue("", "DTrack9Title", pDataRow);
                        SpurenKS108.D10Title = DBUTILS.GetDbValue("", "DTrack10Title", pDataRow);
                        SpurenKS108.D11Title = DBUTILS.GetDbValue("", "DTrack11Title", pDataRow);
                        SpurenKS108.D12Title = DBUTILS.GetDbValue("", "DTrack12Title", pDataRow);
                        SpurenKS108.D13Title = DBUTILS.GetDbValue("", "DTrack13Title", pDataRow);
                        SpurenKS108.D14Title = DBUTILS.GetDbValue("", "DTrack14Title", pDataRow);
                        SpurenKS108.D15Title = DBUTILS.GetDbValue("", "DTrack15Title", pDataRow);
                        SpurenKS108.D16Title = DBUTILS.GetDbValue("", "DTrack16Title", pDataRow);


                        // The recording directory comes from its own column, and the path and file
                        // below are the resolved values, not the raw column text.
                        SpurenKS108.RecDir = DBUTILS.GetDbValue("PROGRAMMER", "KS108Directory", pDataRow);

                        SpurenKS108.Path = m_ProgramPath;
                        SpurenKS108.FileName = m_ProgramFile;


                        // With no tracks configured, no recipe database is opened, and the segment
                        // arrays and recipe combo boxes keep whatever they held before.
                        if ((m_nAnalogeSpuren + m_nDigitaleSpuren) > 0)
                        {
                            string szProgName = "";
                            bool bNeuesProgramm = false;

                            DBFILE dbfile2 = new DBFILE();

                            dbfile2.FileName = m_ProgramFile;
                            dbfile2.Path = m_ProgramPath;

                            dbfile2.ExecutingAssembly = Application.ExecutablePath;
                            dbfile2.BaseDir = m_ConfigData.CnfData.szBaseDir;
                            dbfile2.SubDir = m_ConfigData.CnfData.szDataDir;

                            // A second DatabaseAccess is opened on the programmer's own file, kept
                            // apart from db, and it is closed again further down.
                            DatabaseAccess dbp = new DatabaseAccess(dbfile2, false, 1, false, m_CultureString, ".cdb");

                            // Restricting to segment 0 yields one row per stored recipe, which is
                            // all the name and number lists need.
                            szDbCommand = "SELECT * FROM SpurenKS108Analog WHERE SegmentNr = 0 ORDER BY ProgName";

                            pDataTableProgrammeKS108 = null;
                            ProgramComboBox.Items.Clear();
                            // Sorted combo boxes reorder items as they are added, so positions
                            // must be looked up with IndexOf rather than taken from the order of
                            // adding.
                            ProgramComboBox.Sorted = true;

                            PNrComboBox.Items.Clear();
                            PNrComboBox.Sorted = true;


                            if (dbp.GetDataTable(ref pDataTableProgrammeKS108, szDbCommand, "SpurenKS108Analog") && (pDataTableProgrammeKS108 != null))
                            {
                                // An empty recipe table marks a new program: only the default name
                                // from the resources is listed, and bNeuesProgramm later routes to
                                // the default segments.
                                if (pDataTableProgrammeKS108.Rows.Count <= 0)
                                {
                                    bNeuesProgramm = true;
                                    szProgName = m_Res.GetString("DEFAULT_RECEIPENAME");
                                    szProgName = szProgName.Trim();
                                    SpurenKS108.Name = szProgName;
                                    if (!ProgramComboBox.Items.Contains(szProgName))
                                    {
                                        ProgramComboBox.Items.Add(szProgName); 
                                        ProgramComboBox.SelectedIndex = 0;
                                    }
                                }
                                else
                                {
                                    for (int i = 0; i < pDataTableProgrammeKS108.Rows.Count; i++)
                                    {
                                        pDataRow = pDataTableProgrammeKS108.Rows[i];

                                        szProgName = DBUTILS.GetDbValue(szProgName, "ProgName", pDataRow);
                                        szProgName = szProgName.Trim();
                                        // SpurenKS108.Name is overwritten on each row, so after
                                        // the loop it holds the last name in ProgName order.
                                        SpurenKS108.Name = szProgName;
                                        if (!ProgramComboBox.Items.Contains(szProgName))
                                            ProgramComboBox.Items.Add(szProgName);

                                        // Numbers are zero-padded to three digits, so recipe 7
                                        // becomes "007"; up to 999, sorting the strings therefore
                                        // matches numeric order.
                                        string szR = DBUTILS.GetDbValue((short)1, "RezeptNr", pDataRow).ToString("000");
                                        if (!PNrComboBox.Items.Contains(szR))
                                            PNrComboBox.Items.Add(szR);
                                    }
                                }
                            }

                            // The table is disposed and nulled so the next query starts from an
                            // empty reference.
                            if (pDataTableProgrammeKS108 != null)
                                pDataTableProgrammeKS108.Dispose();
                            pDataTableProgrammeKS108 = null;

                            if ((ProgramComboBox.Items.Count > 0) && (!bNeuesProgramm))
                            {
                                if (RezeptNr > 0)
                                {
                                    // The selected recipe number takes precedence over any program
                                    // name passed in.
                                    szDbCommand = "SELECT * FROM SpurenKS108Analog WHERE RezeptNr = "
                                        + RezeptNr + " ORDER BY RezeptNr";
                                }
                                else if (szProgram == null)
                                {
                                    szDbCommand = "SELECT * FROM SpurenKS108Analog ORDER BY RezeptNr,ProgName";
                                }
                                else
                                {
                                    // Single quotes in the name are doubled so it stays inside the
                                    // SQL string literal.
                                    szDbCommand = "SELECT * FROM SpurenKS108Analog WHERE ProgName = '"
                                        + szProgram.Replace("'", "''") + "' ORDER BY RezeptNr";
                                }

                                if (dbp.GetDataTable(ref pDataTableProgrammeKS108, szDbCommand, "SpurenKS108Analog"))
                                {
                                    if (pDataTableProgrammeKS108.Rows.Count > 0)
                                    {
                                        // Only the first row decides which recipe is loaded; with
                                        // ORDER BY RezeptNr this is the lowest number among the
                                        // matching rows.
                                        pDataRow = pDataTableProgrammeKS108.Rows[0];
                                        szProgName = DBUTILS.GetDbValue(szProgName, "ProgName", pDataRow);
                                        szProgName = szProgName.Trim();
                                        short RNr = DBUTILS.GetDbValue((short)1, "RezeptNr", pDataRow);
                                        // This is a DataTable.Select filter run on the rows
                                        // already fetched, not a new database query; both name and
                                        // number are needed because a name query may return
                                        // several recipes.
                                        szDbCommand = "ProgName = '" + szProgName.Replace("'", "''") + "' AND RezeptNr = " + RNr.ToString();

                                        if (!ProgramComboBox.Items.Contains(szProgName))
                                            ProgramComboBox.Items.Add(szProgName);

                                        int newIndex = ProgramComboBox.Items.IndexOf(szProgName);
                                        if ((newIndex >= 0) && (ProgramComboBox.Items.Count > 0))
                                            ProgramComboBox.SelectedIndex = newIndex;

                                        // Sorting by SegmentNr makes position i in rows the i-th
                                        // segment, which is the index used in the arrays below.
                                        DataRow[] rows = pDataTableProgrammeKS108.Select(szDbCommand, "SegmentNr");


                                        // The segment count is the number of rows of this recipe;
                                        // a recipe with 6 segment rows gives a 6-column array per
                                        // analog track.
                                        m_AnzSegmente = (short)(rows.Length);
                                        SegmASpurenKS108 = new SEGMENTKS108ANALOG[m_nAnalogeSpuren, m_AnzSegmente];

                                        // Every slot first gets -32000 for time and bandwidth and
                                        // a type of EXECUTION, or STOP for the last segment, so
                                        // any column not read from a row still holds a defined
                                        // value.
                                        for (int iSpur = 0; iSpur < m_nAnalogeSpuren; ++iSpur)
                                        {
                                            for (int nSegm = 0; nSegm < m_AnzSegmente; ++nSegm)
                                            {
                                                SegmASpurenKS108[iSpur, nSegm].SegmTime = -32000;
                                                SegmASpurenKS108[iSpur, nSegm].BandW = -32000;

                                                if ( nSegm == (m_AnzSegmente-1) )
                                                {
                                                    SegmASpurenKS108[iSpur, nSegm].Type = (short)SEGMENTTYPEN.STOP;
                                                }
                                                else
                                                {
                                                    SegmASpurenKS108[iSpur, nSegm].Type = (short)SEGMENTTYPEN.EXECUTION;
                                                }

                                                SegmASpurenKS108[iSpur, nSegm].Name = "Segment" + nSegm.ToString("0");
                                            }
                                        }

                                        // Column names are built from the 1-based track number,
                                        // while array indexes are 0-based, hence iSpur + 1. Types
                                        // read here overwrite the EXECUTION and STOP defaults.
                                        for (int i = 0; i < rows.Length; i++)
                                        {
                                            pDataRow = rows[i];

                                            for (int iSpur = 0; iSpur < m_nAnalogeSpuren; ++iSpur)
                                            {
                                                SegmASpurenKS108[iSpur, i].SegmTime = DBUTILS.GetDbValue(0, GetATrackTimeString(iSpur + 1), pDataRow);
                                                SegmASpurenKS108[iSpur, i].Type = DBUTILS.GetDbValue((short)0, GetATrackTypeString(iSpur + 1), pDataRow);
                                                SegmASpurenKS108[iSpur, i].SetValue = DBUTILS.GetDbValue(0.0f, GetATrackSetvalString(iSpur + 1), pDataRow);
                                                // The gradient must come after SegmTime and SetValue
                                                // of segment i are read, and it needs segment i-1,
                                                // which the outer loop filled on the previous pass.
                                                // Moving this call earlier would compute it from
                                                // placeholders.
                                                if (i > 0)
                                                {
                                                    SegmASpurenKS108[iSpur, i].grad = CalcGradient(iSpur, i);
                                                }
                                                SegmASpurenKS108[iSpur, i].BandW = DBUTILS.GetDbValue(0.0f, GetATrackBandString(iSpur + 1), pDataRow);
                                                SegmASpurenKS108[iSpur, i].Name = DBUTILS.GetDbValue("Segment" + i.ToString("0"), "SegmentName", pDataRow);
                                            }

                                        }

                                        // The digital query uses the same three-way choice as the
                                        // analog one, so both halves come from the same selection
                                        // rule.
                                        if (RezeptNr > 0)
                                        {
                                            szDbCommand = "SELECT * FROM SpurenKS108Digital WHERE RezeptNr = "
                                                + RezeptNr + " ORDER BY RezeptNr";
                                        }
                                        else if (szProgram == null)
                                        {
                                            szDbCommand = "SELECT * FROM SpurenKS108Digital ORDER BY RezeptNr,ProgName";
                                        }
                                        else
                                        {
                                            szDbCommand = "SELECT * FROM SpurenKS108Digital WHERE ProgName = '"
                                                + szProgram.Replace("'", "''") + "' ORDER BY RezeptNr";
                                        }

                                        if (dbp.GetDataTable(ref pDataTableProgrammeKS108, szDbCommand, "SpurenKS108Digital"))
                                        {
                                            // Without digital rows the analog recipe's name and
                                            // number stay, and the digital slots keep their
                                            // placeholders.
                                            if (pDataTableProgrammeKS108.Rows.Count > 0)
                                            {
                                                pDataRow = pDataTableProgrammeKS108.Rows[0];
                                                szProgName = DBUTILS.GetDbValue(szProgName, "ProgName", pDataRow);
                                                szProgName = szProgName.Trim();
                                                // When digital rows exist, their first row's name
                                                // and number replace the analog ones for the filter
                                                // below.
                                                RNr = DBUTILS.GetDbValue((short)1, "RezeptNr", pDataRow);
                                            }
                                            szDbCommand = "ProgName = '" + szProgName.Replace("'", "''") + "' AND RezeptNr = " + RNr.ToString();

                                            DataRow[] rowsD = pDataTableProgrammeKS108.Select(szDbCommand, "SegmentNr");

                                            // The segment count grows to the larger of the two, so
                                            // with 5 analog rows and 3 digital rows it stays 5,
                                            // and digital slots 3 and 4 keep -32000.
                                            m_AnzSegmente = Math.Max(m_AnzSegmente, (short)(rowsD.Length));
                                            // The digital array is only reallocated when the
                                            // digital table could be read; otherwise
                                            // SegmDSpurenKS108 keeps its earlier contents.
                                            SegmDSpurenKS108 = new SEGMENTKS108DIGITAL[m_nDigitaleSpuren, m_AnzSegmente];

                                            for (int iSpur = 0; iSpur < m_nDigitaleSpuren; ++iSpur)
                                            {
                                                for (int nSegm = 0; nSegm < m_AnzSegmente; ++nSegm)
                                                {
                                                    SegmDSpurenKS108[iSpur, nSegm].DTime = -32000;
                                                    SegmDSpurenKS108[iSpur, nSegm].OTime = -32000;
                                                }
                                            }

                                            for (int i = 0; i < rowsD.Length; i++)
                                            {
                                                pDataRow = rowsD[i];
                                                for (int iSpur = 0; iSpur < m_nDigitaleSpuren; ++iSpur)
                                                {
                                                    SegmDSpurenKS108[iSpur, i].DTime = DBUTILS.GetDbValue(0, GetDTrackDTimeString(iSpur + 1), pDataRow);
                                                    SegmDSpurenKS108[iSpur, i].OTime = DBUTILS.GetDbValue(0, GetDTrackOTimeString(iSpur + 1), pDataRow);
                                                    SegmDSpurenKS108[iSpur, i].SetValue = DBUTILS.GetDbValue((byte)0, GetDTrackSetvalString(iSpur + 1), pDataRow);
                                                }
                                            }
                                        }
                                        // Segment 0 rows of the current name are used only to find
                                        // which recipe number to highlight in PNrComboBox.
                                        szDbCommand = "ProgName = '" + szProgName.Replace("'", "''") + "' AND SegmentNr = 0";
                                        DataRow[] rowsP = pDataTableProgrammeKS108.Select(szDbCommand, "SegmentNr");

                                        // Without an explicit number, the first listed number that
                                        // exists in the combo box is selected and the search stops
                                        // there.
                                        if (RezeptNr <= 0)
                                        {
                                            for (int i = 0; i < rowsP.Length; i++)
                                            {
                                                pDataRow = rowsP[i];

                                                string szR = DBUTILS.GetDbValue((short)1, "RezeptNr", pDataRow).ToString("000");
                                                newIndex = PNrComboBox.Items.IndexOf(szR);
                                                if ((newIndex >= 0) && (newIndex < PNrComboBox.Items.Count))
                                                {
                                                    PNrComboBox.SelectedIndex = newIndex;
                                                    break;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // The number is padded the same way as the combo
                                            // items, so 12 is looked up as "012".
                                            string szR = RezeptNr.ToString("000");
                                            newIndex = PNrComboBox.Items.IndexOf(szR);
                                            if ((newIndex >= 0) && (newIndex < PNrComboBox.Items.Count))
                                                PNrComboBox.SelectedIndex = newIndex;
                                        }
                                    }
                                    else
                                    {
                                        // A query that finds no rows, for example a recipe number
                                        // that does not exist, leaves an empty number list and 11
                                        // default segments.
                                        PNrComboBox.Items.Clear();
                                        InitDefaultSegments(11);
                                    }
                                }
                            }
                            else
                            {
                                // A new program, or an empty name list, also falls back to 11
                                // default segments with no recipe numbers.
                                PNrComboBox.Items.Clear();
                                InitDefaultSegments(11);
                            }

                            // The recipe database is closed on every path that opened it, before
                            // the labels are set.
                            if (dbp != null)
                            {
                                dbp.CloseDB();
                                dbp = null;
                            }
                        }

                        toolStripLabel1.Text = m_Res.GetString("toolStripLabel1");
                        toolStripLabel2.Text = m_Res.GetString("LBL_NO");
                        toolStripLabel3.Text = m_Res.GetString("LBL_REZEPT");
                    }

                    // Reached whenever the programmer table was read, even if nReturn is still -1.
                    return nReturn;
                }
            }
            catch (Exception e)
            {
                // Any exception, including one thrown while reading the segments, is logged and
                // shown, and the method then returns -1.
                DebugInfo.AddMessageToLogFile((short)(DEBUGLEVEL.ERR), "(NI-PED2) Exception: " + e.Message);

                MessageBox.Show(e.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Also reached when the programmer table itself could not be read.
            return -1;
        }

        /// <summary>
        /// Slope of analog track spur into segment segm: setpoint change from the previous segment
        /// divided by this segment's time, times 60. For setpoints 20 and 80 and a time of 120 the
        /// result is 60 / 120 * 60 = 30. Both segments' SetValue and this segment's SegmTime must
        /// already be filled.
        /// </summary>
        private float CalcGradient(int spur, int segm)
        {
            // The first segment has no predecessor and always gets 0.
            if (segm == 0) return 0;

            float sVdiff = SegmASpurenKS108[spur, segm].SetValue - SegmASpurenKS108[spur, segm - 1].SetValue;

            // An unchanged setpoint gives 0 even when the time is zero or negative.
            if (sVdiff == 0) return 0;
            // A zero or negative time, including the -32000 placeholder, gives positive infinity
            // instead of dividing, even when the setpoint falls.
            if (SegmASpurenKS108[spur, segm].SegmTime <= 0) return float.PositiveInfinity;

            return sVdiff / SegmASpurenKS108[spur, segm].SegmTime * 60.0f;

        }


        /// <summary>
        /// Replaces both segment arrays with nNoSegm fresh segments for the current track counts
        /// and makes nNoSegm the new segment count, discarding any loaded recipe.
        /// </summary>
        private void InitDefaultSegments(short nNoSegm)
        {
            m_AnzSegmente = nNoSegm;

            SegmASpurenKS108 = new SEGMENTKS108ANALOG[m_nAnalogeSpuren, m_AnzSegmente];

            SegmDSpurenKS108 = new SEGMENTKS108DIGITAL[m_nDigitaleSpuren, m_AnzSegmente];

            for (int iSpur = 0; iSpur < m_nAnalogeSpuren; ++iSpur)
            {
                for (int nSegm = 0; nSegm < m_AnzSegmente; ++nSegm)
                {
                    // Unlike the load path, time starts at 0 here rather than -32000; bandwidth
                    // keeps the same -32000 placeholder, and SetValue is left at the element's
                    // default.
                    SegmASpurenKS108[iSpur, nSegm].SegmTime = 0;
                    SegmASpurenKS108[iSpur, nSegm].BandW = -32000;
                    // Every segment is EXECUTION except the last, which is STOP; with 11 segments,
                    // index 10 is STOP.
                    SegmASpurenKS108[iSpur, nSegm].Type = (nSegm < (m_AnzSegmente-1)) ? (short)SEGMENTTYPEN.EXECUTION : (short)SEGMENTTYPEN.STOP;
                    SegmASpurenKS108[iSpur, nSegm].Name = "Segment" + nSegm.ToString("0");
                }
            }

            for (int iSpur = 0; iSpur < m_nDigitaleSpuren; ++iSpur)
            {
                for (int nSegm = 0; nSegm < m_AnzSegmente; ++nSegm)
                {
                    // All digital fields start at zero, so a blank recipe has no digital switching
                    // set.
                    SegmDSpurenKS108[iSpur, nSegm].SetValue = 0;
                    SegmDSpurenKS108[iSpur, nSegm].DTime = 0;
                    SegmDSpurenKS108[iSpur, nSegm].OTime = 0;
                }
            }
        }

        #endregion

    }
    #endregion ProgramEditor
}
