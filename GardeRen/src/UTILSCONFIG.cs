using System;
using System.Data;
using System.Globalization;

using TordeVel;
using C1.Win.C1FlexGrid;

namespace GardeRen
{
	/// <summary>
	/// Writes edited grid cells back into the project tables (layouts see ConfigFG). A value
	/// the column cannot take (for example text in a number column) is refused: nothing of
	/// the edit is kept and the caller gets a negative result.
	/// </summary>
	public class UTILSCONFIG
	{
		/// <summary>
		/// Record grid of an Interfaces row. Returns its Nr, or -1 when refused or not found.
		/// </summary>
		public static Int16 AfterEditInterface(DataTable dt, C1FlexGrid fg)
		{
			short nr = Convert.ToInt16(fg[1, 1]);
			DataRow dr = FindRow(dt, "Nr", nr);
			if (dr == null || !RecordToRow(fg, dr))
				return -1;
			return nr;
		}

		/// <summary>
		/// Record grid of an item. The item's row in the item table grid fg2 is refreshed.
		/// Returns the PID, or -1 when refused or not found.
		/// </summary>
		public static Int32 AfterEditItem(DataTable dt, C1FlexGrid fg1, C1FlexGrid fg2)
		{
			int pid = Convert.ToInt32(fg1[1, 1]);
			DataRow dr = FindRow(dt, "PID", pid);
			if (dr == null || !RecordToRow(fg1, dr))
				return -1;
			for (int r = 1; r < fg2.Rows.Count; r++)
			{
				if (fg2[r, "PID"] != null && Convert.ToInt32(fg2[r, "PID"]) == pid)
				{
					for (int c = 0; c < fg2.Cols.Count; c++)
					{
						string szCol = fg2.Cols[c].Name;
						if (String.IsNullOrEmpty(szCol) || !dt.Columns.Contains(szCol))
							continue;
						if (dt.Columns[szCol].DataType == typeof(bool))
							fg2.SetCellCheck(r, c, (dr[szCol] is bool && (bool)dr[szCol]) ? CheckEnum.Checked : CheckEnum.Unchecked);
						else
							fg2[r, c] = (dr[szCol] == DBNull.Value) ? null : dr[szCol];
					}
				}
			}
			return pid;
		}

		/// <summary>
		/// Row nRow of the item table grid. Returns the PID, or -1 when refused or not found.
		/// </summary>
		public static Int32 AfterEditItemtable(DataTable dt, C1FlexGrid fg, int nRow)
		{
			int pid = Convert.ToInt32(fg[nRow, "PID"]);
			DataRow dr = FindRow(dt, "PID", pid);
			if (dr == null)
				return -1;
			object[] values = new object[fg.Cols.Count];
			try
			{
				for (int c = 0; c < fg.Cols.Count; c++)
				{
					string szCol = fg.Cols[c].Name;
					if (!String.IsNullOrEmpty(szCol) && dt.Columns.Contains(szCol))
						values[c] = ToColumnValue(dt.Columns[szCol], fg.GetCellCheck(nRow, c), fg[nRow, c]);
				}
			}
			catch (Exception ex)
			{
				MESSAGE.Exception(ex.Message);
				return -1;
			}
			for (int c = 0; c < fg.Cols.Count; c++)
			{
				string szCol = fg.Cols[c].Name;
				if (!String.IsNullOrEmpty(szCol) && dt.Columns.Contains(szCol) && !dt.Columns[szCol].ReadOnly
					&& !Object.Equals(dr[szCol], values[c]))
					dr[szCol] = values[c];
			}
			return pid;
		}

		private static DataRow FindRow(DataTable dt, string szKey, int nKey)
		{
			foreach (DataRow dr in dt.Rows)
			{
				if (dr.RowState != DataRowState.Deleted && dr[szKey] != DBNull.Value && Convert.ToInt32(dr[szKey]) == nKey)
					return dr;
			}
			return null;
		}

		/// <summary>
		/// Rows from 2 on: the value cell's UserData names the column. All values are converted
		/// before any is written.
		/// </summary>
		private static bool RecordToRow(C1FlexGrid fg, DataRow dr)
		{
			DataTable dt = dr.Table;
			object[] values = new object[fg.Rows.Count];
			try
			{
				for (int r = 2; r < fg.Rows.Count; r++)
				{
					string szCol = fg.GetUserData(r, 1) as string;
					if (szCol != null && dt.Columns.Contains(szCol))
						values[r] = ToColumnValue(dt.Columns[szCol], fg.GetCellCheck(r, 1), fg[r, 1]);
				}
			}
			catch (Exception ex)
			{
				MESSAGE.Exception(ex.Message);
				return false;
			}
			for (int r = 2; r < fg.Rows.Count; r++)
			{
				string szCol = fg.GetUserData(r, 1) as string;
				if (szCol != null && dt.Columns.Contains(szCol) && !dt.Columns[szCol].ReadOnly
					&& !Object.Equals(dr[szCol], values[r]))
					dr[szCol] = values[r];
			}
			return true;
		}

		/// <summary>
		/// Check boxes give bool, empty cells DBNull, everything else is converted to the
		/// column's type (throws when it does not fit).
		/// </summary>
		private static object ToColumnValue(DataColumn col, CheckEnum check, object value)
		{
			if (check == CheckEnum.Checked) return true;
			if (check == CheckEnum.Unchecked) return false;
			if (value == null || value == DBNull.Value)
				return DBNull.Value;
			if (col.DataType == typeof(string))
				return Convert.ToString(value);
			if (Convert.ToString(value).Trim() == "")
				return DBNull.Value;
			if (col.DataType == typeof(bool) && value is string)
				return Boolean.Parse((string)value);
			return Convert.ChangeType(value, col.DataType, CultureInfo.CurrentCulture);
		}
	}
}
