using System;
using System.Data;

using TordeVel;
using C1.Win.C1FlexGrid;

namespace GardeRen
{
	/// <summary>
	/// Programmer grids: the programmer table (grid column c = DataTable column c, so column 0
	/// is Prog_ID), the record of one programmer, and the two buttons for programs and tracks.
	/// </summary>
	public class ConfigProgrFG : ConfigFG
	{
		public ConfigProgrFG(C1FlexGrid fg, string CultureString) : base(fg, CultureString)
		{
		}

		public void SetProgrammerToGrid(DataTable dt, string szFilter)
		{
			SetTableToGrid(dt, dt.Select(szFilter, "Prog_ID"), 0);
		}

		public void SetKS108ProgrammerItemToGrid(DataTable dt, string szFilter)
		{
			SetRecordToGrid(dt, dt.Select(szFilter), "Prog_ID");
		}

		public void SetISO1745ProgrammerItemToGrid(DataTable dt, string szFilter)
		{
			SetRecordToGrid(dt, dt.Select(szFilter), "Prog_ID");
		}

		/// <summary>
		/// Prog_ID of the row that became selected, -1 for no programmer row.
		/// </summary>
		public short GetProgID(RangeEventArgs e)
		{
			return (short)GetProgIDOfRow(e.NewRange.r1);
		}

		/// <summary>
		/// Prog_ID of the selected row, -1 for no programmer row.
		/// </summary>
		public int GetProgID()
		{
			return GetProgIDOfRow(m_fg.Selection.r1);
		}

		private int GetProgIDOfRow(int r)
		{
			if (r < 1 || r >= m_fg.Rows.Count)
				return -1;
			return GetShort(r, "Prog_ID", -1);
		}

		public short GetAnalogTracks(int row) { return GetShort(row, "Nr_a_spur", 0); }
		public short GetDigitalTracks(int row) { return GetShort(row, "Nr_d_spur", 0); }
		public short GetNoSegments(int row) { return GetShort(row, "Anz_Segm", 0); }
		public short GetNoPrograms(int row) { return GetShort(row, "Nr_Progs", 0); }
		public short GetDevAddr(int row) { return GetShort(row, "DevAddr", 0); }

		private short GetShort(int row, string szCol, short sDefault)
		{
			try
			{
				object o = m_fg[row, szCol];
				if (o == null || o == DBNull.Value || Convert.ToString(o).Trim() == "")
					return sDefault;
				return Convert.ToInt16(o);
			}
			catch
			{
				return sDefault;
			}
		}

		/// <summary>
		/// Cell (0,0) opens the programs, cell (1,0) the tracks of programmer nPid. Both carry
		/// {Prog_ID, analog tracks, digital tracks, programs, segments, tracks} as style UserData.
		/// </summary>
		public void MakeProgrammerButtons(C1FlexGrid fg, short nPid, short nLFD, short nLTD, short nLFS, short nLTP, short nDevAddr)
		{
			short[] data = new short[] { nPid, nLFD, nLTD, nLTP, nLFS, (short)(nLFD + nLTD) };
			fg.Clear();
			fg.Rows.Fixed = 0;
			fg.Cols.Fixed = 0;
			fg.Rows.Count = 2;
			fg.Cols.Count = 2;
			fg.ShowButtons = ShowButtonsEnum.Always;
			fg[0, 0] = "Programme";
			fg[0, 1] = nLTP.ToString() + " x " + nLFS.ToString();
			fg[1, 0] = "Spuren";
			fg[1, 1] = nLFD.ToString() + " / " + nLTD.ToString();
			for (int r = 0; r < 2; r++)
			{
				CellStyle cs = fg.Styles.Add("ProgButton" + r.ToString() + "_" + nPid.ToString() + "_" + DateTime.Now.Ticks.ToString());
				cs.ComboList = "...";
				cs.UserData = data;
				fg.SetCellStyle(r, 0, cs);
			}
		}
	}
}
