/*
 * Serves OPC DA read, write, browse and property requests from an in-memory dictionary keyed by
 * item name, locking on that dictionary for every access so test code and server threads see the
 * same values. A read of any item whose name starts with the engineering-tool prefix skips the
 * dictionary and returns the ASCII bytes of EngToolReply. A write to such an item is stored in the
 * dictionary like any other once its key exists, so a test can read back the last frame a client
 * sent. Unknown names give E_UNKNOWN_ITEM_NAME for that item only; the other items in the same
 * call still succeed.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Opc;
using Opc.Da;

namespace TordeVel.Tests
{
    /// <summary>A small OPC DA server for the tests (TordeVel.Tests, and SytaLin.Tests for the OPC-client
    /// interface): its items are a dictionary of values.</summary>
    public class DictBackend : IServerBackend
    {
        /// <summary>
        /// Items doubles as the lock object, so test code touching it directly must lock it too, as
        /// OpcTests.Frame does. A client can only write an item whose key was added here first.
        /// </summary>
        public readonly Dictionary<string, object> Items = new Dictionary<string, object>();
        /// <summary>
        /// Returned as ASCII bytes, not as a string, for every engineering-tool read.
        /// </summary>
        public string EngToolReply;      // what the KS controller behind the engineering-tool item answers

        public ServerStatus GetStatus() { return new ServerStatus { ServerState = serverState.running }; }
        public string[] GetSupportedLocales() { return new string[] { "en" }; }

        public ItemValueResult[] Read(Item[] items)
        {
            ItemValueResult[] r = new ItemValueResult[items.Length];
            lock (Items)
                for (int i = 0; i < items.Length; i++)
                {
                    object v;
                    // The prefix test runs before the lookup, so the reply comes back even for a
                    // name missing from Items, and a read never returns the frame last written
                    // there.
                    if (items[i].ItemName.StartsWith("PELRAVEL_Internals/ISO1745EngTool_"))
                        v = Encoding.ASCII.GetBytes(EngToolReply);
                    else if (!Items.TryGetValue(items[i].ItemName, out v))
                    {
                        r[i] = new ItemValueResult(items[i].ItemName, ResultID.Da.E_UNKNOWN_ITEM_NAME);
                        continue;
                    }
                    r[i] = new ItemValueResult(items[i].ItemName, ResultID.S_OK) { Value = v, Quality = Quality.Good, QualitySpecified = true, Timestamp = DateTime.Now };
                }
            return r;
        }

        public IdentifiedResult[] Write(ItemValue[] items)
        {
            IdentifiedResult[] r = new IdentifiedResult[items.Length];
            lock (Items)
                for (int i = 0; i < items.Length; i++)
                {
                    // Unknown names are rejected, not added, so Write never grows the dictionary.
                    bool known = Items.ContainsKey(items[i].ItemName);
                    if (known) Items[items[i].ItemName] = items[i].Value;
                    r[i] = new IdentifiedResult(items[i].ItemName, known ? ResultID.S_OK : ResultID.Da.E_UNKNOWN_ITEM_NAME);
                }
            return r;
        }

        public BrowseElement[] Browse(ItemIdentifier itemID, BrowseFilters filters, out BrowsePosition position)
        {
            // A null position means everything comes back in one call; itemID and filters are
            // ignored and every key is listed as a leaf item.
            position = null;
            List<BrowseElement> list = new List<BrowseElement>();
            lock (Items)
                foreach (string name in Items.Keys)
                    list.Add(new BrowseElement { Name = name, ItemName = name, IsItem = true });
            return list.ToArray();
        }

        public ItemPropertyCollection[] GetProperties(ItemIdentifier[] itemIDs, PropertyID[] propertyIDs, bool returnValues)
        {
            ItemPropertyCollection[] r = new ItemPropertyCollection[itemIDs.Length];
            lock (Items)
                for (int i = 0; i < itemIDs.Length; i++)
                {
                    r[i] = new ItemPropertyCollection { ItemName = itemIDs[i].ItemName };
                    object v;
                    // An unknown item gets a collection holding only its name and the error
                    // result.
                    if (!Items.TryGetValue(itemIDs[i].ItemName, out v)) { r[i].ResultID = ResultID.Da.E_UNKNOWN_ITEM_NAME; continue; }
                    // With null propertyIDs a known item gets an empty collection.
                    if (propertyIDs != null)
                        foreach (PropertyID id in propertyIDs)
                            r[i].Add(new ItemProperty { ID = id, Value = id == Property.SCANRATE ? (object)250f : v.GetType() });
                }
            return r;
        }
    }
}
