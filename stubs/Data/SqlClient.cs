// Stand-in for System.Data.SqlClient against a local SQL Server Express (none runs here):
// SqlConnection, SqlCommand, SqlDataAdapter and SqlCommandBuilder in the callers' namespace
// TordeVel. A connection with AttachDbFilename works on that .mdf, which is a SQLite file here;
// a connection without one is the server, on which CREATE DATABASE makes the database file.
using System.Data.Common;
using System.Text.RegularExpressions;
using DataStandIn;
using Mono.Data.Sqlite;

namespace TordeVel
{
	public class SqlConnection : StandInConnection
	{
		public SqlConnection() : base(null)
		{
		}

		public SqlConnection(string connectionString) : base(connectionString)
		{
		}

		protected override string DataFile(DbConnectionStringBuilder csb)
		{
			return Value(csb, "AttachDbFilename");
		}

		protected override DbCommand CreateDbCommand()
		{
			return new SqlCommand(null, this);
		}
	}

	public class SqlCommand : StandInCommand
	{
		private static readonly Regex s_CreateDatabase = new Regex(@"^\s*CREATE\s+DATABASE\b.*?FILENAME\s*=\s*N?'((?:[^']|'')*)'", RegexOptions.IgnoreCase | RegexOptions.Singleline);
		private static readonly Regex s_DropDatabase = new Regex(@"^\s*DROP\s+DATABASE\b", RegexOptions.IgnoreCase);

		public SqlCommand(string cmdText, SqlConnection connection)
			: base(cmdText, connection, new StandInParameterCollection())
		{
		}

		/// <summary>
		/// CREATE DATABASE creates the empty database file its first FILENAME names (the log file
		/// has no counterpart). DROP DATABASE has nothing to detach, since no database stays
		/// attached to a server here; the files are left to the caller.
		/// </summary>
		public override int ExecuteNonQuery()
		{
			Match m = s_CreateDatabase.Match(CommandText ?? "");
			if (m.Success)
			{
				SqliteConnection.CreateFile(StandInConnection.LocalPath(m.Groups[1].Value.Replace("''", "'")));
				return 1;
			}
			if (s_DropDatabase.IsMatch(CommandText ?? "")) return 0;
			return base.ExecuteNonQuery();
		}
	}

	public class SqlDataAdapter : StandInDataAdapter
	{
		public SqlDataAdapter(string selectCommandText, SqlConnection selectConnection)
			: base(selectCommandText, selectConnection)
		{
		}
	}

	public class SqlCommandBuilder : StandInCommandBuilder
	{
		public SqlCommandBuilder(SqlDataAdapter adapter) : base(adapter)
		{
		}
	}
}
