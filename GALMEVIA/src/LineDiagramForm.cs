/*
 * Shows OPC DA item values as lines on a C1Chart and as rows of a C1FlexGrid table. It works in a
 * live time mode, a live XY mode, and historical modes that read day-sized tables from a database.
 * m_DiagramMode holds the mode and decides which draw routines run. In the live modes,
 * SetDiagramItems builds the series and the table, and DoRead, DoReadSomeItems and OnDataChange
 * enqueue results under m_ValueQueueLock; DisplayTimer_Tick drains the queue on the UI thread into
 * the table and chart routines. In the historical modes, HisDrawTimer repeatedly calls
 * ReadHisData, which loads one day at a time and draws rows in slices of about a second. A movable
 * axis marker shows interpolated values, and LineChart_Transform records axis ranges so the view
 * can be unzoomed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1Chart;
using Opc.Da;
using System.IO;
using System.Threading;
using TordeVel;
using C1.Win.C1FlexGrid;
using ItemIdentifier = Opc.ItemIdentifier;
using ResultID = Opc.ResultID;

namespace GALMEVIA
{
    /// <summary>
    /// The form owns the chart, the table, four UI timers and the OPC subscription. OPC callbacks
    /// are moved onto the UI thread with BeginInvoke, so all chart and grid updates run there. The
    /// value queue is the only hand-off between reading values and drawing them.
    /// </summary>
    internal class LineDiagramForm : System.Windows.Forms.Form
    {
        #region Constants
        private const string cInfoLabel = "FloatingInfo";
        private const float hole_value = 3.4028235E+38F;
        #endregion
        #region Private Fields
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ShowPropMI;
        private System.Windows.Forms.ToolStripMenuItem DontShowPropMI;
        private System.Windows.Forms.CheckedListBox lineSelect;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton propertyGeneralRBTN;
        private System.Windows.Forms.RadioButton propertyAlarmRBTN;
        private System.Windows.Forms.RadioButton propertyLineRBTN;
        private System.Windows.Forms.Timer CheckTimer;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Start and end of the historical range. ReadHisData moves m_StartTime forward one day at
        /// a time until it reaches m_EndTime, so after a full load it no longer holds the requested
        /// start.
        /// </summary>
        private DateTime m_StartTime     = DateTime.MinValue;
        private DateTime m_EndTime       = DateTime.MinValue;
        /// <summary>
        /// Lookup passed to NICEUTILS.GetItemname to turn the PID columns of historical rows into
        /// item names. It is set by SetHisLineDia, SetXYHisLineDia or SetPids, and the historical
        /// draw routines need it before they run.
        /// </summary>
        private Hashtable m_PIDs	        ;      
        /// <summary>
        /// Smallest X value drawn during a historical load. It starts at double.MaxValue, so the
        /// first row always replaces it. ReadHisData places the final marker there and then resets
        /// it to MaxValue.
        /// </summary>
        private double  m_xMin     = double.MaxValue;
        /// <summary>
        /// One display string per series, Group0 entries first and Group1 entries after them.
        /// CheckValuesForDisplaying writes to valueText[curveIndex], with curveIndex = Group0 count
        /// + index for Group1, so the order here must match the order in which the series are
        /// created.
        /// </summary>
        private ArrayList valueText       = new ArrayList();
        /// <summary>
        /// ChartDataSeries objects, added in the same order as valueText. HighlightObject takes
        /// each label's text colour from the entry at the same index.
        /// </summary>
        private ArrayList chartData       = new ArrayList();
        /// <summary>
        /// Item lists per chart group: index 0 for Group0 and index 1 for Group1. The live path
        /// casts the entries to ItemIdentifier; the historical path casts them to string.
        /// </summary>
        private ArrayList[] m_SelectedItems ;
        /// <summary>
        /// Stack of ZOOM snapshots. LineChart_Transform pushes one per transform, Unzoom1MI_Click
        /// pops the newest, and UnzoomAllMI_Click empties it.
        /// </summary>
        private ArrayList ZoomData         = new ArrayList();
        private string m_HisGroupName;
        /// <summary>
        /// Culture name passed to DatabaseAccess and to the child dialogs. The constructor
        /// overwrites the default.
        /// </summary>
        private string m_CultureString = "de";
        private DateTime dtLineMoved   = DateTime.Now;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem ResetLineMI;
        private System.Windows.Forms.CheckedListBox AlarmZoneselect;
        /// <summary>
        /// Maps item name to the decimal count read from the NODECIMALS property. Only items with
        /// an entry are formatted with a fixed number of decimals. InitTable adds a name only if it
        /// is absent, so the first value read is kept.
        /// </summary>
        private Hashtable m_NoDecimals = new Hashtable();
        /// <summary>
        /// Maps item key to the UTC time its last value passed through CheckValuesForDisplaying.
        /// DoReadSomeItems re-reads items whose entry is older than twice the subscription
        /// KeepAlive. Items that never delivered a value have no entry.
        /// </summary>
        private Hashtable m_LastValueUpdateTime = new Hashtable();
        /// <summary>
        /// Table of the day currently being drawn in historical mode. m_RowCount is the index of
        /// the next row to draw from it.
        /// </summary>
        private DataTable m_DT;
        #endregion
        #region Internal Fields
        /// <summary>
        /// Copied from the subscription state. ReCreateSubscription uses it as the rate of the
        /// replacement subscription.
        /// </summary>
        internal int    UpdateRate   =                1000;
        /// <summary>
        /// Display window passed to SetDiagramItems. InitDiagram adds it as seconds to the current
        /// time to get the X axis maximum.
        /// </summary>
        internal int    DisplayIntv  =               10000;  
        private AlarmPropertyClass m_AlarmProperty;
        private TordeVel.LineDiagramClass m_LineProperty;
        private GeneralChartPropertyClass m_ChartProperty;
        /// <summary>
        /// Names of the X and Y items in the XY modes. InitDiagramXY takes them from subscription
        /// items 0 and 1; InitHisDiagramXY sets only m_X_Item, from the first name.
        /// </summary>
        internal string m_X_Item       = "";
        internal string m_Y_Item       = "";
        #endregion
        #region Private Variables
        /// <summary>
        /// Null until SetDiagramItems runs, and null again after the form closes normally.
        /// OnDataChange returns early while it is null. ReCreateSubscription replaces it.
        /// </summary>
        private Opc.Da.Subscription     m_Subscription = null;
        /// <summary>
        /// Cleared when the MDI parent has no server. CheckTimer_Tick then keeps calling
        /// ReCreateSubscription until that call succeeds and sets it back to true.
        /// </summary>
        private bool                    m_bServerAvailable = true;
        /// <summary>
        /// Filled from OPC reads and callbacks and drained by DisplayTimer_Tick. Every access goes
        /// through m_ValueQueueLock.
        /// </summary>
        private Queue ValueQueue       = new Queue();
        private object m_ValueQueueLock       = new object();
        /// <summary>
        /// Length of the longest item name. Series labels are padded to it so value texts line up.
        /// With names "T1" and "Pressure" it is 8, and "T1" becomes "T1" followed by six spaces.
        /// </summary>
        private int m_maxChar=0;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PropertyGrid propertyGrid1;
        private TordeVel.MSIResources m_Res;
        private TordeVel.MSICONFIGSTRUCT m_ConfigData;
        private System.Windows.Forms.ContextMenuStrip contextMenuTable;
        private System.Windows.Forms.ToolStripMenuItem ShowItemPropertiesMI;
        private System.Windows.Forms.ToolStripMenuItem SendSingleValueMI;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        /// <summary>
        /// 0 is the fixed-window live chart, 1 the time chart (live or historical), 2 the live XY
        /// chart, and 3 the historical XY chart. Code tests "&gt; 1" or "== 2 || == 3" to choose
        /// the XY paths; LineChart_Paint draws the marker only for 2.
        /// </summary>
        internal short m_DiagramMode;
        private System.Windows.Forms.ToolStripMenuItem SendToAllValuesMI;
        private System.Windows.Forms.ToolStripMenuItem Unzoom1MI;
        private System.Windows.Forms.ToolStripMenuItem UnzoomAllMI;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        /// <summary>
        /// Latest X and Y results in XY mode. InitDiagramXY seeds both with 0d, so a Y value that
        /// arrives before any X value is plotted at X 0.
        /// </summary>
        private Opc.Da.ItemValueResult m_LastXResult;
        private Opc.Da.ItemValueResult  m_LastYResult;
        /// <summary>
        /// Point last drawn in Group0 in XY mode. updateMarkerPosition converts it to pixels for
        /// the red circle.
        /// </summary>
        private double m_LastDrawnXValue;
        private double  m_LastDrawnYValue;
        /// <summary>
        /// Set when a data-change callback arrives with no values. The next CheckTimer tick then
        /// performs one full DoRead and clears it.
        /// </summary>
        private bool m_bDoRead;
        /// <summary>
        /// HisDrawTimer drives ReadHisData, CheckUpdateTimer drives DoReadSomeItems, and
        /// DisplayTimer drains ValueQueue. All are Windows Forms timers, so their ticks never
        /// overlap each other or other UI code.
        /// </summary>
        private System.Windows.Forms.Timer HisDrawTimer;
        private System.Windows.Forms.Timer CheckUpdateTimer;
        private System.Windows.Forms.Timer DisplayTimer;
        /// <summary>
        /// Marker centre in chart pixels, and whether it has been computed. The values are filled
        /// by updateMarkerPosition just before painting.
        /// </summary>
        private int xpixel;
        private int ypixel;
        private Pen pen = new Pen(Color.Red, 2);
        private bool bMarker;
        #endregion
        #region Internal Attributes
        /// <summary>
        /// Exposed internally so the creating code can reach the chart and the table directly.
        /// </summary>
        internal C1.Win.C1Chart.C1Chart LineChart;
        internal C1.Win.C1FlexGrid.C1FlexGrid C1FG;
        #endregion

        #region Constructor
        /// <summary>
        /// The four alarm zones must exist before AlarmPropertyClass is built on the zone
        /// collection. SetDiagram and the property handlers later address them by index 0 to 3. The
        /// property panel starts collapsed to 4 px, and both unzoom items start disabled because
        /// ZoomData is empty.
        /// </summary>
        internal LineDiagramForm(string CultureString, TordeVel.MSICONFIGSTRUCT ConfigData, TordeVel.MSIResources Res)
        {
            InitializeComponent();

            m_CultureString = CultureString;
            m_ConfigData    = ConfigData;
            m_Res           = Res;

            if (m_Res != null)
            {
                m_Res.ChangeTextInForm(this);
                // Context menu texts are looked up with resource keys equal to each menu item's
                // name.
                ChangeContextMenu();
            }

            // four alarm zones: LoLo, Lo, Hi, HiHi
            for (int zone = 0; zone < 4; zone++)
            {
                // Adding the zones here gives AlarmZones indexes 0 to 3 in the order LoLo, Lo, Hi,
                // HiHi, which SetDiagram relies on when it copies the saved zone settings.
                LineChart.ChartArea.PlotArea.AlarmZones.AddNewZone();
            }

            AlarmZonesCollection alarmZones = LineChart.ChartArea.PlotArea.AlarmZones;
            m_AlarmProperty = new AlarmPropertyClass(alarmZones, m_Res, m_ConfigData, m_CultureString);
            m_ChartProperty = new GeneralChartPropertyClass(LineChart);
            // The general chart properties are shown first, matching propertyGeneralRBTN, which
            // the designer sets as checked.
            propertyGrid1.SelectedObject = m_ChartProperty;

            // 4 px equals Panel1MinSize, so the property panel is collapsed as far as the splitter
            // allows. showPropertiesToolStripMenuItem_Click opens it again to 200 px.
            splitContainer1.SplitterDistance = 4;
            lineSelect.Visible = false;
            AlarmZoneselect.Visible = false;
            ShowPropMI.Enabled = true;
            DontShowPropMI.Enabled = false;
            Unzoom1MI.Enabled = false;
            UnzoomAllMI.Enabled = false;
        }
        #endregion

        #region Internal Methods
        /// <summary>
        /// Sets up a historical time diagram: stores range, names, group and PID map, hides the
        /// table, builds one Group0 series per name with InitHisDiagram, and starts HisDrawTimer.
        /// The first tick uses the timer's 400 ms interval; HisDrawTimer_Tick shortens it to 10 ms
        /// while rows remain.
        /// </summary>
        internal void SetHisLineDia(ArrayList[] selectedItems, DateTime start, DateTime end, string grpName, Hashtable pids)
        {
            m_DiagramMode = 1;

            m_StartTime     = start        ;
            m_EndTime       = end          ;
            m_SelectedItems = selectedItems;
            m_HisGroupName  = grpName      ;
            m_PIDs          = pids         ;
            C1FG.Visible    = false        ;

            // Panel2MinSize is 4, so Height - 4 pushes the splitter to the bottom and leaves the
            // table only its minimum strip.
            splitContainer2.SplitterDistance = splitContainer2.Height - 4;

            ResetLineMI.Visible = false        ;
            InitHisDiagram(selectedItems)      ;

            // m_Res is dereferenced without a check here, so this path needs the form to have been
            // built with resources.
            Text = m_Res.GetString("Res=HISLINEDIA_FRM");
            HisDrawTimer.Enabled = true;
        }

        /// <summary>
        /// Same setup as the first overload, but GetHisDataTable then returns a reduced table built
        /// by HISUTIL.GetReductionDataTable with the given time and value modes. This overload
        /// leaves the window title unchanged.
        /// </summary>
        internal void SetHisLineDia(ArrayList[] selectedItems, DateTime start, DateTime end, string grpName, Hashtable pids, short nTimeMode, short nValMode)
        {
            m_bReductionMode = true;
            m_TimeMode = nTimeMode;
            m_ValMode = nValMode;
            m_DiagramMode = 1;

            m_StartTime = start;
            m_EndTime = end;
            m_SelectedItems = selectedItems;
            m_HisGroupName = grpName;
            m_PIDs = pids;
            C1FG.Visible = false;

            splitContainer2.SplitterDistance = splitContainer2.Height - 4;
            
            ResetLineMI.Visible = false;
            InitHisDiagram(selectedItems);

            HisDrawTimer.Enabled = true;
        }

        /// <summary>
        /// Historical XY setup with mode 3. InitHisDiagramXY takes the first name of
        /// selectedItems[0] as the X item and builds one series for each of the other names.
        /// </summary>
        internal void SetXYHisLineDia(ArrayList[] selectedItems, DateTime start, DateTime end, string grpName, Hashtable pids)
        {
            m_DiagramMode = 3;

            m_StartTime = start;
            m_EndTime = end;
            m_SelectedItems = selectedItems;
            m_HisGroupName = grpName;
            m_PIDs = pids;
            C1FG.Visible = false;

            splitContainer2.SplitterDistance = splitContainer2.Height - 4;
            
            ResetLineMI.Visible = false;
            // Building the series here makes the chart usable before the first timer tick.
            // ReadHisData does not rebuild them for XY unless the first loaded day has rows.
            InitHisDiagramXY(selectedItems);

            this.Text = m_Res.GetString("Res=HISXYLINEDIA_FRM");
            HisDrawTimer.Enabled = true;
        }

        /// <summary>
        /// Maps each value slot of a row to a Group0 series through the list pos of column indexes.
        /// Slot i starts at column 2 + 4i, and its position in pos is the series index. With pos =
        /// [2, 10], slot 0 goes to series 0, slot 2 to series 1, and slot 1 is skipped. The X value
        /// is always the row's timestamp.
        /// </summary>
        private void DrawLineDiagram1(DataRow dr, ArrayList pos)
        {                   
            string value;

            double newY = 0;
            try
            {
                // X-Achse ist immer der Zeitpunkt des Values
                DateTime dT = GetDateValueFromDataRow(dr);
                                           
                // The row holds two columns besides groups of four per value slot, so a 14-column
                // row has (14 - 2) / 4 = 3 slots. The PID and MeasValue columns are numbered from
                // 1.
                for (int i = 0; i < (dr.ItemArray.Length-2)/4; i++)
                {
                    double measTime = dT.ToOADate();
                    // The X axis is only ever widened to include the new time, never narrowed, so
                    // rows drawn in any order stay inside the visible range.
                    if (measTime < m_xMin)
                    {
                        m_xMin = measTime;
                    }
                    if (m_xMin < LineChart.ChartArea.AxisX.Min)
                    {
                        LineChart.ChartArea.AxisX.Min = m_xMin;
                    }

                    if (measTime > LineChart.ChartArea.AxisX.Max)
                    {
                        LineChart.ChartArea.AxisX.Max = measTime;
                    }

                    // Zeitpunkt auf Bildschirm plotten (verschiedene Groups möglich)
                    int pos1 = 2 + (i * 4);
                    if (pos.Contains(pos1))
                    {
                        int pos2 = pos.IndexOf(pos1);
                        // A pos entry beyond the number of Group0 series is ignored instead of
                        // throwing.
                        if(pos2 >= 0 &&
                           pos2 < LineChart.ChartGroups.Group0.ChartData.SeriesList.Count)
                        {
                            value = "MeasValue"+(i+1).ToString();
                            newY   = Convert.ToDouble(dr[value]);
                            LineChart.ChartGroups.Group0.ChartData.SeriesList[pos2].X.Add(measTime);
                            LineChart.ChartGroups.Group0.ChartData.SeriesList[pos2].Y.Add(newY);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception abandons the rest of this row only. Each call reports its own error
                // box, so many bad rows give many boxes.
                DebugInfo.AddMessageToLogFile(DebugInfo.TYPE_ERROR, "(NI-LD10) Exception: " + ex.Message);
                MessageBox.Show(ex.Message, "Exception",
                     MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Draws one historical row. Each slot's PID column is turned into an item name through
        /// m_PIDs, and the value is added to every series in either group whose label equals that
        /// name. If several series share the label, each one gets the point. Slots whose PID
        /// resolves to no name are skipped.
        /// </summary>
        private void DrawLineDiagram(DataRow dr)
        {                   
            string value;
            uint PID;
            string ItemName = "";

            double newY = 0;
            try
            {
                // X-Achse ist immer der Zeitpunkt des Values
                DateTime dT = GetDateValueFromDataRow(dr);
                                
                // Every slot of the row gets the same timestamp, which widens the X axis when
                // needed.
                for (int i = 0; i < (dr.ItemArray.Length-2)/4; i++)
                {
                    ItemName = "";
                    double measTime = dT.ToOADate();
                    if (measTime < m_xMin)
                    {
                        m_xMin = measTime;
                    }
                    if (m_xMin < LineChart.ChartArea.AxisX.Min)
                    {
                        LineChart.ChartArea.AxisX.Min = m_xMin;
                    }

                    if (measTime > LineChart.ChartArea.AxisX.Max)
                    {
                        LineChart.ChartArea.AxisX.Max = measTime;
                    }

                    value = "PID"+(i+1).ToString();
                    // Convert.ToUInt32 throws on DBNull or on values outside the uint range; the
                    // outer catch then drops the rest of the row.
                    PID = Convert.ToUInt32(dr[value]);
                    ItemName = NICEUTILS.GetItemname(PID, m_PIDs);

                    if (!string.IsNullOrEmpty( ItemName))
                    {
                        for (int pos = 0; pos < LineChart.ChartGroups.Group0.ChartData.SeriesList.Count; pos++ )
                        {
                            // The comparison is ordinal and case-sensitive, so the label must be
                            // spelled exactly as the name resolved from the PID.
                            if (ItemName.CompareTo(LineChart.ChartGroups.Group0.ChartData.SeriesList[pos].Label) == 0)
                            {
                                int pos1 = pos;
                                if(pos1 >= 0 &&
                                   pos1 < LineChart.ChartGroups.Group0.ChartData.SeriesList.Count)
                                {
                                    value = "MeasValue"+(i+1).ToString();
                                    newY   = Convert.ToDouble(dr[value]);
                                    LineChart.ChartGroups.Group0.ChartData.SeriesList[pos1].X.Add(measTime);
                                    LineChart.ChartGroups.Group0.ChartData.SeriesList[pos1].Y.Add(newY);
                                }
                            }
                        }

                        // Group1 series are searched as well, so items placed on the second Y axis
                        // also get historical points.
                        for (int pos = 0; pos < LineChart.ChartGroups.Group1.ChartData.SeriesList.Count; pos++ )
                        {
                            if (ItemName.CompareTo(LineChart.ChartGroups.Group1.ChartData.SeriesList[pos].Label) == 0)
                            {
                                int pos1 = pos;
                                if(pos1 >= 0 &&
                                    pos1 < LineChart.ChartGroups.Group1.ChartData.SeriesList.Count)
                                {
                                    value = "MeasValue"+(i+1).ToString();
                                    newY   = Convert.ToDouble(dr[value]);
                                    LineChart.ChartGroups.Group1.ChartData.SeriesList[pos1].X.Add(measTime);
                                    LineChart.ChartGroups.Group1.ChartData.SeriesList[pos1].Y.Add(newY);
                                }
                            }
                        }
                     }
                }
            }
            catch (Exception ex)
            {
                DebugInfo.AddMessageToLogFile(DebugInfo.TYPE_ERROR, "(NI-LD10) Exception: " + ex.Message);
                MessageBox.Show(ex.Message, "Exception",
                     MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Draws one historical XY row in two passes. The first pass finds the value of the slot
        /// whose item name equals m_X_Item; if several slots match, the last one wins, and if none
        /// match the X value stays 0. The second pass adds (X value, slot value) to each Group0
        /// series whose label matches the slot's item name.
        /// </summary>
        private void DrawLineDiagramXY(DataRow dr)
        {                   
            string value;
            uint PID;
            string ItemName = "";

            double newY = 0;
            try
            {
                double xValWert = 0;
               // Zunächst den X-Wert holen
                for (int i = 0; i < (dr.ItemArray.Length-2)/4; i++)
                {
                    value = "PID"+(i+1).ToString();
                    PID = Convert.ToUInt32(dr[value]);
                    ItemName = NICEUTILS.GetItemname(PID, m_PIDs);

                    if (!string.IsNullOrEmpty( ItemName))
                    {
                        if (ItemName.CompareTo(m_X_Item) == 0)
                        {
                            value = "MeasValue"+(i+1).ToString();
                            xValWert = Convert.ToDouble(dr[value]);
                        }
                    }
                }

                // The X axis is not widened in XY mode. Only m_xMin is tracked, and ReadHisData
                // places the final marker there.
                for (int i = 0; i < (dr.ItemArray.Length-2)/4; i++)
                {
                    ItemName = "";
                    double measTime = xValWert;
                    if (xValWert < m_xMin)
                    {
                        m_xMin = xValWert;
                    }

                    value = "PID"+(i+1).ToString();
                    PID = Convert.ToUInt32(dr[value]);
                    ItemName = NICEUTILS.GetItemname(PID, m_PIDs);

                    if (!string.IsNullOrEmpty( ItemName))
                    {
                        for (int pos = 0; pos < LineChart.ChartGroups.Group0.ChartData.SeriesList.Count; pos++ )
                        {
                            if (ItemName.CompareTo(LineChart.ChartGroups.Group0.ChartData.SeriesList[pos].Label) == 0)
                            {
                                int pos1 = pos;
                                if(pos1 >= 0 &&
                                   pos1 < LineChart.ChartGroups.Group0.ChartData.SeriesList.Count)
                                {
                                    value = "MeasValue"+(i+1).ToString();
                                    newY   = Convert.ToDouble(dr[value]);
                                    LineChart.ChartGroups.Group0.ChartData.SeriesList[pos1].X.Add(measTime);
                                    LineChart.ChartGroups.Group0.ChartData.SeriesList[pos1].Y.Add(newY);
                                }
                            }
                        }
                     }
                }
            }
            catch (Exception ex)
            {
                DebugInfo.AddMessageToLogFile(DebugInfo.TYPE_ERROR, "(NI-LD2) Exception: " + ex.Message);
                MessageBox.Show(ex.Message, "Exception",
                     MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// pos[0] is the column index of the X slot: (pos[0] - 2) / 4 + 1 gives its MeasValue
        /// number, so pos[0] = 6 reads MeasValue2. The other entries map to series at their index
        /// in pos minus one. With pos = [6, 2, 10], column 2 goes to series 0 and column 10 to
        /// series 1, while column 6 gives index -1 and is skipped.
        /// </summary>
        private void DrawLineDiagramXY1(DataRow dr, ArrayList pos)
        {                   
            string value;

            double newY = 0;
            try
            {
                double xValWert = 0;
               // Zunächst den X-Wert holen
                int pos1 = (int)pos[0];
                int pos2 = (pos1 - 2)/4;
                pos2++;
                value = "MeasValue"+ pos2.ToString();
                xValWert = Convert.ToDouble(dr[value]);

                for (int i = 0; i < (dr.ItemArray.Length-2)/4; i++)
                {
                    double measTime = xValWert;
                    if (xValWert < m_xMin)
                    {
                        m_xMin = xValWert;
                    }
                    pos1 = 2 + (i * 4);
                    if (pos.Contains(pos1))
                    {
                        int seriesPos = pos.IndexOf(pos1);
                        seriesPos--;
                        if(seriesPos >= 0 &&
                           seriesPos < LineChart.ChartGroups.Group0.ChartData.SeriesList.Count)
                        {
                            value = "MeasValue"+(i+1).ToString();
                            newY   = Convert.ToDouble(dr[value]);
                            LineChart.ChartGroups.Group0.ChartData.SeriesList[seriesPos].X.Add(measTime);
                            LineChart.ChartGroups.Group0.ChartData.SeriesList[seriesPos].Y.Add(newY);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DebugInfo.AddMessageToLogFile(DebugInfo.TYPE_ERROR, "(NI-LD2) Exception: " + ex.Message);
                MessageBox.Show(ex.Message, "Exception",
                     MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
       
        /// <summary>
        /// Draws a whole table at once into Group0 and switches the chart to the historical time
        /// mode. The argument sets X axis auto scaling. Series are matched by the item name
        /// resolved through m_PIDs, so SetPids must have been called first.
        /// </summary>
        internal void DrawLineDiagram(DataTable dT, bool bAutoXScale)
        {                   
            DateTime d;
            string value;
            uint PID;
            string ItemName = "";

            double newY = 0;
            DataRow dr;

            DateTime measTime;

            try
            {
                m_DiagramMode = 1;

                ResetLineMI.Visible = false;

                LineChart.ChartArea.AxisX.AutoMin = bAutoXScale;
                LineChart.ChartArea.AxisX.AutoMax = bAutoXScale;


                // Rows are drawn in table order. The chart connects points in the order they are
                // added, so the table should be sorted by time.
                for (int reading = 0; reading < dT.Rows.Count; reading++)
                {
                    dr = dT.Rows[reading];

                    // X-Achse ist immer der Zeitpunkt des Values
                    d = GetDateValueFromDataRow(dr);

                    for (int i = 0; i < (dr.ItemArray.Length - 2) / 4; i++)
                    {
                        measTime = d;

                        value = "PID" + (i + 1).ToString();
                        PID = Convert.ToUInt32(dr[value]);
                        ItemName = NICEUTILS.GetItemname(PID, m_PIDs);

                        if (!string.IsNullOrEmpty(ItemName))
                        {
                            for (int pos = 0; pos < LineChart.ChartGroups.Group0.ChartData.SeriesList.Count; pos++)
                            {
                                if (ItemName.CompareTo(LineChart.ChartGroups.Group0.ChartData.SeriesList[pos].Label) == 0)
                                {
                                    int pos1 = pos;
                                    if (pos1 >= 0 &&
                                        pos1 < LineChart.ChartGroups.Group0.ChartData.SeriesList.Count)
                                    {
                                        value = "MeasValue" + (i + 1).ToString();
                                        newY = Convert.ToDouble(dr[value]);
                                        LineChart.ChartGroups.Group0.ChartData.SeriesList[pos1].X.Add(measTime.ToOADate());
                                        LineChart.ChartGroups.Group0.ChartData.SeriesList[pos1].Y.Add(newY);
                                    }
                                }
                            }
                        }
                    }
                }
                // Time labels are set after all points are in, so the X axis annotations reflect
                // the final range.
                LineChart.ChartArea.AxisX.AnnoMethod = AnnotationMethodEnum.TimeLabels;
            }
            catch (Exception ex)
            {
                DebugInfo.AddMessageToLogFile(DebugInfo.TYPE_ERROR, "(NI-LD10) Exception: " + ex.Message);
                MessageBox.Show(ex.Message, "Exception",
                     MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Batch variant that maps slots to Group0 series through pos, in the same way as
        /// DrawLineDiagram1, instead of by item name. Unlike the name-based versions, it does not
        /// need m_PIDs.
        /// </summary>
        internal void DrawLineDiagram2(DataTable dT, ArrayList pos, bool bAutoXScale)
        {                   
            DateTime d;
            string value;

            double newY = 0;
            DataRow dr;

            DateTime measTime;

            try
            {
                m_DiagramMode = 1;

                ResetLineMI.Visible = false;

                LineChart.ChartArea.AxisX.AutoMin = bAutoXScale;
                LineChart.ChartArea.AxisX.AutoMax = bAutoXScale;


                for (int reading = 0; reading < dT.Rows.Count; reading++)
                {
                    dr = dT.Rows[reading];

                    // X-Achse ist immer der Zeitpunkt des Values
                    d = GetDateValueFromDataRow(dr);

                    for (int i = 0; i < (dr.ItemArray.Length-2)/4; i++)
                    {
                        measTime = d;

                        // Zeitpunkt auf Bildschirm plotten (verschiedene Groups möglich)
                        int pos1 = 2 + (i * 4);
                        // The slot is drawn only when its first column index appears in pos; the
                        // index's position in pos selects the series.
                        if (pos.Contains(pos1))
                        {
                            int pos2 = pos.IndexOf(pos1);
                            if(pos2 >= 0 &&
                               pos2 < LineChart.ChartGroups.Group0.ChartData.SeriesList.Count)
                            {
                                value = "MeasValue"+(i+1).ToString();
                                newY   = Convert.ToDouble(dr[value]);
                                LineChart.ChartGroups.Group0.ChartData.SeriesList[pos2].X.Add(measTime.ToOADate());
                                LineChart.ChartGroups.Group0.ChartData.SeriesList[pos2].Y.Add(newY);
                            }
                        }
                    }
                }
                LineChart.ChartArea.AxisX.AnnoMethod = AnnotationMethodEnum.TimeLabels;
            }
            catch (Exception ex)
            {
                DebugInfo.AddMessageToLogFile(DebugInfo.TYPE_ERROR, "(NI-LD10) Exception: " + ex.Message);
                MessageBox.Show(ex.Message, "Exception",
                     MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region Private Methods
        /// <summary>
        /// Each menu item's text is looked up with its own name as the resource key, so renaming a
        /// menu item means renaming the key too.
        /// </summary>
        private void ChangeContextMenu()
        {
            Unzoom1MI.Text               = m_Res.GetString("Unzoom1MI"             );
            UnzoomAllMI.Text             = m_Res.GetString("UnzoomAllMI"           );
            ShowPropMI.Text              = m_Res.GetString("ShowPropMI"            );
            DontShowPropMI.Text          = m_Res.GetString("DontShowPropMI"        );
            ResetLineMI.Text             = m_Res.GetString("ResetLineMI"           );
            ShowItemPropertiesMI.Text    = m_Res.GetString("ShowItemPropertiesMI"  );
            SendSingleValueMI.Text       = m_Res.GetString("SendSingleValueMI"     );
            SendToAllValuesMI.Text       = m_Res.GetString("SendToAllValuesMI"     );
        }

        /// <summary>
        /// Starts a live chart. A null subscription returns true without doing anything. The steps
        /// run in order: store the subscription, build the series, build the table, copy the rates,
        /// read once so current values appear, attach the change handler, start the stale-item
        /// check, start the 1 s display drain, and finally start CheckTimer.
        /// </summary>
        internal bool SetDiagramItems(Subscription subscription, ArrayList[] selectedItems
                                                                       ,int nDisplayTime
                                                                       ,short nMode)
        {
            if(subscription == null)
            {
                return true;
            }

            // nMode 2 or 3 makes InitDiagram take the XY path; 2 also sets the XY title below.
            m_DiagramMode  = nMode;

            m_Subscription = subscription;
            // InitDiagram and InitTable both read m_Subscription, so it must be assigned first.
            InitDiagram(selectedItems, nDisplayTime);
            InitTable();

            SubscriptionState subscriptionState = m_Subscription.State;

            UpdateRate   = subscriptionState.UpdateRate;
            DisplayIntv  = nDisplayTime;
   
            CheckTimer.Interval = subscriptionState.UpdateRate;
            // CheckTimer stays off until the handler is attached and is switched on at the end.
            CheckTimer.Enabled  = false;
 
            // The first read is queued before DataChanged is hooked. It gives every item a
            // starting value even if the server sends no initial callback.
            DoRead();
          
            subscription.DataChanged += new Opc.Da.DataChangedEventHandler(OnDataChange);

            // KeepAlive is in milliseconds, so a KeepAlive of 5000 gives a 10000 ms check
            // interval.
            CheckUpdateTimer.Interval = 2 * subscriptionState.KeepAlive;
            CheckUpdateTimer.Enabled = true;

            if (nMode == 2)
                this.Text = m_Res.GetString("Res=XYLINEDIA_FRM");
            DisplayTimer.Interval = 1000;
            DisplayTimer.Enabled = true;

            // Auslesen-Timer starten
            CheckTimer.Enabled = true;
            return true;
        }

        /// <summary>
        /// Prepares a live chart over a fixed time window with mode 0, but neither reads nor
        /// subscribes to changes. Values arrive only after StartActualDisplay. DisplayTimer is
        /// started here so values queued later are drawn.
        /// </summary>
        internal bool SetDiagramItems(Subscription subscription, ArrayList[] selectedItems,
                                DateTime dtStart, DateTime dtEnd, int nDisplayTime)
        {
            if(subscription == null)
            {
                return true;
            }

            m_DiagramMode  = 0;

            m_Subscription = subscription;
            InitDiagram(selectedItems, dtStart, dtEnd);
            InitTable();

            SubscriptionState subscriptionState = m_Subscription.State;

            UpdateRate   = subscriptionState.UpdateRate;
            DisplayIntv  = nDisplayTime;
   
            CheckTimer.Interval = subscriptionState.UpdateRate;
            CheckTimer.Enabled  = false;
 
            DisplayTimer.Interval = 1000;
            DisplayTimer.Enabled = true;

            return true;
        }

        /// <summary>
        /// Sets the map that the name-based draw routines use to resolve PID columns.
        /// </summary>
        internal void SetPids(Hashtable Pids)
        {
            m_PIDs = Pids;
        }

        /// <summary>
        /// Starts receiving values for a chart prepared by the fixed-window SetDiagramItems, so
        /// m_Subscription must already be set. Each call attaches another DataChanged handler, and
        /// every attached handler enqueues the values again.
        /// </summary>
        internal bool StartActualDisplay()
        {
            // CheckTimer stays off in this path, which lets CheckUpdateTimer_Tick run
            // DoReadSomeItems.
            CheckTimer.Enabled = false;
            DoRead();
          
            m_Subscription.DataChanged += new Opc.Da.DataChangedEventHandler(OnDataChange);

            SubscriptionState subscriptionState = m_Subscription.State;
            CheckUpdateTimer.Interval = 2 * subscriptionState.KeepAlive;
            CheckUpdateTimer.Enabled = true;

            return true;
        }

        /// <summary>
        /// Builds a live chart from a saved chart description: it creates the item lists, opens a
        /// subscription, and then applies the saved fonts, titles, alarm zones and line styles.
        /// Failing items are reported one by one, and the chart is still built from the items the
        /// server accepted. Nothing happens when neither line group has entries.
        /// </summary>
        internal void SetDiagram(Server Server, LINECHART Chart)
        {
              ArrayList[] itemsToConnect = new ArrayList[2];
            try
            {
                // Two lists are made when both groups have lines and one list when only one group
                // has lines; SetDiagramItems treats the second list as Group1 and the second Y
                // axis.
                if (Chart.LinesGrp0 != null && Chart.LinesGrp0.Length > 0 &&
                    Chart.LinesGrp1 != null && Chart.LinesGrp1.Length > 0)
                {
                    itemsToConnect = new ArrayList[2];
                    itemsToConnect[0] = new ArrayList();
                    itemsToConnect[1] = new ArrayList();
                }
                else if (Chart.LinesGrp0 != null && Chart.LinesGrp0.Length > 0 ||
                         Chart.LinesGrp1 != null && Chart.LinesGrp1.Length > 0)
                {
                    itemsToConnect = new ArrayList[1];
                    itemsToConnect[0] = new ArrayList();
                }
                else
                {
                    return;
                }

                // In the XY modes the X item is added first, so InitDiagramXY finds it as
                // subscription item 0 and the first Y line as item 1.
                if (Chart.DiagramMode > 1 &&
                    Chart.xItem != null &&
                    Chart.xItem.Trim() != "")
                {
                    ItemIdentifier item = new ItemIdentifier();
                    item.ItemName = Chart.xItem;
                    item.ItemPath = null;
                    // The client handle is the name's hash code, so two entries with the same name
                    // get the same handle. OnDataChange checks only that a handle is present.
                    item.ClientHandle = Chart.xItem.GetHashCode();
                    itemsToConnect[0].Add(item);
                }

                int pos = 0;
                if (Chart.LinesGrp0 != null)
                {
                    for (int i = 0; i < Chart.LinesGrp0.Length; i++)
                    {
                        ItemIdentifier item = new ItemIdentifier();
                        item.ItemName = Chart.LinesGrp0[i].ItemID;
                        item.ItemPath = null;
                        item.ClientHandle = Chart.LinesGrp0[i].ItemID.GetHashCode();
                        itemsToConnect[0].Add(item);
                        // pos becomes 1 only after a Group0 line has been added. When only
                        // LinesGrp1 is configured, its items go into list 0 and are built as
                        // Group0 series.
                        pos = 1;
                    }
                }

                if (Chart.LinesGrp1 != null)
                {
                    for (int i = 0; i < Chart.LinesGrp1.Length; i++)
                    {
                        ItemIdentifier item = new ItemIdentifier();
                        item.ItemName = Chart.LinesGrp1[i].ItemID;
                        item.ItemPath = null;
                        item.ClientHandle = Chart.LinesGrp1[i].ItemID.GetHashCode();
                        itemsToConnect[pos].Add(item);
                    }
                }

                // Both series lists are cleared before the new subscription is initialised,
                // because InitDiagram appends series by index from 0.
                LineChart.ChartGroups.Group0.ChartData.SeriesList.Clear();
                LineChart.ChartGroups.Group1.ChartData.SeriesList.Clear();

                Subscription subs = OPCUTILS.CreateSubscription(Server, Chart.Refresh, itemsToConnect,false,null);
                if (subs != null)
                {
                    ItemResult[] itemResults = OPCUTILS.AddItemsToSubscription(subs, itemsToConnect);
                    for (int i = 0; i < itemResults.Length; i++)
                    {
                        // Anything other than exactly S_OK is reported, including success codes
                        // that are not S_OK.
                        if (itemResults[i].ResultID != ResultID.S_OK)
                        {
                            string message = itemResults[i].ItemName + " : " + OPCUTILS.GetErrorText(itemResults[i].ResultID, subs);
                            DebugInfo.AddMessageToLogFile(DebugInfo.TYPE_ERROR, message);
                            MessageBox.Show(message, m_Res.GetString("ERROR"),
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }

                    // The chart is built only when at least one item was accepted into the
                    // subscription.
                    if (subs.Items != null && subs.Items.Length > 0)
                    {
                        // Chart.DiagramMode becomes m_DiagramMode, so a saved mode of 2 or 3
                        // builds an XY chart.
                        SetDiagramItems(subs, itemsToConnect, Chart.DisplayIntv, Chart.DiagramMode);
                        LineChart.BackColor = Chart.ChartBackColor;
                        LineChart.BorderStyle = Chart.ChartBorder;
                        LineChart.ChartArea.PlotArea.BackColor = Chart.PlotBackcolor;

                        System.Drawing.FontStyle fStyle = FontStyle.Regular;
                        if (Chart.Bold)
                        {
                            fStyle |= FontStyle.Bold;
                        }
                        if (Chart.Italic)
                        {
                            fStyle |= FontStyle.Italic;
                        }
                        if (Chart.Strikeout)
                        {
                            fStyle |= FontStyle.Strikeout;
                        }
                        if (Chart.Underline)
                        {
                            fStyle |= FontStyle.Underline;
                        }

                        // The saved font fields are passed straight into the Font constructor, so
                        // an unknown font name falls back as the Font class decides.
                        LineChart.Font = new Font(Chart.FontName, Chart.FontSize, fStyle, Chart.FontUnit,
                                Chart.GdiCharset, Chart.GdiVerticalFont);

                        LineChart.Footer.Compass = Chart.FooterPosition;
                        LineChart.Footer.Visible = Chart.FooterVisible;
                        LineChart.Footer.Text = Chart.Footertext;
                        LineChart.Header.Compass = Chart.HeaderPosition;
                        LineChart.Header.Visible = Chart.HeaderVisible;
                        LineChart.Header.Text = Chart.Headertext;
                        LineChart.Legend.Compass = Chart.LegendPosition;
                        LineChart.Legend.Visible = Chart.LegendVisible;

                        // Zones are written by index in the order LoLo, Lo, Hi, HiHi, matching the
                        // constructor. Each block checks Count first, so fewer zones simply skip
                        // the later blocks.
                        AlarmZonesCollection alarmZones = LineChart.ChartArea.PlotArea.AlarmZones;
                        if (alarmZones.Count > 0)
                        {
                            alarmZones[0].Visible = Chart.LoLoAlarmZoneVisible;
                            alarmZones[0].BackColor = Chart.LoLoAlarmZoneColor;
                            alarmZones[0].Shape = Chart.LoLoAlarmZoneShape;
                            alarmZones[0].PolygonData.PolygonSource = Chart.LoLoAlarmZoneSource;
                            alarmZones[0].PolygonData.SeriesIndex = Chart.LoLoAlarmZoneLineIndex;

                            // SetZoneIndex picks the zone that the next PolygonFile assignment
                            // applies to, so these two calls must stay in this order.
                            m_AlarmProperty.SetZoneIndex(0);
                            m_AlarmProperty.PolygonFile = Chart.LoLoAlarmZonePolygonFile;
                        }

                        if (alarmZones.Count > 1)
                        {
                            alarmZones[1].Visible = Chart.LoAlarmZoneVisible;
                            alarmZones[1].BackColor = Chart.LoAlarmZoneColor;
                            alarmZones[1].Shape = Chart.LoAlarmZoneShape;
                            alarmZones[1].PolygonData.PolygonSource = Chart.LoAlarmZoneSource;
                            alarmZones[1].PolygonData.SeriesIndex = Chart.LoAlarmZoneLineIndex;

                            m_AlarmProperty.SetZoneIndex(1);
                            m_AlarmProperty.PolygonFile = Chart.LoAlarmZonePolygonFile;
                        }

                        if (alarmZones.Count > 2)
                        {
                            alarmZones[2].Visible = Chart.HiAlarmZoneVisible;
                            alarmZones[2].BackColor = Chart.HiAlarmZoneColor;
                            alarmZones[2].Shape = Chart.HiAlarmZoneShape;
                            alarmZones[2].PolygonData.PolygonSource = Chart.HiAlarmZoneSource;
                            alarmZones[2].PolygonData.SeriesIndex = Chart.HiAlarmZoneLineIndex;

                            m_AlarmProperty.SetZoneIndex(2);
                            m_AlarmProperty.PolygonFile = Chart.HiAlarmZonePolygonFile;
                        }

                        if (alarmZones.Count > 3)
                        {
                            alarmZones[3].Visible = Chart.HiHiAlarmZoneVisible;
                            alarmZones[3].BackColor = Chart.HiHiAlarmZoneColor;
                            alarmZones[3].Shape = Chart.HiHiAlarmZoneShape;
                            alarmZones[3].PolygonData.PolygonSource = Chart.HiHiAlarmZoneSource;
                            alarmZones[3].PolygonData.SeriesIndex = Chart.HiHiAlarmZoneLineIndex;

                            m_AlarmProperty.SetZoneIndex(3);
                            m_AlarmProperty.PolygonFile = Chart.HiHiAlarmZonePolygonFile;
                        }
                        if (Chart.LinesGrp0 != null)
                        {
                            // Styles are copied up to the shorter of the series list and the saved
                            // lines. In XY mode the X item gets no series, so series i still
                            // matches LinesGrp0[i].
                            for (int i = 0; i < LineChart.ChartGroups.Group0.ChartData.SeriesList.Count && i < Chart.LinesGrp0.Length; i++)
                            {
                                LineChart.ChartGroups.Group0.ChartData.SeriesList[i].LineStyle.Color = Chart.LinesGrp0[i].LineColor;
                                LineChart.ChartGroups.Group0.ChartData.SeriesList[i].LineStyle.Pattern = Chart.LinesGrp0[i].LinePattern;
                                LineChart.ChartGroups.Group0.ChartData.SeriesList[i].LineStyle.Thickness = Chart.LinesGrp0[i].LineThickness;
                                LineChart.ChartGroups.Group0.ChartData.SeriesList[i].SymbolStyle.Color = Chart.LinesGrp0[i].SymbolColor;
                                LineChart.ChartGroups.Group0.ChartData.SeriesList[i].SymbolStyle.Shape = Chart.LinesGrp0[i].SymbolShape;
                                LineChart.ChartGroups.Group0.ChartData.SeriesList[i].SymbolStyle.Size = Chart.LinesGrp0[i].SymbolSize;
                                // With an outline the symbol gets a 1 px black border; without one
                                // the border width is 0 and it takes the symbol colour.
                                if (Chart.LinesGrp0[i].SymbolOutline)
                                {
                                    LineChart.ChartGroups.Group0.ChartData.SeriesList[i].SymbolStyle.OutlineWidth = 1;
                                    LineChart.ChartGroups.Group0.ChartData.SeriesList[i].SymbolStyle.OutlineColor = Color.Black;
                                }
                                else
                                {

                                    LineChart.ChartGroups.Group0.ChartData.SeriesList[i].SymbolStyle.OutlineWidth = 0;
                                    LineChart.ChartGroups.Group0.ChartData.SeriesList[i].SymbolStyle.OutlineColor = Chart.LinesGrp0[i].SymbolColor;
                                }
                            }
                        }
                        if (Chart.LinesGrp1 != null)
                        {
                            for (int i = 0; i < LineChart.ChartGroups.Group1.ChartData.SeriesList.Count && i < Chart.LinesGrp1.Length; i++)
                            {
                                LineChart.ChartGroups.Group1.ChartData.SeriesList[i].LineStyle.Color = Chart.LinesGrp1[i].LineColor;
                                LineChart.ChartGroups.Group1.ChartData.SeriesList[i].LineStyle.Pattern = Chart.LinesGrp1[i].LinePattern;
                                LineChart.ChartGroups.Group1.ChartData.SeriesList[i].LineStyle.Thickness = Chart.LinesGrp1[i].LineThickness;
                                LineChart.ChartGroups.Group1.ChartData.SeriesList[i].SymbolStyle.Color = Chart.LinesGrp1[i].SymbolColor;
                                LineChart.ChartGroups.Group1.ChartData.SeriesList[i].SymbolStyle.Shape = Chart.LinesGrp1[i].SymbolShape;
                                LineChart.ChartGroups.Group1.ChartData.SeriesList[i].SymbolStyle.Size = Chart.LinesGrp1[i].SymbolSize;
                                if (Chart.LinesGrp1[i].SymbolOutline)
                                {
                                    LineChart.ChartGroups.Group1.ChartData.SeriesList[i].SymbolStyle.OutlineWidth = 1;
                                    LineChart.ChartGroups.Group1.ChartData.SeriesList[i].SymbolStyle.OutlineColor = Color.Black;
                                }
                                else
                                {

                                    LineChart.ChartGroups.Group1.ChartData.SeriesList[i].SymbolStyle.OutlineWidth = 0;
                                    LineChart.ChartGroups.Group1.ChartData.SeriesList[i].SymbolStyle.OutlineColor = Chart.LinesGrp1[i].SymbolColor;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the whole setup. The user sees the message, and the form
                // keeps whatever was built before the exception.
                DebugInfo.AddMessageToLogFile(DebugInfo.TYPE_ERROR, "(NI-LD1) Exception: " + ex.Message);
                MessageBox.Show(ex.Message, "Exception",
                     MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Selects the zone and returns its polygon file name, or an empty string when SetZoneIndex
        /// reports a different index than the one asked for. It also changes which zone
        /// m_AlarmProperty points at, which may be the object shown in the property grid.
        /// </summary>
        internal string GetNameOfPolygonFile(int ZoneIndex)
        {
            if (m_AlarmProperty.SetZoneIndex(ZoneIndex) == ZoneIndex)
            {
                return m_AlarmProperty.PolygonFile;
            }
            return "";
        }

        /// <summary>
        /// Sets up a live chart with a fixed X window from dtStart to dtEnd. The Y range runs from
        /// the smallest LOWEU to the largest HIGHEU over all subscribed items; if no item reports a
        /// bound, that bound falls back to 0 or 100. With LOWEU values 0 and -10 and HIGHEU values
        /// 50 and 200, Y runs from -10 to 200.
        /// </summary>
        private void InitDiagram(ArrayList[] selectedItems, DateTime dtStart, DateTime dtEnd)
        {
            if(m_Subscription == null)
            {
                return;
            }

            if (selectedItems == null || selectedItems.Length < 1) return;

            try
            {
                int lineChannels = 0;

                ResetLineMI.Visible = false;

                // Get property for EngineeringUnits
                Server server = (Server) m_Subscription.Server;
                ItemPropertyCollection[] properties = null;
                // Properties come back in subscription item order, one collection per item, with
                // LOWEU at index 0 and HIGHEU at index 1.
                properties = server.GetProperties(m_Subscription.Items,
                    new PropertyID[] { Opc.Da.Property.LOWEU, Opc.Da.Property.HIGHEU }, true);

                double fLowE  = double.MaxValue;
                double fHighE = double.MinValue;
                double zwVal  = 0;
                if (properties.Length > 0)
                {
                    Global.CheckProperties(properties, m_Subscription);
                    for (int i = 0; i < properties.Length && i < m_Subscription.Items.Length; i++)
                    {
                        // The collection is treated as an ArrayList to test Count before any
                        // property is indexed.
                        if (((ArrayList)properties[i]).Count > 0)
                        {
                            if (properties[i].ResultID.Succeeded())
                            {
                                if (properties[i][0].ResultID == ResultID.S_OK &&
                                    properties[i][0].Value != null)
                                {
                                    // The unboxing cast requires a boxed double. A property of any
                                    // other numeric type throws InvalidCastException, which the
                                    // outer catch reports, and the rest of the setup is abandoned.
                                    zwVal = (double)properties[i][0].Value;
                                    fLowE  = zwVal < fLowE  ? zwVal : fLowE;
                                }
                                if (properties[i][1].ResultID == ResultID.S_OK &&
                                    properties[i][1].Value != null)
                                {
                                    zwVal = (double)properties[i][1].Value;
                                    fHighE = zwVal > fHighE ? zwVal : fHighE;
                                }
                            }
                        }
                    }

                    // The sentinels still in place mean no item supplied a bound, so the range
                    // falls back to 0 to 100.
                    if (fLowE == double.MaxValue)
                    {
                        fLowE = 0;
                    }

                    if (fHighE == double.MinValue)
                    {
                        fHighE = 100;
                    }
                }

                LineChart.ChartArea.AxisX.AnnoFormat = FormatEnum.DateManual;

                double start = dtStart.ToOADate();
                double end = dtEnd.ToOADate();

                LineChart.ChartArea.AxisX.Min = start;
                LineChart.ChartArea.AxisX.Max = end;

                LineChart.ChartArea.AxisY.Min = fLowE ;
                LineChart.ChartArea.AxisY.Max = fHighE;
                // Y is fixed to the engineering range; Y2 gets the same numbers but stays on auto
                // scaling.
                LineChart.ChartArea.AxisY.AutoMin = false;
                LineChart.ChartArea.AxisY.AutoMax = false;

                LineChart.ChartArea.AxisY2.Min = fLowE ;
                LineChart.ChartArea.AxisY2.Max = fHighE;
                LineChart.ChartArea.AxisY2.AutoMin = true;
                LineChart.ChartArea.AxisY2.AutoMax = true;

                LineChart.ChartGroups.Group0.ChartData.SeriesList.Clear();
                LineChart.ChartGroups.Group1.ChartData.SeriesList.Clear();
                m_maxChar = GetMaxCharacter(selectedItems);
                lineSelect.Items.Clear();

                LineChart.ChartArea.AxisX.AnnoMethod = AnnotationMethodEnum.TimeLabels;
                // Adds the movable triangle marker. Every other handler uses ValueLabels[0], so
                // this must be the first label on the X axis.
                ValueLabel label1 = LineChart.ChartArea.AxisX.ValueLabels.AddNewLabel();
                label1.Appearance = ValueLabelAppearanceEnum.TriangleMarker;
                label1.Color = Color.Olive;
                label1.GridLine = true;
                label1.Moveable = true;
                // The marker starts at the left edge of the window.
                label1.NumericValue = LineChart.ChartArea.AxisX.Min;
                label1.ValueChanged += new EventHandler(ValueLabelChangedHandler);
                label1.MarkerSize = 8;

                string spaceFilling = null;
                if(selectedItems.Length > 0 && selectedItems[0].Count > 0)
                {
                    short pos = 0;
                    // The foreach casts each entry to ItemIdentifier, so live selections must hold
                    // ItemIdentifier objects or types derived from it.
                    foreach (ItemIdentifier item in selectedItems[0])
                    {
                        chartData.Add(LineChart.ChartGroups.Group0.ChartData.SeriesList.AddNewSeries());
                        LineChart.ChartGroups.Group0.ChartData.SeriesList[pos].Label = item.ItemName;

                        // lineChannels counts across both groups, so Group1 styles continue the
                        // SingleLines index where Group0 stopped. With three Group0 items, the
                        // first Group1 series uses SingleLines[3].
                        SetLineAttributs(0, pos, lineChannels);

                        spaceFilling = item.ItemName.PadRight(m_maxChar);
                        // Placeholder text shown until the first value for the series arrives.
                        valueText.Add(spaceFilling + " = --------  ");

                        lineSelect.Items.Add("Line " + (lineChannels+1).ToString() + "("+spaceFilling + ")");
                        pos++;
                        lineChannels++;
                    }
                }

                if(selectedItems.Length > 1 && selectedItems[1].Count > 0)
                {
                    short pos = 0;
                    foreach (ItemIdentifier item in selectedItems[1])
                    {
                        chartData.Add(LineChart.ChartGroups.Group1.ChartData.SeriesList.AddNewSeries());
                        LineChart.ChartGroups.Group1.ChartData.SeriesList[pos].Label = item.ItemName;

                        SetLineAttributs(1, pos, lineChannels);

                        spaceFilling = item.ItemName.PadRight(m_maxChar);
                        valueText.Add(spaceFilling + " = -------- ");

                        lineSelect.Items.Add("Line " + (lineChannels+1).ToString() + "("+spaceFilling + ")");
                        pos++;
                        lineChannels++;
                    }
                }

                doRefresh();
            }
            catch (Exception ex)
            {
                DebugInfo.AddMessageToLogFile(DebugInfo.TYPE_ERROR, "(NI-LD3) Exception: " + ex.Message);
                MessageBox.Show(ex.Message, "Exception",
                     MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Error);
            }

            // The form is maximised even when setup fails.
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
        }

        /// <summary>
        /// Sets up the live time chart or hands off to InitDiagramXY for modes 2 and 3. The X
        /// window runs from now to now plus nDisplayTime seconds; with 600 it spans ten minutes.
        /// The Y axis uses the engineering range of the Group0 items, and Y2 uses the range of the
        /// Group1 items.
        /// </summary>
        private void InitDiagram(ArrayList[] selectedItems, int nDisplayTime)
        {                   
            if(m_Subscription == null)
            {
                return;
            }

            if (selectedItems == null || selectedItems.Length < 1) return;
                
            try
            { 
                int lineChannels = 0;

                if (m_DiagramMode == 2 || m_DiagramMode == 3)
                {
                    ResetLineMI.Visible = true;
                    InitDiagramXY(selectedItems);
                    return;
                }
                else
                {
                    ResetLineMI.Visible = false;
                }
                 
                // Get property for EngineeringUnits
                Server server = (Server) m_Subscription.Server;
                ItemPropertyCollection[] properties = null;
                properties = server.GetProperties(m_Subscription.Items,
                    new PropertyID[] { Opc.Da.Property.LOWEU, Opc.Da.Property.HIGHEU }, true);
                SubscriptionState state = m_Subscription.State;
			    
                double fLowE  = double.MaxValue;
                double fHighE = double.MinValue;
                double zwVal  = 0;
                bool bFixMin = false;
                bool bFixMax = false;
                if (properties.Length > 0)
                {
                    Global.CheckProperties(properties, m_Subscription);
                    // properties[i] belongs to m_Subscription.Items[i], not to the i-th selected
                    // item, so each subscription item is matched to the selection by name.
                    for (int i = 0; i < properties.Length && i < (int)m_Subscription.Items.Length; i++)
                    {
                        if (((ArrayList)properties[i]).Count > 0)
                        {
                            if (properties[i].ResultID.Succeeded())
                            {
                                foreach (ItemIdentifier item in selectedItems[0])
                                {
                                    if ((((ItemIdentifier)m_Subscription.Items[i]).ItemName == item.ItemName))
                                    {
                                        if (properties[i][0].Value != null && 
                                            properties[i][0].ResultID == ResultID.S_OK)
                                        {
                                            zwVal = (double)properties[i][0].Value;
                                            fLowE  = zwVal < fLowE  ? zwVal : fLowE;
                                        }
                                        if (properties[i][1].Value != null &&
                                            properties[i][1].ResultID == ResultID.S_OK)
                                        {
                                            zwVal = (double)properties[i][1].Value;
                                            fHighE = zwVal > fHighE ? zwVal : fHighE;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // bFixMin and bFixMax are set exactly when a bound fell back to its default.
                    // They are then used as the auto-scaling flags, so the axis scales itself only
                    // when the engineering units are missing.
                    if (fLowE == double.MaxValue)
                    {
                        fLowE = 0;
                        bFixMin = true;
                    }

                    if (fHighE == double.MinValue)
                    {
                        fHighE = 100;
                        bFixMax = true;
                    }
                }

                LineChart.ChartArea.AxisX.AnnoFormat = FormatEnum.DateManual;

                double dtStart = DateTime.Now.ToOADate();
                double dtend = DateTime.Now.AddSeconds(nDisplayTime).ToOADate();

                LineChart.ChartArea.AxisX.Min = dtStart;
                LineChart.ChartArea.AxisX.Max = dtend;

                LineChart.ChartArea.AxisY.Min = fLowE ;
                LineChart.ChartArea.AxisY.Max = fHighE;
                // With a LOWEU found, AutoMin is false and the axis keeps that minimum. Without
                // one, the minimum starts at 0 and AutoMin takes over.
                LineChart.ChartArea.AxisY.AutoMin = bFixMin;
                LineChart.ChartArea.AxisY.AutoMax = bFixMax;

                // Standardmäßig auf invers setzen
                fLowE  = double.MaxValue;
                fHighE = double.MinValue;
                zwVal  = 0;
                bFixMin = false;
                bFixMax = false;

                if (properties.Length > 0)
                {
                    // The Group1 pass runs only when there is a second list with items; otherwise
                    // Y2 receives the values as they stand after the reset.
                    if(selectedItems.Length > 1 && selectedItems[1].Count > 0)
                    {
                        for (int i = 0; i < properties.Length && i < (int)m_Subscription.Items.Length; i++)
                        {
                            if (((ArrayList)properties[i]).Count > 0)
                            {
                                if (properties[i].ResultID.Succeeded())
                                {
                                    foreach (ItemIdentifier item in selectedItems[1])
                                    {
                                        if (((ItemIdentifier)m_Subscription.Items[i]).ItemName == item.ItemName)
                                        {
                                            if (properties[i][0].Value != null &&
                                                properties[i][0].ResultID == ResultID.S_OK)
                                            {
                                                zwVal = (double)properties[i][0].Value;
                                                fLowE  = zwVal < fLowE  ? zwVal : fLowE;
                                            }
                                            if (properties[i][1].Value != null &&
                                                properties[i][1].ResultID == ResultID.S_OK)
                                            {
                                                zwVal = (double)properties[i][1].Value;
                                                fHighE = zwVal > fHighE ? zwVal : fHighE;
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        if (fLowE == double.MaxValue)
                        {
                            fLowE = 0;
                            bFixMin = true;
                        }

                        if (fHighE == double.MinValue)
                        {
                            fHighE = 100;
                            bFixMax = true;
                        }
                    }
                }
                LineChart.ChartArea.AxisY2.Min = fLowE ;
                LineChart.ChartArea.AxisY2.Max = fHighE;
                LineChart.ChartArea.AxisY2.AutoMin = bFixMin;
                LineChart.ChartArea.AxisY2.AutoMax = bFixMax;

                // Colours, font and title visibility come from the global line chart configuration
                // before the series are rebuilt.
                SetChartParameters();

                LineChart.ChartGroups.Group0.ChartData.SeriesList.Clear();
                LineChart.ChartGroups.Group1.ChartData.SeriesList.Clear();
                m_maxChar = GetMaxCharacter(selectedItems);
                lineSelect.Items.Clear();

                LineChart.ChartArea.AxisX.AnnoMethod = AnnotationMethodEnum.TimeLabels;
                ValueLabel label1 = LineChart.ChartArea.AxisX.ValueLabels.AddNewLabel();
                label1.Appearance = ValueLabelAppearanceEnum.TriangleMarker;
                label1.Color = Color.Olive;
                label1.GridLine = true;
                label1.Moveable = true;
                label1.NumericValue = LineChart.ChartArea.AxisX.Min;
                label1.ValueChanged += new EventHandler(ValueLabelChangedHandler);
                label1.MarkerSize = 8;

                string spaceFilling = null;
                if(selectedItems.Length > 0 && selectedItems[0].Count > 0)
                {
                    short pos = 0;
                    foreach (ItemIdentifier item in selectedItems[0])
                    {
                        chartData.Add(LineChart.ChartGroups.Group0.ChartData.SeriesList.AddNewSeries());
                        LineChart.ChartGroups.Group0.ChartData.SeriesList[pos].Label = item.ItemName;

                        // Series are styled in creation order, so the first selected item always
                        // gets SingleLines[0].
                        SetLineAttributs(0, pos, lineChannels);

                        spaceFilling = item.ItemName.PadRight(m_maxChar);
                        valueText.Add(spaceFilling + " = --------  ");

                        lineSelect.Items.Add("Line " + (lineChannels+1).ToString() + "("+spaceFilling + ")");
                        pos++;
                        lineChannels++;
                    }
                }

                if(selectedItems.Length > 1 && selectedItems[1].Count > 0)
                {
                    short pos = 0;
                    foreach (ItemIdentifier item in selectedItems[1])
                    {
                        chartData.Add(LineChart.ChartGroups.Group1.ChartData.SeriesList.AddNewSeries());
                        LineChart.ChartGroups.Group1.ChartData.SeriesList[pos].Label = item.ItemName;

                        SetLineAttributs(1, pos, lineChannels);

                        spaceFilling = item.ItemName.PadRight(m_maxChar);
                        valueText.Add(spaceFilling + " = -------- ");

                        lineSelect.Items.Add("Line " + (lineChannels+1).ToString() + "("+spaceFilling + ")");
                        pos++;
                        lineChannels++;
                    }
                }

                // Refreshes the property grid so it shows the rebuilt chart.
                doRefresh();
            }
            catch (Exception ex)
            {
                DebugInfo.AddMessageToLogFile(DebugInfo.TYPE_ERROR, "(NI-LD3) Exception: " + ex.Message);
                MessageBox.Show(ex.Message, "Exception",
                     MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Error);
            }

            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
        }

        /// <summary>
        /// Sets up a live XY chart. Subscription item 0 is the X item and item 1 the Y item, so at
        /// least two items are needed; with fewer, the index throws and the catch reports it. The X
        /// axis uses item 0's engineering range, defaulting to 0 to 100, and Y uses the range of
        /// the remaining items.
        /// </summary>
        private void InitDiagramXY(ArrayList[] selectedItems)
        {
            if(m_Subscription == null)
            {
                return;
            }

            if (selectedItems == null || selectedItems.Length < 1) return;

            try
            {
                int lineChannels = 0;

                // first item is the X value, second the Y value
                m_X_Item = m_Subscription.Items[0].ItemName;
                m_Y_Item = m_Subscription.Items[1].ItemName;
                // The seeds have value 0d, so CheckValuesForXYDisplaying can always read an X
                // value.
                m_LastXResult = new ItemValueResult(m_X_Item, ResultID.S_OK);
                m_LastXResult.Value = 0d;
                m_LastYResult = new ItemValueResult(m_Y_Item, ResultID.S_OK);
                m_LastYResult.Value = 0d;

                // Get property for EngineeringUnits
                Server server = (Server) m_Subscription.Server;
                ItemPropertyCollection[] properties = null;
                properties = server.GetProperties(m_Subscription.Items,
                    new PropertyID[] { Opc.Da.Property.LOWEU, Opc.Da.Property.HIGHEU }, true);

                double fLowE  = double.MaxValue;
                double fHighE = double.MinValue;
                double zwVal  = 0;
                double xLowE  = 0;
                double xHighE = 100;
                if (properties.Length > 0)
                {
                    Global.CheckProperties(properties, m_Subscription);
                    for (int i = 0; i < properties.Length && i < m_Subscription.Items.Length; i++)
                    {
                        // Only an exact S_OK for the whole collection counts here, while the other
                        // init routines accept any successful result.
                        if (((ArrayList)properties[i]).Count > 0 && properties[i].ResultID == ResultID.S_OK)
                        {
                            // Index 0 is the X item. Its bounds go to the X axis only and are not
                            // merged into the Y range.
                            if (i > 0)
                            {
                                if (properties[i][0].Value != null &&
                                    properties[i][0].ResultID == ResultID.S_OK)
                                {
                                    zwVal = (double)properties[i][0].Value;
                                    fLowE  = zwVal < fLowE  ? zwVal : fLowE;
                                }
                                if (properties[i][1].Value != null &&
                                    properties[i][1].ResultID == ResultID.S_OK)
                                {
                                    zwVal = (double)properties[i][1].Value;
                                    fHighE = zwVal > fHighE ? zwVal : fHighE;
                                }
                            }
                            else
                            {
                                if (properties[i][0].Value != null &&
                                    properties[i][0].ResultID == ResultID.S_OK)
                                {
                                    xLowE  = (double)properties[i][0].Value;
                                }
                                if (properties[i][1].Value != null &&
                                    properties[i][1].ResultID == ResultID.S_OK)
                                {
                                    xHighE = (double)properties[i][1].Value;
                                }
                            }
                        }
                    }

                    if (fLowE == double.MaxValue)
                    {
                        fLowE = 0;
                    }

                    if (fHighE == double.MinValue)
                    {
                        fHighE = 100;
                    }
                }

                // The X axis shows plain numbers in XY mode, not dates.
                LineChart.ChartArea.AxisX.AnnoFormat = FormatEnum.NumericManual;

                LineChart.ChartArea.AxisX.Min = xLowE;
                LineChart.ChartArea.AxisX.Max = xHighE;
                LineChart.ChartArea.AxisX.AutoMin = false;
                LineChart.ChartArea.AxisX.AutoMax = false;

                LineChart.ChartArea.AxisY.Min = fLowE ;
                LineChart.ChartArea.AxisY.Max = fHighE;
                LineChart.ChartArea.AxisY.AutoMin = false;
                LineChart.ChartArea.AxisY.AutoMax = false;

                LineChart.ChartArea.AxisY2.Min = fLowE ;
                LineChart.ChartArea.AxisY2.Max = fHighE;
                LineChart.ChartArea.AxisY2.AutoMin = true;
                LineChart.ChartArea.AxisY2.AutoMax = true;

                SetChartParameters();

                LineChart.ChartGroups.Group0.ChartData.SeriesList.Clear();
                LineChart.ChartGroups.Group1.ChartData.SeriesList.Clear();
                m_maxChar = GetMaxCharacter(selectedItems);
                lineSelect.Items.Clear();

                LineChart.ChartArea.AxisX.AnnoMethod = AnnotationMethodEnum.TimeLabels;
                ValueLabel label1 = LineChart.ChartArea.AxisX.ValueLabels.AddNewLabel();
                label1.Appearance = ValueLabelAppearanceEnum.TriangleMarker;
                label1.Color = Color.Olive;
                label1.GridLine = true;
                label1.Moveable = true;
                label1.NumericValue = LineChart.ChartArea.AxisX.Min;
                label1.ValueChanged += new EventHandler(ValueLabelChangedHandler);
                label1.MarkerSize = 8;

                string spaceFilling = null;
                if(selectedItems.Length > 0 && selectedItems[0].Count > 0)
                {
                    short pos = -1;
                    foreach (ItemIdentifier item in selectedItems[0])
                    {
                        if (pos >= 0)
                        {
                            chartData.Add(LineChart.ChartGroups.Group0.ChartData.SeriesList.AddNewSeries());
                            LineChart.ChartGroups.Group0.ChartData.SeriesList[pos].Label = item.ItemName;

                            SetLineAttributs(0, pos, lineChannels);

                            spaceFilling = item.ItemName.PadRight(m_maxChar);
                            valueText.Add(spaceFilling + " = --------  ");

                            lineSelect.Items.Add("Line " + (lineChannels+1).ToString() + "("+spaceFilling + ")");
                        }
                        pos++;
                        lineChannels++;
                    }
                }

                if(selectedItems.Length > 1 && selectedItems[1].Count > 0)
                {
                    short pos = 0;
                    foreach (ItemIdentifier item in selectedItems[1])
                    {
                        chartData.Add(LineChart.ChartGroups.Group1.ChartData.SeriesList.AddNewSeries());
                        LineChart.ChartGroups.Group1.ChartData.SeriesList[pos].Label = item.ItemName;

                        SetLineAttributs(1, pos, lineChannels);

                        spaceFilling = item.ItemName.PadRight(m_maxChar);
                        valueText.Add(spaceFilling + " = -------- ");

                        lineSelect.Items.Add("Line " + (lineChannels+1).ToString() + "("+spaceFilling + ")");
                        pos++;
                        lineChannels++;
                    }
                }

                doRefresh();
            }
            catch (Exception ex)
            {
                DebugInfo.AddMessageToLogFile(DebugInfo.TYPE_ERROR, "(NI-LD4) Exception: " + ex.Message);
                MessageBox.Show(ex.Message, "Exception",
                     MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Error);
            }

            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
        }

        /// <summary>
        /// Copies colour, thickness, pattern and symbol settings from
        /// m_ConfigData.SingleLines[lineNo] onto one series of the given group. When lineNo is past
        /// the configured lines, or the series index is past the group's list, the call does
        /// nothing and the series keeps its chart defaults.
        /// </summary>
        private void SetLineAttributs(int grp, int series, int lineNo)
        {
            if (lineNo >= m_ConfigData.SingleLines.Length)
            {
                return;
            }

            if (grp == 0)
            {
                if (series < LineChart.ChartGroups.Group0.ChartData.SeriesList.Count)
                {
                    ChartDataSeries dataSeries = LineChart.ChartGroups.Group0.ChartData.SeriesList[series];
                    dataSeries.LineStyle.Color = m_ConfigData.SingleLines[lineNo].LineColor;
                    dataSeries.LineStyle.Thickness = m_ConfigData.SingleLines[lineNo].LineThickness;
                    dataSeries.LineStyle.Pattern = m_ConfigData.SingleLines[lineNo].LinePattern;
                    dataSeries.SymbolStyle.Color = m_ConfigData.SingleLines[lineNo].SymbolColor;
                    dataSeries.SymbolStyle.Shape = m_ConfigData.SingleLines[lineNo].SymbolShape;
                    dataSeries.SymbolStyle.Size = m_ConfigData.SingleLines[lineNo].SymbolSize;
                    if (m_ConfigData.SingleLines[lineNo].SymbolOutline)
                    {
                        dataSeries.SymbolStyle.OutlineWidth = 1;
                        dataSeries.SymbolStyle.OutlineColor = Color.Black;
                    }
                    else
                    {
                        dataSeries.SymbolStyle.OutlineWidth = 0;
                        dataSeries.SymbolStyle.OutlineColor = m_ConfigData.SingleLines[lineNo].SymbolColor;
                    }
                }
            }
            else if (grp == 1 && series < LineChart.ChartGroups.Group1.ChartData.SeriesList.Count)
            {
                ChartDataSeries dataSeries = LineChart.ChartGroups.Group1.ChartData.SeriesList[series];
                dataSeries.LineStyle.Color = m_ConfigData.SingleLines[lineNo].LineColor;
                dataSeries.LineStyle.Thickness = m_ConfigData.SingleLines[lineNo].LineThickness;
                dataSeries.LineStyle.Pattern = m_ConfigData.SingleLines[lineNo].LinePattern;
                dataSeries.SymbolStyle.Color = m_ConfigData.SingleLines[lineNo].SymbolColor;
                dataSeries.SymbolStyle.Shape = m_ConfigData.SingleLines[lineNo].SymbolShape;
                dataSeries.SymbolStyle.Size = m_ConfigData.SingleLines[lineNo].SymbolSize;
                if (m_ConfigData.SingleLines[lineNo].SymbolOutline)
                {
                    dataSeries.SymbolStyle.OutlineWidth = 1;
                    dataSeries.SymbolStyle.OutlineColor = Color.Black;
                }
                else
                {
                    dataSeries.SymbolStyle.OutlineWidth = 0;
                    dataSeries.SymbolStyle.OutlineColor = m_ConfigData.SingleLines[lineNo].SymbolColor;
                }
            }
        }

        /// <summary>
        /// Builds the value table: a header row with five columns and one row per subscription
        /// item, so three items give four rows. Each row keeps the item name in UserData;
        /// CheckValuesForTableDisplay and ReCreateSubscription match on it. The engineering unit
        /// goes to column 2, and the decimal count is stored in m_NoDecimals.
        /// </summary>
        private void InitTable()
        {
            if (m_Subscription == null)
            {
                return;
            }

            try
            {
                short row = 0;
                C1FG.Cols.Count = 5;
                // The extra row is the fixed header row.
                C1FG.Rows.Count = m_Subscription.Items.Length + 1;
                C1FG.Cols.Fixed = 0;
                C1FG.Rows.Fixed = 1;

                C1FG[0, 0] = m_Res.GetString("NAME");
                C1FG[0, 1] = m_Res.GetString("MEASVAL");
                C1FG[0, 2] = m_Res.GetString("EU");
                C1FG[0, 3] = m_Res.GetString("QUALITY");
                C1FG[0, 4] = m_Res.GetString("DATTIM");
                C1FG.Col = 0;

                foreach (Item item in m_Subscription.Items)
                {
                    C1FG[row + 1, 0] = item.ItemName;
                    // UserData, not the cell text, is the key used later, so editing the name cell
                    // does not break matching.
                    C1FG.Rows[row + 1].UserData = item.ItemName;
                    row++;
                }

                // Get properties for engineering units and number of decimals
                Server server = (Server) m_Subscription.Server;
                ItemPropertyCollection[] properties = null;
                properties = server.GetProperties(m_Subscription.Items,
                    new PropertyID[] { Opc.Da.Property.ENGINEERINGUINTS, Opc.Da.Property.NODECIMALS }, true);

                if (properties.Length > 0)
                {
                    Global.CheckProperties(properties, m_Subscription);
                    for (int i = 0; i < properties.Length && i < m_Subscription.Items.Length; i++)
                    {
                        if (((ArrayList)properties[i]).Count > 0 && properties[i].ResultID == ResultID.S_OK)
                        {
                            if (properties[i][0].ResultID == ResultID.S_OK && properties[i][0].Value != null)
                            {
                                // Row i + 1 is correct because the properties follow subscription
                                // item order, which is also the row order filled above.
                                C1FG[i + 1, 2] = properties[i][0].Value;
                            }

                            string itemName = m_Subscription.Items[i].ItemName;
                            if (!m_NoDecimals.Contains(itemName) &&
                                properties[i][1].ResultID == ResultID.S_OK &&
                                properties[i][1].Value != null)
                            {
                                m_NoDecimals[itemName] = properties[i][1].Value;
                            }
                        }
                    }
                }

                // Style names are looked up by string in CheckValuesForTableDisplay and
                // CheckTimer_Tick, so these names must stay in step with them.
                CellStyle style = C1FG.Styles.Add("Standard");
                style.BackColor = Color.White;
                style = C1FG.Styles.Add("HiHi");
                style.BackColor = Color.Red;
                style = C1FG.Styles.Add("Hi");
                style.BackColor = Color.OrangeRed;
                style = C1FG.Styles.Add("Lo");
                style.BackColor = Color.LightBlue;
                style = C1FG.Styles.Add("LoLo");
                style.BackColor = Color.Blue;
                style = C1FG.Styles.Add("ERROR");
                style.BackColor = Color.DarkGray;

                C1FG.AutoSizeCols();
            }
            catch (Exception ex)
            {
                DebugInfo.AddMessageToLogFile(DebugInfo.TYPE_ERROR, "(NI-LD5) Exception: " + ex.Message);
                MessageBox.Show(ex.Message, "Exception",
                     MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Prepares the historical time chart before any data is read. The X range is only 1 ms
        /// wide at the current time and is widened as DrawLineDiagram adds rows; Y scales
        /// automatically and Y2 is hidden. Each name in selectedItems[0] becomes a Group0 series
        /// whose tooltip shows the Y value.
        /// </summary>
        private void InitHisDiagram(ArrayList[] selectedItems)
        {                   
            try
            {
                LineChart.ChartArea.AxisX.AnnoFormat = FormatEnum.DateManual;

                double dtStart = DateTime.Now.ToOADate();
                double dtend = DateTime.Now.AddMilliseconds(1).ToOADate();

                LineChart.ChartArea.AxisX.Min = dtStart;
                LineChart.ChartArea.AxisX.Max = dtend;

                LineChart.ChartArea.AxisY.Min = 0;
                LineChart.ChartArea.AxisY.Max = 100;
                LineChart.ChartArea.AxisY.AutoMin = true;
                LineChart.ChartArea.AxisY.AutoMax = true;

                LineChart.ChartArea.AxisY2.Min = -500;
                LineChart.ChartArea.AxisY2.Max = 500;
                LineChart.ChartArea.AxisY2.AutoMin = true;
                LineChart.ChartArea.AxisY2.AutoMax = true;
                LineChart.ChartArea.AxisY2.Visible = false;

                SetChartParameters();

                LineChart.ChartGroups.Group0.ChartData.SeriesList.Clear();
                LineChart.ChartGroups.Group1.ChartData.SeriesList.Clear();
                lineSelect.Items.Clear();

                //---------------------------
                for (int line = 0; line < selectedItems[0].Count; line++)
                {
                    LineChart.ChartGroups.Group0.ChartData.SeriesList.AddNewSeries();
                    // Series labels hold the plain item names, because DrawLineDiagram matches
                    // PID-resolved names against them.
                    LineChart.ChartGroups.Group0.ChartData.SeriesList[line].Label = (string)selectedItems[0][line];

                     SetLineAttributs(0, line, line);

                    lineSelect.Items.Add("Line " + (line + 1).ToString() + (string)selectedItems[0][line]);
                    LineChart.ToolTip.Enabled = true;
                    LineChart.ChartGroups.Group0.ChartData.SeriesList[line].TooltipText = "{#YVAL}";
                }
            }
            catch (Exception ex)
            {
                DebugInfo.AddMessageToLogFile(DebugInfo.TYPE_ERROR, "(NI-LD10) Exception: " + ex.Message);
                MessageBox.Show(ex.Message, "Exception",
                     MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Error);
            }
        }

        private void InitHisDiagramXY(ArrayList[] selectedItems)
        {                   
            try
            {
                LineChart.ChartArea.AxisX.AnnoFormat = FormatEnum.NumericManual;

                double dtStart = 0;
                double dtend = 100;

                LineChart.ChartArea.AxisX.Min = dtStart;
                LineChart.ChartArea.AxisX.Max = dtend;

                LineChart.ChartArea.AxisY.Min = 0;
                LineChart.ChartArea.AxisY.Max = 100;
                LineChart.ChartArea.AxisY.AutoMin = true;
                LineChart.ChartArea.AxisY.AutoMax = true;

                LineChart.ChartArea.AxisY2.Min = -500;
                LineChart.ChartArea.AxisY2.Max = 500;
                LineChart.ChartArea.AxisY2.AutoMin = true;
                LineChart.ChartArea.AxisY2.AutoMax = true;
                LineChart.ChartArea.AxisY2.Visible = false;

                SetChartParameters();

                LineChart.ChartGroups.Group0.ChartData.SeriesList.Clear();
                LineChart.ChartGroups.Group1.ChartData.SeriesList.Clear();
                lineSelect.Items.Clear();

                //---------------------------
                int k = -1;
                for (int line = 0; line < selectedItems[0].Count; line++)
                {
                    if (k >= 0)
                    {
                        LineChart.ChartGroups.Group0.ChartData.SeriesList.AddNewSeries();
                        LineChart.ChartGroups.Group0.ChartData.SeriesList[k].Label = (string)selectedItems[0][line];

                        SetLineAttributs(0, line, k);

                        lineSelect.Items.Add("Line " + line.ToString() + (string)selectedItems[0][line]);
                        LineChart.ToolTip.Enabled = true;
                        LineChart.ChartGroups.Group0.ChartData.SeriesList[k].TooltipText = "{#YVAL}";
                    }
                    else
                    {
                        m_X_Item = (string)selectedItems[0][line];
                    }
                    k++;
                }
            }
            catch (Exception ex)
            {
                DebugInfo.AddMessageToLogFile(DebugInfo.TYPE_ERROR, "(NI-LD11) Exception: " + ex.Message);
                MessageBox.Show(ex.Message, "Exception",
                     MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads one day of historical rows. The file is in a folder named after the group, and its
        /// name is the group name, an underscore and StartTime as ddMMyyyy, so group G1 gives "G1_"
        /// followed by eight digits. The SQL selects StartTime to EndTime from MeasValues. It
        /// returns null when reading fails or an exception is logged.
        /// </summary>
        private DataTable GetHisDataTable(DateTime StartTime, DateTime EndTime)
        {
            try
            {
                DBFILE               dbFile = HISUTIL.GetHisPath(Application.ExecutablePath, m_ConfigData.CnfData);

                dbFile.Path += "\\" + m_HisGroupName;

                string shortName = m_HisGroupName + "_" + StartTime.ToString("ddMMyyyy");
                dbFile.FileName = shortName;
                int DbFormat = m_ConfigData.CnfConfig.DbFormat;

                DataTable            dT;
                dT = null;
                DatabaseAccess db = new DatabaseAccess(dbFile, DbFormat, m_CultureString);
                
                string sqlString = Global.MakeSqlStringForDateTime(StartTime, EndTime, DbFormat, "MeasValues");
                // GetDataTable fills dT by reference; a false result skips both returns and ends
                // in null.
                if (db.GetDataTable(ref dT, sqlString, "MeasValues"))
                {
                    // Soll Reduktion für diese Auswertung vorgenommen werden?
                    if (m_bReductionMode && dT != null && dT.Rows.Count > 0)
                    {
                        // One reduction channel per Group0 name. The reduced table replaces the
                        // raw one, so the draw routines receive the reduced rows.
                        REDUCTIONCHANNEL[] reductionChannels = new REDUCTIONCHANNEL[m_SelectedItems[0].Count];
                        HISUTIL.InitReductionChannels(ref reductionChannels);

                        DataTable redDT = HISUTIL.GetReductionDataTable(m_SelectedItems[0], dT, ref reductionChannels, m_TimeMode, m_ValMode,
                                    m_StartTime, m_EndTime, m_PIDs);

                        db.CloseDB();
                        return redDT;
                    }
                    db.CloseDB();
                    return dT;
                }
            }
            catch (Exception ex)
            {
                DebugInfo.AddMessageToLogFile(DebugInfo.TYPE_ERROR, "(NI-LD50) Exception: " + ex.Message);
            }
            return null;
        }

        /// <summary>
        /// Drawing state that persists across HisDrawTimer ticks: whether the series were built for
        /// this load, and the next row of m_DT to draw.
        /// </summary>
        private bool m_bInitDone = false;
        private int m_RowCount = 0;
        private short m_TimeMode;
        private short m_ValMode;
        /// <summary>
        /// Set only by the SetHisLineDia overload that takes time and value modes.
        /// </summary>
        private bool m_bReductionMode;

        /// <summary>
        /// Runs on each HisDrawTimer tick as one step of a historical load. It returns true when it
        /// wants to run again and false when the load is finished or failed. Within a step it may
        /// load the day for m_StartTime, draw rows for up to about a second, or advance to the next
        /// day. With a range running from mid-morning of one day to early morning two days later,
        /// three day files are read before the final step.
        /// </summary>
        private bool ReadHisData()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // Zeitslot generieren       
                if (m_RowCount <= 0)
                {
                    m_DT = GetHisDataTable(m_StartTime, m_EndTime);
                    // The series are rebuilt from the first loaded day only once per load. If that
                    // day is empty, the series built by SetHisLineDia stay in place.
                    if (!m_bInitDone)
                    {
                        m_bInitDone = true;
                        C1FG.Visible = false;
                        splitContainer2.SplitterDistance = splitContainer2.Height - 4;
                        ResetLineMI.Visible = false;
                        // Auto scaling is off while drawing, so the axis stays where the draw
                        // routines put it. It is turned back on when the load ends.
                        LineChart.ChartArea.AxisX.AutoMin = false;
                        LineChart.ChartArea.AxisX.AutoMax = false;
                        if (m_DT != null && m_DT.Rows.Count > 0)
                        {
                            if (m_DiagramMode > 1)
                            {
                                InitHisDiagramXY(m_SelectedItems);
                            }
                            else
                            {
                                // This InitDiagram overload needs a real row only to check it has
                                // at least six columns. It sets X to the requested range and adds
                                // a second-axis group when names for it exist.
                                InitDiagram(m_DT.Rows[0], m_SelectedItems, m_StartTime, m_EndTime);
                            }
                        }
                    }
                }

                if (m_DT != null &&
                    m_DT.Rows.Count > 0 && 
                    m_DT.Rows.Count > m_RowCount)
                {
                    DateTime dtBegin = TordeVel.HighResClock.Now;
                    // The clock check breaks the loop after more than one second, so the UI stays
                    // responsive. Remaining rows are drawn on the next tick, 10 ms later.
                    for (int i = 0; i < m_DT.Rows.Count && m_RowCount < m_DT.Rows.Count; i++)
                    {
                        // m_RowCount is advanced before drawing, so a row that throws in a draw
                        // routine is not retried.
                        DataRow dr = m_DT.Rows[m_RowCount++];

                        if (m_DiagramMode > 1)
                        {
                            DrawLineDiagramXY(dr);
                        }
                        else
                        {
                            DrawLineDiagram(dr);
                        }

                        TimeSpan ts = TordeVel.HighResClock.CalcTimeSpan(dtBegin, TordeVel.HighResClock.Now);
                        if (ts.TotalSeconds > 1)
                        {
                            break;
                        }
                    }
                }

                // A null table, from a failed read, is treated like a fully drawn day and the load
                // moves on to the next day.
                if (m_DT == null || m_RowCount >= m_DT.Rows.Count)
                {
                    // nächsten Tag holen
                    m_StartTime = m_StartTime.AddDays(1d);
                    // Truncating to midnight makes every later day start at its first second,
                    // whatever the time of the original start.
                    m_StartTime = new DateTime(m_StartTime.Year, m_StartTime.Month, m_StartTime.Day);
                    // Only while days remain are the table and row counter cleared; otherwise they
                    // are kept for the final step below.
                    if (m_StartTime < m_EndTime)
                    {
                        m_DT = null;
                        m_RowCount = 0;
                    }
                }
                else
                {
                    // Rows of the current day are still pending, so the cursor is restored and the
                    // timer is asked to run again.
                    this.Cursor = Cursors.Default;
                    return true;
                }

                // The whole range has been read. Axes go back to auto scaling, a marker is placed
                // at the earliest drawn X, and the state is reset so another load can start
                // cleanly.
                if (m_StartTime >= m_EndTime)
                {
                    LineChart.ChartArea.AxisX.AnnoMethod = AnnotationMethodEnum.TimeLabels;
                    LineChart.ChartArea.AxisX.AutoMin = true;
                    LineChart.ChartArea.AxisX.AutoMax = true;
                    ValueLabel label1 = LineChart.ChartArea.AxisX.ValueLabels.AddNewLabel();
                    label1.Appearance = ValueLabelAppearanceEnum.TriangleMarker;
                    label1.Color = Color.Olive;
                    label1.GridLine = true;
                    label1.Moveable = true;
                    // m_xMin is the earliest drawn point, so the marker starts at the left end of
                    // the data rather than of the requested range.
                    label1.NumericValue = m_xMin;
                    label1.ValueChanged += new EventHandler(ValueLabelChangedHandler);
                    label1.MarkerSize = 8;
                    m_RowCount = 0;
                    m_xMin = double.MaxValue;
                    m_bInitDone = false;
                    if (m_DT != null)
                    {
                        m_DT.Clear();
                        m_DT.Dispose();
                        m_DT = null;
                    }

                    this.Cursor = Cursors.Default;
                    return false;
                }

                // The next day has been selected but not loaded, so the timer runs again to load
                // it.
                return true;
            }
            catch (Exception ex)
            {
                DebugInfo.AddMessageToLogFile(DebugInfo.TYPE_ERROR, "(NI-LD51) Exception: " + ex.Message);
            }
            this.Cursor = Cursors.Default;
            // After an exception the timer is not re-armed, so the load stops with whatever has
            // been drawn.
            return false;
        }

        private void InitDiagram(DataRow dRow, ArrayList[] selectedItems, DateTime dtStart, DateTime dtEnd)
        {   
            
            // Six columns is the smallest row with the two fixed columns and one value slot of
            // four.
            if(dRow == null ||
                dRow.ItemArray.Length < 6) return;

            try
            {
                LineChart.ChartArea.AxisX.AnnoFormat = FormatEnum.DateManual;

                double start = dtStart.ToOADate();
                double end = dtEnd.ToOADate();

                LineChart.ChartArea.AxisX.Min = start;
                LineChart.ChartArea.AxisX.Max = end;

                LineChart.ChartArea.AxisY.Min = 0;
                LineChart.ChartArea.AxisY.Max = 100;
                LineChart.ChartArea.AxisY.AutoMin = true;
                LineChart.ChartArea.AxisY.AutoMax = true;

                LineChart.ChartArea.AxisY2.Min = 0;
                LineChart.ChartArea.AxisY2.Max = 1;
                LineChart.ChartArea.AxisY2.AutoMin = true;
                LineChart.ChartArea.AxisY2.AutoMax = true;
                LineChart.ChartArea.AxisY2.Visible = false;

                SetChartParameters();

                LineChart.ChartGroups.Group0.ChartData.SeriesList.Clear();
                LineChart.ChartGroups.Group1.ChartData.SeriesList.Clear();
                lineSelect.Items.Clear();

                //---------------------------
                for (int line = 0; line < selectedItems[0].Count; line++)
                {
                    LineChart.ChartGroups.Group0.ChartData.SeriesList.AddNewSeries();
                    LineChart.ChartGroups.Group0.ChartData.SeriesList[line].Label = (string)selectedItems[0][line];

                    SetLineAttributs(0, line, line);
                    lineSelect.Items.Add("Line " + (line + 1).ToString() + "("+(string)selectedItems[0][line]+")");
                    LineChart.ToolTip.Enabled = true;
                    LineChart.ChartGroups.Group0.ChartData.SeriesList[line].TooltipText = "{#YVAL}";
                }

                if (selectedItems.Length > 1 && selectedItems[1].Count > 0)
                {
                    int k = lineSelect.Items.Count;
                    for (int line = 0; line < selectedItems[1].Count; line++)
                    {
                        LineChart.ChartArea.AxisY2.Visible = true;
                        LineChart.ChartGroups.Group1.ChartData.SeriesList.AddNewSeries();
                        LineChart.ChartGroups.Group1.ChartData.SeriesList[line].Label = (string)selectedItems[1][line];

                        k++;
                        SetLineAttributs(1, line, k);
                        lineSelect.Items.Add("Line " + k.ToString() + "("+(string)selectedItems[1][line]+")");
                        LineChart.ToolTip.Enabled = true;
                        LineChart.ChartGroups.Group1.ChartData.SeriesList[line].TooltipText = "{#YVAL}";
                    }
                }
            }
            catch (Exception ex)
            {
                DebugInfo.AddMessageToLogFile(DebugInfo.TYPE_ERROR, "(NI-LD6) Exception: " + ex.Message);
                MessageBox.Show(ex.Message, "Exception",
                     MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Builds the row time from DateAndTime, truncated to whole seconds, plus dwNanoSec, read
        /// with the TimeSpan(long) constructor, which counts 100 ns ticks. A dwNanoSec of 5000000
        /// therefore adds 0.5 s. A DBNull in either column throws.
        /// </summary>
        private DateTime GetDateValueFromDataRow(DataRow dRow)
        {
            DateTime value;
            DateTime dt;
            TimeSpan ts;
            long nanosecs;

            value =  (DateTime)dRow["DateAndTime"];
            // Any fractional second in DateAndTime is dropped, so the sub-second part comes only
            // from dwNanoSec.
            dt = new DateTime(value.Year, value.Month, value.Day, value.Hour, value.Minute
                                , value.Second);
            nanosecs = Convert.ToInt64(dRow["dwNanoSec"]);
            ts = new TimeSpan(nanosecs);
            dt = dt.Add(ts);
            return dt;
        }

        /// <summary>
        /// Keeps at most one line checked and opens the matching property object. Unchecking the
        /// other entries raises this event again with NewValue Unchecked, which the first test
        /// ignores. When the alarm option is active, the checked line's index is used as the zone
        /// index if it lies within the zone count.
        /// </summary>
        private void lineSelect_ItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e)
        {
            if (e.Index >= 0 && e.NewValue == CheckState.Checked)
            {
                for (int i = 0; i < this.lineSelect.Items.Count; i++)
                {
                    if (i != e.Index)
                    {
                        this.lineSelect.SetItemCheckState(i, CheckState.Unchecked);
                    }
                }
                if (propertyLineRBTN.Checked)
                {
                    m_LineProperty = new TordeVel.LineDiagramClass(LineChart, e.Index);
                    propertyGrid1.SelectedObject = m_LineProperty;
                }
                else if (propertyAlarmRBTN.Checked)
                {
                    AlarmZonesCollection alarmZones = LineChart.ChartArea.PlotArea.AlarmZones;
                    if (e.Index >= 0 && e.Index < alarmZones.Count)
                    {
                        m_AlarmProperty.SetZoneIndex(e.Index);
                        propertyGrid1.SelectedObject = m_AlarmProperty;
                    }
                }
            }
        }

        /// <summary>
        /// Receives change notifications from the OPC subscription. Calls from another thread are
        /// re-posted with BeginInvoke, which returns at once, so the body always runs on the UI
        /// thread. Results with a client handle are queued for DisplayTimer_Tick, and the last X
        /// and Y results of an XY chart are remembered.
        /// </summary>
        private void OnDataChange(
			object			        subscriptionHandle,
			object			        requestHandle,
			ItemValueResult[]		values)
        {
			if (InvokeRequired)
			{
				Opc.Da.DataChangedEventHandler callback = new Opc.Da.DataChangedEventHandler(OnDataChange);
                object[] args = new object[] { subscriptionHandle, requestHandle, values };
				
				BeginInvoke(callback, args);
				return;
			}
            try
            {
			    // check if the group has been cancelled.
			    if (m_Subscription == null)
			    {
				    return;
			    }

                // Check for results
                if (values == null || values.Length == 0)
                {
                    // An empty notification asks CheckTimer to do one full read on its next tick.
                    CheckTimer.Enabled = true;
                    m_bDoRead      = true;
                    return;
                }
                
                lock (m_ValueQueueLock)
                {
                    foreach (ItemValueResult value in values)
                    {
                        {
                            if(value.ClientHandle != null)
                            {
                                // Values are only queued here; drawing happens later on
                                // DisplayTimer ticks, so a burst of callbacks costs no chart work
                                // at the time they arrive.
                                ValueQueue.Enqueue(value);
                                
                                // Update für Liniendiagramm
                                if (value.ItemName == m_X_Item)
                                {
                                    m_LastXResult = value;
                                }
                                if (value.ItemName == m_Y_Item)
                                {
                                    m_LastYResult = value;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DebugInfo.AddMessageToLogFile(DebugInfo.TYPE_ERROR, "(NI-LD8) Exception: " + ex.Message);
            }
        }

        /// <summary>
        /// Reads every subscription item synchronously and queues the results, as if they had
        /// arrived by callback. It also hides the chart footer. Errors are only logged.
        /// </summary>
        private void DoRead()
        {                   
            try
            {
                ItemValueResult[] values = null;
                if (m_Subscription != null)
                {
                        values = m_Subscription.Read(m_Subscription.Items);
                }

                lock (m_ValueQueueLock)
                {
                    foreach (ItemValueResult value in values)
                    {
                        if(value.ClientHandle != null)
                        {
                            ValueQueue.Enqueue(value);
                        }
                    }
                }
                LineChart.Footer.Visible = false;
            }
            catch (Exception ex)
            {
                DebugInfo.AddMessageToLogFile(DebugInfo.TYPE_ERROR, "(NI-LD9) Exception: " + ex.Message);
            }
        }

        /// <summary>
        /// Re-reads only items whose last displayed value is at least twice the KeepAlive old; with
        /// a KeepAlive of 5000 ms, an item silent for 12 s is read again. Names are matched to
        /// subscription items by Key, and the results are queued like any other value.
        /// </summary>
        private void DoReadSomeItems()
        {                   
            try
            {
                ItemValueResult[] values = null;
                long lMaxIntv = 2 * m_Subscription.State.KeepAlive;
                ArrayList al = new ArrayList();
                DateTime dt;

                if (m_Subscription == null) return;
                // Only items that have shown at least one value have a time entry, so items that
                // never reported are not re-read here.
                foreach (string itemName in m_LastValueUpdateTime.Keys)
                {
                    dt = (DateTime) m_LastValueUpdateTime[itemName];
                    TimeSpan ts = HighResClock.CalcUtcTimeSpan(dt);
                    if (ts.TotalMilliseconds >= lMaxIntv)
                    {
                        al.Add(itemName);
                    }
                }

                if (al.Count > 0)
                {
                    Item[] items = new Item[al.Count];
                    int p = 0;
                    foreach (string val in al)
                    {
                        foreach (Item item in m_Subscription.Items)
                        {
                            if (item.Key == val)
                            {
                                items[p] = item;
                                p++;
                                break;
                            }
                        }
                    }
                    values = m_Subscription.Read(items);
                    lock (m_ValueQueueLock)
                    {
                        foreach (ItemValueResult value in values)
                        {
                            if (value.ClientHandle != null)
                            {
                                ValueQueue.Enqueue(value);
                            }
                        }
                    }
                    LineChart.Footer.Visible = false;
                }
            }
            catch (Exception ex)
            {
                DebugInfo.AddMessageToLogFile(DebugInfo.TYPE_ERROR, "(NI-LD9) Exception: " + ex.Message);
            }
        }
        
        /// <summary>
        /// Records the value's arrival time and adds it as a point to every time-chart series
        /// labelled with its item name, in either group; XY modes go to CheckValuesForXYDisplaying
        /// instead. It then updates the series' value text and keeps the marker inside the axis.
        /// </summary>
        private void CheckValuesForDisplaying(ItemValueResult value)
        {
            int curveIndex = 0;
            string fText = null;
            if (value != null)
            {
                m_LastValueUpdateTime[value.Key] = HighResClock.UtcNow;
            }

            // Check if it is a XY-Diagram
            if (m_DiagramMode > 1)
            {
                CheckValuesForXYDisplaying(value);
                return;
            }

            for (int lineChart = 0; lineChart < LineChart.ChartGroups.Group0.ChartData.SeriesList.Count; lineChart++)
            {
                curveIndex = lineChart;
                if(value.ItemName == LineChart.ChartGroups.Group0.ChartData.SeriesList[lineChart].Label
                    && value.ResultID == ResultID.S_OK)
                {
                    DateTime dt = value.Timestamp;
                    double measTime = dt.ToOADate();
					// Once a timestamp passes the right edge, the window keeps its width and
					// shifts so the new point sits at 90 %. With Min 0, Max 1 and a point at 1.2,
					// the width is 1, the new Max is 1.3 and the new Min is 0.3.
					if (measTime > LineChart.ChartArea.AxisX.Max)
					{
						double x = LineChart.ChartArea.AxisX.Max - LineChart.ChartArea.AxisX.Min;
						double newMax = measTime + 0.1*x;
						double newMin = newMax-x;
						LineChart.ChartArea.AxisX.Max = newMax;
						LineChart.ChartArea.AxisX.Min = newMin;
					}

					if (value.Value.GetType() != typeof(System.Boolean))
					{
						LineChart.ChartGroups.Group0.ChartData.SeriesList[lineChart].X.Add(measTime);
						double newVal = System.Convert.ToDouble(value.Value);
						LineChart.ChartGroups.Group0.ChartData.SeriesList[lineChart].Y.Add(newVal);
					}
					else
					{
						int temp = (bool)value.Value ? 1 : 0;
						// Booleans are drawn as steps. When the value changes, a point with the
						// old level is added at the new time before the new level. After a last Y
						// of 0, a true at time t adds (t, 0) and then (t, 1).
						int last = LineChart.ChartGroups.Group0.ChartData.SeriesList[lineChart].Y.Length - 1;
						if (last >= 0)
						{
							int lastValue = Convert.ToInt32(LineChart.ChartGroups.Group0.ChartData.SeriesList[lineChart].Y[last]); 
							if (lastValue != temp)
							{
								LineChart.ChartGroups.Group0.ChartData.SeriesList[lineChart].X.Add(measTime);
								LineChart.ChartGroups.Group0.ChartData.SeriesList[lineChart].Y.Add(lastValue);
							}
						}
						LineChart.ChartGroups.Group0.ChartData.SeriesList[lineChart].X.Add(measTime);
						LineChart.ChartGroups.Group0.ChartData.SeriesList[lineChart].Y.Add(temp);
					}

                    // The value text is the padded label, the value and the timestamp when one is
                    // given.
                    fText = LineChart.ChartGroups.Group0.ChartData.SeriesList[lineChart].Label.PadRight(m_maxChar);
                     valueText[curveIndex] = 
                         (fText +
                         " = " +
                         value.Value.ToString()+ "   " +
                         (value.TimestampSpecified?value.Timestamp.ToString():""));
                }
            }

            for (int lineChart = 0; lineChart < LineChart.ChartGroups.Group1.ChartData.SeriesList.Count; lineChart++)
            {
                // Group1 text slots come after all Group0 slots, matching the order in which the
                // init routines filled valueText.
                curveIndex = LineChart.ChartGroups.Group0.ChartData.SeriesList.Count + lineChart;
                if(value.ItemName == LineChart.ChartGroups.Group1.ChartData.SeriesList[lineChart].Label
                    && value.ResultID == ResultID.S_OK)
                {
					DateTime dt = value.Timestamp;
					double measTime = dt.ToOADate();
					if (measTime > LineChart.ChartArea.AxisX.Max)
					{
						double x = LineChart.ChartArea.AxisX.Max - LineChart.ChartArea.AxisX.Min;
						double newMax = measTime + 0.1*x;
						double newMin = newMax-x;
						LineChart.ChartArea.AxisX.Max = newMax;
						LineChart.ChartArea.AxisX.Min = newMin;
					}

					if (value.Value.GetType() != typeof(System.Boolean))
					{
						LineChart.ChartGroups.Group1.ChartData.SeriesList[lineChart].X.Add(measTime);
						double newVal = System.Convert.ToDouble(value.Value);
						LineChart.ChartGroups.Group1.ChartData.SeriesList[lineChart].Y.Add(newVal);
					}
					else
					{
						int temp = (bool)value.Value ? 1 : 0;
						int last = LineChart.ChartGroups.Group1.ChartData.SeriesList[lineChart].Y.Length - 1;
						if (last >= 0)
						{
							int lastValue = Convert.ToInt32(LineChart.ChartGroups.Group1.ChartData.SeriesList[lineChart].Y[last]); 
							if (lastValue != temp)
							{
								LineChart.ChartGroups.Group1.ChartData.SeriesList[lineChart].X.Add(measTime);
								LineChart.ChartGroups.Group1.ChartData.SeriesList[lineChart].Y.Add(lastValue);
							}
						}
						LineChart.ChartGroups.Group1.ChartData.SeriesList[lineChart].X.Add(measTime);
						LineChart.ChartGroups.Group1.ChartData.SeriesList[lineChart].Y.Add(temp);
					}

					fText = LineChart.ChartGroups.Group1.ChartData.SeriesList[lineChart].Label.PadRight(m_maxChar);
			        valueText[curveIndex] = 
						(fText + 
						" = " + 
						value.Value.ToString()+ "   " +
						(value.TimestampSpecified?value.Timestamp.ToString():""));
				}
            }
            // Scrolling can push the marker out of view, so it is checked after every value.
            CheckTimeLine();
        }

        /// <summary>
        /// Adds XY points. Each Y value is paired with the latest X value; before any X arrives,
        /// the seeded 0 is used. No time scrolling happens here. Only Group0 updates
        /// m_LastDrawnXValue and m_LastDrawnYValue, which place the red marker.
        /// </summary>
        private void CheckValuesForXYDisplaying(ItemValueResult value)
        {
            int curveIndex = 0;
            string fText = null;

            // An X result is stored before the series loop, so if the X item is also a series
            // label, that point uses the new X.
            if (value.ItemName == m_X_Item)
            {
                m_LastXResult = value;
            }

            for (int lineChart = 0; lineChart < LineChart.ChartGroups.Group0.ChartData.SeriesList.Count; lineChart++)
            {
                curveIndex = lineChart;
                if(value.ItemName == LineChart.ChartGroups.Group0.ChartData.SeriesList[lineChart].Label
                    && value.ResultID == ResultID.S_OK)
                {
					LineChart.ChartGroups.Group0.ChartData.SeriesList[lineChart].X.Add(m_LastXResult.Value);
					double newVal = System.Convert.ToDouble(value.Value);
					LineChart.ChartGroups.Group0.ChartData.SeriesList[lineChart].Y.Add(newVal);

                    fText = LineChart.ChartGroups.Group0.ChartData.SeriesList[lineChart].Label.PadRight(m_maxChar);
                     valueText[curveIndex] = 
                         (fText +
                         " = " +
                         value.Value.ToString()+ "   " +
                         (value.TimestampSpecified?value.Timestamp.ToString():""));

                     // The marker follows the last Group0 point drawn; LineChart_Paint redraws it.
                     m_LastDrawnXValue = Convert.ToDouble(m_LastXResult.Value);
                     m_LastDrawnYValue = newVal;
                }
            }

            for (int lineChart = 0; lineChart < LineChart.ChartGroups.Group1.ChartData.SeriesList.Count; lineChart++)
            {
                curveIndex = LineChart.ChartGroups.Group0.ChartData.SeriesList.Count + lineChart;
                if(value.ItemName == LineChart.ChartGroups.Group1.ChartData.SeriesList[lineChart].Label
                    && value.ResultID == ResultID.S_OK)
                {
					LineChart.ChartGroups.Group1.ChartData.SeriesList[lineChart].X.Add(m_LastXResult.Value);
					double newVal = System.Convert.ToDouble(value.Value);
					LineChart.ChartGroups.Group1.ChartData.SeriesList[lineChart].Y.Add(newVal);

					fText = LineChart.ChartGroups.Group1.ChartData.SeriesList[lineChart].Label.PadRight(m_maxChar);
			        valueText[curveIndex] = 
						(fText + 
						" = " + 
						value.Value.ToString()+ "   " +
						(value.TimestampSpecified?value.Timestamp.ToString():""));
				}
            }

            CheckTimeLine();
        }

        /// <summary>
        /// Updates the table row whose UserData equals the item name. Good results show the value,
        /// the quality text and the timestamp, and colour the row by its limit bits. Failed results
        /// show dashes and the result code, use the ERROR style and are logged. Example: with 2
        /// decimals, 1234.5678 formats as "1,234.57", since a new NumberFormatInfo uses invariant
        /// separators.
        /// </summary>
        private void CheckValuesForTableDisplay(ItemValueResult value)
        {
            double d;
            NumberFormatInfo nFormat;

            string locale = ((Server)m_Subscription.Server).GetLocale();

            for(int i = 1; i < C1FG.Rows.Count; i++)
            {
                String itemName = (string)C1FG.Rows[i].UserData;
                if (value.ItemName == itemName)
                {
                    if (value.ResultID == ResultID.S_OK)
                    {
                        // Items with a decimal count get fixed-point formatting; all others use
                        // the OPC library's own string conversion.
                        if (m_NoDecimals.Contains(value.ItemName))
                        {
                            d = System.Convert.ToDouble(value.Value);
                            nFormat = new NumberFormatInfo();
                            nFormat.NumberDecimalDigits = System.Convert.ToInt32(m_NoDecimals[value.ItemName]);
                            C1FG[i, 1] =(object)d.ToString("N", nFormat);
                        }
                        else
                        {
                            C1FG[i, 1] = (object)Opc.Convert.ToString(value.Value);
                        }

                        string qualityText = "";
                        // The quality text lists the quality bits, then the limit bits when set,
                        // then the vendor bits in hexadecimal when they are not zero.
                        if (value.QualitySpecified)
                        {
                            qualityText += value.Quality.QualityBits.ToString();
                            if (value.Quality.LimitBits != limitBits.none)
                            {
                                qualityText += ", ";
                                qualityText += value.Quality.LimitBits.ToString();
                            }

                            if (value.Quality.VendorBits != 0)
                            {
                                qualityText += String.Format(", {0:X}", value.Quality.VendorBits);
                            }
                        }

                        C1FG[i, 3] = qualityText;
                        C1FG[i, 4] = value.TimestampSpecified?value.Timestamp.ToString():"";
                       
                        // A high limit uses HiHi when vendor bit value 16 is set and Hi otherwise;
                        // a low limit uses LoLo when bit value 32 is set and Lo otherwise. Every
                        // other limit state resets the row to Standard.
                        switch (value.Quality.LimitBits)
                        {
                            case limitBits.high: if (((value.Quality.VendorBits)&16) == 16)
                                                {
                                                    C1FG.Rows[i].Style = C1FG.Styles["HiHi"];
                                                 }
                                                else
                                                {
                                                    C1FG.Rows[i].Style = C1FG.Styles["Hi"];
                                                }
                                               
                                                break;
                            case limitBits.low:  if ((value.Quality.VendorBits & 32) == 32)
                                                {
                                                    C1FG.Rows[i].Style = C1FG.Styles["LoLo"];
                                                 }
                                                else
                                                {
                                                    C1FG.Rows[i].Style = C1FG.Styles["Lo"];
                                                }
                                                break;
                            default:             C1FG.Rows[i].Style = C1FG.Styles["Standard"];
                                                break;
                        }
                    }
                    else
                    {
                        C1FG[i, 1] = (object)"-----";
                        C1FG[i, 3] = (object)(value.ResultID.ToString());
                        C1FG.Rows[i].Style = C1FG.Styles["ERROR"];
                        DebugInfo.AddMessageToLogFile(DebugInfo.TYPE_ERROR, value.ItemName + " : " + 
                            OPCUTILS.GetErrorText(value.ResultID, m_Subscription));
                    }
                }
            }
            // Columns are resized after each value, so long values or quality texts stay readable.
            C1FG.AutoSizeCols();
        }

        /// <summary>
        /// Keeps the marker inside the visible X range. When its position is left of Min or right
        /// of Max, it is moved to Min and its text is cleared.
        /// </summary>
        private void CheckTimeLine()
        {
            Area area = LineChart.ChartArea;

            if (area.AxisX.ValueLabels[0] != null)
            {
                double newVal = area.AxisX.ValueLabels[0].NumericValue;

                if (newVal < LineChart.ChartArea.AxisX.Min)
                {
                    area.AxisX.ValueLabels[0].NumericValue = LineChart.ChartArea.AxisX.Min;
                    area.AxisX.ValueLabels[0].Text = "";
                }
                else if (newVal > LineChart.ChartArea.AxisX.Max)
                {
                    area.AxisX.ValueLabels[0].NumericValue = LineChart.ChartArea.AxisX.Min;
                    area.AxisX.ValueLabels[0].Text = "";
                }
            }
        }

        /// <summary>
        /// Creates or updates one chart label per series, named "Value" plus its index, holding
        /// that series' value text in the series colour. All labels are widened to the widest one.
        /// They are then laid out in rows starting at the chart area's left edge at footer height.
        /// With the area at X 10 and 300 wide, and labels 120 wide, labels land at 10 and 130, and
        /// the third wraps to X 10 on the next row.
        /// </summary>
        private void HighlightObject()
        {
            int maxLen = 0;

            for (short line = 0; line < valueText.Count &&
                line < chartData.Count; line++)
            {
                // Labels are found by name, so an existing label is reused and only its text
                // changes.
                C1.Win.C1Chart.Label newLabel = LineChart.ChartLabels[("Value" + line)];

                if (newLabel == null)
                {
                    Point refPt = Point.Empty;
                    Legend legend = LineChart.Legend;
                    refPt.X = -1;
                    refPt.Y = LineChart.Footer.Location.Y;
                    newLabel = LineChart.ChartLabels.LabelsCollection.AddNewLabel();
                    ChartDataSeries chartDataSeries = (ChartDataSeries)chartData[line];
                    newLabel.Compass = LabelCompassEnum.West;
                    newLabel.Connected = false;
                    newLabel.Name = ("Value" + line);
                    newLabel.Offset = (int)10;
                    newLabel.AttachMethod = AttachMethodEnum.Coordinate;
                    newLabel.AttachMethodData.X = (double)refPt.X;
                    newLabel.AttachMethodData.Y = (double)refPt.Y;
                    newLabel.Style.BackColor = legend.Style.BackColor;
                    newLabel.Style.Font = legend.Style.Font;
                    newLabel.Style.ForeColor = chartDataSeries.LineStyle.Color;
                    newLabel.Style.Border.BorderStyle = C1.Win.C1Chart.BorderStyleEnum.Raised;
                    newLabel.Style.Border.Thickness = 1;
                    newLabel.Style.HorizontalAlignment = AlignHorzEnum.Near;
                    newLabel.Text = (string)valueText[line];
                }
                string fText = null;
                fText = (string)valueText[line];
                newLabel.Text = fText;
                newLabel.Visible = true;
                if (maxLen < newLabel.Size.Width)
                {
                    maxLen = newLabel.Size.Width;
                }
            }

            for (short line = 0; line < valueText.Count && 
                line < chartData.Count; line++)
            {
                C1.Win.C1Chart.Label thisLabel = LineChart.ChartLabels[("Value" + line)];
                Size sz = thisLabel.Size;
                if (sz.Width < maxLen)
                {
                    sz.Width = maxLen;
                    thisLabel.Size = sz;
                }
            }

            Point pt = Point.Empty;
            pt.X = LineChart.ChartArea.Location.X;
            pt.Y = LineChart.Footer.Location.Y;
            for (short line = 0; line < valueText.Count &&
                line < chartData.Count; line++)
            {
                C1.Win.C1Chart.Label thisLabel = LineChart.ChartLabels[("Value" + line)];

                // The first label is never wrapped, even when it is wider than the chart area.
                if (line > 0)
                {
                    if ((pt.X + thisLabel.Size.Width) > (LineChart.ChartArea.Location.X + LineChart.ChartArea.Size.Width))
                    {
                        pt.X = LineChart.ChartArea.Location.X;
                        if (pt.Y == -1)
                        {
                            pt.Y = 0;
                        }
                        pt.Y = pt.Y + thisLabel.Size.Height;
                    }
                }
                thisLabel.AttachMethodData.X = pt.X;
                thisLabel.AttachMethodData.Y = pt.Y;
                pt.X = pt.X + thisLabel.Size.Width;
            }
        }

        /// <summary>
        /// Returns the longest ItemName over all lists, or 0 when all lists are empty. Every entry
        /// must be an ItemIdentifier.
        /// </summary>
        private int GetMaxCharacter(ArrayList[] selectedItems)
        {
            int maxChar = 0;
            for (short pos = 0; pos < selectedItems.Length; pos++)
            {
                foreach (ItemIdentifier item in selectedItems[pos])
                {
                    if (item.ItemName.Length > maxChar)
                    {
                        maxChar = item.ItemName.Length;
                    }
                }
            }
            return maxChar;
        }

        /// <summary>
        /// Refreshes the property grid so it shows the current values of the selected property
        /// object.
        /// </summary>
        internal void doRefresh()
        {
            propertyGrid1.Refresh();
        }
        #endregion
        #region  Event Handler
        /// <summary>
        /// Runs when the marker moves and writes every series' value at the marker into its text,
        /// under a line with the marker time. A sample exactly at the marker is shown as is;
        /// otherwise the value is interpolated linearly between the neighbouring samples.
        /// nLastMoved alternates between a line break and four spaces, so values appear two to a
        /// line. XY modes use ValueLabelChangedHandlerXY.
        /// </summary>
        private void ValueLabelChangedHandler(object sender, EventArgs e)
        {
            try
            {
                Area area = LineChart.ChartArea;
                string fText = null;
                int nLastMoved= 0;

                if (m_DiagramMode > 1)
                {
                    ValueLabelChangedHandlerXY(sender, e);
                    return;
                }

                if (area.AxisX.ValueLabels[0] != null)
                {
                    double timeValue = area.AxisX.ValueLabels[0].NumericValue;
                    for (int g = 0; g < LineChart.ChartGroups.Count; g++)
                    {
                        for (int l = 0; l < LineChart.ChartGroups[g].ChartData.SeriesList.Count; l++)
                        {
                            // The data is copied into arrays first; Y is limited to the X count,
                            // so mismatched lengths cannot index past Y.
                            int nX = LineChart.ChartGroups[g].ChartData.SeriesList[l].X.Length;
                            double[] X = new double[nX];
                            double[] Y = new double[nX];
                            string label = LineChart.ChartGroups[g].ChartData.SeriesList[l].Label.PadRight(m_maxChar);
                            if (nX > LineChart.ChartGroups[g].ChartData.SeriesList[l].Y.Length)
                            {
                                nX = LineChart.ChartGroups[g].ChartData.SeriesList[l].Y.Length;
                            }
                            int i;
                            for (i = 0; i < nX; i++)
                            {
                                X[i] = Convert.ToDouble(LineChart.ChartGroups[g].ChartData.SeriesList[l].X[i]);
                                Y[i] = Convert.ToDouble(LineChart.ChartGroups[g].ChartData.SeriesList[l].Y[i]);
                            }
                            if (fText == null)
                            {
                                fText = "\n" + DateTime.FromOADate(timeValue).ToString();
                            }
                            for (int z = X.Length, j = 0; j < z; j++)
                            {
                                double valy;
                                if (X[j] == timeValue)
                                {
                                    if (nLastMoved % 2 == 0)
                                    {
                                        fText = fText + "\n" + label + " = " + Y[j].ToString("0.00");
                                    }
                                    else
                                    {
                                        fText = fText + "    " + label + " = " + Y[j].ToString("0.00");
                                    }
                                    nLastMoved++;
                                    dtLineMoved = DateTime.Now;
                                    break;
                                }
                                else if (X[j] > timeValue && j > 0)
                                {
                                    double xval1 = X[j-1];
                                    double yval1 = Y[j-1];
                             
                                    // This is reached when the marker lies before the first
                                    // sample. With X 10 and 20 and the marker at 5, the first
                                    // sample is already later, so "----" is shown. A marker after
                                    // the last sample adds no entry for that series.
                                    if (xval1 > timeValue)
                                    {
                                        fText = fText + "\n" + label + " = ----";
                                        break;
                                    }

                                    valy = (((Y[j] - yval1) * (timeValue - xval1)) / (X[j] - X[j-1])) + yval1;
                                    if (nLastMoved % 2 == 0)
                                    {
                                        fText = fText + "\n" + label + " = " + (valy).ToString("0.00");
                                    }
                                    else
                                    {
                                        fText = fText + "    " + label + " = " + (valy).ToString("0.00");
                                    }
                                    nLastMoved++;
                                    dtLineMoved = DateTime.Now;
                                    break;
                                }
                            }
                        }
                    }
                    if (fText != null)
                    {
                        area.AxisX.ValueLabels[0].Text = fText;
                    }
                }
                return;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, m_Res.GetString("ERROR"),
                     MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// XY counterpart of ValueLabelChangedHandler. The header shows the X item and the marker's
        /// X value. This version has no "----" case, so a marker before the first sample
        /// extrapolates: with X 10 and 20, Y 100 and 200 and the marker at 5, it shows 50.00.
        /// </summary>
        private void ValueLabelChangedHandlerXY(object sender, EventArgs e)
        {
            try
            {
                Area area = LineChart.ChartArea;
                string fText = null;
                int nLastMoved = 0;

                if (area.AxisX.ValueLabels[0] != null)
                {
                    double timeValue = area.AxisX.ValueLabels[0].NumericValue;
                    for (int g = 0; g < LineChart.ChartGroups.Count; g++)
                    {
                        for (int l = 0; l < LineChart.ChartGroups[g].ChartData.SeriesList.Count; l++)
                        {
                            int nX = LineChart.ChartGroups[g].ChartData.SeriesList[l].X.Length;
                            double[] X = new double[nX];
                            double[] Y = new double[nX];
                            string label = LineChart.ChartGroups[g].ChartData.SeriesList[l].Label.PadRight(m_maxChar);
                            if (nX > LineChart.ChartGroups[g].ChartData.SeriesList[l].Y.Length)
                            {
                                nX = LineChart.ChartGroups[g].ChartData.SeriesList[l].Y.Length;
                            }
                            for (int i = 0; i < nX; i++)
                            {
                                X[i] = Convert.ToDouble(LineChart.ChartGroups[g].ChartData.SeriesList[l].X[i]);
                                Y[i] = Convert.ToDouble(LineChart.ChartGroups[g].ChartData.SeriesList[l].Y[i]);
                            }
                            if (fText == null)
                            {
                                fText = "\n" + m_X_Item + " = " + timeValue.ToString("0.00");
                            }
                            for (int z = X.Length, j = 0; j < z; j++)
                            {
                                double valy;
                                if (X[j] == timeValue)
                                {
                                    if (nLastMoved % 2 == 0)
                                    {
                                        fText = fText + "\n" + label + " = " + Y[j].ToString("0.00");
                                    }
                                    else
                                    {
                                        fText = fText + "    " + label + " = " + Y[j].ToString("0.00");
                                    }
                                    nLastMoved++;
                                    dtLineMoved = DateTime.Now;
                                    break;
                                }
                                else if (X[j] > timeValue && j > 0)
                                {
                                    double xval1 = X[j-1];
                                    double yval1 = Y[j-1];
                             
                                    valy = (((Y[j] - yval1) * (timeValue - xval1)) / (X[j] - X[j-1])) + yval1;

                                    if (nLastMoved % 2 == 0)
                                    {
                                        fText = fText + "\n" + label + " = " + (valy).ToString("0.00");
                                    }
                                    else
                                    {
                                        fText = fText + "    " + label + " = " + (valy).ToString("0.00");
                                    }
                                    nLastMoved++;
                                    dtLineMoved = DateTime.Now;
                                    break;
                                }
                            }
                        }
                    }

                    if (fText != null)
                    {
                        area.AxisX.ValueLabels[0].Text = fText;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Exception",
                     MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Forms Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LineDiagramForm));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.propertyGrid1 = new System.Windows.Forms.PropertyGrid();
            this.label1 = new System.Windows.Forms.Label();
            this.AlarmZoneselect = new System.Windows.Forms.CheckedListBox();
            this.lineSelect = new System.Windows.Forms.CheckedListBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.propertyAlarmRBTN = new System.Windows.Forms.RadioButton();
            this.propertyLineRBTN = new System.Windows.Forms.RadioButton();
            this.propertyGeneralRBTN = new System.Windows.Forms.RadioButton();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.LineChart = new C1.Win.C1Chart.C1Chart();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ShowPropMI = new System.Windows.Forms.ToolStripMenuItem();
            this.DontShowPropMI = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Unzoom1MI = new System.Windows.Forms.ToolStripMenuItem();
            this.UnzoomAllMI = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.ResetLineMI = new System.Windows.Forms.ToolStripMenuItem();
            this.C1FG = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.contextMenuTable = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ShowItemPropertiesMI = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.SendSingleValueMI = new System.Windows.Forms.ToolStripMenuItem();
            this.SendToAllValuesMI = new System.Windows.Forms.ToolStripMenuItem();
            this.CheckTimer = new System.Windows.Forms.Timer(this.components);
            this.HisDrawTimer = new System.Windows.Forms.Timer(this.components);
            this.CheckUpdateTimer = new System.Windows.Forms.Timer(this.components);
            this.DisplayTimer = new System.Windows.Forms.Timer(this.components);
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LineChart)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.C1FG)).BeginInit();
            this.contextMenuTable.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.propertyGrid1);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel1.Controls.Add(this.AlarmZoneselect);
            this.splitContainer1.Panel1.Controls.Add(this.lineSelect);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel1MinSize = 4;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(914, 608);
            this.splitContainer1.SplitterDistance = 200;
            this.splitContainer1.TabIndex = 0;
            // 
            // propertyGrid1
            // 
            this.propertyGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGrid1.Location = new System.Drawing.Point(0, 320);
            this.propertyGrid1.Name = "propertyGrid1";
            this.propertyGrid1.Size = new System.Drawing.Size(200, 288);
            this.propertyGrid1.TabIndex = 19;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Location = new System.Drawing.Point(0, 258);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(200, 62);
            this.label1.TabIndex = 18;
            // 
            // AlarmZoneselect
            // 
            this.AlarmZoneselect.BackColor = System.Drawing.SystemColors.Control;
            this.AlarmZoneselect.CheckOnClick = true;
            this.AlarmZoneselect.Dock = System.Windows.Forms.DockStyle.Top;
            this.AlarmZoneselect.Items.AddRange(new object[] {
            "Alarmzone 1",
            "Alarmzone 2",
            "Alarmzone 3",
            "Alarmzone 4"});
            this.AlarmZoneselect.Location = new System.Drawing.Point(0, 194);
            this.AlarmZoneselect.Name = "AlarmZoneselect";
            this.AlarmZoneselect.Size = new System.Drawing.Size(200, 64);
            this.AlarmZoneselect.TabIndex = 17;
            this.AlarmZoneselect.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.AlarmZoneselect_ItemCheck);
            // 
            // lineSelect
            // 
            this.lineSelect.BackColor = System.Drawing.SystemColors.Control;
            this.lineSelect.CheckOnClick = true;
            this.lineSelect.Dock = System.Windows.Forms.DockStyle.Top;
            this.lineSelect.Items.AddRange(new object[] {
            "Line 1 (PID 1)",
            "Line 2 (PID 2)",
            "Line 3 (PID 3)",
            "Line 4 (PID 4)",
            "Line 5 (PID 5)"});
            this.lineSelect.Location = new System.Drawing.Point(0, 100);
            this.lineSelect.Name = "lineSelect";
            this.lineSelect.Size = new System.Drawing.Size(200, 94);
            this.lineSelect.TabIndex = 14;
            this.lineSelect.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.lineSelect_ItemCheck);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.propertyAlarmRBTN);
            this.groupBox1.Controls.Add(this.propertyLineRBTN);
            this.groupBox1.Controls.Add(this.propertyGeneralRBTN);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 100);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // propertyAlarmRBTN
            // 
            this.propertyAlarmRBTN.AutoSize = true;
            this.propertyAlarmRBTN.Location = new System.Drawing.Point(12, 65);
            this.propertyAlarmRBTN.Name = "propertyAlarmRBTN";
            this.propertyAlarmRBTN.Size = new System.Drawing.Size(149, 17);
            this.propertyAlarmRBTN.TabIndex = 2;
            this.propertyAlarmRBTN.Text = "Alarmzonen Egenschaften";
            this.propertyAlarmRBTN.UseVisualStyleBackColor = true;
            this.propertyAlarmRBTN.CheckedChanged += new System.EventHandler(this.propertyAlarmRBTN_CheckedChanged);
            // 
            // propertyLineRBTN
            // 
            this.propertyLineRBTN.AutoSize = true;
            this.propertyLineRBTN.Location = new System.Drawing.Point(12, 42);
            this.propertyLineRBTN.Name = "propertyLineRBTN";
            this.propertyLineRBTN.Size = new System.Drawing.Size(128, 17);
            this.propertyLineRBTN.TabIndex = 1;
            this.propertyLineRBTN.Text = "Linien-  Egenschaften";
            this.propertyLineRBTN.UseVisualStyleBackColor = true;
            this.propertyLineRBTN.CheckedChanged += new System.EventHandler(this.propertyLineRBTN_CheckedChanged);
            // 
            // propertyGeneralRBTN
            // 
            this.propertyGeneralRBTN.AutoSize = true;
            this.propertyGeneralRBTN.Checked = true;
            this.propertyGeneralRBTN.Location = new System.Drawing.Point(12, 19);
            this.propertyGeneralRBTN.Name = "propertyGeneralRBTN";
            this.propertyGeneralRBTN.Size = new System.Drawing.Size(145, 17);
            this.propertyGeneralRBTN.TabIndex = 0;
            this.propertyGeneralRBTN.TabStop = true;
            this.propertyGeneralRBTN.Text = "Allgemeine Egenschaften";
            this.propertyGeneralRBTN.UseVisualStyleBackColor = true;
            this.propertyGeneralRBTN.CheckedChanged += new System.EventHandler(this.propertyGeneralRBTN_CheckedChanged);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.LineChart);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.C1FG);
            this.splitContainer2.Panel2MinSize = 4;
            this.splitContainer2.Size = new System.Drawing.Size(710, 608);
            this.splitContainer2.SplitterDistance = 520;
            this.splitContainer2.TabIndex = 0;
            // 
            // LineChart
            // 
            this.LineChart.ContextMenuStrip = this.contextMenuStrip1;
            this.LineChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LineChart.Interaction.Enabled = true;
            this.LineChart.Interaction.RotateData = "AxesXY;None;None";
            this.LineChart.Interaction.ScaleData = "AxesXY;None;None";
            this.LineChart.Interaction.TranslationData = "AxesXY;Shift;Left";
            this.LineChart.Interaction.ZoomData = "AxesXY;Alt;Left";
            this.LineChart.Location = new System.Drawing.Point(0, 0);
            this.LineChart.Name = "LineChart";
            this.LineChart.PropBag = resources.GetString("LineChart.PropBag");
            this.LineChart.Size = new System.Drawing.Size(710, 520);
            this.LineChart.TabIndex = 1;
            this.LineChart.Paint += new System.Windows.Forms.PaintEventHandler(this.LineChart_Paint);
            this.LineChart.MouseClick += new System.Windows.Forms.MouseEventHandler(this.LineChart_MouseClick);
            this.LineChart.Transform += new C1.Win.C1Chart.TransformEventHandler(this.LineChart_Transform);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ShowPropMI,
            this.DontShowPropMI,
            this.toolStripSeparator1,
            this.Unzoom1MI,
            this.UnzoomAllMI,
            this.toolStripSeparator3,
            this.ResetLineMI});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(217, 126);
            // 
            // ShowPropMI
            // 
            this.ShowPropMI.Name = "ShowPropMI";
            this.ShowPropMI.Size = new System.Drawing.Size(216, 22);
            this.ShowPropMI.Text = "Show Properties";
            this.ShowPropMI.Click += new System.EventHandler(this.showPropertiesToolStripMenuItem_Click);
            // 
            // DontShowPropMI
            // 
            this.DontShowPropMI.Name = "DontShowPropMI";
            this.DontShowPropMI.Size = new System.Drawing.Size(216, 22);
            this.DontShowPropMI.Text = "Don\'t show Properties";
            this.DontShowPropMI.Click += new System.EventHandler(this.dontShowPropertiesToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(213, 6);
            // 
            // Unzoom1MI
            // 
            this.Unzoom1MI.Name = "Unzoom1MI";
            this.Unzoom1MI.Size = new System.Drawing.Size(216, 22);
            this.Unzoom1MI.Text = "Unzoom (ein Schritt zurück)";
            this.Unzoom1MI.Click += new System.EventHandler(this.Unzoom1MI_Click);
            // 
            // UnzoomAllMI
            // 
            this.UnzoomAllMI.Name = "UnzoomAllMI";
            this.UnzoomAllMI.Size = new System.Drawing.Size(216, 22);
            this.UnzoomAllMI.Text = "Unzoom All";
            this.UnzoomAllMI.Click += new System.EventHandler(this.UnzoomAllMI_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(213, 6);
            // 
            // ResetLineMI
            // 
            this.ResetLineMI.Name = "ResetLineMI";
            this.ResetLineMI.Size = new System.Drawing.Size(216, 22);
            this.ResetLineMI.Text = "Reset Line";
            this.ResetLineMI.Click += new System.EventHandler(this.ResetLineMI_Click);
            // 
            // C1FG
            // 
            this.C1FG.ColumnInfo = resources.GetString("C1FG.ColumnInfo");
            this.C1FG.ContextMenuStrip = this.contextMenuTable;
            this.C1FG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.C1FG.ExtendLastCol = true;
            this.C1FG.Location = new System.Drawing.Point(0, 0);
            this.C1FG.Name = "C1FG";
            this.C1FG.Rows.Count = 9;
            this.C1FG.Rows.DefaultSize = 17;
            this.C1FG.Size = new System.Drawing.Size(710, 84);
            this.C1FG.TabIndex = 2;
            this.C1FG.DoubleClick += new System.EventHandler(this.C1FG_DoubleClick);
            // 
            // contextMenuTable
            // 
            this.contextMenuTable.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ShowItemPropertiesMI,
            this.toolStripSeparator2,
            this.SendSingleValueMI,
            this.SendToAllValuesMI});
            this.contextMenuTable.Name = "contextMenuStrip1";
            this.contextMenuTable.Size = new System.Drawing.Size(164, 76);
            // 
            // ShowItemPropertiesMI
            // 
            this.ShowItemPropertiesMI.Name = "ShowItemPropertiesMI";
            this.ShowItemPropertiesMI.Size = new System.Drawing.Size(163, 22);
            this.ShowItemPropertiesMI.Text = "Show Properties";
            this.ShowItemPropertiesMI.Click += new System.EventHandler(this.ShowItemPropertiesMI_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(160, 6);
            // 
            // SendSingleValueMI
            // 
            this.SendSingleValueMI.Enabled = false;
            this.SendSingleValueMI.Name = "SendSingleValueMI";
            this.SendSingleValueMI.Size = new System.Drawing.Size(163, 22);
            this.SendSingleValueMI.Text = "Send Value";
            this.SendSingleValueMI.Click += new System.EventHandler(this.SendSingleValueMI_Click);
            // 
            // SendToAllValuesMI
            // 
            this.SendToAllValuesMI.Enabled = false;
            this.SendToAllValuesMI.Name = "SendToAllValuesMI";
            this.SendToAllValuesMI.Size = new System.Drawing.Size(163, 22);
            this.SendToAllValuesMI.Text = "Send Values";
            this.SendToAllValuesMI.Click += new System.EventHandler(this.SendToAllValuesMI_Click);
            // 
            // CheckTimer
            // 
            this.CheckTimer.Tick += new System.EventHandler(this.CheckTimer_Tick);
            // 
            // HisDrawTimer
            // 
            this.HisDrawTimer.Interval = 400;
            this.HisDrawTimer.Tick += new System.EventHandler(this.HisDrawTimer_Tick);
            // 
            // CheckUpdateTimer
            // 
            this.CheckUpdateTimer.Interval = 10000;
            this.CheckUpdateTimer.Tick += new System.EventHandler(this.CheckUpdateTimer_Tick);
            // 
            // DisplayTimer
            // 
            this.DisplayTimer.Interval = 1000;
            this.DisplayTimer.Tick += new System.EventHandler(this.DisplayTimer_Tick);
            // 
            // LineDiagramForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(914, 608);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "LineDiagramForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "Res=LINEDIA_FRM";
            this.Text = "Line-Diagram";
            this.Load += new System.EventHandler(this.LineDiagramForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LineDiagramForm_FormClosing);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LineChart)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.C1FG)).EndInit();
            this.contextMenuTable.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion


        /// <summary>
        /// Restores the property panel to 200 px, the width it has in the designer, and swaps which
        /// menu item is enabled.
        /// </summary>
        private void showPropertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.splitContainer1.SplitterDistance = 200;
            this.ShowPropMI.Enabled = false;
            this.DontShowPropMI.Enabled = true;
        }

        /// <summary>
        /// Collapses the property panel back to its 4 px minimum.
        /// </summary>
        private void dontShowPropertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.splitContainer1.SplitterDistance = 4;
            this.ShowPropMI.Enabled = true;
            this.DontShowPropMI.Enabled = false;
        }

        /// <summary>
        /// A new wrapper is created each time, so the grid reads the chart's current settings.
        /// </summary>
        private void propertyGeneralRBTN_CheckedChanged(object sender, EventArgs e)
        {
            if (propertyGeneralRBTN.Checked)
            {
                lineSelect.Visible = false;
                AlarmZoneselect.Visible = false;
                m_ChartProperty = new GeneralChartPropertyClass(LineChart);
                propertyGrid1.SelectedObject = m_ChartProperty;
            }
        }

        private void propertyLineRBTN_CheckedChanged(object sender, EventArgs e)
        {
            int i = 0;
            if (propertyLineRBTN.Checked)
            {
                lineSelect.Visible = true;
                AlarmZoneselect.Visible = false;
                for (int line = 0; line < this.lineSelect.Items.Count; line++)
                {
                    if (this.lineSelect.GetItemCheckState(line) == CheckState.Checked)
                    {
                        i = line;
						break; 
                    }
                }
				m_LineProperty = new TordeVel.LineDiagramClass(LineChart, i);
                propertyGrid1.SelectedObject = m_LineProperty;
            }
        }

        /// <summary>
        /// Shows the zone list but takes the first checked entry of lineSelect, or 0, as the zone
        /// index for the property grid.
        /// </summary>
        private void propertyAlarmRBTN_CheckedChanged(object sender, EventArgs e)
        {
            int i = 0;
            if (propertyAlarmRBTN.Checked)
            {
                lineSelect.Visible = false;
                AlarmZoneselect.Visible = true;
                AlarmZonesCollection alarmZones = LineChart.ChartArea.PlotArea.AlarmZones;
                for (int line = 0; line < this.lineSelect.Items.Count; line++)
                {
                    if (this.lineSelect.GetItemCheckState(line) == CheckState.Checked)
                    {
                        i = line;
						break; 
                    }
                }
                if (i >= 0 && i < alarmZones.Count)
                {
                    m_AlarmProperty.SetZoneIndex(i);
                    propertyGrid1.SelectedObject = m_AlarmProperty;
                }
             }
        }

        // Checks for updates. (should not be necessary if callbacks work)
        private void CheckTimer_Tick(object sender, System.EventArgs e)
        {
            CheckTimer.Enabled = false;
            if(m_bServerAvailable && CheckForServer())
            {
                if (m_bDoRead)
                {
                    m_bDoRead = false;
                    DoRead();
                }
            }
            else
            {
                m_bDoRead = false;
                m_bServerAvailable = false;
                for (int i = 1; i < C1FG.Rows.Count; i++)
                {
                    // The not-connected text goes into column 4, where the timestamp is normally
                    // shown.
                    C1FG[i, 4] = qualityBits.badNotConnected.ToString();
                    C1FG.Rows[i].Style = C1FG.Styles["ERROR"];
                }
                ReCreateSubscription();
            }
            CheckTimer.Enabled = true;
        }

        /// <summary>
        /// True only when the MDI parent is a GalmeViaMainForm with a server. A missing MDI parent
        /// throws inside the try, and the empty catch turns that into false.
        /// </summary>
        private bool CheckForServer()
        {
            try
            {
                if (this.MdiParent.GetType() == typeof(GalmeViaMainForm))
                {
                    GalmeViaMainForm newMDI = (GalmeViaMainForm)MdiParent;
                    if (newMDI.m_Server != null)
                    {
                        return true;
                    }
                    return false;
                }
            }
            catch
            {
            }
            return false;
        }


        /// <summary>
        /// Builds a new subscription from the table rows when the server is back, using the stored
        /// UpdateRate. All items go into one list with fresh GUID handles, and OnDataChange is
        /// attached. Series are matched by item name, so plotting continues on the existing lines.
        /// </summary>
        private void ReCreateSubscription()
        {
            try
            {
                if (CheckForServer())
                {
                    ArrayList[] itemsToConnect = new ArrayList[1];
                    itemsToConnect[0] = new ArrayList();
                    m_bServerAvailable = true;
                    for (int i = 1; i < C1FG.Rows.Count; i++)
                    {
                        string itemName = (string)C1FG.Rows[i].UserData;
                        ItemIdentifier item = new ItemIdentifier();
                        item.ItemName = itemName;
                        item.ItemPath = null;
                        item.ClientHandle = Guid.NewGuid().ToString();
                        itemsToConnect[0].Add(item);

                    }
                    GalmeViaMainForm main = (GalmeViaMainForm)MdiParent;
                    Subscription subs = OPCUTILS.CreateSubscription(main.m_Server, UpdateRate, itemsToConnect,false,null);
                    if (subs != null)
                    {
                        OPCUTILS.AddItemsToSubscription(subs, itemsToConnect);
                        subs.DataChanged += new Opc.Da.DataChangedEventHandler(OnDataChange);
                        m_Subscription = subs;
                    }
                }
            
            }
            catch (Exception ex)
            {
                DebugInfo.AddMessageToLogFile(DebugInfo.TYPE_ERROR, "(NI-LD29) Exception: " + ex.Message);
            }
        }

        // Handles form closing event.
        private void LineDiagramForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            try
            {
                if (e.CloseReason == System.Windows.Forms.CloseReason.MdiFormClosing)
                {
                    e.Cancel = false;
                }
                else
                {
                    if (m_Subscription != null && m_Subscription.Server != null)
                    {
                        // stop receiving updates (some servers don't clean up very well).
                        m_Subscription.DataChanged -= new Opc.Da.DataChangedEventHandler(OnDataChange);

                        // remove references to the group on the server.
                        m_Subscription.Server.CancelSubscription(m_Subscription);
                        // Clearing the field makes any OnDataChange call already posted with
                        // BeginInvoke return without touching the queue.
                        m_Subscription = null;
                    }
                }
            }
            catch (Exception ex)
            {
                DebugInfo.AddMessageToLogFile(DebugInfo.TYPE_ERROR, "(NI-LD20) Exception: " + ex.Message);
            }
        }

        private void C1FG_DoubleClick(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Records the axis ranges read at this moment and enables the unzoom items to match the
        /// stack size. Unzoom1MI is enabled from one entry, UnzoomAllMI from two. The marker moves
        /// to the event's new X minimum with its text cleared.
        /// </summary>
        private void LineChart_Transform(object sender, C1.Win.C1Chart.TransformEventArgs e)
        {
            ZOOM zoom = new ZOOM();
            zoom.MinX  = LineChart.ChartArea.AxisX.Min ;
            zoom.MaxX  = LineChart.ChartArea.AxisX.Max ;
            zoom.MinY  = LineChart.ChartArea.AxisY.Min ;
            zoom.MaxY  = LineChart.ChartArea.AxisY.Max ;
            zoom.MinY2 = LineChart.ChartArea.AxisY2.Min;
            zoom.MaxY2 = LineChart.ChartArea.AxisY2.Max;
            ZoomData.Add(zoom);
            if (ZoomData.Count > 0)
            {
                Unzoom1MI.Enabled = true;
            }
            else
            {
                Unzoom1MI.Enabled = false;
            }

            if (ZoomData.Count > 1)
            {
                UnzoomAllMI.Enabled = true;
            }
            else
            {
                UnzoomAllMI.Enabled = false;
            }
            
            Area area = LineChart.ChartArea;
            area.AxisX.ValueLabels[0].Text = "";
            area.AxisX.ValueLabels[0].NumericValue = e.MinX;
        }

        private void LineChart_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }

        /// <summary>
        /// Clears the points of every series but keeps the series, their labels and styles. The
        /// marker returns to the left edge. This menu item is shown only for live XY charts.
        /// </summary>
        private void ResetLineMI_Click(object sender, System.EventArgs e)
        {
            // remove all data
            for (int i = 0; i < LineChart.ChartGroups.Group0.ChartData.SeriesList.Count; i++)
            {
                LineChart.ChartGroups.Group0.ChartData.SeriesList[i].X.Clear();
                LineChart.ChartGroups.Group0.ChartData.SeriesList[i].Y.Clear();
            }
            for (int i = 0; i < LineChart.ChartGroups.Group1.ChartData.SeriesList.Count; i++)
            {
                LineChart.ChartGroups.Group1.ChartData.SeriesList[i].X.Clear();
                LineChart.ChartGroups.Group1.ChartData.SeriesList[i].Y.Clear();
            }
         
            // update ValueLabel
            Area area = LineChart.ChartArea;
            if(area.AxisX.ValueLabels[0] != null)
            {
                area.AxisX.ValueLabels[0].NumericValue = LineChart.ChartArea.AxisX.Min;
                area.AxisX.ValueLabels[0].Text = "";
            }
        }

        /// <summary>
        /// Keeps a single alarm zone checked, in the same way lineSelect_ItemCheck does for lines.
        /// When the alarm option is active, it points the alarm property object at the chosen zone.
        /// </summary>
        private void AlarmZoneselect_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (e.Index >= 0 && e.NewValue == CheckState.Checked)
            {
                for (int i = 0; i < this.AlarmZoneselect.Items.Count; i++)
                {
                    if (i != e.Index)
                    {
                        this.AlarmZoneselect.SetItemCheckState(i, CheckState.Unchecked);
                    }
                }
                if (propertyAlarmRBTN.Checked)
                {
                    AlarmZonesCollection alarmZones = LineChart.ChartArea.PlotArea.AlarmZones;
                    if (e.Index >= 0 && e.Index < alarmZones.Count)
                    {
                        m_AlarmProperty.SetZoneIndex(e.Index);
                        propertyGrid1.SelectedObject = m_AlarmProperty;
                    }
                }

           }
        }

        /// <summary>
        /// Opens the item property dialog modally with the current subscription; errors are shown
        /// to the user.
        /// </summary>
        private void ShowItemPropertiesMI_Click(object sender, EventArgs e)
        {
            try
            {
                ShowItemPropertyForm frm = new ShowItemPropertyForm(m_CultureString, m_ConfigData, m_Res);
                frm.ShowDialog(m_Subscription);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, m_Res.GetString("ERROR"),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the send dialog modally with the current subscription.
        /// </summary>
        private void SendSingleValueMI_Click(object sender, EventArgs e)
        {
            SendValueForm frm = new SendValueForm(m_ConfigData, m_Res, m_CultureString);
            frm.ShowDialog(m_Subscription);
        }

        private void SendToAllValuesMI_Click(object sender, EventArgs e)
        {
            SendValuesForm frm = new SendValuesForm();
            frm.ShowDialog(m_Subscription);
        }

        /// <summary>
        /// MdiParent must be set before Load, because its client rectangle limits the maximised
        /// size.
        /// </summary>
        private void LineDiagramForm_Load(object sender, EventArgs e)
        {
            this.MaximizedBounds = this.MdiParent.ClientRectangle;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
        }

        /// <summary>
        /// Restores the newest snapshot, removes it, and updates the menu: with no entries left
        /// both items are disabled, with one left Unzoom1MI stays enabled, and with more both are
        /// enabled.
        /// </summary>
        private void Unzoom1MI_Click(object sender, EventArgs e)
        {
            if (ZoomData.Count> 0 && ZoomData[ZoomData.Count-1].GetType() == typeof(ZOOM))
            {
                ZOOM zoom = (ZOOM)ZoomData[ZoomData.Count-1];
                LineChart.ChartArea.AxisX.Min  = zoom.MinX ;
                LineChart.ChartArea.AxisX.Max  = zoom.MaxX ;
                LineChart.ChartArea.AxisY.Min  = zoom.MinY ;
                LineChart.ChartArea.AxisY.Max  = zoom.MaxY ;
                LineChart.ChartArea.AxisY2.Min = zoom.MinY2;
                LineChart.ChartArea.AxisY2.Max = zoom.MaxY2;

                LineChart.ChartArea.AxisX.ValueLabels[0].Text = "";
                LineChart.ChartArea.AxisX.ValueLabels[0].NumericValue = zoom.MinX;

                ZoomData.RemoveAt(ZoomData.Count-1);
                if (ZoomData.Count <= 0)
                {
                    Unzoom1MI.Enabled = false;
                    UnzoomAllMI.Enabled = false;
                }
                else if (ZoomData.Count == 1)
                {
                    Unzoom1MI.Enabled = true;
                }
                else if (ZoomData.Count > 1)
                {
                    Unzoom1MI.Enabled = true;
                    UnzoomAllMI.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Applies the snapshots from newest to oldest, so the ranges finally applied are those of
        /// ZoomData[0], recorded at the first transform. The stack is then cleared.
        /// </summary>
        private void UnzoomAllMI_Click(object sender, EventArgs e)
        {
            for (int i = ZoomData.Count - 1; i >= 0; i--)
            {
                if (ZoomData.Count> 0 && ZoomData[i].GetType() == typeof(ZOOM))
                {
                    ZOOM zoom = (ZOOM)ZoomData[i];
                    LineChart.ChartArea.AxisX.Min  = zoom.MinX ;
                    LineChart.ChartArea.AxisX.Max  = zoom.MaxX ;
                    LineChart.ChartArea.AxisY.Min  = zoom.MinY ;
                    LineChart.ChartArea.AxisY.Max  = zoom.MaxY ;
                    LineChart.ChartArea.AxisY2.Min = zoom.MinY2;
                    LineChart.ChartArea.AxisY2.Max = zoom.MaxY2;

                    LineChart.ChartArea.AxisX.ValueLabels[0].Text = "";
                    LineChart.ChartArea.AxisX.ValueLabels[0].NumericValue = zoom.MinX;
                }
            }
            if (ZoomData.Count> 0)
            {
                ZoomData.Clear();
            }
            Unzoom1MI.Enabled = false;
            UnzoomAllMI.Enabled = false;
        }

        /// <summary>
        /// Applies the global line chart configuration: colours, border, font and the positions and
        /// visibility of footer, header and legend. Unlike SetDiagram, it sets no header or footer
        /// text.
        /// </summary>
        private void SetChartParameters()
        {
            LINECHARTCONFIG cg = m_ConfigData.LineChartData;

            LineChart.BackColor = cg.ChartBackColor;
            LineChart.BorderStyle = cg.ChartBorder;
            LineChart.ChartArea.PlotArea.BackColor = cg.PlotBackcolor;

            FontStyle fStyle = FontStyle.Regular;
            if (cg.Bold)
            {
                fStyle |= FontStyle.Bold;
            }
            if (cg.Italic)
            {
                fStyle |= FontStyle.Italic;
            }
            if (cg.Strikeout)
            {
                fStyle |= FontStyle.Strikeout;
            }
            if (cg.Underline)
            {
                fStyle |= FontStyle.Underline;
            }

            LineChart.Font = new Font(cg.FontName, cg.FontSize, fStyle, cg.FontUnit,
                    cg.GdiCharset, cg.GdiVerticalFont);

            LineChart.Footer.Compass = cg.FooterPosition;
            LineChart.Footer.Visible = cg.FooterVisible;
            LineChart.Header.Compass = cg.HeaderPosition;
            LineChart.Header.Visible = cg.HeaderVisible;
            LineChart.Legend.Compass = cg.LegendPosition;
            LineChart.Legend.Visible = cg.LegendVisible;
        }

        /// <summary>
        /// The timer is off while ReadHisData runs. It is re-armed at 10 ms only while more work
        /// remains, so a finished or failed load stops it.
        /// </summary>
        private void HisDrawTimer_Tick(object sender, EventArgs e)
        {
            HisDrawTimer.Enabled = false;
            if (ReadHisData())
            {
                HisDrawTimer.Interval = 10;
                HisDrawTimer.Enabled = true;
            }
        }

        /// <summary>
        /// Skips while CheckTimer is enabled. The live SetDiagramItems leaves CheckTimer on, so
        /// stale-item reads run only after StartActualDisplay, which turns it off.
        /// </summary>
        private void CheckUpdateTimer_Tick(object sender, EventArgs e)
        {
            if (CheckTimer.Enabled)
            {
                return;
            }
            CheckUpdateTimer.Enabled = false;
            DoReadSomeItems();
            CheckUpdateTimer.Enabled = true;
        }

        private void DisplayTimer_Tick(object sender, EventArgs e)
        {
            // The timer is off during processing so a long batch cannot start another tick.
            DisplayTimer.Enabled = false;
            ItemValueResult[] valueFmValueQueue = null;
            try
            {

                // The queue is copied into an array under the lock and processed outside it, so
                // callbacks and reads are not blocked while the chart and table are redrawn.
                lock (m_ValueQueueLock)
                {
                    if (ValueQueue.Count <= 0)
                    {
                        DisplayTimer.Enabled = true;
                        return;
                    }

                    int i = 0;
                    valueFmValueQueue = new ItemValueResult[ValueQueue.Count];

                    while (ValueQueue.Count > 0)
                    {
                        valueFmValueQueue[i++] = (ItemValueResult)ValueQueue.Dequeue();
                    }
                }

                // Each value updates the table before the chart, in arrival order.
                foreach (ItemValueResult value in valueFmValueQueue)
                {
                    CheckValuesForTableDisplay(value);
                    CheckValuesForDisplaying(value);
                }
            }
            catch (Exception ex)
            {
                // An exception drops the rest of the batch without a log or message; the timer is
                // still re-armed below.
                string m = ex.Message;
            }
            DisplayTimer.Enabled = true;
        }

        /// <summary>
        /// Only live XY charts get the marker. It is a 10 px red circle around the last drawn
        /// point, and it is skipped when either pixel coordinate is below 5.
        /// </summary>
        private void LineChart_Paint(object sender, PaintEventArgs e)
        {
            if (m_DiagramMode != 2) return;

            updateMarkerPosition();

            // draw cursor on top of chart
            if (bMarker && xpixel >= 5 && ypixel >= 5)
            {
                e.Graphics.DrawEllipse(pen, xpixel - 5, ypixel - 5, 10, 10);
            }
        }

        private void updateMarkerPosition()
        {
            bMarker = false;

            double size_x = LineChart.ChartArea.AxisX.Max - LineChart.ChartArea.AxisX.Min;
            double size_y = LineChart.ChartArea.AxisY.Max - LineChart.ChartArea.AxisY.Min;

            // Values are measured from the axis minimum and scaled by the axis span. With Min 0,
            // span 100, plot width 500 and X 20, the marker sits 100 px right of the plot's left edge.
            xpixel = (int)((m_LastDrawnXValue - LineChart.ChartArea.AxisX.Min) * LineChart.ChartArea.PlotArea.Size.Width / size_x);
            // Y is measured from the bottom of the plot area. With Min 0, span 100, height 400 and
            // Y 25, the point sits 100 px above the bottom, at 300 px from the top.
            ypixel = LineChart.ChartArea.PlotArea.Size.Height - (int)((m_LastDrawnYValue - LineChart.ChartArea.AxisY.Min) * LineChart.ChartArea.PlotArea.Size.Height / size_y);

            // The plot area's position is added so the pixels are relative to the whole chart
            // control, which is what the Paint graphics use.
            xpixel += LineChart.ChartArea.PlotArea.Location.X;
            ypixel += LineChart.ChartArea.PlotArea.Location.Y;

            bMarker = true;
        }
    }
}
