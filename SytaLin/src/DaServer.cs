/*
 * Serves OPC DA client calls from the item table kept in Cache. Each call maps a client item name
 * to the server ID with GetServerItemID, looks up the owning IDevice with GetDevice and forwards
 * the request. An unknown name yields E_UNKNOWN_ITEM_NAME, and an exception from the device yields
 * E_FAIL with its message, so one bad item does not abort the batch. Results carry the client's
 * own name, path and handles back. Browse builds one tree level from the sorted ID list, hiding
 * the internal items unless the EnableSpecialBrowse item reads a nonzero value.
 */
using System;
using System.Collections;
using System.Reflection;
using Opc;
using Opc.Da;

namespace SytaLin
{
    /// <summary>
    /// Answers the OPC DA clients (Read, Write, Browse, GetProperties, GetStatus) from the
    /// address space in the Cache; each request goes to the device the item is linked to.
    /// The internal items are browsed only while PELRAVEL_Internals/EnableSpecialBrowse is
    /// not 0; clients may name them MSI_Internals/...
    /// </summary>
    public class DaServer : IServerBackend
    {
        private Cache m_cache;
        /// <summary>
        /// Taken when the server object is created; GetStatus reports it as the start time, in UTC.
        /// </summary>
        private DateTime m_StartTime = DateTime.UtcNow;

        public DaServer(Cache cache)
        {
            m_cache = cache;
        }

        public ServerStatus GetStatus()
        {
            ServerStatus status = new ServerStatus();
            status.VendorInfo = "SytaLin";
            // The version of the running assembly.
            status.ProductVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            status.ServerState = serverState.running;
            // The project name from the configuration.
            status.StatusInfo = m_cache.ConfigData.szName;
            status.StartTime = m_StartTime;
            status.LastUpdateTime = DateTime.UtcNow;
            status.CurrentTime = DateTime.UtcNow;
            return status;
        }

        public string[] GetSupportedLocales()
        {
            ArrayList locales = new ArrayList();
            // The default locale comes first, then the others. Empty entries and duplicates are
            // dropped, so if DefaultLocale and Locale3 are both "en", the result holds "en" once.
            foreach (string locale in new string[] { m_cache.ConfigServer.DefaultLocale, m_cache.ConfigServer.Locale2, m_cache.ConfigServer.Locale3, m_cache.ConfigServer.Locale4 })
            {
                if (!String.IsNullOrEmpty(locale) && !locales.Contains(locale))
                {
                    locales.Add(locale);
                }
            }
            return (string[])locales.ToArray(typeof(string));
        }

        public ItemValueResult[] Read(Item[] items)
        {
            ItemValueResult[] results = new ItemValueResult[items.Length];
            for (int i = 0; i < items.Length; i++)
            {
                // A client may use MSI_Internals/..., while the device knows only
                // PELRAVEL_Internals/...
                string itemID = m_cache.GetServerItemID(items[i].ItemName);
                IDevice device = m_cache.GetDevice(itemID);
                try
                {
                    // Only the VALUE property is read. A result is filled for every input, so
                    // results[i] always matches items[i].
                    results[i] = (device != null) ? device.Read(itemID, Property.VALUE) : new ItemValueResult(itemID, ResultID.Da.E_UNKNOWN_ITEM_NAME);
                }
                catch (Exception exp)
                {
                    results[i] = new ItemValueResult(itemID, ResultID.E_FAIL);
                    results[i].DiagnosticInfo = exp.Message;
                }
                // Overwrites what the device returned, so the client gets back the name it sent
                // (for instance MSI_Internals/x) rather than the mapped server ID.
                results[i].ItemName = items[i].ItemName;
                results[i].ItemPath = items[i].ItemPath;
                results[i].ClientHandle = items[i].ClientHandle;
                results[i].ServerHandle = items[i].ServerHandle;
            }
            return results;
        }

        public IdentifiedResult[] Write(ItemValue[] items)
        {
            IdentifiedResult[] results = new IdentifiedResult[items.Length];
            for (int i = 0; i < items.Length; i++)
            {
                string itemID = m_cache.GetServerItemID(items[i].ItemName);
                IDevice device = m_cache.GetDevice(itemID);
                try
                {
                    // Same routing as Read, writing the VALUE property with the client's
                    // ItemValue.
                    results[i] = (device != null) ? device.Write(itemID, Property.VALUE, items[i]) : new IdentifiedResult(itemID, ResultID.Da.E_UNKNOWN_ITEM_NAME);
                }
                catch (Exception exp)
                {
                    results[i] = new IdentifiedResult(itemID, ResultID.E_FAIL);
                    results[i].DiagnosticInfo = exp.Message;
                }
                results[i].ItemName = items[i].ItemName;
                results[i].ItemPath = items[i].ItemPath;
                results[i].ClientHandle = items[i].ClientHandle;
                results[i].ServerHandle = items[i].ServerHandle;
            }
            return results;
        }

        /// <summary>
        /// The branches and items one level below itemID (the root for null), split at the
        /// configured separator.
        /// </summary>
        public BrowseElement[] Browse(ItemIdentifier itemID, BrowseFilters filters, out BrowsePosition position)
        {
            // No continuation point: every child is returned in one call.
            position = null;
            string separator = m_cache.ConfigServer.Separator;
            if (String.IsNullOrEmpty(separator))
            {
                // Fallback when no separator is configured.
                separator = "/";
            }
            string parent = (itemID != null) ? m_cache.GetServerItemID(itemID.ItemName) : null;
            // Empty for the root, so every ID matches the prefix below.
            string prefix = String.IsNullOrEmpty(parent) ? "" : parent + separator;
            bool bSpecialBrowse = IsSpecialBrowseEnabled();

            ArrayList elements = new ArrayList();
            Hashtable branches = new Hashtable();
            foreach (string id in m_cache.GetItemIDs())
            {
                // With special browse off, internal IDs are skipped on every level, even when the
                // client browses into the internal branch itself.
                if (!id.StartsWith(prefix) || (!bSpecialBrowse && id.StartsWith(Cache.INTERNALS + separator)))
                {
                    continue;
                }
                // Worked example with separator / and parent A: the IDs A/B/x, A/B/y and A/z give
                // rest B/x, B/y and z. The first two yield one branch B with ItemName A/B, and the
                // third yields an item z.
                string rest = id.Substring(prefix.Length);
                int pos = rest.IndexOf(separator);
                BrowseElement element = new BrowseElement();
                if (pos == -1)
                {
                    element.Name = rest;
                    element.ItemName = id;
                    element.IsItem = true;
                }
                else
                {
                    element.Name = rest.Substring(0, pos);
                    element.ItemName = prefix + element.Name;
                    element.HasChildren = true;
                    // The table keeps each branch to one entry, however many IDs lie below it.
                    if (branches.Contains(element.ItemName))
                    {
                        continue;
                    }
                    branches[element.ItemName] = element;
                }
                elements.Add(element);
            }
            // Elements come out in the ordinal order returned by GetItemIDs.
            return (BrowseElement[])elements.ToArray(typeof(BrowseElement));
        }

        public ItemPropertyCollection[] GetProperties(ItemIdentifier[] itemIDs, PropertyID[] propertyIDs, bool returnValues)
        {
            ItemPropertyCollection[] results = new ItemPropertyCollection[itemIDs.Length];
            for (int i = 0; i < itemIDs.Length; i++)
            {
                string itemID = m_cache.GetServerItemID(itemIDs[i].ItemName);
                IDevice device = m_cache.GetDevice(itemID);
                try
                {
                    if (device == null)
                    {
                        results[i] = new ItemPropertyCollection();
                        results[i].ResultID = ResultID.Da.E_UNKNOWN_ITEM_NAME;
                    }
                    else if (propertyIDs == null)
                    {
                        // A null property list asks the device for all the properties it has for
                        // the item.
                        results[i] = device.GetAvailableProperties(itemID, returnValues);
                    }
                    else
                    {
                        results[i] = device.GetAvailableProperties(itemID, propertyIDs, returnValues);
                    }
                }
                catch (Exception exp)
                {
                    results[i] = new ItemPropertyCollection();
                    results[i].ResultID = ResultID.E_FAIL;
                    results[i].DiagnosticInfo = exp.Message;
                }
                // As in Read, the client's name and path replace whatever the device set.
                results[i].ItemName = itemIDs[i].ItemName;
                results[i].ItemPath = itemIDs[i].ItemPath;
            }
            return results;
        }

        private bool IsSpecialBrowseEnabled()
        {
            // Reads the cached value without device access. A missing item, a null value or a
            // failed result all count as off.
            ItemValueResult value = m_cache.ReadLastvalue(Cache.INTERNALS + "/EnableSpecialBrowse", false) as ItemValueResult;
            if (value == null || value.Value == null || value.ResultID.Failed())
            {
                return false;
            }
            // Any nonzero number turns special browse on.
            return System.Convert.ToInt32(value.Value) != 0;
        }
    }
}
