/*
 * Builds four Oracle queries that reconcile imported bill rows against transaction-history rows
 * for one firm, one file code and an inclusive date range, then runs them on parallel threads into
 * the shared loDataSet field. GetDataForCompareFile picks fee-code and debit/credit filters from
 * the file code and writes the SQL text. It hands the texts to ExecuteQueryUsingThread, which
 * starts one thread per query and waits for all of them. Each thread calls ExecuteQuery, which
 * adds its result table to loDataSet under a lock. The caller gets back one table per query, each
 * told apart by its name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using TelraVio;
using System.Threading;
namespace TelraVio
{
    public partial class Import : ValidateConnection
    {
        /// <summary>
        /// Returns a data set with tables TblGr1 (bill rows), TblGr2 (history rows), TblGr3 (rows
        /// identical in both) and TblGr4 (rows that match on every key but differ in charge). On
        /// success lcErrorMessage is "OK"; on failure it is set and the exception is rethrown to
        /// the caller.
        /// </summary>
        public DataSet GetDataForCompareFile(long vFirmNumber, DateTime vFromdate, DateTime vTodate, string vFileCode, ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder lcQuery = new StringBuilder();
            StringBuilder lcQuery1 = new StringBuilder();
            StringBuilder lcQuery2 = new StringBuilder();
            StringBuilder lcQuery3 = new StringBuilder();
            String lcFeesCode = string.Empty;
            string lcAdditionalWhereCondition = string.Empty;
            // Doubles single quotes so the code can sit inside the quoted SQL literals below; a
            // null code stays null, and the switch then falls to its default case.
            string lcFileCode = vFileCode == null ? null : vFileCode.Replace("'", "''");
            try
            {
                lcQuery.AppendLine(" select tblimpbilltran.nfirmnumber, tblimpbilltran.dexecutiondate, tblimpbilltran.cclientboid, ");
                lcQuery.AppendLine(" tblimpbilltran.cisincode, tblisin.cisinshortname, tblimpbilltran.nquantity,tblimpbilltran.cdrcr, ");
                lcQuery.AppendLine(" tblimpbilltran.nclosingrate, tblimpbilltran.ncdslcharge,");
                // The ccompare key joins firm, date, client id, ISIN code, short name, quantity
                // and debit/credit into one string, so a bill row and a history row with the same
                // values give the same key. Oracle treats a null in || as empty, so a missing
                // short name just drops out of the key.
                lcQuery.AppendLine(" (tblimpbilltran.nfirmnumber || rtrim(to_char(tblimpbilltran.dexecutiondate, 'dd/mm/yyyy')) || rtrim(tblimpbilltran.cclientboid) ||  rtrim(tblimpbilltran.cisincode) || rtrim(tblisin.cisinshortname) ||  tblimpbilltran.nquantity || trim(tblimpbilltran.cdrcr)) as ccompare ");
                lcQuery.AppendLine(" from tblimpbilltran, tblisin ");
                lcQuery.AppendFormat(" WHERE tblimpbilltran.nfirmnumber = {0} ", vFirmNumber);
                // The Oracle (+) outer join keeps bill rows whose ISIN code has no tblisin row;
                // their short name comes back null.
                lcQuery.AppendFormat(" and tblimpbilltran.cisincode = tblisin.cisincode(+) ");
                // C# writes each date as day/month/year to match the to_date mask, so only the
                // calendar day is passed. The bounds are midnight of the from and to days.
                lcQuery.AppendFormat(" and tblimpbilltran.dexecutiondate >= to_date('{0}', 'dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                lcQuery.AppendFormat(" and tblimpbilltran.dexecutiondate <= to_date('{0}', 'dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                lcQuery.AppendFormat(" and tblimpbilltran.cfilecode = '{0}' ", lcFileCode);
                lcQuery.AppendFormat(" order by dexecutiondate ");


                // Default extra filter for history queries. The psor and psee cases replace it
                // with debit-only, and pior, piee and unpl blank it out, so the whitespace check
                // further down adds nothing for them.
                lcAdditionalWhereCondition = " and tbltrnhistorynew.ntransactiontype>=0  ";

                // Switches on the raw, unescaped file code and is case-sensitive. Any code not
                // listed, including null, leaves lcFeesCode empty, so the history queries get no
                // fee-code filter at all.
                switch (vFileCode)
                {
                    case "cicl":
                        lcFeesCode = " and (tbltrnhistorynew.nfeescode in ( 42 ,47 , 26 )) ";
                        break;
                    case "ciov":
                        lcFeesCode = " and (tbltrnhistorynew.nfeescode in ( 42 ,47 , 26 )) ";
                        break;
                    case "epay":
                        lcFeesCode = " and (tbltrnhistorynew.nfeescode= 23 ) ";
                        break;
                    case "ofse":
                        lcFeesCode = " and (tbltrnhistorynew.nfeescode in ( 10 ,11 , 12 ,13 ,14 , 15))";
                        break;
                    case "onse":
                        lcFeesCode = " and (tbltrnhistorynew.nfeescode in ( 6 , 7 ,8 , 9)) ";
                        break;
                    case "idse":
                        lcFeesCode = " and (tbltrnhistorynew.nfeescode in ( 16 , 17)) ";
                        break;
                    case "nscl":
                        lcFeesCode = " and (tbltrnhistorynew.nfeescode in ( 18 , 19)) ";
                        break;
                    case "remt":
                        lcFeesCode = " and (tbltrnhistorynew.nfeescode in (5 , 39)) ";
                        break;
                    case "psor":
                        lcFeesCode = " and (tbltrnhistorynew.nfeescode= 20 ) ";
                        lcAdditionalWhereCondition = " and tbltrnhistorynew.cdrcr= 'D' ";
                        break;
                    case "psee":
                        lcFeesCode = " and (tbltrnhistorynew.nfeescode= 20 ) ";
                        lcAdditionalWhereCondition = " and tbltrnhistorynew.cdrcr= 'D' ";
                        break;
                    case "pior":
                        lcFeesCode = " and (tbltrnhistorynew.nfeescode= 22 ) ";
                        lcAdditionalWhereCondition = " ";
                        break;
                    case "piee":
                        lcFeesCode = " and (tbltrnhistorynew.nfeescode= 22 ) ";
                        lcAdditionalWhereCondition = " ";
                        break;
                    case "unpl":
                        lcFeesCode = " and (tbltrnhistorynew.nfeescode= 21 ) ";
                        lcAdditionalWhereCondition = " ";
                        break;
                    default:
                        break;
                }

                // TblGr2 lists history rows for the same firm and dates, with a ccompare key built
                // in the same column order as TblGr1, so keys from the two tables can be compared
                // directly.
                lcQuery1.AppendFormat("      select tbltrnhistorynew.nfirmnumber, ");
                lcQuery1.AppendFormat("         tbltrnhistorynew.dtransactiondate ,  ");
                lcQuery1.AppendFormat("        tbltrnhistorynew.cclientboid,             ");
                lcQuery1.AppendFormat("        tbltrnhistorynew.cisincode,               ");
                lcQuery1.AppendFormat("        tblisin.cisinshortname,                   ");
                lcQuery1.AppendFormat("        tbltrnhistorynew.nquantity,               ");
                lcQuery1.AppendFormat("        tbltrnhistorynew.cdrcr,                   ");
                lcQuery1.AppendFormat("        tbltrnhistorynew.nCdslRateapplicable,     ");
                lcQuery1.AppendFormat("        tbltrnhistorynew.ncdslcharges,            ");
                lcQuery1.AppendFormat("        (tbltrnhistorynew.nfirmnumber ||  rtrim(to_char(tbltrnhistorynew.dtransactiondate, 'DD/MM/YYYY')) ||  rtrim(tbltrnhistorynew.cclientboid) ||    rtrim(tbltrnhistorynew.cisincode) || rtrim(tblisin.cisinshortname) ||  tbltrnhistorynew.nquantity || trim(tbltrnhistorynew.cdrcr)) as ccompare ");
                lcQuery1.AppendFormat("   from tbltrnhistorynew, tblisin  ");
                lcQuery1.AppendFormat("  WHERE tbltrnhistorynew.nfirmnumber =  {0} ", vFirmNumber);
                lcQuery1.AppendFormat("    and tbltrnhistorynew.cisincode = tblisin.cisincode(+) ");
                lcQuery1.AppendFormat("    and cincludetransaction = 'Y' ");
                lcQuery1.AppendFormat("    and tbltrnhistorynew.dtransactiondate >= to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                lcQuery1.AppendFormat("    and tbltrnhistorynew.dtransactiondate <= to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                // Fee and extra filters are added only when they hold text. A blank filter such as
                // " " from the pior case is skipped rather than appended.
                if (!string.IsNullOrWhiteSpace(lcFeesCode))
                {
                    lcQuery1.AppendFormat("{0}", lcFeesCode);
                }
                if (!string.IsNullOrWhiteSpace(lcAdditionalWhereCondition))
                {
                    lcQuery1.AppendFormat("{0}", lcAdditionalWhereCondition);
                }
                lcQuery1.AppendFormat("  order by dtransactiondate ");

                // TblGr3 uses INTERSECT, which matches by column position. The two selects must
                // therefore list the same number of columns, of compatible types, in the same
                // order. Only the fee filter is applied here, not lcAdditionalWhereCondition.
                lcQuery2.AppendFormat("   select tbltrnhistorynew.nfirmnumber, ");
                lcQuery2.AppendFormat("        tbltrnhistorynew.dtransactiondate ,            ");
                lcQuery2.AppendFormat("        tbltrnhistorynew.cclientboid as cclientboid,   ");
                lcQuery2.AppendFormat("       tbltrnhistorynew.cisincode,                     ");
                lcQuery2.AppendFormat("       tblisin.cisinshortname,                         ");
                lcQuery2.AppendFormat("       tbltrnhistorynew.nquantity,                     ");
                // For fee codes 20, 21 and 22 the history side puts null in the debit/credit
                // position. Oracle set operators treat two nulls as equal, so such rows intersect
                // only with bill rows whose cdrcr is also null.
                lcQuery2.AppendFormat("       (case                                           ");
                lcQuery2.AppendFormat("         when tbltrnhistorynew.nfeescode = 20 then     ");
                lcQuery2.AppendFormat("          null                                         ");
                lcQuery2.AppendFormat("         when tbltrnhistorynew.nfeescode = 21 then     ");
                lcQuery2.AppendFormat("          null                                         ");
                lcQuery2.AppendFormat("         when tbltrnhistorynew.nfeescode = 22 then     ");
                lcQuery2.AppendFormat("          null                                         ");
                lcQuery2.AppendFormat("         else                                          ");
                lcQuery2.AppendFormat("          tbltrnhistorynew.cdrcr                       ");
                lcQuery2.AppendFormat("       end) as cdrcr,                                  ");
                lcQuery2.AppendFormat("       tbltrnhistorynew.ncdslcharges                   ");
                lcQuery2.AppendFormat("  from tbltrnhistorynew, tblisin                       ");
                lcQuery2.AppendFormat(" WHERE tbltrnhistorynew.nfirmnumber = {0} ", vFirmNumber);
                lcQuery2.AppendFormat("   and tbltrnhistorynew.cisincode = tblisin.cisincode(+) ");
                lcQuery2.AppendFormat("   and cincludetransaction = 'Y' ");
                if (!string.IsNullOrWhiteSpace(lcFeesCode))
                {
                    lcQuery2.AppendFormat("{0}", lcFeesCode);
                }
                lcQuery2.AppendFormat("   and tbltrnhistorynew.dtransactiondate >=  to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                lcQuery2.AppendFormat("   and tbltrnhistorynew.dtransactiondate <=  to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                // INTERSECT returns distinct rows present in both selects. If two identical
                // history rows match one bill row, they show up once.
                lcQuery2.AppendFormat(" INTERSECT                                               ");
                lcQuery2.AppendFormat(" select tblimpbilltran.nfirmnumber,                      ");
                lcQuery2.AppendFormat("        tblimpbilltran.dexecutiondate ,                  ");
                lcQuery2.AppendFormat("          tblimpbilltran.cclientboid as cclientboid,     ");
                lcQuery2.AppendFormat("        tblimpbilltran.cisincode,                        ");
                lcQuery2.AppendFormat("        tblisin.cisinshortname,                          ");
                lcQuery2.AppendFormat("        tblimpbilltran.nquantity,                        ");
                lcQuery2.AppendFormat("        tblimpbilltran.cdrcr,                            ");
                lcQuery2.AppendFormat("        tblimpbilltran.ncdslcharge                       ");
                lcQuery2.AppendFormat("   from tblimpbilltran, tblisin                          ");
                lcQuery2.AppendFormat("  WHERE tblimpbilltran.nfirmnumber =  {0} ", vFirmNumber);
                lcQuery2.AppendFormat("    and tblimpbilltran.cisincode = tblisin.cisincode(+)  ");
                lcQuery2.AppendFormat("    and tblimpbilltran.dexecutiondate >= to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                lcQuery2.AppendFormat("    and tblimpbilltran.dexecutiondate <= to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                // cfilecode is unqualified. It resolves to tblimpbilltran because it is filtered
                // only in the bill half of the set.
                lcQuery2.AppendFormat("    and cfilecode = '{0}' ", lcFileCode);

                // TblGr4 joins history to bill rows on firm, date, client, ISIN, quantity and
                // debit/credit, then keeps only pairs whose charges differ. It returns both the
                // history charge and the bill charge, aliased ncdslrate. The client id column is
                // prefixed with chr(160).
                lcQuery3.AppendFormat("  select tbltrnhistorynew.nfirmnumber, ");
                lcQuery3.AppendFormat("  tbltrnhistorynew.dtransactiondate as dtransactiondate,   ");
                lcQuery3.AppendFormat("  chr(160) || tbltrnhistorynew.cclientboid as cclientboid, ");
                lcQuery3.AppendFormat("  tbltrnhistorynew.cisincode,                              ");
                lcQuery3.AppendFormat("  tblisin.cisinshortname,                                  ");
                lcQuery3.AppendFormat("  tbltrnhistorynew.nquantity,                              ");
                lcQuery3.AppendFormat("  (case                                                    ");
                lcQuery3.AppendFormat("    when tbltrnhistorynew.nfeescode = 20 then              ");
                lcQuery3.AppendFormat("     null                                                  ");
                lcQuery3.AppendFormat("    when tbltrnhistorynew.nfeescode = 21 then              ");
                lcQuery3.AppendFormat("     null                                                  ");
                lcQuery3.AppendFormat("    when tbltrnhistorynew.nfeescode = 22 then              ");
                lcQuery3.AppendFormat("     null                                                  ");
                lcQuery3.AppendFormat("    else                                                   ");
                lcQuery3.AppendFormat("     tbltrnhistorynew.cdrcr                                ");
                lcQuery3.AppendFormat("  end) as cdrcr,                                           ");
                lcQuery3.AppendFormat("  tbltrnhistorynew.ncdslcharges,                           ");
                lcQuery3.AppendFormat("  tblimpbilltran.ncdslcharge as ncdslrate                  ");
                lcQuery3.AppendFormat("   from tbltrnhistorynew, tblisin, tblimpbilltran              ");
                lcQuery3.AppendFormat(" WHERE tbltrnhistorynew.nfirmnumber = {0}      ", vFirmNumber);
                lcQuery3.AppendFormat("  and tbltrnhistorynew.cisincode = tblisin.cisincode(+)         ");
                lcQuery3.AppendFormat("  and cincludetransaction = 'Y'                                 ");
                if (!string.IsNullOrWhiteSpace(lcFeesCode))
                {
                    lcQuery3.AppendFormat("{0}", lcFeesCode);
                }
                // The OR of the two date ranges is wrapped in parentheses so it does not absorb
                // the AND conditions after it. Because the join also requires equal dates, the two
                // halves select the same pairs.
                lcQuery3.AppendFormat("  and ((tbltrnhistorynew.dtransactiondate >=   to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                lcQuery3.AppendFormat("  and tbltrnhistorynew.dtransactiondate <=    to_date('{0}','dd/mm/yyyy')) ", vTodate.ToString("dd/MM/yyyy"));
                lcQuery3.AppendFormat("  or  (tblimpbilltran.dexecutiondate >=   to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                lcQuery3.AppendFormat("  and tblimpbilltran.dexecutiondate <=  to_date('{0}','dd/mm/yyyy'))) ", vTodate.ToString("dd/MM/yyyy"));
                lcQuery3.AppendFormat("  and tbltrnhistorynew.nfirmnumber = tblimpbilltran.nfirmnumber               ");
                lcQuery3.AppendFormat("  and tbltrnhistorynew.dtransactiondate = tblimpbilltran.dexecutiondate       ");
                lcQuery3.AppendFormat("  and tbltrnhistorynew.cclientboid = tblimpbilltran.cclientboid               ");
                lcQuery3.AppendFormat("  and tbltrnhistorynew.cisincode = tblimpbilltran.cisincode                   ");
                lcQuery3.AppendFormat("  and tbltrnhistorynew.nquantity = tblimpbilltran.nquantity                   ");
                // Unlike TblGr3, this compares the raw cdrcr columns with =, so pairs where either
                // side is null are not returned.
                lcQuery3.AppendFormat("  and tbltrnhistorynew.cdrcr = tblimpbilltran.cdrcr                           ");
                // With <>, pairs where either charge is null are excluded, because a comparison
                // with null is never true. Equal charges are excluded too.
                lcQuery3.AppendFormat("  and tbltrnhistorynew.ncdslcharges <> tblimpbilltran.ncdslcharge             ");
                lcQuery3.AppendFormat("  and cfilecode = '{0}'     ", lcFileCode);

                // Pairs each SQL text with the table name its result will carry. Tables are added
                // as threads finish, so callers must look them up by name, not by position.
                var lcList = new List<lcQueryList>();
                lcQueryList lcList1;
                lcQueryList lcList2;
                lcQueryList lcList3;
                lcQueryList lcList4;
                lcList1 = new lcQueryList();
                lcList2 = new lcQueryList();
                lcList3 = new lcQueryList();
                lcList4 = new lcQueryList();


                lcList1.lcQuery = lcQuery.ToString();
                lcList1.lcTableName = "TblGr1";
                lcList2.lcQuery = lcQuery1.ToString();
                lcList2.lcTableName = "TblGr2";
                lcList3.lcQuery = lcQuery2.ToString();
                lcList3.lcTableName = "TblGr3";
                lcList4.lcQuery = lcQuery3.ToString();
                lcList4.lcTableName = "TblGr4";
                lcList.Add(lcList1);
                lcList.Add(lcList2);
                lcList.Add(lcList3);
                lcList.Add(lcList4);

                // Blocks until all four queries have finished or one has failed. It fills
                // loDataSet, which is the object returned below.
                ExecuteQueryUsingThread(lcList);
                lcErrorMessage = "OK";
                return loDataSet;
            }
            catch (Exception e)
            {
                // The message holds the stack trace, not the exception message. The bare throw
                // rethrows with the original stack, so the caller sees the exception and also this
                // ref string.
                lcErrorMessage = "Error : " + e.StackTrace.ToString();
                if (lbReturnError)
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : ";
                throw;
            }
        }

        /// <summary>
        /// Starts one thread per query, joins all of them, rethrows a worker failure if one was
        /// recorded, then loops until the data set holds one table per query. If several queries
        /// fail, only one recorded exception is rethrown.
        /// </summary>
        private void ExecuteQueryUsingThread(List<lcQueryList> lcList)
        {
            int lcExpectedCount = lcList.Count;
            Thread yourThread;
            Exception lcWorkerException = null;
            var lcThreads = new List<Thread>();
            // A new data set is created for every call, so a set returned by an earlier call is
            // not altered by this one.
            loDataSet = new DataSet();
            foreach (var item in lcList)
            {
                // Copies the item's fields into locals so each thread's lambda captures this
                // iteration's query and table name.
                var lcNewQuery = item.lcQuery;
                var lcTableName = item.lcTableName;
                yourThread = new Thread(() =>
                {
                    try
                    {
                        ExecuteQuery(lcNewQuery, false, lcTableName);
                    }
                    catch (Exception lcException)
                    {
                        // Stores the failure in a variable shared by all threads, since an
                        // exception thrown on a worker thread would not reach this method. It is
                        // read only after every thread has been joined.
                        lcWorkerException = lcException;
                    }
                });
                yourThread.Start();
                lcThreads.Add(yourThread);
            }
            foreach (var lcThread in lcThreads)
            {
                // Join waits for each worker in turn. After this loop, every thread has either
                // added its table or recorded an exception.
                lcThread.Join();
            }
            if (lcWorkerException != null)
            {
                // Sends the worker's failure on to GetDataForCompareFile's catch block before the
                // table-count loop runs.
                throw lcWorkerException;
            }
            // Returns once the table count equals the number of queries. It is reached only when
            // no worker recorded a failure, so each one has already added its table.
            while (loDataSet.Tables.Count != lcExpectedCount) { }
        }

        /// <summary>
        /// Runs one query through the inherited ExecuteDataTable, names the result and adds it to
        /// loDataSet. It is called concurrently, so the add is locked. Table names must be
        /// distinct, because DataTableCollection.Add throws on a duplicate name. Any failure is
        /// rethrown to the thread's catch block.
        /// </summary>
        private void ExecuteQuery(string lcQuery, bool lbReturnError, string lcTableName = null)
        {
            String lcError = "";
            try
            {
                DataTable lcDataTable = this.ExecuteDataTable(lcQuery.ToString());
                lcDataTable.TableName = lcTableName;
                // DataSet is not safe for concurrent writes, so the shared set itself serves as
                // the lock. This makes adds from the worker threads happen one at a time.
                lock (loDataSet)
                {
                    loDataSet.Tables.Add(lcDataTable);
                }
            }
            catch (Exception lcException)
            {
                // lcError is built only within this method. Callers see just the rethrown
                // exception.
                lcError = "Error : " + lcException.StackTrace.ToString();
                if (lbReturnError)
                    lcError = lcError + Environment.NewLine + "Query : " + lcQuery.ToString();
                throw;
            }
        }
    }
}
