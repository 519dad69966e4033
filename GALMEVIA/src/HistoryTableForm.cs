/*
 * Shows archived measurement rows for one archive group in a grid, with a date column followed by
 * a value column and a quality column for each selected item. StartDia stores the range, the items
 * and the PID map, builds the header through InitHisDiagram, and enables HisDrawTimer. On each
 * tick ReadHisData loads one day's archive file through GetHisDataTable, which can reduce the data
 * first. It then writes rows through FillDiagram for about a second and moves on to the next day
 * once the table is used up. The timer is re-armed while ReadHisData returns true. m_StartTime,
 * m_DT, m_RowCount, m_Rows and m_bInitDone carry the progress from one tick to the next.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using TordeVel;

namespace GALMEVIA
{
    /// <summary>
    /// Shows archived data in a Table
    /// </summary>
    internal partial class HistoryTableForm : Form
    {
        private MSIResources m_Res;
        private MSICONFIGSTRUCT m_ConfigData;
        /// <summary>
        /// Maps PIDs to item names for NICEUTILS.GetItemname in FillDiagram, and is passed on to
        /// the reduction.
        /// </summary>
        private Hashtable m_PIDs;
        // Tree selected Items
        private ArrayList[] m_SelectedItems = null;
        /// <summary>
        /// Moved forward to midnight of the next day each time a day's table has been drawn.
        /// Drawing ends once it reaches m_EndTime.
        /// </summary>
        private DateTime m_StartTime = DateTime.MinValue;
        private DateTime m_EndTime = DateTime.MinValue;
        internal string m_HisGroupName = null;
        /// <summary>
        /// Holds the current day's table across ticks until all of its rows are drawn.
        /// </summary>
        private DataTable m_DT = null;
        /// <summary>
        /// Index of the next m_DT row to draw. A value of 0 makes the next ReadHisData load a new
        /// table.
        /// </summary>
        private int m_RowCount = 0;
        /// <summary>
        /// Makes sure the grid grows only once for each loaded table.
        /// </summary>
        private bool m_bInitDone = false;
        private string m_CultureString = "de";
        private short m_TimeMode = (short)TIMEMODE.FIX;
        private short m_ValMode = (short)VALMODE.LEAST;
        /// <summary>
        /// Next grid row to write. It starts at 1 because row 0 is the header, and it keeps
        /// counting across days.
        /// </summary>
        private int m_Rows = 1;
        /// <summary>
        /// Set only by the seven-argument StartDia. It makes GetHisDataTable return reduced data
        /// using m_TimeMode and m_ValMode.
        /// </summary>
        private bool m_bReductionMode = false;

        /// <summary>
        /// Konstruktor
        /// </summary>
        internal HistoryTableForm(string CultureString, MSIResources Res, MSICONFIGSTRUCT ConfigData)
        {
            m_CultureString = CultureString;
            m_Res = Res;
            m_ConfigData = ConfigData;
            InitializeComponent();
            m_Res.ChangeTextInForm(this as Form);
            // Leaves only the header row, replacing the 16 rows set by the designer.
            c1FlexGrid1.Rows.Count = 1;
            // Collapses the upper panel to zero height so the grid fills the form.
            splitContainer1.Panel1MinSize = 0;
            splitContainer1.SplitterDistance = 0;
        }

        /// <summary>
        /// Startet die Diagrammausgabe der historischen Daten
        /// </summary>
        /// <param name="selectedItems"></param>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <param name="grpName"></param>
        internal void StartDia(ArrayList[] selectedItems, DateTime start, DateTime end, string grpName, Hashtable pids)
        {
            // Setzt  alle Eigenschaften
            m_StartTime = start;
            m_EndTime = end;
            m_SelectedItems = selectedItems;
            m_HisGroupName = grpName;
            // Every field must be set before the header is built and the timer is enabled, because
            // InitHisDiagram and each tick read these fields.
            m_PIDs = pids;
            // Initialisiert Tabelle
            InitHisDiagram();
            // Startet den Loop
            HisDrawTimer.Enabled = true;
        }

        /// <summary>
        /// Startet die Diagrammausgabe der historischen Daten
        /// </summary>
        /// <param name="selectedItems"></param>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <param name="grpName"></param>
        internal void StartDia(ArrayList[] selectedItems, DateTime start, DateTime end, string grpName,
                               Hashtable pids, short nTimeMode, short nValMode)
        {
            // Stores the reduction settings first, so the delegated StartDia and the later
            // GetHisDataTable calls use them.
            m_bReductionMode = true;
            m_TimeMode = nTimeMode;
            m_ValMode = nValMode;
            // Startet die Ausgabe
            StartDia(selectedItems, start, end, grpName, pids);
        }

        /// <summary>
        /// Füllt ohne Reduction das Diagramm
        /// </summary>
        /// <param name="dT"></param>
        /// <param name="selectedItems"></param>
        internal void FillDiagram1(DataTable dT, ArrayList[] selectedItems, ArrayList pos)
        {
            string strCol;
            DataRow dr;
            DateTime dt;
            Opc.Da.Quality q = Opc.Da.Quality.Good;
            object obValue = null, obQual = null;
            try
            {
                // Returns without touching the grid when no items are selected.
                if (selectedItems == null || selectedItems.Length < 1 || selectedItems[0].Count < 1)
                    return;
                // Anzahl der Kanäle setzen
                c1FlexGrid1.Cols.Count = 1 + 2 * selectedItems[0].Count;
                // Header Daten setzen
                c1FlexGrid1[0, 0] = m_Res.GetString("DATTIM"); // Datum
                for (int i = 0; i < selectedItems[0].Count; i++)
                {
                    c1FlexGrid1[0, 1 + (2 * i)] = (string)selectedItems[0][i];
                    c1FlexGrid1[0, 2 + (2 * i)] = m_Res.GetString("QUALITY");
                }
                // New rows are added after the rows already in the grid. nCount starts at the
                // first new row, so earlier content is kept.
                int nCount = c1FlexGrid1.Rows.Count;
                c1FlexGrid1.Rows.Count += dT.Rows.Count;
                for (int i = 0; i < dT.Rows.Count && nCount < c1FlexGrid1.Rows.Count; nCount++, i++)
                {
                    dr = dT.Rows[i];
                    dt = GetDateValueFromDataRow(dr);
                    c1FlexGrid1[nCount, 0] = dt.ToString();
                    // After two leading columns, each channel takes four columns, starting at
                    // offset 2 + 4j. For example, 10 row columns give (10-2)/4 = 2 channels, at
                    // offsets 2 and 6.
                    for (int j = 0; j < (dr.ItemArray.Length - 2) / 4; j++)
                    {
                        int nOffset = 2 + (j * 4);
                        // pos lists the channel offsets to display, and the index of an offset in
                        // pos picks the grid column pair. With pos = {6, 2}, the channel at offset
                        // 2 lands at index 1, which is grid columns 3 and 4.
                        if (pos.Contains(nOffset))
                        {
                            int nPos = pos.IndexOf(nOffset);
                            // Skips channels whose target pair would fall past the grid's column
                            // count.
                            if (nPos >= 0 && 1 + 2 * nPos < c1FlexGrid1.Cols.Count)
                            {
                                strCol = "MeasValue" + (j + 1).ToString();
                                obValue = DBUTILS.GetDbValue(obValue, strCol, dr);
                                c1FlexGrid1[nCount, 1 + (2 * nPos)] = DBUTILS.GetValueStringFromObject(obValue, "0.0");
                                strCol = "Quality" + (j + 1).ToString();
                                obQual = DBUTILS.GetDbValue(obQual, strCol, dr);
                                // The stored quality code is turned into OPC quality text by
                                // setting it on a Quality value and calling ToString.
                                q.SetCode(Convert.ToInt16(obQual));
                                c1FlexGrid1[nCount, 2 + (2 * nPos)] = q.ToString();
                            }
                        }
                    }
                }
                // Column widths are fitted once, after all rows are filled.
                c1FlexGrid1.AutoSizeCols();
            }
            catch (Exception fe)
            {
                MessageBox.Show(fe.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Initialisiert die Tabelle
        /// </summary>
        private void InitHisDiagram()
        {
            // Leaves the grid unchanged when nothing is selected.
            if (m_SelectedItems == null || m_SelectedItems.Length < 1 || m_SelectedItems[0].Count < 1)
                return;
            // Reset c1FlexGrid1
            c1FlexGrid1.Rows.Count = 1;
            // Anzahl der Kanäle setzen
            c1FlexGrid1.Cols.Count = 1 + 2 * m_SelectedItems[0].Count;
            // Header Daten setzen
            c1FlexGrid1[0, 0] = m_Res.GetString("DATTIM"); // Datum
            // Item i gets its name header in column 1+2i and a quality header in column 2+2i. For
            // example, 3 items give 7 columns.
            for (int i = 0; i < m_SelectedItems[0].Count; i++)
            {
                c1FlexGrid1[0, 1 + (2 * i)] = (string)m_SelectedItems[0][i];
                c1FlexGrid1[0, 2 + (2 * i)] = m_Res.GetString("QUALITY");
            }
        }

        /// <summary>
        /// Diagramm mit einem Satz Zeitwerte füllen
        /// </summary>
        /// <param name="dr"></param>
        private void FillDiagram(DataRow dr)
        {
            string strCol;
            DateTime dt;
            Opc.Da.Quality q = Opc.Da.Quality.Good;
            object obValue = null, obQual = null;
            try
            {
                if (m_SelectedItems == null || m_SelectedItems.Length < 1 || m_SelectedItems[0].Count < 1)
                    return;
                // Writes to grid row m_Rows. ReadHisData has already grown the row count to cover
                // it.
                dt = GetDateValueFromDataRow(dr);
                c1FlexGrid1[m_Rows, 0] = dt.ToString();
                for (int i = 0; i < (dr.ItemArray.Length - 2) / 4; i++)
                {
                    // Each channel group has a PID column, and its PID is mapped to an item name.
                    // Channels whose PID has no name are skipped.
                    strCol = "PID" + (i + 1).ToString();
                    uint pid = Convert.ToUInt32(dr[strCol]);
                    string strReal = NICEUTILS.GetItemname(pid, m_PIDs);
                    if (!string.IsNullOrEmpty(strReal))
                    {
                        // The name is compared against every selected item. If the same name
                        // appears in the selection more than once, every matching column pair is
                        // filled.
                        for (int k = 0; k < m_SelectedItems[0].Count; k++)
                        {
                            if (strReal.CompareTo((string)m_SelectedItems[0][k]) == 0)
                            {
                                strCol = "MeasValue" + (i + 1).ToString();
                                obValue = DBUTILS.GetDbValue(obValue, strCol, dr);
                                c1FlexGrid1[m_Rows, 1 + (2 * k)] = DBUTILS.GetValueStringFromObject(obValue, "0.0");
                                strCol = "Quality" + (i + 1).ToString();
                                obQual = DBUTILS.GetDbValue(obQual, strCol, dr);
                                q.SetCode(Convert.ToInt16(obQual));
                                c1FlexGrid1[m_Rows, 2 + (2 * k)] = q.ToString();
                            }
                        }
                    }
                }
            }
            catch (Exception fe)
            {
                MessageBox.Show(fe.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Diagramm mit einem Satz Zeitwerte füllen
        /// </summary>
        /// <param name="dr"></param>
        private void FillDiagram1(DataRow dr, ArrayList pos)
        {
            string strCol;
            DateTime dt;
            Opc.Da.Quality q = Opc.Da.Quality.Good;
            object obValue = null, obQual = null;
            try
            {
                if (m_SelectedItems == null || m_SelectedItems.Length < 1 || m_SelectedItems[0].Count < 1)
                    return;
                dt = GetDateValueFromDataRow(dr);
                c1FlexGrid1[m_Rows, 0] = dt.ToString();
                for (int i = 0; i < (dr.ItemArray.Length - 2) / 4; i++)
                {
                    // Works like the table overload of FillDiagram1, but for a single row written
                    // at m_Rows: the offset's index in pos selects the column pair.
                    int nOffset = 2 + (i * 4);
                    if (pos.Contains(nOffset))
                    {
                        int nPos = pos.IndexOf(nOffset);
                        if (nPos >= 0 && 1 + 2 * nPos < c1FlexGrid1.Cols.Count)
                        {
                            strCol = "MeasValue" + (i + 1).ToString();
                            obValue = DBUTILS.GetDbValue(obValue, strCol, dr);
                            c1FlexGrid1[m_Rows, 1 + (2 * nPos)] = DBUTILS.GetValueStringFromObject(obValue, "0.0");
                            strCol = "Quality" + (i + 1).ToString();
                            obQual = DBUTILS.GetDbValue(obQual, strCol, dr);
                            q.SetCode(Convert.ToInt16(obQual));
                            c1FlexGrid1[m_Rows, 2 + (2 * nPos)] = q.ToString();
                        }
                    }
                }
            }
            catch (Exception fe)
            {
                MessageBox.Show(fe.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Calculates the DateTime
        /// </summary>
        /// <param name="dRow"></param>
        /// <returns></returns>
        private DateTime GetDateValueFromDataRow(DataRow dRow)
        {
            // DateAndTime is cut to whole seconds, and dwNanoSec is then added as TimeSpan ticks
            // of 100 ns. For example, a value of 5,000,000 adds 0.5 s.
            DateTime dtRes = (DateTime)dRow["DateAndTime"];
            DateTime dt = new DateTime(dtRes.Year, dtRes.Month, dtRes.Day, dtRes.Hour, dtRes.Minute, dtRes.Second);
            TimeSpan ts;
            long dwNano = Convert.ToInt64(dRow["dwNanoSec"]);
            ts = new TimeSpan(dwNano);
            dt = dt.Add(ts);
            return dt;
        }

        /// <summary>
        /// Expects the form to be an MDI child, because the maximized size is taken from
        /// MdiParent's client area.
        /// </summary>
        private void HistoryTableForm_Load(object sender, EventArgs e)
        {
            // Setzt Umfang auf Grösse des MdiClient
            this.MaximizedBounds = this.MdiParent.ClientRectangle;
            // im Maximiert Modus starten
            this.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Holt die gewünschten Archivdaten anhand der Gruppe
        /// </summary>
        /// <param name="StartTime"></param>
        /// <param name="EndTime"></param>
        private DataTable GetHisDataTable(DateTime StartTime, DateTime EndTime)
        {
            try
            {
                // holen Pfad
                DBFILE Path = HISUTIL.GetHisPath(Application.ExecutablePath, m_ConfigData.CnfData);
                // Archive files sit in a subfolder named after the group. The file name is the
                // group, an underscore and StartTime as ddMMyyyy, so each call reads only the day
                // of StartTime.
                Path.Path = Path.Path + "\\" + m_HisGroupName;
                // holen Datei
                string strFile = m_HisGroupName + "_" +
                    StartTime.ToString("ddMMyyyy");
                Path.FileName = strFile;
                int dbFormat = m_ConfigData.CnfConfig.DbFormat;
                DataTable dtReturn = null;
                DatabaseAccess _DBAccess = new DatabaseAccess(Path, dbFormat, m_CultureString);
                // The query reads the MeasValues table from StartTime up to EndTime, with both
                // bounds inclusive.
                string strSql = Global.MakeSqlStringForDateTime(StartTime, EndTime, dbFormat, "MeasValues");
                if (_DBAccess.GetDataTable(ref dtReturn, strSql, "MeasValues") == true)
                {
                    // Reduction runs only when rows were returned. Otherwise the raw table, which
                    // may be empty, is returned.
                    if (m_bReductionMode && dtReturn != null && dtReturn.Rows.Count > 0)
                    {
                        // Creates one reduction channel per selected item, initialised before
                        // GetReductionDataTable fills it.
                        REDUCTIONCHANNEL[] ReductionChannels = new REDUCTIONCHANNEL[m_SelectedItems[0].Count];
                        HISUTIL.InitReductionChannels(ref ReductionChannels);
                        DataTable dtReduction = HISUTIL.GetReductionDataTable(m_SelectedItems[0], dtReturn, ref ReductionChannels, m_TimeMode, m_ValMode, m_StartTime, m_EndTime, m_PIDs);
                        _DBAccess.CloseDB();
                        return dtReduction;
                    }
                    else
                    {
                        _DBAccess.CloseDB();
                        return dtReturn;
                    }
                }
            }
            catch (Exception e)
            {
                // Any exception is logged with its code, and the method returns null.
                DebugInfo.AddMessageToLogFile((short)DEBUGMODE.FAULT, "(NI-HT50) Exception: " + e.Message);
            }
            return null;
        }

        /// <summary>
        /// Wertet die erhaltenen Werte aus
        /// </summary>
        private bool ReadHisData()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // A row count of 0 means a new table must be loaded for the day of m_StartTime.
                if (m_RowCount <= 0)
                {
                    m_DT = GetHisDataTable(m_StartTime, m_EndTime);
                    // The grid grows by the table's row count once per table, before any rows are
                    // written.
                    if (!m_bInitDone)
                    {
                        m_bInitDone = true;
                        //fill anz rows
                        if (m_DT != null && m_DT.Rows.Count > 0)
                            c1FlexGrid1.Rows.Count += m_DT.Rows.Count;
                    }
                }
                if (m_DT != null && m_DT.Rows.Count > 0 && m_DT.Rows.Count > m_RowCount)
                {
                    // Marks the start of this tick's batch for the one-second budget below.
                    DateTime current = HighResClock.Now;
                    if (m_Rows > c1FlexGrid1.Rows.Count)
                        c1FlexGrid1.Rows.Count = m_RowCount + 1;
                    // Draws rows until the table is used up or more than one second has passed.
                    // The rest is drawn on the next tick so the UI stays responsive.
                    for (int i = 0; i < m_DT.Rows.Count && m_RowCount < m_DT.Rows.Count; i++)
                    {
                        // Post-increment, so m_RowCount points to the next undrawn row after each
                        // pass.
                        DataRow dr = m_DT.Rows[m_RowCount++];
                        FillDiagram(dr);
                        m_Rows++;
                        TimeSpan diff = HighResClock.CalcTimeSpan(current, HighResClock.Now);
                        if (diff.TotalSeconds > 1.0)
                            break;
                    }

                }
                // A missing or fully drawn table moves the start to midnight of the next day and
                // resets the per-table state. For example, a start of 14:30 becomes 00:00 of the
                // following day.
                if (m_DT == null || m_RowCount >= m_DT.Rows.Count)
                {
                    m_StartTime = m_StartTime.AddDays(1);
                    m_StartTime = new DateTime(m_StartTime.Year, m_StartTime.Month, m_StartTime.Day);
                    m_RowCount = 0;
                    m_bInitDone = false;
                }
                else
                {
                    // Rows remain in this table, so returning true makes the timer call again.
                    this.Cursor = Cursors.Default;
                    return true;
                }
                // Once the start passes the end, the table is released, columns are fitted, and
                // false is returned, which leaves the timer off.
                if (m_StartTime >= m_EndTime)
                {
                    m_RowCount = 0;
                    m_bInitDone = false;
                    if (m_DT != null)
                    {
                        m_DT.Clear();
                        m_DT.Dispose();
                        m_DT = null;
                    }
                    c1FlexGrid1.AutoSizeCols();
                    this.Cursor = Cursors.Default;
                    return false;
                }
                // More days remain, so the next tick loads the next file.
                return true;
            }
            catch (Exception e)
            {
                // An exception is logged and falls through to return false, which stops the loop.
                DebugInfo.AddMessageToLogFile((short)DEBUGMODE.FAULT, "(NI-HT51) Exception: " + e.Message);
            }
            this.Cursor = Cursors.Default;
            return false;
        }

        private void HisDrawTimer_Tick(object sender, EventArgs e)
        {
            // The timer is turned off while the batch runs. It is turned back on with a 10 ms
            // interval only when ReadHisData reports more work, so only the first tick waits the
            // designer's 400 ms.
            HisDrawTimer.Enabled = false;
            if (ReadHisData() == true)
            {
                HisDrawTimer.Interval = 10;
                HisDrawTimer.Enabled = true;
            }
        }
    }
}
