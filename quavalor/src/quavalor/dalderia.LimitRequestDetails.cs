/*
 * Builds a five-table DataSet describing one client's limit position from an Oracle database,
 * using the shared connection held on the Velmera object. It first checks that the connection is
 * open and that a 64-bit OS is not running this as a 32-bit process. Next it builds an optional
 * branch filter, then fills ledger balance, request status, limit line and last-request tables
 * from SQL assembled as strings, with quoted values passed through EscapeSqltext. Each fill reuses
 * loVelmera.gcConn and replaces loVelmera.moDataadapter, and the outcome code or error text is
 * left in loVelmera.gcErrormessage.
 */
using System;
using System.Data;
using System.Reflection;
using System.Text.RegularExpressions;
using Microsoft.VisualBasic;
using Oracle.ManagedDataAccess.Client;

namespace quavalor
{
    public partial class dalderia
    {
        /// <summary>
        /// Reads one client's ledger balance, limit requests, limit lines and last request date
        /// into five tables of a DataSet. On failure it returns null and leaves the reason in
        /// loVelmera.gcErrormessage.
        /// </summary>
        public DataSet getLimitrequestdetails(string tcClientcode, Velmera.ldclasslibrary loVelmera, string tcBranchcode)
        {
            // Starts empty and is set to null on every failure path, so callers must test for null
            // before reading tables.
            DataSet mypartitionaldata = new DataSet();
            string lcSql = "";
            DataTable dtbLedgerbalance;
            DataTable dtmLimitrequests;
            DataTable dtmvLimitrequests;
            // Extra SQL appended only to the branch subquery of the request-status query; it stays
            // empty unless the branch id starts with H and is not H001.
            string lcWrdcwh = "";
            //LIMIT AMOUNT CAPTION
            DataTable dtmlimitcaption;
            // Literal caption texts spliced into the limit-line queries as quoted SQL constants at
            // the moment each fragment is concatenated.
            string lcGetsecondcaption1, lcGetsecondcaption2, lcGetsecondcaption3;
            DataTable dtbGetlimitlines;
            int lnI;
            try
            {
                if (loVelmera.gcConn.State != ConnectionState.Open)
                {
                    // Nothing is closed on this path because the connection is not open.
                    loVelmera.gcErrormessage = "3";//CONNECTION
                    mypartitionaldata = null;
                    return mypartitionaldata;
                }
                // Only a 64-bit OS running a 32-bit process is refused, and that path closes the
                // shared connection before returning null; on a 32-bit OS the check is skipped.
                if (Environment.Is64BitOperatingSystem == true)
                {
                    if (Environment.Is64BitProcess == false)
                    {
                        loVelmera.gcErrormessage = "LOS 32-BIT CREATED(BACH-211978-DALDERIA)";//KINDLY TAKE 64-BIT LOS BACHE
                        if (loVelmera.gcConn.State == ConnectionState.Open)
                        {
                            loVelmera.gcConn.Close();
                        }
                        mypartitionaldata = null;
                        return mypartitionaldata;
                    }
                }
                #region SUBBRANCHHO
                lcWrdcwh = "";
                // With gnSubho equal to 1 the filter lists the sub-branch codes, otherwise it pins
                // the single gcBranchcode; other branch ids get no filter at all.
                if (loVelmera.gcBranchid.Substring(0, 1) == "H")
                {
                    if (loVelmera.gcBranchid != "H001")
                    {
                        if (loVelmera.gnSubho == 1)
                        {
                            lcWrdcwh = " and branchmast.branchcode in (";
                            // Trace: {"B01","B02",""} gives 'B01', then a comma because the next
                            // entry is non-blank, then 'B02', then ") " and a break because the
                            // next entry is blank, so blank entries end the list.
                            for (lnI = 0; lnI <= loVelmera.gaSubbranchho.Length - 1; lnI++)
                            {
                                lcWrdcwh = lcWrdcwh + "'" + EscapeSqltext(loVelmera.gaSubbranchho[lnI]) + "'";
                                if (lnI + 1 <= loVelmera.gaSubbranchho.Length - 1)
                                {
                                    if (loVelmera.gaSubbranchho[lnI + 1].Trim() != string.Empty)
                                    {
                                        lcWrdcwh = lcWrdcwh + ",";
                                    }
                                    else
                                    {
                                        lcWrdcwh = lcWrdcwh + ") ";
                                        break;
                                    }
                                }
                            }
                            // When the loop ran to the end without meeting a blank, the list is
                            // closed here; an empty array yields " in (NULL) ", which matches no
                            // branch.
                            if (!lcWrdcwh.EndsWith(") "))
                            {
                                lcWrdcwh = lcWrdcwh + (loVelmera.gaSubbranchho.Length == 0 ? "NULL" : "") + ") ";
                            }
                        }
                        else
                        {
                            lcWrdcwh = " and branchmast.branchcode = '" + EscapeSqltext(loVelmera.gcBranchcode) + "'";
                        }
                    }
                }
                #endregion
                // Quotes are doubled before these values are spliced into the SQL; a null argument
                // becomes null here and then an empty string once concatenated.
                string lcClientcode = EscapeSqltext(tcClientcode);
                string lcBranchcode = EscapeSqltext(tcBranchcode);
                string lcFirmnumber = EscapeSqltext(loVelmera.gcFirmnumber);
                dtbLedgerbalance = new System.Data.DataTable();
                lcSql = string.Empty;
                // Ledger query: the signed sum adds Adrate*Amount for debit rows and subtracts it
                // for others. Debits of 100 and credits of 40 at rate 1 give 60, so BALANCE is
                // 'DR' and TOTAMT is "60.00"; a zero or negative sum gives 'CR'.
                lcSql = lcSql + " select  ";
                lcSql = lcSql + " TRIM(DECODE(SIGN(NVL(SUM(CASE WHEN adDb_Cr='D'  ";
                lcSql = lcSql + " THEN Nvl(ldtrsdt.Adrate,0)*NVL(ldtrsdt.Amount,0)  ";
                lcSql = lcSql + " ELSE -Nvl(ldtrsdt.Adrate,0)*NVL(ldtrsdt.Amount,0) END ),0)),1,'DR','CR')) AS BALANCE";
                lcSql = lcSql + ", ";
                lcSql = lcSql + " TRIM(TO_CHAR(NVL(SUM(CASE WHEN adDb_Cr='D'  ";
                lcSql = lcSql + " THEN Nvl(ldtrsdt.Adrate,0)*NVL(ldtrsdt.Amount,0)  ";
                lcSql = lcSql + " ELSE -Nvl(ldtrsdt.Adrate,0)*NVL(ldtrsdt.Amount,0) END ),0),999999999999990.99)) AS TOTAMT ";
                // Sums plain Amount of debit rows dated on the master working date only, without
                // the rate factor.
                lcSql = lcSql + " , TRIM(TO_CHAR(NVL(SUM(case when ldtrsDT.TRANSDT = MST.WORKINGDATE and ADDB_CR='D' then ldtrsdt.amount end),0),999999999999990.99)) as TodayAmt";
                // Unlike TOTAMT, non-debit rows are added as plain Amount, not subtracted; with
                // the figures above this gives 140.
                lcSql = lcSql + ",nvl(SUM(CASE WHEN adDb_Cr='D'  ";
                lcSql = lcSql + " THEN Nvl(ldtrsDt.Adrate,0)*NVL(ldtrsDt.Amount,0)  ";
                lcSql = lcSql + " ELSE NVL(ldtrsDt.Amount,0) END ),0) AS CREDITBAL";
                lcSql = lcSql + " from LNLDTRS ldtrsDt LEFT OUTER JOIN Lnadacc adjtr ";
                lcSql = lcSql + " ON  ";
                lcSql = lcSql + " ldtrsDt.Adcd=adjtr.Adcd    ";
                lcSql = lcSql + " LEFT OUTER JOIN LNADINT  ";
                lcSql = lcSql + " ON ldtrsDt.Adcd = LNADINT.Adcd     ";
                // The cross join is narrowed by the firm and matching financial year conditions
                // below, which supply WORKINGDATE for TodayAmt.
                lcSql = lcSql + " Cross Join Lnmaster MST  ";
                lcSql = lcSql + " where mst.firmcode='" + lcFirmnumber + "'";
                lcSql = lcSql + " and ldtrsDt.cltcode='" + lcClientcode + "'";
                lcSql = lcSql + " and ldtrsDt.BANKCODE='" + lcBranchcode + "'";
                lcSql = lcSql + " and ldtrsDt.finaccyear='" + loVelmera.gnFinancialyear + "' ";
                lcSql = lcSql + " and mst.finaccYear = ldtrsDt.finaccyear ";
                // Rows count unless ModuleType is '2' with salemethod 'I'; such rows count only
                // while Transdt is on or before LNADINT.Duedt, and a null Duedt makes the
                // comparison fail so the row is left out.
                lcSql = lcSql + " and (Case When(NVL(ldtrsDt.ModuleType,' ') <> '2' or (NVL(ldtrsDt.ModuleType,' ') ='2' and NVL(adjtr.salemethod,' ')  ";
                lcSql = lcSql + " <> 'I')) THEN 1 When ( NVL(ldtrsDt.ModuleType,' ') ='2' and NVL(adjtr.salemethod,' ') ='I'  and ldtrsDt.Transdt  ";
                lcSql = lcSql + " <=LNADINT.Duedt) THEN 1 else 0 end)=1";
                // Each query builds a new adapter on the same connection; the adapter left on
                // loVelmera afterwards is the one from the last query.
                loVelmera.moDataadapter = new OracleDataAdapter(lcSql, loVelmera.gcConn);
                loVelmera.moDataadapter.Fill(dtbLedgerbalance);
                dtbLedgerbalance.TableName = "dtbldbal";
                dtmvLimitrequests = new System.Data.DataTable();
                lcSql = string.Empty;
                // Request status query: mode '1' reads PENDING, '2' reads VERIFY, and any other
                // value, null included, reads APPROVED.
                lcSql = lcSql + " select CLTcode, CASE WHEN MODEOFREQUEST = '1' THEN 'PENDING' ";
                lcSql = lcSql + " WHEN MODEOFREQUEST = '2' THEN 'VERIFY' ELSE 'APPROVED' END AS MODEOFREQUEST,NVL(DATEOFREQUEST,' ') AS DATEOFREQUEST ";
                lcSql = lcSql + " from lnclaccreq  ";
                lcSql = lcSql + " left outer join Lnphymst pmst ";
                lcSql = lcSql + " on   ";
                lcSql = lcSql + " pmst.BranchCode = lnclaccreq.BranchCode   ";
                lcSql = lcSql + " and pmst.FinAccYear = lnclaccreq.FinAccYear   ";
                lcSql = lcSql + " and pmst.LoanGlGroupCode = lnclaccreq.Grpcode   ";
                lcSql = lcSql + " left outer join Lnmaster MST ";
                lcSql = lcSql + " ON  ";
                lcSql = lcSql + " MST.BRANCHCODE = pmst.BranchCode   ";
                lcSql = lcSql + " and mst.FinAccYear = pmst.FinAccYear  ";
                lcSql = lcSql + " WHERE  ";
                lcSql = lcSql + " LNCLACCREQ.FinAccYear = '" + loVelmera.gnFinancialyear + "'   ";
                lcSql = lcSql + " and LNCLACCREQ.FirmCode = '" + lcFirmnumber + "'";
                // Because this condition compares MST.FirmCode, request rows with no matching
                // Lnmaster row drop out despite the outer join.
                lcSql = lcSql + " and MST.FirmCode = LNCLACCREQ.FirmCode ";
                lcSql = lcSql + " and pmst.FinAccYear = '" + loVelmera.gnFinancialyear + "' ";
                lcSql = lcSql + " and LNCLACCREQ.CLTCODE = '" + lcClientcode + "'";
                // The branch subquery is where lcWrdcwh lands, so the sub-branch filter narrows
                // this table only; the other queries use tcBranchcode directly.
                lcSql = lcSql + " and LNCLACCREQ.BranchCode in (select BRANCHMAST.BRANCHCODE from BRANCHMAST ";
                lcSql = lcSql + " WHERE BRANCHMAST.firmcode = LNCLACCREQ.FirmCode " + lcWrdcwh + ")";
                loVelmera.moDataadapter = new OracleDataAdapter(lcSql, loVelmera.gcConn);
                loVelmera.moDataadapter.Fill(dtmvLimitrequests);
                // This table carries the name dtbLimitrequests while dtmLimitrequests below is
                // named mno_dtmLimitrequests; callers that look tables up by name see these
                // strings.
                dtmvLimitrequests.TableName = "dtbLimitrequests";
                dtbGetlimitlines = new DataTable();
                lcGetsecondcaption1 = "CHECKCHR1";
                lcGetsecondcaption2 = "CHECKCHR18";
                lcGetsecondcaption3 = "DAYS";
                lcSql = string.Empty;
                // First half of the union, ID 0, reports APPLYAMOUNT; the second half, ID 1,
                // reports SECNDAMOUNT with the same database functions for limit and days.
                lcSql = lcSql + " SELECT 'LIMIT' AS LIMITTYPE,0 AS ID,'" + lcGetsecondcaption1 + "' AS CAPTION1, ";
                lcSql = lcSql + " ABS(NVL(reqs.APPLYAMOUNT,0)) AS AMOUNT1,";
                lcSql = lcSql + " 'LIMIT1' AS CAPTION2 ";
                lcSql = lcSql + " ,Getlimitofadjust.Getlimit1(reqs.cltcode,reqs.BranchCode,reqs.FinAccYear) AS AMOUNT2,";
                lcSql = lcSql + " '" + lcGetsecondcaption2 + "' AS CAPTION3 ";
                // Example: APPLYAMOUNT of -5000 with Getlimit1 returning 3000 gives AMOUNT1 5000
                // and AMOUNT3 2000; a null amount leaves AMOUNT3 at 0 through NVL.
                lcSql = lcSql + " , NVL((ABS(reqs.APPLYAMOUNT)-Getlimitofadjust.Getlimit1(reqs.cltcode,reqs.BranchCode,reqs.FinAccYear)),0) AS AMOUNT3 ";
                lcSql = lcSql + " , 'DAYCOUNT'  AS CAPTION4 ";
                lcSql = lcSql + " ,NVL(getlimitofadjust.Getlimitremdays(reqs.cltcode,reqs.BranchCode,reqs.FinAccYear),0) ";
                lcSql = lcSql + " AS AMOUNT4, '" + lcGetsecondcaption3 + "' AS CAPTION5";
                // Remaining days plus the day allowance for the request mode; if either function
                // returns null the sum is null and NVL turns it into 0.
                lcSql = lcSql + " ,NVL(getlimitofadjust.Getlimitremdays(reqs.cltcode,reqs.BranchCode,reqs.FinAccYear)+getlimitofadjust.Getlimitdays(req.MODEOFREQUEST,reqs.BranchCode,reqs.FinAccYear),0) AS AMOUNT5 ";
                lcSql = lcSql + " from lnclaccreq REQ ";
                lcSql = lcSql + " left outer join Lnphymst pmst  ";
                lcSql = lcSql + " on    ";
                lcSql = lcSql + " pmst.BranchCode = REQ.BranchCode    ";
                lcSql = lcSql + " and pmst.FinAccYear = REQ.FinAccYear    ";
                lcSql = lcSql + " and pmst.LoanGlGroupCode = REQ.Grpcode    ";
                lcSql = lcSql + " left outer join Lnmaster MST  ";
                lcSql = lcSql + " ON   ";
                lcSql = lcSql + " MST.BRANCHCODE = pmst.BranchCode    ";
                lcSql = lcSql + " and mst.FinAccYear = pmst.FinAccYear   ";
                // REQ is limited only by firm and branch, while reqs is limited to this client and
                // tied to REQ by branch, firm and year through this comma join.
                lcSql = lcSql + " , LNCLACCREQ reqs ";
                lcSql = lcSql + " WHERE   ";
                lcSql = lcSql + " REQ.FirmCode = '" + lcFirmnumber + "'";
                lcSql = lcSql + " and reqs.cltcode = '" + lcClientcode + "'";
                lcSql = lcSql + " and REQ.BranchCode = '" + lcBranchcode + "'";
                lcSql = lcSql + " AND reqs.BranchCode = REQ.BranchCode ";
                lcSql = lcSql + " AND reqs.FirmCode = REQ.FirmCode ";
                lcSql = lcSql + " AND reqs.FinAccYear = REQ.FinAccYear ";
                lcSql = lcSql + " and MST.FirmCode = REQ.FirmCode ";
                // Grouping collapses the join to one row per REQ client and mode for each distinct
                // amount of this client in the same branch and year.
                lcSql = lcSql + " GROUP BY req.CLTcode,req.MODEOFREQUEST,reqs.CLTCODE,reqs.BranchCode,reqs.FinAccYear,reqs.APPLYAMOUNT ";
                lcSql = lcSql + " UNION ALL ";
                // Changing the variable here affects only the text appended after this point; the
                // first half already holds CHECKCHR1.
                lcGetsecondcaption1 = "CHECKCHR3";
                lcSql = lcSql + " SELECT 'LIMIT' AS LIMITTYPE,1 AS ID,'" + lcGetsecondcaption1 + "' AS CAPTION1, ";
                lcSql = lcSql + " ABS(NVL(reqs.SECNDAMOUNT,0)) AS AMOUNT1,";
                lcSql = lcSql + " 'LIMIT1' AS CAPTION2,";
                lcSql = lcSql + " Getlimitofadjust.Getlimit1(reqs.cltcode,reqs.BranchCode,reqs.FinAccYear) AS AMOUNT2,  ";
                lcSql = lcSql + " '" + lcGetsecondcaption2 + "' AS CAPTION3 ";
                lcSql = lcSql + " , NVL((ABS(reqs.SECNDAMOUNT)-Getlimitofadjust.Getlimit1(reqs.cltcode,reqs.BranchCode,reqs.FinAccYear)),0) AS AMOUNT3 ";
                lcSql = lcSql + " , 'DAYCOUNT'  AS CAPTION4 ";
                lcSql = lcSql + " ,NVL(getlimitofadjust.Getlimitremdays(reqs.cltcode,reqs.BranchCode,reqs.FinAccYear),0) ";
                lcSql = lcSql + " AS AMOUNT4, '" + lcGetsecondcaption3 + "' AS CAPTION5";
                lcSql = lcSql + " ,NVL(getlimitofadjust.Getlimitremdays(reqs.cltcode,reqs.BranchCode,reqs.FinAccYear)+getlimitofadjust.Getlimitdays(req.MODEOFREQUEST,reqs.BranchCode,reqs.FinAccYear),0) AS AMOUNT5 ";
                lcSql = lcSql + " from lnclaccreq REQ ";
                lcSql = lcSql + " left outer join Lnphymst pmst  ";
                lcSql = lcSql + " on    ";
                lcSql = lcSql + " pmst.BranchCode = REQ.BranchCode    ";
                lcSql = lcSql + " and pmst.FinAccYear = REQ.FinAccYear    ";
                lcSql = lcSql + " and pmst.LoanGlGroupCode = REQ.Grpcode    ";
                lcSql = lcSql + " left outer join Lnmaster MST  ";
                lcSql = lcSql + " ON   ";
                lcSql = lcSql + " MST.BRANCHCODE = pmst.BranchCode    ";
                lcSql = lcSql + " and mst.FinAccYear = pmst.FinAccYear   ";
                lcSql = lcSql + " , LNCLACCREQ reqs ";
                lcSql = lcSql + " WHERE   ";
                lcSql = lcSql + " REQ.FirmCode = '" + lcFirmnumber + "'";
                lcSql = lcSql + " and reqs.cltcode = '" + lcClientcode + "'";
                lcSql = lcSql + " and REQ.BranchCode = '" + lcBranchcode + "'";
                lcSql = lcSql + " AND reqs.BranchCode = REQ.BranchCode ";
                lcSql = lcSql + " AND reqs.FirmCode = REQ.FirmCode ";
                lcSql = lcSql + " AND reqs.FinAccYear = REQ.FinAccYear ";
                lcSql = lcSql + " and MST.FirmCode = REQ.FirmCode ";
                lcSql = lcSql + " GROUP BY req.CLTcode,req.MODEOFREQUEST,reqs.CLTCODE,reqs.BranchCode,reqs.FinAccYear,reqs.SECNDAMOUNT ";
                loVelmera.moDataadapter = new OracleDataAdapter(lcSql, loVelmera.gcConn);
                loVelmera.moDataadapter.Fill(dtbGetlimitlines);
                dtbGetlimitlines.TableName = "dtbGetlimitlines";
                dtmLimitrequests = new System.Data.DataTable();
                // Reset because the previous block left CHECKCHR3 in the variable, and this
                // statement must start with CHECKCHR1 for its ID 0 rows.
                lcGetsecondcaption1 = "CHECKCHR1";
                lcSql = string.Empty;
                // Same statement text as the limit-line query above, filled into a second table
                // under another name.
                lcSql = lcSql + " SELECT 'LIMIT' AS LIMITTYPE,0 AS ID,'" + lcGetsecondcaption1 + "' AS CAPTION1, ";
                lcSql = lcSql + " ABS(NVL(reqs.APPLYAMOUNT,0)) AS AMOUNT1,";
                lcSql = lcSql + " 'LIMIT1' AS CAPTION2 ";
                lcSql = lcSql + " ,Getlimitofadjust.Getlimit1(reqs.cltcode,reqs.BranchCode,reqs.FinAccYear) AS AMOUNT2,";
                lcSql = lcSql + " '" + lcGetsecondcaption2 + "' AS CAPTION3 ";
                lcSql = lcSql + " , NVL((ABS(reqs.APPLYAMOUNT)-Getlimitofadjust.Getlimit1(reqs.cltcode,reqs.BranchCode,reqs.FinAccYear)),0) AS AMOUNT3 ";
                lcSql = lcSql + " , 'DAYCOUNT'  AS CAPTION4 ";
                lcSql = lcSql + " ,NVL(getlimitofadjust.Getlimitremdays(reqs.cltcode,reqs.BranchCode,reqs.FinAccYear),0) ";
                lcSql = lcSql + " AS AMOUNT4, '" + lcGetsecondcaption3 + "' AS CAPTION5";
                lcSql = lcSql + " ,NVL(getlimitofadjust.Getlimitremdays(reqs.cltcode,reqs.BranchCode,reqs.FinAccYear)+getlimitofadjust.Getlimitdays(req.MODEOFREQUEST,reqs.BranchCode,reqs.FinAccYear),0) AS AMOUNT5 ";
                lcSql = lcSql + " from lnclaccreq REQ ";
                lcSql = lcSql + " left outer join Lnphymst pmst  ";
                lcSql = lcSql + " on    ";
                lcSql = lcSql + " pmst.BranchCode = REQ.BranchCode    ";
                lcSql = lcSql + " and pmst.FinAccYear = REQ.FinAccYear    ";
                lcSql = lcSql + " and pmst.LoanGlGroupCode = REQ.Grpcode    ";
                lcSql = lcSql + " left outer join Lnmaster MST  ";
                lcSql = lcSql + " ON   ";
                lcSql = lcSql + " MST.BRANCHCODE = pmst.BranchCode    ";
                lcSql = lcSql + " and mst.FinAccYear = pmst.FinAccYear   ";
                lcSql = lcSql + " , LNCLACCREQ reqs ";
                lcSql = lcSql + " WHERE   ";
                lcSql = lcSql + " REQ.FirmCode = '" + lcFirmnumber + "'";
                lcSql = lcSql + " and reqs.cltcode = '" + lcClientcode + "'";
                lcSql = lcSql + " and REQ.BranchCode = '" + lcBranchcode + "'";
                lcSql = lcSql + " AND reqs.BranchCode = REQ.BranchCode ";
                lcSql = lcSql + " AND reqs.FirmCode = REQ.FirmCode ";
                lcSql = lcSql + " AND reqs.FinAccYear = REQ.FinAccYear ";
                lcSql = lcSql + " and MST.FirmCode = REQ.FirmCode ";
                lcSql = lcSql + " GROUP BY req.CLTcode,req.MODEOFREQUEST,reqs.CLTCODE,reqs.BranchCode,reqs.FinAccYear,reqs.APPLYAMOUNT ";
                lcSql = lcSql + " UNION ALL ";
                lcGetsecondcaption1 = "CHECKCHR3";
                lcSql = lcSql + " SELECT 'LIMIT' AS LIMITTYPE,1 AS ID,'" + lcGetsecondcaption1 + "' AS CAPTION1, ";
                lcSql = lcSql + " ABS(NVL(reqs.SECNDAMOUNT,0)) AS AMOUNT1,";
                lcSql = lcSql + " 'LIMIT1' AS CAPTION2,";
                lcSql = lcSql + " Getlimitofadjust.Getlimit1(reqs.cltcode,reqs.BranchCode,reqs.FinAccYear) AS AMOUNT2,  ";
                lcSql = lcSql + " '" + lcGetsecondcaption2 + "' AS CAPTION3 ";
                lcSql = lcSql + " , NVL((ABS(reqs.SECNDAMOUNT)-Getlimitofadjust.Getlimit1(reqs.cltcode,reqs.BranchCode,reqs.FinAccYear)),0) AS AMOUNT3 ";
                lcSql = lcSql + " , 'DAYCOUNT'  AS CAPTION4 ";
                lcSql = lcSql + " ,NVL(getlimitofadjust.Getlimitremdays(reqs.cltcode,reqs.BranchCode,reqs.FinAccYear),0) ";
                lcSql = lcSql + " AS AMOUNT4, '" + lcGetsecondcaption3 + "' AS CAPTION5";
                lcSql = lcSql + " ,NVL(getlimitofadjust.Getlimitremdays(reqs.cltcode,reqs.BranchCode,reqs.FinAccYear)+getlimitofadjust.Getlimitdays(req.MODEOFREQUEST,reqs.BranchCode,reqs.FinAccYear),0) AS AMOUNT5 ";
                lcSql = lcSql + " from lnclaccreq REQ ";
                lcSql = lcSql + " left outer join Lnphymst pmst  ";
                lcSql = lcSql + " on    ";
                lcSql = lcSql + " pmst.BranchCode = REQ.BranchCode    ";
                lcSql = lcSql + " and pmst.FinAccYear = REQ.FinAccYear    ";
                lcSql = lcSql + " and pmst.LoanGlGroupCode = REQ.Grpcode    ";
                lcSql = lcSql + " left outer join Lnmaster MST  ";
                lcSql = lcSql + " ON   ";
                lcSql = lcSql + " MST.BRANCHCODE = pmst.BranchCode    ";
                lcSql = lcSql + " and mst.FinAccYear = pmst.FinAccYear   ";
                lcSql = lcSql + " , LNCLACCREQ reqs ";
                lcSql = lcSql + " WHERE   ";
                lcSql = lcSql + " REQ.FirmCode = '" + lcFirmnumber + "'";
                lcSql = lcSql + " and reqs.cltcode = '" + lcClientcode + "'";
                lcSql = lcSql + " and REQ.BranchCode = '" + lcBranchcode + "'";
                lcSql = lcSql + " AND reqs.BranchCode = REQ.BranchCode ";
                lcSql = lcSql + " AND reqs.FirmCode = REQ.FirmCode ";
                lcSql = lcSql + " AND reqs.FinAccYear = REQ.FinAccYear ";
                lcSql = lcSql + " and MST.FirmCode = REQ.FirmCode ";
                lcSql = lcSql + " GROUP BY req.CLTcode,req.MODEOFREQUEST,reqs.CLTCODE,reqs.BranchCode,reqs.FinAccYear,reqs.SECNDAMOUNT ";
                loVelmera.moDataadapter = new OracleDataAdapter(lcSql, loVelmera.gcConn);
                loVelmera.moDataadapter.Fill(dtmLimitrequests);
                dtmLimitrequests.TableName = "mno_dtmLimitrequests";
                //LIMIT AMOUNT CAPTION
                dtmlimitcaption = new System.Data.DataTable();
                lcSql = string.Empty;
                // Last-request query: per request mode, the latest request date, or the master
                // working date when none exists, is passed to Getlimitlastreqdate, along with that
                // mode's day allowance.
                lcSql = lcSql + " select getlimitofadjust.Getlimitlastreqdate(NVL(MAX(LNCLACCREQ.DateOfRequest),MST.WORKINGDATE),LNCLACCREQ.BranchCode,LNCLACCREQ.FinAccYear) as Lastreqdate, ";
                lcSql = lcSql + " getlimitofadjust.Getlimitdays(LNCLACCREQ.MODeOFrequest,LNCLACCREQ.BranchCode,LNCLACCREQ.FinAccYear) AS LIMITDAYS ";
                lcSql = lcSql + " from lnclaccreq  ";
                lcSql = lcSql + " left outer join Lnphymst pmst ";
                lcSql = lcSql + " on   ";
                lcSql = lcSql + " pmst.BranchCode = lnclaccreq.BranchCode   ";
                lcSql = lcSql + " and pmst.FinAccYear = lnclaccreq.FinAccYear   ";
                lcSql = lcSql + " and pmst.LoanGlGroupCode = lnclaccreq.Grpcode   ";
                lcSql = lcSql + " left outer join Lnmaster MST ";
                lcSql = lcSql + " ON  ";
                lcSql = lcSql + " MST.BRANCHCODE = pmst.BranchCode   ";
                lcSql = lcSql + " and mst.FinAccYear = pmst.FinAccYear  ";
                lcSql = lcSql + " WHERE  ";
                lcSql = lcSql + " LNCLACCREQ.FirmCode = '" + lcFirmnumber + "'";
                lcSql = lcSql + " and LNCLACCREQ.CLTCODE = '" + lcClientcode + "'";
                lcSql = lcSql + " and LNCLACCREQ.BranchCode = '" + lcBranchcode + "'";
                // Restricts to the client's highest financial year that has a request dated on or
                // before today, so the rows come from the latest active year rather than
                // gnFinancialyear.
                lcSql = lcSql + " and LNCLACCREQ.FinAccYear = ( ";
                lcSql = lcSql + " select MAX(LASTREQ.FinAccYear) from lnclaccreq LASTREQ ";
                lcSql = lcSql + " WHERE  ";
                lcSql = lcSql + " LASTREQ.FirmCode = '" + lcFirmnumber + "'";
                lcSql = lcSql + " and LASTREQ.CLTCODE = '" + lcClientcode + "'";
                lcSql = lcSql + " and LASTREQ.BranchCode = '" + lcBranchcode + "'";
                // Today's local date is formatted as day, abbreviated month and four-digit year to
                // match the DD-MON-YYYY mask.
                lcSql = lcSql + " and LASTREQ.DateOfRequest <= TO_DATE('" + DateTime.Now.ToString("dd-MMM-yyyy") + "','DD-MON-YYYY')";
                lcSql = lcSql + " ) ";
                lcSql = lcSql + " and MST.FirmCode = LNCLACCREQ.FirmCode ";
                // Grouping by mode gives one row per request mode found in that year.
                lcSql = lcSql + " group by LNCLACCREQ.MODeOFrequest,MST.WORKINGDATE,LNCLACCREQ.BranchCode,LNCLACCREQ.FinAccYear";
                loVelmera.moDataadapter = new OracleDataAdapter(lcSql, loVelmera.gcConn);
                loVelmera.moDataadapter.Fill(dtmlimitcaption);
                dtmlimitcaption.TableName = "dtmlimitcaption";
                // The shared connection is closed on success too, so any later call has to open it
                // again first.
                if (loVelmera.gcConn.State == ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }
                // Success code is "00000" followed by the status-row count, for example "000004"
                // for four rows.
                loVelmera.gcErrormessage = "00000" + dtmvLimitrequests.Rows.Count.ToString();
                // Tables are added only after every fill succeeded, in this order: ledger, limit
                // lines copy, request status, limit lines, last-request data.
                mypartitionaldata.Tables.Add(dtbLedgerbalance);
                mypartitionaldata.Tables.Add(dtmLimitrequests);
                mypartitionaldata.Tables.Add(dtmvLimitrequests);
                mypartitionaldata.Tables.Add(dtbGetlimitlines);
                mypartitionaldata.Tables.Add(dtmlimitcaption);
                return mypartitionaldata;
            }
            catch (Exception excp)
            {
                int linenum = 0;
                // Pulls a line number from the stack trace; it stays 0 when the trace has no
                // digits or its first digit is at the start.
                if (Regex.IsMatch(excp.StackTrace, @"\d+"))
                {
                    if (Regex.Match(excp.StackTrace, @"\d+").Index > 0)
                    {
                        int lnLinepos = excp.StackTrace.IndexOf(":line ", 0) + 6;
                        if (lnLinepos <= excp.StackTrace.Length)
                        {
                            // TryParse leaves linenum at 0 if no digits follow.
                            int.TryParse(Regex.Match(excp.StackTrace.Substring(lnLinepos), @"\d+").Value, out linenum);
                        }
                    }
                }
                // Produces text such as "Error : <message>", a newline, then "Function Name :
                // getLimitrequestdetailsLine : 146".
                loVelmera.gcErrormessage = "Error : " + excp.Message + System.Environment.NewLine + "Function Name : " + MethodBase.GetCurrentMethod().Name + "Line : " + linenum;
                // lcSql still holds the last statement built, which is the one being run or
                // assembled when the exception arose.
                loVelmera.WriteToErrorLog(MethodBase.GetCurrentMethod().Name, excp.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, loVelmera.gcUserid, lcSql);
                // The connection is closed here as on the other failure paths, so the method never
                // returns with it left open by its own work.
                if (loVelmera.gcConn.State == ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }
                mypartitionaldata = null;
            }
            // Reached only from the catch block, so the value here is always null.
            return mypartitionaldata;
        }

        /// <summary>
        /// Doubles each single quote so a value like O'Neil becomes O''Neil inside a quoted SQL
        /// literal; null is passed through unchanged.
        /// </summary>
        private static string EscapeSqltext(string tcValue)
        {
            return tcValue == null ? null : tcValue.Replace("'", "''");
        }
    }
}
