/*
 * Builds and runs a query for one client's transaction history in one ISIN up to a date, and runs
 * a list of named queries in parallel into the shared loDataSet field.
 * GetDataForSummaryMakercheckerSubZoom reports status through its ref message and rethrows any
 * failure. ExecuteQueryUsingThread replaces loDataSet, then starts one thread per query. Each
 * thread calls ExecuteQuery, which adds its result as a named table under a lock. The caller spins
 * until the table count equals the number of queries or a thread has recorded an error.
 */
using System;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Text;
using System.Collections.Generic;
using System.Threading;


namespace TelraVio
{
    #region CDSL
    public partial class MISReports:ValidateConnection
    {
        #region GetDataForSummaryMakercheckerZoom
        #endregion GetDataForSummaryMakercheckerZoom

        #region GetDataForSummaryMakercheckerSubZoom
        /// <summary>
        /// To Get Report For Maker Checker Sub Zoom
        /// </summary>
        public DataTable GetDataForSummaryMakercheckerSubZoom(long vFirmnumber
                                                    ,DateTime vTodate
                                                    ,string vcclientboid
                                                    ,string vIsin
                                                    ,ref string lcErrorMessage  
                                                    ,bool lbReturnError = false)
        {
            StringBuilder loStringBuilder = null;
            string lcSortField = string.Empty, lcSortOrder = string.Empty;
            
            try
            {    
                loStringBuilder = new StringBuilder();

                loStringBuilder.AppendLine("  select tbltrnhistorynew.cisincode,                          ");
                loStringBuilder.AppendLine("  tblisin.cisinshortname           As cisinshortname,          ");
                loStringBuilder.AppendLine("  tbltrnhistorynew.DTRANSACTIONDATE   AS DTRANSACTIONDATE,     ");
                loStringBuilder.AppendLine("  tbltrnhistorynew.NCDSLTRANSACTIONNO as NCDSLTRANSACTIONNO,   ");
                loStringBuilder.AppendLine("  tbltrnhistorynew.ccdsldescription   As ccdsldescription,     ");
                loStringBuilder.AppendLine("  tbltrnhistorynew.nquantity          As nquantity,            ");
                loStringBuilder.AppendLine("  tbltrnhistorynew.cdrcr              as cdrcr,                ");
                loStringBuilder.AppendLine("  tbltrnhistorynew.nfeescode          as nfeescode,            ");
                loStringBuilder.AppendLine("  tbltrnhistorynew.cclientboid        as clboid,               ");
                loStringBuilder.AppendLine("  tbltrnhistorynew.NCDSLTRADENO       as NCDSLTRADENO          ");
                loStringBuilder.AppendLine(" from tbltrnhistorynew, tblisin, tblclmast                     ");
                // Single quotes are doubled so the value stays inside the SQL literal, and a null
                // client id becomes an empty string.
                loStringBuilder.AppendFormat("where tbltrnhistorynew.CCLIENTBOID = '{0}' ", (vcclientboid ?? string.Empty).Replace("'", "''"));
                // The .NET mask dd/MM/yyyy writes the same day/month/year layout that the SQL mask
                // dd/mm/yyyy reads back.
                loStringBuilder.AppendFormat("  and tbltrnhistorynew.DTRANSACTIONDATE <= to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                loStringBuilder.AppendLine("  and tbltrnhistorynew.NQUANTITY > 0                           ");
                // The firm number goes in unquoted because the column is compared as a number.
                loStringBuilder.AppendFormat("  and tbltrnhistorynew.nfirmnumber = {0} " , vFirmnumber);
                loStringBuilder.AppendFormat("  and tbltrnhistorynew.cisincode = '{0}' ", (vIsin ?? string.Empty).Replace("'", "''"));
                // The (+) outer join keeps transactions with no matching ISIN master row, leaving
                // cisinshortname null. The tblclmast join is inner, so only clients found for the
                // same firm are returned.
                loStringBuilder.AppendLine("  and tbltrnhistorynew.cisincode = tblisin.cisincode(+)        ");
                loStringBuilder.AppendLine("  And tbltrnhistorynew.cclientboid = tblclmast.cclientboid     ");
                loStringBuilder.AppendLine("  And tbltrnhistorynew.nfirmnumber = tblclmast.nfirmnumber     ");
                loStringBuilder.AppendLine("  and tbltrnhistorynew.cincludetransaction='Y'                 ");


                // The message is set to OK before execution; if ExecuteDataTable throws, the catch
                // block overwrites it.
                lcErrorMessage = "OK";
                return ExecuteDataTable(loStringBuilder.ToString());

            }
            catch (Exception ex)
            {
                // The message carries the stack trace rather than ex.Message. The query text is
                // appended only when lbReturnError is true, and the rethrow keeps the original
                // exception.
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + loStringBuilder.ToString();
                }
                throw;
            }

        }
        #endregion GetDataForSummaryMakercheckerSubZoom

        #region Thread Execution
        /// <summary>
        /// To Execute Query Using Thread
        /// </summary>
        private void ExecuteQueryUsingThread(List<lcQueryList> lcList)
        {
            int lcCount = 0;
            Thread llThread;
            Exception loThreadError = null;
            lcCount = lcList.Count;
            // A fresh DataSet is created on each call so that tables from an earlier run are not
            // counted by the wait loop below.
            loDataSet = new DataSet();
            foreach (lcQueryList loQueryList in lcList)
            {
                // The query and table name are copied into per-iteration locals, so each thread's
                // lambda captures its own pair.
                string lcNewQuery = loQueryList.lcQuery;
                string lcTableName = loQueryList.lcTableName;
                llThread = new Thread(() =>
                {
                    try
                    {
                        ExecuteQuery(lcNewQuery, false, lcTableName);
                    }
                    catch (Exception ex)
                    {
                        // Only the first failure is stored; errors from later threads are dropped.
                        Interlocked.CompareExchange(ref loThreadError, ex, null);
                    }
                });
                llThread.Start();
            }
            // Waits until every started query has added its table or one of them has failed; the
            // count is compared against the number of queries in the list.
            do
            {
            } while (loDataSet.Tables.Count != lcCount && Volatile.Read(ref loThreadError) == null);
            // Threads are not joined, so other queries may still be running when this throws. The
            // first error becomes the inner exception.
            if (loThreadError != null)
            {
                throw new Exception(loThreadError.Message, loThreadError);
            }
        }

        /// <summary>
        /// To Execute The Query Using Thread
        /// </summary>
        private void ExecuteQuery(string lcQuery,  bool lbReturnError, string lcTableName=null)
        {
            string lcErrorMessage = "";
            DataTable ldt = new DataTable();
            try
            {
                ldt = ExecuteDataTable(lcQuery.ToString());
                ldt.TableName = lcTableName;
                // Concurrent threads add to the same collection, so Add is serialized on the
                // collection object. An already-used table name makes Add throw, which goes
                // through the catch block below.
                lock (loDataSet.Tables)
                {
                    loDataSet.Tables.Add(ldt);
                }
                int h =loDataSet.Tables.Count;
            }
            
            catch (Exception ex)
            {
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                // The query and table name are logged before the rethrow. The local lcErrorMessage
                // is not returned, so the calling thread only sees the exception.
                WriteLog(string.Format("{0}{1}", lcQuery, Environment.NewLine));
                WriteLog(string.Format("{0}{1}", lcTableName, Environment.NewLine));
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + lcQuery.ToString();
                }
                throw;
            }
        }
        #endregion Thread Execution
    }
    #endregion CDSL
}
