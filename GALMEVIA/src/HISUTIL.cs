/*
 * Resolves the history data directory from configuration and reduces raw history rows into one row
 * per hour, day, month or year. GetReductionDataTable walks the rows in order. It uses
 * GetPosInHisDataRow on the first row to find which four-column channel groups are selected. It
 * accumulates each group into the caller's REDUCTIONCHANNEL array, adding onto whatever those
 * channels already hold; InitReductionChannels sets their neutral starting values. When a row
 * reaches the current interval's end, MakeReductionValue turns the channels into one output row,
 * and the open interval is flushed after the loop.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Opc.Da;
using System.Data;
using Opc;
using Convert = System.Convert;
using TordeVel;

namespace GALMEVIA
{
	internal class HISUTIL
	{

		internal HISUTIL()
		{
		}

		internal static DBFILE GetHisPath(String ExecutingAssembly, CONFIG cnfData)
		{
			DBFILE return_value;
			string HisPath = null;
			return_value = new DBFILE();
			HisPath = ".\\HIS";

			if ((cnfData.szName == null) || (cnfData.szName.Trim() == ""))
				cnfData.szName = "Standard";

			if ((cnfData.szBaseDir == null) || (cnfData.szBaseDir.Trim() == ""))
				cnfData.szBaseDir = Application.StartupPath;
            
			if ((cnfData.szHisDir == null) || (cnfData.szHisDir.Trim() == ""))
				cnfData.szHisDir = "HIS";

			int iReplacePath = 2;
			// "..\\" is tested first because ".\\" also matches inside "..\\". A parent-relative
			// base removes two trailing segments from the assembly path, a current-relative base
			// removes one.
			int iPos = cnfData.szBaseDir.IndexOf("..\\");
			if (iPos == -1)
			{
				iReplacePath = 1;
				iPos = cnfData.szBaseDir.IndexOf(".\\");
			}

			if (iPos != -1)
			{
				String BaseDir = ExecutingAssembly;

				HisPath = cnfData.szBaseDir + cnfData.szHisDir;
				// Cuts the relative prefix, so ".\\HIS" becomes "HIS".
				HisPath = HisPath.Substring(iPos + 2);
				iPos = BaseDir.LastIndexOf("://");
				if (iPos != -1)
					BaseDir = BaseDir.Substring(iPos + 4);

				// The first pass drops the file name, the second the folder holding it.
				for (int i = 0; i < iReplacePath; i++)
				{
					iPos = BaseDir.LastIndexOf("/");
					if (iPos != -1)
						BaseDir = BaseDir.Substring(0, iPos);
				}


				return_value.BaseDir = BaseDir;
				return_value.SubDir = HisPath;
				HisPath = BaseDir + "\\" + HisPath;
				return_value.Path = HisPath; 
			}
			else
			{
				HisPath = cnfData.szBaseDir + "\\" + cnfData.szHisDir;
				return_value.BaseDir = cnfData.szBaseDir;
				return_value.SubDir = cnfData.szHisDir;
				return_value.Path = HisPath;
			}

			return return_value;
		}

		/// <summary>
		/// Returns one entry per selected item, in item order. The entry is the index of the row
		/// column (2, 6, 10, ...) whose value equals the item's PID. Items with PID 0 or no match
		/// get -1, -2, ... so that no two entries match each other or a real column.
		/// </summary>
		internal static ArrayList GetPosInHisDataRow(ArrayList selectedItems, DataRow dRow, Hashtable PIDs)

		{
			ArrayList return_value = new ArrayList();
			bool bFound = false;
			int iPos = -1;
			uint iPID = 0;

			foreach (String item in selectedItems)
			{
				bFound = false;

				iPID = NICEUTILS.GetPID(item, PIDs);
				if (iPID > 0)
				{
					for (int j = 2; j < dRow.ItemArray.Length; j += 4)
					{
						if ((dRow[j].GetType() != typeof(System.DBNull)) && Convert.ToUInt32(dRow[j]) == iPID)
						{
							return_value.Add(j);
							bFound = true;
							break;
						}
					}
				}
				if (!bFound)
					return_value.Add(iPos--);
			}
			return return_value;
		}
		
		/// <summary>
		/// Minimum starts at MaxValue and maximum at MinValue so the first value replaces both.
		/// Quality starts Good; pid is left untouched.
		/// </summary>
		internal static void InitReductionChannels(ref REDUCTIONCHANNEL[] rChannels)
		{
			Opc.Da.Quality qGood = Opc.Da.Quality.Good;
			
			for (int i = 0; i < rChannels.Length; i++)
			{
				rChannels[i].dArithmSum = 0;
				rChannels[i].nCount = 0;
				rChannels[i].dMinimum = double.MaxValue;
				rChannels[i].dMaximum = double.MinValue;
				rChannels[i].dTimeSum = 0;
				rChannels[i].dTimeCount = 0;
				rChannels[i].LastValueTime = new DateTime(0);
				rChannels[i].quality = qGood.GetCode();
				rChannels[i].modifier = 0;
			}
		}

		/// <summary>
		/// Returns null when DT or selectedItems is null. Clone copies only the schema, so the
		/// result holds only reduced rows.
		/// </summary>
		internal static DataTable GetReductionDataTable(ArrayList selectedItems, DataTable DT, ref REDUCTIONCHANNEL[] rChannels, short ProtType, short nMode, DateTime StartTime, DateTime EndTime, Hashtable PIDs)
		{

			ArrayList aPositions = new ArrayList();
			DataTable DTRed = null;
			DateTime dtNextInterval = new DateTime(0);
			DateTime dtNextStartInterval = dtNextInterval;
			DateTime dtLastMeas = StartTime;

			double dMeasValue = 0;
			string szValue = "";
			bool bFirst = false;
			if ((DT == null) || (selectedItems == null))
				return null;
			DTRed = DT.Clone();
			if (DTRed == null)
				return null;

			if (DT.Rows.Count > 0)
				aPositions = GetPosInHisDataRow(selectedItems, DT.Rows[0], PIDs);

			foreach (DataRow dataRow in DT.Rows)
			{
				DateTime dtMeas = GetDateValueFromDataRow(dataRow);
				
				// Both times start at zero, so the first row opens the first interval.
				if (dtNextStartInterval == dtNextInterval)
				{
                     dtNextStartInterval = MakeStartTimeValue(dtMeas, ProtType);
					 dtNextInterval = MakeEndTimeValue(dtNextStartInterval, ProtType);
				}
				// Rows earlier than the current interval start match neither branch and are
				// ignored.
				if ((dtMeas >= dtNextStartInterval) && (dtMeas < dtNextInterval))
				{
					// i advances only on selected groups, so channel k belongs to the k-th
					// selected group in column order, not in selectedItems order.
					int i = 0;
					// Time since the previous accumulated row; the first row is measured from
					// StartTime.
					TimeSpan tsRow = dtMeas.Subtract(dtLastMeas);
					for (int j = 0; (((j < ((dataRow.ItemArray.Length - 2) / 4)) && (i < rChannels.Length)));j++)
					{

						int idx = 2 + (j * 4);
						if (aPositions.Contains(idx))
						{
							int pos = aPositions.IndexOf(idx);
							int tmpQS = 0;

							szValue = "MeasValue" + (j + 1).ToString();
							dMeasValue = DBUTILS.GetDbValue(dMeasValue, szValue, dataRow);
						
							rChannels[i].dArithmSum += dMeasValue;
							rChannels[i].nCount++;
							rChannels[i].dMaximum = Math.Max(rChannels[i].dMaximum, dMeasValue);
							rChannels[i].dMinimum = Math.Min(rChannels[i].dMinimum, dMeasValue);
						
							TimeSpan ts = tsRow;
							rChannels[i].dTimeCount += ts.Ticks;
							// Adds in value-hours. Example: value 10 held 30 minutes
							// (18,000,000,000 ticks) adds 10 × 18e9 / 36e9 = 5.
							rChannels[i].dTimeSum += dMeasValue * ts.Ticks / TimeSpan.TicksPerHour;
						
							szValue = "PID" + (j + 1).ToString();
							rChannels[i].pid = DBUTILS.GetDbValue(rChannels[i].pid, szValue, dataRow);
						
							szValue = "Quality" + (j + 1).ToString();
							tmpQS = DBUTILS.GetDbValue(rChannels[i].quality, szValue, dataRow);
							// The first non-Good quality code sticks until the channels are reset.
							if (rChannels[i].quality == Opc.Da.Quality.Good.GetCode())
							{
								if (tmpQS != Opc.Da.Quality.Good.GetCode())
									rChannels[i].quality = tmpQS;
							}

							dtLastMeas = dtMeas;
							bFirst = true;
							i++;
						}
					}
				}
				else if (dtMeas >= dtNextInterval)
				{
					if (bFirst)
					{
						int i = 0;
						TimeSpan tsRow = dtMeas.Subtract(dtLastMeas);
						DataRow redRow = DTRed.NewRow();
						for (int j = 0; (((j < ((dataRow.ItemArray.Length - 2) / 4)) && (i < rChannels.Length)));j++)
						{
							int idx = 2 + (j * 4);
							if (aPositions.Contains(idx))
							{
								int pos = aPositions.IndexOf(idx);
								int tmpQS = 0;

								szValue = "MeasValue" + (j + 1).ToString();
								redRow[szValue] = MakeReductionValue(rChannels[i], nMode);
							
								szValue = "PID" + (j + 1).ToString();
								redRow[szValue] = rChannels[i].pid;
							
								// The reduced row is stamped with the end of the interval it
								// closes, truncated to the minute.
								redRow["DateAndTime"] = new DateTime(dtNextInterval.Year, dtNextInterval.Month, dtNextInterval.Day, dtNextInterval.Hour, dtNextInterval.Minute, 0);
								redRow["dwNanoSec"] = 99999999;
							
								szValue = "Quality" + (j + 1).ToString();
								redRow[szValue] = rChannels[i].quality;

								szValue = "MeasValue" + (j + 1).ToString();
								dMeasValue = DBUTILS.GetDbValue(dMeasValue, szValue, dataRow);
							
								// Reseeds rather than adds, so the gap since the last row counts
								// toward the new interval.
								rChannels[i].dArithmSum = dMeasValue;
								rChannels[i].nCount = 1;
								rChannels[i].dMaximum = dMeasValue;
								rChannels[i].dMinimum = dMeasValue;
						
								TimeSpan ts = tsRow;
								rChannels[i].dTimeCount = ts.Ticks;
								rChannels[i].dTimeSum = dMeasValue * ts.Ticks / TimeSpan.TicksPerHour;
							
								szValue = "PID" + (j + 1).ToString();
								rChannels[i].pid = DBUTILS.GetDbValue(rChannels[i].pid, szValue, dataRow);
							
								szValue = "Quality" + (j + 1).ToString();
								tmpQS = DBUTILS.GetDbValue(rChannels[i].quality, szValue, dataRow);
								if (rChannels[i].quality == Opc.Da.Quality.Good.GetCode())
								{
									if (tmpQS != Opc.Da.Quality.Good.GetCode())
										rChannels[i].quality = tmpQS;
								}
								dtLastMeas = dtMeas;
								
								i++;
							}
						}
						DTRed.Rows.Add(redRow);
						DTRed.AcceptChanges();
					}
					else
					{
						// Nothing was accumulated, so the channels are only reset and no row is
						// written.
						InitReductionChannels(ref rChannels);
						bFirst = false;
					}
					dtNextStartInterval = MakeStartTimeValue(dtMeas, ProtType);
					dtNextInterval = MakeEndTimeValue(dtNextStartInterval, ProtType);
				}
			}
			// Flushes the still-open last interval, stamped with its end time.
			if (bFirst)
			{
				int i = 0;
				DataRow redRow = DTRed.NewRow();
				for (int j = 0; (((j < ((redRow.ItemArray.Length - 2) / 4)) && (i < rChannels.Length)));j++)
				{
					int idx = 2 + (j * 4);
					if (aPositions.Contains(idx))
					{
						int pos = aPositions.IndexOf(idx);
						double tmpValue;

						szValue = "MeasValue" + (j + 1).ToString();
						tmpValue = MakeReductionValue(rChannels[i], nMode);
						redRow[szValue] = tmpValue;
							
						szValue = "PID" + (j + 1).ToString();
						redRow[szValue] = rChannels[i].pid;
							
						redRow["DateAndTime"] = new DateTime(dtNextInterval.Year, dtNextInterval.Month, dtNextInterval.Day, dtNextInterval.Hour, dtNextInterval.Minute, 0);
						redRow["dwNanoSec"] = 99999999;
							
						szValue = "Quality" + (j + 1).ToString();
						redRow[szValue] = rChannels[i].quality;

						i++;
					}
				}
				DTRed.Rows.Add(redRow);
				DTRed.AcceptChanges();
			}
			return DTRed;
		}

		/// <summary>
		/// Drops any sub-second part of DateAndTime, then adds dwNanoSec as TimeSpan ticks of 100
		/// ns. Example: 5,000,000 adds 0.5 s.
		/// </summary>
		static private DateTime GetDateValueFromDataRow(DataRow dRow)
		{
			DateTime dtBlock = (DateTime)dRow["DateAndTime"];
			DateTime dtMeas = new DateTime(dtBlock.Year, dtBlock.Month, dtBlock.Day, dtBlock.Hour, dtBlock.Minute, dtBlock.Second);
			TimeSpan ts;
			long lnanoSec = Convert.ToInt64(dRow["dwNanoSec"]);

			ts = new TimeSpan(lnanoSec);
			dtMeas = dtMeas.Add(ts);
			return dtMeas;
		}

		/// <summary>
		/// Mode 0 gives the arithmetic mean, or +Infinity with no samples. Mode 4 gives the
		/// time-weighted mean: 10 for 30 min plus 20 for 30 min gives 15 value-hours × 36e9 / 36e9
		/// ticks = 15, or -Infinity when no time elapsed. Unknown modes return Double.MinValue.
		/// </summary>
		static private double MakeReductionValue(REDUCTIONCHANNEL rChannel, short nMode)
		{
			switch (nMode)
			{
				case 0:
					if (rChannel.nCount > 0)
						return rChannel.dArithmSum  / rChannel.nCount;
					else
						return Double.PositiveInfinity;
				case 1:
					return rChannel.dMinimum;
				case 2:
					return rChannel.dMaximum;
				case 3:
					return rChannel.dArithmSum;
				case 4:
					if (rChannel.dTimeCount != 0)
						return rChannel.dTimeSum * TimeSpan.TicksPerHour / rChannel.dTimeCount;
					else
						return Double.NegativeInfinity;
				case 5:
					return rChannel.dTimeSum / 60;
				default:
					return Double.MinValue;
			}
		}

		/// <summary>
		/// Truncates to the start of the hour, day, month or year; other types return the time
		/// unchanged.
		/// </summary>
		static private DateTime MakeStartTimeValue(DateTime datTim, short ProtType)
		{

			switch(ProtType)
			{

				case 0:
					return new DateTime(datTim.Year, datTim.Month, datTim.Day, datTim.Hour, 0, 0, 0);
				case 1:
					return new DateTime(datTim.Year, datTim.Month, datTim.Day, 0, 0, 0, 0);
				case 2:
					return new DateTime(datTim.Year, datTim.Month, 1, 0, 0, 0, 0);
				case 3:
					return new DateTime(datTim.Year, 1, 1, 0, 0, 0, 0);
				default :
					return datTim; 
			}

		}

		/// <summary>
		/// Adds one unit of the type. Other types return the start itself, so the interval is
		/// empty.
		/// </summary>
		static private DateTime MakeEndTimeValue(DateTime StartTim, short ProtType)
		{

			switch(ProtType)
			{

				case 0:
					return StartTim.AddHours(1);
				case 1:
					return StartTim.AddDays(1);
				case 2:
					return StartTim.AddMonths(1);
				case 3:
					return StartTim.AddYears(1);
				default :
					return StartTim; 
			}

		}
	}
}
