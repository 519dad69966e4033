/*
 * Declares plain data records for chart zoom limits, program segments and track descriptions.
 * These include a fixed layout for KS-108 with four analog and sixteen digital track titles. The
 * structs carry no behavior and only group fields.
 */
using System;

namespace GALMEVIA
{
	/// <summary>
	/// Zoomvariable
	/// </summary>
	struct ZOOM
	{
		internal  double MinX;
		internal  double MaxX;
		internal  double MinY;
		internal  double MaxY;
		/// <summary>
		/// Range of a second Y axis, kept apart from MinY and MaxY.
		/// </summary>
		internal double MinY2;
		internal double MaxY2;
	}

	/// <summary>
	/// Segmentstruktur ">K5"
	/// </summary>
	struct SEGMENT
	{
		public int    SegmTime;                   // alte Segmentzeit 
		public float  SetValue;                   // alter Sollwert
		public float grad;                        // Steigung => Feld
	}

	/// <summary>
	/// Programmspuren
	/// </summary>
	struct PROGSPUREN
	{
		public string Name;
		public short Addr;
		public short FbNr;
		public float MinVal;
		public float MaxVal;
		public bool bTimeScale;
		public bool bGradient;
		public bool bSprung;
	}

	#region Segmentstrukturen und Datensaetze fuer KS-108
	/// <summary>
	/// This analog segment adds a type, a name and BandW to the fields found in SEGMENT.
	/// </summary>
	struct SEGMENTKS108ANALOG
	{
		public short Type;
		public string Name;
		public int SegmTime;
		public float SetValue;                   
		public float grad;         
		public float BandW;   
	}
	struct SEGMENTKS108DIGITAL
	{
		public int DTime;
		public int OTime;
		public byte SetValue;
	}
	struct PROGSPURENKS108
	{
		public string Name;

		/// <summary>
		/// AnalogTracks and DigitalTracks are counts, while the titles are individual fields, so
		/// nothing here ties a count to how many titles are filled.
		/// </summary>
		public short AnalogTracks;
		public short DigitalTracks;

		public string RecDir;

		public string A1Title;
		public string A2Title;
		public string A3Title;
		public string A4Title;

		public string A1Unit;
		public string A2Unit;
		public string A3Unit;
		public string A4Unit;
	
		/// <summary>
		/// Only analog tracks two to four have a master-time flag; track one has none.
		/// </summary>
		public bool A2UseMasterTime;
		public bool A3UseMasterTime;
		public bool A4UseMasterTime;

		public float A1Min;
		public float A1Max;

		public float A2Min;
		public float A2Max;

		public float A3Min;
		public float A3Max;

		public float A4Min;
		public float A4Max;

		public string D1Title;
		public string D2Title;
		public string D3Title;
		public string D4Title;
		public string D5Title;
		public string D6Title;
		public string D7Title;
		public string D8Title;
		public string D9Title;
		public string D10Title;
		public string D11Title;
		public string D12Title;
		public string D13Title;
		public string D14Title;
		public string D15Title;
		public string D16Title;

		public string Path;
		public string FileName;	
	}
	#endregion






}
