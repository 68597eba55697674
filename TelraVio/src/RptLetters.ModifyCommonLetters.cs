/*
 * Builds Oracle SQL text for three client-letter reports and runs it through inherited helpers,
 * returning a DataSet or a DataTable. Each method follows the same path. Optional filters are
 * gathered into a lcWhere string, an ORDER BY is chosen from a sort code, and the full statement
 * is assembled in a StringBuilder. The finished text then goes to ExecuteQueryUsingThread or
 * ExecuteDataTable. Results are reported through the ref lcErrorMessage: "OK" (optionally followed
 * by the SQL) on success, or a stack trace with a null return on failure. Text filter values go
 * through SqlText, SqlInList or QuoteSqlText before being embedded, while numbers and dates are
 * formatted straight into the text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Net.Mail;

namespace TelraVio
{
    public partial class RptLetters : ValidateConnection
    {
        /// <summary>
        /// Returns client-modification rows for firms whose changes were uploaded between vFROMDATE
        /// and vTODATE, plus the firm's signatory settings. Two queries are built, one for
        /// modification rows and one for signatory rows, and both are handed together to
        /// ExecuteQueryUsingThread. Each filter applies only when its flag (vIsALPHA, vIsCODE,
        /// vIsNONE, vIsBranchlogin) is set and its inputs are non-blank. Any vSORTORDER other than
        /// 0 sorts by name, then BO id.
        /// </summary>
        public DataSet GetDataClientModifyLetterData(long lnFirmNumber, DateTime vFROMDATE, DateTime vTODATE, String vFROMCLIENTNAME, String vTOCLIENTNAME, Boolean vIsALPHA, String vFROMCLIENTID, String vTOCLIENTID, Boolean vIsCODE, String vUDSClients, Boolean vIsNONE, Int32 vSORTORDER, Boolean vIsBranchlogin, String vFinancialyear, String vUsername, ref String lcErrorMessage, Boolean lbReturnError = false)
        {
            // Accumulates optional filter fragments, each starting with " And", so they can be
            // appended after fixed join conditions. It stays empty when no filter applies.
            string lcWhere = string.Empty;
            string lcOrderBy = string.Empty;
            StringBuilder lcSQL = null;
            StringBuilder lcSQL1 = null;
            try
            {
                lcSQL = new StringBuilder();
                lcSQL1 = new StringBuilder();

                // Both bounds must be non-blank and vIsALPHA true; if either bound is blank, no
                // name filter is added at all. The non-short-circuit & behaves like && here
                // because IsNullOrWhiteSpace has no side effects.
                if (!string.IsNullOrWhiteSpace(vFROMCLIENTNAME) & !string.IsNullOrWhiteSpace(vTOCLIENTNAME))
                {
                    if (vIsALPHA)
                    {
                        // The two fragments open and close one parenthesised range. The comparison
                        // is on the trimmed name, so leading or trailing spaces in stored names do
                        // not affect the bounds.
                        lcWhere += string.Format(" And (trim(Tblclmast.cClientname) >= '{0}' ", SqlText(vFROMCLIENTNAME));
                        lcWhere += string.Format(" And trim(Tblclmast.cClientname) <= '{0}' )", SqlText(vTOCLIENTNAME));
                    }
                }
                // The BO-id range is a plain string comparison and is inclusive at both ends, so
                // ids of different lengths compare character by character.
                if (!string.IsNullOrWhiteSpace(vFROMCLIENTID) & !string.IsNullOrWhiteSpace(vTOCLIENTID))
                {
                    if (vIsCODE)
                    {
                        lcWhere += string.Format(" And (Tblclmast.Cclientboid >= '{0}' ", SqlText(vFROMCLIENTID));
                        lcWhere += string.Format(" And Tblclmast.Cclientboid <= '{0}' )", SqlText(vTOCLIENTID));
                    }
                }
                if (!string.IsNullOrWhiteSpace(vUDSClients))
                {
                    if (vIsNONE)
                    {
                        // SqlInList turns vUDSClients into the parenthesised list that follows
                        // "in"; this filter applies only when vIsNONE is true.
                        lcWhere += string.Format(" And  Tblclmast.Cclientboid in {0} ", SqlInList(vUDSClients));
                    }
                }
                if (vIsBranchlogin)
                {
                    
                    // This Format opens the "in (select ..." subquery and leaves it unclosed. The
                    // next line adds the UNION branch and the closing parenthesis, so the two
                    // appends must stay together and in this order.
                    lcWhere += string.Format(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ",SqlText(vFinancialyear),lnFirmNumber,SqlText(vUsername));
                    lcWhere += string.Format(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ", lnFirmNumber, SqlText(vUsername));
                }
                // Only 0 selects BO-id order; every other value, including negatives, falls to
                // name order. Both columns are select-list aliases, which an ORDER BY on a UNION
                // requires.
                if (vSORTORDER==0)
                {
                    lcOrderBy = " order by cclientboid";
                }
                else
	            {
                    lcOrderBy = " order by cclientname,cclientboid";
	            }
                // First UNION branch, tagged nflag 1, reads the address from tblcldetails.
                // DISTINCT and UNION both remove duplicate rows. Because the two branches carry
                // different nflag values, a row from one branch never merges with a row from the
                // other.
                lcSQL.AppendLine("select distinct tblclmast.nfirmnumber, tblclupdated.cclientboid,nvl(tblclmast.cclientname, ' ') as cclientname, tblclmast.cbranchcode as cbranchcode,  ");
                lcSQL.AppendLine(" initcap(nvl(tblcldetails.CCLIENTADDRESS1,'')) as CCLIENTADDRESS1,initcap(nvl(tblcldetails.CCLIENTADDRESS2,'')) as CCLIENTADDRESS2 , initcap(nvl(tblcldetails.CCLIENTADDRESS3,'')) as CCLIENTADDRESS3, ");
                // Builds "City, Pin : code". For example, city PUNE and pin 411001 give "Pune, Pin
                // : 411001". In Oracle an empty string is NULL, so a missing city makes DECODE
                // return NULL, and the value becomes just "Pin : " plus the pincode.
                lcSQL.AppendLine(" initcap(tblcldetails.CCLIENTCITY) as CCLIENTCITY,initcap(tblcldetails.CCLIENTSTATE) as CCLIENTSTATE,  decode(nvl(tblcldetails.cclientcity,''),'','',initcap(nvl(tblcldetails.cclientcity,''))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,'')  AS cclientcityPin, ");
                lcSQL.AppendLine(" nvl(tblcldetails.CCLIENTTELEPHONENO,' ') as CCLIENTTELEPHONENO, ");
                lcSQL.AppendLine(" nvl(tblcldetails.cclientfaxno,' ') as cclientfaxno, tblcldetails.cemailaddress,tblclbackoffdetails.cemailaddresscc,tblclbackoffdetails.cemailaddressbcc,tblcldetails.citpannumber,  ");
                lcSQL.AppendLine(" initcap(tblcldetails.cclientcountry) as cclientcountry,");
                // Joins suffix, title, first, middle and last name with single spaces, then trims
                // only the ends. With only first name A and last name B present, the inner result
                // is "  A  B", which trims to "A  B" with two inner spaces. A client with no
                // holder row (outer join) yields all spaces, which Oracle's TRIM turns into NULL.
                lcSQL.AppendFormat("  trim(trim(nvl(tblcuststholder.cshsuffix,''))||' '||trim(nvl(tblcuststholder.cshtitle,''))||' '||trim(nvl(tblcuststholder.cshfirstname,''))||' '|| trim(nvl(tblcuststholder.cshmiddlename,'')) ||' '|| trim(nvl(tblcuststholder.cshlastname,'')))  as cClientShName,  ");
                lcSQL.AppendFormat(" trim(trim(nvl(tblcuststholder.cthsuffix,''))||' '||trim(nvl(tblcuststholder.cthtitle,''))||' '||trim(nvl(tblcuststholder.cthfirstname,''))||' '||trim(nvl(tblcuststholder.cthmiddlename,''))||' '||trim(nvl(tblcuststholder.cthlastname,''))) as cClientThName,   ");
                lcSQL.AppendLine(" nvl(tblclmodifyreport.cdescription, ' ') as cdescription, nvl(tblclmodifyreport.coldvalue, ' ') as coldvalue,  ");
                lcSQL.AppendLine(" nvl(tblclmodifyreport.cnewvalue, ' ') as cnewvalue ,tblclupdated.duploadedon, 1 as nflag ");
                // Old-style comma joins. Every pairing is spelled out in the WHERE clause, and the
                // (+) markers make tblcuststholder the only optional table.
                lcSQL.AppendLine("  from tblclupdated, tblclmast, tblclmodifyreport, tblcldetails,tblclbackoffdetails ,tblcuststholder ");
                lcSQL.AppendFormat(" where tblclupdated.nfirmnumber = {0}  ", lnFirmNumber);
                lcSQL.AppendLine("   and tblclupdated.cclientboid = tblclmast.cclientboid  ");
                lcSQL.AppendLine("   and tblclupdated.nfirmnumber = tblclmast.nfirmnumber  ");
                lcSQL.AppendLine("   and tblclmast.nfirmnumber = tblcldetails.nfirmnumber  ");
                lcSQL.AppendLine("   and tblclmast.cclientboid = tblcldetails.cclientboid  ");
                lcSQL.AppendLine("   and tblclmast.nfirmnumber = tblclbackoffdetails.nfirmnumber  ");
                lcSQL.AppendLine("   and tblclmast.cclientboid = tblclbackoffdetails.cclientboid  ");
                lcSQL.AppendLine("   and tblclupdated.nfirmnumber = tblclmodifyreport.nfirmnumber  ");
                lcSQL.AppendLine("   and tblclupdated.cclientboid = tblclmodifyreport.cclientboid  ");
                // Change rows described as 'Product number' are left out of both branches.
                lcSQL.AppendLine("   and tblclmodifyreport.cdescription!='Product number'  ");
                // Matching on nbatchno ties each modification-report row to the upload batch it
                // came from. Without it, every report row for a client would pair with every
                // upload of that client.
                lcSQL.AppendLine("   and tblclupdated.nbatchno = tblclmodifyreport.nbatchno  ");
                // The to_char/to_date round trip and trunc drop the time of day, so both date
                // bounds are inclusive whole days. An upload at 14:30 on the vTODATE day is still
                // included. "MM" is month in .NET, matching Oracle's "mm" mask.
                lcSQL.AppendFormat(" and (trunc(to_date(to_char(tblclupdated.duploadedon,'dd/mm/yyyy'),'dd/mm/yyyy')) >= to_date('{0}', 'dd/mm/yyyy')  ", vFROMDATE.ToString("dd/MM/yyyy"));
                lcSQL.AppendFormat(" and trunc(to_date(to_char(tblclupdated.duploadedon,'dd/mm/yyyy'),'dd/mm/yyyy')) <= to_date('{0}', 'dd/mm/yyyy'))  ", vTODATE.ToString("dd/MM/yyyy"));
                lcSQL.AppendFormat(" and tblclmast.nfirmnumber = tblcuststholder.nfirmnumber(+) ");
                lcSQL.AppendFormat(" and tblclmast.cclientboid = tblcuststholder.cclientboid(+) ");
                // The same lcWhere is appended to both branches, so filters and branch
                // restrictions limit the union as a whole.
                if (!string.IsNullOrWhiteSpace(lcWhere))
                {
                    lcSQL.AppendLine(lcWhere);
                }
                lcSQL.AppendLine(" union ");
                // Second branch, tagged nflag 2, takes the address from the CP columns of
                // tblcldetailscdsl (alias t), while the other columns keep the first branch's
                // shape so the UNION column lists line up.
                lcSQL.AppendLine("select distinct tblclmast.nfirmnumber, tblclupdated.cclientboid,nvl(tblclmast.cclientname, ' ') as cclientname, tblclmast.cbranchcode as cbranchcode,  ");
                lcSQL.AppendLine(" initcap(nvl(t.CPCLIENTADDRESS1,'')) as CCLIENTADDRESS1,initcap(nvl(t.CPCLIENTADDRESS2,'')) as CCLIENTADDRESS2 , initcap(nvl(t.CPCLIENTADDRESS3,'')) as CCLIENTADDRESS3, ");
                lcSQL.AppendLine(" initcap(t.CPCLIENTCITY) as CCLIENTCITY,initcap(t.CPCLIENTSTATE) as CCLIENTSTATE,  decode(nvl(t.cPclientcity,''),'','',initcap(nvl(t.cPclientcity,''))||', ') || 'Pin : ' || nvl(t.cPclientpincode,'')  AS cclientcityPin, ");
                lcSQL.AppendLine(" nvl(t.CCLIENTTELEPHONENO,' ') as CCLIENTTELEPHONENO, ");
                lcSQL.AppendLine(" nvl(t.cclientfaxno,' ') as cclientfaxno, t.cemailaddress,tblclbackoffdetails.cemailaddresscc,tblclbackoffdetails.cemailaddressbcc,tblcldetails.citpannumber,  ");
                lcSQL.AppendLine(" initcap(t.cclientcountry) as cclientcountry ,");
                lcSQL.AppendFormat("  trim(trim(nvl(tblcuststholder.cshsuffix,''))||' '||trim(nvl(tblcuststholder.cshtitle,''))||' '||trim(nvl(tblcuststholder.cshfirstname,''))||' '|| trim(nvl(tblcuststholder.cshmiddlename,'')) ||' '|| trim(nvl(tblcuststholder.cshlastname,'')))  as cClientShName,  ");
                lcSQL.AppendFormat(" trim(trim(nvl(tblcuststholder.cthsuffix,''))||' '||trim(nvl(tblcuststholder.cthtitle,''))||' '||trim(nvl(tblcuststholder.cthfirstname,''))||' '||trim(nvl(tblcuststholder.cthmiddlename,''))||' '||trim(nvl(tblcuststholder.cthlastname,''))) as cClientThName,   ");
                lcSQL.AppendLine(" nvl(tblclmodifyreport.cdescription, ' ') as cdescription, nvl(tblclmodifyreport.coldvalue, ' ') as coldvalue,  ");
                lcSQL.AppendLine(" nvl(tblclmodifyreport.cnewvalue, ' ') as cnewvalue ,tblclupdated.duploadedon,2 as nflag ");
                lcSQL.AppendLine("  from tblclupdated, tblclmast, tblclmodifyreport, tblcldetails,tblcldetailscdsl t,tblclbackoffdetails,tblcuststholder  ");
                lcSQL.AppendFormat(" where tblclupdated.nfirmnumber = {0}  ", lnFirmNumber);
                lcSQL.AppendLine("   and tblclupdated.cclientboid = tblclmast.cclientboid  ");
                lcSQL.AppendLine("   and tblclupdated.nfirmnumber = tblclmast.nfirmnumber  ");
                lcSQL.AppendLine("   and tblclmast.nfirmnumber = tblcldetails.nfirmnumber  ");
                lcSQL.AppendLine("   and tblclmast.cclientboid = tblcldetails.cclientboid  ");
                lcSQL.AppendLine("   and tblclmast.nfirmnumber = t.nfirmnumber  ");
                lcSQL.AppendLine("   and tblclmast.cclientboid = t.cclientboid  ");
                // Keeps a client only when the concatenated, upper-cased address in tblcldetails
                // differs from the one in t. NULL parts become a single space, so a missing line
                // and a blank line compare equal.
                lcSQL.AppendLine(" and upper(trim(nvl(trim(tblcldetails.cclientaddress1),' ')||nvl(trim(tblcldetails.cclientaddress2),' ')||nvl(trim(tblcldetails.cclientaddress3),' ')||nvl(trim(tblcldetails.CCLIENTCITY),' ')||nvl(trim(tblcldetails.CCLIENTSTATE),' ')||nvl(trim(tblcldetails.CCLIENTCOUNTRY),' ')||nvl(trim(tblcldetails.CCLIENTPINCODE),' '))) ");
                lcSQL.AppendLine(" !=  upper(trim(nvl(trim(t.cclientaddress1),' ')||nvl(trim(t.cclientaddress2),' ')||nvl(trim(t.cclientaddress3),' ')||nvl(trim(t.CCLIENTCITY),' ')||nvl(trim(t.CCLIENTSTATE),' ')||nvl(trim(t.CCLIENTCOUNTRY),' ')||nvl(trim(t.CCLIENTPINCODE),' '))) ");

                lcSQL.AppendLine("   and tblclmast.nfirmnumber = tblclbackoffdetails.nfirmnumber  ");
                lcSQL.AppendLine("   and tblclmast.cclientboid = tblclbackoffdetails.cclientboid  ");
                lcSQL.AppendLine("   and tblclupdated.nfirmnumber = tblclmodifyreport.nfirmnumber  ");
                lcSQL.AppendLine("   and tblclupdated.cclientboid = tblclmodifyreport.cclientboid  ");
                lcSQL.AppendLine("   and tblclupdated.nbatchno = tblclmodifyreport.nbatchno  ");
                lcSQL.AppendLine("   and tblclmodifyreport.cdescription!='Product number'  ");
                // Also requires that the edit transaction touched at least one address column from
                // either column set. The upload-date range is checked again inside this EXISTS,
                // whose parentheses close after the second date.
                lcSQL.AppendLine("  and exists (select 'x' from tblclupdatecols where tblclupdatecols.nedittrannumber=tblclupdated.nedittrannumber ");
                lcSQL.AppendLine("  and tblclupdatecols.ccolumnname in ('CCLIENTADDRESS1','CCLIENTADDRESS2','CCLIENTADDRESS3','CCLIENTCITY','CCLIENTSTATE','CCLIENTCOUNTRY','CCLIENTPINCODE','CPCLIENTADDRESS1','CPCLIENTADDRESS2','CPCLIENTADDRESS3','CPCLIENTCITY','CPCLIENTSTATE','CPCLIENTCOUNTRY','CPCLIENTPINCODE') ");
                lcSQL.AppendFormat(" and (trunc(to_date(to_char(tblclupdated.duploadedon,'dd/mm/yyyy'),'dd/mm/yyyy')) >= to_date('{0}', 'dd/mm/yyyy')  ", vFROMDATE.ToString("dd/MM/yyyy"));
                lcSQL.AppendFormat(" and trunc(to_date(to_char(tblclupdated.duploadedon,'dd/mm/yyyy'),'dd/mm/yyyy')) <= to_date('{0}', 'dd/mm/yyyy')))  ", vTODATE.ToString("dd/MM/yyyy"));
                
                lcSQL.AppendFormat(" and (trunc(to_date(to_char(tblclupdated.duploadedon,'dd/mm/yyyy'),'dd/mm/yyyy')) >= to_date('{0}', 'dd/mm/yyyy')  ", vFROMDATE.ToString("dd/MM/yyyy"));
                lcSQL.AppendFormat(" and trunc(to_date(to_char(tblclupdated.duploadedon,'dd/mm/yyyy'),'dd/mm/yyyy')) <= to_date('{0}', 'dd/mm/yyyy'))  ", vTODATE.ToString("dd/MM/yyyy"));
                lcSQL.AppendFormat(" and tblclmast.nfirmnumber = tblcuststholder.nfirmnumber(+) ");
                lcSQL.AppendFormat(" and tblclmast.cclientboid = tblcuststholder.cclientboid(+) ");
                if (!string.IsNullOrWhiteSpace(lcWhere))
                {
                    lcSQL.AppendLine(lcWhere);
                }
                // Appended once, after the second branch, so it orders the combined UNION result.
                lcSQL.AppendLine(lcOrderBy);
               

                // Second query: the firm's signatory joined to its report settings row. It is kept
                // separate so it can come back as its own table.
                lcSQL1.AppendFormat(" select  TBLSIGNATORY.nfirmnumber,tblreport.cprintsignature,TBLSIGNATORY.cauthorisedsignatory ");
                lcSQL1.AppendFormat(" from TBLSIGNATORY,tblreport ");
                lcSQL1.AppendFormat(" where TBLSIGNATORY.nfirmnumber = {0} and TBLSIGNATORY.nfirmnumber=tblreport.nfirmnumber ",lnFirmNumber);
                // Picks the tblreport settings row with report code 11.
                lcSQL1.AppendFormat(" and tblreport.nreportcode=11 ");
                // Each lcQueryList entry pairs SQL text with a table name. The names TblMain and
                // TblAuthSign tag the two results that are run together.
                List<lcQueryList> loQueryList = new List<lcQueryList>(); lcQueryList lotablename = new lcQueryList(); lcQueryList lotablename1 = new lcQueryList();
                lotablename.lcQuery = lcSQL.ToString();
                lotablename.lcTableName = "TblMain";
                lotablename1.lcQuery = lcSQL1.ToString();
                lotablename1.lcTableName = "TblAuthSign";
                loQueryList.Add(lotablename);
                loQueryList.Add(lotablename1);
                this.ExecuteQueryUsingThread(loQueryList);
                // "OK" is set only after ExecuteQueryUsingThread returns. Any exception before
                // that leaves the stack trace in lcErrorMessage instead.
                lcErrorMessage = "OK";
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + lcSQL.ToString() + Environment.NewLine + lcSQL1.ToString();
                }
                // Returns the loDataSet field after the queries have run; this method builds no
                // DataSet of its own.
                return loDataSet;
            }
            catch (Exception ex)
            {
                // On any failure the caller receives only the stack trace text and a null result.
                // The message text is not included.
                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }
        }
        /// <summary>
        /// Lists active clients (status 'A') whose account opening date falls within the range,
        /// inclusive, for one firm, ordered by BO id. The status description is outer-joined, so
        /// clients are kept even without a tbldpstatus match. When vIsBranchlogin is true, only
        /// branches tied to the operator are returned.
        /// </summary>
        public DataTable GetClientListForCommonLetter(long vFirmnumber, DateTime vFROMDATE, DateTime vTODATE, Boolean vIsBranchlogin, String vFinancialyear, String vUsername, ref String lcErrorMessage, Boolean lbReturnError = false)
        {
            StringBuilder lcSQL = null;
            try
            {
                lcSQL = new StringBuilder();
                lcSQL.AppendLine(" select distinct tblclmast.nfirmnumber as nfirmnumber, ");
                lcSQL.AppendLine(" tblclmast.cclientboid as cClientBoId,tblclmast.cclientname as cClientName,tblclmast.cbranchcode,tblclmast.CFAMILYCODE,tblclmast.cgroupcode,initcap(tbldpstatus.cdpstatusdescription) as cdpstatusdescription,tblclmast.cclientstatus,tblcldetails.daccountopeningdate,tblcldetails.daccountclosingdate ");
                lcSQL.AppendLine(" from tblclmast,   tbldpstatus,tblcldetails ");
                lcSQL.AppendLine(" where tblclmast.cclientstatus='A' ");
                lcSQL.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                lcSQL.AppendLine(" and tblclmast.cclientboid = tblcldetails.cclientboid ");
                lcSQL.AppendFormat("and tblcldetails.daccountopeningdate >=to_date('{0}', 'dd/mm/yyyy') ", vFROMDATE.ToString("dd/MM/yyyy"));
                lcSQL.AppendFormat("and tblcldetails.daccountopeningdate <= to_date('{0}', 'dd/mm/yyyy') ", vTODATE.ToString("dd/MM/yyyy"));
                lcSQL.AppendFormat(" and tblclmast.nfirmnumber = {0} ", vFirmnumber);
                lcSQL.AppendLine(" and tblclmast.cclientstatus = tbldpstatus.cdpstatus(+) ");
                if (vIsBranchlogin)
                {
                    // Same two-part branch subquery as in GetDataClientModifyLetterData: this line
                    // opens the parenthesis and the next line closes it after the UNION.
                    lcSQL.AppendFormat(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", SqlText(vFinancialyear), vFirmnumber, SqlText(vUsername));
                    lcSQL.AppendFormat(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ", vFirmnumber, SqlText(vUsername));
                }
                lcSQL.AppendLine(" order by tblclmast.cclientboid");
                lcErrorMessage = "OK";
                if (lbReturnError)
                {
                    
                    // With lbReturnError the SQL is appended directly after "OK" with no
                    // separator.
                    lcErrorMessage = "OK" + lcSQL.ToString();
                }
                return this.ExecuteDataTable(lcSQL.ToString());
            }
            catch (Exception ex)
            {
                // Both the stack trace and the SQL built so far are returned. lcSQL is created
                // first inside the try, so it is set whenever later code throws.
                lcErrorMessage = ex.StackTrace.ToString() + " " + lcSQL.ToString();
                return null;
            }
        }
        /// <summary>
        /// Returns one row per matching active client opened in the date range, with address,
        /// branch, holder names, lookup descriptions and a ledger balance. Filters come from
        /// branch, group, family range, name range, id range, extra-group code and a client list.
        /// The balance comes from the tempbal subquery, whose join mode depends on
        /// vIsincludeFinance.
        /// </summary>
        public DataTable GetDataForCommonLetter(long lnFirmNumber, DateTime vFROMDATE, DateTime vTODATE, Boolean vIsincludeFinance, DateTime? vDLDBALANCEDATE, string vFinancialYear, double vLedgerBal, String vFROMCLIENTNAME, String vTOCLIENTNAME, Boolean vIsALPHA, String vFROMCLIENTID, String vTOCLIENTID, Boolean vIsCODE, String vUDSClients, Boolean vIsNONE, String vBranch, String vGroup, string vFromFamily, string vToFamily,string vEXTRAGROUPCODE, Int32 vSORTORDER, ref String lcErrorMessage, Boolean lbReturnError = false)
        {
            string lcWhere = string.Empty;
            string lcOrderBy = string.Empty;
            StringBuilder lcSQL = null;
            DataTable ds;
            try
            {
                lcSQL = new StringBuilder();
                // Branch and group are exact matches against trimmed codes. Each filter is added
                // independently, and a blank value skips it.
                if (!string.IsNullOrWhiteSpace(vBranch))
                {
                    lcWhere += string.Format(" And trim(Tblclmast.cbranchcode) = '{0}' ", SqlText(vBranch));
                }
                if (!string.IsNullOrWhiteSpace(vGroup))
                {
                    lcWhere += string.Format(" And trim(Tblclmast.cgroupcode) = '{0}' ", SqlText(vGroup));
                }
                // Both family bounds must be non-blank; the range is inclusive and compared as
                // strings.
                if (!string.IsNullOrWhiteSpace(vFromFamily) && !string.IsNullOrWhiteSpace(vToFamily))
                {
                    lcWhere += string.Format(" And ( Tblclmast.cfamilycode >= '{0}' and  Tblclmast.cfamilycode <= '{1}' ) ", SqlText(vFromFamily), SqlText(vToFamily));
                }

                if (!string.IsNullOrWhiteSpace(vFROMCLIENTNAME) & !string.IsNullOrWhiteSpace(vTOCLIENTNAME))
                {
                    if (vIsALPHA)
                    {
                        lcWhere += string.Format(" And (trim(Tblclmast.cClientname) >= '{0}' ", SqlText(vFROMCLIENTNAME));
                        lcWhere += string.Format(" And trim(Tblclmast.cClientname) <= '{0}' )", SqlText(vTOCLIENTNAME));
                    }
                }
                if (!string.IsNullOrWhiteSpace(vFROMCLIENTID) & !string.IsNullOrWhiteSpace(vTOCLIENTID))
                {
                    if (vIsCODE)
                    {
                        lcWhere += string.Format(" And (Tblclmast.Cclientboid >= '{0}' ", SqlText(vFROMCLIENTID));
                        lcWhere += string.Format(" And Tblclmast.Cclientboid <= '{0}' )", SqlText(vTOCLIENTID));
                    }
                }
                if (!string.IsNullOrWhiteSpace(vEXTRAGROUPCODE))
                {
                   // Unlike the other filters, no quotes are written around the value here, so the
                   // output of QuoteSqlText forms the whole literal. A condition on the
                   // outer-joined tblextragrmast without (+) keeps only clients that have a
                   // matching extra-group row.
                   lcWhere += string.Format(" And  tblextragrmast.cextragrcode = {0} ",QuoteSqlText(vEXTRAGROUPCODE));
                }
                if (!string.IsNullOrWhiteSpace(vUDSClients))
                {
                    if (vIsNONE)
                    {
                        lcWhere += string.Format(" And  Tblclmast.Cclientboid in {0} ", SqlInList(vUDSClients));
                    }
                }
                // Codes 0 to 7 pick an order, using pincode, branch name and client name as
                // leading keys, always ending in cclientboid. Any other value leaves lcOrderBy
                // empty, and the rows come back unordered.
                switch (vSORTORDER)
                {
                    case 0:
                        {
                            lcOrderBy = " Order by cclientboid";
                            break;
                        }
                    case 1:
                        {
                            lcOrderBy = " Order by cclientname,cclientboid";
                            break;
                        }
                    case 2:
                        {
                            lcOrderBy = " Order by cbranchname,cclientboid";
                            break;
                        }
                    case 3:
                        {
                            lcOrderBy = " Order by cbranchname,cclientname,cclientboid";
                            break;
                        }
                    case 4:
                        {
                            lcOrderBy = " Order by CCLIENTPINCODE,cclientboid";
                            break;
                        }
                    case 5:
                        {
                            lcOrderBy = " Order by CCLIENTPINCODE,cclientname,cclientboid";
                            break;
                        }
                    case 6:
                        {
                            lcOrderBy = " Order by CCLIENTPINCODE,cbranchname,cclientboid";
                            break;
                        }
                    case 7:
                        {
                            lcOrderBy = " Order by CCLIENTPINCODE,cbranchname,cclientname,cclientboid";
                            break;
                        }
                }


                // There is no DISTINCT. A client with several rows in an outer-joined table such
                // as tblextragrmast or tblcuststholder appears once per matching row.
                lcSQL.AppendLine("select tblcldetails.cclientboid, tblclmast.cclientname, ");
                lcSQL.AppendLine(" initcap(nvl(tblcldetails.CCLIENTADDRESS1,'')) as CCLIENTADDRESS1,initcap(nvl(tblcldetails.CCLIENTADDRESS2,'')) as CCLIENTADDRESS2 , initcap(nvl(tblcldetails.CCLIENTADDRESS3,'')) as CCLIENTADDRESS3, ");
                lcSQL.AppendLine(" initcap(tblcldetails.CCLIENTCITY) as CCLIENTCITY,initcap(tblcldetails.CCLIENTSTATE) as CCLIENTSTATE,  decode(nvl(tblcldetails.cclientcity,''),'','',initcap(nvl(tblcldetails.cclientcity,''))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,'')  AS cclientcityPin,nvl(tblcldetails.cclientpincode,'') as cclientpincode, ");
                lcSQL.AppendLine(" nvl(tblcldetails.CCLIENTTELEPHONENO,' ') as CCLIENTTELEPHONENO, ");
                lcSQL.AppendLine(" nvl(tblcldetails.cclientfaxno,' ') as cclientfaxno, tblcldetails.cemailaddress,  ");
                lcSQL.AppendLine(" initcap(tblcldetails.cclientcountry) as cclientcountry,tblclmast.cbranchcode,tblbrmast.cbranchname,");
                lcSQL.AppendLine(" trim(nvl(tblcuststholder.cshsuffix, '') || ' ' ||trim(nvl(tblcuststholder.cshtitle, '')) || ' ' || ");
                lcSQL.AppendLine("     trim(nvl(tblcuststholder.cshfirstname, '')) || ' ' ||trim(nvl(tblcuststholder.cshmiddlename, '')) || ' ' || ");
                lcSQL.AppendLine("       trim(nvl(tblcuststholder.cshlastname, ''))) as cClientShName, ");
                lcSQL.AppendLine(" trim(nvl(tblcuststholder.cthsuffix, '') || ' ' ||trim(nvl(tblcuststholder.cthtitle, '')) || ' ' || ");
                lcSQL.AppendLine("     trim(nvl(tblcuststholder.cthfirstname, '')) || ' ' ||trim(nvl(tblcuststholder.cthmiddlename, '')) || ' ' || ");
                lcSQL.AppendLine("       trim(nvl(tblcuststholder.cthlastname, ''))) as cClientThName, ");
                lcSQL.AppendLine(" tblcuststatus.CCUSTOMERSTATUS,tblcustsubstatus.ccustomerstatus as cSubStatus, ");
                lcSQL.AppendLine(" tblannualincomelookup.CAIDESCRIPTION,tblcustomeroccupation.CCUSTOMEROCCUPATIONTYPE,tblcustcategory.CCUSTOMERCATEGORY, ");
                lcSQL.AppendLine(" TBLCLFLAGDETAILS.CEMAILOF,TBLCLFLAGDETAILS.CMOBILEOF,tblclmast.cldclientcode,tblcldetails.daccountopeningdate, ");
                lcSQL.AppendLine("nvl(tempbal.nledbal,0) as nledbal  ");
                lcSQL.AppendLine("from tblcompany, tblcldetails, tblclmast,tblbrmast,tblextragrmast,tblcuststholder, ");
                lcSQL.AppendLine("tblcuststatus,tblcustsubstatus,tblcustomeroccupation,tblcustcategory,tblannualincomelookup,TBLCLFLAGDETAILS, ");
                // Net balance per account, calculated as total debit minus total credit. For
                // example, debits of 5000 and credits of 3000 give 2000.
                lcSQL.AppendLine(" ( select tblledger.nfirmnumber,tblledger.caccountcode,nvl(sum(tblledger.nledgerdebitamt)-sum(tblledger.nledgercreditamt),0) as nledbal from tblledger   ");
                // When finance is excluded, the subquery is filtered to firm -1, so for real firms
                // it matches nothing, and nledbal falls back to 0 through the NVL in the select
                // list.
                lcSQL.AppendFormat("where tblledger.nfirmnumber = {0} ", vIsincludeFinance ? lnFirmNumber : -1);
                if (vIsincludeFinance)
                {
                    lcSQL.AppendFormat("and tblledger.cfinancialyear='{0}' ",SqlText(vFinancialYear));
                    // vDLDBALANCEDATE must have a value whenever vIsincludeFinance is true.
                    // Otherwise .Value throws InvalidOperationException, and the catch returns
                    // null. Entries on or before that date, within the given financial year, are
                    // counted.
                    lcSQL.AppendFormat("and tblledger.dledgerdate<=to_date('{0}','dd/mm/yyyy') ",vDLDBALANCEDATE.Value.ToString("dd/MM/yyyy"));
                }
                lcSQL.AppendLine(" group by tblledger.nfirmnumber,tblledger.caccountcode ");
                // A zero vLedgerBal means no minimum. Otherwise only accounts whose net balance is
                // at least vLedgerBal stay in tempbal. With a minimum of 1000, a balance of 2000
                // stays and 500 is dropped.
                if (vLedgerBal!=0)
                {
                    lcSQL.AppendFormat(" having sum(tblledger.nledgerdebitamt)-sum(tblledger.nledgercreditamt) >={0} ", vLedgerBal);
                }
                
                lcSQL.AppendLine(" ) tempbal ");
                lcSQL.AppendFormat("where tblcompany.nfirmnumber = {0} ", lnFirmNumber);
                lcSQL.AppendLine("and tblcldetails.nfirmnumber = tblcompany.nfirmnumber ");
                lcSQL.AppendLine("and tblcldetails.nfirmnumber = tblclmast.nfirmnumber ");
                lcSQL.AppendLine("and tblcldetails.cclientboid = tblclmast.cclientboid ");
                lcSQL.AppendLine(" and tblclmast.nfirmnumber = tblextragrmast.nfirmnumber(+) ");
                lcSQL.AppendLine(" and tblclmast.cclientboid = tblextragrmast.cclientboid(+) ");
                lcSQL.AppendFormat(" and tblclmast.nfirmnumber = tblcuststholder.nfirmnumber(+) ");
                lcSQL.AppendFormat(" and tblclmast.cclientboid = tblcuststholder.cclientboid(+) ");
                lcSQL.AppendFormat(" and tblclmast.nfirmnumber = TBLCLFLAGDETAILS.nfirmnumber(+) ");
                lcSQL.AppendFormat(" and tblclmast.cclientboid = TBLCLFLAGDETAILS.cclientboid(+) ");
                lcSQL.AppendLine(" and tblcldetails.ncustomerstatuscode = tblcuststatus.ncustomerstatuscode(+) ");
                lcSQL.AppendLine(" and tblcldetails.ncustomerstatuscode = tblcustsubstatus.ncustomerstatuscode(+) ");
                lcSQL.AppendLine(" and tblcldetails.nbosubstatus = tblcustsubstatus.ncustomersubstatuscode(+) ");
                lcSQL.AppendLine(" and tblcldetails.ncustomerproductno = tblcustsubstatus.ncustomerproductno(+) ");
                lcSQL.AppendLine(" and tblcldetails.ncustomeroccupation=tblcustomeroccupation.ncustomeroccupation(+) ");
                lcSQL.AppendLine(" and tblcldetails.ncustomercategorycode = tblcustcategory.ncustomercategorycode(+) ");
                lcSQL.AppendLine(" and   tblcldetails.naicode=tblannualincomelookup.naicode (+) ");
                // Finance mode uses an inner join, so clients with no ledger rows, or below the
                // HAVING minimum, are dropped. The other mode outer-joins and keeps every client,
                // with a zero balance. Ledger accounts are matched to clients by caccountcode
                // equal to cclientboid.
                if (vIsincludeFinance)
                {
                    lcSQL.AppendLine("and tblclmast.nfirmnumber = tempbal.nfirmnumber ");
                    lcSQL.AppendLine("and tblclmast.cclientboid = tempbal.caccountcode ");
                }
                else
                {
                    lcSQL.AppendLine("and tblclmast.nfirmnumber = tempbal.nfirmnumber(+) ");
                    lcSQL.AppendLine("and tblclmast.cclientboid = tempbal.caccountcode(+) ");
                }
                lcSQL.AppendFormat("and tblcldetails.daccountopeningdate >=to_date('{0}', 'dd/mm/yyyy') ", vFROMDATE.ToString("dd/MM/yyyy"));
                lcSQL.AppendFormat("and tblcldetails.daccountopeningdate <= to_date('{0}', 'dd/mm/yyyy') ", vTODATE.ToString("dd/MM/yyyy"));
                lcSQL.AppendLine("and tblclmast.cclientstatus = 'A' ");
                // The branch join is inner, so a client whose branch code has no tblbrmast row is
                // left out. That row also supplies cbranchname for sorting.
                lcSQL.AppendLine("and tblclmast.nfirmnumber = tblbrmast.nfirmnumber ");
                lcSQL.AppendLine("and tblclmast.cbranchcode = tblbrmast.cbranchcode ");
                if (!string.IsNullOrWhiteSpace(lcWhere))
                {
                    lcSQL.AppendLine(lcWhere);
                }
                lcSQL.AppendLine(lcOrderBy);
                // The success message carries the SQL text in both cases; lbReturnError only
                // changes "OK " to "OK" with no space.
                lcErrorMessage = "OK " + lcSQL.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage = "OK" + lcSQL.ToString();
                }
                // ds is assigned on both paths, so the single return below gives either the query
                // result or null after an exception.
                ds = this.ExecuteDataTable(lcSQL.ToString());

            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString() + " " + lcSQL.ToString();
                ds = null;
            }
            return ds;
        }
    }
}
