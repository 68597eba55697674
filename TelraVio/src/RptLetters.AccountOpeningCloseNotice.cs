/*
 * Builds Oracle SQL text for client letter reports (account opening or closing letters and notices
 * for closing) and runs it through ExecuteDataTable, returning the resulting DataTable. Each
 * public method appends fixed SELECT, join and filter text to a StringBuilder, splices caller
 * values in as literals, and adds an ORDER BY last. Free-text values pass through EscapeSql, and
 * the two string values spliced in without quotes must first pass RequireSqlLiteral, which throws
 * unless they match a quoted-string or number pattern. Results are reported through the ref
 * lcErrorMessage: "OK" on success, optionally followed by the SQL, or a stack trace with a null
 * table on any exception.
 */
using System;
using System.Data;
using System.Text;
using System.Text.RegularExpressions;

namespace TelraVio
{
    public partial class RptLetters : ValidateConnection
    {
        /// <summary>
        /// Doubles each single quote so a value can sit inside a '...' literal, e.g. O'Neil becomes
        /// O''Neil; null passes through as null, which String.Format then renders as an empty
        /// string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Matches one SQL literal: either a single-quoted string in which an embedded quote
        /// appears only as a doubled pair, e.g. 'AB''C', or an optionally negative integer or
        /// decimal such as -12 or 3.75; "12." and unquoted words do not match.
        /// </summary>
        private const string SqlLiteralPattern = @"(?:'(?:[^']|'')*'|-?\d+(?:\.\d+)?)";

        /// <summary>
        /// Returns value unchanged when the whole string is one literal (asList false) or a
        /// parenthesized, comma-separated list of literals (asList true), e.g. "( '1201' , 42 )",
        /// with surrounding whitespace allowed. Anything else throws ArgumentException naming
        /// paramName.
        /// </summary>
        private static string RequireSqlLiteral(string value, bool asList, string paramName)
        {
            // The ^ and $ anchors force the whole value to match, so a valid literal followed by
            // further SQL text is rejected.
            string pattern = asList
                ? @"^\s*\(\s*" + SqlLiteralPattern + @"(?:\s*,\s*" + SqlLiteralPattern + @")*\s*\)\s*$"
                : @"^\s*" + SqlLiteralPattern + @"\s*$";
            if (!Regex.IsMatch(value, pattern))
            {
                throw new ArgumentException("Invalid value.", paramName);
            }
            return value;
        }

        /// <summary>
        /// Returns one row per client whose opening date, or closing date when vClientstatus is
        /// "C", falls within the inclusive date range, with master, detail and back-office columns
        /// plus a Y/N POA flag. A vFirmnumber of zero or less drops the firm filter entirely.
        /// </summary>
        public DataTable GetClientListForAccountOpeningLetter(long vFirmnumber, DateTime vFromdate, DateTime vTodate, 
            string vClientstatus,string vFINANCIALYEAR, string vBranchLogin, string vLoginName,
            ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder sbldSql = null;
            try
            {
                sbldSql = new StringBuilder();
                sbldSql.AppendLine(" select tblclmast.nFirmnumber,");
                sbldSql.AppendLine(" tblcldetails.cClientBoId,  ");
                sbldSql.AppendLine(" tblclmast.cClientName,  ");
                sbldSql.AppendLine(" tblclmast.cBranchCode,  ");
                sbldSql.AppendLine(" tblclmast.cFamilyCode,  ");
                sbldSql.AppendLine(" tblclmast.cgroupcode,  ");
                sbldSql.AppendLine(" tblcldetails.daccountopeningdate,  ");
                sbldSql.AppendLine(" tblcldetails.daccountclosingdate,  ");
                sbldSql.AppendLine(" tblclmast.cclientstatus,  ");
                sbldSql.AppendLine(" nvl(TBLTEMP.cClientPOA,'N') as  cClientPOA , ");
                sbldSql.AppendLine(" tblcldetails.cClientAddress1,  ");
                sbldSql.AppendLine(" tblcldetails.cClientAddress2, ");
                sbldSql.AppendLine(" tblcldetails.cClientAddress3, ");
                sbldSql.AppendLine(" tblcldetails.cClientCity,  ");
                sbldSql.AppendLine(" tblcldetails.cClientState,  ");
                sbldSql.AppendLine(" tblcldetails.cClientCountry,  ");
                sbldSql.AppendLine(" tblcldetails.cClientPincode,  ");
                sbldSql.AppendLine(" tblcldetails.cclienttelephoneno,  ");
                sbldSql.AppendLine(" tblcldetails.cClientFaxno,  ");
                sbldSql.AppendLine(" tblcldetails.cITPanNumber, ");
                sbldSql.AppendLine(" tblcldetails.cEmailAddress,  ");
                sbldSql.AppendLine(" tblcldetails.cPClientAddress1,  ");
                sbldSql.AppendLine(" tblcldetails.cPClientAddress2, ");
                sbldSql.AppendLine(" tblcldetails.cPClientAddress3,  ");
                sbldSql.AppendLine(" tblcldetails.cPClientcity, ");
                sbldSql.AppendLine(" tblcldetails.cPClientstate,  ");
                sbldSql.AppendLine(" tblcldetails.cPClientCountry, ");
                sbldSql.AppendLine(" tblcldetails.cPClientPincode,  ");
                sbldSql.AppendLine(" tblcldetails.cPTelindicator, ");
                sbldSql.AppendLine(" tblcldetails.cpclienttelephoneno, ");
                sbldSql.AppendLine(" tblcldetails.cPClientFaxno, ");
                sbldSql.AppendLine(" tblcldetails.cPEmailAddress, ");
                sbldSql.AppendLine(" tblcldetails.nCustomerCategorycode, ");
                sbldSql.AppendLine(" tblcldetails.nCustomerStatuscode, ");
                sbldSql.AppendLine(" tblcldetails.nBoSubStatus, ");
                sbldSql.AppendLine(" tblcldetails.cCustomereducationcode, ");
                sbldSql.AppendLine(" tblclbackoffdetails.cEasiFacility, ");
                sbldSql.AppendLine(" tblclbackoffdetails.cEasiestFacility, ");
                sbldSql.AppendLine(" tblclbackoffdetails.cOmittransactionstatement, ");
                sbldSql.AppendLine(" tblclbackoffdetails.cOmitBoHoldingStatement, ");
                sbldSql.AppendLine(" nvl(tblclbackoffdetails.cOmitBill,'N') as cOmitBill , ");
                sbldSql.AppendLine(" tblclbackoffdetails.cOmitTranstmtWhileBillPrn, ");
                sbldSql.AppendLine(" tblclbackoffdetails.cFreezaccount, ");
                sbldSql.AppendLine(" tblclbackoffdetails.cDigitalStatus ");
                sbldSql.AppendLine(" from tblclmast,tblcldetails,tblclbackoffdetails, ");
                // tbltemp yields one row per firm and client: decode gives 'Y' for each
                // outer-joined first-holder POA row found and 'N' when none matched, and max picks
                // 'Y' if any row was 'Y'.
                sbldSql.AppendLine(" (select tblclmast.nfirmnumber,tblclmast.cclientboid,max(decode(tblbopoaholder.cclientboid,null,'N','Y')) as cClientPOA ");
                sbldSql.AppendLine(" from tblclmast,tblbopoaholder,tblcompany");
                // The (+) marks make tblbopoaholder the optional side, so clients without any POA
                // row still produce a row with 'N'.
                sbldSql.AppendLine(" where tblclmast.cclientboid=tblbopoaholder.cclientboid(+)");
                sbldSql.AppendLine(" and tblclmast.nfirmnumber=tblbopoaholder.nfirmnumber(+)");
                if (vFirmnumber > 0)
                {
                    sbldSql.AppendFormat(" and tblclmast.nfirmnumber={0} ", vFirmnumber);
                }
                // Keeping nholder(+)=1 as an outer-join condition limits matching to holder 1
                // without dropping clients that have no such row; written without (+) the join
                // would act as an inner one.
                sbldSql.AppendLine(" and tblbopoaholder.nholder(+)=1");
                // Inner join to tblcompany, so only firms present there contribute POA flags;
                // other clients get no tbltemp row and fall back to 'N' through the nvl in the
                // select list.
                sbldSql.AppendLine(" and tblclmast.nfirmnumber=tblcompany.nfirmnumber");
                sbldSql.AppendLine(" group by tblclmast.nfirmnumber,tblclmast.cclientboid) tbltemp ");
                sbldSql.AppendLine(" where tblclmast.nfirmnumber=tblcldetails.nfirmnumber");
                sbldSql.AppendLine(" and tblclmast.cclientboid=tblcldetails.cclientboid");
                sbldSql.AppendLine(" and tblclmast.nfirmnumber=tblclbackoffdetails.nfirmnumber");
                sbldSql.AppendLine(" and tblclmast.cclientboid=tblclbackoffdetails.cclientboid");
                // Outer join to tbltemp keeps every client; nvl(TBLTEMP.cClientPOA,'N') covers the
                // null-extended case.
                sbldSql.AppendLine(" and tblclmast.nfirmnumber= tbltemp.nfirmnumber(+) ");
                sbldSql.AppendLine(" and tblclmast.cclientboid=tbltemp.cclientboid(+) ");
                // Excludes rows where the BO id equals the client's own internal reference number.
                sbldSql.AppendLine(" and tblclmast.cclientboid != tblclmast.cdpinternalreferenceno ");
                // The same firm filter as inside tbltemp, now applied to the outer rows.
                if (vFirmnumber > 0)
                {
                    sbldSql.AppendFormat(" and tblclmast.nfirmnumber={0} ", vFirmnumber);
                }
                // Status "C" switches the range to the closing date; any other value, including
                // null or empty, ranges on the opening date. Both bounds are inclusive and are
                // passed as day/month/year text for to_date.
                if (vClientstatus == "C")
                {

                    sbldSql.AppendFormat(" and (tblcldetails.daccountclosingdate>=to_date('{0}','dd/mm/yyyy') and tblcldetails.daccountclosingdate<=to_date('{1}','dd/mm/yyyy')) ", vFromdate.ToString("dd/MM/yyyy"), vTodate.ToString("dd/MM/yyyy"));
                }
                else
                {
                    sbldSql.AppendFormat(" and (tblcldetails.daccountopeningdate>=to_date('{0}','dd/mm/yyyy') and tblcldetails.daccountopeningdate<=to_date('{1}','dd/mm/yyyy')) ", vFromdate.ToString("dd/MM/yyyy"), vTodate.ToString("dd/MM/yyyy"));
                }


                // Adds an exact status match whenever a non-blank status is given, so "C" filters
                // on the status as well as on the closing date.
                if (!string.IsNullOrWhiteSpace(vClientstatus))
                {
                    sbldSql.AppendFormat(" and tblclmast.cclientstatus='{0}' ", EscapeSql(vClientstatus));
                }
                // Only the exact string "Y" enables the branch restriction: the client's branch
                // must be one of the operator's branches for the firm and financial year in
                // tblInternetUser, or a sub-branch in tbliesubbranch with Callowdplogin 'Y'. The
                // parenthesis opened here closes at the end of the next append, so the two must
                // stay together.
                if (vBranchLogin == "Y")
                {
                    sbldSql.AppendFormat(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", EscapeSql(vFINANCIALYEAR), vFirmnumber, EscapeSql(vLoginName));
                    sbldSql.AppendFormat(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}'  and tbliesubbranch.Callowdplogin='Y' ) ", vFirmnumber, EscapeSql(vLoginName));
                }
                sbldSql.AppendLine(" order by tblcldetails.cclientboid ");
                lcErrorMessage = "OK";
                // The full SQL text follows "OK" and a space, so callers comparing lcErrorMessage
                // to "OK" must allow for this when lbReturnError is set.
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + " " + sbldSql.ToString();
                }
                // The call is inside the try, so database errors are reported through
                // lcErrorMessage rather than thrown.
                return this.ExecuteDataTable(sbldSql.ToString());
            }
            catch (Exception ex)
            {
                // Only the stack trace is stored, not ex.Message, and this method adds no SQL text
                // to it.
                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }

        }

        /// <summary>
        /// Returns distinct clients of exactly lnFirmNumber, with no all-firms case, whose account
        /// opening date lies in the inclusive range, with the status description in initcap form,
        /// ordered by BO id. vIsBranchlogin applies the same operator branch restriction as the
        /// opening-letter list.
        /// </summary>
        public DataTable GetClientListForNoticeForCLoseLetter(
           long lnFirmNumber, DateTime vFROMDATE, DateTime vTODATE,
           bool vIsBranchlogin, string vFinancialyear, string vUsername,
           ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder sbldSql = null;

            try
            {
                sbldSql = new StringBuilder();
                // distinct removes any identical rows the joins produce.
                sbldSql.AppendLine(" select distinct tblclmast.nfirmnumber as nfirmnumber, ");
                sbldSql.AppendLine(" tblclmast.cclientboid as cClientBoId,tblclmast.cclientname as cClientName,tblclmast.cbranchcode,tblclmast.CFAMILYCODE,tblclmast.cgroupcode,initcap(tbldpstatus.cdpstatusdescription) as cdpstatusdescription,tblclmast.cclientstatus,tblcldetails.daccountopeningdate,tblcldetails.daccountclosingdate ");
                sbldSql.AppendLine(" from tblclmast,   tbldpstatus,tblcldetails ");
                sbldSql.AppendLine(" where ");
                // AppendFormat adds no newline; each fragment starts with a space so the clauses
                // stay separated.
                sbldSql.AppendFormat("  tblclmast.nfirmnumber = {0} ", lnFirmNumber);
                sbldSql.AppendFormat(" and tblcldetails.daccountopeningdate >= to_date('{0}', 'dd/mm/yyyy') ", vFROMDATE.ToString("dd/MM/yyyy"));
                sbldSql.AppendFormat(" and tblcldetails.daccountopeningdate <= to_date('{0}', 'dd/mm/yyyy')", vTODATE.ToString("dd/MM/yyyy"));
                sbldSql.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                sbldSql.AppendLine(" and tblclmast.cclientboid = tblcldetails.cclientboid ");
                // Outer join to tbldpstatus, so a client whose status code has no description row
                // still appears, with a null cdpstatusdescription.
                sbldSql.AppendLine(" and tblclmast.cclientstatus = tbldpstatus.cdpstatus(+) ");
                sbldSql.AppendFormat(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                sbldSql.AppendFormat(" and tblclmast.cclientboid = tblcldetails.cclientboid ");
                if (vIsBranchlogin)
                {
                    // Same branch restriction as the opening-letter query; the parenthesis opened
                    // here closes in the next append.
                    sbldSql.AppendFormat(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", EscapeSql(vFinancialyear), lnFirmNumber, EscapeSql(vUsername));
                    sbldSql.AppendFormat(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ", lnFirmNumber, EscapeSql(vUsername));

                }

                sbldSql.AppendLine(" order by tblclmast.cclientboid");
                lcErrorMessage = "OK";
                if (lbReturnError)
                {
                    // Unlike the opening-letter method, no space separates "OK" from the SQL text.
                    lcErrorMessage = "OK" + sbldSql.ToString();
                }
                return this.ExecuteDataTable(sbldSql.ToString());
            }
            catch (Exception ex)
            {
                // On failure the message holds the stack trace, a space and the SQL text assembled
                // before the exception.
                lcErrorMessage = ex.StackTrace.ToString() + " " + sbldSql.ToString();
                return null;

            }
        }

        /// <summary>
        /// Produces address and branch rows for the notice-for-close letter, for clients of
        /// lnFirmNumber whose opening date lies in the inclusive range. Optional name, BO id,
        /// explicit list and extra-group filters are first collected into sbldwhereClause, the sort
        /// clause is chosen, and then one of two queries is built: without finance nledbal is fixed
        /// at 0, with finance it is the client's ledger balance up to vLDBALANCEDATE for
        /// vFinancialyear.
        /// </summary>
        public DataTable GetDataForRptNoticeForCLoseLetter(
            long lnFirmNumber, DateTime? vLDBALANCEDATE, DateTime vFROMDATE, DateTime vTODATE,
            string vFROMCLIENTNAME, string vTOCLIENTNAME, bool vIsALPHA, string vFROMCLIENTID, string vTOCLIENTID, bool vIsCODE,
            string vUDSClients, bool vIsNONE, bool vIsincludeFinance, string vEXTRAGROUPCODE, int vSORTORDER, string vFinancialyear,
            ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder sbldSql = new StringBuilder();
            string sbldwhereClause = null, sbldOrderby = null;
            DataTable dtlcDataTable;
            try
            {
                #region SQlstringcreation
                //Setting where condition on User SelectionS
                if (!string.IsNullOrWhiteSpace(vFROMCLIENTNAME) & !string.IsNullOrWhiteSpace(vTOCLIENTNAME))
                {
                    if (vIsALPHA)
                    {
                        sbldwhereClause += string.Format(" And (trim(Tblclmast.cClientname) >= '{0}' ", EscapeSql(vFROMCLIENTNAME));
                        sbldwhereClause += string.Format(" And trim(Tblclmast.cClientname) <= '{0}' )", EscapeSql(vTOCLIENTNAME));
                    }
                }
                // The BO id range likewise needs both bounds and vIsCODE, and is an inclusive
                // string comparison.
                if (!string.IsNullOrWhiteSpace(vFROMCLIENTID) & !string.IsNullOrWhiteSpace(vTOCLIENTID))
                {
                    if (vIsCODE)
                    {
                        sbldwhereClause += string.Format(" And (Tblclmast.Cclientboid >= '{0}' ", EscapeSql(vFROMCLIENTID));
                        sbldwhereClause += string.Format(" And Tblclmast.Cclientboid <= '{0}' )", EscapeSql(vTOCLIENTID));
                    }
                }
                // An explicit client list is used only when vIsNONE is true and must be a
                // parenthesized literal list such as ('1201','1202'); a malformed value throws
                // ArgumentException, which the catch turns into a null result whose message has an
                // empty SQL part, since nothing is appended to sbldSql yet.
                if (!string.IsNullOrWhiteSpace(vUDSClients))
                {
                    if (vIsNONE)
                    {
                        sbldwhereClause += string.Format(" And  Tblclmast.Cclientboid in {0} ", RequireSqlLiteral(vUDSClients, true, "vUDSClients"));
                    }
                }

                // The group code must be one literal, e.g. 'G1' or 7. Because tblextragrmast is
                // outer-joined, this condition without (+) discards clients that have no matching
                // group row, so only members of that group remain.
                if (!string.IsNullOrWhiteSpace(vEXTRAGROUPCODE))
                {
                    sbldwhereClause += string.Format(" And  tblextragrmast.cextragrcode = {0} ", RequireSqlLiteral(vEXTRAGROUPCODE, false, "vEXTRAGROUPCODE"));
                }


                // 0 sorts by BO id; any other value sorts by name, then by BO id as tie-breaker.
                if (vSORTORDER == 0)
                {
                    sbldOrderby = string.Format(" order by tblclmast.cclientboid");
                }
                else
                {
                    sbldOrderby = string.Format(" order by tblclmast.cclientname,tblclmast.cclientboid");
                }


                // Without finance the query needs no ledger rows or grouping, and nledbal is a
                // constant 0 so both shapes return the same column names.
                if (vIsincludeFinance == false)
                {
                    sbldSql.AppendLine("select  tblclmast.cclientboid, tblclmast.cclientname,  ");
                    sbldSql.AppendLine(" initcap(nvl(tblcldetails.CCLIENTADDRESS1,'')) as CCLIENTADDRESS1,initcap(nvl(tblcldetails.CCLIENTADDRESS2,'')) as CCLIENTADDRESS2 , initcap(nvl(tblcldetails.CCLIENTADDRESS3,'')) as CCLIENTADDRESS3, ");
                    // In Oracle '' is NULL, so nvl(x,'') leaves nulls as null and
                    // decode(...,'','',...) matches a null city. cclientcityPin is then "Pin :
                    // 400001" for a null city and pincode 400001, or "Abc, Pin : 400001" for city
                    // abc.
                    sbldSql.AppendLine(" initcap(tblcldetails.CCLIENTCITY) as CCLIENTCITY,initcap(tblcldetails.CCLIENTSTATE) as CCLIENTSTATE,  decode(nvl(tblcldetails.cclientcity,''),'','',initcap(nvl(tblcldetails.cclientcity,''))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,'')  AS cclientcityPin,nvl(tblcldetails.cclientpincode,'') as cclientpincode, ");
                    // A missing telephone or fax becomes a single space rather than null.
                    sbldSql.AppendLine(" nvl(tblcldetails.CCLIENTTELEPHONENO,' ') as CCLIENTTELEPHONENO, tblclmast.cldclientcode, ");
                    sbldSql.AppendLine(" nvl(tblcldetails.cclientfaxno,' ') as cclientfaxno, tblcldetails.cemailaddress,  ");
                    sbldSql.AppendLine(" initcap(tblcldetails.cclientcountry) as cclientcountry,tblclmast.cbranchcode,tblbrmast.cbranchname,");
                    sbldSql.AppendLine("0 as nledbal  ");
                    // tblbrmast is an inner join, so a client whose branch code has no tblbrmast
                    // row for the firm is left out.
                    sbldSql.AppendLine(" from  tblcldetails, tblclmast,tblextragrmast,tblbrmast ");
                    sbldSql.AppendFormat(" where ");
                    sbldSql.AppendFormat("  tblcldetails.daccountopeningdate >= to_date('{0}', 'dd/mm/yyyy') ", vFROMDATE.ToString("dd/MM/yyyy"));
                    sbldSql.AppendFormat("and tblcldetails.daccountopeningdate <= to_date('{0}', 'dd/mm/yyyy')", vTODATE.ToString("dd/MM/yyyy"));
                    sbldSql.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                    sbldSql.AppendLine(" and tblclmast.cclientboid = tblcldetails.cclientboid ");
                    sbldSql.AppendLine(" and tblclmast.nfirmnumber = tblextragrmast.nfirmnumber(+) ");
                    sbldSql.AppendLine(" and tblclmast.cclientboid = tblextragrmast.cclientboid(+) ");
                    sbldSql.AppendLine(" and tblclmast.nfirmnumber = tblbrmast.nfirmnumber ");
                    sbldSql.AppendLine(" and tblclmast.cbranchcode = tblbrmast.cbranchcode ");
                    // The firm filter sits on tblclmast here; the finance query applies it to
                    // tblledger, which the ledger join ties to the same firm.
                    sbldSql.AppendFormat(" and tblclmast.nfirmnumber = {0} ", lnFirmNumber);
                    // Every optional filter begins with " And", so the fragment can follow the
                    // last fixed condition directly.
                    if (!string.IsNullOrWhiteSpace(sbldwhereClause))
                    {
                        sbldSql.AppendFormat(" {0} ", sbldwhereClause);
                    }
                }
                else
                {
                    sbldSql.AppendLine("select  tblclmast.cclientboid, tblclmast.cclientname,  ");
                    sbldSql.AppendLine(" initcap(nvl(tblcldetails.CCLIENTADDRESS1,'')) as CCLIENTADDRESS1,initcap(nvl(tblcldetails.CCLIENTADDRESS2,'')) as CCLIENTADDRESS2 , initcap(nvl(tblcldetails.CCLIENTADDRESS3,'')) as CCLIENTADDRESS3, ");
                    sbldSql.AppendLine(" initcap(tblcldetails.CCLIENTCITY) as CCLIENTCITY,initcap(tblcldetails.CCLIENTSTATE) as CCLIENTSTATE,  decode(nvl(tblcldetails.cclientcity,''),'','',initcap(nvl(tblcldetails.cclientcity,''))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,'')  AS cclientcityPin,nvl(tblcldetails.cclientpincode,'') as cclientpincode, ");
                    sbldSql.AppendLine(" nvl(tblcldetails.CCLIENTTELEPHONENO,' ') as CCLIENTTELEPHONENO, tblclmast.cldclientcode, ");
                    sbldSql.AppendLine(" nvl(tblcldetails.cclientfaxno,' ') as cclientfaxno, tblcldetails.cemailaddress,  ");
                    sbldSql.AppendLine(" initcap(tblcldetails.cclientcountry) as cclientcountry,tblclmast.cbranchcode,tblbrmast.cbranchname,");
                    // Balance is total debits minus total credits across the matched ledger rows,
                    // e.g. debits 500 and 300 against a credit of 200 give 600; a negative value
                    // means credits exceed debits.
                    sbldSql.AppendLine("(sum(tblledger.nledgerdebitamt) - sum(tblledger.nledgercreditamt)) as nledbal  ");
                    // tblledger is an inner join on caccountcode = BO id, so clients with no
                    // ledger rows for the year up to the balance date are left out altogether.
                    sbldSql.AppendLine(" from tblledger, tblcldetails, tblclmast,tblextragrmast,tblbrmast ");
                    sbldSql.AppendFormat(" where ");
                    // vLDBALANCEDATE must have a value here; if it is null, .Value throws
                    // InvalidOperationException, which the catch turns into a null result. Ledger
                    // rows dated on or before that day are included.
                    sbldSql.AppendFormat(" dledgerdate <= to_date('{0}', 'dd/mm/yyyy')  ", vLDBALANCEDATE.Value.ToString("dd/MM/yyyy"));
                    sbldSql.AppendFormat(" and tblcldetails.daccountopeningdate >= to_date('{0}', 'dd/mm/yyyy') ", vFROMDATE.ToString("dd/MM/yyyy"));
                    sbldSql.AppendFormat("and tblcldetails.daccountopeningdate <= to_date('{0}', 'dd/mm/yyyy')", vTODATE.ToString("dd/MM/yyyy"));
                    sbldSql.AppendLine(" and tblledger.nfirmnumber = tblclmast.nfirmnumber ");
                    sbldSql.AppendLine(" and tblledger.caccountcode = tblclmast.cclientboid ");
                    sbldSql.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                    sbldSql.AppendLine(" and tblclmast.cclientboid = tblcldetails.cclientboid ");
                    sbldSql.AppendLine(" and tblclmast.nfirmnumber = tblextragrmast.nfirmnumber(+) ");
                    sbldSql.AppendLine(" and tblclmast.cclientboid = tblextragrmast.cclientboid(+) ");
                    sbldSql.AppendLine(" and tblclmast.nfirmnumber = tblbrmast.nfirmnumber ");
                    sbldSql.AppendLine(" and tblclmast.cbranchcode = tblbrmast.cbranchcode ");
                    // Only ledger rows of vFinancialyear count toward the balance.
                    sbldSql.AppendFormat(" and tblledger.cfinancialyear = '{0}' ", EscapeSql(vFinancialyear));
                    sbldSql.AppendFormat(" and tblledger.nfirmnumber = {0} ", lnFirmNumber);
                    if (!string.IsNullOrWhiteSpace(sbldwhereClause))
                    {
                        sbldSql.AppendFormat(" {0} ", sbldwhereClause);
                    }

                    // The group by lists the raw detail columns, which lets the select wrap them
                    // in initcap and nvl; it also groups by citpannumber and
                    // tblledger.nfirmnumber, which are not selected.
                    sbldSql.AppendLine("  group by tblclmast.cclientboid, tblclmast.cclientname, tblcldetails.cclientaddress1, tblcldetails.cclientaddress2, tblcldetails.cclientaddress3, ");
                    sbldSql.AppendLine("  tblcldetails.cclientcity, tblcldetails.cclientstate, tblcldetails.cclientcountry,tblcldetails.citpannumber, tblcldetails.cclientpincode, ");
                    sbldSql.AppendLine("  tblcldetails.cclienttelephoneno, tblclmast.cldclientcode, tblledger.nfirmnumber,tblcldetails.cclientfaxno,tblcldetails.cemailaddress,tblclmast.cbranchcode,tblbrmast.cbranchname ");
                }
                // The chosen ORDER BY goes last in both shapes, after the group by in the finance
                // query.
                sbldSql.AppendLine(sbldOrderby);

                lcErrorMessage = "OK";
                if (lbReturnError)
                {
                    lcErrorMessage = "OK" + sbldSql.ToString();
                }
                #endregion
                // Any exception, whether from building the text or from ExecuteDataTable, lands in
                // the catch below.
                dtlcDataTable = ExecuteDataTable(sbldSql.ToString());
            }
            catch (Exception ex)
            {
                // The message carries the stack trace plus whatever SQL text had been appended
                // before the failure.
                lcErrorMessage = ex.StackTrace.ToString() + " " + sbldSql.ToString();
                dtlcDataTable = null;
            }
            // Null on failure, otherwise the table from ExecuteDataTable.
            return dtlcDataTable;
        }



    }//end of main class
}
