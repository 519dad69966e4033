using System;
using System.Data;

using TordeVel;

namespace GardeRen
{
	/// <summary>
	/// Adds and copies rows of the project's Items table. An item is named "CH" plus its
	/// four-digit PID (PID 121 gives "CH0121") unless an OPC item name is given; its hierarchy
	/// is the prefix, automatically "family/IFCn/ADRaa" (for example "ISO1745/IFC1/ADR01").
	/// Columns the table does not have are left out.
	/// </summary>
	public class MSIItemDB
	{
		private string m_CultureString = "de";

		public MSIItemDB(string CultureString)
		{
			m_CultureString = CultureString;
		}

		private static void Set(DataRow dr, string szCol, object value)
		{
			if (dr.Table.Columns.Contains(szCol))
				dr[szCol] = (value == null) ? DBNull.Value : value;
		}

		private static string AutoPrefix(DEVPARA dp)
		{
			return IFCTYPE.GetFamilyName(dp.IfcType) + "/IFC" + dp.IfcNr.ToString("0") + "/ADR" + dp.Addr.ToString("00");
		}

		private static DataRow NewItemRow(DataTable dt, DEVPARA dp, string szHierachie, string szItemName)
		{
			DataRow dr = dt.NewRow();
			Set(dr, "PID", dp.iPid);
			Set(dr, "Hierachie", szHierachie == null ? "" : szHierachie);
			Set(dr, "ItemName", szItemName);
			Set(dr, "GeraeteFamilie", (short)dp.IfcType);
			Set(dr, "GeraeteCodierung", dp.DevType);
			Set(dr, "Interfacenummer", (short)dp.IfcNr);
			Set(dr, "Adresse", dp.Addr);
			return dr;
		}

		/// <summary>
		/// One channel item for the device. bAutoPrefix builds the prefix; otherwise szPrefix
		/// (may be null) is the hierarchy.
		/// </summary>
		public void AddSingleItemToTable(DataTable dt, DEVPARA dp, string szPrefix, bool bAutoPrefix)
		{
			string szHierachie = bAutoPrefix ? AutoPrefix(dp) : szPrefix;
			DataRow dr = NewItemRow(dt, dp, szHierachie, "CH" + dp.iPid.ToString("0000"));
			dt.Rows.Add(dr);
		}

		/// <summary>
		/// One item for an OPC server item. The part of szItem after its last '/' is the item
		/// name, the part before it is added to the hierarchy.
		/// </summary>
		public void AddItemsWithOPCItemParameters(OPCITEMPARAMETER para, DataTable dt, DEVPARA dp, string szItem, bool bAutoPrefix)
		{
			string szHierachie = bAutoPrefix ? AutoPrefix(dp) : "";
			string szName = szItem;
			int n = szItem.LastIndexOf('/');
			if (n >= 0)
			{
				szHierachie = (szHierachie.Length > 0 ? szHierachie + "/" : "") + szItem.Substring(0, n);
				szName = szItem.Substring(n + 1);
			}
			DataRow dr = NewItemRow(dt, dp, szHierachie, szName);
			Set(dr, "Canonialtype", para.Canonialtype);
			Set(dr, "Accessrights", para.Accessrights);
			Set(dr, "Intervall", para.Scanrate);
			Set(dr, "Beschreibung", para.Description);
			Set(dr, "Einheit", para.EU);
			Set(dr, "LowEU", para.LowEU);
			Set(dr, "HighEU", para.HighEU);
			Set(dr, "LowInstrRange", para.MinVal);
			Set(dr, "HighInstrRange", para.MaxVal);
			Set(dr, "OPCItemName", para.ItemID);
			dt.Rows.Add(dr);
		}

		/// <summary>
		/// Copy of the item nOldPid with PID nNewPid and the name "CH" + nNewPid.
		/// </summary>
		public void CopySingleItemToTable(DataTable dt, int nOldPid, int nNewPid)
		{
			DataRow[] drs = dt.Select("PID = " + nOldPid.ToString());
			if (drs.Length < 1)
				return;
			DataRow dr = dt.NewRow();
			dr.ItemArray = drs[0].ItemArray;
			Set(dr, "PID", nNewPid);
			Set(dr, "ItemName", "CH" + nNewPid.ToString("0000"));
			dt.Rows.Add(dr);
		}
	}
}
