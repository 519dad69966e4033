using System;
using System.Data;

namespace TordeVel
{
	/// <summary>
	/// Hilfsfunktionen für das Lesen von Datenbankwerten
	/// </summary>
	public class DBUTILS
	{
		/// <summary>
		/// Liest die Spalte szColumn aus row und wandelt den Wert in den Typ von defaultValue.
		/// Bei null-Zeile, fehlender Spalte, DBNull oder nicht wandelbarem Wert wird defaultValue
		/// zurückgegeben. Mit T = object wird der Wert unverändert geliefert.
		/// </summary>
		public static T GetDbValue<T>(T defaultValue, string szColumn, DataRow row)
		{
			try
			{
				if (row == null || szColumn == null || !row.Table.Columns.Contains(szColumn))
					return defaultValue;
				object obj = row[szColumn];
				if (obj == null || obj == DBNull.Value)
					return defaultValue;
				if (obj is T)
					return (T)obj;
				Type type = typeof(T);
				if (type.IsEnum)
				{
					if (obj is string)
						return (T)Enum.Parse(type, (string)obj, true);
					return (T)Enum.ToObject(type, obj);
				}
				return (T)Convert.ChangeType(obj, type);
			}
			catch
			{
				return defaultValue;
			}
		}

		/// <summary>
		/// Wert als Text, Zahlen im angegebenen Format (z.B. "0.0"); null/DBNull ergibt "".
		/// </summary>
		public static string GetValueStringFromObject(object obj, string szFormat)
		{
			if (obj == null || obj == DBNull.Value)
				return "";
			if (obj is IFormattable && !(obj is DateTime))
				return ((IFormattable)obj).ToString(szFormat, null);
			return obj.ToString();
		}
	}
}
