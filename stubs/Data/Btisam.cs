// Stand-in for the BTISAM ADO.NET provider (PELRAVELBtisamDataProvider, "Provider=MSIBTISAMNT"):
// BtisamConnection, BtisamCommand, BtisamDataAdapter and BtisamCommandBuilder. The ISAM database
// "Data Source=<path>\<name>" is kept in its data file <name>.IDT, which is a SQLite file here
// (the index and dictionary files .IIX and .DIA have no counterpart).
using System.Data;
using System.Data.Common;
using DataStandIn;

namespace PELRAVELBtisamDataProvider
{
	public class BtisamConnection : StandInConnection
	{
		private readonly bool m_bCreating;

		/// <summary>
		/// schema describes the tables for the ISAM engine; SQLite keeps its own schema, so it
		/// is not needed. With bCreating the data file is created if it does not exist yet.
		/// </summary>
		public BtisamConnection(string connectionString, DataSet schema, bool bCreating) : base(connectionString)
		{
			m_bCreating = bCreating;
		}

		protected override bool MayCreate { get { return m_bCreating; } }

		protected override string DataFile(DbConnectionStringBuilder csb)
		{
			string szBase = Value(csb, "Data Source");
			return szBase == null ? null : szBase + ".IDT";
		}

		protected override DbCommand CreateDbCommand()
		{
			return new BtisamCommand(null, this);
		}
	}

	public class BtisamCommand : StandInCommand
	{
		public BtisamCommand(string cmdText, BtisamConnection connection)
			: base(cmdText, connection, new StandInParameterCollection())
		{
		}
	}

	public class BtisamDataAdapter : StandInDataAdapter
	{
		public BtisamDataAdapter(string selectCommandText, BtisamConnection selectConnection)
			: base(selectCommandText, selectConnection)
		{
		}
	}

	/// <summary>The BTISAM builder hands out its commands as properties.</summary>
	public class BtisamCommandBuilder : StandInCommandBuilder
	{
		public BtisamCommandBuilder(BtisamDataAdapter adapter) : base(adapter)
		{
		}

		public new DbCommand GetInsertCommand { get { return base.GetInsertCommand(); } }
		public new DbCommand GetUpdateCommand { get { return base.GetUpdateCommand(); } }
		public new DbCommand GetDeleteCommand { get { return base.GetDeleteCommand(); } }
	}
}
