using System;
using System.Collections;
using TordeVel;

namespace SytaLin
{
    /// <summary>
    /// The server's address space: every item ID is linked to the device that owns it. It also
    /// holds the configuration, the licence state and the log of the server.
    /// </summary>
    public class Cache
    {
        #region Fields
        /// <summary>
        /// Licence state from NICEUTILS.CheckLicense: 5 = licence ok, 3/4 = only COM ports 8..19,
        /// every other value opens no device.
        /// </summary>
        public short m_License;
        /// <summary>
        /// Max. number of device items (and of arithmetic items) the licence supports.
        /// </summary>
        public ushort m_usMaxItems;

        private CONFIGSERVER m_ConfigServer;
        private CONFIG m_ConfigData;
        private MSIResources m_res;
        private Hashtable m_items = new Hashtable();
        private int m_NoOfDevItems;
        private int m_NoOfArithItems;

        /// <summary>
        /// Error and warning messages of the server for the generic plugin items.
        /// </summary>
        private static Queue m_MsgBuffer = new Queue();
        private static object m_LogLock = new object();
        private const int MAXMESSAGES = 100;

        public const string INTERNALS = "PELRAVEL_Internals";
        /// <summary>
        /// Name of the internal items in the clients of the suite (before the rename MSI->PELRAVEL).
        /// </summary>
        public const string MSI_INTERNALS = "MSI_Internals";
        #endregion

        #region Constructor
        public Cache(CONFIGSERVER cnfServer, CONFIG cnfData)
        {
            m_ConfigServer = cnfServer;
            m_ConfigData = cnfData;
            m_res = new MSIResources(cnfServer.DefaultLocale);
        }
        #endregion

        #region Configuration
        public CONFIGSERVER ConfigServer
        {
            get { return m_ConfigServer; }
        }

        public CONFIG ConfigData
        {
            get { return m_ConfigData; }
        }

        public int GetOutputMode()
        {
            return m_ConfigServer.DebugOutputMode;
        }

        public string GetString(string szResKey, string szLocale)
        {
            return m_res.GetString(szResKey);
        }

        /// <summary>
        /// Logs the protocol of an interface in use; false for a protocol without a family.
        /// </summary>
        public bool CheckIfcType(short nProtocol)
        {
            string szFamily = IFCTYPE.GetFamilyName(nProtocol);
            AddMessageToLogFile(4, "Interface protocol " + nProtocol.ToString() + " (" + szFamily + ")");
            return szFamily != "UNKNOWN";
        }
        #endregion

        #region Address space
        public void AddItemAndLink(string itemID, IDevice device)
        {
            lock (m_items)
            {
                m_items[itemID] = device;
            }
        }

        public void RemoveItemAndLink(string itemID)
        {
            lock (m_items)
            {
                m_items.Remove(itemID);
            }
        }

        /// <summary>
        /// The item ID as the server knows it: MSI_Internals/... is PELRAVEL_Internals/...
        /// </summary>
        public string GetServerItemID(string itemID)
        {
            if (itemID != null && itemID.StartsWith(MSI_INTERNALS + "/"))
            {
                return INTERNALS + itemID.Substring(MSI_INTERNALS.Length);
            }
            return itemID;
        }

        /// <summary>
        /// The device of an item (server item ID), or null.
        /// </summary>
        public IDevice GetDevice(string itemID)
        {
            if (itemID == null)
            {
                return null;
            }
            lock (m_items)
            {
                return (IDevice)m_items[itemID];
            }
        }

        public string[] GetItemIDs()
        {
            lock (m_items)
            {
                string[] ids = new string[m_items.Count];
                m_items.Keys.CopyTo(ids, 0);
                Array.Sort(ids, StringComparer.Ordinal);
                return ids;
            }
        }

        /// <summary>
        /// Last value of an item without device access (an ItemValueResult), or null for an
        /// unknown item.
        /// </summary>
        public object ReadLastvalue(string itemID, bool bGradient)
        {
            string serverID = GetServerItemID(itemID);
            IDevice device = GetDevice(serverID);
            if (device == null)
            {
                return null;
            }
            return device.GetLastReadValue(serverID, bGradient);
        }

        public int GetNoOfItems(bool bArithItems)
        {
            return bArithItems ? m_NoOfArithItems : m_NoOfDevItems;
        }

        public void IncreaseNoOfItems(bool bArithItems)
        {
            if (bArithItems)
            {
                m_NoOfArithItems++;
            }
            else
            {
                m_NoOfDevItems++;
            }
        }
        #endregion

        #region Messages
        public void AddMessageToLogFile(int nMessageType, string szMessage)
        {
            // DebugInfo appends to its file unsynchronised; the polling threads log at the same time
            lock (m_LogLock)
            {
                DebugInfo.AddMessageToLogFile((short)nMessageType, szMessage, HighResClock.Now);
            }
            // errors and warnings are also kept for the plugin items
            if ((nMessageType & 0x09) != 0)
            {
                lock (m_MsgBuffer)
                {
                    if (m_MsgBuffer.Count >= MAXMESSAGES)
                    {
                        m_MsgBuffer.Dequeue();
                    }
                    m_MsgBuffer.Enqueue(szMessage);
                }
            }
        }

        /// <summary>
        /// The oldest error or warning not yet fetched, or "" when there is none.
        /// </summary>
        public static string GetMessageFromBuffer()
        {
            lock (m_MsgBuffer)
            {
                if (m_MsgBuffer.Count == 0)
                {
                    return "";
                }
                return (string)m_MsgBuffer.Dequeue();
            }
        }
        #endregion
    }
}
