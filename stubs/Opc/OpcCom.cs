// Stand-in for the OPC .NET API's COM layer, namespace OpcCom (OpcComRcw/OpcNetApi.Com.dll),
// and for DCOM under it: .NET Remoting over TCP on 127.0.0.1.
// A server program publishes an Opc.Da.IServerBackend under its ProgID with ServerHost.Publish;
// OpcCom.Factory finds it again from an opcda://<host>/<ProgID>[/{CLSID}] URL.
// Settings (environment):
//   OPC_STANDIN_DIR   folder of published servers, one file per ProgID holding its port
//                     (default: <temp>/opcda-standin)
//   OPC_STANDIN_PORT  TCP port of a publishing process (0 or unset: a free port)
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Net;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using Opc;
using Opc.Da;

namespace OpcCom
{
    /// <summary>Connects opcda:// URLs to servers published on this machine.</summary>
    public class Factory : IFactory
    {
        public object CreateInstance(URL url, ConnectData connectData)
        {
            if (url.Scheme != "opcda") throw new NotSupportedException(url.Scheme);
            return ServerHost.Find(url);
        }
    }

    /// <summary>Publishes OPC DA server objects to clients on 127.0.0.1 and finds them by ProgID.</summary>
    public static class ServerHost
    {
        private static TcpServerChannel s_serverChannel;
        private static TcpClientChannel s_clientChannel;
        private static int s_port;
        private static Hashtable s_published = new Hashtable();

        private static string Folder
        {
            get
            {
                string folder = Environment.GetEnvironmentVariable("OPC_STANDIN_DIR");
                if (String.IsNullOrEmpty(folder)) folder = Path.Combine(Path.GetTempPath(), "opcda-standin");
                return folder;
            }
        }

        /// <summary>Publishes the backend under the ProgID; returns the TCP port it is served on.</summary>
        public static int Publish(string progId, IServerBackend backend)
        {
            lock (s_published)
            {
                if (s_serverChannel == null)
                {
                    string setting = Environment.GetEnvironmentVariable("OPC_STANDIN_PORT");
                    IDictionary properties = new Hashtable();
                    properties["name"] = "opcda-standin-server";
                    properties["port"] = String.IsNullOrEmpty(setting) ? 0 : Int32.Parse(setting, CultureInfo.InvariantCulture);
                    properties["bindTo"] = "127.0.0.1";
                    properties["machineName"] = "127.0.0.1";
                    s_serverChannel = new TcpServerChannel(properties, null);
                    ChannelServices.RegisterChannel(s_serverChannel, false);
                    s_port = new Uri(s_serverChannel.GetChannelUri()).Port;
                    AppDomain.CurrentDomain.ProcessExit += delegate { WithdrawAll(); };
                }
                if (s_published.Contains(progId)) Withdraw(progId);
                HostedServer hosted = new HostedServer(backend);
                RemotingServices.Marshal(hosted, progId);
                s_published[progId] = hosted;
                Directory.CreateDirectory(Folder);
                File.WriteAllText(Path.Combine(Folder, progId), s_port.ToString(CultureInfo.InvariantCulture));
                return s_port;
            }
        }

        /// <summary>Takes the server off the transport; its clients get ServerShutdown.</summary>
        public static void Withdraw(string progId)
        {
            lock (s_published)
            {
                HostedServer hosted = (HostedServer)s_published[progId];
                if (hosted == null) return;
                s_published.Remove(progId);
                RemotingServices.Disconnect(hosted);
                File.Delete(Path.Combine(Folder, progId));
            }
        }

        private static void WithdrawAll()
        {
            foreach (string progId in new ArrayList(s_published.Keys)) Withdraw(progId);
        }

        /// <summary>ProgIDs of the servers published on this machine.</summary>
        public static string[] GetServers()
        {
            if (!Directory.Exists(Folder)) return new string[0];
            string[] files = Directory.GetFiles(Folder);
            for (int i = 0; i < files.Length; i++) files[i] = Path.GetFileName(files[i]);
            Array.Sort(files, StringComparer.OrdinalIgnoreCase);
            return files;
        }

        /// <summary>Connects to the server the URL names; fails when its host or the server is not there.</summary>
        internal static IServerBackend Find(URL url)
        {
            string host = (url.HostName != null) ? url.HostName : "";
            if (!(host.Length == 0 || IsName(host, "localhost") || IsName(host, "127.0.0.1") ||
                  IsName(host, Environment.MachineName) || IsName(host, Dns.GetHostName())))
                throw new ConnectFailedException("The host " + host + " cannot be reached.", null);

            string progId = (url.Path != null) ? url.Path : "";
            int slash = progId.IndexOf('/');
            if (slash >= 0) progId = progId.Substring(0, slash);
            string notRunning = "The OPC server " + progId + " is not running on " + host + ".";

            string file = null;
            foreach (string name in GetServers())
                if (IsName(name, progId)) file = name;
            if (file == null) throw new ConnectFailedException(notRunning, null);

            lock (s_published)
            {
                if (s_clientChannel == null)
                {
                    s_clientChannel = new TcpClientChannel("opcda-standin-client", null);
                    ChannelServices.RegisterChannel(s_clientChannel, false);
                }
            }
            string port = File.ReadAllText(Path.Combine(Folder, file)).Trim();
            HostedServer server = (HostedServer)Activator.GetObject(typeof(HostedServer), "tcp://127.0.0.1:" + port + "/" + file);
            try
            {
                server.Ping();
            }
            catch (Exception e)
            {
                throw new ConnectFailedException(notRunning + " " + e.Message, e);
            }
            return server;
        }

        private static bool IsName(string a, string b)
        {
            return String.Equals(a, b, StringComparison.OrdinalIgnoreCase);
        }
    }

    /// <summary>The object clients reach over the transport; passes their calls to the backend.</summary>
    internal sealed class HostedServer : MarshalByRefObject, IServerBackend
    {
        private IServerBackend m_backend;

        public HostedServer(IServerBackend backend) { m_backend = backend; }

        // Lives as long as it is published.
        public override object InitializeLifetimeService() { return null; }

        public void Ping() { }

        public ServerStatus GetStatus() { return m_backend.GetStatus(); }
        public string[] GetSupportedLocales() { return m_backend.GetSupportedLocales(); }
        public ItemValueResult[] Read(Item[] items) { return m_backend.Read(items); }
        public IdentifiedResult[] Write(ItemValue[] items) { return m_backend.Write(items); }

        public BrowseElement[] Browse(ItemIdentifier itemID, BrowseFilters filters, out BrowsePosition position)
        {
            return m_backend.Browse(itemID, filters, out position);
        }

        public ItemPropertyCollection[] GetProperties(ItemIdentifier[] itemIDs, PropertyID[] propertyIDs, bool returnValues)
        {
            return m_backend.GetProperties(itemIDs, propertyIDs, returnValues);
        }
    }
}
