// Stand-in for the OPC .NET API, namespace Opc.Da (OpcNetApi.dll): the Data Access client
// (Server, Subscription) and IServerBackend, the contract an OPC DA server program implements
// to be published on the loopback transport (see OpcCom.ServerHost).
// Subscriptions work on the client side: they read their items at the update rate and raise
// DataChanged for the items whose value, quality or result changed.
using System;
using System.Collections;
using System.IO;
using System.Net.Sockets;
using System.Runtime.Remoting;
using System.Threading;

namespace Opc.Da
{
    /// <summary>
    /// What an OPC DA server program serves. Calls arrive on thread-pool threads of the
    /// transport, several at a time. Results line up with the requests by position.
    /// </summary>
    public interface IServerBackend
    {
        ServerStatus GetStatus();
        string[] GetSupportedLocales();
        ItemValueResult[] Read(Item[] items);
        IdentifiedResult[] Write(ItemValue[] items);
        BrowseElement[] Browse(ItemIdentifier itemID, BrowseFilters filters, out BrowsePosition position);
        ItemPropertyCollection[] GetProperties(ItemIdentifier[] itemIDs, PropertyID[] propertyIDs, bool returnValues);
    }

    public interface ISubscription : IDisposable
    {
        object ClientHandle { get; }
    }

    /// <summary>Client of an OPC DA server.</summary>
    public class Server : Opc.Server
    {
        // How often a connected client checks that its server is still there.
        private const int CheckPeriod = 1000;

        private ArrayList m_subscriptions = new ArrayList();
        private Timer m_check;
        private int m_checking;
        private int m_filters = (int)ResultFilter.All;

        public Server(IFactory factory, URL url) : base(factory, url) { }

        private IServerBackend Backend
        {
            get
            {
                IServerBackend backend = (IServerBackend)m_server;
                if (backend == null) throw new NotConnectedException();
                return backend;
            }
        }

        public override void Connect(ConnectData connectData)
        {
            base.Connect(connectData);
            m_checking = 0;
            m_check = new Timer(CheckServer, null, CheckPeriod, CheckPeriod);
        }

        public override void Disconnect()
        {
            if (m_check != null) m_check.Dispose();
            foreach (Subscription subscription in Subscriptions) CancelSubscription(subscription);
            base.Disconnect();
        }

        // Raises ServerShutdown once, when the server can no longer be reached.
        private void CheckServer(object state)
        {
            if (Interlocked.Exchange(ref m_checking, 1) != 0) return;
            IServerBackend backend = (IServerBackend)m_server;
            try
            {
                if (backend != null) backend.GetStatus();
                m_checking = 0;
            }
            catch (Exception e)
            {
                if (!(e is RemotingException || e is SocketException || e is IOException))
                {
                    m_checking = 0;
                    return;
                }
                m_check.Dispose();
                OnServerShutdown("The server " + Name + " is no longer reachable (" + e.Message + ").");
            }
        }

        public string[] GetSupportedLocales() { return Backend.GetSupportedLocales(); }

        public ServerStatus GetStatus() { return Backend.GetStatus(); }

        public void SetResultFilters(int filters)
        {
            if (m_server == null) throw new NotConnectedException();
            m_filters = filters;
        }

        public ItemValueResult[] Read(Item[] items)
        {
            ItemValueResult[] results = Backend.Read(items);
            for (int i = 0; i < results.Length && i < items.Length; i++) Identify(results[i], items[i]);
            return results;
        }

        public IdentifiedResult[] Write(ItemValue[] items)
        {
            IdentifiedResult[] results = Backend.Write(items);
            for (int i = 0; i < results.Length && i < items.Length; i++) Identify(results[i], items[i]);
            return results;
        }

        // Gives a result the caller's handles and, as the result filters ask, its names.
        private void Identify(ItemIdentifier result, ItemIdentifier request)
        {
            if (result == null || request == null) return;
            result.ItemName = ((m_filters & (int)ResultFilter.ItemName) != 0) ? request.ItemName : null;
            result.ItemPath = ((m_filters & (int)ResultFilter.ItemPath) != 0) ? request.ItemPath : null;
            result.ClientHandle = ((m_filters & (int)ResultFilter.ClientHandle) != 0) ? request.ClientHandle : null;
            result.ServerHandle = request.ServerHandle;
        }

        public BrowseElement[] Browse(ItemIdentifier itemID, BrowseFilters filters, out BrowsePosition position)
        {
            return Backend.Browse(itemID, filters, out position);
        }

        public ItemPropertyCollection[] GetProperties(ItemIdentifier[] itemIDs, PropertyID[] propertyIDs, bool returnValues)
        {
            return Backend.GetProperties(itemIDs, propertyIDs, returnValues);
        }

        public ISubscription CreateSubscription(SubscriptionState state)
        {
            if (m_server == null) throw new NotConnectedException();
            Subscription subscription = new Subscription(this, state.Clone());
            lock (m_subscriptions) m_subscriptions.Add(subscription);
            return subscription;
        }

        public void CancelSubscription(ISubscription subscription)
        {
            lock (m_subscriptions) m_subscriptions.Remove(subscription);
            subscription.Dispose();
        }

        /// <summary>A copy of the open subscriptions (so cancelling while iterating is fine).</summary>
        public Subscription[] Subscriptions
        {
            get { lock (m_subscriptions) return (Subscription[])m_subscriptions.ToArray(typeof(Subscription)); }
        }
    }

    /// <summary>A group of items that reports their changes through DataChanged.</summary>
    public class Subscription : ISubscription
    {
        private Server m_server;
        private SubscriptionState m_state;
        private ArrayList m_items = new ArrayList();
        // Last reported value per server handle.
        private Hashtable m_reported = new Hashtable();
        private Timer m_timer;
        private int m_polling;
        private int m_lastHandle;

        public event DataChangedEventHandler DataChanged;

        internal Subscription(Server server, SubscriptionState state)
        {
            m_server = server;
            m_state = state;
            if (m_state.UpdateRate <= 0) m_state.UpdateRate = 100;
            m_timer = new Timer(Poll, null, m_state.UpdateRate, m_state.UpdateRate);
        }

        public Server Server { get { return m_server; } }
        public string Name { get { return m_state.Name; } }
        public object ClientHandle { get { return m_state.ClientHandle; } }
        public string Locale { get { return m_server.GetLocale(); } }
        public SubscriptionState State { get { return m_state.Clone(); } }

        public Item[] Items
        {
            get { lock (m_items) return (Item[])m_items.ToArray(typeof(Item)); }
        }

        /// <summary>Adds the items the server knows; each result carries the server handle or the error.</summary>
        public ItemResult[] AddItems(Item[] items)
        {
            ItemPropertyCollection[] known = m_server.GetProperties(items, new PropertyID[] { Property.DATATYPE }, false);
            ItemResult[] results = new ItemResult[items.Length];
            for (int i = 0; i < items.Length; i++)
            {
                results[i] = new ItemResult(items[i]);
                results[i].SamplingRate = items[i].SamplingRate;
                results[i].Active = items[i].Active;
                results[i].Deadband = items[i].Deadband;
                if (i < known.Length && known[i] != null && known[i].ResultID.Failed())
                {
                    results[i].ResultID = known[i].ResultID;
                    results[i].DiagnosticInfo = known[i].DiagnosticInfo;
                    continue;
                }
                results[i].ServerHandle = Interlocked.Increment(ref m_lastHandle);
                Item item = new Item(results[i]);
                item.SamplingRate = results[i].SamplingRate;
                item.Active = results[i].Active;
                item.Deadband = results[i].Deadband;
                lock (m_items) m_items.Add(item);
            }
            return results;
        }

        public ItemValueResult[] Read(Item[] items) { return m_server.Read(items); }

        public IdentifiedResult[] Write(ItemValue[] items) { return m_server.Write(items); }

        public void Dispose() { m_timer.Dispose(); }

        // Reads the items and reports the changed ones. Values count as reported only once a
        // DataChanged handler got them, so a handler attached late still gets the first values.
        private void Poll(object state)
        {
            if (Interlocked.Exchange(ref m_polling, 1) != 0) return;
            try
            {
                Item[] items = Items;
                if (!m_state.Active || items.Length == 0 || !m_server.IsConnected) return;
                ItemValueResult[] values = m_server.Read(items);
                DataChangedEventHandler handler = DataChanged;
                if (handler == null) return;
                ArrayList changed = new ArrayList();
                for (int i = 0; i < values.Length && i < items.Length; i++)
                {
                    if (values[i] == null || !items[i].Active) continue;
                    ItemValueResult last = (ItemValueResult)m_reported[items[i].ServerHandle];
                    if (last != null && SameValue(last, values[i])) continue;
                    m_reported[items[i].ServerHandle] = values[i];
                    changed.Add(values[i]);
                }
                if (changed.Count > 0)
                    handler(m_state.ClientHandle, null, (ItemValueResult[])changed.ToArray(typeof(ItemValueResult)));
            }
            catch (Exception)
            {
                // A lost server is reported by Server's ServerShutdown; the next tick tries again.
            }
            finally
            {
                m_polling = 0;
            }
        }

        private static bool SameValue(ItemValueResult a, ItemValueResult b)
        {
            if (a.ResultID != b.ResultID || a.Quality != b.Quality) return false;
            Array x = a.Value as Array, y = b.Value as Array;
            if (x == null || y == null) return Object.Equals(a.Value, b.Value);
            if (x.Length != y.Length) return false;
            for (int i = 0; i < x.Length; i++)
                if (!Object.Equals(x.GetValue(i), y.GetValue(i))) return false;
            return true;
        }
    }
}
