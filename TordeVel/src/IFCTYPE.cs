using System;

namespace TordeVel
{
	/// <summary>
	/// Weitere Interface-Definitionen, wie sie der ConfigDesigner und der OPC-Server verwenden
	/// </summary>
	public partial class IFCTYPE
	{
		/// <summary>
		/// Virtuelle Geräte (Gerätefamilie 15)
		/// </summary>
		public const byte VIRTUELL = 15;

		/// <summary>
		/// Art der Verbindung für OpenComport: 0 = seriell (ASCII), 1 = TCP/IP
		/// </summary>
		public const byte IFC_CM_ASCII = 0;
		public const byte IFC_TCPIP = 1;

		/// <summary>
		/// Protokolle der Interface-Tabelle (Spalte Protokoll). MODBUS und OPC haben die Nummern
		/// der Konstanten MODBUS und MODBUSTCPIP (OPC: das Modbus-TCP-Interface Nummer 0 der Familie 15).
		/// </summary>
		public enum e_IFCTYPE
		{
			MODBUS		= 5,
			OPC			= MODBUSTCPIP,
			BA2			= 16,
			BA2_TCP		= 17,
			BA2_TURBO	= 18,
			SISTO		= 19,
			LSV			= 20,
			LSV2		= 21,
			LSV2_TCP	= 22,
			IEC61850	= 23,
			ABB			= 24,
			MOBILE_RTU	= 25,
			GREENHOUSE	= 26
		}

		/// <summary>
		/// Interfacefamilien (Werte wie GetFamilyType)
		/// </summary>
		public enum enumIfcFamily
		{
			ISO1745			= 0,
			MODBUS			= 5,
			PROFIBUS		= 9,
			CANBUS			= 11,
			MSIOPCCLIENT	= 12
		}
	}

	/// <summary>
	/// Weitere Gerätenamen, wie sie die Geräte-Kacheln des ConfigDesigners verwenden. Namen für ein
	/// Gerät, das es schon gibt, haben dessen Code; die übrigen Codes liegen hinter Names.
	/// </summary>
	public partial class DEVICETYPE
	{
		public const short ARITH = ARITHMETIK;
		public const short KS42_90 = KS4290;
		public const short DIG280 = D280;
		public const short DIG380 = D380;
		public const short DIG280_1 = Dig280_1;
		public const short OPCSERVER_MSI = OPCSERVER;
		public const short EBLOX = e_bloxx_A1_1;
		public const short TS_40_K = KS40_1;
		public const short TS50_1K = KS50_1;
		public const short TS_50_T = KS50_1Tcont;
		public const short TS_90_1K = KS90_1;
		public const short TS_90_1_TPROG = KS90_1P;
		public const short KS40_1_T_CONT = 43;
		public const short KS45_K = 44;
		public const short TS_90_1_T = 45;
		public const short KS40M = 46;
		public const short WILO_PUMP = 47;
		public const short WIFI_TEST_DEVICE = 48;
		public const short WIFI_LAB_DEVICE = 49;
	}

	/// <summary>
	/// Parameter eines Interfaces (eine Zeile der Interface-Tabelle), dazu das Kommunikationsobjekt
	/// </summary>
	public struct IFCPARAMETER
	{
		public byte		Nr;
		public short	Protokoll;
		public short	ComPort;
		public int		Baudrate;
		public short	Datenbits;
		public short	Parity;
		public short	Stopbits;
		public short	Retries;
		public short	Timeout;
		public string	IpAdresse;
		public ushort	Port;
		public short	Speicherformat;
		public short	Busformat;
		public short	Offset;
		public string	OPCserver;
		public string	OPCNode;
		public object	ComClass;
	}
}
