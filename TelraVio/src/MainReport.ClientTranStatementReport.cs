/*
 * Builds the Oracle SQL text for a client transaction-statement report from filter arguments and
 * runs it through one stored procedure whose five ref cursors are loaded into a DataSet.
 * GetClientTranStReport first collects a shared filter fragment (lcWhereClause) from the branch,
 * group, family, name, client-ID, client-list, digital, bounce-mail and facility arguments. It
 * then builds the per-client address select, the ISIN range fragments and an ORDER BY, and hands
 * these fragments to ClientTranstquery with five empty builders. Their text, a notes query and a
 * client-list query become procedure parameters, and the output type decides which parameters
 * carry real SQL and which carry single-row placeholder queries. QuoteClientIdList turns a
 * comma-separated ID list into a quoted SQL IN list.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Text;
namespace TelraVio
{
    public partial class MainReport : ValidateConnection
    {
        /// <summary>
        /// Returns a DataSet whose tables are named TblAdress, TblAllTran, TblLedger, TblReportNote
        /// and TblClientList when vREPORTOUTPUTTYPE is Preview, PDF, Digital, Email, Print or
        /// Screen. For any other output type no command runs and the DataSet comes back with no
        /// tables. On success lcErrorMessage starts with "OK". On failure it is set and the
        /// exception is rethrown, so the ref argument still holds the message when the exception
        /// reaches the caller. A null output type throws at the ToString call inside the try.
        /// </summary>
        public DataSet GetClientTranStReport(int vFirmnumber, DateTime vDFROMDATE, DateTime vDTODATE,
        string vFinancialyear, string vBRANCHCODE, string vGROUPCODE, string vFROMFAMILYCODE, string vTOFAMILYCODE,
        string vFROMCLIENTNAME, string vTOCLIENTNAME, bool vALPHA, string vFROMCLIENTID, string vTOCLIENTID, bool vCODE,
        string vUDSClients, bool vNONE, bool vExcludeDigital, bool vIncludeDigital, bool vExcludeEasy, bool vIncludeEasy,
        string vFromIsin, string vToIsin, bool vIsPermanentAddress, bool vAllHolding, bool vIsClientList, bool vIsDigitalBounceMail,
        System.DateTime? vdDigitalBounceMailFromDate, System.DateTime? vdDigitalBounceMailToDate, int vSORTORDER,string  vREPORTOUTPUTTYPE,
        string vBranchLogin,string vLoginName, ref string lcErrorMessage, bool lbReturnError = false)
        {
            DataSet lodsReport = null;
            DbCommand lodbCommand = null;
            // Every filter appends a fragment that starts with " And". The whole string is later
            // appended after the closing parenthesis of the main EXISTS group, so each fragment
            // narrows the entire result. An empty string adds no filter.
            string lcWhereClause = string.Empty;
            string lcSqlQuery = string.Empty;
            StringBuilder lcSbSelectQuery = null;
            StringBuilder lcSbHoldingquery = null, lcSbClientHoldingquery = null, lcSbClientNetPosQuery = null, lcSbClientBalQuery = null;
            StringBuilder lcSbLedgerquery = null;
            StringBuilder lcSbNotequery = null;
            StringBuilder lcSbAddquery = null;
            string lcWhereClauseDate = string.Empty;
            try {
                lodsReport = new DataSet();
                if (!string.IsNullOrWhiteSpace(vBRANCHCODE)) {
                    // Single quotes are doubled so that a value such as O'Neil stays inside one
                    // SQL literal. All the string filters below use the same escaping.
                    lcWhereClause += string.Format(" And Tblclmast.Cbranchcode = '{0}' ", vBRANCHCODE.Replace("'", "''"));
                }
                if (!string.IsNullOrWhiteSpace(vGROUPCODE)) {
                    lcWhereClause += string.Format(" And Tblclmast.cgroupcode = '{0}' ", vGROUPCODE.Replace("'", "''"));
                }
                // Each range applies only when both ends are given; a one-sided range is ignored.
                // The bounds are compared as strings, so "10" sorts before "9".
                if (!string.IsNullOrWhiteSpace(vFROMFAMILYCODE) & !string.IsNullOrWhiteSpace(vTOFAMILYCODE)) {
                    lcWhereClause += string.Format(" And (Tblclmast.Cfamilycode >= '{0}' ", vFROMFAMILYCODE.Replace("'", "''"));
                    lcWhereClause += string.Format(" And Tblclmast.Cfamilycode <= '{0}' )", vTOFAMILYCODE.Replace("'", "''"));
                }
                if (!string.IsNullOrWhiteSpace(vFROMCLIENTNAME) & !string.IsNullOrWhiteSpace(vTOCLIENTNAME)) {
                    // The name range is used only when vALPHA is set, even if both names are
                    // supplied.
                    if (vALPHA) {
                        lcWhereClause += string.Format(" And (Tblclmast.cClientname >= '{0}' ", vFROMCLIENTNAME.Replace("'", "''"));
                        lcWhereClause += string.Format(" And Tblclmast.cClientname <= '{0}' )", vTOCLIENTNAME.Replace("'", "''"));
                    }
                }
                if (!string.IsNullOrWhiteSpace(vFROMCLIENTID) & !string.IsNullOrWhiteSpace(vTOCLIENTID)) {
                    // The client-ID range is likewise gated by vCODE and is independent of the
                    // name range, so both can apply at once.
                    if (vCODE) {
                        lcWhereClause += string.Format(" And (Tblclmast.Cclientboid >= '{0}' ", vFROMCLIENTID.Replace("'", "''"));
                        lcWhereClause += string.Format(" And Tblclmast.Cclientboid <= '{0}' )", vTOCLIENTID.Replace("'", "''"));
                    }
                }
                if (!string.IsNullOrWhiteSpace(vUDSClients)) {
                    if (vNONE) {
                        // QuoteClientIdList normalises the list before it goes into the IN clause.
                        // For example, "(A1, 'B2')" becomes "('A1','B2')".
                        lcWhereClause += string.Format(" And  Tblclmast.Cclientboid in {0} ", QuoteClientIdList(vUDSClients));
                    }
                }
                if (vExcludeDigital) {
                    // If both the exclude and the include flag are set, the two conditions
                    // together match no row.
                    lcWhereClause += " And  tblclbackoffdetails.cDigitalStatus = 'N' ";
                }
                if (vIncludeDigital) {
                    lcWhereClause += " And  tblclbackoffdetails.cDigitalStatus = 'Y' ";
                }

                string lcCmTempTable = " ";
                // Applies only when the flag is set and a from-date exists. A null to-date formats
                // to "", to_date('') is NULL in Oracle, and nvl then falls back to the mail's own
                // send date, so the upper bound is open. A null financial year becomes '' before
                // escaping. The filter keeps clients that have a CL-TrnStmt report row for the
                // same firm whose status is not 2.
                if (vIsDigitalBounceMail & vdDigitalBounceMailFromDate.HasValue) {
                    lcWhereClause += string.Format(" AND exists ( select 'X' from tbldigitalreports where "
                    + " (trunc(tbldigitalreports.DEMAILSENDDATE)>=to_date('{0}','dd/mm/yyyy') and "
                    + " trunc(tbldigitalreports.DEMAILSENDDATE)<=nvl(to_date('{1}','dd/mm/yyyy'),trunc(tbldigitalreports.DEMAILSENDDATE))) and "
                    + " tbldigitalreports.cfinancialyear='{2}' and "
                    + " tbldigitalreports.nstatus<>2 and "
                    + " tbldigitalreports.CFILETYPE='CL-TrnStmt' and "
                    + " tblclmast.cclientboid=tbldigitalreports.CCLIENTCODE "
                        + " and tblclmast.nfirmnumber=tbldigitalreports.nfirmnumber  "
                        + " ) ", string.Format("{0:dd/MM/yyyy}", vdDigitalBounceMailFromDate),
                        string.Format("{0:dd/MM/yyyy}", vdDigitalBounceMailToDate), (vFinancialyear ?? string.Empty).Replace("'", "''"));
                    lcCmTempTable = " ";
                }
                if (vExcludeEasy) {
                    // Exclude requires both columns to be 'N', while include accepts either column
                    // being 'Y'. Setting both flags therefore leaves no row.
                    lcWhereClause += " And  (tblclbackoffdetails.CEASIESTFACILITY ='N' and tblclbackoffdetails.COMITTRANSACTIONSTATEMENT='N' )  ";
                }
                if (vIncludeEasy) {
                    lcWhereClause += " And  (tblclbackoffdetails.CEASIESTFACILITY = 'Y' or tblclbackoffdetails.COMITTRANSACTIONSTATEMENT = 'Y') ";
                }
                // Two copies of the ISIN range are needed because each must name its own table:
                // one for the transaction subquery, one for the holding queries built by
                // ClientTranstquery. Both stay empty unless both bounds are given, and here the
                // bounds are trimmed before escaping.
                string lcIsinRangeTranscation = string.Empty;
                string lcIsinRangeHolding = string.Empty;
                if (!string.IsNullOrWhiteSpace(vFromIsin) & !string.IsNullOrWhiteSpace(vToIsin)) {
                    lcIsinRangeTranscation = string.Format(" and tbltrnhistorynew.cisincode>='{0}'  and tbltrnhistorynew.cisincode<= '{1}'  ", vFromIsin.Trim().Replace("'", "''"), vToIsin.Trim().Replace("'", "''"));
                    lcIsinRangeHolding = string.Format(" and  tblboholdingnew.cisincode>='{0}'  and tblboholdingnew.cisincode<= '{1}'  ", vFromIsin.Trim().Replace("'", "''"), vToIsin.Trim().Replace("'", "''"));
                }
                lcSbSelectQuery = new StringBuilder();
                // AppendFormat without arguments still parses the text as a format string. A
                // literal { or } added to any of these SQL pieces would throw FormatException.
                lcSbSelectQuery.AppendFormat("select tblclmast.NFIRMNUMBER AS NFIRMNUMBER,tblclmast.cclientboid as cclientboid, tblbrmast.cbranchname AS cbranchname,initcap(tblfamily.cfamilyname) as cfamilyname,  ");
                lcSbSelectQuery.AppendFormat("tblclmast.cfamilycode AS CFAMILYCODE,tblfamily.cfamilyname AS cfamilyname, tblclmast.cclientname AS CCLIENTNAME,tblclmast.cbranchcode AS CBRANCHCODE, ");
                lcSbSelectQuery.AppendFormat("nvl(tblcldetails.cemailaddress,' ') AS cemailaddress,tblcustcategory.ccustomercategory, ");
                if (vIsPermanentAddress)
                {
                    lcSbSelectQuery.AppendFormat(" decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',nvl(tblcldetails.cclientaddress1,' '),nvl(tblcldetails.CPCLIENTADDRESS1,' ') ) AS cclientaddress1, ");
                    lcSbSelectQuery.AppendFormat(" decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',nvl(tblcldetails.cclientaddress2,' '),nvl(tblcldetails.CPCLIENTADDRESS2,' ') ) AS cclientaddress2, ");
                    lcSbSelectQuery.AppendFormat(" decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',nvl(tblcldetails.cclientaddress3,' '),nvl(tblcldetails.CPCLIENTADDRESS3,' ') ) AS cclientaddress3, ");
                    // Example: city Pune and pincode 411001 give "Pune, Pin : 411001". A null city
                    // gives just "Pin : 411001", because the decode returns '' before the ", " is
                    // appended.
                    lcSbSelectQuery.AppendFormat("decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',decode(nvl(tblcldetails.cclientcity,''),'','',trim(nvl(tblcldetails.cclientcity,' '))||', ') || 'Pin : ' || trim(nvl(tblcldetails.cclientpincode,' ')), decode(nvl(tblcldetails.CPclientcity,''),'','',trim(nvl(tblcldetails.CPclientcity,' '))||', ') || 'Pin : ' || trim(nvl(tblcldetails.CPclientpincode,' '))) AS cclientcityPin, ");
                    lcSbSelectQuery.AppendFormat("decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',decode(nvl(tblcldetails.cclientstate,''),'','',trim(nvl(tblcldetails.cclientstate,' '))||', ')||trim(nvl(tblcldetails.cclientcountry,' ')) , decode(nvl(tblcldetails.CPclientstate,''),'','',trim(nvl(tblcldetails.CPclientstate,' '))||', ')||trim(nvl(tblcldetails.CPclientcountry,' '))) AS cclientstatecountry, ");
                    // Example: telephone 123 and fax 456 give "Tel No. 123 Fax :  456". Either
                    // part disappears when its column is blank.
                    lcSbSelectQuery.AppendFormat("decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',decode(nvl(trim(tblcldetails.CCLIENTTELEPHONENO),''),'','','Tel No. '||trim(nvl(tblcldetails.CCLIENTTELEPHONENO,' '))) || decode(nvl(trim(tblcldetails.CCLIENTFAXNO),''),'','',' Fax :  '||trim(nvl(tblcldetails.CCLIENTFAXNO,' '))) ,decode(nvl(tblcldetails.cpCLIENTTELEPHONENO,''),'','','Tel No. '||trim(nvl(tblcldetails.cpCLIENTTELEPHONENO,' '))) || decode(nvl(tblcldetails.cpCLIENTFAXNO,''),'','',' Fax :  '||trim(nvl(tblcldetails.cpCLIENTFAXNO,' ')))) as CCLIENTPHONEFAXNO , ");

                }
                else
                {
                    lcSbSelectQuery.AppendFormat("nvl(tblcldetails.cclientaddress1,'') AS cclientaddress1, ");
                    lcSbSelectQuery.AppendFormat("nvl(tblcldetails.cclientaddress2,'') AS cclientaddress2, ");
                    lcSbSelectQuery.AppendFormat("nvl(tblcldetails.cclientaddress3,'') AS cclientaddress3, ");
                    // Same city/pin composition as the permanent branch, but always from the
                    // correspondence columns.
                    lcSbSelectQuery.AppendFormat("decode(nvl(tblcldetails.cclientcity,''),'','',trim(nvl(tblcldetails.cclientcity,' '))||', ') || 'Pin : ' || trim(nvl(tblcldetails.cclientpincode,' ')) AS cclientcityPin, ");
                    lcSbSelectQuery.AppendFormat("decode(nvl(tblcldetails.cclientstate,''),'','',trim(nvl(tblcldetails.cclientstate,' '))||', ')||trim(nvl(tblcldetails.cclientcountry,' '))  AS cclientstatecountry, ");
                    lcSbSelectQuery.AppendFormat("decode(nvl(trim(tblcldetails.CCLIENTTELEPHONENO),''),'','','Tel No. '||trim(nvl(tblcldetails.CCLIENTTELEPHONENO,' '))) || decode(nvl(trim(tblcldetails.CCLIENTFAXNO),''),'','',' Fax :  '||trim(nvl(tblcldetails.CCLIENTFAXNO,' '))) as CCLIENTPHONEFAXNO , ");

                }
                lcSbSelectQuery.AppendFormat("tblclmast.CLDCLIENTCODE as CLDCLIENTCODE, ");
                // Joins suffix, title, first, middle and last name with single spaces and trims
                // only the ends. Example: no suffix and no middle name give "Mr A  B", with the
                // inner double space kept.
                lcSbSelectQuery.AppendFormat("trim(trim(nvl(tblcuststholder.cshsuffix,''))||' '||trim(nvl(tblcuststholder.cshtitle,''))||' '||trim(nvl(tblcuststholder.cshfirstname,'')) ||' '|| trim(nvl(tblcuststholder.cshmiddlename,''))||' ' ||trim(nvl(tblcuststholder.cshlastname,'')))  as cClientShName,");
                lcSbSelectQuery.AppendFormat("trim(trim(nvl(tblcuststholder.cthsuffix,''))||' '||trim(nvl(tblcuststholder.cthtitle,''))||' '||trim(nvl(tblcuststholder.cthfirstname,'')) ||' '||trim(nvl(tblcuststholder.cthmiddlename,''))||' '||trim(nvl(tblcuststholder.cthlastname,''))) as cClientThName, ");
                lcSbSelectQuery.AppendFormat("tblcuststatus.ccustomerstatus as ccustomerstatus, ");
                lcSbSelectQuery.AppendFormat("tblcustsubstatus.ccustomerstatus as cCustomerSubStatus, ");
                lcSbSelectQuery.AppendFormat("tbldpstatus.cdpstatusdescription , ");
                // cClientPOA defaults to 'N' when the outer join finds no tbltemp row. Commas in
                // the CC and BCC addresses become semicolons, so "a@x,b@y" becomes "a@x;b@y".
                lcSbSelectQuery.AppendFormat(
                    " nvl(TBLTEMP.cClientPOA,'N') as  cClientPOA ,"
                    + "' ' as cguardianname , "
                    + "' ' as ccustomercategory ,NVL(translate(TBLCLBACKOFFDETAILS.CEMAILADDRESSCC,',',';'),' ') as CEMAILADDRESSCC,NVL(translate(TBLCLBACKOFFDETAILS.CEMAILADDRESSBCC,',',';'),' ') as CEMAILADDRESSBCC  ");

                // Uses the old comma-join syntax, where (+) marks the optional side. Tables joined
                // below without (+) are inner joins, so a client lacking a status, sub-status,
                // product or DP status match drops out entirely.
                lcSbSelectQuery.AppendFormat("from tblclmast, tblbrmast,tblfamily, tblclbackoffdetails,{0}  tblcldetails, tblclientpoa, tblcuststholder, tblcuststatus,",
                                                lcCmTempTable);
                lcSbSelectQuery.AppendFormat("tblcustsubstatus, tbldpstatus, tblcustproduct,tblcustcategory, ");
                // tbltemp yields one row per firm and client: 'Y' if any first-holder POA row
                // exists, else 'N'. max works because 'Y' sorts after 'N'.
                lcSbSelectQuery.AppendFormat(" (select tblclmast.nfirmnumber,tblclmast.cclientboid,max(decode(tblbopoaholder.cclientboid,null,'N','Y')) as cClientPOA ");
                lcSbSelectQuery.AppendFormat(" from tblclmast,tblbopoaholder,tblcompany");
                lcSbSelectQuery.AppendFormat(" where tblclmast.cclientboid=tblbopoaholder.cclientboid(+)");
                lcSbSelectQuery.AppendFormat(" and tblclmast.nfirmnumber=tblbopoaholder.nfirmnumber(+)");
                // The firm filter inside tbltemp applies only for a positive firm number. The
                // outer query's firm condition further down has no such guard.
                if (vFirmnumber >0) {
                    lcSbSelectQuery.AppendFormat(" and tblclmast.nfirmnumber={0} ", vFirmnumber);
                }
                // The (+) on nholder keeps clients with no POA row in the outer join, instead of
                // filtering them out.
                lcSbSelectQuery.AppendFormat(" and tblbopoaholder.nholder(+)=1");
                lcSbSelectQuery.AppendFormat(" and tblclmast.nfirmnumber=tblcompany.nfirmnumber");
                lcSbSelectQuery.AppendFormat(" group by tblclmast.nfirmnumber,tblclmast.cclientboid) tbltemp ");

                lcSbSelectQuery.AppendFormat("where tblclmast.cdpinternalreferenceno != tblclmast.cclientboid ");
                lcSbSelectQuery.AppendFormat("and tblclmast.cbranchcode = tblbrmast.cbranchcode    ");
                lcSbSelectQuery.AppendFormat("and tblclmast.nfirmnumber = tblbrmast.nfirmnumber    ");
                lcSbSelectQuery.AppendFormat("and tblclmast.cfamilycode = tblfamily.cfamilycode    ");
                lcSbSelectQuery.AppendFormat("and tblclmast.nfirmnumber = tblfamily.nfirmnumber    ");
                lcSbSelectQuery.AppendLine(" and tblclmast.cbranchcode = tblfamily.cbranchcode ");
                lcSbSelectQuery.AppendFormat("and tblclmast.nfirmnumber = tblcuststholder.nfirmnumber (+) ");
                lcSbSelectQuery.AppendFormat("and tblclmast.cclientboid = tblcuststholder.cclientboid (+) ");
                lcSbSelectQuery.AppendFormat("and tblcldetails.ncustomercategorycode = tblcustcategory.ncustomercategorycode (+) ");
                lcSbSelectQuery.AppendFormat("and tblclmast.nfirmnumber = tblclbackoffdetails.nfirmnumber (+) ");
                lcSbSelectQuery.AppendFormat("and tblclmast.cclientboid = tblclbackoffdetails.cclientboid (+) ");
                lcSbSelectQuery.AppendFormat("and tblclmast.nfirmnumber = tblcldetails.nfirmnumber (+) ");
                lcSbSelectQuery.AppendFormat("and tblclmast.cclientboid = tblcldetails.cclientboid (+) ");
                lcSbSelectQuery.AppendFormat("and tblclmast.nfirmnumber = tblclientpoa.nfirmnumber (+) ");
                lcSbSelectQuery.AppendFormat("and tblclmast.cclientboid = tblclientpoa.cclientboid (+) ");
                lcSbSelectQuery.AppendFormat("and tblcldetails.ncustomerstatuscode = tblcuststatus.ncustomerstatuscode ");
                lcSbSelectQuery.AppendFormat("and tblcldetails.ncustomerstatuscode = tblcustsubstatus.ncustomerstatuscode ");
                lcSbSelectQuery.AppendFormat("and tblcldetails.nbosubstatus = tblcustsubstatus.ncustomersubstatuscode ");
                lcSbSelectQuery.AppendFormat("and tblcldetails.ncustomerproductno = tblcustproduct.ncustomerproductno ");
                lcSbSelectQuery.AppendFormat(" and  tblcustsubstatus.ncustomerproductno = tblcustproduct.ncustomerproductno ");

                lcSbSelectQuery.AppendFormat(" and tblclmast.cclientstatus = tbldpstatus.cdpstatus ");
                // Unconditional, so a firm number of 0 matches only detail rows stored with firm
                // 0.
                lcSbSelectQuery.AppendFormat("and tblcldetails.nfirmnumber = {0} ", vFirmnumber);
                lcSbSelectQuery.AppendFormat(" and tblclmast.nfirmnumber= tbltemp.nfirmnumber(+) ");
                lcSbSelectQuery.AppendFormat(" and tblclmast.cclientboid=tbltemp.cclientboid(+) ");
                // The opening parenthesis groups the transaction EXISTS with the optional holding
                // EXISTS, and the group is closed further down. The firm number is concatenated
                // into the subquery rather than formatted.
                lcSbSelectQuery.AppendFormat(" and  ( exists (select 'X' from tbltrnhistorynew,tblcldetails where tbltrnhistorynew.nfirmnumber= " + vFirmnumber);
                // Both date bounds are inclusive and use the same dd/MM/yyyy pattern on both
                // sides. Changing the C# format without changing TO_DATE would break parsing.
                lcSbSelectQuery.AppendFormat(" and tbltrnhistorynew.dtransactiondate >= TO_DATE('{0}', 'dd/MM/yyyy')   ", vDFROMDATE.ToString("dd/MM/yyyy"));
                lcSbSelectQuery.AppendFormat(" and tbltrnhistorynew.dtransactiondate <= TO_DATE('{0}', 'dd/MM/yyyy')   ", vDTODATE.ToString("dd/MM/yyyy"));
                lcSbSelectQuery.AppendFormat(" and tbltrnhistorynew.cincludetransaction='Y' ");
                // Only these transaction types qualify: any positive value, -99 and -1.
                lcSbSelectQuery.AppendFormat(" and ((tbltrnhistorynew.ntransactiontype>0 or tbltrnhistorynew.ntransactiontype=-99 or tbltrnhistorynew.ntransactiontype=-1))  ");
                lcSbSelectQuery.AppendFormat(" and tbltrnhistorynew.cclientboid=tblclmast.cclientboid  ");
                lcSbSelectQuery.AppendFormat(" and tbltrnhistorynew.nfirmnumber=tblclmast.nfirmnumber  ");
                lcSbSelectQuery.AppendFormat(" and tbltrnhistorynew.cclientboid=tblcldetails.cclientboid  ");
                // The ISIN fragment is placed before the subquery's closing parenthesis, so it
                // restricts which transactions count, not which clients are listed.
                lcSbSelectQuery.AppendFormat(" and tbltrnhistorynew.nfirmnumber=tblcldetails.nfirmnumber " + lcIsinRangeTranscation + " ) ");

                if (vAllHolding) {
                    // With vAllHolding, a client also qualifies by holding a positive quantity on
                    // the latest holding date strictly before the from-date. Example: from-date
                    // 01/04 with holding dates 15/03 and 31/03 uses 31/03. If no earlier date
                    // exists, nvl falls back to the from-date itself.
                    lcSbSelectQuery.AppendFormat(" or exists (select tblboholdingnew.* from tblboholdingnew where tblboholdingnew.nholdingqty > 0 ");
                    lcSbSelectQuery.AppendFormat(" and tblboholdingnew.dholdingdate = (select nvl(max(dholdingdate), to_date('{0}', 'dd/mm/yyyy')) ", vDFROMDATE.ToString("dd/MM/yyyy"));
                    lcSbSelectQuery.AppendFormat(" from tblclholdingdatesnew ");
                    lcSbSelectQuery.AppendFormat("  where dholdingdate < to_date('{0}' , 'dd/mm/yyyy') ", vDFROMDATE.ToString("dd/MM/yyyy"));
                    lcSbSelectQuery.AppendFormat("  and tblclholdingdatesnew.nfirmnumber = {0})  ", vFirmnumber);
                    lcSbSelectQuery.AppendFormat(" and tblboholdingnew.cclientboid = tblclmast.cclientboid ");
                    lcSbSelectQuery.AppendFormat(" and tblboholdingnew.nfirmnumber = tblclmast.nfirmnumber ");
                    lcSbSelectQuery.AppendFormat(" and tblboholdingnew.cclientboid = tblcldetails.cclientboid ");
                    lcSbSelectQuery.AppendFormat(" and tblboholdingnew.nfirmnumber = tblcldetails.nfirmnumber ");
                    lcSbSelectQuery.AppendFormat(" and tblboholdingnew.nfirmnumber = {0})  ", vFirmnumber);
                }
                // Closes the EXISTS group before the filter fragments are appended, so their "And"
                // applies to the whole row rather than to the last EXISTS alone.
                lcSbSelectQuery.AppendFormat(" ) ");
                if (!string.IsNullOrWhiteSpace(lcWhereClause)) {
                    lcSbSelectQuery.AppendFormat("{0}", lcWhereClause);
                }

                // Every ordering ends with cclientboid, so rows with equal earlier keys still come
                // out in a fixed order. For example, 3 sorts by branch name, then client name,
                // then ID. Any value outside 0 to 7 behaves like 0.
                switch (vSORTORDER) {
                    case  0:
                        lcSbSelectQuery.AppendFormat(" Order By tblclmast.cclientboid ");
                        break;
                    case 1:
                        lcSbSelectQuery.AppendFormat(" Order By tblclmast.cclientname,tblclmast.cclientboid ");
                        break;
                    case 2:
                        lcSbSelectQuery.AppendFormat(" Order By tblbrmast.cbranchname,tblclmast.cclientboid ");
                        break;
                    case 3:
                        lcSbSelectQuery.AppendFormat(" Order By tblbrmast.cbranchname,tblclmast.cclientname,tblclmast.cclientboid ");
                        break;
                    case 4:
                        lcSbSelectQuery.AppendFormat(" Order By tblclmast.cclientpincode,tblclmast.cclientboid ");
                        break;
                    case 5:
                        lcSbSelectQuery.AppendFormat(" Order By tblclmast.cclientpincode,tblclmast.cclientname,tblclmast.cclientboid ");
                        break;
                    case 6:
                        lcSbSelectQuery.AppendFormat(" Order By tblclmast.cclientpincode,tblbrmast.cbranchname,tblclmast.cclientboid ");
                        break;
                    case 7:
                        lcSbSelectQuery.AppendFormat(" Order By tblclmast.cclientpincode,tblbrmast.cbranchname,tblclmast.cclientname,tblclmast.cclientboid ");
                        break;
                    default:
                        lcSbSelectQuery.AppendFormat(" Order By tblclmast.cclientboid ");
                        break;
                }

                // These five builders start empty. After ClientTranstquery runs, their text is
                // concatenated pairwise into the icholdingsql1 and icholdingsql2 parameters.
                lcSbHoldingquery = new StringBuilder();
                lcSbClientHoldingquery = new StringBuilder();
                lcSbClientNetPosQuery = new StringBuilder();
                lcSbClientBalQuery = new StringBuilder();
                lcSbLedgerquery = new StringBuilder();
                // Strings are immutable, so this is an independent value equal to lcWhereClause at
                // this point.
                lcWhereClauseDate = lcWhereClause;

                if (vREPORTOUTPUTTYPE == "Preview" || vREPORTOUTPUTTYPE == "PDF" || vREPORTOUTPUTTYPE == "Digital" || vREPORTOUTPUTTYPE == "Print" || vREPORTOUTPUTTYPE == "Email" ) {
                    // Argument order matters here: the to-date string comes before the from-date
                    // string, and vIsPermanentAddress is passed in two positions.
                    ClientTranstquery(lcSbHoldingquery, lcSbClientHoldingquery,
                                      lcSbClientNetPosQuery, lcSbClientBalQuery, lcSbLedgerquery, vIsPermanentAddress,
                                      lcWhereClauseDate, lcWhereClause, lcCmTempTable,
                            vFirmnumber, vDTODATE.ToString("dd/MM/yyyy"), vDFROMDATE.ToString("dd/MM/yyyy"),
                            vAllHolding, lcIsinRangeTranscation, lcIsinRangeHolding, vIsPermanentAddress, vFinancialyear, false, 0, " ", " ",vREPORTOUTPUTTYPE.ToString(), "TranNew");
                }
                else {
                      ClientTranstquery(lcSbHoldingquery, lcSbClientHoldingquery,
                                      lcSbClientNetPosQuery, lcSbClientBalQuery, lcSbLedgerquery, vIsPermanentAddress,
                                      lcWhereClauseDate, lcWhereClause, lcCmTempTable,
                        vFirmnumber, vDTODATE.ToString("dd/MM/yyyy"), vDFROMDATE.ToString("dd/MM/yyyy"),
                        vAllHolding, lcIsinRangeTranscation, lcIsinRangeHolding, vIsPermanentAddress, vFinancialyear, false, 0, " ", " ",vREPORTOUTPUTTYPE.ToString(), "TranNew");
                }

                lcSbNotequery = new StringBuilder();
                // A one-row dual query used as the ledger parameter for Print and Screen, and as
                // the suffix of the success message.
                lcSbNotequery.AppendFormat("select '1' as s from dual ");
                // Report notes are read for note code 2 of the requested firm.
                lcSqlQuery = "select tblnotes.nfirmnumber  as nfirmnumber,tblnotes.ncode,tblnotes.cnotes1,tblnotes.cnotes2,tblnotes.cnotes3,tblnotes.cnotes4,tblnotes.cnotes5,tblnotes.cnotes6 from tblnotes where ncode=2 and nfirmnumber=" +
                    vFirmnumber;
                lcSbAddquery = new StringBuilder();
                if (vIsClientList) {
                    // This assigns the same builder, not a copy. Anything appended later to either
                    // variable would appear in both.
                    lcSbAddquery = lcSbSelectQuery;
                }
                else {
                    // Without a client list, a single blank row from dual is used instead. It
                    // carries most of the main select's column names, so the client-list table
                    // still has one row with those columns.
                    lcSbAddquery.AppendFormat("select 0 as nfirmnumber, ' ' as cclientboid,' ' as cbranchname,' ' as cfamilyname, ");
                    lcSbAddquery.AppendFormat("' ' as cfamilycode, ' ' as cclientname, ' ' as cbranchcode,");
                    lcSbAddquery.AppendFormat("' ' as cemailaddress, ' ' as cclientaddress1,");
                    lcSbAddquery.AppendFormat("' ' as cclientaddress2, ' ' as cclientaddress3,");
                    lcSbAddquery.AppendFormat("' ' as cldclientcode,' ' as cclientcitypin,' ' as cclientstatecountry,");
                    lcSbAddquery.AppendFormat("' ' as cclientphonefaxno, ' ' as cclientshname, ' ' as cclientthname,");
                    lcSbAddquery.AppendFormat("' ' as ccustomerstatus, ' ' as ccustomersubstatus, ' '  AS cdpstatusdescription,'N' as cclientpoa,' ' as cguardianname ,' ' as ccustomercategory  from dual ");
                }
                if (vREPORTOUTPUTTYPE == "Preview" || vREPORTOUTPUTTYPE == "PDF" || vREPORTOUTPUTTYPE == "Digital" || vREPORTOUTPUTTYPE == "Email" ) {
                    // For these output types only the holding SQL and the notes query carry real
                    // text. The address, ledger and client-list slots receive single-row
                    // placeholder queries.
                    lodbCommand = OraConnection.GetStoredProcCommand("dpcdsl.pk_executequeryutils.sp_getclientholdingquery");
                    OraConnection.AddInParameter(lodbCommand, "infirmnumber", DbType.Int64, vFirmnumber);
                    OraConnection.AddInParameter(lodbCommand, "icclientaddr", DbType.String,"select 1 as cno from dual");
                    OraConnection.AddInParameter(lodbCommand, "icholdingsql1", DbType.String,
                                                                    lcSbHoldingquery.ToString() + lcSbClientHoldingquery.ToString());
                    OraConnection.AddInParameter(lodbCommand, "icholdingsql2", DbType.String,
                                                                    lcSbClientNetPosQuery.ToString() + lcSbLedgerquery.ToString());
                    OraConnection.AddInParameter(lodbCommand, "icclientledger", DbType.String, "select 1 as cno from dual");
                    OraConnection.AddInParameter(lodbCommand, "icreportnote", DbType.String, lcSqlQuery);
                    OraConnection.AddInParameter(lodbCommand, "icclientaddr", DbType.String, "select 1 as cno from dual");
                    // LoadDataSet receives the five table names in the same order as the cursors
                    // are declared. Reordering either list relabels the tables the caller reads.
                    DALDatabase.AddCursor(lodbCommand, "cur_out_first_table");
                    DALDatabase.AddCursor(lodbCommand, "cur_out_second_table");
                    DALDatabase.AddCursor(lodbCommand, "cur_out_third_table");
                    DALDatabase.AddCursor(lodbCommand, "cur_out_fourth_table");
                    DALDatabase.AddCursor(lodbCommand, "cur_out_fifth_table");
                    string[] lcRefCursorsNormal = { "TblAdress", "TblAllTran", "TblLedger", "TblReportNote", "TblClientList" };
                    OraConnection.LoadDataSet(lodbCommand, lodsReport, lcRefCursorsNormal);
                }
                if (vREPORTOUTPUTTYPE == "Print" || vREPORTOUTPUTTYPE == "Screen") {
                    // Print and Screen pass the real client select as the address query, the dual
                    // placeholder as the ledger query and lcSbAddquery as the client list. Print
                    // also took the first ClientTranstquery branch above, while Screen took the
                    // else branch.
                    lodbCommand = OraConnection.GetStoredProcCommand("dpcdsl.pk_executequeryutils.sp_getclientholdingquery");
                    OraConnection.AddInParameter(lodbCommand, "infirmnumber", DbType.Int64, vFirmnumber);
                    if (vREPORTOUTPUTTYPE == "Screen") {
                        OraConnection.AddInParameter(lodbCommand, "icclientaddr", DbType.String, lcSbSelectQuery);
                    }
                    else {
                        OraConnection.AddInParameter(lodbCommand, "icclientaddr", DbType.String, lcSbSelectQuery);
                    }
                    OraConnection.AddInParameter(lodbCommand, "icholdingsql1", DbType.String,
                                                                    lcSbHoldingquery.ToString() + lcSbClientHoldingquery.ToString());
                    OraConnection.AddInParameter(lodbCommand, "icholdingsql2", DbType.String,
                                                                    lcSbClientNetPosQuery.ToString() + lcSbLedgerquery.ToString());
                    OraConnection.AddInParameter(lodbCommand, "icclientledger", DbType.String, lcSbNotequery);
                    OraConnection.AddInParameter(lodbCommand, "icreportnote", DbType.String, lcSqlQuery);
                    OraConnection.AddInParameter(lodbCommand, "icclientaddr", DbType.String, lcSbAddquery);

                    DALDatabase.AddCursor(lodbCommand, "cur_out_first_table");
                    DALDatabase.AddCursor(lodbCommand, "cur_out_second_table");
                    DALDatabase.AddCursor(lodbCommand, "cur_out_third_table");
                    DALDatabase.AddCursor(lodbCommand, "cur_out_fourth_table");
                    DALDatabase.AddCursor(lodbCommand, "cur_out_fifth_table");

                    string[] lcRefCursorsPrint = { "TblAdress", "TblAllTran", "TblLedger", "TblReportNote", "TblClientList" };
                    // Same five table names as the other output path, so callers read identical
                    // table names for every handled output type.
                    OraConnection.LoadDataSet(lodbCommand, lodsReport, lcRefCursorsPrint);
                }

                // On success the message is "OK" followed directly by the placeholder text, for
                // example "OKselect '1' as s from dual ". A caller should test only the prefix.
                lcErrorMessage = "OK" + lcSbNotequery.ToString();
            }
            catch (Exception exc) {
                // The message carries the stack trace, not the exception text.
                lcErrorMessage = "Error : "+exc.StackTrace.ToString();
                if (lbReturnError) {
                    // With lbReturnError the message gains a "Query : " line with no query text
                    // after it.
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + "";
                }
                // A bare throw keeps the original stack trace, and the ref argument has already
                // been set before the exception propagates.
                throw;
            }
            return lodsReport;
        }

        /// <summary>
        /// Strips one outer pair of parentheses, splits on commas, removes existing single-quote
        /// wrapping (undoubling inner quotes), then re-escapes and quotes each item. Example:
        /// "(A1,'B''2', C3)" becomes "('A1','B''2','C3')". An empty item such as in "A1,,B2"
        /// becomes ''. A quoted value containing a comma is split into two items. A null argument
        /// throws at Trim.
        /// </summary>
        private static string QuoteClientIdList(string vList)
        {
            string lcList = vList.Trim();
            // Both ends must be parentheses; a single leading "(" without a closing one is left in
            // place and becomes part of the first item.
            if (lcList.StartsWith("(") && lcList.EndsWith(")")) {
                lcList = lcList.Substring(1, lcList.Length - 2);
            }
            StringBuilder lcSbList = new StringBuilder();
            foreach (string lcItem in lcList.Split(',')) {
                string lcValue = lcItem.Trim();
                // The length check keeps a lone "'" from reaching Substring with a negative
                // length, which would throw.
                if (lcValue.Length >= 2 && lcValue.StartsWith("'") && lcValue.EndsWith("'")) {
                    lcValue = lcValue.Substring(1, lcValue.Length - 2).Replace("''", "'");
                }
                // A separator goes before every item except the first, so no trailing comma is
                // produced.
                if (lcSbList.Length > 0) {
                    lcSbList.Append(',');
                }
                // Unwrapping first and re-escaping here means an item already quoted by the caller
                // is not double-escaped. For example, 'B''2' ends up as 'B''2' again.
                lcSbList.Append('\'').Append(lcValue.Replace("'", "''")).Append('\'');
            }
            // The list always comes back in parentheses, ready to follow "in" directly. An input
            // of only spaces would still yield "('')".
            return "(" + lcSbList.ToString() + ")";
        }
    }
}
