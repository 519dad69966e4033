using System;
using System.Data;
using System.IO;

namespace TordeVel
{
	/// <summary>
	/// Lesen von Anwendungsdateien (Polygon der Alarmzonen)
	/// </summary>
	public class ReadWriteApplication
	{
		public ReadWriteApplication()
		{
		}

		/// <summary>
		/// Liest ein Polygon aus einer Excel-Datei (Blatt "Tabelle1", Spalten Xi und Yi, wie das
		/// Schema PolygonImport) über den Import-Konstruktor von DatabaseAccess.
		/// </summary>
		/// <param name="Polygon">erhält die Punkte (Xi und Yi gleich lang)</param>
		/// <param name="szFile">Polygondatei mit Pfad (.xls, die Endung darf fehlen)</param>
		/// <param name="szSoftwareType">Softwaretyp des Aufrufers</param>
		/// <param name="szCulture">Sprache der Meldungen</param>
		/// <returns>true, wenn die Tabelle gelesen wurde</returns>
		public bool ReadPolygon(ref POLYGONDATA Polygon, string szFile, string szSoftwareType, string szCulture)
		{
			try
			{
				string szPath = Path.GetDirectoryName(szFile);
				string szName = Path.GetFileName(szFile);
				if (szName.EndsWith(".xls", StringComparison.OrdinalIgnoreCase))
					szName = szName.Substring(0, szName.Length - 4);
				DBFILE dbFile = new DBFILE();
				dbFile.Path = szPath;
				dbFile.BaseDir = szPath;
				dbFile.FileName = szName;

				DatabaseAccess db = new DatabaseAccess(dbFile, szCulture);
				DataTable dt = null;
				bool bOk = db.GetDataTable(ref dt, "SELECT * FROM [Tabelle1$]", "Tabelle1");
				db.CloseDB();
				if (!bOk || dt == null)
					return false;

				Polygon.Xi = new double[dt.Rows.Count];
				Polygon.Yi = new double[dt.Rows.Count];
				for (int i = 0; i < dt.Rows.Count; i++)
				{
					Polygon.Xi[i] = DBUTILS.GetDbValue(0.0, "Xi", dt.Rows[i]);
					Polygon.Yi[i] = DBUTILS.GetDbValue(0.0, "Yi", dt.Rows[i]);
				}
				return true;
			}
			catch (Exception ex)
			{
				DebugInfo.AddMessageToLogFile((short)MSGTYPE.ERROR, "(" + szSoftwareType + ") ReadPolygon: " + ex.Message);
			}
			return false;
		}
	}

	/// <summary>
	/// Segmenttypen (Rampentypen) einer KS108-Spur, in der Reihenfolge der Typ-Auswahl im Editor
	/// (Zeit, Gradient, Halten, Sprung, jeweils ohne und mit Warten/Maximalzeit)
	/// </summary>
	public enum eRampenTyp
	{
		empty					= 0,	// Zeit
		tempGradientUnlimited	= 1,	// Gradient
		sprungDelay				= 2,	// Halten
		FastAction1				= 3,	// Sprung
		doppelPunkt				= 4,	// Zeit mit Warten
		TempStufenlosMaxZeit	= 5,	// Gradient mit Maximalzeit
		sprungdelayMaxZeit		= 6,	// Halten mit Warten
		FastAction2				= 7		// Sprung mit Warten
	}
}
