using System;

namespace GardeRen
{
	/// <summary>
	/// Program wide constants of the ConfigDesigner.
	/// </summary>
	public class CONSTANTS
	{
		/// <summary>
		/// The ConfigDesigner configures the OPC server; both use this software type for the
		/// configuration file, the help file and the licence.
		/// </summary>
		public static string GetSwType()
		{
			return "MSIOPCSERVER_RENNEDOR";
		}
	}

	/// <summary>
	/// Device codes with a special meaning in the designer.
	/// </summary>
	public class DEVTYPE
	{
		public enum e_DEVTYPE : short
		{
			OPCITEMS = 13,				// DEVICETYPE.OPCSERVER: items of an external OPC server
			TG1500_PROGRAMMER = 43		// programmer without bus address
		}
	}

	/// <summary>
	/// Interface types whose devices each own an interface number (combined interface).
	/// </summary>
	public class SERVERTYPE
	{
		public const short TST40_COMBINED = 15;
	}

	public enum Interface_Type : short
	{
		IF_LOCAL = 15
	}

	/// <summary>
	/// What c1FG1 shows (m_c1FG1Mode).
	/// </summary>
	public class C1FlexGridMode
	{
		public const short ModeInterface = 0;
		public const short ModeItems = 1;
		public const short ModeProgrammer = 2;
	}

	/// <summary>
	/// What c1FG3 shows (m_c1FG3Mode).
	/// </summary>
	public enum DeviceProperties
	{
		_ComPort = 0,
		_PBus = 1
	}

	/// <summary>
	/// Interface codes as stored in Interfaces.Protokoll (same numbers as TordeVel.IFCTYPE).
	/// </summary>
	public class BlueEditData
	{
		public enum eLAN_INTERFACE : short
		{
			INTERFACE_1745_COM = 0,
			INTERFACE_1745_ETHERNET = 3,
			INTERFACE_1745_PROFIBUS = 4,
			INTERFACE_MODBUS_COM = 5,
			INTERFACE_MODBUS_ETHERNET = 6,
			INTERFACE_MODBUS_PROFIBUS = 7,
			INTERFACE_MODBUS_ETHERNET_GATEWAY = 8,
			INTERFACE_PROF_DP = 9,
			INTERFACE_ARITHM = 10,
			INTERFACE_OPCSERVER = 12,
			INTERFACE_PROGRAMMER = 14,
			INTERFACE_MODBUSTCPIP_ETHERNET = 15
		}

		/// <summary>
		/// Physical port numbers: 1..8 are COM ports, SIMULATION follows them.
		/// </summary>
		public enum ePHYSICAL_INTERFACE : byte
		{
			INTERFACE_SIMULATION = 9
		}
	}

	/// <summary>
	/// Canonical (VARIANT) type numbers of OPC items.
	/// </summary>
	public class CANONIALTYPE
	{
		public static short GetTypeNo(Type systype)
		{
			if (systype == typeof(short)) return 2;		// VT_I2
			if (systype == typeof(int)) return 3;		// VT_I4
			if (systype == typeof(float)) return 4;		// VT_R4
			if (systype == typeof(double)) return 5;	// VT_R8
			if (systype == typeof(DateTime)) return 7;	// VT_DATE
			if (systype == typeof(bool)) return 11;		// VT_BOOL
			if (systype == typeof(sbyte)) return 16;	// VT_I1
			if (systype == typeof(byte)) return 17;		// VT_UI1
			if (systype == typeof(ushort)) return 18;	// VT_UI2
			if (systype == typeof(uint)) return 19;		// VT_UI4
			if (systype == typeof(long)) return 20;		// VT_I8
			if (systype == typeof(ulong)) return 21;	// VT_UI8
			return 8;									// VT_BSTR
		}
	}

	/// <summary>
	/// Device data for new item rows.
	/// </summary>
	public struct DEVPARA
	{
		public int iPid;
		public short Addr;
		public byte IfcType;
		public byte IfcNr;
		public short DevType;
	}

	/// <summary>
	/// Properties of an item read from an OPC server.
	/// </summary>
	public struct OPCITEMPARAMETER
	{
		public byte Canonialtype;
		public short Accessrights;
		public int Scanrate;
		public string Description;
		public string EU;
		public double LowEU;
		public double HighEU;
		public double MinVal;
		public double MaxVal;
		public string ItemID;		// the item's name in the external OPC server (Items.OPCItemName)
	}
}
