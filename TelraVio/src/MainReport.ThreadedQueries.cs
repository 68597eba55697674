/*
 * Runs several queries at once, one new thread per query, and gathers their result tables into the
 * shared loDataSet. The calling thread spins until the number of added tables plus
 * lnFailedQueryCount reaches the number of queries. Both are reset at the start of each call, so
 * calls must not overlap.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Threading;

namespace TelraVio
{
    public partial class MainReport : ValidateConnection
    {
        /// <summary>
        /// Pairs one SQL query with the name its result table takes in loDataSet.
        /// </summary>
        private struct lcQueryList
        {
            public string lcQuery;
            public string lcTableName;
        }

        /// <summary>
        /// Worker threads increment this while the waiting loop reads it; it is what lets the loop
        /// end when a query throws.
        /// </summary>
        private int lnFailedQueryCount;

        /// <summary>
        /// Runs each query on its own thread and waits until every result table is in loDataSet.
        /// </summary>
        private void ExecuteQueryUsingThread(List<lcQueryList> lcList)
        {
            int lnTableCount = lcList.Count;
            lnFailedQueryCount = 0;
            loDataSet = new DataSet();

            Thread loThread;
            foreach (lcQueryList loQuery in lcList)
            {
                string lcNewQuery = loQuery.lcQuery;
                string lcTableName = loQuery.lcTableName;
                loThread = new Thread(() => ExecuteQuery(lcNewQuery, false, lcTableName));
                loThread.Start();
            }

            // Ends once every query has either added a table or failed; for example, with three
            // queries where one throws, 2 + 1 = 3. The loop has no timeout, so it only exits if
            // every worker finishes.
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
                // DataSet is not safe for concurrent writes, so table additions from worker
                // threads are serialised on loDataSet itself.
                lock (loDataSet)
                {
                    loDataSet.Tables.Add(loDataTable);
                }
            }
            catch (Exception ex)
            {
                // Without this increment, a failed query would add no table and the waiting loop
                // would never reach its target.
                Interlocked.Increment(ref lnFailedQueryCount);
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + lcQuery.ToString();
                }
            }
        }
    }
}
