using System;

namespace TordeVel
{
	/// <summary>
	/// Datenbankformate für DatabaseAccess (1 = Access, wie CnfConfig.DbFormat und die Aufrufer
	/// mit connType 1 und Endung ".cdb")
	/// </summary>
	public enum ConnTypes
	{
		MDB		= 1,	// Access (Jet)
		MDF		= 2,	// SQL Server Express
		BTI		= 3,	// BTISAM
		XML		= 4,
		CSV		= 5,
		XLS		= 6,	// Excel über Jet
		ODBC	= 7
	}

	/// <summary>
	/// Datenbankformate für ConfigDbAccess (gleiche Nummern wie ConnTypes)
	/// </summary>
	public enum ConnBaseType
	{
		ACCESS_MDB	= 1,
		SQL_EXPRESS	= 2,
		BTISAM_DB	= 3
	}

	/// <summary>
	/// Modus für History data access: 0: mdb-file, 1: struct, 2: schemafile; dazu Alarm und Export
	/// </summary>
	public class HISMODE
	{
		public const short MTD_MODE		= 0;	// typisiertes DataSet XMLDataSetHisFile
		public const short OWN_MODE		= 1;	// im Code aufgebaute Struktur
		public const short SCHEMA_MODE	= 2;	// Schema aus Datei
		public const short ALARM		= 3;
		public const short EXPORT		= 4;
	}

	/// <summary>
	/// Bitmaske der exportierten Spalten; der Wert 2 (DateAndTime) wird direkt abgefragt
	/// </summary>
	public class EXPORT_MODE
	{
		public const short ITEM		= 0x0001;
		public const short NANO		= 0x0004;
		public const short PID		= 0x0008;
		public const short QUALITY	= 0x0010;
		public const short VALUE	= 0x0020;
		public const short MODIFIED	= 0x0040;
	}

	/// <summary>
	/// Bitmaske der Schreibbefehle für GetDataTable
	/// </summary>
	public class DBOMODE
	{
		public const short UPDATE	= 0x0001;
		public const short INSERT	= 0x0002;
		public const short DELETE	= 0x0004;
	}
}
