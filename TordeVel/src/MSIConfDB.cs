using System;
using System.IO;

namespace TordeVel
{
	/// <summary>
	/// Legt die Datenbanken eines neuen Projekts aus den Vorlagen im Templates-Ordner an
	/// </summary>
	public class MSIConfDB
	{
		/// <summary>
		/// Vorlage der Projektdatenbank (Geräte, Items, Interfaces ...)
		/// </summary>
		private const string PROJECT_TEMPLATE = "Project_tmpl.cdb";
		/// <summary>
		/// Vorlage der Programmgeber-Datenbank
		/// </summary>
		private const string PROGRAMMER_TEMPLATE = "Progr_tmpl.cdb";

		public MSIConfDB()
		{
		}

		/// <summary>
		/// Kopiert die Vorlagen nach szProject + ".cdb" und szProject + "_Progr.cdb".
		/// szProject ist der volle Pfad ohne Endung (Basis\Daten\Name); fehlende Ordner werden
		/// angelegt. Eine schon vorhandene Datei (z.B. im Projektdialog importiert) bleibt erhalten.
		/// </summary>
		/// <param name="szTemplatePath">Ordner mit den Vorlagen</param>
		/// <param name="szProject">Projektdatei ohne Endung</param>
		/// <returns>true, wenn beide Datenbanken danach vorhanden sind</returns>
		public bool CreateNewProjectDatabase(string szTemplatePath, string szProject)
		{
			try
			{
				string szDir = Path.GetDirectoryName(szProject);
				if (szDir != null && szDir.Length > 0 && !Directory.Exists(szDir))
					Directory.CreateDirectory(szDir);

				string szProjectDb = szProject + ".cdb";
				string szProgrDb = szProject + "_Progr.cdb";
				if (!File.Exists(szProjectDb))
					File.Copy(szTemplatePath + "\\" + PROJECT_TEMPLATE, szProjectDb);
				if (!File.Exists(szProgrDb))
					File.Copy(szTemplatePath + "\\" + PROGRAMMER_TEMPLATE, szProgrDb);
				return File.Exists(szProjectDb) && File.Exists(szProgrDb);
			}
			catch (Exception ex)
			{
				MESSAGE.Exception(ex.Message);
			}
			return false;
		}
	}
}
