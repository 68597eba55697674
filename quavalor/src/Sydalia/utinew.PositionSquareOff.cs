/*
 * Builds three Oracle queries as SQL text, runs each through an OracleDataAdapter on the caller's
 * open connection, and returns the filled DataTable or null. Every method uses the same contract
 * with the library object passed in. It supplies the open connection gcConn and the firm number
 * gcFirmnumber, and it receives the adapter in moDataadapter and a status text in gcErrormessage.
 * Each path after the opening connection check closes the connection, so the caller has to reopen
 * it before the next query. The first two methods aggregate SCLEGALEND rows of transaction code
 * 103 with joined quantities and balances. The third fetches SCBUSUK rows whose references occur
 * in qualifying SCLEGALEND rows. Exceptions are logged with the SQL text and reported as null.
 */
using System;
using Microsoft.VisualBasic;
using System.Data;
using Oracle.ManagedDataAccess.Client;
namespace Sydalia
{
    public partial class utinew
    {
        /// <summary>
        /// Returns one aggregated row per SCLEGALEND group for code 103 rows with neither a
        /// settlement date nor a pending date. tnPreviousuyear selects between two modes. A value
        /// of 1 takes quantities from SCLEGALBAL closing balances, sets PURCHASEPROPORTIONATE to 0
        /// and keeps rows whose DPRDATE equals tdCurrentdate. Any other value sums SCTRANDETAIL
        /// purchase quantities, computes a proportion and keeps DPRDATE from tdCurrentdate onward.
        /// Null is returned for a closed connection, a bitness mismatch, an empty result or an
        /// exception, and gcErrormessage tells which.
        /// </summary>
        public DataTable PositionSquareoffdates(Velmera.ldclasslibrary loVelmera, DateTime tdCurrentdate, int tnPreviousuyear)
        {
            // Declared outside the try block so that the catch block can pass the SQL built so far
            // to the error log.
            string lcSqlstr = string.Empty;
            DataTable lodata = new DataTable();
            string lcErrPath = "";
            try
            {
            
                // A closed connection returns at once and leaves the connection alone; the message
                // is the only sign of the failure.
                if (loVelmera.gcConn.State != ConnectionState.Open)
                {
                    loVelmera.gcErrormessage = CONSTANTS.ErrorInConnection;
                                       return null;
                }

                // A 32-bit process on a 64-bit OS is refused before any SQL runs, and the
                // connection is closed just as on every later exit.
                if (Environment.Is64BitOperatingSystem)
                {
                    if (!Environment.Is64BitProcess)
                    {
                        loVelmera.gcErrormessage = CONSTANTS.ERROR_IN_X64_X86_Mismatch;
                        if (loVelmera.gcConn.State == System.Data.ConnectionState.Open)
                        {
                            loVelmera.gcConn.Close();
                        }
                        return null;
                    }
                }



                lcSqlstr = "";
                // The SELECT list draws only from SCLEGALEND up to the mode-dependent aggregates.
                // Each of these plain columns has to reappear in the GROUP BY below.
                lcSqlstr = lcSqlstr + " SELECT SCLEGALEND.CSEGMENTCODE, SCLEGALEND.CREFERENCE, SCLEGALEND.CTRANCODE, SCLEGALEND.CUSTOMERCODE, SCLEGALEND.SORTNAME, SCLEGALEND.CCOMPANYTYPE, SCLEGALEND.CSHORTNAME";
                lcSqlstr = lcSqlstr + " , SCLEGALEND.DDUEDATE, SCLEGALEND.DVALDATE, SCLEGALEND.NAMOUNT, SCLEGALEND.CCURRENCYCODE, SCLEGALEND.NCURRENCYFACTOR, SCLEGALEND.NEXCHANGERATE";
                lcSqlstr = lcSqlstr + " , SCLEGALEND.NINRATE, SCLEGALEND.NINDEXVALUE, SCLEGALEND.CUSER, SCLEGALEND.DDATE, SCLEGALEND.CTIME, SCLEGALEND.CBROKERCODE, SCLEGALEND.CINTERPRETEDBY";
                lcSqlstr = lcSqlstr + " , SCLEGALEND.NINTOTAUTO, SCLEGALEND.NINTOMANUAL, SCLEGALEND.NINTOAUTO, SCLEGALEND.NONTOAUTO, SCLEGALEND.NCINTOMANUAL, SCLEGALEND.NCINTACCAUTO";
                lcSqlstr = lcSqlstr + " , SCLEGALEND.NCINTOAUTO, SCLEGALEND.NINTOTMANUAL, SCLEGALEND.NCINTOTAUTO, SCLEGALEND.NINTOSAUTO, SCLEGALEND.NINTOAAUTO, SCLEGALEND.NINTOELOSQAUTO";
                // NETINTACCMANUAL adds the two manual columns without NVL, so a NULL in either
                // column gives a NULL sum rather than the other value.
                lcSqlstr = lcSqlstr + " , SCLEGALEND.NINTOMANUAL+SCLEGALEND.NINTOTMANUAL NETINTACCMANUAL, SCLEGALEND.NICINTOMANUAL, SCLEGALEND.NCINTOICAUTO, SCLEGALEND.NCINTOELOSQAUTO";
                lcSqlstr = lcSqlstr + " , SCLEGALEND.NICINTOELOSQAUTO, SCLEGALEND.NCINTOELOSQAUTO, SCLEGALEND.DPRDATE, SCLEGALEND.CSQRULE, SCLEGALEND.DPENDINGDATE ";
                // Mode 1 builds the quantity columns from SCLEGALBAL balances instead of
                // transaction details.
                if (tnPreviousuyear == 1)//HANDLING FOR existing OUtstanding
                {
                  // PURCHQTY here is the summed SCLEGALBAL closing balance, with NULL counted as
                  // 0. PURCHASEPROPORTIONATE is the literal 0, so callers see the same column
                  // names in both modes.
                  lcSqlstr = lcSqlstr + " , SUM(NVL(SCLEGALBAL.NCLOSEBALANCE,0)) PURCHQTY, 0 PURCHASEPROPORTIONATE,SUM(NVL(unsquared.PURCH,0)) NNONSQAUTO ";
                  lcSqlstr = lcSqlstr + " , SUM(NVL(unsquared.SALES,0)) NNONSQMANUAL";
                }
                else
                {
                // The proportion clamps a negative closing balance to 0 and divides it by the
                // purchase quantity. NVL turns a NULL quotient, for example from an unmatched left
                // join, into 0. A balance of 40 against a quantity of 100 gives 0.4, and a balance
                // of -5 gives 0. A zero quantity makes Oracle raise a divide-by-zero error, which
                // ends in the catch block.
                lcSqlstr = lcSqlstr + " , SUM(NVL(SCTRANDETAIL.NPURCHASEQTY,0)) PURCHQTY, SUM(NVL((CASE WHEN NCLOSEBALANCE< 0 THEN 0 ELSE NCLOSEBALANCE END)/NPURCHASEQTY,0)) PURCHASEPROPORTIONATE ";
                // NNONSQAUTO and NNONSQMANUAL carry the positive and negative SECUDUM balances
                // from the unsquared subquery below. They are 0 when no balance matches.
                lcSqlstr = lcSqlstr + " , SUM(NVL(unsquared.PURCH,0)) NNONSQAUTO ";
                lcSqlstr = lcSqlstr + " , SUM(NVL(unsquared.SALES,0)) NNONSQMANUAL";
                }
                // NAMOUNT is also a GROUP BY key, so this sum is NAMOUNT times the number of
                // joined rows in the group. Two SCTRANDETAIL matches against one SCLEGALBAL match
                // give twice NAMOUNT. The other SUM columns grow with the join fan-out in the same
                // way.
                lcSqlstr = lcSqlstr + " , SUM(SCLEGALEND.NAMOUNT) TOTALAMOUNT";
                lcSqlstr = lcSqlstr + " FROM SCLEGALEND";
                // Left joins keep every qualifying SCLEGALEND row even when it has no detail,
                // balance or SCBUSUK match. The missing columns then read as NULL, and the NVL
                // calls above turn them into 0.
                lcSqlstr = lcSqlstr + " LEFT JOIN SCTRANDETAIL ON SCLEGALEND.CFIRMNUMBER=SCTRANDETAIL.CFIRMNUMBER AND SCLEGALEND.CSEGMENTCODE=SCTRANDETAIL.CSEGMENTCODE AND SCLEGALEND.CTRANCODE=SCTRANDETAIL.CTRANCODE AND SCLEGALEND.CREFERENCE=SCTRANDETAIL.CREFERENCE";
                lcSqlstr = lcSqlstr + " LEFT JOIN SCLEGALBAL ON SCLEGALEND.CFIRMNUMBER=SCLEGALBAL.CFIRMNUMBER AND SCLEGALEND.CSEGMENTCODE=SCLEGALBAL.CSEGMENTCODE AND SCLEGALEND.CTRANCODE=SCLEGALBAL.CTRANCODE AND SCLEGALEND.CREFERENCE=SCLEGALBAL.CREFERENCE";
                lcSqlstr = lcSqlstr + " LEFT JOIN SCBUSUK ON SCLEGALEND.CFIRMNUMBER=SCBUSUK.CFIRMNUMBER AND SCLEGALEND.CSEGMENTCODE=SCBUSUK.CSEGMENTCODE AND  SCLEGALEND.CCOMPANYTYPE=SCBUSUK.CCOMPANYTYPE AND  SCLEGALEND.CSHORTNAME=SCBUSUK.CSHORTNAME AND  SCLEGALEND.CCOMPANYCODE=SCBUSUK.CCOMPANYCODE";
                //  'We are fetching the non statutory securities which are never reconciled. So if part of it are squared off in different trademode then we will end up in the issue
               lcSqlstr = lcSqlstr + " LEFT JOIN (select cfirmnumber,csegmentcode,customercode,sec,sum(purch) purch,sum(sales) sales from (SELECT ";
               // The inner query reads the firm's SECUDUM balances and splits each one by sign: a
               // positive balance goes to PURCH and the absolute value of a negative balance goes
               // to SALES. A balance of -30 gives PURCH 0 and SALES 30. The outer query then sums
               // these per firm, segment, customer and security.
               lcSqlstr = lcSqlstr + " SCBALANCE.CSEGMENTCODE,SCBALANCE.CEXTDUMCODE1 CUSTOMERCODE,SCBALANCE.CCOMPANYCODE SEC";
               lcSqlstr = lcSqlstr + " , case when SCBALANCE.NCLOSEBALANCE>0 then" ;
               lcSqlstr = lcSqlstr + " SCBALANCE.NCLOSEBALANCE  else 0 end PURCH" ;
               lcSqlstr = lcSqlstr + " , case when SCBALANCE.NCLOSEBALANCE<0"  ;
               lcSqlstr = lcSqlstr + " THEN ABS(SCBALANCE.NCLOSEBALANCE) else 0 end SALES, SCFIN.CFIRMNUMBER ";
               // The grouped firm number comes from SCFIN, not from SCBALANCE. A balance whose
               // segment and CEXTDUMCODE1 match no SCFIN branch therefore gets a NULL firm and
               // never joins to SCLEGALEND.
               lcSqlstr = lcSqlstr + " FROM SCBALANCE LEFT JOIN SCFIN ON SCBALANCE.CSEGMENTCODE  = SCFIN.CSEGMENTCODE AND SCBALANCE.CEXTDUMCODE1  = SCFIN.CFBRANCHCODE WHERE SCBALANCE.CFIRMNUMBER = :firmnumber";
               lcSqlstr = lcSqlstr + "  AND SCBALANCE.CTYPECODE= 'SECUDUM' ) ";
                // The balances attach to SCLEGALEND by firm, segment, security (CCOMPANYCODE) and
                // customer (CCUSTOMERCODE).
                lcSqlstr = lcSqlstr + "  group by cfirmnumber,csegmentcode,customercode,sec) unsquared ON unsquared.CFIRMNUMBER=SCLEGALEND.CFIRMNUMBER AND unsquared.CSEGMENTCODE=SCLEGALEND.CSEGMENTCODE AND unsquared.SEC=SCLEGALEND.CCOMPANYCODE AND unsquared.CUSTOMERCODE=SCLEGALEND.CCUSTOMERCODE";
                // The same :firmnumber placeholder appears twice in the statement and is filled by
                // the single named parameter added below.
                lcSqlstr = lcSqlstr + " WHERE SCLEGALEND.CFIRMNUMBER = :firmnumber";
                // Only rows with at least one positive automatic column are kept; NVL makes a NULL
                // column count as 0.
                lcSqlstr = lcSqlstr + " AND (NVL(SCLEGALEND.NINTOTAUTO,0)>0 OR NVL(SCLEGALEND.NICINTOAUTO,0)>0 OR NVL(SCLEGALEND.NICINTOELOSQAUTO,0)>0 OR NVL(SCLEGALEND.NINTOAAUTO,0)>0 OR NVL(SCLEGALEND.NINTOELOSQAUTO,0)>0) ";
                // A NULL CSQRULE counts as 'F', so rows with no rule set qualify together with the
                // explicit 'F' and 'D' rules.
                lcSqlstr = lcSqlstr + " AND (SCLEGALEND.CTRANCODE = '103') AND NVL(SCLEGALEND.CSQRULE,'F') IN('F','D') ";
                // NVL of the two dates is NULL only when both are NULL, so this keeps rows with
                // neither a settlement date nor a pending date.
                lcSqlstr = lcSqlstr + " AND NVL(SCLEGALEND.DSETTDATE,SCLEGALEND.DPENDINGDATE) IS NULL  ";
                if (tnPreviousuyear == 1)//HANDLING FOR existing OUtstanding
                {
                    // The date goes into the SQL as a literal, not a parameter. ToString uses the
                    // current culture's month abbreviation, so that abbreviation has to be one
                    // that Oracle's DD-MON-YYYY format accepts under the session language.
                    // Equality matches only DPRDATE values at midnight of that day.
                    lcSqlstr = lcSqlstr + " AND SCLEGALEND.DPRDATE = TO_DATE('" + tdCurrentdate.ToString("dd-MMM-yyyy") + "','DD-MON-YYYY') ";
                }
                else
                {
                // Subtracting 1 from an Oracle date gives the previous midnight. For a given day
                // D, any DPRDATE from D onward passes, and so does a DPRDATE later than midnight
                // on day D-1.
                lcSqlstr = lcSqlstr + " AND SCLEGALEND.DPRDATE > TO_DATE('" + tdCurrentdate.ToString("dd-MMM-yyyy") + "','DD-MON-YYYY')-1  ";
                }
                   
                // Oracle requires every non-aggregated select expression here, including the
                // unaliased NINTOMANUAL+NINTOTMANUAL sum. A column added to the SELECT list has to
                // be added here too, or the query fails.
                lcSqlstr = lcSqlstr + " GROUP BY SCLEGALEND.CSEGMENTCODE, SCLEGALEND.CREFERENCE, SCLEGALEND.CTRANCODE, SCLEGALEND.CUSTOMERCODE, SCLEGALEND.SORTNAME, SCLEGALEND.CCOMPANYTYPE";
                lcSqlstr = lcSqlstr + " , SCLEGALEND.CSHORTNAME, SCLEGALEND.DDUEDATE, SCLEGALEND.DVALDATE, SCLEGALEND.NAMOUNT, SCLEGALEND.CCURRENCYCODE, SCLEGALEND.NCURRENCYFACTOR";
                lcSqlstr = lcSqlstr + " , SCLEGALEND.NEXCHANGERATE, SCLEGALEND.NINRATE, SCLEGALEND.NINDEXVALUE, SCLEGALEND.CUSER, SCLEGALEND.DDATE, SCLEGALEND.CTIME, SCLEGALEND.CBROKERCODE";
                lcSqlstr = lcSqlstr + " , SCLEGALEND.CINTERPRETEDBY, SCLEGALEND.NINTOTAUTO, SCLEGALEND.NINTOMANUAL, SCLEGALEND.NINTOAUTO, SCLEGALEND.NONTOAUTO, SCLEGALEND.NCINTOMANUAL";
                lcSqlstr = lcSqlstr + " , SCLEGALEND.NCINTACCAUTO, SCLEGALEND.NCINTOAUTO, SCLEGALEND.NINTOTMANUAL, SCLEGALEND.NCINTOTAUTO, SCLEGALEND.NINTOSAUTO, SCLEGALEND.NINTOAAUTO";
                lcSqlstr = lcSqlstr + " , SCLEGALEND.NINTOELOSQAUTO, NINTOMANUAL+NINTOTMANUAL, SCLEGALEND.NICINTOMANUAL, SCLEGALEND.NCINTOICAUTO, SCLEGALEND.NCINTOELOSQAUTO";
                lcSqlstr = lcSqlstr + " , SCLEGALEND.NICINTOELOSQAUTO, SCLEGALEND.NCINTOELOSQAUTO, SCLEGALEND.DPRDATE, SCLEGALEND.CSQRULE, SCLEGALEND.DPENDINGDATE";
                
                
               
                OracleCommand loCommand = new OracleCommand(lcSqlstr, loVelmera.gcConn);
                // Binding by name lets the one firmnumber parameter fill both occurrences of the
                // placeholder. Positional binding would expect one parameter per occurrence.
                loCommand.BindByName = true;
                loCommand.Parameters.Add("firmnumber", loVelmera.gcFirmnumber);
                // The adapter is stored on the shared library object, and it replaces whatever
                // adapter an earlier call left there.
                loVelmera.moDataadapter = new OracleDataAdapter(loCommand);
                loVelmera.moDataadapter.Fill(lodata);

                // An empty result is returned as null, like a failure. Callers tell the two apart
                // only through gcErrormessage.
                if (lodata.Rows.Count == 0)
                {
                    loVelmera.gcErrormessage = CONSTANTS.ERROR_INEMPTYDATATABLE;
                    if (loVelmera.gcConn.State == System.Data.ConnectionState.Open)
                    {
                        loVelmera.gcConn.Close();
                    }
                    return null;
                }

                // The success text joins "Success" and the row count with no separator, so 12 rows
                // give "Success12".
                loVelmera.gcErrormessage = "Success" + lodata.Rows.Count;
                if (loVelmera.gcConn.State == System.Data.ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }
                return lodata;
            }
            catch (Exception ex)
            {
                // Takes the stack trace text that follows its first " at " match for the message.
                // The start index skips the four characters of the match and then two more.
                lcErrPath = string.Empty;
                if (System.Text.RegularExpressions.Regex.IsMatch(ex.StackTrace, " at "))
                {
                    // A match at index 0 leaves the path empty, because only a match after the
                    // start of the trace is used.
                    if (System.Text.RegularExpressions.Regex.Match(ex.StackTrace, " at ").Index > 0)
                    {
                        // For a trace that begins with three spaces and then "at ", the match is
                        // at index 2, so the copied text starts at index 8.
                        lcErrPath = Convert.ToString(ex.StackTrace.Substring(ex.StackTrace.IndexOf(" at ", 0) + 6));
                    }
                }

                // The error message combines the exception text, the method name found by
                // reflection and the extracted trace fragment.
                loVelmera.gcErrormessage = "Error : " + ex.Message + Environment.NewLine + "Error in method " + System.Reflection.MethodBase.GetCurrentMethod().Name + " => Line  " + lcErrPath;
                // The log receives the method name, the full stack trace, the composed message,
                // the firm number and the SQL text built up to the failure.
                loVelmera.WriteToErrorLog(System.Reflection.MethodBase.GetCurrentMethod().Name, ex.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, "", lcSqlstr);
                if (loVelmera.gcConn.State == System.Data.ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }
                return null;

            }
        }

        /// <summary>
        /// Returns aggregated code 103 SCLEGALEND rows whose pending date is set, or whose
        /// settlement date is set when there is no pending date, and that fall on tdCurrentdate.
        /// The rule and auto-column filters resemble those of the square-off query. The result adds
        /// a per-reference UKLOGFILE record count and the signed SECUDUM balances. Connection
        /// handling, the bitness check, the empty-result null and the error logging work exactly as
        /// in PositionSquareoffdates.
        /// </summary>
        public DataTable Autopostionsqoffreconcile(Velmera.ldclasslibrary loVelmera, DateTime tdCurrentdate)
        {
            // Declared before the try block so that the catch block can log the partly built SQL.
            string lcSqlstr = string.Empty;
            DataTable lodata = new DataTable();
            string lcErrPath = "";
            try
            {

                // This returns without closing anything because the connection is already not
                // open.
                if (loVelmera.gcConn.State != ConnectionState.Open)
                {
                    loVelmera.gcErrormessage = CONSTANTS.ErrorInConnection;
                    return null;
                }

                // A 32-bit process on a 64-bit OS gets the mismatch message and a closed
                // connection before any SQL is built.
                if (Environment.Is64BitOperatingSystem)
                {
                    if (!Environment.Is64BitProcess)
                    {
                        loVelmera.gcErrormessage = CONSTANTS.ERROR_IN_X64_X86_Mismatch;
                        if (loVelmera.gcConn.State == System.Data.ConnectionState.Open)
                        {
                            loVelmera.gcConn.Close();
                        }
                        return null;
                    }
                }


                lcSqlstr = "";
                // This column list adds CCUSERID to the one used by the square-off query and has
                // no mode switch. Every plain column listed here also appears in the GROUP BY
                // below.
                lcSqlstr = lcSqlstr + " SELECT SCLEGALEND.CSEGMENTCODE, SCLEGALEND.CREFERENCE, SCLEGALEND.CTRANCODE, SCLEGALEND.CUSTOMERCODE, SCLEGALEND.CCUSERID, SCLEGALEND.SORTNAME";
                lcSqlstr = lcSqlstr + " , SCLEGALEND.CCOMPANYTYPE, SCLEGALEND.CSHORTNAME, SCLEGALEND.DDUEDATE, SCLEGALEND.DVALDATE, SCLEGALEND.NAMOUNT, SCLEGALEND.CCURRENCYCODE";
                lcSqlstr = lcSqlstr + " , SCLEGALEND.NCURRENCYFACTOR, SCLEGALEND.NEXCHANGERATE, SCLEGALEND.NINRATE, SCLEGALEND.NINDEXVALUE, SCLEGALEND.CUSER, SCLEGALEND.DDATE";
                lcSqlstr = lcSqlstr + " , SCLEGALEND.CTIME, SCLEGALEND.CBROKERCODE, SCLEGALEND.CINTERPRETEDBY, SCLEGALEND.NINTOTAUTO, SCLEGALEND.NINTOMANUAL, SCLEGALEND.NINTOAUTO";
                lcSqlstr = lcSqlstr + " , SCLEGALEND.NONTOAUTO, SCLEGALEND.NCINTOMANUAL, SCLEGALEND.NCINTACCAUTO, SCLEGALEND.NCINTOAUTO, SCLEGALEND.NINTOTMANUAL";
                lcSqlstr = lcSqlstr + " , SCLEGALEND.NCINTOTAUTO, SCLEGALEND.NINTOSAUTO, SCLEGALEND.NINTOAAUTO, SCLEGALEND.NINTOELOSQAUTO";
                lcSqlstr = lcSqlstr + " , SCLEGALEND.NINTOMANUAL + SCLEGALEND.NINTOTMANUAL NETTINT, SCLEGALEND.NICINTOMANUAL, SCLEGALEND.NCINTOICAUTO, SCLEGALEND.NCINTOICAUTO";
                // PURCHQTY sums purchase quantities without NVL. When no detail row matches, the
                // result is NULL rather than 0.
                lcSqlstr = lcSqlstr + " , SCLEGALEND.NICINTOELOSQAUTO, SCLEGALEND.DPRDATE, SCLEGALEND.CSQRULE, SCLEGALEND.DPENDINGDATE, SUM(SCTRANDETAIL.NPURCHASEQTY) PURCHQTY ";
                // COUNTRECORD sums the UKLOGFILE count joined below, with NULL treated as 0. A
                // reference with no log rows reads 0, and one with three log rows and two detail
                // matches reads 6 because of the join fan-out.
                lcSqlstr = lcSqlstr + " , SUM(NVL((CASE WHEN NCLOSEBALANCE< 0 THEN 0 ELSE NCLOSEBALANCE END)/NPURCHASEQTY,0)) PURCHASEPROPORTIONATE , SUM(NVL(SELECTED.COUNTREC,0)) COUNTRECORD ";
                // PURCHUNSQ and SALEUNSQ hold the positive and negative halves of the matching
                // SECUDUM balances under names different from those in the square-off query.
                lcSqlstr = lcSqlstr + " , SUM(NVL(unsquared.PURCH,0)) PURCHUNSQ ";
                lcSqlstr = lcSqlstr + " , SUM(NVL(unsquared.SALES,0)) SALEUNSQ ";
                // NAMOUNT is also grouped, so this sum equals NAMOUNT multiplied by the number of
                // joined rows in the group.
                lcSqlstr = lcSqlstr + " , SUM(SCLEGALEND.NAMOUNT) TOTALAMOUNT";
                lcSqlstr = lcSqlstr + " FROM SCLEGALEND";
                // Detail and balance rows are matched on firm, segment, transaction code and
                // reference, and the left joins keep SCLEGALEND rows without a match.
                lcSqlstr = lcSqlstr + " LEFT JOIN SCTRANDETAIL ON SCLEGALEND.CFIRMNUMBER = SCTRANDETAIL.CFIRMNUMBER AND SCLEGALEND.CSEGMENTCODE=SCTRANDETAIL.CSEGMENTCODE ";
                lcSqlstr = lcSqlstr + " AND SCTRANDETAIL.CTRANCODE=SCLEGALEND.CTRANCODE AND SCTRANDETAIL.CREFERENCE=SCLEGALEND.CREFERENCE";
                lcSqlstr = lcSqlstr + " LEFT JOIN SCLEGALBAL ON SCLEGALEND.CFIRMNUMBER=SCLEGALBAL.CFIRMNUMBER AND SCLEGALEND.CSEGMENTCODE=SCLEGALBAL.CSEGMENTCODE AND SCLEGALEND.CTRANCODE=SCLEGALBAL.CTRANCODE AND SCLEGALEND.CREFERENCE=SCLEGALBAL.CREFERENCE";

                //  'We are fetching the non statutory securities which are never reconciled. So if part of it are squared off in different trademode then we will end up in the issue
              lcSqlstr = lcSqlstr + " LEFT JOIN (select cfirmnumber,csegmentcode,customercode,sec,sum(purch) purch,sum(sales) sales from (	SELECT ";
              // Each SECUDUM balance is split by sign into PURCH and SALES, so a closing balance
              // of 25 gives PURCH 25 and SALES 0. The split values are then summed per firm,
              // segment, customer and security.
              lcSqlstr = lcSqlstr + " SCBALANCE.CSEGMENTCODE,SCBALANCE.CEXTDUMCODE1 CUSTOMERCODE,SCBALANCE.CCOMPANYCODE SEC";
              lcSqlstr = lcSqlstr + " , case when SCBALANCE.NCLOSEBALANCE>0 then " ;
              lcSqlstr = lcSqlstr + " SCBALANCE.NCLOSEBALANCE  else 0 end PURCH" ;
              lcSqlstr = lcSqlstr + " , case when SCBALANCE.NCLOSEBALANCE<0" ;
              lcSqlstr = lcSqlstr + " THEN abs(SCBALANCE.NCLOSEBALANCE) else 0 end SALES, SCFIN.CFIRMNUMBER ";
              // The firm column of this subquery comes from SCFIN, so balances without an SCFIN
              // branch match have a NULL firm and are left out of the join.
              lcSqlstr = lcSqlstr + " FROM SCBALANCE LEFT JOIN SCFIN ON SCBALANCE.CSEGMENTCODE  = SCFIN.CSEGMENTCODE AND SCBALANCE.CEXTDUMCODE1  = SCFIN.CFBRANCHCODE WHERE SCBALANCE.CFIRMNUMBER = :firmnumber";
              lcSqlstr = lcSqlstr + " AND SCBALANCE.CTYPECODE='SECUDUM' ) ";
              // The balances join on firm, segment, security code and customer code.
              lcSqlstr = lcSqlstr + " group by cfirmnumber,csegmentcode,customercode,sec) unsquared ON unsquared.CFIRMNUMBER=SCLEGALEND.CFIRMNUMBER AND unsquared.CSEGMENTCODE=SCLEGALEND.CSEGMENTCODE AND unsquared.SEC=SCLEGALEND.CCOMPANYCODE AND unsquared.CUSTOMERCODE=SCLEGALEND.CCUSTOMERCODE";

               
                // Counts UKLOGFILE rows for each firm, segment, reference and transaction code
                // across the whole table. The outer join then picks the count for each SCLEGALEND
                // row.
                lcSqlstr = lcSqlstr + " LEFT JOIN (SELECT UKLOGFILE.CFIRMNUMBER,UKLOGFILE.CSEGMENTCODE,UKLOGFILE.CREFERENCE,UKLOGFILE.CTRANCODE,COUNT(ROWID) COUNTREC FROM UKLOGFILE GROUP BY UKLOGFILE.CFIRMNUMBER,UKLOGFILE.CSEGMENTCODE,UKLOGFILE.CREFERENCE,UKLOGFILE.CTRANCODE) SELECTED ON SELECTED.CFIRMNUMBER=SCLEGALEND.CFIRMNUMBER AND SELECTED.CSEGMENTCODE=SCLEGALEND.CSEGMENTCODE AND SELECTED.CREFERENCE= SCLEGALEND.CREFERENCE AND SELECTED.CTRANCODE=SCLEGALEND.CTRANCODE";
                // One named parameter serves this placeholder and the one inside the unsquared
                // subquery.
                lcSqlstr = lcSqlstr + " WHERE SCLEGALEND.CFIRMNUMBER = :firmnumber";
                // A row qualifies when any of these five automatic columns is positive, with NULL
                // read as 0.
                lcSqlstr = lcSqlstr + " AND (NVL(SCLEGALEND.NININTAUTO,0)>0 OR NVL(SCLEGALEND.NINTOTAUTO,0)>0 OR NVL(SCLEGALEND.NINTOAAUTO,0)>0 OR NVL(SCLEGALEND.NINTOSAUTO,0)>0 OR NVL(SCLEGALEND.NINTOELOSQAUTO,0)>0) ";
                // A NULL square-off rule is read as 'F', so it passes along with 'F' and 'D'.
                lcSqlstr = lcSqlstr + " AND SCLEGALEND.CTRANCODE = '103' AND NVL(SCLEGALEND.CSQRULE,'F') IN('F','D') ";
                // This keeps rows where at least one of the pending and settlement dates is set,
                // which is the opposite of the square-off query.
                lcSqlstr = lcSqlstr + " AND NVL(SCLEGALEND.DPENDINGDATE,SCLEGALEND.DSETTDATE) IS NOT NULL  ";
                // The pending date is compared when present and otherwise DDATE. The date literal
                // is built from the current culture's month abbreviation. Equality with TO_DATE
                // matches only values at midnight, so 10:00 on the same day does not match.
                lcSqlstr = lcSqlstr + " AND NVL(SCLEGALEND.DPENDINGDATE,SCLEGALEND.DDATE) = TO_DATE('" + tdCurrentdate.ToString("dd-MMM-yyyy") + "','DD-MON-YYYY')";
                // This GROUP BY has to mirror every non-aggregated select item, including the
                // unaliased NINTOMANUAL + NINTOTMANUAL expression.
                lcSqlstr = lcSqlstr + " GROUP BY SCLEGALEND.CSEGMENTCODE, SCLEGALEND.CREFERENCE, SCLEGALEND.CTRANCODE, SCLEGALEND.CUSTOMERCODE, SCLEGALEND.CCUSERID, SCLEGALEND.SORTNAME";
                lcSqlstr = lcSqlstr + " , SCLEGALEND.CCOMPANYTYPE, SCLEGALEND.CSHORTNAME, SCLEGALEND.DDUEDATE, SCLEGALEND.DVALDATE, SCLEGALEND.NAMOUNT, SCLEGALEND.CCURRENCYCODE";
                lcSqlstr = lcSqlstr + " , SCLEGALEND.NCURRENCYFACTOR, SCLEGALEND.NEXCHANGERATE, SCLEGALEND.NINRATE, SCLEGALEND.NINDEXVALUE, SCLEGALEND.CUSER, SCLEGALEND.DDATE";
                lcSqlstr = lcSqlstr + " , SCLEGALEND.CTIME, SCLEGALEND.CBROKERCODE, SCLEGALEND.CINTERPRETEDBY, SCLEGALEND.NINTOTAUTO, SCLEGALEND.NINTOMANUAL, SCLEGALEND.NINTOAUTO";
                lcSqlstr = lcSqlstr + " , SCLEGALEND.NONTOAUTO, SCLEGALEND.NCINTOMANUAL, SCLEGALEND.NCINTACCAUTO, SCLEGALEND.NCINTOAUTO, SCLEGALEND.NINTOTMANUAL";
                lcSqlstr = lcSqlstr + " , SCLEGALEND.NCINTOTAUTO, SCLEGALEND.NINTOSAUTO, SCLEGALEND.NINTOAAUTO, SCLEGALEND.NINTOELOSQAUTO";
                lcSqlstr = lcSqlstr + " , NINTOMANUAL + NINTOTMANUAL, SCLEGALEND.NICINTOMANUAL, SCLEGALEND.NCINTOICAUTO, SCLEGALEND.NCINTOICAUTO";
                lcSqlstr = lcSqlstr + " , SCLEGALEND.NICINTOELOSQAUTO, SCLEGALEND.DPRDATE, SCLEGALEND.CSQRULE, SCLEGALEND.DPENDINGDATE";


                OracleCommand loCommand = new OracleCommand(lcSqlstr, loVelmera.gcConn);
                // Binding by name lets the single firmnumber parameter fill both placeholders.
                loCommand.BindByName = true;
                loCommand.Parameters.Add("firmnumber", loVelmera.gcFirmnumber);
                // The adapter is left on the library object for the caller and replaces any
                // earlier one.
                loVelmera.moDataadapter = new OracleDataAdapter(loCommand);
                loVelmera.moDataadapter.Fill(lodata);

                // As in the square-off query, an empty result gives null, and only gcErrormessage
                // separates it from an error.
                if (lodata.Rows.Count == 0)
                {
                    loVelmera.gcErrormessage = CONSTANTS.ERROR_INEMPTYDATATABLE;
                    if (loVelmera.gcConn.State == System.Data.ConnectionState.Open)
                    {
                        loVelmera.gcConn.Close();
                    }
                    return null;
                }

                // The status text ends in the row count, for example "Success3" for three rows.
                loVelmera.gcErrormessage = "Success" + lodata.Rows.Count;
                if (loVelmera.gcConn.State == System.Data.ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }
                return lodata;
            }
            catch (Exception ex)
            {
                // Takes the part of the stack trace after the first " at " match, starting six
                // characters after the match.
                lcErrPath = string.Empty;
                if (System.Text.RegularExpressions.Regex.IsMatch(ex.StackTrace, " at "))
                {
                    if (System.Text.RegularExpressions.Regex.Match(ex.StackTrace, " at ").Index > 0)
                    {
                        lcErrPath = Convert.ToString(ex.StackTrace.Substring(ex.StackTrace.IndexOf(" at ", 0) + 6));
                    }
                }

                // The message carries the exception text, the method name found by reflection and
                // the trace fragment.
                loVelmera.gcErrormessage = "Error : " + ex.Message + Environment.NewLine + "Error in method " + System.Reflection.MethodBase.GetCurrentMethod().Name + " => Line  " + lcErrPath;
                // The firm number and the SQL text go to the error log with the message.
                loVelmera.WriteToErrorLog(System.Reflection.MethodBase.GetCurrentMethod().Name, ex.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, "", lcSqlstr);
                if (loVelmera.gcConn.State == System.Data.ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }
                return null;

            }
        }



        /// <summary>
        /// Fetches SCBUSUK rows for the caller's firm whose references belong to qualifying code
        /// 103 SCLEGALEND rows that have neither a pending date nor a settlement date.
        /// tnAngleselection 1 keeps SCBUSUK code 224 rows whose references have a positive
        /// automatic column. Any other value keeps code 226 rows whose references have a positive
        /// manual total. Unlike the other two methods, an empty result is returned as an empty
        /// table with a success message, not as null.
        /// </summary>
        public DataTable getScbusukjobs(int tnAngleselection, Velmera.ldclasslibrary loldclasslibrary)
        {
            string lcSqlstr = string.Empty;
            // The table is created only after both guard checks, so an early return never
            // allocates one.
            DataTable lodata;
            string lcErrPath;
            try
            {
            
                // A closed connection gives null and the connection error message without a close
                // call.
                if (loldclasslibrary.gcConn.State != ConnectionState.Open)
                {
                    loldclasslibrary.gcErrormessage = CONSTANTS.ErrorInConnection;
                    return null;
                }

                // A 32-bit process on a 64-bit OS is refused and the connection closed.
                if (Environment.Is64BitOperatingSystem)
                {
                    if (!Environment.Is64BitProcess)
                    {
                        loldclasslibrary.gcErrormessage = CONSTANTS.ERROR_IN_X64_X86_Mismatch;
                        if (loldclasslibrary.gcConn.State == System.Data.ConnectionState.Open)
                        {
                            loldclasslibrary.gcConn.Close();
                        }
                        return null;
                    }
                }

                lodata = new DataTable();
                // Both branches build the same column list. A column added in one branch has to be
                // added to the other so that both selections return the same shape.
                if (tnAngleselection == 1)
                {
                    // ROWID is returned as CCROWID and identifies each row's physical location in
                    // SCBUSUK.
                    lcSqlstr = "SELECT SCBUSUK.ROWID CCROWID, SCBUSUK.CFIRMNUMBER, SCBUSUK.CSEGMENTCODE, SCBUSUK.CCOMPANYTYPE, SCBUSUK.CSHORTNAME, SCBUSUK.CCOMPANYCODE, SCBUSUK.DTRANDATE";
                    lcSqlstr = lcSqlstr + ", SCBUSUK.CTRANCODE, SCBUSUK.CDELCODE, SCBUSUK.DDUEDATE, SCBUSUK.CREFERENCE, SCBUSUK.CRRPREF, SCBUSUK.CTRANCUR, SCBUSUK.CEXTREFER";
                    lcSqlstr = lcSqlstr + ", SCBUSUK.DEXTTRANDATE, SCBUSUK.DEXTDUEDATE, SCBUSUK.CEXTDUMCODE1, SCBUSUK.CCONTRAEXT, SCBUSUK.NVALAMT, SCBUSUK.NSETTPRICE, SCBUSUK.NTOTCONSIDERATION";
                    lcSqlstr = lcSqlstr + ", SCBUSUK.NTOTBROKERAMT, SCBUSUK.NTOTPENALTYAMT, SCBUSUK.NEXCHANGERATE, SCBUSUK.NTOTEXCHGAMT, SCBUSUK.CBROKERCDE, SCBUSUK.NAMOUNT";
                    lcSqlstr = lcSqlstr + ", SCBUSUK.NACCBAMOUNT, SCBUSUK.NACCSBAMOUNT, SCBUSUK.NINITIALMARGIN, SCBUSUK.NJOININGFEE, SCBUSUK.NTRANQTY, SCBUSUK.CBUDELFLAG";
                    lcSqlstr = lcSqlstr + ", SCBUSUK.CEXCODE, SCBUSUK.CESCROOW, SCBUSUK.CQUEUE, SCBUSUK.NQUEPOSITION, SCBUSUK.CINTERPRETEDBY, SCBUSUK.NQUANTITYDELV, SCBUSUK.NCUSTDPID";
                    lcSqlstr = lcSqlstr + ", SCBUSUK.NCCUSTDPID, SCBUSUK.CDEMATTRFLAG, SCBUSUK.CDPCCFLG, SCBUSUK.CPRTRFDATE, SCBUSUK.CDISCARD, SCBUSUK.CREMARKS, SCBUSUK.CUSER";
                    lcSqlstr = lcSqlstr + ", SCBUSUK.DDATE, SCBUSUK.CTIME, SCBUSUK.CFEESBOOKING, SCBUSUK.NFEESBOOKAMT, SCBUSUK.CINTEXTULTY, SCBUSUK.DINTROUTINEDATE, SCBUSUK.CILOGIC";
                    lcSqlstr = lcSqlstr + ", SCBUSUK.CPNTWS, SCBUSUK.CUNTMODE, SCBUSUK.CORDERNO, SCBUSUK.COA, SCBUSUK.CMARTYPE, SCBUSUK.CCASHED, SCBUSUK.NCASH";
                    lcSqlstr = lcSqlstr + ", SCBUSUK.NDATEVARORDLMT, SCBUSUK.CMEASUREMENT, SCBUSUK.CDEALERCODE, SCBUSUK.CENTRYTYPE, SCBUSUK.CVERIFIER, SCBUSUK.NSHORTPOS";
                    lcSqlstr = lcSqlstr + ", SCBUSUK.NLONGPOS, SCBUSUK.NSETTNO, SCBUSUK.CSTATUS, SCBUSUK.CCLANO, SCBUSUK.CLINKINGSETTLENO, SCBUSUK.CDPCMSCHARGETYPE";
                    lcSqlstr = lcSqlstr + ", SCBUSUK.NDPCMSVALAMT, SCBUSUK.NDPCMSSBAMT, SCBUSUK.NDPCMSACCBAMT, SCBUSUK.NDPCMSACCSBAMT, SCBUSUK.CCASHNONCASHLINKING";
                    lcSqlstr = lcSqlstr + ", SCBUSUK.NBROKERAMTSHARE, SCBUSUK.NSTTAMT, SCBUSUK.NSTAMPDUTYAMT, SCBUSUK.CNOTIFY, SCBUSUK.CMARKETTYPE, SCBUSUK.NINTRATE";
                    lcSqlstr = lcSqlstr + ", SCBUSUK.CORSUKTYPE, SCBUSUK.NORPURCHSTP, SCBUSUK.NDIVRATE, SCBUSUK.CFRAD, SCBUSUK.CMANAGEDINV, SCBUSUK.NSERVICETAX";
                    lcSqlstr = lcSqlstr + ", SCBUSUK.NTAX1, SCBUSUK.NTAX2, SCBUSUK.NTAX3, SCBUSUK.NTAX4, SCBUSUK.NTAX5, SCBUSUK.NTAX6, SCBUSUK.NTAX7, SCBUSUK.NTAX8";
                    lcSqlstr = lcSqlstr + ", SCBUSUK.NTAX9, SCBUSUK.NTAX10, SCBUSUK.NRVALAMT, SCBUSUK.NOTHERCHARGES, SCBUSUK.CCSTRANCODE, SCBUSUK.CCSCLEARTYPE";
                    lcSqlstr = lcSqlstr + ", SCBUSUK.NTURNOVERTAX, SCBUSUK.NCASHRCYOTHER, SCBUSUK.NCASHRCYBCHARGE,SCBUSUK.NCASHRCYSBCHARGE,SCBUSUK.NCASHRCYVAMT,SCBUSUK.NCASHRCYPVAMT,SCBUSUK.NCASHRCYSBAMT,SCBUSUK.NCASHRCYCSTAMT    ";
                    lcSqlstr = lcSqlstr + ", SCBUSUK.NCASHRCYGST,SCBUSUK.NCASHRCYSEBIFEE,SCBUSUK.NCASHRCYSTT,SCBUSUK.NCASHRCYPMSSTT,SCBUSUK.NCASHRCYADVSTT,SCBUSUK.NCASHRCYPMSADVSTT,SCBUSUK.NCASHRCYBCSTTAX,SCBUSUK.NCASHRCYFBFEE,SCBUSUK.NCASHRCYSTAMPDUTY ";
                    lcSqlstr = lcSqlstr +", SCBUSUK.NCASHRCYTURNOVERTAX,SCBUSUK.NSCHEMECHARGE2,SCBUSUK.NSCHEMECHARGE3,SCBUSUK.CSCHEMECODE2,SCBUSUK.CSCHEMECODE3,SCBUSUK.CTURNOTAXFLAG,SCBUSUK.NCASHRCYSCHEMECHARGE2,SCBUSUK.NCASHRCYSCHEMECHARGE3,SCBUSUK.NAPPSCHTAXAMOUNT ";
                    lcSqlstr = lcSqlstr + ", SCBUSUK.NCASHRCYAPPSCHTAXAMOUNT,SCBUSUK.NPOSTOTCHARGES,SCBUSUK.NCASHRCYPOSTOTCHARGES,SCBUSUK.NDAYPRC,SCBUSUK.NBROKERAGESTAX,SCBUSUK.NCASHRCYBROKERAGESTAX,SCBUSUK.NSEBITAX ";
                    lcSqlstr = lcSqlstr + ", SCBUSUK.NCASHRCYSEBITAX,SCBUSUK.NSERVICETAXAPP,SCBUSUK.NCASHRCYSERVICETAXAPP,SCBUSUK.CPRINTCONTRACTNO,SCBUSUK.NEXCHANGEDECIMALPLACES,SCBUSUK.NCURRENCYFACTORDECIMALPLACES,SCBUSUK.CTOCONSIDER, SCBUSUK.NTOTCONSIDERATIONCASH   ";
                    lcSqlstr = lcSqlstr + ", SCBUSUK.NSETTTPRICECASH,SCBUSUK.NVALAMTCASH,SCBUSUK.NINITIALMARGINCASH,SCBUSUK.NNETPREMIUMCASH,SCBUSUK.CFLAG,SCBUSUK.CASSIGNEDORIGINALLY,SCBUSUK.CSCSTRANCREFERENCE ";
                    lcSqlstr = lcSqlstr + ", SCBUSUK.CEXTREFERENCE,SCBUSUK.CREASON,SCBUSUK.CWORKSTATIONID,SCBUSUK.CTRADEMODE,SCBUSUK.CPRODUCTCODE,SCBUSUK.CCLIENTCATEGORY,SCBUSUK.CPROCESSCLEARING ";
                    lcSqlstr = lcSqlstr + ", SCBUSUK.NTAXONBROKERAGE,SCBUSUK.NTAXONBROKERAGECASH,SCBUSUK.NTAXCASHLINK ";
                }
                else
                {
                    // This is the same column list as in the first branch.
                    lcSqlstr = "SELECT SCBUSUK.ROWID CCROWID, SCBUSUK.CFIRMNUMBER, SCBUSUK.CSEGMENTCODE, SCBUSUK.CCOMPANYTYPE, SCBUSUK.CSHORTNAME, SCBUSUK.CCOMPANYCODE, SCBUSUK.DTRANDATE";
                    lcSqlstr = lcSqlstr + ", SCBUSUK.CTRANCODE, SCBUSUK.CDELCODE, SCBUSUK.DDUEDATE, SCBUSUK.CREFERENCE, SCBUSUK.CRRPREF, SCBUSUK.CTRANCUR, SCBUSUK.CEXTREFER";
                    lcSqlstr = lcSqlstr + ", SCBUSUK.DEXTTRANDATE, SCBUSUK.DEXTDUEDATE, SCBUSUK.CEXTDUMCODE1, SCBUSUK.CCONTRAEXT, SCBUSUK.NVALAMT, SCBUSUK.NSETTPRICE, SCBUSUK.NTOTCONSIDERATION";
                    lcSqlstr = lcSqlstr + ", SCBUSUK.NTOTBROKERAMT, SCBUSUK.NTOTPENALTYAMT, SCBUSUK.NEXCHANGERATE, SCBUSUK.NTOTEXCHGAMT, SCBUSUK.CBROKERCDE, SCBUSUK.NAMOUNT";
                    lcSqlstr = lcSqlstr + ", SCBUSUK.NACCBAMOUNT, SCBUSUK.NACCSBAMOUNT, SCBUSUK.NINITIALMARGIN, SCBUSUK.NJOININGFEE, SCBUSUK.NTRANQTY, SCBUSUK.CBUDELFLAG";
                    lcSqlstr = lcSqlstr + ", SCBUSUK.CEXCODE, SCBUSUK.CESCROOW, SCBUSUK.CQUEUE, SCBUSUK.NQUEPOSITION, SCBUSUK.CINTERPRETEDBY, SCBUSUK.NQUANTITYDELV, SCBUSUK.NCUSTDPID";
                    lcSqlstr = lcSqlstr + ", SCBUSUK.NCCUSTDPID, SCBUSUK.CDEMATTRFLAG, SCBUSUK.CDPCCFLG, SCBUSUK.CPRTRFDATE, SCBUSUK.CDISCARD, SCBUSUK.CREMARKS, SCBUSUK.CUSER";
                    lcSqlstr = lcSqlstr + ", SCBUSUK.DDATE, SCBUSUK.CTIME, SCBUSUK.CFEESBOOKING, SCBUSUK.NFEESBOOKAMT, SCBUSUK.CINTEXTULTY, SCBUSUK.DINTROUTINEDATE, SCBUSUK.CILOGIC";
                    lcSqlstr = lcSqlstr + ", SCBUSUK.CPNTWS, SCBUSUK.CUNTMODE, SCBUSUK.CORDERNO, SCBUSUK.COA, SCBUSUK.CMARTYPE, SCBUSUK.CCASHED, SCBUSUK.NCASH";
                    lcSqlstr = lcSqlstr + ", SCBUSUK.NDATEVARORDLMT, SCBUSUK.CMEASUREMENT, SCBUSUK.CDEALERCODE, SCBUSUK.CENTRYTYPE, SCBUSUK.CVERIFIER, SCBUSUK.NSHORTPOS";
                    lcSqlstr = lcSqlstr + ", SCBUSUK.NLONGPOS, SCBUSUK.NSETTNO, SCBUSUK.CSTATUS, SCBUSUK.CCLANO, SCBUSUK.CLINKINGSETTLENO, SCBUSUK.CDPCMSCHARGETYPE";
                    lcSqlstr = lcSqlstr + ", SCBUSUK.NDPCMSVALAMT, SCBUSUK.NDPCMSSBAMT, SCBUSUK.NDPCMSACCBAMT, SCBUSUK.NDPCMSACCSBAMT, SCBUSUK.CCASHNONCASHLINKING";
                    lcSqlstr = lcSqlstr + ", SCBUSUK.NBROKERAMTSHARE, SCBUSUK.NSTTAMT, SCBUSUK.NSTAMPDUTYAMT, SCBUSUK.CNOTIFY, SCBUSUK.CMARKETTYPE, SCBUSUK.NINTRATE";
                    lcSqlstr = lcSqlstr + ", SCBUSUK.CORSUKTYPE, SCBUSUK.NORPURCHSTP, SCBUSUK.NDIVRATE, SCBUSUK.CFRAD, SCBUSUK.CMANAGEDINV, SCBUSUK.NSERVICETAX";
                    lcSqlstr = lcSqlstr + ", SCBUSUK.NTAX1, SCBUSUK.NTAX2, SCBUSUK.NTAX3, SCBUSUK.NTAX4, SCBUSUK.NTAX5, SCBUSUK.NTAX6, SCBUSUK.NTAX7, SCBUSUK.NTAX8";
                    lcSqlstr = lcSqlstr + ", SCBUSUK.NTAX9, SCBUSUK.NTAX10, SCBUSUK.NRVALAMT, SCBUSUK.NOTHERCHARGES, SCBUSUK.CCSTRANCODE, SCBUSUK.CCSCLEARTYPE";
                    lcSqlstr = lcSqlstr + ", SCBUSUK.NTURNOVERTAX,  SCBUSUK.NCASHRCYOTHER, SCBUSUK.NCASHRCYBCHARGE,SCBUSUK.NCASHRCYSBCHARGE,SCBUSUK.NCASHRCYVAMT,SCBUSUK.NCASHRCYPVAMT,SCBUSUK.NCASHRCYSBAMT,SCBUSUK.NCASHRCYCSTAMT    ";
                    lcSqlstr = lcSqlstr + ", SCBUSUK.NCASHRCYGST,SCBUSUK.NCASHRCYSEBIFEE,SCBUSUK.NCASHRCYSTT,SCBUSUK.NCASHRCYPMSSTT,SCBUSUK.NCASHRCYADVSTT,SCBUSUK.NCASHRCYPMSADVSTT,SCBUSUK.NCASHRCYBCSTTAX,SCBUSUK.NCASHRCYFBFEE,SCBUSUK.NCASHRCYSTAMPDUTY   ";
                    lcSqlstr = lcSqlstr +", SCBUSUK.NCASHRCYTURNOVERTAX,SCBUSUK.NSCHEMECHARGE2,SCBUSUK.NSCHEMECHARGE3,SCBUSUK.CSCHEMECODE2,SCBUSUK.CSCHEMECODE3,SCBUSUK.CTURNOTAXFLAG,SCBUSUK.NCASHRCYSCHEMECHARGE2,SCBUSUK.NCASHRCYSCHEMECHARGE3,SCBUSUK.NAPPSCHTAXAMOUNT ";
                    lcSqlstr = lcSqlstr + ", SCBUSUK.NCASHRCYAPPSCHTAXAMOUNT,SCBUSUK.NPOSTOTCHARGES,SCBUSUK.NCASHRCYPOSTOTCHARGES,SCBUSUK.NDAYPRC,SCBUSUK.NBROKERAGESTAX,SCBUSUK.NCASHRCYBROKERAGESTAX,SCBUSUK.NSEBITAX ";
                    lcSqlstr = lcSqlstr + ", SCBUSUK.NCASHRCYSEBITAX,SCBUSUK.NSERVICETAXAPP,SCBUSUK.NCASHRCYSERVICETAXAPP,SCBUSUK.CPRINTCONTRACTNO,SCBUSUK.NEXCHANGEDECIMALPLACES,SCBUSUK.NCURRENCYFACTORDECIMALPLACES,SCBUSUK.CTOCONSIDER, SCBUSUK.NTOTCONSIDERATIONCASH   ";
                    lcSqlstr = lcSqlstr + ", SCBUSUK.NSETTTPRICECASH,SCBUSUK.NVALAMTCASH,SCBUSUK.NINITIALMARGINCASH,SCBUSUK.NNETPREMIUMCASH,SCBUSUK.CFLAG,SCBUSUK.CASSIGNEDORIGINALLY,SCBUSUK.CSCSTRANCREFERENCE ";
                    lcSqlstr = lcSqlstr + ", SCBUSUK.CEXTREFERENCE,SCBUSUK.CREASON,SCBUSUK.CWORKSTATIONID,SCBUSUK.CTRADEMODE,SCBUSUK.CPRODUCTCODE,SCBUSUK.CCLIENTCATEGORY,SCBUSUK.CPROCESSCLEARING ";
                    lcSqlstr = lcSqlstr + ", SCBUSUK.NTAXONBROKERAGE,SCBUSUK.NTAXONBROKERAGECASH,SCBUSUK.NTAXCASHLINK ";
                }
                // Placeholder columns of fixed type and width are appended to the real columns.
                // CSTS1 starts as 'F', the character slots start as blanks and the numeric slots
                // start at 0.
                lcSqlstr = lcSqlstr + ", CAST('F' AS CHAR(1)) CSTS1, CAST(' ' AS CHAR(5)) CSEDESC, CAST(' ' AS CHAR(1)) CSTYPE, CAST(' ' AS CHAR(1)) CSEDFROM, CAST(' ' AS CHAR(1)) CSCFLAG";
                lcSqlstr = lcSqlstr + ", CAST(0 AS NUMBER(15, 4)) NNETCONSIBUSU, CAST(0 AS NUMBER(15, 4)) NNETEXPSBUSU, CAST(0 AS NUMBER(15, 4)) NSETTLTYP, CAST(0 AS NUMBER(15,2)) NCHARGESAMT ";
                // CTMPFLAG is a real SCBUSUK column, listed among the placeholders.
                lcSqlstr = lcSqlstr + ", CAST(' ' AS CHAR(1)) CBALTRANSFERFLAG, CAST(' ' AS CHAR(1)) CSECPOSTINGFORMARGIN, SCBUSUK.CTMPFLAG";
                lcSqlstr = lcSqlstr + ", CAST('' AS CHAR(2)) CLMTTERM,CAST('' AS CHAR(2)) CLMTPRODUCT";

                lcSqlstr = lcSqlstr + " FROM SCBUSUK";
                // This placeholder and those in the subqueries below all take the one named
                // firmnumber parameter.
                lcSqlstr = lcSqlstr + " WHERE SCBUSUK.CFIRMNUMBER = :firmnumber";
                // The selection decides both the SCLEGALEND filter and the SCBUSUK transaction
                // code.
                if (tnAngleselection == 1)
                {
                    // Only CREFERENCE is compared with SCLEGALEND. Any firm row with that
                    // reference that passes the filter qualifies an SCBUSUK row, whatever its
                    // segment. A NULL rule counts as 'F'.
                    lcSqlstr = lcSqlstr + " AND SCBUSUK.CREFERENCE IN (SELECT DISTINCT CREFERENCE FROM SCLEGALEND WHERE CFIRMNUMBER = :firmnumber AND CTRANCODE = '103'  AND NVL(SCLEGALEND.DPENDINGDATE,SCLEGALEND.DSETTDATE)  IS NULL AND NVL(SCLEGALEND.CSQRULE,'F') IN('F','D') ";
                    // A positive value in any of the five automatic columns, with NULL as 0,
                    // qualifies the reference.
                    lcSqlstr = lcSqlstr + " AND (NVL(SCLEGALEND.NININTAUTO,0)>0 OR NVL(SCLEGALEND.NINTOTAUTO,0)>0 OR NVL(SCLEGALEND.NINTOAAUTO,0)>0 OR NVL(SCLEGALEND.NINTOSAUTO,0)>0 OR NVL(SCLEGALEND.NINTOELOSQAUTO,0)>0))";
                  
                    lcSqlstr = lcSqlstr + " AND SCBUSUK.CTRANCODE='224' ";
                }
                else
                {
                    // This is the same base filter as the automatic branch: code 103, neither a
                    // pending date nor a settlement date, and rule 'F' or 'D'.
                    lcSqlstr = lcSqlstr + " AND SCBUSUK.CREFERENCE IN (SELECT DISTINCT CREFERENCE FROM SCLEGALEND WHERE CFIRMNUMBER = :firmnumber AND CTRANCODE = '103' AND NVL(SCLEGALEND.DPENDINGDATE,SCLEGALEND.DSETTDATE) IS NULL AND NVL(SCLEGALEND.CSQRULE,'F') IN('F','D') ";
                    // Each manual column passes through NVL before the sum, so NULLs count as 0.
                    // The values 0, NULL, 5 and 0 total 5 and qualify the reference.
                    lcSqlstr = lcSqlstr + " AND NVL(SCLEGALEND.NINTOMANUAL,0)+NVL(SCLEGALEND.NINTOTMANUAL,0)+NVL(SCLEGALEND.NICINTOMANUAL,0)+NVL(SCLEGALEND.NINTOSMANUAL,0)>0 ) ";
                    lcSqlstr = lcSqlstr + "  AND SCBUSUK.CTRANCODE='226'";
                }
                OracleCommand loCommand = new OracleCommand(lcSqlstr, loldclasslibrary.gcConn);
                loCommand.BindByName = true;
                // Binding is by name here too, since the firm number placeholder appears twice in
                // the statement.
                loCommand.Parameters.Add("firmnumber", loldclasslibrary.gcFirmnumber);
                // The adapter is stored on the library object, as in the other methods.
                loldclasslibrary.moDataadapter = new OracleDataAdapter(loCommand);
                // Fill returns the number of rows added, which is held in the local but not used
                // further.
                int dz = loldclasslibrary.moDataadapter.Fill(lodata);

                // The connection is closed on success whether or not rows came back.
                if (loldclasslibrary.gcConn.State == System.Data.ConnectionState.Open)
                {
                    loldclasslibrary.gcConn.Close();
                }
                // An empty result still counts as success, so zero rows give "Success0" and an
                // empty table instead of null.
                loldclasslibrary.gcErrormessage = "Success" + lodata.Rows.Count;
                return lodata;
            }
            catch (Exception ex)
            {
                // The stack trace fragment is taken the same way as in the other methods, six
                // characters past the first " at ".
                lcErrPath = string.Empty;
                if (System.Text.RegularExpressions.Regex.IsMatch(ex.StackTrace, " at "))
                {
                    if (System.Text.RegularExpressions.Regex.Match(ex.StackTrace, " at ").Index > 0)
                    {
                        lcErrPath = Convert.ToString(ex.StackTrace.Substring(ex.StackTrace.IndexOf(" at ", 0) + 6));
                    }
                }

                loldclasslibrary.gcErrormessage = "Error : " + ex.Message + Environment.NewLine + "Error in method " + System.Reflection.MethodBase.GetCurrentMethod().Name + " => Line  " + lcErrPath;
                // This call passes an empty string in the firm number position, along with the
                // method name, trace, message and SQL.
                loldclasslibrary.WriteToErrorLog(System.Reflection.MethodBase.GetCurrentMethod().Name, ex.StackTrace, loldclasslibrary.gcErrormessage, "", "", lcSqlstr);
                if (loldclasslibrary.gcConn.State == System.Data.ConnectionState.Open)
                {
                    loldclasslibrary.gcConn.Close();
                }
                // Every failure after the guard checks ends here, with a closed connection and a
                // null result.
                return null;

            }
        }
    }
}
