/*
 * Builds Oracle SQL text for the client letter reports and runs it through helpers inherited by
 * this class. The modify-letter method gathers optional name, code and client-list filters into
 * one condition string. It places that string in both halves of a UNION of changed-client details,
 * then hands that query and a signatory query to ExecuteQueryUsingThread. The two list methods
 * each build one query of active clients, keyed on account opening dates or on cheque issue dates,
 * and pass it to ExecuteDataTable. Each public method reports through its ref string: "OK" on
 * success, optionally followed by the SQL, or a stack trace with a null result on failure.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Net.NetworkInformation;
using System.Xml.Xsl;

namespace TelraVio
{
    public partial class RptLetters : ValidateConnection
    {
        #region Data Client modify  Report  Entity System Starts Here 

        /// <summary>
        /// Accepts the value only when the whole string, apart from leading and trailing
        /// whitespace, is one match of SqlLiteralPattern. Otherwise it throws ArgumentException.
        /// The value is returned unchanged, surrounding whitespace included, so it can be used
        /// inline in a format call.
        /// </summary>
        private static string RequireSqlLiteral(string value)
        {
            if (!Regex.IsMatch(value, @"^\s*" + SqlLiteralPattern + @"\s*$"))
            {
                throw new ArgumentException("Invalid literal value.");
            }
            return value;
        }

        /// <summary>
        /// Accepts a parenthesised, comma-separated list of at least one SqlLiteralPattern match,
        /// with whitespace allowed around the brackets and commas. A value shaped like (x, y)
        /// passes when x and y each match, while () fails because one item is required. The
        /// unchanged string is returned for direct use after an IN keyword.
        /// </summary>
        private static string RequireSqlLiteralList(string value)
        {
            if (!Regex.IsMatch(value, @"^\s*\(\s*" + SqlLiteralPattern + @"(?:\s*,\s*" + SqlLiteralPattern + @")*\s*\)\s*$"))
            {
                throw new ArgumentException("Invalid list of values.");
            }
            return value;
        }

        /// <summary>
        /// Get Data Client Modify Letter
        /// </summary>
        /// <param name="lnFirmNumber"></param>
        /// <param name="vFROMDATE"></param>
        /// <param name="vTODATE"></param>
        /// <param name="lcErrorMessage"></param>
        /// <param name="lbReturnError"></param>
        /// <returns></returns>
        public DataSet GetDataClientModifyLetterData(long lnFirmNumber, DateTime vFROMDATE, DateTime vTODATE, string vFROMCLIENTNAME, string vTOCLIENTNAME, bool vIsALPHA, string vFROMCLIENTID, string vTOCLIENTID, bool vIsCODE, string vUDSClients, bool vIsNONE, int vSORTORDER, ref string lcErrorMessage, bool lbReturnError = false)
        {
            // Accumulates every optional filter as text that starts with " And ". The same string
            // is appended after the date range in both UNION branches.
            string strCondition = string.Empty;
            string strOrderBy = string.Empty;
            StringBuilder oSb = null, oSb1 = null;
            try
            {
                oSb = new StringBuilder();
                oSb1 = new StringBuilder();

                // The non-short-circuit & evaluates both checks, with the same result as &&. The
                // name range is added only when both bounds are non-blank and vIsALPHA is set, so
                // a single bound adds no filter.
                if ((!string.IsNullOrWhiteSpace(vFROMCLIENTNAME)) & (!string.IsNullOrWhiteSpace(vTOCLIENTNAME)))
                {
                    if (vIsALPHA)
                    {
                        // Names are trimmed in SQL before comparison, and each bound goes through
                        // EscapeSqlLiteral before being placed inside the quotes.
                        strCondition += string.Format(" And (trim(Tblclmast.cClientname) >= '{0}' ", EscapeSqlLiteral(vFROMCLIENTNAME));
                        strCondition += string.Format(" And trim(Tblclmast.cClientname) <= '{0}' )", EscapeSqlLiteral(vTOCLIENTNAME));
                    }
                }
                // The code range follows the same rule as the name range: both bounds must be
                // non-blank and vIsCODE must be true. When both ranges apply, they are ANDed
                // together.
                if ((!string.IsNullOrWhiteSpace(vFROMCLIENTID)) & (!string.IsNullOrWhiteSpace(vTOCLIENTID)))
                {
                    if (vIsCODE)
                    {
                        strCondition += string.Format(" And (Tblclmast.Cclientboid >= '{0}' ", EscapeSqlLiteral(vFROMCLIENTID));
                        strCondition += string.Format(" And Tblclmast.Cclientboid <= '{0}' )", EscapeSqlLiteral(vTOCLIENTID));
                    }
                }
                // The explicit client list is used only when vIsNONE is true. It must already
                // carry its own parentheses, because it is inserted verbatim after "in".
                if ((!string.IsNullOrWhiteSpace(vUDSClients)))
                {
                    if (vIsNONE)
                    {
                        // RequireSqlLiteralList throws on a malformed list. That exception is
                        // caught below, so the caller gets null and a stack trace instead of a
                        // query.
                        strCondition += string.Format(" And  Tblclmast.Cclientboid in {0} ", RequireSqlLiteralList(vUDSClients));
                    }
                }

                // Only 0 selects ordering by client id. Any other value, negative numbers
                // included, sorts by name and then by id.
                if (vSORTORDER == 0)
                {
                    strOrderBy = " order by cclientboid";
                }
                else
                {
                    strOrderBy = " order by cclientname,cclientboid";
                }

                // First UNION branch: one row per change-report entry, showing the client's
                // current address from tblcldetails. Each entry is matched to its upload through
                // firm, client and batch number.
                oSb.AppendLine("select distinct tblclmast.nfirmnumber, tblclupdated.cclientboid,nvl(tblclmast.cclientname, ' ') as cclientname, tblclmast.cbranchcode as cbranchcode,  ");
                oSb.AppendLine(" initcap(nvl(tblcldetails.CCLIENTADDRESS1,'')) as CCLIENTADDRESS1,initcap(nvl(tblcldetails.CCLIENTADDRESS2,'')) as CCLIENTADDRESS2 , initcap(nvl(tblcldetails.CCLIENTADDRESS3,'')) as CCLIENTADDRESS3, ");
                oSb.AppendLine(" tblcldetails.CCLIENTCITY,tblcldetails.CCLIENTSTATE,  decode(nvl(tblcldetails.cclientcity,''),'','',initcap(nvl(tblcldetails.cclientcity,''))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,'')  AS cclientcityPin, ");
                oSb.AppendLine(" nvl(tblcldetails.CCLIENTTELEPHONENO,' ') as CCLIENTTELEPHONENO, ");
                oSb.AppendLine(" nvl(tblcldetails.cclientfaxno,' ') as cclientfaxno, tblcldetails.cemailaddress,tblclbackoffdetails.cemailaddresscc,tblclbackoffdetails.cemailaddressbcc,tblcldetails.citpannumber,  ");
                oSb.AppendLine(" tblcldetails.cclientcountry,");
                oSb.AppendLine(" nvl(tblclmodifyreport.cdescription, ' ') as cdescription, nvl(tblclmodifyreport.coldvalue, ' ') as coldvalue,  ");
                oSb.AppendLine(" nvl(tblclmodifyreport.cnewvalue, ' ') as cnewvalue ,tblclupdated.duploadedon ");
                oSb.AppendLine("  from tblclupdated, tblclmast, tblclmodifyreport, tblcldetails,tblclbackoffdetails  ");
                // The firm number is a long, so it is formatted straight into the SQL without
                // quotes.
                oSb.AppendFormat(" where tblclupdated.nfirmnumber = {0}  ", lnFirmNumber);
                oSb.AppendLine("   and tblclupdated.cclientboid = tblclmast.cclientboid  ");
                oSb.AppendLine("   and tblclupdated.nfirmnumber = tblclmast.nfirmnumber  ");
                oSb.AppendLine("   and tblclmast.nfirmnumber = tblcldetails.nfirmnumber  ");
                oSb.AppendLine("   and tblclmast.cclientboid = tblcldetails.cclientboid  ");
                oSb.AppendLine("   and tblclmast.nfirmnumber = tblclbackoffdetails.nfirmnumber  ");
                oSb.AppendLine("   and tblclmast.cclientboid = tblclbackoffdetails.cclientboid  ");
                oSb.AppendLine("   and tblclupdated.nfirmnumber = tblclmodifyreport.nfirmnumber  ");
                oSb.AppendLine("   and tblclupdated.cclientboid = tblclmodifyreport.cclientboid  ");
                oSb.AppendLine("   and tblclupdated.nbatchno = tblclmodifyreport.nbatchno  ");
                // Converting duploadedon to a dd/mm/yyyy string and back drops its time of day.
                // The range therefore compares whole days: an upload late on the to-date day still
                // falls inside it. The .NET "MM" month pattern yields the same text as Oracle's
                // 'mm' mask.
                oSb.AppendFormat(" and (to_date(to_char(tblclupdated.duploadedon,'dd/mm/yyyy'),'dd/mm/yyyy') >= to_date('{0}', 'dd/mm/yyyy')  ", vFROMDATE.ToString("dd/MM/yyyy"));
                oSb.AppendFormat(" and to_date(to_char(tblclupdated.duploadedon,'dd/mm/yyyy'),'dd/mm/yyyy') <= to_date('{0}', 'dd/mm/yyyy'))  ", vTODATE.ToString("dd/MM/yyyy"));
                if (!string.IsNullOrWhiteSpace(strCondition))
                {
                    oSb.AppendLine(strCondition);
                }
                // UNION, unlike UNION ALL, removes rows that are identical across or within the
                // two branches.
                oSb.AppendLine(" union ");
                //to select records also from tblcldetailscdsl table
                oSb.AppendLine("select distinct tblclmast.nfirmnumber, tblclupdated.cclientboid,nvl(tblclmast.cclientname, ' ') as cclientname, tblclmast.cbranchcode as cbranchcode,  ");
                // Second branch: the address, city, phone, fax, email and country columns come
                // from tblcldetailscdsl (alias t) instead of tblcldetails. The PAN number and the
                // cc and bcc addresses still come from tblcldetails and tblclbackoffdetails.
                oSb.AppendLine(" initcap(nvl(t.CCLIENTADDRESS1,'')) as CCLIENTADDRESS1,initcap(nvl(t.CCLIENTADDRESS2,'')) as CCLIENTADDRESS2 , initcap(nvl(t.CCLIENTADDRESS3,'')) as CCLIENTADDRESS3, ");
                oSb.AppendLine(" t.CCLIENTCITY,t.CCLIENTSTATE,  decode(nvl(t.cclientcity,''),'','',initcap(nvl(t.cclientcity,''))||', ') || 'Pin : ' || nvl(t.cclientpincode,'')  AS cclientcityPin, ");
                oSb.AppendLine(" nvl(t.CCLIENTTELEPHONENO,' ') as CCLIENTTELEPHONENO, ");
                oSb.AppendLine(" nvl(t.cclientfaxno,' ') as cclientfaxno, t.cemailaddress,tblclbackoffdetails.cemailaddresscc,tblclbackoffdetails.cemailaddressbcc,tblcldetails.citpannumber,  ");
                oSb.AppendLine(" t.cclientcountry,");
                oSb.AppendLine(" nvl(tblclmodifyreport.cdescription, ' ') as cdescription, nvl(tblclmodifyreport.coldvalue, ' ') as coldvalue,  ");
                oSb.AppendLine(" nvl(tblclmodifyreport.cnewvalue, ' ') as cnewvalue ,tblclupdated.duploadedon ");
                oSb.AppendLine("  from tblclupdated, tblclmast, tblclmodifyreport, tblcldetails,tblcldetailscdsl t,tblclbackoffdetails  ");
                oSb.AppendFormat(" where tblclupdated.nfirmnumber = {0}  ", lnFirmNumber);
                oSb.AppendLine("   and tblclupdated.cclientboid = tblclmast.cclientboid  ");
                oSb.AppendLine("   and tblclupdated.nfirmnumber = tblclmast.nfirmnumber  ");
                oSb.AppendLine("   and tblclmast.nfirmnumber = tblcldetails.nfirmnumber  ");
                oSb.AppendLine("   and tblclmast.cclientboid = tblcldetails.cclientboid  ");
                oSb.AppendLine("   and tblclmast.nfirmnumber = t.nfirmnumber  ");
                oSb.AppendLine("   and tblclmast.cclientboid = t.cclientboid  ");
                //to fetch past address in case of client address modify
                oSb.AppendLine(" and upper(trim(nvl(trim(tblcldetails.cclientaddress1),' ')||nvl(trim(tblcldetails.cclientaddress2),' ')||nvl(trim(tblcldetails.cclientaddress3),' ')||nvl(trim(tblcldetails.CCLIENTCITY),' ')||nvl(trim(tblcldetails.CCLIENTSTATE),' ')||nvl(trim(tblcldetails.CCLIENTCOUNTRY),' ')||nvl(trim(tblcldetails.CCLIENTPINCODE),' '))) ");
                oSb.AppendLine(" !=  upper(trim(nvl(trim(t.cclientaddress1),' ')||nvl(trim(t.cclientaddress2),' ')||nvl(trim(t.cclientaddress3),' ')||nvl(trim(t.CCLIENTCITY),' ')||nvl(trim(t.CCLIENTSTATE),' ')||nvl(trim(t.CCLIENTCOUNTRY),' ')||nvl(trim(t.CCLIENTPINCODE),' '))) ");

                oSb.AppendLine("   and tblclmast.nfirmnumber = tblclbackoffdetails.nfirmnumber  ");
                oSb.AppendLine("   and tblclmast.cclientboid = tblclbackoffdetails.cclientboid  ");
                oSb.AppendLine("   and tblclupdated.nfirmnumber = tblclmodifyreport.nfirmnumber  ");
                oSb.AppendLine("   and tblclupdated.cclientboid = tblclmodifyreport.cclientboid  ");
                oSb.AppendLine("   and tblclupdated.nbatchno = tblclmodifyreport.nbatchno  ");
                // The edit transaction must also have changed at least one of the seven address
                // columns listed in tblclupdatecols. The date range inside this subquery closes
                // with the extra parenthesis on the next line.
                oSb.AppendLine("  and exists (select 'x' from tblclupdatecols where tblclupdatecols.nedittrannumber=tblclupdated.nedittrannumber ");
                oSb.AppendLine("  and tblclupdatecols.ccolumnname in ('CCLIENTADDRESS1','CCLIENTADDRESS2','CCLIENTADDRESS3','CCLIENTCITY','CCLIENTSTATE','CCLIENTCOUNTRY','CCLIENTPINCODE') ");
                oSb.AppendFormat(" and (to_date(to_char(tblclupdated.duploadedon,'dd/mm/yyyy'),'dd/mm/yyyy') >= to_date('{0}', 'dd/mm/yyyy')  ", vFROMDATE.ToString("dd/MM/yyyy"));
                oSb.AppendFormat(" and to_date(to_char(tblclupdated.duploadedon,'dd/mm/yyyy'),'dd/mm/yyyy') <= to_date('{0}', 'dd/mm/yyyy')))  ", vTODATE.ToString("dd/MM/yyyy"));

                // The outer query applies the same whole-day range again. This branch's rows are
                // therefore filtered on upload date both inside and outside the EXISTS.
                oSb.AppendFormat(" and (to_date(to_char(tblclupdated.duploadedon,'dd/mm/yyyy'),'dd/mm/yyyy') >= to_date('{0}', 'dd/mm/yyyy')  ", vFROMDATE.ToString("dd/MM/yyyy"));
                oSb.AppendFormat(" and to_date(to_char(tblclupdated.duploadedon,'dd/mm/yyyy'),'dd/mm/yyyy') <= to_date('{0}', 'dd/mm/yyyy'))  ", vTODATE.ToString("dd/MM/yyyy"));

                // The extra filters are appended to each branch, and the ORDER BY once, after the
                // second branch. So the filters apply to both branches, and the ordering applies
                // to the whole UNION.
                if (!string.IsNullOrWhiteSpace(strCondition))
                {
                    oSb.AppendLine(strCondition);
                }
                // The ORDER BY names output column aliases, so it must stay the last clause of the
                // combined query.
                oSb.AppendLine(strOrderBy);

                // Fetches the print-signature flag and authorised signatory for the firm from the
                // tblreport row whose report code is 11.
                oSb1.AppendFormat(" select  TBLSIGNATORY.nfirmnumber,tblreport.cprintsignature,TBLSIGNATORY.cauthorisedsignatory ");
                oSb1.AppendFormat(" from TBLSIGNATORY,tblreport ");
                oSb1.AppendFormat(" where TBLSIGNATORY.nfirmnumber = {0} and TBLSIGNATORY.nfirmnumber=tblreport.nfirmnumber ", lnFirmNumber);
                oSb1.AppendFormat(" and tblreport.nreportcode=11 ");

                List<lcQueryList> loQueryList = new List<lcQueryList>();
                lcQueryList ldrItem;
                lcQueryList ldrItem1;

                ldrItem = new lcQueryList();
                ldrItem1 = new lcQueryList();

                // Each query is paired with the table name it is submitted under: TblMain for the
                // letter rows and TblAuthSign for the signatory.
                ldrItem.lcQuery = oSb.ToString();
                ldrItem.lcTableName = "TblMain";

                ldrItem1.lcQuery = oSb1.ToString();
                ldrItem1.lcTableName = "TblAuthSign";

                loQueryList.Add(ldrItem);
                loQueryList.Add(ldrItem1);

                // Both queries go to ExecuteQueryUsingThread together. The loDataSet field is then
                // returned, so the result is the shared data set rather than a local one.
                ExecuteQueryUsingThread(loQueryList);

                lcErrorMessage = "OK";
                if (lbReturnError)
                {
                    // With lbReturnError set, the message carries both SQL texts after "OK" for
                    // diagnosis.
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + oSb.ToString() + Environment.NewLine + oSb1.ToString();
                }

                return loDataSet;
            }

            catch (Exception Ex)
            {
                // Any failure, including a rejected client list, yields the stack trace as the
                // message and a null data set.
                lcErrorMessage = Ex.StackTrace.ToString();
                return null;
            }
        }

        /// <summary>
        /// Get Client List From tblclmast,tbldpstatus,tblcldetails
        /// </summary>
        /// <param name="vFirmnumber"></param>
        /// <param name="vFROMDATE"></param>
        /// <param name="vTODATE"></param>
        /// <param name="lcErrorMessage"></param>
        /// <param name="lbReturnError"></param>
        /// <returns></returns>
        public DataTable GetClientListForCommonLetter(long vFirmnumber, DateTime vFROMDATE, DateTime vTODATE, ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder loSb = null;
            try
            {
                //Query=getClientListForCommonLetter

                loSb = new StringBuilder();
                // Active clients (status 'A') whose account opening date lies within the range,
                // one distinct row per client, ordered by client id.
                loSb.AppendLine(" select distinct tblclmast.nfirmnumber as nfirmnumber, ");
                loSb.AppendLine(" tblclmast.cclientboid as cClientBoId,tblclmast.cclientname as cClientName,tblclmast.cbranchcode,tblclmast.CFAMILYCODE,tblclmast.cgroupcode,initcap(tbldpstatus.cdpstatusdescription) as cdpstatusdescription,tblclmast.cclientstatus,tblcldetails.daccountopeningdate,tblcldetails.daccountclosingdate ");
                loSb.AppendLine(" from tblclmast,   tbldpstatus,tblcldetails ");
                loSb.AppendLine(" where tblclmast.cclientstatus='A' ");
                loSb.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                loSb.AppendLine(" and tblclmast.cclientboid = tblcldetails.cclientboid ");
                // The opening date is compared directly against the two bounds, each converted
                // with to_date at midnight of the given day.
                loSb.AppendFormat("and tblcldetails.daccountopeningdate >=to_date('{0}', 'dd/mm/yyyy') ", vFROMDATE.ToString("dd/MM/yyyy"));
                loSb.AppendFormat("and tblcldetails.daccountopeningdate <= to_date('{0}', 'dd/mm/yyyy') ", vTODATE.ToString("dd/MM/yyyy"));
                loSb.AppendFormat(" and tblclmast.nfirmnumber = {0} ", vFirmnumber);
                // The (+) outer join keeps clients that have no matching tbldpstatus row; their
                // status description is null.
                loSb.AppendLine(" and tblclmast.cclientstatus = tbldpstatus.cdpstatus(+) ");
                loSb.AppendLine(" order by tblclmast.cclientboid");

                lcErrorMessage = "OK";
                if (lbReturnError)
                {
                    // The SQL text follows "OK" with no separator between them.
                    lcErrorMessage = "OK" + loSb.ToString();
                }

                // The "OK" message is set before execution, but a failure inside ExecuteDataTable
                // still reaches the catch, which overwrites the message.
                return ExecuteDataTable(loSb.ToString()); 

            }
            catch (Exception Ex)
            {
                // The stack trace is followed by the SQL text built so far.
                lcErrorMessage = Ex.StackTrace.ToString() + " " + loSb.ToString();
                return null;
            }
        }

        /// <summary>
        /// Get Client List From tblclmast,tbldpstatus,tblcldetails
        /// </summary>
        /// <param name="vFirmnumber"></param>
        /// <param name="vFROMDATE"></param>
        /// <param name="vTODATE"></param>
        /// <param name="lcErrorMessage"></param>
        /// <param name="lbReturnError"></param>
        /// <returns></returns>
        public DataTable GetClientListForDISLetter(long vFirmnumber, DateTime vFROMDATE, DateTime vTODATE, ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder loSb = null;
            try
            {

                //Query=getClientListCheque

                loSb = new StringBuilder();
                // Active clients of the firm who have a tblclientchq row issued within the date
                // range. DISTINCT collapses clients with several such cheques into one row.
                loSb.AppendLine(" select distinct tblclmast.nfirmnumber as nfirmnumber, ");
                loSb.AppendLine(" tblclmast.cclientboid as cClientBoId,tblclmast.cclientname as cClientName,tblclmast.cbranchcode,tblclmast.CFAMILYCODE,tblclmast.cgroupcode,tblclmast.cclientstatus,initcap(tbldpstatus.cdpstatusdescription) as cdpstatusdescription,tblcldetails.daccountopeningdate,tblcldetails.daccountclosingdate  ");
                loSb.AppendLine(" from tblclmast,   tbldpstatus,tblcldetails,tblclientchq ");
                loSb.AppendLine(" where tblclmast.cclientstatus='A' ");
                loSb.AppendFormat(" and tblclmast.nfirmnumber = {0} ", vFirmnumber);
                loSb.AppendFormat(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                loSb.AppendFormat(" and tblclmast.cclientboid = tblcldetails.cclientboid ");
                loSb.AppendLine(" and tblclmast.cclientstatus = tbldpstatus.cdpstatus(+) ");
                // The cheque table is limited to the firm by its own predicate and is also joined
                // to the client on firm and client id.
                loSb.AppendFormat(" and tblclientchq.nfirmnumber = {0} ", vFirmnumber);
                // Issue dates are compared against midnight of each bound, as in the opening-date
                // query.
                loSb.AppendFormat(" and (tblclientchq.dissuedon >= to_date('{0}', 'dd/mm/yyyy') ", vFROMDATE.ToString("dd/MM/yyyy"));
                loSb.AppendFormat(" and  tblclientchq.dissuedon <= to_date('{0}', 'dd/mm/yyyy') ) ", vTODATE.ToString("dd/MM/yyyy"));

                loSb.AppendFormat(" and tblclmast.nfirmnumber = tblclientchq.nfirmnumber ");
                loSb.AppendFormat(" and tblclmast.cclientboid = tblclientchq.cclientboid ");
                loSb.AppendLine(" order by tblclmast.cclientboid");

                lcErrorMessage = "OK";
                if (lbReturnError)
                {
                    // As in the common-letter method, the query text is joined directly after
                    // "OK".
                    lcErrorMessage = "OK" + loSb.ToString();
                }
                return ExecuteDataTable(loSb.ToString());

            }
            catch (Exception Ex)
            {
                // On failure, the message holds the stack trace and the SQL text, and the method
                // returns null.
                lcErrorMessage = Ex.StackTrace.ToString() + " " + loSb.ToString();
                return null;
            }
        }
        #endregion
    }
}
