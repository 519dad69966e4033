/*
 * Reports failed OPC item-property reads to the message file and builds a time-ordered SELECT over
 * an archive table for a date range. CheckProperties pairs each property list with the
 * subscription item at the same index. MakeSqlStringForDateTime picks the date-literal syntax
 * according to the database format.
 */
using System;
using TordeVel;

namespace GALMEVIA
{
    class Global
    {
        /// <summary>
        /// Returns without logging when either input is null or empty. Otherwise it logs a FAULT
        /// message naming the item if a whole property list failed, and one more for each property
        /// whose result is not S_OK, naming the property by its index.
        /// </summary>
        internal static void CheckProperties(Opc.Da.ItemPropertyCollection[] propertyLists, Opc.Da.Subscription subscription)
        {
            if (propertyLists == null || propertyLists.Length < 1)
                return;
            if (subscription == null || subscription.Items == null || subscription.Items.Length < 1)
                return;
            // The loop stops at the shorter of the two arrays, so a count mismatch drops the extra
            // entries instead of indexing out of range.
            for (int i = 0; i < propertyLists.Length && i < subscription.Items.Length; i++)
            {
                string newName = subscription.Items[i].ItemName;
                if (propertyLists[i].ResultID.Succeeded() == false)
                    DebugInfo.AddMessageToMessageFile((short)DEBUGMODE.FAULT,
                                                      newName + " : GetProperties: " +
                                                      (OPCUTILS.GetErrorText(propertyLists[i].ResultID, subscription)));
                // Check if there's a iffy one
                for (int j = 0; j < propertyLists[i].Count; j++)
                {
                    if (propertyLists[i][j].ResultID != Opc.ResultID.S_OK)
                        DebugInfo.AddMessageToMessageFile((short)DEBUGMODE.FAULT, newName + " : Property" +
                                        j.ToString() + ": " + (OPCUTILS.GetErrorText(propertyLists[i][j].ResultID, subscription)));
                }
            }
        }

        /// <summary>
        /// Makes the query string for MSSQL with starttimes and stop times
        /// </summary>
        /// <param name="dtStart"></param>
        /// <param name="dtEnd"></param>
        /// <param name="nDbFormat"></param>
        /// <param name="szTable"></param>
        /// <returns></returns>
        internal static string MakeSqlStringForDateTime(DateTime dtStart, DateTime dtEnd, int nDbFormat, string szTable)
        {
            string strSql = null;
            // Any format other than MSSQLSERVER gets #-delimited literals written month first with
            // a two-digit year and no leading zeros.
            if (nDbFormat != (int)DATABASENAMES.MSSQLSERVER)
            {
                // Both bounds are inclusive, and the table name is concatenated exactly as given.
                strSql = "SELECT * FROM " + szTable +
                         " WHERE DateAndTime >= #" + dtStart.ToString("M-d-yy H:m:s") + "#" +
                         " AND DateAndTime <= #" + dtEnd.ToString("M-d-yy H:m:s") + "#" +
                         " ORDER BY DateAndTime";
            }
            else
            {
                // The SET DATEFORMAT dmy prefix makes SQL Server read the quoted day-first
                // literals as day-month-year, matching the "d-M-yyyy" format used for both bounds.
                strSql = "SET DATEFORMAT dmy SELECT * FROM " + szTable +
                         " WHERE DateAndTime >= '" + dtStart.ToString("d-M-yyyy H:m:s") + "'" +
                         " AND DateAndTime <= '" + dtEnd.ToString("d-M-yyyy H:m:s") + "'" +
                         " ORDER BY DateAndTime";
            }
            return strSql;
        }

    }
}
