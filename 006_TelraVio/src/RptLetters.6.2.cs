using System;
using System.Linq;
using System.Text;
using System.Data;

namespace TelraVio
{
    public class RptLetters : ValidateConnection
    {
        /// <summary>
        /// Normalises a user-supplied client list into a SQL IN list. Surrounding parentheses are
        /// optional, blank items are dropped, and each item is quoted. For example, "(A1,
        /// 'B''2',,C3)" becomes "('A1','B''2','C3')". If the list holds no items, the result is
        /// "()".
        /// </summary>
        private static string BuildQuotedInList(string lcList)
        {
            string lcBody = lcList.Trim();
            if (lcBody.Length >= 2 && lcBody.StartsWith("(") && lcBody.EndsWith(")"))
            {
                lcBody = lcBody.Substring(1, lcBody.Length - 2);
            }
            var loItems = lcBody.Split(',')
                .Select(s => s.Trim())
                .Where(s => s.Length > 0)
                .Select(s =>
                {
                    // An item already wrapped in single quotes is unwrapped and un-doubled first,
                    // so it is not quoted twice when it is re-escaped below.
                    if (s.Length >= 2 && s.StartsWith("'") && s.EndsWith("'"))
                    {
                        s = s.Substring(1, s.Length - 2).Replace("''", "'");
                    }
                    // Embedded single quotes are doubled so that each item stays one string
                    // literal.
                    return "'" + s.Replace("'", "''") + "'";
                });
            return "(" + string.Join(",", loItems) + ")";
        }
        /// <summary>
        /// Lists active clients ('A') of one firm whose account opening date falls in the given
        /// range. Returns null on any exception. lcErrorMessage is "OK" on success, with the SQL
        /// text appended when lbReturnError is set. On failure it holds the stack trace plus the
        /// SQL.
        /// </summary>
        public DataTable GetClientListForDormentLetter(long vFirmnumber, DateTime vFROMDATE, DateTime vTODATE, ref string lcErrorMessage, bool lbReturnError = false)
        {
            System.Text.StringBuilder loStr = null;
            try
            {
                loStr = new System.Text.StringBuilder();
                loStr.AppendLine(" select distinct tblclmast.nfirmnumber as nfirmnumber, ");
                loStr.AppendLine(" tblclmast.cclientboid as cClientBoId,tblclmast.cclientname as cClientName,tblclmast.cbranchcode,tblclmast.CFAMILYCODE,tblclmast.cgroupcode,initcap(tbldpstatus.cdpstatusdescription) as cdpstatusdescription,tblclmast.cclientstatus,tblcldetails.daccountopeningdate,tblcldetails.daccountclosingdate ");
                loStr.AppendLine(" from tblclmast,   tbldpstatus,tblcldetails ");
                loStr.AppendLine(" where tblclmast.cclientstatus='A' ");
                loStr.AppendFormat(" and tblclmast.nfirmnumber = {0} ", vFirmnumber);
                // Dates are passed as dd/MM/yyyy text and must match the 'dd/mm/yyyy' mask given
                // to to_date. Changing one format without the other changes the dates parsed. The
                // time of day of the .NET values is dropped.
                loStr.AppendFormat(" and tblcldetails.daccountopeningdate >= to_date('{0}', 'dd/mm/yyyy') ", vFROMDATE.ToString("dd/MM/yyyy"));
                loStr.AppendFormat(" and tblcldetails.daccountopeningdate <= to_date('{0}', 'dd/mm/yyyy') ", vTODATE.ToString("dd/MM/yyyy"));
                // The (+) is an Oracle outer join. A client with no matching tbldpstatus row is
                // still listed, with a null status description.
                loStr.AppendLine(" and tblclmast.cclientstatus = tbldpstatus.cdpstatus(+) ");
                loStr.AppendLine("and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                loStr.AppendLine("and tblclmast.cclientboid = tblcldetails.cclientboid ");
                loStr.AppendFormat(" and tblclmast.nfirmnumber =tblcldetails.nfirmnumber ");
                loStr.AppendFormat(" and tblclmast.cClientBoId =tblcldetails.cClientBoId ");

                loStr.AppendLine(" order by tblclmast.cclientboid");

                lcErrorMessage = "OK";

                if (lbReturnError)
                {
                    lcErrorMessage = "OK" + loStr.ToString();
                }

                return ExecuteDataTable(loStr.ToString());
            }
            catch (Exception ex)
            {
                // loStr is always assigned before anything that can throw, so the SQL text is
                // available here.
                lcErrorMessage = ex.StackTrace.ToString() + ' ' + loStr.ToString();
                return null;
            }
        }

        /// <summary>
        /// Builds dormant-account letter data: active clients of one firm, opened within the date
        /// range, whose latest transaction is more than tblparameter.ndormantdays old. Name-range,
        /// code-range and client-list filters each apply only when their flag is true and their
        /// inputs are non-blank. Error reporting follows GetClientListForDormentLetter.
        /// </summary>
        public DataTable GetDataForRptDormentLetter(long lnFirmNumber, DateTime vFROMDATE, DateTime vTODATE, string vFROMCLIENTNAME, string vTOCLIENTNAME, bool vIsALPHA, string vFROMCLIENTID, string vTOCLIENTID, bool vIsCODE, string vUDSClients, bool vIsNONE, int vSORTORDER, ref string lcErrorMessage, bool lbReturnError = false)
        {
            System.Text.StringBuilder loStr = null;
            string lcWhere = string.Empty;
            string lcOrderBy = string.Empty;

            loStr = new System.Text.StringBuilder();

            try
            {

                // The name range applies only when both bounds are given. It compares trimmed
                // names as strings, so the order depends on the database collation.
                if (!string.IsNullOrWhiteSpace(vFROMCLIENTNAME) && !string.IsNullOrWhiteSpace(vTOCLIENTNAME))
                {
                    if (vIsALPHA == true)
                    {
                        lcWhere += string.Format(" And (trim(Tblclmast.cClientname) >= '{0}' ", vFROMCLIENTNAME.Replace("'", "''"));
                        lcWhere += string.Format(" And trim(Tblclmast.cClientname) <= '{0}' )", vTOCLIENTNAME.Replace("'", "''"));
                    }
                }

                if (!string.IsNullOrWhiteSpace(vFROMCLIENTID) && !string.IsNullOrWhiteSpace(vTOCLIENTID))
                {
                    if (vIsCODE == true)
                    {
                        lcWhere += string.Format(" And (Tblclmast.Cclientboid >= '{0}' ", vFROMCLIENTID.Replace("'", "''"));
                        lcWhere += string.Format(" And Tblclmast.Cclientboid <= '{0}' )", vTOCLIENTID.Replace("'", "''"));
                    }
                }

                if (!string.IsNullOrWhiteSpace(vUDSClients))
                {
                    if (vIsNONE == true)
                    {
                        // vUDSClients may be given with or without parentheses and quotes;
                        // BuildQuotedInList normalises it either way.
                        lcWhere += string.Format(" And  Tblclmast.Cclientboid in {0} ", BuildQuotedInList(vUDSClients));
                    }
                }

                // A sort order of 0 sorts by client code; any other value sorts by name, then
                // code.
                if (vSORTORDER == 0)
                {
                    lcOrderBy = " order by tblclmast.cclientboid";
                }
                else
                {
                    lcOrderBy = " order by tblclmast.cclientname,tblclmast.cclientboid";
                }

                // ndate is the whole number of days since the last transaction. For example, a
                // last transaction 40.7 days ago gives 40.
                loStr.AppendLine("select floor(sysdate - max(dtransactiondate)) as ndate, tblclmast.cclientboid, tblclmast.cclientname,  ");
                loStr.AppendLine(" initcap(nvl(tblcldetails.CCLIENTADDRESS1,'')) as CCLIENTADDRESS1,initcap(nvl(tblcldetails.CCLIENTADDRESS2,'')) as CCLIENTADDRESS2 , initcap(nvl(tblcldetails.CCLIENTADDRESS3,'')) as CCLIENTADDRESS3, ");
                // The city is followed by ", " only when it is present. For example, a city gives
                // "Town, Pin : 123456" and no city gives "Pin : 123456".
                loStr.AppendLine(" tblcldetails.CCLIENTCITY,tblcldetails.CCLIENTSTATE,  decode(nvl(tblcldetails.cclientcity,''),'','',initcap(nvl(tblcldetails.cclientcity,''))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,'')  AS cclientcityPin,nvl(tblcldetails.cclientpincode,'') as cclientpincode, ");
                loStr.AppendLine(" nvl(tblcldetails.CCLIENTTELEPHONENO,' ') as CCLIENTTELEPHONENO, ");
                loStr.AppendLine(" nvl(tblcldetails.cclientfaxno,' ') as cclientfaxno, tblcldetails.cemailaddress,  ");
                loStr.AppendLine("tblcldetails.cclientcountry,tblclmast.cbranchcode,tblbrmast.cbranchname, ");
                loStr.AppendLine("max(dtransactiondate) as dtrandate, tblparameter.ndormantdays ");
                // Clients with no rows in tbltrnhistorynew drop out of the inner join, so they
                // never appear here.
                loStr.AppendLine("from tbltrnhistorynew, tblclmast, tblcldetails, tblparameter, tblcompany,tblbrmast ");
                loStr.AppendLine("where tbltrnhistorynew.nfirmnumber = tblcompany.nfirmnumber ");
                loStr.AppendLine("and tblcompany.nfirmnumber = tblparameter.nfirmnumber ");
                loStr.AppendLine(" and tbltrnhistorynew.nfirmnumber = tblclmast.nfirmnumber ");
                loStr.AppendLine("and tbltrnhistorynew.cclientboid = tblclmast.cclientboid ");
                loStr.AppendLine("and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                loStr.AppendLine("and tblclmast.cclientboid = tblcldetails.cclientboid ");
                loStr.AppendLine("and tblclmast.nfirmnumber = tblbrmast.nfirmnumber ");
                loStr.AppendLine("and tblclmast.cbranchcode = tblbrmast.cbranchcode ");
                loStr.AppendFormat("and  tblclmast.nfirmnumber = {0} ", lnFirmNumber);
                loStr.AppendFormat("and tblcldetails.daccountopeningdate >= to_date('{0}', 'dd/mm/yyyy') ", vFROMDATE.ToString("dd/MM/yyyy"));
                loStr.AppendFormat("and tblcldetails.daccountopeningdate <= to_date('{0}', 'dd/mm/yyyy') ", vTODATE.ToString("dd/MM/yyyy"));
                loStr.AppendLine("and tblclmast.cclientstatus = 'A' ");
                loStr.AppendLine("group by tblclmast.cclientboid, tblclmast.cclientname, tblcldetails.cclientaddress1, tblcldetails.cclientaddress2, ");
                loStr.AppendLine("         tblcldetails.cclientaddress3, tblcldetails.cclientcity, tblcldetails.cclientstate, tblcldetails.cclientcountry, ");
                loStr.AppendLine("         tblcldetails.cclientpincode, tblcldetails.cclienttelephoneno, tblparameter.ndormantdays,tblclmast.cbranchcode,tblbrmast.cbranchname, tblcldetails.cclientfaxno,tblcldetails.cemailaddress ");
                // The unfloored age is compared here. With ndormantdays = 40, the 40.7-day example
                // qualifies even though ndate shows 40.
                loStr.AppendLine("having sysdate - max(dtransactiondate) > tblparameter.ndormantdays ");

                // lcWhere begins with "And", so these filters become part of the HAVING condition.
                // Any column they use must stay in the GROUP BY list.
                if (!string.IsNullOrWhiteSpace(lcWhere))
                {
                    loStr.AppendLine(lcWhere);
                }

                // ORDER BY must come last, after HAVING and the optional filters.
                loStr.AppendLine(lcOrderBy);
                lcErrorMessage = "OK";

                if (lbReturnError)
                {
                    lcErrorMessage = "OK" + loStr.ToString();
                }

                return ExecuteDataTable(loStr.ToString());
            }
            catch (Exception ex)
            {

                lcErrorMessage = ex.StackTrace.ToString() + ' ' + loStr.ToString();
                return null;
            }
        }

        /// <summary>
        /// Lists clients of one firm with an entry in tblclupdated uploaded within the date range,
        /// ordered by name. The date range covers whole days at both ends. Error reporting follows
        /// GetClientListForDormentLetter.
        /// </summary>
        public DataTable GetClientListForClientModifyLetter(int vFirmnumber, DateTime vFromDate, DateTime vToDate, ref string lcErrorMessage, bool lbReturnError = false)
        {
            System.Text.StringBuilder loStr = null;
            try
            {
                loStr = new System.Text.StringBuilder();

                loStr.AppendLine("select distinct nvl(tblclmast.cclientname, ' ') as cclientname,  ");
                loStr.AppendLine(" tblclmast.nfirmnumber,tblclupdated.cclientboid,  tblclmast.cbranchcode,tblclmast.CFAMILYCODE,tblclmast.cgroupcode,initcap(tbldpstatus.cdpstatusdescription) as cdpstatusdescription  ");
                loStr.AppendFormat(" from tblclupdated, tblclmast,  tblcldetails,tbldpstatus where tblclupdated.nfirmnumber = {0} ", vFirmnumber);
                loStr.AppendLine(" and tblclupdated.cclientboid = tblclmast.cclientboid ");
                loStr.AppendLine(" and tblclupdated.nfirmnumber = tblclmast.nfirmnumber ");
                loStr.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                loStr.AppendLine(" and tblclmast.cclientstatus = tbldpstatus.cdpstatus(+) ");
                loStr.AppendLine(" and tblclmast.cclientboid = tblcldetails.cclientboid ");
                // duploadedon is cut to its date through to_char/to_date. Uploads at any time on
                // vToDate are therefore included.
                loStr.AppendFormat(" and (to_date(to_char(tblclupdated.duploadedon, 'dd/mm/yyyy'), 'dd/mm/yyyy') >= to_date('{0}', 'dd/mm/yyyy')  ", vFromDate.ToString("dd/MM/yyyy"));
                loStr.AppendFormat(" and  to_date(to_char(tblclupdated.duploadedon, 'dd/mm/yyyy'), 'dd/mm/yyyy') <= to_date('{0}', 'dd/mm/yyyy')) ", vToDate.ToString("dd/MM/yyyy"));
                
                loStr.AppendLine(" order by cclientname ");

                lcErrorMessage = "OK";

                if (lbReturnError)
                {
                    lcErrorMessage = "OK" + loStr.ToString();
                }

                return ExecuteDataTable(loStr.ToString());
            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString() + ' ' + loStr.ToString();
                return null;
            }
        }


        /// <summary>
        /// Builds client-modification letter data from two result sets joined with UNION. The first
        /// gives every change-report row for updates in the range. The second gives the address
        /// from tblcldetailscdsl (alias t) where it differs from tblcldetails and an address column
        /// was edited in the range. UNION also removes duplicate rows across both sets.
        /// </summary>
        public DataTable GetDataClientModifyLetter(long lnFirmNumber, DateTime vFROMDATE, DateTime vTODATE, string vFROMCLIENTNAME, string vTOCLIENTNAME, bool vIsALPHA, string vFROMCLIENTID, string vTOCLIENTID, bool vIsCODE, string vUDSClients, bool vIsNONE, int vSORTORDER, ref string lcErrorMessage, bool lbReturnError = false)
        {
            string lcWhere = string.Empty;
            string lcOrderBy = string.Empty;
            
    
            System.Text.StringBuilder loStr = null;
            try
            {
                loStr = new System.Text.StringBuilder();

                if (!string.IsNullOrWhiteSpace(vFROMCLIENTNAME) && !string.IsNullOrWhiteSpace(vTOCLIENTNAME))
                {
                    if (vIsALPHA == true)
                    {
                        lcWhere += string.Format(" And (trim(Tblclmast.cClientname) >= '{0}' ", vFROMCLIENTNAME.Replace("'", "''"));
                        lcWhere += string.Format(" And trim(Tblclmast.cClientname) <= '{0}' )", vTOCLIENTNAME.Replace("'", "''"));
                    }
                }

                if (!string.IsNullOrWhiteSpace(vFROMCLIENTID) && !string.IsNullOrWhiteSpace(vTOCLIENTID))
                {
                    if (vIsCODE == true)
                    {
                        lcWhere += string.Format(" And (Tblclmast.Cclientboid >= '{0}' ", vFROMCLIENTID.Replace("'", "''"));
                        lcWhere += string.Format(" And Tblclmast.Cclientboid <= '{0}' )", vTOCLIENTID.Replace("'", "''"));
                    }
                }

                if (!string.IsNullOrWhiteSpace(vUDSClients))
                {
                    if (vIsNONE == true)
                    {
                        lcWhere += string.Format(" And  Tblclmast.Cclientboid in {0} ", BuildQuotedInList(vUDSClients));
                    }
                }
                if (vSORTORDER == 0)
                {
                    // These ORDER BY columns are unqualified because they sort the combined UNION
                    // result. They must name columns of the select list.
                    lcOrderBy = " order by cclientboid";
                }
                else
                {
                    lcOrderBy = " order by cclientname,cclientboid";
                }

                loStr.AppendLine("select distinct tblclmast.nfirmnumber, tblclupdated.cclientboid,nvl(tblclmast.cclientname, ' ') as cclientname, tblclmast.cbranchcode as cbranchcode,  ");
                loStr.AppendLine(" initcap(nvl(tblcldetails.CCLIENTADDRESS1,'')) as CCLIENTADDRESS1,initcap(nvl(tblcldetails.CCLIENTADDRESS2,'')) as CCLIENTADDRESS2 , initcap(nvl(tblcldetails.CCLIENTADDRESS3,'')) as CCLIENTADDRESS3, ");
                loStr.AppendLine(" tblcldetails.CCLIENTCITY,tblcldetails.CCLIENTSTATE,  decode(nvl(tblcldetails.cclientcity,''),'','',initcap(nvl(tblcldetails.cclientcity,''))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,'')  AS cclientcityPin, ");
                loStr.AppendLine(" nvl(tblcldetails.CCLIENTTELEPHONENO,' ') as CCLIENTTELEPHONENO, ");
                loStr.AppendLine(" nvl(tblcldetails.cclientfaxno,' ') as cclientfaxno, tblcldetails.cemailaddress,tblclbackoffdetails.cemailaddresscc,tblclbackoffdetails.cemailaddressbcc,tblcldetails.citpannumber,  ");
                loStr.AppendLine(" tblcldetails.cclientcountry,");
                loStr.AppendLine(" nvl(tblclmodifyreport.cdescription, ' ') as cdescription, nvl(tblclmodifyreport.coldvalue, ' ') as coldvalue,  ");
                loStr.AppendLine(" nvl(tblclmodifyreport.cnewvalue, ' ') as cnewvalue ,tblclupdated.duploadedon ");
                loStr.AppendLine("  from tblclupdated, tblclmast, tblclmodifyreport, tblcldetails,tblclbackoffdetails  ");
                loStr.AppendFormat(" where tblclupdated.nfirmnumber = {0}  ", lnFirmNumber);
                loStr.AppendLine("   and tblclupdated.cclientboid = tblclmast.cclientboid  ");
                loStr.AppendLine("   and tblclupdated.nfirmnumber = tblclmast.nfirmnumber  ");
                loStr.AppendLine("   and tblclmast.nfirmnumber = tblcldetails.nfirmnumber  ");
                loStr.AppendLine("   and tblclmast.cclientboid = tblcldetails.cclientboid  ");
                loStr.AppendLine("   and tblclmast.nfirmnumber = tblclbackoffdetails.nfirmnumber  ");
                loStr.AppendLine("   and tblclmast.cclientboid = tblclbackoffdetails.cclientboid  ");
                loStr.AppendLine("   and tblclupdated.nfirmnumber = tblclmodifyreport.nfirmnumber  ");
                loStr.AppendLine("   and tblclupdated.cclientboid = tblclmodifyreport.cclientboid  ");
                // Matching on nbatchno ties each change-report row to the upload batch it came
                // from.
                loStr.AppendLine("   and tblclupdated.nbatchno = tblclmodifyreport.nbatchno  ");
                loStr.AppendFormat(" and (to_date(to_char(tblclupdated.duploadedon,'dd/mm/yyyy'),'dd/mm/yyyy') >= to_date('{0}', 'dd/mm/yyyy')  ", vFROMDATE.ToString("dd/MM/yyyy"));
                loStr.AppendFormat(" and to_date(to_char(tblclupdated.duploadedon,'dd/mm/yyyy'),'dd/mm/yyyy') <= to_date('{0}', 'dd/mm/yyyy'))  ", vTODATE.ToString("dd/MM/yyyy"));
                loStr.AppendLine(" union ");
                loStr.AppendLine("select distinct tblclmast.nfirmnumber, tblclupdated.cclientboid,nvl(tblclmast.cclientname, ' ') as cclientname, tblclmast.cbranchcode as cbranchcode,  ");
                loStr.AppendLine(" initcap(nvl(t.CCLIENTADDRESS1,'')) as CCLIENTADDRESS1,initcap(nvl(t.CCLIENTADDRESS2,'')) as CCLIENTADDRESS2 , initcap(nvl(t.CCLIENTADDRESS3,'')) as CCLIENTADDRESS3, ");
                loStr.AppendLine(" t.CCLIENTCITY,t.CCLIENTSTATE,  decode(nvl(t.cclientcity,''),'','',initcap(nvl(t.cclientcity,''))||', ') || 'Pin : ' || nvl(t.cclientpincode,'')  AS cclientcityPin, ");
                loStr.AppendLine(" nvl(t.CCLIENTTELEPHONENO,' ') as CCLIENTTELEPHONENO, ");
                loStr.AppendLine(" nvl(t.cclientfaxno,' ') as cclientfaxno, t.cemailaddress,tblclbackoffdetails.cemailaddresscc,tblclbackoffdetails.cemailaddressbcc,tblcldetails.citpannumber,  ");
                loStr.AppendLine(" t.cclientcountry,");
                loStr.AppendLine(" nvl(tblclmodifyreport.cdescription, ' ') as cdescription, nvl(tblclmodifyreport.coldvalue, ' ') as coldvalue,  ");
                loStr.AppendLine(" nvl(tblclmodifyreport.cnewvalue, ' ') as cnewvalue ,tblclupdated.duploadedon ");
                loStr.AppendLine("  from tblclupdated, tblclmast, tblclmodifyreport, tblcldetails,tblcldetailscdsl t,tblclbackoffdetails  ");
                loStr.AppendFormat(" where tblclupdated.nfirmnumber = {0}  ", lnFirmNumber);
                loStr.AppendLine("   and tblclupdated.cclientboid = tblclmast.cclientboid  ");
                loStr.AppendLine("   and tblclupdated.nfirmnumber = tblclmast.nfirmnumber  ");
                loStr.AppendLine("   and tblclmast.nfirmnumber = tblcldetails.nfirmnumber  ");
                loStr.AppendLine("   and tblclmast.cclientboid = tblcldetails.cclientboid  ");
                loStr.AppendLine("   and tblclmast.nfirmnumber = t.nfirmnumber  ");
                loStr.AppendLine("   and tblclmast.cclientboid = t.cclientboid  ");
                // The address fields are trimmed, null fields become a space, and the
                // concatenation is compared case-insensitively. Differences only in case or in
                // surrounding spaces therefore do not select a row.
                loStr.AppendLine(" and upper(trim(nvl(trim(tblcldetails.cclientaddress1),' ')||nvl(trim(tblcldetails.cclientaddress2),' ')||nvl(trim(tblcldetails.cclientaddress3),' ')||nvl(trim(tblcldetails.CCLIENTCITY),' ')||nvl(trim(tblcldetails.CCLIENTSTATE),' ')||nvl(trim(tblcldetails.CCLIENTCOUNTRY),' ')||nvl(trim(tblcldetails.CCLIENTPINCODE),' '))) ");
                loStr.AppendLine(" !=  upper(trim(nvl(trim(t.cclientaddress1),' ')||nvl(trim(t.cclientaddress2),' ')||nvl(trim(t.cclientaddress3),' ')||nvl(trim(t.CCLIENTCITY),' ')||nvl(trim(t.CCLIENTSTATE),' ')||nvl(trim(t.CCLIENTCOUNTRY),' ')||nvl(trim(t.CCLIENTPINCODE),' '))) ");
                loStr.AppendLine("   and tblclmast.nfirmnumber = tblclbackoffdetails.nfirmnumber  ");
                loStr.AppendLine("   and tblclmast.cclientboid = tblclbackoffdetails.cclientboid  ");
                loStr.AppendLine("   and tblclupdated.nfirmnumber = tblclmodifyreport.nfirmnumber  ");
                loStr.AppendLine("   and tblclupdated.cclientboid = tblclmodifyreport.cclientboid  ");
                loStr.AppendLine("   and tblclupdated.nbatchno = tblclmodifyreport.nbatchno  ");
                // The EXISTS requires an edit to at least one address column for this update, with
                // the upload date inside the range.
                loStr.AppendLine("  and exists (select 'x' from tblclupdatecols where tblclupdatecols.nedittrannumber=tblclupdated.nedittrannumber ");
                loStr.AppendLine("  and tblclupdatecols.ccolumnname in ('CCLIENTADDRESS1','CCLIENTADDRESS2','CCLIENTADDRESS3','CCLIENTCITY','CCLIENTSTATE','CCLIENTCOUNTRY','CCLIENTPINCODE') ");
                loStr.AppendFormat(" and (to_date(to_char(tblclupdated.duploadedon,'dd/mm/yyyy'),'dd/mm/yyyy') >= to_date('{0}', 'dd/mm/yyyy')  ", vFROMDATE.ToString("dd/MM/yyyy"));
                loStr.AppendFormat(" and to_date(to_char(tblclupdated.duploadedon,'dd/mm/yyyy'),'dd/mm/yyyy') <= to_date('{0}', 'dd/mm/yyyy')))  ", vTODATE.ToString("dd/MM/yyyy"));
                loStr.AppendFormat(" and (to_date(to_char(tblclupdated.duploadedon,'dd/mm/yyyy'),'dd/mm/yyyy') >= to_date('{0}', 'dd/mm/yyyy')  ", vFROMDATE.ToString("dd/MM/yyyy"));
                loStr.AppendFormat(" and to_date(to_char(tblclupdated.duploadedon,'dd/mm/yyyy'),'dd/mm/yyyy') <= to_date('{0}', 'dd/mm/yyyy'))  ", vTODATE.ToString("dd/MM/yyyy"));

                // lcWhere is appended after the second SELECT's WHERE clause, so the name, code
                // and list filters restrict only the second half of the UNION.
                if (!string.IsNullOrWhiteSpace(lcWhere))
                {
                    loStr.AppendLine(lcWhere);
                }

                // ORDER BY is placed after the whole UNION, as the last clause of the statement.
                loStr.AppendLine(lcOrderBy);

                lcErrorMessage = "OK";

                if (lbReturnError)
                {
                    lcErrorMessage = "OK" + loStr.ToString();
                }

                return ExecuteDataTable(loStr.ToString());
            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString() + ' ' + loStr.ToString();
                return null;
            }
        }
    }
}
