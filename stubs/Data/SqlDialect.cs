// Stand-in for the SQL dialects of Jet and SQL Server, as far as the suite's SQL uses them:
// turns that syntax into SQLite's. Translated are Jet #date# literals (month-day-year), the
// SQL Server prefix "SET DATEFORMAT dmy" with its quoted date strings, and in CREATE TABLE the
// Jet/SQL Server column types SQLite would not map back to the same .NET types (BYTE, LONG,
// ULONG, SINGLE, AUTOINCREMENT, int IDENTITY). Everything else runs as written.
using System;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace DataStandIn
{
	internal static class SqlDialect
	{
		private static readonly Regex s_DateFormat = new Regex(@"^\s*SET\s+DATEFORMAT\s+(\w{3})\s*;?\s*", RegexOptions.IgnoreCase);
		private static readonly Regex s_Date = new Regex(@"^\s*(\d{1,4})[-/.](\d{1,2})[-/.](\d{1,4})(?:\s+(\d{1,2}):(\d{1,2})(?::(\d{1,2}))?)?\s*$");
		private static readonly Regex s_CreateTable = new Regex(@"^\s*CREATE\s+TABLE\b", RegexOptions.IgnoreCase);
		private static readonly Regex s_ColumnType = new Regex(@"(\[[^\]]*\])\s*(AUTOINCREMENT|int\s+IDENTITY|ULONG|LONG|BYTE|SINGLE)\b", RegexOptions.IgnoreCase);

		/// <summary>
		/// Translates one statement. Text in '...' and [...] is kept, except quoted dates after SET
		/// DATEFORMAT. For example "SELECT * FROM M WHERE T >= #4-3-26 14:5:9#" becomes
		/// "SELECT * FROM M WHERE T >= '2026-04-03 14:05:09'", the form SQLite stores dates in.
		/// </summary>
		internal static string Translate(string szSql)
		{
			if (szSql == null) return null;
			string szOrder = null;
			Match m = s_DateFormat.Match(szSql);
			if (m.Success)
			{
				szOrder = m.Groups[1].Value.ToLowerInvariant();
				szSql = szSql.Substring(m.Length);
			}
			StringBuilder sb = new StringBuilder(szSql.Length);
			for (int i = 0; i < szSql.Length; i++)
			{
				char c = szSql[i];
				if (c == '\'')
				{
					int end = i + 1;
					while (end < szSql.Length && (szSql[end] != '\'' || (end + 1 < szSql.Length && szSql[end + 1] == '\'')))
						end += szSql[end] == '\'' ? 2 : 1;
					string szLiteral = szSql.Substring(i, Math.Min(end + 1, szSql.Length) - i);
					string szDate = szOrder != null && szLiteral.Length >= 2 ? IsoDate(szLiteral.Substring(1, szLiteral.Length - 2), szOrder) : null;
					sb.Append(szDate ?? szLiteral);
					i = end;
				}
				else if (c == '[')
				{
					int end = szSql.IndexOf(']', i);
					if (end < 0) end = szSql.Length - 1;
					sb.Append(szSql, i, end - i + 1);
					i = end;
				}
				else if (c == '#')
				{
					// Jet date literal: always month first.
					int end = szSql.IndexOf('#', i + 1);
					string szDate = end > i ? IsoDate(szSql.Substring(i + 1, end - i - 1), "mdy") : null;
					if (szDate == null) { sb.Append(c); continue; }
					sb.Append(szDate);
					i = end;
				}
				else sb.Append(c);
			}
			szSql = sb.ToString();
			if (s_CreateTable.IsMatch(szSql)) szSql = TranslateColumnTypes(szSql);
			return szSql;
		}

		/// <summary>
		/// Gives the quoted SQLite form 'yyyy-MM-dd HH:mm:ss' of a date written in the given
		/// day/month/year order, or null if the text is no date. Two-digit years fall in
		/// 1930-2029, as in Jet.
		/// </summary>
		private static string IsoDate(string szText, string szOrder)
		{
			Match m = s_Date.Match(szText);
			if (!m.Success) return null;
			string[] parts = { m.Groups[1].Value, m.Groups[2].Value, m.Groups[3].Value };
			// A four-digit first number means year-month-day whatever the order says.
			if (parts[0].Length == 4) szOrder = "ymd";
			int day = 0, month = 0, year = 0;
			for (int k = 0; k < 3; k++)
			{
				int n = int.Parse(parts[k], CultureInfo.InvariantCulture);
				switch (szOrder[k])
				{
					case 'd': day = n; break;
					case 'm': month = n; break;
					default:
						year = parts[k].Length <= 2 ? CultureInfo.InvariantCulture.Calendar.ToFourDigitYear(n) : n;
						break;
				}
			}
			int hour = m.Groups[4].Success ? int.Parse(m.Groups[4].Value, CultureInfo.InvariantCulture) : 0;
			int minute = m.Groups[5].Success ? int.Parse(m.Groups[5].Value, CultureInfo.InvariantCulture) : 0;
			int second = m.Groups[6].Success ? int.Parse(m.Groups[6].Value, CultureInfo.InvariantCulture) : 0;
			try
			{
				DateTime dt = new DateTime(year, month, day, hour, minute, second);
				return "'" + dt.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'";
			}
			catch (ArgumentOutOfRangeException)
			{
				return null;
			}
		}

		/// <summary>
		/// Column types in CREATE TABLE: Jet's BYTE, LONG, ULONG and SINGLE become TINYINT, INT,
		/// BIGINT and REAL (read back as Byte, Int32, Int64 and Single). An AUTOINCREMENT or
		/// int IDENTITY column becomes SQLite's INTEGER PRIMARY KEY AUTOINCREMENT, and the
		/// table's PRIMARY KEY clause naming just that column is dropped, as SQLite allows one.
		/// </summary>
		private static string TranslateColumnTypes(string szSql)
		{
			string szAutoColumn = null;
			szSql = s_ColumnType.Replace(szSql, delegate (Match m)
			{
				string szType = m.Groups[2].Value.ToUpperInvariant();
				string szCol = m.Groups[1].Value;
				if (szType == "AUTOINCREMENT" || szType.StartsWith("INT"))
				{
					szAutoColumn = szCol;
					return szCol + " INTEGER PRIMARY KEY AUTOINCREMENT";
				}
				if (szType == "LONG") return szCol + " INT";
				if (szType == "ULONG") return szCol + " BIGINT";
				if (szType == "BYTE") return szCol + " TINYINT";
				return szCol + " REAL";
			});
			if (szAutoColumn != null)
				szSql = Regex.Replace(szSql, @",\s*PRIMARY\s+KEY\s*\(\s*" + Regex.Escape(szAutoColumn) + @"\s*\)", "", RegexOptions.IgnoreCase);
			return szSql;
		}

		/// <summary>True if the statement has a "?" placeholder outside quotes and brackets.</summary>
		internal static bool HasPositionalPlaceholder(string szSql)
		{
			char cClose = '\0';
			foreach (char c in szSql)
			{
				if (cClose != '\0') { if (c == cClose) cClose = '\0'; }
				else if (c == '\'') cClose = '\'';
				else if (c == '[') cClose = ']';
				else if (c == '?') return true;
			}
			return false;
		}
	}
}
