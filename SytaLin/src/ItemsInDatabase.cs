/*
 * Loads the project tables Items, Devices, Interfaces, Comports and Profibus into memory once, in
 * the constructor, and serves them to the server's startup code. Items are read through a cursor:
 * an OpenReaderFor... call selects rows and resets the position, DataAvailable tells whether a
 * current row exists, the Get... accessors read that row, and GetDataFromReader fills a
 * KANALCOMMON and advances. Interface parameters and the device lists for the engineering tool are
 * looked up directly in the tables and do not touch the cursor. A table that failed to load stays
 * null, and the lookups skip it or return false or an empty result.
 */
using System;
using System.Collections;
using System.Data;
using TordeVel;
using VeltaRen;

namespace SytaLin
{
    /// <summary>
    /// Reads the project database &lt;BaseDir&gt;\&lt;DataDir&gt;\&lt;Name&gt;.cdb that the ConfigDesigner
    /// writes: the tables Items, Devices, Interfaces, Comports and Profibus. The tables are
    /// loaded once; a reader then walks the rows selected by OpenReaderFor...
    /// </summary>
    public class ItemsInDatabase
    {
        // DatabaseAccess connection type of an Access (Jet) file, as the ConfigDesigner uses it
        private const int CONNTYPE_MDB = 1;

        private Cache m_cache;
        private DataTable m_dtItems;
        private DataTable m_dtDevices;
        private DataTable m_dtIfc;
        private DataTable m_dtComports;
        private DataTable m_dtProfibus;
        /// <summary>
        /// Rows selected by the last OpenReaderFor... call; null when nothing is open or the table
        /// was not loaded.
        /// </summary>
        private DataRow[] m_rows;
        /// <summary>
        /// Index of the current row in m_rows; it equals m_rows.Length once all rows are consumed.
        /// </summary>
        private int m_pos;

        public ItemsInDatabase(Cache cache)
        {
            m_cache = cache;
            DBFILE dbFile = new DBFILE();
            dbFile.BaseDir = cache.ConfigData.szBaseDir;
            dbFile.SubDir = cache.ConfigData.szDataDir;
            // The full folder is the base dir and data dir joined with a backslash; the .cdb
            // extension is passed to DatabaseAccess below.
            dbFile.Path = cache.ConfigData.szBaseDir + "\\" + cache.ConfigData.szDataDir;
            dbFile.FileName = cache.ConfigData.szName;
            try
            {
                DatabaseAccess db = new DatabaseAccess(dbFile, false, CONNTYPE_MDB, false, cache.ConfigServer.DefaultLocale, ".cdb");
                // Each table is loaded with a fixed sort: Items by ItemName, Devices by interface
                // and address, Interfaces and Profibus by Nr, Comports by port.
                db.GetDataTable(ref m_dtItems, "SELECT * FROM Items ORDER BY ItemName", "Items");
                db.GetDataTable(ref m_dtDevices, "SELECT * FROM Devices ORDER BY Interfacenummer,Adresse", "Devices");
                db.GetDataTable(ref m_dtIfc, "SELECT * FROM Interfaces ORDER BY Nr", "Interfaces");
                db.GetDataTable(ref m_dtComports, "SELECT * FROM Comports ORDER BY ComPort", "Comports");
                db.GetDataTable(ref m_dtProfibus, "SELECT * FROM Profibus ORDER BY Nr", "Profibus");
                // The connection is closed right after loading, and all later queries run on the
                // DataTables in memory.
                db.CloseDB();
            }
            catch (Exception exp)
            {
                // If one load throws, the tables loaded before it stay filled, while it and the
                // ones after it stay null. Message type 1 is also kept in the Cache's message
                // buffer for the plugin items.
                cache.AddMessageToLogFile(1, "(ID1) Exception: " + exp.Message);
            }
        }

        #region Reader
        /// <summary>
        /// Selects the items of one interface, ordered by item name.
        /// </summary>
        public bool OpenReaderForItemWithInterface(short ifcNo)
        {
            // Example: ifcNo 3 gives the filter Interfacenummer = 3. Returns true only when at
            // least one item row matches.
            return Select(m_dtItems, "Interfacenummer = " + ifcNo.ToString(), "ItemName");
        }

        /// <summary>
        /// Selects the Interfaces row of one interface.
        /// </summary>
        public bool OpenReaderForInterface(short ifcNo)
        {
            // Without a sort, the matching rows come in table order.
            return Select(m_dtIfc, "Nr = " + ifcNo.ToString(), null);
        }

        public bool DataAvailable()
        {
            // False before any open, after Close, after SetPosToEnd, and once GetDataFromReader
            // has consumed the last row.
            return m_rows != null && m_pos < m_rows.Length;
        }

        public void SetPosToEnd()
        {
            if (m_rows != null)
            {
                // Skips the remaining rows but keeps the selection.
                m_pos = m_rows.Length;
            }
        }

        public void Close(int nMode)
        {
            // Drops the selection, so DataAvailable is false until the next open.
            m_rows = null;
            m_pos = 0;
        }

        private bool Select(DataTable dt, string szFilter, string szSort)
        {
            // The cursor is reset first, so a failed or empty selection never leaves the previous
            // one usable.
            m_rows = null;
            m_pos = 0;
            if (dt == null)
            {
                return false;
            }
            // Uses DataTable.Select filter syntax. An empty match gives an empty array rather than
            // null, so DataAvailable is then false.
            m_rows = dt.Select(szFilter, szSort);
            return m_rows.Length > 0;
        }

        private DataRow Row
        {
            // Throws when there is no current row; callers check DataAvailable first.
            get { return m_rows[m_pos]; }
        }
        #endregion

        #region Items
        public string GetItemID()
        {
            // Reads the current row without advancing, so call it before GetDataFromReader for the
            // same item.
            return DBUTILS.GetDbValue<string>("", "ItemName", Row);
        }

        /// <summary>
        /// The XML schema name of the item's canonical type. Column Canonialtype holds the
        /// VARIANT type number the ConfigDesigner stores (8 = string).
        /// </summary>
        public string GetCanonialTypeString()
        {
            // Unlisted numbers give anyType. Both 6 and 14 give decimal, 3 and 22 give int, and 19
            // and 23 give unsignedInt.
            switch (GetInt("Canonialtype", 8))
            {
                case 2: return "short";
                case 3: return "int";
                case 4: return "float";
                case 5: return "double";
                case 6: return "decimal";
                case 7: return "dateTime";
                case 8: return "string";
                case 11: return "boolean";
                case 14: return "decimal";
                case 16: return "byte";
                case 17: return "unsignedByte";
                case 18: return "unsignedShort";
                case 19: return "unsignedInt";
                case 20: return "long";
                case 21: return "unsignedLong";
                case 22: return "int";
                case 23: return "unsignedInt";
                default: return "anyType";
            }
        }

        public short GetDeviceFamily()
        {
            // Also reads the current row without advancing.
            return (short)GetInt("GeraeteFamilie", 0);
        }

        /// <summary>
        /// Fills the common part of the current item and moves to the next one. Returns the
        /// family's part (KANALISO1745, KANALMODBUS, KANALPROFIBUS, KANALOPC) or, for the other
        /// families, the family number as Int16; null when there is no current item.
        /// </summary>
        public object GetDataFromReader(ref KANALCOMMON Common)
        {
            if (!DataAvailable())
            {
                return null;
            }
            // The row is taken and the position advanced before the fields are read. After this
            // call, GetItemID and the other current-row accessors refer to the next item.
            DataRow dr = Row;
            m_pos++;

            Common.Itemname = DBUTILS.GetDbValue<string>("", "ItemName", dr);
            Common.Kanalname = DBUTILS.GetDbValue<string>("", "Kanalname", dr);
            Common.PID = (uint)GetInt(dr, "PID", 0);
            Common.DeviceFamily = (short)GetInt(dr, "GeraeteFamilie", 0);
            Common.DeviceCode = (short)GetInt(dr, "GeraeteCodierung", 0);
            Common.Adresse = (short)GetInt(dr, "Adresse", 0);
            Common.Interfacenummer = (byte)GetInt(dr, "Interfacenummer", 0);
            Common.Einheit = DBUTILS.GetDbValue<string>("", "Einheit", dr);
            Common.Beschreibung = DBUTILS.GetDbValue<string>("", "Beschreibung", dr);
            // Defaults passed to GetDbValue: access rights 3, interval 1000, instrument range
            // -9999.9 to 9999.9, and false for the flags.
            Common.Accessrights = (short)GetInt(dr, "Accessrights", 3);
            Common.Intervall = GetInt(dr, "Intervall", 1000);
            Common.LowInstrRange = GetDouble(dr, "LowInstrRange", -9999.9);
            Common.HighInstrRange = GetDouble(dr, "HighInstrRange", 9999.9);
            Common.Formel_aktivieren = GetBool(dr, "Formel_aktivieren");
            Common.Formel = DBUTILS.GetDbValue<string>("", "Formel", dr);
            Common.PELRAVELFunktion_aktivieren = GetBool(dr, "PELRAVELFunktion_aktivieren");
            Common.PELRAVELFunktion = DBUTILS.GetDbValue<string>("", "PELRAVELFunktion", dr);
            Common.ContactOpenLabel = DBUTILS.GetDbValue<string>("", "ContactOpenLabel", dr);
            Common.ContactCloseLabel = DBUTILS.GetDbValue<string>("", "ContactCloseLabel", dr);
            Common.DefaultValue = GetDouble(dr, "DefaultValue", 0.0);
            Common.Datenreduktion = GetDouble(dr, "Datenreduktion", 0.0);
            Common.Deaktiviert = GetBool(dr, "Deaktiviert");
            Common.OpcItem = GetBool(dr, "OpcItem");
            Common.InViewerVisible = GetBool(dr, "InViewerVisible");
            Common.ViewerSendType = GetInt(dr, "ViewerSendType", 0);
            Common.ViewerSendData = DBUTILS.GetDbValue<string>("", "ViewerSendData", dr);
            Common.Tag = DBUTILS.GetDbValue<string>("", "Tag", dr);
            Common.BitNr = (byte)GetInt(dr, "BitNr", 0);

            // The family column picks the extra part; callers tell the families apart by the type
            // of the returned object.
            switch (Common.DeviceFamily)
            {
                case (short)COMMUNCI.ISO1745:
                    {
                        KANALISO1745 iso = new KANALISO1745();
                        iso.Funktionsblocknummer = (short)GetInt(dr, "Funktionsblocknummer", 0);
                        iso.Funktionsnummer = (short)GetInt(dr, "Funktionsnummer", 0);
                        iso.Code = (short)GetInt(dr, "Code", 0);
                        iso.Bit = (byte)GetInt(dr, "Bit", 0);
                        iso.B1Format = (byte)GetInt(dr, "B1Format", 0);
                        iso.ArrayPosition = (byte)GetInt(dr, "ArrayPosition", 0);
                        return iso;
                    }
                case (short)COMMUNCI.MODBUS:
                    {
                        KANALMODBUS modbus = new KANALMODBUS();
                        modbus.SpeicherAdresse = (ushort)GetInt(dr, "SpeicherAdresse", 0);
                        modbus.Bit = (byte)GetInt(dr, "Bit", 0);
                        // ReadCode and WriteCode default to 3 and 6, the Modbus function codes for
                        // reading holding registers and writing a single register.
                        modbus.ReadCode = (byte)GetInt(dr, "ReadCode", 3);
                        modbus.WriteCode = (byte)GetInt(dr, "WriteCode", 6);
                        modbus.Format = (byte)GetInt(dr, "Format", 0);
                        modbus.NoDec = (byte)GetInt(dr, "NoDec", 0);
                        modbus.Datentyp = (ushort)GetInt(dr, "Datentyp", 0);
                        modbus.ModbusIndex = (ushort)GetInt(dr, "ModbusIndex", 0);
                        modbus.Ident = (UInt32)GetInt(dr, "Ident", 0);
                        return modbus;
                    }
                case (short)COMMUNCI.PROFIBUS:
                    {
                        KANALPROFIBUS profibus = new KANALPROFIBUS();
                        // Profibus reads the same address, bit, format and decimals columns as
                        // Modbus, into its own field names.
                        profibus.usMemAddr = (ushort)GetInt(dr, "SpeicherAdresse", 0);
                        profibus.bitNr = (byte)GetInt(dr, "Bit", 0);
                        profibus.iFormat = (short)GetInt(dr, "Format", 0);
                        profibus.NoDec = (short)GetInt(dr, "NoDec", 0);
                        return profibus;
                    }
                case (short)COMMUNCI.OPCIF:
                    {
                        KANALOPC opc = new KANALOPC();
                        opc.OPCItem = DBUTILS.GetDbValue<string>("", "OPCItemName", dr);
                        return opc;
                    }
                default:
                    // Any other family returns its number boxed as short, so the result is
                    // non-null for every item read.
                    return Common.DeviceFamily;
            }
        }
        #endregion

        #region Interfaces and devices
        /// <summary>
        /// Parameters of one interface from Interfaces, its Comports row (ComPort = Schnittstelle)
        /// and its Profibus row (Nr = Schnittstelle).
        /// </summary>
        public bool GetInterfaceParameter(short ifcNo, ref IFCPARAMETER ifcPara)
        {
            if (m_dtIfc == null)
            {
                return false;
            }
            // Queries the table directly, so the item reader's selection and position are kept.
            DataRow[] rows = m_dtIfc.Select("Nr = " + ifcNo.ToString());
            if (rows.Length < 1)
            {
                return false;
            }
            DataRow dr = rows[0];
            // Schnittstelle is the key into both Comports (ComPort) and Profibus (Nr).
            short nPort = (short)GetInt(dr, "Schnittstelle", 0);
            ifcPara.Nr = (byte)ifcNo;
            ifcPara.Protokoll = (byte)GetInt(dr, "Protokoll", 0);
            ifcPara.ComPort = nPort;
            ifcPara.IpAdresse = DBUTILS.GetDbValue<string>("", "IPAdresse", dr);
            ifcPara.Port = (ushort)GetInt(dr, "Port", 0);
            // Defaults: a timeout of 500 and one retry.
            ifcPara.Timeout = (short)GetInt(dr, "Timeout", 500);
            ifcPara.Retries = (short)GetInt(dr, "Retries", 1);
            ifcPara.OPCserver = DBUTILS.GetDbValue<string>("", "OPCServer", dr);
            ifcPara.OPCNode = DBUTILS.GetDbValue<string>("", "OPCNode", dr);

            if (m_dtComports != null)
            {
                // Without a matching Comports row, the serial fields of ifcPara keep whatever the
                // caller put in them.
                rows = m_dtComports.Select("ComPort = " + nPort.ToString());
                if (rows.Length > 0)
                {
                    // Serial defaults: 9600 baud, 8 data bits, parity 0, 1 stop bit.
                    ifcPara.Baudrate = GetInt(rows[0], "Baudrate", 9600);
                    ifcPara.Datenbits = (short)GetInt(rows[0], "Datenbits", 8);
                    ifcPara.Parity = (short)GetInt(rows[0], "Parity", 0);
                    ifcPara.Stopbits = (short)GetInt(rows[0], "Stopbits", 1);
                }
            }
            if (m_dtProfibus != null)
            {
                // Likewise, the Profibus fields are left as they are when there is no row; Offset
                // defaults to 2000.
                rows = m_dtProfibus.Select("Nr = " + nPort.ToString());
                if (rows.Length > 0)
                {
                    ifcPara.Speicherformat = (short)GetInt(rows[0], "Speicherformat", 0);
                    ifcPara.Busformat = (short)GetInt(rows[0], "Busformat", 0);
                    ifcPara.Offset = (short)GetInt(rows[0], "Offset", 2000);
                }
            }
            // True as soon as the Interfaces row exists, whether or not the port rows were found.
            return true;
        }

        /// <summary>
        /// The devices on the interfaces of one family (0 = ISO1745, 5 = Modbus with Modbus TCP/IP,
        /// 6 = KS108, the Modbus TCP/IP interfaces, protocol 15), one entry
        /// "Interfacenummer;Adresse;GeraeteCodierung;GeraeteBeschreibung" each.
        /// </summary>
        public string[] GetDevicesForEngTool(short nFamily)
        {
            ArrayList list = new ArrayList();
            if (m_dtDevices != null && m_dtIfc != null)
            {
                foreach (DataRow dr in m_dtDevices.Rows)
                {
                    int nIfc = GetInt(dr, "Interfacenummer", 0);
                    DataRow[] ifc = m_dtIfc.Select("Nr = " + nIfc.ToString());
                    // A device whose interface has no Interfaces row gets -1 here and is skipped
                    // by the test below.
                    short nProt = (ifc.Length > 0) ? (short)GetInt(ifc[0], "Protokoll", 0) : (short)-1;
                    // Family 6 matches protocol 15 alone. For other families, protocol 15 counts
                    // as Modbus and every other protocol maps through IFCTYPE.GetFamilyType. A
                    // device on a protocol 15 interface is therefore listed both for family 6 and
                    // for the Modbus family.
                    if (ifc.Length > 0 && ((nFamily == 6) ? nProt == 15 : ((nProt == 15) ? (short)IFCTYPE.enumIfcFamily.MODBUS : IFCTYPE.GetFamilyType(nProt)) == nFamily))
                    {
                        // Example: interface 2, address 17, code 4 and description Pump give
                        // "2;17;4;Pump". Entries follow the Devices order, by interface and then
                        // address.
                        list.Add(nIfc.ToString() + ";" + GetInt(dr, "Adresse", 0).ToString() + ";" +
                            GetInt(dr, "GeraeteCodierung", 0).ToString() + ";" +
                            DBUTILS.GetDbValue<string>("", "GeraeteBeschreibung", dr));
                    }
                }
            }
            return (string[])list.ToArray(typeof(string));
        }
        #endregion

        #region Column values
        private int GetInt(string szColumn, int nDefault)
        {
            // Needs a current row; see Row.
            return GetInt(Row, szColumn, nDefault);
        }

        private static int GetInt(DataRow dr, string szColumn, int nDefault)
        {
            // The default is passed boxed into GetDbValue, and the result is converted with
            // Convert.ToInt32, which throws for a value that is not numeric.
            return Convert.ToInt32(DBUTILS.GetDbValue<object>(nDefault, szColumn, dr));
        }

        private static double GetDouble(DataRow dr, string szColumn, double dDefault)
        {
            // Same pattern as GetInt, for doubles.
            return Convert.ToDouble(DBUTILS.GetDbValue<object>(dDefault, szColumn, dr));
        }

        private static bool GetBool(DataRow dr, string szColumn)
        {
            // False is passed to GetDbValue as the default, and the result goes through
            // Convert.ToBoolean.
            return Convert.ToBoolean(DBUTILS.GetDbValue<object>(false, szColumn, dr));
        }
        #endregion
    }
}
