/*
 * Runs report queries on parallel threads into one shared DataSet, and builds RTA lookup queries
 * for a firm. ExecuteQueryUsingThread starts one thread per query, each calling ExecuteQuery,
 * which either adds its result table under a lock or counts a failure. The caller then waits until
 * tables plus failures equal the number of queries. BuildRtaIdList turns id list text into a
 * parenthesized list of integers, and GetRTADematPendingListSingleData reports its outcome through
 * a ref message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;

namespace TelraVio
{
    public partial class RptLetters : ValidateConnection
    {
        /// <summary>
        /// Failures in the current batch, reset per batch and raised atomically by worker threads,
        /// so the wait can count them beside added tables.
        /// </summary>
        private int lnFailedQueryCount;

        private void ExecuteQueryUsingThread(List<lcQueryList> lcList)
        {
            // Expected number of outcomes, with one table or one failure per query.
            int lnTableCount = lcList.Count;
            lnFailedQueryCount = 0;
            loDataSet = new DataSet();

            Thread loThread;
            foreach (lcQueryList loQuery in lcList)
            {
                // Copied into locals so each thread's lambda captures its own query and table
                // name.
                string lcNewQuery = loQuery.lcQuery;
                string lcTableName = loQuery.lcTableName;

                loThread = new Thread(() => ExecuteQuery(lcNewQuery, false, lcTableName));
                loThread.Start();
            }

            // The wait ends only when every started query has added its table or failed; each
            // call starts loDataSet anew, so it holds no other tables. The empty loop spins on the
            // calling thread until then.
            while (loDataSet.Tables.Count + Thread.VolatileRead(ref lnFailedQueryCount) != lnTableCount)
            {
            }
        }

        private void ExecuteQuery(string lcQuery, bool lbReturnError, string lcTableName = null)
        {
            string lcErrorMessage = "";

            try
            {
                DataTable loDataTable = this.ExecuteDataTable(lcQuery.ToString());
                loDataTable.TableName = lcTableName;
                // Serializes table adds from concurrent worker threads into the shared DataSet.
                lock (loDataSet)
                {
                    loDataSet.Tables.Add(loDataTable);
                }
            }
            catch (Exception ex)
            {
                // Without this count, a throwing query would leave the caller's wait loop spinning
                // forever.
                Interlocked.Increment(ref lnFailedQueryCount);
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + lcQuery.ToString();
                }
            }
        }

        #region "9. RTA Pending List"
        
        #region "Data"

        private static string BuildRtaIdList(string lcIdList)
        {
            // Example: " ('12', 7) " becomes "('12', 7)", then "'12', 7", then items 12 and 7,
            // giving "(12,7)".
            string lcList = lcIdList.Trim();
            if (lcList.StartsWith("(") && lcList.EndsWith(")"))
            {
                lcList = lcList.Substring(1, lcList.Length - 2);
            }

            List<string> loIds = new List<string>();
            foreach (string lcItem in lcList.Split(','))
            {
                long lnId;
                // Surrounding spaces and single quotes are removed before parsing, and any
                // unparsable item, including the empty item from "()", makes the whole result
                // null.
                if (!long.TryParse(lcItem.Trim().Trim('\'').Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out lnId))
                {
                    return null;
                }

                loIds.Add(lnId.ToString(CultureInfo.InvariantCulture));
            }

            return "(" + string.Join(",", loIds) + ")";
        }

        #endregion "Data"

        #region "RTAPendingListData"

        /// <summary>
        /// Method to fetch data from the Database for RTA List Single Data
        /// </summary>
        /// <param name="lnFirmNumber">Firm Number</param>
        /// <param name="lcErrorMessage">Error Message</param>
        /// <returns>DataTable Having RTA List Data</returns>
        public DataTable GetRTADematPendingListSingleData(long lnFirmNumber, ref string lcErrorMessage)
        {
            string lcQuery = string.Empty;

            try
            {
                lcQuery = " select distinct  ";
                lcQuery += " tblrtamast.nrtaid as NRTACODE,tblrtamast.crtafirstname as CRTANAME  ";
                lcQuery += " from tblrtamast, tblphysicaltodemat, tblisin ";
                lcQuery += " where tblphysicaltodemat.cisincode = tblisin.cisincode ";
                lcQuery += " and tblisin.nrtaid = tblrtamast.nrtaid ";
                lcQuery += " and tblrtamast.crtastatus = 'A' ";
                // The parentheses keep the OR from escaping the firm and status filters that
                // follow.
                lcQuery += " and (tblphysicaltodemat.cdrnstatus = 'S' or tblphysicaltodemat.cdematpendingstatus = 'Setup') ";
                lcQuery += string.Format(" and tblphysicaltodemat.cdematpendingstatus is not null  ");
                lcQuery += string.Format(" and tblphysicaltodemat.nfirmnumber = {0} ", lnFirmNumber);

                // This is set before execution, and the catch overwrites it if the query throws.
                lcErrorMessage = "OK";
                return (ExecuteDataTable(lcQuery.ToString()));
            }
            catch (Exception ex)
            {
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                return null;
            }
        }

        #endregion "RTAPendingListData"

        #endregion "9. RTA Pending List"
    }
}
