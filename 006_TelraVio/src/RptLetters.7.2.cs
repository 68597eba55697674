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
using CDSL;

namespace TelraVio
{
    public partial class RptLetters : ValidateConnection
    {
        #region Data Client modify  Report  Entity System Starts Here 

        /// <summary>
        /// Doubles each single quote so the value stays inside the surrounding '...' in the
        /// generated SQL. For example, O'Neil becomes O''Neil. Null comes back as null, and
        /// string.Format then writes it as nothing.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Accepts either a single-quoted SQL string, where a quote inside is written as two
        /// quotes, or a plain integer or decimal with an optional leading minus. For example,
        /// 'AB''C', 12 and -3.5 match, while a bare word such as ABC does not.
        /// </summary>
        private const string SqlLiteralPattern = @"(?:'(?:[^']|'')*'|-?\d+(?:\.\d+)?)";

        /// <summary>
        /// Returns the input unchanged when the whole value, apart from surrounding whitespace, is
        /// exactly one literal matching SqlLiteralPattern. Anything else, including an extra clause
        /// after the literal, throws ArgumentException, so the caller builds no query.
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
        /// Checks for a parenthesised, comma-separated list of one or more literals, such as
        /// ('1201','1202') or (5, 6). An empty list () and a value without the outer brackets are
        /// rejected, so callers must supply the brackets themselves.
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
            string strCondition = string.Empty;
            string strOrderBy = string.Empty;
            StringBuilder oSb = null, oSb1 = null;
            try
            {
                oSb = new StringBuilder();
                oSb1 = new StringBuilder();

                // The non-short-circuit & still evaluates both checks. Since IsNullOrWhiteSpace
                // has no side effects, the result is the same as with &&. The name range applies
                // only when both ends are given and vIsALPHA is set.
                if ((!string.IsNullOrWhiteSpace(vFROMCLIENTNAME)) & (!string.IsNullOrWhiteSpace(vTOCLIENTNAME)))
                {
                    if (vIsALPHA)
                    {
                        // Names are compared after trim, so leading spaces in stored names do not
                        // push them outside the range. The open bracket here is closed by the next
                        // line, which keeps both bounds in one AND group.
                        strCondition += string.Format(" And (trim(Tblclmast.cClientname) >= '{0}' ", EscapeSqlLiteral(vFROMCLIENTNAME));
                        strCondition += string.Format(" And trim(Tblclmast.cClientname) <= '{0}' )", EscapeSqlLiteral(vTOCLIENTNAME));
                    }
                }
                if ((!string.IsNullOrWhiteSpace(vFROMCLIENTID)) & (!string.IsNullOrWhiteSpace(vTOCLIENTID)))
                {
                    if (vIsCODE)
                    {
                        strCondition += string.Format(" And (Tblclmast.Cclientboid >= '{0}' ", EscapeSqlLiteral(vFROMCLIENTID));
                        strCondition += string.Format(" And Tblclmast.Cclientboid <= '{0}' )", EscapeSqlLiteral(vTOCLIENTID));
                    }
                }
                // vUDSClients must already be a bracketed literal list. RequireSqlLiteralList
                // throws on anything else, and the catch below then returns null.
                if ((!string.IsNullOrWhiteSpace(vUDSClients)))
                {
                    if (vIsNONE)
                    {
                        strCondition += string.Format(" And  Tblclmast.Cclientboid in {0} ", RequireSqlLiteralList(vUDSClients));
                    }
                }

                // Any value other than 0 falls through to sorting by name, so sort orders above 1
                // behave like 1 in this report.
                if (vSORTORDER == 0)
                {
                    strOrderBy = " order by cclientboid";
                }
                else
                {
                    strOrderBy = " order by cclientname,cclientboid";
                }

                // The first branch of the UNION takes the address from tblcldetails for every
                // modified batch uploaded in the date range.
                oSb.AppendLine("select distinct tblclmast.nfirmnumber, tblclupdated.cclientboid,nvl(tblclmast.cclientname, ' ') as cclientname, tblclmast.cbranchcode as cbranchcode,  ");
                oSb.AppendLine(" initcap(nvl(tblcldetails.CCLIENTADDRESS1,'')) as CCLIENTADDRESS1,initcap(nvl(tblcldetails.CCLIENTADDRESS2,'')) as CCLIENTADDRESS2 , initcap(nvl(tblcldetails.CCLIENTADDRESS3,'')) as CCLIENTADDRESS3, ");
                oSb.AppendLine(" tblcldetails.CCLIENTCITY,tblcldetails.CCLIENTSTATE,  decode(nvl(tblcldetails.cclientcity,''),'','',initcap(nvl(tblcldetails.cclientcity,''))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,'')  AS cclientcityPin, ");
                oSb.AppendLine(" nvl(tblcldetails.CCLIENTTELEPHONENO,' ') as CCLIENTTELEPHONENO, ");
                oSb.AppendLine(" nvl(tblcldetails.cclientfaxno,' ') as cclientfaxno, tblcldetails.cemailaddress,tblclbackoffdetails.cemailaddresscc,tblclbackoffdetails.cemailaddressbcc,tblcldetails.citpannumber,  ");
                oSb.AppendLine(" tblcldetails.cclientcountry,");
                oSb.AppendLine(" nvl(tblclmodifyreport.cdescription, ' ') as cdescription, nvl(tblclmodifyreport.coldvalue, ' ') as coldvalue,  ");
                oSb.AppendLine(" nvl(tblclmodifyreport.cnewvalue, ' ') as cnewvalue ,tblclupdated.duploadedon ");
                oSb.AppendLine("  from tblclupdated, tblclmast, tblclmodifyreport, tblcldetails,tblclbackoffdetails  ");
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
                // The upload date is sent through to_char and then to_date, which drops the time
                // of day. This lets a row uploaded late on vTODATE still pass the <= test.
                oSb.AppendFormat(" and (to_date(to_char(tblclupdated.duploadedon,'dd/mm/yyyy'),'dd/mm/yyyy') >= to_date('{0}', 'dd/mm/yyyy')  ", vFROMDATE.ToString("dd/MM/yyyy"));
                oSb.AppendFormat(" and to_date(to_char(tblclupdated.duploadedon,'dd/mm/yyyy'),'dd/mm/yyyy') <= to_date('{0}', 'dd/mm/yyyy'))  ", vTODATE.ToString("dd/MM/yyyy"));
                // UNION, not UNION ALL, removes rows that the two branches return identically.
                // This is also why the earlier DISTINCT does not need repeating across branches.
                oSb.AppendLine(" union ");
                //to select records also from tblcldetailscdsl table
                oSb.AppendLine("select distinct tblclmast.nfirmnumber, tblclupdated.cclientboid,nvl(tblclmast.cclientname, ' ') as cclientname, tblclmast.cbranchcode as cbranchcode,  ");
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
                // The EXISTS subquery limits the rows to edits whose changed columns include an
                // address part. Its own date range closes with the extra bracket at the end of the
                // next line but one.
                oSb.AppendLine("  and exists (select 'x' from tblclupdatecols where tblclupdatecols.nedittrannumber=tblclupdated.nedittrannumber ");
                oSb.AppendLine("  and tblclupdatecols.ccolumnname in ('CCLIENTADDRESS1','CCLIENTADDRESS2','CCLIENTADDRESS3','CCLIENTCITY','CCLIENTSTATE','CCLIENTCOUNTRY','CCLIENTPINCODE') ");
                oSb.AppendFormat(" and (to_date(to_char(tblclupdated.duploadedon,'dd/mm/yyyy'),'dd/mm/yyyy') >= to_date('{0}', 'dd/mm/yyyy')  ", vFROMDATE.ToString("dd/MM/yyyy"));
                oSb.AppendFormat(" and to_date(to_char(tblclupdated.duploadedon,'dd/mm/yyyy'),'dd/mm/yyyy') <= to_date('{0}', 'dd/mm/yyyy')))  ", vTODATE.ToString("dd/MM/yyyy"));

                // This date range applies to the outer second branch. The range inside EXISTS does
                // not filter the outer rows.
                oSb.AppendFormat(" and (to_date(to_char(tblclupdated.duploadedon,'dd/mm/yyyy'),'dd/mm/yyyy') >= to_date('{0}', 'dd/mm/yyyy')  ", vFROMDATE.ToString("dd/MM/yyyy"));
                oSb.AppendFormat(" and to_date(to_char(tblclupdated.duploadedon,'dd/mm/yyyy'),'dd/mm/yyyy') <= to_date('{0}', 'dd/mm/yyyy'))  ", vTODATE.ToString("dd/MM/yyyy"));

                // The extra filters and the ORDER BY are appended once, after the second branch.
                // So the filters apply only to that branch, and the ordering applies to the whole
                // UNION.
                if (!string.IsNullOrWhiteSpace(strCondition))
                {
                    oSb.AppendLine(strCondition);
                }
                // In a UNION, Oracle resolves ORDER BY against the output column names, which is
                // why cclientboid and cclientname appear without a table prefix.
                oSb.AppendLine(strOrderBy);

                // The signatory query joins on report code 11. It returns one row per signatory
                // for that report, and these rows fill TblAuthSign alongside TblMain.
                oSb1.AppendFormat(" select  TBLSIGNATORY.nfirmnumber,tblreport.cprintsignature,TBLSIGNATORY.cauthorisedsignatory ");
                oSb1.AppendFormat(" from TBLSIGNATORY,tblreport ");
                oSb1.AppendFormat(" where TBLSIGNATORY.nfirmnumber = {0} and TBLSIGNATORY.nfirmnumber=tblreport.nfirmnumber ", lnFirmNumber);
                oSb1.AppendFormat(" and tblreport.nreportcode=11 ");

                List<lcQueryList> loQueryList = new List<lcQueryList>();
                lcQueryList ldrItem;
                lcQueryList ldrItem1;

                ldrItem = new lcQueryList();
                ldrItem1 = new lcQueryList();

                ldrItem.lcQuery = oSb.ToString();
                ldrItem.lcTableName = "TblMain";

                ldrItem1.lcQuery = oSb1.ToString();
                ldrItem1.lcTableName = "TblAuthSign";

                loQueryList.Add(ldrItem);
                loQueryList.Add(ldrItem1);

                // Both queries run through ExecuteQueryUsingThread. The method then returns
                // loDataSet, so the table names set above must match what the caller reads.
                ExecuteQueryUsingThread(loQueryList);

                lcErrorMessage = "OK";
                if (lbReturnError)
                {
                    // With lbReturnError set, the message returned to the caller also carries the
                    // full text of both queries.
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + oSb.ToString() + Environment.NewLine + oSb1.ToString();
                }

                return loDataSet;
            }

            catch (Exception Ex)
            {
                // On failure only the stack trace is passed back, not the exception message, and
                // the method returns null instead of a DataSet.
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
                loSb.AppendLine(" select distinct tblclmast.nfirmnumber as nfirmnumber, ");
                loSb.AppendLine(" tblclmast.cclientboid as cClientBoId,tblclmast.cclientname as cClientName,tblclmast.cbranchcode,tblclmast.CFAMILYCODE,tblclmast.cgroupcode,initcap(tbldpstatus.cdpstatusdescription) as cdpstatusdescription,tblclmast.cclientstatus,tblcldetails.daccountopeningdate,tblcldetails.daccountclosingdate ");
                loSb.AppendLine(" from tblclmast,   tbldpstatus,tblcldetails ");
                // Only clients with status 'A' are listed. The outer join to tbldpstatus keeps a
                // client even when its status has no description row.
                loSb.AppendLine(" where tblclmast.cclientstatus='A' ");
                loSb.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                loSb.AppendLine(" and tblclmast.cclientboid = tblcldetails.cclientboid ");
                // The opening date is compared as stored, with no truncation. If the column holds
                // a time part, a row on vTODATE after midnight falls outside the range.
                loSb.AppendFormat("and tblcldetails.daccountopeningdate >=to_date('{0}', 'dd/mm/yyyy') ", vFROMDATE.ToString("dd/MM/yyyy"));
                loSb.AppendFormat("and tblcldetails.daccountopeningdate <= to_date('{0}', 'dd/mm/yyyy') ", vTODATE.ToString("dd/MM/yyyy"));
                loSb.AppendFormat(" and tblclmast.nfirmnumber = {0} ", vFirmnumber);
                loSb.AppendLine(" and tblclmast.cclientstatus = tbldpstatus.cdpstatus(+) ");
                loSb.AppendLine(" order by tblclmast.cclientboid");

                lcErrorMessage = "OK";
                if (lbReturnError)
                {
                    lcErrorMessage = "OK" + loSb.ToString();
                }

                return ExecuteDataTable(loSb.ToString()); 

            }
            catch (Exception Ex)
            {
                lcErrorMessage = Ex.StackTrace.ToString() + " " + loSb.ToString();
                return null;
            }
        }

        /// <summary>
        /// Get Data For CommonLetter From tblcompany,tblcldetails,tblclmast,tblbrmast,tblextragrmast,tblcuststholder,tblcuststatus,tblcustsubstatus,
        /// tblcustomeroccupation,tblcustcategory,tblannualincomelookup,TBLCLFLAGDETAILS
        /// </summary>
        /// <param name="vFirmnumber"></param>
        /// <param name="vFROMDATE"></param>
        /// <param name="vTODATE"></param>
        /// <param name="vBranch"></param>
        /// <param name="vGroup"></param>
        /// <param name="vFromFamily"></param>
        /// <param name="vToFamily"></param>
        /// <param name="vEXTRAGROUPCODE"></param>
        /// <param name="vSORTORDER"></param>
        /// <param name="lcErrorMessage"></param>
        /// <param name="lbReturnError"></param>
        /// <returns></returns>
        public DataTable GetDataForCommonLetter(long lnFirmNumber, DateTime vFROMDATE, DateTime vTODATE, bool vIsincludeFinance, DateTime? vDLDBALANCEDATE, string vFinancialYear, double vLedgerBal, string vFROMCLIENTNAME, string vTOCLIENTNAME, bool vIsALPHA, string vFROMCLIENTID, string vTOCLIENTID, bool vIsCODE, string vUDSClients, bool vIsNONE, string vBranch, string vGroup, string vFromFamily, string vToFamily, string vEXTRAGROUPCODE, int vSORTORDER, ref string lcErrorMessage, bool lbReturnError = false)
        {
            string strCondition = string.Empty;
            string strOrderBy = string.Empty;
            StringBuilder oSb = null;
            DataTable loDataTable;
            try
            {
                oSb = new StringBuilder();

                // Branch and group are compared with trim on the column, so the given value must
                // be the code without padding.
                if ((!string.IsNullOrWhiteSpace(vBranch)))
                {
                    strCondition += string.Format(" And trim(Tblclmast.cbranchcode) = '{0}' ", EscapeSqlLiteral(vBranch));
                }
                if ((!string.IsNullOrWhiteSpace(vGroup)))
                {
                    strCondition += string.Format(" And trim(Tblclmast.cgroupcode) = '{0}' ", EscapeSqlLiteral(vGroup));
                }
                if ((!string.IsNullOrWhiteSpace(vFromFamily)) && (!string.IsNullOrWhiteSpace(vToFamily)))
                {
                    // The family range is added only when both ends are present. && short-circuits
                    // here, unlike the & used for the name and code ranges.
                    strCondition += string.Format(" And ( Tblclmast.cfamilycode >= '{0}' and  Tblclmast.cfamilycode <= '{1}' ) ", EscapeSqlLiteral(vFromFamily), EscapeSqlLiteral(vToFamily));
                }
                if ((!string.IsNullOrWhiteSpace(vFROMCLIENTNAME)) & (!string.IsNullOrWhiteSpace(vTOCLIENTNAME)))
                {
                    if (vIsALPHA)
                    {
                        strCondition += string.Format(" And (trim(Tblclmast.cClientname) >= '{0}' ", EscapeSqlLiteral(vFROMCLIENTNAME));
                        strCondition += string.Format(" And trim(Tblclmast.cClientname) <= '{0}' )", EscapeSqlLiteral(vTOCLIENTNAME));
                    }
                }
                if ((!string.IsNullOrWhiteSpace(vFROMCLIENTID)) & (!string.IsNullOrWhiteSpace(vTOCLIENTID)))
                {
                    if (vIsCODE)
                    {
                        strCondition += string.Format(" And (Tblclmast.Cclientboid >= '{0}' ", EscapeSqlLiteral(vFROMCLIENTID));
                        strCondition += string.Format(" And Tblclmast.Cclientboid <= '{0}' )", EscapeSqlLiteral(vTOCLIENTID));
                    }
                }
                if ((!string.IsNullOrWhiteSpace(vEXTRAGROUPCODE)))
                {
                    // The extra group code goes in as a bare literal, not wrapped in quotes by
                    // this code. A text code must therefore arrive with its own single quotes, for
                    // example 'G1'.
                    strCondition += string.Format(" And  tblextragrmast.cextragrcode = {0} ", RequireSqlLiteral(vEXTRAGROUPCODE));
                }
                if ((!string.IsNullOrWhiteSpace(vUDSClients)))
                {
                    if (vIsNONE)
                    {
                        strCondition += string.Format(" And  Tblclmast.Cclientboid in {0} ", RequireSqlLiteralList(vUDSClients));
                    }
                }
                // Sort orders 2, 3, 6 and 7 depend on cbranchname from the inner join to
                // tblbrmast. Any value outside 0 to 7 leaves strOrderBy empty, so the rows come
                // back unsorted.
                switch (vSORTORDER)
                {
                    case 0:
                        strOrderBy = " Order by cclientboid";
                        break;
                    case 1:
                        strOrderBy = " Order by cclientname,cclientboid";
                        break;
                    case 2:
                        strOrderBy = " Order by cbranchname,cclientboid";
                        break;
                    case 3:
                        strOrderBy = " Order by cbranchname,cclientname,cclientboid";
                        break;
                    case 4:
                        strOrderBy = " Order by CCLIENTPINCODE,cclientboid";
                        break;
                    case 5:
                        strOrderBy = " Order by CCLIENTPINCODE,cclientname,cclientboid";
                        break;
                    case 6:
                        strOrderBy = " Order by CCLIENTPINCODE,cbranchname,cclientboid";
                        break;
                    case 7:
                        strOrderBy = " Order by CCLIENTPINCODE,cbranchname,cclientname,cclientboid";
                        break;
                }
                oSb.AppendLine("select tblcldetails.cclientboid, tblclmast.cclientname, ");
                oSb.AppendLine(" initcap(nvl(tblcldetails.CCLIENTADDRESS1,'')) as CCLIENTADDRESS1,initcap(nvl(tblcldetails.CCLIENTADDRESS2,'')) as CCLIENTADDRESS2 , initcap(nvl(tblcldetails.CCLIENTADDRESS3,'')) as CCLIENTADDRESS3, ");
                oSb.AppendLine(" tblcldetails.CCLIENTCITY,tblcldetails.CCLIENTSTATE,  decode(nvl(tblcldetails.cclientcity,''),'','',initcap(nvl(tblcldetails.cclientcity,''))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,'')  AS cclientcityPin,nvl(tblcldetails.cclientpincode,'') as cclientpincode, ");
                oSb.AppendLine(" nvl(tblcldetails.CCLIENTTELEPHONENO,' ') as CCLIENTTELEPHONENO, ");
                oSb.AppendLine(" nvl(tblcldetails.cclientfaxno,' ') as cclientfaxno, tblcldetails.cemailaddress,  ");
                oSb.AppendLine("tblcldetails.cclientcountry,tblclmast.cbranchcode,tblbrmast.cbranchname,");
                oSb.AppendLine(" trim(nvl(tblcuststholder.cshsuffix, '') || ' ' ||nvl(tblcuststholder.cshtitle, '') || ' ' || ");
                oSb.AppendLine("      nvl(tblcuststholder.cshfirstname, '') || ' ' ||nvl(tblcuststholder.cshmiddlename, '') || ' ' || ");
                oSb.AppendLine("       nvl(tblcuststholder.cshlastname, '')) as cClientShName, ");
                oSb.AppendLine(" trim(nvl(tblcuststholder.cthsuffix, '') || ' ' ||nvl(tblcuststholder.cthtitle, '') || ' ' || ");
                oSb.AppendLine("      nvl(tblcuststholder.cthfirstname, '') || ' ' ||nvl(tblcuststholder.cthmiddlename, '') || ' ' || ");
                oSb.AppendLine("       nvl(tblcuststholder.cthlastname, '')) as cClientThName, ");
                oSb.AppendLine(" tblcuststatus.CCUSTOMERSTATUS,tblcustsubstatus.ccustomerstatus as cSubStatus, ");
                oSb.AppendLine(" tblannualincomelookup.CAIDESCRIPTION,tblcustomeroccupation.CCUSTOMEROCCUPATIONTYPE,tblcustcategory.CCUSTOMERCATEGORY, ");
                oSb.AppendLine(" TBLCLFLAGDETAILS.CEMAILOF,TBLCLFLAGDETAILS.CMOBILEOF,tblclmast.cldclientcode, ");
                oSb.AppendLine("nvl(tempbal.nledbal,0) as nledbal  ");
                oSb.AppendLine("from tblcompany, tblcldetails, tblclmast,tblbrmast,tblextragrmast,tblcuststholder, ");
                oSb.AppendLine("tblcuststatus,tblcustsubstatus,tblcustomeroccupation,tblcustcategory,tblannualincomelookup,TBLCLFLAGDETAILS, ");
                // The tempbal inline view gives the ledger balance per account code as debits
                // minus credits. For example, debits of 1500 and credits of 400 give an nledbal of
                // 1100.
                oSb.AppendLine(" ( select tblledger.nfirmnumber,tblledger.caccountcode,nvl(sum(tblledger.nledgerdebitamt)-sum(tblledger.nledgercreditamt),0) as nledbal from tblledger   ");
                // When finance is excluded, the firm filter becomes -1, which is never a firm
                // number in the outer where clause. tempbal therefore matches nothing, and nvl
                // reports each balance as 0.
                oSb.AppendFormat("where tblledger.nfirmnumber = {0} ", vIsincludeFinance ? lnFirmNumber : -1L);
                if (vIsincludeFinance)
                {
                    oSb.AppendFormat("and tblledger.cfinancialyear='{0}' ", EscapeSqlLiteral(vFinancialYear));
                    // vDLDBALANCEDATE must have a value whenever vIsincludeFinance is true, or
                    // .Value throws and the method returns null.
                    oSb.AppendFormat("and tblledger.dledgerdate<=to_date('{0}','dd/mm/yyyy') ", vDLDBALANCEDATE.Value.ToString("dd/MM/yyyy"));
                }
                oSb.AppendLine(" group by tblledger.nfirmnumber,tblledger.caccountcode ");
                // A zero threshold adds no HAVING clause. Any other value keeps only accounts
                // whose balance is at least vLedgerBal, so a negative value can still admit
                // debit-short accounts.
                if (vLedgerBal != 0)
                {
                    // vLedgerBal is formatted with the current culture. A culture that writes
                    // decimals with a comma would produce text Oracle does not read as one number.
                    oSb.AppendFormat(" having sum(tblledger.nledgerdebitamt)-sum(tblledger.nledgercreditamt) >={0} ", vLedgerBal);
                }
                
                oSb.AppendLine(" ) tempbal ");
                oSb.AppendFormat("where tblcompany.nfirmnumber = {0} ", lnFirmNumber);
                oSb.AppendLine("and tblcldetails.nfirmnumber = tblcompany.nfirmnumber ");
                oSb.AppendLine("and tblcldetails.nfirmnumber = tblclmast.nfirmnumber ");
                oSb.AppendLine("and tblcldetails.cclientboid = tblclmast.cclientboid ");
                // tblextragrmast is outer joined. Without an extra group filter a client still
                // appears, but a client with several extra group rows appears once per row, since
                // this select has no DISTINCT.
                oSb.AppendLine(" and tblclmast.nfirmnumber = tblextragrmast.nfirmnumber(+) ");
                oSb.AppendLine(" and tblclmast.cclientboid = tblextragrmast.cclientboid(+) ");
                oSb.AppendFormat(" and tblclmast.nfirmnumber = tblcuststholder.nfirmnumber(+) ");
                oSb.AppendFormat(" and tblclmast.cclientboid = tblcuststholder.cclientboid(+) ");
                oSb.AppendFormat(" and tblclmast.nfirmnumber = TBLCLFLAGDETAILS.nfirmnumber(+) ");
                oSb.AppendFormat(" and tblclmast.cclientboid = TBLCLFLAGDETAILS.cclientboid(+) ");
                oSb.AppendLine(" and tblcldetails.ncustomerstatuscode = tblcuststatus.ncustomerstatuscode(+) ");
                oSb.AppendLine(" and tblcldetails.ncustomerstatuscode = tblcustsubstatus.ncustomerstatuscode(+) ");
                oSb.AppendLine(" and tblcldetails.nbosubstatus = tblcustsubstatus.ncustomersubstatuscode(+) ");
                oSb.AppendLine(" and tblcldetails.ncustomerproductno = tblcustsubstatus.ncustomerproductno(+) ");
                oSb.AppendLine(" and tblcldetails.ncustomeroccupation=tblcustomeroccupation.ncustomeroccupation(+) ");
                oSb.AppendLine(" and tblcldetails.ncustomercategorycode = tblcustcategory.ncustomercategorycode(+) ");
                oSb.AppendLine(" and   tblcldetails.naicode=tblannualincomelookup.naicode (+) ");
                // With finance included, the join is inner, so clients with no ledger rows passing
                // the filters are dropped from the letters. Without finance, the (+) keeps every
                // client.
                if(vIsincludeFinance)
                {
                    oSb.AppendLine("and tblclmast.nfirmnumber = tempbal.nfirmnumber ");
                    oSb.AppendLine("and tblclmast.cclientboid = tempbal.caccountcode ");
                }
                else
                {
                    oSb.AppendLine("and tblclmast.nfirmnumber = tempbal.nfirmnumber(+) ");
                    oSb.AppendLine("and tblclmast.cclientboid = tempbal.caccountcode(+) ");
                }
                oSb.AppendFormat("and tblcldetails.daccountopeningdate >=to_date('{0}', 'dd/mm/yyyy') ", vFROMDATE.ToString("dd/MM/yyyy"));
                oSb.AppendFormat("and tblcldetails.daccountopeningdate <= to_date('{0}', 'dd/mm/yyyy') ", vTODATE.ToString("dd/MM/yyyy"));
                oSb.AppendLine("and tblclmast.cclientstatus = 'A' ");
                oSb.AppendLine("and tblclmast.nfirmnumber = tblbrmast.nfirmnumber ");
                oSb.AppendLine("and tblclmast.cbranchcode = tblbrmast.cbranchcode ");

                if (!string.IsNullOrWhiteSpace(strCondition))
                {
                    oSb.AppendLine(strCondition);
                }
                oSb.AppendLine(strOrderBy);

                // lcErrorMessage holds the query text even when lbReturnError is false. Both
                // branches differ only by the space after OK.
                lcErrorMessage = "OK " + oSb.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage = "OK" + oSb.ToString(); ;
                }

                // The result is assigned instead of returned directly, so the catch path and the
                // success path share the single return below.
                loDataTable = ExecuteDataTable(oSb.ToString());
            }
            catch (Exception Ex)
            {
                lcErrorMessage = Ex.StackTrace.ToString() + " " + oSb.ToString();
                loDataTable = null;
            }
            return loDataTable;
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
                loSb.AppendLine(" select distinct tblclmast.nfirmnumber as nfirmnumber, ");
                loSb.AppendLine(" tblclmast.cclientboid as cClientBoId,tblclmast.cclientname as cClientName,tblclmast.cbranchcode,tblclmast.CFAMILYCODE,tblclmast.cgroupcode,tblclmast.cclientstatus,initcap(tbldpstatus.cdpstatusdescription) as cdpstatusdescription,tblcldetails.daccountopeningdate,tblcldetails.daccountclosingdate  ");
                // tblclientchq is joined by firm and client. A client issued several cheques in
                // the range would repeat, and the DISTINCT folds those rows into one per client.
                loSb.AppendLine(" from tblclmast,   tbldpstatus,tblcldetails,tblclientchq ");
                loSb.AppendLine(" where tblclmast.cclientstatus='A' ");
                loSb.AppendFormat(" and tblclmast.nfirmnumber = {0} ", vFirmnumber);
                loSb.AppendFormat(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                loSb.AppendFormat(" and tblclmast.cclientboid = tblcldetails.cclientboid ");
                loSb.AppendLine(" and tblclmast.cclientstatus = tbldpstatus.cdpstatus(+) ");
                loSb.AppendFormat(" and tblclientchq.nfirmnumber = {0} ", vFirmnumber);
                // Issue dates are compared without truncating the time. The brackets only group
                // the two bounds and do not change the logic, since every condition is joined by
                // AND.
                loSb.AppendFormat(" and (tblclientchq.dissuedon >= to_date('{0}', 'dd/mm/yyyy') ", vFROMDATE.ToString("dd/MM/yyyy"));
                loSb.AppendFormat(" and  tblclientchq.dissuedon <= to_date('{0}', 'dd/mm/yyyy') ) ", vTODATE.ToString("dd/MM/yyyy"));

                loSb.AppendFormat(" and tblclmast.nfirmnumber = tblclientchq.nfirmnumber ");
                loSb.AppendFormat(" and tblclmast.cclientboid = tblclientchq.cclientboid ");
                loSb.AppendLine(" order by tblclmast.cclientboid");

                lcErrorMessage = "OK";
                if (lbReturnError)
                {
                    lcErrorMessage = "OK" + loSb.ToString();
                }
                return ExecuteDataTable(loSb.ToString());

            }
            catch (Exception Ex)
            {
                lcErrorMessage = Ex.StackTrace.ToString() + " " + loSb.ToString();
                return null;
            }
        }
        #endregion
    }
}
