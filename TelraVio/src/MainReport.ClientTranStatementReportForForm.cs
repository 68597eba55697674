/*
 * Builds and runs the SQL behind a client transaction statement report for a firm and date range,
 * as one part of the partial MainReport class. GetClientTranStReport turns the caller's filters
 * into a shared SQL predicate and a client list query. It hands the predicate and ISIN ranges to
 * ClientTranstquery, which writes text into four empty builders. It then picks queries by output
 * type, names each result table, and passes the list to ExecuteQueryUsingThread. QuoteInList turns
 * a user-typed client code list into a quoted SQL IN list for the predicate.
 */
using System;
using System.Text;
using System.Data;
using System.Data.Common;
using Oracle.ManagedDataAccess.Client;
using System.Collections.Generic;
namespace TelraVio
{
    public partial class MainReport : ValidateConnection
    {

        /// <summary>
        /// Rebuilds a comma list as a parenthesised list of single-quoted SQL literals, honouring
        /// quotes the user already typed. For example "(A1, 'B,2', 'O''K')" becomes
        /// "('A1','B,2','O''K')": the comma inside quotes stays in its item, and the doubled quote
        /// becomes one quote that Replace doubles again. Empty input or "()" gives "('')", and a
        /// trailing comma adds a final ''.
        /// </summary>
        private static string QuoteInList(string vList)
        {
            string lcBody = vList.Trim();
            // Only one outer pair of brackets is removed, and only when the trimmed text both
            // starts and ends with one.
            if (lcBody.StartsWith("(") && lcBody.EndsWith(")"))
                lcBody = lcBody.Substring(1, lcBody.Length - 2);
            StringBuilder lcResult = new StringBuilder("(");
            StringBuilder lcItem = new StringBuilder();
            bool lbQuoted = false;
            // The loop runs one step past the end so the last item is flushed without separate
            // code after the loop.
            for (int i = 0; i <= lcBody.Length; i++)
            {
                // At i == Length a comma is used in place of a real character. It flushes the last
                // item even when a quote was never closed, so "'abc" still yields "('abc')".
                char c = i < lcBody.Length ? lcBody[i] : ',';
                if (i < lcBody.Length && c == '\'')
                {
                    // Inside a quoted item, two quotes in a row are read as one literal quote and
                    // the second is skipped. Any other quote only toggles quoted mode and is not
                    // copied into the item.
                    if (lbQuoted && i + 1 < lcBody.Length && lcBody[i + 1] == '\'') { lcItem.Append('\''); i++; }
                    else lbQuoted = !lbQuoted;
                }
                else if (c == ',' && (!lbQuoted || i == lcBody.Length))
                {
                    // lcResult holds just "(" until the first item is written, so the separator
                    // goes only between items.
                    if (lcResult.Length > 1) lcResult.Append(',');
                    // Items are trimmed, so spaces around commas are dropped, and every quote left
                    // in the item is doubled for the SQL literal.
                    lcResult.Append('\'').Append(lcItem.ToString().Trim().Replace("'", "''")).Append('\'');
                    lcItem.Clear();
                }
                else lcItem.Append(c);
            }
            return lcResult.Append(')').ToString();
        }

        /// <summary>
        /// Builds the report's queries from the filter arguments, runs them by output type, and
        /// returns loDataSet. Blank text filters are ignored, and ranges apply only when both ends
        /// are given. On success lcErrorMessage starts with "OK". On any exception it gets the
        /// stack trace and the exception is rethrown. Output types other than Preview, PDF,
        /// Digital, Email, Print and Screen build queries but start no query run.
        /// </summary>
        public DataSet GetClientTranStReport(int vFirmnumber, DateTime vDFROMDATE, DateTime vDTODATE, string vFinancialyear, string vBRANCHCODE, string vGROUPCODE, string vFROMFAMILYCODE, string vTOFAMILYCODE, string vFROMCLIENTNAME, string vTOCLIENTNAME, bool vALPHA, string vFROMCLIENTID, string vTOCLIENTID, bool vCODE, string vUDSClients, bool vNONE, bool vExcludeDigital, bool vIncludeDigital, bool vExcludeEasy, bool vIncludeEasy, string vFromIsin, string vToIsin, bool vIsPermanentAddress, bool vAllHolding, bool vIsClientList, bool vIsDigitalBounceMail, DateTime? vdDigitalBounceMailFromDate, DateTime? vdDigitalBounceMailToDate, int vSORTORDER, string vREPORTOUTPUTTYPE, string vBranchLogin, string vLoginName, string vFormName, ref string lcErrorMessage, bool lbReturnError = false)
        {
            string lcBaseCondition = string.Empty;
            StringBuilder lcRegClientTran, lcMainQuery, lcWhereClause, lcTempTable, lcPOAClient, lcAllRegTran = null;
            StringBuilder lcdigitalquery, lcFilterCondition;
            string lsql = string.Empty;
            StringBuilder lcNoteQuery, lcNoteTable;
            string exclDigitalString = string.Empty;
            try
            {
                //Other_Filter_Condition
                if (!string.IsNullOrWhiteSpace(vBRANCHCODE))
                { lcBaseCondition += string.Format(" And Tblclmast.Cbranchcode = '{0}' ", vBRANCHCODE.Replace("'", "''")); }
                if (!string.IsNullOrWhiteSpace(vGROUPCODE))
                { lcBaseCondition += string.Format(" And Tblclmast.cgroupcode = '{0}' ", vGROUPCODE.Replace("'", "''")); }
                // Each range needs both ends, and `&` still evaluates both blank checks. The
                // bounds are inclusive string comparisons, with quotes doubled inside the
                // literals.
                if (!string.IsNullOrWhiteSpace(vFROMFAMILYCODE) & !string.IsNullOrWhiteSpace(vTOFAMILYCODE))
                {
                    lcBaseCondition += string.Format(" And (Tblclmast.Cfamilycode >= '{0}' ", vFROMFAMILYCODE.Replace("'", "''"));
                    lcBaseCondition += string.Format(" And Tblclmast.Cfamilycode <= '{0}' )", vTOFAMILYCODE.Replace("'", "''"));
                }
                // The name range is used only when vALPHA is true, and the client id range below
                // only when vCODE is true. If the flag is false the given bounds are ignored.
                if (!string.IsNullOrWhiteSpace(vFROMCLIENTNAME) & !string.IsNullOrWhiteSpace(vTOCLIENTNAME))
                {
                    if (vALPHA == true)
                    {
                        lcBaseCondition += string.Format(" And (Tblclmast.cClientname >= '{0}' ", vFROMCLIENTNAME.Replace("'", "''"));
                        lcBaseCondition += string.Format(" And Tblclmast.cClientname <= '{0}' )", vTOCLIENTNAME.Replace("'", "''"));
                    }
                }
                if (!string.IsNullOrWhiteSpace(vFROMCLIENTID) & !string.IsNullOrWhiteSpace(vTOCLIENTID))
                {
                    if (vCODE == true)
                    {
                        lcBaseCondition += string.Format(" And (Tblclmast.Cclientboid >= '{0}' ", vFROMCLIENTID.Replace("'", "''"));
                        lcBaseCondition += string.Format(" And Tblclmast.Cclientboid <= '{0}' )", vTOCLIENTID.Replace("'", "''"));
                    }
                }
                // The user's list goes through QuoteInList, so bare or already quoted codes both
                // become a quoted IN list.
                if (!string.IsNullOrWhiteSpace(vUDSClients))
                { lcBaseCondition += string.Format(" And  Tblclmast.Cclientboid in {0} ", QuoteInList(vUDSClients)); }
                // Digital output always limits rows to digital clients, and the two digital flags
                // are then not read. For other types each flag adds its own predicate.
                if (vREPORTOUTPUTTYPE == "Digital")
                {
                    lcBaseCondition += " And  tblclbackoffdetails.cDigitalStatus = 'Y' ";
                }
                else
                {
                    if (vExcludeDigital)
                    {
                        lcBaseCondition += " And  tblclbackoffdetails.cDigitalStatus = 'N' ";
                    }
                    if (vIncludeDigital)
                    {
                        lcBaseCondition += " And  tblclbackoffdetails.cDigitalStatus = 'Y' ";
                    }
                }
                // exclDigitalString is a single space on every path, so where it is spliced into
                // the FROM list it adds no table.
                exclDigitalString = " ";
                // The bounce mail filter needs both the flag and a start date. A null end date
                // formats as an empty string; Oracle reads to_date('') as NULL, so nvl falls back
                // to each row's own send date and leaves the range open at the top.
                if (vIsDigitalBounceMail && vdDigitalBounceMailFromDate.HasValue)
                {
                    lcBaseCondition += string.Format(" AND exists ( select 'X' from tbldigitalreports where  (trunc(tbldigitalreports.DEMAILSENDDATE)>=to_date('{0}','dd/mm/yyyy') and trunc(tbldigitalreports.DEMAILSENDDATE)<=nvl(to_date('{1}','dd/mm/yyyy'),trunc(tbldigitalreports.DEMAILSENDDATE))) and tbldigitalreports.cfinancialyear='{2}' and tbldigitalreports.nstatus<>2 and  tbldigitalreports.CFILETYPE='CL-TrnStmt' and tblclmast.cclientboid=tbldigitalreports.CCLIENTCODE  and tblclmast.nfirmnumber=tbldigitalreports.nfirmnumber  ) ", string.Format("{0:dd/MM/yyyy}", vdDigitalBounceMailFromDate), string.Format("{0:dd/MM/yyyy}", vdDigitalBounceMailToDate), (vFinancialyear ?? string.Empty).Replace("'", "''"));
                    exclDigitalString = " ";
                }
                // Exclude requires both back office flags to be 'N'. Include requires either flag
                // to be 'Y'.
                if (vExcludeEasy)
                {
                    lcBaseCondition += " And  (tblclbackoffdetails.CEASIESTFACILITY ='N' and tblclbackoffdetails.COMITTRANSACTIONSTATEMENT='N' )  ";
                }
                if (vIncludeEasy)
                {
                    lcBaseCondition += " And  (tblclbackoffdetails.CEASIESTFACILITY = 'Y' or tblclbackoffdetails.COMITTRANSACTIONSTATEMENT = 'Y') ";
                }
                string CISIN = string.Empty; string BOCISIN = string.Empty;
                // The same trimmed ISIN bounds become two predicates, one for transaction history
                // and one for holdings. Only CISIN is used in the client query here, while both go
                // to ClientTranstquery.
                if (!string.IsNullOrWhiteSpace(vFromIsin) & !string.IsNullOrWhiteSpace(vToIsin))
                {
                    CISIN = string.Format(" and tbltrnhistorynew.cisincode>='{0}'  and tbltrnhistorynew.cisincode<= '{1}'  ", vFromIsin.Trim().Replace("'", "''"), vToIsin.Trim().Replace("'", "''"));
                    BOCISIN = string.Format(" and  tblboholdingnew.cisincode>='{0}'  and tblboholdingnew.cisincode<= '{1}'  ", vFromIsin.Trim().Replace("'", "''"), vToIsin.Trim().Replace("'", "''"));
                }

                //lcRegClientTran Query
                lcRegClientTran = new StringBuilder();
                // Client header query: one row per matching client, with branch, family, contact,
                // holder names, status and POA flag.
                lcRegClientTran.AppendFormat("select tblclmast.NFIRMNUMBER AS NFIRMNUMBER,tblclmast.cclientboid as cclientboid, tblbrmast.cbranchname AS cbranchname,initcap(tblfamily.cfamilyname) as cfamilyname,  ");
                lcRegClientTran.AppendFormat("tblclmast.cfamilycode AS CFAMILYCODE,tblfamily.cfamilyname AS cfamilyname, tblclmast.cclientname AS CCLIENTNAME,tblclmast.cbranchcode AS CBRANCHCODE, ");
                lcRegClientTran.AppendFormat("nvl(tblcldetails.cemailaddress,' ') AS cemailaddress,tblcustcategory.ccustomercategory, ");
                if (vIsPermanentAddress)
                {
                    lcRegClientTran.AppendFormat(" decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',nvl(tblcldetails.cclientaddress1,' '),nvl(tblcldetails.CPCLIENTADDRESS1,' ') ) AS cclientaddress1, ");
                    lcRegClientTran.AppendFormat(" decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',nvl(tblcldetails.cclientaddress2,' '),nvl(tblcldetails.CPCLIENTADDRESS2,' ') ) AS cclientaddress2, ");
                    lcRegClientTran.AppendFormat(" decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',nvl(tblcldetails.cclientaddress3,' '),nvl(tblcldetails.CPCLIENTADDRESS3,' ') ) AS cclientaddress3, ");
                    lcRegClientTran.AppendFormat("decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',decode(nvl(tblcldetails.cclientcity,''),'','',trim(nvl(tblcldetails.cclientcity,' '))||', ') || 'Pin : ' || trim(nvl(tblcldetails.cclientpincode,' ')), decode(nvl(tblcldetails.CPclientcity,''),'','',trim(nvl(tblcldetails.CPclientcity,' '))||', ') || 'Pin : ' || trim(nvl(tblcldetails.CPclientpincode,' '))) AS cclientcityPin, ");
                    lcRegClientTran.AppendFormat("decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',decode(nvl(tblcldetails.cclientstate,''),'','',trim(nvl(tblcldetails.cclientstate,' '))||', ')||trim(nvl(tblcldetails.cclientcountry,' ')) , decode(nvl(tblcldetails.CPclientstate,''),'','',trim(nvl(tblcldetails.CPclientstate,' '))||', ')||trim(nvl(tblcldetails.CPclientcountry,' '))) AS cclientstatecountry, ");
                    lcRegClientTran.AppendFormat("decode(trim(nvl(tblcldetails.CPCLIENTADDRESS1,' ')),'',decode(nvl(trim(tblcldetails.CCLIENTTELEPHONENO),''),'','','Tel No. '||trim(nvl(tblcldetails.CCLIENTTELEPHONENO,' '))) || decode(nvl(trim(tblcldetails.CCLIENTFAXNO),''),'','',' Fax :  '||trim(nvl(tblcldetails.CCLIENTFAXNO,' '))) ,decode(nvl(tblcldetails.cpCLIENTTELEPHONENO,''),'','','Tel No. '||trim(nvl(tblcldetails.cpCLIENTTELEPHONENO,' '))) || decode(nvl(tblcldetails.cpCLIENTFAXNO,''),'','',' Fax :  '||trim(nvl(tblcldetails.cpCLIENTFAXNO,' ')))) as CCLIENTPHONEFAXNO , ");
                }
                else
                {
                    lcRegClientTran.AppendFormat("nvl(tblcldetails.cclientaddress1,'') AS cclientaddress1, ");
                    lcRegClientTran.AppendFormat("nvl(tblcldetails.cclientaddress2,'') AS cclientaddress2, ");
                    lcRegClientTran.AppendFormat("nvl(tblcldetails.cclientaddress3,'') AS cclientaddress3, ");
                    lcRegClientTran.AppendFormat("decode(nvl(tblcldetails.cclientcity,''),'','',trim(nvl(tblcldetails.cclientcity,' '))||', ') || 'Pin : ' || trim(nvl(tblcldetails.cclientpincode,' ')) AS cclientcityPin, ");
                    lcRegClientTran.AppendFormat("decode(nvl(tblcldetails.cclientstate,''),'','',trim(nvl(tblcldetails.cclientstate,' '))||', ')||trim(nvl(tblcldetails.cclientcountry,' '))  AS cclientstatecountry, ");
                    lcRegClientTran.AppendFormat("decode(nvl(trim(tblcldetails.CCLIENTTELEPHONENO),''),'','','Tel No. '||trim(nvl(tblcldetails.CCLIENTTELEPHONENO,' '))) || decode(nvl(trim(tblcldetails.CCLIENTFAXNO),''),'','',' Fax :  '||trim(nvl(tblcldetails.CCLIENTFAXNO,' '))) as CCLIENTPHONEFAXNO , ");
                }
                lcRegClientTran.AppendFormat("tblclmast.CLDCLIENTCODE as CLDCLIENTCODE, ");
                // Holder names are joined from five parts with spaces, then trimmed once more so
                // missing leading or trailing parts leave no outer spaces.
                lcRegClientTran.AppendFormat("trim(trim(nvl(tblcuststholder.cshsuffix,''))||' '||trim(nvl(tblcuststholder.cshtitle,''))||' '||trim(nvl(tblcuststholder.cshfirstname,'')) ||' '|| trim(nvl(tblcuststholder.cshmiddlename,''))||' ' ||trim(nvl(tblcuststholder.cshlastname,'')))  as cClientShName,");
                lcRegClientTran.AppendFormat("trim(trim(nvl(tblcuststholder.cthsuffix,''))||' '||trim(nvl(tblcuststholder.cthtitle,''))||' '||trim(nvl(tblcuststholder.cthfirstname,'')) ||' '||trim(nvl(tblcuststholder.cthmiddlename,''))||' '||trim(nvl(tblcuststholder.cthlastname,''))) as cClientThName, ");
                lcRegClientTran.AppendFormat("tblcuststatus.ccustomerstatus as ccustomerstatus, ");
                lcRegClientTran.AppendFormat("tblcustsubstatus.ccustomerstatus as cCustomerSubStatus, ");
                lcRegClientTran.AppendFormat("tbldpstatus.cdpstatusdescription , ");
                // CC and BCC lists have commas changed to semicolons, and missing lists become a
                // single space.
                lcRegClientTran.AppendFormat(" nvl(TBLTEMP.cClientPOA,'N') as  cClientPOA ,' ' as cguardianname , ' ' as ccustomercategory ,NVL(translate(TBLCLBACKOFFDETAILS.CEMAILADDRESSCC,',',';'),' ') as CEMAILADDRESSCC,NVL(translate(TBLCLBACKOFFDETAILS.CEMAILADDRESSBCC,',',';'),' ') as CEMAILADDRESSBCC  ");
                // An old-style comma join. The (+) markers in the WHERE clause below decide which
                // tables are outer joined.
                lcRegClientTran.AppendFormat("from tblclmast, tblbrmast,tblfamily, tblclbackoffdetails,{0}  tblcldetails, tblclientpoa, tblcuststholder, tblcuststatus,", exclDigitalString);
                lcRegClientTran.AppendFormat("tblcustsubstatus, tbldpstatus, tblcustproduct,tblcustcategory, ");
                // tbltemp gives each client a POA flag: the outer join to first holders (nholder =
                // 1) gives 'Y' when any such row exists, and max over the decode keeps 'Y' over
                // 'N'. The firm filter is added only when vFirmnumber is positive.
                lcRegClientTran.AppendFormat(" (select tblclmast.nfirmnumber,tblclmast.cclientboid,max(decode(tblbopoaholder.cclientboid,null,'N','Y')) as cClientPOA ");
                lcRegClientTran.AppendFormat(" from tblclmast,tblbopoaholder,tblcompany");
                lcRegClientTran.AppendFormat(" where tblclmast.cclientboid=tblbopoaholder.cclientboid(+)");
                lcRegClientTran.AppendFormat(" and tblclmast.nfirmnumber=tblbopoaholder.nfirmnumber(+)");
                if (vFirmnumber > 0)
                    lcRegClientTran.AppendFormat(" and tblclmast.nfirmnumber={0} ", vFirmnumber);
                lcRegClientTran.AppendFormat(" and tblbopoaholder.nholder(+)=1");
                lcRegClientTran.AppendFormat(" and tblclmast.nfirmnumber=tblcompany.nfirmnumber");
                lcRegClientTran.AppendFormat(" group by tblclmast.nfirmnumber,tblclmast.cclientboid) tbltemp ");
                // Clients whose internal reference equals their own BO id are left out.
                lcRegClientTran.AppendFormat("where tblclmast.cdpinternalreferenceno != tblclmast.cclientboid ");
                lcRegClientTran.AppendFormat("and tblclmast.cbranchcode = tblbrmast.cbranchcode    ");
                lcRegClientTran.AppendFormat("and tblclmast.nfirmnumber = tblbrmast.nfirmnumber    ");
                lcRegClientTran.AppendFormat("and tblclmast.cfamilycode = tblfamily.cfamilycode    ");
                lcRegClientTran.AppendFormat("and tblclmast.nfirmnumber = tblfamily.nfirmnumber    ");
                lcRegClientTran.AppendLine(" and tblclmast.cbranchcode = tblfamily.cbranchcode ");
                // Holder, back office, detail, POA and category rows are outer joined, so clients
                // missing them still appear with NULL values.
                lcRegClientTran.AppendFormat("and tblclmast.nfirmnumber = tblcuststholder.nfirmnumber (+) ");
                lcRegClientTran.AppendFormat("and tblclmast.cclientboid = tblcuststholder.cclientboid (+) ");
                lcRegClientTran.AppendFormat("and tblcldetails.ncustomercategorycode = tblcustcategory.ncustomercategorycode (+) ");
                lcRegClientTran.AppendFormat("and tblclmast.nfirmnumber = tblclbackoffdetails.nfirmnumber (+) ");
                lcRegClientTran.AppendFormat("and tblclmast.cclientboid = tblclbackoffdetails.cclientboid (+) ");
                lcRegClientTran.AppendFormat("and tblclmast.nfirmnumber = tblcldetails.nfirmnumber (+) ");
                lcRegClientTran.AppendFormat("and tblclmast.cclientboid = tblcldetails.cclientboid (+) ");
                lcRegClientTran.AppendFormat("and tblclmast.nfirmnumber = tblclientpoa.nfirmnumber (+) ");
                lcRegClientTran.AppendFormat("and tblclmast.cclientboid = tblclientpoa.cclientboid (+) ");
                // Status, sub-status, product and DP status are inner joins, so a client needs
                // matching codes in each of these tables to be listed.
                lcRegClientTran.AppendFormat("and tblcldetails.ncustomerstatuscode = tblcuststatus.ncustomerstatuscode ");
                lcRegClientTran.AppendFormat("and tblcldetails.ncustomerstatuscode = tblcustsubstatus.ncustomerstatuscode ");
                lcRegClientTran.AppendFormat("and tblcldetails.nbosubstatus = tblcustsubstatus.ncustomersubstatuscode ");
                lcRegClientTran.AppendFormat("and tblcldetails.ncustomerproductno = tblcustproduct.ncustomerproductno ");
                lcRegClientTran.AppendFormat(" and  tblcustsubstatus.ncustomerproductno = tblcustproduct.ncustomerproductno ");
                lcRegClientTran.AppendFormat(" and tblclmast.cclientstatus = tbldpstatus.cdpstatus ");
                lcRegClientTran.AppendFormat("and tblcldetails.nfirmnumber = {0} ", vFirmnumber);
                lcRegClientTran.AppendFormat(" and tblclmast.nfirmnumber= tbltemp.nfirmnumber(+) ");
                lcRegClientTran.AppendFormat(" and tblclmast.cclientboid=tbltemp.cclientboid(+) ");
                // Opens a bracket that closes after the optional holding test. A client qualifies
                // if it has at least one included transaction in the inclusive date range for this
                // firm, within the ISIN range when one is set.
                lcRegClientTran.AppendFormat(" and  ( exists (select 'X' from tbltrnhistorynew,tblcldetails where tbltrnhistorynew.nfirmnumber= " + vFirmnumber);
                lcRegClientTran.AppendFormat(" and tbltrnhistorynew.dtransactiondate >= TO_DATE('{0}', 'dd/MM/yyyy')   ", vDFROMDATE.ToString("dd/MM/yyyy"));
                lcRegClientTran.AppendFormat(" and tbltrnhistorynew.dtransactiondate <= TO_DATE('{0}', 'dd/MM/yyyy')   ", vDTODATE.ToString("dd/MM/yyyy"));
                lcRegClientTran.AppendFormat(" and tbltrnhistorynew.cincludetransaction='Y' ");
                // Only positive transaction types and the two values -99 and -1 count.
                lcRegClientTran.AppendFormat(" and ((tbltrnhistorynew.ntransactiontype>0 or tbltrnhistorynew.ntransactiontype=-99 or tbltrnhistorynew.ntransactiontype=-1))  ");
                lcRegClientTran.AppendFormat(" and tbltrnhistorynew.cclientboid=tblclmast.cclientboid  ");
                lcRegClientTran.AppendFormat(" and tbltrnhistorynew.nfirmnumber=tblclmast.nfirmnumber  ");
                lcRegClientTran.AppendFormat(" and tbltrnhistorynew.cclientboid=tblcldetails.cclientboid  ");
                lcRegClientTran.AppendFormat(" and tbltrnhistorynew.nfirmnumber=tblcldetails.nfirmnumber " + CISIN + " ) ");
                // With vAllHolding a client also qualifies on a positive holding on the last
                // holding date before the start date. For example, with a start of 01/04/2023 and
                // stored dates 15/03 and 31/03 it uses 31/03. With no earlier date nvl uses the
                // start date itself.
                if (vAllHolding)
                {
                    lcRegClientTran.AppendFormat(" or exists (select tblboholdingnew.* from tblboholdingnew,tblcldetails where tblboholdingnew.nholdingqty > 0 ");
                    lcRegClientTran.AppendFormat(" and tblboholdingnew.dholdingdate = (select nvl(max(dholdingdate), to_date('{0}', 'dd/mm/yyyy')) ", vDFROMDATE.ToString("dd/MM/yyyy"));
                    lcRegClientTran.AppendFormat(" from tblclholdingdatesnew ");
                    lcRegClientTran.AppendFormat("  where dholdingdate < to_date('{0}' , 'dd/mm/yyyy') ", vDFROMDATE.ToString("dd/MM/yyyy"));
                    lcRegClientTran.AppendFormat("  and tblclholdingdatesnew.nfirmnumber = {0})  ", vFirmnumber);
                    lcRegClientTran.AppendFormat(" and tblboholdingnew.cclientboid = tblclmast.cclientboid ");
                    lcRegClientTran.AppendFormat(" and tblboholdingnew.nfirmnumber = tblclmast.nfirmnumber ");
                    lcRegClientTran.AppendFormat(" and tblboholdingnew.cclientboid = tblcldetails.cclientboid ");
                    lcRegClientTran.AppendFormat(" and tblboholdingnew.nfirmnumber = tblcldetails.nfirmnumber ");
                    lcRegClientTran.AppendFormat(" and tblboholdingnew.nfirmnumber = {0})  ", vFirmnumber);
                }
                // Closes the bracket opened with the first exists, so the OR stays inside it and
                // is ANDed with the rest.
                lcRegClientTran.AppendFormat(" ) ");

                if (vIsPermanentAddress)
                {
                    lcRegClientTran.AppendFormat(" and  (nvl(tblcldetails.CPCLIENTADDRESS1,' ')<>' ' and nvl(tblcldetails.CPCLIENTADDRESS1,' ')<>nvl(tblcldetails.CCLIENTADDRESS1,' '))");
                }

                // Digital output needs a non-blank email address on the client detail row.
                if (vREPORTOUTPUTTYPE == "Digital")
                {
                    lcRegClientTran.AppendFormat(" and (tblcldetails.CEMAILADDRESS is not null and length(trim(tblcldetails.CEMAILADDRESS)) > 0) ");
                }
                // The shared filters go last, after all joins and before ORDER BY.
                if (!string.IsNullOrWhiteSpace(lcBaseCondition))
                    lcRegClientTran.AppendFormat("{0}", lcBaseCondition);


                // Each sort option ends with the client BO id as a final tie-breaker. Values
                // outside 0 to 7 sort like 0.
                switch (vSORTORDER)
                {
                    case 0:
                        lcRegClientTran.AppendFormat(" Order By tblclmast.cclientboid ");
                        break;
                    case 1:
                        lcRegClientTran.AppendFormat(" Order By tblclmast.cclientname,tblclmast.cclientboid ");
                        break;
                    case 2:
                        lcRegClientTran.AppendFormat(" Order By tblbrmast.cbranchname,tblclmast.cclientboid ");
                        break;
                    case 3:
                        lcRegClientTran.AppendFormat(" Order By tblbrmast.cbranchname,tblclmast.cclientname,tblclmast.cclientboid ");
                        break;
                    case 4:
                        lcRegClientTran.AppendFormat(" Order By tblclmast.cclientpincode,tblclmast.cclientboid ");
                        break;
                    case 5:
                        lcRegClientTran.AppendFormat(" Order By tblclmast.cclientpincode,tblclmast.cclientname,tblclmast.cclientboid ");
                        break;
                    case 6:
                        lcRegClientTran.AppendFormat(" Order By tblclmast.cclientpincode,tblbrmast.cbranchname,tblclmast.cclientboid ");
                        break;
                    case 7:
                        lcRegClientTran.AppendFormat(" Order By tblclmast.cclientpincode,tblbrmast.cbranchname,tblclmast.cclientname,tblclmast.cclientboid ");
                        break;
                    default:
                        lcRegClientTran.AppendFormat(" Order By tblclmast.cclientboid ");
                        break;
                }

                // These builders start empty and are handed to ClientTranstquery. Their text after
                // the call forms the TblAllTran query.
                lcAllRegTran = new StringBuilder();
                lcPOAClient = new StringBuilder();
                lcMainQuery = new StringBuilder();
                lcdigitalquery = new StringBuilder();
                lcNoteTable = new StringBuilder();
                lcFilterCondition = new StringBuilder();
                lcFilterCondition.AppendFormat("{0}", lcBaseCondition);
                if (vREPORTOUTPUTTYPE == "Preview" || vREPORTOUTPUTTYPE == "PDF" || vREPORTOUTPUTTYPE == "Digital" || vREPORTOUTPUTTYPE == "Print" || vREPORTOUTPUTTYPE == "Email")
                {
                    // vFormName becomes "TranNew" only when it is exactly one space; empty or null
                    // names pass through as they are. A null vREPORTOUTPUTTYPE throws at ToString
                    // here and ends in the catch block.
                    ClientTranstquery(lcMainQuery, lcAllRegTran, lcPOAClient, lcdigitalquery,
                                     lcNoteTable, vIsPermanentAddress, lcFilterCondition.ToString(), lcBaseCondition, exclDigitalString, vFirmnumber, vDTODATE.ToString("dd/MM/yyyy"),
                                     vDFROMDATE.ToString("dd/MM/yyyy"), vAllHolding, CISIN, BOCISIN, vIsPermanentAddress, vFinancialyear, false, 0d, " ", " ", vREPORTOUTPUTTYPE.ToString(), vFormName == " " ? "TranNew" : vFormName, vLoginName);
                }
                else
                {
                    // Other output types make the same call with the same arguments.
                    ClientTranstquery(lcMainQuery, lcAllRegTran, lcPOAClient, lcdigitalquery,
                                     lcNoteTable, vIsPermanentAddress, lcFilterCondition.ToString(), lcBaseCondition, exclDigitalString, vFirmnumber, vDTODATE.ToString("dd/MM/yyyy"),
                                     vDFROMDATE.ToString("dd/MM/yyyy"), vAllHolding, CISIN, BOCISIN, vIsPermanentAddress, vFinancialyear, false, 0d, " ", " ", vREPORTOUTPUTTYPE.ToString(), vFormName == " " ? "TranNew" : vFormName, vLoginName);
                }
                // This text is never executed. It is only appended to the success message at the
                // end.
                lcNoteQuery = new StringBuilder();
                lcNoteQuery.AppendFormat("select '1' as s from dual ");
                //Notesquery
                lsql = "select tblnotes.nfirmnumber  as nfirmnumber,tblnotes.ncode,tblnotes.cnotes1,tblnotes.cnotes2,tblnotes.cnotes3,tblnotes.cnotes4,tblnotes.cnotes5,tblnotes.cnotes6 from tblnotes where ncode=2 and nfirmnumber=" + vFirmnumber;

                lcWhereClause = new StringBuilder();
                // Assignment shares the same builder object, so the client list query is the
                // client header query, sort order included.
                if (vIsClientList)
                {
                    lcWhereClause = lcRegClientTran;

                }
                else
                {
                    // Without a client list, TblClientList gets one row of blank columns named
                    // like the client query's columns, with POA set to 'N'.
                    lcWhereClause.AppendFormat("select 0 as nfirmnumber, ' ' as cclientboid,' ' as cbranchname,' ' as cfamilyname, ");
                    lcWhereClause.AppendFormat("' ' as cfamilycode, ' ' as cclientname, ' ' as cbranchcode,");
                    lcWhereClause.AppendFormat("' ' as cemailaddress, ' ' as cclientaddress1,");
                    lcWhereClause.AppendFormat("' ' as cclientaddress2, ' ' as cclientaddress3,");
                    lcWhereClause.AppendFormat("' ' as cldclientcode,' ' as cclientcitypin,' ' as cclientstatecountry,");
                    lcWhereClause.AppendFormat("' ' as cclientphonefaxno, ' ' as cclientshname, ' ' as cclientthname,");
                    lcWhereClause.AppendFormat("' ' as ccustomerstatus, ' ' as ccustomersubstatus, ' '  AS cdpstatusdescription,'N' as cclientpoa,' ' as cguardianname ,' ' as ccustomercategory  from dual ");
                }

                // Print is missing from this list and is handled in the Print/Screen branch below.
                // For these types TblAdress and TblClientList each get only one blank row, not the
                // client query.
                if (vREPORTOUTPUTTYPE == "Preview" || vREPORTOUTPUTTYPE == "PDF" || vREPORTOUTPUTTYPE == "Digital" || vREPORTOUTPUTTYPE == "Email")
                {
                    lcTempTable = new StringBuilder();
                    lcTempTable.AppendFormat("select 0 as nfirmnumber, ' ' as cclientboid,' ' as cbranchname,' ' as cfamilyname, ");
                    lcTempTable.AppendFormat("' ' as cfamilycode, ' ' as cclientname, ' ' as cbranchcode,");
                    lcTempTable.AppendFormat("' ' as cemailaddress, ' ' as cclientaddress1,");
                    lcTempTable.AppendFormat("' ' as cclientaddress2, ' ' as cclientaddress3,");
                    lcTempTable.AppendFormat("' ' as cldclientcode,' ' as cclientcitypin,' ' as cclientstatecountry,");
                    lcTempTable.AppendFormat("' ' as cclientphonefaxno, ' ' as cclientshname, ' ' as cclientthname,");
                    lcTempTable.AppendFormat("' ' as ccustomerstatus, ' ' as ccustomersubstatus, ' '  AS cdpstatusdescription,'N' as cclientpoa,' ' as cguardianname ,' ' as ccustomercategory  from dual ");


                    // Each entry starts as default(lcQueryList) and has its query and table name
                    // set before Add. ExecuteQueryUsingThread receives the five entries in this
                    // order.
                    List<lcQueryList> li_Query = new List<lcQueryList>();
                    lcQueryList lcQuery1 = default(lcQueryList), lcQuery2 = default(lcQueryList), lcQuery3 = default(lcQueryList), lcQuery4 = default(lcQueryList), lcQuery5 = default(lcQueryList);
                    lcQuery1.lcQuery = lcTempTable.ToString();
                    lcQuery1.lcTableName = "TblAdress";


                    // The four builder texts are joined in this order with no separator, so each
                    // piece has to carry its own spacing.
                    lcQuery2.lcQuery = lcMainQuery.ToString() + lcAllRegTran.ToString() + lcPOAClient.ToString() + lcNoteTable.ToString();
                    lcQuery2.lcTableName = "TblAllTran";


                    // TblLedger gets a fixed one-row query.
                    lcQuery3.lcQuery = "select 1 as cno from dual";
                    lcQuery3.lcTableName = "TblLedger";
                    // lsql reads the notes with ncode 2 for this firm, with vFirmnumber
                    // concatenated into the SQL.
                    lcQuery4.lcQuery = lsql;
                    lcQuery4.lcTableName = "TblReportNote";
                    lcQuery5.lcQuery = lcTempTable.ToString();

                    lcQuery5.lcTableName = "TblClientList";
                    li_Query.Add(lcQuery1);

                    li_Query.Add(lcQuery2);

                    li_Query.Add(lcQuery3);

                    li_Query.Add(lcQuery4);
                    li_Query.Add(lcQuery5);
                    ExecuteQueryUsingThread(li_Query);

                }
                // Print and Screen take the full client header query for TblAdress and
                // lcWhereClause for TblClientList. That clause is the same query or one blank row,
                // depending on vIsClientList.
                if (vREPORTOUTPUTTYPE == "Print" || vREPORTOUTPUTTYPE == "Screen")
                {
                    List<lcQueryList> li_Query = new List<lcQueryList>();
                    lcQueryList lcQuery1 = default(lcQueryList), lcQuery2 = default(lcQueryList), lcQuery3 = default(lcQueryList), lcQuery4 = default(lcQueryList), lcQuery5 = default(lcQueryList);
                    lcQuery1.lcQuery = lcRegClientTran.ToString();
                    lcQuery1.lcTableName = "TblAdress";

                    lcQuery2.lcQuery = lcMainQuery.ToString() + lcAllRegTran.ToString() + lcPOAClient.ToString() + lcNoteTable.ToString();
                    lcQuery2.lcTableName = "TblAllTran";

                    lcQuery3.lcQuery = "select 1 as cno from dual";
                    lcQuery3.lcTableName = "TblLedger";
                    lcQuery4.lcQuery = lsql;
                    lcQuery4.lcTableName = "TblReportNote";
                    lcQuery5.lcQuery = lcWhereClause.ToString();
                    lcQuery5.lcTableName = "TblClientList";
                    li_Query.Add(lcQuery1);
                    li_Query.Add(lcQuery2);

                    li_Query.Add(lcQuery3);

                    li_Query.Add(lcQuery4);
                    li_Query.Add(lcQuery5);
                    ExecuteQueryUsingThread(li_Query);
                }


                // The success message is "OK" followed directly by the text of lcNoteQuery, so
                // callers can test only for the prefix.
                lcErrorMessage = "OK" + lcNoteQuery.ToString() ;

            }
            catch (Exception ex)
            {
                // The message is written through the ref parameter before the rethrow, so the
                // caller's variable holds it even though the exception still propagates.
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                // With lbReturnError a newline and the label "Query : " are added, with no query
                // text after them.
                if (lbReturnError)
                    lcErrorMessage = lcErrorMessage + System.Environment.NewLine + "Query : ";
                // throw without an operand rethrows the same exception and keeps its original
                // stack trace.
                throw;
            }
            // Returns the class field loDataSet, which this method never assigns.
            return loDataSet;
        }
    }
}
