using System;
using System.Collections;
using Opc;
using Opc.Da;
using VeltaRen;
using TordeVel;


namespace SytaLin
{
    /// <summary>
    /// A simple representation of an item. The item is read directly from the device.
    /// </summary>
    public class DeviceItem
    {

        /// <summary>
        /// Bundles one item's configuration for the device and calculation routines. Because it is
        /// a struct, every assignment and every by-value call copies it, so the Calculate overloads
        /// can narrow MaxValue and MinValue on their own copy without changing the caller's limits.
        /// The polling paths build one per item, and read lists build an array with one slot per
        /// item in the request.
        /// </summary>
        private struct Parameters
        {
            public int SamplingRate;	    // Abtastrate in ms
            /// <summary>
            /// In the polling paths MaxValue and MinValue carry the instrument range (m_maxRange,
            /// m_minRange). In Write they carry the EU limits m_maxValue and m_minValue. For
            /// enumerated items both paths replace them with 0 up to the last index of m_euInfo.
            /// </summary>
            public double MaxValue;		// Maximum Range
            public double MinValue;		// Minimum Range
            /// <summary>
            /// HighEU and LowEU are compared only after the instrument range in CheckValue, so a
            /// value outside them but inside the range is clamped to the EU limit and not to the
            /// range.
            /// </summary>
            public double HighEU;		//oberer Grenzwert des Messbereichs
            public double LowEU;		//unterer Grenzwert des Messbereichs
            public object DefValue;		// default Wert
            /// <summary>
            /// When Formel is null, CalculateMeasValue returns false and the raw device reading is
            /// kept without any formula step.
            /// </summary>
            public string Formel;		// Angabe Formel
            public string Function;		// Angabe Funktion
            public short DeviceFamily;   // Index des Cache.Arraylist "m_DeviceTypeParam"
            public short Adresse;        // Knotenadresse im Netzwerk
            public byte Interfacenummer; // nummer des verwendeten Treibers
            public KANALMODBUS modbus;   // Parameter für Modbus
            public ISO1745READWRITE iso1745; // Parameter für ISO1745
            public KANALOPC opc;             // Parameter für OPC-Kommunikation
            public PROFIBUSREADWRITE profibus; // Parameter für Profibus
            public IFCPARAMETER ifcParam;       // Parameter des IFCs
            /// <summary>
            /// Not part of any range check. It is only copied in so the device routines see the
            /// item's last timestamp.
            /// </summary>
            public DateTime timeStamp;          // TimeStamp
        }

        #region Constants

        /// <summary>
        /// ReadType strips this prefix from the canonical type string and sets its array flag, so
        /// "ArrayOfFloat" resolves to float[].
        /// </summary>
        private const string ARRAY_OF = "ArrayOf";
        /// <summary>
        /// Property codes that Read, Write and ValidatePropertyID compare against PropertyID.Code.
        /// For the switches to match, the codes of the Opc.Da.Property IDs listed in
        /// GetAvailableProperties must equal these values.
        /// </summary>
        private const int DATATYPE = 1;
        private const int VALUE = 2;
        private const int QUALITY = 3;
        private const int TIMESTAMP = 4;
        private const int ACCESSRIGHTS = 5;
        private const int SCANRATE = 6;
        private const int EUTYPE = 7;
        private const int EUINFO = 8;
        /// <summary>
        /// Apart from its role as a property code, the value 100 is reused as a number of
        /// milliseconds. The special initializers set m_samplingRate to it,
        /// GetAccurateScanrateForDevice uses it as the ISO1745 minimum, and the OPC paths replace
        /// any rate above it with 10.
        /// </summary>
        private const int ENGINEERINGUNITS = 100;
        private const int DESCRIPTION = 101;
        private const int HIGHEU = 102;
        private const int LOWEU = 103;
        private const int HIGHIR = 104;
        private const int LOWIR = 105;
        private const int CLOSELABEL = 106;
        private const int OPENLABEL = 107;
        /// <summary>
        /// Codes 100 through 108 form the block that GetAvailableProperties turns into pseudo item
        /// names of the form "itemID:code".
        /// </summary>
        private const int TIMEZONE = 108;
        private const int MINIMUM_VALUE = 109;
        private const int MAXIMUM_VALUE = 110;
        private const int VALUE_PRECISION = 111;
        /// <summary>
        /// Item-specific codes above 5000. MSIFUNCTION and MSIPID are accepted for analog items by
        /// ValidatePropertyID, but Read and Write have no case for them, so they fall through to
        /// the m_properties lookup and give E_INVALID_PID unless an entry exists there.
        /// </summary>
        private const int DEFAULTVALUE = 5001;
        private const int MSIFUNCTION = 5002;
        private const int MSIPID = 5003;
        private const int INVIEWERVISIBLE = 5020;
        private const int VIEWERSENDTYPE = 5021;
        private const int VIEWERSENDDATA = 5022;
        private const int TAG = 5023;

        #endregion

        #region Fields

        /// <summary>
        /// Identifier given to the constructors. It names every read and write result, prefixes
        /// pseudo item names, and is searched for the "PELRAVEL_Internals" markers that select the
        /// engineering-tool paths and turn off missed-update reporting.
        /// </summary>
        private string m_itemID;
        private string m_KanalName;
        /// <summary>
        /// Exposed through PID. The special initializers set it to 0, and ReadItemFromDatabase
        /// copies it from the configuration.
        /// </summary>
        private uint m_pelravelPID;
        /// <summary>
        /// Type reported for the VALUE property and used as the target of Opc.Convert.ChangeType
        /// after each read. It is null until Initialize resolves it, and the generic plugin branch
        /// of ReadItemFromDatabase overwrites it with string.
        /// </summary>
        private Type m_datatype;
        /// <summary>
        /// Current value. It is replaced by device reads, successful writes, SetValue,
        /// engineering-tool responses, and by the default in SetItemToComError.
        /// </summary>
        private object m_value;
        /// <summary>
        /// Set from outside through LastHisValue. CheckValueForDeadBand compares the current value
        /// against it to decide whether the change is large enough to store.
        /// </summary>
        private object m_LastHisValue;
        /// <summary>
        /// Change per second between the previous and the new value. CalculateGradient works it out
        /// each time a read stores a new value.
        /// </summary>
        private object m_GradientValue;
        /// <summary>
        /// Raw return code of the most recent device write, taken from the ISO1745, Modbus,
        /// Profibus or engineering-tool write call.
        /// </summary>
        private long m_DeviceReturnCode;
        /// <summary>
        /// UTC tick count of the last poll, or 0 before the first one. Update and Update1 compare
        /// it with the clock to decide whether a read is due, and ItemInUseCounter sets it to now
        /// when the item becomes active.
        /// </summary>
        private long m_LastUpdateTimer;
        /// <summary>
        /// Reported as SCANRATE and writable through Write, which casts the new value to float.
        /// ReadItemFromDatabase derives it from the configured interval via
        /// GetAccurateScanrateForDevice.
        /// </summary>
        private float m_scanRate;
        /// <summary>
        /// For analog items it holds the minimum and maximum as strings built at setup. For
        /// enumerated items its length decides the highest allowed value, length minus one.
        /// </summary>
        private string[] m_euInfo;
        /// <summary>
        /// EU lower limit, paired with m_maxValue as the EU upper limit. Write rejects analog
        /// values outside these limits, CheckValue flags and clamps values outside them, and
        /// CheckValueForDeadBand uses their span as 100 percent.
        /// </summary>
        private double m_minValue;
        /// <summary>
        /// Poll period in milliseconds. Update1 multiplies it by 10,000 to get clock ticks, and
        /// Update converts it through MsToTicks.
        /// </summary>
        private int m_samplingRate;
        private string m_description;
        private string m_closeLabel;
        private string m_openLabel;
        private string m_engUnits;
        private string m_FormelString;
        /// <summary>
        /// Selects the protocol branch in every device-facing switch. It is compared with the
        /// COMMUNCI values and with the literal families 998 and 999.
        /// </summary>
        private short m_DeviceFamily;
        /// <summary>
        /// True while the item is polled. Update and Update1 return 0 for an inactive item, and a
        /// VALUE read on an inactive item goes straight to the device instead of serving the cached
        /// value.
        /// </summary>
        private bool m_active;
        /// <summary>
        /// Activity as configured in the database. ItemInUseCounter falls back to it when the last
        /// user leaves, so an item configured active stays active with zero users.
        /// </summary>
        private bool m_bActiveInConfigDB;
        /// <summary>
        /// Number of users registered through ItemInUseCounter. Removals stop at zero, so an extra
        /// removal leaves the count at 0 and does not wrap the unsigned value.
        /// </summary>
        private uint m_InUseCount;
        /// <summary>
        /// Items fetched in the same device request as this one. Null means a single-item read, and
        /// AddReadList stores the list reference without copying it.
        /// </summary>
        private ArrayList m_readList;
        /// <summary>
        /// Supplies localized strings, log output, the license value, the output mode and other
        /// items' last values for formulas. Every initializer sets it, and the write, log and
        /// formula paths need it set.
        /// </summary>
        private Cache m_cache;
        private bool m_InViewerVisible;
        private int m_ViewerSendType;
        /// <summary>
        /// When between 1 and 31, CalculateMeasValue reduces the formula result to 0 or 1 by
        /// testing that bit.
        /// </summary>
        private int m_BitNr;
        /// <summary>
        /// Set on the first due poll and by each device read; Update and UpdateValueOfReadlist test
        /// it before the first read.
        /// </summary>
        private bool m_FirstReadDone;
        /// <summary>
        /// Quality of m_value. It starts as Good, the configuration loads set it to Bad with
        /// waiting-for-initial-data bits, and each port check, device read and clamp replaces it.
        /// </summary>
        private Opc.Da.Quality m_quality = Opc.Da.Quality.Good;
        /// <summary>
        /// DateTime.MinValue means no value has been stamped yet. CalculateGradient returns 0 in
        /// that case, and ChangeFormelString uses the clock instead of this timestamp.
        /// </summary>
        private DateTime m_timestamp = DateTime.MinValue;
        private Opc.Da.accessRights m_accessRights = Opc.Da.accessRights.readWritable;
        private Opc.Da.euType m_euType = Opc.Da.euType.noEnum;
        /// <summary>
        /// Defaults before configuration: EU upper limit 100 and instrument range -9999.9 to
        /// 9999.9. ReadItemFromDatabase overwrites all of them from the configured instrument
        /// range.
        /// </summary>
        private double m_maxValue = 100.0;
        private double m_minRange = -9999.9;
        private double m_maxRange = 9999.9;
        private object m_defValue = 0.0;
        /// <summary>
        /// A value of -1 turns data reduction off. DeadBand only passes through values greater than
        /// 0 and at most 100.
        /// </summary>
        private float m_DeadBand = -1;
        /// <summary>
        /// Reported as VALUE_PRECISION for numeric item types. ReadItemFromDatabase sets it per
        /// device family and data type.
        /// </summary>
        private byte m_precision = 3;
        /// <summary>
        /// Passed to the device routines as Parameters.Function. It keeps its single-space default
        /// unless the configuration enables a function.
        /// </summary>
        private string m_PELRAVELFunction = " ";
        /// <summary>
        /// Dynamically added properties keyed by PropertyID. Read, Write and ValidatePropertyID
        /// fall back to it for codes they do not handle, and GetAvailableProperties lists every key
        /// it holds.
        /// </summary>
        private Hashtable m_properties = new Hashtable();
        /// <summary>
        /// Protocol parameter sets for ISO1745, Modbus, OPC and Profibus. ReadItemFromDatabase
        /// fills only the set matching the item's family, and each one is copied into Parameters
        /// for every device call.
        /// </summary>
        private ISO1745READWRITE m_ISO1745Param = new ISO1745READWRITE();
        private KANALMODBUS m_ModbusParam = new KANALMODBUS();
        private KANALOPC m_OpcParam = new KANALOPC();
        private PROFIBUSREADWRITE m_ProfibusParam = new PROFIBUSREADWRITE();
        /// <summary>
        /// Node address of the device, 1 by default. The special initializers set it to 0, and it
        /// is writable from outside through DeviceAddress.
        /// </summary>
        private short m_Adresse = 1;
        private byte m_Interfacenummer = 1;
        /// <summary>
        /// Interface parameters, including ComClass, the connection object that
        /// CheckForOpeningComport and the device routines cast to the protocol class. SetIfcPram
        /// replaces it, so it has to match m_DeviceFamily before the first poll or write.
        /// </summary>
        private IFCPARAMETER m_ifcParam = new IFCPARAMETER();
        private string m_ViewerSendData = "";
        private string m_Tag = "";
        /// <summary>
        /// One FtpClass per item. It keeps an upload or download open across successive writes to a
        /// KS108 engineering-tool item, so those writes have to arrive in order: a start command,
        /// then data or next-bytes requests, then an end command.
        /// </summary>
        private FtpClass ftp = new FtpClass();

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes the object.
        /// </summary>
        public DeviceItem(string itemID)
        {
            // set the unique identifier.
            m_itemID = itemID;
        } // DeviceItem

        /// <summary>
        /// Creates an item that already holds a value. The data type comes from the value's runtime
        /// type and the timestamp is set to now. A null value leaves the type null and the
        /// timestamp at DateTime.MinValue, and quality keeps its initial Good.
        /// </summary>
        public DeviceItem(string itemID, object value)
        {
            m_itemID = itemID;

            if (value != null)
            {
                m_datatype = value.GetType();
                m_value = value;
                m_timestamp = TordeVel.HighResClock.Now;
            }
        } // DeviceItem
        #endregion

        #region Public Members
        /// <summary>
        /// Loads the item from the configuration reader. It returns false when the reader has no
        /// row, or when ReadItemFromDatabase gives null because the common data is missing or the
        /// item is deactivated and not an OPC item. Resetting m_datatype first keeps a type left by
        /// an earlier call from being reused.
        /// </summary>
        public bool Initialize(ItemsInDatabase reader, Cache cache)
        {
            m_datatype = null;
            m_cache = cache;

            if (!reader.DataAvailable())
            {
                return false; // no item to initialize
            }

            // need to create an initial value which has the correct datatype.
            m_datatype = ReadType(reader, null);

            // The initial value is converted to the type resolved here. For generic plugin items
            // this differs from the string type that ReadItemFromDatabase writes into m_datatype.
            m_value = ReadItemFromDatabase(reader, m_datatype);
            if (m_value == null)
            {
                return false;  // no item to initialize
            }
            // The timestamp is set although quality is still Bad with waiting-for-initial-data
            // bits from the load, so the first poll is what marks the value as Good.
            m_timestamp = TordeVel.HighResClock.Now;
            return true;
        } // Initialize


        /// <summary>
        /// Creates an internal plugin item holding a one-byte command, range 0..255. Returns false
        /// and changes nothing unless bPelravelSpecials is set.
        /// </summary>
        public bool Initialize(bool bPelravelSpecials, Cache cache, Opc.Da.accessRights accRights, Type dataType, short nIfcType, byte nIfcNr)
        {
            if (bPelravelSpecials)
            {
                // The value and the default share this one-element array holding 0. m_datatype
                // comes from the caller and is not derived from the array.
                byte[] specialValue = new byte[1]; // generic plugin command
                specialValue[0] = 0;
                m_datatype = dataType;
                m_cache = cache;
                m_value = specialValue;
                m_minValue = 0.0;
                m_minRange = 0.0;
                m_maxValue = 0xff;
                m_maxRange = 0xff;
                m_timestamp = TordeVel.HighResClock.Now;
                m_DeviceFamily = nIfcType;
                m_Adresse = 0x00;
                m_Interfacenummer = nIfcNr;
                // 100 ms, taken from the value of ENGINEERINGUNITS.
                m_samplingRate = ENGINEERINGUNITS;
                // The item stays Bad until the first successful read replaces the quality.
                m_quality = Opc.Da.Quality.Bad;
                m_quality.QualityBits = Opc.Da.qualityBits.badWaitingForInitialData;
                m_accessRights = accRights;
                // Because m_samplingRate was just set to 100, the condition holds and m_scanRate
                // becomes 100. The other branch matters only if that assignment changes.
                m_scanRate = (m_samplingRate >= ENGINEERINGUNITS) ? m_samplingRate : (int)ENGINEERINGUNITS;
                m_euType = Opc.Da.euType.analog;
                m_euInfo = new string[2];
                m_euInfo[0] = m_minValue.ToString();
                m_euInfo[1] = m_maxValue.ToString();
                m_active = false; // nicht im ConfigDB aktiv ( eigenständige Tags )
                // With the configured activity false, ItemInUseCounter makes the item inactive
                // again as soon as its last user leaves.
                m_bActiveInConfigDB = m_active;
                m_description = "Only for internal use";
                m_engUnits = "";
                m_defValue = specialValue;
                m_KanalName = m_itemID;
                m_pelravelPID = 0;
                return true;
            }
            else
            {
                return false;
            }
        } // Initialiaze

        /// <summary>
        /// Creates an internal Int16 item whose range is the full Int16 span and whose value and
        /// default are both initValue. Like the byte variant, it changes nothing and returns false
        /// unless bPelravelSpecials is set.
        /// </summary>
        public bool Initialize(bool bPelravelSpecials, Cache cache, Opc.Da.accessRights accRights, short initValue, short nIfcType, byte nIfcNr)
        {
            if (bPelravelSpecials)
            {
                m_datatype = typeof(Int16); // int16
                m_cache = cache;
                m_value = initValue;
                // Both the EU limits and the instrument range span -32768 to 32767, so CheckValue
                // never clamps an Int16 value of this item.
                m_minValue = Int16.MinValue;
                m_minRange = Int16.MinValue;
                m_maxValue = Int16.MaxValue;
                m_maxRange = Int16.MaxValue;
                m_timestamp = TordeVel.HighResClock.Now;
                m_DeviceFamily = nIfcType;
                m_Adresse = 0x00;
                m_Interfacenummer = nIfcNr;
                m_samplingRate = ENGINEERINGUNITS;
                // Unlike the byte-array variant, this item is Good from the start, so a read
                // before any poll returns initValue as good data.
                m_quality = Opc.Da.Quality.Good;
                m_accessRights = accRights;
                m_scanRate = (m_samplingRate >= ENGINEERINGUNITS) ? m_samplingRate : (int)ENGINEERINGUNITS;
                m_euType = Opc.Da.euType.analog;
                m_euInfo = new string[2];
                m_euInfo[0] = m_minValue.ToString();
                m_euInfo[1] = m_maxValue.ToString();
                m_active = false; // nicht im ConfigDB aktiv ( eigenständige Tags )
                m_bActiveInConfigDB = m_active;
                m_description = "Only for internal use";
                m_engUnits = "";
                m_defValue = initValue;
                m_KanalName = m_itemID;
                m_pelravelPID = 0;
                return true;
            }
            else
            {
                return false;
            }
        } // Initialiaze

        /// <summary>
        /// Sets up a read-only string status item in family 998 and always returns true. For that
        /// family CheckForOpeningComport reports Good without opening anything and
        /// GetMeasValuesFromDevice returns m_value unchanged, so the status text changes only
        /// through SetValue.
        /// </summary>
        public bool InitCommStatusItem(Cache cache, byte nIfcNr, short nAddr)
        {
            m_datatype = typeof(string);
            m_cache = cache;
            m_timestamp = TordeVel.HighResClock.Now;
            m_DeviceFamily = 998; // special Device
            m_Adresse = nAddr; // DevAddress
            m_Interfacenummer = nIfcNr; // Ifc-Nr
            m_samplingRate = ENGINEERINGUNITS;
            m_quality = Opc.Da.Quality.Bad;
            m_quality.QualityBits = Opc.Da.qualityBits.badWaitingForInitialData;
            // With read-only access, ValidatePropertyID answers a VALUE write with E_READONLY, so
            // clients cannot overwrite the status.
            m_accessRights = Opc.Da.accessRights.readable;
            // The initial status text. The default is the empty string, which SetItemToComError
            // would restore.
            m_value = "Status=-1;";
            m_scanRate = (m_samplingRate >= ENGINEERINGUNITS) ? m_samplingRate : (int)ENGINEERINGUNITS;
            m_euType = Opc.Da.euType.analog;
            m_euInfo = new string[2];
            m_euInfo[0] = "";
            m_euInfo[1] = "";
            m_active = false;
            m_bActiveInConfigDB = m_active;
            m_description = "CommStatus, only for internal use"; // CommStatus, only for internal use
            m_engUnits = "";
            m_defValue = "";
            m_KanalName = m_itemID;
            m_pelravelPID = 0;
            return true;
        }


        /// <summary>
        /// Returns all of the available properties for the item.
        /// </summary>
        public ItemPropertyCollection GetAvailableProperties(bool returnValues)
        {
            // Builds the standard property list: ten entries always, five EU entries for analog
            // items, four viewer and tag entries, three limit entries for scalar numeric and date
            // types, then every dynamic key. An analog double item with no dynamic properties
            // lists 10 + 5 + 4 + 3 = 22 IDs.
            ArrayList ToAdd = new ArrayList();
            ToAdd.Add(Opc.Da.Property.DATATYPE);
            ToAdd.Add(Opc.Da.Property.VALUE);
            ToAdd.Add(Opc.Da.Property.QUALITY);
            ToAdd.Add(Opc.Da.Property.TIMESTAMP);
            ToAdd.Add(Opc.Da.Property.ACCESSRIGHTS);
            ToAdd.Add(Opc.Da.Property.SCANRATE);
            ToAdd.Add(Opc.Da.Property.EUTYPE);
            ToAdd.Add(Opc.Da.Property.EUINFO);
            ToAdd.Add(Opc.Da.Property.ENGINEERINGUINTS);
            ToAdd.Add(Opc.Da.Property.DESCRIPTION);
            // Non-analog items leave out the EU limits and the default value. This matches
            // ValidatePropertyID, which rejects those codes with E_INVALID_PID when the EU type is
            // not analog.
            if (m_euType == Opc.Da.euType.analog)
            {
                ToAdd.Add(Opc.Da.Property.HIGHEU);
                ToAdd.Add(Opc.Da.Property.LOWEU);
                ToAdd.Add(Opc.Da.Property.HIGHIR);
                ToAdd.Add(Opc.Da.Property.LOWIR);
                ToAdd.Add(Opc.Da.Property.DEFAULT_VALUE);
            }

            ToAdd.Add(Opc.Da.Property.INVIEWERVISIBLE);
            ToAdd.Add(Opc.Da.Property.VIEWERSENDTYPE);
            ToAdd.Add(Opc.Da.Property.VIEWERSENDDATA);
            ToAdd.Add(Opc.Da.Property.TAG);

            // Booleans, strings, arrays and unresolved types get no minimum, maximum or precision
            // entries, because Read would return null for them.
            if (m_datatype == typeof(DateTime) ||
                m_datatype == typeof(decimal) ||
                m_datatype == typeof(double) ||
                m_datatype == typeof(float) ||
                m_datatype == typeof(byte) ||
                m_datatype == typeof(sbyte) ||
                m_datatype == typeof(Int16) ||
                m_datatype == typeof(UInt16) ||
                m_datatype == typeof(Int32) ||
                m_datatype == typeof(UInt32) ||
                m_datatype == typeof(Int64) ||
                m_datatype == typeof(UInt64))
            {
                ToAdd.Add(Opc.Da.Property.MINIMUM_VALUE);
                ToAdd.Add(Opc.Da.Property.MAXIMUM_VALUE);
                ToAdd.Add(Opc.Da.Property.VALUE_PRECISION);
            }

            // Each key is cast to PropertyID as the loop runs, so a key of another type in
            // m_properties throws InvalidCastException here.
            foreach (PropertyID ID in m_properties.Keys)
            {
                ToAdd.Add(ID);
            }

            // ToArray with the element type produces a typed PropertyID array for the overload
            // below.
            return GetAvailableProperties((Opc.Da.PropertyID[])ToAdd.ToArray(typeof(Opc.Da.PropertyID)), returnValues);
        }

        // get available properties for the item and their values if requested
        public ItemPropertyCollection GetAvailableProperties(PropertyID[] propertyIDs, bool returnValues)
        {
            // The collection's ResultID starts as S_OK and becomes S_FALSE as soon as any single
            // property fails. Failed properties are still added, carrying their own ResultID.
            ItemPropertyCollection properties = new ItemPropertyCollection();
            properties.ItemName = m_itemID;
            properties.ItemPath = null;
            properties.ResultID = Opc.ResultID.S_OK;
            properties.DiagnosticInfo = null;

            ItemProperty item;
            foreach (PropertyID id in propertyIDs)
            {
                item = new ItemProperty();
                item.ID = id;
                // With returnValues, each property goes through Read, so asking for VALUE on an
                // inactive item causes a device read and updates the stored value.
                if (returnValues)
                {
                    bool ReadDone = false;
                    ItemValueResult value = Read(id, ref ReadDone);
                    if (value.ResultID.Succeeded())
                    {
                        item.Value = value.Value;
                    }
                    item.ResultID = value.ResultID;
                    item.DiagnosticInfo = value.DiagnosticInfo;
                }
                else
                {
                    // Without values, only access is checked. With the combined readable and
                    // writable flag, ValidatePropertyID matches neither of its access cases for
                    // VALUE, QUALITY and TIMESTAMP, so a read-only item still passes here.
                    item.ResultID = ValidatePropertyID(id, Opc.Da.accessRights.readable | Opc.Da.accessRights.writable);
                }

                if (item.ResultID.Failed())
                {
                    properties.ResultID = Opc.ResultID.S_FALSE;
                }
                else
                {
                    // Description and data type come from the library's property table. VALUE is
                    // the exception and reports the item's own type rather than the table's
                    // generic one.
                    PropertyDescription pd = Opc.Da.PropertyDescription.Find(id);

                    if (pd != null)
                    {
                        item.Description = pd.Name;

                        if (id.Code != Opc.Da.Property.VALUE.Code)
                        {
                            item.DataType = pd.Type;
                        }
                        else
                        {
                            item.DataType = m_datatype;
                        }
                    }

                    // append the property code to the item name so the client package can recognize it.
                    if (id.Code >= ENGINEERINGUNITS && id.Code <= TIMEZONE)
                    {
                        // pseudo items are restricted to the top-level.
                        item.ItemName = m_itemID + ":" + id.Code.ToString();
                        // Only codes 100 to 108 get a pseudo name. An item "A" queried for
                        // DESCRIPTION yields "A:101", while the limit codes 109 to 111 and the
                        // codes above 5000 keep no item name.
                        item.ItemPath = null;
                    }
                }

                properties.Add(item);
            }

            return properties;
        }

        // Only used when the item is a property
        public ItemValueResult Read(PropertyID propertyID, ref bool bReadDone)
        {
            // The result starts as Bad with quality and timestamp marked unspecified. bReadDone
            // becomes true only when a VALUE read of an inactive item went to the device.
            ItemValueResult result = new ItemValueResult();

            bReadDone = false;

            result.ItemName = m_itemID;
            result.ItemPath = null;
            // The property is checked for readable access, so a write-only item gets E_WRITEONLY
            // for VALUE, QUALITY and TIMESTAMP.
            result.ResultID = ValidatePropertyID(propertyID, Opc.Da.accessRights.readable);
            result.DiagnosticInfo = null;

            result.Value = null;
            result.Quality = Opc.Da.Quality.Bad;
            result.QualitySpecified = false;
            result.Timestamp = DateTime.MinValue;
            result.TimestampSpecified = false;

            // On a failed check the result keeps a null value and the unspecified flags, and only
            // its timestamp is set to now.
            if (result.ResultID.Failed())
            {
                result.Timestamp = TordeVel.HighResClock.Now;
                return result;
            }

            result.Quality = Opc.Da.Quality.Good;
            result.QualitySpecified = true;
            result.Timestamp = TordeVel.HighResClock.Now;
            result.TimestampSpecified = true;


            switch (propertyID.Code)
            {
                case VALUE:
                    {
                        // Opc.Convert.Clone gives the caller its own copy, so a client that
                        // changes a returned array does not change the item's stored value.
                        result.Value = Opc.Convert.Clone(m_value);
                        result.Quality = m_quality;
                        result.Timestamp = m_timestamp;
                        // Nothing polls an inactive item, so its VALUE is read from the device
                        // synchronously here and stored. ReadNewValueFromDevice returns the old
                        // value when the port check fails, and the outcome of the read shows in
                        // m_quality.
                        if (!m_active)
                        {
                            result.Value = ReadNewValueFromDevice(result.Value);
                            result.Quality = m_quality;
                            m_value = Opc.Convert.Clone(result.Value);
                            // The stored timestamp moves to now, while the result keeps the
                            // timestamp from before the read.
                            m_timestamp = TordeVel.HighResClock.Now;
                            bReadDone = true;
                        }
                        break;
                    }
                case DATATYPE:
                    {
                        result.Value = m_datatype;
                        break;
                    }
                case QUALITY:
                    {
                        result.Value = m_quality;
                        break;
                    }
                case TIMESTAMP:
                    {
                        result.Value = m_timestamp;
                        break;
                    }
                case ACCESSRIGHTS:
                    {
                        result.Value = m_accessRights;
                        break;
                    }
                case SCANRATE:
                    {
                        result.Value = m_scanRate;
                        break;
                    }
                case EUTYPE:
                    {
                        result.Value = m_euType;
                        break;
                    }
                case EUINFO:
                    {
                        result.Value = m_euInfo;
                        break;
                    }
                case HIGHEU:
                    {
                        result.Value = m_maxValue;
                        break;
                    }
                case LOWEU:
                    {
                        result.Value = m_minValue;
                        break;
                    }
                case HIGHIR:
                    {
                        result.Value = m_maxRange;
                        break;
                    }
                case LOWIR:
                    {
                        result.Value = m_minRange;
                        break;
                    }
                case ENGINEERINGUNITS:
                    {
                        result.Value = m_engUnits;
                        break;
                    }
                case CLOSELABEL:
                    {
                        result.Value = m_closeLabel;
                        break;
                    }
                case OPENLABEL:
                    {
                        result.Value = m_openLabel;
                        break;
                    }
                case DESCRIPTION:
                    {
                        result.Value = m_description;
                        break;
                    }
                case DEFAULTVALUE:
                    {
                        result.Value = m_defValue;
                        break;
                    }
                case INVIEWERVISIBLE:
                    {
                        result.Value = m_InViewerVisible;
                        break;
                    }
                case VIEWERSENDTYPE:
                    {
                        result.Value = m_ViewerSendType;
                        break;
                    }
                case VIEWERSENDDATA:
                    {
                        result.Value = m_ViewerSendData;
                        break;
                    }
                case TAG:
                    {
                        result.Value = m_Tag;
                        break;
                    }
                // These are the limits of the item's .NET type, not its configured range. For
                // decimal, three words of -1 set all 96 mantissa bits, which gives
                // decimal.MinValue here and decimal.MaxValue in the maximum case. Arrays and other
                // types return null.
                case MINIMUM_VALUE:
                    {
                        if (m_datatype == typeof(DateTime))
                        {
                            result.Value = DateTime.MinValue;
                        }
                        else if (m_datatype == typeof(decimal))
                        {
                            result.Value = new decimal(-1, -1, -1, true, 0);
                        }
                        else if (m_datatype == typeof(double))
                        {
                            result.Value = Double.MinValue;
                        }
                        else if (m_datatype == typeof(float))
                        {
                            result.Value = Single.MinValue;
                        }
                        else if (m_datatype == typeof(Int64))
                        {
                            result.Value = Int64.MinValue;
                        }
                        else if (m_datatype == typeof(UInt64))
                        {
                            result.Value = UInt64.MinValue;
                        }
                        else if (m_datatype == typeof(Int32))
                        {
                            result.Value = Int32.MinValue;
                        }
                        else if (m_datatype == typeof(UInt32))
                        {
                            result.Value = UInt32.MinValue;
                        }
                        else if (m_datatype == typeof(Int16))
                        {
                            result.Value = Int16.MinValue;
                        }
                        else if (m_datatype == typeof(UInt16))
                        {
                            result.Value = UInt16.MinValue;
                        }
                        else if (m_datatype == typeof(byte))
                        {
                            result.Value = Byte.MinValue;
                        }
                        else if (m_datatype == typeof(sbyte))
                        {
                            result.Value = SByte.MinValue;
                        }
                        else
                        {
                            result.Value = null;
                        }

                        break;
                    }
                case MAXIMUM_VALUE:
                    {
                        if (m_datatype == typeof(DateTime))
                        {
                            result.Value = DateTime.MaxValue;
                        }
                        else if (m_datatype == typeof(decimal))
                        {
                            result.Value = new decimal(-1, -1, -1, false, 0);
                        }
                        else if (m_datatype == typeof(double))
                        {
                            result.Value = Double.MaxValue;
                        }
                        else if (m_datatype == typeof(float))
                        {
                            result.Value = Single.MaxValue;
                        }
                        else if (m_datatype == typeof(Int64))
                        {
                            result.Value = Int64.MaxValue;
                        }
                        else if (m_datatype == typeof(UInt64))
                        {
                            result.Value = UInt64.MaxValue;
                        }
                        else if (m_datatype == typeof(Int32))
                        {
                            result.Value = Int32.MaxValue;
                        }
                        else if (m_datatype == typeof(UInt32))
                        {
                            result.Value = UInt32.MaxValue;
                        }
                        else if (m_datatype == typeof(Int16))
                        {
                            result.Value = Int16.MaxValue;
                        }
                        else if (m_datatype == typeof(UInt16))
                        {
                            result.Value = UInt16.MaxValue;
                        }
                        else if (m_datatype == typeof(byte))
                        {
                            result.Value = Byte.MaxValue;
                        }
                        else if (m_datatype == typeof(sbyte))
                        {
                            result.Value = SByte.MaxValue;
                        }
                        else
                        {
                            result.Value = null;
                        }

                        break;
                    }
                // DateTime items report a fixed 0.0001. Numeric scalar types report m_precision,
                // and everything else reports null.
                case VALUE_PRECISION:
                    {
                        if (m_datatype == typeof(DateTime))
                        {
                            result.Value = (double)0.0001;
                        }
                        else if (m_datatype == typeof(decimal) ||
                                m_datatype == typeof(double) ||
                                m_datatype == typeof(float) ||
                                m_datatype == typeof(byte) ||
                                m_datatype == typeof(sbyte) ||
                                m_datatype == typeof(Int16) ||
                                m_datatype == typeof(UInt16) ||
                                m_datatype == typeof(Int32) ||
                                m_datatype == typeof(UInt32) ||
                                m_datatype == typeof(Int64) ||
                                m_datatype == typeof(UInt64))
                        {
                            result.Value = m_precision;
                        }
                        else
                        {
                            result.Value = null;
                        }
                        break;
                    }
                // Codes without their own case are looked up in m_properties. Codes that
                // ValidatePropertyID accepted but that have no entry there, such as MSIPID, end
                // here with E_INVALID_PID.
                default:
                    {
                        if (!m_properties.Contains(propertyID))
                        {
                            result.ResultID = Opc.ResultID.Da.E_INVALID_PID;
                            break;
                        }

                        result.Value = m_properties[propertyID];
                        break;
                    }
            }

            return result;
        }

        /// <summary>
        /// Creates an results object for the quality associated with an item.
        /// </summary>
        public IdentifiedResult MakeWriteResult()
        {
            IdentifiedResult result = new IdentifiedResult();
            result.ItemName = m_itemID;
            result.ItemPath = null;
            // Reports S_FALSE together with the localized text stored in the cache under
            // DEVICENOCOMM, so m_cache has to be set before this is called.
            result.ResultID = Opc.ResultID.S_FALSE;
            result.DiagnosticInfo = m_cache.GetString("DEVICENOCOMM", "");
            return result;
        } // MakeWriteResult

        /// <summary>
        /// Creates an results object for the quality associated with an item.
        /// </summary>
        public ItemValueResult MakeReadResult()
        {
            ItemValueResult result = new ItemValueResult();
            result.ItemName = m_itemID;
            result.ItemPath = null;
            result.DiagnosticInfo = m_cache.GetString("DEVICENOCOMM", "");
            // Unlike Read, the stored value is handed out without a copy, together with the
            // current quality and timestamp marked as specified.
            result.Value = m_value;
            result.Quality = m_quality;
            result.QualitySpecified = true;
            result.Timestamp = m_timestamp;
            result.TimestampSpecified = true;
            return result;
        } // MakeReadResult


        /// <summary>
        /// Sets the item to the state of a communication error.
        /// </summary>
        public void SetItemToComError(DEVICECOMERROR dev)
        {
            // The value goes back to the configured default rather than keeping the last good
            // reading. Quality and the local time of the error come from the error record.
            m_value = m_defValue;
            m_quality = dev.LastQuality;
            m_timestamp = dev.TimeOfError.ToLocalTime();
        } // SetItemToComError



        /// <summary>
        /// Writes a value.
        /// </summary>
        public IdentifiedResult Write(PropertyID propertyID, ItemValue value)
        {
            IdentifiedResult result = new IdentifiedResult();
            result.ItemName = m_itemID;
            result.ItemPath = null;
            // Only S_OK continues. Any other validation result, including E_READONLY for a
            // read-only item, is returned without touching the device.
            result.ResultID = ValidatePropertyID(propertyID, Opc.Da.accessRights.writable);
            result.DiagnosticInfo = null;

            if (result.ResultID != Opc.ResultID.S_OK)
            {
                return result;
            }

            // one always allows writes the value.
            if (propertyID == Opc.Da.Property.VALUE)
            {
                // The write parameters carry the EU limits as MaxValue and MinValue, and the
                // formula and function fields stay empty, so nothing is recalculated on the way
                // out.
                Parameters parameters = new Parameters();
                parameters.MaxValue = Double.MaxValue;
                parameters.MinValue = Double.MinValue;
                parameters.DeviceFamily = m_DeviceFamily;
                parameters.Adresse = m_Adresse;
                parameters.Interfacenummer = m_Interfacenummer;
                parameters.iso1745 = m_ISO1745Param;
                parameters.modbus = m_ModbusParam;
                parameters.opc = m_OpcParam;
                parameters.profibus = m_ProfibusParam;
                parameters.ifcParam = m_ifcParam;
                parameters.timeStamp = m_timestamp;
                parameters.SamplingRate = m_samplingRate;

                // Analog items are range-checked before anything is sent. With EU limits 0 to 100,
                // a write of 120 returns E_RANGE and the device is not contacted. An array value
                // is checked element by element, and the first element outside the limits stops
                // the write.
                switch (m_euType)
                {
                    case Opc.Da.euType.analog:
                        {
                            parameters.MaxValue = m_maxValue;
                            parameters.MinValue = m_minValue;
                            if (value != null && value.Value.GetType().IsArray)
                            {
                                // Engineering-tool items carry byte buffers, not numbers, so they
                                // skip the numeric range check.
                                if (!CheckForSpecialEngToolItem())
                                {
                                    foreach (object INVal in (Array)value.Value)
                                    {
                                        object tmp = ChangeValue(INVal, typeof(double));
                                        double doubleVal = (double)tmp;
                                        if ((doubleVal > m_maxValue) || (doubleVal < m_minValue))
                                        {
                                            result.ResultID = Opc.ResultID.Da.E_RANGE;
                                            return result; // value outside of range.
                                        }
                                    }
                                }
                            }
                            else
                            {
                                if (!CheckForSpecialEngToolItem())
                                {
                                    object tmp = ChangeValue(value.Value, typeof(double));
                                    double doubleVal = (double)tmp;
                                    if ((doubleVal > m_maxValue) || (doubleVal < m_minValue))
                                    {
                                        result.ResultID = Opc.ResultID.Da.E_RANGE;
                                        return result; // value outside of range.
                                    }
                                }
                            }
                            break;
                        }
                    // Enumerated items get the bounds 0 up to the last m_euInfo index in the
                    // parameters, but this switch does not check the value against them.
                    case Opc.Da.euType.enumerated:
                        {
                            parameters.MaxValue = m_euInfo.Length - 1;
                            parameters.MinValue = 0;
                            break;
                        }
                }

                // The port has to be open, or be opened here, before the write. A quality other
                // than Good ends in the failure branch below with S_FALSE.
                Quality quality = CheckForOpeningComport(ref parameters);
                if (quality == Opc.Da.Quality.Good)
                {
                    IdentifiedResult writeResult;

                    // update the value in the cache which will notify subscription that a change occured.
                    writeResult = WriteMeasValuestoDevice(value, parameters, ref quality);
                    if (writeResult.ResultID == Opc.ResultID.S_OK && quality == Opc.Da.Quality.Good)
                    {
                        // For engineering-tool items, WritingSpecialEngToolItem has already stored
                        // the device's response in m_value, so the request buffer must not replace
                        // it.
                        if (!CheckForSpecialEngToolItem())
                        {
                            m_value = Opc.Convert.Clone(value.Value);
                        }
                        // A quality or timestamp supplied by the client takes precedence over the
                        // write quality and the current time.
                        if (value.QualitySpecified)
                        {
                            m_quality = value.Quality;
                        }
                        else
                        {
                            m_quality = quality;
                        }
                        if (value.TimestampSpecified)
                        {
                            m_timestamp = value.Timestamp;
                        }
                        else
                        {
                            m_timestamp = TordeVel.HighResClock.Now;
                        }
                        result.ResultID = Opc.ResultID.S_OK;
                    }
                    else
                    {
                        // A failed write keeps the write routine's ResultID and its diagnostic
                        // text, or uses the localized CANNOTWRITE text when there is none, and
                        // records the write quality.
                        result.ResultID = writeResult.ResultID;
                        if (writeResult.DiagnosticInfo != null)
                        {
                            result.DiagnosticInfo = writeResult.DiagnosticInfo;
                        }
                        else
                        {
                            result.DiagnosticInfo = m_cache.GetString("CANNOTWRITE", "");
                        }
                        m_quality = quality;
                        m_timestamp = TordeVel.HighResClock.Now;
                    }
                }
                else
                {
                    m_quality = quality;
                    m_timestamp = TordeVel.HighResClock.Now;
                    result.ResultID = Opc.ResultID.S_FALSE;
                    result.DiagnosticInfo = m_cache.GetString("CANNOTWRITE", "");
                }
                return result;
            }

            // validate the new value.
            PropertyDescription pd = PropertyDescription.Find(propertyID);

            if (pd == null)
            {
                result.ResultID = Opc.ResultID.Da.E_INVALID_PID;
                return result;
            }

            // The casts in the cases below rely on this check: a value whose type differs from the
            // table's type returns E_BADTYPE before any field changes.
            if (!pd.Type.IsInstanceOfType(value.Value))
            {
                result.ResultID = Opc.ResultID.Da.E_BADTYPE;
                return result;
            }

            switch (propertyID.Code)
            {
                case DATATYPE:
                    {
                        result.ResultID = Opc.ResultID.Da.E_READONLY;
                        break;
                    }
                case QUALITY:
                    {
                        result.ResultID = Opc.ResultID.Da.E_READONLY;
                        break;
                    }
                case TIMESTAMP:
                    {
                        result.ResultID = Opc.ResultID.Da.E_READONLY;
                        break;
                    }
                case ACCESSRIGHTS:
                    {
                        result.ResultID = Opc.ResultID.Da.E_READONLY;
                        break;
                    }
                case SCANRATE:
                    {
                        // The new scan rate only changes what SCANRATE reports. The poll period in
                        // m_samplingRate stays as it is.
                        m_scanRate = (float)value.Value;
                        break;
                    }
                case EUTYPE:
                    {
                        result.ResultID = Opc.ResultID.Da.E_READONLY;
                        break;
                    }
                case EUINFO:
                    {
                        result.ResultID = Opc.ResultID.Da.E_READONLY;
                        break;
                    }
                case HIGHEU:
                    {
                        // Changing an EU limit affects the next write range check, CheckValue and
                        // the deadband span at once, but m_euInfo keeps the strings built at
                        // setup.
                        m_maxValue = (Double)value.Value;
                        break;
                    }
                case LOWEU:
                    {
                        m_minValue = (Double)value.Value;
                        break;
                    }
                case HIGHIR:
                    {
                        result.ResultID = Opc.ResultID.Da.E_READONLY;
                        break;
                    }
                case LOWIR:
                    {
                        result.ResultID = Opc.ResultID.Da.E_READONLY;
                        break;
                    }
                case CLOSELABEL:
                    {
                        m_closeLabel = (String)Opc.Convert.Clone(value.Value);
                        break;
                    }
                case OPENLABEL:
                    {
                        m_openLabel = (String)Opc.Convert.Clone(value.Value);
                        break;
                    }
                case ENGINEERINGUNITS:
                    {
                        result.ResultID = Opc.ResultID.Da.E_READONLY;
                        break;
                    }
                case DESCRIPTION:
                    {
                        m_description = (String)Opc.Convert.Clone(value.Value);
                        break;
                    }
                case DEFAULTVALUE:
                    {
                        // The default is stored as given, with no copy and no type conversion. It
                        // is used by SetItemToComError and, through ChangeValue, by failed device
                        // reads.
                        m_defValue = value.Value;
                        break;
                    }
                case INVIEWERVISIBLE:
                case VIEWERSENDTYPE:
                case VIEWERSENDDATA:
                case TAG:
                    {
                        result.ResultID = Opc.ResultID.Da.E_READONLY;
                        break;
                    }

                default:
                    {
                        if (!m_properties.Contains(propertyID))
                        {
                            result.ResultID = Opc.ResultID.Da.E_INVALID_PID;
                            break;
                        }

                        // Dynamic properties keep a copy of the written value, so later changes to
                        // the client's object do not reach the stored property.
                        m_properties[propertyID] = Opc.Convert.Clone(value.Value);
                        break;
                    }
            }
            return result;
        }

        /// <summary>
        /// Polls the item for interface IfcNr using a fixed grid of sampling periods. It returns 0
        /// for another interface or an inactive item, 2 while the current period has already been
        /// read, 1 after a read, and -1 after a read that follows missed periods. A device read
        /// happens only in the 1 and -1 cases.
        /// </summary>
        public short Update1(short IfcNr)
        {
            short bRet = 0;

            if (m_Interfacenummer != IfcNr)
                return 0;

            if (!m_active)
                return 0;

            // Update1 splits the clock into whole sampling periods, taking one millisecond as
            // 10,000 clock ticks. At 100 ms a period is 1,000,000 ticks, and ticksNow is the index
            // of the current period. m_LastUpdateTimer holds raw UTC ticks, as Update and
            // UpdateValueOfReadlist store them, and lastPeriod is its period index.
            Int64 nSecIntv = m_samplingRate * 10000L;
            Int64 tempTicks = TordeVel.HighResClock.UtcNowTicks;
            Int64 ticksNow = tempTicks / nSecIntv;
            Int64 lastPeriod = m_LastUpdateTimer / nSecIntv;
            // Still within the period of the last read, so no read is made and the caller gets 2.
            // The first such call only marks the item as read.
            if (ticksNow <= lastPeriod)
            {
                if (!m_FirstReadDone)
                {
                    m_FirstReadDone = true;
                }
                return 2; // App needs to read item
            }

            if (m_itemID.IndexOf("PELRAVEL_Internals") == -1)
            {
                // A gap of more than two periods counts as missed. With the last read in period
                // 50, a poll in period 52 returns 1 and a poll in period 53 returns -1. The first
                // read (timer still 0) and items whose ID contains "PELRAVEL_Internals" never
                // report -1.
                if (m_LastUpdateTimer > 0 && ticksNow > (lastPeriod + (Int64)2))
                {
                    bRet = -1; // Update missed
                }
                else
                {
                    bRet = 1; // Updated needed
                }
            }
            else
            {
                bRet = 1; // Updated needed
            }

            // The raw ticks are stored before the device read, so a slow read does not move the
            // start of the next period.
            m_LastUpdateTimer = tempTicks;
            m_FirstReadDone = true;
            // The instrument range goes in as MaxValue and MinValue, and the EU limits as HighEU
            // and LowEU, which is the pair CheckValue tests in turn.
            Parameters parameters = new Parameters();
            parameters.SamplingRate = m_samplingRate;
            parameters.MaxValue = m_maxRange;
            parameters.MinValue = m_minRange;
            parameters.HighEU = m_maxValue;
            parameters.LowEU = m_minValue;
            parameters.DefValue = m_defValue;
            parameters.Formel = m_FormelString;
            parameters.Function = m_PELRAVELFunction;
            parameters.DeviceFamily = m_DeviceFamily;
            parameters.Adresse = m_Adresse;
            parameters.Interfacenummer = m_Interfacenummer;
            parameters.iso1745 = m_ISO1745Param;
            parameters.modbus = m_ModbusParam;
            parameters.opc = m_OpcParam;
            parameters.profibus = m_ProfibusParam;
            parameters.ifcParam = m_ifcParam;
            parameters.timeStamp = m_timestamp;

            // Enumerated items replace the instrument range with 0 up to the last label index.
            // With four labels in m_euInfo the allowed values are 0 to 3.
            switch (m_euType)
            {
                case Opc.Da.euType.analog:
                    {
                        parameters.HighEU = m_maxValue;
                        parameters.LowEU = m_minValue;
                        break;
                    }
                case Opc.Da.euType.enumerated:
                    {
                        parameters.MaxValue = m_euInfo.Length - 1;
                        parameters.MinValue = 0;
                        break;
                    }
            }

            // The port check result becomes the item's quality, so when the port cannot be opened
            // the item shows that failure even though no read was tried.
            m_quality = CheckForOpeningComport(ref parameters);
            if (m_quality == Quality.Good)
            {
                // The private overload stores the value, gradient and timestamp itself, so its
                // return value is not needed here.
                Update1(m_value, parameters, true, tempTicks);
            }
            return bRet;
        }

        // move the current value to the current time and update the quality
        public short Update(short IfcNr)
        {
            short bRet = 0;

            if (m_Interfacenummer != IfcNr)
                return 0;

            if (!m_active)
                return 0;

            // Unlike Update1, this works from elapsed time instead of a fixed grid. A read is due
            // once a full sampling period has passed since the last one, or when the stored time
            // lies ahead of the clock.
            Int64 samplingRate = TordeVel.HighResClock.MsToTicks(m_samplingRate);
            Int64 ticksNow = TordeVel.HighResClock.UtcNowTicks;
            Int64 nextUpdateTicks = m_LastUpdateTimer + samplingRate;
            // With a 1000 ms period and the last update at T, a poll at T + 400 ms returns 2, and
            // a poll at T + 1000 ms goes on to read.
            if (ticksNow < nextUpdateTicks && m_LastUpdateTimer <= ticksNow)

            {
                if (!m_FirstReadDone)
                {
                    m_FirstReadDone = true;
                }
                return 2; // App needs to read item
            }

            if (m_itemID.IndexOf("PELRAVEL_Internals") == -1)
            {
                if (m_LastUpdateTimer > 0)
                {
                    // Any gap between the last update and now that CalcTimeSpan reports as over
                    // 0.5 ms counts as missed. Update1, by contrast, only counts a gap of more
                    // than two periods.
                    if (TordeVel.HighResClock.CalcTimeSpan(m_LastUpdateTimer, ticksNow).TotalMilliseconds > 0.5)
                    {
                        bRet = -1; // Update missed
                    }
                    else
                    {
                        bRet = 1; // Updated needed
                    }
                }
                else
                {
                    bRet = 1; // Updated needed
                }
            }
            else
            {
                bRet = 1; // Updated needed
            }


            // The new time is stored before the private Update runs, so the next due time is
            // counted from the start of this poll.
            m_LastUpdateTimer = ticksNow;
            m_FirstReadDone = true;
            Update(ticksNow);
            return bRet;
        }


        /// <summary>
        /// Registers a user when sAddOrRemove is positive and removes one otherwise, then returns
        /// the new count. Any count above zero makes the item active, and a count of zero restores
        /// the configured activity.
        /// </summary>
        public uint ItemInUseCounter(short sAddOrRemove)
        {
            bool bCurrentState = m_active;

            if (sAddOrRemove > 0)
            {
                // Item is now in use
                m_InUseCount++;
            }
            else
            {
                // Item is not in use anymore
                if (m_InUseCount > 0)
                {
                    m_InUseCount--;
                }
            }

            if (m_InUseCount > 0)
            {
                if (m_active == false)
                {
                    // Moving from inactive to active resets the timer to now. As a result, both
                    // Update and Update1 return 2 until a period has passed, which delays the
                    // first device read by up to one sampling period.
                    m_LastUpdateTimer = TordeVel.HighResClock.UtcNowTicks;
                }
                m_active = true;  // Item is in use
            }
            else
            {
                m_active = m_bActiveInConfigDB; // Item is not in use, once it was active because that's how it was configured.
            }

            // Only a real change from active to inactive removes an OPC item from its
            // subscription. An item configured active in the database never makes that change
            // here.
            if (bCurrentState && !m_active)
            {
                if (m_DeviceFamily == (short)COMMUNCI.OPCIF)
                {
                    RemoveItemFromSubscription(m_ifcParam, m_OpcParam, m_samplingRate);
                }
            }
            return m_InUseCount;
        }

        /// <summary>
        /// Fits a requested sampling rate to the item. -9999 asks for the device minimum, any other
        /// negative gives -1, and 0 gives the item's own rate. Positive requests are rounded up to
        /// a multiple of the item's rate raised to the device minimum.
        /// </summary>
        public int AdjustItemSamplingRate(int nSamplingRate)
        {
            int nMinRate = m_samplingRate;

            if (nSamplingRate == -9999)
            {
                // A request of 0 returns the plain minimum for the family, for example 10 for OPC
                // or 5 for Profibus.
                nMinRate = GetAccurateScanrateForDevice(0, (short)DeviceFamily);
                return nMinRate;
            }

            // -1 is the highest possible rate
            if (nSamplingRate < 0)
            {
                return -1; // Error -1, only positive values are allowed
            }

            // check of the device supports sampling rate;
            if (nMinRate < GetAccurateScanrateForDevice(m_samplingRate, (short)DeviceFamily))
            {
                nMinRate = GetAccurateScanrateForDevice(m_samplingRate, (short)DeviceFamily);
            }

            // Keeps the modulo below from dividing by zero when the item's own rate is 0 or
            // negative.
            if (nMinRate <= 0)
            {
                nMinRate = 1;
            }

            // With an item rate of 100, a request of 250 becomes (2 + 1) * 100 = 300, while a
            // request of 300 is returned as it is.
            if (nSamplingRate > 0 && (nSamplingRate % nMinRate) != 0)
            {
                // adjust to the device's sampling rate
                return (((nSamplingRate / nMinRate) + 1) * nMinRate);
            }
            else
            {
                if (nSamplingRate <= 0)
                    return nMinRate;
                else
                    return nSamplingRate;
            }
        }

        /// <summary>
        /// Checks if value changed enough to be stored to database
        /// </summary>
        public bool CheckValueForDeadBand()
        {
            try
            {
                Double OrgPercentValue = 0.0;
                Double OrgEUValue = 0.0;
                Double HistoryEUValue = 0.0;
                Double fRange = 0.0;

                // No data reduction, no previously stored value, or no current value all count as
                // a change that must be stored.
                if (DeadBand <= 0 || LastHisValue == null || Value == null)
                    return true;

                // The deadband is a percentage of the EU span: a deadband of 2.5 gives a fraction
                // of 0.025.
                OrgPercentValue = DeadBand / 100f;

                fRange = (Double)m_maxValue - (Double)m_minValue;

                // A zero span would divide by zero below, so every value is stored in that case.
                if (fRange == 0.0)
                    return true;

                // Array values are compared with nothing here and always report false.
                if (Value.GetType().IsArray)
                {
                    return false;
                }
                else
                {
                    OrgEUValue = (Double)Opc.Convert.ChangeType(Value, typeof(double));
                }

                if (LastHisValue.GetType().IsArray)
                {
                    return false;
                }
                else
                {
                    HistoryEUValue = (Double)Opc.Convert.ChangeType(LastHisValue, typeof(double));
                }

                // With EU limits 0 to 200, a 1 percent deadband and 50 stored last, a new value of
                // 52 gives 2/200 = 0.01, which is not above 0.01, so it is not stored. A value of
                // 53 gives 0.015 and is stored.
                if (Math.Abs((OrgEUValue - HistoryEUValue) / fRange) > OrgPercentValue)
                    return true;
                else
                    return false;

            }
            catch
            {
                return false;
            }
        }
        #endregion




        #region External access to intern members

        public string ItemID
        {
            get { return m_itemID; }
        }

        public Type DataType
        {
            // Null until Initialize, or the value-taking constructor, has set a type.
            get { return m_datatype; }
        }

        public int SamplingRate
        {
            get { return m_samplingRate; }
        }

        public short DeviceFamily
        {
            get { return m_DeviceFamily; }
        }

        public short DeviceAddress
        {
            get { return m_Adresse; }
            // Changing the address takes effect at the next device call, since every poll and
            // write copies it into a fresh Parameters value.
            set { m_Adresse = value; }
        }

        public byte IfcNr
        {
            get { return m_Interfacenummer; }
        }

        public short FbNr
        {
            get { return m_ISO1745Param.fbNr; }
        }

        public short FNr
        {
            get { return m_ISO1745Param.fNr; }
        }

        public short Code
        {
            get { return m_ISO1745Param.code; }
        }

        public byte BitNr
        {
            get { return m_ISO1745Param.bitNr; }
        }

        public ushort SpeicherAdresse
        {
            get { return m_ModbusParam.SpeicherAdresse; }
        }

        public byte Format
        {
            get { return m_ModbusParam.Format; }
        }

        public byte ReadCode
        {
            get { return m_ModbusParam.ReadCode; }
        }

        public byte WriteCode
        {
            get { return m_ModbusParam.WriteCode; }
        }

        public UInt32 IdentNumber
        {
            get { return m_ModbusParam.Ident; }
        }

        public ushort ModbusIndex
        {
            get { return m_ModbusParam.ModbusIndex; }
        }

        public ushort ReqDatatype
        {
            get { return m_ModbusParam.Datentyp; }
        }

        /// <summary>
        /// Returns the value of the item.
        /// </summary>
        public object Value
        {
            // The stored object itself is returned, with no copy, so a caller that changes an
            // array value changes the item.
            get { return m_value; }

        } // Value

        /// <summary>
        /// Returns the last value of the item which was stored to database
        /// </summary>
        public object LastHisValue
        {
            get { return m_LastHisValue; }
            // The caller decides what counts as stored history. This item only compares against
            // the value in CheckValueForDeadBand.
            set { m_LastHisValue = value; }
        } // LastHisValue

        public object Gradient
        {
            get { return m_GradientValue; }
        } // Gradient

        /// <summary>
        /// Returns the quality of the data.
        /// </summary>
        public Quality Quality
        {
            get { return m_quality; }
        } // Quality

        /// <summary>
        /// The timestamp assoicated with the value.
        /// </summary>
        public DateTime TimeStamp
        {
            get { return m_timestamp; }
        } // TimeStamp

        public bool Active
        {
            get { return m_active; }
        } // Active

        /// <summary>
        /// Returns the default value of the item.
        /// </summary>
        public object DefaultValue
        {
            get { return m_defValue; }
        } // DefaultValue

        /// <summary>
        /// Returns the list of items which are read together with this item.
        /// </summary>
        public ArrayList ReadList
        {
            // The list reference itself is returned, so changes made through it change what the
            // next poll reads.
            get { return m_readList; }
        } // Readlist

        /// <summary>
        /// The list is shared, not copied. For Modbus the request is built from the list alone, so
        /// this item is read only if it is a member. Other families put this item in the first slot
        /// and the active members after it.
        /// </summary>
        public void AddReadList(ArrayList readList)
        {
            m_readList = readList;
        }

        public float DeadBand
        {
            get
            {
                // Values outside the range from just above 0 to 100 report -1, so a configured 150
                // acts like no deadband at all.
                if (m_DeadBand > 0.0 && m_DeadBand <= 100.0)
                    return m_DeadBand;
                else
                    return -1;
            } // Datenreduktion

        } // DeadBand

        public string GetKanalName()
        {
            return m_KanalName;
        }


        public ISO1745READWRITE GetISO1745Param()
        {
            return m_ISO1745Param;
        }


        public KANALMODBUS GetModbusParam()
        {
            return m_ModbusParam;
        }


        public KANALOPC GetOpcParam()
        {
            return m_OpcParam;
        }


        public PROFIBUSREADWRITE GetProfibusParam()
        {
            return m_ProfibusParam;
        }

        /// <summary>
        /// Has to be called before the first poll or write, because the port check and every device
        /// routine read ComClass from this parameter set.
        /// </summary>
        public void SetIfcPram(IFCPARAMETER ifcParam)
        {
            m_ifcParam = ifcParam;
        }

        /// <summary>
        /// Set new Value
        /// </summary>
        public void SetValue(object newValue, bool bQuality)
        {
            // The value is always replaced, even by null. Quality becomes Good only for a non-null
            // value with bQuality set, and the timestamp is not touched.
            m_value = newValue;
            if (newValue != null)
            {
                if (bQuality)
                {
                    m_quality = Opc.Da.Quality.Good;
                }
            }
        } // Set Value

        public uint PID
        {
            get { return m_pelravelPID; }
        }

        #endregion

        #region Private Members

        /// <summary>
        /// Reads the item from the database and sets up the internal values.
        /// </summary>
        private object ReadItemFromDatabase(ItemsInDatabase reader, Type datatype)
        {
            KANALCOMMON Common = new KANALCOMMON();
            object retObj = null;
            bool opcItem = false;

            // When the caller passes no usable type, the type is read again from the reader's
            // canonical type string.
            if (datatype == null || datatype == typeof(object))
            {
                datatype = ReadType(reader, reader.GetCanonialTypeString());
            }

            object defaultValue;
            short nDeviceFamily = reader.GetDeviceFamily();  // Get DeviceType

            // The reader fills Common and returns either a family-specific record or an Int16
            // marker. A null result returns before any field changes.
            retObj = reader.GetDataFromReader(ref Common);

            if (retObj != null)
            {
                m_DeviceFamily = nDeviceFamily;
                m_Adresse = Common.Adresse;
                m_Interfacenummer = Common.Interfacenummer;
                m_samplingRate = Common.Intervall;
                // Loaded items start as Bad with waiting-for-initial-data bits until their first
                // read. Only the simulation branch below overrides this with Good.
                m_quality = Opc.Da.Quality.Bad;
                m_quality.QualityBits = Opc.Da.qualityBits.badWaitingForInitialData;
                m_accessRights = (Opc.Da.accessRights)Common.Accessrights;
                // The configured interval is raised to the family minimum for the scan rate. An
                // ISO1745 item with an interval of 50 reports a scan rate of 100, while
                // m_samplingRate stays 50.
                m_scanRate = GetAccurateScanrateForDevice(m_samplingRate, nDeviceFamily);
                // The instrument range and the EU limits both start from the same configured
                // range. Only later writes of HIGHEU or LOWEU separate them.
                m_maxRange = Common.HighInstrRange;
                m_minRange = Common.LowInstrRange;
                m_maxValue = Common.HighInstrRange;
                m_minValue = Common.LowInstrRange;
                m_closeLabel = Common.ContactCloseLabel;
                m_openLabel = Common.ContactOpenLabel;
                m_euType = Opc.Da.euType.analog;
                m_euInfo = new string[2];
                m_euInfo[0] = m_minValue.ToString();
                m_euInfo[1] = m_maxValue.ToString();
                // A deactivated item starts inactive, and this configured state is what
                // ItemInUseCounter returns to once no users remain.
                m_active = Common.Deaktiviert ? false : true;
                m_bActiveInConfigDB = m_active;
                opcItem = Common.OpcItem;
                m_description = Common.Beschreibung;
                m_engUnits = Common.Einheit;
                // The default is converted to the item's type through ChangeValue, which first
                // tries to read a string default as a date and then uses its tick count.
                m_defValue = ChangeValue(Common.DefaultValue, m_datatype);
                m_KanalName = Common.Kanalname;
                m_pelravelPID = Common.PID;
                // Convert.ToSingle turns the configured data reduction into the deadband
                // percentage, and DeadBand filters it later.
                m_DeadBand = (float)System.Convert.ToSingle(Common.Datenreduktion);
                m_InViewerVisible = Common.InViewerVisible;
                m_ViewerSendType = Common.ViewerSendType;
                m_ViewerSendData = Common.ViewerSendData;
                m_Tag = Common.Tag;
                m_BitNr = Common.BitNr;
                defaultValue = m_defValue;

                // A formula is stored only when it is enabled. Otherwise m_FormelString stays null
                // and CalculateMeasValue leaves raw readings alone.
                if (Common.Formel_aktivieren)
                {
                    m_FormelString = Common.Formel;
                }

                if (Common.PELRAVELFunktion_aktivieren)
                {
                    m_PELRAVELFunction = Common.PELRAVELFunktion;
                }

                // Each family branch needs both the family code and the runtime type of the
                // returned record to match. On a mismatch the protocol parameters keep their
                // defaults, and the device calls use those.
                if (nDeviceFamily == (short)COMMUNCI.ISO1745 && retObj.GetType() == typeof(KANALISO1745))
                {
                    KANALISO1745 ISODevice = (KANALISO1745)retObj;

                    m_ISO1745Param.fbNr = ISODevice.Funktionsblocknummer;
                    m_ISO1745Param.fNr = ISODevice.Funktionsnummer;
                    m_ISO1745Param.code = ISODevice.Code;
                    m_ISO1745Param.bitNr = ISODevice.Bit;
                    m_ISO1745Param.iFormat = ISODevice.B1Format;
                    m_ISO1745Param.Float_Int = ISODevice.B1Format;
                    m_ISO1745Param.pos = ISODevice.ArrayPosition;
                    m_ISO1745Param.devType = Common.DeviceCode;

                    // ISO1745 floating-point items report a precision of 1, and all others 0.
                    if (datatype == typeof(float) || datatype == typeof(float[]) || datatype == typeof(double) || datatype == typeof(double[]))
                    {
                        m_precision = 1; // foreseen precision
                    }
                    else
                    {
                        m_precision = 0;
                    }
                    defaultValue = m_defValue;
                }
                else if (nDeviceFamily == (short)COMMUNCI.MODBUS && retObj.GetType() == typeof(KANALMODBUS))
                {
                    KANALMODBUS Modbus = (KANALMODBUS)retObj;
                    m_ModbusParam.SpeicherAdresse = Modbus.SpeicherAdresse;
                    m_ModbusParam.ReadCode = Modbus.ReadCode;
                    m_ModbusParam.WriteCode = Modbus.WriteCode;
                    m_ModbusParam.Bit = Modbus.Bit;
                    m_ModbusParam.Canonialtype = Modbus.Format;
                    m_ModbusParam.Format = Modbus.Format;
                    m_ModbusParam.NoDec = Modbus.NoDec;
                    m_ModbusParam.Datentyp = Modbus.Datentyp;
                    m_ModbusParam.ModbusIndex = Modbus.ModbusIndex;
                    m_ModbusParam.Ident = Modbus.Ident;
                    if (datatype == typeof(float))
                    {
                        m_precision = 7; // foreseen precision
                    }
                    else
                    {
                        m_precision = 0;
                    }

                    defaultValue = m_defValue;

                }

                // This starts a new if-chain, so the simulation, OPC and plugin branches below are
                // tested only when the item is not a Profibus one.
                if (nDeviceFamily == (short)COMMUNCI.PROFIBUS && retObj.GetType() == typeof(KANALPROFIBUS))
                {
                    KANALPROFIBUS Profibus = (KANALPROFIBUS)retObj;
                    m_ProfibusParam.usMemAddr = Profibus.usMemAddr;
                    m_ProfibusParam.bitNr = Profibus.bitNr;
                    m_ProfibusParam.iFormat = Profibus.iFormat;
                    m_ProfibusParam.NoDec = Profibus.NoDec;
                    // The Profibus read/write flag is 1 for write-only access, 3 for the combined
                    // readable and writable flags, and 0 for anything else.
                    m_ProfibusParam.ReadWrite = (m_accessRights == Opc.Da.accessRights.writable) ? (byte)1 : ((m_accessRights == (Opc.Da.accessRights.readable | Opc.Da.accessRights.writable)) ? (byte)3 : (byte)0);
                    // Profibus needs the node address in its own record, so it is copied from the
                    // common configuration.
                    m_ProfibusParam.addr = m_Adresse; // Has to be set manually as the parameter is also used by other Ifc-Types

                    if (datatype == typeof(float) || datatype == typeof(float[]) || datatype == typeof(double) || datatype == typeof(double[]))
                    {
                        m_precision = 7;
                    }
                    else
                    {
                        m_precision = 0;
                    }
                    defaultValue = m_defValue;
                }
                else if (nDeviceFamily == (short)COMMUNCI.SIMULATION && retObj.GetType() == typeof(Int16) && (short)retObj == 10)
                {
                    if (datatype == typeof(Double))
                    {
                        m_precision = 15;
                    }
                    else if (datatype == typeof(float))
                    {
                        m_precision = 7;
                    }
                    else
                    {
                        m_precision = 0;
                    }
                    defaultValue = m_defValue;
                    m_quality = Opc.Da.Quality.Good; //Just default !!!
                }
                else if (nDeviceFamily == (short)COMMUNCI.OPCIF && retObj.GetType() == typeof(KANALOPC))
                {
                    KANALOPC OpcDevice = (KANALOPC)retObj;
                    m_OpcParam.OPCItem = OpcDevice.OPCItem;

                    if (datatype == typeof(Double))
                    {
                        m_precision = 15;
                    }
                    else if (datatype == typeof(float))
                    {
                        m_precision = 7;
                    }
                    else
                    {
                        m_precision = 0;
                    }
                    defaultValue = m_defValue;
                }
                else if (nDeviceFamily == (short)COMMUNCI.GENERICPLUGINIF && retObj.GetType() == typeof(Int16) && (short)retObj == (short)COMMUNCI.GENERICPLUGINIF)
                {
                    m_datatype = typeof(string); // overwrite type!!!
                    m_precision = 0;
                    defaultValue = "";
                }
            }
            else
            {
                return null;
            }

            // Inactive items that are not OPC items return null, so Initialize reports false,
            // although their fields have already been loaded above.
            if (m_active == false && opcItem == false)
            {
                return null;
            }

            object initialValue = null;

            // The initial value is the default converted to the resolved type, so the item shows
            // its configured default until the first read.
            initialValue = Opc.Convert.ChangeType(defaultValue, datatype);

            return initialValue;
        }

        /// <summary>
        /// Returns the smallest sampling rate a family accepts, or the request if it is larger. The
        /// minimums are 1 for simulation and Modbus, 100 for ISO1745, 10 for OPC and 5 for
        /// Profibus. A request of 50 for OPC stays 50, and a request of 3 becomes 10.
        /// </summary>
        private int GetAccurateScanrateForDevice(int ReqSamplingRate, short nDevFamily)
        {
            int nRetSamplingRate = 1;
            switch (nDevFamily)
            {
                case (int)COMMUNCI.SIMULATION:
                    {
                        if (ReqSamplingRate < 1)
                        {
                            return 1;  // default
                        }
                        else
                        {
                            return ReqSamplingRate;
                        }
                    }

                case (int)COMMUNCI.ISO1745:
                    {
                        if (ReqSamplingRate < ENGINEERINGUNITS)
                        {
                            return ENGINEERINGUNITS;  // default
                        }
                        else
                        {
                            return ReqSamplingRate;
                        }
                    }

                case (int)COMMUNCI.MODBUS:
                    {
                        if (ReqSamplingRate < 1)
                        {
                            return 1;  // default
                        }
                        else
                        {
                            return ReqSamplingRate;
                        }
                    }
                case (int)COMMUNCI.OPCIF:
                    {
                        if (ReqSamplingRate < 10)
                        {
                            return 10;  // default
                        }
                        else
                        {
                            return ReqSamplingRate;
                        }
                    }

                case (int)COMMUNCI.PROFIBUS:
                    {
                        if (ReqSamplingRate < 5)
                        {
                            return 5;  // default
                        }
                        else
                        {
                            return ReqSamplingRate;
                        }
                    }

                // Other families ignore the request. Starting from 1, the chain of checks raises
                // the result to 100 and no later check lowers it, so 100 is always returned.
                default:
                    {
                        if (nRetSamplingRate < 1)
                        {
                            nRetSamplingRate = 1;
                        }
                        if (nRetSamplingRate < ENGINEERINGUNITS)
                        {
                            nRetSamplingRate = ENGINEERINGUNITS;
                        }
                        if (nRetSamplingRate < 1)
                        {
                            nRetSamplingRate = 1;
                        }
                        if (nRetSamplingRate < 10)
                        {
                            nRetSamplingRate = 10;
                        }
                        if (nRetSamplingRate < 5)
                        {
                            nRetSamplingRate = 5;
                        }

                        return nRetSamplingRate;
                    }
            }
        }

        /// <summary>
        /// Maps an XML Schema type name to a .NET type. "byte" becomes sbyte, "unsignedByte"
        /// becomes byte, and "hexBinary" becomes string. The comparison is case-sensitive, and any
        /// unknown name gives object[], even for a scalar.
        /// </summary>
        private Type ReadType(ItemsInDatabase reader, string type)
        {
            bool inArray = false;
            string canonialStr = type;
            string fkt = null;

            if (type == null)
            {
                // Without an explicit name, the reader's canonical type string is used.
                type = reader.GetCanonialTypeString();
            }

            canonialStr = type;
            int pos = canonialStr.IndexOf(":");

            // The prefix is removed and the next letter is lowercased, so "ArrayOfUnsignedShort"
            // becomes "unsignedShort" and resolves to UInt16[].
            if (type.StartsWith(ARRAY_OF))
            {
                // remove 'ArrayOf' and make canonical
                canonialStr = type.Substring(ARRAY_OF.Length, 1).ToLower() + type.Substring(ARRAY_OF.Length + 1);
                inArray = true;
            }

            if (canonialStr == "byte")
            {
                if (!inArray)
                {
                    return typeof(sbyte);
                }

                return typeof(sbyte[]);
            }

            if (canonialStr == "unsignedByte")
            {
                if (!inArray)
                {
                    return typeof(byte);
                }

                return typeof(byte[]);
            }

            if (canonialStr == "short")
            {
                if (!inArray)
                {
                    return typeof(Int16);
                }

                return typeof(Int16[]);
            }

            if (canonialStr == "unsignedShort")
            {
                if (!inArray)
                {
                    return typeof(UInt16);
                }

                return typeof(UInt16[]);
            }

            if (canonialStr == "int")
            {
                if (!inArray)
                {
                    return typeof(Int32);
                }

                return typeof(Int32[]);
            }

            if (canonialStr == "unsignedInt")
            {
                if (!inArray)
                {
                    return typeof(UInt32);
                }

                return typeof(UInt32[]);
            }

            if (canonialStr == "long")
            {
                if (!inArray)
                {
                    return typeof(Int64);
                }

                return typeof(Int64[]);
            }

            if (canonialStr == "unsignedLong")
            {
                if (!inArray)
                {
                    return typeof(UInt64);
                }

                return typeof(UInt64[]);
            }

            if (canonialStr == "float")
            {
                if (!inArray)
                {
                    return typeof(float);
                }

                return typeof(float[]);
            }

            if (canonialStr == "double")
            {
                if (!inArray)
                {
                    return typeof(double);
                }

                return typeof(double[]);
            }

            if (canonialStr == "decimal")
            {
                if (!inArray)
                {
                    return typeof(decimal);
                }

                return typeof(decimal[]);
            }

            if (canonialStr == "string")
            {
                if (!inArray)
                {
                    return typeof(string);
                }

                return typeof(string[]);
            }

            if (canonialStr == "boolean")
            {
                if (!inArray)
                {
                    return typeof(bool);
                }

                return typeof(bool[]);
            }

            if (canonialStr == "dateTime")
            {
                if (!inArray)
                {
                    return typeof(DateTime);
                }

                return typeof(DateTime[]);
            }

            if (canonialStr == "anyType")
            {
                if (!inArray)
                {
                    return typeof(object);
                }

                return typeof(object[]);
            }

            if (canonialStr == "hexBinary")
            {
                if (!inArray)
                {
                    return typeof(string);
                }

                return typeof(string[]);
            }

            if (fkt == "http://www.w3.org/2001/XMLSchema")
            {
                return null;
            }
            // unknown type

            return typeof(object[]);
        }

        /// <summary>
        /// Checks whether a property may be accessed as asked. The descriptive codes always pass,
        /// VALUE, QUALITY and TIMESTAMP follow the item's access rights, the EU codes need an
        /// analog item, the limit codes are read-only, and unknown codes must be dynamic
        /// properties.
        /// </summary>
        public ResultID ValidatePropertyID(PropertyID propertyID, accessRights accessRequired)
        {
            switch (propertyID.Code)
            {
                case DATATYPE:
                case ACCESSRIGHTS:
                case SCANRATE:
                case EUTYPE:
                case EUINFO:
                case ENGINEERINGUNITS:
                case DESCRIPTION:
                    {
                        break;
                    }
                case VALUE:
                case QUALITY:
                case TIMESTAMP:
                    {
                        // Full read/write access or an exact match passes. Otherwise a read on a
                        // write-only item gives E_WRITEONLY and a write on a read-only item gives
                        // E_READONLY. Other requested flags, such as both bits together, fall
                        // through to S_OK.
                        if (m_accessRights == accessRights.readWritable)
                        {
                            break;
                        }

                        if (m_accessRights == accessRequired)
                        {
                            break;
                        }

                        switch (accessRequired)
                        {
                            case accessRights.readable:
                                {
                                    return Opc.ResultID.Da.E_WRITEONLY;
                                }

                            case accessRights.writable:
                                {
                                    return Opc.ResultID.Da.E_READONLY;
                                }
                        }
                        break;
                    }
                case HIGHEU:
                case LOWEU:
                case HIGHIR:
                case LOWIR:
                case DEFAULTVALUE:
                case MSIFUNCTION:
                case MSIPID:
                    {
                        // These codes exist only for analog items, which keeps this check in line
                        // with the list GetAvailableProperties builds.
                        if (m_euType != Opc.Da.euType.analog)
                        {
                            return Opc.ResultID.Da.E_INVALID_PID;
                        }
                        break;
                    }
                case MINIMUM_VALUE:
                case MAXIMUM_VALUE:
                case VALUE_PRECISION:
                    {
                        // The limits come from the .NET type and cannot be set, so any write
                        // request is refused.
                        if (accessRequired == accessRights.writable)
                        {
                            return Opc.ResultID.Da.E_READONLY;
                        }
                        break;
                    }
                case INVIEWERVISIBLE:
                case VIEWERSENDTYPE:
                case VIEWERSENDDATA:
                case TAG:
                    {
                        break;
                    }

                default:
                    {
                        // check for dynamically added properties.
                        if (!m_properties.Contains(propertyID))
                        {
                            return Opc.ResultID.Da.E_INVALID_PID;
                        }
                        break;
                    }
            }

            return ResultID.S_OK;
        }


        private Quality CheckForOpeningComport(ref Parameters parameters)
        {
            // Starts from Bad with configuration-error bits, so a family without a case, or a
            // failed license or type check, returns that state. Good is returned only when a port
            // is already open or opens now.
            Quality retQuality = Quality.Bad;
            retQuality.QualityBits = Opc.Da.qualityBits.badConfigurationError;
            try
            {
                switch (parameters.DeviceFamily)
                {
                    case (int)COMMUNCI.ISO1745:
                        {
                            // ComClass must be the ISO1745 class. A null ComClass throws here, and
                            // the catch below reports the item as out of service.
                            if (parameters.ifcParam.ComClass.GetType() == typeof(ISO1745))
                            {
                                ISO1745 ISOIfc = (ISO1745)parameters.ifcParam.ComClass;

                                // A negative handle leads to opening the port. Any other value
                                // counts as already open and gives Good at once.
                                if (ISOIfc.m_Hline < 0)
                                {
                                    // License values 3 and 4 allow ports 8 through 19 only,
                                    // license 5 allows any port, and every other license value
                                    // fails with a configuration error.
                                    if (m_cache.m_License == 3 || m_cache.m_License == 4)
                                    {
                                        if (!(parameters.ifcParam.ComPort >= 8 && parameters.ifcParam.ComPort <= 19))
                                        {
                                            retQuality.QualityBits = Opc.Da.qualityBits.badConfigurationError;
                                            break;
                                        }
                                    }
                                    else if (m_cache.m_License != 5)
                                    {
                                        retQuality.QualityBits = Opc.Da.qualityBits.badConfigurationError;
                                        break;
                                    }
                                    long retVal;
                                    switch (parameters.ifcParam.Protokoll)
                                    {
                                        case (int)PROTCOLTYPE.ASCII9600: // Modified ISO1745 via RS485 or M-NET, 9600 Baud, 8 Databits, no Parity, 1 Stopbit, VDE 0435 Part 3211
                                            {
                                                ISOIfc.SetComParameter(parameters.ifcParam.ComPort, (short)parameters.ifcParam.Baudrate, parameters.ifcParam.Datenbits, parameters.ifcParam.Retries, parameters.ifcParam.Timeout);
                                                retVal = ISOIfc.OpenComport((int)IFCTYPE.IFC_CM_ASCII);
                                                // Bit 2 of the output mode turns on logging of the
                                                // interface version after each open.
                                                if ((m_cache.GetOutputMode() & 2) != 0)
                                                {
                                                    m_cache.AddMessageToLogFile(2, "ISO1745: " + ISOIfc.GetVersion());
                                                }
                                                break;
                                            }

                                        // TCP variant: the serial settings are passed as well,
                                        // then the network address and port, and the connection
                                        // opens as TCP/IP.
                                        case (int)PROTCOLTYPE.ISO_TCP:
                                            {
                                                ISOIfc.SetComParameter(parameters.ifcParam.ComPort, (short)parameters.ifcParam.Baudrate, parameters.ifcParam.Datenbits, parameters.ifcParam.Retries, parameters.ifcParam.Timeout);
                                                ISOIfc.SetTcpIpParameter(parameters.ifcParam.IpAdresse, parameters.ifcParam.Port);
                                                retVal = ISOIfc.OpenComport((int)IFCTYPE.IFC_TCPIP);
                                                if ((m_cache.GetOutputMode() & 2) != 0)
                                                {
                                                    m_cache.AddMessageToLogFile(2, "ISO1745-Ethernet: " + ISOIfc.GetVersion());
                                                }
                                                break;
                                            }

                                        case (int)PROTCOLTYPE.PROFIBUS_ISO1745:
                                            {
                                                // The registry settings are written once per
                                                // interface object, and the flag keeps later opens
                                                // from writing them again. The port number given to
                                                // the interface is the configured port plus 40.
                                                if (!ISOIfc.m_bRegistryDone)
                                                {
                                                    ISOIfc.m_bRegistryDone = IFCUTILS.SetParameterInRegistry((int)parameters.ifcParam.Speicherformat, (int)parameters.ifcParam.Busformat, (int)parameters.ifcParam.Offset, parameters.ifcParam.ComPort + 1);
                                                }
                                                ISOIfc.SetComParameter((short)(parameters.ifcParam.ComPort + 40), (short)parameters.ifcParam.Baudrate, parameters.ifcParam.Datenbits, parameters.ifcParam.Retries, parameters.ifcParam.Timeout);
                                                retVal = ISOIfc.OpenComport((int)IFCTYPE.IFC_CM_ASCII);
                                                if ((m_cache.GetOutputMode() & 2) != 0)
                                                {
                                                    m_cache.AddMessageToLogFile(2, "ISO1745-Profibus: " + ISOIfc.GetVersion());
                                                }
                                                break;
                                            }

                                        default:
                                            {
                                                // An unknown protocol gets a bad-line-type code, so
                                                // it reaches the failure branch below and is logged
                                                // like a failed open.
                                                retVal = COMMERRORS.FBADLINETYPE;
                                                break;
                                            }
                                    }

                                    if (retVal == 0)
                                    {
                                        // connection succeeded
                                        retQuality = Quality.Good;
                                    }
                                    else
                                    {
                                        // A failed open is reported as a communication failure
                                        // with the general error in the vendor bits, and the
                                        // interface return code is logged.
                                        retQuality.QualityBits = Opc.Da.qualityBits.badCommFailure;
                                        retQuality.VendorBits = COMMERRORS.VendorBits(COMMERRORS.GPERR);
                                        m_cache.AddMessageToLogFile(1, "ISO1745-RC: " + retVal.ToString() + " (IFC:" + parameters.ifcParam.Nr.ToString() + ")");
                                    }
                                }
                                else
                                {
                                    retQuality = Quality.Good;
                                }
                            }
                            else
                            {
                                retQuality.QualityBits = Opc.Da.qualityBits.badConfigurationError;
                            }
                            break;
                        }

                    // Modbus follows the ISO1745 pattern: a type check, an open when the handle is
                    // negative, the same license rules, and one branch per protocol.
                    case (int)COMMUNCI.MODBUS:
                        {
                            if (parameters.ifcParam.ComClass.GetType() == typeof(Modbus))
                            {
                                Modbus modbusIfc = (Modbus)parameters.ifcParam.ComClass;
                                if (modbusIfc.m_Hline < 0)
                                {
                                    if (m_cache.m_License == 3 || m_cache.m_License == 4)
                                    {
                                        if (!(parameters.ifcParam.ComPort >= 8 && parameters.ifcParam.ComPort <= 19))
                                        {
                                            retQuality.QualityBits = Opc.Da.qualityBits.badConfigurationError;
                                            break;
                                        }
                                    }
                                    else if (m_cache.m_License != 5)
                                    {
                                        retQuality.QualityBits = Opc.Da.qualityBits.badConfigurationError;
                                        break;
                                    }
                                    long retVal;
                                    switch (parameters.ifcParam.Protokoll)
                                    {
                                        case (int)PROTCOLTYPE.MODBUS_ASCII:
                                            {
                                                modbusIfc.SetComParameter(parameters.ifcParam.ComPort, parameters.ifcParam.Baudrate, parameters.ifcParam.Datenbits, parameters.ifcParam.Parity, parameters.ifcParam.Stopbits, parameters.ifcParam.Retries, parameters.ifcParam.Timeout, (short)IFCTYPE.IFC_CM_ASCII);
                                                retVal = modbusIfc.OpenComport((int)IFCTYPE.IFC_CM_ASCII);
                                                if ((m_cache.GetOutputMode() & 2) != 0)
                                                {
                                                    m_cache.AddMessageToLogFile(2, "Modbus: " + modbusIfc.GetVersion());
                                                }
                                                break;
                                            }

                                        case (int)PROTCOLTYPE.MODBUS_ETHERNET:
                                            {
                                                modbusIfc.SetComParameter(parameters.ifcParam.ComPort, (short)parameters.ifcParam.Baudrate, parameters.ifcParam.Datenbits, parameters.ifcParam.Parity, parameters.ifcParam.Stopbits, parameters.ifcParam.Retries, parameters.ifcParam.Timeout, (short)IFCTYPE.IFC_TCPIP);
                                                modbusIfc.SetTcpIpParameter(parameters.ifcParam.IpAdresse, parameters.ifcParam.Port);
                                                retVal = modbusIfc.OpenComport((int)IFCTYPE.IFC_TCPIP);
                                                if ((m_cache.GetOutputMode() & 2) != 0)
                                                {
                                                    m_cache.AddMessageToLogFile(2, "Modbus-Ethernet: " + modbusIfc.GetVersion());
                                                }
                                                break;
                                            }

                                        // TCP and bridge set the serial mode to ASCII but still
                                        // open the connection as TCP/IP, after the network address
                                        // has been set.
                                        case (int)PROTCOLTYPE.MODBUS_TCP:
                                        case (int)PROTCOLTYPE.MODBUS_BRIDGE:
                                            {
                                                modbusIfc.SetComParameter(parameters.ifcParam.ComPort, (short)parameters.ifcParam.Baudrate, parameters.ifcParam.Datenbits, parameters.ifcParam.Parity, parameters.ifcParam.Stopbits, parameters.ifcParam.Retries, parameters.ifcParam.Timeout, (short)IFCTYPE.IFC_CM_ASCII);
                                                modbusIfc.SetTcpIpParameter(parameters.ifcParam.IpAdresse, parameters.ifcParam.Port);
                                                retVal = modbusIfc.OpenComport((int)IFCTYPE.IFC_TCPIP);
                                                if ((m_cache.GetOutputMode() & 2) != 0)
                                                {
                                                    m_cache.AddMessageToLogFile(2, "Modbus-TCP/IP: " + modbusIfc.GetVersion());
                                                }
                                                break;
                                            }

                                        default:
                                            {
                                                retVal = COMMERRORS.FBADLINETYPE;
                                                break;
                                            }
                                    }

                                    if (retVal == 0)
                                    {
                                        // connection succeeded
                                        retQuality = Quality.Good;
                                    }
                                    else
                                    {
                                        retQuality.QualityBits = Opc.Da.qualityBits.badCommFailure;
                                        retQuality.VendorBits = COMMERRORS.VendorBits(COMMERRORS.GPERR);
                                        m_cache.AddMessageToLogFile(1, "MODBUS-RC: " + retVal.ToString() + " (IFC:" + parameters.ifcParam.Nr.ToString() + ")");
                                    }
                                }
                                else
                                {
                                    retQuality = Quality.Good;
                                }
                            }
                            else
                            {
                                retQuality.QualityBits = Opc.Da.qualityBits.badConfigurationError;
                            }
                            break;
                        }

                    // Simulation needs no connection object: ComClass must be null and the license
                    // must be 5. Licenses 3 and 4, like any other value, are rejected.
                    case (int)COMMUNCI.SIMULATION:
                        {
                            if (parameters.ifcParam.ComClass == null)
                            {
                                if (m_cache.m_License == 3 || m_cache.m_License == 4)
                                {
                                    retQuality.QualityBits = Opc.Da.qualityBits.badConfigurationError;
                                    break;
                                }

                                if (m_cache.m_License != 5)
                                {
                                    retQuality.QualityBits = Opc.Da.qualityBits.badConfigurationError;
                                    break;
                                }

                                retQuality = Quality.Good;
                            }
                            else
                            {
                                retQuality.QualityBits = Opc.Da.qualityBits.badConfigurationError;
                            }
                            break;
                        }

                    case (int)COMMUNCI.PROFIBUS:
                        {
                            // Profibus accepts only license 5. Unlike ISO1745 and Modbus, the
                            // vendor bits carry the actual return code of the open.
                            if (parameters.ifcParam.ComClass.GetType() == typeof(Profibus))
                            {
                                Profibus PbIfc = (Profibus)parameters.ifcParam.ComClass;

                                if (PbIfc.m_Hline < 0)
                                {
                                    if (m_cache.m_License == 3 || m_cache.m_License == 4)
                                    {
                                        retQuality.QualityBits = Opc.Da.qualityBits.badConfigurationError;
                                        break;
                                    }

                                    if (m_cache.m_License != 5)
                                    {
                                        retQuality.QualityBits = Opc.Da.qualityBits.badConfigurationError;
                                        break;
                                    }

                                    PbIfc.SetProfibusParameter((int)parameters.ifcParam.Speicherformat, (int)parameters.ifcParam.Busformat, (int)parameters.ifcParam.Offset);
                                    // As in the Profibus-ISO1745 variant, the interface gets the
                                    // configured port plus 40.
                                    PbIfc.SetComParameter((short)(parameters.ifcParam.ComPort + 40), (short)parameters.ifcParam.Retries, parameters.ifcParam.Timeout);
                                    long retVal = PbIfc.OpenComport();
                                    if ((m_cache.GetOutputMode() & 2) != 0)
                                    {
                                        m_cache.AddMessageToLogFile(2, "Profibus: " + PbIfc.GetVersion());
                                    }

                                    if (retVal == 0)
                                    {
                                        // connection succeeded
                                        retQuality = Quality.Good;
                                    }
                                    else
                                    {
                                        retQuality.QualityBits = Opc.Da.qualityBits.badCommFailure;
                                        retQuality.VendorBits = COMMERRORS.VendorBits(retVal);
                                        m_cache.AddMessageToLogFile(1, "Profibus: " + retVal.ToString() + " (IFC:" + parameters.ifcParam.Nr.ToString() + ")");
                                    }
                                }
                                else
                                {
                                    retQuality = Quality.Good;
                                }
                            }
                            else
                            {
                                retQuality.QualityBits = Opc.Da.qualityBits.badConfigurationError;
                            }
                            break;
                        }
                    case (int)COMMUNCI.OPCIF:
                        {
                            // The client interface, like Profibus, is opened only under license 5.
                            if (m_cache.m_License != 5)
                            {
                                break;
                            }
                            // ComClass is cast without a type check, so a wrong class throws and
                            // ends in the catch below. A client that is already connected skips
                            // OpenConnection.
                            MSIOPCClientDLL pelravelOpc = (MSIOPCClientDLL)parameters.ifcParam.ComClass;
                            long retVal = pelravelOpc.m_Connected ? 0 : pelravelOpc.OpenConnection(parameters.ifcParam.OPCserver, parameters.ifcParam.OPCNode);
                            if (retVal == 0)
                            {
                                retQuality = Quality.Good;
                            }
                            else
                            {
                                retQuality.QualityBits = Opc.Da.qualityBits.badCommFailure;
                                retQuality.VendorBits = COMMERRORS.VendorBits(retVal);
                            }
                            break;
                        }
                    // The plugin device, the special device and the internal items need no port.
                    case (int)COMMUNCI.GENERICPLUGINIF:
                        {
                            retQuality = Quality.Good;
                            break;
                        }
                    // The status items from InitCommStatusItem use family 998, so their port check
                    // always succeeds.
                    case 998: // special Device
                    case 999: // internal items (DebugInfo, device lists)
                        {
                            retQuality = Quality.Good;
                            break;
                        }
                }
            }
            catch (Exception e)
            {
                // Any exception while opening marks the item as out of service with the general
                // error in the vendor bits, and the message is logged.
                retQuality.QualityBits = Opc.Da.qualityBits.badOutOfService;
                retQuality.VendorBits = COMMERRORS.VendorBits(COMMERRORS.GPERR);

                m_cache.AddMessageToLogFile(1, "(DI1) Exception: " + e.Message);
            }
            return retQuality;
        }

        /// <summary>
        /// Reads one value synchronously for Read when the item is not polled. The order is port
        /// check, device read, formula, type conversion, then clamping. When the port check fails,
        /// the value passed in comes back unchanged, and m_quality holds the failure.
        /// </summary>
        private object ReadNewValueFromDevice(object value)
        {
            try
            {
                Parameters[] parameters = new Parameters[1];
                System.Collections.ArrayList retValues = new System.Collections.ArrayList();
                retValues.Add(value);
                // The instrument range goes in as MaxValue and MinValue, and the EU limits as
                // HighEU and LowEU, as in the polling paths.
                parameters[0].SamplingRate = m_samplingRate;
                parameters[0].MaxValue = m_maxRange;
                parameters[0].MinValue = m_minRange;
                parameters[0].HighEU = m_maxValue;
                parameters[0].LowEU = m_minValue;
                parameters[0].DefValue = m_defValue;
                parameters[0].Formel = m_FormelString;
                parameters[0].Function = m_PELRAVELFunction;
                parameters[0].DeviceFamily = this.DeviceFamily;
                parameters[0].Adresse = this.DeviceAddress;
                parameters[0].Interfacenummer = this.IfcNr;
                parameters[0].iso1745 = this.GetISO1745Param();
                parameters[0].modbus = this.GetModbusParam();
                parameters[0].opc = this.GetOpcParam();
                parameters[0].profibus = this.GetProfibusParam();
                parameters[0].ifcParam = m_ifcParam;
                parameters[0].timeStamp = m_timestamp;

                m_quality = CheckForOpeningComport(ref parameters[0]);
                if (m_quality == Quality.Good)
                {
                    m_quality = GetMeasValuesFromDevice(ref retValues, parameters);
                    if (m_quality == Opc.Da.Quality.Good)
                    {
                        Quality quality = m_quality;
                        object subretValue = retValues[0];
                        // The formula runs only on a good reading. Its quality replaces the item's
                        // only when a formula exists, because CalculateMeasValue returns false
                        // without one.
                        if (CalculateMeasValue(ref subretValue, ref quality, parameters[0]))
                        {
                            retValues[0] = subretValue;
                            m_quality = quality;
                        }
                    }
                    // Conversion and clamping also run after a failed read. In that case the
                    // device routine has put the default in the slot, and CheckValue skips the
                    // range test because quality is not Good.
                    value = Opc.Convert.ChangeType(retValues[0], m_datatype);
                    return CalculateUpdateValue(value, parameters[0]);
                }
                else
                {
                    return value;
                }
            }
            catch (Exception e)
            {
                m_quality = Opc.Da.Quality.Bad;
                m_quality.QualityBits = Opc.Da.qualityBits.badOutOfService;
                m_cache.AddMessageToLogFile(1, "(DI2) Exception error: " + e.Message);
                return value;
            }
        }

        /// <summary>
        /// Runs the read for the grid-based poll. With a read list, one device request covers this
        /// item and its active members. Without one, only this item is read. When bDoRead is false,
        /// only the formula and clamping are applied to the given value, with no device access.
        /// </summary>
        private object Update1(object value, Parameters parameters, bool bDoRead, Int64 NowTicks)
        {
            try
            {
                if (m_readList != null) // Multiple Item Structure
                {
                    if (bDoRead)
                    {
                        // Modbus read lists take a separate path that matches results by register
                        // address or identifier instead of by slot.
                        if (m_DeviceFamily == (short)COMMUNCI.MODBUS)
                        {
                            return ReadMultipleModbusRegister(value, NowTicks);
                        }

                        // Slot 0 holds this item and slots from 1 on hold the active members in
                        // list order. Slots for inactive members stay unused, since the device
                        // routines only look at as many slots as there are values.
                        Parameters[] paramArray = new Parameters[m_readList.Count + 1];
                        ArrayList retValues = new System.Collections.ArrayList();
                        Type[] RetValTypes = new Type[m_readList.Count + 1];
                        ushort arrayIndex = 1;

                        paramArray[0] = parameters;
                        retValues.Add(value);
                        foreach (DeviceItem dvItem in m_readList)
                        {
                            if (dvItem.m_active)
                            {
                                paramArray[arrayIndex].SamplingRate = dvItem.SamplingRate;
                                paramArray[arrayIndex].MaxValue = dvItem.m_maxRange;
                                paramArray[arrayIndex].MinValue = dvItem.m_minRange;
                                paramArray[arrayIndex].LowEU = dvItem.m_minValue;
                                paramArray[arrayIndex].HighEU = dvItem.m_maxValue;
                                paramArray[arrayIndex].DefValue = dvItem.m_defValue;
                                paramArray[arrayIndex].Formel = dvItem.m_FormelString;
                                paramArray[arrayIndex].Function = dvItem.m_PELRAVELFunction;
                                paramArray[arrayIndex].DeviceFamily = (short)dvItem.DeviceFamily;
                                paramArray[arrayIndex].Adresse = dvItem.DeviceAddress;
                                paramArray[arrayIndex].Interfacenummer = dvItem.IfcNr;
                                paramArray[arrayIndex].iso1745 = dvItem.GetISO1745Param();
                                paramArray[arrayIndex].modbus = dvItem.GetModbusParam();
                                paramArray[arrayIndex].opc = dvItem.GetOpcParam();
                                paramArray[arrayIndex].profibus = dvItem.GetProfibusParam();
                                paramArray[arrayIndex].ifcParam = m_ifcParam;
                                paramArray[arrayIndex].timeStamp = m_timestamp;
                                retValues.Add(dvItem.Value);
                                // Each member's current runtime type is recorded so its new
                                // reading can be converted back to it. A member whose value is
                                // null throws here, and the catch marks this item as out of
                                // service.
                                RetValTypes[arrayIndex] = retValues[arrayIndex].GetType();
                                arrayIndex += 1;
                            }
                        }

                        // One device request fetches all slots. Its quality applies to this item
                        // and to every member that is passed a new value.
                        Quality quality = GetMeasValuesFromDevice(ref retValues, paramArray);
                        DateTime timeStamp = TordeVel.HighResClock.Now;
                        m_quality = quality;
                        arrayIndex = 0;
                        if (retValues.Count > 1)
                        {
                            Quality retQuality = quality;
                            object subretValue = retValues[0];
                            if (quality == Opc.Da.Quality.Good)
                            {
                                if (CalculateMeasValue(ref subretValue, ref retQuality, paramArray[arrayIndex]))
                                {
                                    m_quality = retQuality;
                                    retValues[0] = subretValue;
                                }
                            }

                            arrayIndex = 1;
                            foreach (DeviceItem dvItem in m_readList)
                            {
                                if (dvItem.m_active)
                                {
                                    if (this.m_itemID != dvItem.m_itemID) // skip the internal ModbusItem, it has been read already
                                    {
                                        subretValue = retValues[arrayIndex];
                                        if (quality == Opc.Da.Quality.Good)
                                        {
                                            if (dvItem.CalculateMeasValue(ref subretValue, ref retQuality, paramArray[arrayIndex]))
                                            {
                                                retValues[arrayIndex] = subretValue;

                                            }
                                        }
                                        else
                                        {
                                            // A failed request gives each member its configured
                                            // default instead of the raw slot content.
                                            retValues[arrayIndex] = dvItem.DefaultValue;
                                        }
                                        value = Opc.Convert.ChangeType(retValues[arrayIndex], RetValTypes[arrayIndex]);
                                        // Members apply their own sampling period:
                                        // UpdateValueOfReadlist ignores the value when the member
                                        // is not yet due.
                                        dvItem.UpdateValueOfReadlist(value, quality, paramArray[arrayIndex], NowTicks, timeStamp);

                                    }
                                    // The item's own slot in the list is passed over too.
                                    arrayIndex += 1;
                                }
                            }
                        }
                        // The gradient is calculated from the previous value and timestamp, so
                        // both are overwritten only after it.
                        value = Opc.Convert.ChangeType(retValues[0], m_datatype);
                        value = CalculateUpdateValue(value, parameters);
                        m_GradientValue = CalculateGradient(m_value, value, m_timestamp, timeStamp);
                        m_value = value;
                        m_timestamp = timeStamp;
                        return value;
                    }
                }

                if (bDoRead)
                {
                    ArrayList retVal = new System.Collections.ArrayList();
                    Parameters[] paramArray = new Parameters[1];
                    paramArray[0] = parameters;
                    retVal.Add(value);
                    m_quality = GetMeasValuesFromDevice(ref retVal, paramArray);
                    DateTime timeStamp = TordeVel.HighResClock.Now;
                    // A failed read keeps the previous value but moves the timestamp to now, so
                    // clients see a fresh timestamp with a Bad quality.
                    if (m_quality == Opc.Da.Quality.Good)
                    {
                        Quality retQuality = m_quality;
                        object subretValue = retVal[0];
                        if (CalculateMeasValue(ref subretValue, ref retQuality, paramArray[0]))
                        {
                            m_quality = retQuality;
                            retVal[0] = subretValue;
                        }

                        value = Opc.Convert.ChangeType(retVal[0], m_datatype);
                        value = CalculateUpdateValue(value, parameters);
                        m_GradientValue = CalculateGradient(m_value, value, m_timestamp, timeStamp);
                        m_value = value;
                    }
                    m_timestamp = timeStamp;
                    return CalculateUpdateValue(value, parameters);
                }
                else
                {
                    // No device access: the given value only passes through the formula and the
                    // clamping, with the current quality.
                    ArrayList retVal = new System.Collections.ArrayList();
                    Parameters[] paramArray = new Parameters[1];
                    paramArray[0] = parameters;
                    retVal.Add(value);
                    Quality retQuality = m_quality;
                    object subretValue = retVal[0];
                    if (CalculateMeasValue(ref subretValue, ref retQuality, paramArray[0]))
                    {
                        m_quality = retQuality;
                        retVal[0] = subretValue;
                    }

                    value = Opc.Convert.ChangeType(retVal[0], m_datatype);
                    return CalculateUpdateValue(value, parameters);
                }

            }
            catch (Exception e)
            {
                // Any exception during the read marks the item as out of service and returns the
                // value passed in.
                m_quality = Opc.Da.Quality.Bad;
                m_quality.QualityBits = Opc.Da.qualityBits.badOutOfService;
                m_cache.AddMessageToLogFile(1, "(DI3) Exception error: " + e.Message);
                return value;
            }
        }

        /// <summary>
        /// Does the read for the elapsed-time poll in Update. Unlike Update1, the port check is
        /// done here, and a failed check only moves the timestamp to now and keeps the old value.
        /// </summary>
        private void Update(Int64 NowTicks)
        {
            try
            {
                Parameters[] paramArray;
                ushort arrayIndex = 0;
                // The current value is the starting point, so the Modbus path and the simulation
                // branch work from the last reading.
                object actVal = m_value;

                if (m_readList != null && m_readList.Count > 0) // Multiple Item Structure
                {
                    paramArray = new Parameters[m_readList.Count + 1];
                }
                else
                {
                    paramArray = new Parameters[1];
                }

                paramArray[arrayIndex].SamplingRate = SamplingRate;
                paramArray[arrayIndex].MaxValue = m_maxRange;
                paramArray[arrayIndex].MinValue = m_minRange;
                paramArray[arrayIndex].LowEU = m_minValue;
                paramArray[arrayIndex].HighEU = m_maxValue;
                paramArray[arrayIndex].DefValue = m_defValue;
                paramArray[arrayIndex].Formel = m_FormelString;
                paramArray[arrayIndex].Function = m_PELRAVELFunction;
                paramArray[arrayIndex].DeviceFamily = DeviceFamily;
                paramArray[arrayIndex].Adresse = DeviceAddress;
                paramArray[arrayIndex].Interfacenummer = IfcNr;
                paramArray[arrayIndex].iso1745 = GetISO1745Param();
                paramArray[arrayIndex].modbus = GetModbusParam();
                paramArray[arrayIndex].opc = GetOpcParam();
                paramArray[arrayIndex].profibus = GetProfibusParam();
                paramArray[arrayIndex].ifcParam = m_ifcParam;
                paramArray[arrayIndex].timeStamp = m_timestamp;
                arrayIndex += 1;

                // The port check uses this item's slot only. Members share the same interface
                // object, so one open port serves the whole list.
                m_quality = CheckForOpeningComport(ref paramArray[0]);
                if (m_quality != Quality.Good)
                {
                    m_timestamp = TordeVel.HighResClock.Now;
                    return;
                }

                if (m_readList != null && m_readList.Count > 0) // Multiple Item Structure
                {
                    if (m_DeviceFamily == (short)COMMUNCI.MODBUS)
                    {
                        // The Modbus helper updates this item and its members itself, so its
                        // return value is not needed here.
                        ReadMultipleModbusRegister(actVal, NowTicks);
                        return;
                    }

                    ArrayList retValues = new System.Collections.ArrayList();
                    Type[] RetValTypes = new Type[m_readList.Count + 1];
                    retValues.Add(m_value);

                    foreach (DeviceItem dvItem in m_readList)
                    {
                        if (dvItem.m_active)
                        {
                            paramArray[arrayIndex].SamplingRate = dvItem.SamplingRate;
                            paramArray[arrayIndex].MaxValue = dvItem.m_maxRange;
                            paramArray[arrayIndex].MinValue = dvItem.m_minRange;
                            paramArray[arrayIndex].LowEU = dvItem.m_minValue;
                            paramArray[arrayIndex].HighEU = dvItem.m_maxValue;
                            paramArray[arrayIndex].DefValue = dvItem.m_defValue;
                            paramArray[arrayIndex].Formel = dvItem.m_FormelString;
                            paramArray[arrayIndex].Function = dvItem.m_PELRAVELFunction;
                            paramArray[arrayIndex].DeviceFamily = (short)dvItem.DeviceFamily;
                            paramArray[arrayIndex].Adresse = dvItem.DeviceAddress;
                            paramArray[arrayIndex].Interfacenummer = dvItem.IfcNr;
                            paramArray[arrayIndex].iso1745 = dvItem.GetISO1745Param();
                            paramArray[arrayIndex].modbus = dvItem.GetModbusParam();
                            paramArray[arrayIndex].opc = dvItem.GetOpcParam();
                            paramArray[arrayIndex].profibus = dvItem.GetProfibusParam();
                            paramArray[arrayIndex].ifcParam = m_ifcParam;
                            paramArray[arrayIndex].timeStamp = m_timestamp;
                            retValues.Add(dvItem.Value);
                            RetValTypes[arrayIndex] = retValues[arrayIndex].GetType();
                            arrayIndex += 1;
                        }
                    }

                    // One request for this item and all active members, with the same slot layout
                    // as in the private Update1.
                    Quality quality = GetMeasValuesFromDevice(ref retValues, paramArray);
                    DateTime timeStamp = TordeVel.HighResClock.Now;
                    m_quality = quality;
                    if (retValues.Count > 1)
                    {
                        Quality retQuality = quality;
                        object subretValue = retValues[0];
                        if (quality == Opc.Da.Quality.Good)
                        {
                            if (CalculateMeasValue(ref subretValue, ref retQuality, paramArray[0]))
                            {
                                m_quality = retQuality;
                                retValues[0] = subretValue;
                            }
                        }
                        arrayIndex = 1;
                        foreach (DeviceItem dvItem in m_readList)
                        {
                            if (dvItem.m_active)
                            {
                                if (this.m_itemID != dvItem.m_itemID) // skip the internal ModbusItem, it has been read already
                                {
                                    subretValue = retValues[arrayIndex];
                                    if (quality == Opc.Da.Quality.Good)
                                    {
                                        if (dvItem.CalculateMeasValue(ref subretValue, ref retQuality, paramArray[arrayIndex]))
                                        {
                                            retValues[arrayIndex] = subretValue;
                                        }
                                    }
                                    else
                                    {
                                        retValues[arrayIndex] = dvItem.DefaultValue;
                                    }
                                    // The new member value is converted back to the runtime type
                                    // the member had before the read.
                                    actVal = Opc.Convert.ChangeType(retValues[arrayIndex], RetValTypes[arrayIndex]);
                                    dvItem.UpdateValueOfReadlist(actVal, quality, paramArray[arrayIndex], NowTicks, timeStamp);

                                }
                                // The item's own slot in the list is passed over too.
                                arrayIndex += 1;
                            }
                        }
                    }
                    actVal = Opc.Convert.ChangeType(retValues[0], m_datatype);
                    actVal = CalculateUpdateValue(actVal, paramArray[0]);
                    m_GradientValue = CalculateGradient(m_value, actVal, m_timestamp, timeStamp);
                    m_value = actVal;
                    m_timestamp = timeStamp;
                    return;
                }

                // No multiread structure
                {
                    // Single item: on success the value is calculated and stored with a gradient,
                    // and on failure only the timestamp moves on.
                    ArrayList retVal = new System.Collections.ArrayList();
                    retVal.Add(m_value);
                    m_quality = GetMeasValuesFromDevice(ref retVal, paramArray);
                    DateTime timeStamp = TordeVel.HighResClock.Now;
                    if (m_quality == Opc.Da.Quality.Good)
                    {
                        Quality retQuality = m_quality;
                        object subretValue = retVal[0];
                        if (CalculateMeasValue(ref subretValue, ref retQuality, paramArray[0]))
                        {
                            m_quality = retQuality;
                            retVal[0] = subretValue;
                        }

                        actVal = Opc.Convert.ChangeType(retVal[0], m_datatype);
                        actVal = CalculateUpdateValue(actVal, paramArray[0]);
                        m_GradientValue = CalculateGradient(m_value, actVal, m_timestamp, timeStamp);
                        m_value = actVal;
                    }
                    m_timestamp = timeStamp;
                }

            }
            catch (Exception e)
            {
                // An exception marks the item as out of service without changing its value or
                // timestamp.
                m_quality = Opc.Da.Quality.Bad;
                m_quality.QualityBits = Opc.Da.qualityBits.badOutOfService;
                m_cache.AddMessageToLogFile(1, "(DI31) Exception error: " + e.Message);
            }

        } // update

        /// <summary>
        /// Takes a value that another item's request fetched for this member. The member uses its
        /// own period with the shared request time: with a 500 ms period and a list polled every
        /// 100 ms, only about every fifth request updates it. It returns false when the member is
        /// inactive or not due.
        /// </summary>
        private bool UpdateValueOfReadlist(object value, Quality quality, Parameters parameters, Int64 NowTicks, DateTime timeStamp)
        {
            try
            {
                if (!m_active)
                    return false;

                // move the current value to the current time and update the quality
                Int64 samplingRate = TordeVel.HighResClock.MsToTicks(m_samplingRate);
                Int64 nextUpdateTicks = m_LastUpdateTimer + samplingRate;
                if (NowTicks < nextUpdateTicks && m_LastUpdateTimer <= NowTicks)
                {
                    if (!m_FirstReadDone)
                    {
                        m_FirstReadDone = true;
                        return false; // The new item shall be initialized !!
                    }
                    return false;
                }

                // The member's timer moves to the request time, so its next due time is counted
                // from when the whole list was read.
                m_LastUpdateTimer = NowTicks;
                m_FirstReadDone = true;
                // The list's request quality becomes the member's quality before its own formula
                // and clamping can change it.
                m_quality = quality;
                Quality retQuality = quality;
                object retValue = value;
                if (CalculateMeasValue(ref retValue, ref retQuality, parameters))
                {
                    m_quality = retQuality;
                }

                value = Opc.Convert.ChangeType(retValue, m_datatype);
                // Clamping uses the member's own limits from its slot, and the member's own
                // quality is updated.
                value = CalculateUpdateValue(value, parameters);
                m_GradientValue = CalculateGradient(m_value, value, m_timestamp, timeStamp);
                m_value = value;
                m_timestamp = timeStamp;

                return true;
            }
            catch (Exception e)
            {
                // The exception still stamps the shared request time, so the member shows when the
                // failed update happened.
                m_quality = Opc.Da.Quality.Bad;
                m_quality.QualityBits = Opc.Da.qualityBits.badOutOfService;
                m_timestamp = timeStamp;
                m_cache.AddMessageToLogFile(1, "(DI32) Exception error: " + e.Message);
            }
            return false;
        }

        /// <summary>
        /// Builds one slot per list entry, active or not, each with the entry's own timestamp, and
        /// reads them all in one request. Function code 23 on this item, for read or write, selects
        /// matching by identifier. Otherwise slots are matched by register address.
        /// </summary>
        private object ReadMultipleModbusRegister(object value, Int64 NowTicks)
        {
            Parameters[] paramArray = new Parameters[m_readList.Count];
            ArrayList retValues = new System.Collections.ArrayList();
            Type[] RetValTypes = new Type[m_readList.Count];
            ushort arrayIndex = 0;

            foreach (DeviceItem dvItem in m_readList)
            {
                paramArray[arrayIndex].SamplingRate = dvItem.SamplingRate;
                paramArray[arrayIndex].MaxValue = dvItem.m_maxRange;
                paramArray[arrayIndex].MinValue = dvItem.m_minRange;
                paramArray[arrayIndex].LowEU = dvItem.m_minValue;
                paramArray[arrayIndex].HighEU = dvItem.m_maxValue;
                paramArray[arrayIndex].DefValue = dvItem.m_defValue;
                paramArray[arrayIndex].Formel = dvItem.m_FormelString;
                paramArray[arrayIndex].Function = dvItem.m_PELRAVELFunction;
                paramArray[arrayIndex].DeviceFamily = (short)dvItem.DeviceFamily;
                paramArray[arrayIndex].Adresse = dvItem.DeviceAddress;
                paramArray[arrayIndex].Interfacenummer = dvItem.IfcNr;
                paramArray[arrayIndex].iso1745 = dvItem.GetISO1745Param();
                paramArray[arrayIndex].modbus = dvItem.GetModbusParam();
                paramArray[arrayIndex].opc = dvItem.GetOpcParam();
                paramArray[arrayIndex].profibus = dvItem.GetProfibusParam();
                paramArray[arrayIndex].ifcParam = m_ifcParam;
                paramArray[arrayIndex].timeStamp = dvItem.TimeStamp;
                retValues.Add(dvItem.Value);
                // Reading each entry's runtime type throws when an entry's value is null, and the
                // caller's exception handler then marks this item as out of service.
                RetValTypes[arrayIndex] = retValues[arrayIndex].GetType();
                arrayIndex += 1;
            }

            Quality quality = GetMeasValuesFromDevice(ref retValues, paramArray);

            if ((ReadCode == 23) || (WriteCode == 23))
            {
                return ExtractFromRadMultipleModbusRegisterCode23(value, retValues, paramArray, quality, NowTicks);
            }
            return ExtractFromRadMultipleModbusRegister(value, retValues, paramArray, quality, NowTicks);
        }

        /// <summary>
        /// Sorts the results of one Modbus request by register address. The slot whose address
        /// equals this item's updates this item with its formula, clamping and gradient. Other
        /// active entries whose address matches their own slot are updated through
        /// UpdateValueOfReadlist.
        /// </summary>
        private object ExtractFromRadMultipleModbusRegister(object value, ArrayList values, Parameters[] paramArray, Quality quality, Int64 NowTicks)
        {
            Type[] RetValTypes = new Type[m_readList.Count];
            ushort arrayIndex = 0;
            DateTime timeStamp = TordeVel.HighResClock.Now;
            m_quality = quality;
            // At least two results are needed. With a single-entry list nothing is taken over, and
            // only the quality changes.
            if (values.Count > 1)
            {
                Quality subquality = quality;
                object subretValue = values[0];
                arrayIndex = 0;
                foreach (DeviceItem dvItem in m_readList)
                {
                    // Slot i was built from list entry i, so any entry sharing this item's
                    // register address is treated as this item, and its reading ends up in
                    // m_value.
                    if (SpeicherAdresse == paramArray[arrayIndex].modbus.SpeicherAdresse)
                    {
                        subretValue = values[arrayIndex];
                        if (quality == Opc.Da.Quality.Good)
                        {
                            if (CalculateMeasValue(ref subretValue, ref subquality, paramArray[arrayIndex]))
                            {
                                m_quality = subquality;
                                values[arrayIndex] = subretValue;
                            }

                            value = Opc.Convert.ChangeType(values[arrayIndex], m_datatype);

                            value = CalculateUpdateValue(value, paramArray[arrayIndex]);
                            m_GradientValue = CalculateGradient(m_value, value, m_timestamp, timeStamp);
                            m_value = value;
                            m_timestamp = timeStamp;
                        }
                        else
                        {
                            // A failed request keeps this item's value and only moves its
                            // timestamp to now.
                            m_timestamp = timeStamp;
                        }
                    }
                    else if ((dvItem.m_active) && (dvItem.SpeicherAdresse == paramArray[arrayIndex].modbus.SpeicherAdresse))
                    {
                        object ActVal = Opc.Convert.ChangeType(values[arrayIndex], RetValTypes[arrayIndex]);
                        dvItem.UpdateValueOfReadlist(ActVal, quality, paramArray[arrayIndex], NowTicks, timeStamp);
                    }
                    arrayIndex += 1;

                }
            }
            return value;
        }

        /// <summary>
        /// Same sorting as the address-based variant, but by identifier. This item is recognized
        /// only by reference together with a matching identifier, so an entry that merely shares
        /// the identifier goes to the member branch.
        /// </summary>
        private object ExtractFromRadMultipleModbusRegisterCode23(object value, ArrayList values, Parameters[] paramArray, Quality quality, Int64 NowTicks)
        {
            Type[] RetValTypes = new Type[m_readList.Count];
            ushort arrayIndex = 0;
            DateTime timeStamp = TordeVel.HighResClock.Now;
            m_quality = quality;
            if (values.Count > 1)
            {
                Quality subquality = quality;
                object subretValue = values[0];
                arrayIndex = 0;
                foreach (DeviceItem dvItem in m_readList)
                {
                    if (this == dvItem && IdentNumber == paramArray[arrayIndex].modbus.Ident)
                    {
                        subretValue = values[arrayIndex];
                        if (quality == Opc.Da.Quality.Good)
                        {
                            if (CalculateMeasValue(ref subretValue, ref subquality, paramArray[arrayIndex]))
                            {
                                m_quality = subquality;
                                values[arrayIndex] = subretValue;
                            }

                            value = Opc.Convert.ChangeType(values[arrayIndex], m_datatype);

                            value = CalculateUpdateValue(value, paramArray[arrayIndex]);
                            m_GradientValue = CalculateGradient(m_value, value, m_timestamp, timeStamp);
                            m_value = value;
                            m_timestamp = timeStamp;
                        }
                        else
                        {
                            m_timestamp = timeStamp;
                        }
                        // In this variant this item's timer is set to the request time as well,
                        // which the address-based variant does not do.
                        m_LastUpdateTimer = NowTicks;
                    }
                    else if ((dvItem.m_active) && (dvItem.IdentNumber == paramArray[arrayIndex].modbus.Ident))
                    {
                        object ActVal = Opc.Convert.ChangeType(values[arrayIndex], RetValTypes[arrayIndex]);
                        dvItem.UpdateValueOfReadlist(ActVal, quality, paramArray[arrayIndex], NowTicks, timeStamp);
                    }
                    arrayIndex += 1;

                }
            }
            return value;
        }


        /// <summary>
        /// Clamps a value to the slot's limits according to its runtime type and updates m_quality
        /// by reference. Arrays are handled element by element and keep their element type, so a
        /// float[] comes back as a clamped float[]. Null and types without an overload come back
        /// unchanged.
        /// </summary>
        private object CalculateUpdateValue(object value, Parameters parameters)
        {
            if (value != null && value.GetType().IsArray)
            {
                System.Collections.ArrayList values = new ArrayList(((Array)value).Length);

                foreach (object element in (Array)value)
                {
                    values.Add(CalculateUpdateValue(element, parameters));
                }

                return values.ToArray(value.GetType().GetElementType());
            }

            if (typeof(SByte).IsInstanceOfType(value))
            {
                return Calculate((SByte)value, parameters, ref m_quality);
            }

            if (typeof(Byte).IsInstanceOfType(value))
            {
                return Calculate((Byte)value, parameters, ref m_quality);
            }

            if (typeof(Int16).IsInstanceOfType(value))
            {
                return Calculate((Int16)value, parameters, ref m_quality);
            }

            if (typeof(UInt16).IsInstanceOfType(value))
            {
                return Calculate((UInt16)value, parameters, ref m_quality);
            }

            if (typeof(Int32).IsInstanceOfType(value))
            {
                return Calculate((Int32)value, parameters, ref m_quality);
            }

            if (typeof(UInt32).IsInstanceOfType(value))
            {
                return Calculate((UInt32)value, parameters, ref m_quality);
            }

            if (typeof(Int64).IsInstanceOfType(value))
            {
                return Calculate((Int64)value, parameters, ref m_quality);
            }

            if (typeof(UInt64).IsInstanceOfType(value))
            {
                return Calculate((UInt64)value, parameters, ref m_quality);
            }

            if (typeof(float).IsInstanceOfType(value))
            {
                return Calculate((float)value, parameters, ref m_quality);
            }

            if (typeof(double).IsInstanceOfType(value))
            {
                return Calculate((double)value, parameters, ref m_quality);
            }

            if (typeof(decimal).IsInstanceOfType(value))
            {
                return Calculate((decimal)value, parameters, ref m_quality);
            }

            if (typeof(bool).IsInstanceOfType(value))
            {
                return Calculate((bool)value, parameters, ref m_quality);
            }

            if (typeof(String).IsInstanceOfType(value))
            {
                return Calculate((String)value, parameters, ref m_quality);
            }

            if (typeof(DateTime).IsInstanceOfType(value))
            {
                return Calculate((DateTime)value, parameters, ref m_quality);
            }

            return value;
        }

        /// <summary>
        /// The limits are first narrowed to what the type can hold, then the value is checked as a
        /// decimal and cast back. A byte item with the range -10 to 300 is checked against 0 to
        /// 255. Parameters is a copy, so the caller's limits do not change.
        /// </summary>
        private SByte Calculate(SByte value, Parameters parameters, ref Quality quality)
        {
            parameters.MaxValue = System.Math.Min(parameters.MaxValue, SByte.MaxValue);
            parameters.MinValue = System.Math.Max(parameters.MinValue, SByte.MinValue);
            return (SByte)Calculate((decimal)value, parameters, ref quality);
        }

        private Byte Calculate(Byte value, Parameters parameters, ref Quality quality)
        {
            parameters.MaxValue = System.Math.Min(parameters.MaxValue, Byte.MaxValue);
            parameters.MinValue = System.Math.Max(parameters.MinValue, Byte.MinValue);
            return (Byte)Calculate((decimal)value, parameters, ref quality);
        }

        private Int16 Calculate(Int16 value, Parameters parameters, ref Quality quality)
        {
            parameters.MaxValue = System.Math.Min(parameters.MaxValue, Int16.MaxValue);
            parameters.MinValue = System.Math.Max(parameters.MinValue, Int16.MinValue);
            return (Int16)Calculate((decimal)value, parameters, ref quality);
        }

        private UInt16 Calculate(UInt16 value, Parameters parameters, ref Quality quality)
        {
            parameters.MaxValue = System.Math.Min(parameters.MaxValue, UInt16.MaxValue);
            parameters.MinValue = System.Math.Max(parameters.MinValue, UInt16.MinValue);
            return (UInt16)Calculate((decimal)value, parameters, ref quality);
        }

        private Int32 Calculate(Int32 value, Parameters parameters, ref Quality quality)
        {
            parameters.MaxValue = System.Math.Min(parameters.MaxValue, Int32.MaxValue);
            parameters.MinValue = System.Math.Max(parameters.MinValue, Int32.MinValue);
            return (Int32)Calculate((decimal)value, parameters, ref quality);
        }

        private UInt32 Calculate(UInt32 value, Parameters parameters, ref Quality quality)
        {
            parameters.MaxValue = System.Math.Min(parameters.MaxValue, UInt32.MaxValue);
            parameters.MinValue = System.Math.Max(parameters.MinValue, UInt32.MinValue);
            return (UInt32)Calculate((decimal)value, parameters, ref quality);
        }

        private Int64 Calculate(Int64 value, Parameters parameters, ref Quality quality)
        {
            parameters.MaxValue = System.Math.Min(parameters.MaxValue, Int64.MaxValue);
            parameters.MinValue = System.Math.Max(parameters.MinValue, Int64.MinValue);
            return (Int64)Calculate((decimal)value, parameters, ref quality);
        }

        private UInt64 Calculate(UInt64 value, Parameters parameters, ref Quality quality)
        {
            parameters.MaxValue = System.Math.Min(parameters.MaxValue, UInt64.MaxValue);
            parameters.MinValue = System.Math.Max(parameters.MinValue, UInt64.MinValue);
            return (UInt64)Calculate((decimal)value, parameters, ref quality);
        }

        /// <summary>
        /// Floats are checked through the double overload, after the limits have been narrowed to
        /// the float range.
        /// </summary>
        private float Calculate(float value, Parameters parameters, ref Quality quality)
        {
            parameters.MaxValue = System.Math.Min(parameters.MaxValue, Single.MaxValue);
            parameters.MinValue = System.Math.Max(parameters.MinValue, Single.MinValue);
            return (float)Calculate((double)value, parameters, ref quality);
        }

        private double Calculate(double value, Parameters parameters, ref Quality quality)
        {
            return (double)CheckValue(value, parameters, ref quality);
        }

        private decimal Calculate(decimal value, Parameters parameters, ref Quality quality)
        {
            return (decimal)CheckValue((decimal)value, parameters, ref quality);
        }

        /// <summary>
        /// Dates are checked as an Int64 tick count against the same numeric limits, then rebuilt
        /// from the resulting ticks.
        /// </summary>
        private DateTime Calculate(DateTime value, Parameters parameters, ref Quality quality)
        {
            return new DateTime(Calculate(value.Ticks, parameters, ref quality));
        }

        /// <summary>
        /// Booleans are checked as 0 or 1 against limits forced to 0 to 1, and any result of 1 or
        /// more becomes true.
        /// </summary>
        private bool Calculate(bool value, Parameters parameters, ref Quality quality)
        {
            parameters.MaxValue = 1;
            parameters.MinValue = 0;

            decimal val;

            if (value)
            {
                val = (decimal)1;
            }
            else
            {
                val = (decimal)0;
            }

            val = Calculate(val, parameters, ref quality);

            if (val >= (decimal)1)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Strings are not range-checked. A null string becomes the text "null" so that clients get
        /// a value.
        /// </summary>
        private string Calculate(String value, Parameters parameters, ref Quality quality)
        {
            if (value == null)
            {
                value = "null";
            }
            return value;
        }

        /// <summary>
        /// Checks only values whose quality is Good. A value outside the instrument range becomes
        /// Bad with sensor-failure bits and is clamped to that range. A value inside the range but
        /// outside the EU limits becomes Bad with EU-exceeded bits and is clamped to the EU limit.
        /// In-range values get vendor bits 0.
        /// </summary>
        private object CheckValue(decimal value, Parameters parameters, ref Quality quality)
        {
            object ret_obj;
            byte vendorBits = 0;
            if (quality != Opc.Da.Quality.Good)
            {
                return value;
            }

            // With the range -9999.9 to 9999.9 and EU limits 0 to 100, a value of 12000 becomes
            // 9999.9 with FRANGEH, and a value of 120 becomes 100 with FEUH.
            if ((value > (decimal)parameters.MaxValue) || (value < (decimal)parameters.MinValue))
            {
                quality = Opc.Da.Quality.Bad;
                quality.QualityBits = Opc.Da.qualityBits.badSensorFailure;
                if (value > (decimal)parameters.MaxValue)
                {
                    vendorBits = COMMERRORS.FRANGEH;
                    value = (decimal)parameters.MaxValue;
                }
                else
                {
                    vendorBits = COMMERRORS.FRANGEL;
                    value = (decimal)parameters.MinValue;
                }
            }
            else if ((value > (decimal)parameters.HighEU) || (value < (decimal)parameters.LowEU))
            {
                quality = Opc.Da.Quality.Bad;
                quality.QualityBits = Opc.Da.qualityBits.uncertainEUExceeded; // 84
                if (value > (decimal)parameters.MaxValue)
                {
                    value = (decimal)parameters.MaxValue;
                }
                else if (value < (decimal)parameters.MinValue)
                {
                    value = (decimal)parameters.MinValue;
                }
                else if (value > (decimal)parameters.HighEU)
                {
                    vendorBits = COMMERRORS.FEUH;
                    value = (decimal)parameters.HighEU;
                }
                else
                {
                    vendorBits = COMMERRORS.FEUL;
                    value = (decimal)parameters.LowEU;
                }
            }

            // The vendor bits are written on every Good-quality path, so a value within limits
            // clears any flag left from an earlier check.
            quality.VendorBits = vendorBits;
            ret_obj = value;
            return ret_obj;
        }

        /// <summary>
        /// Same two-level check as the decimal overload, used for doubles and floats so they avoid
        /// decimal's narrower range.
        /// </summary>
        private object CheckValue(double value, Parameters parameters, ref Quality quality)
        {
            object ret_obj;
            byte vendorBits = 0;
            if (quality != Opc.Da.Quality.Good)
            {
                return value;
            }

            if ((value > parameters.MaxValue) || (value < parameters.MinValue))
            {
                quality = Opc.Da.Quality.Bad;
                quality.QualityBits = Opc.Da.qualityBits.badSensorFailure;
                if (value > parameters.MaxValue)
                {
                    vendorBits = COMMERRORS.FRANGEH;
                    value = parameters.MaxValue;
                }
                else
                {
                    vendorBits = COMMERRORS.FRANGEL;
                    value = parameters.MinValue;
                }
            }
            else if ((value > parameters.HighEU) || (value < parameters.LowEU))
            {
                quality = Opc.Da.Quality.Bad;
                quality.QualityBits = Opc.Da.qualityBits.uncertainEUExceeded; // 84
                if (value > parameters.MaxValue)
                {
                    value = parameters.MaxValue;
                }
                else if (value < parameters.MinValue)
                {
                    value = parameters.MinValue;
                }
                else if (value > parameters.HighEU)
                {
                    vendorBits = COMMERRORS.FEUH;
                    value = parameters.HighEU;
                }
                else
                {
                    vendorBits = COMMERRORS.FEUL;
                    value = parameters.LowEU;
                }
            }

            quality.VendorBits = vendorBits;
            ret_obj = value;
            return ret_obj;
        }


        /// <summary>
        /// Reads one raw value per slot in retValues from the device of the first slot's family and
        /// returns the request quality. On success the slots hold device readings, floats for
        /// ISO1745, Modbus and Profibus. On failure they hold each slot's default converted to
        /// float.
        /// </summary>
        private Quality GetMeasValuesFromDevice(ref ArrayList retValues, Parameters[] parameters)
        {
            m_FirstReadDone = true;
            Quality retQuality = Quality.Bad;

            // Engineering-tool items try the byte-buffer read first. Vendor bits of 0xFF in its
            // result mean it did not handle the request, and the normal path runs instead.
            if (CheckForSpecialEngToolItem())
            {
                retQuality = ReadingSpecialEngToolItem(ref retValues, parameters);
                if (retQuality.VendorBits != 0xFF)
                {
                    return retQuality;
                }
            }

            retQuality.VendorBits = (byte)0;
            retQuality = Quality.Bad;

            try
            {
                switch (parameters[0].DeviceFamily)
                {
                    case (int)COMMUNCI.ISO1745:
                        {
                            ISO1745READWRITE[] cfg = new ISO1745READWRITE[retValues.Count];
                            float[] measArray = new float[retValues.Count];
                            long retVal = (int)0;
                            if (parameters[0].ifcParam.ComClass.GetType() == typeof(ISO1745))
                            {
                                int i;

                                ISO1745 ISOIfc = (ISO1745)parameters[0].ifcParam.ComClass;

                                // A single slot is read with its own position and format. Several
                                // slots go out in one block request that uses the first slot's
                                // address for all of them.
                                if (retValues.Count == 1)
                                {
                                    cfg[0].addr = parameters[0].Adresse;
                                    cfg[0].bitNr = parameters[0].iso1745.bitNr;
                                    cfg[0].code = parameters[0].iso1745.code;
                                    cfg[0].fbNr = parameters[0].iso1745.fbNr;
                                    cfg[0].fNr = parameters[0].iso1745.fNr;
                                    cfg[0].Float_Int = parameters[0].iso1745.Float_Int;
                                    cfg[0].pos = parameters[0].iso1745.pos;
                                    cfg[0].vod = (int)ERROR_DISABLE.ENABLE_ERROR;
                                    cfg[0].devType = parameters[0].iso1745.devType;

                                    // Suchaufruf für erweitertes chinesisches Typschild
                                    if (cfg[0].code < 0xB0)
                                    {
                                        // For codes below 0xB0 the position comes from the code's
                                        // AUX_SEARCH bits minus one, and a result of 0 selects
                                        // VALUE_STATE instead. The read mode is 0 here and 3 for
                                        // other codes.
                                        cfg[0].pos = (short)(cfg[0].code & (short)ISO_CODE.AUX_SEARCH);
                                        if (cfg[0].pos == 0)
                                        {
                                            cfg[0].pos = (short)ISO_CODE.VALUE_STATE;
                                        }
                                        else
                                        {
                                            cfg[0].pos -= 1;
                                        }
                                        retVal = ISOIfc.ReadData(cfg, ref measArray, (short)1, (short)0, false);
                                    }
                                    else
                                    {
                                        retVal = ISOIfc.ReadData(cfg, ref measArray, (short)1, (short)3, false);
                                    }

                                    if (retVal != 0)
                                    {
                                        // A failed read puts the configured default in the slot,
                                        // so CheckValue later leaves it alone because quality is
                                        // Bad.
                                        retValues[0] = (float)ChangeValue(parameters[0].DefValue, typeof(float));
                                        retQuality = Quality.Bad;

                                        // Leitungsausfall auch DialogDatenEmpfangen aus dem ISO1745ReadData (ifc.m_LineId = 18)
                                        if (retVal == COMMERRORS.GPERR || (retVal == COMMERRORS.GWERRISO && ISOIfc.m_LineId == 18))
                                        {
                                            retQuality.QualityBits = Opc.Da.qualityBits.badCommFailure;
                                            retQuality.VendorBits = COMMERRORS.VendorBits(COMMERRORS.GPERR);
                                        }
                                        else
                                        {
                                            retQuality.QualityBits = Opc.Da.qualityBits.badDeviceFailure;
                                            retQuality.VendorBits = COMMERRORS.VendorBits(retVal);
                                        }
                                        retQuality.VendorBits = COMMERRORS.VendorBits(retVal);

                                        m_cache.AddMessageToLogFile(1, "ISO1745-RC: " + retVal.ToString() + " (Addr:" + parameters[0].Adresse.ToString() + " ; FB:" + parameters[0].iso1745.fbNr.ToString() + " )");
                                    }
                                    else
                                    {
                                        retValues[0] = measArray[0];
                                        retQuality = Quality.Good;
                                    }
                                }
                                else
                                {
                                    for (i = 0; i < retValues.Count; i++)
                                    {
                                        cfg[i].addr = parameters[0].Adresse;
                                        cfg[i].bitNr = parameters[i].iso1745.bitNr;
                                        cfg[i].code = parameters[i].iso1745.code;
                                        cfg[i].fbNr = parameters[i].iso1745.fbNr;
                                        cfg[i].fNr = parameters[i].iso1745.fNr;
                                        cfg[i].vod = (int)ERROR_DISABLE.ENABLE_ERROR;
                                        cfg[i].devType = parameters[i].iso1745.devType;

                                        // The first slot's code decides for all slots whether
                                        // positions come from the search bits or from the
                                        // configured position and format, and it picks the block
                                        // read mode, 1 or 3.
                                        if (cfg[0].code < 0xB0)
                                        {
                                            // Suchaufruf für erweitertes chinesisches Typschild
                                            cfg[i].pos = (short)(cfg[i].code & (short)ISO_CODE.AUX_SEARCH);
                                            if (cfg[i].pos == 0)
                                            {
                                                cfg[i].pos = (short)ISO_CODE.VALUE_STATE;
                                            }
                                            else
                                            {
                                                cfg[i].pos -= 1;
                                            }
                                        }
                                        else
                                        {
                                            cfg[i].Float_Int = parameters[i].iso1745.Float_Int;
                                            cfg[i].pos = parameters[i].iso1745.pos;
                                        }
                                    }

                                    if (cfg[0].code < 0xB0)
                                    {
                                        retVal = ISOIfc.ReadData(cfg, ref measArray, (short)retValues.Count, (short)1, false);
                                    }
                                    else
                                    {
                                        retVal = ISOIfc.ReadData(cfg, ref measArray, (short)retValues.Count, (short)3, false);
                                    }

                                    if (retVal != 0)
                                    {
                                        for (i = 0; i < retValues.Count; i++)
                                        {
                                            retValues[i] = (float)ChangeValue(parameters[i].DefValue, typeof(float));
                                        }

                                        retQuality = Quality.Bad;
                                        if (retVal == COMMERRORS.GPERR || (retVal == COMMERRORS.GWERRISO && ISOIfc.m_LineId == 18))
                                        {
                                            retQuality.QualityBits = Opc.Da.qualityBits.badCommFailure;
                                            retQuality.VendorBits = COMMERRORS.VendorBits(COMMERRORS.GPERR);
                                        }
                                        else
                                        {
                                            retQuality.QualityBits = Opc.Da.qualityBits.badDeviceFailure;
                                            retQuality.VendorBits = COMMERRORS.VendorBits(retVal);
                                        }

                                        m_cache.AddMessageToLogFile(1, "ISO1745-Blockread-RC: " + retVal.ToString() + " (Addr:" + parameters[0].Adresse.ToString() + " ; FB:" + parameters[0].iso1745.fbNr.ToString() + " )");
                                    }
                                    else
                                    {
                                        for (i = 0; i < retValues.Count; i++)
                                        {
                                            retValues[i] = measArray[i];
                                        }
                                        retQuality = Quality.Good;
                                    }
                                }
                            }
                            else
                            {
                                for (int i = 0; i < retValues.Count; i++)
                                {
                                    retValues[i] = (float)ChangeValue(parameters[i].DefValue, typeof(float));
                                }
                                retQuality = Quality.Bad;
                                retQuality.QualityBits = Opc.Da.qualityBits.badConfigurationError;
                            }
                            break;
                        }

                    case (int)COMMUNCI.MODBUS:
                        {
                            READWRITE[] cfg = new READWRITE[retValues.Count];
                            float[] measArray = new float[retValues.Count];
                            long retVal = (int)0;
                            if (parameters[0].ifcParam.ComClass.GetType() == typeof(Modbus))
                            {
                                int i;
                                Modbus ModIfc = (Modbus)parameters[0].ifcParam.ComClass;
                                if (retValues.Count == 1)
                                {
                                    cfg[0].addr = parameters[0].Adresse;
                                    cfg[0].rFunc = parameters[0].modbus.ReadCode;
                                    cfg[0].wFunc = parameters[0].modbus.WriteCode;
                                    cfg[0].memAddr = parameters[0].modbus.SpeicherAdresse;
                                    cfg[0].iFormat = parameters[0].modbus.Canonialtype;
                                    // Formats above 1 need two registers, the others one.
                                    cfg[0].noWords = (short)((cfg[0].iFormat > 1) ? 2 : 1);
                                    cfg[0].Bit = parameters[0].modbus.Bit;
                                    // For read functions 1 and 2, Bit gives the number of units to
                                    // read, 16 when it is 0, and is then cleared.
                                    if ((cfg[0].rFunc == 1) || (cfg[0].rFunc == 2)) // Lese-Coils/Diskrette-Eingaenge
                                    {
                                        if (cfg[0].Bit > 0)
                                        {
                                            cfg[0].noWords = cfg[0].Bit;
                                        }
                                        else
                                        {
                                            cfg[0].noWords = 16;
                                        }
                                        cfg[0].Bit = 0;
                                    }
                                    cfg[0].NoDec = parameters[0].modbus.NoDec;
                                    cfg[0].Datentyp = parameters[0].modbus.Datentyp;
                                    cfg[0].IdentNo = parameters[0].modbus.Ident;
                                    cfg[0].Index = parameters[0].modbus.ModbusIndex;

                                    // The function code ModbusSpecAddr23 is sent as a block read
                                    // even for one slot, and its log line names the identifier and
                                    // index instead of the register address.
                                    if (cfg[0].rFunc != (ushort)Protokoll.ModbusSpecAddr23)
                                    {
                                        retVal = ModIfc.ReadData(cfg[0], ref measArray, (short)retValues.Count, false);
                                    }
                                    else
                                    {
                                        retVal = ModIfc.BlockRead(cfg, ref measArray, (short)retValues.Count, false);
                                    }

                                    if (retVal != 0L)
                                    {
                                        retValues[0] = (float)ChangeValue(parameters[0].DefValue, typeof(float));
                                        retQuality = Quality.Bad;

                                        if (retVal == COMMERRORS.GPERR || (retVal == COMMERRORS.GWERRISO && ModIfc.m_LineId == 18))
                                        {
                                            retQuality.QualityBits = Opc.Da.qualityBits.badCommFailure;
                                            retQuality.VendorBits = COMMERRORS.VendorBits(COMMERRORS.GPERR);
                                        }
                                        else
                                        {
                                            retQuality.QualityBits = Opc.Da.qualityBits.badDeviceFailure;
                                            retQuality.VendorBits = COMMERRORS.VendorBits(retVal);
                                        }
                                        if (cfg[0].rFunc != (ushort)Protokoll.ModbusSpecAddr23)
                                        {
                                            m_cache.AddMessageToLogFile(1, "Modbus-RC: " + retVal.ToString() + " (Addr:" + parameters[0].Adresse.ToString() + " ; MemAddr:" + parameters[0].modbus.SpeicherAdresse.ToString() + " )");
                                        }
                                        else
                                        {
                                            m_cache.AddMessageToLogFile(1, "Modbus-RC: " + retVal.ToString() + " (Addr:" + parameters[0].Adresse.ToString() + " ; Ident:" + parameters[0].modbus.Ident.ToString() + " ; Index:" + parameters[0].modbus.ModbusIndex.ToString() + " )");
                                        }
                                    }
                                    else
                                    {
                                        retValues[0] = measArray[0];
                                        retQuality = Quality.Good;
                                    }
                                }
                                else
                                {
                                    // Unlike ISO1745, each slot keeps its own node address, but
                                    // the coil and discrete-input adjustment is not applied to
                                    // block requests.
                                    for (i = 0; i < retValues.Count; i++)
                                    {
                                        cfg[i].addr = parameters[i].Adresse;
                                        cfg[i].rFunc = parameters[i].modbus.ReadCode;
                                        cfg[i].wFunc = parameters[i].modbus.WriteCode;
                                        cfg[i].memAddr = parameters[i].modbus.SpeicherAdresse;
                                        cfg[i].iFormat = parameters[i].modbus.Canonialtype;
                                        cfg[i].noWords = (short)((cfg[i].iFormat > 1) ? 2 : 1);
                                        cfg[i].Bit = parameters[i].modbus.Bit;
                                        cfg[i].NoDec = parameters[i].modbus.NoDec;
                                        cfg[i].Datentyp = parameters[i].modbus.Datentyp;
                                        cfg[i].IdentNo = parameters[i].modbus.Ident;
                                        cfg[i].Index = parameters[i].modbus.ModbusIndex;
                                    }

                                    if (cfg[0].rFunc != (ushort)Protokoll.ModbusSpecAddr23)
                                    {
                                        retVal = ModIfc.ReadMultiData(cfg, ref measArray, (short)retValues.Count, false);
                                    }
                                    else
                                    {
                                        retVal = ModIfc.BlockRead(cfg, ref measArray, (short)retValues.Count, false);
                                    }

                                    if (retVal != 0L)
                                    {
                                        for (i = 0; i < retValues.Count; i++)
                                        {
                                            retValues[i] = (float)ChangeValue(parameters[i].DefValue, typeof(float));
                                        }

                                        retQuality = Quality.Bad;
                                        if (retVal == COMMERRORS.GPERR || (retVal == COMMERRORS.GWERRISO && ModIfc.m_LineId == 18))
                                        {
                                            retQuality.QualityBits = Opc.Da.qualityBits.badCommFailure;
                                            retQuality.VendorBits = COMMERRORS.VendorBits(COMMERRORS.GPERR);
                                        }
                                        else
                                        {
                                            retQuality.QualityBits = Opc.Da.qualityBits.badDeviceFailure;
                                            retQuality.VendorBits = COMMERRORS.VendorBits(retVal);
                                        }

                                        if (cfg[0].rFunc != (ushort)Protokoll.ModbusSpecAddr23)
                                        {
                                            m_cache.AddMessageToLogFile(1, "Modbus-RC: " + retVal.ToString() + " (Addr:" + parameters[0].Adresse.ToString() + " ; MemAddr:" + parameters[0].modbus.SpeicherAdresse.ToString() + " )");
                                        }
                                        else
                                        {
                                            m_cache.AddMessageToLogFile(1, "Modbus-RC: " + retVal.ToString() + " (Addr:" + parameters[0].Adresse.ToString() + " ; Ident:" + parameters[0].modbus.Ident.ToString() + " ; Index:" + parameters[0].modbus.ModbusIndex.ToString() + " )");
                                        }
                                    }
                                    else
                                    {
                                        for (i = 0; i < retValues.Count; i++)
                                        {
                                            retValues[i] = measArray[i];
                                        }
                                        retQuality = Quality.Good;
                                    }
                                }
                            }
                            else
                            {
                                for (int i = 0; i < retValues.Count; i++)
                                {
                                    retValues[i] = (float)ChangeValue(parameters[i].DefValue, typeof(float));
                                }
                                retQuality = Quality.Bad;
                                retQuality.QualityBits = Opc.Da.qualityBits.badConfigurationError;
                            }
                            break;
                        }

                    // Profibus always uses one block request, for a single slot as well. The
                    // vendor bits carry the device return code in both failure cases.
                    case (int)COMMUNCI.PROFIBUS:
                        {
                            PROFIBUSREADWRITE[] cfg = new PROFIBUSREADWRITE[retValues.Count];
                            float[] measArray = new float[retValues.Count];
                            long retVal = (int)0;

                            if (parameters[0].ifcParam.ComClass.GetType() == typeof(Profibus))
                            {
                                Profibus PbIfc = (Profibus)parameters[0].ifcParam.ComClass;

                                for (int i = 0; i < retValues.Count; i++)
                                {
                                    cfg[i].addr = parameters[i].Adresse;
                                    cfg[i].bitNr = parameters[i].profibus.bitNr;
                                    cfg[i].usMemAddr = parameters[i].profibus.usMemAddr;
                                    cfg[i].iFormat = parameters[i].profibus.iFormat;
                                    cfg[i].NoDec = parameters[i].profibus.NoDec;
                                    cfg[i].ReadWrite = parameters[i].profibus.ReadWrite;
                                }

                                retVal = PbIfc.ReadData(cfg, ref measArray, (short)retValues.Count, false);

                                if (retVal != 0L)
                                {
                                    for (int i = 0; i < retValues.Count; i++)
                                    {
                                        retValues[i] = (float)ChangeValue(parameters[i].DefValue, typeof(float));
                                    }

                                    retQuality = Quality.Bad;
                                    if (retVal == COMMERRORS.GPERR)
                                    {
                                        retQuality.QualityBits = Opc.Da.qualityBits.badCommFailure;
                                    }
                                    else
                                    {
                                        retQuality.QualityBits = Opc.Da.qualityBits.badDeviceFailure;
                                    }
                                    retQuality.VendorBits = COMMERRORS.VendorBits(retVal);

                                    m_cache.AddMessageToLogFile(1, "Profibusread-RC: " + retVal.ToString() + " (Addr:" + parameters[0].Adresse.ToString() + " ; MemAddr:" + parameters[0].profibus.usMemAddr.ToString() + " )");
                                }
                                else
                                {
                                    for (int i = 0; i < retValues.Count; i++)
                                    {
                                        retValues[i] = measArray[i];
                                    }
                                    retQuality = Quality.Good;
                                }
                            }
                            else
                            {
                                for (int i = 0; i < retValues.Count; i++)
                                {
                                    retValues[i] = (float)ChangeValue(parameters[i].DefValue, typeof(float));
                                }
                                retQuality = Quality.Bad;
                                retQuality.QualityBits = Opc.Da.qualityBits.badConfigurationError;
                            }
                            break;
                        }

                    case (int)COMMUNCI.GENERICPLUGINIF: // Generic PlugIn-Device
                        {
                            retQuality = Quality.Good;
                            // Plugin items take the next message from the shared buffer as their
                            // value, and quality is Good whatever the buffer holds.
                            retValues[0] = Cache.GetMessageFromBuffer(); //Get Message from Device (Error/Warning...)
                            break;
                        }

                    case 998: // special Device
                        {
                            retQuality = Quality.Good;
                            // The status item keeps its current value, so only SetValue changes
                            // what it reports.
                            retValues[0] = m_value;
                            break;
                        }

                    case 999: // internal items: DebugInfo hands out the message buffer, the device lists their value
                        {
                            retQuality = Quality.Good;
                            retValues[0] = (m_datatype == typeof(string)) ? Cache.GetMessageFromBuffer() : m_value;
                            break;
                        }

                    case (int)COMMUNCI.OPCIF:
                        {
                            ItemValue result = new ItemValue();

                            if (parameters[0].ifcParam.ComClass.GetType() == typeof(MSIOPCClientDLL))
                            {
                                MSIOPCClientDLL pelravelOpc = (MSIOPCClientDLL)parameters[0].ifcParam.ComClass;
                                int SamplingRate = parameters[0].SamplingRate;
                                // Sampling rates above 100 ms are replaced by 10 before the OPC
                                // read.
                                if (SamplingRate > ENGINEERINGUNITS)
                                {
                                    SamplingRate = 10;
                                }

                                String opcItem = parameters[0].opc.OPCItem;
                                result = pelravelOpc.ReadMeasValue(SamplingRate, opcItem, parameters[0].DefValue);
                            }

                            // This branch returns the OPC result's quality directly. If ComClass
                            // is not the OPC client class, the slot gets the value of a fresh
                            // ItemValue that was never read.
                            retValues[0] = result.Value; // the formel calculation will be done afterward's it starts from 0 ...
                            return result.Quality;
                        }
                    case (int)COMMUNCI.SIMULATION:
                        {
                            // A simulation item without a formula cannot produce values, so it
                            // reports a configuration error with its default as a double.
                            if (m_FormelString == null)
                            {
                                retQuality = Quality.Bad;
                                retQuality.QualityBits = Opc.Da.qualityBits.badConfigurationError;
                                retValues[0] = (double)ChangeValue(parameters[0].DefValue, typeof(double));
                                break;
                            }

                            // The previous value is passed on, so the formula computes the next
                            // simulated value from the last one.
                            retValues[0] = m_value;
                            retQuality = Quality.Good;
                            break;
                        }
                }
            }
            catch (Exception e)
            {
                // An exception returns the quality reached so far. Slots filled before the failure
                // keep their content, and the rest keep what the caller passed in.
                m_cache.AddMessageToLogFile(1, "(DI4) Exception error: " + e.Message);
                return retQuality;
            }

            return retQuality;
        }


        /// <summary>
        /// Sends one value to the device. It returns an IdentifiedResult whose ResultID is S_OK for
        /// every path except OPC and the engineering tools, and it reports success or failure
        /// through retQuality. A null tool result, caused by an exception or a null value, falls
        /// back to the normal path.
        /// </summary>
        private IdentifiedResult WriteMeasValuestoDevice(Opc.Da.ItemValue newValue, Parameters parameters, ref Quality retQuality)
        {
            IdentifiedResult retValue;
            if (CheckForSpecialEngToolItem())
            {
                retValue = WritingSpecialEngToolItem(newValue, parameters, ref retQuality);
                if (retValue != null)
                {
                    return retValue;
                }
            }

            retValue = new IdentifiedResult();

            try
            {
                retValue.ItemName = newValue.ItemName;
                retValue.ItemPath = newValue.ItemPath;
                retValue.ClientHandle = null;
                retValue.ResultID = Opc.ResultID.S_OK;
                retQuality = Quality.Bad;

                switch (parameters.DeviceFamily)
                {
                    case (int)COMMUNCI.ISO1745:
                        {
                            float[] val = new float[2];
                            // ISO1745, Modbus and Profibus write a single float, so the value is
                            // converted first, and a value that cannot be converted throws into
                            // the catch below.
                            object tmp = Opc.Convert.ChangeType(newValue.Value, typeof(float));


                            val[0] = (float)tmp; val[1] = 0;
                            ISO1745READWRITE[] cfg = new ISO1745READWRITE[1];
                            long retVal = (int)HW_ERRORS.ALLOK;

                            if (parameters.ifcParam.ComClass.GetType() != typeof(ISO1745))
                            {
                                retQuality = Quality.Bad;
                                retQuality.QualityBits = Opc.Da.qualityBits.badConfigurationError;
                                return retValue;
                            }

                            ISO1745 ISOIfc = (ISO1745)parameters.ifcParam.ComClass;

                            // The adjustment only applies when the float's text uses a comma as
                            // decimal separator and at least three digits follow the comma.
                            // "12,3456" (comma at 2, length 7) gets 0.0005 added, while "12,34"
                            // does not.
                            string xn = val[0].ToString();
                            int pos = xn.IndexOf(",");
                            if (pos != -1)
                            {
                                if ((xn.Length - pos) > 3)
                                {
                                    val[0] += (float)0.0005; // z.B. 0.9996 -> 0.999
                                }
                            }

                            cfg[0].addr = parameters.Adresse;
                            cfg[0].bitNr = parameters.iso1745.bitNr;
                            cfg[0].code = parameters.iso1745.code;
                            cfg[0].fbNr = parameters.iso1745.fbNr;
                            cfg[0].fNr = parameters.iso1745.fNr;
                            cfg[0].vod = (int)ERROR_DISABLE.ENABLE_ERROR;
                            cfg[0].Float_Int = parameters.iso1745.Float_Int;
                            cfg[0].pos = parameters.iso1745.pos;
                            cfg[0].devType = parameters.iso1745.devType;

                            // Codes below 0xB0 are written in mode 5 and the others in mode 6, the
                            // same split the read path makes at 0xB0.
                            if (cfg[0].code < 0xB0)
                            {
                                retVal = ISOIfc.WriteData(cfg, val, (short)1, (short)5);
                            }
                            else
                            {
                                retVal = ISOIfc.WriteData(cfg, val, (short)1, (short)6);
                            }
                            m_DeviceReturnCode = retVal;

                            if (retVal != 0)
                            {
                                retQuality = Quality.Bad;
                                if (retVal == COMMERRORS.GPERR)
                                {
                                    retQuality.QualityBits = Opc.Da.qualityBits.badCommFailure;
                                }
                                else
                                {
                                    retQuality.QualityBits = Opc.Da.qualityBits.badDeviceFailure;
                                }

                                m_cache.AddMessageToLogFile(1, "Write ISO1745-RC: " + retVal.ToString() + " (Addr:" + parameters.Adresse.ToString() + " ; FB:" + parameters.iso1745.fbNr.ToString() + " )");
                            }
                            else
                            {
                                retQuality = Quality.Good;
                            }
                            break;
                        }

                    case (int)COMMUNCI.MODBUS:
                        {
                            float[] val = new float[2];
                            object tmp = Opc.Convert.ChangeType(newValue.Value, typeof(float));

                            val[0] = (float)tmp; val[1] = 0;
                            READWRITE[] cfg = new READWRITE[1];
                            long retVal = (int)HW_ERRORS.ALLOK;
                            if (parameters.ifcParam.ComClass.GetType() != typeof(Modbus))
                            {
                                retQuality = Quality.Bad;
                                retQuality.QualityBits = Opc.Da.qualityBits.badConfigurationError;
                                return retValue;
                            }

                            Modbus ModIfc = (Modbus)parameters.ifcParam.ComClass;

                            cfg[0].addr = parameters.Adresse;
                            cfg[0].Bit = parameters.modbus.Bit;
                            cfg[0].rFunc = parameters.modbus.ReadCode;
                            cfg[0].wFunc = parameters.modbus.WriteCode;
                            cfg[0].memAddr = parameters.modbus.SpeicherAdresse;
                            cfg[0].iFormat = parameters.modbus.Format;
                            cfg[0].noWords = (short)((cfg[0].iFormat > 1) ? 2 : 1);
                            // Write function 5 always sends one unit with bit 0. Function 15 sends
                            // Bit units, or 16 when Bit is 0, and then clears Bit.
                            if (cfg[0].wFunc == 5)
                            {
                                cfg[0].noWords = 1;
                                cfg[0].Bit = 0;
                            }
                            else if (cfg[0].wFunc == 15)
                            {
                                if (cfg[0].Bit > 0)
                                {
                                    cfg[0].noWords = cfg[0].Bit;
                                }
                                else
                                {
                                    cfg[0].noWords = 16;
                                }
                                cfg[0].Bit = 0;
                            }
                            cfg[0].NoDec = parameters.modbus.NoDec;
                            cfg[0].Datentyp = parameters.modbus.Datentyp;
                            cfg[0].IdentNo = parameters.modbus.Ident;
                            cfg[0].Index = parameters.modbus.ModbusIndex;

                            // Function code ModbusSpecAddr23 goes out as a block write, as in the
                            // read path.
                            if (cfg[0].wFunc != (ushort)Protokoll.ModbusSpecAddr23)
                            {
                                retVal = ModIfc.WriteData(cfg[0], val[0]);
                            }
                            else
                            {
                                retVal = ModIfc.BlockWrite(cfg[0], val[0]);
                            }
                            m_DeviceReturnCode = retVal;

                            if (retVal != 0)
                            {
                                retQuality = Quality.Bad;
                                if (retVal == COMMERRORS.GPERR)
                                {
                                    retQuality.QualityBits = Opc.Da.qualityBits.badCommFailure;
                                }
                                else
                                {
                                    retQuality.QualityBits = Opc.Da.qualityBits.badDeviceFailure;
                                }
                                m_cache.AddMessageToLogFile(1, "Write ModBus-RC: " + retVal.ToString() + " (Addr:" + parameters.Adresse.ToString() + " ; MemAddr:" + parameters.modbus.SpeicherAdresse.ToString() + " )");
                            }
                            else
                            {
                                retQuality = Quality.Good;
                            }
                            break;
                        }

                    case (int)COMMUNCI.PROFIBUS:
                        {
                            float[] val = new float[2];
                            object tmp = Opc.Convert.ChangeType(newValue.Value, typeof(float));

                            val[0] = (float)tmp; val[1] = 0;
                            PROFIBUSREADWRITE[] cfg = new PROFIBUSREADWRITE[1];
                            long retVal = (int)HW_ERRORS.ALLOK;

                            if (parameters.ifcParam.ComClass.GetType() != typeof(Profibus))
                            {
                                retQuality = Quality.Bad;
                                retQuality.QualityBits = Opc.Da.qualityBits.badConfigurationError;
                                return retValue;
                            }

                            Profibus PbIfc = (Profibus)parameters.ifcParam.ComClass;
                            string xn = val[0].ToString();
                            int pos = xn.IndexOf(",");
                            if (pos != -1)
                            {
                                if ((xn.Length - pos) > 3)
                                {
                                    val[0] += (float)0.0005; // z.B. 0.9996 -> 0.999
                                }
                            }

                            cfg[0].addr = parameters.Adresse;
                            cfg[0].bitNr = parameters.profibus.bitNr;
                            cfg[0].usMemAddr = parameters.profibus.usMemAddr;
                            cfg[0].iFormat = parameters.profibus.iFormat;
                            cfg[0].NoDec = parameters.profibus.NoDec;
                            cfg[0].ReadWrite = parameters.profibus.ReadWrite;

                            retVal = PbIfc.WriteData(cfg, val, (short)1);
                            m_DeviceReturnCode = retVal;

                            if (retVal != 0)
                            {
                                retQuality = Quality.Bad;
                                if (retVal == COMMERRORS.GPERR)
                                {
                                    retQuality.QualityBits = Opc.Da.qualityBits.badCommFailure;
                                }
                                else
                                {
                                    retQuality.QualityBits = Opc.Da.qualityBits.badDeviceFailure;
                                }

                                m_cache.AddMessageToLogFile(1, "Write Profibus-RC: " + retVal.ToString() + " (Addr:" + parameters.Adresse.ToString() + " ; MemAdd:" + parameters.profibus.usMemAddr.ToString() + " )");
                            }
                            else
                            {
                                retQuality = Quality.Good;
                            }

                            break;
                        }

                    case (int)COMMUNCI.OPCIF: // PelravelOpc-Interface
                        {
                            if (parameters.ifcParam.ComClass.GetType() == typeof(MSIOPCClientDLL))
                            {
                                MSIOPCClientDLL pelravelOpc = (MSIOPCClientDLL)parameters.ifcParam.ComClass;
                                // The same rate adjustment as the OPC read: above 100 ms the
                                // client is given 10.
                                int SamplingRate = parameters.SamplingRate;
                                if (SamplingRate > ENGINEERINGUNITS)
                                {
                                    SamplingRate = 10;
                                }

                                String opcItem = parameters.opc.OPCItem;
                                // The OPC client returns its own result and quality, so here a
                                // failure can appear in the ResultID and not only in the quality.
                                retValue = pelravelOpc.WriteMeasValue(SamplingRate, opcItem, newValue, ref retQuality);
                            }
                            else
                            {
                                retValue.ResultID = Opc.ResultID.S_FALSE;
                                retQuality.QualityBits = Opc.Da.qualityBits.badConfigurationError;
                            }

                            break;
                        }
                    case 998: // special Device
                        {
                            // Status items are not sent anywhere. The value is only checked
                            // against the EU limits, and Write stores it when it is inside them.
                            object tmp = Opc.Convert.ChangeType(newValue.Value, typeof(double));
                            double doubleXval = (double)tmp;

                            if ((doubleXval > m_maxValue) || (doubleXval < m_minValue))
                            {
                                retQuality = Quality.Bad;
                                retQuality.QualityBits = Opc.Da.qualityBits.uncertainEUExceeded;
                            }
                            else
                            {
                                retQuality = Quality.Good;
                            }
                            break;
                        }
                    default: // z.B. PELRAVEL_Kanäle werden nicht beschrieben
                        // Other families leave the quality Bad with a ResultID of S_OK. Write
                        // takes that as a failed write: it stores the Bad quality and returns S_OK
                        // with the CANNOTWRITE text.
                        break;
                }
            }
            catch (Exception e)
            {
                // An exception returns the result built so far, and retQuality keeps the Bad it
                // was given at the start of the try.
                m_cache.AddMessageToLogFile(1, "(DI42) Exception error: " + e.Message);
                return retValue;
            }
            return retValue;
        }

        /// <summary>
        /// Reports whether the item ID contains one of the three engineering-tool markers. Reads,
        /// writes and Write's range check all branch on this.
        /// </summary>
        private bool CheckForSpecialEngToolItem()
        {
            string itemMarker = "PELRAVEL_Internals/ISO1745EngTool";
            string modbusItemMarker = "PELRAVEL_Internals/ModbusEngTool";
            string KS108ItemMarker = "PELRAVEL_Internals/KS108EngTool";

            try
            {
                if (this.m_itemID != null && this.m_itemID.IndexOf(itemMarker) == -1 &&
                    this.m_itemID.IndexOf(modbusItemMarker) == -1 && this.m_itemID.IndexOf(KS108ItemMarker) == -1)
                {
                    return false;
                }
                return true;
            }
            catch (Exception e)
            {
                m_cache.AddMessageToLogFile(1, "(DI5) Exception: " + e.Message);
                return false;
            }
        }

        /// <summary>
        /// Passes a byte buffer from an engineering tool to the device and stores the device's
        /// answer in m_value, so the tool gets the answer with its next read. It returns null for a
        /// null value or an exception, and a failure result for a wrong item, type or interface
        /// class.
        /// </summary>
        private IdentifiedResult WritingSpecialEngToolItem(Opc.Da.ItemValue newValue, Parameters parameters, ref Quality retQuality)
        {
            string itemMarker = "PELRAVEL_Internals/ISO1745EngTool";
            string KS108ItemMarker = "PELRAVEL_Internals/KS108EngTool";

            IdentifiedResult retValue = new IdentifiedResult();

            try
            {
                if (newValue == null)
                    return null;

                retValue.ItemName = this.m_itemID;
                retValue.ItemPath = newValue.ItemPath;
                retValue.ClientHandle = null;
                retValue.ResultID = Opc.ResultID.S_OK;
                retQuality = Quality.Bad;

                switch (parameters.DeviceFamily)
                {
                    case (int)COMMUNCI.ISO1745:
                        {
                            //ItemInfo: DeviceFamily=0; Protokoll=255; Ifcnumber=x FBNr=x; FNr=x
                            if (this.m_itemID.IndexOf(itemMarker) == -1)
                            {// Not the correct item
                                retQuality.QualityBits = Opc.Da.qualityBits.badConfigurationError;
                                retValue.ResultID = Opc.ResultID.E_FAIL;
                                return retValue;
                            }

                            // Only byte arrays are accepted, so a tool sending any other type gets
                            // E_INVALIDARG.
                            if (newValue.Value.GetType() != typeof(Byte[]))
                            {// Not the correct type
                                retQuality.QualityBits = Opc.Da.qualityBits.badConfigurationError;
                                retValue.ResultID = Opc.ResultID.E_INVALIDARG;
                                return retValue;
                            }

                            if (parameters.ifcParam.ComClass.GetType() != typeof(ISO1745))
                            {
                                retQuality = Quality.Bad;
                                retQuality.QualityBits = Opc.Da.qualityBits.badConfigurationError;
                                return retValue;
                            }

                            // The answer buffer is preset to 1024 bytes, and AliDirReadWrite may
                            // replace it through the reference.
                            byte[] val = new byte[1024];
                            byte[] writeBuffer = (byte[])Opc.Convert.ChangeType(newValue.Value, typeof(byte[]));
                            long retVal = (int)HW_ERRORS.ALLOK;
                            ISO1745 ISOIfc = (ISO1745)parameters.ifcParam.ComClass;
                            retVal = ISOIfc.AliDirReadWrite(ref val, writeBuffer);
                            m_DeviceReturnCode = retVal;

                            if (retVal != 0)
                            {
                                retQuality = Quality.Bad;
                                if (retVal == COMMERRORS.GPERR)
                                {
                                    retQuality.QualityBits = Opc.Da.qualityBits.badCommFailure;
                                    retValue.ResultID = Opc.ResultID.E_TIMEDOUT;
                                    if (val.Length <= 0)
                                    {
                                        val = new byte[2];
                                        val[0] = 45;
                                        val[1] = 55; // NEG-Check-Response
                                    }
                                    m_value = val;
                                }
                                else
                                {
                                    retQuality.QualityBits = Opc.Da.qualityBits.badDeviceFailure;
                                    retValue.ResultID = Opc.ResultID.E_INVALIDARG;
                                    // A device error other than the general one replaces the
                                    // answer with the return code written as decimal digits, so
                                    // the tool can read the code as text.
                                    val = GetBytesFromValue(retVal);
                                    m_value = val;
                                }
                                m_cache.AddMessageToLogFile(1, "Write ISO1745-EngTool-RC: " + retVal.ToString() + " (Addr:" + parameters.Adresse.ToString() + " ; FB:" + parameters.iso1745.fbNr.ToString() + " )");
                            }
                            else
                            {
                                if (val.Length <= 0)
                                {
                                    val = new byte[1];
                                    val[0] = 6; // ACK-Response for no data at all
                                }
                                m_value = val;
                                retQuality = Quality.Good;
                                retValue.ResultID = Opc.ResultID.S_OK;
                            }
                            break;
                        }

                    // The Modbus family accepts only the KS108 marker. An item carrying the
                    // ModbusEngTool marker passes CheckForSpecialEngToolItem but gets E_FAIL here.
                    case (int)COMMUNCI.MODBUS:
                        {
                            if (this.m_itemID.IndexOf(KS108ItemMarker) == -1)
                            {// Not the correct item
                                retQuality.QualityBits = Opc.Da.qualityBits.badConfigurationError;
                                retValue.ResultID = Opc.ResultID.E_FAIL;
                                return retValue;
                            }

                            // Type-Check
                            if (newValue.Value.GetType() != typeof(Byte[]))
                            {// Not the correct type
                                retQuality.QualityBits = Opc.Da.qualityBits.badConfigurationError;
                                retValue.ResultID = Opc.ResultID.E_INVALIDARG;
                                return retValue;
                            }

                            if (parameters.ifcParam.ComClass.GetType() != typeof(Modbus))
                            {
                                retQuality = Quality.Bad;
                                retQuality.QualityBits = Opc.Da.qualityBits.badConfigurationError;
                                return retValue;
                            }

                            byte[] subVal = new byte[1024];
                            byte[] writeBuffer = (byte[])Opc.Convert.ChangeType(newValue.Value, typeof(byte[]));
                            // Starts as the general error, so an empty buffer, or a file name that
                            // IsInUserFolder rejects, is reported to the tool as a timeout.
                            long retVal = COMMERRORS.GPERR;
                            Modbus ModIfc = (Modbus)parameters.ifcParam.ComClass;
                            // The buffer is decoded with the system's default code page and
                            // scanned for commands in a fixed order. Any text matching none of
                            // them is uploaded as file data, so a data chunk that contains a
                            // command word is taken as that command.
                            string strWriteBuffer = System.Text.Encoding.Default.GetString(writeBuffer);
                            if (!string.IsNullOrEmpty(strWriteBuffer))
                            {
                                int nIndex = strWriteBuffer.IndexOf("StartUploadFile:");
                                if (nIndex != -1)
                                {
                                    string szFileName = strWriteBuffer.Substring(nIndex + 17);
                                    if (IsInUserFolder(szFileName))
                                    {
                                        // File paths are always built below /flash/user/ on the
                                        // device's IP address.
                                        string tmp = "ftp://" + ModIfc.m_szIpAddress + "/flash/user/" + szFileName;
                                        retVal = ftp.OpenUpload(null, tmp);
                                    }
                                    subVal = GetBytesFromValue(retVal);
                                }
                                else if (strWriteBuffer.IndexOf("StartDownloadFile:") != -1)
                                {
                                    string szFileName = strWriteBuffer.Substring(nIndex + 20);
                                    if (IsInUserFolder(szFileName))
                                    {
                                        string tmp = "ftp://" + ModIfc.m_szIpAddress + "/flash/user/" + szFileName;
                                        retVal = ftp.OpenDownload(tmp);
                                    }
                                    subVal = GetBytesFromValue(retVal);
                                }
                                else if (strWriteBuffer.IndexOf("DownloadNextBytes") != -1)
                                {
                                    // A download returning 0 bytes answers with the text
                                    // "NoMoreBytesToDownload" and success. A positive count trims
                                    // the buffer to the bytes received, and a negative count
                                    // becomes the error code.
                                    int noBytes = ftp.Download(subVal);
                                    if (noBytes == 0)
                                    {

                                        subVal = System.Text.Encoding.Default.GetBytes("NoMoreBytesToDownload");
                                        retVal = 0;
                                    }
                                    else if (noBytes > 0)
                                    {
                                        Array.Resize(ref subVal, noBytes);
                                        retVal = 0;
                                    }
                                    else
                                    {
                                        retVal = noBytes;
                                    }
                                }
                                else if (strWriteBuffer.IndexOf("DeleteFile:") != -1)
                                {
                                    string szFileName = strWriteBuffer.Substring(nIndex + 13);
                                    if (IsInUserFolder(szFileName))
                                    {
                                        string tmp = "ftp://" + ModIfc.m_szIpAddress + "/flash/user/" + szFileName;
                                        retVal = ftp.DeleteFile(tmp);
                                    }
                                    subVal = GetBytesFromValue(retVal);
                                }
                                else if (strWriteBuffer.IndexOf("EndUploadFile") != -1)
                                {
                                    // Closing the upload or download answers with the close result
                                    // written as decimal digits.
                                    retVal = ftp.CloseUpload();
                                    subVal = GetBytesFromValue(retVal);
                                }
                                else if (strWriteBuffer.IndexOf("EndDownloadFile") != -1)
                                {
                                    retVal = ftp.CloseDownload();
                                    subVal = GetBytesFromValue(retVal);
                                }
                                else
                                {
                                    retVal = ftp.Upload(writeBuffer, writeBuffer.Length);
                                    subVal = GetBytesFromValue(retVal);
                                }
                            }

                            m_DeviceReturnCode = retVal;

                            // The general error is reported as a timeout, and other codes as an
                            // invalid argument with the code as digits. Both set DiagnosticInfo
                            // and log the device's IP address.
                            if (retVal != 0)
                            {
                                retQuality = Quality.Bad;
                                if (retVal == COMMERRORS.GPERR)
                                {
                                    retQuality.QualityBits = Opc.Da.qualityBits.badCommFailure;
                                    retValue.ResultID = Opc.ResultID.E_TIMEDOUT;
                                    m_value = subVal;
                                }
                                else
                                {
                                    retQuality.QualityBits = Opc.Da.qualityBits.badDeviceFailure;
                                    retValue.ResultID = Opc.ResultID.E_INVALIDARG;
                                    subVal = GetBytesFromValue(retVal);
                                    m_value = subVal;
                                }
                                string szLog = "Write KS108-RC: " + retVal.ToString() + " (Addr:" + ModIfc.m_szIpAddress + " )";
                                retValue.DiagnosticInfo = szLog;
                                m_cache.AddMessageToLogFile(1, szLog);
                            }
                            else
                            {
                                m_value = subVal;
                                retQuality = Quality.Good;
                                retValue.ResultID = Opc.ResultID.S_OK;
                            }
                            break;
                        }
                }
            }
            catch (Exception e)
            {
                m_cache.AddMessageToLogFile(1, "(DI6) Exception: " + e.Message);
                return null;
            }
            return retValue;
        }

        /// <summary>
        /// Rejects a name if any path segment is "..". The name is unescaped first, so "%2E%2E"
        /// counts too, and both slash types split segments. "a/../b" is rejected, while "a/b.txt"
        /// and "..." are accepted.
        /// </summary>
        private static bool IsInUserFolder(string szFileName)
        {
            string name = Uri.UnescapeDataString(szFileName);
            foreach (string segment in name.Split('/', '\\'))
            {
                if (segment.Trim() == "..")
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Writes the number as decimal digits with a leading minus for negatives and returns their
        /// ASCII bytes, so -5 gives two bytes.
        /// </summary>
        private byte[] GetBytesFromValue(long lVal)
        {
            System.Text.ASCIIEncoding enc = new System.Text.ASCIIEncoding();
            string str = lVal.ToString("0");
            byte[] retBuffer = enc.GetBytes(str);
            return retBuffer;
        }

        /// <summary>
        /// Hands back the last device answer stored in m_value, together with m_quality, as the
        /// tool item's reading. Vendor bits of 0xFF mean not handled, which happens only for more
        /// or fewer than one slot. Every later return, including families other than ISO1745 and
        /// Modbus, counts as handled.
        /// </summary>
        private Quality ReadingSpecialEngToolItem(ref ArrayList retValues, Parameters[] parameters)
        {
            string itemMarker = "PELRAVEL_Internals/ISO1745EngTool";
            string KS108ItemMarker = "PELRAVEL_Internals/KS108EngTool";
            Quality retQuality = Quality.Bad;
            retQuality.VendorBits = 0xFF;

            try
            {
                // At this time there is only one array index supported 
                if (retValues.Count <= 0 || retValues.Count > 1)
                {
                    return retQuality;
                }

                retQuality.VendorBits = (byte)0;
                retQuality = Quality.Bad;
                switch (parameters[0].DeviceFamily)
                {
                    case (int)COMMUNCI.ISO1745:
                        {
                            //ItemInfo: DeviceFamily=0; Protokoll=255; Ifcnumber; FBNr; FNr
                            if (this.m_itemID.IndexOf(itemMarker) == -1)
                            {// Not the correct item
                                retQuality.QualityBits = Opc.Da.qualityBits.badConfigurationError;
                                return retQuality;
                            }

                            // Until a write has stored a byte array answer, the value has another
                            // type and the read reports a configuration error.
                            if (m_value.GetType() != typeof(Byte[]))
                            {// Not the correct type
                                retQuality.QualityBits = Opc.Da.qualityBits.badConfigurationError;
                                return retQuality;
                            }

                            if (parameters[0].ifcParam.ComClass.GetType() != typeof(ISO1745))
                            {
                                retQuality = Quality.Bad;
                                retQuality.QualityBits = Opc.Da.qualityBits.badConfigurationError;
                                return retQuality;
                            }
                            retValues[0] = m_value;
                            retQuality = m_quality;
                            break;
                        }

                    case (int)COMMUNCI.MODBUS:
                        {
                            //ItemInfo: DeviceFamily=5; Protokoll=255; Ifcnumber; FBNr; FNr
                            if (this.m_itemID.IndexOf(KS108ItemMarker) == -1)
                            {// Not the correct item
                                retQuality.QualityBits = Opc.Da.qualityBits.badConfigurationError;
                                return retQuality;
                            }

                            if (m_value.GetType() != typeof(Byte[]))
                            {// Not the correct type
                                retQuality.QualityBits = Opc.Da.qualityBits.badConfigurationError;
                                return retQuality;
                            }

                            if (parameters[0].ifcParam.ComClass.GetType() != typeof(Modbus))
                            {
                                retQuality = Quality.Bad;
                                retQuality.QualityBits = Opc.Da.qualityBits.badConfigurationError;
                                return retQuality;
                            }
                            retValues[0] = m_value;
                            retQuality = m_quality;
                            break;
                        }
                }
            }
            catch (Exception e)
            {
                m_cache.AddMessageToLogFile(1, "(DI7) Exception: " + e.Message);
                return retQuality;
            }

            return retQuality;
        }

        /// <summary>
        /// Returns the change per second between two readings: 10 at one time and 16 two seconds
        /// later give 3.0. Missing values or timestamps give 0, a new time not after the old one
        /// gives positive infinity, and old values of other types, such as decimal or byte, give 0.
        /// </summary>
        private object CalculateGradient(object OldValue, object NewValue, DateTime OldTime, DateTime NewTime)
        {
            double OldVal = 0.0;
            double NewVal = 0.0;
            if (OldValue == null || OldTime == DateTime.MinValue)
                return 0.0;

            if (NewValue == null || NewTime == DateTime.MinValue)
                return 0.0;

            TimeSpan ts = NewTime.Subtract(OldTime);
            if (ts.TotalSeconds <= 0.0)
                return Double.PositiveInfinity;

            if (OldValue.GetType() == typeof(float) ||
                OldValue.GetType() == typeof(double) ||
                OldValue.GetType() == typeof(int) ||
                OldValue.GetType() == typeof(uint) ||
                OldValue.GetType() == typeof(long) ||
                OldValue.GetType() == typeof(ulong) ||
                OldValue.GetType() == typeof(short) ||
                OldValue.GetType() == typeof(ushort))
            {
                OldVal = System.Convert.ToDouble(OldValue);
                NewVal = System.Convert.ToDouble(NewValue);
                double GradVal = (NewVal - OldVal) / ((Double)ts.TotalSeconds);
                return GradVal;
            }
            else
                return 0.0;
        }

        /// <summary>
        /// Applies the item's formula to a raw reading. It returns false when no formula is set, so
        /// the caller keeps the raw value and quality. Otherwise it returns true and, once the
        /// formula evaluates, sets retValue and retQuality.
        /// </summary>
        private bool CalculateMeasValue(ref object retValue, ref Quality retQuality, Parameters parameters)
        {
            ulong ulErrorCode = 0;
            short sProcessOption = 0;

            if (parameters.Formel == null)
            {
                return false;
            }

            // A reading that is already Bad is not recalculated. Returning true still makes the
            // caller adopt the quality passed in.
            if (retQuality != Quality.Good)
            {
                return true;
            }

            TordeVel.FormelParser fp = new TordeVel.FormelParser();

            Quality retFormelQuality = Quality.Good;
            // The raw reading is taken as a double. Booleans become 1 or 0, and arrays throw into
            // the caller's exception handler.
            double OrgValue = (double)System.Convert.ToDouble(retValue);

            string NewFormelStr = ChangeFormelString(parameters.Formel, OrgValue, parameters, ref retFormelQuality);
            // When placeholders cannot be resolved, the method returns true with retValue and
            // retQuality as they came in, so the raw reading is kept.
            if (retFormelQuality != Quality.Good)
            {
                return true;
            }

            double retVal = fp.EvaluateFormel(NewFormelStr, ref ulErrorCode, ref sProcessOption);
            // An evaluation error replaces the result with the default as a double, with
            // device-failure bits.
            if (ulErrorCode != 0)
            {
                retVal = (double)ChangeValue(parameters.DefValue, typeof(double));
                retQuality = Quality.Bad;
                retQuality.QualityBits = Opc.Da.qualityBits.badDeviceFailure;
            }
            else
            {
                retQuality = Quality.Good;
            }

            // Wenn der Itemdefinition ein bitNr für einen Formelkanal angehängt wird, X.STF;6, dann
            // wird diese bitNr in der Formel zunächst ignoriert. Das Ergebnis wird jetzt als interne
            // Messgröße bearbeitet. Also wird die Bitmaske in den Messwert übertragen.
            if (m_BitNr > 0 && m_BitNr < 32)
            {
                // With m_BitNr 3 the mask is 4: a result of 6 gives 6 & 4 = 4 and becomes 1, and a
                // result of 9 becomes 0. The result is cut to a whole number before the test.
                long mask = 1 << (m_BitNr - 1);
                long tmpVal = ((long)retVal) & (mask);
                if (tmpVal > 0.5)
                {
                    retVal = 1;
                }
                else
                {
                    retVal = 0;
                }
            }

            retValue = retVal;
            return true;
        }

        /// <summary>
        /// Prepares a formula for the parser. Spaces are removed, the item's own value goes in
        /// where #. and the listed functions need it, and each #'name' reference becomes that
        /// item's last value read from the cache. For an own value of 1,5 the formula "#. * 2"
        /// becomes "1.5*2". A failed lookup sets a Bad quality and returns the partly replaced
        /// text.
        /// </summary>
        private string ChangeFormelString(string szFormelString, object orgValue, Parameters parameters, ref Quality retQuality)
        {
            try
            {
                string szModFormelString = szFormelString.Replace(" ", "");
                // Commas are turned into points, and TRUE and FALSE into 1 and 0, so the number
                // reads the same under any culture.
                string szOrgVal = orgValue.ToString();
                string szOrgValPoint = szOrgVal.Replace(",", ".");

                string szElpTimer;
                if (m_timestamp > DateTime.MinValue)
                {
                    szElpTimer = m_timestamp.Ticks.ToString();
                }
                else
                {
                    szElpTimer = TordeVel.HighResClock.NowTicks.ToString();
                }


                szOrgValPoint = szOrgValPoint.ToUpper();
                szOrgValPoint = szOrgValPoint.Replace("FALSE", "0");
                szOrgValPoint = szOrgValPoint.Replace("TRUE", "1");

                szModFormelString = szModFormelString.Replace("times(", "times(#.;");
                szModFormelString = szModFormelString.Replace("sawtooth(", "sawtooth(#.;");
                // elapsedtime( gets both the own value and a tick count, the item's last timestamp
                // when there is one or the clock otherwise.
                szModFormelString = szModFormelString.Replace("elapsedtime(", "elapsedtime(#.;" + szElpTimer + ";");

                szModFormelString = szModFormelString.Replace("toggle(", "toggle(#.;");

                if (szModFormelString.IndexOf("#.") != -1) // Parameter #. ist als Platzhalter für den eigenen Messwert vorgesehen
                {
                    szModFormelString = szModFormelString.Replace("#.", szOrgValPoint);
                }

                int pos = szModFormelString.IndexOf("#'");

                int posGrad = szModFormelString.IndexOf("gradient(#'");

                bool bGradient = (posGrad != -1) ? true : false;

                string szValStrPara1 = "[";
                string szValStrPara2 = "]";
                while (pos != -1)
                {
                    string szRest = szModFormelString.Substring(pos + 2);
                    int posQuote = szRest.IndexOf("'");
                    if (posQuote != -1)
                    {
                        string szRefItem = szRest.Substring(0, posQuote);
                        object refResult = null;

                        // The first "[" anywhere in the formula starts an array index, and the
                        // digits after it are parsed. "#'Tank'[2]+1" uses element 2 of Tank's
                        // array, and a missing or misplaced "]" is a configuration error.
                        int posnArrayStart = szModFormelString.IndexOf(szValStrPara1);
                        int nArrayPos = -1;
                        string szArrayStr = "";
                        if (posnArrayStart != -1)
                        {
                            szRest = szModFormelString.Substring(posnArrayStart + 1);
                            nArrayPos = ExtractNumber(szRest);
                            int posnArrayEnd = szModFormelString.IndexOf(szValStrPara2);
                            if (posnArrayEnd == -1 || (posnArrayEnd <= posnArrayStart))
                            {
                                retQuality = Quality.Bad;
                                retQuality.QualityBits = Opc.Da.qualityBits.badConfigurationError;
                                return szModFormelString;
                            }
                            else
                            {
                                szArrayStr = szModFormelString.Substring(posnArrayStart, posnArrayEnd - posnArrayStart + 1);
                            }
                        }

                        if (!bGradient)
                        {
                            refResult = m_cache.ReadLastvalue(szRefItem, false);
                        }
                        else if ((posGrad + 9) == pos)
                        {
                            refResult = m_cache.ReadLastvalue(szRefItem, true);
                        }
                        else
                        {
                            refResult = m_cache.ReadLastvalue(szRefItem, false);
                        }

                        if (refResult != null)
                        {
                            if (((ItemValueResult)refResult).ResultID.Succeeded())
                            {
                                object refValue = ((ItemValueResult)refResult).Value;
                                if (((ItemValueResult)refResult).Quality == Opc.Da.Quality.Good)
                                {
                                    if ((nArrayPos >= 0) && (!string.IsNullOrEmpty(szArrayStr)))
                                    {
                                        if (!(refValue != null && refValue.GetType().IsArray))
                                        {
                                            retQuality = Quality.Bad;
                                            retQuality.QualityBits = Opc.Da.qualityBits.badConfigurationError;
                                            return szModFormelString;
                                        }
                                        else
                                        {
                                            object arrElem = ((Array)refValue).GetValue(nArrayPos);

                                            object dArrElem = ChangeValue(arrElem, typeof(double));
                                            double tmpVal = (double)dArrElem;
                                            szOrgVal = tmpVal.ToString();
                                            szOrgValPoint = szOrgVal.Replace(",", ".");
                                            // The reference and its index text are replaced
                                            // together, and the search starts again from the front
                                            // of the changed formula.
                                            szModFormelString = szModFormelString.Replace("#'" + szRefItem + "'" + szArrayStr, szOrgValPoint);
                                            pos = szModFormelString.IndexOf("#'");
                                            posGrad = szModFormelString.IndexOf("gradient(#'");
                                            continue;
                                        }
                                    }

                                    szOrgVal = refValue.ToString();
                                    szOrgValPoint = szOrgVal.Replace(",", ".");
                                    szModFormelString = szModFormelString.Replace("#'" + szRefItem + "'", szOrgValPoint);
                                    pos = szModFormelString.IndexOf("#'");
                                    posGrad = szModFormelString.IndexOf("gradient(#'");
                                    continue;
                                }
                                else
                                {
                                    // A referenced item that is not Good passes its quality on, so
                                    // the formula result is not calculated from uncertain input.
                                    retQuality = ((ItemValueResult)refResult).Quality;
                                    return szModFormelString;
                                }
                            }
                        }

                        // A reference the cache does not know, or whose read failed, counts as
                        // waiting for initial data.
                        retQuality = Quality.Bad;
                        retQuality.QualityBits = Opc.Da.qualityBits.badWaitingForInitialData; // 32 
                        return szModFormelString;
                    }
                    else
                    {
                        retQuality = Quality.Bad; // Syntax-Fehler
                        retQuality.QualityBits = Opc.Da.qualityBits.badConfigurationError;
                        return szModFormelString;
                    }
                }

                return szModFormelString;

            }
            catch
            {
                // Any exception is reported as a configuration error, and the formula comes back
                // unchanged.
                retQuality = Quality.Bad;
                retQuality.QualityBits = Opc.Da.qualityBits.badConfigurationError;
            }
            return szFormelString;
        }

        /// <summary>
        /// Reads the digits at the start of the text, so "12]+3" gives 12 and text without leading
        /// digits gives -1. A number too large for int throws into the caller's exception handler.
        /// </summary>
        private int ExtractNumber(string szValStr)
        {
            string szNewNumValStr = null;
            int retValue = -1;
            for (int chPos = 0; chPos < szValStr.Length; chPos++)
            {
                if (Char.IsNumber(szValStr, chPos))
                {
                    szNewNumValStr += szValStr.Substring(chPos, 1);
                }
                else
                {
                    break;
                }
            }

            if (szNewNumValStr != null && szNewNumValStr.Trim().Length > 0)
            {
                retValue = System.Convert.ToInt32(szNewNumValStr, 10);
            }
            return retValue;
        }


        // Converts the value to the requested type; date/time values (also given as string)
        // are converted via their ticks.
        private object ChangeValue(object OrgValue, Type reqType)
        {
            object value = null;
            // GetType is called on the value directly, so a null value throws
            // NullReferenceException.
            if (OrgValue.GetType() == typeof(String))
            {
                string tmp = (string)OrgValue;
                try
                {
                    // A string that parses as a date is converted through its tick count. Any
                    // other string falls through to a direct conversion.
                    DateTime retVal = System.Convert.ToDateTime(tmp);
                    value = Opc.Convert.ChangeType(retVal.Ticks, reqType);
                    return value;
                }
                catch
                {
                }
                value = Opc.Convert.ChangeType(OrgValue, reqType);
            }
            else if (OrgValue.GetType() == typeof(DateTime))
            {
                DateTime retVal = (DateTime)OrgValue;
                value = Opc.Convert.ChangeType(retVal.Ticks, reqType);
            }
            else
            {
                value = Opc.Convert.ChangeType(OrgValue, reqType);
            }
            return value;
        }

        private void RemoveItemFromSubscription(IFCPARAMETER ifcParam, KANALOPC opc, int nIntv)
        {
            // Only an OPC client connection is told to drop the item, and the item's sampling rate
            // is passed with it.
            if (ifcParam.ComClass.GetType() == typeof(MSIOPCClientDLL))
            {
                MSIOPCClientDLL pelravelOpc = (MSIOPCClientDLL)ifcParam.ComClass;
                String opcItem = opc.OPCItem;
                pelravelOpc.RemoveItemFromSubscription(nIntv, opcItem);
            }
        }

        #endregion
    }
}
