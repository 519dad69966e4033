using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.Odbc;
using System.Reflection;
using System.Xml;
using System.IO;
using TordeVel.Schemas;
using PELRAVELBtisamDataProvider;

namespace TordeVel
{
	/// <summary>
	/// Eine Klasse die Zugriffsfunktionen auf eine MDB-, MDF- oder BTI-Historydatei (His) bzw. Programmgeberdatei (Measfra) 
	/// oder ODBC Datenquelle zur Verfüfung stellt.<br></br>
	/// Diese kann im Multiple Documents Interface(MDI) und will von den Anwendungsmodulen verwendet werden.<br></br>
	/// </summary>
	public class DatabaseAccess
	{
        private MSIResources m_res;
		private DBFILE m_DbFile = new DBFILE();
		private string m_szAccessFile = null;
		private IDbConnection m_conn = null;
		private IDbDataAdapter m_da = null;
		private DataSet m_ds = null;
		private System.Data.DataTable m_DT = null;
        private System.Data.DataRow m_dr = null;
		private IDbCommand m_CB = null;
		private DataSet m_XsdDS = null;
		private int m_connType = 0; 
		private string m_CultureString = "de";
		private string m_AccessExt = ".mdb";
		private short m_HisFileStatus = 0;	//not opened
		//0: file isn't opened.
		//1: file is opened.

		/// <summary>
		/// Konstruktor für die History- bzw. Programmgeber-Datenbank die während der Laufzeit verwendet werden.<br></br>
		/// Wird benutzt um die Textobjekte zu setzen (Datenquelle).<br></br>
		/// </summary>
		/// <param name="DbFile">Ist die Datenbankdatei wo Datenbankstrukturen gestzt werden.</param>
		/// <param name="szSchema">Ist einen Schema der zu erstellenden Struktur beschreibt</param>
		/// <param name="bDelete">Löscht die Datei, falls diese schon existiert.</param>
		/// <param name="connType">Ein Datenbanktyp. 1 = Micorsoft Access, 2 = Microsoft Sql Server.</param>
		/// <param name="anzPids">Die Anzahl von Meßstellen bei Historyzugriff</param>
		/// <param name="mode">Die Art der Schemen, bei Historyzugriff</param>
		/// <param name="nExport">Export History Tabelle</param>
		/// <param name="szCulture">Ist eine Culture</param>
		public DatabaseAccess(DBFILE DbFile, string szSchema, bool bDelete, int connType, short anzPids, short mode,
			short nExport, string szCulture)
		{
			m_CultureString = szCulture;
            m_res = new MSIResources(szCulture);
			m_DbFile = DbFile;
			// A blank Path is rebuilt from BaseDir or the executing assembly location, plus
			// SubDir. Every file name below is built from the resolved m_DbFile, not from the
			// DbFile argument.
			if(DbFile.Path == null || DbFile.Path.Trim() == "") 
				m_DbFile = GetFilePath(DbFile);
			// The Access file name takes its extension from m_AccessExt, which this constructor
			// leaves at ".mdb"; only the programmer-database constructor can change it.
			m_szAccessFile = m_DbFile.Path + "\\" + m_DbFile.FileName + m_AccessExt;
			m_connType = connType;
			// The directory must exist before any file is probed or created. If it still does not
			// exist after CreateDirectory, construction fails with a localized message and no
			// database is touched.
			if(!Directory.Exists(m_DbFile.Path))
			{
				Directory.CreateDirectory(m_DbFile.Path);
				if(!Directory.Exists(m_DbFile.Path))
					throw new Exception( m_DbFile.Path + m_res.GetString("PATH_NOTCREATED"));
			}
			// For every format the rule is the same: if the file exists and bDelete is false, only
			// the schema DataSet is built and the existing file is kept as it is. If bDelete is
			// true, the file is removed and a fresh database is created further down.
			if (connType == (int)ConnTypes.MDB)
			{
				if (File.Exists(m_szAccessFile))
				{
					if (bDelete == false)
					{
						m_XsdDS = GetRequiredDataSet(szSchema, anzPids, mode, nExport);
						return;
					}
					File.Delete(m_szAccessFile);
				}
			}
			else if(connType == (int)ConnTypes.MDF)
			{
				string szFile = m_DbFile.Path + "\\" + m_DbFile.FileName + ".mdf";
				if (File.Exists(szFile))
				{
					if (bDelete == false)
					{
						m_XsdDS = GetRequiredDataSet(szSchema, anzPids, mode, nExport);
						return;
					}
					// SQL Server files cannot just be deleted from disk while attached, so the
					// database is dropped on the server first; DeleteSql2005DB then removes the
					// .mdf and _log.ldf files.
					DeleteSql2005DB(m_DbFile.Path, m_DbFile.FileName);
				}
			}
			else if (connType == (int)ConnTypes.BTI)
			{
				string szFile = m_DbFile.Path + "\\" + m_DbFile.FileName;
				// The ISAM format is spread over three files with the extensions IDT, IIX and DIA.
				// Any one of them counts as an existing database, and each one present is deleted
				// on its own.
				if(File.Exists(szFile + ".IDT") || File.Exists(szFile + ".IIX") || File.Exists(szFile + ".DIA"))
				{
					if (bDelete == false)
					{
						m_XsdDS = GetRequiredDataSet(szSchema, anzPids, mode, nExport);
						return;
					}
					if(File.Exists(szFile + ".IDT")) File.Delete(szFile + ".IDT");
					if(File.Exists(szFile + ".IIX")) File.Delete(szFile + ".IIX");
					if(File.Exists(szFile + ".DIA")) File.Delete(szFile + ".DIA");
				}
			}
			else if(connType == (int)ConnTypes.XML)
			{
				string szFile = m_DbFile.Path + "\\" + m_DbFile.FileName + ".xml";
				if (File.Exists(szFile))
				{
					if (bDelete == false)
					{
						m_XsdDS = GetRequiredDataSet(szSchema, anzPids, mode, nExport);
						return;
					}
					File.Delete(szFile);
				}
			}
			else if (connType == (int)ConnTypes.CSV)
			{
				string szFile = m_DbFile.Path + "\\" + m_DbFile.FileName + ".csv";
				if (File.Exists(szFile))
				{
					if (bDelete == false)
					{
                        // For an existing CSV export, the DataSet from GetRequiredDataSet replaces
                        // the one assigned here, so the final schema is whatever
                        // GetRequiredDataSet returns.
                        if (mode == HISMODE.EXPORT)
                        {
                            m_XsdDS = MakeExportDataSet(nExport, anzPids);
                        }
                        m_XsdDS = GetRequiredDataSet(szSchema, anzPids, mode, nExport);
                        return;
					}
					File.Delete(szFile);
				}
			}
			else if (connType == (int)ConnTypes.XLS)
			{
				string szFile = m_DbFile.Path + "\\" + m_DbFile.FileName + ".xls";
				if (File.Exists(szFile))
				{
					if (bDelete == false)
					{
						m_XsdDS = GetRequiredDataSet(szSchema, anzPids, mode, nExport);
						return;
					}
					File.Delete(szFile);
				}
			}
			else if (connType == (int)ConnTypes.ODBC)
			{
				// The ODBC type is checked against the same .xls file name as the Excel type.
				string szFile = m_DbFile.Path + "\\" + m_DbFile.FileName + ".xls";
				if (File.Exists(szFile))
				{
					if (bDelete == false)
					{
						m_XsdDS = GetRequiredDataSet(szSchema, anzPids, mode, nExport);
						return;
					}
					File.Delete(szFile);
				}
			}
			// Reached only when no file existed or it was just deleted. Creation runs in order:
			// schema, then database file, then tables. A failure at any step ends the constructor
			// quietly, leaving a partly prepared object.
			m_connType = connType;
			if(m_XsdDS == null) 
				m_XsdDS = GetRequiredDataSet(szSchema,anzPids,mode,nExport);
			// A null schema (for example, a null schema path in MakeDataSet) leaves no database
			// created and no exception raised.
			if(m_XsdDS == null) return;
			if(!CreateDatabase(connType)) return;
			if(!CreateTablesInDB(connType, m_XsdDS)) return;
		}

		/// <summary>
		/// Konstruktor für die DbFile2File()-Konvertierung.
		/// </summary>
		/// <param name="DbFile">Ist die Datenbankdatei wo Datenbankstrukturen gestzt werden.</param>
		/// <param name="XsdDS"></param>
		/// <param name="bDelete">Löscht die Datei, falls diese schon existiert.</param>
		/// <param name="connType">Ein Datenbanktyp. 1 = Micorsoft Access</param>
		/// <param name="mode">Die Art der Schemen, bei Historyzugriff</param>
		/// <param name="szCulture">Ist eine Culture</param>
		public DatabaseAccess(DBFILE DbFile, DataSet XsdDS, bool bDelete, int connType, short mode, string szCulture)
		{
			m_CultureString = szCulture;
            m_res = new MSIResources(szCulture);
			m_DbFile = DbFile;
			if(DbFile.Path == null || DbFile.Path.Trim() == "") 
				m_DbFile = GetFilePath(DbFile);
			m_szAccessFile = m_DbFile.Path + "\\" + m_DbFile.FileName + m_AccessExt;
			m_connType = connType;
			// Unlike the first constructor, the schema is supplied by the caller. An existing file
			// with bDelete false returns here without creating tables.
			m_XsdDS = XsdDS;
			if(!Directory.Exists(m_DbFile.Path))
			{
				Directory.CreateDirectory(m_DbFile.Path);
				if(!Directory.Exists(m_DbFile.Path))
					throw new Exception( m_DbFile.Path + m_res.GetString("PATH_NOTCREATED"));
			}
			if(connType == (int)ConnTypes.MDB)
			{
				if (File.Exists(m_szAccessFile))
				{
					if (bDelete == false) return;
					File.Delete(m_szAccessFile);
				}
			}
			else if(connType == (int)ConnTypes.MDF)
			{
				string szFile = m_DbFile.Path + "\\" + m_DbFile.FileName + ".mdf";
				if (File.Exists(szFile))
				{
					if (bDelete == false) return;
					DeleteSql2005DB(m_DbFile.Path, m_DbFile.FileName);
				}
			}
			else if (connType == (int)ConnTypes.BTI)
			{
				string szFile = m_DbFile.Path + "\\" + m_DbFile.FileName;
				if(File.Exists(szFile + ".IDT") || File.Exists(szFile + ".IIX") || File.Exists(szFile + ".DIA"))
				{
					if (bDelete == false) return;
					if(File.Exists(szFile + ".IDT")) File.Delete(szFile + ".IDT");
					if(File.Exists(szFile + ".IIX")) File.Delete(szFile + ".IIX");
					if(File.Exists(szFile + ".DIA")) File.Delete(szFile + ".DIA");
				}
			}
			else if(connType == (int)ConnTypes.XML)
			{
				string szFile = m_DbFile.Path + "\\" + m_DbFile.FileName + ".xml";
				if (File.Exists(szFile))
				{
					if (bDelete == false) return;
					File.Delete(szFile);
				}
			}
			else if (connType == (int)ConnTypes.CSV)
			{
				string szFile = m_DbFile.Path + "\\" + m_DbFile.FileName + ".csv";
				if (File.Exists(szFile))
				{
					if (bDelete == false)
					{
						return;
					}
					File.Delete(szFile);
				}
			}
			else if (connType == (int)ConnTypes.XLS)
			{
				string szFile = m_DbFile.Path + "\\" + m_DbFile.FileName + ".xls";
				if (File.Exists(szFile))
				{
					if (bDelete == false) return;
					File.Delete(szFile);
				}
			}
			else if (connType == (int)ConnTypes.ODBC)
			{
				string szFile = m_DbFile.Path + "\\" + m_DbFile.FileName + ".xls";
				if (File.Exists(szFile))
				{
					if (bDelete == false) return;
					File.Delete(szFile);
				}
			}
			m_connType = connType;
			m_XsdDS = XsdDS;
			// A null XsdDS leaves the file deleted, if bDelete was set, but creates nothing new.
			if(m_XsdDS == null) return;
			if(!CreateDatabase(connType)) return;
			if(!CreateTablesInDB(connType, m_XsdDS)) return;
		}

		/// <summary>
		/// Konstruktor für Create bzw. Open Access Datenbank die während der Laufzeit verwendet werden.<br></br>
		/// Zugriff zu der WORD-Datenquelle.<br></br>
		/// </summary>
		/// <param name="DbFile">Ist die Datenbankdatei wo Datenbankstrukturen gestzt werden.</param>
		/// <param name="connType">Ein Datenbanktyp. 1 = Micorsoft Access, 2 = Microsoft Sql Server.</param>
		/// <param name="szCulture">Ist eine Culture</param>
		public DatabaseAccess(DBFILE DbFile, int connType, string szCulture)
		{
			m_CultureString = szCulture;
            m_res = new MSIResources(szCulture);
			m_DbFile = DbFile;
			if(DbFile.Path == null || DbFile.Path.Trim() == "") 
				m_DbFile = GetFilePath(DbFile);
			m_szAccessFile = m_DbFile.Path + "\\" + m_DbFile.FileName + m_AccessExt;
			m_connType = connType;
			if(!Directory.Exists(m_DbFile.Path))
			{
				Directory.CreateDirectory(m_DbFile.Path);
			}
			if (connType == (int)ConnTypes.MDB)
			{
				if (File.Exists(m_szAccessFile)) return;
			}
			else if(connType == (int)ConnTypes.MDF)
			{
				string szFile = m_DbFile.Path + "\\" + m_DbFile.FileName + ".mdf";
				if (File.Exists(szFile)) return;
			}
			else if (connType == (int)ConnTypes.BTI)
			{
				string szFile = m_DbFile.Path + "\\" + m_DbFile.FileName;
				if(File.Exists(szFile + ".IDT") || File.Exists(szFile + ".IIX") || File.Exists(szFile + ".DIA"))
				{
					return;
				}
			}
		}

		/// <summary>
		/// Konstruktor für die PC-ALRMON Konfigurationsdatenbank die während der Laufzeit verwendet werden.<br></br>
		/// Wird benutzt um die Textobjekte und Sonogramm zu setzen (Datenquelle).<br></br>
		/// </summary>
		/// <param name="DbFile">Ist die Datenbankdatei wo Datenbankstrukturen gestzt werden.</param>
		/// <param name="bDelete">Löscht die Datei, falls diese schon existiert.</param>
		/// <param name="connType">Ein Datenbanktyp. 1 = Micorsoft Access, 2 = Microsoft Sql Server.</param>
		/// <param name="bProgrammerDB"></param>
		/// <param name="szCulture">Ist eine Culture</param>
        /// <param name="szAccessExt">Ist ein Microsoft Access Dateiextension</param>
		public DatabaseAccess(DBFILE DbFile, bool bDelete, int connType, bool bProgrammerDB, string szCulture, string szAccessExt)
		{
			m_CultureString = szCulture;
            m_res = new MSIResources(szCulture);
            // A non-empty extension overrides ".mdb" for every later Access file name built by
            // this instance, including those in DeleteFile.
            if (!(String.IsNullOrEmpty(szAccessExt))) 
                m_AccessExt = szAccessExt;
			m_DbFile = DbFile;
			if(DbFile.Path == null || DbFile.Path.Trim() == "") 
				m_DbFile = GetFilePath(DbFile);
			m_szAccessFile = m_DbFile.Path + "\\" + m_DbFile.FileName + m_AccessExt;
			m_connType = connType;
			if(!Directory.Exists(m_DbFile.Path)) 
				Directory.CreateDirectory(m_DbFile.Path);
			if (connType == (int)ConnTypes.MDB)
			{
				if (File.Exists(m_szAccessFile))
				{
					if (bDelete == false) 
					{
						// An existing programmer database is not recreated. Instead, any tables
						// missing from the current programmer schema are added to it, so older
						// files gain new tables without losing data.
						if (bProgrammerDB == true)
						{
							m_XsdDS = MakeDataSetProgrammer();
							if(m_XsdDS == null) return;
							m_connType = connType;
							if(!CreateTablesInDBWithCheck(connType, m_XsdDS)) return; // Erweitern Besonderheit
						}
						return;
					}
					File.Delete(m_szAccessFile);
				}
			}
			else if(connType == (int)ConnTypes.MDF)
			{
				string szFile = m_DbFile.Path + "\\" + m_DbFile.FileName + ".mdf";
				if (File.Exists(szFile))
				{
					if (bDelete == false) return;
					DeleteSql2005DB(m_DbFile.Path, m_DbFile.FileName);
				}
			}
			else if (connType == (int)ConnTypes.BTI)
			{
				string szFile = m_DbFile.Path + "\\" + m_DbFile.FileName;
				if(File.Exists(szFile + ".IDT") || File.Exists(szFile + ".IIX") || File.Exists(szFile + ".DIA"))
				{
					if (bDelete == false) return;
					if(File.Exists(szFile + ".IDT")) File.Delete(szFile + ".IDT");
					if(File.Exists(szFile + ".IIX")) File.Delete(szFile + ".IIX");
					if(File.Exists(szFile + ".DIA")) File.Delete(szFile + ".DIA");
				}
			}
			// bProgrammerDB selects between the two schema sets: the full programmer table set, or
			// only the Spuren table.
			if (bProgrammerDB == true)
				m_XsdDS = MakeDataSetProgrammer();
			else 
				m_XsdDS = MakeDataSetProgramme(); // for Measfra.mdb Spuren Table
			if(m_XsdDS == null) return;
			m_connType = connType;
			if(!CreateDatabase(connType)) return;
			if(!CreateTablesInDB(connType, m_XsdDS)) return;
		}

		/// <summary>
		/// Konstruktor für Rohdaten Import-Konvertierung.
		/// </summary>
		/// <param name="DbFile">Ist die Datenbankdatei wo Datenbankstrukturen gestzt werden.</param>
		/// <param name="szCulture">Ist eine Culture</param>
		public DatabaseAccess(DBFILE DbFile, string szCulture)
		{
			m_CultureString = szCulture;
            m_res = new MSIResources(szCulture);
			m_DbFile = DbFile;
			if(DbFile.Path == null || DbFile.Path.Trim() == "") 
				m_DbFile = GetFilePath(DbFile);
			// Import instances are fixed to the Excel type and the PolygonImport schema. No file
			// is checked or created here.
			m_connType = (int)ConnTypes.XLS;
			m_XsdDS = MakeDataSetPolygonImport();
		}

		/// <summary>
		/// Standardkonstruktor.
		/// </summary>
		public DatabaseAccess()
		{
		}
		
		/// <summary>
		/// Loescht die Datenbankdatei.
		/// </summary>
		/// <param name="DbFile">Ist die Datenbankdatei von HIS oder Programmegeber wo Datenbankstrukturen gestzt werden.</param>
		/// <param name="connType">Ein Datenbanktyp. 1 = Micorsoft Access, 2 = Microsoft Sql Server.</param>
		/// <returns>Im Erfolgfall TRUE.</returns>
		public bool DeleteFile(DBFILE DbFile, int connType)
		{
			// Returns false without touching anything when Path is blank. Unlike the constructors,
			// this method does not resolve a missing path.
			if(DbFile.Path == null || DbFile.Path.Trim() == "") return false;
			string szFile = DbFile.Path + "\\" + DbFile.FileName;
			// The ISAM type gets no extension here, because its three files are handled separately
			// below. Any other unlisted type falls through to return false.
			if (connType == (int)ConnTypes.MDB) szFile += m_AccessExt;
			else if (connType == (int)ConnTypes.MDF) szFile += ".mdf";
			else if (connType == (int)ConnTypes.CSV) szFile += ".csv";
			else if (connType == (int)ConnTypes.XLS) szFile += ".xls";
			else if (connType == (int)ConnTypes.XML) szFile += ".xml";
			if(!Directory.Exists(DbFile.Path)) return false;
			// True means something was deleted; false covers a missing directory, a missing file
			// and an unknown type.
			if (connType == (int)ConnTypes.MDB || connType == (int)ConnTypes.CSV || connType == (int)ConnTypes.XLS || connType == (int)ConnTypes.XML)
			{
				if (File.Exists(szFile))
				{
					File.Delete(szFile);
					return true;
				}
			}
			else if (connType == (int)ConnTypes.MDF)
			{
				if (File.Exists(szFile))
				{
					DeleteSql2005DB(DbFile.Path, DbFile.FileName);
					return true;
				}
			}
			else if (connType == (int)ConnTypes.BTI)
			{
				string szFile1 = DbFile.Path + "\\" + DbFile.FileName;
				if(File.Exists(szFile1 + ".IDT") || File.Exists(szFile1 + ".IIX") || File.Exists(szFile1 + ".DIA"))
				{
					if(File.Exists(szFile1 + ".IDT")) File.Delete(szFile1 + ".IDT");
					if(File.Exists(szFile1 + ".IIX")) File.Delete(szFile1 + ".IIX");
					if(File.Exists(szFile1 + ".DIA")) File.Delete(szFile1 + ".DIA");
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Öffnet ein DataAdapter.<br></br>
		/// Die vorhandenen Datensätze werden gelöscht und ein neuer Datensatz 
		/// wird hinzugefügt.
		/// </summary>
		/// <param name="szTableName">Der Tabellenname.</param>
		/// <returns>Im Erfolgsfall True.</returns>
		public bool OpenForWriting(string szTableName)
		{
			try
			{
				DataSet MyXsdDS = m_XsdDS;
				// GetConnection also stores the connection in m_conn. It returns null when the
				// file is missing, which is why the null check comes before Open.
				m_conn = GetConnection(m_connType, MyXsdDS, false);
				m_ds = new DataSet();
				m_DT = null;
			    m_dr = null;
				m_CB = null;
				if(m_conn == null) return false;
				m_conn.Open();
				if(m_connType != (int)ConnTypes.XLS)
					m_da = GetDataAdapter(m_connType, "Select * From " + szTableName, m_conn);
				else
				{
					// Excel sheet names are bracketed in the query, and an empty name is rejected
					// because no sheet can be addressed without it.
					if (szTableName != null && szTableName != "")
						m_da = GetDataAdapter(m_connType, "Select * From [" + szTableName + "]", m_conn);
					else 
						throw new Exception(m_res.GetString("TABLE_NULL"));
				}
				// Insert and update commands are attached before the schema fill, so rows added
				// later can be written back by Update.
				m_CB = GetCommandBuilder(m_connType, m_da, CBCOMMANDS.INSERT);
				m_da.InsertCommand = m_CB;
				m_CB = GetCommandBuilder(m_connType, m_da, CBCOMMANDS.UPDATE);
				m_da.UpdateCommand = m_CB;
				// Only the schema is loaded, never existing rows. Clear keeps the table empty, so
				// every row added afterwards is an insert.
				FillDataAdapterSchema(m_connType, m_da, m_ds, szTableName);
				m_ds.Clear();
				// m_DT is null when the table name does not match the name FillSchema used.
				// NewDataRow and AddRow then do nothing.
				m_DT = m_ds.Tables[szTableName];
			}
			catch(Exception e)
			{
				throw e;
			}
			if (m_conn.State == ConnectionState.Open) return true;
			else return false;
		}

		/// <summary>
		/// Öffnet ein DataAdapter.<br></br>
		/// Die vorhandenen Datensätze werden gelöscht und ein neuer Datensatz 
		/// wird hinzugefügt.
		/// </summary>
		/// <param name="szTableName">Der Tabellenname.</param>
		/// <returns></returns>
		public bool OpenForExportWriting(string szTableName)
		{
			try
			{
				// CSV and XML exports bypass ADO.NET adapters: CSV rows are appended as text by
				// WriteExport, and XML rows are collected in memory and saved by
				// UpdateDataAdapter.
				if(m_connType != (int)ConnTypes.CSV && m_connType != (int)ConnTypes.XML) 
					return OpenForWriting(szTableName);
				else if(m_connType == (int)ConnTypes.CSV) 
				{
                    // Clearing the schema DataSet discards rows left from an earlier export while
                    // keeping the columns.
                    m_XsdDS.Clear();
                    m_DT = m_XsdDS.Tables[szTableName];
                    return true;
				}
                else if (m_connType == (int)ConnTypes.XML)
                {
                    m_DT = new DataTable();
                    // The XML file written at creation carries the table schema, so it is read
                    // before the data to type the columns.
                    m_DT.ReadXmlSchema(m_DbFile.Path + "\\" + m_DbFile.FileName + ".xml");
                    m_DT.ReadXml(m_DbFile.Path + "\\" + m_DbFile.FileName + ".xml");
                    return true;
                }
                else if (m_connType == (int)ConnTypes.XLS)
                {
                    m_XsdDS.Clear();
                    m_DT = m_XsdDS.Tables[szTableName];
                    return true;
                }
			}
			catch(Exception e)
			{
				throw e;
			}
			return false;
		}

		/// <summary>
		/// Schließt eine Datenbank.
		/// </summary>
		public void CloseDB()
		{
			// The connection is closed and disposed only if it is still open. All handles are
			// reset either way, so a later Open call starts from scratch.
			if(m_conn != null && m_conn.State != ConnectionState.Closed)
			{
				m_conn.Close();
				m_conn.Dispose();
			}
			m_conn = null;
			m_da = null;
			m_ds = null;
			m_DT = null;
            m_dr = null;
			m_CB = null;
		}

		/// <summary>
		/// Schließt Datenbank und Dataadapter von Historydatenbank nach dem Schreibenvon Daten.
		/// </summary>
		/// <returns>Im Erfolgsfall True.</returns>
		public bool CloseForHisWriting()
		{
			// The history table name is fixed to Measvalues, matching OpenForHisWriting.
			bool b = CloseForWriting("Measvalues");
			m_HisFileStatus = 0;
			return b;
		}

		/// <summary>
		/// Schließt Datenbank und Dataadapter nach dem Schreibenvon Daten.
		/// </summary>
		/// <param name="szTableName">Der Tabellenname.</param>
		/// <returns>Im Erfolgsfall True.</returns>
		public bool CloseForWriting(string szTableName)
		{
			try
			{
				// Pending added rows are written before closing. If this throws, the connection is
				// closed and the exception is passed on, with the rows still pending.
				UpdateDataAdapter(m_connType, m_da, m_ds, szTableName);
				CloseDB();
			}
			catch(Exception e)
			{
				if(m_conn != null && m_conn.State == ConnectionState.Open)
				{
					m_conn.Close();
					m_conn = null;
				}
				throw e;
			}
			return true;
		}

        /// <summary>
        /// Speichern von Daten.
        /// </summary>
        /// <param name="szTableName">Der Tabellenname.</param>
        /// <returns>Im Erfolgsfall True.</returns>
        public bool Update(string szTableName)
        {
            try
            {
                // Same write-back as CloseForWriting, but the connection stays open for further
                // rows.
                UpdateDataAdapter(m_connType, m_da, m_ds, szTableName);
            }
            catch(Exception e)
            {
                if(m_conn != null && m_conn.State == ConnectionState.Open)
                {
                    m_conn.Close();
                    m_conn = null;
                }
                throw e;
            }
            return true;
        }


        /// <summary>
        /// Erstellt eine neue Datenzeile.
        /// </summary>
        /// <returns>Neue Datenzeile.</returns>
        public System.Data.DataRow NewDataRow()
        {
            // Returns null until one of the Open methods has set m_DT.
            if(m_DT != null)
            {
                m_dr = m_DT.NewRow();
                return m_dr;
            }
            else return null;
        }
        /// <summary>
        /// Zufuegen einer Datenzeile in die Tabelle.
        /// </summary>
        /// <param name="newRow">Referenz auf Datenzeile.</param>
        /// <param name="szTabName">Tabellenname in der die Zeile hinzugefuegt wird.</param>
        public void AddRow(System.Data.DataRow newRow, string szTabName)
        {
            // szTabName is not used; the row always goes into the table opened last.
            if(m_DT != null)
            {
                m_DT.Rows.Add(newRow);
            }
        }

		/// <summary>
		/// Zugriff auf die Werte in der History- bzw. Programmgeber-Datenbank.<br></br>
		/// </summary>
		/// <param name="newRow">Die einzufügende Datenzeilenkomponent.</param>
		public void Write(System.Data.DataRow newRow)
		{
			try
			{
				// Values are copied by position, not by name, so the source row's column order
				// must match the target table. Extra columns on either side are ignored. For
				// example, a 5-column source into a 4-column target copies columns 0 to 3.
				m_dr = m_DT.NewRow();
				// Uebernahme eines Datensatzes in das Datenbankschema
				for (int index = 0; index < newRow.ItemArray.Length && index < m_dr.ItemArray.Length; index++)
				{
					m_dr[index] = newRow[index];
				}
			    // Tables[0] is assumed to be the opened table; m_ds holds only the table filled
			    // by OpenForWriting.
			    m_ds.Tables[0].Rows.Add(m_dr);
			}
			catch(Exception e)
			{
				throw e;
			}
		}

        /// <summary>
        /// Zugriff auf die Werte in der Export-Datenbank, das kann ein mdb, csv, xml oder (odbc) xls file sein.<br></br>
        /// </summary>
        /// <param name="newRow">Die einzufügende Datenzeilenkomponent.</param>
        public void WriteExport(System.Data.DataRow newRow)
        {
            try
            {
                if(m_connType != (int)ConnTypes.CSV && m_connType != (int)ConnTypes.XML) 
                { 
                    Write(newRow); return;
                }
                else if(m_connType == (int)ConnTypes.CSV) 
                {
                    // Each call appends one line to the file. The header was written when the file
                    // was created, so the column order must match it.
                    string szFile = m_DbFile.Path + "\\" + m_DbFile.FileName + ".csv";
                    string szLine = "";
                    // Ueber alle Spalten-Nr eines Datensatzes schreiben
                    using (StreamWriter writer = new StreamWriter(szFile, true))
                    {
                        for (int index = 0; index < newRow.ItemArray.Length; index++)
                        {
                            // Fields are joined with ";" and no quoting, so a value that contains
                            // ";" shifts the following columns. For example, values 7, "a;b", 3
                            // become "7;a;b;3".
                            if ( index > 0 ) szLine += ";";
                            szLine += Convert.ToString(newRow[index]);
                        }
                        // An all-empty line is skipped rather than written.
                        if (szLine != null && szLine.Trim() != "") writer.WriteLine(szLine);
                    }
                }
                else if (m_connType == (int)ConnTypes.XML) 
                {
                    // Rows are only collected here; the XML file is rewritten in full by
                    // UpdateDataAdapter when writing is closed.
                    m_DT.Rows.Add(newRow);	//Add new row to database table 
                }	
                else if (m_connType == (int)ConnTypes.XLS) 
                {
                    m_DT.Rows.Add(newRow);	//Add new row to database table 
                }	
            }
            catch (Exception e)
            {
                throw e;
            }
        }
		/// <summary>
		/// Öffnet ein Adapter um HIS-Werten zu schreiben.
		/// </summary>
		/// <returns>Im Erfolgsfall True.</returns>
		public bool OpenForHisWriting()
		{
			try
			{
				DataSet MyXsdDS = m_XsdDS;
				m_conn = GetConnection(m_connType, MyXsdDS, false);
				m_ds = new DataSet();
				m_DT = null;
				m_dr = null;
				m_CB = null;
				if(m_conn == null) return false;
				m_conn.Open();
				// The history table is written through inserts only; no update command is
				// attached, unlike OpenForWriting.
				m_da = GetDataAdapter(m_connType, "Select * From Measvalues", m_conn);
				m_CB = GetCommandBuilder(m_connType, m_da, CBCOMMANDS.INSERT);
				m_da.InsertCommand = m_CB;
				FillDataAdapterSchema(m_connType, m_da, m_ds, "Measvalues");
				m_ds.Clear();
				m_DT = m_ds.Tables["Measvalues"];
			}
			catch(Exception e)
			{
				throw e;
			}
			if (m_conn.State == ConnectionState.Open) 
			{
				// HisFileStatus reports 1 only while this adapter is open; CloseForHisWriting
				// resets it to 0.
				m_HisFileStatus = 1;	//Open
				return true;
			}
			else 
			{
				m_HisFileStatus = 0;	//not open
				return false;
			}
		}

		/// <summary>
		/// Schreiben in die History.
		/// </summary>
		/// <param name="dt">Timestamp eines DataValue's.</param>
		/// <param name="hisChannelArray">Ein 1-dimensionales Feld von %HISCHANNEL'S.</param>
		/// <param name="noItems">Anzahl der Kanaele im Feld.</param>
		public void WriteHisValues(DateTime dt, HISCHANNEL[] hisChannelArray, short noItems)
		{
			try
			{
				//Zeitstempel zerlegen
				DateTime MyDt = new DateTime(dt.Year, dt.Month, dt.Day, dt.Hour, dt.Minute, dt.Second, 0);
				TimeSpan MyTs = dt.Subtract(MyDt);
				// The remainder is in 100 ns ticks, not nanoseconds. It is always below 10,000,000
				// and so fits in 32 bits. For example, 12:00:00.25 gives 2,500,000.
				uint dwNanoSec = (uint)(MyTs.Ticks & 0xFFFFFFFF);

				m_dr = m_DT.NewRow();
				
				// This overload stores the full timestamp, including the fraction, while the
				// ArrayList overload stores only whole seconds for Access.
				m_dr[0] = dt;
				m_dr[1] = dwNanoSec;

				// Gehe über alle Waehlpunkte-Nr.
				for (int index = 0, colIndex = 2; 
					index < noItems && colIndex < m_DT.Columns.Count; 
					index++)
				{
					// Uebernahme eines Datensatzes in das Datenbankschema
					m_dr[colIndex++] = hisChannelArray[index].pid;
					m_dr[colIndex++] = hisChannelArray[index].quality;
					m_dr[colIndex++] = hisChannelArray[index].dVal;
					m_dr[colIndex++] = hisChannelArray[index].modifier;
				}
				m_ds.Tables[0].Rows.Add(m_dr); //Add Datenzeile into Datensatz
			}
			catch(Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// Schreiben in die History aus ArrayList.
		/// </summary>
		/// <param name="dt">Timestamp eines DataValue's.</param>
		/// <param name="hisChannelArray">Ein 1-dimensionales ArrayList von %HISCHANNEL'S.</param>
		/// <param name="noItems">Anzahl der Kanaele im ArrayList</param>
		public void WriteHisValues(DateTime dt, ArrayList hisChannelArray, int noItems)
		{
			try
			{
				//Zeitstempel zerlegen
				DateTime MyDt = new DateTime(dt.Year, dt.Month, dt.Day, dt.Hour, dt.Minute, dt.Second, 0);
				TimeSpan MyTs = dt.Subtract(MyDt);
				uint dwNanoSec = (uint)(MyTs.Ticks & 0xFFFFFFFF);

				m_dr = m_DT.NewRow();

                // Access keeps only whole seconds in the date column; the fraction lives in column
                // 1. Other formats receive the full timestamp.
                if (m_connType == (int)ConnTypes.MDB)
				    m_dr[0] = MyDt;
                else
				    m_dr[0] = dt;
				m_dr[1] = dwNanoSec;

				// Gehe über alle Waehlpunkte-Nr.
				for (int index = 0, colIndex = 2; 
					index < noItems && colIndex < m_DT.Columns.Count; 
					index++)
				{
					// Every element must be a HISCHANNEL; anything else throws an
					// InvalidCastException.
					HISCHANNEL MyHisChannel = (HISCHANNEL)hisChannelArray[index];
					m_dr[colIndex++] = MyHisChannel.pid;
					m_dr[colIndex++] = MyHisChannel.quality;
					m_dr[colIndex++] = MyHisChannel.dVal;
					m_dr[colIndex++] = MyHisChannel.modifier;
				}
				m_ds.Tables[0].Rows.Add(m_dr); //Add Datenzeile into Datensatz
			}
			catch(Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// Schaufele eine neue Datenbankdatei am angegebenen Ort.
		/// </summary>
		/// <param name="connType">Ein Datenbanktyp. 1 = Micorsoft Access</param>
		/// <returns>Rueckgabeparameter im Erfolgsfall TRUE.</returns>
		private bool CreateDatabase(int connType)
		{
			switch(connType)
			{
				case (int)ConnTypes.MDB:
				{
					// The Access database is created by copying an empty template, not by the
					// provider. The project base directory is tried first, then the directory of
					// the running assembly.
					string szAccessFileTemplate = GetFilePath(m_DbFile).BaseDir + "\\Templates\\His_tmpl.cdb";
					if(!File.Exists(szAccessFileTemplate)) 
						szAccessFileTemplate = GetExecutingFilePath(m_DbFile).BaseDir + "\\Templates\\His_tmpl.cdb";
					// Overwrite is allowed, so a leftover file at the target path is replaced.
					File.Copy(szAccessFileTemplate, m_szAccessFile, true);
					bool b = File.Exists(m_szAccessFile);
					return b;
				}
				case (int)ConnTypes.MDF:
				{
					SqlConnection MyConnection = new SqlConnection();
					// Database creation runs against the local SQLEXPRESS instance with Windows
					// authentication and no initial database.
					MyConnection.ConnectionString =  "SERVER = .\\SQLEXPRESS;Database =;Integrated Security=True;";
					// The name is escaped once for the bracketed identifier and once for the
					// quoted string literals, because each needs a different delimiter doubled.
					string szDbName = EscapeSql(m_DbFile.FileName, "]");
					string szFileName = EscapeSql(m_DbFile.FileName, "'");
					string szPath = EscapeSql(m_DbFile.Path, "'");
					// Data and log files are placed next to each other in Path: name.mdf and
					// name_log.ldf. DeleteSql2005DB expects exactly these names.
					string szCreateSql = "CREATE DATABASE [" + szDbName + "] ON  PRIMARY ( NAME = N'" + szFileName + 
						"', FILENAME = N'" + szPath+"\\"+szFileName + ".mdf' , SIZE = 3072KB , " +
						"MAXSIZE = UNLIMITED, FILEGROWTH = 1024KB ) LOG ON ( NAME = N'" + szFileName + "_log', FILENAME = N'" + 
						szPath+"\\"+szFileName + "_log.ldf', SIZE = 1024KB , MAXSIZE = 2048GB , FILEGROWTH = 10%)";
				
					SqlCommand MyCommand = new SqlCommand(szCreateSql, MyConnection);
					try
					{
						MyConnection.Open();
						MyCommand.ExecuteNonQuery();
						MyConnection.Close();
						return true;
					}
					catch(Exception e)
					{
						throw new Exception(m_res.GetString("CREATEDB_EXCEPTION"), e);
					}
					finally
					{
						if (MyConnection != null && MyConnection.State == ConnectionState.Open)
							MyConnection.Close();
					}
				}
				case (int)ConnTypes.XLS:
				{
					// The Excel template is taken only from BaseDir, without the fallback to the
					// assembly directory used for Access.
					string szExcelSheetTemplate = m_DbFile.BaseDir + "\\Templates\\Excel_tmpl.xls";
					string szExcelSheet = m_DbFile.Path + "\\" + m_DbFile.FileName + ".xls";
					File.Copy(szExcelSheetTemplate, szExcelSheet, true);
					return (File.Exists(szExcelSheet));
				}
				// These formats need no database file at this point. CSV and XML files are written
				// by CreateTablesInDB, and ISAM files are handled by their own provider.
				case (int)ConnTypes.CSV:
				case (int)ConnTypes.BTI:
				case (int)ConnTypes.XML:
					return true;
				default: return false;
			}
		}

		/// <summary>
		/// Verdoppelt das Begrenzungszeichen in einem Wert, der in eine SQL-Anweisung eingefügt wird.
		/// </summary>
		/// <param name="szValue">Der Wert.</param>
		/// <param name="szQuote">Das Begrenzungszeichen.</param>
		/// <returns>Der maskierte Wert.</returns>
		private static string EscapeSql(string szValue, string szQuote)
		{
			// Doubling the delimiter keeps a value inside its quotes or brackets. For example, a]b
			// becomes a]]b inside [...], and O'Neil becomes O''Neil inside '...'. A null value
			// stays null.
			return szValue == null ? null : szValue.Replace(szQuote, szQuote + szQuote);
		}
		
		/// <summary>
		/// Erstelle Tabellen in der History-Datenbank oder Programmgeber-Datenbank anhand einer XmlDocument.
		/// </summary>
		/// <param name="connType">Ein Datenbanktyp. 1 = Micorsoft Access, 2 = Microsoft Sql Server, 9 = Microsoft Excel-Sheet</param>
		/// <param name="xsdDS">DataSet mit Struktur der Datenbank vom Typ 'DatasetPC_HIS'</param>
		/// <returns>Rueckgabeparameter im Erfolgsfall TRUE.</returns>
		private bool CreateTablesInDB(int connType, DataSet xsdDS)
		{
			try
			{
				string szTableSql = null;
				string szCmd = null;
				string szCol;
				Type type;
				bool bAutoWert = false;
				bool bNull = false;
				bool bUni = false;
				// Pruefe, ob eine Datenbankdatei existiert
				if(connType == (int)ConnTypes.MDB && !File.Exists(m_szAccessFile)) return false;
				if(connType == (int)ConnTypes.MDF && !File.Exists(m_DbFile.Path+"\\"+m_DbFile.FileName + ".mdf")) return false;
				// Excel sheets get their own DDL, without NULL, UNIQUE or primary key clauses.
				if(connType == (int)ConnTypes.XLS) return CreateTablesInExcelSheet(connType, xsdDS);
				for(int i = 0; i < xsdDS.Tables.Count; i++)
				{
					szTableSql = null;
					szCmd = null;
					int j = 0;
					int k = 0;
					string szField;
					for( ; j < xsdDS.Tables[i].Columns.Count; j++)
					{
						type = xsdDS.Tables[i].Columns[j].DataType;
						szCol = xsdDS.Tables[i].Columns[j].ColumnName;
						bAutoWert = xsdDS.Tables[i].Columns[j].AutoIncrement;
						bNull = xsdDS.Tables[i].Columns[j].AllowDBNull;
						bUni = xsdDS.Tables[i].Columns[j].Unique;
						// add column names
						szField = szCol;
						if(k > 0)
						{
							szTableSql += ", ";
						}
						// GetDataTypeString returns "" for types it does not map, which leaves the
						// column without a type in the DDL.
						szTableSql += "[" + szField + "] " + GetDataTypeString(type, connType, bAutoWert); 
						if(type == typeof(System.String))
							szTableSql += "(" + xsdDS.Tables[i].Columns[j].MaxLength.ToString() + ")";
						szTableSql += GetNullString(bNull, connType);
						szTableSql += GetUniqueString(bUni, connType);
						k++;
					}

					// Build the Primary Key
					if(xsdDS.Tables[i].PrimaryKey.Length > 0)
					{
						szTableSql += ", PRIMARY KEY (";
						for(int r = 0; r < xsdDS.Tables[i].PrimaryKey.Length; r++)
						{
							szTableSql += "[" + xsdDS.Tables[i].PrimaryKey[r].ColumnName + "]";
							if (r < xsdDS.Tables[i].PrimaryKey.Length - 1) szTableSql += " , ";
							else 
								szTableSql += ")"; 
						}
					}
					// The DDL string is built for every type, but it is executed only for database
					// types. CSV and XML produce files instead.
					if (connType != (int)ConnTypes.CSV && connType != (int)ConnTypes.XML)
					{
						// Each table gets its own connection, opened and closed around a single
						// CREATE TABLE.
						IDbConnection MyConnection = GetConnection(connType, xsdDS, true);
						IDbCommand MyCommand = null;

						if (MyConnection == null) return false;
						MyConnection.Open();
						szCmd = "CREATE TABLE [" + xsdDS.Tables[i].TableName + "] (" + szTableSql + " )"; 

						//CREATE Datenbanktabelle
						MyCommand = GetCommand(connType, szCmd, MyConnection);
						int MyResult = MyCommand.ExecuteNonQuery();
						MyConnection.Close();
					}
					else if (connType == (int)ConnTypes.XML)
					{
						string szSchemaFileName = m_DbFile.Path + "\\" + m_DbFile.FileName + ".xml";
						// Only the first table's schema is written, and the same file is
						// overwritten on each pass of the table loop.
						xsdDS.Tables[0].WriteXmlSchema(szSchemaFileName);
					}
					else if (connType == (int)ConnTypes.CSV)
					{
						//Create CSV File at Export with Columns as Header.
						if (xsdDS.Tables.Count > 0) 
						{
							string szFile = m_DbFile.Path + "\\" + m_DbFile.FileName + ".csv";
							string szExpHeader = "";
							// Ueber alle Spalten schreiben
							using (StreamWriter writer = new StreamWriter(szFile, false))
							{
								for (int index = 0; index < xsdDS.Tables[0].Columns.Count; index++)
								{
									if ( index > 0 ) szExpHeader += ";";
									szExpHeader += xsdDS.Tables[0].Columns[index]. ColumnName;
								}
								if (szExpHeader.Trim() != "") writer.WriteLine(szExpHeader);
							}
						}
					}
				}
			}
			catch(Exception e)
			{
				throw e;
			}
			return true;
		}

		/// <summary>
		/// Erstelle Tabellen in der History-Datenbank oder Programmgeber-Datenbank anhand einer XmlDocument.
		/// </summary>
		/// <param name="connType">Ein Datenbanktyp. 1 = Micorsoft Access, 2 = Microsoft Sql Server</param>
		/// <param name="xsdDS">DataSet mit Struktur der Datenbank vom Typ 'DatasetPC_HIS'</param>
		/// <returns>Rueckgabeparameter im Erfolgsfall TRUE.</returns>
		private bool CreateTablesInDBWithCheck(int connType, DataSet xsdDS)
		{
			try
			{
				string szTableSql = null;
				string szCmd = null;
				string szCol;
				Type type;
				bool bAutoWert = false;
				bool bNull = false;
				// The existence check below casts to the Access adapter, so every other type is
				// routed to the unchecked creation path.
				if(connType != (int)ConnTypes.MDB) return CreateTablesInDB(connType, xsdDS);
				// Pruefe, ob eine Datenbankdatei existiert
				if(connType == (int)ConnTypes.MDB && !File.Exists(m_szAccessFile)) return false;
				for(int i = 0; i < xsdDS.Tables.Count; i++)
				{
					szTableSql = null;
					szCmd = null;
					int j = 0;
					int k = 0;
					string szField;
					for( ; j < xsdDS.Tables[i].Columns.Count; j++)
					{
						type = xsdDS.Tables[i].Columns[j].DataType;
						szCol = xsdDS.Tables[i].Columns[j].ColumnName;
						bAutoWert = xsdDS.Tables[i].Columns[j].AutoIncrement;
						bNull = xsdDS.Tables[i].Columns[j].AllowDBNull;
						// add column names
						szField = szCol;
						if(k > 0)
						{
							szTableSql += ", ";
						}
						szTableSql += "[" + szField + "] " + GetDataTypeString(type, connType, bAutoWert); 
						if(type == typeof(System.String))
							szTableSql += "(" + xsdDS.Tables[i].Columns[j].MaxLength.ToString() + ")";
						szTableSql += GetNullString(bNull, connType);
						k++;
					}

					// Build the Primary Key
					if(xsdDS.Tables[i].PrimaryKey.Length > 0)
					{
						szTableSql += ", PRIMARY KEY (";
						for(int r = 0; r < xsdDS.Tables[i].PrimaryKey.Length; r++)
						{
							szTableSql += "[" + xsdDS.Tables[i].PrimaryKey[r].ColumnName + "]";
							if (r < xsdDS.Tables[i].PrimaryKey.Length - 1) szTableSql += " , ";
							else 
								szTableSql += ")"; 
						}
					}
					if (connType != (int)ConnTypes.CSV && connType != (int)ConnTypes.XML)
					{
						IDbConnection MyConnection = GetConnection(connType, xsdDS, true);
						IDbCommand MyCommand = null;

						if (MyConnection == null) return false;
						MyConnection.Open();
						//Test existence of tables
						bool bTableExists = false;
						// Existence is tested by reading at most one row. Any exception is taken
						// to mean the table is missing, so it is created.
						try
						{
							DataSet MyDs = new DataSet();
							string szCmd1 = "SELECT * FROM " + xsdDS.Tables[i].TableName;
							IDbDataAdapter MyDa = GetDataAdapter(connType, szCmd1, MyConnection);
							OleDbDataAdapter oleDa = (OleDbDataAdapter)MyDa;
							oleDa.Fill(MyDs, 0, 1, xsdDS.Tables[i].TableName);
							MyDs.Dispose();
							MyDa = null;
							bTableExists = true;
						}
						catch{}
					
						// Existing tables are never altered; columns added to the schema later are
						// not added to them.
						if (!bTableExists)
						{
							szCmd = "CREATE TABLE [" + xsdDS.Tables[i].TableName + "] (" + szTableSql + " )"; 

							//CREATE Datenbanktabelle
							MyCommand = GetCommand(connType, szCmd, MyConnection);
							int MyResult = MyCommand.ExecuteNonQuery();
						}
						MyConnection.Close();
					}
					else if (connType == (int)ConnTypes.XML)
					{
						string szSchemaFileName = m_DbFile.Path + "\\" + m_DbFile.FileName + ".xml";
						xsdDS.Tables[0].WriteXmlSchema(szSchemaFileName);
					}
					else if (connType == (int)ConnTypes.CSV)
					{
						if (xsdDS.Tables.Count > 0) 
						{
							string szFile = m_DbFile.Path + "\\" + m_DbFile.FileName + ".csv";
							string szExpHeader = "";
							// Ueber alle Spalten schreiben
							using (StreamWriter writer = new StreamWriter(szFile, false))
							{
								for (int index = 0; index < xsdDS.Tables[0].Columns.Count; index++)
								{
									if ( index > 0 ) szExpHeader += ";";
									szExpHeader += xsdDS.Tables[0].Columns[index]. ColumnName;
								}
								if (szExpHeader.Trim() != "") writer.WriteLine(szExpHeader);
							}
						}
					}
				}
			}
			catch(Exception e)
			{
				throw e;
			}
			return true;
		}

		/// <summary>
		/// Erstelle Tabellen in der Excel-Datei anhand einer XmlDocument.
		/// </summary>
		/// <param name="connType">Ein Datenbanktyp. 1 = Micorsoft Access, 2 = Microsoft Sql Server, 9 = Microsoft Excel-Sheet</param>
		/// <param name="xsdDS">DataSet mit Struktur der Datenbank</param>
		/// <returns>Rueckgabeparameter im Erfolgsfall TRUE.</returns>
		private bool CreateTablesInExcelSheet(int connType, DataSet xsdDS)
		{
			try
			{
				string szTableSql = null;
				string szCmd = null;
				string szCol;
				Type type;
				bool bAutoWert = false;
				// Pruefe, ob eine Datenbankdatei existiert
				if(connType != (int)ConnTypes.XLS || !File.Exists(m_DbFile.Path + "\\" + m_DbFile.FileName + ".xls")) return false;
				for(int i = 0; i < xsdDS.Tables.Count; i++)
				{
					szTableSql = null;
					szCmd = null;
					int j = 0;
					int k = 0;
					string szField;
					for( ; j < xsdDS.Tables[i].Columns.Count; j++)
					{
						type = xsdDS.Tables[i].Columns[j].DataType;
						szCol = xsdDS.Tables[i].Columns[j].ColumnName;
						bAutoWert = xsdDS.Tables[i].Columns[j].AutoIncrement;
						// add column names
						szField = szCol;
						if(k > 0)
						{
							szTableSql += ", ";
						}
						// There is no space between the bracketed name and the type. This relies
						// on the Excel driver accepting "[Name]DOUBLE".
						szTableSql += "[" + szField + "]" + GetDataTypeString(type, connType, bAutoWert); 
						if(type == typeof(System.String))
							szTableSql += "(" + xsdDS.Tables[i].Columns[j].MaxLength.ToString() + ")";
						k++;
					}

					IDbConnection MyConnection = GetConnection(connType, xsdDS, true);
					IDbCommand MyCommand = null;

					if (MyConnection == null) return false;
					MyConnection.Open();
					szCmd = "CREATE TABLE [" + xsdDS.Tables[i].TableName + "] (" + szTableSql + " )"; 

					//CREATE Datenbanktabelle
					MyCommand = GetCommand(connType, szCmd, MyConnection);
					int MyResult = MyCommand.ExecuteNonQuery();
					MyConnection.Close();
				}
			}
			catch(Exception e)
			{
				throw e;
			}
			return true;
		}

		/// <summary>
		/// Löscht eine Tabelle in der Datenbankdatei.
		/// </summary>
		/// <param name="szTableName">Tabellename</param>
		/// <returns>Im Erfolgsfall TRUE.</returns>
		public bool DeleteTableInDB(string szTableName)
		{
			string szCmd = null;
			IDbCommand MyCommand = null;
			// An open instance connection is reused. Either way, the connection is closed in
			// finally and m_conn is cleared, so any open adapter state can no longer reach the
			// database.
			IDbConnection MyConnection = m_conn;
			try
			{
				if(MyConnection == null)
				{
					MyConnection = GetConnection(m_connType, m_XsdDS, true);
					if (MyConnection == null) return false;
					MyConnection.Open();
				}
				// The table name is bracketed with "]" doubled, so names with spaces or brackets
				// are addressed correctly.
				szCmd = "DROP TABLE [" + EscapeSql(szTableName, "]") + "]"; 
				MyCommand = GetCommand(m_connType, szCmd, MyConnection);
				int MyResult = MyCommand.ExecuteNonQuery();
				MyConnection.Close();
				return true;
			}
			catch(Exception e)
			{
				throw e;
			}
			finally
			{
				if (MyConnection != null && MyConnection.State != ConnectionState.Closed)
				{
					MyConnection.Close();
					MyConnection.Dispose();
				}
				m_conn = null;
			}
		}

		/// <summary>
		/// Ließt ein XML Schema im XmlDocument ein.
		/// </summary>
		/// <param name="schema">Schema</param>
		/// <param name="xmlDataDoc"></param>
		private void ParseSchema(string schema, ref XmlDataDocument xmlDataDoc)
		{
			StreamReader sr = null;
			try
			{
				// The reader is closed in finally, whether or not the schema parses.
				sr = new StreamReader(schema);
				xmlDataDoc.DataSet.ReadXmlSchema(sr);
			}
			catch(Exception e)
			{
				throw e;
			}
			finally
			{
				if (sr != null ) sr.Close();
			}
		}

		/// <summary>
		/// (Ermittelt den Datentypstring eines Datenbankschemata (Access, Sql)).
		/// </summary>
		/// <param name="type">Datentyp als .net-Datentyp.</param>
		/// <param name="connType">Ein Datenbanktyp. 1 = Micorsoft Access</param>
		/// <returns>Datenbankspezifischer Datentyp oder "" im Fehlerfall.</returns>
		private string GetDataTypeString(Type type, int connType, bool bAutoWert)
		{
			try
			{
				switch(connType)
				{
					// Access, ISAM and any unknown type share the Jet type names.
					case (int)ConnTypes.MDB:
					case (int)ConnTypes.BTI:
					default:
					{
						// Strings are fixed-width CHAR, padded by the database to the declared
						// length.
						if (type == typeof(System.String)) return "CHAR"; //"TEXT";
						if (type == typeof(System.Boolean) || type == typeof(Boolean)) return "YESNO";
						if (type == typeof(System.Byte)) return "BYTE";
						if (type == typeof(System.Int16)) 
						{
							if (bAutoWert == false) return "SMALLINT";
							return GetAutoIncrementString(connType);
						}
						if (type == typeof(System.Int32)) 
						{
							if (bAutoWert == false) return "LONG";
							return GetAutoIncrementString(connType);
						}
						// UInt32 has an ISAM-specific type name. The SQL Server branch has no
						// entry for it and returns "" for it.
						if (type == typeof(System.UInt32)) return "ULONG";
						if (type == typeof(System.Single)) return "SINGLE";
						if (type == typeof(System.Double)) return "DOUBLE";
						if (type == typeof(System.DateTime)) return "DATETIME";
						break;
					}
					case (int)ConnTypes.MDF:
					{
						if (type == typeof(System.String)) return "char";  //"CHAR"; //"TEXT";
						if (type == typeof(System.Boolean)) return "bit"; //"YESNO";
						if (type == typeof(System.Byte)) return "tinyint"; //"BYTE";
						if (type == typeof(System.Int16)) return "smallint"; //SMALLINT""
						if (type == typeof(System.Int32)) 
						{
							if (bAutoWert == false) return "int"; //INT
							// On SQL Server, auto-increment is an attribute appended to int. On
							// Jet it replaces the type name, as the AUTOINCREMENT keyword.
							return "int" + GetAutoIncrementString(connType);
						}
						// Single maps to real, and Double maps to float, the 8-byte SQL Server
						// type.
						if (type == typeof(System.Single) || type == typeof(float)) return "real"; //SINGLE
						if (type == typeof(System.Double)) return "float"; //DOUBLE
						if (type == typeof(System.DateTime)) return "datetime"; //DATETIME
						if (type == typeof(System.Int64)) return "bigint"; //Int64
						break;
					}
				}
			}
			catch(Exception e)
			{
				// Any failure, and any unmapped type, yields "", never null.
				return "";
			}
			return "";
		}

		/// <summary>
		/// Ermittelt der Datentyp im .NET Frameword für dem Excel Datentyp.
		/// </summary>
		/// <param name="type">Datentyp als .net-Datentyp.</param>
		/// <returns>Datenbankspezifischer Datentyp oder Char im Fehlerfall.</returns>
		private OleDbType GetOleDbType(Type type)
		{
			try
			{
				// Used for Excel parameters. An unmapped type falls back to Char.
				if (type == typeof(System.String)) return OleDbType.VarChar;
				if (type == typeof(System.Boolean) || type == typeof(Boolean)) return OleDbType.Boolean;
				if (type == typeof(System.Byte)) return OleDbType.UnsignedTinyInt;
				if (type == typeof(System.Int16)) return OleDbType.SmallInt;
				if (type == typeof(System.Int32)) return OleDbType.Integer;
				if (type == typeof(System.UInt32)) return OleDbType.UnsignedInt;
				if (type == typeof(System.Single)) return OleDbType.Single;
				if (type == typeof(System.Double)) return OleDbType.Double;
				if (type == typeof(System.DateTime)) return OleDbType.Date;
						
			}
			catch(Exception e)
			{
				return OleDbType.Char;
			}
			return OleDbType.Char;
		}

		/// <summary>
		/// (Ermittelt den AUTINC-String eines Datenbankschemata (Access, Sql)).
		/// </summary>
		/// <param name="connType">Ein Datenbanktyp. 1 = Micorsoft Access</param>
		/// <returns>Datenbankspezifischer Autoinc-String.</returns>
		private string GetAutoIncrementString(int connType)
		{
			switch(connType)
			{
				case (int)ConnTypes.MDF:
					return " IDENTITY";
				case (int)ConnTypes.MDB:
				case (int)ConnTypes.BTI:
				default:
					return " AUTOINCREMENT";
			}
		}

		/// <summary>
		/// (Ermittelt den NULL-String eines Datenbankschemata (Access, Sql)).
		/// </summary>
		/// <param name="bAllowNull">TRUE, wenn NULL zugelässig ist.</param>
		/// <param name="connType">Ein Datenbanktyp. 1 = Micorsoft Access</param>
		/// <returns>Datenbankspezifischer Null-String.</returns>
		private string GetNullString(bool bAllowNull, int connType)
		{
			switch(connType)
			{
				case (int)ConnTypes.MDB:
				case (int)ConnTypes.MDF:
					// Only Access and SQL Server take explicit nullability; Excel and ISAM DDL
					// gets nothing added.
					return bAllowNull ? " NULL" : " NOT NULL";
			}
			return "";
		}

		/// <summary>
		/// (Ermittelt den UNIQUE-String eines Datenbankschemata (Access, Sql)).
		/// </summary>
		/// <param name="bUnique">TRUE, wenn NULL zugelässig ist.</param>
		/// <param name="connType">Ein Datenbanktyp. 1 = Micorsoft Access</param>
		/// <returns>Datenbankspezifischer Null-String.</returns>
		private string GetUniqueString(bool bUnique, int connType)
		{
			switch(connType)
			{
				case (int)ConnTypes.MDB:
				case (int)ConnTypes.MDF:
					// A non-unique column gets a single space, which is harmless in the DDL.
					return bUnique ? " UNIQUE" : " ";
			}
			return "";
		}
		
		/// <summary>
		/// Erzeugt eine Verbindungsobjekt zur Datenbank.
		/// </summary>
		/// <param name="connType">Ein Datenbanktyp. 1 = Micorsoft Access, 2 = Microsoft Sql Server, 3 = ODBC-Datasource</param>
		/// <param name="MyXsdDS">DataSet mit Struktur der Datenbank</param>
		/// <param name="bCreating">Wenn True, wir eine automatischer (Re-) Indexierung durchgeführt. (Nur bei BTISAM)</param>
		/// <returns>Ein IDbConnection-Objekt oder null im Fehlerfall.</returns>
		public IDbConnection GetConnection(int connType, DataSet MyXsdDS, bool bCreating)
		{
			string szConn;
			string szDb = "";
			// The result is also stored in m_conn, replacing the previous reference without
			// closing it.
			m_conn = null;
			switch(connType)
			{
				case (int)ConnTypes.MDB:
				{
					szDb = m_szAccessFile;
					szConn = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source="+szDb;
					// No connection is made for a missing Access file, which prevents the provider
					// from failing on open. The caller gets null instead.
					if(File.Exists(szDb))
						m_conn = new OleDbConnection(szConn);
					break;
				}
				case (int)ConnTypes.MDF:
				{
					// SQL Server attaches the .mdf as a user instance on each connection, so the
					// file must exist before Open.
					szConn = "Data Source=.\\SQLEXPRESS;AttachDbFilename="+m_DbFile.Path+"\\"+m_DbFile.FileName+".mdf;Integrated Security=True;Connect Timeout=30;User Instance=True";
					m_conn = new SqlConnection(szConn);
					break;
				}
				case (int)ConnTypes.BTI:
				{
					szDb = m_DbFile.Path + "\\" + m_DbFile.FileName;
					szConn = "Provider=MSIBTISAMNT; Data Source="+m_DbFile.Path+"\\"+m_DbFile.FileName;
					// The ISAM data lies in <name>.IDT; a missing file is opened only while creating.
					// bCreating is passed to the provider to request indexing during creation.
					if(bCreating || File.Exists(szDb + ".IDT"))
						m_conn = new BtisamConnection(szConn, MyXsdDS, bCreating);
					break;
				}
				case (int)ConnTypes.XLS:
				{
					szDb = m_DbFile.Path + "\\" + m_DbFile.FileName + ".xls";
					szConn = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + m_DbFile.Path+"\\"+m_DbFile.FileName+".xls;Extended Properties=Excel 8.0;";
					if(File.Exists(szDb))
						m_conn = new OleDbConnection(szConn);
					break;
				}
				// No ODBC connection is built; callers receive null and treat it as failure.
				case (int)ConnTypes.ODBC:
				{
					break;
				}
			}
			return m_conn;
		}

		/// <summary>
		/// Erstellt ein Command-Objekt.
		/// </summary>
		/// <param name="connType">Ein Datenbanktyp. 1 = Micorsoft Access, 3 = ODBC-Datasource</param>
		/// <param name="sqlcmd">SQL-Kommando für Command-Objekt.</param>
		/// <param name="idbConnPar">Verbindungsobjekt zur Datenbank.</param>
		/// <returns>Command Objekt vom Typ OleDbCommand, BtisamCommand oder SqlCommand.</returns>
		public IDbCommand GetCommand(int connType, string sqlcmd, IDbConnection idbConnPar)
		{
			IDbCommand idbCmd = null;
			switch(connType)
			{
				case (int)ConnTypes.MDB:
					idbCmd = new OleDbCommand(sqlcmd, (OleDbConnection)idbConnPar);
					break;
				case (int)ConnTypes.MDF:
					idbCmd = new SqlCommand(sqlcmd, (SqlConnection)idbConnPar);
					break;
				case (int)ConnTypes.BTI:
					idbCmd = new BtisamCommand(sqlcmd, (BtisamConnection)idbConnPar);
					break;
				case (int)ConnTypes.XLS:
					idbCmd = new OleDbCommand(sqlcmd, (OleDbConnection)idbConnPar);
					break;
			}
			return idbCmd;
		}

		/// <summary>
		/// Erstellt ein Data-Adapter-Objekt.
		/// </summary>
		/// <param name="connType">Ein Datenbanktyp. 1 = Micorsoft Access, 3 = ODBC-Datasource</param>
		/// <param name="sqlcmd">SQL-Kommando für Data-Adapter-Objekt.</param>
		/// <param name="idbConnPar">Verbindungsobjekt zur Datenbank.</param>
		/// <returns>Data-Adapter-Objekt vom Typ OleDbDataAdapter, BtisamDataAdapter oder SqlDataAdapter.</returns>
		public IDbDataAdapter GetDataAdapter(int connType, string sqlcmd, IDbConnection idbConnPar)
		{
			IDbDataAdapter idbDA = null;
			switch(connType)
			{
				case (int)ConnTypes.MDB:
					idbDA = new OleDbDataAdapter(sqlcmd, (OleDbConnection)idbConnPar);
					break;
				case (int)ConnTypes.MDF:
					idbDA = new SqlDataAdapter(sqlcmd, (SqlConnection)idbConnPar);
					break;
				case (int)ConnTypes.BTI:
					idbDA = new BtisamDataAdapter(sqlcmd, (BtisamConnection)idbConnPar);
					break;
				case (int)ConnTypes.XLS:
					idbDA = new OleDbDataAdapter(sqlcmd, (OleDbConnection)idbConnPar);
					break;
			}
			return idbDA;
		}

		/// <summary>
		/// Erstellt ein CommandBuilder-Objekt.
		/// </summary>
		/// <param name="connType">Ein Datenbanktyp. 1 = Micorsoft Access, 3 = ODBC-Datasource</param>
		/// <param name="idbDataAdapter">Data-Adapter zugehören zur Speicherndaten.</param>
		/// <param name="CBcmd">Ein Kommandotyp des CommandBuilder</param>
		/// <returns>CommandBuilder-Objekt vom Typ OleDbCommandBuilder, BtisamCommandBuilder oder SqlCommandBuilder.</returns>
		public IDbCommand GetCommandBuilder(int connType, IDbDataAdapter idbDataAdapter, CBCOMMANDS CBcmd)
        {
            IDbCommand idbCmd = null;
			switch(connType)
			{
				case (int)ConnTypes.MDB:
				{
					switch(CBcmd)
					{
						case CBCOMMANDS.INSERT:
						{
							// Each command comes from a new builder bound to the adapter. The
							// builder reads the select command's schema, so the adapter's SELECT
							// must return the key columns for updates and deletes.
							OleDbCommandBuilder MyCmdBuilder = new OleDbCommandBuilder((OleDbDataAdapter)idbDataAdapter);
							idbCmd = MyCmdBuilder.GetInsertCommand();
							break;
						}
						case CBCOMMANDS.SELECT:
						{
							idbCmd = idbDataAdapter.SelectCommand;
							break;
						}
						case CBCOMMANDS.DELETE:
						{
							OleDbCommandBuilder MyCmdBuilder = new OleDbCommandBuilder((OleDbDataAdapter)idbDataAdapter);
							idbCmd = MyCmdBuilder.GetDeleteCommand();
							break;
						}
						case CBCOMMANDS.UPDATE:
						{
							OleDbCommandBuilder MyCmdBuilder = new OleDbCommandBuilder((OleDbDataAdapter)idbDataAdapter);
							idbCmd = MyCmdBuilder.GetUpdateCommand();
							break;
						}

					}
					break;
				}
				// Excel gets hand-built commands, because the OleDb command builder does not work
				// against Excel sheets.
				case (int)ConnTypes.XLS:
				{
                    idbCmd = GetCommandBuilderExcel(connType, idbDataAdapter, CBcmd);
					break;
				}
				case (int)ConnTypes.MDF:
				{
					switch(CBcmd)
					{
						case CBCOMMANDS.INSERT:
						{
							SqlCommandBuilder MyCmdBuilder = new SqlCommandBuilder((SqlDataAdapter)idbDataAdapter);
							idbCmd = MyCmdBuilder.GetInsertCommand();
							break;
						}
						case CBCOMMANDS.SELECT:
						{
							idbCmd = idbDataAdapter.SelectCommand;
							break;
						}
						case CBCOMMANDS.DELETE:
						{
							SqlCommandBuilder MyCmdBuilder = new SqlCommandBuilder((SqlDataAdapter)idbDataAdapter);
							idbCmd = MyCmdBuilder.GetDeleteCommand();
							break;
						}
						case CBCOMMANDS.UPDATE:
						{
							SqlCommandBuilder MyCmdBuilder = new SqlCommandBuilder((SqlDataAdapter)idbDataAdapter);
							idbCmd = MyCmdBuilder.GetUpdateCommand();
							break;
						}
					}
					break;
				}
				case (int)ConnTypes.BTI:
				{
					switch(CBcmd)
					{
						case CBCOMMANDS.INSERT:
						{
							BtisamCommandBuilder MyCmdBuilder = new BtisamCommandBuilder((BtisamDataAdapter)idbDataAdapter);
							// The ISAM builder exposes its commands as properties rather than
							// methods.
							idbCmd = MyCmdBuilder.GetInsertCommand;
							break;
						}
						case CBCOMMANDS.SELECT:
						{
							idbCmd = idbDataAdapter.SelectCommand;
							break;
						}
						case CBCOMMANDS.DELETE:
						{
							BtisamCommandBuilder MyCmdBuilder = new BtisamCommandBuilder((BtisamDataAdapter)idbDataAdapter);
							idbCmd = MyCmdBuilder.GetDeleteCommand;
							break;
						}
						case CBCOMMANDS.UPDATE:
						{
							BtisamCommandBuilder MyCmdBuilder = new BtisamCommandBuilder((BtisamDataAdapter)idbDataAdapter);
							idbCmd = MyCmdBuilder.GetUpdateCommand;
							break;
						}
					}
					break;
				}
			}
			return idbCmd;
		}

		/// <summary>
		/// Erstellt ein ExcelCommandBuilder-Objekt.
		/// </summary>
		/// <param name="connType">Ein Datenbanktyp. 1 = Micorsoft Access, 3 = ODBC-Datasource</param>
		/// <param name="idbDataAdapter">Data-Adapter zugehören zur Speicherndaten.</param>
		/// <param name="CBcmd">Ein Kommandotyp des CommandBuilder</param>
		/// <returns>ExcelCommandBuilder-Objekt SqlCommandBuilder.</returns>
		public IDbCommand GetCommandBuilderExcel(int connType, IDbDataAdapter idbDataAdapter, CBCOMMANDS CBcmd)
        {
            IDbCommand idbCmd = null;
			string szTableName = null;
			int iColNums = 0;
			string szInsertCmd = null;
			// Only Excel is handled; any other type returns null.
			if(connType != (int)ConnTypes.XLS) return idbCmd;
			switch(CBcmd)
			{
				case CBCOMMANDS.INSERT:
				{
					// All Excel commands use the first table of the schema DataSet, whatever table
					// the adapter reads.
					szTableName = m_XsdDS.Tables[0].TableName;
					iColNums = m_XsdDS.Tables[0].Columns.Count;
					szInsertCmd = "Insert INTO " + szTableName + " (";
					for(int i = 0; i < iColNums; i++)
					{
						szInsertCmd += "[" + m_XsdDS.Tables[0].Columns[i].ColumnName + "]";
						if (i < iColNums-1 )
						{
							szInsertCmd += ",";
						}
					}
					szInsertCmd += ") VALUES (";
					// OleDb parameters are positional: one "?" per column, bound in the same order
					// as the column list below.
					for(int i = 0; i < iColNums; i++)
					{
						szInsertCmd += "?";
						if (i < iColNums-1 )
						{
							szInsertCmd += ",";
						}
					}
					szInsertCmd += ")";
					// The insert text has no "{0}" placeholder, so Format returns it as it is.
					string szCommand = String.Format(szInsertCmd, szTableName);
					// The command binds to m_conn, so the connection must be created before the
					// adapter asks for commands.
					OleDbCommand MyCmd2 = new OleDbCommand(szCommand, (OleDbConnection)m_conn);

					for(int i = 0; i < iColNums;i++ )
					{
						string szColName = m_XsdDS.Tables[0].Columns[i].ColumnName;
						Type colType = m_XsdDS.Tables[0].Columns[i].DataType;
						// Each parameter is bound to the row column of the same name, with size
						// 255.
						MyCmd2.Parameters.Add("@"+szColName, GetOleDbType(colType), 255, szColName);
					}
					idbCmd = MyCmd2;
					break;
				}
				// This query uses the bracketed sheet name, the same form OpenForWriting uses.
				case CBCOMMANDS.SELECT:
				{
					szTableName = m_XsdDS.Tables[0].TableName;
					string szCmd = "Select * From [" + szTableName + "]";
					OleDbCommand cmd = new OleDbCommand(szCmd, (OleDbConnection)m_conn);
					idbCmd = cmd;
					break;
				}
				// No delete command exists for Excel; null is returned.
				case CBCOMMANDS.DELETE:
				{
					break;
				}
				case CBCOMMANDS.UPDATE:
				{
					szTableName = m_XsdDS.Tables[0].TableName;
					iColNums = m_XsdDS.Tables[0].Columns.Count;
					string szUpdateCmd = "UPDATE " + szTableName + " SET ";
					int colIndex = 0;
					for(int i = 0; i < iColNums; i++)
					{
						// Auto-increment columns are left out of SET; they serve only as the row
						// identity in WHERE.
						if(m_XsdDS.Tables[0].Columns[i].AutoIncrement == false)
						{
							if (colIndex > 0) 
							{
								szUpdateCmd += ", ";
							}
							szUpdateCmd += "[" + m_XsdDS.Tables[0].Columns[i].ColumnName + "] = ?";
							colIndex++;
						}
					}

					szUpdateCmd += " WHERE (";
					for(int i = 0; i < iColNums; i++)
					{
						string szColName = m_XsdDS.Tables[0].Columns[i].ColumnName;
						if(m_XsdDS.Tables[0].Columns[i].AutoIncrement == true)
						{
							szUpdateCmd += "(" + szColName + " = ?)";
						} 
						else 
						{
							if (i > 0) szUpdateCmd += " AND "; 
							// For nullable columns the WHERE uses a flag parameter, so that a NULL
							// original value still matches.
							szUpdateCmd += "((? = 1 AND " + szColName + " IS NULL) OR (" + szColName + " = ?))";
						}
					}
					szUpdateCmd += ")";
					OleDbCommand myXCmd = new OleDbCommand(szUpdateCmd, (OleDbConnection)m_conn);

					// The parameters follow the placeholders: the new values of SET, then for
					// WHERE the original value of the auto-increment column, and a null flag
					// and the original value of each other column.
					for(int i = 0; i < iColNums; i++)
					{
						string szColName = m_XsdDS.Tables[0].Columns[i].ColumnName;
						Type colType = m_XsdDS.Tables[0].Columns[i].DataType;
						if(m_XsdDS.Tables[0].Columns[i].AutoIncrement == false)
							myXCmd.Parameters.Add("@"+szColName, GetOleDbType(colType), 255, szColName);
					}
					for(int i = 0; i < iColNums; i++)
					{
						string szColName = m_XsdDS.Tables[0].Columns[i].ColumnName;
						Type colType = m_XsdDS.Tables[0].Columns[i].DataType;
						if(m_XsdDS.Tables[0].Columns[i].AutoIncrement == false)
						{
							System.Data.Common.DbParameter pNull = myXCmd.Parameters.Add("@IsNull_"+szColName, OleDbType.Integer, 0, szColName);
							pNull.SourceColumnNullMapping = true;
							pNull.SourceVersion = DataRowVersion.Original;
						}
						myXCmd.Parameters.Add("@Original_"+szColName, GetOleDbType(colType), 255, szColName).SourceVersion = DataRowVersion.Original;
					}
					idbCmd = myXCmd;
					break;
				}
			}
			return idbCmd;
		}

		/// <summary>
		/// Initialisiert des Schema für die Tabellen im DataSet.
		/// </summary>
		/// <param name="connType">Ein Datenbanktyp. 1 = Micorsoft Access, 2 = Microsoft Sql Server, 3 = ODBC-Datasource.</param>
		/// <param name="idbAdapter">Die Adpterinstance zugehöhrige Daten zu Schreiben.</param>
		/// <param name="ds">Datensatz zum Schreiben.</param>
		/// <param name="tableName">Tabellenname.</param>
		public void FillDataAdapterSchema(int connType, IDbDataAdapter idbAdapter, DataSet ds, string tableName)
		{
			switch(connType)
			{
				case (int)ConnTypes.MDB:
				{
					OleDbDataAdapter oleDa = (OleDbDataAdapter)idbAdapter;
					// Mapped schema loading gives the table its column types and keys without
					// reading any rows.
					oleDa.FillSchema(ds, SchemaType.Mapped, tableName);
					break;
				}
				case (int)ConnTypes.MDF:
				{
					SqlDataAdapter sqlDa = (SqlDataAdapter)idbAdapter;
					sqlDa.FillSchema(ds, SchemaType.Mapped, tableName);
					break;
				}
				case (int)ConnTypes.XLS:
				{
					OleDbDataAdapter oleDa =  (OleDbDataAdapter)idbAdapter;
					oleDa.FillSchema(ds, SchemaType.Mapped, tableName);
					break;
				}
				case (int)ConnTypes.BTI:
					((BtisamDataAdapter)idbAdapter).FillSchema(ds, SchemaType.Mapped, tableName);
					break;
			}
		}

		/// <summary>
		/// Initialisiert des Schema für die Tabellen im DataSet.
		/// </summary>
		/// <param name="connType">Ein Datenbanktyp. 1 = Micorsoft Access, 2 = Microsoft Sql Server, 3 = ODBC-Datasource.</param>
		/// <param name="idbAdapter">Die Adpterinstance zugehöhrige Daten zu Schreiben.</param>
		/// <param name="ds">Datensatz zum Schreiben.</param>
		/// <param name="tableName">Tabellenname.</param>
		public void FillDataAdapter(int connType, IDbDataAdapter idbAdapter, DataSet ds, string tableName)
		{
			switch(connType)
			{
				case (int)ConnTypes.MDB:
				case (int)ConnTypes.XLS:
				{
					OleDbDataAdapter oleDa = (OleDbDataAdapter)idbAdapter;
					// Fill adds rows to the table named tableName in ds, creating the table if
					// needed.
					oleDa.Fill(ds, tableName);
					break;
				}
				case (int)ConnTypes.MDF:
				{
					SqlDataAdapter sqlDa = (SqlDataAdapter)idbAdapter;
					sqlDa.Fill(ds, tableName);
					break;
				}
				case (int)ConnTypes.BTI:
					((BtisamDataAdapter)idbAdapter).Fill(ds, tableName);
					break;
			}
		}

		/// <summary>
		/// Schreibt die Datenänderungen im DataSet durch DataAdapter in die Datenbank.
		/// </summary>
		/// <param name="connType">Ein Datenbanktyp. 1 = Micorsoft Access, 2 = Microsoft Sql Server, 3 = ODBC-Datasource.</param>
		/// <param name="idbAdapter">Die Adpterinstance zugehöhrige Daten zu Schreiben.</param>
		/// <param name="ds">Datensatz zum Schreiben.</param>
		/// <param name="tableName">Tabellenname.</param>
		public void UpdateDataAdapter(int connType, IDbDataAdapter idbAdapter, DataSet ds, string tableName)
		{
			switch(connType)
			{
				case (int)ConnTypes.MDB:
				{
					OleDbDataAdapter oleDa = (OleDbDataAdapter)idbAdapter;
					oleDa.Update(ds, tableName);
					break;
				}
				case (int)ConnTypes.XML:
				{
					//Accept / commit DataSet Changes
					m_DT.AcceptChanges(); 
					//Write Data DataTable to XML File
					m_DT.WriteXml(m_DbFile.Path + "\\" + m_DbFile.FileName + ".xml", XmlWriteMode.WriteSchema);
					return;
				}
				case (int)ConnTypes.MDF:
				{
					SqlDataAdapter sqlDa = (SqlDataAdapter)idbAdapter;
					sqlDa.Update(ds, tableName);
					break;
				}
				case (int)ConnTypes.BTI:
				{
					((BtisamDataAdapter)idbAdapter).Update(ds, tableName);
					break;
				}
				case (int)ConnTypes.XLS:
				{
					OleDbDataAdapter oleDa = (OleDbDataAdapter)idbAdapter;
					oleDa.Update(ds, tableName);
					break;
				}
				case (int)ConnTypes.ODBC:
				{
					break;
				}
				case (int)ConnTypes.CSV:
				{
					//CSV data is already written at this point.
					break;
				}
			}
		}

		/// <summary>
		/// Zugriff auf die in der Datenbank gespeicherten Daten.
		/// </summary>
		/// <param name="SQLcmd">SQL-Kommando</param>
		/// <returns>Im Erfolgsfall DataTable oder NULL im Fehlerfall.</returns>
		public bool GetDataTable(ref DataTable dt, string SQLcmd, string szTableName)
		{
			// Verbindung oeffnen
			try
			{
				DataSet MyXsdDS = m_XsdDS;
				m_conn = GetConnection(m_connType, MyXsdDS, false);
				m_ds = new DataSet();
				m_dr = null;
				m_CB = null;
				if(m_conn == null)
				{
					dt = null;
					return false;
				}
				// This overload opens only a closed connection. The overload with nMode always
				// calls Open.
				if(m_conn.State == ConnectionState.Closed) m_conn.Open();
				m_da = GetDataAdapter(m_connType, SQLcmd, m_conn);
				m_CB = GetCommandBuilder(m_connType, m_da, CBCOMMANDS.SELECT);
				// The adapter's select command is replaced by itself here; for Excel it is
				// replaced by a query on the first schema table.
				m_da.SelectCommand = m_CB;
				FillDataAdapter(m_connType, m_da, m_ds, szTableName);
                if(m_conn.State == ConnectionState.Open && m_ds != null)
                {
                    // The result is the table named szTableName; it is null if Fill used another
                    // name.
                    dt = m_ds.Tables[szTableName];
                    return true;
                }
			}
			catch(Exception e)
			{
				if (m_conn != null && m_conn.State == ConnectionState.Open)
					m_conn.Close();
				throw e;
			}
			return false;
		}

		/// <summary>
		/// Zugriff auf die in der Datenbank gespeicherten Daten.
		/// </summary>
		/// <param name="dt">Ein Datensatzobjekt.</param>
		/// <param name="SQLcmd">SQL-Kommando</param>
		/// <returns>Im Erfolgsfall True.</returns>
		public bool GetDataTable(ref DataTable dt, string SQLcmd, string szTableName, short nMode)
		{
			// Verbindung oeffnen
			try
			{
				DataSet MyXsdDS = m_XsdDS;
				m_conn = GetConnection(m_connType, MyXsdDS, false);
				m_ds = new DataSet();
				m_dr = null;
				m_CB = null;
				if(m_conn == null)
				{
					dt = null;
					return false;
				}
				m_conn.Open();
				m_da = GetDataAdapter(m_connType, SQLcmd, m_conn);
				m_CB = GetCommandBuilder(m_connType, m_da, CBCOMMANDS.SELECT);
				m_da.SelectCommand = m_CB;
				FillDataAdapter(m_connType, m_da, m_ds, szTableName);
                if(m_conn.State == ConnectionState.Open && m_ds != null)
                {
                    dt = m_ds.Tables[szTableName];
					// nMode is a bit mask. Each set DBOMODE bit attaches the matching write
					// command, so changes to dt can later be saved with Update.
					if((nMode & DBOMODE.DELETE) == DBOMODE.DELETE)
					{
						m_CB = GetCommandBuilder(m_connType, m_da, CBCOMMANDS.DELETE);
						m_da.DeleteCommand = m_CB;
					}
					if((nMode & DBOMODE.INSERT) == DBOMODE.INSERT)
					{
						m_CB = GetCommandBuilder(m_connType, m_da, CBCOMMANDS.INSERT);
						m_da.InsertCommand = m_CB;
					}
					if((nMode & DBOMODE.UPDATE) == DBOMODE.UPDATE)
					{
						m_CB = GetCommandBuilder(m_connType, m_da, CBCOMMANDS.UPDATE);
						m_da.UpdateCommand = m_CB;
					}
                    return true;
                }
			}
			catch(Exception e)
			{
				throw e;
			}
			return false;
		}

		/// <summary>
		/// Öffnen die die Datenbank zum Schreiben.
		/// </summary>
		/// <param name="szTableName">Tabellenname.</param>
		/// <returns>Im Erfolgsfall True.</returns>
		public bool GetDataTableForWriting(ref DataTable dt, string SQLcmd, string szTableName)
		{
			// Verbindung oeffnen
			try
			{
				DataSet MyXsdDS = m_XsdDS;
				m_conn = GetConnection(m_connType, MyXsdDS, false);
				m_ds = new DataSet();
				m_dr = null;
				m_CB = null;
				if(m_conn == null)
				{
					dt = null;
					return false;
				}
				m_conn.Open();
				m_da = GetDataAdapter(m_connType, SQLcmd, m_conn);
				m_CB = GetCommandBuilder(m_connType, m_da, CBCOMMANDS.INSERT);
				m_da.InsertCommand = m_CB;
				// Unlike OpenForWriting, existing rows are loaded as well, so new rows are
				// appended alongside them.
				FillDataAdapter(m_connType, m_da, m_ds, szTableName);
                if(m_conn.State == ConnectionState.Open && m_ds != null)
                {
                    dt = m_ds.Tables[szTableName];
                    return true;
                }
			}
			catch(Exception e)
			{
				throw e;
			}
			return false;
		}

		/// <summary>
		/// Öffnen die die Datenbank zum Schreiben.
		/// </summary>
		/// <param name="szTableName">Tabellenname.</param>
		/// <returns>Im Erfolgsfall True.</returns>
		public bool GetDataTableForExportWriting(ref DataTable dt, string SQLcmd, string szTableName)
		{
			try
			{
				if(m_connType != (int)ConnTypes.CSV && m_connType != (int)ConnTypes.XML) 
					return GetDataTableForWriting(ref dt, SQLcmd, szTableName);
				else if(m_connType == (int)ConnTypes.CSV) 
				{
					// CSV and XML export tables come straight from the in-memory schema and are
					// returned empty, with no file access. An unknown table name gives false.
					if(m_XsdDS.Tables.Count < 1 || m_XsdDS.Tables[szTableName] == null) return false;
					dt = m_XsdDS.Tables[szTableName];
					return true;
				}
                else if(m_connType == (int)ConnTypes.XML)
                {
                    if(m_XsdDS.Tables.Count < 1 || m_XsdDS.Tables[szTableName] == null) return false;
                    dt = m_XsdDS.Tables[szTableName];
                    return true;
                }
			}
			catch(Exception e)
			{
				throw e;
			}
			return false;
		}

		/// <summary>
		/// Erzeugt eine geforderte Schema im DataSet.
		/// </summary>
		/// <param name="szSchema">Schema der aus der Datei übernommen werden soll.</param>
		/// <param name="anzPids">Anzahl der Pids</param>
		/// <param name="mode">Modus für History data access: 0: mdb-file, 1: struct, 2: schemafile</param>
		/// <param name="nExport">Export History Table</param>
		/// <returns>DataSet im Erfolgsfall.</returns>
        private DataSet GetRequiredDataSet(string szSchema, short anzPids, short mode, short nExport)
        {
			// Dispatch rules: a positive channel count with a non-export mode gives history
			// columns; a negative count with ALARM gives the alarm schema; a non-zero count with
			// EXPORT gives export columns. Everything else, including a count of 0, reads the XSD
			// file.
			if(anzPids > 0 && mode >= 0 && mode != HISMODE.EXPORT) 
				return MakeHisDataSet(mode, anzPids, szSchema);
            else if(anzPids < 0 && mode == HISMODE.ALARM) 
                return MakeAlrDataSet();
            else if((anzPids < 0 || anzPids > 0) && mode == HISMODE.EXPORT) 
				return MakeExportDataSet(nExport, anzPids);
			else return MakeDataSet(szSchema);
        }

		/// <summary>
		/// Erzeugt eine geforderte Schema im DataSet.
		/// </summary>
		/// <param name="szXMLShema"></param>
		/// <returns>DataSet im Erfolgsfall.</returns>
		private DataSet MakeDataSet(string szXMLShema)
		{
			DataSet xsdDS = null;
			try
			{
                // A null schema path yields null, which stops the constructor before any file is
                // created.
                if(szXMLShema != null)
                {
					xsdDS = new DataSet();
                    xsdDS.ReadXmlSchema(szXMLShema);
                }
			}
			catch(Exception e)
			{
				throw e;
			}
			return xsdDS;
		}

		/// <summary>
		/// Erzeugt eine geforderte Schema für History im DataSet.
		/// </summary>
		/// <param name="anzPids">Anzahl der Pids</param>
		/// <param name="mode">Modus für History data access: 0: mdb-file, 1: struct, 2: schemafile</param>
		/// <param name="szSchema">Schema der aus der Datei übernommen werden soll.</param>
		/// <returns>DataSet im Erfolgsfall.</returns>
		private DataSet MakeHisDataSet(short mode, short anzPids, string szSchema)
		{
			DataSet xsdDS = null;
			try
			{
				if(mode == HISMODE.OWN_MODE)
				{
					xsdDS = new DataSet();
					// The base layout defines channel 1 only; more channels are cloned from it
					// below.
					xsdDS.Tables.Add("Measvalues");
					xsdDS.Tables["Measvalues"].Columns.Add("DateAndTime", typeof(DateTime));
					xsdDS.Tables["Measvalues"].Columns.Add("dwNanoSec", typeof(int));
					xsdDS.Tables["Measvalues"].Columns.Add("PID1", typeof(int));
					xsdDS.Tables["Measvalues"].Columns.Add("Quality1", typeof(int));
					xsdDS.Tables["Measvalues"].Columns.Add("MeasValue1", typeof(double));
					xsdDS.Tables["Measvalues"].Columns.Add("Modified1", typeof(short));
					xsdDS.Tables["Measvalues"].AcceptChanges();
					xsdDS.AcceptChanges();
				}
				else if(mode == HISMODE.MTD_MODE)
				{
					xsdDS = new XMLDataSetHisFile();
					XMLDataSetHisFile.MeasValuesDataTable dt = new XMLDataSetHisFile.MeasValuesDataTable();
				}
				else if(mode == HISMODE.SCHEMA_MODE)
				{
					string szHistoryMdbShema = szSchema;
					xsdDS = new DataSet();
					xsdDS.ReadXmlSchema(szHistoryMdbShema);
				}
				// Cloning depends on a table named Measvalues existing in every mode. An unknown
				// mode leaves xsdDS null and throws here.
				string szCol;
				Type colType;
				int iFirstChar;
				// The column count is captured before cloning, so only the original columns serve
				// as templates.
				int j = xsdDS.Tables["Measvalues"].Columns.Count;
				// Neue Variablennamen
				for(ushort i = 2; i <= anzPids; i++)
				{
					string szNo = i.ToString();
					for(int k = 0; k < j; k++)
					{
						colType = xsdDS.Tables["Measvalues"].Columns[k].DataType;
						szCol = xsdDS.Tables["Measvalues"].Columns[k].ColumnName;
						// The first "1" in a column name marks the channel number, and everything
						// from there on is replaced. Columns without a "1", such as DateAndTime,
						// are not cloned.
						iFirstChar = szCol.IndexOf("1");
						if(iFirstChar != -1)
						{
							string szColName = szCol.Substring(0, iFirstChar) + szNo;
							xsdDS.Tables["Measvalues"].Columns.Add(szColName, colType);
						}
					}
				}
				xsdDS.Tables["Measvalues"].AcceptChanges();
				xsdDS.AcceptChanges();
			}
			catch(Exception e)
			{
				throw e;
			}
			return xsdDS;
		}

		/// <summary>
		/// Erzeugt eine geforderte Schema für Alarm im DataSet.
		/// </summary>
		/// <returns>DataSet im Erfolgsfall.</returns>
		private DataSet MakeAlrDataSet()
		{
			DataSet xsdDS = null;
			try
			{
				// Creating the typed DataSet provides the Alarms table; the separate table
				// instance is not added to it.
				xsdDS = new SchemaDataSetAlarm();
				SchemaDataSetAlarm.AlarmsDataTable dt = new SchemaDataSetAlarm.AlarmsDataTable();
                xsdDS.Tables["Alarms"].AcceptChanges();
			}
			catch(Exception e)
			{
				throw e;
			}
			return xsdDS;
		}

		/// <summary>
		/// Erzeugt eine geforderte Schema für Export im DataSet.
		/// </summary>
		/// <param name="mode">Beschribt die Variablen die exportiert werden.</param>
		/// <param name="anzPids">Anzahl der Pids</param>
		/// <returns>DataSet im Erfolgsfall.</returns>
		private DataSet MakeExportDataSet(short mode, short anzPids)
		{
			DataSet xsdDS = null;
			DataColumn[] dcPK = new DataColumn[1];
			bool bHasPrimaryKey = false;

			try
			{
				// Daten werden in die DataTable gestellt
				xsdDS = new DataSet();
				xsdDS.Tables.Add("Exportvalues");
				// Key columns are added only for database targets. CSV and XLS exports have no
				// RefNo and no composite key.
				if(m_connType != (int)ConnTypes.CSV && m_connType != (int)ConnTypes.XLS)
				{
					// A composite key of time plus sub-second ticks is used only for multi-channel
					// exports that include both bit 2 (the date) and NANO. Otherwise an
					// auto-increment RefNo is the key.
					if(anzPids < 0 || (mode & EXPORT_MODE.NANO) != EXPORT_MODE.NANO || (mode & 2) != 2)
					{
						xsdDS.Tables["Exportvalues"].Columns.Add("RefNo", typeof(int));
						xsdDS.Tables["Exportvalues"].Columns["RefNo"].AutoIncrement = true;
						dcPK[0] = xsdDS.Tables["Exportvalues"].Columns["RefNo"];
						bHasPrimaryKey = true;
					}
					else if(anzPids > 0 && (mode & 2) == 2 && (mode & EXPORT_MODE.NANO) == EXPORT_MODE.NANO)
					{
						dcPK = new DataColumn[2];
						xsdDS.Tables["Exportvalues"].Columns.Add("DateAndTime", typeof(DateTime));
						dcPK[0] = xsdDS.Tables["Exportvalues"].Columns["DateAndTime"];

						xsdDS.Tables["Exportvalues"].Columns.Add("dwNanoSec", typeof(int));
						dcPK[1] = xsdDS.Tables["Exportvalues"].Columns["dwNanoSec"];

						bHasPrimaryKey = true;
					}
				}

				// A negative anzPids means one row per value. A positive anzPids means one row per
				// timestamp, with numbered column groups 1 to anzPids.
				if(anzPids < 0)
				{
					//Create all variables in single mode
					if(m_connType != (int)ConnTypes.XLS)
					{
						if((mode & EXPORT_MODE.ITEM) == EXPORT_MODE.ITEM)
						{
							xsdDS.Tables["Exportvalues"].Columns.Add("Itemname", typeof(string));
							xsdDS.Tables["Exportvalues"].Columns["Itemname"].MaxLength = 255;
						}

						// Bit 2 of mode requests the DateAndTime column.
						if((mode & 2) == 2)
							xsdDS.Tables["Exportvalues"].Columns.Add("DateAndTime", typeof(DateTime));
						if((mode & EXPORT_MODE.NANO) == EXPORT_MODE.NANO)
							xsdDS.Tables["Exportvalues"].Columns.Add("dwNanoSec", typeof(int));
						if((mode & EXPORT_MODE.PID) == EXPORT_MODE.PID)
							xsdDS.Tables["Exportvalues"].Columns.Add("PID", typeof(int));
						if((mode & EXPORT_MODE.QUALITY) == EXPORT_MODE.QUALITY)
							xsdDS.Tables["Exportvalues"].Columns.Add("Quality", typeof(int));
						if((mode & EXPORT_MODE.VALUE) == EXPORT_MODE.VALUE)
							xsdDS.Tables["Exportvalues"].Columns.Add("MeasValue", typeof(double));
						if((mode & EXPORT_MODE.MODIFIED) == EXPORT_MODE.MODIFIED)
							xsdDS.Tables["Exportvalues"].Columns.Add("Modified", typeof(short));
						// The key is set after all columns exist. In the time-key case,
						// DateAndTime and dwNanoSec were already added above, so they are not
						// added again here.
						if(bHasPrimaryKey)
							xsdDS.Tables["Exportvalues"].PrimaryKey = dcPK;
					}
					else
					{
						if((mode & EXPORT_MODE.ITEM) == EXPORT_MODE.ITEM)
						{
							xsdDS.Tables["Exportvalues"].Columns.Add("Itemname", typeof(string));
							xsdDS.Tables["Exportvalues"].Columns["Itemname"].MaxLength = 255;
						}

						//Xsl tables must not use names with reserved words e.g. Date
						//this part was added because of conversion csv to xls with ODBC
						//can be adjusted to needs of Config user
						if((mode & 2) == 2)
						{
							// For Excel, the time is exported as a string of at most 30 characters
							// rather than as a date.
							xsdDS.Tables["Exportvalues"].Columns.Add("DateAndTime", typeof(string));
							xsdDS.Tables["Exportvalues"].Columns["DateAndTime"].MaxLength = 30;
						}
						if((mode & EXPORT_MODE.NANO) == EXPORT_MODE.NANO)
							xsdDS.Tables["Exportvalues"].Columns.Add("dwNanoSec", typeof(int));
						if((mode & EXPORT_MODE.PID) == EXPORT_MODE.PID)
							xsdDS.Tables["Exportvalues"].Columns.Add("PID", typeof(int));
						if((mode & EXPORT_MODE.QUALITY) == EXPORT_MODE.QUALITY)
							xsdDS.Tables["Exportvalues"].Columns.Add("Quality", typeof(int));
						if((mode & EXPORT_MODE.VALUE) == EXPORT_MODE.VALUE)
							xsdDS.Tables["Exportvalues"].Columns.Add("MeasValue", typeof(double));
						if((mode & EXPORT_MODE.MODIFIED) == EXPORT_MODE.MODIFIED)
							xsdDS.Tables["Exportvalues"].Columns.Add("Modified", typeof(short));
						if(bHasPrimaryKey)
							xsdDS.Tables["Exportvalues"].PrimaryKey = dcPK;
					}
				}
				else
				{
					//Create mulitiple variables synchron in time
					for(int i = 0; i < anzPids; i++)
					{
						// Group numbers start at 1. For example, two channels with PID and VALUE
						// give PID1, MeasValue1, PID2, MeasValue2.
						int no = i +1;
						string szNo = no.ToString();
						if(m_connType != (int)ConnTypes.XLS)
						{
							// The time columns come once, before the first group, unless the
							// time key above has already added them.
							if((mode & 2) == 2 && i == 0 && !xsdDS.Tables["Exportvalues"].Columns.Contains("DateAndTime"))
								xsdDS.Tables["Exportvalues"].Columns.Add("DateAndTime", typeof(DateTime));
							if ((mode & EXPORT_MODE.NANO) == EXPORT_MODE.NANO && i == 0 && !xsdDS.Tables["Exportvalues"].Columns.Contains("dwNanoSec"))
								xsdDS.Tables["Exportvalues"].Columns.Add("dwNanoSec", typeof(int));
							if((mode & EXPORT_MODE.ITEM) == EXPORT_MODE.ITEM)
							{
								xsdDS.Tables["Exportvalues"].Columns.Add("Itemname"+szNo, typeof(string));
								xsdDS.Tables["Exportvalues"].Columns["Itemname"+szNo].MaxLength = 255;
							}
							if ((mode & EXPORT_MODE.PID) == EXPORT_MODE.PID)
								xsdDS.Tables["Exportvalues"].Columns.Add("PID"+szNo, typeof(int));
							if ((mode & EXPORT_MODE.QUALITY) == EXPORT_MODE.QUALITY)
								xsdDS.Tables["Exportvalues"].Columns.Add("Quality"+szNo, typeof(int));
							if ((mode & EXPORT_MODE.VALUE) == EXPORT_MODE.VALUE)
								xsdDS.Tables["Exportvalues"].Columns.Add("MeasValue"+szNo, typeof(double));
							if ((mode & EXPORT_MODE.MODIFIED) == EXPORT_MODE.MODIFIED)
								xsdDS.Tables["Exportvalues"].Columns.Add("Modified"+szNo, typeof(short));
							if (bHasPrimaryKey)
								xsdDS.Tables["Exportvalues"].PrimaryKey = dcPK;
						}
						else //XLS
						{
							//Xsl tables must not use names with reserved words e.g. Date
							//this part was added because of conversion csv to xls with ODBC
							//can be adjusted to needs of Config user
							if((mode & 2) == 2 && i == 0)
							{
								xsdDS.Tables["Exportvalues"].Columns.Add("DateAndTime", typeof(string));
								xsdDS.Tables["Exportvalues"].Columns["DateAndTime"].MaxLength = 30;
							}
							if ((mode & EXPORT_MODE.NANO) == EXPORT_MODE.NANO && i == 0)
								xsdDS.Tables["Exportvalues"].Columns.Add("dwNanoSec", typeof(int));
							if((mode & EXPORT_MODE.ITEM) == EXPORT_MODE.ITEM)
							{
								xsdDS.Tables["Exportvalues"].Columns.Add("Itemname" + szNo, typeof(string));
								xsdDS.Tables["Exportvalues"].Columns["Itemname"+szNo].MaxLength = 255;
							}
							if ((mode & EXPORT_MODE.PID) == EXPORT_MODE.PID)
								xsdDS.Tables["Exportvalues"].Columns.Add("PID" + szNo, typeof(int));
							if ((mode & EXPORT_MODE.QUALITY) == EXPORT_MODE.QUALITY)
								xsdDS.Tables["Exportvalues"].Columns.Add("Quality" + szNo, typeof(int));
							if ((mode & EXPORT_MODE.VALUE) == EXPORT_MODE.VALUE)
								xsdDS.Tables["Exportvalues"].Columns.Add("MeasValue" + szNo, typeof(double));
							if ((mode & EXPORT_MODE.MODIFIED) == EXPORT_MODE.MODIFIED)
								xsdDS.Tables["Exportvalues"].Columns.Add("Modified" + szNo, typeof(short));
							if (bHasPrimaryKey)
								xsdDS.Tables["Exportvalues"].PrimaryKey = dcPK;

						}


					}
				}
				xsdDS.Tables["Exportvalues"].AcceptChanges();
				xsdDS.AcceptChanges();
			}
			catch(Exception e)
			{
				throw e;
			}
			return xsdDS;
		}

		/// <summary>
		/// Erzeugt eine geforderte Schema (Tabellen "Programmgeber" und "ProgrammgeberKS108") für das Programm 'Configprogrammgeber' im DataSet.
		/// </summary>
		/// <returns>Im Erfolgsfall Referenz zum erzeugten DataSet.</returns>
		private DataSet MakeDataSetProgrammer()
		{
			DataSet xsdDS = null;
			try
			{
				// The typed DataSet already contains all six programmer tables; the table
				// instances created here are not added to it.
				xsdDS = new DataSetProgrammer();
				DataSetProgrammer.ProgrammgeberDataTable dt = new DataSetProgrammer.ProgrammgeberDataTable();
                xsdDS.Tables["Programmgeber"].AcceptChanges();

				DataSetProgrammer.ProgrammgeberKS108DataTable dt1 = new DataSetProgrammer.ProgrammgeberKS108DataTable();
                xsdDS.Tables["ProgrammgeberKS108"].AcceptChanges();

				DataSetProgrammer.ProgSpurenDataTable dt2 = new DataSetProgrammer.ProgSpurenDataTable();
                xsdDS.Tables["ProgSpuren"].AcceptChanges();

				DataSetProgrammer.ProgrammeDataTable dt3 = new DataSetProgrammer.ProgrammeDataTable();
                xsdDS.Tables["Programme"].AcceptChanges();

				DataSetProgrammer.ProgBitTextDataTable dt4 = new DataSetProgrammer.ProgBitTextDataTable();
                xsdDS.Tables["ProgBitText"].AcceptChanges();

				DataSetProgrammer.ProgAddParameterDataTable dt5 = new DataSetProgrammer.ProgAddParameterDataTable();
                xsdDS.Tables["ProgAddParameter"].AcceptChanges();

				xsdDS.AcceptChanges();
			}
			catch(Exception e)
			{
				throw e;
			}
			return xsdDS;
		}

		/// <summary>
		/// Erzeugt eine geforderte Schema (Tabelle 'Spuren') für das Programm Configprogrammgeber im DataSet.
		/// </summary>
		/// <returns>Im Erfolgsfall Referenz zum erzeugten DataSet.</returns>
		private DataSet MakeDataSetProgramme()
		{
			DataSet xsdDS = null;
			try
			{
				xsdDS = new DataSetProgramme();
				DataSetProgramme.SpurenDataTable dt = new DataSetProgramme.SpurenDataTable();
                xsdDS.Tables["Spuren"].AcceptChanges();
				xsdDS.AcceptChanges();
			}
			catch(Exception e)
			{
				throw e;
			}
			return xsdDS;
		}

		/// <summary>
		/// Erzeugt eine geforderte Schema (Tabelle 'Tabelle1') für das Rohdaten-Import im DataSet.
		/// </summary>
		/// <returns>Im Erfolgsfall Referenz zum erzeugten DataSet.</returns>
		private DataSet MakeDataSetPolygonImport()
		{
			DataSet xsdDS = null;
			try
			{
				xsdDS = new PolygonImport();
				PolygonImport.Tabelle1DataTable dt = new PolygonImport.Tabelle1DataTable();
                xsdDS.Tables["Tabelle1"].AcceptChanges();
				xsdDS.AcceptChanges();
			}
			catch(Exception e)
			{
				throw e;
			}
			return xsdDS;
		}

		/// <summary>
		/// Löscht eine Sql 2008 Datenbank.
		/// </summary>
		/// <param name="szPath">Pfad der Datenbankdateien.</param>
		/// <param name="szDbFile">Datenbankdateiname ohne Path.</param>
		private void DeleteSql2005DB(string szPath, string szDbFile)
		{
			SqlConnection MyConnection = new SqlConnection();

			MyConnection.ConnectionString =  "SERVER = .\\SQLEXPRESS;Database =;Integrated Security=True;";
			// The database is dropped by its file name, which is the name CreateDatabase gives it.
			string szDeleteSql = "DROP DATABASE [" + EscapeSql(szDbFile, "]") + "]";
            SqlCommand myCommand = new SqlCommand(szDeleteSql, MyConnection);
			
			try
			{
				MyConnection.Open();
				myCommand.ExecuteNonQuery();
				MyConnection.Close();
				try
				{
					// The log file is deleted before the data file; either is skipped if it does
					// not exist.
					if(File.Exists(szPath+"\\"+szDbFile + "_log.ldf"))
					{
						File.Delete(szPath+"\\"+szDbFile + "_log.ldf");
					}
					if(File.Exists(szPath+"\\"+szDbFile + ".mdf"))
					{
						File.Delete(szPath+"\\"+szDbFile + ".mdf");
					}
				}
				catch(Exception ex)
				{
					throw ex;
				}
			}
			catch(Exception e)
			{
				throw e;
			}
			finally
			{
				// Close runs in every case, and is also called after an earlier Close.
				MyConnection.Close();
			}
		}

		/// <summary>
		/// Ermittelt aus DbFile den Pfad von gestarteter Programm.
		/// </summary>
		/// <param name="DbFile">Datenbankdatei im Projectverzeichnis.</param>
		/// <returns>DbFile mit neuem Pfad im Erfolgsfall.</returns>
		private DBFILE GetFilePath(DBFILE DbFile)
		{
			DBFILE ResDbFile = new DBFILE();
			string szFilePath = DbFile.BaseDir;
			int lastPos = -1;
			// ResDbFile takes the incoming value, and only BaseDir and Path are replaced.
			ResDbFile = DbFile;
			//Hole den Pfad im Arbeitsspeicher im Falls keine BaseDir
			if(szFilePath == null || szFilePath.Trim() == "")
			{
				if(DbFile.ExecutingAssembly == null || DbFile.ExecutingAssembly.Trim() == "")
					szFilePath = Assembly.GetExecutingAssembly().CodeBase;
				else szFilePath = DbFile.ExecutingAssembly;
				lastPos = szFilePath.LastIndexOf("\\");
				if(lastPos != -1)
					szFilePath = szFilePath.Substring(0, lastPos);
			}
			//Hole die physikalisches Pfad im Falls von Internet
			lastPos = szFilePath.LastIndexOf("://");
			if(lastPos != -1)
			{
				szFilePath = szFilePath.Substring(lastPos+4);
			}
			// Pfadposition: 1 = bin-, 2 = debug- oder release-Pfad 
			for(int i = 0; i < 1; i++)
			{
				//Hole den übergeordneter Pfad (e.x. bin- oder debug)
				lastPos = szFilePath.LastIndexOf("/");
				if(lastPos != -1)
				{
					szFilePath = szFilePath.Substring(0, lastPos);
				}
			}
			//Erstelle dem BasePath
			ResDbFile.BaseDir = szFilePath;
            // Path changes only when SubDir is set. Otherwise, a blank Path stays blank.
            if (DbFile.SubDir != null && DbFile.SubDir.Trim() != "")
                ResDbFile.Path = szFilePath + "\\" + DbFile.SubDir;
			return ResDbFile;
		}

		/// <summary>
		/// Ermittelt aus DbFile den Pfad von gestarteter Programm.
		/// </summary>
		/// <param name="DbFile">Datenbankdatei im Projectverzeichnis.</param>
		/// <returns>DbFile mit neuem Pfad im Erfolgsfall.</returns>
		private DBFILE GetExecutingFilePath(DBFILE DbFile)
		{
			DBFILE ResDbFile = new DBFILE();
			string szFilePath = null;
			ResDbFile = DbFile;
			//Hole den Pfad im Arbeitsspeicher im Falls keine BaseDir
			if(string.IsNullOrEmpty(DbFile.ExecutingAssembly))
				szFilePath = Assembly.GetExecutingAssembly().CodeBase;
			else szFilePath = DbFile.ExecutingAssembly;
			// A backslash path loses its last segment here, and then again in the "/" loop only if
			// it also contains "/".
			int lastPos = szFilePath.LastIndexOf("\\");
			if(lastPos != -1)
				szFilePath = szFilePath.Substring(0, lastPos);
            //Hole die physikalisches Pfad im Falls von Internet
			lastPos = szFilePath.LastIndexOf("://");
			if(lastPos != -1)
			{
				szFilePath = szFilePath.Substring(lastPos+4);
			}
			// Pfadposition: 1 = bin-, 2 = debug- oder release-Pfad 
			for(int i = 0; i < 1; i++)
			{
				//Hole den übergeordneter Pfad (e.x. bin- oder debug)
				lastPos = szFilePath.LastIndexOf("/");
				if(lastPos != -1)
				{
					szFilePath = szFilePath.Substring(0, lastPos);
				}
			}
			//Erstelle dem BasePath
			ResDbFile.BaseDir = szFilePath;
			if(DbFile.SubDir != null && DbFile.SubDir.Trim() != "") 
				ResDbFile.Path = szFilePath + "\\" + DbFile.SubDir;
			return ResDbFile;
		}

		/// <summary>
		/// Gibt den Status der HIS File.
		/// </summary>
		public int HisFileStatus
		{
			// 1 while the history adapter is open, 0 otherwise.
			get{return m_HisFileStatus;}
		}
	}
}
