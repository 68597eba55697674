/*
 * Gathers data for a letter about rejected rows in tblrematreject by building and running two
 * Oracle queries. The first reads the firm's non-revoked rejection rows in a date range, with
 * client address, branch, ISIN short name and rejection description. Optional client-name,
 * client-id, listed-client and number-range filters are added to it as text. The second reads the
 * firm's authorised signatory with the print-signature setting from tblreport. Both queries are
 * queued under the table names TblMain and TblAuthSign and passed to ExecuteQueryUsingThread. The
 * method then returns the class-level loDataSet, so the result depends on that call having filled
 * it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Security.AccessControl;


namespace TelraVio
{
    public partial class RptLetters : ValidateConnection
    {

        /// <summary>
        /// Returns null if anything throws. On success lcErrorMessage is "OK". The flags lbAlpha,
        /// lbCodeWise and lbNone each switch on one client filter. Several can be true at once, and
        /// their conditions are then ANDed together.
        /// </summary>
        public DataSet GetDataForInternalRejectionRematLetterData(int lnFirmNumber, int lnSortOn, Boolean lbCodeWise, string lcClientBoIdFrom, string lcClientBoIdTo, Boolean lbAlpha, string lcClientNameFrom, string lcClientNameTo, Boolean lbNone, string lcUdsClients, string lcDrfNoFrom, string lcDrfNoTo, DateTime ldDateFrom, DateTime ldDateTo, int lnFileType, ref string lcErrorMessage, bool lbReturnError = false)
        {
            // lcWhereCondition collects the optional filters. Each fragment starts with " And" so
            // it can be appended directly after the fixed where clause.
            string lcWhereCondition = string.Empty;
            string lcGenCondition = string.Empty;
            StringBuilder loSQL = null;
            StringBuilder loSQL1 = null;

            try
            {
                loSQL = new StringBuilder();
                loSQL1 = new StringBuilder();

                // The name range applies only when both ends are non-blank and lbAlpha is true.
                // The non-short-circuit & evaluates both blank checks, but the result is the same
                // as with &&.
                if (!(string.IsNullOrWhiteSpace(lcClientNameFrom)) & !(string.IsNullOrWhiteSpace(lcClientNameTo)))
                {
                    if (lbAlpha == true)
                    {
                        // Each single quote is doubled so the value stays inside the SQL literal,
                        // for example A'B becomes 'A''B'. The comparison uses the trimmed name,
                        // and both ends are inclusive.
                        lcWhereCondition += " And (trim(Tblclmast.cClientname) >= '" + lcClientNameFrom.Replace("'", "''") + "' ";
                        lcWhereCondition += " And trim(Tblclmast.cClientname) <= '" + lcClientNameTo.Replace("'", "''") + "' )";
                    }
                }

                if (!(string.IsNullOrWhiteSpace(lcClientBoIdFrom)) & !(string.IsNullOrWhiteSpace(lcClientBoIdTo)))
                {
                    // This is the same inclusive range pattern, applied to the client id and gated
                    // by lbCodeWise.
                    if (lbCodeWise == true)
                    {
                        lcWhereCondition += " And (Tblclmast.Cclientboid >= '" + lcClientBoIdFrom.Replace("'", "''") + "' ";
                        lcWhereCondition += " And Tblclmast.Cclientboid <= '" + lcClientBoIdTo.Replace("'", "''") + "' )";
                    }
                }

                if (!(string.IsNullOrWhiteSpace(lcUdsClients)))
                {
                    if (lbNone == true)
                    {
                        // BuildQuotedInList turns lcUdsClients into the IN list text. The filter
                        // is added only when lbNone is true.
                        lcWhereCondition += " And  Tblclmast.Cclientboid in " + BuildQuotedInList(lcUdsClients) + " ";
                    }
                }

                // lnSortOn 1 sorts by client id. Any other value, including 0, sorts by name and
                // then id.
                if (lnSortOn == 1)
                {
                    lcGenCondition = " order by cclientboid";
                }
                else
                {
                    lcGenCondition = " order by cclientname,cclientboid";
                }




                // The number range needs no flag, but both ends must be non-blank. CRRFNUMBER is
                // trimmed on both sides and compared as a string, inclusively.
                if (!(string.IsNullOrWhiteSpace(lcDrfNoFrom)) && !(string.IsNullOrWhiteSpace(lcDrfNoTo)))
                {
                    lcWhereCondition += " And (Rtrim(ltrim(tblrematreject.CRRFNUMBER))  >= '" + lcDrfNoFrom.Replace("'", "''") + "' ";
                    lcWhereCondition += " And Rtrim(ltrim(tblrematreject.CRRFNUMBER)) <= '" + lcDrfNoTo.Replace("'", "''") + "' )";
                }



                loSQL.AppendLine("select tblclmast.nfirmnumber,tblrematreject.cclientboid,nvl(tblclmast.cclientname, ' ') as cclientname, tblclmast.cbranchcode as cbranchcode, ");
                loSQL.AppendLine(" initcap(nvl(tblcldetails.CCLIENTADDRESS1,'')) as CCLIENTADDRESS1,initcap(nvl(tblcldetails.CCLIENTADDRESS2,'')) as CCLIENTADDRESS2 , initcap(nvl(tblcldetails.CCLIENTADDRESS3,'')) as CCLIENTADDRESS3, ");
                // Oracle stores '' as null, and decode matches null to null. A missing city
                // therefore gives "Pin : " plus the pincode, while city "abc" with pincode 123
                // gives "Abc, Pin : 123".
                loSQL.AppendLine(" tblcldetails.CCLIENTCITY,tblcldetails.CCLIENTSTATE,  decode(nvl(tblcldetails.cclientcity,''),'','',initcap(nvl(tblcldetails.cclientcity,''))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,'')  AS cclientcityPin, ");
                loSQL.AppendLine(" nvl(tblcldetails.CCLIENTTELEPHONENO,' ') as CCLIENTTELEPHONENO, ");
                loSQL.AppendLine(" nvl(tblcldetails.cclientfaxno,' ') as cclientfaxno, tblcldetails.cemailaddress,  ");
                loSQL.AppendLine(" tblcldetails.cclientcountry,");
                loSQL.AppendLine("  tblisin.cisinshortname, tblrematreject.CRRFNUMBER as cdrfnumber, tblrematreject.nquantity, ");
                loSQL.AppendLine(" tblrematreject.nrejectioncode, tblrematreject.cremarks, tblrejectionmast.crejectiondesc, tblbrmast.cbranchname ");
                loSQL.AppendLine(" from tblrematreject, tblclmast, tblcldetails, tblrejectionmast, tblisin, tblbrmast ");
                // AppendFormat adds no line break, so every following fragment begins with a space
                // to keep SQL words apart.
                loSQL.AppendFormat(" where tblrematreject.nfirmnumber = {0} ", lnFirmNumber);
                loSQL.AppendLine(" and tblrematreject.cclientboid = tblclmast.cclientboid ");
                loSQL.AppendLine(" and tblrematreject.nfirmnumber = tblclmast.nfirmnumber ");
                loSQL.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                loSQL.AppendLine(" and tblclmast.cclientboid = tblcldetails.cclientboid ");
                loSQL.AppendLine(" and tblclmast.nfirmnumber = tblbrmast.nfirmnumber ");
                loSQL.AppendLine(" and tblclmast.cbranchcode = tblbrmast.cbranchcode ");
                // The (+) marks make these outer joins: a rejection row stays in the result
                // without a matching rejection master or ISIN row, and those columns come back
                // null.
                loSQL.AppendLine(" and tblrematreject.nrejectioncode = tblrejectionmast.nrejectioncode(+) ");
                loSQL.AppendLine(" and tblrematreject.cisincode = tblisin.cisincode(+) ");
                // Only the date part of each DateTime is sent. to_date with this mask yields
                // midnight, so the upper bound is the start of ldDateTo.
                loSQL.AppendFormat(" and (tblrematreject.drejectdate >= to_date('{0}', 'dd/mm/yyyy')   ", ldDateFrom.ToString("dd/MM/yyyy"));
                loSQL.AppendFormat(" and tblrematreject.drejectdate <=  to_date('{0}', 'dd/mm/yyyy'))  ", ldDateTo.ToString("dd/MM/yyyy"));
                // Rows that carry a revoke date are excluded.
                loSQL.AppendLine("  and tblrematreject.drevokeddate is null ");

                if (!string.IsNullOrWhiteSpace(lcWhereCondition))
                {
                    loSQL.AppendLine(lcWhereCondition);
                }

                loSQL.AppendLine(lcGenCondition);

                // The signatory query ignores every client filter. It joins on firm number and
                // keeps only tblreport rows with report code 10.
                loSQL1.AppendFormat(" select  TBLSIGNATORY.nfirmnumber,tblreport.cprintsignature,TBLSIGNATORY.cauthorisedsignatory ");
                loSQL1.AppendFormat(" from TBLSIGNATORY,tblreport ");
                loSQL1.AppendFormat(" where TBLSIGNATORY.nfirmnumber = {0} and TBLSIGNATORY.nfirmnumber=tblreport.nfirmnumber ", lnFirmNumber);
                loSQL1.AppendFormat(" and tblreport.nreportcode=10 ");


                // Each lcQueryList pairs a SQL text with the table name its result should carry.
                List<lcQueryList> loExecuteQuery = new List<lcQueryList>();
                lcQueryList loQueryList;
                loQueryList = new lcQueryList();
                lcQueryList loQueryList1;
                loQueryList1 = new lcQueryList();
                loQueryList.lcQuery = loSQL.ToString();
                loQueryList.lcTableName = "TblMain";
                loQueryList1.lcQuery = loSQL1.ToString();
                loQueryList1.lcTableName = "TblAuthSign";
                loExecuteQuery.Add(loQueryList);
                loExecuteQuery.Add(loQueryList1);
                ExecuteQueryUsingThread(loExecuteQuery);

                lcErrorMessage = "OK";
                if (lbReturnError == true)
                {
                    // With lbReturnError set, both SQL texts follow "OK" so the caller can inspect
                    // the exact statements.
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + loSQL.ToString() +
                                                        Environment.NewLine + loSQL1.ToString();
                }

                return loDataSet;

            }
            catch (Exception ex)
            {
                // Only the stack trace is kept, not the exception message. Failures inside
                // ExecuteQueryUsingThread that throw also end up here.
                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }

        }
    }
}
