/*
 * Opens one database connection chosen by an integer type code and runs select commands on it,
 * returning the rows as a DataSet. OpenDatabase must be called first: it builds the connection
 * through GetConnection, opens it, and stores it with its type code in fields. GetDataTable then
 * uses both fields to build a provider-specific adapter through GetDataAdapter and to fill a new
 * DataSet through FillDataSet. Errors are caught, passed to MESSAGE.Exception, and turned into
 * false or null results.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using PELRAVELBtisamDataProvider;

namespace TordeVel
{
    internal class ConfigDbAccess
    {
        #region Variable and Constructor Declare
        private IDbConnection m_conn = null;
        private IDbDataAdapter m_da = null;
        private DataSet m_ds = null;
        /// <summary>
        /// Type code used to pick the adapter and fill path. It stays SQL_EXPRESS until an
        /// OpenDatabase call succeeds, because it is set only after Open returns.
        /// </summary>
        private int m_connType = (int)ConnBaseType.SQL_EXPRESS;

        public ConfigDbAccess()
        {
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Returns true only when a connection was both built and opened. MDBFILE is the file name
        /// without its extension, since GetConnection appends .mdb or .mdf. A type code that
        /// GetConnection does not handle yields null and false without any exception.
        /// </summary>
        public bool OpenDatabase(string MDBFILE, int connType)
        {
            try
            {
                m_conn = GetConnection(connType, MDBFILE);
                if (m_conn != null)
                {
                    m_conn.Open();
                    m_connType = connType;
                    return true;
                }
            }
            catch (Exception exc)
            {
                MESSAGE.Exception(exc.Message);
                return false;
            }

            return false;
        }

        public DataSet GetDataTable(string szSqlCmd, string szTableName)
        {
            try
            {
                // A null, empty or whitespace-only command, or a missing prior OpenDatabase,
                // returns null without touching the stored adapter or the last DataSet.
                if (szSqlCmd != null && szSqlCmd.Trim() != "" && m_conn != null)
                {
                    if (m_da != null)
                        m_da = null;

                    // Each call replaces the stored adapter and DataSet, so a caller keeping an
                    // earlier result holds a separate DataSet object.
                    m_da = GetDataAdapter(m_connType, szSqlCmd, m_conn);
                    m_ds = FillDataSet(m_connType, m_da, szTableName);

                    return m_ds;
                }
            }
            catch (Exception exc)
            {
                MESSAGE.Exception(exc.Message);
                return null;
            }
            return null;
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Builds, but does not open, a connection for the Access or SQL Server Express type codes;
        /// any other code returns null. For szFile "config" and ACCESS_MDB, the string ends in Data
        /// Source=config.mdb.
        /// </summary>
        private IDbConnection GetConnection(int connType, string szFile)
        {
            string szConn;
            IDbConnection idbConn = null;

            switch (connType)
            {
                case (int)ConnBaseType.ACCESS_MDB:
                    szConn = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + szFile + ".mdb";
                    idbConn = new System.Data.OleDb.OleDbConnection(szConn);
                    break;
                case (int)ConnBaseType.SQL_EXPRESS:
                    // Attaches the .mdf file from the application's DataDirectory to the local
                    // SQLEXPRESS instance, using Windows authentication.
                    szConn = @"Data Source=.\SQLEXPRESS;AttachDbFilename=|DataDirectory|\" + szFile + ".mdf;Integrated Security=True;Connect Timeout=30;User Instance=True";
                    idbConn = new System.Data.SqlClient.SqlConnection(szConn);
                    break;
                default:
                    break;
            }

            return idbConn;
        }

        /// <summary>
        /// The casts require the connection to be of the class that matches connType. A mismatch
        /// throws InvalidCastException, which GetDataTable catches.
        /// </summary>
        private IDbDataAdapter GetDataAdapter(int connType,
        string szSqlCmd,
        IDbConnection idbConnPar)
        {
            IDbDataAdapter idbAdapter = null;

            switch (connType)
            {
                case (int)ConnBaseType.ACCESS_MDB:
                    idbAdapter = new System.Data.OleDb.OleDbDataAdapter(szSqlCmd, (System.Data.OleDb.OleDbConnection)idbConnPar);
                    break;
                case (int)ConnBaseType.SQL_EXPRESS:
                    idbAdapter = new System.Data.SqlClient.SqlDataAdapter(szSqlCmd, (System.Data.SqlClient.SqlConnection)idbConnPar);
                    break;
                case (int)ConnBaseType.BTISAM_DB:
                    idbAdapter = new BtisamDataAdapter(szSqlCmd, (BtisamConnection)idbConnPar);
                    break;
                default:
                    break;
            }

            return idbAdapter;
        }

        /// <summary>
        /// Fills a new DataSet with one table named tableName; type codes other than Access and SQL
        /// Express return null. Because the connection is already open, Fill leaves it open.
        /// </summary>
        private DataSet FillDataSet(int connType,
         IDbDataAdapter idbAdapter,
        string tableName)
        {
            DataSet dataSet = null;
            try
            {
                switch (connType)
                {
                    case (int)ConnBaseType.ACCESS_MDB:
                        {
                            System.Data.OleDb.OleDbDataAdapter oledbAdapter;
                            oledbAdapter = (System.Data.OleDb.OleDbDataAdapter)idbAdapter;

                            dataSet = new DataSet();
                            oledbAdapter.Fill(dataSet, tableName);
                            return dataSet;
                        }
                        
                    case (int)ConnBaseType.SQL_EXPRESS:
                        {
                            System.Data.SqlClient.SqlDataAdapter sqladapter;
                            sqladapter = (System.Data.SqlClient.SqlDataAdapter)idbAdapter;

                            dataSet = new DataSet();
                            sqladapter.Fill(dataSet, tableName);

                            return dataSet;
                        }
                    default:
                        break;
                }
            }
            catch (Exception exc)
            {
                MESSAGE.Exception(exc.Message);
                return null;
            }

            return null;
        }
        #endregion
    }
}
