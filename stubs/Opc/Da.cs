// Stand-in for the OPC .NET API, namespace Opc.Da (OpcNetApi.dll): the Data Access value,
// quality, property, browse and status types. Every type that travels between client and
// server is [Serializable] (the loopback transport copies it by value).
// Holds only what the suite's files call; written from those calls.
using System;
using System.Collections;

namespace Opc.Da
{
    /// <summary>Quality status and substatus (bits 2..7 of the quality code).</summary>
    public enum qualityBits
    {
        /// <summary>
        /// Only some of the OPC DA quality codes are named here. Others, such as uncertain (0x40),
        /// still pass through SetCode and GetCode as unnamed enum values.
        /// </summary>
        bad = 0x00,
        badConfigurationError = 0x04,
        badNotConnected = 0x08,
        badDeviceFailure = 0x0C,
        badSensorFailure = 0x10,
        badCommFailure = 0x18,
        badOutOfService = 0x1C,
        badWaitingForInitialData = 0x20,
        uncertainEUExceeded = 0x54,
        good = 0xC0
    }

    /// <summary>Limit status (bits 0..1 of the quality code).</summary>
    public enum limitBits
    {
        /// <summary>
        /// The standard's fourth limit status, 3 (constant), has no member here. SetCode still
        /// stores it as an unnamed value, and GetCode returns it.
        /// </summary>
        none = 0,
        low = 1,
        high = 2
    }

    /// <summary>Item quality: quality bits, limit bits and a vendor byte (bits 8..15).</summary>
    [Serializable]
    public struct Quality
    {
        private qualityBits m_qualityBits;
        private limitBits m_limitBits;
        private byte m_vendorBits;

        private Quality(qualityBits quality)
        {
            m_qualityBits = quality;
            m_limitBits = limitBits.none;
            m_vendorBits = 0;
        }

        public static readonly Quality Good = new Quality(qualityBits.good);
        public static readonly Quality Bad = new Quality(qualityBits.bad);

        public qualityBits QualityBits { get { return m_qualityBits; } set { m_qualityBits = value; } }
        public limitBits LimitBits { get { return m_limitBits; } set { m_limitBits = value; } }
        public byte VendorBits { get { return m_vendorBits; } set { m_vendorBits = value; } }

        public short GetCode()
        {
            return (short)((m_vendorBits << 8) | ((int)m_qualityBits & 0xFC) | ((int)m_limitBits & 0x03));
        }

        public void SetCode(short code)
        {
            m_qualityBits = (qualityBits)(code & 0xFC);
            m_limitBits = (limitBits)(code & 0x03);
            m_vendorBits = (byte)((code >> 8) & 0xFF);
        }

        public static bool operator ==(Quality a, Quality b) { return a.GetCode() == b.GetCode(); }
        public static bool operator !=(Quality a, Quality b) { return a.GetCode() != b.GetCode(); }
        public override bool Equals(object obj) { return (obj is Quality) && this == (Quality)obj; }
        public override int GetHashCode() { return GetCode(); }

        /// <summary>"qualityBits[limitBits]:vendorBits(hex)"; the parts after the first only when set.</summary>
        public override string ToString()
        {
            string text = m_qualityBits.ToString();
            if (m_limitBits != limitBits.none) text += "[" + m_limitBits.ToString() + "]";
            if (m_vendorBits != 0) text += ":" + m_vendorBits.ToString("X");
            return text;
        }
    }

    public enum accessRights
    {
        readable = 1,
        writable = 2,
        readWritable = 3
    }

    public enum euType
    {
        noEnum = 1,
        analog = 2,
        enumerated = 3
    }

    public enum serverState
    {
        unknown = 0,
        running = 1,
        failed = 2,
        noConfig = 3,
        suspended = 4,
        test = 5,
        commFault = 6
    }

    /// <summary>Which fields a server fills in its results.</summary>
    public enum ResultFilter
    {
        ItemName = 0x01,
        ItemPath = 0x02,
        ClientHandle = 0x04,
        /// <summary>
        /// All also sets the bits 0x08, 0x10 and 0x20, which have no member here. The OPC .NET API
        /// names each of them.
        /// </summary>
        All = 0x3F
    }

    /// <summary>Identifies an item property by its numeric code.</summary>
    [Serializable]
    public struct PropertyID
    {
        public readonly string Name;
        public readonly int Code;

        public PropertyID(string name, int code)
        {
            Name = name;
            Code = code;
        }

        public static bool operator ==(PropertyID a, PropertyID b) { return a.Code == b.Code; }
        public static bool operator !=(PropertyID a, PropertyID b) { return a.Code != b.Code; }
        public override bool Equals(object obj) { return (obj is PropertyID) && this == (PropertyID)obj; }
        public override int GetHashCode() { return Code; }
        public override string ToString() { return Name; }
    }

    /// <summary>The property IDs the suite uses: the specification's and the server's own (5000 and up).</summary>
    public class Property
    {
        public static readonly PropertyID DATATYPE = new PropertyID("dataType", 1);
        public static readonly PropertyID VALUE = new PropertyID("value", 2);
        public static readonly PropertyID QUALITY = new PropertyID("quality", 3);
        public static readonly PropertyID TIMESTAMP = new PropertyID("timestamp", 4);
        public static readonly PropertyID ACCESSRIGHTS = new PropertyID("accessRights", 5);
        public static readonly PropertyID SCANRATE = new PropertyID("scanRate", 6);
        public static readonly PropertyID EUTYPE = new PropertyID("euType", 7);
        public static readonly PropertyID EUINFO = new PropertyID("euInfo", 8);
        public static readonly PropertyID ENGINEERINGUINTS = new PropertyID("engineeringUnits", 100);
        public static readonly PropertyID DESCRIPTION = new PropertyID("description", 101);
        public static readonly PropertyID HIGHEU = new PropertyID("highEU", 102);
        public static readonly PropertyID LOWEU = new PropertyID("lowEU", 103);
        public static readonly PropertyID HIGHIR = new PropertyID("highIR", 104);
        public static readonly PropertyID LOWIR = new PropertyID("lowIR", 105);
        public static readonly PropertyID MINIMUM_VALUE = new PropertyID("minimumValue", 109);
        public static readonly PropertyID MAXIMUM_VALUE = new PropertyID("maximumValue", 110);
        public static readonly PropertyID VALUE_PRECISION = new PropertyID("valuePrecision", 111);
        public static readonly PropertyID HIHILIMIT = new PropertyID("hihiLimit", 307);
        public static readonly PropertyID HILIMIT = new PropertyID("hiLimit", 308);
        public static readonly PropertyID LOLIMIT = new PropertyID("loLimit", 309);
        public static readonly PropertyID LOLOLIMIT = new PropertyID("loloLimit", 310);
        public static readonly PropertyID DEFAULT_VALUE = new PropertyID("defaultValue", 5001);
        public static readonly PropertyID INVIEWERVISIBLE = new PropertyID("inViewerVisible", 5020);
        public static readonly PropertyID VIEWERSENDTYPE = new PropertyID("viewerSendType", 5021);
        public static readonly PropertyID VIEWERSENDDATA = new PropertyID("viewerSendData", 5022);
        public static readonly PropertyID TAG = new PropertyID("tag", 5023);
        public static readonly PropertyID LOLOACTIVE = new PropertyID("loloActive", 5030);
        public static readonly PropertyID LOACTIVE = new PropertyID("loActive", 5031);
        public static readonly PropertyID HIACTIVE = new PropertyID("hiActive", 5032);
        public static readonly PropertyID HIHIACTIVE = new PropertyID("hihiActive", 5033);
        public static readonly PropertyID NODECIMALS = new PropertyID("noDecimals", 5034);
    }

    /// <summary>Name and data type of a known property.</summary>
    public class PropertyDescription
    {
        private readonly PropertyID ID;
        public readonly Type Type;
        public readonly string Name;

        private PropertyDescription(PropertyID id, Type type, string name)
        {
            ID = id;
            Type = type;
            Name = name;
        }

        private static readonly PropertyDescription[] s_all = new PropertyDescription[]
        {
            new PropertyDescription(Property.DATATYPE, typeof(Type), "Item Data Type"),
            new PropertyDescription(Property.VALUE, typeof(object), "Item Value"),
            new PropertyDescription(Property.QUALITY, typeof(Quality), "Item Quality"),
            new PropertyDescription(Property.TIMESTAMP, typeof(DateTime), "Item Timestamp"),
            new PropertyDescription(Property.ACCESSRIGHTS, typeof(accessRights), "Item Access Rights"),
            new PropertyDescription(Property.SCANRATE, typeof(float), "Server Scan Rate"),
            new PropertyDescription(Property.EUTYPE, typeof(euType), "Item EU Type"),
            new PropertyDescription(Property.EUINFO, typeof(string[]), "Item EU Info"),
            new PropertyDescription(Property.ENGINEERINGUINTS, typeof(string), "EU Units"),
            new PropertyDescription(Property.DESCRIPTION, typeof(string), "Item Description"),
            new PropertyDescription(Property.HIGHEU, typeof(double), "High EU"),
            new PropertyDescription(Property.LOWEU, typeof(double), "Low EU"),
            new PropertyDescription(Property.HIGHIR, typeof(double), "High Instrument Range"),
            new PropertyDescription(Property.LOWIR, typeof(double), "Low Instrument Range"),
            new PropertyDescription(Property.MINIMUM_VALUE, typeof(object), "Minimum Value"),
            new PropertyDescription(Property.MAXIMUM_VALUE, typeof(object), "Maximum Value"),
            new PropertyDescription(Property.VALUE_PRECISION, typeof(object), "Value Precision"),
            new PropertyDescription(Property.HIHILIMIT, typeof(double), "HiHi Limit"),
            new PropertyDescription(Property.HILIMIT, typeof(double), "Hi Limit"),
            new PropertyDescription(Property.LOLIMIT, typeof(double), "Lo Limit"),
            new PropertyDescription(Property.LOLOLIMIT, typeof(double), "LoLo Limit"),
            new PropertyDescription(Property.DEFAULT_VALUE, typeof(object), "Default Value"),
            new PropertyDescription(Property.INVIEWERVISIBLE, typeof(bool), "Visible in Viewer"),
            new PropertyDescription(Property.VIEWERSENDTYPE, typeof(int), "Viewer Send Type"),
            new PropertyDescription(Property.VIEWERSENDDATA, typeof(string), "Viewer Send Data"),
            new PropertyDescription(Property.TAG, typeof(string), "Tag"),
            new PropertyDescription(Property.LOLOACTIVE, typeof(bool), "LoLo Limit Active"),
            new PropertyDescription(Property.LOACTIVE, typeof(bool), "Lo Limit Active"),
            new PropertyDescription(Property.HIACTIVE, typeof(bool), "Hi Limit Active"),
            new PropertyDescription(Property.HIHIACTIVE, typeof(bool), "HiHi Limit Active"),
            new PropertyDescription(Property.NODECIMALS, typeof(int), "Number of Decimals"),
        };

        /// <summary>The description of a property, or null for an unknown code.</summary>
        public static PropertyDescription Find(PropertyID id)
        {
            foreach (PropertyDescription description in s_all)
                if (description.ID == id) return description;
            return null;
        }
    }

    /// <summary>One property of an item, with its value when asked for.</summary>
    [Serializable]
    public class ItemProperty
    {
        public PropertyID ID;
        public string Description;
        public Type DataType;
        public object Value;
        public string ItemName;
        public string ItemPath;
        public ResultID ResultID = ResultID.S_OK;
        public string DiagnosticInfo;
    }

    /// <summary>The properties of one item (a list of ItemProperty) and the item's result.</summary>
    [Serializable]
    public class ItemPropertyCollection : ArrayList
    {
        public string ItemName;
        public string ItemPath;
        public ResultID ResultID = ResultID.S_OK;
        public string DiagnosticInfo;

        public new ItemProperty this[int index]
        {
            get { return (ItemProperty)base[index]; }
            set { base[index] = value; }
        }
    }

    /// <summary>An item as added to a subscription or read.</summary>
    [Serializable]
    public class Item : ItemIdentifier
    {
        public int SamplingRate;
        public bool Active = true;
        public float Deadband;

        public Item() { }
        internal Item(ItemIdentifier item) : base(item.ItemPath, item.ItemName)
        {
            ClientHandle = item.ClientHandle;
            ServerHandle = item.ServerHandle;
        }
    }

    /// <summary>Result of adding an item to a subscription.</summary>
    [Serializable]
    public class ItemResult : Item
    {
        public ResultID ResultID = ResultID.S_OK;
        public string DiagnosticInfo;

        internal ItemResult(ItemIdentifier item) : base(item) { }
    }

    /// <summary>A value with quality and timestamp, as written.</summary>
    [Serializable]
    public class ItemValue : ItemIdentifier
    {
        public object Value;
        public Quality Quality = Quality.Bad;
        public bool QualitySpecified;
        public DateTime Timestamp = DateTime.MinValue;
        public bool TimestampSpecified;

        public ItemValue() { }
        public ItemValue(string itemName) : base(itemName) { }
    }

    /// <summary>A value as read or reported by a subscription, with its result.</summary>
    [Serializable]
    public class ItemValueResult : ItemValue
    {
        public ResultID ResultID = ResultID.S_OK;
        public string DiagnosticInfo;

        public ItemValueResult() { }
        public ItemValueResult(string itemName, ResultID resultID) : base(itemName) { ResultID = resultID; }
    }

    /// <summary>One node of the server's address space as returned by Browse.</summary>
    [Serializable]
    public class BrowseElement
    {
        public string Name;
        public string ItemName;
        public string ItemPath;
        public bool IsItem;
        public bool HasChildren;
    }

    [Serializable]
    public class BrowseFilters
    {
        public bool ReturnAllProperties;
        public bool ReturnPropertyValues;
        public PropertyID[] PropertyIDs;
    }

    /// <summary>Continuation point of a browse; servers of this stand-in return every element at once and no position.</summary>
    [Serializable]
    public class BrowsePosition
    {
    }

    [Serializable]
    public class ServerStatus
    {
        public string VendorInfo;
        public string ProductVersion;
        public serverState ServerState = serverState.unknown;
        public string StatusInfo;
        public DateTime StartTime;
        public DateTime LastUpdateTime;
        public DateTime CurrentTime;
    }

    public class SubscriptionState
    {
        public string Name;
        public object ClientHandle;
        public bool Active = true;
        public int UpdateRate;
        public int KeepAlive;

        internal SubscriptionState Clone() { return (SubscriptionState)MemberwiseClone(); }
    }

    public delegate void DataChangedEventHandler(object subscriptionHandle, object requestHandle, ItemValueResult[] values);
}
