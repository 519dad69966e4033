/*
 * Lets a property grid edit the look of a C1Chart. Each property reads and writes straight through
 * to the wrapped chart or its header, footer or legend, so the chart holds all the state and this
 * class keeps none of its own. The attributes give localized category, display-name and
 * description keys plus a fixed display order from 0 to 10. Only a change of background colour
 * raises GeneralPropertyChanged and passes the chart along; every other setter changes the chart
 * without notice.
 */
using System.ComponentModel;

namespace GALMEVIA
{
    [TypeConverter(typeof(TordeVel.PropertiesDeluxeTypeConverter))]
    class GeneralChartPropertyClass
    {
        /// <summary>
        /// Set once by the constructor and never reassigned; if it is null, every getter and setter
        /// throws NullReferenceException.
        /// </summary>
        C1.Win.C1Chart.C1Chart m_Chart;

        public GeneralChartPropertyClass(C1.Win.C1Chart.C1Chart chart)
        {
            m_Chart = chart;
        }

        [TordeVel.GlobalizedProperty(CategoryId = "CHART_PROPERTIES", DisplayNameId = "CHARTCOLORPROP", DescriptionId = "CHARTCOLORPROPDESCR")]
        [TordeVel.PropertyOrder(0)]
        public System.Drawing.Color ChartBackcolor
        {
            get { return m_Chart.BackColor; }
            // The chart is updated before the event fires, so handlers that read the chart see the
            // new colour; the null check skips raising when nobody has subscribed.
            set { m_Chart.BackColor = value; if (GeneralPropertyChanged != null) GeneralPropertyChanged(m_Chart); }
        }

        [TordeVel.GlobalizedProperty(CategoryId = "CHART_PROPERTIES", DisplayNameId = "CHARTBORDERPROP", DescriptionId = "CHARTBORDERPROPDESCR")]
        [TordeVel.PropertyOrder(1)]
        public System.Windows.Forms.BorderStyle ChartBorderStyle
        {
            get { return m_Chart.BorderStyle; }
            set { m_Chart.BorderStyle = value; }
        }

        [TordeVel.GlobalizedProperty(CategoryId = "CHART_PROPERTIES", DisplayNameId = "CHARTFONTPROP", DescriptionId = "CHARTFONTPROPDESCR")]
        [TordeVel.PropertyOrder(2)]
        public System.Drawing.Font ChartFont
        {
            // Returns only the chart's own font, so an axis font changed elsewhere is not shown
            // here.
            get { return m_Chart.Font; }
            set
            {
                // The same Font object goes to the chart and to both axes, so the axis labels
                // always follow the chart font after this setter runs.
                m_Chart.Font = value;
                m_Chart.ChartArea.AxisX.Font = value;
                m_Chart.ChartArea.AxisY.Font = value;
            }
        }

        [TordeVel.GlobalizedProperty(CategoryId = "CHART_PROPERTIES", DisplayNameId = "CHARTFOOTERPROP", DescriptionId = "CHARTFOOTERPROPDESCR")]
        [TordeVel.PropertyOrder(3)]
        public bool ChartFooterVisible
        {
            get { return m_Chart.Footer.Visible; }
            // Only Visible changes; Text and Compass on the same Footer stay as they were, so
            // showing the footer again restores its earlier text and position.
            set { m_Chart.Footer.Visible = value; }
        }

        [TordeVel.GlobalizedProperty(CategoryId = "CHART_PROPERTIES", DisplayNameId = "CHARTFOOTERPOS", DescriptionId = "CHARTFOOTERPOSDESCR")]
        [TordeVel.PropertyOrder(4)]
        public C1.Win.C1Chart.CompassEnum ChartFooterCompass
        {
            get { return m_Chart.Footer.Compass; }
            set { m_Chart.Footer.Compass = value; }
        }

        [TordeVel.GlobalizedProperty(CategoryId = "CHART_PROPERTIES", DisplayNameId = "CHARTFOOTERTEXT", DescriptionId = "CHARTFOOTERTEXTDESCR")]
        [TordeVel.PropertyOrder(5)]
        public string ChartFooterText
        {
            get { return m_Chart.Footer.Text; }
            set { m_Chart.Footer.Text = value; }
        }

        [TordeVel.GlobalizedProperty(CategoryId = "CHART_PROPERTIES", DisplayNameId = "CHARTHEADERPROP", DescriptionId = "CHARTHEADERPROPDESCR")]
        [TordeVel.PropertyOrder(6)]
        public bool ChartHeaderVisible
        {
            get { return m_Chart.Header.Visible; }
            set { m_Chart.Header.Visible = value; }
        }

        [TordeVel.GlobalizedProperty(CategoryId = "CHART_PROPERTIES", DisplayNameId = "CHARTHEADERPOS", DescriptionId = "CHARTHEADERPOSDESCR")]
        [TordeVel.PropertyOrder(7)]
        public C1.Win.C1Chart.CompassEnum ChartHeaderCompass
        {
            get { return m_Chart.Header.Compass; }
            set { m_Chart.Header.Compass = value; }
        }

        [TordeVel.GlobalizedProperty(CategoryId = "CHART_PROPERTIES", DisplayNameId = "CHARTHEADERTEXT", DescriptionId = "CHARTHEADERTEXTDESCR")]
        [TordeVel.PropertyOrder(8)]
        public string ChartHeaderText
        {
            get { return m_Chart.Header.Text; }
            set { m_Chart.Header.Text = value; }
        }

        [TordeVel.GlobalizedProperty(CategoryId = "CHART_PROPERTIES", DisplayNameId = "CHARTLEGENDPROP", DescriptionId = "CHARTLEGENDPROPDESCR")]
        [TordeVel.PropertyOrder(9)]
        public bool ChartLegendVisible
        {
            get { return m_Chart.Legend.Visible; }
            set { m_Chart.Legend.Visible = value; }
        }

        [TordeVel.GlobalizedProperty(CategoryId = "CHART_PROPERTIES", DisplayNameId = "CHARTLEGENDPOS", DescriptionId = "CHARTLEGENDPOSDESCR")]
        [TordeVel.PropertyOrder(10)]
        public C1.Win.C1Chart.CompassEnum ChartLegendCompass
        {
            get { return m_Chart.Legend.Compass; }
            set { m_Chart.Legend.Compass = value; }
        }

        /// <summary>
        /// Only the ChartBackcolor setter raises this; border, font, header, footer and legend
        /// changes never do, and being internal, it can only be subscribed to from within the same
        /// assembly.
        /// </summary>
        internal event GeneralPropertyChangedHandler GeneralPropertyChanged;
    }
}
