using System;

namespace TordeVel
{
	/// <summary>
	/// Namen der Dateien und Registry-Schlüssel je Softwaretyp
	/// </summary>
	public class MSIFILES
	{
		/// <summary>
		/// Name der XML-Konfigurationsdatei (ohne Pfad; sie liegt neben dem Programm),
		/// z.B. "BLUEEDIT.config"
		/// </summary>
		public static string CONFIG(string szSoftwareType)
		{
			return szSoftwareType + ".config";
		}

		/// <summary>
		/// Hilfedatei, relativ zum Programmverzeichnis (der Aufrufer setzt StartupPath davor),
		/// z.B. "\BLUEEDIT_de.chm". Die Sprache ist der erste Teil der Culture ("de-DE" -> "de").
		/// </summary>
		public static string HELP(string szSoftwareType, string szCulture)
		{
			string szLang = "de";
			if (szCulture != null && szCulture.Trim().Length >= 2)
				szLang = szCulture.Trim().Substring(0, 2).ToLower();
			return "\\" + szSoftwareType + "_" + szLang + ".chm";
		}

		/// <summary>
		/// Registry-Schlüssel (unter HKEY_LOCAL_MACHINE) mit den Lizenzdaten des Softwaretyps
		/// </summary>
		public static string REGKEY(string szSoftwareType)
		{
			return "SOFTWARE\\PELRAVEL\\" + szSoftwareType;
		}
	}
}
