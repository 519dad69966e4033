// Stand-in for System.Data.OleDb with the Jet 4.0 provider (Mono: "OleDb is not implemented"):
// OleDbConnection, OleDbCommand, OleDbParameterCollection, OleDbDataAdapter and
// OleDbCommandBuilder, declared in the callers' namespaces TordeVel and GardeRen so that they win
// over "using System.Data.OleDb;". The Jet file (.cdb, .mdb, or .xls through the Excel ISAM)
// named by "Data Source" is a SQLite file here.
using System.Data.Common;
using System.Data.OleDb;
using DataStandIn;

namespace TordeVel
{
	public class OleDbConnection : StandInConnection
	{
		public OleDbConnection(string connectionString) : base(connectionString)
		{
		}

		protected override string DataFile(DbConnectionStringBuilder csb)
		{
			return Value(csb, "Data Source");
		}

		protected override DbCommand CreateDbCommand()
		{
			return new OleDbCommand(null, this);
		}
	}

	public class OleDbCommand : StandInCommand
	{
		public OleDbCommand(string cmdText, OleDbConnection connection)
			: base(cmdText, connection, new OleDbParameterCollection())
		{
		}

		public new OleDbParameterCollection Parameters
		{
			get { return (OleDbParameterCollection)DbParameterCollection; }
		}
	}

	public class OleDbParameterCollection : StandInParameterCollection
	{
		/// <summary>Adds a parameter bound to a source column. SQLite binds the value by its own type, so oleDbType only documents the column.</summary>
		public DbParameter Add(string parameterName, OleDbType oleDbType, int size, string sourceColumn)
		{
			StandInParameter p = new StandInParameter();
			p.ParameterName = parameterName;
			p.Size = size;
			p.SourceColumn = sourceColumn;
			Add(p);
			return p;
		}
	}

	public class OleDbDataAdapter : StandInDataAdapter
	{
		public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
			: base(selectCommandText, selectConnection)
		{
		}
	}

	public class OleDbCommandBuilder : StandInCommandBuilder
	{
		public OleDbCommandBuilder(OleDbDataAdapter adapter) : base(adapter)
		{
		}
	}
}

namespace GardeRen
{
	public class OleDbDataAdapter : TordeVel.OleDbDataAdapter
	{
		public OleDbDataAdapter(string selectCommandText, string selectConnectionString)
			: base(selectCommandText, new TordeVel.OleDbConnection(selectConnectionString))
		{
		}
	}

	public class OleDbCommandBuilder : TordeVel.OleDbCommandBuilder
	{
		public OleDbCommandBuilder(OleDbDataAdapter adapter) : base(adapter)
		{
		}
	}
}
