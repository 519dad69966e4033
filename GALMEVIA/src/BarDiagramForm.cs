/*
 * Shows a set of OPC DA items as a grid of bar charts inside an MDI child window, one chart per
 * item, with bar colors driven by value quality and alarm limits. SetDiagram builds a subscription
 * from a chart configuration and hands it to SetDiagramItems. SetDiagramItems calls InitDiagram,
 * which clones the designer chart once per item and reads range, limits, units and decimals from
 * the server; it then does one read and attaches OnDataChange. Values, whether pushed by
 * DataChanged or pulled by DoRead, go through CheckValuesForDisplaying, which finds the bar by
 * item name and reads the parallel unitText and noDecimals lists at the same position. CheckTimer
 * polls for the parent's server; once the server is gone, it paints every bar in the error color
 * and keeps trying to rebuild the subscription. A property grid, opened from the context menu,
 * edits styling that BardiagramPropertyChanged applies to every bar.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Globalization;

using C1.Win.C1Chart;

using Opc;
using Opc.Da;

namespace GALMEVIA
{
    internal class BarDiagramForm : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private SplitContainer splitContainer1;
        private PropertyGrid propertyGrid1;
        /// <summary>
        /// Turned off during the first read and while each tick is handled; its interval follows
        /// the subscription's update rate.
        /// </summary>
        private Timer CheckTimer;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem ShowPropMI;
        private ToolStripMenuItem DontShowPropMI;
        /// <summary>
        /// Designer chart that becomes bars[0]; its saved layout is the template every further bar
        /// is cloned from.
        /// </summary>
        internal C1.Win.C1Chart.C1Chart C1BarChart;

        private string m_CultureString = "de";
        private TordeVel.MSIResources m_Res = null;
        private TordeVel.MSICONFIGSTRUCT m_ConfigData;
        /// <summary>
        /// One chart per subscribed item, in the order of m_subscription.Items; null until
        /// GenerateBarDiagrams runs.
        /// </summary>
        internal C1.Win.C1Chart.C1Chart[] bars = null;
        private TordeVel.BarDiagramClass m_BarProperty = null;

        /// <summary>
        /// unitText and noDecimals get one entry per item from InitDiagram, appended in bar order,
        /// so entry i belongs to bars[i]; the shown code only appends to them and never clears
        /// them.
        /// </summary>
        private ArrayList unitText = new ArrayList();
        private ArrayList noDecimals = new ArrayList();
        /// <summary>
        /// These colors belong to the form, not to a bar: SetDiagram overwrites them for each
        /// configured bar, so the last bar's colors apply to all bars.
        /// </summary>
        internal Color StandardColor = System.Drawing.Color.Green;
        internal Color ErrorColor = System.Drawing.Color.DarkGray;

        /// <summary>
        /// Stays 1000 until SetDiagramItems copies the subscription's rate; ReCreateSubscription
        /// reuses it for the new subscription.
        /// </summary>
        internal int UpdateRate = 1000;

        private const string cInfoLabel = "FloatingInfo";
        private const float hole_value = float.MaxValue;

        private Subscription m_subscription = null;
        /// <summary>
        /// m_bDoRead asks the next tick for a full synchronous read; m_bServerAvailable turns false
        /// when the server is lost and back to true once ReCreateSubscription finds one.
        /// </summary>
        private bool m_bDoRead = false;
        private bool m_bServerAvailable = true;

        internal BarDiagramForm(string CultureString, TordeVel.MSICONFIGSTRUCT ConfigData, TordeVel.MSIResources Res)
        {
            InitializeComponent();
            // Shrinks the property grid panel to its 4-pixel minimum, overriding the designer's
            // 200, so the grid starts hidden.
            splitContainer1.SplitterDistance = 4;
            m_CultureString = CultureString;
            m_ConfigData = ConfigData;
            m_Res = Res;
            if (m_Res != null)
            {
                // Localised texts need the resources, so the form and menu texts are only changed
                // when Res is given.
                m_Res.ChangeTextInForm((Form)this);
                ChangeContextMenu();
            }
            WindowState = FormWindowState.Maximized;
            Refresh();
        }

        /// <summary>
        /// Adopts a ready subscription: builds the bars, matches the timer to the subscription's
        /// update rate, shows current values once, then listens for changes. Returns true for a
        /// null subscription and false only after an exception was logged and shown.
        /// </summary>
        internal bool SetDiagramItems(Subscription subscription)
        {
            try
            {
                if (subscription == null)
                    return true;

                m_subscription = subscription;
                // InitDiagram must run before DoRead, since value updates look up bars and the
                // unit and decimal lists that InitDiagram fills.
                InitDiagram();
                SubscriptionState State = m_subscription.State;
                // Windows Forms timers reject intervals below 1, so a zero update rate throws here
                // and ends in the catch.
                CheckTimer.Interval = State.UpdateRate;
                UpdateRate = State.UpdateRate;

                // The timer stays off during the first read, so no tick can start a second read or
                // a reconnect in between.
                CheckTimer.Enabled = false;
                DoRead();
                subscription.DataChanged += new DataChangedEventHandler(OnDataChange);
                CheckTimer.Enabled = true;
                return true;
            }
            catch (Exception exc)
            {
                TordeVel.DebugInfo.AddMessageToLogFile((short)TordeVel.MSGTYPE.ERROR,"(NI-BD9) Exception: " + exc.Message);
                MessageBox.Show(exc.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return false;
        }

        private void ChangeContextMenu()
        {
            ShowPropMI.Text = m_Res.GetString("ShowPropMI");
            DontShowPropMI.Text = m_Res.GetString("DontShowPropMI");
        }

        /// <summary>
        /// Turns a chart configuration into a subscription on the given server, reports each item
        /// the server refused, and then styles each bar from the matching entry in Chart.Bars. A
        /// configuration without bars does nothing.
        /// </summary>
        internal void SetDiagram(Opc.Da.Server Server, TordeVel.BARCHART Chart)
        {
            ArrayList[] selectedItems = null;

            try
            {
                if (Chart.Bars != null && Chart.Bars.Length > 0)
                {
                    selectedItems = new ArrayList[1];
                    selectedItems[0] = new System.Collections.ArrayList();
                }
                else
                {
                    return;
                }

                for (int i = 0; i < Chart.Bars.Length; i++)
                {
                    ItemIdentifier item = new ItemIdentifier();
                    item.ItemName = Chart.Bars[i].ItemID;
                    item.ItemPath = null;
                    // Client handles come from the hash of the item ID, so equal IDs share a
                    // handle; updates are later matched by item name, not by handle.
                    item.ClientHandle = Chart.Bars[i].ItemID.GetHashCode();
                    selectedItems[0].Add(item);
                }

                Subscription newSubscription =
                    TordeVel.OPCUTILS.CreateSubscription(Server, Chart.Refresh, selectedItems, false, null);

                if (newSubscription != null)
                {
                    ItemResult[] addResults =
                        TordeVel.OPCUTILS.AddItemsToSubscription(newSubscription, selectedItems);

                    // A refused item only produces a log entry and a message box; the rest of the
                    // subscription is still used.
                    for (int i = 0; i < addResults.Length; i++)
                    {
                        if (addResults[i].ResultID != ResultID.S_OK)
                        {
                            string errText = ((ItemIdentifier)addResults[i]).ItemName + " : " +
                                TordeVel.OPCUTILS.GetErrorText(addResults[i].ResultID, newSubscription);
                            TordeVel.DebugInfo.AddMessageToLogFile((short)TordeVel.MSGTYPE.ERROR, errText);
                            MessageBox.Show(errText, m_Res.GetString("ERROR"),
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }

                    // Bars are built and styled only when at least one item was accepted.
                    if (newSubscription.Items != null && newSubscription.Items.Length > 0)
                    {
                        SetDiagramItems(newSubscription);

                        if (bars != null && bars.Length > 0 && Chart.Bars.Length > 0)
                        {
                            // Pairs bars[i] with Chart.Bars[i] by position and stops at the
                            // shorter of the two arrays.
                            for (int i = 0; i < bars.Length && i < Chart.Bars.Length; i++)
                            {
                                bars[i].BackColor = Chart.ChartBackColor;
                                bars[i].BorderStyle = Chart.ChartBorder;
                                bars[i].ChartArea.PlotArea.BackColor = Chart.PlotBackcolor;
                                FontStyle fontStyle = FontStyle.Regular;
                                if (Chart.Bold)
                                    fontStyle |= FontStyle.Bold;
                                if (Chart.Italic)
                                    fontStyle |= FontStyle.Italic;
                                if (Chart.Strikeout)
                                    fontStyle |= FontStyle.Strikeout;
                                if (Chart.Underline)
                                    fontStyle |= FontStyle.Underline;
                                bars[i].Font = new Font(Chart.FontName, Chart.FontSize, fontStyle,
                                    Chart.FontUnit, Chart.GdiCharset, Chart.GdiVerticalFont);
                                bars[i].Footer.Compass = Chart.Bars[i].FooterPosition;
                                bars[i].Footer.Visible = Chart.Bars[i].FooterVisible;
                                bars[i].Header.Compass = Chart.Bars[i].HeaderPosition;
                                bars[i].Header.Visible = Chart.Bars[i].HeaderVisible;
                                bars[i].Legend.Compass = Chart.Bars[i].LegendPosition;
                                bars[i].Legend.Visible = Chart.Bars[i].LegendVisible;
                                // Alarm colors are only set when at least four value labels exist;
                                // InitDiagram adds them in LoLo, Lo, Hi, HiHi order when limits
                                // are read.
                                if (bars[i].ChartArea.AxisY.ValueLabels.Count > 3)
                                {
                                    bars[i].ChartArea.AxisY.ValueLabels[0].Color = Chart.Bars[i].LoLoAlarmColor;
                                    bars[i].ChartArea.AxisY.ValueLabels[1].Color = Chart.Bars[i].LoAlarmColor;
                                    bars[i].ChartArea.AxisY.ValueLabels[2].Color = Chart.Bars[i].HiAlarmColor;
                                    bars[i].ChartArea.AxisY.ValueLabels[3].Color = Chart.Bars[i].HiHiAlarmColor;
                                }
                                // Because these are fields of the form, after the loop they hold
                                // the colors of the last bar styled.
                                StandardColor = Chart.Bars[i].StandardColor;
                                ErrorColor = Chart.Bars[i].ErrorColor;
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                TordeVel.DebugInfo.AddMessageToLogFile((short)TordeVel.MSGTYPE.ERROR,"(NI-BD8) Exception: " + exc.Message);
                MessageBox.Show(exc.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds the bars for the current subscription and reads EU range, limits, units and
        /// decimals from the server. Limits are read only for servers whose name contains
        /// PELRAVEL.MSIOPCSERVER.
        /// </summary>
        private void InitDiagram()
        {
            if (m_subscription == null)
                return;

            try
            {
                // An empty subscription leaves the form without bars.
                if (m_subscription.Items == null || m_subscription.Items.Length < 1)
                    return;

                WindowState = FormWindowState.Maximized;
                // Creates and lays out one chart per item before any property lookup, so bars[i]
                // exists for every index used below.
                GenerateBarDiagrams(m_subscription.Items.Length);

                ItemPropertyCollection[] itemProperty = null;
                Opc.Da.Server server = m_subscription.Server;
                bool bCheckLimits = true;
                // Servers whose name contains this text are asked for twelve properties, including
                // limits, their active flags and decimals; all other servers are asked only for
                // the EU range and units. The position of each property in the request is the
                // index used to read it back below.
                if (((Opc.Server)server).Name.ToUpper().IndexOf("MSI.MSIOPCSERVER") != -1)
                {
                    itemProperty = server.GetProperties(m_subscription.Items,
                        new PropertyID[] {  Opc.Da.Property.LOWEU, Opc.Da.Property.HIGHEU, 
                                            Opc.Da.Property.LOLOACTIVE, Opc.Da.Property.LOLOLIMIT, 
                                            Opc.Da.Property.LOACTIVE, Opc.Da.Property.LOLIMIT, 
                                            Opc.Da.Property.HIACTIVE, Opc.Da.Property.HILIMIT, 
                                            Opc.Da.Property.HIHIACTIVE, Opc.Da.Property.HIHILIMIT,
                                            Opc.Da.Property.ENGINEERINGUINTS, Opc.Da.Property.NODECIMALS },
                                            true);
                }
                else
                {
                    bCheckLimits = false;
                    itemProperty = server.GetProperties(m_subscription.Items,
                        new PropertyID[] {  Opc.Da.Property.LOWEU, Opc.Da.Property.HIGHEU, 
                                            Opc.Da.Property.ENGINEERINGUINTS }, 
                                            true);
                }
                SubscriptionState myState = m_subscription.State;

                double LoEU = double.MaxValue;
                double HiEU = double.MinValue;

                Global.CheckProperties(itemProperty, m_subscription);


                if (itemProperty.Length > 0)
                {
                    // Runs over the shorter of the property results and the items, so bars[i],
                    // itemProperty[i] and the i-th unitText and noDecimals entries stay aligned.
                    // Every path through the body appends exactly one unit entry and one decimals
                    // entry.
                    for (int i = 0; i < itemProperty.Length && i < m_subscription.Items.Length; i++)
                    {
                        if (itemProperty[i].Count > 0)
                        {
                            if (itemProperty[i].ResultID.Succeeded())
                            {
                                if (itemProperty[i][0].Value != null && itemProperty[i][0].ResultID == ResultID.S_OK)
                                    LoEU = (double)itemProperty[i][0].Value;

                                if (itemProperty[i][1].Value != null && itemProperty[i][1].ResultID == ResultID.S_OK)
                                    HiEU = (double)itemProperty[i][1].Value;
                                
                                // Clears series copied from the template, so the series added at
                                // the end of this iteration sits at index 0, which value updates
                                // rely on.
                                bars[i].ChartGroups.Group0.ChartData.SeriesList.Clear();
                                bars[i].ChartGroups.Group1.ChartData.SeriesList.Clear();

                                // Switches the Y axis to value labels, which is how the limit
                                // markers below are drawn.
                                bars[i].ChartArea.AxisY.AnnoMethod = AnnotationMethodEnum.ValueLabels;

                                if (bCheckLimits == true)
                                {
                                    // Each limit becomes a marker on the Y axis at the limit
                                    // value, sized 5 when its active flag is true and 0, which
                                    // hides it, when the flag is false. The four labels are added
                                    // in LoLo, Lo, Hi, HiHi order, and value coloring and the
                                    // property grid find them at indexes 0 to 3.
                                    ValueLabel vl = bars[i].ChartArea.AxisY.ValueLabels.AddNewLabel();
                                    vl.Color = System.Drawing.Color.Blue;
                                    vl.Appearance = ValueLabelAppearanceEnum.Marker;
                                    vl.GridLine = false;
                                    // The properties are cast directly to bool and double; a
                                    // server that returns another type makes the cast throw, which
                                    // ends the loop through the catch below.
                                    if (itemProperty[i][2].Value != null && itemProperty[i][2].ResultID == ResultID.S_OK)
                                        vl.MarkerSize = ((itemProperty[i][2].Value != null) && ((bool)itemProperty[i][2].Value)) ? 5 : 0;
                                    if (itemProperty[i][3].Value != null && itemProperty[i][3].ResultID == ResultID.S_OK)
                                        vl.NumericValue = (double)itemProperty[i][3].Value;

                                    vl = bars[i].ChartArea.AxisY.ValueLabels.AddNewLabel();
                                    vl.Color = System.Drawing.Color.LightBlue;
                                    vl.Appearance = ValueLabelAppearanceEnum.Marker;
                                    vl.GridLine = false;
                                    if (itemProperty[i][4].Value != null && itemProperty[i][4].ResultID == ResultID.S_OK)
                                        vl.MarkerSize = ((bool)itemProperty[i][4].Value) ? 5 : 0;
                                    if (itemProperty[i][5].Value != null && itemProperty[i][5].ResultID == ResultID.S_OK)
                                        vl.NumericValue = (double)itemProperty[i][5].Value;

                                    vl = bars[i].ChartArea.AxisY.ValueLabels.AddNewLabel();
                                    vl.Color = System.Drawing.Color.Pink;
                                    vl.Appearance = ValueLabelAppearanceEnum.Marker;
                                    vl.GridLine = false;
                                    if (itemProperty[i][6].Value != null && itemProperty[i][6].ResultID == ResultID.S_OK)
                                        vl.MarkerSize = ((bool)itemProperty[i][6].Value) ? 5 : 0;
                                    if (itemProperty[i][7].Value != null && itemProperty[i][7].ResultID == ResultID.S_OK)
                                        vl.NumericValue = (double)itemProperty[i][7].Value;

                                    vl = bars[i].ChartArea.AxisY.ValueLabels.AddNewLabel();
                                    vl.Color = System.Drawing.Color.Red;
                                    vl.Appearance = ValueLabelAppearanceEnum.Marker;
                                    vl.GridLine = false;
                                    if (itemProperty[i][8].Value != null && itemProperty[i][8].ResultID == ResultID.S_OK)
                                        vl.MarkerSize = ((bool)itemProperty[i][8].Value) ? 5 : 0;
                                    if (itemProperty[i][9].Value != null && itemProperty[i][9].ResultID == ResultID.S_OK)
                                        vl.NumericValue = (double)itemProperty[i][9].Value;

                                    // A missing unit becomes an empty string and missing decimals
                                    // become 0, which keeps one entry per bar.
                                    if (itemProperty[i][10].Value != null && itemProperty[i][10].ResultID == ResultID.S_OK)
                                        unitText.Add(itemProperty[i][10].Value);
                                    else
                                        unitText.Add("");

                                    if (itemProperty[i][11].Value != null && itemProperty[i][11].ResultID == ResultID.S_OK)
                                        noDecimals.Add(itemProperty[i][11].Value);
                                    else
                                        noDecimals.Add(0);
                                }
                                else
                                {
                                    // Without limits, units are the third requested property and
                                    // one decimal is always used.
                                    if (itemProperty[i][2].Value != null && itemProperty[i][2].ResultID == ResultID.S_OK)
                                        unitText.Add(itemProperty[i][2].Value);
                                    else
                                        unitText.Add("");

                                    noDecimals.Add(1);
                                }
                            }
                            else
                            {
                                unitText.Add("");
                                noDecimals.Add(1);
                            }
                        }
                        else
                        {
                            unitText.Add("");
                            noDecimals.Add(1);
                        }

                        //Data-Point
                        bars[i].ChartArea.AxisX.Min = -0.75;
                        // Together with the minimum of -0.75, this keeps the X range symmetric
                        // around the single data point at X = 0.
                        bars[i].ChartArea.AxisX.Max = 0.75;
                        //In diesem Header Label stehen TimeStamp
                        bars[i].Header.Text = "";
                        bars[i].Header.Visible = true;
                        //In diesem Footer Label stehen aktuelle Value (ohne Unit) & Driver Quality
                        bars[i].Footer.Text = "";
                        bars[i].Footer.Visible = true;
                        bars[i].ChartArea.AxisX.Visible = false;

                        // Uses the server's EU range only when both the low and high values were
                        // returned; otherwise the chart scales the axis itself.
                        if (itemProperty[i][0].Value != null && itemProperty[i][1].Value != null)
                        {
                            bars[i].ChartArea.AxisY.Min = LoEU;
                            bars[i].ChartArea.AxisY.Max = HiEU;
                        }
                        else
                        {
                            bars[i].ChartArea.AxisY.AutoMin = true;
                            bars[i].ChartArea.AxisY.AutoMax = true;
                        }
                        bars[i].ChartArea.AxisY.Text = ((ItemIdentifier)m_subscription.Items[i]).ItemName;

                        // The series label is the key: CheckValuesForDisplaying finds an item's
                        // bar by it, and ReCreateSubscription reads item names back from it.
                        bars[i].ChartGroups.Group0.ChartData.SeriesList.AddNewSeries();
                        bars[i].ChartGroups.Group0.ChartData.SeriesList[0].Label = ((ItemIdentifier)m_subscription.Items[i]).ItemName;
                    }
                }
            }
            catch (Exception exc)
            {
                TordeVel.DebugInfo.AddMessageToLogFile((short)TordeVel.MSGTYPE.ERROR,"(NI-BD1) Exception: " + exc.Message);
            }
            WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Builds noOfDiagrams charts, reusing the designer chart as the first and cloning its
        /// saved layout for the rest, then lays them out. A count below 1 leaves bars unchanged.
        /// </summary>
        private void GenerateBarDiagrams(int noOfDiagrams)
        {
            if (noOfDiagrams < 1)
                return;

            int i = 0;

            // Full form size minus 30 pixels of height; SizeBars then works out the real size of
            // each bar.
            int hBars = Size.Height - 30;
            int xBars = Size.Width;

            try
            {
                bars = new C1.Win.C1Chart.C1Chart[noOfDiagrams];
                Size TheBarSize = new Size(xBars, hBars);
                C1BarChart.Size = TheBarSize;
                // The layout is saved once, before any clone exists, so every copy starts from the
                // designer chart's state at this moment.
                string saveString = C1BarChart.SaveChartToString(true);
                bars[0] = C1BarChart;
                i = 1;
                while (i < bars.Length)
                {
                    bars[i] = new C1.Win.C1Chart.C1Chart();
                    bars[i].LoadChartFromString(saveString);
                    bars[i].ChartGroups.Group0.ChartData.SeriesList.Clear();
                    bars[i].ChartGroups.Group1.ChartData.SeriesList.Clear();
                    bars[i].ChartArea.AxisX.Text = "";
                    bars[i].ChartArea.AxisY.Text = "";
                    bars[i].Size = TheBarSize;
                    // The copies share the designer chart's context menu, so the property menu
                    // works from any bar.
                    bars[i].ContextMenuStrip = C1BarChart.ContextMenuStrip;
                    bars[i].DoubleClick += new EventHandler(BarDiagramForm_DoubleClick);

                    // Only the copies are added to the panel; bars[0] is already there from the
                    // designer.
                    splitContainer1.Panel2.Controls.Add(bars[i]);

                    i++;
                }
                SizeBars(noOfDiagrams);
            }
            catch (Exception exc)
            {
                TordeVel.DebugInfo.AddMessageToLogFile((short)TordeVel.MSGTYPE.ERROR,"(NI-BD2) Exception: " + exc.Message);
            }
        }

        private void BarDiagramForm_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Tiles the bars left to right in rows. Each row holds the form width divided by 120 bars,
        /// but at least 8, and no bar is wider than one eighth of the form. Example: a 1200×830
        /// form with 12 bars gives 10 per row and so 2 rows; bars are 1200/10 = 120 wide (under the
        /// 150 cap) and 800/2 = 400 high, and bars 10 and 11 start the second row at y = 400.
        /// </summary>
        private void SizeBars(int noOfDiagrams)
        {
            if (noOfDiagrams < 1)
                return;

            int i = 0;
            int hBars = Size.Height - 30;
            int xBars = Size.Width;

            
            int YdivideBy = 1;
            int XdivideBy = 8;
            int WidthPerBar = 120;
            Point LocationPic = new Point(0, 0);

            try
            {
                XdivideBy = xBars / 120;
                if (XdivideBy < 8)
                    XdivideBy = 8;
                WidthPerBar = xBars / 8;

                // When all bars fit in one row they split the width; 3 bars in 1200 pixels would
                // get 400 each before the cap cuts them to 150.
                if (noOfDiagrams <= XdivideBy)
                {
                    YdivideBy = 1;
                    xBars = xBars / noOfDiagrams;
                }
                else
                {
                    // The row count is rounded up: 12 bars at 10 per row give 1 row, plus 1 for
                    // the remainder of 2.
                    YdivideBy = noOfDiagrams / XdivideBy;
                    if (noOfDiagrams % XdivideBy > 0)
                        YdivideBy++;
                    xBars = xBars / XdivideBy;
                }
                hBars = hBars / YdivideBy;
                if (xBars > WidthPerBar)
                    xBars = WidthPerBar;

                Size TheBarSize = new Size(xBars, hBars);
                C1BarChart.Size = TheBarSize;
                C1BarChart.Location = LocationPic;
                LocationPic.X += xBars;

                i = 1;
                while (i < bars.Length)
                {
                    bars[i].Size = TheBarSize;
                    bars[i].Location = LocationPic;
                    LocationPic.X += xBars;
                    // Wraps after every XdivideBy bars; bar 0 counts as the first, hence i+1.
                    if ((i+1) % XdivideBy == 0)
                    {
                        LocationPic.Y += hBars;
                        LocationPic.X = 0;
                    }
                    bars[i].Visible = true;
                    i++;
                }
            }
            catch (Exception exc)
            {
                TordeVel.DebugInfo.AddMessageToLogFile((short)TordeVel.MSGTYPE.ERROR,"(NI-BD7) Exception: " + exc.Message);
            }
        }

        /// <summary>
        /// Handles DataChanged from the subscription, which may arrive on another thread, so the
        /// call is reposted to the UI thread before any chart is touched. An empty update instead
        /// asks the next timer tick for a full read.
        /// </summary>
        private void OnDataChange(object subscriptionHandle, object requestHandle, ItemValueResult[] values)
        {
            if (this.InvokeRequired)
            {
                // BeginInvoke queues the call and returns at once, so the callback thread does not
                // wait for the charts to redraw.
                this.BeginInvoke(new DataChangedEventHandler(OnDataChange), new object[] { subscriptionHandle, requestHandle, values });
                return;
            }

            try
            {
                if (m_subscription == null)
                    return;

                if (values == null || values.Length == 0)
                {
                    CheckTimer.Enabled = true;
                    m_bDoRead = true;
                    return;
                }

                foreach (ItemValueResult value in values)
                {
                    // Values without a client handle are skipped.
                    if (value.ClientHandle != null)
                        CheckValuesForDisplaying(value);
                }
                HighlightObject();
            }
            catch (Exception exc)
            {
                TordeVel.DebugInfo.AddMessageToLogFile((short)TordeVel.MSGTYPE.ERROR,"(NI-BD3) Exception: " + exc.Message);
            }
        }

        /// <summary>
        /// Writes one item value to every bar whose series label equals the item name. It sets the
        /// single point at X = 0, picks the fill color, puts the timestamp in the header and the
        /// formatted value and unit in the footer. Null values are ignored; a failed result paints
        /// the bar in ErrorColor and shows the server's error text in the footer instead.
        /// </summary>
        private void CheckValuesForDisplaying(ItemValueResult value)
        {
            Color FillColor = Color.Black;

            if (value == null || value.Value == null)
                return;

            for (int i = 0; i < bars.Length; i++)
            {
                if (((ItemIdentifier)value).ItemName ==
                    bars[i].ChartGroups.Group0.ChartData.SeriesList[0].Label)
                {
                    if (value.ResultID == ResultID.S_OK)
                    {
                        bars[i].ChartGroups.Group0.ChartData.SeriesList[0].X.Clear();
                        bars[i].ChartGroups.Group0.ChartData.SeriesList[0].Y.Clear();
                        bars[i].ChartGroups.Group0.ChartData.SeriesList[0].X.Add(0);
                        double value1 = System.Convert.ToDouble(value.Value);
                        bars[i].ChartGroups.Group0.ChartData.SeriesList[0].Y.Add(value1);

                        // Limit coloring applies only when the four limit labels exist; otherwise
                        // the bar counts as within limits. A high limit uses the HiHi color when
                        // vendor bit 16 is set and the Hi color otherwise; a low limit uses LoLo
                        // for vendor bit 32 and Lo otherwise; every other limit state gives
                        // StandardColor.
                        switch (bars[i].ChartArea.AxisY.ValueLabels.Count > 3 ? value.Quality.LimitBits : Opc.Da.limitBits.none)
                        {
                            case Opc.Da.limitBits.high:
                                if ((value.Quality.VendorBits & 16) == 16)
                                    FillColor = bars[i].ChartArea.AxisY.ValueLabels[3].Color;
                                else
                                    FillColor = bars[i].ChartArea.AxisY.ValueLabels[2].Color;
                                break;
                            case Opc.Da.limitBits.low:
                                if ((value.Quality.VendorBits & 32) == 32)
                                    FillColor = bars[i].ChartArea.AxisY.ValueLabels[0].Color;
                                else
                                    FillColor = bars[i].ChartArea.AxisY.ValueLabels[1].Color;
                                break;
                            default:
                                FillColor = StandardColor;
                                break;
                        }

                        // Any quality other than good overrides the limit color with ErrorColor.
                        if (value.Quality.QualityBits != Opc.Da.qualityBits.good)
                        {
                            string ErrorStr = "";
                            if (value.QualitySpecified)
                            {
                                ErrorStr += value.Quality.QualityBits.ToString();
                                if (value.Quality.LimitBits != Opc.Da.limitBits.none)
                                {
                                    ErrorStr += ", ";
                                    ErrorStr += value.Quality.LimitBits.ToString();
                                }
                                if (value.Quality.VendorBits != 0)
                                {
                                    ErrorStr += String.Format(", {0:X}", value.Quality.VendorBits);
                                }
                            }
                            FillColor = ErrorColor;
                        }
                        bars[i].ChartGroups.Group0.ChartData.SeriesList[0].FillStyle.Color1 = FillColor;
                        bars[i].Header.Text = value.Timestamp.ToString();
                        // Only double and float values are formatted with the item's decimal
                        // count; an int value of 42, for example, shows as "42" followed by the
                        // unit.
                        if (value.Value.GetType() == typeof(Double) ||
                            value.Value.GetType() == typeof(float))
                        {
                            double value2 = System.Convert.ToDouble(value.Value);
                            // A new NumberFormatInfo does not depend on the culture, so 1234.5
                            // with 2 decimals shows as 1,234.50 whatever the form's culture.
                            System.Globalization.NumberFormatInfo nfi = new System.Globalization.NumberFormatInfo();
                            // noDecimals[i] and unitText[i] belong to bars[i] because InitDiagram
                            // appended them in bar order.
                            nfi.NumberDecimalDigits = System.Convert.ToInt32(noDecimals[i]);
                            bars[i].Footer.Text = value2.ToString("N", nfi) + " " + (string)unitText[i];
                        }
                        else
                        {
                            bars[i].Footer.Text = value.Value.ToString() + " " + (string)unitText[i];
                        }
                    }
                    else
                    {
                        bars[i].ChartGroups.Group0.ChartData.SeriesList[0].FillStyle.Color1 = ErrorColor;

                        bars[i].Footer.Text = TordeVel.OPCUTILS.GetErrorText(value.ResultID, m_subscription);
                    }
                }
            }
        }

        private void HighlightObject()
        {
        }

        /// <summary>
        /// Returns the length of the longest item name across all lists, or 0 when every list is
        /// empty.
        /// </summary>
        private int GetMaxCharacter(ArrayList[] selectedItems)
        {
            int max = 0;

            for (short i = 0; i < selectedItems.Length; i++)
            {
                foreach (ItemIdentifier item in selectedItems[i])
                {
                    if (item.ItemName.Length > max)
                        max = item.ItemName.Length;
                }
            }
            return max;
        }

        internal void doRefresh()
        {
            propertyGrid1.Refresh();
        }

        /// <summary>
        /// When the MDI parent is closing, the close goes ahead and this handler does no cleanup.
        /// Otherwise the data handler is detached before the subscription is cancelled, so no
        /// update reaches a form being torn down, and the double-click handlers of the cloned bars
        /// are removed.
        /// </summary>
        private void BarDiagramForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (e.CloseReason == CloseReason.MdiFormClosing)
                {
                    e.Cancel = false;
                    return;
                }
                if (m_subscription != null && m_subscription.Server != null)
                {
                    m_subscription.DataChanged -= new DataChangedEventHandler(OnDataChange);
                    m_subscription.Server.CancelSubscription(m_subscription);
                    m_subscription = null;
                }
                // Starts at 1 because only the cloned bars had the handler attached.
                for (int i = 1; i < bars.Length; i++)
                {
                    bars[i].DoubleClick -= new EventHandler(BarDiagramForm_DoubleClick);
                }
            }
            catch (Exception exc)
            {
                TordeVel.DebugInfo.AddMessageToLogFile((short)TordeVel.MSGTYPE.ERROR,"(NI-BD20) Exception: " + exc.Message);
            }
        }

        private void BarDiagramForm_ResizeEnd(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Re-tiles the bars on every resize; before bars exists, the null reference throws and is
        /// only logged.
        /// </summary>
        private void BarDiagramForm_Resize(object sender, EventArgs e)
        {
            try
            {
                SizeBars(bars.Length);
            }
            catch (Exception exc)
            {
                TordeVel.DebugInfo.AddMessageToLogFile((short)TordeVel.MSGTYPE.ERROR,"(NI-BD4) Exception: " + exc.Message);
            }
        }

        /// <summary>
        /// Each tick checks that the parent still holds a server; while it does, a read requested
        /// by OnDataChange is carried out. Once it does not, the server is marked unavailable,
        /// every bar is painted in ErrorColor and a new subscription is tried. Because
        /// m_bServerAvailable stays false until ReCreateSubscription finds a server, later ticks
        /// keep retrying.
        /// </summary>
        private void CheckTimer_Tick(object sender, EventArgs e)
        {
            // The timer is off while the tick works, so a slow read or reconnect cannot overlap
            // the next tick.
            CheckTimer.Enabled = false;
            if (m_bServerAvailable && CheckForServer())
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
                for (int i = 0; i < bars.Length; i++)
                {
                    bars[i].ChartGroups.Group0.ChartData.SeriesList[0].FillStyle.Color1 = ErrorColor;
                }
                ReCreateSubscription();
            }
            CheckTimer.Enabled = true;
        }

        /// <summary>
        /// Reads every subscribed item synchronously and shows the results the same way as pushed
        /// updates. Without a subscription, results stays null, the loop throws and the exception
        /// is only logged.
        /// </summary>
        private void DoRead()
        {
            try
            {
                ItemValueResult[] results = null;
                if (m_subscription != null)
                    results = m_subscription.Read(m_subscription.Items);
                foreach (ItemValueResult value in results)
                {
                    if (value.ClientHandle != null)
                        CheckValuesForDisplaying(value);
                }
                HighlightObject();
            }
            catch (Exception exc)
            {
                TordeVel.DebugInfo.AddMessageToLogFile((short)TordeVel.MSGTYPE.ERROR,"(NI-BD5) Exception: " + exc.Message);
            }
        }

        private bool CheckForServer()
        {
            try
            {
                // The server counts as present only when the MDI parent is GalmeViaMainForm and
                // holds a server. Any exception, such as a missing MdiParent, counts as absent.
                if (MdiParent.GetType() == typeof(GalmeViaMainForm))
                {
                    GalmeViaMainForm form = (GalmeViaMainForm)MdiParent;
                    if (form.m_Server != null)
                        return true;
                    else
                        return false;
                }
            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// Builds a new subscription on the parent's server for the item names stored as series
        /// labels, at the last known update rate, and attaches OnDataChange. Each item gets a fresh
        /// GUID string as client handle, which works because updates are matched by item name. Bars
        /// and the unit and decimal lists are kept, so the layout stays as it was.
        /// </summary>
        private void ReCreateSubscription()
        {
            try
            {
                if (CheckForServer())
                {
                    ArrayList[] selectedItems = new System.Collections.ArrayList[1];
                    selectedItems[0] = new System.Collections.ArrayList();

                    // Set before the subscription is built, so the timer stops treating the server
                    // as lost even when creation returns null.
                    m_bServerAvailable = true;

                    for (int i = 0; i < bars.Length; i++)
                    {
                        ItemIdentifier item = new ItemIdentifier();
                        item.ItemName = bars[i].ChartGroups.Group0.ChartData.SeriesList[0].Label;
                        item.ItemPath = null;
                        item.ClientHandle = System.Guid.NewGuid().ToString();
                        selectedItems[0].Add(item);
                    }


                    GalmeViaMainForm form = (GalmeViaMainForm)MdiParent;
                    Subscription newSubscription =
                        TordeVel.OPCUTILS.CreateSubscription(form.m_Server, UpdateRate, selectedItems, false, null);

                    if (newSubscription != null)
                    {
                        TordeVel.OPCUTILS.AddItemsToSubscription(newSubscription, selectedItems);
                        newSubscription.DataChanged += new DataChangedEventHandler(OnDataChange);
                        m_subscription = newSubscription;
                    }
                }
            }
            catch (Exception exc)
            {
                TordeVel.DebugInfo.AddMessageToLogFile((short)TordeVel.MSGTYPE.ERROR,"(NI-BD19) Exception: " + exc.Message);
            }
        }

        /// <summary>
        /// Rebuilds the property object from the current bars and widens the grid panel to 200
        /// pixels.
        /// </summary>
        private void showPropertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            InitBarProperties();
            propertyGrid1.SelectedObject = m_BarProperty;
            splitContainer1.SplitterDistance = 200;

        }

        /// <summary>
        /// Shrinks the grid panel back to its 4-pixel minimum.
        /// </summary>
        private void dontShowPropertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            splitContainer1.SplitterDistance = 4;
        }

        /// <summary>
        /// Fills the grid's object from bars[0], which stands for all bars, plus the form-wide
        /// colors. Each call creates a new object and subscribes to its change event.
        /// </summary>
        private void InitBarProperties()
        {
            TordeVel.BARPROPERTIES barProps = new TordeVel.BARPROPERTIES();
            barProps.ChartBackgroundColor = bars[0].BackColor;
            barProps.ChartBorderStyle = bars[0].BorderStyle;
            barProps.ChartFont = bars[0].Font;
            barProps.ChartFooterVisible = bars[0].Footer.Visible;
            barProps.ChartHeaderVisible = bars[0].Header.Visible;
            barProps.StandardColor = StandardColor;
            barProps.ErrorColor = ErrorColor;
            // Alarm colors are only read when the four limit labels exist; otherwise those fields
            // are left as newly constructed.
            if (bars[0].ChartArea.AxisY.ValueLabels.Count > 3)
            {
                barProps.LoLoAlarmColor = bars[0].ChartArea.AxisY.ValueLabels[0].Color;
                barProps.LoAlarmColor = bars[0].ChartArea.AxisY.ValueLabels[1].Color;
                barProps.HiAlarmColor = bars[0].ChartArea.AxisY.ValueLabels[2].Color;
                barProps.HiHiAlarmColor = bars[0].ChartArea.AxisY.ValueLabels[3].Color;
            }

            m_BarProperty = new TordeVel.BarDiagramClass(barProps);
            m_BarProperty.BardiagramPropertyChanged += new TordeVel.BardiagramPropertyChangedHandler(BardiagramPropertyChanged);

            propertyGrid1.SelectedObject = m_BarProperty;

        }

        /// <summary>
        /// Applies one edited property, chosen by PropertyIndex, to every bar. Indexes 5 and 10
        /// only change the form-wide StandardColor and ErrorColor, which take effect on the next
        /// value update. Indexes 6 to 9 index the limit labels directly; on a bar without them the
        /// index throws, the catch logs it and the remaining bars are skipped.
        /// </summary>
        private void BardiagramPropertyChanged(TordeVel.BARPROPERTIES barProps, short PropertyIndex)
        {
            try
            {
                for (int i = 0; i < bars.Length; i++)
                {
                    switch (PropertyIndex)
                    {
                        case 0://Background Color:
                            bars[i].BackColor = barProps.ChartBackgroundColor;
                            continue;
                        case 1://Border Style:
                            bars[i].BorderStyle = barProps.ChartBorderStyle;
                            continue;
                        case 2://Font;
                            bars[i].Font = barProps.ChartFont;
                            bars[i].ChartArea.AxisX.Font = barProps.ChartFont;
                            bars[i].ChartArea.AxisY.Font = barProps.ChartFont;
                            continue;
                        case 3://ShowFooter;
                            bars[i].Footer.Visible = barProps.ChartFooterVisible;
                            continue;
                        case 4://ShowHeader;
                            bars[i].Header.Visible = barProps.ChartHeaderVisible;
                            continue;
                        case 5://Standardcolor;
                            StandardColor = barProps.StandardColor;
                            continue;
                        case 6://LoLoAlarmColor
                            bars[i].ChartArea.AxisY.ValueLabels[0].Color = barProps.LoLoAlarmColor;
                            continue;
                        case 7://LoAlarmColor
                            bars[i].ChartArea.AxisY.ValueLabels[1].Color = barProps.LoAlarmColor;
                            continue;
                        case 8://HiAlarmColor
                            bars[i].ChartArea.AxisY.ValueLabels[2].Color = barProps.HiAlarmColor;
                            continue;
                        case 9://HiHiAlarmColor
                            bars[i].ChartArea.AxisY.ValueLabels[3].Color = barProps.HiHiAlarmColor;
                            continue;
                        case 10://ErrorColor:
                            ErrorColor = barProps.ErrorColor;
                            continue;
                        default:
                            break;
                    }
                }
            }
            catch (Exception exc)
            {
                TordeVel.DebugInfo.AddMessageToLogFile((short)TordeVel.MSGTYPE.ERROR,"(NI-BD6) Exception: " + exc.Message);
            }
        }

        /// <summary>
        /// Limits maximizing to the parent's client area before the child is maximized.
        /// </summary>
        private void BarDiagramForm_Load(object sender, EventArgs e)
        {
          MaximizedBounds =  MdiParent.ClientRectangle;
            WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Disposing the designer container also disposes the context menu and the timer created
        /// with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Designer generiert
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BarDiagramForm));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.propertyGrid1 = new System.Windows.Forms.PropertyGrid();
            this.C1BarChart = new C1.Win.C1Chart.C1Chart();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ShowPropMI = new System.Windows.Forms.ToolStripMenuItem();
            this.DontShowPropMI = new System.Windows.Forms.ToolStripMenuItem();
            this.CheckTimer = new System.Windows.Forms.Timer(this.components);
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.C1BarChart)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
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
            this.splitContainer1.Panel1MinSize = 4;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.C1BarChart);
            this.splitContainer1.Size = new System.Drawing.Size(936, 510);
            this.splitContainer1.SplitterDistance = 200;
            this.splitContainer1.TabIndex = 0;
            // 
            // propertyGrid1
            // 
            this.propertyGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGrid1.Location = new System.Drawing.Point(0, 0);
            this.propertyGrid1.Name = "propertyGrid1";
            this.propertyGrid1.Size = new System.Drawing.Size(200, 510);
            this.propertyGrid1.TabIndex = 20;
            // 
            // C1BarChart
            // 
            this.C1BarChart.ContextMenuStrip = this.contextMenuStrip1;
            this.C1BarChart.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.C1BarChart.Location = new System.Drawing.Point(0, 0);
            this.C1BarChart.Name = "C1BarChart";
            this.C1BarChart.PropBag = resources.GetString("C1BarChart.PropBag");
            this.C1BarChart.ChartGroups.Group0.ChartType = C1.Win.C1Chart.Chart2DTypeEnum.Bar;
            this.C1BarChart.Size = new System.Drawing.Size(108, 243);
            this.C1BarChart.TabIndex = 2;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ShowPropMI,
            this.DontShowPropMI});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(191, 48);
            // 
            // ShowPropMI
            // 
            this.ShowPropMI.Name = "ShowPropMI";
            this.ShowPropMI.Size = new System.Drawing.Size(190, 22);
            this.ShowPropMI.Text = "Show Properties";
            this.ShowPropMI.Click += new System.EventHandler(this.showPropertiesToolStripMenuItem_Click);
            // 
            // DontShowPropMI
            // 
            this.DontShowPropMI.Name = "DontShowPropMI";
            this.DontShowPropMI.Size = new System.Drawing.Size(190, 22);
            this.DontShowPropMI.Text = "Don\'t show Properties";
            this.DontShowPropMI.Click += new System.EventHandler(this.dontShowPropertiesToolStripMenuItem_Click);
            // 
            // CheckTimer
            // 
            this.CheckTimer.Tick += new System.EventHandler(this.CheckTimer_Tick);
            // 
            // BarDiagramForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(936, 510);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "BarDiagramForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "BarDiagramForm";
            this.Resize += new System.EventHandler(this.BarDiagramForm_Resize);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BarDiagramForm_FormClosing);
            this.ResizeEnd += new System.EventHandler(this.BarDiagramForm_ResizeEnd);
            this.Load += new System.EventHandler(this.BarDiagramForm_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.C1BarChart)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
