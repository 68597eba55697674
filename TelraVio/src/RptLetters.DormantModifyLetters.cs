/*
 * Builds Oracle SQL text for three client letter reports and runs it through the class's query
 * helpers. GetDataForRptDormentLetterData gathers optional filters into one string and adds it to
 * a grouped query of active clients whose last transaction is older than the firm's dormant-day
 * setting. It then runs that query together with a signatory query through
 * ExecuteQueryUsingThread. GetClientListForClientModifyLetter lists distinct clients with uploads
 * in a date range. GetDataClientModifyLetter returns the changed values for such clients and adds
 * a second set of rows whose addresses come from tblcldetailscdsl. Each method reports through the
 * ref lcErrorMessage; on failure the dormant method rethrows, while the other two return null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;



namespace TelraVio
{
    public partial class RptLetters : ValidateConnection
    {

        /// <summary>
        /// To get data for Report
        /// </summary>

        public DataSet GetDataForRptDormentLetterData(Int64 lnFirmNumber, DateTime vFROMDATE, DateTime vTODATE, string vBRANCHCODE, string vGROUPCODE, string vFROMFAMILYCODE, string vTOFAMILYCODE, string vFROMCLIENTNAME, string vTOCLIENTNAME, bool vIsALPHA, string vFROMCLIENTID, string vTOCLIENTID, bool vIsCODE, string vUDSClients, bool vIsNONE, int vSORTORDER, bool vIsBranchlogin,string vFinancialyear,string vUsername, ref string lcErrorMessage, bool lbReturnError = false)
        {
            // strwhere gathers optional conditions, each starting with And, so the whole string
            // can be appended as it stands after the fixed where clause.
            StringBuilder sbSQL = null;
            string strwhere = string.Empty;
            string sborderby = string.Empty;
            StringBuilder sbSQL1 = null;
            // Created before the try block so the catch can read sbSQL.ToString() whatever step
            // failed.
            sbSQL = new StringBuilder();
            try
            {
                sbSQL1 = new StringBuilder();
                // The name range is added only when both bounds are non-blank and vIsALPHA is set.
                // Names are compared as trimmed text, inclusive: with bounds 'A' and 'M', a client
                // named MAX sorts after 'M' and is left out.
                if (!String.IsNullOrWhiteSpace(vFROMCLIENTNAME) & !String.IsNullOrWhiteSpace(vTOCLIENTNAME))
                {
                    if (vIsALPHA)
                    {
                        // The parenthesis opened here is closed at the end of the next clause, so
                        // the two bounds form one grouped condition.
                        strwhere += string.Format(" And (trim(Tblclmast.cClientname) >= '{0}' ", EscapeSqlText(vFROMCLIENTNAME));
                        strwhere += string.Format(" And trim(Tblclmast.cClientname) <= '{0}' )", EscapeSqlText(vTOCLIENTNAME));
                    }
                }
                // The client id range follows the same rule: both bounds must be non-blank and
                // vIsCODE must be set, and Cclientboid is compared as text, inclusive.
                if (!String.IsNullOrWhiteSpace(vFROMCLIENTID) & !String.IsNullOrWhiteSpace(vTOCLIENTID))
                {
                    if (vIsCODE)
                    {
                        strwhere += string.Format(" And (Tblclmast.Cclientboid >= '{0}' ", EscapeSqlText(vFROMCLIENTID));
                        strwhere += string.Format(" And Tblclmast.Cclientboid <= '{0}' )", EscapeSqlText(vTOCLIENTID));
                    }
                }
                // BuildSqlInList turns vUDSClients into the list placed after "in". It is used
                // only when vIsNONE is true.
                if (!String.IsNullOrWhiteSpace(vUDSClients))
                {
                    if (vIsNONE)
                    {
                        strwhere += string.Format(" And  Tblclmast.Cclientboid in {0} ", BuildSqlInList(vUDSClients));
                    }
                }
                // Branch and group are exact matches, each added whenever its value is non-blank,
                // regardless of the flags above.
                if (!String.IsNullOrWhiteSpace(vBRANCHCODE))
                {
                    strwhere += string.Format(" And Tblclmast.Cbranchcode = '{0}' ", EscapeSqlText(vBRANCHCODE));
                }
                if (!String.IsNullOrWhiteSpace(vGROUPCODE))
                {
                    strwhere += string.Format(" And Tblclmast.cgroupcode = '{0}' ", EscapeSqlText(vGROUPCODE));
                }
                // The family range needs no flag; any two non-blank bounds add it.
                if (!String.IsNullOrWhiteSpace(vFROMFAMILYCODE) & !String.IsNullOrWhiteSpace(vTOFAMILYCODE))
                {
                    strwhere += string.Format(" And (Tblclmast.Cfamilycode >= '{0}' ", EscapeSqlText(vFROMFAMILYCODE));
                    strwhere += string.Format(" And Tblclmast.Cfamilycode <= '{0}' )", EscapeSqlText(vTOFAMILYCODE));
                }


                // For branch logins the clients are limited to branches the operator may see.
                // These are the tblInternetUser rows for the financial year, firm and operator,
                // unioned with tbliesubbranch rows for the firm and operator marked
                // Callowdplogin='Y'. The parenthesis opened in the first fragment is closed at the
                // end of the second, so the two fragments must stay together.
                if (vIsBranchlogin)
                {
                    strwhere += string.Format(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", EscapeSqlText(vFinancialyear), lnFirmNumber, EscapeSqlText(vUsername));
                    strwhere += string.Format(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ", lnFirmNumber, EscapeSqlText(vUsername));
                }

                // vSORTORDER 0 sorts by client id; any other value sorts by name, with the id
                // breaking ties.
                if (vSORTORDER == 0)
                {
                    sborderby = " order by tblclmast.cclientboid";
                }
                else
                {
                    sborderby = " order by tblclmast.cclientname,tblclmast.cclientboid";
                }

                // ndate is the whole number of days since the client's latest transaction. sysdate
                // minus a date gives fractional days and floor drops the fraction, so 200.75 days
                // becomes 200.
                sbSQL.AppendLine("select floor(sysdate - max(dtransactiondate)) as ndate, tblclmast.cclientboid, tblclmast.cclientname,  ");
                sbSQL.AppendLine(" initcap(nvl(tblcldetails.CCLIENTADDRESS1,'')) as CCLIENTADDRESS1,initcap(nvl(tblcldetails.CCLIENTADDRESS2,'')) as CCLIENTADDRESS2 , initcap(nvl(tblcldetails.CCLIENTADDRESS3,'')) as CCLIENTADDRESS3, ");
                // cclientcityPin is the city in initial capitals, a comma and a space, then "Pin :
                // " and the pincode. For example, city MUMBAI with pincode 400001 gives "Mumbai,
                // Pin : 400001".
                sbSQL.AppendLine(" initcap(tblcldetails.CCLIENTCITY) as CCLIENTCITY,initcap(tblcldetails.CCLIENTSTATE) as CCLIENTSTATE,  decode(nvl(tblcldetails.cclientcity,''),'','',initcap(nvl(tblcldetails.cclientcity,''))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,'')  AS cclientcityPin,nvl(tblcldetails.cclientpincode,'') as cclientpincode, ");
                sbSQL.AppendLine(" nvl(tblcldetails.CCLIENTTELEPHONENO,' ') as CCLIENTTELEPHONENO, ");
                sbSQL.AppendLine(" nvl(tblcldetails.cclientfaxno,' ') as cclientfaxno, tblcldetails.cemailaddress,  ");
                sbSQL.AppendLine(" initcap(tblcldetails.cclientcountry) as cclientcountry,tblclmast.cbranchcode,tblbrmast.cbranchname, ");
                // cClientShName and cClientThName each join suffix, title, first, middle and last
                // name from tblcuststholder with spaces, replacing nulls and trimming each part
                // and the ends.
                sbSQL.AppendFormat("  trim(trim(nvl(tblcuststholder.cshsuffix,''))||' '||trim(nvl(tblcuststholder.cshtitle,''))||' '||trim(nvl(tblcuststholder.cshfirstname,''))||' '|| trim(nvl(tblcuststholder.cshmiddlename,'')) ||' '|| trim(nvl(tblcuststholder.cshlastname,'')))  as cClientShName,  ");
                sbSQL.AppendFormat(" trim(trim(nvl(tblcuststholder.cthsuffix,''))||' '||trim(nvl(tblcuststholder.cthtitle,''))||' '||trim(nvl(tblcuststholder.cthfirstname,''))||' '||trim(nvl(tblcuststholder.cthmiddlename,''))||' '||trim(nvl(tblcuststholder.cthlastname,''))) as cClientThName,   ");
                sbSQL.AppendLine("max(dtransactiondate) as dtrandate, tblparameter.ndormantdays ");
                // Old-style comma joins: every table is inner joined through the conditions below
                // except tblcuststholder, whose (+) markers make it an outer join. Because
                // tbltrnhistorynew is inner joined, only clients with at least one transaction row
                // can appear.
                sbSQL.AppendLine("from tbltrnhistorynew, tblclmast, tblcldetails, tblparameter, tblcompany,tblbrmast,tblcuststholder ");
                sbSQL.AppendLine("where tbltrnhistorynew.nfirmnumber = tblcompany.nfirmnumber ");
                sbSQL.AppendLine("and tblcompany.nfirmnumber = tblparameter.nfirmnumber ");
                sbSQL.AppendLine(" and tbltrnhistorynew.nfirmnumber = tblclmast.nfirmnumber ");
                sbSQL.AppendLine("and tbltrnhistorynew.cclientboid = tblclmast.cclientboid ");
                sbSQL.AppendLine("and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                sbSQL.AppendLine("and tblclmast.cclientboid = tblcldetails.cclientboid ");
                sbSQL.AppendLine("and tblclmast.nfirmnumber = tblbrmast.nfirmnumber ");
                sbSQL.AppendLine("and tblclmast.cbranchcode = tblbrmast.cbranchcode ");
                sbSQL.AppendFormat(" and tblclmast.nfirmnumber = tblcuststholder.nfirmnumber(+) ");
                sbSQL.AppendFormat(" and tblclmast.cclientboid = tblcuststholder.cclientboid(+) ");
                // The Int64 firm number is inserted as a bare number, without quotes.
                sbSQL.AppendFormat("and  tblclmast.nfirmnumber = {0} ", lnFirmNumber);
                // Account opening date window: C# formats each DateTime as day/month/year and
                // Oracle reads it back with the matching 'dd/mm/yyyy' mask.
                sbSQL.AppendFormat("and tblcldetails.daccountopeningdate >= to_date('{0}', 'dd/mm/yyyy') ", vFROMDATE.ToString("dd/MM/yyyy"));
                sbSQL.AppendFormat("and tblcldetails.daccountopeningdate <= to_date('{0}', 'dd/mm/yyyy') ", vTODATE.ToString("dd/MM/yyyy"));
                // Only clients with cclientstatus 'A' are considered.
                sbSQL.AppendLine("and tblclmast.cclientstatus = 'A' ");

                // strwhere goes after the fixed conditions and before group by, because its
                // clauses belong to the where clause and not to having.
                if (!String.IsNullOrWhiteSpace(strwhere))
                {
                    sbSQL.AppendLine(strwhere);
                }

                // Every non-aggregated column used in the select list is grouped here so that
                // max(dtransactiondate) is computed once per client. Adding a column to the select
                // list needs a matching entry here.
                sbSQL.AppendLine("group by tblclmast.cclientboid, tblclmast.cclientname, tblcldetails.cclientaddress1, tblcldetails.cclientaddress2, ");
                sbSQL.AppendLine("         tblcldetails.cclientaddress3, tblcldetails.cclientcity, tblcldetails.cclientstate, tblcldetails.cclientcountry, ");
                sbSQL.AppendLine("         tblcldetails.cclientpincode, tblcldetails.cclienttelephoneno, tblparameter.ndormantdays,tblclmast.cbranchcode,tblbrmast.cbranchname, tblcldetails.cclientfaxno,tblcldetails.cemailaddress, ");
                sbSQL.AppendLine("  tblcuststholder.cshsuffix,tblcuststholder.cshtitle,tblcuststholder.cshfirstname,tblcuststholder.cshmiddlename,tblcuststholder.cshlastname, ");
                sbSQL.AppendLine("  tblcuststholder.cthsuffix,tblcuststholder.cthtitle,tblcuststholder.cthfirstname,tblcuststholder.cthmiddlename,tblcuststholder.cthlastname ");
                // Keeps only clients whose last transaction is more than ndormantdays ago. With
                // ndormantdays 180, a gap of 180.5 days passes and a gap of exactly 180 does not.
                sbSQL.AppendLine("having sysdate - max(dtransactiondate) > tblparameter.ndormantdays ");

                sbSQL.AppendLine(sborderby);
                // The second query reads the firm's authorised signatory and the cprintsignature
                // value of its tblreport row with nreportcode 20.
                sbSQL1.AppendFormat(" select  TBLSIGNATORY.nfirmnumber,tblreport.cprintsignature,TBLSIGNATORY.cauthorisedsignatory ");
                sbSQL1.AppendFormat(" from TBLSIGNATORY,tblreport ");
                sbSQL1.AppendFormat(" where TBLSIGNATORY.nfirmnumber = {0} and TBLSIGNATORY.nfirmnumber=tblreport.nfirmnumber ", lnFirmNumber);
                sbSQL1.AppendFormat(" and tblreport.nreportcode=20 ");

                // Both queries go to ExecuteQueryUsingThread as one list, each paired with a table
                // name: TblMain for the dormant clients and TblAuthSign for the signatory.
                List<lcQueryList> loQueries = new List<lcQueryList>();
                lcQueryList lcListParameters = new lcQueryList();
                lcQueryList lcAuthSign = new lcQueryList();
                lcListParameters.lcQuery = sbSQL.ToString();
                lcListParameters.lcTableName = "TblMain";

                lcAuthSign.lcQuery = sbSQL1.ToString();
                lcAuthSign.lcTableName = "TblAuthSign";

                loQueries.Add(lcListParameters);
                loQueries.Add(lcAuthSign);

                // The method returns the loDataSet field, not a value from this call, so the
                // caller gets whatever that field holds once ExecuteQueryUsingThread returns.
                ExecuteQueryUsingThread(loQueries);

                // On success lcErrorMessage always carries "OK" and the full dormant query text,
                // whatever lbReturnError is.
                lcErrorMessage = "OK   " + Environment.NewLine + "Query : " + sbSQL.ToString() + Environment.NewLine;
                return loDataSet;
            }
            catch (Exception loEx)
            {
                // lcErrorMessage gets the stack trace, plus the query when lbReturnError is set.
                // As a ref parameter it still reaches the caller after throw rethrows the
                // exception with its original stack trace.
                lcErrorMessage = "Error : " + loEx.StackTrace.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + sbSQL.ToString();
                }
                throw;
            }
        }

        /// <summary>
        /// Returns the distinct clients of the firm with an upload in tblclupdated between
        /// vFromDate and vToDate, with name (a single space when null), branch, family and group
        /// codes and status description. On failure it returns null and puts the stack trace and
        /// SQL into lcErrorMessage.
        /// </summary>
        public DataTable GetClientListForClientModifyLetter(Int32 vFirmnumber, DateTime vFromDate, DateTime vToDate, bool vIsBranchlogin, string vFinancialyear, string vUsername, ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder lcSqlString = null;
            try
            {
                lcSqlString = new StringBuilder();
                lcSqlString.AppendLine("select distinct nvl(tblclmast.cclientname, ' ') as cclientname,  ");
                lcSqlString.AppendLine(" tblclmast.nfirmnumber,tblclupdated.cclientboid,  tblclmast.cbranchcode,tblclmast.CFAMILYCODE,tblclmast.cgroupcode,initcap(tbldpstatus.cdpstatusdescription) as cdpstatusdescription  ");
                lcSqlString.AppendFormat(" from tblclupdated, tblclmast,  tblcldetails,tbldpstatus where tblclupdated.nfirmnumber = {0} ", vFirmnumber);
                lcSqlString.AppendLine(" and tblclupdated.cclientboid = tblclmast.cclientboid ");
                lcSqlString.AppendLine(" and tblclupdated.nfirmnumber = tblclmast.nfirmnumber ");
                lcSqlString.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                // The (+) makes tbldpstatus an outer join, so clients whose status has no
                // description row are kept with a null cdpstatusdescription.
                lcSqlString.AppendLine(" and tblclmast.cclientstatus = tbldpstatus.cdpstatus(+) ");
                lcSqlString.AppendLine(" and tblclmast.cclientboid = tblcldetails.cclientboid ");
                // Converting duploadedon to text and back drops its time of day, so an upload at
                // 23:10 on vToDate compares as that day's midnight and still passes the <= test.
                lcSqlString.AppendFormat(" and (to_date(to_char(tblclupdated.duploadedon, 'dd/mm/yyyy'), 'dd/mm/yyyy') >= to_date('{0}', 'dd/mm/yyyy')  ", vFromDate.ToString("dd/MM/yyyy"));
                lcSqlString.AppendFormat(" and  to_date(to_char(tblclupdated.duploadedon, 'dd/mm/yyyy'), 'dd/mm/yyyy') <= to_date('{0}', 'dd/mm/yyyy')) ", vToDate.ToString("dd/MM/yyyy"));
                // Same branch restriction as in the dormant report, using vFirmnumber.
                if (vIsBranchlogin)
                {
                    lcSqlString.AppendFormat(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", EscapeSqlText(vFinancialyear), vFirmnumber, EscapeSqlText(vUsername));
                    lcSqlString.AppendFormat(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ", vFirmnumber, EscapeSqlText(vUsername));
                }
                lcSqlString.AppendLine(" order by cclientname ");
                // lcErrorMessage is set to "OK", or to "OK" followed directly by the SQL when
                // lbReturnError is set. It is assigned before the query runs, so if
                // ExecuteDataTable throws, the catch overwrites it.
                lcErrorMessage = "OK";
                if (lbReturnError)
                {
                    lcErrorMessage = "OK" + lcSqlString.ToString();
                }
                return ExecuteDataTable(lcSqlString.ToString());
            }
            catch (Exception loEx)
            {
                lcErrorMessage = loEx.StackTrace.ToString() + " " + lcSqlString.ToString();
                return null;
            }
        }

        /// <summary>
        /// Returns one row per changed value for clients with uploads in the date range, optionally
        /// narrowed by name range, id range or client list; returns null on failure. It takes no
        /// branch, group or branch-login inputs.
        /// </summary>
        public DataTable GetDataClientModifyLetter(Int64 lnFirmNumber, DateTime vFROMDATE, DateTime vTODATE, string vFROMCLIENTNAME, string vTOCLIENTNAME, bool vIsALPHA, string vFROMCLIENTID, string vTOCLIENTID, bool vIsCODE, string vUDSClients, bool vIsNONE, int vSORTORDER, ref string lcErrorMessage, bool lbReturnError = false)
        {
            // strwhere is built once and appended to both halves of the union, since each select
            // in a union has its own where clause.
            string strwhere = string.Empty;
            string sborderby = string.Empty;
            StringBuilder lcSqlString = null;
            try
            {
                lcSqlString = new StringBuilder();
                if (!String.IsNullOrWhiteSpace(vFROMCLIENTNAME) & !String.IsNullOrWhiteSpace(vTOCLIENTNAME))
                {
                    if (vIsALPHA)
                    {
                        strwhere += string.Format(" And (trim(Tblclmast.cClientname) >= '{0}' ", EscapeSqlText(vFROMCLIENTNAME));
                        strwhere += string.Format(" And trim(Tblclmast.cClientname) <= '{0}' )", EscapeSqlText(vTOCLIENTNAME));
                    }
                }
                if (!String.IsNullOrWhiteSpace(vFROMCLIENTID) & !String.IsNullOrWhiteSpace(vTOCLIENTID))
                {
                    if (vIsCODE)
                    {
                        strwhere += string.Format(" And (Tblclmast.Cclientboid >= '{0}' ", EscapeSqlText(vFROMCLIENTID));
                        strwhere += string.Format(" And Tblclmast.Cclientboid <= '{0}' )", EscapeSqlText(vTOCLIENTID));
                    }
                }
                if (!String.IsNullOrWhiteSpace(vUDSClients))
                {
                    if (vIsNONE)
                    {
                        strwhere += string.Format(" And  Tblclmast.Cclientboid in {0} ", BuildSqlInList(vUDSClients));
                    }
                }
                // Sort columns are unqualified because an order by after a union names columns of
                // the combined result, here cclientboid and cclientname.
                if (vSORTORDER == 0)
                {
                    sborderby = " order by cclientboid";
                }
                else
                {
                    sborderby = " order by cclientname,cclientboid";
                }
                // First half: each tblclmodifyreport row for an upload, with the address from
                // tblcldetails and cc/bcc addresses from tblclbackoffdetails. Rows are joined on
                // firm, client and nbatchno, so only changes from the same batch as the upload are
                // listed.
                lcSqlString.AppendLine("select distinct tblclmast.nfirmnumber, tblclupdated.cclientboid,nvl(tblclmast.cclientname, ' ') as cclientname, tblclmast.cbranchcode as cbranchcode,  ");
                lcSqlString.AppendLine(" initcap(nvl(tblcldetails.CCLIENTADDRESS1,'')) as CCLIENTADDRESS1,initcap(nvl(tblcldetails.CCLIENTADDRESS2,'')) as CCLIENTADDRESS2 , initcap(nvl(tblcldetails.CCLIENTADDRESS3,'')) as CCLIENTADDRESS3, ");
                lcSqlString.AppendLine(" initcap(tblcldetails.CCLIENTCITY) as CCLIENTCITY,initcap(tblcldetails.CCLIENTSTATE) as CCLIENTSTATE,  decode(nvl(tblcldetails.cclientcity,''),'','',initcap(nvl(tblcldetails.cclientcity,''))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,'')  AS cclientcityPin, ");
                lcSqlString.AppendLine(" nvl(tblcldetails.CCLIENTTELEPHONENO,' ') as CCLIENTTELEPHONENO, ");
                lcSqlString.AppendLine(" nvl(tblcldetails.cclientfaxno,' ') as cclientfaxno, tblcldetails.cemailaddress,tblclbackoffdetails.cemailaddresscc,tblclbackoffdetails.cemailaddressbcc,tblcldetails.citpannumber,  ");
                lcSqlString.AppendLine(" initcap(tblcldetails.cclientcountry) as cclientcountry,");
                lcSqlString.AppendLine(" nvl(tblclmodifyreport.cdescription, ' ') as cdescription, nvl(tblclmodifyreport.coldvalue, ' ') as coldvalue,  ");
                lcSqlString.AppendLine(" nvl(tblclmodifyreport.cnewvalue, ' ') as cnewvalue ,tblclupdated.duploadedon ");
                lcSqlString.AppendLine("  from tblclupdated, tblclmast, tblclmodifyreport, tblcldetails,tblclbackoffdetails  ");
                lcSqlString.AppendFormat(" where tblclupdated.nfirmnumber = {0}  ", lnFirmNumber);
                lcSqlString.AppendLine("   and tblclupdated.cclientboid = tblclmast.cclientboid  ");
                lcSqlString.AppendLine("   and tblclupdated.nfirmnumber = tblclmast.nfirmnumber  ");
                lcSqlString.AppendLine("   and tblclmast.nfirmnumber = tblcldetails.nfirmnumber  ");
                lcSqlString.AppendLine("   and tblclmast.cclientboid = tblcldetails.cclientboid  ");
                lcSqlString.AppendLine("   and tblclmast.nfirmnumber = tblclbackoffdetails.nfirmnumber  ");
                lcSqlString.AppendLine("   and tblclmast.cclientboid = tblclbackoffdetails.cclientboid  ");
                lcSqlString.AppendLine("   and tblclupdated.nfirmnumber = tblclmodifyreport.nfirmnumber  ");
                lcSqlString.AppendLine("   and tblclupdated.cclientboid = tblclmodifyreport.cclientboid  ");
                lcSqlString.AppendLine("   and tblclupdated.nbatchno = tblclmodifyreport.nbatchno  ");
                // Rows described as 'Product number' are left out, here and in the second half.
                lcSqlString.AppendLine("   and tblclmodifyreport.cdescription!='Product number' ");
                lcSqlString.AppendFormat(" and (to_date(to_char(tblclupdated.duploadedon,'dd/mm/yyyy'),'dd/mm/yyyy') >= to_date('{0}', 'dd/mm/yyyy')  ", vFROMDATE.ToString("dd/MM/yyyy"));
                lcSqlString.AppendFormat(" and to_date(to_char(tblclupdated.duploadedon,'dd/mm/yyyy'),'dd/mm/yyyy') <= to_date('{0}', 'dd/mm/yyyy'))  ", vTODATE.ToString("dd/MM/yyyy"));
                if (!String.IsNullOrWhiteSpace(strwhere))
                {
                    lcSqlString.AppendLine(strwhere);
                }
                // union, not union all, so exact duplicate rows within and across the two halves
                // appear once.
                lcSqlString.AppendLine(" union ");
                // Second half: the same columns, but the address, phone, fax, e-mail and country
                // come from tblcldetailscdsl under the alias t, while citpannumber still comes
                // from tblcldetails.
                lcSqlString.AppendLine("select distinct tblclmast.nfirmnumber, tblclupdated.cclientboid,nvl(tblclmast.cclientname, ' ') as cclientname, tblclmast.cbranchcode as cbranchcode,  ");
                lcSqlString.AppendLine(" initcap(nvl(t.CCLIENTADDRESS1,'')) as CCLIENTADDRESS1,initcap(nvl(t.CCLIENTADDRESS2,'')) as CCLIENTADDRESS2 , initcap(nvl(t.CCLIENTADDRESS3,'')) as CCLIENTADDRESS3, ");
                lcSqlString.AppendLine(" initcap(t.CCLIENTCITY) as CCLIENTCITY,initcap(t.CCLIENTSTATE) as CCLIENTSTATE,  decode(nvl(t.cclientcity,''),'','',initcap(nvl(t.cclientcity,''))||', ') || 'Pin : ' || nvl(t.cclientpincode,'')  AS cclientcityPin, ");
                lcSqlString.AppendLine(" nvl(t.CCLIENTTELEPHONENO,' ') as CCLIENTTELEPHONENO, ");
                lcSqlString.AppendLine(" nvl(t.cclientfaxno,' ') as cclientfaxno, t.cemailaddress,tblclbackoffdetails.cemailaddresscc,tblclbackoffdetails.cemailaddressbcc,tblcldetails.citpannumber,  ");
                lcSqlString.AppendLine(" initcap(t.cclientcountry) as cclientcountry,");
                lcSqlString.AppendLine(" nvl(tblclmodifyreport.cdescription, ' ') as cdescription, nvl(tblclmodifyreport.coldvalue, ' ') as coldvalue,  ");
                lcSqlString.AppendLine(" nvl(tblclmodifyreport.cnewvalue, ' ') as cnewvalue ,tblclupdated.duploadedon ");
                lcSqlString.AppendLine("  from tblclupdated, tblclmast, tblclmodifyreport, tblcldetails,tblcldetailscdsl t,tblclbackoffdetails  ");
                lcSqlString.AppendFormat(" where tblclupdated.nfirmnumber = {0}  ", lnFirmNumber);
                lcSqlString.AppendLine("   and tblclupdated.cclientboid = tblclmast.cclientboid  ");
                lcSqlString.AppendLine("   and tblclupdated.nfirmnumber = tblclmast.nfirmnumber  ");
                lcSqlString.AppendLine("   and tblclmast.nfirmnumber = tblcldetails.nfirmnumber  ");
                lcSqlString.AppendLine("   and tblclmast.cclientboid = tblcldetails.cclientboid  ");
                lcSqlString.AppendLine("   and tblclmast.nfirmnumber = t.nfirmnumber  ");
                lcSqlString.AppendLine("   and tblclmast.cclientboid = t.cclientboid  ");
                // Keeps rows only where the two address records differ after each part is trimmed,
                // nulls become a space, and the parts are joined and upper-cased. So "12 main rd"
                // and "12 MAIN RD " compare equal, and case or outer spaces alone do not qualify.
                lcSqlString.AppendLine(" and upper(trim(nvl(trim(tblcldetails.cclientaddress1),' ')||nvl(trim(tblcldetails.cclientaddress2),' ')||nvl(trim(tblcldetails.cclientaddress3),' ')||nvl(trim(tblcldetails.CCLIENTCITY),' ')||nvl(trim(tblcldetails.CCLIENTSTATE),' ')||nvl(trim(tblcldetails.CCLIENTCOUNTRY),' ')||nvl(trim(tblcldetails.CCLIENTPINCODE),' '))) ");
                lcSqlString.AppendLine(" !=  upper(trim(nvl(trim(t.cclientaddress1),' ')||nvl(trim(t.cclientaddress2),' ')||nvl(trim(t.cclientaddress3),' ')||nvl(trim(t.CCLIENTCITY),' ')||nvl(trim(t.CCLIENTSTATE),' ')||nvl(trim(t.CCLIENTCOUNTRY),' ')||nvl(trim(t.CCLIENTPINCODE),' '))) ");
                lcSqlString.AppendLine("   and tblclmast.nfirmnumber = tblclbackoffdetails.nfirmnumber  ");
                lcSqlString.AppendLine("   and tblclmast.cclientboid = tblclbackoffdetails.cclientboid  ");
                lcSqlString.AppendLine("   and tblclupdated.nfirmnumber = tblclmodifyreport.nfirmnumber  ");
                lcSqlString.AppendLine("   and tblclupdated.cclientboid = tblclmodifyreport.cclientboid  ");
                lcSqlString.AppendLine("   and tblclmodifyreport.cdescription!='Product number'  ");
                lcSqlString.AppendLine("   and tblclupdated.nbatchno = tblclmodifyreport.nbatchno  ");  
               // The exists test requires the same edit transaction (nedittrannumber) to have
               // touched at least one address column in tblclupdatecols. The date check inside it
               // refers to the outer tblclupdated row.
               lcSqlString.AppendLine("  and exists (select 'x' from tblclupdatecols where tblclupdatecols.nedittrannumber=tblclupdated.nedittrannumber ");
                lcSqlString.AppendLine("  and tblclupdatecols.ccolumnname in ('CCLIENTADDRESS1','CCLIENTADDRESS2','CCLIENTADDRESS3','CCLIENTCITY','CCLIENTSTATE','CCLIENTCOUNTRY','CCLIENTPINCODE') ");
                lcSqlString.AppendFormat(" and (to_date(to_char(tblclupdated.duploadedon,'dd/mm/yyyy'),'dd/mm/yyyy') >= to_date('{0}', 'dd/mm/yyyy')  ", vFROMDATE.ToString("dd/MM/yyyy"));
                lcSqlString.AppendFormat(" and to_date(to_char(tblclupdated.duploadedon,'dd/mm/yyyy'),'dd/mm/yyyy') <= to_date('{0}', 'dd/mm/yyyy')))  ", vTODATE.ToString("dd/MM/yyyy"));
                // After the exists, the upload-date window is applied again to the outer query,
                // followed by the same optional filters as the first half.
                lcSqlString.AppendFormat(" and (to_date(to_char(tblclupdated.duploadedon,'dd/mm/yyyy'),'dd/mm/yyyy') >= to_date('{0}', 'dd/mm/yyyy')  ", vFROMDATE.ToString("dd/MM/yyyy"));
                lcSqlString.AppendFormat(" and to_date(to_char(tblclupdated.duploadedon,'dd/mm/yyyy'),'dd/mm/yyyy') <= to_date('{0}', 'dd/mm/yyyy'))  ", vTODATE.ToString("dd/MM/yyyy"));
                if (!String.IsNullOrWhiteSpace(strwhere))
                {
                    lcSqlString.AppendLine(strwhere);
                }
                // The order clause sorts the combined result of both halves.
                lcSqlString.AppendLine(sborderby);

                // Same message rules as the client list: "OK", or "OK" plus the SQL when
                // lbReturnError is set, replaced by the catch if execution fails.
                lcErrorMessage = "OK";
                if (lbReturnError)
                {
                    lcErrorMessage = "OK" + lcSqlString.ToString();
                }
                return ExecuteDataTable(lcSqlString.ToString());
            }
            catch (Exception loEx)
            {
                // On failure the caller gets null, with the stack trace and the SQL text built so
                // far in lcErrorMessage.
                lcErrorMessage = loEx.StackTrace.ToString() + " " + lcSqlString.ToString();
                return null;
            }
        }









    }
}
