using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;

namespace ZedGraph 
{
	#region Structures

	// Definition of the enumerations used in the ZedGraph.dll
	public enum CoordType { ChartFraction, PaneFraction, AxisXYScale,
		AxisXY2Scale, XChartFractionYPaneFraction,
		XPaneFractionYChartFraction, XScaleYChartFraction,
		XChartFractionYScale, XChartFractionY2Scale };

	/// <summary>
	/// Implicit values 0 to 6 run from coarsest to finest, so a smaller value means a larger unit.
	/// </summary>
	public enum DateUnit{Year,Month,Day,Hour,Minute,Second,Millisecond};

	/// <summary>
	/// Specify the horizontal alignment used for drawing graphical elements
	/// </summary>
	[TypeConverterAttribute(typeof(EnumConverter))]
	public enum AlignH{Left, Center, Right};

	/// <summary>
	/// Specify the alignment of an element relative to its position (inside, centered, outside)
	/// </summary>
	public enum AlignP{Inside, Center, Outside};

	/// <summary>
	/// Specify the vertical alignment used for drawing graphical elements
	/// </summary>
	[TypeConverterAttribute(typeof(EnumConverter))]
	public enum AlignV{Top, Center, Bottom};
	
	/// <summary>
	/// Specifies the type of the axis.
	/// </summary>
	public enum AxisType
	{
		/// <summary>
		/// Specifies a standard linear type axis
		/// </summary>
		Linear,
		/// <summary>
		/// Specifies a logarithmic type axis
		/// </summary>
		Log,
		/// <summary>
		/// Specifies a linear axis that displays calendar dates
		/// </summary>
		Date,
		/// <summary>
		/// Specifies a text axis in which the axis values come from the X values of the
		/// actual graph being displayed
		/// </summary>
		Text,
		/// <summary>
		/// Specifies a ordinal axis in which the axis values are assigned to the curves
		/// by their ordinal position (0, 1, 2, 3...)
		/// </summary>
		Ordinal,
		/// <summary>
		/// Specifies an ordinal axis displaying dates.  The first data point is assigned
		/// the first date on the axis, and the subsequent points are assigned subsequent
		/// ordinal dates.  In this way, a chart can display weeks and have no missing
		/// space or benign dates
		/// </summary>
		DateAsOrdinal,
		/// <summary>
		/// Specifies a linear axis in which the axis has assigned ordinal values but
		/// still supports a linearly numeric type axis (value types do not have to be
		/// integers, i.e., 1.0, 2.0, 3.0...)
		/// </summary>
		LinearAsOrdinal,
		/// <summary>
		/// Specifies an exponent type axis
		/// </summary>
		Exponent
	}

	/// <summary>
	/// Specifies how a graphical element is filled
	/// </summary>
	public enum FillType
	{
		/// <summary>
		/// None is 0, so an unset FillType field means no fill.
		/// </summary>
		None,
		Solid,
		Brush,
		GradientByX,
		GradientByY,
		GradientByZ,
		GradientByColorValue
	}

	/// <summary>
	/// A collection of integer point values that can be referenced by index.
	/// </summary>
	public interface IPointList : ICloneable
	{
		/// <summary>
		/// A method that permits a <see cref="PointPair"/> item to be referenced by
		/// index number, so that the interface to the list is identical to an 
		/// array of <see cref="PointPair"/> objects.
		/// </summary>
		/// <param name="index">The zero-based index value.</param>
		/// <value>A <see cref="PointPair"/> struct containing the x,y data value
		/// at the specified zero-based index.
		/// </value>
		PointPair this[int index] { get; }

		/// <summary>
		/// A read-only property that returns the number of data points in the array.
		/// </summary>
		int Count { get; }
	}
	/// <summary>
	/// A collection of integer point values that can be referenced by index.  This
	/// interface also allows the points to be edited or added.
	/// </summary>
	public interface IPointListEdit : IPointList, ICloneable
	{
		/// <summary>
		/// A method that permits a <see cref="PointPair"/> item to be referenced by
		/// index number, so that the interface to the list is identical to an 
		/// array of <see cref="PointPair"/> objects.
		/// </summary>
		/// <param name="index">The zero-based index value.</param>
		/// <value>A <see cref="PointPair"/> struct containing the x,y data value
		/// at the specified zero-based index.
		/// </value>
		new PointPair this[int index] { get; set; }

		/// <summary>
		/// A method that adds a <see cref="PointPair"/> item to the array.
		/// </summary>
		/// <param name="point">The <see cref="PointPair"/> object to be added</param>
		void Add(PointPair point);

		/// <summary>
		/// A method that adds an x,y <see cref="PointPair"/> item to the array.
		/// </summary>
		/// <param name="x">The x value to be added as a <see cref="double"/> type</param>
		/// <param name="y">The y value to be added as a <see cref="double"/> type</param>
		void Add(double x, double y);

		/// <summary>
		/// A method that removes a <see cref="PointPair"/> item from the array.
		/// </summary>
		/// <param name="index">The zero-based ordinal position of the item to be 
		/// removed.</param>
		void RemoveAt(int index);

		/// <summary>
		/// A method that clears all items from the array.
		/// </summary>
		void Clear();
	}
	/// <summary>
	/// Enumeration of possible legend placement
	/// </summary>
	public enum LegendPos	{Top, Left, Right, Bottom, 
				InsideTopLeft, InsideTopRight, InsideBotLeft, InsideBotRight,
				Float, TopCenter, BottomCenter, TopFlushLeft, BottomFlushLeft	};

	/// <summary>
	/// Implicit values: X is 0 and is the value of an unset field.
	/// </summary>
	public enum BarBase{X, X2, Y, Y2};
	/// <summary>
	/// Cluster is 0 and is the value of an unset field.
	/// </summary>
	public enum BarType{Cluster, Overlay, SortedOverlay, Stack, PercentStack};
	/// <summary>
	/// Normal is 0 and is the value of an unset field.
	/// </summary>
	public enum LineType{Normal, Stack};
	public enum SortType {YValues, XValues};
	/// <summary>
	/// An unset field is Square (0), not Default; Default and None come last, at 11 and 12.
	/// </summary>
	public enum SymbolType { Square,
		Diamond, Triangle, Circle, XCross, Plus, Star, TriangleDown, HDash, VDash, UserDefined,
		Default,None};

	/// <summary>
	/// Enumeration that defines the order in which a given graphical element is drawn
	/// (i.e., whether it is in front of or behind other elements).
	/// </summary>
	/// <remarks>Larger values are displayed in front of (on top of) smaller values.
	/// </remarks>
	public enum ZOrder
	{
		/// <summary>
		/// Indicates that the associated element will be behind all other grahical elements.
		/// </summary>
		H_BehindAll,

		/// <summary>
		/// Indicates that the associated element will be behind the chart fill.
		/// </summary>
		G_BehindChartFill,

		/// <summary>
		/// Indicates that the associated element will be behind the grid.
		/// </summary>
		F_BehindGrid,

		/// <summary>
		/// Indicates that the associated element will be behind the curves.
		/// </summary>
		E_BehindCurves,
		/// <summary>
		/// Indicates that the associated element will be behind the axis.
		/// </summary>
		D_BehindAxis,
		/// <summary>
		/// Indicates that the associated element will be behind the chart border.
		/// </summary>
		C_BehindChartBorder,
		/// <summary>
		/// Indicates that the associated element will be behind the legend.
		/// </summary>
		B_BehindLegend,

		/// <summary>
		/// Indicates that the associated element will in front of everything else.
		/// </summary>
		A_InFront
	}

	/// <summary>
	/// ForceSquare is 0 and is the value of an unset field. The Explicit members follow in fixed
	/// order; reordering changes their numbers.
	/// </summary>
	public enum PaneLayout 
	{
		ForceSquare,
		SquareColPreferred,
		SquareRowPreferred,
		SingleRow,
		SingleColumn,
		ExplicitCol12,
		ExplicitCol21,
		ExplicitCol23,
		ExplicitCol32,
		ExplicitRow12,
		ExplicitRow21,
		ExplicitRow23,
		ExplicitRow32
	}

	/// <summary>
	/// Types of performance data
	/// </summary>
	public enum PerfDataType { Time, Distance, Velocity, Acceleration };

	/// <summary>
	/// Types of sampling
	/// </summary>
	public enum SampleType { Time, Position, VelocityInst, TimeDiff, VelocityAvg };

	/// <summary>
	/// Types of Step calculation
	/// </summary>
	public enum StepType { ForwardStep, RearwardStep, NonStep, ForwardSegment, RearwardSegment };

	/// <summary>
	/// An unset field is Name_Value (0); None is last, at 6, not 0.
	/// </summary>
	public enum PieLabelType {Name_Value, Name_Percent, Name_Value_Percent,
		Value, Percent, Name, None};

	/// <summary>
	/// Enumeration that determines if a bitmap will be written directly as raw image data,
	/// or if it will be converted to a PNG and written as an &lt;IMG&gt; HTML tag.
	/// </summary>
	public enum RenderModeType 
	{ 
		/// <summary>
		/// Indicates the an &lt;IMG SRC=""&gt; tag will be written
		/// </summary>
		ImageTag, 
		/// <summary>
		/// Indicates that the raw image data will be written into the stream
		/// </summary>
		RawImage 
	};

	/// <summary>
	/// A simple structure representing a double-precision point
	/// </summary>
	[Serializable]
		public struct DataPoint
	{
		/// <summary>
		/// The x-Value of the data point
		/// </summary>
		public double X;

		/// <summary>
		/// The y-Value of the data point
		/// </summary>
		public double Y;
	}

	// Anzeigeelement
	public struct DRAWPIXELVAL
	{
		/// <summary>
		/// A default DRAWPIXELVAL holds three markers whose arrays are all null.
		/// </summary>
		public Point		XY;			// X/Y Koordinaten
		public int			minX;		//			Fehlerbereiche
		public int			minY;
		public int			maxX;
		public int			maxY;
		public MARKER		Marker;		//			Markerszeichen
		public MARKER		xTriMarker;	//			Bis triangle x
		public MARKER		yTriMarker; //			Bis triangle y
	}

	// Marker in der Grafik
	public struct MARKER
	{
		/// <summary>
		/// Two-dimensional arrays, null in a default MARKER. Copying the struct shares them rather
		/// than duplicating them.
		/// </summary>
		public int[,]		X;
		public int[,]		Y;
		public Color[,]		color;
	}
	#endregion
}
