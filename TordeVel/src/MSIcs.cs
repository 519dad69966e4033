/*
 * Declares the application's shared value types: configuration records, line, bar and table window
 * layouts, alarm and history records, message and license enums, and event delegates. Layouts
 * nest: APPLDIAS pairs a DIAHEADER with arrays of LINECHART, BARCHART and TABLE, and each chart
 * holds per-item SINGLELINE or BAR arrays. MSICONFIGSTRUCT bundles the CONFIG-style defaults with
 * server, directory, general and mail settings. All records are structs, so assignment copies
 * their fields, while the arrays and Font objects inside stay shared between copies. Several field
 * types come from the C1Chart and Opc namespaces.
 */
using System;
using System.Data;
using System.Reflection;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using C1.Win.C1Chart;

using Opc;
using Opc.Da;
using Opc.Ae;
using Opc.Hda;


namespace TordeVel
{
	#region Structures

	public struct ALARMCHANNEL
	{
		public DateTime				DateAndTime;
		public int					dwNanoSec;
		public string				Itemname;
		public uint					PID;
		public double				MeasValue;
		public int					Quality;
		public string				AlarmText;
		public string				Comment;
		public short				AlarmStatus;
	}

	/// <summary>
	/// The DIAHEADER counts are short and the array lengths are int. Nothing in the struct keeps a
	/// count equal to its array's length.
	/// </summary>
	public struct APPLDIAS
	{
		public DIAHEADER		DiaHeader;		// Definiert die Anzahl Grafiken
		public LINECHART[]		LineChartData;
		public BARCHART[]		BarChartData;
		public TABLE[]			TableData;
	}
	public struct BAR
	{
		public string			ItemID;
		public Color			StandardColor;
		public Color			ErrorColor;
		public Color			LoLoAlarmColor;
		public Color			LoAlarmColor;
		public Color			HiAlarmColor;
		public Color			HiHiAlarmColor;
		public bool				FooterVisible;
		public CompassEnum		FooterPosition;
		public string			Footertext;
		public bool				HeaderVisible;
		public CompassEnum		HeaderPosition;
		public string			Headertext;
		public bool				LegendVisible;
		public CompassEnum		LegendPosition;

	}

	/// <summary>
	/// Refresh, WindowState, Top, Left, Height and Width describe the window; Bars holds one entry
	/// per bar, each with its own state colors.
	/// </summary>
	public struct BARCHART
	{
		public string				szName;
		public int					Refresh;
		public FormWindowState		WindowState;
		public int					Top;
		public int					Left;
		public int					Height;
		public int					Width;
		public Color				ChartBackColor;
		public BorderStyle			ChartBorder;
		public Color				PlotBackcolor;
		/// <summary>
		/// FontName through Underline mirror the arguments of a System.Drawing.Font constructor,
		/// with FontStyle split into Bold, Italic, Strikeout and Underline. LINECHART and both
		/// CONFIG structs repeat this set.
		/// </summary>
		public string				FontName;
		public float				FontSize;
		public GraphicsUnit			FontUnit;
		public bool					Bold;
		public byte					GdiCharset;
		public bool					GdiVerticalFont;
		public bool					Italic;
		public bool					Strikeout;
		public bool					Underline;
		public BAR[]				Bars;
	}

	/// <summary>
	/// Bar chart defaults: the chart and font fields of BARCHART without window placement, plus one
	/// BAR-like color and placement set without ItemID or header and footer texts.
	/// </summary>
	public struct BARCHARTCONFIG
	{
		public string				szName;
		public Color				ChartBackColor;
		public BorderStyle			ChartBorder;
		public Color				PlotBackcolor;
		public string				FontName;
		public float				FontSize;
		public GraphicsUnit			FontUnit;
		public bool					Bold;
		public byte					GdiCharset;
		public bool					GdiVerticalFont;
		public bool					Italic;
		public bool					Strikeout;
		public bool					Underline;
		public Color				StandardColor;
		public Color				ErrorColor;
		public Color				LoLoAlarmColor;
		public Color				LoAlarmColor;
		public Color				HiAlarmColor;
		public Color				HiHiAlarmColor;
		public bool					FooterVisible;
		public CompassEnum			FooterPosition;
		public bool					HeaderVisible;
		public CompassEnum			HeaderPosition;
		public bool					LegendVisible;
		public CompassEnum			LegendPosition;
	}
	/// <summary>
	/// Unlike BARCHART it carries a ready Font object rather than its parts, and that object stays
	/// shared when the struct is copied.
	/// </summary>
	public struct BARPROPERTIES
	{
		public Color	ChartBackgroundColor;
		public BorderStyle ChartBorderStyle;
		public Font		ChartFont;
		public bool		ChartFooterVisible;
		public bool		ChartHeaderVisible;

		public Color	StandardColor;
		public Color	LoLoAlarmColor;
		public Color	LoAlarmColor;
		public Color	HiAlarmColor;
		public Color	HiHiAlarmColor;
		public Color	ErrorColor;

	}

	/// <summary>
	/// Implicit values 0 to 3 in the listed order, so reordering members changes any stored number.
	/// </summary>
	public enum CBCOMMANDS
	{
		UPDATE,
		INSERT,
		DELETE,
		SELECT
	}

	public struct CONFIG
	{
		public string				szName;
		public string				szAuthor;
		public string				szBaseDir;
		public string				szDataDir;
		public string				szHisDir;
		public string				szAlrDir;
		public string				szBatchDir;
		public string				szRepDir;
		public string				szPicDir;
		public DateTime				dtUpdate;
	}

	public struct CONFIGSERVER
	{
		public string				OPCServerType;
		public string				DefaultLocale;
		public string				Locale2;
		public string				Locale3;
		public string				Locale4;
		public string				Separator;
		public int					DebugOutputMode;
		public string				DebugFileName;
		public bool					AppendToDebugFile;
		public DateTime				dtUpdate;
		public byte					Testmode;
		public int					DbFormat;
		public bool					ReadOptimationModbus;
		public uint					HisMode;
		public int					TestModeDelay;
		public int					SleepAfterRead;
		
	}

	public struct DIAHEADER
	{
		public string				szName;
		public short				NoLineDia;
		public short				NoBarDia;
		public short				NoTableDia;
	}

	/// <summary>
	/// EMailClass.SendMail reads SMTPServer, Port, Account, Password, DisplayName, ReplyAddress,
	/// EmailTo, EmailToCC, EmailToBCC, Subject and Attachment, but not szName, Active, Message,
	/// AlarmIn, AlarmOut or Maxtime. In a default instance every string is null, so SendMail throws
	/// on ReplyAddress.Trim and returns false.
	/// </summary>
	public struct EMAILDATA
	{
		public string			szName;
		public string			SMTPServer;
		public string			Account;
		public string			Password;
		public int				Port;
		public string			DisplayName;
		public string			ReplyAddress;
		public string			EmailTo;
		public string			EmailToCC;
		public string			EmailToBCC;
		public string			Subject;
		public string			Attachment;
		public bool				Active;
		public bool				Message;
		public bool             AlarmIn;
		public bool             AlarmOut;
		public int				Maxtime;
	}

	public struct GENERALDATACONFIG
	{
		public string			szName;
		public string			szStartApplication;
		public bool				bEditMI_Visible;
		public string			ProgID_URL;
		public string			MachineName;
	}

	public struct HISCHANNEL
	{
		public uint					pid;
		public double				dVal;
		public int					quality;
		public short				modifier;
		public DateTime				dt;
	}

	/// <summary>
	/// Values 0 to 5 are consecutive and DEMOandTESTVERSION sits apart at 99, so a check such as
	/// state &lt;= OK excludes it.
	/// </summary>
	public enum LICENSESTATE : short
	{
		ERROR				= 0,
		NOLICENSENUMBER		= 1,
		INVALIDNUMBER		= 2,
		NOTACTIVATED		= 3,
		INVALIDACTCODE		= 4,
		OK					= 5,
		DEMOandTESTVERSION	= 99
	}
				
	public struct LINECHART
	{
		public string				szName;
		public int					Refresh;
		public int					DisplayIntv;
		public FormWindowState		WindowState;
		public int					Top;
		public int					Left;
		public int					Height;
		public int					Width;
		public short				DiagramMode;
		public string				HisGroup;
		public string				xItem;
		public Color				ChartBackColor;
		public BorderStyle			ChartBorder;
		public Color				PlotBackcolor;
		public string				FontName;
		public float				FontSize;
		public GraphicsUnit			FontUnit;
		public bool					Bold;
		public byte					GdiCharset;
		public bool					GdiVerticalFont;
		public bool					Italic;
		public bool					Strikeout;
		public bool					Underline;
		public bool					FooterVisible;
		public CompassEnum			FooterPosition;
		public string				Footertext;
		public bool					HeaderVisible;
		public CompassEnum			HeaderPosition;
		public string				Headertext;
		public bool					LegendVisible;
		public CompassEnum			LegendPosition;
		/// <summary>
		/// Each of the four alarm zones, LoLo, Lo, Hi and HiHi, repeats the same six fields:
		/// visibility, color, shape, source, line index and polygon file.
		/// </summary>
		public bool					LoLoAlarmZoneVisible;
		public Color				LoLoAlarmZoneColor;
		public AlarmZoneShapeEnum	LoLoAlarmZoneShape;
		public PolygonSourceEnum	LoLoAlarmZoneSource;
		public int					LoLoAlarmZoneLineIndex;
		public string				LoLoAlarmZonePolygonFile;
		public bool					LoAlarmZoneVisible;
		public Color				LoAlarmZoneColor;
		public AlarmZoneShapeEnum	LoAlarmZoneShape;
		public PolygonSourceEnum	LoAlarmZoneSource;
		public int					LoAlarmZoneLineIndex;
		public string				LoAlarmZonePolygonFile;
		public bool					HiAlarmZoneVisible;
		public Color				HiAlarmZoneColor;
		public AlarmZoneShapeEnum	HiAlarmZoneShape;
		public PolygonSourceEnum	HiAlarmZoneSource;
		public int					HiAlarmZoneLineIndex;
		public string				HiAlarmZonePolygonFile;
		public bool					HiHiAlarmZoneVisible;
		public Color				HiHiAlarmZoneColor;
		public AlarmZoneShapeEnum	HiHiAlarmZoneShape;
		public PolygonSourceEnum	HiHiAlarmZoneSource;
		public int					HiHiAlarmZoneLineIndex;
		public string				HiHiAlarmZonePolygonFile;
		/// <summary>
		/// Two independent line groups; either is null in a default instance, like every array
		/// field here.
		/// </summary>
		public SINGLELINE[]			LinesGrp0;
		public SINGLELINE[]			LinesGrp1;
	}

	/// <summary>
	/// Line chart defaults: the chart, font, header, footer and legend fields of LINECHART, without
	/// window placement, texts, alarm zones or lines.
	/// </summary>
	public struct LINECHARTCONFIG
	{
		public string				szName;
		public Color				ChartBackColor;
		public BorderStyle			ChartBorder;
		public Color				PlotBackcolor;
		public string				FontName;
		public float				FontSize;
		public GraphicsUnit			FontUnit;
		public bool					Bold;
		public byte					GdiCharset;
		public bool					GdiVerticalFont;
		public bool					Italic;
		public bool					Strikeout;
		public bool					Underline;
		public bool					FooterVisible;
		public CompassEnum			FooterPosition;
		public bool					HeaderVisible;
		public CompassEnum			HeaderPosition;
		public bool					LegendVisible;
		public CompassEnum			LegendPosition;
	}


	public struct LOGGING
	{
		/// <summary>
		/// A short, the same width as MSGTYPE, which EMailClass casts to short when passing a
		/// message type.
		/// </summary>
		public short				Type;
		public string				Message;
		public DateTime				MsgTime;
	}
	/// <summary>
	/// Explicit values with a gap, so casting 1 or 2 to this type yields an unnamed value.
	/// </summary>
	public enum LineChartTypeEnum
	{
		Line	= 0,
		Area	= 3
	}
	public enum LineFillTypeEnum
	{
		SolidColor	= 0,
		Hatch		= 2
	}
	/// <summary>
	/// Values run 0 to 3 and then jump to 38 and 39, so numbers in between cast to this type are
	/// unnamed.
	/// </summary>
	public enum LineHatchStyleEnum
	{
		Horizontal			= 0,
		Vertical			= 1,
		ForwardDiagonal		= 2,
		BackwardDiagonal	= 3,
		DiagonalBrick		= 38,
		HorizontalBrick		= 39
	}

	[Flags]
	public enum MSGTYPE : short
	{
		ERROR	= 0x0001,
		DEBUG	= 0x0002,
		INFO	= 0x0004,
		WARNING	= 0x0008,
		/// <summary>
		/// ERROR|WARNING gives 0x0009. ALL is 0x000F and covers only the four basic kinds, so
		/// ALL|TIMING is 0x001F.
		/// </summary>
		ALL		= ERROR|DEBUG|INFO|WARNING,
		TIMING	= 0x0010,	// Zeitmessung
		TIMING2	= 0x0020,	// Zeitmessung
		TIMING3	= 0x0040	// Zeitmessung
	}

	// Hilfsstrukturen für DEF-Files
	public struct MSICONFIGSTRUCT
	{
		public TordeVel.CONFIGSERVER CnfConfig;
		public TordeVel.CONFIG CnfData;
		public TordeVel.GENERALDATACONFIG GeneralData;
		public TordeVel.LINECHARTCONFIG LineChartData;
		public TordeVel.SINGLELINECONFIG[] SingleLines;
		public TordeVel.BARCHARTCONFIG  BarChartData;
		public TordeVel.EMAILDATA EmailData;
	}

	/// <summary>
	/// Parallel coordinate arrays, and the struct does not force Xi and Yi to the same length.
	/// </summary>
	public struct POLYGONDATA
	{
		public double[]				Xi;
		public double[]				Yi;
	}

	public struct REDUCTIONCHANNEL
	{
		/// <summary>
		/// Here pid is int, while ALARMCHANNEL.PID and HISCHANNEL.pid are uint, so moving a value
		/// between them needs an explicit cast.
		/// </summary>
		public int					pid;
		public double				dArithmSum;
		public double				dMinimum;
		public double				dMaximum;
		public long					nCount;
		public double				dTimeSum;
		public double				dTimeCount;
		public DateTime				LastValueTime;
		public int					quality;
		public short				modifier;
	}

	public struct SINGLELINE
	{
		public string				ItemID;
		public Color				LineColor;
		public LinePatternEnum		LinePattern;
		public int					LineThickness;
		public Color				SymbolColor;
		public SymbolShapeEnum		SymbolShape;
		public int					SymbolSize;
		public bool					SymbolOutline;
	}
	/// <summary>
	/// The SINGLELINE style fields keyed by szName instead of ItemID, plus area fill, hatch
	/// pattern, curve fit and four alarm zone visibility, color and shape sets.
	/// </summary>
	public struct SINGLELINECONFIG
	{
		public string				szName;
		public Color				LineColor;
		public LinePatternEnum		LinePattern;
		public int					LineThickness;
		public Color				SymbolColor;
		public SymbolShapeEnum		SymbolShape;
		public int					SymbolSize;
		public bool					SymbolOutline;
		public LineChartTypeEnum	Linetype;
		public LineFillTypeEnum		Filltype;
		public Color				ColorArea;
		public Color				Colorpattern;
		public LineHatchStyleEnum	Patternstyle;
		public FitTypeEnum			FitStyle; // Line-Connection
		public bool					LoLoAlarmZoneVisible;
		public Color				LoLoAlarmZoneColor;
		public AlarmZoneShapeEnum	LoLoAlarmZoneShape;
		public bool					LoAlarmZoneVisible;
		public Color				LoAlarmZoneColor;
		public AlarmZoneShapeEnum	LoAlarmZoneShape;
		public bool					HiAlarmZoneVisible;
		public Color				HiAlarmZoneColor;
		public AlarmZoneShapeEnum	HiAlarmZoneShape;
		public bool					HiHiAlarmZoneVisible;
		public Color				HiHiAlarmZoneColor;
		public AlarmZoneShapeEnum	HiHiAlarmZoneShape;
	}
	public struct TABLE
	{
		public string				szName;
		public int					Refresh;
		public FormWindowState		WindowState;
		public int					Top;
		public int					Left;
		public int					Height;
		public int					Width;
		public string[]				ItemID;
	}
	#endregion


	#region EventArgs
	/// <summary>
	/// BARPROPERTIES is passed by value, so a handler editing its fields changes only its own copy,
	/// though the Font inside is the same object.
	/// </summary>
	public delegate void BardiagramPropertyChangedHandler(BARPROPERTIES barProps, short PropertyIndex);
	public delegate void ConnectServer_EventHandler(Opc.Server server);
	public delegate void ElementSelected_EventHandler(Opc.Da.BrowseElement element);
	public delegate void ItemPicked_EventHandler(ItemIdentifier itemID);
	public delegate void PropertyAttributesProvider(PropertyAttributes propertyAttributes);
	public delegate void ServerPicked_EventHandler(Opc.Server server);
	#endregion
}
