/*
 * Builds and runs a combined bill report for one firm from Oracle SQL text assembled out of the
 * caller's filters, and passes that text to one stored procedure call that returns five cursors.
 * GetCombBillReport first turns the sort choice into an ORDER BY fragment and the branch, group,
 * family, name, ID and listed-client filters into one AND-fragment, lnWhereCls. That fragment is
 * appended to every client-based SELECT block, so the client, bill-breakdown, ledger and holding
 * results all cover the same clients. QuoteClientList normalises the listed-client filter into a
 * quoted IN list. The query runs only for the output types checked near the end, and failures set
 * the ref message before the exception is rethrown.
 */
using System;
using System.Data;

using System.Text;

using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace TelraVio
{
    public partial class MainReport : ValidateConnection
    {
        /// <summary>
        /// Returns a DataSet with tables TblClient, TblBillFirst, TblLedger, TblHold and
        /// TblReportNote when vREPORTOUTPUTTYPE is one of the listed output types, and an empty
        /// DataSet otherwise. vDFROMDATE..vDTODATE bound the bill dates, and
        /// vDLDSTARTDATE..vDLDENDDATE bound the ledger and transaction dates. vdFromHoldingdate and
        /// vdToHoldingdate pick the opening and closing holding snapshots, and vDENDDATE closes the
        /// bill window for the ledger placeholder rows. On failure lcErrorMessage is set and the
        /// exception is rethrown, so callers must catch it.
        /// </summary>
        public DataSet GetCombBillReport(int vFIRMNUMBER, string vSortOrder, string vBRANCHCODE, string vGROUPCODE,
            string vFROMFAMILYCODE, string vTOFAMILYCODE, string vFROMCLIENTNAME, string vTOCLIENTNAME, bool vIsALPHA,
            string vFROMCLIENTID, string vTOCLIENTID, bool vIsCODE, string vUDSClients, bool vIsNONE, string vBranchLogin,
            string vFINANCIALYEAR, string vLoginName, string vREPORTOUTPUTTYPE, string vFormnm,
            DateTime vDLDSTARTDATE,DateTime vDLDENDDATE, DateTime vDFROMDATE, DateTime vDTODATE, DateTime vdFromHoldingdate, DateTime vdToHoldingdate,
            DateTime vDENDDATE, Boolean vIsGst,ref string lcErrorMessage,bool lbReturnError = false)
        {
            DataSet loDataSet = null;
            DbCommand loDbCommand = null;

            // AND-fragment of client filters, left empty when no filter is given. Every piece
            // starts with " And " so it can follow any existing WHERE condition, and every piece
            // refers to Tblclmast, so each query it is appended to must have tblclmast in scope at
            // that point.
            string lnWhereCls = string.Empty;
            // ORDER BY text used only by the client query. The bill, ledger and holding queries
            // carry their own fixed ordering.
            string lnOrderCls = string.Empty;
            // Table names for the five cursor results, given in cursor order.
            string[] lcDataTable = null;
            // Client header query: one row per client, with address pieces, holder names, status
            // texts and the opening ledger balance.
            StringBuilder lnSB = null;
            // Bill breakdown query: one row per client for each charge head whose total passes
            // that head's HAVING test.
            StringBuilder lnSB1 = null;
            // Holding statement query: an opening snapshot, transaction rows and a closing
            // snapshot per client and ISIN.
            StringBuilder lnHoldsql = null;
            // Ledger query: the period entries per client, plus one summary row and placeholder
            // rows.
            StringBuilder lnLedgersql = null;
            // Report note query. It is the only query that takes no client filter.
            string lnNoteSql = string.Empty;

            try
            {
                // All builders are created inside the try, so a failure at any step goes through
                // the catch below and sets lcErrorMessage.
                loDataSet = new DataSet ();
                lnSB = new StringBuilder ();
                lnSB1 = new StringBuilder();
                lnHoldsql = new StringBuilder ();
                lnLedgersql = new StringBuilder();
              
            // Maps the sort choice to an ORDER BY on columns of the client query's select list.
            // The match is exact and case-sensitive, so "bo name" or a null vSortOrder falls to
            // the default. For example, "Pin+Bo Id" yields " Order by CCLIENTPINCODE,cclientboid".
            // Every choice ends with cclientboid, so clients with equal names, branches or pin
            // codes still come out in a fixed order.
            switch (vSortOrder){
                case "Bo Name":
                    lnOrderCls += " Order by cclientname,cclientboid";
                    break;
                case "Bo Id":
                    lnOrderCls += " Order by cclientboid ";
                    break;
                case "Br. Name+Bo Name":
                    lnOrderCls += " Order by cbranchname,cclientname,cclientboid";
                    break;
                case "Br. Name+Bo Id":
                    lnOrderCls += " Order by cbranchname,cclientboid";
                    break;
                case "Br. Name+Family Name+Bo Name":
                    lnOrderCls += " Order by cbranchname,cfamilyname,cclientname,cclientboid";
                    break;
                case "Br. Name+Family Name+Bo Id":
                    lnOrderCls += " Order by cbranchname,cfamilyname,cclientboid";
                    break;
                case "Pin+Bo Id":
                    lnOrderCls += " Order by CCLIENTPINCODE,cclientboid";
                    break;
                case "Pin+Bo Name":
                    lnOrderCls += " Order by CCLIENTPINCODE,cclientname,cclientboid";
                    break;
                case "Pin+Br. Name+Bo Id":
                    lnOrderCls += " Order by CCLIENTPINCODE,cbranchname,cclientboid";
                    break;
                case "Pin+Br. Name+Bo Name":
                    lnOrderCls += " Order by CCLIENTPINCODE,cbranchname,cclientname,cclientboid";
                    break;
                case "Pin+Br. Name+Family Name+Bo Id":
                    lnOrderCls += " Order by CCLIENTPINCODE,cbranchname,cfamilyname,cclientboid";
                    break;
                case "Pin+Br. Name+Family Name+Bo Name":
                    lnOrderCls += " Order by CCLIENTPINCODE,cbranchname,cfamilyname,cclientname,cclientboid";
                    break;
                default:
                    // The default names the table with the column. The other choices use bare
                    // column names from the DISTINCT select list.
                    lnOrderCls += " Order By tblclmast.cclientboid ";
                    break;
            }

            // Each text filter doubles its single quotes and is then placed between quotes, so a
            // value such as AB'1 becomes 'AB''1' and stays one SQL string literal. Whitespace-only
            // values count as absent and add nothing.
            if (!string.IsNullOrWhiteSpace(vBRANCHCODE))
            {
                lnWhereCls += string.Format(" And Tblclmast.Cbranchcode = '{0}' ", vBRANCHCODE.Replace("'", "''"));
            }

            if (!string.IsNullOrWhiteSpace(vGROUPCODE))
            {
                lnWhereCls += string.Format(" And Tblclmast.CGROUPCODE = '{0}' ", vGROUPCODE.Replace("'", "''"));
            }

            // A range filter is applied only when both ends are given, and one end alone adds
            // nothing. The bitwise & evaluates both sides, which causes no error here because
            // IsNullOrWhiteSpace accepts null. The pair of bounds is wrapped in parentheses so it
            // stays grouped when ANDed with other filters.
            if (!string.IsNullOrWhiteSpace(vFROMFAMILYCODE) & !string.IsNullOrWhiteSpace(vTOFAMILYCODE))
            {
                lnWhereCls += string.Format(" And (Tblclmast.Cfamilycode >= '{0}' ", vFROMFAMILYCODE.Replace("'", "''"));
                lnWhereCls += string.Format(" And Tblclmast.Cfamilycode <= '{0}' )", vTOFAMILYCODE.Replace("'", "''"));
            }

            // The name range also needs vIsALPHA; with the flag off, given names are ignored. The
            // column is trimmed in the database but the bound values are not, so a leading space
            // in vFROMCLIENTNAME is compared exactly as typed.
            if (!string.IsNullOrWhiteSpace(vFROMCLIENTNAME) & !string.IsNullOrWhiteSpace(vTOCLIENTNAME))
            {
                if (vIsALPHA)
                {
                    lnWhereCls += string.Format(" And (trim(Tblclmast.cClientname) >= '{0}' ", vFROMCLIENTNAME.Replace("'", "''"));
                    lnWhereCls += string.Format(" And trim(Tblclmast.cClientname) <= '{0}' )", vTOCLIENTNAME.Replace("'", "''"));
                }
            }

            // The ID range likewise needs vIsCODE. The name and ID ranges can both apply at once,
            // and a client must then fall inside both.
            if (!string.IsNullOrWhiteSpace(vFROMCLIENTID) & !string.IsNullOrWhiteSpace(vTOCLIENTID))
            {
                if (vIsCODE)
                {
                    lnWhereCls += string.Format(" And (Tblclmast.Cclientboid >= '{0}' ", vFROMCLIENTID.Replace("'", "''"));
                    lnWhereCls += string.Format(" And Tblclmast.Cclientboid <= '{0}' )", vTOCLIENTID.Replace("'", "''"));
                }
            }

            // The listed-client filter is normalised by QuoteClientList into a parenthesised,
            // quoted IN list. It is ANDed with the ranges above, so a client must pass every
            // filter that was given.
            if (!string.IsNullOrWhiteSpace(vUDSClients))
            {
                lnWhereCls += string.Format(" And  Tblclmast.Cclientboid in {0} ", QuoteClientList(vUDSClients));
            }

            // DISTINCT is needed because the FROM list inner-joins tblbillsummary, which gives one
            // row per bill in the date range. Without it, a client with three bills in the window
            // would appear three times.
            lnSB.AppendFormat(" Select  distinct tblclmast.Nfirmnumber,tblclmast.Cclientboid,CclientName, ");
            lnSB.AppendFormat(" tblcldetails.Cclientaddress1,tblcldetails.Cclientaddress2,tblcldetails.Cclientaddress3,tblcldetails.CCLIENTPINCODE,");
            // decode over nvl turns a missing city or state into an empty piece and a present one
            // into "value, ". Oracle treats '' as NULL, so nvl(x,'') stays NULL and decode's NULL
            // match picks the empty branch. Example: city X, no state, country Y and pin 123 give
            // "X, Y,  Pin : 123".
            lnSB.AppendFormat("decode(nvl(tblcldetails.cclientcity,''),'','',trim(nvl(tblcldetails.cclientcity,' '))||', ') || decode(nvl(tblcldetails.cclientstate,''),'','',trim(nvl(tblcldetails.cclientstate,' '))||', ')||trim(nvl(tblcldetails.cclientcountry,' ')) ||',  Pin : ' || trim(nvl(tblcldetails.cclientpincode,' ')) AS cclientcitystatPin, ");
            lnSB.AppendFormat("decode(nvl(tblcldetails.cclientcity,''),'','',trim(nvl(tblcldetails.cclientcity,' '))||', ') || 'Pin : ' || trim(nvl(tblcldetails.cclientpincode,' ')) AS cclientcityPin, ");
            lnSB.AppendFormat("decode(nvl(tblcldetails.cclientstate,''),'','',trim(nvl(tblcldetails.cclientstate,' '))||', ')||trim(nvl(tblcldetails.cclientcountry,' '))  AS cclientstatecountry, ");
            // The phone and fax labels appear only when their value is present. With only a fax
            // number F, the column is " Fax :  F".
            lnSB.AppendFormat("decode(nvl(tblcldetails.CCLIENTTELEPHONENO,''),'','','Tel No. '||trim(nvl(tblcldetails.CCLIENTTELEPHONENO,' '))) || decode(nvl(tblcldetails.CCLIENTFAXNO,''),'','',' Fax :  '||trim(nvl(tblcldetails.CCLIENTFAXNO,' '))) as CCLIENTPHONEFAXNO , ");
            lnSB.AppendFormat(" tblcustcategory.Ccustomercategory,tbldpstatus.Cdpstatusdescription,tblbrmast.cbranchname,tblclmast.cbranchcode, ");
            lnSB.AppendFormat(" tblfamily.cfamilyname,citpannumber,tblcuststatus.ccustomerstatus as ccustomerstatus,tblcustsubstatus.ccustomerstatus as cCustomerSubStatus,CLDCLIENTCODE,tblclbackoffdetails.cemailaddresscc,tblclbackoffdetails.cemailaddressbcc,tblcldetails.CEMAILADDRESS, ");
            // Holder names are joined part by part with single spaces, and only the outer ends are
            // trimmed. A missing middle part therefore leaves a double space inside: title Mr,
            // first name A and last name B give "Mr A  B".
            lnSB.AppendFormat(" trim(trim(nvl(tblcuststholder.cshsuffix,''))||' '||trim(nvl(tblcuststholder.cshtitle,''))||' '||trim(nvl(tblcuststholder.cshfirstname,'')) ||' '|| trim(nvl(tblcuststholder.cshmiddlename,''))||' ' || trim(nvl(tblcuststholder.cshlastname,'')))  as cClientShName,");
            lnSB.AppendFormat(" trim(trim(nvl(tblcuststholder.cthsuffix,''))||' '||trim(nvl(tblcuststholder.cthtitle,''))||' '||trim(nvl(tblcuststholder.cthfirstname,''))||' '||trim(nvl(tblcuststholder.cthmiddlename,''))||' '||trim(nvl(tblcuststholder.cthlastname,''))) as cClientThName,  ");
            // tbltemp is outer-joined, so a client with no qualifying ledger rows gets NULL, which
            // nvl turns into an opening of 0. The service state falls back to the branch state
            // when the client's own value is null, and also when it is all blanks, because
            // Oracle's trim of spaces yields NULL.
            lnSB.AppendFormat(" nvl(tbltemp.opening,0) as nopening,coalesce(trim(tblcldetails.cclientservicestate),trim(tblbrmast.cbranchstate)) as cclientservicestate,tblcldetails.cclientgstno ");
            lnSB.AppendFormat(" From tblclmast,tblcldetails,tblfamily,tblbrmast,tbldpstatus,tblcustcategory, ");
            lnSB.AppendFormat(" tblcuststholder, tblcuststatus,tblcustsubstatus,tblclbackoffdetails,tblbillsummary, ");
            // The inline view tbltemp sums debit minus credit per firm and account in the given
            // financial year. It takes entries dated before vDLDSTARTDATE, plus entries with entry
            // code 1 in that year whatever their date. Example: debits of 1000 and credits of 250
            // before the start give an opening of 750.
            lnSB.AppendFormat("(" +
                             "  select sum(nledgerdebitamt - nledgercreditamt) as opening,tblledger.nfirmnumber, tblledger.caccountcode ");
            // vFIRMNUMBER is an int and is written as a bare number, so no quoting is involved
            // wherever it appears.
            lnSB.AppendFormat("  From tblledger, TBLCLMAST  Where tblledger.nfirmnumber = {0} ", vFIRMNUMBER);
            lnSB.AppendFormat("  and tblledger.nfirmnumber = tblclmast.nfirmnumber ");
            lnSB.AppendFormat("  and tblledger.caccountcode = tblclmast.cclientboid ");
            // A null financial year is replaced by an empty string before Replace is called, so
            // the call never sees null.
            lnSB.AppendFormat("  and cfinancialyear = '{0}' ", (vFINANCIALYEAR ?? string.Empty).Replace("'", "''"));
            lnSB.AppendFormat("  and (dledgerdate < to_date('{0}', 'dd/mm/yyyy') or (cfinancialyear = '{1}' and nentrycode = 1)) ", vDLDSTARTDATE.ToString("dd/MM/yyyy"), (vFINANCIALYEAR ?? string.Empty).Replace("'", "''"));
            // This EXISTS lists its own tblbillsummary and tblclmast, so the filter text appended
            // below binds to that inner tblclmast and not to the ledger row being summed. The
            // outer WHERE later applies the same filter to the joined client as well.
            lnSB.AppendFormat("  and exists (select 'x' from  tblbillsummary,tblclmast where ");
            lnSB.AppendFormat("  tblbillsummary.nfirmnumber={0} ", vFIRMNUMBER);
            lnSB.AppendFormat("  and tblbillsummary.cclientboid=tblclmast.cclientboid ");
            lnSB.AppendFormat("  and tblbillsummary.nfirmnumber=tblclmast.nfirmnumber ");
            // Dates are written with the dd/MM/yyyy pattern to match the to_date mask. The bill
            // window here is vDFROMDATE..vDTODATE, both ends inclusive.
            lnSB.AppendFormat("  And (Dbilldate >= to_date('{0}', 'dd/mm/yyyy') And Dbilldate <= to_date('{1}', 'dd/mm/yyyy'))   ", 
                                                                                vDFROMDATE.ToString("dd/MM/yyyy"), vDTODATE.ToString("dd/MM/yyyy"));
            if (!string.IsNullOrWhiteSpace(lnWhereCls))
            {
                lnSB.AppendFormat("{0}", lnWhereCls);
            }
            // Closes the EXISTS opened at the "(select" before the GROUP BY. The next line closes
            // the inline view opened at "(", so these parentheses must stay balanced if blocks are
            // edited.
            lnSB.AppendFormat(" ) ");
            lnSB.AppendFormat("  group by tblledger.nfirmnumber, tblledger.caccountcode) tbltemp    ");

            // Outer WHERE. Inner joins to details, family (matched on firm, family code and branch
            // code), branch, DP status and back-office details keep only clients that have all
            // these rows. The (+) joins keep clients that lack holder, category, status or
            // sub-status rows, and leave those columns NULL.
            lnSB.AppendFormat(" Where tblclmast.nFirmnumber = {0} ", vFIRMNUMBER);
            lnSB.AppendFormat(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
            lnSB.AppendFormat(" and tblclmast.cclientboid = tblcldetails.cclientboid ");
            lnSB.AppendFormat(" and tblclmast.nfirmnumber = tblfamily.nfirmnumber ");
            lnSB.AppendFormat(" and tblclmast.cfamilycode = tblfamily.cfamilycode ");
            // AppendLine adds a line break where the other calls add none. This changes only the
            // layout of the SQL text, not its meaning.
            lnSB.AppendLine (" and tblclmast.cbranchcode = tblfamily.cbranchcode ");
            lnSB.AppendFormat(" and tblclmast.nfirmnumber = tblbrmast.nfirmnumber ");
            lnSB.AppendFormat(" and tblclmast.cbranchcode = tblbrmast.cbranchcode ");
            lnSB.AppendFormat(" AND tblclmast.cclientstatus = tbldpstatus.cdpstatus ");
            lnSB.AppendFormat(" and tblclmast.cclientboid = tblclbackoffdetails.cclientboid ");
            lnSB.AppendFormat(" and tblclmast.nfirmnumber = tblclbackoffdetails.nfirmnumber ");
            // Only clients whose back-office row has COMITBILL = 'N' reach the report. The holding
            // transaction blocks below apply the same test.
            lnSB.AppendFormat(" and tblclbackoffdetails.COMITBILL = 'N' ");
            lnSB.AppendFormat(" and tblclmast.nfirmnumber = tblcuststholder.nfirmnumber (+) ");
            lnSB.AppendFormat(" and tblclmast.cclientboid = tblcuststholder.cclientboid (+) ");
            lnSB.AppendFormat(" and tblcldetails.ncustomercategorycode = tblcustcategory.ncustomercategorycode(+) ");
            lnSB.AppendFormat(" and tblcldetails.ncustomerstatuscode = tblcuststatus.ncustomerstatuscode(+) ");
            lnSB.AppendFormat(" And tblcldetails.ncustomerstatuscode = tblcustsubstatus.ncustomerstatuscode(+) ");
            lnSB.AppendFormat(" And tblcldetails.nbosubstatus =tblcustsubstatus.ncustomersubstatuscode(+) ");
            lnSB.AppendFormat(" and tblcldetails.ncustomerproductno = tblcustsubstatus.ncustomerproductno(+) ");
            // The bill join uses the same date window as the EXISTS above, so only clients with at
            // least one bill from vDFROMDATE to vDTODATE appear.
            lnSB.AppendFormat(" and tblclmast.nfirmnumber = tblbillsummary.nfirmnumber ");
            lnSB.AppendFormat(" and tblclmast.cclientboid = tblbillsummary.cclientboid ");
            lnSB.AppendFormat(" and (tblbillsummary.dbilldate>=to_date('{0}','dd/mm/yyyy') and tblbillsummary.dbilldate<=to_date('{1}','dd/mm/yyyy')) ", 
                                                                            vDFROMDATE.ToString("dd/MM/yyyy"), vDTODATE.ToString("dd/MM/yyyy"));
            lnSB.AppendFormat(" and tblclmast.nfirmnumber = tbltemp.nfirmnumber(+) ");
            lnSB.AppendFormat(" and tblclmast.cclientboid = tbltemp.caccountcode(+) ");

            // The filter goes after all joins and before ORDER BY, which must remain the last
            // clause.
            if (!string.IsNullOrWhiteSpace(lnWhereCls))
            {
                lnSB.AppendFormat("{0}", lnWhereCls);
            }

            if (!string.IsNullOrWhiteSpace(lnOrderCls))
            {
                lnSB.AppendFormat("{0}", lnOrderCls);
            }

              // Each block of this UNION ALL yields one row per client for one charge head,
              // labelled by CFEESDESCRIPTION, with a fixed norder and the head's sum over the
              // client's bills in the date range. All blocks share the same column list and order,
              // as UNION ALL requires, and the same joins to client, details and branch.
              lnSB1.AppendFormat("  Select tblBillsummary.nFirmnumber,tblBillsummary.cClientboid,tblclmast.cclientname As Cclientname,     ");
                // nvl makes null charges count as 0. HAVING > 0 drops clients whose total is zero,
                // so a head with nothing billed prints no line.
                lnSB1.AppendFormat("  'Documentation charges' As CFEESDESCRIPTION, sum(nvl(ndocchg, 0)) as NBillAmt, 1 as norder,     ");
                lnSB1.AppendFormat("  tblbrmast.cbranchname, tblcldetails.CCLIENTPINCODE,tblclmast.CLDCLIENTCODE                  ");
                lnSB1.AppendFormat("  From tblBillsummary, tblclmast, tblcldetails, tblbrmast ");
                lnSB1.AppendFormat("  Where tblBillsummary.nFirmnumber = {0} ", vFIRMNUMBER);
                lnSB1.AppendFormat("  and tblbillsummary.nfirmnumber = tblclmast.nfirmnumber ");
                lnSB1.AppendFormat("  and tblbillsummary.cclientboid = tblclmast.cclientboid ");
                lnSB1.AppendFormat("  and tblclmast.nfirmnumber = tblcldetails.nfirmnumber   ");
                lnSB1.AppendFormat("  and tblclmast.cclientboid = tblcldetails.cclientboid   ");
                lnSB1.AppendFormat("  and tblclmast.nfirmnumber = tblbrmast.nfirmnumber      ");
                lnSB1.AppendFormat("  and tblclmast.cbranchcode = tblbrmast.cbranchcode      ");
                lnSB1.AppendFormat("  And (Dbilldate >= to_date('{0}', 'dd/mm/yyyy') And Dbilldate <= to_date('{1}', 'dd/mm/yyyy'))  ",
                                                                            vDFROMDATE.ToString("dd/MM/yyyy"), vDTODATE.ToString("dd/MM/yyyy"));

                // In every block the client filter goes after the date condition and before GROUP
                // BY. A fragment starting with " And " cannot follow GROUP BY.
                if (!string.IsNullOrWhiteSpace(lnWhereCls))
                {
                    lnSB1.AppendFormat("{0}", lnWhereCls);
                }

                lnSB1.AppendFormat("  Group by tblbillsummary.Nfirmnumber,tblbillsummary.Cclientboid, tblclmast.cclientname,  tblbrmast.cbranchname, ");
                lnSB1.AppendFormat("  tblcldetails.CCLIENTPINCODE,tblclmast.CLDCLIENTCODE  ");
                lnSB1.AppendFormat("  having sum(nvl(ndocchg, 0)) > 0  ");
                lnSB1.AppendFormat("  Union All  ");
                lnSB1.AppendFormat("  Select tblBillsummary.nFirmnumber, tblBillsummary.cClientboid,tblclmast.cclientname As Cclientname,               ");
                // Transaction charges here add ncdslchg and ncourierchg for each bill. With an nvl
                // on each term, a null courier charge still lets the ncdslchg amount count, for
                // example 5 + null gives 5.
                lnSB1.AppendFormat("  'Transaction Charges' As CFEESDESCRIPTION,sum(nvl(ncdslchg, 0) + nvl(ncourierchg, 0)) as NBillAmt,2 as norder,  ");
                lnSB1.AppendFormat("  tblbrmast.cbranchname,tblcldetails.CCLIENTPINCODE, tblclmast.CLDCLIENTCODE                                       ");
                lnSB1.AppendFormat("  From tblBillsummary, tblclmast, tblcldetails, tblbrmast      ");
                lnSB1.AppendFormat("  Where tblBillsummary.nFirmnumber = {0} ", vFIRMNUMBER);
                lnSB1.AppendFormat("  and tblbillsummary.nfirmnumber = tblclmast.nfirmnumber ");
                lnSB1.AppendFormat("  and tblbillsummary.cclientboid = tblclmast.cclientboid ");
                lnSB1.AppendFormat("  and tblclmast.nfirmnumber = tblcldetails.nfirmnumber   ");
                lnSB1.AppendFormat("  and tblclmast.cclientboid = tblcldetails.cclientboid   ");
                lnSB1.AppendFormat("  and tblclmast.nfirmnumber = tblbrmast.nfirmnumber      ");
                lnSB1.AppendFormat("  and tblclmast.cbranchcode = tblbrmast.cbranchcode      ");
                lnSB1.AppendFormat("  And (Dbilldate >= to_date('{0}', 'dd/mm/yyyy') And Dbilldate <= to_date('{1}', 'dd/mm/yyyy')) ",
                                                                            vDFROMDATE.ToString("dd/MM/yyyy"), vDTODATE.ToString("dd/MM/yyyy"));

                if (!string.IsNullOrWhiteSpace(lnWhereCls))
                {
                    lnSB1.AppendFormat("{0}", lnWhereCls);
                }

                lnSB1.AppendFormat("  Group by tblbillsummary.Nfirmnumber,tblbillsummary.Cclientboid, tblclmast.cclientname,tblbrmast.cbranchname,");
                lnSB1.AppendFormat("  tblcldetails.CCLIENTPINCODE, tblclmast.CLDCLIENTCODE    ");
                lnSB1.AppendFormat("  having sum(nvl(ncdslchg, 0) + nvl(ncourierchg, 0)) > 0  ");
                lnSB1.AppendFormat("  Union All  ");
                lnSB1.AppendFormat("  Select tblBillsummary.nFirmnumber, tblBillsummary.cClientboid,tblclmast.cclientname As Cclientname,                     ");
                // sum(namcchg) has no nvl, so null rows are skipped. If every row is null the sum
                // is NULL, NULL > 0 is not true, and the row is dropped just as it would be for a
                // zero total.
                lnSB1.AppendFormat("  'AMC Charges' As CFEESDESCRIPTION,sum(namcchg) as NBillAmt, 3 as norder,                                       ");
                lnSB1.AppendFormat("  tblbrmast.cbranchname,tblcldetails.CCLIENTPINCODE,tblclmast.CLDCLIENTCODE  ");
                lnSB1.AppendFormat("  From tblBillsummary, tblclmast, tblcldetails, tblbrmast                " );
                lnSB1.AppendFormat("  Where tblBillsummary.nFirmnumber = {0} ", vFIRMNUMBER);
                lnSB1.AppendFormat("  and tblbillsummary.nfirmnumber = tblclmast.nfirmnumber ");
                lnSB1.AppendFormat("  and tblbillsummary.cclientboid = tblclmast.cclientboid ");
                lnSB1.AppendFormat("  and tblclmast.nfirmnumber = tblcldetails.nfirmnumber   ");
                lnSB1.AppendFormat("  and tblclmast.cclientboid = tblcldetails.cclientboid   ");
                lnSB1.AppendFormat("  and tblclmast.nfirmnumber = tblbrmast.nfirmnumber      ");
                lnSB1.AppendFormat("  and tblclmast.cbranchcode = tblbrmast.cbranchcode      ");
                lnSB1.AppendFormat("  And (Dbilldate >= to_date('{0}', 'dd/mm/yyyy') And Dbilldate <= to_date('{1}', 'dd/mm/yyyy'))",
                                                                            vDFROMDATE.ToString("dd/MM/yyyy"), vDTODATE.ToString("dd/MM/yyyy"));

                if (!string.IsNullOrWhiteSpace(lnWhereCls))
                {
                    lnSB1.AppendFormat("{0}", lnWhereCls);
                }
                
                lnSB1.AppendFormat("  Group by tblbillsummary.Nfirmnumber,tblbillsummary.Cclientboid,tblclmast.cclientname,tblbrmast.cbranchname,   ");
                lnSB1.AppendFormat("  tblcldetails.CCLIENTPINCODE,tblclmast.CLDCLIENTCODE ");
                lnSB1.AppendFormat("  having sum(namcchg) > 0  ");
                lnSB1.AppendFormat("  Union All   ");
                lnSB1.AppendFormat("  Select tblBillsummary.nFirmnumber,tblBillsummary.cClientboid,tblclmast.cclientname As Cclientname,             ");
                // The blocks with norder 4 to 14 follow the same pattern, each over one tax or
                // duty column. A new head needs its own block with the same column list and an
                // norder that places it in the intended print position.
                lnSB1.AppendFormat("  'Service Tax' As CFEESDESCRIPTION,sum(nservicetax) as NBillAmt,4 as norder,  ");
                lnSB1.AppendFormat("  tblbrmast.cbranchname,tblcldetails.CCLIENTPINCODE,tblclmast.CLDCLIENTCODE    ");
                lnSB1.AppendFormat("  From tblBillsummary, tblclmast, tblcldetails, tblbrmast  ");
                lnSB1.AppendFormat("  Where tblBillsummary.nFirmnumber = {0} ", vFIRMNUMBER);
                lnSB1.AppendFormat("  and tblbillsummary.nfirmnumber = tblclmast.nfirmnumber  ");
                lnSB1.AppendFormat("  and tblbillsummary.cclientboid = tblclmast.cclientboid  ");
                lnSB1.AppendFormat("  and tblclmast.nfirmnumber = tblcldetails.nfirmnumber    ");
                lnSB1.AppendFormat("  and tblclmast.cclientboid = tblcldetails.cclientboid    ");
                lnSB1.AppendFormat("  and tblclmast.nfirmnumber = tblbrmast.nfirmnumber       ");
                lnSB1.AppendFormat("  and tblclmast.cbranchcode = tblbrmast.cbranchcode       ");
                lnSB1.AppendFormat("  And (Dbilldate >= to_date('{0}', 'dd/mm/yyyy') And Dbilldate <= to_date('{1}', 'dd/mm/yyyy')) ",
                                                                             vDFROMDATE.ToString("dd/MM/yyyy"), vDTODATE.ToString("dd/MM/yyyy"));
                if (!string.IsNullOrWhiteSpace(lnWhereCls))
                {
                    lnSB1.AppendFormat("{0}", lnWhereCls);
                }

                lnSB1.AppendFormat("  Group by tblbillsummary.Nfirmnumber,tblbillsummary.Cclientboid,tblclmast.cclientname,tblbrmast.cbranchname,   ");
                lnSB1.AppendFormat("  tblcldetails.CCLIENTPINCODE,tblclmast.CLDCLIENTCODE    ");
                lnSB1.AppendFormat("  having sum(nservicetax) > 0  ");
                lnSB1.AppendFormat("  Union All  ");
                lnSB1.AppendFormat("  Select tblBillsummary.Nfirmnumber,tblBillsummary.Cclientboid,tblclmast.cclientname As Cclientname,  ");
                lnSB1.AppendFormat("  'Education Service Tax' As CFEESDESCRIPTION,sum(nservicetaxII) as NBillAmt, 5 as norder,");
                lnSB1.AppendFormat("  tblbrmast.cbranchname,tblcldetails.CCLIENTPINCODE,tblclmast.CLDCLIENTCODE ");
                lnSB1.AppendFormat("  From tblBillsummary, tblclmast, tblcldetails, tblbrmast  " );
                lnSB1.AppendFormat("  Where tblBillsummary.nFirmnumber ={0}", vFIRMNUMBER);
                lnSB1.AppendFormat("  and tblbillsummary.nfirmnumber = tblclmast.nfirmnumber  ");
                lnSB1.AppendFormat("  and tblbillsummary.cclientboid = tblclmast.cclientboid  ");
                lnSB1.AppendFormat("  and tblclmast.nfirmnumber = tblcldetails.nfirmnumber    ");
                lnSB1.AppendFormat("  and tblclmast.cclientboid = tblcldetails.cclientboid    ");
                lnSB1.AppendFormat("  and tblclmast.nfirmnumber = tblbrmast.nfirmnumber       ");
                lnSB1.AppendFormat("  and tblclmast.cbranchcode = tblbrmast.cbranchcode       ");
                lnSB1.AppendFormat("  And (Tblbillsummary.dbilldate >= to_date('{0}', 'dd/mm/yyyy') And Tblbillsummary.dbilldate <= to_date('{1}', 'dd/mm/yyyy'))  ",
                                                                             vDFROMDATE.ToString("dd/MM/yyyy"), vDTODATE.ToString("dd/MM/yyyy"));
                if (!string.IsNullOrWhiteSpace(lnWhereCls))
                {
                    lnSB1.AppendFormat("{0}", lnWhereCls);
                }
                
                lnSB1.AppendFormat("  Group by tblbillsummary.Nfirmnumber,tblbillsummary.Cclientboid,tblclmast.cclientname,tblbrmast.cbranchname, ");
                lnSB1.AppendFormat("  tblcldetails.CCLIENTPINCODE,tblclmast.CLDCLIENTCODE ");
                lnSB1.AppendFormat("  having sum(nservicetaxII) > 0 ");
                lnSB1.AppendFormat("  Union All ");
                lnSB1.AppendFormat("  Select tblBillsummary.nFirmnumber,tblBillsummary.cClientboid,tblclmast.cclientname As Cclientname, ");
                lnSB1.AppendFormat("  'Primary education service tax' As CFEESDESCRIPTION,sum(nservicetaxIII) as NBillAmt, 6 as norder, ");
                lnSB1.AppendFormat("  tblbrmast.cbranchname,tblcldetails.CCLIENTPINCODE,tblclmast.CLDCLIENTCODE ");
                lnSB1.AppendFormat("  From tblBillsummary, tblclmast, tblcldetails, tblbrmast ");
                lnSB1.AppendFormat("  Where tblBillsummary.nFirmnumber = {0} ", vFIRMNUMBER);
                lnSB1.AppendFormat("  and tblbillsummary.nfirmnumber = tblclmast.nfirmnumber ");
                lnSB1.AppendFormat("  and tblbillsummary.cclientboid = tblclmast.cclientboid ");
                lnSB1.AppendFormat("  and tblclmast.nfirmnumber = tblcldetails.nfirmnumber   ");
                lnSB1.AppendFormat("  and tblclmast.cclientboid = tblcldetails.cclientboid   ");
                lnSB1.AppendFormat("  and tblclmast.nfirmnumber = tblbrmast.nfirmnumber      ");
                lnSB1.AppendFormat("  and tblclmast.cbranchcode = tblbrmast.cbranchcode      ");
                lnSB1.AppendFormat("  And (Dbilldate >= to_date('{0}', 'dd/mm/yyyy') And Dbilldate <= to_date('{1}', 'dd/mm/yyyy') ) ",
                                                                             vDFROMDATE.ToString("dd/MM/yyyy"), vDTODATE.ToString("dd/MM/yyyy"));
                if (!string.IsNullOrWhiteSpace(lnWhereCls))
                {
                    lnSB1.AppendFormat("{0}", lnWhereCls);
                }
                
                lnSB1.AppendFormat("  Group by tblbillsummary.Nfirmnumber,tblbillsummary.Cclientboid,tblclmast.cclientname,tblbrmast.cbranchname,                                ");
                lnSB1.AppendFormat("  tblcldetails.CCLIENTPINCODE,tblclmast.CLDCLIENTCODE  ");
                lnSB1.AppendFormat("  having sum(nservicetaxIII) > 0 ");
                lnSB1.AppendFormat("  Union All ");
                lnSB1.AppendFormat("  Select tblBillsummary.nFirmnumber,tblBillsummary.cClientboid,tblclmast.cclientname As Cclientname, ");
                lnSB1.AppendFormat("  'Swachha Barat service tax' As CFEESDESCRIPTION,sum(nservicetaxIV) as NBillAmt, 7 as norder, ");
                lnSB1.AppendFormat("  tblbrmast.cbranchname,tblcldetails.CCLIENTPINCODE,tblclmast.CLDCLIENTCODE ");
                lnSB1.AppendFormat("  From tblBillsummary, tblclmast, tblcldetails, tblbrmast ");
                lnSB1.AppendFormat("  Where tblBillsummary.nFirmnumber = {0} ", vFIRMNUMBER);
                lnSB1.AppendFormat("  and tblbillsummary.nfirmnumber = tblclmast.nfirmnumber ");
                lnSB1.AppendFormat("  and tblbillsummary.cclientboid = tblclmast.cclientboid ");
                lnSB1.AppendFormat("  and tblclmast.nfirmnumber = tblcldetails.nfirmnumber   ");
                lnSB1.AppendFormat("  and tblclmast.cclientboid = tblcldetails.cclientboid   ");
                lnSB1.AppendFormat("  and tblclmast.nfirmnumber = tblbrmast.nfirmnumber      ");
                lnSB1.AppendFormat("  and tblclmast.cbranchcode = tblbrmast.cbranchcode      ");
                lnSB1.AppendFormat("  And (Dbilldate >= to_date('{0}', 'dd/mm/yyyy') And Dbilldate <= to_date('{1}', 'dd/mm/yyyy') ) ",
                                                                             vDFROMDATE.ToString("dd/MM/yyyy"), vDTODATE.ToString("dd/MM/yyyy"));
                if (!string.IsNullOrWhiteSpace(lnWhereCls))
                {
                    lnSB1.AppendFormat("{0}", lnWhereCls);
                }
                
                lnSB1.AppendFormat("  Group by tblbillsummary.Nfirmnumber,tblbillsummary.Cclientboid,tblclmast.cclientname,tblbrmast.cbranchname,                                ");
                lnSB1.AppendFormat("  tblcldetails.CCLIENTPINCODE,tblclmast.CLDCLIENTCODE  ");
                lnSB1.AppendFormat("  having sum(nservicetaxIV) > 0 ");
                lnSB1.AppendFormat("  Union All ");
                lnSB1.AppendFormat("  Select tblBillsummary.nFirmnumber,tblBillsummary.cClientboid,tblclmast.cclientname As Cclientname, ");
                lnSB1.AppendFormat("  'Krushi Kalyan Search tax' As CFEESDESCRIPTION,sum(nservicetaxV) as NBillAmt, 8 as norder, ");
                lnSB1.AppendFormat("  tblbrmast.cbranchname,tblcldetails.CCLIENTPINCODE,tblclmast.CLDCLIENTCODE ");
                lnSB1.AppendFormat("  From tblBillsummary, tblclmast, tblcldetails, tblbrmast ");
                lnSB1.AppendFormat("  Where tblBillsummary.nFirmnumber = {0} ", vFIRMNUMBER);
                lnSB1.AppendFormat("  and tblbillsummary.nfirmnumber = tblclmast.nfirmnumber ");
                lnSB1.AppendFormat("  and tblbillsummary.cclientboid = tblclmast.cclientboid ");
                lnSB1.AppendFormat("  and tblclmast.nfirmnumber = tblcldetails.nfirmnumber   ");
                lnSB1.AppendFormat("  and tblclmast.cclientboid = tblcldetails.cclientboid   ");
                lnSB1.AppendFormat("  and tblclmast.nfirmnumber = tblbrmast.nfirmnumber      ");
                lnSB1.AppendFormat("  and tblclmast.cbranchcode = tblbrmast.cbranchcode      ");
                lnSB1.AppendFormat("  And (Dbilldate >= to_date('{0}', 'dd/mm/yyyy') And Dbilldate <= to_date('{1}', 'dd/mm/yyyy') ) ",
                                                                             vDFROMDATE.ToString("dd/MM/yyyy"), vDTODATE.ToString("dd/MM/yyyy"));
                if (!string.IsNullOrWhiteSpace(lnWhereCls))
                {
                    lnSB1.AppendFormat("{0}", lnWhereCls);
                }
                
                lnSB1.AppendFormat("  Group by tblbillsummary.Nfirmnumber,tblbillsummary.Cclientboid,tblclmast.cclientname,tblbrmast.cbranchname,                                ");
                lnSB1.AppendFormat("  tblcldetails.CCLIENTPINCODE,tblclmast.CLDCLIENTCODE  ");
                lnSB1.AppendFormat("  having sum(nservicetaxV) > 0 ");
                lnSB1.AppendFormat("  Union All   ");
                lnSB1.AppendFormat("  Select tblBillsummary.nFirmnumber,tblBillsummary.cClientboid,tblclmast.cclientname As Cclientname,             ");
                // The GST heads CGST, SGST, IGST and UGST take norder 9 to 12. As with the other
                // heads, a client only gets a line for those with a positive total.
                lnSB1.AppendFormat("  'CGST Tax' As CFEESDESCRIPTION,sum(Ncgststax) as NBillAmt,9 as norder,  ");
                lnSB1.AppendFormat("  tblbrmast.cbranchname,tblcldetails.CCLIENTPINCODE,tblclmast.CLDCLIENTCODE    ");
                lnSB1.AppendFormat("  From tblBillsummary, tblclmast, tblcldetails, tblbrmast  ");
                lnSB1.AppendFormat("  Where tblBillsummary.nFirmnumber = {0} ", vFIRMNUMBER);
                lnSB1.AppendFormat("  and tblbillsummary.nfirmnumber = tblclmast.nfirmnumber  ");
                lnSB1.AppendFormat("  and tblbillsummary.cclientboid = tblclmast.cclientboid  ");
                lnSB1.AppendFormat("  and tblclmast.nfirmnumber = tblcldetails.nfirmnumber    ");
                lnSB1.AppendFormat("  and tblclmast.cclientboid = tblcldetails.cclientboid    ");
                lnSB1.AppendFormat("  and tblclmast.nfirmnumber = tblbrmast.nfirmnumber       ");
                lnSB1.AppendFormat("  and tblclmast.cbranchcode = tblbrmast.cbranchcode       ");
                lnSB1.AppendFormat("  And (Dbilldate >= to_date('{0}', 'dd/mm/yyyy') And Dbilldate <= to_date('{1}', 'dd/mm/yyyy')) ",
                                                                             vDFROMDATE.ToString("dd/MM/yyyy"), vDTODATE.ToString("dd/MM/yyyy"));
                if (!string.IsNullOrWhiteSpace(lnWhereCls))
                {
                    lnSB1.AppendFormat("{0}", lnWhereCls);
                }
                
                lnSB1.AppendFormat("  Group by tblbillsummary.Nfirmnumber,tblbillsummary.Cclientboid,tblclmast.cclientname,tblbrmast.cbranchname,   ");
                lnSB1.AppendFormat("  tblcldetails.CCLIENTPINCODE,tblclmast.CLDCLIENTCODE    ");
                lnSB1.AppendFormat("  having sum(Ncgststax) > 0  ");
                lnSB1.AppendFormat("  Union All   ");
                lnSB1.AppendFormat("  Select tblBillsummary.nFirmnumber,tblBillsummary.cClientboid,tblclmast.cclientname As Cclientname,             ");
                lnSB1.AppendFormat("  'SGST Tax' As CFEESDESCRIPTION,sum(Nsgststax) as NBillAmt,10 as norder,  ");
                lnSB1.AppendFormat("  tblbrmast.cbranchname,tblcldetails.CCLIENTPINCODE,tblclmast.CLDCLIENTCODE    ");
                lnSB1.AppendFormat("  From tblBillsummary, tblclmast, tblcldetails, tblbrmast  ");
                lnSB1.AppendFormat("  Where tblBillsummary.nFirmnumber = {0} ", vFIRMNUMBER);
                lnSB1.AppendFormat("  and tblbillsummary.nfirmnumber = tblclmast.nfirmnumber  ");
                lnSB1.AppendFormat("  and tblbillsummary.cclientboid = tblclmast.cclientboid  ");
                lnSB1.AppendFormat("  and tblclmast.nfirmnumber = tblcldetails.nfirmnumber    ");
                lnSB1.AppendFormat("  and tblclmast.cclientboid = tblcldetails.cclientboid    ");
                lnSB1.AppendFormat("  and tblclmast.nfirmnumber = tblbrmast.nfirmnumber       ");
                lnSB1.AppendFormat("  and tblclmast.cbranchcode = tblbrmast.cbranchcode       ");
                lnSB1.AppendFormat("  And (Dbilldate >= to_date('{0}', 'dd/mm/yyyy') And Dbilldate <= to_date('{1}', 'dd/mm/yyyy')) ",
                                                                             vDFROMDATE.ToString("dd/MM/yyyy"), vDTODATE.ToString("dd/MM/yyyy"));
                if (!string.IsNullOrWhiteSpace(lnWhereCls))
                {
                    lnSB1.AppendFormat("{0}", lnWhereCls);
                }
                
                lnSB1.AppendFormat("  Group by tblbillsummary.Nfirmnumber,tblbillsummary.Cclientboid,tblclmast.cclientname,tblbrmast.cbranchname,   ");
                lnSB1.AppendFormat("  tblcldetails.CCLIENTPINCODE,tblclmast.CLDCLIENTCODE    ");
                lnSB1.AppendFormat("  having sum(Nsgststax) > 0  ");
                lnSB1.AppendFormat("  Union All   ");
                lnSB1.AppendFormat("  Select tblBillsummary.nFirmnumber,tblBillsummary.cClientboid,tblclmast.cclientname As Cclientname,             ");
                lnSB1.AppendFormat("  'IGST Tax' As CFEESDESCRIPTION,sum(Nigststax) as NBillAmt,11 as norder,  ");
                lnSB1.AppendFormat("  tblbrmast.cbranchname,tblcldetails.CCLIENTPINCODE,tblclmast.CLDCLIENTCODE    ");
                lnSB1.AppendFormat("  From tblBillsummary, tblclmast, tblcldetails, tblbrmast  ");
                lnSB1.AppendFormat("  Where tblBillsummary.nFirmnumber = {0} ", vFIRMNUMBER);
                lnSB1.AppendFormat("  and tblbillsummary.nfirmnumber = tblclmast.nfirmnumber  ");
                lnSB1.AppendFormat("  and tblbillsummary.cclientboid = tblclmast.cclientboid  ");
                lnSB1.AppendFormat("  and tblclmast.nfirmnumber = tblcldetails.nfirmnumber    ");
                lnSB1.AppendFormat("  and tblclmast.cclientboid = tblcldetails.cclientboid    ");
                lnSB1.AppendFormat("  and tblclmast.nfirmnumber = tblbrmast.nfirmnumber       ");
                lnSB1.AppendFormat("  and tblclmast.cbranchcode = tblbrmast.cbranchcode       ");
                lnSB1.AppendFormat("  And (Dbilldate >= to_date('{0}', 'dd/mm/yyyy') And Dbilldate <= to_date('{1}', 'dd/mm/yyyy')) ",
                                                                            vDFROMDATE.ToString("dd/MM/yyyy"), vDTODATE.ToString("dd/MM/yyyy"));

                if (!string.IsNullOrWhiteSpace(lnWhereCls))
                {
                    lnSB1.AppendFormat("{0}", lnWhereCls);
                }

                lnSB1.AppendFormat("  Group by tblbillsummary.Nfirmnumber,tblbillsummary.Cclientboid,tblclmast.cclientname,tblbrmast.cbranchname,   ");
                lnSB1.AppendFormat("  tblcldetails.CCLIENTPINCODE,tblclmast.CLDCLIENTCODE    ");
                lnSB1.AppendFormat("  having sum(Nigststax) > 0  ");
                lnSB1.AppendFormat("  Union All   ");
                lnSB1.AppendFormat("  Select tblBillsummary.nFirmnumber,tblBillsummary.cClientboid,tblclmast.cclientname As Cclientname,             ");
                lnSB1.AppendFormat("  'UGST Tax' As CFEESDESCRIPTION,sum(Nugststax) as NBillAmt,12 as norder,  ");
                lnSB1.AppendFormat("  tblbrmast.cbranchname,tblcldetails.CCLIENTPINCODE,tblclmast.CLDCLIENTCODE    ");
                lnSB1.AppendFormat("  From tblBillsummary, tblclmast, tblcldetails, tblbrmast  ");
                lnSB1.AppendFormat("  Where tblBillsummary.nFirmnumber = {0} ", vFIRMNUMBER);
                lnSB1.AppendFormat("  and tblbillsummary.nfirmnumber = tblclmast.nfirmnumber  ");
                lnSB1.AppendFormat("  and tblbillsummary.cclientboid = tblclmast.cclientboid  ");
                lnSB1.AppendFormat("  and tblclmast.nfirmnumber = tblcldetails.nfirmnumber    ");
                lnSB1.AppendFormat("  and tblclmast.cclientboid = tblcldetails.cclientboid    ");
                lnSB1.AppendFormat("  and tblclmast.nfirmnumber = tblbrmast.nfirmnumber       ");
                lnSB1.AppendFormat("  and tblclmast.cbranchcode = tblbrmast.cbranchcode       ");
                lnSB1.AppendFormat("  And (Dbilldate >= to_date('{0}', 'dd/mm/yyyy') And Dbilldate <= to_date('{1}', 'dd/mm/yyyy')) ",
                                                                            vDFROMDATE.ToString("dd/MM/yyyy"), vDTODATE.ToString("dd/MM/yyyy"));
                if (!string.IsNullOrWhiteSpace(lnWhereCls))
                {
                    lnSB1.AppendFormat("{0}", lnWhereCls);
                }

                lnSB1.AppendFormat("  Group by tblbillsummary.Nfirmnumber,tblbillsummary.Cclientboid,tblclmast.cclientname,tblbrmast.cbranchname,   ");
                lnSB1.AppendFormat("  tblcldetails.CCLIENTPINCODE,tblclmast.CLDCLIENTCODE    ");
                lnSB1.AppendFormat("  having sum(Nugststax) > 0  ");
                lnSB1.AppendFormat("  Union All   ");
                lnSB1.AppendFormat("  Select tblBillsummary.nFirmnumber,tblBillsummary.cClientboid,tblclmast.cclientname As Cclientname,             ");
                lnSB1.AppendFormat("  'Kerala Flood Cess' As CFEESDESCRIPTION,sum(nservicetaxkerala) as NBillAmt,13 as norder,  ");
                lnSB1.AppendFormat("  tblbrmast.cbranchname,tblcldetails.CCLIENTPINCODE,tblclmast.CLDCLIENTCODE    ");
                lnSB1.AppendFormat("  From tblBillsummary, tblclmast, tblcldetails, tblbrmast  ");
                lnSB1.AppendFormat("  Where tblBillsummary.nFirmnumber = {0} ", vFIRMNUMBER);
                lnSB1.AppendFormat("  and tblbillsummary.nfirmnumber = tblclmast.nfirmnumber  ");
                lnSB1.AppendFormat("  and tblbillsummary.cclientboid = tblclmast.cclientboid  ");
                lnSB1.AppendFormat("  and tblclmast.nfirmnumber = tblcldetails.nfirmnumber    ");
                lnSB1.AppendFormat("  and tblclmast.cclientboid = tblcldetails.cclientboid    ");
                lnSB1.AppendFormat("  and tblclmast.nfirmnumber = tblbrmast.nfirmnumber       ");
                lnSB1.AppendFormat("  and tblclmast.cbranchcode = tblbrmast.cbranchcode       ");
                lnSB1.AppendFormat("  And (Dbilldate >= to_date('{0}', 'dd/mm/yyyy') And Dbilldate <= to_date('{1}', 'dd/mm/yyyy')) ",
                                                                             vDFROMDATE.ToString("dd/MM/yyyy"), vDTODATE.ToString("dd/MM/yyyy"));
                if (!string.IsNullOrWhiteSpace(lnWhereCls))
                {
                    lnSB1.AppendFormat("{0}", lnWhereCls);
                }

                lnSB1.AppendFormat("  Group by tblbillsummary.Nfirmnumber,tblbillsummary.Cclientboid,tblclmast.cclientname,tblbrmast.cbranchname,   ");
                lnSB1.AppendFormat("  tblcldetails.CCLIENTPINCODE,tblclmast.CLDCLIENTCODE    ");
                lnSB1.AppendFormat("  having sum(nservicetaxkerala) > 0  ");
                lnSB1.AppendFormat("  Union All   ");
                lnSB1.AppendFormat("  Select tblBillsummary.nFirmnumber,tblBillsummary.cClientboid,tblclmast.cclientname As Cclientname,             ");
                // Stamp duty takes norder 14, the last of the heads that are kept only when
                // positive.
                lnSB1.AppendFormat("  'Stamp Duty' As CFEESDESCRIPTION,sum(NSTAMPDUTY) as NBillAmt,14 as norder,  ");
                lnSB1.AppendFormat("  tblbrmast.cbranchname,tblcldetails.CCLIENTPINCODE,tblclmast.CLDCLIENTCODE    ");
                lnSB1.AppendFormat("  From tblBillsummary, tblclmast, tblcldetails, tblbrmast  ");
                lnSB1.AppendFormat("  Where tblBillsummary.nFirmnumber = {0} ", vFIRMNUMBER);
                lnSB1.AppendFormat("  and tblbillsummary.nfirmnumber = tblclmast.nfirmnumber  ");
                lnSB1.AppendFormat("  and tblbillsummary.cclientboid = tblclmast.cclientboid  ");
                lnSB1.AppendFormat("  and tblclmast.nfirmnumber = tblcldetails.nfirmnumber    ");
                lnSB1.AppendFormat("  and tblclmast.cclientboid = tblcldetails.cclientboid    ");
                lnSB1.AppendFormat("  and tblclmast.nfirmnumber = tblbrmast.nfirmnumber       ");
                lnSB1.AppendFormat("  and tblclmast.cbranchcode = tblbrmast.cbranchcode       ");
                lnSB1.AppendFormat("  And (Dbilldate >= to_date('{0}', 'dd/mm/yyyy') And Dbilldate <= to_date('{1}', 'dd/mm/yyyy')) ",
                                                                            vDFROMDATE.ToString("dd/MM/yyyy"), vDTODATE.ToString("dd/MM/yyyy"));
                if (!string.IsNullOrWhiteSpace(lnWhereCls))
                {
                    lnSB1.AppendFormat("{0}", lnWhereCls);
                }

                lnSB1.AppendFormat("  Group by tblbillsummary.Nfirmnumber,tblbillsummary.Cclientboid,tblclmast.cclientname,tblbrmast.cbranchname,   ");
                lnSB1.AppendFormat("  tblcldetails.CCLIENTPINCODE,tblclmast.CLDCLIENTCODE    ");
                lnSB1.AppendFormat("  having sum(NSTAMPDUTY) > 0  ");
                lnSB1.AppendFormat("  Union All  ");
                lnSB1.AppendFormat("  Select tblBillsummary.nFirmnumber,tblBillsummary.cClientboid, tblclmast.cclientname As Cclientname, ");
                // Round Off is kept whenever its total is non-zero: HAVING <> 0 keeps a total of
                // -0.40 as well as 0.40. It takes norder 16, so it prints after the combined
                // transaction line (15).
                lnSB1.AppendFormat("  'Round Off' As CFEESDESCRIPTION, sum(nvl(ndiffchg, 0)) as NBillAmt, 16 as norder,  ");
                lnSB1.AppendFormat("  tblbrmast.cbranchname,tblcldetails.CCLIENTPINCODE,tblclmast.CLDCLIENTCODE  ");
                lnSB1.AppendFormat("  From tblBillsummary, tblclmast, tblcldetails, tblbrmast ");
                lnSB1.AppendFormat("  Where tblBillsummary.nFirmnumber = {0}", vFIRMNUMBER);
                lnSB1.AppendFormat("  and tblbillsummary.nfirmnumber = tblclmast.nfirmnumber ");
                lnSB1.AppendFormat("  and tblbillsummary.cclientboid = tblclmast.cclientboid ");
                lnSB1.AppendFormat("  and tblclmast.nfirmnumber = tblcldetails.nfirmnumber   ");
                lnSB1.AppendFormat("  and tblclmast.cclientboid = tblcldetails.cclientboid   ");
                lnSB1.AppendFormat("  and tblclmast.nfirmnumber = tblbrmast.nfirmnumber      ");
                lnSB1.AppendFormat("  and tblclmast.cbranchcode = tblbrmast.cbranchcode      ");
                lnSB1.AppendFormat("  And (Dbilldate >= to_date('{0}', 'dd/mm/yyyy') And Dbilldate <= to_date('{1}', 'dd/mm/yyyy')) ",
                                                                             vDFROMDATE.ToString("dd/MM/yyyy"), vDTODATE.ToString("dd/MM/yyyy"));
                if (!string.IsNullOrWhiteSpace(lnWhereCls))
                {
                    lnSB1.AppendFormat("{0}", lnWhereCls);
                }

                lnSB1.AppendFormat("  Group by tblbillsummary.Nfirmnumber,tblbillsummary.Cclientboid,tblclmast.cclientname,  " );
                lnSB1.AppendFormat("  tblbrmast.cbranchname,tblcldetails.CCLIENTPINCODE,  tblclmast.CLDCLIENTCODE ");
                lnSB1.AppendFormat("  having sum(nvl(NDIFFCHG, 0)) <> 0 ");
                lnSB1.AppendFormat("  Union All ");
                // norder 15 emits one combined transaction line, ncdslchg + ndocchg + ncourierchg
                // - ndiffchg, only for clients whose bills in range total 0 in nbillamount and who
                // have an included transaction in the ledger window. Example: 10 + 5 + 2 - 1 gives
                // 16. The HAVING tests nbillamount, not this sum, so a combined amount of 0 still
                // prints.
                lnSB1.AppendFormat("  Select tblBillsummary.nFirmnumber,tblBillsummary.cClientboid,tblclmast.cclientname As Cclientname,  ");
                lnSB1.AppendFormat("  'Transaction Charges' As CFEESDESCRIPTION, ");
                lnSB1.AppendFormat("   sum(nvl(ncdslchg, 0) + nvl(ndocchg, 0) + nvl(ncourierchg, 0) - nvl(ndiffchg, 0)) as NBillAmt, ");
                lnSB1.AppendFormat("   15 as norder,tblbrmast.cbranchname, tblcldetails.CCLIENTPINCODE, tblclmast.CLDCLIENTCODE ");
                lnSB1.AppendFormat("   From tblBillsummary, tblclmast, tblcldetails, tblbrmast ");
                lnSB1.AppendFormat("   Where tblBillsummary.nFirmnumber = {0}", vFIRMNUMBER);
                lnSB1.AppendFormat("   and tblbillsummary.nfirmnumber = tblclmast.nfirmnumber ");
                lnSB1.AppendFormat("   and tblbillsummary.cclientboid = tblclmast.cclientboid ");
                lnSB1.AppendFormat("   and tblclmast.nfirmnumber = tblcldetails.nfirmnumber   ");
                lnSB1.AppendFormat("   and tblclmast.cclientboid = tblcldetails.cclientboid   ");
                lnSB1.AppendFormat("   and tblclmast.nfirmnumber = tblbrmast.nfirmnumber      ");
                lnSB1.AppendFormat("   and tblclmast.cbranchcode = tblbrmast.cbranchcode  ");
                lnSB1.AppendFormat("   And (Dbilldate >= to_date('{0}', 'dd/mm/yyyy') and Dbilldate <= to_date('{1}', 'dd/mm/yyyy')) ",
                                                                             vDFROMDATE.ToString("dd/MM/yyyy"), vDTODATE.ToString("dd/MM/yyyy"));
                // This EXISTS is tied to the outer client by firm and client ID. It uses the
                // ledger window vDLDSTARTDATE..vDLDENDDATE, not the bill window, and counts only
                // rows with CINCLUDETRANSACTION 'Y'.
                lnSB1.AppendFormat("   and exists  ");
                lnSB1.AppendFormat("   (select 'X' from tbltrnhistorynew  ");
                lnSB1.AppendFormat("   where tbltrnhistorynew.nfirmnumber = tblclmast.nfirmnumber   ");
                lnSB1.AppendFormat("   and tbltrnhistorynew.cclientboid = tblclmast.cclientboid   ");
                lnSB1.AppendFormat("   and tbltrnhistorynew.nfirmnumber = {0}", vFIRMNUMBER);
                lnSB1.AppendFormat("   and (tbltrnhistorynew.dtransactiondate >=to_date('{0}', 'dd/mm/yyyy') ", vDLDSTARTDATE.ToString("dd/MM/yyyy"));
                lnSB1.AppendFormat("   and tbltrnhistorynew.dtransactiondate <=to_date('{0}', 'dd/mm/yyyy'))", vDLDENDDATE.ToString("dd/MM/yyyy"));
                lnSB1.AppendFormat("   and tbltrnhistorynew.CINCLUDETRANSACTION = 'Y') ");

                if (!string.IsNullOrWhiteSpace(lnWhereCls)){
                    lnSB1.AppendFormat("{0}", lnWhereCls);
                }
                
                lnSB1.AppendFormat("   Group by tblbillsummary.Nfirmnumber,tblbillsummary.Cclientboid,tblclmast.cclientname, ");
                lnSB1.AppendFormat("   tblbrmast.cbranchname,tblcldetails.CCLIENTPINCODE, tblclmast.CLDCLIENTCODE ");
                lnSB1.AppendFormat("   having sum(nvl(nbillamount, 0)) = 0  ");
                // This ORDER BY sorts the whole UNION ALL, by client and then norder, using the
                // column names of the first block. Because 16 sorts after 15, Round Off follows
                // the combined line.
                lnSB1.AppendFormat("   Order by cclientboid, norder         ");

             // First ledger block: one summary row per account, with a NULL date, a fixed
             // narration and a credit amount equal to the negated net of the entry-code-6 rows in
             // the ledger window. Example: credits of 300 and no debits give a sum of -300,
             // negated to a credit of 300. Accounts with no such rows get no summary row.
             lnLedgersql.AppendFormat("Select TBLLEDGER.CACCOUNTCODE as cAccountcode, Null As dledgerdate, 'DP Charges Transfered to Trading' As cledgernarration, ");
                lnLedgersql.AppendFormat("'C' as cledgerdebitcredit,  0 as nledgerdebitamt,    sum(TBLLEDGER.NLEDGERDEBITAMT - tblledger.nledgercreditamt) * -1 as nledgercreditamt ");
                lnLedgersql.AppendFormat(" From tblledger, tblclmast " );
                lnLedgersql.AppendFormat(" Where tblledger.NFIRMNUMBER ={0} ", vFIRMNUMBER);
                lnLedgersql.AppendFormat(" And DLEDGERDATE >= TO_DATE('{0}', 'dd/mm/yyyy') And DLEDGERDATE <= TO_DATE('{1}', 'dd/mm/yyyy') ", vDLDSTARTDATE.ToString("dd/MM/yyyy"), vDLDENDDATE.ToString("dd/MM/yyyy"));
                lnLedgersql.AppendFormat(" And tblledger.nentrycode = 6 ");
                lnLedgersql.AppendFormat(" and tblledger.nfirmnumber = tblclmast.nfirmnumber " );
                lnLedgersql.AppendFormat(" and tblledger.caccountcode = tblclmast.cclientboid " );

                if (!string.IsNullOrWhiteSpace(lnWhereCls))
                {
                    lnLedgersql.AppendFormat("{0}", lnWhereCls);
                }

                // Grouping by account alone is enough because the firm is fixed in the WHERE
                // clause.
                lnLedgersql.AppendFormat(" Group By caccountcode ");
                lnLedgersql.AppendFormat(" Union All " );
                // Second block: each individual ledger row in the window, except entry codes 1, 5
                // and 6. Code 6 rows are already folded into the summary row, and code 1 rows feed
                // the opening balance in the client query.
                lnLedgersql.AppendFormat(" select tblledger.caccountcode,tblledger.dledgerdate, tblledger.cledgernarration, " );
                lnLedgersql.AppendFormat(" tblledger.cledgerdebitcredit,tblledger.nledgerdebitamt,tblledger.nledgercreditamt " );
                lnLedgersql.AppendFormat(" From tblledger, tblclmast " );
                lnLedgersql.AppendFormat(" where tblledger.nfirmnumber = {0} ", vFIRMNUMBER);
                lnLedgersql.AppendFormat(" and dledgerdate >= to_date('{0}', 'dd/mm/yyyy') and dledgerdate <= to_date('{1}', 'dd/mm/yyyy') ", vDLDSTARTDATE.ToString("dd/MM/yyyy"), vDLDENDDATE.ToString("dd/MM/yyyy"));
                lnLedgersql.AppendFormat(" and tblledger.nentrycode <> 5 And tblledger.nentrycode <> 6 and tblledger.nentrycode <> 1 ");
                lnLedgersql.AppendFormat(" and tblledger.nfirmnumber = tblclmast.nfirmnumber " );
                lnLedgersql.AppendFormat(" and tblledger.caccountcode = tblclmast.cclientboid " );

                if (!string.IsNullOrWhiteSpace(lnWhereCls))
                {
                    lnLedgersql.AppendFormat("{0}", lnWhereCls);
                }

                lnLedgersql.AppendFormat("  union all ");
                // Third block: a zero placeholder row for each client that has no ledger row at
                // all in the window but has a bill between vDFROMDATE and vDENDDATE, so such
                // clients still appear in TblLedger. This bill window ends at vDENDDATE, not at
                // vDTODATE as in the other queries.
                lnLedgersql.AppendFormat("select  tblclmast.cclientboid  as cAccountcode, " );
                lnLedgersql.AppendFormat("  Null As dledgerdate, ' ' As cledgernarration, 'C' as cledgerdebitcredit, 0 as nledgerdebitamt,  0 as nledgercreditamt ");
                lnLedgersql.AppendFormat(" From   tblclmast " );
                lnLedgersql.AppendFormat(" Where tblclmast.NFIRMNUMBER = {0} ", vFIRMNUMBER);
                // The NOT EXISTS is correlated to the client by firm and account, and it checks
                // tblledger rows of any entry code.
                lnLedgersql.AppendFormat(" and not exists(select 'x' from tblledger where (DLEDGERDATE >= TO_DATE('{0}', 'dd/mm/yyyy') " , vDLDSTARTDATE.ToString("dd/MM/yyyy"));
                lnLedgersql.AppendFormat(" And DLEDGERDATE <= TO_DATE('{0}', 'dd/mm/yyyy')) ", vDLDENDDATE.ToString("dd/MM/yyyy"));
                lnLedgersql.AppendFormat(" and tblclmast.nfirmnumber = tblledger.nfirmnumber ");
                lnLedgersql.AppendFormat("and tblclmast.cclientboid = tblledger.caccountcode ");
                lnLedgersql.AppendFormat("  and tblclmast.NFIRMNUMBER = {0} ) ", vFIRMNUMBER);
                lnLedgersql.AppendFormat("and exists (select 'x' from tblbillsummary where  ");
                lnLedgersql.AppendFormat("tblbillsummary.nfirmnumber = tblclmast.nfirmnumber ");
                lnLedgersql.AppendFormat("and tblbillsummary.cclientboid = tblclmast.cclientboid ");
                lnLedgersql.AppendFormat("And (Dbilldate >= to_date('{0}', 'dd/mm/yyyy') ", vDFROMDATE.ToString("dd/MM/yyyy"));
                lnLedgersql.AppendFormat("and  Dbilldate <= to_date('{0}', 'dd/mm/yyyy')) ",vDENDDATE.ToString("dd/MM/yyyy"));
                lnLedgersql.AppendFormat(" and tblbillsummary.NFIRMNUMBER = {0} ) ", vFIRMNUMBER);
                
                // The filter applies to the placeholder block's own tblclmast. Both EXISTS
                // subqueries are already closed at this point.
                if (!string.IsNullOrWhiteSpace(lnWhereCls))
                {
                    lnLedgersql.AppendFormat("{0}", lnWhereCls);
                }
                // Sorts the whole union. Oracle puts NULLs last in ascending order, so for each
                // account the dated entries come first and the NULL-dated summary or placeholder
                // row follows them.
                lnLedgersql.AppendFormat(" order by caccountcode, dledgerdate ");


            // When the two holding dates differ, the opening row sums quantities by holding type
            // from the vdFromHoldingdate snapshot: type 1 goes to NFREE; 6, 10 and 11 to NDEMAT; 3
            // to NPLEDGE; and any other type to NREMAT. When the dates are equal, the same rows
            // are selected but every quantity is 0, so each ISIN still gets an opening line.
            if (vdFromHoldingdate != vdToHoldingdate) {
                lnHoldsql.AppendFormat(" Select TBLBOHOLDINGnew.CCLIENTBOID,Trim(DPcdSL.FNCHKVALUE('Isin',TBLBOHOLDINGnew.NFIRMNUMBER,TBLBOHOLDINGnew.CISINCODE)) || ' / ' || TBLBOHOLDINGnew.CISINCODE as CISIN, ");
                lnHoldsql.AppendFormat(" 'Opening Balance' As CPARTICULARS,0 As NTRANSNO,TO_DATE('{0}', 'DD/MM/YYYY') As DTRANDATE, ", vDLDSTARTDATE.ToString("dd/MM/yyyy"));
                // sum(case ... end) has no ELSE, so a client with no quantity of a type gets NULL
                // in that column rather than 0.
                lnHoldsql.AppendFormat(" sum(case when nholdingtype = 1 then nholdingqty end) As NFREE, ");
                lnHoldsql.AppendFormat(" sum(case when nholdingtype in (6, 10, 11) then nholdingqty end) as NDEMAT, ");
                lnHoldsql.AppendFormat(" sum(case when nholdingtype not in (1, 3, 6, 10, 11) then nholdingqty end) AS NREMAT, ");
                lnHoldsql.AppendFormat(" sum(case when nholdingtype in (3) then nholdingqty end) As NPLEDGE, ");
                lnHoldsql.AppendFormat(" 0 As NCLRATE, 0 As NCHARGES,TBLBOHOLDINGnew.nfirmnumber nfirmnumber,1 as nflag " );
                lnHoldsql.AppendFormat(" From TBLBOHOLDINGnew, tblclmast ");
                lnHoldsql.AppendFormat(" Where tblboholdingnew.NFIRMNUMBER = {0}", vFIRMNUMBER);
                lnHoldsql.AppendFormat(" and tblboholdingnew.cclientboid = tblclmast.cclientboid "); 
                lnHoldsql.AppendFormat(" and tblboholdingnew.nfirmnumber = tblclmast.nfirmnumber ");
                lnHoldsql.AppendFormat(" And tblboholdingnew.DHOLDINGDATE = to_date('{0}', 'dd/mm/yyyy') ", vdFromHoldingdate.ToString("dd/MM/yyyy"));
            }
              else {
                lnHoldsql.AppendFormat(" Select TBLBOHOLDINGnew.CCLIENTBOID,Trim(DPcdSL.FNCHKVALUE('Isin',TBLBOHOLDINGnew.NFIRMNUMBER,TBLBOHOLDINGnew.CISINCODE)) || ' / ' || TBLBOHOLDINGnew.CISINCODE as CISIN, ");
                lnHoldsql.AppendFormat(" 'Opening Balance' As CPARTICULARS,0 As NTRANSNO,TO_DATE('{0}', 'DD/MM/YYYY') As DTRANDATE, ", vDLDSTARTDATE.ToString("dd/MM/yyyy"));
                lnHoldsql.AppendFormat(" 0 As NFREE, ");
                lnHoldsql.AppendFormat(" 0 as NDEMAT, ");
                lnHoldsql.AppendFormat(" 0 AS NREMAT, ");
                lnHoldsql.AppendFormat(" 0 As NPLEDGE, ");
                lnHoldsql.AppendFormat(" 0 As NCLRATE, 0 As NCHARGES,TBLBOHOLDINGnew.nfirmnumber nfirmnumber,1 as nflag " );
                lnHoldsql.AppendFormat(" From TBLBOHOLDINGnew, tblclmast ");
                lnHoldsql.AppendFormat(" Where tblboholdingnew.NFIRMNUMBER = {0}", vFIRMNUMBER);
                lnHoldsql.AppendFormat(" and tblboholdingnew.cclientboid = tblclmast.cclientboid ");
                lnHoldsql.AppendFormat(" and tblboholdingnew.nfirmnumber = tblclmast.nfirmnumber ");
                lnHoldsql.AppendFormat(" And tblboholdingnew.DHOLDINGDATE = to_date('{0}', 'dd/mm/yyyy') ", vdFromHoldingdate.ToString("dd/MM/yyyy"));              
            }
             // The filter and GROUP BY follow whichever opening branch was built. Both branches
             // share the same select list, so this common tail fits either one.
             if (!string.IsNullOrWhiteSpace(lnWhereCls))
                {
                    lnHoldsql.AppendFormat("{0}", lnWhereCls);
                }
                // Grouping by client, firm and ISIN code gives one opening row per client and
                // ISIN.
                lnHoldsql.AppendFormat(" group by tblboholdingnew.cclientboid,tblboholdingnew.nfirmnumber,tblboholdingnew.cisincode " );
                lnHoldsql.AppendFormat(" Union All " );
                // Transaction rows, with NFLAG 2: fee codes outside the listed set,
                // CINCLUDETRANSACTION 'Y', dated in the ledger window, for clients with COMITBILL
                // 'N'. The quantity is signed by CDRCR: 'C' keeps it and any other value negates
                // it, so a debit of 50 shows as -50 in NFREE.
                lnHoldsql.AppendFormat(" Select TBLTRNHISTORYnew.CCLIENTBOID,Trim(dpcdsl.FNCHKVALUE('Isin',TBLTRNHISTORYnew.NFIRMNUMBER,TBLTRNHISTORYnew.CISINCODE)) || ' / ' || TBLTRNHISTORYnew.CISINCODE as CISIN, ");
                // Particulars for fee codes 38 and 27 are built from a fixed label plus the DRN
                // number turned into text. Every other code uses the trimmed description.
                lnHoldsql.AppendFormat(" decode(tbltrnhistorynew.nfeescode, 38, 'Demat Setup ' || to_char(tbltrnhistorynew.NDRNNUMBER), 27, 'Demat Rejection ' || to_char(tbltrnhistorynew.NDRNNUMBER),trim(tbltrnhistorynew.ccdsldescription)) As cPARTICULARS, " );
                lnHoldsql.AppendFormat(" tbltrnhistorynew.ncdsltransactionno As NTRANSNO,TBLTRNHISTORYnew.DTRANSACTIONDATE As dTRANDATE, DECODE(CDRCR, 'C', NQUANTITY, -1 * NQUANTITY) As NFREE, " );
                lnHoldsql.AppendFormat(" 0 As NDEMAT, 0 AS NREMAT, 0 As NPLEDGE,0 as NCLRATE, " );
                // NCHARGES takes nmanualrate when it is non-zero and NRATEAPPLIED otherwise. A
                // manual rate of 0 therefore never replaces the applied rate.
                lnHoldsql.AppendFormat(" decode(tbltrnhistorynew.nmanualrate,0,tbltrnhistorynew.NRATEAPPLIED,tbltrnhistorynew.nmanualrate) as NCHARGES, " );
                lnHoldsql.AppendFormat(" tbltrnhistorynew.nfirmnumber as NFIRMNUMBER,2 as NFLAG " );
                lnHoldsql.AppendFormat(" From TBLTRNHISTORYnew, tblclbackoffdetails, tblclmast " );    
                lnHoldsql.AppendFormat(" Where tbltrnhistorynew.NFIRMNUMBER = {0}" , vFIRMNUMBER);  
                lnHoldsql.AppendFormat(" And (DTRANSACTIONDATE >= to_date('{0}', 'DD/MM/YYYY') " , vDLDSTARTDATE.ToString("dd/MM/yyyy"));
                lnHoldsql.AppendFormat(" And DTRANSACTIONDATE <= to_date('{0}', 'dd/mm/yyyy')) ", vDLDENDDATE.ToString("dd/MM/yyyy"));
                lnHoldsql.AppendFormat(" and tbltrnhistorynew.cclientboid = tblclmast.cclientboid ");
                lnHoldsql.AppendFormat(" and tbltrnhistorynew.nfirmnumber = tblclmast.nfirmnumber and(tbltrnhistorynew.nfeescode not in (1,2,40,48,55,62,63,64,65,66,67,68,69,70,71,72,73,74,75) " );
                // The parenthesis opened before the fee-code NOT IN closes here. Both conditions
                // are ANDed, so this grouping does not change which rows qualify.
                lnHoldsql.AppendFormat(" and tbltrnhistorynew.CINCLUDETRANSACTION = 'Y') ");
                lnHoldsql.AppendFormat(" and TBLTRNHISTORYnew.cclientboid = tblclbackoffdetails.cclientboid ");
                lnHoldsql.AppendFormat(" and TBLTRNHISTORYnew.nfirmnumber = tblclbackoffdetails.nfirmnumber " );
                lnHoldsql.AppendFormat(" and (tblclbackoffdetails.COMITBILL = 'N') " );
                if (!string.IsNullOrWhiteSpace(lnWhereCls))
                {
                    lnHoldsql.AppendFormat("{0}", lnWhereCls);
                }
                lnHoldsql.AppendFormat(" Union All " );
                // Rows for the listed fee codes carry only charges, with every quantity column 0,
                // so they add to NCHARGES without moving balances. Their EXISTS requires the
                // client to have an included transaction in the window, but these rows are not
                // themselves tested on CINCLUDETRANSACTION.
                lnHoldsql.AppendFormat(" Select tbltrnhistorynew.CCLIENTBOID,Trim(DPcdsl.FNCHKVALUE('Isin',tbltrnhistorynew.NFIRMNUMBER,tbltrnhistorynew.CISINCODE)) || ' / ' ||  tbltrnhistorynew.CISINCODE as CISIN, ");
                lnHoldsql.AppendFormat(" tbltrnhistorynew.ccdsldescription As CPARTICULARS,tbltrnhistorynew.ncdsltransactionno As NTRANSNO, ");
                lnHoldsql.AppendFormat(" tbltrnhistorynew.DTRANSACTIONDATE As DTRANDATE,0 As NFREE,0 As NDEMAT, 0 As NREMAT, 0 As NPLEDGE,0 As NCLRATE, " );
                lnHoldsql.AppendFormat(" decode(tbltrnhistorynew.nmanualrate,0,tbltrnhistorynew.NRATEAPPLIED, " );
                lnHoldsql.AppendFormat(" tbltrnhistorynew.nmanualrate) As NCHARGES,tbltrnhistorynew.nfirmnumber as NFIRMNUMBER,2 as NFLAG " );
                lnHoldsql.AppendFormat(" From TBLTRNHISTORYnew, tblclbackoffdetails, tblclmast " );
                lnHoldsql.AppendFormat(" Where TBLTRNHISTORYnew.NFIRMNUMBER = {0}", vFIRMNUMBER);
                lnHoldsql.AppendFormat(" And (DTRANSACTIONDATE >= to_date('{0}', 'DD/MM/YYYY') And DTRANSACTIONDATE <= to_date('{1}', 'DD/MM/YYYY')) ",
                                                                                vDLDSTARTDATE.ToString("dd/MM/yyyy"), vDLDENDDATE.ToString("dd/MM/yyyy"));
                lnHoldsql.AppendFormat(" And tbltrnhistorynew.nfeescode  in (1,2,40,48,55,62,63,64,65,66,67,68,69,70,71,72,73,74,75) " );
                lnHoldsql.AppendFormat(" and exists (select 'X'  from tbltrnhistorynew ");
                lnHoldsql.AppendFormat(" where tbltrnhistorynew.nfirmnumber = tblclmast.nfirmnumber ");
                lnHoldsql.AppendFormat(" and tbltrnhistorynew.cclientboid = tblclmast.cclientboid ");
                lnHoldsql.AppendFormat(" and tbltrnhistorynew.nfirmnumber = {0} ", vFIRMNUMBER);
                lnHoldsql.AppendFormat(" and tbltrnhistorynew.dtransactiondate >=to_date('{0}', 'dd/mm/yyyy') and tbltrnhistorynew.dtransactiondate <=to_date('{1}', 'dd/mm/yyyy') ",
                                                                                vDLDSTARTDATE.ToString("dd/MM/yyyy"), vDLDENDDATE.ToString("dd/MM/yyyy"));
                lnHoldsql.AppendFormat(" and tbltrnhistorynew.CINCLUDETRANSACTION = 'Y') ");
                lnHoldsql.AppendFormat(" and TBLTRNHISTORYnew.cclientboid = tblclbackoffdetails.cclientboid " );
                lnHoldsql.AppendFormat(" and TBLTRNHISTORYnew.nfirmnumber = tblclbackoffdetails.nfirmnumber " );
                lnHoldsql.AppendFormat(" and (tblclbackoffdetails.COMITBILL = 'N') " );
                lnHoldsql.AppendFormat(" and tbltrnhistorynew.nfirmnumber = tblclmast.nfirmnumber " );
                lnHoldsql.AppendFormat(" and tbltrnhistorynew.cclientboid = tblclmast.cclientboid ");
                if (!string.IsNullOrWhiteSpace(lnWhereCls))
                {
                    lnHoldsql.AppendFormat("{0}", lnWhereCls);
                }
                lnHoldsql.AppendFormat(" union All " );
                
                // Closing row, with NFLAG 3 and the date vDLDENDDATE. It is built from the
                // vdToHoldingdate snapshot with the same type-to-column split as the opening row.
                lnHoldsql.AppendFormat(" Select TBLBOHOLDINGnew.CCLIENTBOID,Trim(DPcdSL.FNCHKVALUE('Isin',TBLBOHOLDINGnew.NFIRMNUMBER,TBLBOHOLDINGnew.CISINCODE)) || ' / ' || TBLBOHOLDINGnew.CISINCODE as CISIN, ");
                lnHoldsql.AppendFormat(" 'Closing Balance' As CPARTICULARS,  0 As NTRANSNO, TO_DATE('{0}', 'DD/MM/YYYY') As DTRANDATE, ", vDLDENDDATE.ToString("dd/MM/yyyy"));
                lnHoldsql.AppendFormat(" sum(case when nholdingtype = 1 then nholdingqty end) As NFREE, ");
                lnHoldsql.AppendFormat(" sum(case when nholdingtype in (6, 10, 11) then nholdingqty end) as NDEMAT, ");
                lnHoldsql.AppendFormat(" sum(case when nholdingtype not in (1, 3, 6, 10, 11) then nholdingqty end) AS NREMAT, ");
                lnHoldsql.AppendFormat(" sum(case when nholdingtype in (3) then nholdingqty end) As NPLEDGE, ");
                lnHoldsql.AppendFormat(" 0 As NCLRATE,0 As NCHARGES,TBLBOHOLDINGnew.nfirmnumber as NFIRMNUMBER,3 as NFLAG " );
                lnHoldsql.AppendFormat(" From TBLBOHOLDINGnew, tblclmast Where tblboholdingnew.NFIRMNUMBER = {0}", vFIRMNUMBER);
                lnHoldsql.AppendFormat(" and tblboholdingnew.nfirmnumber = tblclmast.nfirmnumber and tblboholdingnew.cclientboid = tblclmast.cclientboid " );
                // The closing block does not join tblclbackoffdetails, so unlike the transaction
                // rows it is not limited to clients with COMITBILL 'N'.
                lnHoldsql.AppendFormat(" And tblboholdingnew.DHOLDINGDATE = to_date('{0}', 'dd/mm/yyyy')", vdToHoldingdate.ToString("dd/MM/yyyy"));
                if (!string.IsNullOrWhiteSpace(lnWhereCls))
                {
                    lnHoldsql.AppendFormat("{0}", lnWhereCls);
                }
                lnHoldsql.AppendFormat(" group by tblboholdingnew.cclientboid,tblboholdingnew.nfirmnumber,tblboholdingnew.cisincode " );
                // Positional sort over the union: column 1 is the client, 2 is CISIN, 5 is the
                // transaction date and 13 is NFLAG. The opening is dated vDLDSTARTDATE and the
                // closing vDLDENDDATE, so on equal dates the flag keeps opening (1), transactions
                // (2) and closing (3) in order. Adding or moving a column in the first block
                // changes what these numbers sort on.
                lnHoldsql.AppendFormat(" Order By 1, 2, 5, 13 ");

                lnNoteSql = string.Format("select * from tblnotes where nfirmnumber={0} and ncode=3 ", vFIRMNUMBER);

               
                // Only these output types run the procedure. For any other value, including null,
                // the method returns the empty DataSet and still sets lcErrorMessage to OK
                // followed by the SQL texts.
                if (vREPORTOUTPUTTYPE == "Preview" || vREPORTOUTPUTTYPE == "PDF" || vREPORTOUTPUTTYPE == "Digital"
                    || vREPORTOUTPUTTYPE == "Digital" || vREPORTOUTPUTTYPE == "Print")
                {
                    // OraConnection builds a stored-procedure command. The built SQL texts go in
                    // as string input parameters, and the cursors added below come back as result
                    // sets.
                    loDbCommand = OraConnection.GetStoredProcCommand("dpcdsl.pk_executequeryutils.sp_getclientholdingquery");
                    OraConnection.AddInParameter(loDbCommand, "infirmnumber", DbType.Int64, vFIRMNUMBER);
                    OraConnection.AddInParameter(loDbCommand, "icclientaddr", DbType.String, lnSB);
                    OraConnection.AddInParameter(loDbCommand, "icholdingsql1", DbType.String, lnSB1);
                    OraConnection.AddInParameter(loDbCommand, "icholdingsql2", DbType.String, " ");
                    OraConnection.AddInParameter(loDbCommand, "icclientledger", DbType.String, lnLedgersql);
                    OraConnection.AddInParameter(loDbCommand, "icreportnote", DbType.String, lnHoldsql);
                    OraConnection.AddInParameter(loDbCommand, "icclientaddr", DbType.String, lnNoteSql);

                    // The five cursor outputs are read in the order they are added. LoadDataSet
                    // names the resulting tables from lcDataTable by position, so the cursor order
                    // and the name array must stay aligned.
                    DALDatabase.AddCursor(loDbCommand, "cur_out_first_table");
                    DALDatabase.AddCursor(loDbCommand, "cur_out_second_table");
                    DALDatabase.AddCursor(loDbCommand, "cur_out_third_table");
                    DALDatabase.AddCursor(loDbCommand, "cur_out_fourth_table");
                    DALDatabase.AddCursor(loDbCommand, "cur_out_fifth_table");

                    lcDataTable = new[] {"TblClient", "TblBillFirst", "TblLedger", "TblHold", "TblReportNote"};

                    OraConnection.LoadDataSet(loDbCommand, loDataSet, lcDataTable);
                }
                // On success the message starts with "OK" and is followed by the four generated
                // SQL texts, so a caller can inspect the exact queries that were built.
                lcErrorMessage = "OK" + lnSB + lnSB1 + lnLedgersql + lnHoldsql;

            }
            catch (Exception lnEx)
            {
                // lcErrorMessage is a ref parameter, so the caller sees this text even though the
                // exception is rethrown. The message carries the stack trace rather than the
                // exception text.
                lcErrorMessage ="Error : " + lnEx.StackTrace.ToString();
                // With lbReturnError set, a line break and the label "Query : " are appended to
                // the message.
                if (lbReturnError){
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : ";
                }
                // A bare throw keeps the original exception and its stack trace.
                throw;
            }

            // Reached only after success, because a failure leaves through the rethrow.
            return loDataSet;
        }

        /// <summary>
        /// Turns a comma-separated client list into a parenthesised list of quoted SQL literals.
        /// Outer parentheses and per-item quotes in the input are optional and are removed, and
        /// embedded quotes are escaped again, so both A1,B2 and ('A1','B2') give ('A1','B2'). vList
        /// must not be null; the only caller checks it first.
        /// </summary>
        private static string QuoteClientList(string vList)
        {
            string lcList = vList.Trim();
            if (lcList.StartsWith("(") && lcList.EndsWith(")"))
            {
                // Strips one pair of outer parentheses, and only when both are present. An input
                // such as "(A1" keeps its parenthesis as part of the first ID.
                lcList = lcList.Substring(1, lcList.Length - 2);
            }
            StringBuilder lnList = new StringBuilder();
            // Each item is trimmed, so spaces around commas do not end up in the IDs. An empty
            // list "()" yields a single empty item and the result ('').
            foreach (string lcItem in lcList.Split(','))
            {
                string lcId = lcItem.Trim();
                if (lcId.Length >= 2 && lcId.StartsWith("'") && lcId.EndsWith("'"))
                {
                    // An item already wrapped in quotes is unwrapped and its doubled quotes are
                    // undone, so 'O''K' becomes O'K; the step below escapes it again, so quotes
                    // are not doubled twice. The length check stops a lone ' from being read as a
                    // wrapped empty item.
                    lcId = lcId.Substring(1, lcId.Length - 2).Replace("''", "'");
                }
                if (lnList.Length > 0)
                {
                    lnList.Append(",");
                }
                // Every ID is written as a SQL string literal with its quotes doubled, so O'K
                // becomes 'O''K'. A comma is placed before every item but the first.
                lnList.Append("'").Append(lcId.Replace("'", "''")).Append("'");
            }
            // The result fits directly after " in ", for example ('A1','B2','O''K').
            return "(" + lnList + ")";
        }
    }
}
