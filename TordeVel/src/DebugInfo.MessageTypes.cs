using System;

namespace TordeVel
{
	/// <summary>
	/// Meldungsarten unter den Namen, die die Anzeigeformen verwenden; die Werte sind die von MSGTYPE.
	/// </summary>
	public partial class DebugInfo
	{
		public const short TYPE_ERROR = (short)MSGTYPE.ERROR;

		public class DbgLevel
		{
			public const short DBG_ERROR = (short)MSGTYPE.ERROR;
		}
	}
}
