/*
 * Collects the names of communication status items from an OPC DA server. GetStatusItems stores
 * the server in a static field and writes 1 to an internal switch item. It then walks the address
 * space below a fixed status branch through the recursive Browse and writes 0 back. Each name
 * found becomes an ItemIdentifier in the first of the two returned lists, and the second list is
 * returned empty. Browse depends on the static server having been set first.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Opc;
using Opc.Da;

namespace GALMEVIA
{
    class ComStatusUtil
    {
        /// <summary>
        /// Shared by GetStatusItems and Browse, and replaced on every call to GetStatusItems.
        /// </summary>
        static Opc.Da.Server m_Server;
        
        internal ComStatusUtil()
        {
        }
        internal static ArrayList[] GetStatusItems(Opc.Da.Server Server)
        {
            ArrayList[] Groups = new ArrayList[2];

            BrowseFilters Filters = null;
            ArrayList CommStatusItems = null;

            // Browse reads only this field, so it must be set before browsing starts.
            m_Server = Server;

            try
            {
                if (Server == null) return null;
                
                ItemValue[] Element = new ItemValue[1]; 
                Element[0] = new ItemValue();
                Element[0].ItemName = "PELRAVEL_Internals/EnableSpecialBrowse";
                Element[0].ItemPath = null;
                Element[0].Quality = Opc.Da.Quality.Good;
                // The client handle is the hash code of the name, the same scheme used for the
                // identifiers built below.
                Element[0].ClientHandle = Element[0].ItemName.GetHashCode();
                Element[0].Value = (int)1;
                m_Server.Write(Element);

                Filters = new BrowseFilters();
                Filters.ReturnAllProperties = false;
                Filters.ReturnPropertyValues = false;
                Filters.PropertyIDs = null;
                // Starting from null makes Browse begin at the fixed status branch. It creates and
                // fills CommStatusItems only when it finds at least one item.
                Browse(null, ref CommStatusItems, Filters);

                // The same element is reused with value 0 to turn the switch off. Browse handles
                // its own exceptions, so this write still runs after a failed browse.
                Element[0].Value = (int)0;
                m_Server.Write(Element);

                // When nothing was found, CommStatusItems is still null here. The resulting
                // exception is caught below, so the method returns null rather than empty groups.
                if (CommStatusItems.Count > 0)
                {
                    Groups[0] = new ArrayList();
                    Groups[1] = new ArrayList();

                    foreach(string CSI in CommStatusItems)
                    {
                        ItemIdentifier ID = new ItemIdentifier();
                        ID.ItemName = CSI;
                        ID.ItemPath = null;
                        ID.ClientHandle = CSI.GetHashCode();
                        
                        Groups[0].Add(ID);
                    }
                }
                return Groups;
            }
            catch (Exception e)
            {
                // Any exception is logged and the method returns null. A failure on the first
                // write skips both the browse and the reset.
                TordeVel.DebugInfo.AddMessageToLogFile(1, "(NI-CS2) Exception: " + e.Message);
            }
            return null;
        }
        /// <summary>
        /// Depth-first walk: items are appended in the order the server lists them, and each branch
        /// is searched fully before its next sibling.
        /// </summary>
        private static  void Browse(BrowseElement browseElement, ref ArrayList CommStatusItems, BrowseFilters filters)
        {
            try
            {
                BrowseElement Element = null;
                ItemIdentifier Parent = null;
                if (browseElement != null)
                {
                    Element = browseElement;
                    Parent = new ItemIdentifier(Element.ItemPath, Element.ItemName);
                }
                else
                    Parent = new ItemIdentifier(null, "PELRAVEL_Internals/CommStatus");

                Opc.Da.BrowsePosition position = null;
                BrowseElement[] elements = m_Server.Browse(Parent, filters, out position);

                if (elements != null)
                {
                    foreach (BrowseElement element in elements)
                    {
                        if (element.IsItem)
                        {
                            if (CommStatusItems == null) CommStatusItems = new ArrayList();
                            CommStatusItems.Add(element.ItemName);
                        }
                        else
                        {
                            Browse(element, ref CommStatusItems, filters);
                        }
                    }
                }
            }
            catch(Exception e)
            {
                // An error is shown to the user and ends only that level's walk. Names collected
                // so far stay in the list.
                MessageBox.Show(e.Message);
            }
        }
    }
}
