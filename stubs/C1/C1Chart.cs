// Stands in for ComponentOne C1.Win.C1Chart (C1Chart, chart groups, data series, axes, value labels,
// chart labels, legend, alarm zones, Transform and ShowTooltip events): a WinForms control that draws
// its series as lines, symbols, areas or bars with GDI+ and zooms with a dragged rectangle.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

namespace C1.Win.C1Chart
{
    /// <summary>
    /// Every paint rescales the automatic axis ranges from the current data, then draws titles,
    /// legend, plot area, alarm zones, grid, series, axes and labels with GDI+. Mouse handlers drag
    /// moveable X value labels, pan or zoom the axis ranges, and raise Transform before a new range
    /// is applied. Layout properties go to and from text by reflection.
    /// </summary>
    public enum Chart2DTypeEnum { XYPlot = 0, Pie = 1, Bar = 2, Area = 3 }
    public enum FillTypeEnum { Solid = 0, Gradient = 1, Hatch = 2 }
    public enum FitTypeEnum { Line, Spline }
    public enum LinePatternEnum { Solid, Dash, Dot, DashDot, DashDotDot, None }
    public enum SymbolShapeEnum { None, Dot, Box, Tri, Diamond, Star, VerticalLine, HorizontalLine, Cross, Circle, Square, InvertedTri, OpenTri, OpenDiamond, OpenInvertedTri, Custom }
    public enum CompassEnum { North, South, East, West }
    public enum LabelCompassEnum { North, South, East, West, Center }
    public enum AlarmZoneShapeEnum { Rectangle, Ellipse, Polygon }
    public enum PolygonSourceEnum { PolygonData, DataSeries }
    public enum FormatEnum { General, NumericManual, DateHours, DateManual }
    public enum AnnotationMethodEnum { Values, ValueLabels, TimeLabels, Mixed }
    public enum ValueLabelAppearanceEnum { Line, Marker, TriangleMarker }
    public enum AttachMethodEnum { Coordinate, DataCoordinate }
    public enum RotationEnum { Rotate0, Rotate90, Rotate270, VerticalTopDown }
    public enum BorderStyleEnum { None, Solid, Raised, Inset }
    public enum AlignHorzEnum { General, Near, Center, Far }

    public class TransformEventArgs : CancelEventArgs
    {
        public double MinX { get; set; }
        public double MaxX { get; set; }
        public double MinY { get; set; }
        public double MaxY { get; set; }
    }
    public delegate void TransformEventHandler(object sender, TransformEventArgs e);

    public class ShowTooltipEventArgs : EventArgs
    {
        public int GroupIndex { get; internal set; }
        public int SeriesIndex { get; internal set; }
        public int PointIndex { get; internal set; }
        public string TooltipText { get; set; }
    }
    public delegate void ShowTooltipEventHandler(object sender, ShowTooltipEventArgs e);

    /// <summary>Values of a series; numbers and dates are kept as double (dates as OLE automation dates).</summary>
    public class ChartDataArray
    {
        private readonly List<double> _v = new List<double>();
        public int Length { get { return _v.Count; } }
        internal static int Version;     // counts data changes; a chart redraws when it differs from what it drew
        public object this[int i] { get { return _v[i]; } set { _v[i] = ToDouble(value); Version++; } }
        public void Add(object value) { _v.Add(ToDouble(value)); Version++; }
        public void Clear() { _v.Clear(); Version++; }
        internal double Get(int i) { return _v[i]; }
        internal static double ToDouble(object v) { return v is DateTime ? ((DateTime)v).ToOADate() : Convert.ToDouble(v); }
    }

    public class LineStyle
    {
        public Color Color { get; set; } = Color.Blue;
        public LinePatternEnum Pattern { get; set; }
        public int Thickness { get; set; } = 1;
    }

    public class SymbolStyle
    {
        public Color Color { get; set; } = Color.Blue;
        public Color OutlineColor { get; set; } = Color.Black;
        public int OutlineWidth { get; set; }
        public SymbolShapeEnum Shape { get; set; } = SymbolShapeEnum.None;
        public int Size { get; set; } = 5;
    }

    public class FillStyle
    {
        public Color Color1 { get; set; } = Color.Blue;
        public Color Color2 { get; set; } = Color.White;
        public FillTypeEnum FillType { get; set; }
        public HatchStyle HatchStyle { get; set; } = HatchStyle.ForwardDiagonal;
    }

    public class ChartDataSeries
    {
        public ChartDataArray X { get; } = new ChartDataArray();
        public ChartDataArray Y { get; } = new ChartDataArray();
        public string Label { get; set; } = "";
        public string TooltipText { get; set; }
        public LineStyle LineStyle { get; } = new LineStyle();
        public SymbolStyle SymbolStyle { get; } = new SymbolStyle();
        public FillStyle FillStyle { get; } = new FillStyle();
        public FitTypeEnum FitType { get; set; }
    }

    public class ChartDataSeriesCollection : IEnumerable
    {
        private readonly List<ChartDataSeries> _list = new List<ChartDataSeries>();
        private static readonly Color[] Palette = { Color.Blue, Color.Red, Color.Green, Color.DarkOrange, Color.Magenta, Color.Teal, Color.Brown, Color.Olive };
        public int Count { get { return _list.Count; } }
        public ChartDataSeries this[int i] { get { return _list[i]; } }
        public ChartDataSeries AddNewSeries()
        {
            ChartDataSeries s = new ChartDataSeries();
            Color c = Palette[_list.Count % Palette.Length];
            s.LineStyle.Color = s.SymbolStyle.Color = s.FillStyle.Color1 = c;
            _list.Add(s);
            return s;
        }
        public void Clear() { _list.Clear(); }
        public IEnumerator GetEnumerator() { return _list.GetEnumerator(); }
    }

    public class ChartData : IEnumerable
    {
        public ChartDataSeriesCollection SeriesList { get; } = new ChartDataSeriesCollection();
        public ChartDataSeries this[int i] { get { return SeriesList[i]; } }
        public int Count { get { return SeriesList.Count; } }
        public IEnumerator GetEnumerator() { return SeriesList.GetEnumerator(); }
    }

    public class ChartGroup
    {
        public Chart2DTypeEnum ChartType { get; set; }
        public ChartData ChartData { get; } = new ChartData();
    }

    public class ChartGroups
    {
        public ChartGroup Group0 { get; } = new ChartGroup();
        public ChartGroup Group1 { get; } = new ChartGroup();
        public int Count { get { return 2; } }
        public ChartGroup this[int i] { get { return i == 0 ? Group0 : Group1; } }
    }

    public class Border
    {
        public BorderStyleEnum BorderStyle { get; set; }
        public int Thickness { get; set; } = 1;
        public Color Color { get; set; } = Color.Black;
    }

    public class Style
    {
        public Color BackColor { get; set; } = Color.Transparent;
        public Color ForeColor { get; set; } = Color.Black;
        public Font Font { get; set; } = Control.DefaultFont;
        public Border Border { get; } = new Border();
        public AlignHorzEnum HorizontalAlignment { get; set; }
    }

    public class Title
    {
        public string Text { get; set; } = "";
        public bool Visible { get; set; }
        public CompassEnum Compass { get; set; }
        public Point Location { get; internal set; }
        public Style Style { get; } = new Style();
    }

    public class Legend
    {
        public bool Visible { get; set; }
        public CompassEnum Compass { get; set; } = CompassEnum.East;
        public Style Style { get; } = new Style { BackColor = Color.White };
        public Point Location { get; internal set; }
    }

    /// <summary>Mouse actions, each given as "axes;modifier key;mouse button" (for example "AxesXY;Alt;Left").</summary>
    public class Interaction
    {
        public bool Enabled { get; set; }
        public string ZoomData { get; set; } = "AxesXY;None;Left";
        public string TranslationData { get; set; } = "AxesXY;Shift;Left";
        public string ScaleData { get; set; } = "AxesXY;None;None";
        public string RotateData { get; set; } = "AxesXY;None;None";

        internal static bool Matches(string data, Keys modifiers, MouseButtons button)
        {
            string[] p = (data ?? "").Split(';');
            if (p.Length < 3 || p[2] == "None" || p[2] != button.ToString()) return false;
            Keys want = Keys.None;
            foreach (string k in p[1].Split(','))
            {
                string t = k.Trim();
                if (t != "None" && t.Length > 0) want |= (Keys)Enum.Parse(typeof(Keys), t);
            }
            return want == modifiers;
        }
    }

    public class ChartToolTip
    {
        public bool Enabled { get; set; }
    }

    public class Grid
    {
        public bool Visible { get; set; }
        internal Axis Owner;
        private double _spacing;
        public bool AutoSpace { get; set; } = true;
        /// <summary>Under AutoSpace the step the axis last computed for its length.</summary>
        public double Spacing { get { return AutoSpace && Owner != null ? Owner.Step(Owner.Pixels) : _spacing; } set { _spacing = value; } }
        public Color Color { get; set; } = Color.LightGray;
    }

    public class ValueLabel
    {
        public double NumericValue { get; set; }
        public string Text { get; set; } = "";
        public Color Color { get; set; } = Color.Black;
        public ValueLabelAppearanceEnum Appearance { get; set; }
        public bool GridLine { get; set; }
        public int MarkerSize { get; set; } = 5;
        public bool Moveable { get; set; }
        public event EventHandler ValueChanged;
        internal void OnValueChanged() { if (ValueChanged != null) ValueChanged(this, EventArgs.Empty); }
    }

    public class ValueLabelsCollection : IEnumerable
    {
        private readonly List<ValueLabel> _list = new List<ValueLabel>();
        public int Count { get { return _list.Count; } }
        public ValueLabel this[int i] { get { return i >= 0 && i < _list.Count ? _list[i] : null; } }
        public ValueLabel AddNewLabel() { ValueLabel v = new ValueLabel(); _list.Add(v); return v; }
        public ValueLabel Add(double value, string text) { ValueLabel v = AddNewLabel(); v.NumericValue = value; v.Text = text; return v; }
        public void Clear() { _list.Clear(); }
        public IEnumerator GetEnumerator() { return _list.GetEnumerator(); }
    }

    public class Axis
    {
        private double _min, _max;
        internal double DataMin = double.NaN, DataMax = double.NaN;
        public bool AutoMin { get; set; } = true;
        public bool AutoMax { get; set; } = true;
        public bool AutoMajor { get; set; } = true;
        public bool AutoMinor { get; set; } = true;
        // a new range is redrawn at once (zoom and unzoom set it from the caller)
        internal Control Chart;
        public double Min { get { return AutoMin && !double.IsNaN(DataMin) ? DataMin : _min; } set { _min = value; AutoMin = false; if (Chart != null) Chart.Invalidate(); } }
        public double Max { get { return AutoMax && !double.IsNaN(DataMax) ? DataMax : _max; } set { _max = value; AutoMax = false; if (Chart != null) Chart.Invalidate(); } }
        public string Text { get; set; } = "";
        public bool Visible { get; set; } = true;
        public Font Font { get; set; } = Control.DefaultFont;
        public Color ForeColor { get; set; } = Color.Black;
        public CompassEnum Compass { get; set; }
        /// <summary>
        /// Rotation is stored but never read here: axis annotations are always drawn unrotated in
        /// this stub, unlike C1Chart, which turns them by the set rotation.
        /// </summary>
        public RotationEnum Rotation { get; set; }
        public FormatEnum AnnoFormat { get; set; }
        public string AnnoFormatString { get; set; }
        public AnnotationMethodEnum AnnoMethod { get; set; }
        internal int Pixels = 300;
        public Axis() { GridMajor.Owner = this; }
        public Grid GridMajor { get; } = new Grid();
        public Grid GridMinor { get; } = new Grid();
        public ValueLabelsCollection ValueLabels { get; } = new ValueLabelsCollection();

        internal string Format(double v)
        {
            try
            {
                switch (AnnoFormat)
                {
                    case FormatEnum.DateHours: return DateTime.FromOADate(v).ToString("HH:mm");
                    case FormatEnum.DateManual: return DateTime.FromOADate(v).ToString(string.IsNullOrEmpty(AnnoFormatString) ? "g" : AnnoFormatString);
                    case FormatEnum.NumericManual: return v.ToString(AnnoFormatString);
                }
                if (AnnoMethod == AnnotationMethodEnum.TimeLabels) return DateTime.FromOADate(v).ToString("g");
            }
            catch (ArgumentException) { }
            return v.ToString("G5");
        }

        internal double Step(int pixels)
        {
            if (!GridMajor.AutoSpace && GridMajor.Spacing > 0) return GridMajor.Spacing;
            double range = Math.Abs(Max - Min);
            if (range <= 0 || double.IsNaN(range) || double.IsInfinity(range)) return 1;
            double raw = range / Math.Max(2, pixels / 60);
            if (AnnoMethod == AnnotationMethodEnum.TimeLabels || AnnoFormat == FormatEnum.DateHours || AnnoFormat == FormatEnum.DateManual)
            {
                // dates are in days: steps of whole seconds, minutes, hours or days
                foreach (double sec in new double[] { 1, 2, 5, 10, 15, 30, 60, 120, 300, 600, 900, 1800, 3600, 7200, 10800, 21600, 43200, 86400, 172800, 604800 })
                    if (sec / 86400 >= raw) return sec / 86400;
                return Math.Ceiling(raw / 7) * 7;
            }
            return Nice(raw);
        }

        internal static double Nice(double raw)
        {
            double mag = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            double n = raw / mag;
            return (n < 1.5 ? 1 : n < 3.5 ? 2 : n < 7.5 ? 5 : 10) * mag;
        }
    }

    public class AlarmZonePolygonData
    {
        public PolygonSourceEnum PolygonSource { get; set; }
        public int SeriesIndex { get; set; }
        public ChartDataArray X { get; } = new ChartDataArray();
        public ChartDataArray Y { get; } = new ChartDataArray();
    }

    /// <summary>A coloured region of the plot area: NearExtent/FarExtent on X, LowerExtent/UpperExtent on Y.</summary>
    public class AlarmZone
    {
        public bool Visible { get; set; }
        public Color BackColor { get; set; } = Color.FromArgb(80, Color.Red);
        public AlarmZoneShapeEnum Shape { get; set; }
        public double NearExtent { get; set; }
        public double FarExtent { get; set; }
        public double LowerExtent { get; set; }
        public double UpperExtent { get; set; }
        public string Name { get; set; }
        public AlarmZonePolygonData PolygonData { get; } = new AlarmZonePolygonData();
    }

    public class AlarmZonesCollection : IEnumerable
    {
        private readonly List<AlarmZone> _list = new List<AlarmZone>();
        public int Count { get { return _list.Count; } }
        public AlarmZone this[int i] { get { return _list[i]; } }
        public AlarmZone AddNewZone() { AlarmZone z = new AlarmZone(); _list.Add(z); return z; }
        public void Clear() { _list.Clear(); }
        public IEnumerator GetEnumerator() { return _list.GetEnumerator(); }
    }

    public class PlotArea
    {
        public Color BackColor { get; set; } = Color.White;
        public AlarmZonesCollection AlarmZones { get; } = new AlarmZonesCollection();
        public Point Location { get; internal set; }
        public Size Size { get; internal set; }
    }

    public class AreaMargins
    {
        public int Left { get; set; } = 5;
        public int Top { get; set; } = 5;
        public int Right { get; set; } = 5;
        public int Bottom { get; set; } = 5;
    }

    public class Area
    {
        public Axis AxisX { get; } = new Axis { Compass = CompassEnum.South };
        public Axis AxisY { get; } = new Axis { Compass = CompassEnum.West };
        public Axis AxisY2 { get; } = new Axis { Compass = CompassEnum.East, Visible = false };
        public PlotArea PlotArea { get; } = new PlotArea();
        public AreaMargins Margins { get; } = new AreaMargins();
        public Point Location { get; set; }
        public Size Size { get; internal set; }
        public Style Style { get; } = new Style();
    }

    public class Label
    {
        public string Name { get; set; }
        public string Text { get; set; } = "";
        public bool Visible { get; set; }
        public bool Connected { get; set; }
        public int Offset { get; set; }
        public LabelCompassEnum Compass { get; set; }
        public AttachMethodEnum AttachMethod { get; set; }
        public AttachMethodData AttachMethodData { get; } = new AttachMethodData();
        public Style Style { get; } = new Style();
        internal Size Measured;
        private Size _size;
        /// <summary>The measured size of the text, at least the size set by the caller.</summary>
        public Size Size { get { return new Size(Math.Max(_size.Width, Measured.Width), Math.Max(_size.Height, Measured.Height)); } set { _size = value; } }
    }

    public class AttachMethodData
    {
        public double X { get; set; }
        public double Y { get; set; }
        public int GroupIndex { get; set; }
        public int SeriesIndex { get; set; }
        public int PointIndex { get; set; }
    }

    public class LabelsCollection : IEnumerable
    {
        internal readonly List<Label> List = new List<Label>();
        public int Count { get { return List.Count; } }
        public Label this[int i] { get { return List[i]; } }
        public Label this[string name] { get { return List.Find(l => l.Name == name); } }
        public Label AddNewLabel() { Label l = new Label(); List.Add(l); return l; }
        public IEnumerator GetEnumerator() { return List.GetEnumerator(); }
    }

    public class ChartLabels
    {
        public LabelsCollection LabelsCollection { get; } = new LabelsCollection();
        public Label this[string name] { get { return LabelsCollection.List.Find(l => l.Name == name); } }
        public Label this[int i] { get { return LabelsCollection[i]; } }
    }

    public class C1Chart : Control, ISupportInitialize
    {
        // Designer code brackets its settings with BeginInit/EndInit; nothing is deferred here.
        public void BeginInit() { }
        public void EndInit() { }
        private BorderStyle _border;
        private Rectangle _plot;
        private Point _dragStart, _panLast;
        private bool _panning;
        private double[] _panFrom;
        private Rectangle _dragRect;
        private ValueLabel _dragLabel;
        private readonly System.Windows.Forms.ToolTip _tip = new System.Windows.Forms.ToolTip();
        private string _tipText;

        public C1Chart()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
            Size = new Size(300, 200);
            // like the control, added or cleared data is shown without a call from the caller
            _dataTimer.Tick += delegate { if (_drawnVersion != ChartDataArray.Version) Invalidate(); };
            _dataTimer.Start();
            ChartArea.AxisX.Chart = ChartArea.AxisY.Chart = ChartArea.AxisY2.Chart = this;
        }

        private readonly Timer _dataTimer = new Timer { Interval = 250 };
        private int _drawnVersion = -1;
        protected override void Dispose(bool disposing) { if (disposing) _dataTimer.Dispose(); base.Dispose(disposing); }

        public Area ChartArea { get; } = new Area();
        public ChartGroups ChartGroups { get; } = new ChartGroups();
        public ChartLabels ChartLabels { get; } = new ChartLabels();
        public Title Header { get; } = new Title { Compass = CompassEnum.North };
        public Title Footer { get; } = new Title { Compass = CompassEnum.South };
        public Legend Legend { get; } = new Legend();
        public Interaction Interaction { get; } = new Interaction();
        public ChartToolTip ToolTip { get; } = new ChartToolTip();
        public BorderStyle BorderStyle { get { return _border; } set { _border = value; Invalidate(); } }

        public event TransformEventHandler Transform;
        public event ShowTooltipEventHandler ShowTooltip;

        // ---------- layout copy (PropBag, SaveChartToString, LoadChartFromString) ----------
        private static readonly string[] Saved =
        {
            "ChartGroups.Group0.ChartType", "ChartGroups.Group1.ChartType", "BorderStyle", "BackColor",
            "Header.Text", "Header.Visible", "Header.Compass", "Footer.Text", "Footer.Visible", "Footer.Compass",
            "Legend.Visible", "Legend.Compass", "ChartArea.PlotArea.BackColor",
            "ChartArea.AxisX.AutoMin", "ChartArea.AxisX.AutoMax", "ChartArea.AxisX.Visible", "ChartArea.AxisX.Text", "ChartArea.AxisX.AnnoMethod", "ChartArea.AxisX.AnnoFormat", "ChartArea.AxisX.AnnoFormatString",
            "ChartArea.AxisY.AutoMin", "ChartArea.AxisY.AutoMax", "ChartArea.AxisY.Visible", "ChartArea.AxisY.Text", "ChartArea.AxisY.AnnoMethod", "ChartArea.AxisY.AnnoFormat", "ChartArea.AxisY.AnnoFormatString",
            "ChartArea.AxisY2.AutoMin", "ChartArea.AxisY2.AutoMax", "ChartArea.AxisY2.Visible", "ChartArea.AxisY2.Text",
        };

        /// <summary>Chart layout as lines "Path=value"; the fixed axis limits follow the Auto flags.</summary>
        public string SaveChartToString(bool ignored)
        {
            // The argument is ignored, and only the properties in Saved plus the fixed axis limits
            // are written, as Path=value lines. C1Chart writes its layout as XML, so a string
            // saved by the real control gives nothing back here but lines that happen to name a
            // property path.
            StringBuilder sb = new StringBuilder();
            foreach (string path in Saved)
            {
                object owner; System.Reflection.PropertyInfo pi;
                Resolve(path, out owner, out pi);
                sb.Append(path).Append('=').Append(TypeDescriptor.GetConverter(pi.PropertyType).ConvertToInvariantString(pi.GetValue(owner, null))).Append('\n');
            }
            foreach (string ax in new[] { "AxisX", "AxisY", "AxisY2" })
            {
                Axis a = (Axis)typeof(Area).GetProperty(ax).GetValue(ChartArea, null);
                if (!a.AutoMin) sb.Append("ChartArea.").Append(ax).Append(".Min=").Append(a.Min.ToString("R", CultureInfo.InvariantCulture)).Append('\n');
                if (!a.AutoMax) sb.Append("ChartArea.").Append(ax).Append(".Max=").Append(a.Max.ToString("R", CultureInfo.InvariantCulture)).Append('\n');
            }
            return sb.ToString();
        }

        public void LoadChartFromString(string s)
        {
            if (string.IsNullOrEmpty(s)) return;
            foreach (string line in s.Split('\n'))
            {
                int k = line.IndexOf('=');
                if (k < 0) continue;
                object owner; System.Reflection.PropertyInfo pi;
                Resolve(line.Substring(0, k), out owner, out pi);
                if (pi != null && pi.CanWrite)
                    pi.SetValue(owner, TypeDescriptor.GetConverter(pi.PropertyType).ConvertFromInvariantString(line.Substring(k + 1)), null);
            }
            Invalidate();
        }

        public string PropBag { get { return SaveChartToString(true); } set { LoadChartFromString(value); } }

        private void Resolve(string path, out object owner, out System.Reflection.PropertyInfo pi)
        {
            owner = this; pi = null;
            string[] parts = path.Split('.');
            for (int i = 0; i < parts.Length; i++)
            {
                pi = owner.GetType().GetProperty(parts[i]);
                if (pi == null) return;
                if (i < parts.Length - 1) owner = pi.GetValue(owner, null);
            }
        }

        // ---------- images ----------
        public Image GetImage(ImageFormat format) { return GetImage(format, Size); }

        public Image GetImage(ImageFormat format, Size size)
        {
            Bitmap bmp = new Bitmap(Math.Max(1, size.Width), Math.Max(1, size.Height));
            using (Graphics g = Graphics.FromImage(bmp)) Draw(g, new Rectangle(Point.Empty, bmp.Size));
            if (format == null || format.Equals(ImageFormat.MemoryBmp) || format.Equals(ImageFormat.Bmp)) return bmp;
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            bmp.Save(ms, format);
            bmp.Dispose();
            ms.Position = 0;
            return Image.FromStream(ms);
        }

        // ---------- coordinates ----------
        private void ScaleAxes()
        {
            for (int g = 0; g < 2; g++)
            {
                Axis y = g == 0 ? ChartArea.AxisY : ChartArea.AxisY2;
                double ymin = double.MaxValue, ymax = double.MinValue;
                foreach (ChartDataSeries s in ChartGroups[g].ChartData.SeriesList)
                    for (int i = 0; i < s.Y.Length; i++) { ymin = Math.Min(ymin, s.Y.Get(i)); ymax = Math.Max(ymax, s.Y.Get(i)); }
                if (ChartGroups[g].ChartType == Chart2DTypeEnum.Bar || ChartGroups[g].ChartType == Chart2DTypeEnum.Area) ymin = Math.Min(ymin, 0);
                if (ymin > ymax) { ymin = 0; ymax = 1; }
                if (ymin == ymax) { ymin -= 1; ymax += 1; }
                double step = Axis.Nice((ymax - ymin) / 5);
                y.DataMin = Math.Floor(ymin / step) * step; y.DataMax = Math.Ceiling(ymax / step) * step;
            }
            double xmin = double.MaxValue, xmax = double.MinValue;
            for (int g = 0; g < 2; g++)
                foreach (ChartDataSeries s in ChartGroups[g].ChartData.SeriesList)
                    for (int i = 0; i < s.X.Length; i++) { xmin = Math.Min(xmin, s.X.Get(i)); xmax = Math.Max(xmax, s.X.Get(i)); }
            if (xmin > xmax) { xmin = 0; xmax = 1; }
            if (xmin == xmax) { xmin -= 0.5; xmax += 0.5; }
            ChartArea.AxisX.DataMin = xmin; ChartArea.AxisX.DataMax = xmax;
        }

        private static float Map(double v, double min, double max, int a, int b)
        {
            if (max == min) return a;
            double p = a + (v - min) / (max - min) * (b - a);
            return (float)Math.Max(-1e6, Math.Min(1e6, p));
        }

        private PointF ToPixel(Axis y, double x, double yv)
        {
            return new PointF(Map(x, ChartArea.AxisX.Min, ChartArea.AxisX.Max, _plot.Left, _plot.Right),
                              Map(yv, y.Min, y.Max, _plot.Bottom, _plot.Top));
        }

        private double FromPixelX(int px) { return ChartArea.AxisX.Min + (px - _plot.Left) * (ChartArea.AxisX.Max - ChartArea.AxisX.Min) / Math.Max(1, _plot.Width); }
        private double FromPixelY(Axis y, int py) { return y.Min + (_plot.Bottom - py) * (y.Max - y.Min) / Math.Max(1, _plot.Height); }

        // ---------- drawing ----------
        protected override void OnPaint(PaintEventArgs e)
        {
            Draw(e.Graphics, ClientRectangle);
            if (!_dragRect.IsEmpty)
                using (Pen p = new Pen(Color.Black) { DashStyle = DashStyle.Dash }) e.Graphics.DrawRectangle(p, _dragRect);
            base.OnPaint(e);
        }

        private void Draw(Graphics g, Rectangle bounds)
        {
            _drawnVersion = ChartDataArray.Version;
            ScaleAxes();
            g.SmoothingMode = SmoothingMode.AntiAlias;
            using (SolidBrush b = new SolidBrush(BackColor)) g.FillRectangle(b, bounds);
            if (_border != BorderStyle.None)
                ControlPaint.DrawBorder3D(g, bounds, _border == BorderStyle.Fixed3D ? Border3DStyle.Sunken : Border3DStyle.Flat);
            Rectangle r = Rectangle.Inflate(bounds, -4, -4);
            Font f = Font;

            // titles
            foreach (Title t in new[] { Header, Footer })
            {
                if (!t.Visible || string.IsNullOrEmpty(t.Text)) { t.Location = t == Footer ? new Point(r.Left, r.Bottom) : r.Location; continue; }
                Font tf = t.Style.Font ?? f;
                SizeF ts = g.MeasureString(t.Text, tf, r.Width);
                // Only North puts a title at the top; East and West are drawn as South in this
                // stub, unlike C1Chart, which places the title on that side.
                bool top = t.Compass == CompassEnum.North;
                RectangleF tr = new RectangleF(r.Left, top ? r.Top : r.Bottom - ts.Height, r.Width, ts.Height);
                using (SolidBrush b = new SolidBrush(t.Style.ForeColor))
                    g.DrawString(t.Text, tf, b, tr, new StringFormat { Alignment = StringAlignment.Center });
                t.Location = Point.Round(tr.Location);
                if (top) { r.Y += (int)ts.Height + 2; r.Height -= (int)ts.Height + 2; } else r.Height -= (int)ts.Height + 2;
            }

            // legend
            List<KeyValuePair<string, ChartDataSeries>> entries = new List<KeyValuePair<string, ChartDataSeries>>();
            for (int gi = 0; gi < 2; gi++)
                foreach (ChartDataSeries s in ChartGroups[gi].ChartData.SeriesList)
                    if (!string.IsNullOrEmpty(s.Label)) entries.Add(new KeyValuePair<string, ChartDataSeries>(s.Label, s));
            if (Legend.Visible && entries.Count > 0)
            {
                Font lf = Legend.Style.Font ?? f;
                int lh = (int)lf.GetHeight(g) + 2, lw = 0;
                foreach (var en in entries) lw = Math.Max(lw, (int)g.MeasureString(en.Key, lf).Width + 26);
                int h = lh * entries.Count + 4;
                Rectangle lr;
                switch (Legend.Compass)
                {
                    case CompassEnum.West: lr = new Rectangle(r.Left, r.Top + (r.Height - h) / 2, lw, h); r.X += lw + 4; r.Width -= lw + 4; break;
                    case CompassEnum.North: lr = new Rectangle(r.Left + (r.Width - lw) / 2, r.Top, lw, h); r.Y += h + 4; r.Height -= h + 4; break;
                    case CompassEnum.South: lr = new Rectangle(r.Left + (r.Width - lw) / 2, r.Bottom - h, lw, h); r.Height -= h + 4; break;
                    default: lr = new Rectangle(r.Right - lw, r.Top + (r.Height - h) / 2, lw, h); r.Width -= lw + 4; break;
                }
                Legend.Location = lr.Location;
                using (SolidBrush b = new SolidBrush(Legend.Style.BackColor)) g.FillRectangle(b, lr);
                g.DrawRectangle(Pens.Gray, lr);
                int y = lr.Top + 2;
                foreach (var en in entries)
                {
                    using (Pen p = new Pen(en.Value.LineStyle.Color, 2)) g.DrawLine(p, lr.Left + 3, y + lh / 2, lr.Left + 20, y + lh / 2);
                    using (SolidBrush b = new SolidBrush(Legend.Style.ForeColor)) g.DrawString(en.Key, lf, b, lr.Left + 23, y);
                    y += lh;
                }
            }

            // plot area with room for the axis annotations
            Axis ax = ChartArea.AxisX, ay = ChartArea.AxisY, ay2 = ChartArea.AxisY2;
            int left = ay.Visible ? 55 + (string.IsNullOrEmpty(ay.Text) ? 0 : 16) : 5;
            int right = ay2.Visible ? 55 + (string.IsNullOrEmpty(ay2.Text) ? 0 : 16) : 10;
            int bottom = ax.Visible ? 22 + (string.IsNullOrEmpty(ax.Text) ? 0 : 16) : 5;
            ChartArea.Size = r.Size;
            _plot = new Rectangle(r.Left + left, r.Top + 6, Math.Max(1, r.Width - left - right), Math.Max(1, r.Height - bottom - 6));
            ChartArea.PlotArea.Location = _plot.Location;
            ChartArea.PlotArea.Size = _plot.Size;
            using (SolidBrush b = new SolidBrush(ChartArea.PlotArea.BackColor)) g.FillRectangle(b, _plot);

            GraphicsState state = g.Save();
            g.SetClip(_plot);
            DrawAlarmZones(g);
            DrawGrid(g, ax, true); DrawGrid(g, ay, false);
            for (int gi = 0; gi < 2; gi++) DrawGroup(g, gi);
            g.Restore(state);
            g.DrawRectangle(Pens.Black, _plot);

            if (ax.Visible) DrawAxis(g, ax, true, _plot.Bottom, f);
            if (ay.Visible) DrawAxis(g, ay, false, _plot.Left, f);
            if (ay2.Visible) DrawAxis(g, ay2, false, _plot.Right, f);

            // chart labels, placed by coordinate
            foreach (Label l in ChartLabels.LabelsCollection)
            {
                Font lf = l.Style.Font ?? f;
                l.Measured = Size.Ceiling(g.MeasureString(l.Text ?? "", lf));
                Size ls = l.Size;
                if (!l.Visible) continue;
                PointF p = l.AttachMethod == AttachMethodEnum.DataCoordinate ? ToPixel(ay, l.AttachMethodData.X, l.AttachMethodData.Y)
                                                                              : new PointF((float)l.AttachMethodData.X, (float)l.AttachMethodData.Y);
                if (p.X < 0) p.X = _plot.Left;
                RectangleF lr = new RectangleF(p.X, p.Y, ls.Width, ls.Height);
                // Only West is honoured, and Offset is used only there; the other compass values
                // put the label's top left corner on the point, and Connected draws no line in
                // this stub, unlike C1Chart, which places each side by its compass and offset and
                // can link the label to its point.
                if (l.Compass == LabelCompassEnum.West) lr.X = p.X - ls.Width - l.Offset;
                if (lr.X < bounds.Left) lr.X = bounds.Left;
                if (l.Style.BackColor != Color.Transparent) using (SolidBrush b = new SolidBrush(l.Style.BackColor)) g.FillRectangle(b, lr);
                if (l.Style.Border.BorderStyle != BorderStyleEnum.None) ControlPaint.DrawBorder3D(g, Rectangle.Round(lr), l.Style.Border.BorderStyle == BorderStyleEnum.Raised ? Border3DStyle.Raised : Border3DStyle.Flat);
                using (SolidBrush b = new SolidBrush(l.Style.ForeColor)) g.DrawString(l.Text ?? "", lf, b, lr.Location);
            }
        }

        private void DrawAlarmZones(Graphics g)
        {
            foreach (AlarmZone z in ChartArea.PlotArea.AlarmZones)
            {
                if (!z.Visible) continue;
                using (SolidBrush b = new SolidBrush(z.BackColor))
                {
                    if (z.Shape == AlarmZoneShapeEnum.Polygon)
                    {
                        ChartDataArray xs = z.PolygonData.X, ys = z.PolygonData.Y;
                        if (z.PolygonData.PolygonSource == PolygonSourceEnum.DataSeries)
                        {
                            ChartDataSeriesCollection list = ChartGroups.Group0.ChartData.SeriesList;
                            if (z.PolygonData.SeriesIndex < 0 || z.PolygonData.SeriesIndex >= list.Count) continue;
                            xs = list[z.PolygonData.SeriesIndex].X; ys = list[z.PolygonData.SeriesIndex].Y;
                        }
                        int n = Math.Min(xs.Length, ys.Length);
                        if (n < 3) continue;
                        PointF[] pts = new PointF[n];
                        for (int i = 0; i < n; i++) pts[i] = ToPixel(ChartArea.AxisY, xs.Get(i), ys.Get(i));
                        g.FillPolygon(b, pts);
                        continue;
                    }
                    // zero extents mean the whole width or height of the plot
                    double x1 = z.NearExtent, x2 = z.FarExtent, y1 = z.LowerExtent, y2 = z.UpperExtent;
                    if (x1 == x2) { x1 = ChartArea.AxisX.Min; x2 = ChartArea.AxisX.Max; }
                    if (y1 == y2) { y1 = ChartArea.AxisY.Min; y2 = ChartArea.AxisY.Max; }
                    PointF a = ToPixel(ChartArea.AxisY, x1, y2), c = ToPixel(ChartArea.AxisY, x2, y1);
                    RectangleF zr = RectangleF.FromLTRB(Math.Min(a.X, c.X), Math.Min(a.Y, c.Y), Math.Max(a.X, c.X), Math.Max(a.Y, c.Y));
                    if (z.Shape == AlarmZoneShapeEnum.Ellipse) g.FillEllipse(b, zr); else g.FillRectangle(b, zr);
                }
            }
        }

        private void DrawGrid(Graphics g, Axis a, bool horizontal)
        {
            // Only the major grid is drawn; GridMinor.Visible has no effect in this stub, unlike
            // C1Chart, which also draws minor grid lines.
            if (!a.GridMajor.Visible) return;
            a.Pixels = horizontal ? _plot.Width : _plot.Height;
            double step = a.Step(a.Pixels);
            using (Pen p = new Pen(a.GridMajor.Color) { DashStyle = DashStyle.Dot })
                for (double v = Math.Ceiling(a.Min / step - 1e-9) * step; v <= a.Max + step * 1e-9 && step > 0; v += step)
                {
                    if (horizontal) { float x = Map(v, a.Min, a.Max, _plot.Left, _plot.Right); g.DrawLine(p, x, _plot.Top, x, _plot.Bottom); }
                    else { float y = Map(v, a.Min, a.Max, _plot.Bottom, _plot.Top); g.DrawLine(p, _plot.Left, y, _plot.Right, y); }
                }
        }

        private void DrawAxis(Graphics g, Axis a, bool horizontal, int pos, Font f)
        {
            Font af = a.Font ?? f;
            using (SolidBrush b = new SolidBrush(a.ForeColor))
            using (Pen pen = new Pen(a.ForeColor))
            {
                bool rightSide = !horizontal && pos == _plot.Right;
                bool values = a.AnnoMethod == AnnotationMethodEnum.Values || a.AnnoMethod == AnnotationMethodEnum.TimeLabels || a.AnnoMethod == AnnotationMethodEnum.Mixed;
                if (values)
                {
                    double step = a.Step(horizontal ? _plot.Width : _plot.Height);
                    for (double v = Math.Ceiling(a.Min / step - 1e-9) * step; v <= a.Max + step * 1e-9 && step > 0; v += step)
                        DrawTick(g, a, horizontal, rightSide, pos, v, a.Format(v), af, b, pen, 0);
                }
                foreach (ValueLabel vl in a.ValueLabels)
                {
                    if (vl.NumericValue < Math.Min(a.Min, a.Max) || vl.NumericValue > Math.Max(a.Min, a.Max)) continue;
                    float p = horizontal ? Map(vl.NumericValue, a.Min, a.Max, _plot.Left, _plot.Right) : Map(vl.NumericValue, a.Min, a.Max, _plot.Bottom, _plot.Top);
                    using (Pen vp = new Pen(vl.Color))
                    using (SolidBrush vb = new SolidBrush(vl.Color))
                    {
                        if (vl.GridLine || vl.Moveable)
                        {
                            if (horizontal) g.DrawLine(vp, p, _plot.Top, p, _plot.Bottom); else g.DrawLine(vp, _plot.Left, p, _plot.Right, p);
                        }
                        int m = vl.MarkerSize;
                        if (vl.Appearance != ValueLabelAppearanceEnum.Line && m > 0)
                        {
                            PointF[] tri = horizontal
                                ? new[] { new PointF(p, pos), new PointF(p - m, pos + 2 * m), new PointF(p + m, pos + 2 * m) }
                                : rightSide ? new[] { new PointF(pos, p), new PointF(pos + 2 * m, p - m), new PointF(pos + 2 * m, p + m) }
                                            : new[] { new PointF(pos, p), new PointF(pos - 2 * m, p - m), new PointF(pos - 2 * m, p + m) };
                            g.FillPolygon(vb, tri);
                        }
                        if (a.AnnoMethod == AnnotationMethodEnum.ValueLabels || a.AnnoMethod == AnnotationMethodEnum.Mixed)
                            DrawTick(g, a, horizontal, rightSide, pos, vl.NumericValue, vl.Text, af, vb, vp, vl.Appearance != ValueLabelAppearanceEnum.Line ? 2 * m : 0);
                    }
                }
                if (!string.IsNullOrEmpty(a.Text))
                {
                    SizeF ts = g.MeasureString(a.Text, af);
                    if (horizontal) g.DrawString(a.Text, af, b, _plot.Left + (_plot.Width - ts.Width) / 2, pos + 18);
                    else
                    {
                        GraphicsState st = g.Save();
                        float x = rightSide ? pos + 52 : pos - 52 - ts.Height;
                        g.TranslateTransform(x, _plot.Top + (_plot.Height + ts.Width) / 2);
                        g.RotateTransform(-90);
                        g.DrawString(a.Text, af, b, 0, 0);
                        g.Restore(st);
                    }
                }
            }
        }

        // gap: room left for a value label's marker between the axis and the text
        private void DrawTick(Graphics g, Axis a, bool horizontal, bool rightSide, int pos, double v, string text, Font f, Brush b, Pen pen, int gap)
        {
            if (horizontal)
            {
                float x = Map(v, a.Min, a.Max, _plot.Left, _plot.Right);
                g.DrawLine(pen, x, pos, x, pos + 4);
                SizeF s = g.MeasureString(text, f);
                g.DrawString(text, f, b, x - s.Width / 2, pos + 4 + gap);
            }
            else
            {
                float y = Map(v, a.Min, a.Max, _plot.Bottom, _plot.Top);
                SizeF s = g.MeasureString(text, f);
                if (rightSide) { g.DrawLine(pen, pos, y, pos + 4, y); g.DrawString(text, f, b, pos + 5 + gap, y - s.Height / 2); }
                else { g.DrawLine(pen, pos - 4, y, pos, y); g.DrawString(text, f, b, pos - 5 - gap - s.Width, y - s.Height / 2); }
            }
        }

        private void DrawGroup(Graphics g, int gi)
        {
            ChartGroup grp = ChartGroups[gi];
            Axis y = gi == 0 ? ChartArea.AxisY : ChartArea.AxisY2;
            ChartDataSeriesCollection list = grp.ChartData.SeriesList;
            for (int si = 0; si < list.Count; si++)
            {
                ChartDataSeries s = list[si];
                int n = Math.Min(s.X.Length, s.Y.Length);
                if (n == 0) continue;
                PointF[] pts = new PointF[n];
                for (int i = 0; i < n; i++) pts[i] = ToPixel(y, s.X.Get(i), s.Y.Get(i));
                // No Pie branch: a group set to Pie is drawn as lines and symbols like XYPlot in
                // this stub, unlike C1Chart, which draws pie slices.
                if (grp.ChartType == Chart2DTypeEnum.Bar)
                {
                    float w = Math.Max(3, _plot.Width / (float)Math.Max(1, n * list.Count + n) * 0.8f);
                    float zero = ToPixel(y, 0, Math.Max(y.Min, Math.Min(y.Max, 0))).Y;
                    using (Brush b = MakeBrush(s.FillStyle))
                        for (int i = 0; i < n; i++)
                        {
                            float x = pts[i].X - w * list.Count / 2 + si * w;
                            RectangleF br = RectangleF.FromLTRB(x, Math.Min(pts[i].Y, zero), x + w, Math.Max(pts[i].Y, zero));
                            g.FillRectangle(b, br);
                            g.DrawRectangle(Pens.Black, br.X, br.Y, br.Width, br.Height);
                        }
                    continue;
                }
                if (grp.ChartType == Chart2DTypeEnum.Area && n > 1)
                {
                    float zero = ToPixel(y, 0, Math.Max(y.Min, Math.Min(y.Max, 0))).Y;
                    List<PointF> poly = new List<PointF>(pts);
                    poly.Add(new PointF(pts[n - 1].X, zero)); poly.Add(new PointF(pts[0].X, zero));
                    using (Brush b = MakeBrush(s.FillStyle)) g.FillPolygon(b, poly.ToArray());
                }
                if (s.LineStyle.Pattern != LinePatternEnum.None && s.LineStyle.Thickness > 0 && n > 1)
                    using (Pen p = new Pen(s.LineStyle.Color, s.LineStyle.Thickness))
                    {
                        switch (s.LineStyle.Pattern)
                        {
                            case LinePatternEnum.Dash: p.DashStyle = DashStyle.Dash; break;
                            case LinePatternEnum.Dot: p.DashStyle = DashStyle.Dot; break;
                            case LinePatternEnum.DashDot: p.DashStyle = DashStyle.DashDot; break;
                            case LinePatternEnum.DashDotDot: p.DashStyle = DashStyle.DashDotDot; break;
                        }
                        if (s.FitType == FitTypeEnum.Spline) g.DrawCurve(p, pts); else g.DrawLines(p, pts);
                    }
                if (s.SymbolStyle.Shape != SymbolShapeEnum.None)
                    foreach (PointF p in pts) DrawSymbol(g, s.SymbolStyle, p);
            }
        }

        private static Brush MakeBrush(FillStyle fs)
        {
            // A Gradient fill comes out solid in Color1 in this stub, unlike C1Chart, which blends
            // Color1 into Color2.
            if (fs.FillType == FillTypeEnum.Hatch) return new HatchBrush(fs.HatchStyle, fs.Color1, Color.FromArgb(0, fs.Color2));
            return new SolidBrush(fs.Color1);
        }

        private static void DrawSymbol(Graphics g, SymbolStyle ss, PointF c)
        {
            float h = Math.Max(1, ss.Size) / 2f;
            RectangleF r = new RectangleF(c.X - h, c.Y - h, 2 * h, 2 * h);
            PointF[] tri = { new PointF(c.X, c.Y - h), new PointF(c.X + h, c.Y + h), new PointF(c.X - h, c.Y + h) };
            PointF[] inv = { new PointF(c.X, c.Y + h), new PointF(c.X + h, c.Y - h), new PointF(c.X - h, c.Y - h) };
            PointF[] dia = { new PointF(c.X, c.Y - h), new PointF(c.X + h, c.Y), new PointF(c.X, c.Y + h), new PointF(c.X - h, c.Y) };
            using (SolidBrush b = new SolidBrush(ss.Color))
            using (Pen p = new Pen(ss.OutlineWidth > 0 ? ss.OutlineColor : ss.Color, Math.Max(1, ss.OutlineWidth)))
            using (Pen lp = new Pen(ss.Color))
                switch (ss.Shape)
                {
                    case SymbolShapeEnum.Dot: case SymbolShapeEnum.Circle: g.FillEllipse(b, r); if (ss.OutlineWidth > 0) g.DrawEllipse(p, r); break;
                    case SymbolShapeEnum.Box: case SymbolShapeEnum.Square: case SymbolShapeEnum.Custom: g.FillRectangle(b, r); if (ss.OutlineWidth > 0) g.DrawRectangle(p, r.X, r.Y, r.Width, r.Height); break;
                    case SymbolShapeEnum.Tri: g.FillPolygon(b, tri); break;
                    case SymbolShapeEnum.InvertedTri: g.FillPolygon(b, inv); break;
                    case SymbolShapeEnum.Diamond: g.FillPolygon(b, dia); break;
                    case SymbolShapeEnum.OpenTri: g.DrawPolygon(lp, tri); break;
                    case SymbolShapeEnum.OpenInvertedTri: g.DrawPolygon(lp, inv); break;
                    case SymbolShapeEnum.OpenDiamond: g.DrawPolygon(lp, dia); break;
                    case SymbolShapeEnum.VerticalLine: g.DrawLine(lp, c.X, r.Top, c.X, r.Bottom); break;
                    case SymbolShapeEnum.HorizontalLine: g.DrawLine(lp, r.Left, c.Y, r.Right, c.Y); break;
                    case SymbolShapeEnum.Cross: g.DrawLine(lp, r.Left, r.Top, r.Right, r.Bottom); g.DrawLine(lp, r.Left, r.Bottom, r.Right, r.Top); break;
                    case SymbolShapeEnum.Star:
                        g.DrawLine(lp, r.Left, r.Top, r.Right, r.Bottom); g.DrawLine(lp, r.Left, r.Bottom, r.Right, r.Top);
                        g.DrawLine(lp, c.X, r.Top, c.X, r.Bottom); g.DrawLine(lp, r.Left, c.Y, r.Right, c.Y); break;
                }
        }

        // ---------- mouse: moveable value labels, zoom rectangle, tooltips ----------
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left) return;
            foreach (ValueLabel vl in ChartArea.AxisX.ValueLabels)
                if (vl.Moveable && Math.Abs(Map(vl.NumericValue, ChartArea.AxisX.Min, ChartArea.AxisX.Max, _plot.Left, _plot.Right) - e.X) <= 4)
                { _dragLabel = vl; return; }
            if (!Interaction.Enabled || !_plot.Contains(e.Location)) return;
            if (Interaction.Matches(Interaction.ZoomData, ModifierKeys, e.Button)) _dragStart = e.Location;
            else if (Interaction.Matches(Interaction.TranslationData, ModifierKeys, e.Button)) { _panning = true; _panLast = e.Location; _panFrom = Ranges(); }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (_dragLabel != null)
            {
                _dragLabel.NumericValue = FromPixelX(Math.Max(_plot.Left, Math.Min(_plot.Right, e.X)));
                _dragLabel.OnValueChanged();
                Invalidate();
                return;
            }
            if (_panning)
            {
                // moves the visible ranges with the mouse; Transform is raised once on release
                Axis ax = ChartArea.AxisX, ay = ChartArea.AxisY, ay2 = ChartArea.AxisY2;
                double dx = FromPixelX(_panLast.X) - FromPixelX(e.X), dy = FromPixelY(ay, _panLast.Y) - FromPixelY(ay, e.Y), dy2 = FromPixelY(ay2, _panLast.Y) - FromPixelY(ay2, e.Y);
                double x1 = ax.Min + dx, x2 = ax.Max + dx, y1 = ay.Min + dy, y2 = ay.Max + dy, z1 = ay2.Min + dy2, z2 = ay2.Max + dy2;
                ax.Min = x1; ax.Max = x2; ay.Min = y1; ay.Max = y2; ay2.Min = z1; ay2.Max = z2;
                _panLast = e.Location;
                Invalidate();
                return;
            }
            if (!_dragStart.IsEmpty)
            {
                _dragRect = Rectangle.FromLTRB(Math.Min(_dragStart.X, e.X), Math.Min(_dragStart.Y, e.Y), Math.Max(_dragStart.X, e.X), Math.Max(_dragStart.Y, e.Y));
                _dragRect.Intersect(_plot);
                Invalidate();
                return;
            }
            if (ToolTip.Enabled) UpdateTooltip(e.Location);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (_dragLabel != null) { _dragLabel = null; return; }
            if (_panning)
            {
                _panning = false;
                double[] to = Ranges();
                // the handlers read the ranges from before the move, as with a zoom
                SetRanges(_panFrom);
                TransformEventArgs pt = new TransformEventArgs { MinX = to[0], MaxX = to[1], MinY = to[2], MaxY = to[3] };
                if (Transform != null) Transform(this, pt);
                if (!pt.Cancel) SetRanges(new[] { pt.MinX, pt.MaxX, pt.MinY, pt.MaxY, to[4], to[5] });
                Invalidate();
                return;
            }
            if (_dragStart.IsEmpty) return;
            Rectangle z = _dragRect;
            _dragStart = Point.Empty; _dragRect = Rectangle.Empty;
            Invalidate();
            if (z.Width < 5 || z.Height < 5) return;
            Axis ay = ChartArea.AxisY, ay2 = ChartArea.AxisY2;
            TransformEventArgs t = new TransformEventArgs
            {
                MinX = FromPixelX(z.Left), MaxX = FromPixelX(z.Right),
                MinY = FromPixelY(ay, z.Bottom), MaxY = FromPixelY(ay, z.Top)
            };
            double y2min = FromPixelY(ay2, z.Bottom), y2max = FromPixelY(ay2, z.Top);
            if (Transform != null) Transform(this, t);
            if (t.Cancel) return;
            ChartArea.AxisX.Min = t.MinX; ChartArea.AxisX.Max = t.MaxX;
            ay.Min = t.MinY; ay.Max = t.MaxY;
            ay2.Min = y2min; ay2.Max = y2max;
            Invalidate();
        }

        private double[] Ranges()
        {
            Area a = ChartArea;
            return new[] { a.AxisX.Min, a.AxisX.Max, a.AxisY.Min, a.AxisY.Max, a.AxisY2.Min, a.AxisY2.Max };
        }

        private void SetRanges(double[] r)
        {
            Area a = ChartArea;
            a.AxisX.Min = r[0]; a.AxisX.Max = r[1]; a.AxisY.Min = r[2]; a.AxisY.Max = r[3]; a.AxisY2.Min = r[4]; a.AxisY2.Max = r[5];
        }

        private void UpdateTooltip(Point pt)
        {
            for (int gi = 0; gi < 2; gi++)
            {
                Axis y = gi == 0 ? ChartArea.AxisY : ChartArea.AxisY2;
                ChartDataSeriesCollection list = ChartGroups[gi].ChartData.SeriesList;
                for (int si = 0; si < list.Count; si++)
                {
                    ChartDataSeries s = list[si];
                    for (int i = 0; i < Math.Min(s.X.Length, s.Y.Length); i++)
                    {
                        PointF p = ToPixel(y, s.X.Get(i), s.Y.Get(i));
                        if (Math.Abs(p.X - pt.X) > 4 || Math.Abs(p.Y - pt.Y) > 4) continue;
                        ShowTooltipEventArgs e = new ShowTooltipEventArgs
                        {
                            GroupIndex = gi, SeriesIndex = si, PointIndex = i,
                            TooltipText = s.TooltipText ?? (s.Label + ": " + ChartArea.AxisX.Format(s.X.Get(i)) + "; " + y.Format(s.Y.Get(i)))
                        };
                        if (ShowTooltip != null) ShowTooltip(this, e);
                        if (e.TooltipText != _tipText) { _tipText = e.TooltipText; _tip.SetToolTip(this, _tipText); }
                        return;
                    }
                }
            }
            if (_tipText != null) { _tipText = null; _tip.SetToolTip(this, null); }
        }
    }
}
