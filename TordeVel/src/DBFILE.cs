/*
 * Groups path, file name, directory and executing-assembly strings into one value type.
 */
using System.IO;

namespace TordeVel
{
	#region Structures
	public struct DBFILE
	{
		public string				Path;
		public string				FileName;
		public string				BaseDir;
		public string				SubDir;
		public string				ExecutingAssembly;
			
	}
	#endregion
}
