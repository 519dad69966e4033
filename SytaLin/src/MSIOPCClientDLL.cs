/*
 * Wraps one OPC client connection and offers synchronous read and write of single items to the
 * rest of the program. OpenConnection builds an opcda URL, picks a server object for its scheme
 * and connects it. Connect and Disconnect keep m_server, m_Connected and the static
 * ComplexTypeCache.Server in step. Reads and writes go through GetSubscriptionAndItem, which keeps
 * one subscription per update interval in the groups table and adds items to it on first use, and
 * Group_DataChanged copies server callbacks into those stored items. Exceptions caught inside the
 * try blocks of the connect, disconnect, read and write methods are logged through the shared
 * Cache and turned into return codes or bad qualities.
 */
using System;
using System.Collections;
using System.Net;
using System.Runtime.InteropServices;
using TordeVel;
using OpcCom;
using OpcXml;
using Opc;
using Opc.Da;

namespace SytaLin
{
    /// <summary>
    /// ComVisible(false) keeps this class out of what COM clients of the assembly can see.
    /// </summary>
    [ComVisible(false)]
    public class MSIOPCClientDLL
    {

        /// <summary>
        /// OpenConnection sets this from the result of Connect and Disconnect clears it;
        /// Connect(Opc.Server) leaves it unchanged.
        /// </summary>
        public bool m_Connected;
        /// <summary>
        /// Every log message of this class goes through this shared cache.
        /// </summary>
        private Cache m_cache;
        /// <summary>
        /// Nothing in this class assigns it, so ConnectData always receives a null proxy here.
        /// </summary>
        private WebProxy m_proxy = null;
        /// <summary>
        /// Null whenever no server is connected; a failed Connect and every Disconnect reset it
        /// together with ComplexTypeCache.Server.
        /// </summary>
        private Opc.Da.Server m_server;
        private Opc.URL m_URL;
        /// <summary>
        /// Keyed by the update interval passed to the read and write methods; each value is an
        /// OPCGROUP holding one subscription and the ItemValueResult objects of the items added to
        /// it.
        /// </summary>
        private Hashtable groups = new Hashtable();


        public MSIOPCClientDLL(Cache cache)
        {
            m_cache = cache;
        }

        /// <summary>
        /// Connects to a remote COM server
        /// </summary>
        /// <param name="szServer">path to the remote COM server</param>
        /// <param name="szNode">node</param>
        /// <returns>Returns 0 on success, -7 on failure</returns>
        public long OpenConnection(String szServer, String szNode) { 
            
            // create the server URL.  
            if (szNode == null || szNode.Trim().Length < 1)
            {
                m_URL = new Opc.URL("opcda://localhost/" + szServer);
            }
            else
            {
                m_URL = new Opc.URL("opcda://" + szNode + "/" + szServer);
            }
            
            // Get Server for URL
            m_server = (Opc.Da.Server)GetServerForURL(m_URL);

            // Connect to the server.
            m_Connected = Connect();

            // An exception while building the URL or the server object is not caught here and
            // reaches the caller; only a failed Connect gives -7.
            if (m_Connected)
            {
                return 0;
            }
            else
            {
                return -7;
            }
        }

        /// <summary>
        /// Replaces the current server with the given one: the old one is disconnected and disposed
        /// first, which also empties the groups table.
        /// </summary>
        public void Connect(Opc.Server server)
        {

            // disconnect existing server.
            Disconnect();

            // serve connection.
            Opc.Cpx.ComplexTypeCache.Server = m_server = (Opc.Da.Server)server;

            // The bool result is dropped, so a failure shows only in the log and in m_server being
            // null afterwards.
            Connect();
        }


        /// <summary>
        /// Connects to the currently selected server.
        /// </summary>
        public bool Connect()
        {
            try
            {
                // connect without credentials.
                Opc.ConnectData cd = new ConnectData(null, m_proxy);
                // With m_server null this call throws, and the catch below logs that and returns
                // false.
                m_server.Connect(cd);

                // need service to return all information.
                m_server.SetResultFilters((int)Opc.Da.ResultFilter.All);

                // register a handler to deal with unexpected shutdowns.
                m_server.ServerShutdown += new ServerShutdownEventHandler(Server_ServerShutdown);
            }
            catch (Exception e)
            {
                // The server name is logged only when an object exists, so the handler itself does
                // not fail on a null server.
                m_cache.AddMessageToLogFile((short)EResCode.FtError, "(OC1) Exception Connect To " + ((m_server != null)? m_server.Name:"ext. OPCServer")+ ":" + e.Message);
                // Clearing both makes GetSubscriptionAndItem see no server, so later reads report
                // badDeviceFailure instead of using this object.
                Opc.Cpx.ComplexTypeCache.Server = m_server = null;
                return false;
            }
            return true;
        }

        /// <summary>
        /// The shutdown reason is not logged; the handler only records the event and tears the
        /// connection down through Disconnect.
        /// </summary>
        private void Server_ServerShutdown(string reason)
        {
            m_cache.AddMessageToLogFile((short)EResCode.FtSignificantError, "Client Server Shutdown");
            Disconnect();
        }
        /// <summary>
        /// Disconnects from the current server.
        /// </summary>
        public void Disconnect()
        {
            if (m_server != null)
            {
                try
                {
                    // A failing disconnect is only logged; Dispose and the reset below still run.
                    m_server.Disconnect();
                }
                catch (Exception e)
                {
                    m_cache.AddMessageToLogFile((short)EResCode.FtError, "(OC2) Exception Disconnect from " + m_server.Name + ":" + e.Message);
                }
                m_server.Dispose();
                Opc.Cpx.ComplexTypeCache.Server = m_server = null;
            }
            // Runs even without a server, so the next read after reconnecting creates fresh
            // subscriptions instead of reusing ones tied to the old server.
            groups.Clear();
            m_Connected = false;
        }
        //**************Methods for reading/writing server data*******************

        /// <summary>
        /// Synchronous read from OPC Server
        /// </summary>
        public Opc.Da.ItemValueResult ReadMeasValue(int nIntv, string szItemName, Object defaultValue)
        {
            Opc.Da.ItemValueResult val = new Opc.Da.ItemValueResult();
            // This bad quality with badWaitingForInitialData is what the caller gets when a read
            // returns no results.
            Opc.Da.Quality quality = Opc.Da.Quality.Bad;
            quality.QualityBits = Opc.Da.qualityBits.badWaitingForInitialData;
            Opc.Da.Subscription sub = null;

            // Without a connection, or when the server refuses the item, the helper leaves sub null
            // and the quality becomes badDeviceFailure.
            val = GetSubscriptionAndItem(nIntv,szItemName, ref sub);
            try
            {
                // The helper may return the ItemValueResult stored in the group, so these
                // assignments also reset the stored value, quality and timestamp to the defaults
                // before reading.
                val.ItemName = szItemName;
                val.Quality = quality;
                val.Value = defaultValue;
                val.Timestamp = HighResClock.Now;  

                // The helper always returns an object, so whether a read happens depends on it
                // having produced a subscription.
                if (val != null && sub != null)
                {
                    // A one-element request built from the handles the helper copied from the add
                    // result.
                    Item[] items = new Item[1];

                    String dbgInfoLine = sub.Server.Name + " Subscription="+sub.Name+" ; Read values " + val.ItemName + " NoValues= " + items.Length;

                    items[0] = new Item();
                    items[0].ClientHandle = val.ClientHandle;
                    items[0].ItemName = val.ItemName;
                    items[0].ItemPath = val.ItemPath;
                    items[0].ServerHandle = val.ServerHandle;

                    m_cache.AddMessageToLogFile((short)EResCode.FtInfo, "Start Read from ext. Server; Item: "+val.ItemName);
                    // Synchronous read through the subscription; the result array is expected to
                    // match the request order.
                    Opc.Da.ItemValueResult[] results = sub.Read(items);              
                    m_cache.AddMessageToLogFile((short)EResCode.FtInfo, "End Read from ext. Server; Item: "+val.ItemName);

                    // With an empty result array val keeps defaultValue and the
                    // badWaitingForInitialData quality.
                    if (results.Length > 0)
                    {
                        if (results[0].Value!=null && results[0].ResultID.Succeeded())
                        { dbgInfoLine +="\\"+   results[0].Timestamp.ToString("HH:mm:ss.fffffff") + "  " + results[0].ItemName + " Value[" + results[0].Value.ToString() + "] Quality[" + results[0].Quality.ToString() + "] SHandle[" + items[0].ServerHandle.ToString() + "]" ;}
                        else { dbgInfoLine +="\\" + results[0].Timestamp.ToString("HH:mm:ss.fffffff") + "  " + results[0].ItemName + "Read value error= "+results[0].ResultID.ToString();}

                        // Quality is taken from the server's reported quality when the result code
                        // succeeded; otherwise it is derived from the result code and reported as
                        // bad.
                        quality = results[0].ResultID.Succeeded() ? results[0].Quality : GetQualityFromResultID(results[0].ResultID);
                        // From here val is the server's result object, not the stored group item,
                        // so the caller gets the server's value and timestamp.
                        val = results[0];
                        val.Quality = quality;

                    }
                  
                    m_cache.AddMessageToLogFile((short)EResCode.FtInfo, dbgInfoLine);
                }
                else
                {
                    // E.g. no connection, or the item was rejected when it was added to the
                    // subscription.
                    quality.QualityBits = Opc.Da.qualityBits.badDeviceFailure;
                    val.Quality = quality;
                }
            }
            catch (Exception e)
            {
                // The name of the server instance is logged when it exists, so with no connected
                // server the handler still completes.
                m_cache.AddMessageToLogFile((short)EResCode.FtError, "(OC3) Exception Read (" + ((szItemName != null) ? szItemName : "  ") + ") from " + ((m_server != null) ? m_server.Name : "ext. OPCServer") + ":" + e.Message);
                // Any exception in the read turns into badOutOfService while val keeps whatever
                // value was set before the throw.
                quality.QualityBits = qualityBits.badOutOfService;
                val.Quality = quality;
            }
            return val;
        }

        /// <summary>
        /// Synchronous write value to OPC Server
        /// </summary>
        public Opc.IdentifiedResult WriteMeasValue(int nIntv, string szItemName, Opc.Da.ItemValue newValue, ref Opc.Da.Quality retQuality)
        {
            // Defaults seen by the caller when neither write branch runs, that is when no server
            // is connected: quality badNotConnected and ResultID S_FALSE.
            retQuality = Opc.Da.Quality.Bad;
            retQuality.QualityBits = Opc.Da.qualityBits.badNotConnected;
            Opc.IdentifiedResult[] returnResults = new Opc.IdentifiedResult[1];
            Opc.Da.Subscription subscription = null;

            // As a side effect this may create the subscription for nIntv and add the item to it.
            Opc.Da.ItemValueResult val = GetSubscriptionAndItem(nIntv, szItemName, ref subscription);
            returnResults[0] = new Opc.IdentifiedResult();
            returnResults[0].ItemName = szItemName;
            returnResults[0].ItemPath = null;
            returnResults[0].ClientHandle = null;
            returnResults[0].DiagnosticInfo = null;
            returnResults[0].ResultID = Opc.ResultID.S_FALSE;
            try
            {
               
                if ((val != null) && (subscription!=null))
                {
             
                    Opc.Da.ItemValue[] values =new Opc.Da.ItemValue[1];

                    // ItemValueResult derives from ItemValue, so values[0] is the stored group
                    // item itself and the assignments below also change its stored value, quality
                    // and timestamp.
                    values[0] = val;
                    values[0].ClientHandle = val.ClientHandle;
                    values[0].ItemName = val.ItemName;
                    values[0].ItemPath = val.ItemPath;
                    values[0].Quality = Opc.Da.Quality.Good;
                    values[0].Timestamp = HighResClock.Now;  
                    values[0].ServerHandle = val.ServerHandle;
                    values[0].Value = newValue.Value;

                    // Writes through the subscription, so the server handle obtained when the item
                    // was added is used.
                    returnResults = subscription.Write(values);
                    if (returnResults.Length > 0)
                    {
                        // E.g. S_OK gives Good, E_TIMEDOUT gives badNotConnected, E_INVALIDARG
                        // gives badConfigurationError.
                        retQuality = GetQualityFromResultID(returnResults[0].ResultID);
                    }
                    m_cache.AddMessageToLogFile((short)EResCode.FtInfo, "SyncWrite " + szItemName + " to " + m_server.Name + " Value [" + Opc.Convert.ToString(newValue.Value) + "] Result: " + Opc.Convert.ToString(returnResults[0].ResultID));
                    
                }
                else if (m_server != null)
                {
                    // Reached when the item could not be added to a subscription but a server
                    // exists: the value is written by name directly through the server, with the
                    // item name as client handle.
                    Opc.Da.ItemValue[] values = new Opc.Da.ItemValue[1];

                    values[0] = new Opc.Da.ItemValue(szItemName);
                    values[0].ClientHandle = szItemName;
                    values[0].ItemName = szItemName;
                    values[0].ItemPath = ""; 
                    values[0].Quality = Opc.Da.Quality.Good;
                    values[0].Timestamp = HighResClock.Now;  
                    values[0].Value = newValue.Value;

                    returnResults = m_server.Write(values);
                    if (returnResults.Length > 0)
                    {
                        retQuality = GetQualityFromResultID(returnResults[0].ResultID);
                    }
                }
            } 
            catch (Exception e)
            {
                // The returned result then carries E_FAIL and the exception text in
                // DiagnosticInfo, and the quality becomes badOutOfService.
                m_cache.AddMessageToLogFile((short)EResCode.FtError, "(OC4) Exception Write To " + ((m_server != null) ? m_server.Name : "ext. OPCServer") + ":" + e.Message);
                retQuality.QualityBits = qualityBits.badOutOfService;
                returnResults[0].ResultID = Opc.ResultID.E_FAIL;
                returnResults[0].DiagnosticInfo = "Exception: " + e.Message;
            }

            return returnResults[0];
        }
        //**********************Helper methods:***************************

        /// <summary>
        /// Remove Item to Subscription
        /// </summary>
        public void RemoveItemFromSubscription(int nIntv, string szItemName)
        {
                     
            // An interval without a group, or a name not in the group, leaves everything
            // unchanged.
            if (groups.Contains(nIntv))
            {
                object group = groups[nIntv];
                if (group.GetType() == typeof(OPCGROUP))
                {
                    // look for matching item name.
                    for (int ii = 0; ii < ((OPCGROUP)group).Items.Count; ii++)

                        if (((Opc.Da.ItemValueResult)((OPCGROUP)group).Items[ii]).ItemName == szItemName)
                        {
                            ((OPCGROUP)group).Items.RemoveAt(ii);
                            // Only the first item with a matching name is removed.
                            break;
                        }

                    // delete subscription if no items left.
                    if (((OPCGROUP)group).Items.Count <= 0)
                    {
                        // The subscription is cancelled on the server before its entry leaves the
                        // table, so the server stops sending callbacks for it.
                        if (((OPCGROUP)group).Group != null)
                        {
                            Opc.Da.ISubscription _groupcopy = ((OPCGROUP)group).Group;
                            m_server.CancelSubscription(_groupcopy);
                        }
                        
                        // A later read at this interval creates a new subscription.
                        groups.Remove(nIntv);
                        
                    }
                }
            }
        }

        /// <summary>
        /// Returns the server to use for the specified URL.
        /// </summary>
        private Opc.Server GetServerForURL(Opc.URL url)
        {
            if (url == null)
            {
                // Throws before any server object is built.
                throw new ArgumentNullException("url");
            }

            Opc.Server server = null;

            // The scheme chooses the factory: http uses the XML-DA factory, the others use the COM
            // factory with the server class of that scheme; OpenConnection only ever builds opcda
            // URLs.
            if (url.Scheme == "http")
            {
                server = new Opc.Da.Server(new OpcXml.Factory(), url);
            }
            else if (url.Scheme == "opcda")
            {
                server = new Opc.Da.Server(new OpcCom.Factory(), url);
            }
            else if (url.Scheme == "opcae")
            {
                server = new Opc.Ae.Server(new OpcCom.Factory(), url);
            }
            else if (url.Scheme == "opchda")
            {
                server = new Opc.Hda.Server(new OpcCom.Factory(), url);
            }
            else if (url.Scheme == "opcdx")
            {
                server = new Opc.Dx.Server(new OpcCom.Factory(), url);
            }
            else
            {
                // The exception message carries the unsupported scheme.
                throw new NotSupportedException(url.Scheme);
            }

            return server;
        }

        /// <summary>
        /// creates a subscription for the specified update rate.
        /// </summary>
        private Opc.Da.Subscription CreateSubscription(int intv)
        {
           
           SubscriptionState state = new SubscriptionState();
           // Group_DataChanged finds the group of a callback by comparing the subscription's
           // ClientHandle with the handle it receives.
           state.ClientHandle = System.Guid.NewGuid().ToString();
           state.Active = true;
           // The interval doubles as update rate and as name suffix, e.g. 1000 gives an active
           // subscription named "Group1000" with update rate 1000.
           state.UpdateRate = intv;
           state.Name = "Group" + intv.ToString();

           // create the subscription.
           return (Opc.Da.Subscription)m_server.CreateSubscription(state);
           
        }

        /// <summary>
        /// Add an array of items to the subscription
        /// </summary>
        private Opc.Da.ItemResult[] AddItemsToSubscription(Opc.Da.Subscription subscription, ArrayList addItems)
        {
            // add the items.
            int itemCount = 0;
            itemCount = addItems.Count;
                      
            // One Item per name in addItems; an empty list sends an empty array to the server.
            Opc.Da.Item[] items = new Opc.Da.Item[itemCount];
            // The log text is fetched localized from the cache for the configured default locale.
            String dbgInfoLine = subscription.Server.Name + " Subscription=" + subscription.Name +" "+ items.Length.ToString() + " "+m_cache.GetString("dbgInfo.addItems",m_cache.ConfigServer.DefaultLocale);

            for (int ii = 0; ii < addItems.Count; ii++)
            {
                // initialize the array.
                items[ii] = new Opc.Da.Item();

                // The list must hold strings; any other element makes this cast throw.
                items[ii].ItemName = (String)addItems[ii];
                items[ii].ItemPath = null;

                // assign a client handle - this just a unique string used to identify the item in the SDK internals.
                items[ii].ClientHandle = System.Guid.NewGuid().ToString();
                // Sampling rate, active flag and deadband are logged as the fresh Item holds them,
                // since none of them is set here.
                dbgInfoLine += "\\" + items[ii].ItemName + " Samp.Rate= " + items[ii].SamplingRate.ToString() + "ms Active = " + items[ii].Active.ToString() + " Deadb= " + items[ii].Deadband.ToString() + "%] CHandle[= " + (items[ii].ClientHandle).ToString() + "]";  
            }

            // actually add the items to the subscription.
            Opc.Da.ItemResult[] results = subscription.AddItems(items);

            // Logged only after AddItems returns, so an exception from the server skips this line.
            m_cache.AddMessageToLogFile((short)EResCode.FtInfo, dbgInfoLine);

            // return the update results.
            return results;
        }


        /// <summary>
        /// Only the identifying handles are copied; value, quality and timestamp of val stay as
        /// they are.
        /// </summary>
        private void CopyResultToItem(Opc.Da.ItemResult result, ref Opc.Da.ItemValue val)
        {
            val.ClientHandle = result.ClientHandle;
            val.ItemName = result.ItemName;
            val.ItemPath = result.ItemPath;
            val.ServerHandle = result.ServerHandle;
        }

        /// <summary>
        /// Maps a result code to a quality, e.g. S_OK gives Good, E_ACCESS_DENIED gives
        /// badNotConnected, E_NOTSUPPORTED gives badConfigurationError.
        /// </summary>
        private Opc.Da.Quality GetQualityFromResultID(ResultID resultID)
        {
            Opc.Da.Quality quality = Opc.Da.Quality.Bad;
            // Only S_OK counts as good; other success codes such as S_FALSE end in the last branch
            // as badOutOfService.
            if (resultID == Opc.ResultID.S_OK)
            {
                quality = Opc.Da.Quality.Good;
            }
            else if ((resultID == Opc.ResultID.E_ACCESS_DENIED) ||
                    (resultID == Opc.ResultID.E_FAIL) ||
                    (resultID == Opc.ResultID.E_NETWORK_ERROR) ||
                    (resultID == Opc.ResultID.E_OUTOFMEMORY) ||
                    (resultID == Opc.ResultID.E_TIMEDOUT))
            {
                quality.QualityBits = qualityBits.badNotConnected;
            }
            else if ((resultID == Opc.ResultID.E_INVALIDARG) ||
                    (resultID == Opc.ResultID.E_NOTSUPPORTED))
            {
                quality.QualityBits = qualityBits.badConfigurationError;
            }
            else
            {
                quality.QualityBits = qualityBits.badOutOfService;
            }

            // Every mapping other than Good is logged with the server name.
            if (quality != Opc.Da.Quality.Good)
            {
                m_cache.AddMessageToLogFile((short)EResCode.FtInfo, "(OC11) " + m_server.Name + ":" + resultID.ToString());
            }

            return quality;
        }

        /// <summary>
        /// Handles subscription changes.
        /// </summary>
        private void Group_DataChanged(object subscriptionHandle,object requestHandle, Opc.Da.ItemValueResult[] values)
        {
            // create a printout of the values.
            String dbgInfo = m_server.Name +": Callback for Subscription "+ " Handle: " + subscriptionHandle.ToString() + " NoValues= " + values.Length;
          
            // Each group is checked until the one whose subscription sent the callback is found.
            foreach (Object ele in groups.Values)
            {
                if (ele.GetType() == typeof(OPCGROUP))
                {
                    OPCGROUP group = (OPCGROUP)ele;
                    if (group.Group.ClientHandle == subscriptionHandle)
                    {
                        // For each stored item the callback values are scanned, so the debug text
                        // grows once per stored item and value, e.g. 3 stored items and 2 values
                        // add up to 6 entries.
                        for (int ii = 0; ii < group.Items.Count; ii++)
                        {
                            foreach (Opc.Da.ItemValueResult value in values)
                            {
                                if (value.Value != null)
                                {
                                    dbgInfo += "\\" + value.Timestamp.ToString("HH:mm:ss.fffffff") + "  " + value.ItemName + " Value[" + value.Value.ToString() + "] ";
                                }

                                // The first value with the same item name updates the stored item
                                // in place; ReadMeasValue reads these objects when it looks items
                                // up again.
                                if (value.ItemName == ((Opc.Da.ItemValueResult)group.Items[ii]).ItemName)
                                {
                                    ((Opc.Da.ItemValueResult)group.Items[ii]).Quality = value.Quality;
                                    ((Opc.Da.ItemValueResult)group.Items[ii]).Timestamp = value.Timestamp;
                                    ((Opc.Da.ItemValueResult)group.Items[ii]).Value = value.Value;                                        
                                    ((Opc.Da.ItemValueResult)group.Items[ii]).ResultID = value.ResultID;
                                    ((Opc.Da.ItemValueResult)group.Items[ii]).ServerHandle = value.ServerHandle;
                                    break;
                                }
                            }
                        }
                        
                        m_cache.AddMessageToLogFile((short)EResCode.FtInfo,dbgInfo);
                        // Only one group handles a callback; the log line is written once for it.
                        break;
                    }
                }
            }
        }   
         

        /// <summary>
        /// Collect Subscription and existing Item
        /// </summary>
        private Opc.Da.ItemValueResult GetSubscriptionAndItem(int nIntv, string szItemName, ref Opc.Da.Subscription sub)
        {
            // With no server this fresh object goes back unchanged and sub stays null, which the
            // callers treat as not connected.
            Opc.Da.ItemValueResult val = new Opc.Da.ItemValueResult();
            if (m_server == null)
            {
                return val;
            }
            // one subscription per update rate, one ItemValueResult per item in it
            OPCGROUP group = (OPCGROUP)groups[nIntv];
            // Hashtable returns null for a missing key, so the first request at a new interval
            // creates its subscription.
            if (group == null)
            {
                group = new OPCGROUP();
                group.Group = CreateSubscription(nIntv);
                group.Group.DataChanged += new Opc.Da.DataChangedEventHandler(Group_DataChanged);
                // The group is stored before any item is added, so it stays in the table even when
                // the add below fails.
                groups[nIntv] = group;
            }
            // Names are compared exactly; a hit returns the stored object without asking the
            // server again.
            foreach (Opc.Da.ItemValueResult item in group.Items)
            {
                if (item.ItemName == szItemName)
                {
                    sub = group.Group;
                    return item;
                }
            }
            ArrayList addItems = new ArrayList();
            addItems.Add(szItemName);
            Opc.Da.ItemResult[] results = AddItemsToSubscription(group.Group, addItems);
            // Only a successful add caches the item and sets sub; after a failure val has no
            // handles, sub stays null, and the next call tries the add again.
            if (results.Length > 0 && results[0].ResultID.Succeeded())
            {
                // itemValue refers to the same object as val, so CopyResultToItem fills the
                // handles of the object that gets stored.
                Opc.Da.ItemValue itemValue = val;
                CopyResultToItem(results[0], ref itemValue);
                group.Items.Add(val);
                sub = group.Group;
            }
            return val;
        }

    }
}
