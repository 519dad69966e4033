// Stand-in for the OPC .NET API, namespace Opc (OpcNetApi.dll): server URLs, connect data,
// result codes, item identifiers, the common Server base class and value conversion.
// Holds only what the suite's files call; written from those calls.
using System;
using System.Globalization;
using System.Net;
using System.Text;

namespace Opc
{
    /// <summary>Server address of the form scheme://host/path.</summary>
    [Serializable]
    public class URL
    {
        public string Scheme;
        public string HostName;
        public string Path;

        public URL(string url)
        {
            string rest = url.Trim();
            int i = rest.IndexOf("://", StringComparison.Ordinal);
            if (i >= 0)
            {
                Scheme = rest.Substring(0, i);
                rest = rest.Substring(i + 3);
            }
            i = rest.IndexOf('/');
            HostName = (i >= 0) ? rest.Substring(0, i) : rest;
            Path = (i >= 0) ? rest.Substring(i + 1) : "";
        }

        public override string ToString()
        {
            return Scheme + "://" + HostName + "/" + Path;
        }
    }

    /// <summary>Credentials and proxy for a connect; the loopback transport needs neither.</summary>
    public class ConnectData
    {
        private NetworkCredential m_credentials;
        private WebProxy m_proxy;

        public ConnectData(NetworkCredential credentials, WebProxy proxy)
        {
            m_credentials = credentials;
            m_proxy = proxy;
        }
    }

    /// <summary>Result code: a symbolic name and an HRESULT-like code (negative = failure).</summary>
    [Serializable]
    public struct ResultID
    {
        private readonly string Name;
        private readonly int Code;

        private ResultID(string name, int code)
        {
            Name = name;
            Code = code;
        }

        public static readonly ResultID S_OK = new ResultID("S_OK", 0);
        public static readonly ResultID S_FALSE = new ResultID("S_FALSE", 1);
        public static readonly ResultID E_FAIL = new ResultID("E_FAIL", unchecked((int)0x80004005));
        public static readonly ResultID E_INVALIDARG = new ResultID("E_INVALIDARG", unchecked((int)0x80070057));
        public static readonly ResultID E_OUTOFMEMORY = new ResultID("E_OUTOFMEMORY", unchecked((int)0x8007000E));
        public static readonly ResultID E_ACCESS_DENIED = new ResultID("E_ACCESS_DENIED", unchecked((int)0x80070005));
        public static readonly ResultID E_NOTSUPPORTED = new ResultID("E_NOTSUPPORTED", unchecked((int)0x80040100));
        public static readonly ResultID E_TIMEDOUT = new ResultID("E_TIMEDOUT", unchecked((int)0x800705B4));
        public static readonly ResultID E_NETWORK_ERROR = new ResultID("E_NETWORK_ERROR", unchecked((int)0x800706BA));

        /// <summary>Result codes of the Data Access specification.</summary>
        public class Da
        {
            public static readonly ResultID E_UNKNOWN_ITEM_NAME = new ResultID("E_UNKNOWN_ITEM_NAME", unchecked((int)0xC0040007));
            public static readonly ResultID E_BADTYPE = new ResultID("E_BADTYPE", unchecked((int)0xC0040004));
            public static readonly ResultID E_READONLY = new ResultID("E_READONLY", unchecked((int)0xC0040012));
            public static readonly ResultID E_WRITEONLY = new ResultID("E_WRITEONLY", unchecked((int)0xC0040013));
            public static readonly ResultID E_RANGE = new ResultID("E_RANGE", unchecked((int)0xC004000B));
            public static readonly ResultID E_INVALID_PID = new ResultID("E_INVALID_PID", unchecked((int)0xC0040203));
        }

        public bool Succeeded() { return Code >= 0; }
        public bool Failed() { return Code < 0; }

        public static bool operator ==(ResultID a, ResultID b) { return a.Code == b.Code && a.Name == b.Name; }
        public static bool operator !=(ResultID a, ResultID b) { return !(a == b); }
        public override bool Equals(object obj) { return (obj is ResultID) && this == (ResultID)obj; }
        public override int GetHashCode() { return Code; }
        public override string ToString() { return (Name != null) ? Name : "0x" + Code.ToString("X8"); }
    }

    /// <summary>Names one item of a server's address space.</summary>
    [Serializable]
    public class ItemIdentifier
    {
        public string ItemName;
        public string ItemPath;
        public object ClientHandle;
        public object ServerHandle;

        public ItemIdentifier() { }
        public ItemIdentifier(string itemName) { ItemName = itemName; }
        public ItemIdentifier(string itemPath, string itemName) { ItemPath = itemPath; ItemName = itemName; }

        /// <summary>Unique text for the item (path and name), the same for every object naming it.</summary>
        public string Key
        {
            get { return String.IsNullOrEmpty(ItemPath) ? ItemName : ItemPath + "/" + ItemName; }
        }
    }

    /// <summary>Result of an operation on one item.</summary>
    [Serializable]
    public class IdentifiedResult : ItemIdentifier
    {
        public ResultID ResultID = ResultID.S_OK;
        public string DiagnosticInfo;

        public IdentifiedResult() { }
        public IdentifiedResult(string itemName, ResultID resultID) : base(itemName) { ResultID = resultID; }
    }

    /// <summary>An OPC specification a server can implement.</summary>
    public class Specification
    {
        public readonly string ID;
        public readonly string Description;

        private Specification(string id, string description) { ID = id; Description = description; }

        public static readonly Specification COM_DA_30 = new Specification("CC603642-66D7-48f1-B69A-B625E73652D7", "Data Access 3.00");
    }

    public delegate void ServerShutdownEventHandler(string reason);

    /// <summary>Makes the connection object for a server URL.</summary>
    public interface IFactory
    {
        object CreateInstance(URL url, ConnectData connectData);
    }

    /// <summary>A connect was refused: server not running, host not reachable.</summary>
    [Serializable]
    public class ConnectFailedException : Exception
    {
        public ConnectFailedException(string message, Exception inner) : base(message, inner) { }
    }

    /// <summary>A call needs a connected server.</summary>
    [Serializable]
    public class NotConnectedException : Exception
    {
        public NotConnectedException() : base("The server is not connected.") { }
    }

    /// <summary>Base of every client-side server object.</summary>
    public class Server : IDisposable
    {
        protected IFactory m_factory;
        protected object m_server;
        private URL m_url;
        private string m_name;
        private string m_locale = CultureInfo.CurrentCulture.Name;

        public event ServerShutdownEventHandler ServerShutdown;

        public Server(IFactory factory, URL url)
        {
            m_factory = factory;
            m_url = url;
            // The name is the ProgID part of the path (the path may go on with "/{CLSID}").
            string path = (url.Path != null) ? url.Path : "";
            int i = path.IndexOf('/');
            m_name = (i >= 0) ? path.Substring(0, i) : path;
        }

        public URL Url { get { return m_url; } }
        public string Name { get { return m_name; } }
        public bool IsConnected { get { return m_server != null; } }

        public virtual void Connect(ConnectData connectData)
        {
            m_server = m_factory.CreateInstance(m_url, connectData);
        }

        public virtual void Disconnect()
        {
            if (m_server == null) throw new NotConnectedException();
            m_server = null;
        }

        public virtual void Dispose()
        {
            if (m_server != null) Disconnect();
        }

        public string GetLocale() { return m_locale; }

        public string SetLocale(string locale)
        {
            if (m_server == null) throw new NotConnectedException();
            // The locale is only kept on the client; the real class passes it to the server and
            // returns the locale the server accepted.
            m_locale = locale;
            return m_locale;
        }

        public string GetErrorText(string locale, ResultID resultID)
        {
            if (m_server == null) throw new NotConnectedException();
            // The locale argument is ignored and the text is only the result code's symbolic name,
            // or its hex code when it has none; the real Opc.Server asks the connected server for
            // its error text.
            return resultID.ToString();
        }

        protected void OnServerShutdown(string reason)
        {
            ServerShutdownEventHandler handler = ServerShutdown;
            if (handler != null) handler(reason);
        }
    }

    /// <summary>Value conversion and copying for item values.</summary>
    public class Convert
    {
        /// <summary>Deep copy of arrays and cloneable values; other objects are returned as they are.</summary>
        public static object Clone(object source)
        {
            if (source == null || source.GetType().IsValueType || source is string) return source;
            Array array = source as Array;
            if (array != null)
            {
                Array copy = (Array)array.Clone();
                for (int i = 0; i < copy.Length; i++) copy.SetValue(Clone(copy.GetValue(i)), i);
                return copy;
            }
            ICloneable cloneable = source as ICloneable;
            return (cloneable != null) ? cloneable.Clone() : source;
        }

        /// <summary>Converts a value (or each element of an array) to the given type.</summary>
        public static object ChangeType(object source, Type type)
        {
            if (source == null) return null;
            if (type == null || type == typeof(object) || type.IsInstanceOfType(source)) return Clone(source);
            if (type.IsArray)
            {
                Type elementType = type.GetElementType();
                Array input = (source is Array) ? (Array)source : new object[] { source };
                Array output = Array.CreateInstance(elementType, input.Length);
                for (int i = 0; i < input.Length; i++) output.SetValue(ChangeType(input.GetValue(i), elementType), i);
                return output;
            }
            if (type == typeof(string)) return ToString(source);
            if (type.IsEnum)
            {
                if (source is string) return Enum.Parse(type, (string)source, true);
                return Enum.ToObject(type, System.Convert.ChangeType(source, Enum.GetUnderlyingType(type), CultureInfo.InvariantCulture));
            }
            if (type == typeof(DateTime) && !(source is string))
                return new DateTime(System.Convert.ToInt64(source, CultureInfo.InvariantCulture));
            return System.Convert.ChangeType(source, type, CultureInfo.InvariantCulture);
        }

        /// <summary>Text of a value; arrays as "{a | b | c}".</summary>
        public static string ToString(object source)
        {
            if (source == null) return "";
            if (source is string) return (string)source;
            Array array = source as Array;
            if (array != null)
            {
                StringBuilder text = new StringBuilder("{");
                for (int i = 0; i < array.Length; i++)
                {
                    if (i > 0) text.Append(" | ");
                    text.Append(ToString(array.GetValue(i)));
                }
                return text.Append("}").ToString();
            }
            IFormattable formattable = source as IFormattable;
            return (formattable != null) ? formattable.ToString(null, CultureInfo.InvariantCulture) : source.ToString();
        }
    }
}
