/*
 * Exposes the drawing style of one chart series as a set of properties, each getter and setter
 * reaching straight into a C1Chart held by reference. A single flat index picks the series: the
 * first indices cover the series of Group0, and the indices after them continue into Group1, using
 * series counts taken when the object is built. Every property repeats the same routing: it uses
 * the Group0 series, else the Group1 series at the shifted index, else its getter returns a fixed
 * default and its setter does nothing. SetLineIndex lets one instance be reused as the selection
 * moves to another series.
 */
using System;
using System.ComponentModel;

namespace TordeVel
	{
	/// <summary>
	///    Property interface for properties displayed in the
	///    .NET Property Viewer window when particular area of
	///    the graph is selected by the user.
	/// </summary>
	[TypeConverter(typeof(TordeVel.PropertiesDeluxeTypeConverter))]
	public class LineDiagramClass
		{
		/// <summary>
		/// Every property reads and writes this chart's series objects directly, so a change made
		/// through a setter shows on the chart at once, with no copy kept here.
		/// </summary>
		private C1.Win.C1Chart.C1Chart m_LineChart = null;
		/// <summary>
		/// Flat index across both groups. The constructor stores it without a range check; only
		/// SetLineIndex checks it against the group sizes.
		/// </summary>
		private int m_LineIndex = 0;
		/// <summary>
		/// Holds the series counts of Group0 and Group1, not indices. A flat line index below
		/// m_nLinesGroup0 addresses Group0; the next m_nLinesGroup1 indices address Group1.
		/// </summary>
		private int m_nLinesGroup0 = 0;
		private int m_nLinesGroup1 = 0;

		/// <summary>
		/// LineIndex uses the same flat numbering as SetLineIndex.
		/// </summary>
		public LineDiagramClass(C1.Win.C1Chart.C1Chart LineChart, int LineIndex)
			{
			m_LineChart = LineChart;
			m_LineIndex = LineIndex;

			// The counts are read once, here. The properties route with these stored values, while
			// SetLineIndex checks against the counts read at the moment it is called.
			m_nLinesGroup0 = m_LineChart.ChartGroups.Group0.ChartData.SeriesList.Count;
			m_nLinesGroup1 = m_LineChart.ChartGroups.Group1.ChartData.SeriesList.Count;
			}

		/// <summary>
		///    Changes currently selected series index.
		/// </summary>
		/// <param name="LineIndex"> New series index. </param>
		public void SetLineIndex(int LineIndex)
			{
			// Only indices inside the combined current series count of Group0 and Group1 are
			// accepted. Any other value is ignored and the previous selection stays.
			if (LineIndex >= 0 && LineIndex < m_LineChart.ChartGroups.Group0.ChartData.SeriesList.Count + m_LineChart.ChartGroups.Group1.ChartData.SeriesList.Count)
				m_LineIndex = LineIndex;
			}

		/// <summary>
		///    Sets or retrieves line color.
		/// </summary>
		[PropertyOrder(0)]
		[GlobalizedProperty(CategoryId = "LINE_PROPERTIES", DisplayNameId = "LINECOLORPROP", DescriptionId = "LINECOLORPROPDESCR")]
		public System.Drawing.Color LineColor
			{
			// For an index that lands in neither group, the getter reports black.
			get { 
				// Routing example with 3 series in Group0 and 2 in Group1: index 2 reads
				// Group0[2]; index 4 gives 4-3=1, which is less than 2, so it reads Group1[1];
				// index 5 gives 5-3=2, which is not less than 2, so it falls through to the
				// default.
				if(m_LineIndex<m_nLinesGroup0)
					return m_LineChart.ChartGroups.Group0.ChartData.SeriesList[ m_LineIndex ].LineStyle.Color;
				else if(m_LineIndex-m_nLinesGroup0<m_nLinesGroup1)
					return m_LineChart.ChartGroups.Group1.ChartData.SeriesList[ m_LineIndex-m_nLinesGroup0 ].LineStyle.Color;
				else
					return System.Drawing.Color.Black;
				}
			// When the index lands in neither group, no branch matches and the assignment is
			// silently dropped; every setter below behaves the same way.
			set {
				if(m_LineIndex<m_nLinesGroup0)
					m_LineChart.ChartGroups.Group0.ChartData.SeriesList[ m_LineIndex ].LineStyle.Color = value;
				else if(m_LineIndex-m_nLinesGroup0<m_nLinesGroup1)
					m_LineChart.ChartGroups.Group1.ChartData.SeriesList[ m_LineIndex-m_nLinesGroup0 ].LineStyle.Color = value;
				}
			}

		/// <summary>
		///    Sets or retrieves line pattern.
		/// </summary>
		[PropertyOrder(1)]
		[GlobalizedProperty(CategoryId="LINE_PROPERTIES", DisplayNameId="LINEPATTERNPROP", DescriptionId="LINEPATTERNPROPDESCR")]
		public C1.Win.C1Chart.LinePatternEnum LinePattern
			{
			// The default for an unmatched index is LinePatternEnum.None.
			get { 
				if (m_LineIndex < m_nLinesGroup0)
					{
					return m_LineChart.ChartGroups.Group0.ChartData.SeriesList[m_LineIndex].LineStyle.Pattern;
					}
				else if (m_LineIndex - m_nLinesGroup0 < m_nLinesGroup1)
					{
					return m_LineChart.ChartGroups.Group1.ChartData.SeriesList[m_LineIndex - m_nLinesGroup0].LineStyle.Pattern;
					}
				else
					return C1.Win.C1Chart.LinePatternEnum.None;
				}
			set {
				if (m_LineIndex < m_nLinesGroup0)
					{
					m_LineChart.ChartGroups.Group0.ChartData.SeriesList[m_LineIndex].LineStyle.Pattern = value;
					}
				else if(m_LineIndex-m_nLinesGroup0<m_nLinesGroup1)
					{
					m_LineChart.ChartGroups.Group1.ChartData.SeriesList[m_LineIndex-m_nLinesGroup0].LineStyle.Pattern = value;
					}
				}
			}

		/// <summary>
		///    Sets or retrieves line thickness.
		/// </summary>
		[PropertyOrder(2)]
		[GlobalizedProperty(CategoryId = "LINE_PROPERTIES", DisplayNameId = "LINETHICKNPROP", DescriptionId = "LINETHICKNROPDESCR")]
		public int LineThickness
			{
			// An unmatched index reports a thickness of 1.
			get {
				if (m_LineIndex < m_nLinesGroup0)
					{
					return m_LineChart.ChartGroups.Group0.ChartData.SeriesList[m_LineIndex].LineStyle.Thickness;
					}
				else if (m_LineIndex - m_nLinesGroup0 < m_nLinesGroup1)
					{
					return m_LineChart.ChartGroups.Group1.ChartData.SeriesList[m_LineIndex - m_nLinesGroup0].LineStyle.Thickness;
					}
				else
					return 1;
				}
			set {
				if (m_LineIndex < m_nLinesGroup0)
					{
					m_LineChart.ChartGroups.Group0.ChartData.SeriesList[m_LineIndex].LineStyle.Thickness = value;
					}
				else if(m_LineIndex - m_nLinesGroup0 < m_nLinesGroup1)
					{
					m_LineChart.ChartGroups.Group1.ChartData.SeriesList[m_LineIndex - m_nLinesGroup0].LineStyle.Thickness = value;
					}
				}
			}

		/// <summary>
		///    Sets or retrieves series symbol color.
		/// </summary>
		[PropertyOrder(3)]
		[GlobalizedProperty(CategoryId = "LINE_PROPERTIES", DisplayNameId = "SYMBOLCOLORPROP", DescriptionId = "SYMBOLCOLORPROPDESCR")]
		public System.Drawing.Color SymbolColor
			{
			// SymbolOutline's setter copies this color into the outline color when it turns the
			// outline off, so the two are linked only at that moment.
			get {
				if (m_LineIndex < m_nLinesGroup0)
					{
					return m_LineChart.ChartGroups.Group0.ChartData.SeriesList[m_LineIndex].SymbolStyle.Color;
					}
				else if (m_LineIndex - m_nLinesGroup0 < m_nLinesGroup1)
					{
					return m_LineChart.ChartGroups.Group1.ChartData.SeriesList[m_LineIndex - m_nLinesGroup0].SymbolStyle.Color;
					}
				else
					return System.Drawing.Color.Black;
				}
			set {
				if (m_LineIndex < m_nLinesGroup0)
					{
					m_LineChart.ChartGroups.Group0.ChartData.SeriesList[m_LineIndex].SymbolStyle.Color = value;
					}
				else if (m_LineIndex - m_nLinesGroup0 < m_nLinesGroup1)
					{
					m_LineChart.ChartGroups.Group1.ChartData.SeriesList[m_LineIndex - m_nLinesGroup0].SymbolStyle.Color = value;
					}
				}
			}

		/// <summary>
		///    Sets or retrieves series symbol shape.
		/// </summary>
		[PropertyOrder(4)]
		[GlobalizedProperty(CategoryId = "LINE_PROPERTIES", DisplayNameId = "SYMBOLSHAPEPROP", DescriptionId = "SYMBOLSHAPEROPDESCR")]
		public C1.Win.C1Chart.SymbolShapeEnum Symbol
			{
			// Shape None is returned when the index matches no series.
			get {
				if (m_LineIndex < m_nLinesGroup0)
					{
					return m_LineChart.ChartGroups.Group0.ChartData.SeriesList[m_LineIndex].SymbolStyle.Shape;
					}
				else if (m_LineIndex - m_nLinesGroup0 < m_nLinesGroup1)
					{
					return m_LineChart.ChartGroups.Group1.ChartData.SeriesList[m_LineIndex - m_nLinesGroup0].SymbolStyle.Shape;
					}
				else
					return C1.Win.C1Chart.SymbolShapeEnum.None;
				}
			set {
				if (m_LineIndex < m_nLinesGroup0)
					{
					m_LineChart.ChartGroups.Group0.ChartData.SeriesList[m_LineIndex].SymbolStyle.Shape = value;
					}
				else if (m_LineIndex - m_nLinesGroup0 < m_nLinesGroup1)
					{
					m_LineChart.ChartGroups.Group1.ChartData.SeriesList[m_LineIndex - m_nLinesGroup0].SymbolStyle.Shape = value;
					}
				}
			}

		/// <summary>
		///    Sets or retrieves series symbol size.
		/// </summary>
		[PropertyOrder(5)]
		[GlobalizedProperty(CategoryId = "LINE_PROPERTIES", DisplayNameId = "SYMBOLSIZEPROP", DescriptionId = "SYMBOLSIZEPROPDESCR")]
		public int SymbolSize
			{
			// Reports size 1 for an index outside both groups.
			get {
				if (m_LineIndex < m_nLinesGroup0)
					{
					return m_LineChart.ChartGroups.Group0.ChartData.SeriesList[m_LineIndex].SymbolStyle.Size;
					}
				else if (m_LineIndex - m_nLinesGroup0 < m_nLinesGroup1)
					{
					return m_LineChart.ChartGroups.Group1.ChartData.SeriesList[m_LineIndex - m_nLinesGroup0].SymbolStyle.Size;
					}
				else
					return 1;
				}
			set {
				if (m_LineIndex < m_nLinesGroup0)
					{
					m_LineChart.ChartGroups.Group0.ChartData.SeriesList[m_LineIndex].SymbolStyle.Size = value;
					}
				else if (m_LineIndex - m_nLinesGroup0 < m_nLinesGroup1)
					{
					m_LineChart.ChartGroups.Group1.ChartData.SeriesList[m_LineIndex - m_nLinesGroup0].SymbolStyle.Size = value;
					}
				}
			}

		/// <summary>
		///    Switches on or off symbol outline.
		/// </summary>
		[PropertyOrder(6)]
		[GlobalizedProperty(CategoryId = "LINE_PROPERTIES", DisplayNameId = "SYMBOLOUTLINEPROP", DescriptionId = "SYMBOLOUTLINEPROPDESCR")]
		public bool SymbolOutline
			{
			// The outline counts as on for any positive OutlineWidth, not only the width of 1 that
			// the setter writes.
			get {
				if (m_LineIndex < m_nLinesGroup0)
					{
					if (m_LineChart.ChartGroups.Group0.ChartData.SeriesList[m_LineIndex].SymbolStyle.OutlineWidth > 0)
						{
						return true;
						}
					else
						{
						return false;
						}
					}
				else if (m_LineIndex - m_nLinesGroup0 < m_nLinesGroup1)
					{
					if (m_LineChart.ChartGroups.Group1.ChartData.SeriesList[m_LineIndex - m_nLinesGroup0].SymbolStyle.OutlineWidth > 0)
						{
						return true;
						}
					else
						{
						return false;
						}
					}
				else
					return false;
				}
			// Turning the outline on or off writes both width and color together, so a later read
			// reflects only the width.
			set {
				if (m_LineIndex < m_nLinesGroup0)
					{
					if (value)
						{
						m_LineChart.ChartGroups.Group0.ChartData.SeriesList[m_LineIndex].SymbolStyle.OutlineWidth = 1;
						// On means a one-pixel black outline, whatever the symbol color is.
						m_LineChart.ChartGroups.Group0.ChartData.SeriesList[m_LineIndex].SymbolStyle.OutlineColor = System.Drawing.Color.Black;
						}
					else
						{
						m_LineChart.ChartGroups.Group0.ChartData.SeriesList[m_LineIndex].SymbolStyle.OutlineWidth = 0;
						// With width 0 the outline color is also set to the current symbol color,
						// so any remaining edge matches the fill. Changing SymbolColor later does
						// not update this copy.
						m_LineChart.ChartGroups.Group0.ChartData.SeriesList[m_LineIndex].SymbolStyle.OutlineColor = m_LineChart.ChartGroups.Group0.ChartData.SeriesList[m_LineIndex].SymbolStyle.Color;
						}
					}
				else if (m_LineIndex - m_nLinesGroup0 < m_nLinesGroup1)
					{
					if (value)
						{
						m_LineChart.ChartGroups.Group1.ChartData.SeriesList[m_LineIndex - m_nLinesGroup0].SymbolStyle.OutlineWidth = 1;
						m_LineChart.ChartGroups.Group1.ChartData.SeriesList[m_LineIndex - m_nLinesGroup0].SymbolStyle.OutlineColor = System.Drawing.Color.Black;
						}
					else
						{
						m_LineChart.ChartGroups.Group1.ChartData.SeriesList[m_LineIndex - m_nLinesGroup0].SymbolStyle.OutlineWidth = 0;
						m_LineChart.ChartGroups.Group1.ChartData.SeriesList[m_LineIndex - m_nLinesGroup0].SymbolStyle.OutlineColor = m_LineChart.ChartGroups.Group1.ChartData.SeriesList[m_LineIndex - m_nLinesGroup0].SymbolStyle.Color;
						}
					}
				}
			}

		/// <summary>
		///    Sets or retrieves series curve fit.
		/// </summary>
		[PropertyOrder(7)]
		[GlobalizedProperty(CategoryId = "LINE_PROPERTIES", DisplayNameId = "LINE_FITSTYLE", DescriptionId = "LINE_FITSTYLEDESCR")]
		public C1.Win.C1Chart.FitTypeEnum FitStyle
			{
			// Falls back to FitTypeEnum.Line when no series is selected.
			get {
				if (m_LineIndex < m_nLinesGroup0)
					{
					return m_LineChart.ChartGroups.Group0.ChartData.SeriesList[m_LineIndex].FitType;
					}
				else if (m_LineIndex - m_nLinesGroup0 < m_nLinesGroup1)
					{
					return m_LineChart.ChartGroups.Group1.ChartData.SeriesList[m_LineIndex - m_nLinesGroup0].FitType;
					}
				else
					return C1.Win.C1Chart.FitTypeEnum.Line;
				}
			set {
				if (m_LineIndex < m_nLinesGroup0)
					{
					m_LineChart.ChartGroups.Group0.ChartData.SeriesList[m_LineIndex].FitType = value;
					}
				else if (m_LineIndex - m_nLinesGroup0 < m_nLinesGroup1)
					{
					m_LineChart.ChartGroups.Group1.ChartData.SeriesList[m_LineIndex - m_nLinesGroup0].FitType = value;
					}
				}
			}

		/// <summary>
		///    Sets or retrieves series chart type.
		/// </summary>
		[PropertyOrder(8)]
		[GlobalizedProperty(CategoryId = "LINE_PROPERTIES_OPTIONS", DisplayNameId = "LINE_CHARTTYPE", DescriptionId = "LINE_CHARTTYPEDESCR")]
		public TordeVel.LineChartTypeEnum ChartType
			{
			// Chart type belongs to the whole group, not to the series, so every series in the
			// same group reports the same value. Any group type other than Area is reported as
			// Line.
			get {
				if (m_LineIndex < m_nLinesGroup0)
					{
					if (m_LineChart.ChartGroups.Group0.ChartType == C1.Win.C1Chart.Chart2DTypeEnum.Area)
						return TordeVel.LineChartTypeEnum.Area;
					else
						return TordeVel.LineChartTypeEnum.Line;
					}
				else if (m_LineIndex - m_nLinesGroup0 < m_nLinesGroup1)
					{
					if (m_LineChart.ChartGroups.Group1.ChartType == C1.Win.C1Chart.Chart2DTypeEnum.Area)
						return TordeVel.LineChartTypeEnum.Area;
					else
						return TordeVel.LineChartTypeEnum.Line;
					}
				else
					return TordeVel.LineChartTypeEnum.Line;
				}
			set {
				if (m_LineIndex < m_nLinesGroup0)
					{
					// The cast maps by numeric value, so each LineChartTypeEnum member must share
					// its number with the Chart2DTypeEnum member it stands for. Assigning here
					// changes the type of every series in Group0 at once, not just the selected
					// one.
					m_LineChart.ChartGroups.Group0.ChartType = (C1.Win.C1Chart.Chart2DTypeEnum)value;
					}
				else if (m_LineIndex - m_nLinesGroup0 < m_nLinesGroup1)
					{
					// As for Group0, this changes the chart type shared by every series in Group1.
					m_LineChart.ChartGroups.Group1.ChartType = (C1.Win.C1Chart.Chart2DTypeEnum)value;
					}
				}
			}

		/// <summary>
		///    Sets or retrieves area series fill style.
		/// </summary>
		[PropertyOrder(9)]
		[GlobalizedProperty(CategoryId = "LINE_PROPERTIES_OPTIONS", DisplayNameId = "LINE_FILLTYPE", DescriptionId = "LINE_FILLTYPEDESCR")]
		public TordeVel.LineFillTypeEnum FillType
			{
			// Only the Hatch fill is recognised. Any other chart fill type, gradients included, is
			// reported as SolidColor.
			get {
				if (m_LineIndex < m_nLinesGroup0)
					{
					if (m_LineChart.ChartGroups.Group0.ChartData.SeriesList[m_LineIndex].FillStyle.FillType == C1.Win.C1Chart.FillTypeEnum.Hatch)
						{
						return TordeVel.LineFillTypeEnum.Hatch;
						}
					else
						return TordeVel.LineFillTypeEnum.SolidColor;
					}
				else if (m_LineIndex - m_nLinesGroup0 < m_nLinesGroup1)
					{					
					if (m_LineChart.ChartGroups.Group1.ChartData.SeriesList[m_LineIndex - m_nLinesGroup0].FillStyle.FillType == C1.Win.C1Chart.FillTypeEnum.Hatch)
						{
						return TordeVel.LineFillTypeEnum.Hatch;
						}
					else
						return TordeVel.LineFillTypeEnum.SolidColor;
					}
				else
					return LineFillTypeEnum.SolidColor;
				}
			set {
				if (m_LineIndex < m_nLinesGroup0)
					{
					// The numeric cast expects each LineFillTypeEnum value to equal the
					// FillTypeEnum value of the same name.
					m_LineChart.ChartGroups.Group0.ChartData.SeriesList[m_LineIndex].FillStyle.FillType = (C1.Win.C1Chart.FillTypeEnum)value;
					}
				else if (m_LineIndex - m_nLinesGroup0 < m_nLinesGroup1)
					{
					m_LineChart.ChartGroups.Group1.ChartData.SeriesList[m_LineIndex - m_nLinesGroup0].FillStyle.FillType = (C1.Win.C1Chart.FillTypeEnum)value;
					}
				}
			}
		
		/// <summary>
		///    Sets or retrieves area color.
		/// </summary>
		[PropertyOrder(10)]
		[GlobalizedProperty(CategoryId = "LINE_PROPERTIES_OPTIONS", DisplayNameId = "LINE_AREACOLOR", DescriptionId = "LINE_AREACOLORDESCR")]
		public System.Drawing.Color AreaColor
			{
			// Color1 is the primary fill of the area, and HatchColor below uses Color2 of the same
			// fill style as the hatch lines.
			get {
				if (m_LineIndex < m_nLinesGroup0)
					{
					return m_LineChart.ChartGroups.Group0.ChartData.SeriesList[m_LineIndex].FillStyle.Color1;
					}
				else if (m_LineIndex - m_nLinesGroup0 < m_nLinesGroup1)
					{
					return m_LineChart.ChartGroups.Group1.ChartData.SeriesList[m_LineIndex - m_nLinesGroup0].FillStyle.Color1;
					}
				else
					return m_LineChart.ChartGroups.Group0.ChartData.SeriesList[0].FillStyle.Color1;
				}
			set {
				if (m_LineIndex < m_nLinesGroup0)
					{
					m_LineChart.ChartGroups.Group0.ChartData.SeriesList[m_LineIndex].FillStyle.Color1 = value;
					}
				else if (m_LineIndex - m_nLinesGroup0 < m_nLinesGroup1)
					{
					m_LineChart.ChartGroups.Group1.ChartData.SeriesList[m_LineIndex - m_nLinesGroup0].FillStyle.Color1 = value;
					}
				}
			}
		
		/// <summary>
		///    Sets or retrieves area hatch color.
		/// </summary>
		[PropertyOrder(11)]
		[GlobalizedProperty(CategoryId = "LINE_PROPERTIES_OPTIONS", DisplayNameId = "LINE_HATCHCOLOR", DescriptionId = "LINE_HATCHCOLORDESCR")]
		public System.Drawing.Color HatchColor
			{
			// Color2 supplies the foreground of the hatch pattern and is used only when FillType
			// is Hatch. The getter reports black for an unmatched index.
			get {
				if (m_LineIndex < m_nLinesGroup0)
					{
					return m_LineChart.ChartGroups.Group0.ChartData.SeriesList[m_LineIndex].FillStyle.Color2;
					}
				else if (m_LineIndex - m_nLinesGroup0 < m_nLinesGroup1)
					{
					return m_LineChart.ChartGroups.Group1.ChartData.SeriesList[m_LineIndex - m_nLinesGroup0].FillStyle.Color2;
					}
				else
					return System.Drawing.Color.Black;
				}
			set {
				if (m_LineIndex < m_nLinesGroup0)
					{
					m_LineChart.ChartGroups.Group0.ChartData.SeriesList[m_LineIndex].FillStyle.Color2 = value;
					}
				else if (m_LineIndex - m_nLinesGroup0 < m_nLinesGroup1)
					{
					m_LineChart.ChartGroups.Group1.ChartData.SeriesList[m_LineIndex - m_nLinesGroup0].FillStyle.Color2 = value;
					}
				}
			}

		/// <summary>
		///    Sets or retrieves area hatch style.
		/// </summary>
		[PropertyOrder(12)]
		[GlobalizedProperty(CategoryId = "LINE_PROPERTIES_OPTIONS", DisplayNameId = "LINE_HATCHSTYLE", DescriptionId = "LINE_HATCHSTYLEDESCR")]
		public LineHatchStyleEnum HatchStyle
			{
			// The chart's HatchStyle is cast to LineHatchStyleEnum by numeric value, so the two
			// enums must keep matching numbers. ForwardDiagonal is the fallback.
			get {
				if (m_LineIndex < m_nLinesGroup0)
					{
					return (LineHatchStyleEnum)m_LineChart.ChartGroups.Group0.ChartData.SeriesList[m_LineIndex].FillStyle.HatchStyle;
					}
				else if (m_LineIndex - m_nLinesGroup0 < m_nLinesGroup1)
					{
					return (LineHatchStyleEnum)m_LineChart.ChartGroups.Group1.ChartData.SeriesList[m_LineIndex - m_nLinesGroup0].FillStyle.HatchStyle;
					}
				else
					return LineHatchStyleEnum.ForwardDiagonal;
				}
			set {
				if (m_LineIndex < m_nLinesGroup0)
					{
					// Reverse of the getter's cast; a LineHatchStyleEnum value without a matching
					// HatchStyle number would pass through unchecked.
					m_LineChart.ChartGroups.Group0.ChartData.SeriesList[m_LineIndex].FillStyle.HatchStyle = (System.Drawing.Drawing2D.HatchStyle)value;
					}
				else if (m_LineIndex - m_nLinesGroup0 < m_nLinesGroup1)
					{
					m_LineChart.ChartGroups.Group1.ChartData.SeriesList[m_LineIndex - m_nLinesGroup0].FillStyle.HatchStyle = (System.Drawing.Drawing2D.HatchStyle)value;
					}
				}
			}
		}
	}
