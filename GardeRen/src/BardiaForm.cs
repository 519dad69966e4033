/*
 * Shows sixteen bar charts in the right panel of a split view, with a property grid on the left
 * for editing their shared appearance. On load, stored styling from the config struct is applied
 * to the designer chart, which is then serialized and copied into fifteen more charts; each chart
 * gets four Y-axis markers at 10, 20, 80 and 90. Edits in the grid come back through a change
 * event and are pushed to every chart, while a demo timer feeds rising values that are coloured by
 * those marker bands. The save button writes the first chart's styling to the config file and
 * reloads the config struct. Charts must be built, then initialized, then bound to the grid,
 * because each later step indexes the bars array and markers 0 to 3.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using TordeVel;
using C1.Win.C1Chart;

namespace GardeRen
{
	/// <summary>
	/// Form that owns the chart array, the grid binding and the demo feed; all layout is recomputed
	/// from the right panel's size.
	/// </summary>
	public class BardiaForm : System.Windows.Forms.Form
	{
        private ToolStrip toolStrip1;
        private ToolStripButton neuToolStripButton;
        private ToolStripButton speichernToolStripButton;
        /// <summary>
        /// Designer-placed chart that serves as the template for the copies and becomes bars[0].
        /// </summary>
        public C1Chart C1BarChart;
        private PropertyGrid propertyGrid1;
        private SplitContainer splitContainer1;
        private System.Windows.Forms.Timer DemoTimer;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Fill colour for values between the low and high bands; a change to it shows up only on
        /// the next value update.
        /// </summary>
        public Color StandardColor = Color.Green;
        public Color ErrorColor = Color.DarkGray;
        public int UpdateRate = 1000;

        private const string cInfoLabel = "FloatingInfo";
        private const float hole_value = 3.4028235e+38f;

        // Object for diagnostics
        public C1Chart[] bars;

        /// <summary>
        /// Passed back to the config loader when the settings are saved.
        /// </summary>
        private string m_CultureString = "de";
        private BarDiagramClass m_BarProperty;
        private MSIResources m_Res;
        private MSICONFIGSTRUCT m_ConfigData;

        /// <summary>
        /// One demo value per chart; the sixteen slots match the count that Load passes to the
        /// build methods.
        /// </summary>
        double[] dValues = new double[16];

        public BardiaForm(string CultureString, MSICONFIGSTRUCT ConfigData, MSIResources Res)
        {
            // Initialize the hosted component

            InitializeComponent();

            // Overrides the designer splitter position of 227.
            splitContainer1.SplitterDistance = 200;

            m_CultureString = CultureString;    // Set the culture
            m_ConfigData = ConfigData;
            m_Res = Res;

            // Text localization is skipped when no resource object is supplied.
            if (m_Res != null)
                m_Res.ChangeTextInForm(this);
        } // End of Constructor

        /// <summary>
        /// Generates bar diagram control
        /// </summary>
        /// <param name="noOfDiagrams">Specifies the number of desired bar diagrams</param>
        private void GenerateBarDiagrams(int noOfDiagrams)
        {
            // Returns without creating the array, so bars stays null and later SizeBars calls
            // return early.
            if (noOfDiagrams < 1)
                return;

            int count = 0, height, width;
            string value;

            // Calculate the dimensions of the bars

            height = Size.Height - 30;
            width = Size.Width;

            try
            {
                // Instantiate a new bars array

                bars = new C1Chart[noOfDiagrams];

                Size chartSize = new Size(width, height);

                C1BarChart.Size = chartSize;
                // Captures the template's current look, including any config styling applied in
                // Load, so every copy starts identical to it.
                value = C1BarChart.SaveChartToString(true);

                // Use bar diagram within the design view
                bars[0] = C1BarChart;

                // Slot 0 is the template chart, which is already in Panel2, so only slots 1 and up
                // are created and added.
                for (count = 1; count < bars.Length; count++)
                {
                    bars[count] = new C1Chart();

                    bars[count].LoadChartFromString(value);
                    bars[count].Size = chartSize;
                    // All charts share the template's context menu instance.
                    bars[count].ContextMenuStrip = C1BarChart.ContextMenuStrip;

                    // Add bar diagram to collection

                    splitContainer1.Panel2.Controls.Add(bars[count]);
                }

                // Replaces the provisional form-based size with the real grid layout.
                SizeBars(noOfDiagrams);

            } // End of try
             catch (Exception er)
            {
                // On failure the array may be only partly filled.
                MessageBox.Show(er.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
            } // End of catch
        } // End of Method GenerateBarDiagrams

        /// <summary>
        /// Clears data in bar diagram.
        /// </summary>
        private void InitBars(int noOfDiagrams)
        {
            // The 0 to 100 Y range matches the demo values, which wrap back to 0 above 100.
            double minimum = 0, maximum = 100;

            for (int count = 0; count < noOfDiagrams; count++)
            {
                // Remove all barGraph data

                bars[count].ChartGroups.Group0.ChartData.SeriesList.Clear();

                bars[count].ChartGroups.Group1.ChartData.SeriesList.Clear();

                // Add ValueLables
                bars[count].ChartArea.AxisY.AnnoMethod = AnnotationMethodEnum.ValueLabels;
                // Markers are appended in the order 10, 20, 80, 90, and indices 0 to 3 are read
                // back as LoLo, Lo, Hi and HiHi colours by the grid binding, the change handler,
                // the value colouring and the save code, so this order must stay fixed.
                ValueLabel vl = bars[count].ChartArea.AxisY.ValueLabels.AddNewLabel();
                vl.Color = Color.Blue;
                vl.Appearance = ValueLabelAppearanceEnum.Marker;
                vl.GridLine = false;
                vl.MarkerSize = 5;
                vl.NumericValue = 10;
                vl = bars[count].ChartArea.AxisY.ValueLabels.AddNewLabel();
                vl.Color = Color.LightBlue;
                vl.Appearance = ValueLabelAppearanceEnum.Marker;
                vl.GridLine = false;
                vl.MarkerSize = 5;
                vl.NumericValue = 20;
                vl = bars[count].ChartArea.AxisY.ValueLabels.AddNewLabel();
                vl.Color = Color.Pink;
                vl.Appearance = ValueLabelAppearanceEnum.Marker;
                vl.GridLine = false;
                vl.MarkerSize = 5;
                vl.NumericValue = 80;
                vl = bars[count].ChartArea.AxisY.ValueLabels.AddNewLabel();
                vl.Color = Color.Red;
                vl.Appearance = ValueLabelAppearanceEnum.Marker;
                vl.GridLine = false;
                vl.MarkerSize = 5;
                vl.NumericValue = 90;
                // Each chart has one point at x = 0, and this range centres that single bar.
                bars[count].ChartArea.AxisX.Min = -0.75;
                bars[count].ChartArea.AxisX.Max = 0.75;
                // Set text and visibility of header and footer
                bars[count].Header.Text = "";
                bars[count].Header.Visible = true;
                bars[count].Footer.Text = "";
                bars[count].Footer.Visible = true;
                bars[count].ChartArea.AxisX.Visible = false;

                // Set min and max
                bars[count].ChartArea.AxisY.Min = minimum;
                bars[count].ChartArea.AxisY.Max = maximum;

                // Set axis labels
                bars[count].ChartArea.AxisY.Text = "Bar " + count.ToString();

                // Add a bar into the axis 
                bars[count].ChartGroups.Group0.ChartData.SeriesList.AddNewSeries();
                // Creates the one series that CheckValuesForDisplaying overwrites as
                // SeriesList[0].
                bars[count].ChartGroups.Group0.ChartData.SeriesList[0].Label = "Bar " + count.ToString();
            } // End of for
        } // End of Method InitBars

        /// <summary>
        /// Sizes bar diagrams.
        /// </summary>
        /// <param name="noOfDiagrams">Number of Diagrams</param>
        private void SizeBars(int noOfDiagrams)
        {
            // The bars null check covers Resize events that arrive before Load has built the
            // array.
            if (noOfDiagrams < 1 || bars == null)
                return;

            // Calculate size of bars depending on size of Panel2

            int count = 0;
            // Sizes are taken from Panel2, not the form, so the property grid's width is left out.
            int height = splitContainer1.Panel2.Height;
            int width = splitContainer1.Panel2.Width;
            int noOfCol = 1;
            int maxCol = 8;
            int minWidth = 120;
            Point pt = new Point(0, 0);

            try
            {
                // Determine number of columns - rows
                maxCol = width / minWidth;
                // At least eight charts fit per row; a narrow panel shrinks the bars instead of
                // adding rows.
                if (maxCol < 8)
                    maxCol = 8;

                // Caps a chart at an eighth of the panel width, so a few charts don't stretch; for
                // example, four charts in 960 pixels give 240 each, capped to 120.
                minWidth = width / 8;
                if (noOfDiagrams <= maxCol)
                {
                    noOfCol = 1;
                    width = width / noOfDiagrams;
                } // End of if
                else
                {
                    // noOfCol actually counts rows. For example, Panel2 is 1200 wide: maxCol = 10,
                    // minWidth = 150, and sixteen charts give 16/10 = 1 plus 1 for the remainder,
                    // so 2 rows, each chart 120 wide.
                    noOfCol = (noOfDiagrams / maxCol);
                    if (noOfDiagrams % maxCol > 0)
                        noOfCol++;

                    width = width / maxCol;
                } // End of else

                // Every row gets an equal share of the panel height.
                height = height / noOfCol;

                if (width > minWidth)
                    width = minWidth;

                Size size = new Size(width, height);

                // Set design view control
                C1BarChart.Size = size;
                // The template always takes the top-left slot, and the loop continues from the
                // next position.
                C1BarChart.Location = pt;     // Get new point
                pt.X = pt.X + width;

                for (count = 1; count < bars.Length; count++)
                {
                    bars[count].Size = size;
                    bars[count].Location = pt;     // Get new point
                    pt.X = pt.X + width;
                    // Uses count + 1 because slot 0 is already placed. With maxCol 8, the wrap
                    // fires after bars[7], so bars[8] to bars[15] form the second row.
                    if ((count + 1) % maxCol == 0)
                    {
                        pt.Y = pt.Y + height;     // Get new point
                        pt.X = 0;
                    } // End of if

                    // Vom Layout aus unsichtbar !!!!!!!!!!
                    bars[count].Visible = true;
                } // End of for
            } // End of try
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
            } // End of catch
        } // End of Method SizeBars

        /// <summary>
        /// Init BarPropertyswindow
        /// </summary>
        private void InitBarProperties()
        {
            // Reads only the first chart, treating all charts as sharing one look.
            BARPROPERTIES BarProps;

            BarProps.ChartBackgroundColor = bars[0].BackColor;
            BarProps.ChartBorderStyle = bars[0].BorderStyle;
            BarProps.ChartFont = bars[0].Font;
            BarProps.ChartFooterVisible = bars[0].Footer.Visible;
            BarProps.ChartHeaderVisible = bars[0].Header.Visible;

            BarProps.StandardColor = StandardColor;
            BarProps.ErrorColor = ErrorColor;
            // Marker colours map by index: 0 LoLo (10), 1 Lo (20), 2 Hi (80), 3 HiHi (90).
            BarProps.LoLoAlarmColor = bars[0].ChartArea.AxisY.ValueLabels[0].Color;
            BarProps.LoAlarmColor = bars[0].ChartArea.AxisY.ValueLabels[1].Color;
            BarProps.HiAlarmColor = bars[0].ChartArea.AxisY.ValueLabels[2].Color;
            BarProps.HiHiAlarmColor = bars[0].ChartArea.AxisY.ValueLabels[3].Color;

            m_BarProperty = new BarDiagramClass(BarProps);
            // Grid edits return through BardiagramPropertyChanged; this method must run after
            // InitBars, since it reads the markers.
            m_BarProperty.BardiagramPropertyChanged += new BardiagramPropertyChangedHandler(BardiagramPropertyChanged);
            propertyGrid1.SelectedObject = m_BarProperty;
        } // End of Method InitBarProperties

        /// <summary>
        /// PropertyIndex picks the one field to copy to every chart. Indices 5 and 10 set form
        /// fields instead, and numbers outside 0 to 10 change nothing.
        /// </summary>
        private void BardiagramPropertyChanged(BARPROPERTIES barProps, short PropertyIndex)
        {
            try
            {
                for (int count = 0; count < bars.Length; count++)
                {
                    switch (PropertyIndex)
                    {
                        case 0: bars[count].BackColor = barProps.ChartBackgroundColor; break;
                        case 1: bars[count].BorderStyle = barProps.ChartBorderStyle; break;
                        case 2:
                            // The axis fonts are set as well, so the axis labels follow the chart
                            // font.
                            bars[count].Font = barProps.ChartFont;
                            bars[count].ChartArea.AxisX.Font = barProps.ChartFont;
                            bars[count].ChartArea.AxisY.Font = barProps.ChartFont;
                            break;
                        case 3: bars[count].Footer.Visible = barProps.ChartFooterVisible; break;
                        case 4: bars[count].Header.Visible = barProps.ChartHeaderVisible; break;

                        case 5: StandardColor = barProps.StandardColor; break;
                        case 6: bars[count].ChartArea.AxisY.ValueLabels[0].Color = barProps.LoLoAlarmColor; break;
                        case 7: bars[count].ChartArea.AxisY.ValueLabels[1].Color = barProps.LoAlarmColor; break;
                        case 8: bars[count].ChartArea.AxisY.ValueLabels[2].Color = barProps.HiAlarmColor; break;
                        case 9: bars[count].ChartArea.AxisY.ValueLabels[3].Color = barProps.HiHiAlarmColor; break;
                        case 10: ErrorColor = barProps.ErrorColor; break;
                    } // End of switch
                } // End of for
            } // End of try
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
            } // End of catch
        } // End of Method BardiagramPropertyChanged

        /// <summary>
        /// Displays the values within the bar diagram
        /// </summary>
        private void CheckValuesForDisplaying(int no, object value)
        {
            // Updates only the chart whose index equals no; an index outside the array changes
            // nothing.
            int count = 0;
            double dValue = 0;

            if (value == null)
                return;

            // Add alarm value to axis
            for (count = 0; count < bars.Length; count++)
            {
                // Check if barGraph is enabled
                if (count == no)
                {
                    // Remove value

                    bars[count].ChartGroups.Group0.ChartData.SeriesList[0].X.Clear();
                    // Clears the old point so the series always holds exactly one point at x = 0.
                    bars[count].ChartGroups.Group0.ChartData.SeriesList[0].Y.Clear();

                    bars[count].ChartGroups.Group0.ChartData.SeriesList[0].X.Add((object)0);
                    bars[count].ChartGroups.Group0.ChartData.SeriesList[0].Y.Add(value);

                    // The casts unbox value, so it must be a boxed double; the demo timer passes
                    // one. Bands by example: 95 gives HiHi, 85 gives Hi, exactly 90 still gives
                    // Hi, 15 gives Lo, exactly 10 gives Lo, 5 gives LoLo, and 50 or exactly 80
                    // gives StandardColor.
                    if ((double)value > 90)
                        bars[count].ChartGroups.Group0.ChartData.SeriesList[0].FillStyle.Color1 = bars[count].ChartArea.AxisY.ValueLabels[3].Color; // Red;
                    else if ((double)value > 80)
                        bars[count].ChartGroups.Group0.ChartData.SeriesList[0].FillStyle.Color1 = bars[count].ChartArea.AxisY.ValueLabels[2].Color; // Pink;
                    else if ((double)value < 10)
                        bars[count].ChartGroups.Group0.ChartData.SeriesList[0].FillStyle.Color1 = bars[count].ChartArea.AxisY.ValueLabels[0].Color; // Blue;
                    else if ((double)value < 20)
                        bars[count].ChartGroups.Group0.ChartData.SeriesList[0].FillStyle.Color1 = bars[count].ChartArea.AxisY.ValueLabels[1].Color; // LightBlue;
                    else
                        bars[count].ChartGroups.Group0.ChartData.SeriesList[0].FillStyle.Color1 = StandardColor;

                    // The header shows the time of the latest update.
                    bars[count].Header.Text = DateTime.Now.ToString();

                    if (value.GetType() == typeof(double) || value.GetType() == typeof(float))
                    {
                        dValue = Convert.ToDouble(value);
                        // A new NumberFormatInfo uses invariant-style separators regardless of the
                        // UI culture; with three decimals, 42.5 formats as "42.500".
                        System.Globalization.NumberFormatInfo setPoint = new System.Globalization.NumberFormatInfo();
                        setPoint.NumberDecimalDigits = 3;
                        bars[count].Footer.Text = dValue.ToString("N", setPoint) + " °C";
                    } // End of if
                    else
                        bars[count].Footer.Text = value.ToString() + " °C";
                } // End of if
            } // End of for
        } // End of Method CheckValuesForDisplaying

        private void neuToolStripButton_Click(object sender, EventArgs e)
        {

        }

        private void speichernToolStripButton_Click(object sender, EventArgs e)
        {
            // Saves the first chart's look, which the grid keeps in step across all charts.
            BARCHARTCONFIG barInfo = new BARCHARTCONFIG();	// Temporary buffer

            // Keeps the current config entry's name so the stored chart data is tied to it.
            barInfo.szName = m_ConfigData.CnfData.szName;
            barInfo.ChartBackColor = bars[0].BackColor;
            barInfo.ChartBorder = bars[0].BorderStyle;
            barInfo.PlotBackcolor = bars[0].ChartArea.PlotArea.BackColor;
            barInfo.FontName = bars[0].Font.Name;
            barInfo.FontSize = bars[0].Font.Size;
            barInfo.FontUnit = bars[0].Font.Unit;
            barInfo.Bold = bars[0].Font.Bold;
            barInfo.Italic = bars[0].Font.Italic;
            barInfo.Strikeout = bars[0].Font.Strikeout;
            barInfo.Underline = bars[0].Font.Underline;
            barInfo.GdiCharset = bars[0].Font.GdiCharSet;
            barInfo.GdiVerticalFont = bars[0].Font.GdiVerticalFont;
            barInfo.FooterPosition = bars[0].Footer.Compass;
            barInfo.FooterVisible = bars[0].Footer.Visible;
            barInfo.HeaderPosition = bars[0].Header.Compass;
            barInfo.HeaderVisible = bars[0].Header.Visible;
            barInfo.LegendPosition = bars[0].Legend.Compass;
            barInfo.LegendVisible = bars[0].Legend.Visible;
            barInfo.LoLoAlarmColor = bars[0].ChartArea.AxisY.ValueLabels[0].Color;
            barInfo.LoAlarmColor = bars[0].ChartArea.AxisY.ValueLabels[1].Color;
            barInfo.HiAlarmColor = bars[0].ChartArea.AxisY.ValueLabels[2].Color;
            barInfo.HiHiAlarmColor = bars[0].ChartArea.AxisY.ValueLabels[3].Color;
            barInfo.StandardColor = StandardColor;
            barInfo.ErrorColor = ErrorColor;

            TordeVel.ProgramConfig cnf = new TordeVel.ProgramConfig();
            // The config file sits beside the executable, and its name depends on the software
            // type.
            string strFileName = Application.StartupPath + @"\" + MSIFILES.CONFIG(CONSTANTS.GetSwType());

            // Chart data is written only if the file opens, but the reload below and Close run
            // either way.
            if (cnf.Open(strFileName))
            {
                cnf.AddOrChangeBarChartData(barInfo);
                cnf.Update();
            }

            // Reinit the arrays

            cnf.Init(ref m_ConfigData, Application.StartupPath, CONSTANTS.GetSwType(), m_CultureString);
            // The saved styling takes effect on the next Load, which reads
            // m_ConfigData.BarChartData.
            cnf.Close();
        }

        /// <summary>
        /// Demo Timer
        /// </summary>
        private void DemoTimer_Tick(object sender, EventArgs e)
        {
            // Stops the timer while updating, so a slow pass can't overlap the next tick.
            DemoTimer.Enabled = false;

            for (int count = 0; count < dValues.Length; count++)
            {
                // The step grows with the square of the index: bar 0 rises by 0.01 per tick and
                // bar 15 by 2.56, so bar 15 passes 100 after 40 ticks (102.4) and drops to 0.
                dValues[count] += (count + 1) * 0.01 * (count + 1);
                if (dValues[count] > 100)
                    dValues[count] = 0;

                // Passes a boxed double, which the band casts require.
                CheckValuesForDisplaying(count, dValues[count]);        // Check value output
            } // End of for
            DemoTimer.Enabled = true;
        }

        // EVENTHANDLERS

        /// <summary>
        /// Makes a displaying of bar diagrams
        /// </summary>
        private void BardiaForm_Load(object sender, System.EventArgs e)
        {
            // Use font, colors, etc.
            if (m_ConfigData.BarChartData.FontName != null && m_ConfigData.BarChartData.FontName.Trim() != ""
                && m_ConfigData.BarChartData.szName != null && m_ConfigData.BarChartData.szName.Trim() != "")
            {
                // Stored styling is applied only when both the font name and the entry name are
                // non-blank, and it goes onto the template before cloning, so all sixteen charts
                // inherit it.
                C1BarChart.BackColor = m_ConfigData.BarChartData.ChartBackColor;
                C1BarChart.BorderStyle = m_ConfigData.BarChartData.ChartBorder;
                C1BarChart.ChartArea.PlotArea.BackColor = m_ConfigData.BarChartData.PlotBackcolor;

                // Prepare font and font attributes
                System.Drawing.FontStyle fs = System.Drawing.FontStyle.Regular;

                if (m_ConfigData.BarChartData.Bold)
                    fs |= System.Drawing.FontStyle.Bold;

                if (m_ConfigData.BarChartData.Italic)
                    fs |= System.Drawing.FontStyle.Italic;

                if (m_ConfigData.BarChartData.Strikeout)
                    fs |= System.Drawing.FontStyle.Strikeout;

                if (m_ConfigData.BarChartData.Underline)
                    fs |= System.Drawing.FontStyle.Underline;

                // Rebuilds the font from stored parts, since the config keeps name, size, style
                // flags and charset separately.
                C1BarChart.Font = new System.Drawing.Font(m_ConfigData.BarChartData.FontName,
                    m_ConfigData.BarChartData.FontSize,
                    fs,
                    m_ConfigData.BarChartData.FontUnit,
                    m_ConfigData.BarChartData.GdiCharset,
                    m_ConfigData.BarChartData.GdiVerticalFont);

                C1BarChart.Footer.Compass = m_ConfigData.BarChartData.FooterPosition;
                C1BarChart.Footer.Visible = m_ConfigData.BarChartData.FooterVisible;
                C1BarChart.Header.Compass = m_ConfigData.BarChartData.HeaderPosition;
                C1BarChart.Header.Visible = m_ConfigData.BarChartData.HeaderVisible;
                C1BarChart.Legend.Compass = m_ConfigData.BarChartData.LegendPosition;
                C1BarChart.Legend.Visible = m_ConfigData.BarChartData.LegendVisible;
            } // End of if

            // The order matters: build, then add markers and series, then bind the grid, each step
            // relying on the one before.
            GenerateBarDiagrams(16);
            InitBars(16);
            InitBarProperties();

            // The timer starts only once every chart exists, because each tick writes to all
            // sixteen.
            DemoTimer.Enabled = true;
        }

        /// <summary>
        /// Resize Event
        /// </summary>
        private void BardiaForm_Resize(object sender, EventArgs e)
        {
            // Must use the same count as Load; SizeBars returns while bars is still null.
            SizeBars(16);
        }

        /// <summary>
        /// Places the grid in Panel1 and the template chart in Panel2, and registers the demo timer
        /// at 5000 ms in the components container.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BardiaForm));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.neuToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.speichernToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.C1BarChart = new C1.Win.C1Chart.C1Chart();
            this.propertyGrid1 = new System.Windows.Forms.PropertyGrid();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.DemoTimer = new System.Windows.Forms.Timer(this.components);
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.C1BarChart)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.neuToolStripButton,
            this.speichernToolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1066, 25);
            this.toolStrip1.TabIndex = 18;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // neuToolStripButton
            // 
            this.neuToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.neuToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("neuToolStripButton.Image")));
            this.neuToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.neuToolStripButton.Name = "neuToolStripButton";
            this.neuToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.neuToolStripButton.Text = "&Neu";
            this.neuToolStripButton.Click += new System.EventHandler(this.neuToolStripButton_Click);
            // 
            // speichernToolStripButton
            // 
            this.speichernToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.speichernToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("speichernToolStripButton.Image")));
            this.speichernToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.speichernToolStripButton.Name = "speichernToolStripButton";
            this.speichernToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.speichernToolStripButton.Text = "&Speichern";
            this.speichernToolStripButton.Click += new System.EventHandler(this.speichernToolStripButton_Click);
            // 
            // C1BarChart
            // 
            this.C1BarChart.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.C1BarChart.Location = new System.Drawing.Point(0, 0);
            this.C1BarChart.Name = "C1BarChart";
            this.C1BarChart.PropBag = resources.GetString("C1BarChart.PropBag");
            this.C1BarChart.Size = new System.Drawing.Size(108, 243);
            this.C1BarChart.TabIndex = 2;
            // 
            // propertyGrid1
            // 
            this.propertyGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGrid1.Location = new System.Drawing.Point(0, 0);
            this.propertyGrid1.Name = "propertyGrid1";
            this.propertyGrid1.Size = new System.Drawing.Size(227, 657);
            this.propertyGrid1.TabIndex = 20;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 25);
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
            this.splitContainer1.Size = new System.Drawing.Size(1066, 657);
            this.splitContainer1.SplitterDistance = 227;
            this.splitContainer1.TabIndex = 20;
            // 
            // DemoTimer
            // 
            this.DemoTimer.Interval = 5000;
            this.DemoTimer.Tick += new System.EventHandler(this.DemoTimer_Tick);
            // 
            // BardiaForm
            // 
            this.ClientSize = new System.Drawing.Size(1066, 682);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "BardiaForm";
            this.Resize += new System.EventHandler(this.BardiaForm_Resize);
            this.Load += new System.EventHandler(this.BardiaForm_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.C1BarChart)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Disposing the components container also disposes the demo timer created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    } // End of BardiaForm
}
