using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

using TordeVel;

namespace GardeRen
{
	/// <summary>
	/// Writes the item rows to a file the user picks: CSV (header line with the column names,
	/// values separated by ';') or XML (the rows as a DataTable document with schema).
	/// Deleted rows are left out.
	/// </summary>
	public class Export
	{
		private string m_CultureString = "de";

		public Export(string CultureString)
		{
			m_CultureString = CultureString;
		}

		private string AskFileName(string szFilter, string szExt)
		{
			SaveFileDialog dlg = new SaveFileDialog();
			dlg.Filter = szFilter;
			dlg.DefaultExt = szExt;
			dlg.FileName = "Items." + szExt;
			if (dlg.ShowDialog() != DialogResult.OK)
				return null;
			return dlg.FileName;
		}

		public bool WriteToCSV(DataRowCollection rows)
		{
			string szFile = AskFileName("CSV (*.csv)|*.csv", "csv");
			if (szFile == null || rows.Count < 1)
				return false;
			try
			{
				DataTable dt = rows[0].Table;
				using (StreamWriter sw = new StreamWriter(szFile, false, Encoding.Default))
				{
					string[] fields = new string[dt.Columns.Count];
					for (int c = 0; c < dt.Columns.Count; c++)
						fields[c] = dt.Columns[c].ColumnName;
					sw.WriteLine(String.Join(";", fields));
					foreach (DataRow dr in rows)
					{
						if (dr.RowState == DataRowState.Deleted)
							continue;
						for (int c = 0; c < dt.Columns.Count; c++)
							fields[c] = CsvField(Convert.ToString(dr[c]));
						sw.WriteLine(String.Join(";", fields));
					}
				}
				return true;
			}
			catch (Exception ex)
			{
				MESSAGE.Exception(ex.Message);
			}
			return false;
		}

		/// <summary>
		/// A value with ';', '"' or a line break is quoted, inner quotes doubled.
		/// </summary>
		private static string CsvField(string s)
		{
			if (s.IndexOfAny(new char[] { ';', '"', '\r', '\n' }) < 0)
				return s;
			return "\"" + s.Replace("\"", "\"\"") + "\"";
		}

		public bool WriteToXML(DataRowCollection rows)
		{
			string szFile = AskFileName("XML (*.xml)|*.xml", "xml");
			if (szFile == null || rows.Count < 1)
				return false;
			try
			{
				DataTable dt = rows[0].Table.Clone();
				foreach (DataRow dr in rows)
				{
					if (dr.RowState != DataRowState.Deleted)
						dt.ImportRow(dr);
				}
				dt.WriteXml(szFile, XmlWriteMode.WriteSchema);
				return true;
			}
			catch (Exception ex)
			{
				MESSAGE.Exception(ex.Message);
			}
			return false;
		}
	}
}
