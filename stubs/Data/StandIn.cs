// Stand-in for the database engines Mono lacks (Jet OLE DB, SQL Server Express, the BTISAM
// provider): the common ADO.NET classes behind the OleDb*, Sql* and Btisam* names, backed by
// SQLite through Mono.Data.Sqlite. Each database is one SQLite file at the path the connection
// string names. The SQL runs as given; only the engine syntax the suite's SQL uses is
// translated (SqlDialect).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace DataStandIn
{
	/// <summary>
	/// A connection to one SQLite file. The subclasses say which file the connection string
	/// names and whether opening may create it.
	/// </summary>
	public abstract class StandInConnection : DbConnection
	{
		private string m_ConnectionString;
		private SqliteConnection m_Inner;

		protected StandInConnection(string connectionString)
		{
			m_ConnectionString = connectionString;
		}

		/// <summary>The file the connection string names, or null for a server connection without a database.</summary>
		protected abstract string DataFile(DbConnectionStringBuilder csb);

		/// <summary>True if Open may create a missing file.</summary>
		protected virtual bool MayCreate { get { return false; } }

		internal SqliteConnection Inner { get { return m_Inner; } }

		public override string ConnectionString
		{
			get { return m_ConnectionString; }
			set { m_ConnectionString = value; }
		}

		public override string Database { get { return DataSource; } }

		public override string DataSource
		{
			get { return DataFile(new DbConnectionStringBuilder { ConnectionString = m_ConnectionString }); }
		}

		public override string ServerVersion { get { return m_Inner != null ? m_Inner.ServerVersion : ""; } }

		public override ConnectionState State
		{
			get { return m_Inner != null ? m_Inner.State : ConnectionState.Closed; }
		}

		public override void Open()
		{
			string szFile = DataSource;
			SqliteConnectionStringBuilder scsb = new SqliteConnectionStringBuilder();
			// A server connection (no file named) gets a private in-memory database.
			scsb.DataSource = szFile == null ? ":memory:" : LocalPath(szFile);
			scsb.FailIfMissing = szFile != null && !MayCreate;
			m_Inner = new SqliteConnection(scsb.ToString());
			m_Inner.Open();
		}

		public override void Close()
		{
			if (m_Inner != null)
			{
				m_Inner.Close();
				m_Inner.Dispose();
				m_Inner = null;
			}
		}

		public override void ChangeDatabase(string databaseName)
		{
			throw new NotSupportedException("The connection works on the one file its connection string names.");
		}

		protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
		{
			return m_Inner.BeginTransaction(isolationLevel);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing) Close();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Windows paths as the suite writes them ("C:" never works here): backslashes become the
		/// local separator, since SQLite opens the file itself, past Mono's path mapping.
		/// </summary>
		internal static string LocalPath(string szPath)
		{
			szPath = szPath.Trim().Trim('"');
			if (Path.DirectorySeparatorChar == '/') szPath = szPath.Replace('\\', '/');
			return szPath;
		}

		internal static string Value(DbConnectionStringBuilder csb, string key)
		{
			object o;
			if (csb.TryGetValue(key, out o) && o != null && o.ToString().Trim() != "") return o.ToString().Trim();
			return null;
		}
	}

	/// <summary>
	/// A command: the text is translated and run on the connection's SQLite file when executed.
	/// </summary>
	public abstract class StandInCommand : DbCommand
	{
		private StandInConnection m_Connection;
		private readonly StandInParameterCollection m_Parameters;
		private SqliteCommand m_Inner;

		protected StandInCommand(string cmdText, StandInConnection connection, StandInParameterCollection parameters)
		{
			CommandText = cmdText;
			m_Connection = connection;
			m_Parameters = parameters;
			CommandType = CommandType.Text;
			UpdatedRowSource = UpdateRowSource.Both;
			DesignTimeVisible = true;
		}

		public override string CommandText { get; set; }
		public override int CommandTimeout { get; set; }
		public override CommandType CommandType { get; set; }
		public override bool DesignTimeVisible { get; set; }
		public override UpdateRowSource UpdatedRowSource { get; set; }

		protected override DbConnection DbConnection
		{
			get { return m_Connection; }
			set { m_Connection = (StandInConnection)value; }
		}

		protected override DbParameterCollection DbParameterCollection { get { return m_Parameters; } }

		protected override DbTransaction DbTransaction { get; set; }

		public override void Cancel()
		{
			if (m_Inner != null) m_Inner.Cancel();
		}

		public override void Prepare()
		{
			// SQLite prepares each statement when it runs.
		}

		protected override DbParameter CreateDbParameter()
		{
			return new StandInParameter();
		}

		public override int ExecuteNonQuery()
		{
			return Build().ExecuteNonQuery();
		}

		public override object ExecuteScalar()
		{
			return Build().ExecuteScalar();
		}

		protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
		{
			return Build().ExecuteReader(behavior);
		}

		/// <summary>
		/// Makes the SQLite command: translated text and the parameter values. "?" placeholders
		/// take the parameters by position (as OLE DB does), named ones take them by name.
		/// </summary>
		private SqliteCommand Build()
		{
			if (m_Connection == null || m_Connection.Inner == null)
				throw new InvalidOperationException("The connection is not open.");
			string szSql = SqlDialect.Translate(CommandText);
			m_Inner = m_Connection.Inner.CreateCommand();
			m_Inner.CommandText = szSql;
			m_Inner.Transaction = DbTransaction as SqliteTransaction;
			bool bPositional = SqlDialect.HasPositionalPlaceholder(szSql);
			foreach (DbParameter p in m_Parameters)
			{
				SqliteParameter sp = new SqliteParameter(bPositional ? null : p.ParameterName, p.Value == null ? DBNull.Value : p.Value);
				m_Inner.Parameters.Add(sp);
			}
			return m_Inner;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && m_Inner != null)
			{
				m_Inner.Dispose();
				m_Inner = null;
			}
			base.Dispose(disposing);
		}
	}

	/// <summary>A command parameter; SQLite binds it by the type of its value.</summary>
	public class StandInParameter : DbParameter
	{
		public StandInParameter()
		{
			DbType = DbType.Object;
			Direction = ParameterDirection.Input;
			SourceVersion = DataRowVersion.Current;
		}

		public override DbType DbType { get; set; }
		public override ParameterDirection Direction { get; set; }
		public override bool IsNullable { get; set; }
		public override string ParameterName { get; set; }
		public override int Size { get; set; }
		public override string SourceColumn { get; set; }
		public override bool SourceColumnNullMapping { get; set; }
		public override DataRowVersion SourceVersion { get; set; }
		public override object Value { get; set; }

		public override void ResetDbType()
		{
			DbType = DbType.Object;
		}
	}

	/// <summary>The parameters of a command, in order.</summary>
	public class StandInParameterCollection : DbParameterCollection
	{
		private readonly List<DbParameter> m_List = new List<DbParameter>();

		public override int Count { get { return m_List.Count; } }
		public override object SyncRoot { get { return ((ICollection)m_List).SyncRoot; } }

		public override int Add(object value)
		{
			m_List.Add((DbParameter)value);
			return m_List.Count - 1;
		}

		public override void AddRange(Array values)
		{
			foreach (object o in values) Add(o);
		}

		public override void Clear() { m_List.Clear(); }
		public override bool Contains(object value) { return m_List.Contains((DbParameter)value); }
		public override bool Contains(string value) { return IndexOf(value) >= 0; }
		public override void CopyTo(Array array, int index) { ((ICollection)m_List).CopyTo(array, index); }
		public override IEnumerator GetEnumerator() { return m_List.GetEnumerator(); }
		public override int IndexOf(object value) { return m_List.IndexOf((DbParameter)value); }

		public override int IndexOf(string parameterName)
		{
			return m_List.FindIndex(p => string.Equals(p.ParameterName, parameterName, StringComparison.OrdinalIgnoreCase));
		}

		public override void Insert(int index, object value) { m_List.Insert(index, (DbParameter)value); }
		public override void Remove(object value) { m_List.Remove((DbParameter)value); }
		public override void RemoveAt(int index) { m_List.RemoveAt(index); }
		public override void RemoveAt(string parameterName) { m_List.RemoveAt(IndexOf(parameterName)); }
		protected override DbParameter GetParameter(int index) { return m_List[index]; }
		protected override DbParameter GetParameter(string parameterName) { return m_List[IndexOf(parameterName)]; }
		protected override void SetParameter(int index, DbParameter value) { m_List[index] = value; }
		protected override void SetParameter(string parameterName, DbParameter value) { m_List[IndexOf(parameterName)] = value; }
	}

	/// <summary>
	/// A data adapter: Fill, FillSchema and Update come from DbDataAdapter; this class adds the
	/// RowUpdating event through which a command builder supplies missing commands.
	/// </summary>
	public abstract class StandInDataAdapter : DbDataAdapter
	{
		protected StandInDataAdapter(string selectCommandText, StandInConnection connection)
		{
			DbCommand cmd = connection.CreateCommand();
			cmd.CommandText = selectCommandText;
			SelectCommand = cmd;
		}

		public event EventHandler<RowUpdatingEventArgs> RowUpdating;

		protected override void OnRowUpdating(RowUpdatingEventArgs value)
		{
			EventHandler<RowUpdatingEventArgs> handler = RowUpdating;
			if (handler != null) handler(this, value);
		}
	}

	/// <summary>
	/// A command builder: DbCommandBuilder reads the select command's schema and writes the
	/// INSERT, UPDATE and DELETE commands with named placeholders @p1, @p2, ...
	/// </summary>
	public abstract class StandInCommandBuilder : DbCommandBuilder
	{
		protected StandInCommandBuilder(StandInDataAdapter adapter)
		{
			QuotePrefix = "[";
			QuoteSuffix = "]";
			DataAdapter = adapter;
		}

		/// <summary>
		/// The select's columns, each base column once: a query that names columns ahead of "*"
		/// (SELECT Hierachie,ItemName,...,* FROM Items) gets its commands from the first of them,
		/// as the OLE DB builder does; the repeats are left out of SET, VALUES and WHERE.
		/// </summary>
		protected override DataTable GetSchemaTable(DbCommand sourceCommand)
		{
			DataTable schema = base.GetSchemaTable(sourceCommand);
			HashSet<string> seen = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
			foreach (DataRow r in schema.Select())
				if (!seen.Add(r["BaseTableName"] + "." + r["BaseColumnName"])) schema.Rows.Remove(r);
			return schema;
		}

		protected override void ApplyParameterInfo(DbParameter parameter, DataRow row, StatementType statementType, bool whereClause)
		{
			// Nothing to apply: SQLite binds each value by its own type.
		}

		protected override string GetParameterName(int parameterOrdinal)
		{
			return "@p" + parameterOrdinal.ToString();
		}

		protected override string GetParameterName(string parameterName)
		{
			return "@" + parameterName;
		}

		protected override string GetParameterPlaceholder(int parameterOrdinal)
		{
			return GetParameterName(parameterOrdinal);
		}

		protected override void SetRowUpdatingHandler(DbDataAdapter adapter)
		{
			// Called with the current adapter to unhook it and with a new one to hook it.
			if (adapter == DataAdapter)
				((StandInDataAdapter)adapter).RowUpdating -= OnAdapterRowUpdating;
			else
				((StandInDataAdapter)adapter).RowUpdating += OnAdapterRowUpdating;
		}

		private void OnAdapterRowUpdating(object sender, RowUpdatingEventArgs e)
		{
			RowUpdatingHandler(e);
		}
	}
}
