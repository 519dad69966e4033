/*
 * Device holds the DeviceItem objects of one interface or all 32, loaded from ItemsInDatabase, and
 * publishes them to Cache as browsable items linked back to this instance. Every lookup by item ID
 * uses the hashtables filled during initialization, under a lock on this instance. Reads and
 * writes are gated by a per-interface, per-address error table: a communication failure holds off
 * that device address for two minutes, and success clears the hold-off. Per-interface
 * initialization loads the items, adds an engineering-tool item and one status item per device
 * address, groups items into shared read lists, and starts a thread. That thread cycles through
 * the interface's items, calls Update on each one, and paces itself against the smallest sampling
 * rate.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Threading;
using System.Globalization;
using VeltaRen;

using Opc.Da;
using TordeVel;

namespace SytaLin
{
    /// <summary>
    /// A class which provides the Da server implementation.
    /// </summary>
    [ComVisible(false)]
    public class Device : IDevice, IDisposable
    {
        #region Fields
        public const int INIT_UPDATERATE = 30000;

        /// <summary>
        /// Set only by Dispose. After that every Initialize overload throws
        /// ObjectDisposedException, and the update thread returns the next time it takes the lock.
        /// </summary>
        private bool m_disposed;
        /// <summary>
        /// Assigned by the second and third Initialize overloads and used for logging, item limits,
        /// localized strings and configuration in the rest of the class.
        /// </summary>
        private Cache m_cache;
        /// <summary>
        /// Holds the thread started most recently; each per-interface Initialize that finds items
        /// replaces the reference with its own thread.
        /// </summary>
        private Thread updThreads;
        /// <summary>
        /// Zero selects all interfaces 1 to 32 in Initialize(Cache); any other value selects that
        /// interface only.
        /// </summary>
        private short m_IfcNr;
        /// <summary>
        /// Item ID to DeviceItem map used by every public lookup; a missing key gives null from the
        /// Hashtable indexer, which the callers turn into an error result.
        /// </summary>
        private Hashtable m_items = new Hashtable();
        /// <summary>
        /// Filled only by ReadElement, so the internal items and the status and tool items cannot
        /// be found by PID.
        /// </summary>
        private Hashtable m_ItemsPids = new Hashtable();
        /// <summary>
        /// Carries the same ID keys as m_items. The update thread resolves names through it, and
        /// CheckDeviceComError finds status items in it.
        /// </summary>
        private Hashtable m_IfcItems = new Hashtable();
        /// <summary>
        /// Keeps insertion order; BuildAddressSpace, ClearAddressSpace and PrepareReadOptimation
        /// walk this list.
        /// </summary>
        private ArrayList m_itemList = new ArrayList();
        /// <summary>
        /// The update thread copies this list under the lock at the start of each cycle, so items
        /// added meanwhile are seen from the next cycle on.
        /// </summary>
        private ArrayList m_ItemNames = new ArrayList();
        /// <summary>
        /// One IFCPARAMETER per initialized interface, with its ComClass set; PrepareReadOptimation
        /// matches items to it by Nr.
        /// </summary>
        private ArrayList m_ComIfc = new ArrayList();
        /// <summary>
        /// Thirty-three slots so that interface numbers 1 to 32 index the array directly. Each
        /// slot's Device hashtable maps a device address (short) to its DEVICECOMERROR state.
        /// </summary>
        private DEVICESINERROR[] m_DevInError = new DEVICESINERROR[33];
        /// <summary>
        /// Falls back to "/" whenever the configured separator is null or empty.
        /// </summary>
        private string m_Separator = "/";
        #endregion

        #region Constructors, Destructor, Initialization
        //============================================================================
        /// <summary>
        /// Constructs a new instance of the <see cref="Device"/> class.
        /// </summary>
        public Device()
        {
        }
		/// <summary>
		/// A value of 0 makes Initialize(Cache) load every interface; 3 loads interface 3 only.
		/// </summary>
		public Device(short nIfcNr)
		{
			m_IfcNr = nIfcNr;
		}
        //============================================================================
        /// <summary>
        /// Destructs an instance of the <see cref="Device"/> class.
        /// </summary>
        ~Device()
        {
        }

        //----------------------------------------------------------------------------
        /// <summary>
        /// Initializes the device for all interfaces.
        /// </summary>
        /// <returns></returns>
        public bool Initialize(Cache cache)
        {
            // The per-interface overload called below takes the same lock again; Monitor locks are
            // reentrant, so the nested call on the same thread does not block.
            lock (this)
            {
                if (m_disposed)
                {
                    throw new ObjectDisposedException("Device");
                }

                try
                {
                    m_Separator      = cache.ConfigServer.Separator;
                    if (string.IsNullOrEmpty(m_Separator))
                    {
                        m_Separator = "/";
                    }

					// One reader serves all interfaces; each per-interface call opens it for its
					// interface number and closes it again.
					ItemsInDatabase reader = new ItemsInDatabase(cache);
					for (short ifcNo = 1; ifcNo <= 32; ifcNo++)
					{
						// With m_IfcNr 0 all 32 interfaces are tried; with m_IfcNr 5 only ifcNo 5
						// passes. The per-interface results are ignored and that overload logs its
						// own exceptions, so this method returns true unless something here
						// throws.
						if (m_IfcNr == 0 || m_IfcNr == ifcNo) Initialize(cache, ifcNo, reader);
					}
                    return true;
                }
                catch (Exception exp)
                {
					String errMsg = exp.Message;
                    // Logs through the cache stored by an earlier Initialize overload, not through
                    // the cache argument.
                    m_cache.AddMessageToLogFile(1, "(DV6) Exception: " + errMsg);
                    // An error occurred duing intialization.
                    return false;
                }
            }
        }

        //============================================================================
        /// <summary>
        /// Creates the internal items of the device.
        /// </summary>
        /// <param name="bPelravelSpecials"></param>
        /// <returns></returns>
        public bool Initialize(Cache cache, ItemsInDatabase reader, bool bPelravelSpecials)
        {
            // Creates six internal items. Each one is registered in m_IfcItems, m_items,
            // m_itemList and m_ItemNames only if its DeviceItem.Initialize returns true; otherwise
            // its ID stays unknown to Read and Write. bPelravelSpecials is passed unchanged to
            // every item.
            lock (this)
            {
                if (m_disposed)
                {
                    throw new ObjectDisposedException("Device");
                }

                try
                {
                    // Stored first so that the logging in the catch block and in later calls has a
                    // cache to use.
                    m_cache          = cache;
                    m_Separator      = cache.ConfigServer.Separator;
                    if (string.IsNullOrEmpty(m_Separator))
                    {
                        m_Separator = "/";
                    }

                    string   id       = "PELRAVEL_Internals/DebugInfo";
                    DeviceItem device = new DeviceItem(id);
                    // The last argument is 0 here, where CreateSpecialEngToolItem passes the
                    // interface number. If that makes the item's IfcNr 0, every interface's update
                    // thread visits it.
                    if (device.Initialize(bPelravelSpecials, m_cache, accessRights.readable, typeof(string), 0x3E7, 0))
                    {
                        if (m_IfcItems == null)
                        {
                            m_IfcItems = new Hashtable();
                        }
                        // The hashtable indexers replace an entry with the same ID, while the two
                        // lists append; running this method twice would leave the ID in the lists
                        // twice.
                        m_IfcItems[id] = device;
                        m_items[id] = device;
                        m_itemList.Add(device);
                        if (m_ItemNames == null)
                        {
                            m_ItemNames = new ArrayList();
                        }
                        m_ItemNames.Add(id);
                    }

                    id = "PELRAVEL_Internals/ProjectName";
                    device = new DeviceItem(id);
                    if (device.Initialize(bPelravelSpecials, m_cache, accessRights.readable, typeof(string), 0x3E6, 0))
                    {
                        if (m_IfcItems == null)
                        {
                            m_IfcItems = new Hashtable();
                        }
                        m_IfcItems[id] = device;
                        m_items[id] = device;
                        m_itemList.Add(device);
                        if (m_ItemNames == null)
                        {
                            m_ItemNames = new ArrayList();
                        }
                        m_ItemNames.Add(id);
                        // The project name is set once from the configuration and is not refreshed
                        // later.
                        device.SetValue(m_cache.ConfigData.szName, true);
                    }

                    id = "PELRAVEL_Internals/EnableSpecialBrowse";
                    DeviceItem devicespecial = new DeviceItem(id);
                    // A short 0 is passed instead of a Type, so this readable and writable item
                    // goes through a different DeviceItem.Initialize overload than its neighbours.
                    if (devicespecial.Initialize(bPelravelSpecials, m_cache, accessRights.readable | accessRights.writable, (short)0, 0x3E6, 0))
                    {
                        if (m_IfcItems == null)
                        {
                            m_IfcItems = new Hashtable();
                        }
                        m_IfcItems[id] = devicespecial;
                        m_items[id] = devicespecial;
                        m_itemList.Add(devicespecial);
                        if (m_ItemNames == null)
                        {
                            m_ItemNames = new ArrayList();
                        }
                        m_ItemNames.Add(id);
                    }

                    id = "PELRAVEL_Internals/ISO1745Devices";
                    DeviceItem iso1745Devices = new DeviceItem(id);
                    if (iso1745Devices.Initialize(bPelravelSpecials, m_cache, accessRights.readable, typeof(string[]), 0x3E7, 0))
                    {
                        if (m_IfcItems == null)
                        {
                            m_IfcItems = new Hashtable();
                        }
                        m_IfcItems[id] = iso1745Devices;
                        m_items[id] = iso1745Devices;
                        m_itemList.Add(iso1745Devices);
                        if (m_ItemNames == null)
                        {
                            m_ItemNames = new ArrayList();
                        }
                        m_ItemNames.Add(id);
                        // The arguments 0, 5 and 6 select device lists by family; 0 and 5 are the
                        // numbers the family comments in GetComInterfaceClass give for ISO1745 and
                        // MODBUS.
                        iso1745Devices.SetValue(reader.GetDevicesForEngTool(0), true);
                    }

                    id = "PELRAVEL_Internals/ModbusDevices";
                    DeviceItem modbusDevices = new DeviceItem(id);
                    if (modbusDevices.Initialize(bPelravelSpecials, m_cache, accessRights.readable, typeof(string[]), 0x3E7, 0))
                    {
                        if (m_IfcItems == null)
                        {
                            m_IfcItems = new Hashtable();
                        }
                        m_IfcItems[id] = modbusDevices;
                        m_items[id] = modbusDevices;
                        m_itemList.Add(modbusDevices);
                        if (m_ItemNames == null)
                        {
                            m_ItemNames = new ArrayList();
                        }
                        m_ItemNames.Add(id);
                        modbusDevices.SetValue(reader.GetDevicesForEngTool(5), true);
                    }

                    id = "PELRAVEL_Internals/KS108Devices";
                    DeviceItem ks108Devices = new DeviceItem(id);
                    if (ks108Devices.Initialize(bPelravelSpecials, m_cache, accessRights.readable, typeof(string[]), 0x3E7, 0))
                    {
                        if (m_IfcItems == null)
                        {
                            m_IfcItems = new Hashtable();
                        }
                        m_IfcItems[id] = ks108Devices;
                        m_items[id] = ks108Devices;
                        m_itemList.Add(ks108Devices);
                        if (m_ItemNames == null)
                        {
                            m_ItemNames = new ArrayList();
                        }
                        m_ItemNames.Add(id);
                        ks108Devices.SetValue(reader.GetDevicesForEngTool(6), true);
                    }



                    // Publishes everything in m_itemList, including items registered by earlier
                    // calls, not only the six created here.
                    BuildAddressSpace(cache);

                    return true;
                }
                catch (Exception exp)
                {
					String   errMsg = exp.Message;
                    m_cache.AddMessageToLogFile(1, "(DV7) Exception: " + errMsg);
                    // An error occurred duing intialization.
                    return false;
                }
            }
        }
        /// <summary>
        /// Loads one interface in a fixed order: items first, then interface parameters, then the
        /// tool and status items. It publishes the items, builds the read groups and starts the
        /// update thread. Returns false only when reader is null or an exception was caught and
        /// logged.
        /// </summary>
        public bool Initialize(Cache cache, short ifcNo, ItemsInDatabase reader)
        {
			lock (this)
            {
                if (m_disposed)
                {
                    throw new ObjectDisposedException("Device");
                }

				// The thread culture is switched to en-US while items are read, so formatting and
				// parsing of numbers and dates on this thread use those rules. The finally block
				// restores it on every exit path.
				CultureInfo currCulture = Thread.CurrentThread.CurrentCulture;
				Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");

                try
                {
					// retIfc stays 0 when the interface has no items; that skips the parameters,
					// the status items and the update thread below.
					short retIfc = 0;
					int noOfItems = 0;
                    m_cache = cache;
                    if (reader != null)
                    {
                        if ((reader.OpenReaderForItemWithInterface(ifcNo)) && (reader.DataAvailable()))
                        {
							retIfc = ifcNo;
                            while (reader.DataAvailable())
                            {
                                // ReadElement returns true for every record it consumed, even when
                                // the item failed to initialize. noOfItems therefore counts
                                // records rather than registered items, and reaching the item
                                // limit ends the loop.
                                if (ReadElement(reader, ifcNo))
                                {
									noOfItems++;
                                }
                            }
                        }
						if (noOfItems == 0)
						{
							retIfc = 0;
						}
						// The reader must be closed here because it is reopened below for the
						// interface parameters.
						reader.Close(0);
						// This first publish covers the device items just read. The second call
						// further down adds the tool and status items created in between.
						BuildAddressSpace(cache);

						// MaxIfc keeps retIfc inside the 33 slots of m_DevInError.
						short MaxIfc = 32;
						IFCPARAMETER ifcPara = new IFCPARAMETER();

						if ((retIfc > 0) && ((retIfc <= MaxIfc)))
						{
							// If the parameters cannot be opened, no IFCPARAMETER is stored and no
							// tool item is created, but the status items are still created below.
							if (reader.OpenReaderForInterface(retIfc))
							{
								reader.GetInterfaceParameter(retIfc, ref ifcPara);
								reader.Close(0);
								// Nr is overwritten with the interface number so that
								// PrepareReadOptimation can match items by IfcNr.
								ifcPara.Nr = (byte)retIfc;
								// ComClass receives a protocol-specific object, or null for an
								// unhandled family or a failed construction.
								ifcPara.ComClass = GetComInterfaceClass(ifcPara.Protokoll);
								m_ComIfc.Add(ifcPara);

								cache.CheckIfcType(ifcPara.Protokoll);

								CreateSpecialEngToolItem(ifcPara.Protokoll, (byte)retIfc, ifcPara);
							}
							// The address table was filled by ReadElement with one entry per
							// distinct device address. Items at addresses 1, 1 and 4 therefore
							// yield two status items, for Addr_001 and Addr_004.
							foreach (short devAddr in m_DevInError[retIfc].Device.Keys)
							{
								CreateCommStatusItem((byte)retIfc,devAddr);
							}
						}

						BuildAddressSpace(cache);

                        // Regroups every item in m_itemList, so items of interfaces loaded earlier
                        // are processed again on each call.
                        PrepareReadOptimation();

                        if ((retIfc > 0) && ((retIfc <= MaxIfc)))
                        {
                            // The interface number reaches the thread only through its name:
                            // "IFC7" is parsed back to 7 in OnUpdateIfcThread, so the name must be
                            // set before Start.
                            updThreads = new Thread(OnUpdateIfcThread);
                            updThreads.Name = "IFC" + retIfc.ToString();
                            updThreads.Start();
                        }

                        return true;
                    }
                    return false;
                }
                catch (Exception exp)
                {
					String   errMsg = exp.Message;
                    m_cache.AddMessageToLogFile(1, "(DV8) Exception: " + errMsg);
                    // An error occurred duing intialization.
					return false;
                }
                finally
                {
					// Restores the caller's culture even when the try block returned or threw.
					Thread.CurrentThread.CurrentCulture = currCulture;
                }
            }
        }

        //============================================================================
        /// <summary>
        /// An event that is signaled when the object is disposed.
        /// </summary>
        public void Dispose()
        {
            // Only the flag is set. Running update threads are not stopped or joined; each one
            // returns the next time it takes the lock and sees the flag.
            lock (this)
            {
                // use a flag rather than clearing the delegate list
                // so that we can differentiate between deleted and
                // inoperable examples.
                m_disposed = true;
            }
        }
        
        //============================================================================
        /// <summary>
        /// Builds the browser tree in the cache.
        /// </summary>
        /// <returns>True - OK.</returns>
        public bool BuildAddressSpace(Cache cache)
        {
            // Each item is registered with this instance as its link, so requests the cache routes
            // by item ID come back to this Device. The method always returns true.
            lock (this)
            {
                // add items and links to cache.
                foreach (DeviceItem item in m_itemList)
                {
                    cache.AddItemAndLink(item.ItemID, this);
                }
            }

            return true;
        }

        //============================================================================
        /// <summary>
        /// Removes the browser tree from the cache.
        /// </summary>
        public void ClearAddressSpace(Cache cache)
        {
            // Removes the items from the cache only; they stay in this instance's tables and lists
            // and can be published again.
            lock (this)
            {
                // remove items and links from cache.
                foreach (DeviceItem item in m_itemList)
                {
                    cache.RemoveItemAndLink(item.ItemID);
                }
            }
        }
        
        /// <summary>
        /// Whether the device has an item with the specified ID.
        /// </summary>
        /// <param name="itemID"></param>
        /// <returns></returns>
        public bool IsKnownItem(string itemID)
        {
            lock (this)
            {
                // Covers every registered item, internal, tool and status items included.
                return m_items.Contains(itemID);
            }
        }
        //----------------------------------------------------------------------------
        /// <summary>
        /// Whether the device has an item with the specified PID.
        /// </summary>
        /// <param name="uiPid"></param>
        /// <returns></returns>
        public bool IsKnownItem(UInt32 uiPid)
        {
            lock (this)
            {
                // Only items read from the database are found, because ReadElement is the sole
                // writer of m_ItemsPids.
                return m_ItemsPids.Contains(uiPid);
            }
        }

        /// <summary>
        /// Returns the available properties for the item.
        /// </summary>
        /// <param name="itemID">The item id.</param>
        /// <param name="returnValues">Whether to return the values.</param>
        /// <returns>The property descriptions.</returns>
        public Opc.Da.ItemPropertyCollection GetAvailableProperties(string itemID, bool returnValues)
        {
            #region .

            // For an unknown ID this returns an empty collection with E_UNKNOWN_ITEM_NAME;
            // otherwise the prepared collection is dropped and the item's own collection is
            // returned.
            lock (this)
            {
                // create a collection to hold the results.
                Opc.Da.ItemPropertyCollection properties = new Opc.Da.ItemPropertyCollection();

                properties.ItemName = itemID;
                properties.ItemPath = null;

                // set default error.
                properties.ResultID = Opc.ResultID.S_OK;
                properties.DiagnosticInfo = null;

                // check the item id.
                DeviceItem device = (DeviceItem) m_items[itemID];

                if (device == null)
                {
                    properties.ResultID = Opc.ResultID.Da.E_UNKNOWN_ITEM_NAME;
                    return properties;
                }

                // return the available properties.
                return device.GetAvailableProperties(returnValues);
            }

            #endregion
        }

        /// <summary>
        /// Returns the selected properties.
        /// </summary>
        /// <param name="itemID">The item id.</param>
        /// <param name="returnValues">Whether to return the property values.</param>
        /// <returns>The properties.</returns>
        public Opc.Da.ItemPropertyCollection GetAvailableProperties(
            string itemID,
            Opc.Da.PropertyID[] propertyIDs,
            bool returnValues)
        {
            #region .

            // Same lookup as the overload above; the filtering by propertyIDs is done by the item.
            lock (this)
            {
                // create a collection to hold the results.
                Opc.Da.ItemPropertyCollection properties = new Opc.Da.ItemPropertyCollection();

                properties.ItemName = itemID;
                properties.ItemPath = null;

                // set default error.
                properties.ResultID = Opc.ResultID.S_OK;
                properties.DiagnosticInfo = null;

                // check the item id.
                DeviceItem device = (DeviceItem)m_items[itemID];

                if (device == null)
                {
                    properties.ResultID = Opc.ResultID.Da.E_UNKNOWN_ITEM_NAME;
                    return properties;
                }

                // return the available properties.
                return device.GetAvailableProperties(propertyIDs, returnValues);
            }

            #endregion
        }

        /// <summary>
        /// Reads the current value for the specified item and property.
        /// </summary>
        /// <param name="itemID">The item id.</param>
        /// <param name="propertyID">The property id.</param>
        /// <returns>The item value.</returns>
        public Opc.Da.ItemValueResult Read(string itemID, Opc.Da.PropertyID propertyID)
        {
			// Read order: a held-off address short-circuits VALUE reads without device access;
			// otherwise the item reads, and the error table is updated only when a VALUE read
			// reports a change. Reads of other properties never touch the error table.
			String wrkItemID;

            lock (this)
            {
                // create an item result container to hold the content.
                Opc.Da.ItemValueResult value = new Opc.Da.ItemValueResult();
                value.ItemName = itemID;
                value.ItemPath = null;

                // set default error.
                value.ResultID = Opc.ResultID.S_OK;
                value.DiagnosticInfo = null;

                // check the item id.
                DeviceItem device = (DeviceItem)m_items[itemID];

                if (device == null)
                {
                    value.ResultID = Opc.ResultID.Da.E_UNKNOWN_ITEM_NAME;
                    return value;
                }

				// CheckDeviceComError also refreshes the text of the address's status item as a
				// side effect, whether or not it returns true.
				if ((propertyID == Opc.Da.Property.VALUE) && (CheckDeviceComError(device.DeviceAddress, device.IfcNr)))
				{
					wrkItemID = "PELRAVEL_Internals/CommStatus/IFC_";
					// IndexOf returning -1 means the item is not a status item; status items keep
					// their own error text and are not overwritten with the stored error state.
					if (device.ItemID.IndexOf(wrkItemID) == -1)
					{
						device.SetItemToComError((DEVICECOMERROR)m_DevInError[device.IfcNr].Device[device.DeviceAddress]);
					}
					// During the hold-off this returns the item's current result without calling
					// the device at all.
					return device.MakeReadResult();
				}

                // device.Read sets this when the read produced a changed value; the error table
                // below is updated only in that case.
                bool bValueChange = false;


                // read the value.
                value = device.Read(propertyID, ref bValueChange);

                // check for an unsuccessful read.
                Opc.Da.Quality Qual = device.Quality;
                // A communication error on an unchanged value leaves the table as it is; only a
                // changed VALUE read with error bits starts the two-minute hold-off.
                if (COMMERRORS.Check(Qual.VendorBits) && (propertyID == Opc.Da.Property.VALUE) && (bValueChange != false))
                {
					SetDeviceComError(device);
                    return value;
                }
                else
                {
					// A changed VALUE read without error bits clears this address and, if every
					// address on the interface was held off, all of them.
					if (!COMMERRORS.Check(device.Quality.VendorBits))
					{
						if (propertyID == Opc.Da.Property.VALUE)
						{
							if (bValueChange)
							{
								ResetDeviceComError(device);
							}
						}
					}
					return value;
				}
            }
        }

        /// <summary>
        /// Writes the value for the specified item and property.
        /// </summary>
        /// <param name="itemID">The item id.</param>
        /// <param name="propertyID">The property id.</param>
        /// <param name="value">The value to write.</param>
        /// <returns>The result.</returns>
        public Opc.IdentifiedResult Write(string itemID, Opc.Da.PropertyID propertyID, Opc.Da.ItemValue value)
        {
			// Unlike Read, the error table is updated after every VALUE write, whether or not the
			// value changed.
			DeviceItem device;
			String wrkItemID;

			lock (this)
            {
				// check the item id.
				device = (DeviceItem)m_items[itemID];

				if (device == null)
				{
					return new Opc.IdentifiedResult(itemID, Opc.ResultID.Da.E_UNKNOWN_ITEM_NAME);
				}

				// While the address is held off, non-status items return MakeWriteResult without
				// writing; status items go on to the write below.
				if ((propertyID == Opc.Da.Property.VALUE) && (CheckDeviceComError(device.DeviceAddress, device.IfcNr)))
				{
					wrkItemID = "PELRAVEL_Internals/CommStatus/IFC_";
					if (device.ItemID.IndexOf(wrkItemID) == -1)
					{
						return device.MakeWriteResult();
					}
					
				}

				// write the value.
                DeviceItem   item   = (DeviceItem)m_items[itemID];
                // item is the same object as device, fetched again by the same ID.
                Opc.IdentifiedResult result = item.Write(propertyID, value); 

				// check for an unsuccessful write.
                if (COMMERRORS.Check(item.Quality.VendorBits) && (propertyID == Opc.Da.Property.VALUE))
                {
					SetDeviceComError(device);
                    return result;
                }
				else if (!COMMERRORS.Check(item.Quality.VendorBits) && (propertyID == Opc.Da.Property.VALUE))
				{
					ResetDeviceComError(device);
					return result;
				}
				return result;
			}
        }
        //----------------------------------------------------------------------------
        /// <summary>
        /// Finds  DeviceItem by itemID
        /// </summary>
        /// <param name="itemID">The item id.</param>
        /// <returns>Result code of the lookup</returns>
        public Opc.ResultID GetDeviceItem(string itemID, ref DeviceItem devItem)
        {
            // This lookup is done without taking the lock; on an unknown ID devItem is left
            // unchanged and the error code is returned.
            DeviceItem item = (DeviceItem)m_items[itemID];

            if (item == null)
            {
                return Opc.ResultID.Da.E_UNKNOWN_ITEM_NAME;
            }
            devItem = item;
            return Opc.ResultID.S_OK;
        }
        //----------------------------------------------------------------------------
		public UInt32 ItemInUseCounter(string itemID, Int16 sAddOrRemove)
		{
			// Returns 0 for an unknown ID; otherwise the item applies sAddOrRemove and returns its
			// counter.
			lock (this)
			{
                DeviceItem item = (DeviceItem)m_items[itemID];

                if (item == null)
				{
					return 0;
				}
				return item.ItemInUseCounter(sAddOrRemove);
			}
		}
		//----------------------------------------------------------------------------
		public int AdjustItemSamplingRate(string itemID, int SamplingRate)
		{
			// Returns -1 for an unknown ID, which callers can tell apart from a rate returned by
			// the item.
			lock (this)
			{
                DeviceItem item = (DeviceItem)m_items[itemID];

                if (item == null)
				{
					return -1;
				}
				return item.AdjustItemSamplingRate(SamplingRate);
			}
		}
		//----------------------------------------------------------------------------
		public Opc.Da.ItemValueResult GetLastReadValue(string itemID, bool bGradient)
		{
			// Returns the item's stored state without a device access. bGradient swaps the value
			// for the item's Gradient, while Timestamp and Quality are the same in both cases.
			lock (this)
			{
				// create an item result container to hold the content.
				Opc.Da.ItemValueResult value = new Opc.Da.ItemValueResult();
				value.ItemName = itemID;
				value.ItemPath = null;

				// set default error.
				value.ResultID = Opc.ResultID.S_OK;
				value.DiagnosticInfo = null;

                DeviceItem device = (DeviceItem)m_items[itemID];

                if (device == null)
				{
					value.ResultID = Opc.ResultID.Da.E_UNKNOWN_ITEM_NAME;
					return value;
				}
                value.Value = device.Value;
                if (bGradient)
                {
                    value.Value = device.Gradient;
                }
				value.Timestamp = device.TimeStamp;
				value.Quality = device.Quality;
				return value;
			}
		}
		//----------------------------------------------------------------------------
		public float GetItemsDeadBand(string itemID)
		{
			// -1 marks an unknown ID.
			lock (this)
			{
                DeviceItem device = (DeviceItem)m_items[itemID];

                if (device == null)
                {
                    return -1;
                }
                return device.DeadBand;
            }
        }
        #endregion

        #region Helper functions
        //----------------------------------------------------------------------------
        //----------------------------------------------------------------------------
        //----------------------------------------------------------------------------
        private bool ReadElement(ItemsInDatabase reader, short IfcNr)
        {
			// Consumes one record and registers it. Returns true whenever a record was available,
			// even if DeviceItem.Initialize fails, and returns false only at the end of data or
			// when the item limit is reached.
			string  Name = null;
			
			if (reader.DataAvailable())
            {
                // Appending to a null string in C# yields the ID string itself.
                Name += reader.GetItemID();

                DeviceItem item = new DeviceItem(Name);
                if (item.Initialize(reader, m_cache))
                {
					// Items of family 0x0A are counted in a separate pool with its own "too many"
					// message.
					bool bIsArithItem = (IFCTYPE.GetFamilyType(item.DeviceFamily) == 0x0A)?true:false;

					// The count is checked before it is raised. If GetNoOfItems returns the
					// accepted count and m_usMaxItems is 100, a count of 100 still passes and the
					// item is added; at 101 the next item is refused.
					if (m_cache.GetNoOfItems(bIsArithItem) > m_cache.m_usMaxItems)
					{
						// Moving the reader to its end makes DataAvailable false, so the caller's
						// loop stops after this record.
						reader.SetPosToEnd();
						String msg = "Ifc" + IfcNr.ToString() + ": " + m_cache.GetString(((bIsArithItem)?"TOOMANY_ARITHITEMS":"TOOMANY_DEVITEMS"), null);
						if (!String.IsNullOrEmpty(msg))
						{
							// The placeholder in the localized message is replaced by the limit,
							// e.g. 100.
							msg = msg.Replace("%*****%", m_cache.m_usMaxItems.ToString());
						}
						m_cache.AddMessageToLogFile(0x08, msg);
						return false;
					}
					m_cache.IncreaseNoOfItems(bIsArithItem);
                    if (m_IfcItems == null)
                    {
                        m_IfcItems = new Hashtable();
                    }
                    m_IfcItems[Name] = item;
                    m_items[Name]    = item;
                    // Only database items are indexed by PID.
                    m_ItemsPids[item.PID] = item;
                    m_itemList.Add(item);
					// The first item on an interface creates that interface's address table.
					if ( m_DevInError[IfcNr].Device == null)
					{
						m_DevInError[IfcNr].Device = new Hashtable();
					}
					m_DevInError[IfcNr].IfcNr = IfcNr;
					// Only the first item at an address creates its entry, so later items at the
					// same address do not reset an existing state.
					if (!m_DevInError[IfcNr].Device.Contains(item.DeviceAddress))
					{
						DEVICECOMERROR devCommError = new DEVICECOMERROR();
						devCommError.LastQuality = Opc.Da.Quality.Good;
						// The entry starts as Bad with badWaitingForInitialData and NextTimeToTry
						// set to now. The address is not held off, but CheckDeviceComError writes
						// the -1707 status text until the first successful access resets the
						// entry.
						devCommError.LastQuality = Opc.Da.Quality.Bad;
						devCommError.LastQuality.QualityBits = Opc.Da.qualityBits.badWaitingForInitialData;
						devCommError.TimeOfError = HighResClock.UtcNow;
						devCommError.NextTimeToTry = HighResClock.UtcNowTicks; 
						m_DevInError[IfcNr].Device[item.DeviceAddress] = devCommError;
					}
					if (m_ItemNames == null)
                    {
                        m_ItemNames = new ArrayList();
                    }
                    m_ItemNames.Add(Name);
                }
                return true;
            }
            return false;
        }
        //-------------------------------------------------------------------
        //-------------------------------------------------------------------
        //-------------------------------------------------------------------
		// thread for updating items on a certain ifc
		//-------------------------------------------------------------------
		private void OnUpdateIfcThread()
		{
            // Update loop of one interface. It waits, then repeatedly walks a copy of the item
            // names and updates each active item of this interface, or with IfcNr 0, under the
            // lock. Failures and successes are recorded in the error table and timing statistics
            // are logged. Between accesses it sleeps so that one cycle lasts about the smallest
            // sampling rate. The loop ends only when the instance is disposed or on
            // ThreadAbortException.
            double fTime;
			// Stays 1 if the thread name holds no "IFC".
			short ifcNo         = 1;
            double      maxDelay     = 0.0;
			int updDelayTime		= (int)Int32.MaxValue;
			int nrOfUpdReadItems	= 0;
			bool bIncWrkRelDelay	= false;
			int 	SumOfFreshRedItems		= 0;
            double  TimeSpentAccess = 0;
			int firstSamplingRate	= -1;
			int itemRound			= 1;
			int updCnt			= 0;
			
			// Start of the current statistics window; reset after each report of 1000 accesses.
			long MaxLoopTimeValue   = HighResClock.UtcNowTicks;
			long StartTime			= 0;

			bool ifcHasError		= false;

            TimeSpan  diffTime      = new TimeSpan(0);
			// Remaining time budget of the cycle in milliseconds, spent in small sleeps between
			// item accesses while bIncWrkRelDelay is set.
			double    sleepFor = 100;			// time to sleep
			double    sumSleepFor = 0;			// sum of time to sleep

			int		  beginLoopNr   = 1;

			try
			{
				String thName = Thread.CurrentThread.Name;
				// A positive SleepAfterRead replaces all the adaptive pacing below with a fixed
				// pause before each access.
				int sleepAfterRead = m_cache.ConfigServer.SleepAfterRead;

				int nStrIdx = thName.IndexOf("IFC");
				if (nStrIdx != -1)
				{
					// The thread name "IFC12" gives ifcNo 12.
					ifcNo = Int16.Parse(thName.Substring(nStrIdx+3));
				}
				HighResClock.Sleep(1000);
				// HighResClock.Sleep returns the time actually slept in milliseconds, as the log
				// format shows; the measured results for 1 and 0 are logged once at startup.
				double tSAct = HighResClock.Sleep(1);
				m_cache.AddMessageToLogFile(0x10, "Sleep(1)= " + tSAct.ToString("0.000'ms'"));
				tSAct = HighResClock.Sleep(0);
				m_cache.AddMessageToLogFile(0x10, "Sleep(0)= " + tSAct.ToString("0.000'ms'"));

				while (true)
				{
                    // Tick count at cycle start, used for the total cycle time and the sleep
                    // budget at the end.
                    long loopTime = HighResClock.UtcNowTicks;
                    nrOfUpdReadItems = 0;
					updDelayTime	= int.MaxValue;
					ifcHasError		= false;
                    updCnt = 0;
					sumSleepFor		= 0;

					DeviceItem devItem;
					ArrayList itemNames;
					lock (this)
					{
						// A copy is taken under the lock so that registrations from other threads
						// cannot change the list during enumeration.
						itemNames = new ArrayList(m_ItemNames);
					}
					foreach (String itemName in itemNames) 
					{
					    devItem = (DeviceItem) m_IfcItems[itemName];
                        // Items of other interfaces are skipped; items with IfcNr 0 are visited by
                        // every interface's thread.
                        if (devItem.IfcNr > 0 && devItem.IfcNr != ifcNo)
                        {
                            continue;
                        }
                        if (devItem.Active)
                        {
							updCnt++;
							// firstSamplingRate is set once, from the first active item; a result
							// of 0 or less is stored as 1.
							if (firstSamplingRate < 0)
							{
								int tempDelayTime = devItem.AdjustItemSamplingRate(-9999);
								firstSamplingRate =  ( tempDelayTime > 0) ? tempDelayTime : 1;
							}
                            // updDelayTime ends as the smallest sampling rate among the active
                            // items visited in this cycle, e.g. 500 for rates 1000 and 500.
                            if (devItem.SamplingRate < updDelayTime)
                            {
                                updDelayTime = devItem.SamplingRate;
                            }
                                // While the address is held off, non-status items get the stored
                                // error state and are skipped; status items are neither updated
                                // nor marked.
                                if (CheckDeviceComError(devItem.DeviceAddress, devItem.IfcNr))
                                {
                                    String strWrk;
                                    strWrk = "PELRAVEL_Internals/CommStatus/IFC_";
                                    if (devItem.ItemID.IndexOf(strWrk) == -1)
                                    {
                                        devItem.SetItemToComError((DEVICECOMERROR)m_DevInError[devItem.IfcNr].Device[devItem.DeviceAddress]);
								        continue;
                                    }
                                }
                                else
                                {
                                    // ifcHasError still holds the result of the previous item's
                                    // update, so this counts accesses that follow a flagged
                                    // update.
                                    if (ifcHasError) 
									{
										nrOfUpdReadItems++;
									}

									if (sleepAfterRead > 0)
									{
										HighResClock.Sleep(sleepAfterRead);
									}
									else
									{
										// Spends the cycle's budget in steps of beginLoopNr (0 or
										// 1 ms) and subtracts the time actually slept. Once the
										// budget is used up the step becomes 0.
										if ((bIncWrkRelDelay == true) && (sleepFor > 0))
										{
											double tAct = HighResClock.Sleep(beginLoopNr);
											sumSleepFor += tAct;
											sleepFor -= tAct;
											if (sleepFor > 0)
											{
												if ( updCnt + 2 >itemRound )
												{
													itemRound = updCnt + 2;
												}
												// With sleepFor 80 and itemRound 10 the step is 8
												// and is capped to 1; with sleepFor 5 and itemRound
												// 10 the step is 0.
												beginLoopNr = Convert.ToInt32(Math.Floor((double)(sleepFor / itemRound)));
												if (beginLoopNr > 1)
												{
													beginLoopNr = 1;
												}
											}
											else
											{
												beginLoopNr = 0;
											}
										}
										else if ((bIncWrkRelDelay == false) && (ifcHasError != false))
										{
											// Yields the processor without a fixed pause while
											// adaptive pacing is not yet active.
											HighResClock.Sleep(0);
										}
										else if (devItem.DeviceFamily == (short)IFCTYPE.enumIfcFamily.MSIOPCCLIENT)
										{
											// MSIOPCCLIENT items get a fixed 20 ms pause before
											// each access when no other pacing applies.
											HighResClock.Sleep(20);
										}
									}
                                    // The access time measured from here includes the time spent
                                    // waiting for the lock.
                                    StartTime = HighResClock.UtcNowTicks;
                                    // Only the update itself runs under the lock; the sleeps
                                    // happen outside it, so client reads and writes can run
                                    // between accesses.
                                    lock (this)
                                    {
                                        if (m_disposed) { return; }

                                        try
                                        {
											// Active is checked again because it may have changed
											// between the first check and acquiring the lock.
											if (devItem.Active)
											{
												long loopTime4First = HighResClock.UtcNowTicks;
												short retVal = devItem.Update(ifcNo);
												// Per-update timing is logged only when bit 0x20 of
												// DebugOutputMode is set.
												if ((m_cache.ConfigServer.DebugOutputMode & (int)0x20)	== (int)0x20)
												{
													diffTime = HighResClock.CalcTimeSpan(loopTime4First);
													m_cache.AddMessageToLogFile(0x20, "Update, DiffTime= " + diffTime.TotalMilliseconds.ToString("0.000'ms'") + " RetVal = " + retVal.ToString());
												}

												// Results 1 and any negative value set ifcHasError;
												// 0 and 2 clear it; any other positive value leaves
												// it as it was.
												if (retVal == 0)
												{
												    ifcHasError = false;
												}
												else if (retVal == 1)
												{
												    ifcHasError = true;
												}
												else if (retVal == 2)
												{
												    ifcHasError = false;
												}
												else if (retVal < 0)
												{
												    ifcHasError = true;
												}
												Opc.Da.Quality Qual = devItem.Quality;
												// Error bits in the quality start a two-minute
												// hold-off for the item's device address.
												if (COMMERRORS.Check(Qual.VendorBits))
												{
													SetDeviceComError(devItem);
												}
												else
												{
													// When the update flagged ifcHasError and the
													// quality shows no error, the address entry is reset
													// and the access is counted toward the statistics.
													if (ifcHasError)
													{
														ResetDeviceComError(devItem);
														// A grouped read counts all items of its ReadList; a
														// read of 4 grouped items adds 4.
														if (devItem.ReadList != null)
														{
															SumOfFreshRedItems = SumOfFreshRedItems + devItem.ReadList.Count;
														}
														else
														{
															SumOfFreshRedItems++;
														}
														diffTime = HighResClock.CalcTimeSpan(StartTime);
														TimeSpentAccess =  TimeSpentAccess + diffTime.TotalMilliseconds;
														// After at least 1000 values the average is logged:
														// 2500 ms spent on 1000 values gives 2.500 ms per
														// value, together with the wall time of the window.
														if (SumOfFreshRedItems >= 1000)
														{
															fTime = TimeSpentAccess / SumOfFreshRedItems;
															diffTime = HighResClock.CalcTimeSpan(MaxLoopTimeValue);
															m_cache.AddMessageToLogFile(0x10, "IFC = " + ifcNo.ToString() + " Average Accesstime= " + fTime.ToString("0.000'ms'") + "\\" + SumOfFreshRedItems.ToString() + "Values / " + diffTime.TotalMilliseconds.ToString("0.000'ms'"));
															SumOfFreshRedItems = 0;
															TimeSpentAccess = 0.0;
															MaxLoopTimeValue = HighResClock.UtcNowTicks;
														}
													}
												}
											}
                                        }
                                        catch (Exception exp)
                                        {
											m_cache.AddMessageToLogFile(1, "(DV2) Exception: " + exp.Message);
                                            // An error occurred during read.
                                        }
                                    }
                                    // maxDelay is never reset, so a line is logged only when an
                                    // access is slower than every earlier one on this thread.
                                    diffTime = HighResClock.CalcTimeSpan(StartTime);
                                    if (maxDelay < diffTime.TotalMilliseconds)
                                    {
                                        maxDelay = diffTime.TotalMilliseconds;
                                        m_cache.AddMessageToLogFile(0x10, "IFC = " + ifcNo.ToString() + " MaxDelay= " + maxDelay.ToString("0.000'ms'"));
                                    }

                                }
                        }
                    }
					diffTime = HighResClock.CalcTimeSpan(loopTime);
					m_cache.AddMessageToLogFile(0x10,"IFC= " + ifcNo.ToString() +" Totalupdatetime= " + diffTime.TotalMilliseconds.ToString("0.000'ms'") + " TotalSleepTime= " + sumSleepFor.ToString("0.000'ms'"));

					// bIncWrkRelDelay is only ever set to true, never back to false, so adaptive
					// pacing stays on once a cycle has counted an access.
					if (nrOfUpdReadItems > 0)
					{
						bIncWrkRelDelay = true;
					}

					diffTime = HighResClock.CalcTimeSpan(loopTime, HighResClock.UtcNowTicks);
					// itemRound is the number of slices the remaining budget is split into; 8
					// active items give 10.
					if (updCnt > 0)
					{
						itemRound = updCnt + 2;
					}
					else
					{
						itemRound = 1;
					}
					// With updDelayTime 1000 and a cycle of 200 ms, sleepFor is 800 and the step
					// is capped to 1. With no active items updDelayTime stays Int32.MaxValue,
					// itemRound is 1, and the step is 1.
					if (diffTime.TotalMilliseconds < updDelayTime)
					{
						sleepFor = updDelayTime - diffTime.TotalMilliseconds;
						beginLoopNr = Convert.ToInt32(Math.Floor((double)(sleepFor / itemRound)));
						if (beginLoopNr > 1)
						{
							beginLoopNr = 1;
						}
					}
					else
					{
						sleepFor = 0;
						beginLoopNr = 0;
					}
					// When no counted accesses occurred, the cycle ends with one short sleep of at
					// most 1 ms.
					if (nrOfUpdReadItems == 0)
					{
						HighResClock.Sleep(beginLoopNr);
					}
				}
			}
			catch (ThreadAbortException exp)
			{
				// Only thread aborts are caught here; an exception from Update is logged inside
				// the loop and the loop continues.
				m_cache.AddMessageToLogFile(1, "(DV32) Exception: " + exp.Message);
			}
		}

        //----------------------------------------------------------------------------
        private void PrepareReadOptimation()
        {
            #region .
            // Attaches the interface parameters to every non-internal item and builds read groups.
            // ISO1745 items that share a request get partner lists, and Modbus items are collected
            // into two sorted lists that are grouped afterwards by address adjacency.
            byte           ifcNr;
            SortedList     ModbusList = null;
            SortedList     ModbusList23 = null;
            // When Modbus optimisation is off, the Modbus lists are still null and both Check
            // methods return at once.
            bool           bModbusOptimierung = m_cache.ConfigServer.ReadOptimationModbus;

            foreach (DeviceItem item1 in m_itemList)
            {
                // Items whose ID contains the internals prefix are neither given parameters nor
                // grouped.
                if (item1.ItemID.IndexOf("PELRAVEL_Internals") == -1)
                {
                    ArrayList erg = new ArrayList();
                    ifcNr = item1.IfcNr;
                    // Each item gets the IFCPARAMETER whose Nr matches its IfcNr; with no match
                    // nothing is attached.
                    foreach (IFCPARAMETER Ifc1 in m_ComIfc)
                    {
                        if (Ifc1.Nr == ifcNr)
                        {
                            item1.SetIfcPram(Ifc1);
                            break;
                        }
                    }

                    #region ISO-READ-OPTIMIERUNG
                    // ISO1745 partners must share interface, device address, FbNr and FNr.
                    if (item1.DeviceFamily == (short)IFCTYPE.enumIfcFamily.ISO1745)
                    {
                        foreach (DeviceItem item2 in m_itemList)
                        {
                            if (item2.ItemID.IndexOf("PELRAVEL_Internals") == -1)
                            {
                                // Below 0xB0 codes match on the upper four bits (mask 240), so
                                // Code 0x23 groups with 0x20 to 0x2F. From 0xB0 up the codes must
                                // be equal, so 0xB3 groups only with 0xB3.
                                if (((item1 != item2) && (item2.DeviceFamily == (short)IFCTYPE.enumIfcFamily.ISO1745)) && ((item1.Code < 0xB0)))
                                {
                                    if ((item1.IfcNr == item2.IfcNr) && (item1.DeviceAddress == item2.DeviceAddress) && (item1.FbNr == item2.FbNr) && (item1.FNr == item2.FNr) && ((item1.Code & 240) == (item2.Code & 240)))
                                    {
                                        erg.Add(item2);
                                    }
                                }
                                else if (((item1 != item2) && (item2.DeviceFamily == (short)IFCTYPE.enumIfcFamily.ISO1745)) && ((item1.Code >= 0xB0)))
                                {
                                    if ((item1.IfcNr == item2.IfcNr) && (item1.DeviceAddress == item2.DeviceAddress) && (item1.FbNr == item2.FbNr) && (item1.FNr == item2.FNr) && (item1.Code == item2.Code))
                                    {
                                        erg.Add(item2);
                                    }
                                }
                            }
                        }
                    }
                    #endregion

                    // Items with ReadCode or WriteCode 23 go to the identity-keyed list; all other
                    // Modbus items go to the address-keyed list.
                    if (bModbusOptimierung)
                    {
                        if (item1.DeviceFamily == (short)IFCTYPE.enumIfcFamily.MODBUS && 
                            item1.ItemID.IndexOf("PELRAVEL_Internals") == -1)
                        {
							if (item1.ReadCode != 23 &&
								item1.WriteCode != 23)
							{
								if (ModbusList == null)
								{
									ModbusList = new SortedList(new MemAddressComparer());
								}
								// Device address 2 and register 100 give key 0x20064 (131172), so
								// the items of one device sort together in register order.
								UInt32 memAddr = (UInt32)((item1.DeviceAddress << 16) + item1.SpeicherAdresse);
								// SortedList.Add throws on a key the comparer reports as present.
								// Two items with the same device address and register end the
								// calling Initialize through its catch block.
								ModbusList.Add(memAddr, item1);
							}
							else
							{
								if (ModbusList23 == null)
								{
									ModbusList23 = new SortedList(new IdentNumberComparer());
								}
								// IfcNr 1, ReqDatatype 2, IdentNumber 5 and ModbusIndex 3 give
								// 0x0102000000050003, sorting by interface, type, identity and
								// then index.
								UInt64 identNumber = ((UInt64)item1.IfcNr << 56) + ((UInt64)item1.ReqDatatype << 48) + ((UInt64)item1.IdentNumber << 16) + item1.ModbusIndex;
								ModbusList23.Add(identNumber, item1);
							}
                        }
                    }

                    // The ISO1745 partner list excludes item1 itself and is attached to item1
                    // only.
                    if (erg.Count > 0)
                    {
                        item1.AddReadList(erg);
                    }
                }
            }
            // Both lists are local to this call and are rebuilt from m_itemList on each call.
            CheckModbusList(ModbusList, bModbusOptimierung);
            CheckModbusCode23List(ModbusList23, bModbusOptimierung);
			#endregion
        }
        //-------------------------------------------------------------------
        //-------------------------------------------------------------------
        //-------------------------------------------------------------------
        private void CheckModbusList(SortedList modbusList, bool bModbusOptimierung)
        {
            #region .
            // Groups Modbus items whose registers follow each other on the same interface and
            // device address with equal Format and ReadCode. Each group is given to all of its
            // members as a shared read list.
            if (bModbusOptimierung == false)
            {
                return;
            }

            if (modbusList == null)
            {
                return;
            }

            // A single item cannot form a group.
            if (modbusList.Count < 2)
            {
                return;
            }

            UInt16 memAddr = 0;
            foreach (DictionaryEntry item3 in modbusList)
            {
                ArrayList erg2 = null;
                if (item3.Value.GetType() == typeof(DeviceItem))
                {
                    DeviceItem item1 = (DeviceItem)item3.Value;
                    // Items whose ReadList already holds two or more entries are not used as the
                    // start of a new group.
                    if (item1.ReadList == null || item1.ReadList.Count < 2)
                    {
                        // A Format above 1 steps 2 registers per item, otherwise 1. Format 2 items
                        // at 100, 102 and 104 form one group, as do Format 1 items at 100, 101 and
                        // 102.
                        UInt16 nAdder = (UInt16)((item1.Format > 1) ? (0x02) : (0x01));
                        memAddr = item1.SpeicherAdresse;

                        // The scan restarts from the beginning of the sorted list; items before
                        // item1 fail the equality check and are passed over.
                        foreach (DictionaryEntry item2 in modbusList)
                        {
                            if (item2.Value.GetType() == typeof(DeviceItem))
                            {
                                DeviceItem item = (DeviceItem)item2.Value;
                                // The key does not contain IfcNr, so items of other interfaces
                                // with the same device address can lie between the entries; this
                                // check passes over them.
                                if ((object)item1 != (object)item && item1.IfcNr == item.IfcNr && item1.DeviceAddress == item.DeviceAddress)
                                {
                                    // The list is sorted by register within one device address, so
                                    // the first register beyond the expected next one ends the
                                    // scan; a gap such as 100 followed by 103 stops the group.
                                    if (item.SpeicherAdresse > memAddr + nAdder)
                                    {
                                        break;
                                    }
                                    // A register at the expected position but with another Format
                                    // or ReadCode is passed over without ending the group.
                                    if ((item.SpeicherAdresse == memAddr + nAdder) &&
                                        (item1.Format == item.Format) &&
                                        (item1.ReadCode == item.ReadCode))
                                    {
                                        if (erg2 == null)
                                        {
                                            erg2 = new ArrayList();
                                            erg2.Add(item1);
                                        }
                                        erg2.Add(item);
                                        memAddr += nAdder;
                                    }
                                }
                            }
                        }
                    }
                    // The same list object goes to item1 and to every member, item1 included.
                    if (erg2 != null && erg2.Count > 0)
                    {
                        item1.AddReadList(erg2);
                        foreach (DeviceItem item in erg2)
                        {
                            item.AddReadList(erg2);
                        }
                    }
                }
            }
			#endregion
        }
        //----------------------------------------------------------------------------
        //----------------------------------------------------------------------------
        //----------------------------------------------------------------------------
        private void CheckModbusCode23List(SortedList modbusList, bool bModbusOptimierung)
        {
            #region .
            // Groups code-23 Modbus items with the same interface, IdentNumber and ReqDatatype
            // into shared read lists, following ModbusIndex and Format from item to item.
            if (bModbusOptimierung == false)
            {
                return;
            }

            if (modbusList == null)
            {
                return;
            }

            if (modbusList.Count < 2)
            {
                return;
            }

            // memAddr and memFormat track the last item added to the current group.
            UInt16 memAddr = 0;
            byte memFormat = 0;
            foreach (DictionaryEntry item3 in modbusList)
            {
                ArrayList erg2 = null;
                if (item3.Value.GetType() == typeof(DeviceItem))
                {
                    DeviceItem item1 = (DeviceItem)item3.Value;
                    // Items already in a read list of two or more entries do not start a group.
                    if (item1.ReadList == null || item1.ReadList.Count < 2)
                    {
                        memAddr = item1.ModbusIndex;
                        memFormat = item1.Format;

                        foreach (DictionaryEntry item2 in modbusList)
                        {
                            if (item2.Value.GetType() == typeof(DeviceItem))
                            {
                                DeviceItem item = (DeviceItem)item2.Value;
                                // Only items with the same interface, IdentNumber and ReqDatatype
                                // are considered.
                                if ((object)item1 != (object)item && item1.IfcNr == item.IfcNr &&
                                    item1.IdentNumber == item.IdentNumber && item1.ReqDatatype == item.ReqDatatype)
                                {
                                    // The scan stops only when the index does not follow and the
                                    // Format also differs. After index 4 with Format 1, index 7
                                    // with Format 1 is still added, while index 9 with Format 2
                                    // following index 7 ends the group.
                                    if ((item.ModbusIndex != memAddr + 1 && item.Format != memFormat)) 
                                    {
                                        break;
                                    }
                                    if (erg2 == null)
                                    {
                                        erg2 = new ArrayList();
                                        erg2.Add(item1);
                                    }
                                    erg2.Add(item);
                                    // The next comparison is made against the item just added, not
                                    // against item1.
                                    memFormat = item.Format;
                                    memAddr = item.ModbusIndex; 
                                }
                            }
                        }
                    }
                    // The group is attached to item1 and to each member, item1 included.
                    if (erg2 != null && erg2.Count > 0)
                    {
                        item1.AddReadList(erg2);
                        foreach (DeviceItem item in erg2)
                        {
                            item.AddReadList(erg2);
                        }
                    }
                }
            }
			#endregion
        }
        //----------------------------------------------------------------------------
        private object GetComInterfaceClass(short bProtocolType)
        {
            // Returns null for families without a handler and when construction throws; the
            // exception is logged.
            object comIfc = null;
            try
            {
                // Protocol 15 is treated as the MODBUS family instead of using GetFamilyType,
                // matching the KS108 handling in CreateSpecialEngToolItem.
                short type = (bProtocolType == 15) ? (short)IFCTYPE.enumIfcFamily.MODBUS : IFCTYPE.GetFamilyType(bProtocolType);

                switch (type)
                {
                    case (short)IFCTYPE.enumIfcFamily.ISO1745: //0
                        {
                            comIfc = new ISO1745();
                            break;
                        }
                    case (short)IFCTYPE.enumIfcFamily.MODBUS: //5
                        {
                            comIfc = new Modbus();
                            break;
                        }
                    case (short)IFCTYPE.enumIfcFamily.PROFIBUS: //9
                        {
                            comIfc = new VeltaRen.Profibus();
                            break;
                        }
                    case (short)IFCTYPE.enumIfcFamily.CANBUS: //11
                        {
                            comIfc = new Canbus();
                            break;
                        }
                    case (short)IFCTYPE.enumIfcFamily.MSIOPCCLIENT: //12
                        {
                            comIfc = new MSIOPCClientDLL(m_cache);
                            break;
                        }
                    default:
                        {
                            comIfc = null;
                            break;
                        }
                }
            }
            catch( Exception Exp )
            {
                m_cache.AddMessageToLogFile(0x01, "(DV9) Exception: " + Exp.Message);
            }
            return comIfc;
        }
        //----------------------------------------------------------------------------
		//----------------------------------------------------------------------------
        //----------------------------------------------------------------------------
        private bool CheckDeviceComError(short DevAddr, short nIfcNr) 
        {
            // Returns true only while the address's entry has NextTimeToTry in the future, meaning
            // the address is held off. As a side effect it rewrites the text of the address's
            // status item, if that item exists.
            DeviceItem WrkItem = null;
            String Errmsg = "";
            try
            {
                // Items on interface 0 or below are never held off.
                if (nIfcNr < 1)
                {
                    return false;
                }

				// This must match the ID built in CreateCommStatusItem. Interface 3 with address
				// 17 gives PELRAVEL_Internals/CommStatus/IFC_03/Addr_017.
				String WrkItemID = "PELRAVEL_Internals/CommStatus/IFC_" + nIfcNr.ToString("00") + "/Addr_" + DevAddr.ToString("000");
				// With no registered items there is no status item and no error table to consult.
				if (m_IfcItems == null || m_IfcItems.Count < 1)
				{
					return false;
				}
				// WrkItem stays null when no status item exists; the hold-off result is still
				// returned, only the text update is skipped.
				if (m_IfcItems.Contains(WrkItemID) && m_IfcItems[WrkItemID].GetType() == typeof(DeviceItem))
				{
					WrkItem = (DeviceItem)m_IfcItems[WrkItemID];
				}
                // An address without an entry is not held off. If the interface slot has no
                // address table, the exception is caught and logged and false is returned.
                if (m_DevInError[nIfcNr].Device.Contains(DevAddr) && m_DevInError[nIfcNr].Device[DevAddr].GetType() == typeof(DEVICECOMERROR))
                {
                    DEVICECOMERROR devCommState = (DEVICECOMERROR)m_DevInError[nIfcNr].Device[DevAddr];
                    // NextTimeToTry holds UTC ticks and is compared with the current UTC ticks, so
                    // a failure at time t blocks until t plus two minutes.
                    if (devCommState.NextTimeToTry > HighResClock.UtcNowTicks)
                    {
                        if (WrkItem != null)
                        {
                            // A DateTime built from ticks has an unspecified kind, which
                            // ToLocalTime treats as UTC when converting.
                            DateTime ndt = new DateTime(devCommState.NextTimeToTry);
                            // Status text "-7" with localized messages, the error time and the
                            // next retry time, in the format dd.MM.yyyy HH:mm:ss local time.
                            Errmsg = "Status=-7;" + m_cache.GetString("DEVICENOCOMM", "") + "; " + m_cache.GetString("ERRORTIME", "") + devCommState.TimeOfError.ToLocalTime().ToString("dd.MM.yyyy HH:mm:ss") + "; " + m_cache.GetString("NEXTTIMETOTRY", "") + ndt.ToLocalTime().ToString("dd.MM.yyyy HH:mm:ss");
                            WrkItem.SetValue(Errmsg, true);
                        }
                        return true;
                    }
                    else if (WrkItem != null)
                    {
                        // Outside the hold-off the text is "Status=0" unless the entry is still in
                        // its initial badWaitingForInitialData state from ReadElement.
                        if (devCommState.LastQuality.QualityBits != Opc.Da.qualityBits.badWaitingForInitialData)
                        {
                            Errmsg = "Status=0;" + m_cache.GetString("DEVICECOMMOK", "");
                        }
                        else
                        {
                            // The initial state is reported as "-1707" followed by the name of the
                            // quality bits.
                            Errmsg = "Status=-1707;" + ((Opc.Da.qualityBits)devCommState.LastQuality.QualityBits).ToString();
                        }
                        WrkItem.SetValue(Errmsg, true);
                    }
                }
            }
            catch (Exception Exp)
            {
                m_cache.AddMessageToLogFile(0x01, "(DV5) Exception: " + Exp.Message);
            }
            // Reached when the address is not held off and when an exception was logged.
            return false;
        }
        //----------------------------------------------------------------------------
        private void SetDeviceComError(DeviceItem item)
        {
			// Status items never put their own address into the error state.
			String WrkItemID = "PELRAVEL_Internals/CommStatus/IFC_";
			if (item.ItemID.IndexOf(WrkItemID) != -1)
			{
				return;
			}

			// A new entry replaces the old one, so every item at the same address is held off, not
			// only the failing item.
			DEVICECOMERROR devItemErr = new DEVICECOMERROR();
			DateTime dt = HighResClock.UtcNow;
			// Retry time is two minutes after now: a failure at t blocks reads and writes at that
			// address until t plus two minutes.
			dt = dt.AddMinutes(2);
			devItemErr.NextTimeToTry = dt.Ticks;
			devItemErr.TimeOfError = HighResClock.UtcNow;
			devItemErr.LastQuality = item.Quality;
			// There is no bounds check here; the item's IfcNr indexes the array directly.
			m_DevInError[item.IfcNr].Device[item.DeviceAddress] = devItemErr;
        }
        //----------------------------------------------------------------------------
        private void ResetDeviceComError(DeviceItem item)
        {
            try
            {
                // Interface 0 has no error table and is ignored.
                if (item.IfcNr < 1)
                {
                    return;
                }
				String wrkItemID = "PELRAVEL_Internals/CommStatus/IFC_";
				// Status items do not clear their address's error state.
				if (item.ItemID.IndexOf(wrkItemID) != -1)
				{
					return;
				}
                // Addresses without an entry are left alone; entries are created by ReadElement.
                if (m_DevInError[item.IfcNr].Device.Contains(item.DeviceAddress))
                {
                    DEVICECOMERROR devItemErr = new DEVICECOMERROR();
                    // Stays true only if every entry on the interface is still held off, i.e. each
                    // NextTimeToTry is at or after now. The check runs before this address's entry
                    // is replaced.
                    bool bNoCommErrorAny = true;
                    foreach (DEVICECOMERROR wrkdevItemErr in m_DevInError[item.IfcNr].Device.Values)
                    {
                        if (wrkdevItemErr.NextTimeToTry < HighResClock.UtcNowTicks)
                        {
                            bNoCommErrorAny = false;
                            break;
                        }
                    }
                    // The fresh entry is Good, with error time and retry time set to now, so the
                    // address is usable at once.
                    devItemErr.LastQuality = Opc.Da.Quality.Good;
                    devItemErr.TimeOfError = HighResClock.UtcNow;
                    devItemErr.NextTimeToTry = HighResClock.UtcNowTicks;
                    m_DevInError[item.IfcNr].Device[item.DeviceAddress] = devItemErr;
                    // If all addresses were held off and there is more than one, this success
                    // clears all of them. With addresses 1 and 2 both blocked, a success at 1
                    // clears 2 as well; if 2 was already clear, only 1 changes.
                    if (bNoCommErrorAny == true && m_DevInError[item.IfcNr].Device.Count > 1)
                    {
                        // The keys are copied first, because assigning through the hashtable
                        // indexer while enumerating its Keys invalidates the enumerator.
                        ArrayList wrkBuffer = new ArrayList();
                        foreach (short Addr in m_DevInError[item.IfcNr].Device.Keys)
                        {
                            wrkBuffer.Add(Addr);
                        }

                        foreach (short Addr in wrkBuffer)
                        {
                            m_DevInError[item.IfcNr].Device[Addr] = devItemErr;
                        }
                    }
                }
            }
            catch (Exception Exp)
            {
                m_cache.AddMessageToLogFile(0x01, "(DV10) Exception: " + Exp.Message);
            }
        }
        //----------------------------------------------------------------------------
        private void CreateSpecialEngToolItem(short bProtocolType, byte nIfc, IFCPARAMETER ifcParam)
        {
            try
            {
                // Protocol 15 counts as MODBUS, as in GetComInterfaceClass, but is given its own
                // KS108 item name below.
                short   FamilyType  = (bProtocolType == 15) ? (short)IFCTYPE.enumIfcFamily.MODBUS : IFCTYPE.GetFamilyType(bProtocolType);
                String  Id          = "PELRAVEL_Internals/";
                Type    DataType    = typeof(Byte[]);
				// The interface number is not zero-padded here. Protocol 15 on interface 4 gives
				// the ID ending in "KS108EngTool_4", unlike the status items' "IFC_04".
				if (FamilyType == (short)IFCTYPE.enumIfcFamily.ISO1745)
                {
					Id = Id + "ISO1745EngTool_" + nIfc.ToString();
				}
				else if (FamilyType == (short)IFCTYPE.enumIfcFamily.MODBUS && bProtocolType != 15)
                {
					Id = Id + "ModbusEngTool_" + nIfc.ToString();
				}
				else if (FamilyType == (short)IFCTYPE.enumIfcFamily.MODBUS && bProtocolType == 15)
                {
					Id = Id + "KS108EngTool_" + nIfc.ToString();
				}
				else
				{
					// Families other than ISO1745 and MODBUS get no tool item.
					return;
				}
				DeviceItem devitemEngTool = new DeviceItem(Id);
                // Unlike the internal items, this passes the family type and the interface number,
                // and makes the byte-array item readable and writable.
                if (devitemEngTool.Initialize(true, m_cache, accessRights.readable | accessRights.writable, DataType, FamilyType, nIfc))
                {
					// The KS108 tool item is fixed to device address 1.
					if (bProtocolType == 15)
                    {
						devitemEngTool.DeviceAddress = 1;
					}
					// The item receives the same IFCPARAMETER that was stored in m_ComIfc for this
					// interface.
					devitemEngTool.SetIfcPram(ifcParam);
					if (m_IfcItems == null)
					{
						m_IfcItems = new Hashtable();
					}
					m_IfcItems[Id] = devitemEngTool;
					m_items[Id] = devitemEngTool;
					m_itemList.Add(devitemEngTool);
					if (m_ItemNames == null)
					{
						m_ItemNames = new ArrayList();
					}
					m_ItemNames.Add(Id);
				}
			}
			catch (Exception Exp)
			{
				m_cache.AddMessageToLogFile(0x01, "(DV11) Exception: " + Exp.Message);
			}
		}
		//----------------------------------------------------------------------------
        private void CreateCommStatusItem(byte nIfc,short nAddr)
        {
            try
            {
                // The ID must stay identical to the one built in CheckDeviceComError, which finds
                // the item by this exact string. Read, Write, the update thread and the error
                // methods recognise status items by the shared prefix.
                String Id          = "PELRAVEL_Internals/CommStatus/IFC_" + nIfc.ToString("00") + "/Addr_" + nAddr.ToString("000");
                DeviceItem devitemCommStatus = new DeviceItem(Id);
                // If InitCommStatusItem fails, the item is not registered and CheckDeviceComError
                // skips the text update for this address.
                if (devitemCommStatus.InitCommStatusItem(m_cache, nIfc, nAddr))
                {
                    if (m_IfcItems == null)
                    {
                        m_IfcItems = new Hashtable();
                    }
                    // Registered in the same four collections as the other items, so clients can
                    // read it by ID and the update thread visits it.
                    m_IfcItems[Id] = devitemCommStatus;
                    m_items[Id] = devitemCommStatus;
                    m_itemList.Add(devitemCommStatus);
                    if (m_ItemNames == null)
                    {
                        m_ItemNames = new ArrayList();
                    }
                    m_ItemNames.Add(Id);
                }
            }
            catch (Exception Exp)
            {
                m_cache.AddMessageToLogFile(0x01, "(DV12) Exception: " + Exp.Message);
            }
        }
        //----------------------------------------------------------------------------
        #endregion
    }
}
