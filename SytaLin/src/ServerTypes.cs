using System;
using System.Collections;

namespace SytaLin
{
    /// <summary>
    /// Communication state of one device address on an interface. NextTimeToTry holds UTC ticks;
    /// until then the device is not accessed.
    /// </summary>
    public struct DEVICECOMERROR
    {
        public Opc.Da.Quality LastQuality;
        public DateTime TimeOfError;
        public long NextTimeToTry;
    }

    /// <summary>
    /// The DEVICECOMERROR entries of one interface, keyed by the boxed short device address.
    /// Device stays null until the first item of the interface is loaded.
    /// </summary>
    public struct DEVICESINERROR
    {
        public short IfcNr;
        public Hashtable Device;
    }

    /// <summary>
    /// Return codes of the interface classes and the vendor bits of the item quality.
    /// </summary>
    public class COMMERRORS
    {
        public const long GPERR = -7;           // Leitungsfehler: Gerät antwortet nicht / nicht erreichbar
        public const long GWERRISO = -6;        // Fehler im Antworttelegramm (ISO1745)
        public const long FBADLINETYPE = -17;   // Protokoll der Schnittstelle nicht unterstützt

        // Vendor bits of the range check in DeviceItem.CheckValue
        public const byte FRANGEH = 0x01;       // Messbereich überschritten
        public const byte FRANGEL = 0x02;       // Messbereich unterschritten
        public const byte FEUH = 0x04;          // oberer Grenzwert überschritten
        public const byte FEUL = 0x08;          // unterer Grenzwert unterschritten

        /// <summary>
        /// Vendor bits for a return code: 0 for 0, otherwise bit 7 set plus the low 7 bits of the
        /// negated code, so -7 gives 0x87. They never equal the range bits above.
        /// </summary>
        public static byte VendorBits(long lRetCode)
        {
            if (lRetCode == 0)
            {
                return 0;
            }
            return (byte)(0x80 | ((-lRetCode) & 0x7F));
        }

        /// <summary>
        /// True when the vendor bits carry the line error, the only code that starts the retry
        /// delay of a device.
        /// </summary>
        public static bool Check(byte vendorBits)
        {
            return vendorBits == VendorBits(GPERR);
        }
    }

    /// <summary>
    /// Device families of the items (column GeraeteFamilie), numbered as IFCTYPE's families.
    /// </summary>
    public enum COMMUNCI : short
    {
        ISO1745 = 0,
        MODBUS = 5,
        PROFIBUS = 9,
        SIMULATION = 10,
        OPCIF = 12,
        GENERICPLUGINIF = 13
    }

    /// <summary>
    /// Protocol numbers of the interfaces (column Protokoll of table Interfaces), as IFCTYPE.
    /// </summary>
    public enum PROTCOLTYPE : short
    {
        ASCII9600 = 0,          // ISO1745 über RS485, 9600 Baud
        ISO_TCP = 3,            // ISO1745 über Ethernet
        PROFIBUS_ISO1745 = 4,   // ISO1745 über Profibus
        MODBUS_ASCII = 5,       // Modbus seriell
        MODBUS_ETHERNET = 6,    // Modbus über Ethernet
        MODBUS_BRIDGE = 8,      // Modbus-TCP/IP Gateway
        MODBUS_TCP = 15         // Modbus-TCP/IP (KS108)
    }

    public enum HW_ERRORS
    {
        ALLOK = 0
    }

    /// <summary>
    /// Value for ISO1745READWRITE.vod.
    /// </summary>
    public enum ERROR_DISABLE
    {
        ENABLE_ERROR = 0
    }

    /// <summary>
    /// ISO 1745 codes below 0xB0: the low nibble selects the position in the answer block.
    /// </summary>
    public enum ISO_CODE
    {
        VALUE_STATE = 0,
        AUX_SEARCH = 0x0F
    }

    /// <summary>
    /// Modbus function codes with a special meaning.
    /// </summary>
    public enum Protokoll : ushort
    {
        ModbusSpecAddr23 = 23     // read/write by ident number and index
    }

    /// <summary>
    /// Message types of the OPC client interface, as DebugInfo's message bits.
    /// </summary>
    public enum EResCode : short
    {
        FtError = 0x0001,
        FtInfo = 0x0004,
        FtSignificantError = 0x0008
    }

    /// <summary>
    /// One subscription of the OPC client interface per update rate, with the
    /// ItemValueResult of every item added to it.
    /// </summary>
    public class OPCGROUP
    {
        public Opc.Da.Subscription Group;
        public ArrayList Items = new ArrayList();
    }

    public enum EPelravelFunction : ushort
    {
        NotFound = 0,
        Write1 = 1,     // WriteValue
        Write2 = 2,     // WriteDifferentValue
        Write3 = 3      // WriteValueOnCondition
    }

    public struct WRITEVALUESTRUCT
    {
        public string szItemName;
        public string szConditionFormular;
        public bool bWithTimestamp;
        public bool bWithQuality;
    }

    /// <summary>
    /// Orders the UInt32 keys (device address, register) of the Modbus read list. Equal keys
    /// never compare as equal, so SortedList keeps items sharing one register (bits) instead of
    /// refusing the second one.
    /// </summary>
    public class MemAddressComparer : IComparer
    {
        public int Compare(object x, object y)
        {
            UInt32 a = (UInt32)x;
            UInt32 b = (UInt32)y;
            return (a < b) ? -1 : 1;
        }
    }

    /// <summary>
    /// Same as MemAddressComparer for the UInt64 keys of the function code 23 list.
    /// </summary>
    public class IdentNumberComparer : IComparer
    {
        public int Compare(object x, object y)
        {
            UInt64 a = (UInt64)x;
            UInt64 b = (UInt64)y;
            return (a < b) ? -1 : 1;
        }
    }
}
