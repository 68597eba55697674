using System;
using System.Linq;
using System.Text;
using TelraVio;
using System.Data;
using System.Security;
using CDSL.LDComponents;
using System.Data.SqlTypes;
using System.Data.Common;



namespace TelraVio
{
    public partial class MainReport : ValidateConnection
    {
        /// <summary>
        /// Builds the combined bill report for one firm and returns five tables: client addresses
        /// with opening balances, fee and tax bill lines, ledger entries, and holdings with
        /// transactions. Every SQL text is filtered by the same client condition, so the five
        /// tables cover the same set of clients. The queries run only for the output types listed
        /// further down; any other type returns an empty DataSet.
        /// </summary>
        public DataSet GetCombBillReport(int vFIRMNUMBER, string vSortOrder, string vBRANCHCODE,
                                      string vGROUPCODE, string vFROMFAMILYCODE, string vTOFAMILYCODE,
                                      string vFROMCLIENTNAME, string vTOCLIENTNAME, bool vIsALPHA,
                                      string vFROMCLIENTID, string vTOCLIENTID, bool vIsCODE,
                                      string vUDSClients, bool vIsNONE, string vBranchLogin,
                                      string vFINANCIALYEAR,
                                      string vLoginName, string vREPORTOUTPUTTYPE, string vFormnm, DateTime vDLDSTARTDATE,
                                      DateTime vDLDENDDATE, DateTime vDFROMDATE, DateTime vDTODATE, DateTime vdFromHoldingdate,
                                      DateTime vdToHoldingdate, DateTime vDENDDATE, bool vIsGst, ref string lcErrorMessage, bool lbReturnError = false)
        {
            DataSet oDataSet = null;
            DbCommand dbCommand = null;
            string lcClientCond = string.Empty;
            string lcOrderClause = string.Empty;
            string[] lcTableNames = null;
            StringBuilder lcClientAddr = null;
            StringBuilder lcClientLedger = null;
            StringBuilder lcReportNote = null;
            StringBuilder lcHoldingSQL = null;
            string lcNoteSql = string.Empty;

            try
            {
                // The DataSet is created up front, so the method returns a non-null DataSet even
                // when no query runs.
                oDataSet = new DataSet();
                lcClientAddr = new StringBuilder();
                lcReportNote = new StringBuilder();
                lcClientLedger = new StringBuilder();
                lcHoldingSQL = new StringBuilder();
               
                   

                // Every sort option ends on cclientboid so that rows with equal names or branches
                // still come out in a fixed order. An unknown value falls back to sorting by
                // client id.
                switch (vSortOrder)
                {

                    case "Bo Name":
                        lcOrderClause = lcOrderClause + " Order by cclientname,cclientboid";
                        break;

                    case "Bo Id":
                        lcOrderClause = lcOrderClause + " Order by cclientboid ";
                        break;

                    case "Br. Name+Bo Name":

                        lcOrderClause = lcOrderClause + " Order by cbranchname,cclientname,cclientboid";
                        break;

                    case "Br. Name+Bo Id":
                        lcOrderClause = lcOrderClause + " Order by cbranchname,cclientboid";
                        break;

                    case "Br. Name+Family Name+Bo Name":
                        lcOrderClause = lcOrderClause + " Order by cbranchname,cfamilyname,cclientname,cclientboid";
                        break;

                    case "Br. Name+Family Name+Bo Id":
                        lcOrderClause = lcOrderClause + " Order by cbranchname,cfamilyname,cclientboid";
                        break;

                    case "Pin+Bo Id":
                        lcOrderClause = lcOrderClause + " Order by CCLIENTPINCODE,cclientboid";
                        break;

                    case "Pin+Bo Name":
                        lcOrderClause = lcOrderClause + " Order by CCLIENTPINCODE,cclientname,cclientboid";
                        break;

                    case "Pin+Br. Name+Bo Id":
                        lcOrderClause = lcOrderClause + " Order by CCLIENTPINCODE,cbranchname,cclientboid";
                        break;

                    case "Pin+Br. Name+Bo Name":
                        lcOrderClause = lcOrderClause + " Order by CCLIENTPINCODE,cbranchname,cclientname,cclientboid";
                        break;

                    case "Pin+Br. Name+Family Name+Bo Id":
                        lcOrderClause = lcOrderClause + " Order by CCLIENTPINCODE,cbranchname,cfamilyname,cclientboid";
                        break;

                    case "Pin+Br. Name+Family Name+Bo Name":
                        lcOrderClause = lcOrderClause + " Order by CCLIENTPINCODE,cbranchname,cfamilyname,cclientname,cclientboid";
                        break;

                    default:
                        lcOrderClause = lcOrderClause + " Order By tblclmast.cclientboid ";
                        break;
                }

                // Build client conditions based on filters
                if (!string.IsNullOrWhiteSpace(vBRANCHCODE))
                {
                    // Single quotes are doubled because each value is placed directly inside a SQL
                    // string literal.
                    lcClientCond = lcClientCond + string.Format(" And Tblclmast.Cbranchcode = '{0}' ", vBRANCHCODE.Replace("'", "''"));
                }

                if (!string.IsNullOrWhiteSpace(vGROUPCODE))
                {
                    lcClientCond = lcClientCond + string.Format(" And Tblclmast.CGROUPCODE = '{0}' ", vGROUPCODE.Replace("'", "''"));
                }

                // A family code range is applied only when both ends are given. It is inclusive
                // and compares text, so "10" sorts before "9".
                if (!string.IsNullOrWhiteSpace(vFROMFAMILYCODE) && !string.IsNullOrWhiteSpace(vTOFAMILYCODE))
                {
                    lcClientCond = lcClientCond + string.Format(" And (Tblclmast.Cfamilycode >= '{0}' ", vFROMFAMILYCODE.Replace("'", "''"));
                    lcClientCond = lcClientCond + string.Format(" And Tblclmast.Cfamilycode <= '{0}' )", vTOFAMILYCODE.Replace("'", "''"));
                }

                if (!string.IsNullOrWhiteSpace(vFROMCLIENTNAME) && !string.IsNullOrWhiteSpace(vTOCLIENTNAME))
                {
                    // The name range applies only when vIsALPHA is set. The stored name is trimmed
                    // before the comparison.
                    if (vIsALPHA == true)
                    {
                        lcClientCond = lcClientCond + string.Format(" And (trim(Tblclmast.cClientname) >= '{0}' ", vFROMCLIENTNAME.Replace("'", "''"));
                        lcClientCond = lcClientCond + string.Format(" And trim(Tblclmast.cClientname) <= '{0}' )", vTOCLIENTNAME.Replace("'", "''"));
                    }
                }

                if (!string.IsNullOrWhiteSpace(vFROMCLIENTID) && !string.IsNullOrWhiteSpace(vTOCLIENTID))
                {
                    // The client id range applies only when vIsCODE is set. It is inclusive and
                    // compares text.
                    if (vIsCODE == true)
                    {
                        lcClientCond = lcClientCond + string.Format(" And (Tblclmast.Cclientboid >= '{0}' ", vFROMCLIENTID.Replace("'", "''"));
                        lcClientCond = lcClientCond + string.Format(" And Tblclmast.Cclientboid <= '{0}' )", vTOCLIENTID.Replace("'", "''"));
                    }
                }

                if (!string.IsNullOrWhiteSpace(vUDSClients))
                {
                    // The explicit client list applies only when vIsNONE is set.
                    if (vIsNONE == true)
                    {
                        lcClientCond = lcClientCond + string.Format(" And  Tblclmast.Cclientboid in {0} ", BuildClientInList(vUDSClients));
                    }
                }


                lcClientAddr.AppendFormat(" Select  distinct tblclmast.Nfirmnumber,tblclmast.Cclientboid,CclientName, ");
                lcClientAddr.AppendFormat(" tblcldetails.Cclientaddress1,tblcldetails.Cclientaddress2,tblcldetails.Cclientaddress3,tblcldetails.CCLIENTPINCODE,");
                // In Oracle an empty string is null, so the decode leaves out "city, " or "state,
                // " when that column is blank. For example, city Pune, no state and country India
                // gives "Pune, India,  Pin : 411001".
                lcClientAddr.AppendFormat("decode(nvl(tblcldetails.cclientcity,''),'','',trim(nvl(tblcldetails.cclientcity,' '))||', ') || decode(nvl(tblcldetails.cclientstate,''),'','',trim(nvl(tblcldetails.cclientstate,' '))||', ')||trim(nvl(tblcldetails.cclientcountry,' ')) ||',  Pin : ' || trim(nvl(tblcldetails.cclientpincode,' ')) AS cclientcitystatPin, ");
                lcClientAddr.AppendFormat("decode(nvl(tblcldetails.cclientcity,''),'','',trim(nvl(tblcldetails.cclientcity,' '))||', ') || 'Pin : ' || trim(nvl(tblcldetails.cclientpincode,' ')) AS cclientcityPin, ");
                lcClientAddr.AppendFormat("decode(nvl(tblcldetails.cclientstate,''),'','',trim(nvl(tblcldetails.cclientstate,' '))||', ')||trim(nvl(tblcldetails.cclientcountry,' '))  AS cclientstatecountry, ");
                lcClientAddr.AppendFormat("decode(nvl(tblcldetails.CCLIENTTELEPHONENO,''),'','','Tel No. '||trim(nvl(tblcldetails.CCLIENTTELEPHONENO,' '))) || decode(nvl(tblcldetails.CCLIENTFAXNO,''),'','',' Fax :  '||trim(nvl(tblcldetails.CCLIENTFAXNO,' '))) as CCLIENTPHONEFAXNO , ");
                lcClientAddr.AppendFormat(" tblcustcategory.Ccustomercategory,tbldpstatus.Cdpstatusdescription,tblbrmast.cbranchname,tblclmast.cbranchcode, ");
                lcClientAddr.AppendFormat(" tblfamily.cfamilyname,citpannumber,tblcuststatus.ccustomerstatus as ccustomerstatus,tblcustsubstatus.ccustomerstatus as cCustomerSubStatus,CLDCLIENTCODE,tblclbackoffdetails.cemailaddresscc,tblclbackoffdetails.cemailaddressbcc,tblcldetails.CEMAILADDRESS, ");
                // Name parts are joined with single spaces and the outer trim removes only leading
                // and trailing spaces. A missing middle part therefore leaves two spaces between
                // the parts around it.
                lcClientAddr.AppendFormat(" trim(trim(nvl(tblcuststholder.cshsuffix,''))||' '||trim(nvl(tblcuststholder.cshtitle,''))||' '||trim(nvl(tblcuststholder.cshfirstname,'')) ||' '|| trim(nvl(tblcuststholder.cshmiddlename,''))||' ' || trim(nvl(tblcuststholder.cshlastname,'')))  as cClientShName,");
                lcClientAddr.AppendFormat(" trim(trim(nvl(tblcuststholder.cthsuffix,''))||' '||trim(nvl(tblcuststholder.cthtitle,''))||' '||trim(nvl(tblcuststholder.cthfirstname,''))||' '||trim(nvl(tblcuststholder.cthmiddlename,''))||' '||trim(nvl(tblcuststholder.cthlastname,''))) as cClientThName,  ");
                // A client with no opening-balance row gets 0. The service state falls back to the
                // branch state when the client's own service state is blank.
                lcClientAddr.AppendFormat(" nvl(tbltemp.opening,0) as nopening,coalesce(trim(tblcldetails.cclientservicestate),trim(tblbrmast.cbranchstate)) as cclientservicestate,tblcldetails.cclientgstno ");

                lcClientAddr.AppendFormat(" From tblclmast,tblcldetails,tblfamily,tblbrmast,tbldpstatus,tblcustcategory, ");
                lcClientAddr.AppendFormat(" tblcuststholder, tblcuststatus,tblcustsubstatus,tblclbackoffdetails,tblbillsummary, ");
                // Opening balance per client, as the sum of debits minus credits. It counts ledger
                // entries dated before the ledger start date, plus entries with entry code 1 in
                // the chosen financial year. For example, earlier debits of 500 and credits of 200
                // give an opening of 300. Clients with no such entries get no row here, and the
                // outer join further down turns their opening into 0.
                lcClientAddr.AppendFormat("(  select sum(nledgerdebitamt - nledgercreditamt) as opening,tblledger.nfirmnumber, tblledger.caccountcode ");
                lcClientAddr.AppendFormat("  From tblledger, TBLCLMAST  Where tblledger.nfirmnumber = {0} ", vFIRMNUMBER);
                lcClientAddr.AppendFormat("  and tblledger.nfirmnumber = tblclmast.nfirmnumber ");
                lcClientAddr.AppendFormat("  and tblledger.caccountcode = tblclmast.cclientboid ");
                // A null financial year is treated as empty before the quotes are doubled.
                lcClientAddr.AppendFormat("  and cfinancialyear = '{0}' ", (vFINANCIALYEAR ?? string.Empty).Replace("'", "''"));
                // Dates are formatted as dd/MM/yyyy to match the 'dd/mm/yyyy' mask given to
                // to_date.
                lcClientAddr.AppendFormat("  and (dledgerdate < to_date('{0}', 'dd/mm/yyyy') or (cfinancialyear = '{1}' and nentrycode = 1)) ", vDLDSTARTDATE.ToString("dd/MM/yyyy"), (vFINANCIALYEAR ?? string.Empty).Replace("'", "''"));
                // Limits the opening-balance subquery to clients billed in the bill date range.
                // The client condition is appended inside this EXISTS and again in the outer
                // query. Each scope joins its own tblclmast, so the filter has to be applied in
                // both places.
                lcClientAddr.AppendFormat("  and exists (select 'x' from  tblbillsummary,tblclmast where ");
                lcClientAddr.AppendFormat("  tblbillsummary.nfirmnumber={0} ", vFIRMNUMBER);
                lcClientAddr.AppendFormat("  and tblbillsummary.cclientboid=tblclmast.cclientboid ");
                lcClientAddr.AppendFormat("  and tblbillsummary.nfirmnumber=tblclmast.nfirmnumber ");
                lcClientAddr.AppendFormat("  And (Dbilldate >= to_date('{0}', 'dd/mm/yyyy') And Dbilldate <= to_date('{1}', 'dd/mm/yyyy'))   ", vDFROMDATE.ToString("dd/MM/yyyy"), vDTODATE.ToString("dd/MM/yyyy"));

                if (!string.IsNullOrWhiteSpace(lcClientCond))
                {
                    lcClientAddr.AppendFormat("{0}", lcClientCond);
                }

                lcClientAddr.AppendFormat(" ) ");
                lcClientAddr.AppendFormat("  group by tblledger.nfirmnumber, tblledger.caccountcode) tbltemp    ");
                lcClientAddr.AppendFormat(" Where tblclmast.nFirmnumber = {0} ", vFIRMNUMBER);
                lcClientAddr.AppendFormat(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                lcClientAddr.AppendFormat(" and tblclmast.cclientboid = tblcldetails.cclientboid ");
                lcClientAddr.AppendFormat(" and tblclmast.nfirmnumber = tblfamily.nfirmnumber ");
                lcClientAddr.AppendFormat(" and tblclmast.cfamilycode = tblfamily.cfamilycode ");
                lcClientAddr.AppendLine(" and tblclmast.cbranchcode = tblfamily.cbranchcode ");
                lcClientAddr.AppendFormat(" and tblclmast.nfirmnumber = tblbrmast.nfirmnumber ");
                lcClientAddr.AppendFormat(" and tblclmast.cbranchcode = tblbrmast.cbranchcode ");
                lcClientAddr.AppendFormat(" AND tblclmast.cclientstatus = tbldpstatus.cdpstatus ");
                lcClientAddr.AppendFormat(" and tblclmast.cclientboid = tblclbackoffdetails.cclientboid ");
                lcClientAddr.AppendFormat(" and tblclmast.nfirmnumber = tblclbackoffdetails.nfirmnumber ");
                // Only clients flagged COMITBILL = 'N' get an address row. The transaction part of
                // the holding query applies the same flag.
                lcClientAddr.AppendFormat(" and tblclbackoffdetails.COMITBILL = 'N' ");
                // The (+) outer joins keep clients that have no holder names, category, status or
                // sub-status rows. Those columns then come back as null instead of the client
                // being dropped.
                lcClientAddr.AppendFormat(" and tblclmast.nfirmnumber = tblcuststholder.nfirmnumber (+) ");
                lcClientAddr.AppendFormat(" and tblclmast.cclientboid = tblcuststholder.cclientboid (+) ");
                lcClientAddr.AppendFormat(" and tblcldetails.ncustomercategorycode = tblcustcategory.ncustomercategorycode(+) ");
                lcClientAddr.AppendFormat(" and tblcldetails.ncustomerstatuscode = tblcuststatus.ncustomerstatuscode(+) ");
                lcClientAddr.AppendFormat(" And tblcldetails.ncustomerstatuscode = tblcustsubstatus.ncustomerstatuscode(+) ");
                lcClientAddr.AppendFormat(" And tblcldetails.nbosubstatus =tblcustsubstatus.ncustomersubstatuscode(+) ");
                lcClientAddr.AppendFormat(" and tblcldetails.ncustomerproductno = tblcustsubstatus.ncustomerproductno(+) ");
                // The join to tblbillsummary gives one row per bill in the range. The DISTINCT on
                // the select collapses these back to one row per client, and it also drops clients
                // with no bill in the range.
                lcClientAddr.AppendFormat(" and tblclmast.nfirmnumber = tblbillsummary.nfirmnumber ");
                lcClientAddr.AppendFormat(" and tblclmast.cclientboid = tblbillsummary.cclientboid ");
                lcClientAddr.AppendFormat(" and (tblbillsummary.dbilldate>=to_date('{0}','dd/mm/yyyy') and tblbillsummary.dbilldate<=to_date('{1}','dd/mm/yyyy')) ", vDFROMDATE.ToString("dd/MM/yyyy"), vDTODATE.ToString("dd/MM/yyyy"));
                lcClientAddr.AppendFormat(" and tblclmast.nfirmnumber = tbltemp.nfirmnumber(+) ");
                lcClientAddr.AppendFormat(" and tblclmast.cclientboid = tbltemp.caccountcode(+) ");

                if (!string.IsNullOrWhiteSpace(lcClientCond))
                {
                    lcClientAddr.AppendFormat("{0}", lcClientCond);
                }

                if (!string.IsNullOrWhiteSpace(lcOrderClause))
                {
                    lcClientAddr.AppendFormat("{0}", lcOrderClause);
                }


                // Bill detail SQL
                lcReportNote.AppendFormat("  Select tblBillsummary.nFirmnumber,tblBillsummary.cClientboid,tblclmast.cclientname As Cclientname,     ");
                lcReportNote.AppendFormat("  'Documentation charges' As CFEESDESCRIPTION, sum(nvl(ndocchg, 0)) as NBillAmt, 1 as norder,     ");
                lcReportNote.AppendFormat("  tblbrmast.cbranchname, tblcldetails.CCLIENTPINCODE,tblclmast.CLDCLIENTCODE                  ");
                lcReportNote.AppendFormat("  From tblBillsummary, tblclmast, tblcldetails, tblbrmast ");
                lcReportNote.AppendFormat("  Where tblBillsummary.nFirmnumber = {0} ", vFIRMNUMBER);
                lcReportNote.AppendFormat("  and tblbillsummary.nfirmnumber = tblclmast.nfirmnumber ");
                lcReportNote.AppendFormat("  and tblbillsummary.cclientboid = tblclmast.cclientboid ");
                lcReportNote.AppendFormat("  and tblclmast.nfirmnumber = tblcldetails.nfirmnumber   ");
                lcReportNote.AppendFormat("  and tblclmast.cclientboid = tblcldetails.cclientboid   ");
                lcReportNote.AppendFormat("  and tblclmast.nfirmnumber = tblbrmast.nfirmnumber      ");
                lcReportNote.AppendFormat("  and tblclmast.cbranchcode = tblbrmast.cbranchcode      ");
                lcReportNote.AppendFormat("  And (Dbilldate >= to_date('{0}', 'dd/mm/yyyy') And Dbilldate <= to_date('{1}', 'dd/mm/yyyy'))  ", vDFROMDATE.ToString("dd/MM/yyyy"), vDTODATE.ToString("dd/MM/yyyy"));
                if (!string.IsNullOrWhiteSpace(lcClientCond))
                {
                    lcReportNote.AppendFormat("{0}", lcClientCond);
                }
                lcReportNote.AppendFormat("  Group by tblbillsummary.Nfirmnumber,tblbillsummary.Cclientboid, tblclmast.cclientname,  tblbrmast.cbranchname, ");
                lcReportNote.AppendFormat("  tblcldetails.CCLIENTPINCODE,tblclmast.CLDCLIENTCODE  ");
                lcReportNote.AppendFormat("  having sum(nvl(ndocchg, 0)) > 0  ");
                lcReportNote.AppendFormat("  Union All  ");
                lcReportNote.AppendFormat("  Select tblBillsummary.nFirmnumber, tblBillsummary.cClientboid,tblclmast.cclientname As Cclientname,               ");
                lcReportNote.AppendFormat("  'Transaction Charges' As CFEESDESCRIPTION,sum(nvl(ncdslchg, 0) + nvl(ncourierchg, 0)) as NBillAmt,2 as norder,  ");
                lcReportNote.AppendFormat("  tblbrmast.cbranchname,tblcldetails.CCLIENTPINCODE, tblclmast.CLDCLIENTCODE                                       ");
                lcReportNote.AppendFormat("  From tblBillsummary, tblclmast, tblcldetails, tblbrmast      ");
                lcReportNote.AppendFormat("  Where tblBillsummary.nFirmnumber = {0} ", vFIRMNUMBER);
                lcReportNote.AppendFormat("  and tblbillsummary.nfirmnumber = tblclmast.nfirmnumber ");
                lcReportNote.AppendFormat("  and tblbillsummary.cclientboid = tblclmast.cclientboid ");
                lcReportNote.AppendFormat("  and tblclmast.nfirmnumber = tblcldetails.nfirmnumber   ");
                lcReportNote.AppendFormat("  and tblclmast.cclientboid = tblcldetails.cclientboid   ");
                lcReportNote.AppendFormat("  and tblclmast.nfirmnumber = tblbrmast.nfirmnumber      ");
                lcReportNote.AppendFormat("  and tblclmast.cbranchcode = tblbrmast.cbranchcode      ");
                lcReportNote.AppendFormat("  And (Dbilldate >= to_date('{0}', 'dd/mm/yyyy') And Dbilldate <= to_date('{1}', 'dd/mm/yyyy')) ", vDFROMDATE.ToString("dd/MM/yyyy"), vDTODATE.ToString("dd/MM/yyyy"));
                if (!string.IsNullOrWhiteSpace(lcClientCond))
                {
                    lcReportNote.AppendFormat("{0}", lcClientCond);
                }
                lcReportNote.AppendFormat("  Group by tblbillsummary.Nfirmnumber,tblbillsummary.Cclientboid, tblclmast.cclientname,tblbrmast.cbranchname,");
                lcReportNote.AppendFormat("  tblcldetails.CCLIENTPINCODE, tblclmast.CLDCLIENTCODE    ");
                lcReportNote.AppendFormat("  having sum(nvl(ncdslchg, 0) + nvl(ncourierchg, 0)) > 0  ");
                lcReportNote.AppendFormat("  Union All  ");
                lcReportNote.AppendFormat("  Select tblBillsummary.nFirmnumber, tblBillsummary.cClientboid,tblclmast.cclientname As Cclientname,                     ");
                lcReportNote.AppendFormat("  'AMC Charges' As CFEESDESCRIPTION,sum(namcchg) as NBillAmt, 3 as norder,                                       ");
                lcReportNote.AppendFormat("  tblbrmast.cbranchname,tblcldetails.CCLIENTPINCODE,tblclmast.CLDCLIENTCODE  ");
                lcReportNote.AppendFormat("  From tblBillsummary, tblclmast, tblcldetails, tblbrmast                ");
                lcReportNote.AppendFormat("  Where tblBillsummary.nFirmnumber = {0} ", vFIRMNUMBER);
                lcReportNote.AppendFormat("  and tblbillsummary.nfirmnumber = tblclmast.nfirmnumber ");
                lcReportNote.AppendFormat("  and tblbillsummary.cclientboid = tblclmast.cclientboid ");
                lcReportNote.AppendFormat("  and tblclmast.nfirmnumber = tblcldetails.nfirmnumber   ");
                lcReportNote.AppendFormat("  and tblclmast.cclientboid = tblcldetails.cclientboid   ");
                lcReportNote.AppendFormat("  and tblclmast.nfirmnumber = tblbrmast.nfirmnumber      ");
                lcReportNote.AppendFormat("  and tblclmast.cbranchcode = tblbrmast.cbranchcode      ");
                lcReportNote.AppendFormat("  And (Dbilldate >= to_date('{0}', 'dd/mm/yyyy') And Dbilldate <= to_date('{1}', 'dd/mm/yyyy'))", vDFROMDATE.ToString("dd/MM/yyyy"), vDTODATE.ToString("dd/MM/yyyy"));
                if (!string.IsNullOrWhiteSpace(lcClientCond))
                {
                    lcReportNote.AppendFormat("{0}", lcClientCond);
                }
                lcReportNote.AppendFormat("  Group by tblbillsummary.Nfirmnumber,tblbillsummary.Cclientboid,tblclmast.cclientname,tblbrmast.cbranchname,   ");
                lcReportNote.AppendFormat("  tblcldetails.CCLIENTPINCODE,tblclmast.CLDCLIENTCODE ");
                lcReportNote.AppendFormat("  having sum(namcchg) > 0  ");
                lcReportNote.AppendFormat("  Union All   ");
                lcReportNote.AppendFormat("  Select tblBillsummary.nFirmnumber,tblBillsummary.cClientboid,tblclmast.cclientname As Cclientname,             ");
                lcReportNote.AppendFormat("  'Service Tax' As CFEESDESCRIPTION,sum(nservicetax) as NBillAmt,4 as norder,  ");
                lcReportNote.AppendFormat("  tblbrmast.cbranchname,tblcldetails.CCLIENTPINCODE,tblclmast.CLDCLIENTCODE    ");
                lcReportNote.AppendFormat("  From tblBillsummary, tblclmast, tblcldetails, tblbrmast  ");
                lcReportNote.AppendFormat("  Where tblBillsummary.nFirmnumber = {0} ", vFIRMNUMBER);
                lcReportNote.AppendFormat("  and tblbillsummary.nfirmnumber = tblclmast.nfirmnumber  ");
                lcReportNote.AppendFormat("  and tblbillsummary.cclientboid = tblclmast.cclientboid  ");
                lcReportNote.AppendFormat("  and tblclmast.nfirmnumber = tblcldetails.nfirmnumber    ");
                lcReportNote.AppendFormat("  and tblclmast.cclientboid = tblcldetails.cclientboid    ");
                lcReportNote.AppendFormat("  and tblclmast.nfirmnumber = tblbrmast.nfirmnumber       ");
                lcReportNote.AppendFormat("  and tblclmast.cbranchcode = tblbrmast.cbranchcode       ");
                lcReportNote.AppendFormat("  And (Dbilldate >= to_date('{0}', 'dd/mm/yyyy') And Dbilldate <= to_date('{1}', 'dd/mm/yyyy')) ", vDFROMDATE.ToString("dd/MM/yyyy"), vDTODATE.ToString("dd/MM/yyyy"));
                if (!string.IsNullOrWhiteSpace(lcClientCond))
                {
                    lcReportNote.AppendFormat("{0}", lcClientCond);
                }
                lcReportNote.AppendFormat("  Group by tblbillsummary.Nfirmnumber,tblbillsummary.Cclientboid,tblclmast.cclientname,tblbrmast.cbranchname,   ");
                lcReportNote.AppendFormat("  tblcldetails.CCLIENTPINCODE,tblclmast.CLDCLIENTCODE    ");
                lcReportNote.AppendFormat("  having sum(nservicetax) > 0  ");
                lcReportNote.AppendFormat("  Union All  ");
                lcReportNote.AppendFormat("  Select tblBillsummary.Nfirmnumber,tblBillsummary.Cclientboid,tblclmast.cclientname As Cclientname,  ");
                lcReportNote.AppendFormat("  'Education Service Tax' As CFEESDESCRIPTION,sum(nservicetaxII) as NBillAmt, 5 as norder,");
                lcReportNote.AppendFormat("  tblbrmast.cbranchname,tblcldetails.CCLIENTPINCODE,tblclmast.CLDCLIENTCODE ");
                lcReportNote.AppendFormat("  From tblBillsummary, tblclmast, tblcldetails, tblbrmast  ");
                lcReportNote.AppendFormat("  Where tblBillsummary.nFirmnumber ={0}", vFIRMNUMBER);
                lcReportNote.AppendFormat("  and tblbillsummary.nfirmnumber = tblclmast.nfirmnumber  ");
                lcReportNote.AppendFormat("  and tblbillsummary.cclientboid = tblclmast.cclientboid  ");
                lcReportNote.AppendFormat("  and tblclmast.nfirmnumber = tblcldetails.nfirmnumber    ");
                lcReportNote.AppendFormat("  and tblclmast.cclientboid = tblcldetails.cclientboid    ");
                lcReportNote.AppendFormat("  and tblclmast.nfirmnumber = tblbrmast.nfirmnumber       ");
                lcReportNote.AppendFormat("  and tblclmast.cbranchcode = tblbrmast.cbranchcode       ");
                lcReportNote.AppendFormat("  And (Tblbillsummary.dbilldate >= to_date('{0}', 'dd/mm/yyyy') And Tblbillsummary.dbilldate <= to_date('{1}', 'dd/mm/yyyy'))  ", vDFROMDATE.ToString("dd/MM/yyyy"), vDTODATE.ToString("dd/MM/yyyy"));
                if (!string.IsNullOrWhiteSpace(lcClientCond))
                {
                    lcReportNote.AppendFormat("{0}", lcClientCond);
                }
                lcReportNote.AppendFormat("  Group by tblbillsummary.Nfirmnumber,tblbillsummary.Cclientboid,tblclmast.cclientname,tblbrmast.cbranchname, ");
                lcReportNote.AppendFormat("  tblcldetails.CCLIENTPINCODE,tblclmast.CLDCLIENTCODE ");
                lcReportNote.AppendFormat("  having sum(nservicetaxII) > 0 ");
                lcReportNote.AppendFormat("  Union All ");
                lcReportNote.AppendFormat("  Select tblBillsummary.nFirmnumber,tblBillsummary.cClientboid,tblclmast.cclientname As Cclientname, ");
                lcReportNote.AppendFormat("  'Primary education service tax' As CFEESDESCRIPTION,sum(nservicetaxIII) as NBillAmt, 6 as norder, ");
                lcReportNote.AppendFormat("  tblbrmast.cbranchname,tblcldetails.CCLIENTPINCODE,tblclmast.CLDCLIENTCODE ");
                lcReportNote.AppendFormat("  From tblBillsummary, tblclmast, tblcldetails, tblbrmast ");
                lcReportNote.AppendFormat("  Where tblBillsummary.nFirmnumber = {0} ", vFIRMNUMBER);
                lcReportNote.AppendFormat("  and tblbillsummary.nfirmnumber = tblclmast.nfirmnumber ");
                lcReportNote.AppendFormat("  and tblbillsummary.cclientboid = tblclmast.cclientboid ");
                lcReportNote.AppendFormat("  and tblclmast.nfirmnumber = tblcldetails.nfirmnumber   ");
                lcReportNote.AppendFormat("  and tblclmast.cclientboid = tblcldetails.cclientboid   ");
                lcReportNote.AppendFormat("  and tblclmast.nfirmnumber = tblbrmast.nfirmnumber      ");
                lcReportNote.AppendFormat("  and tblclmast.cbranchcode = tblbrmast.cbranchcode      ");
                lcReportNote.AppendFormat("  And (Dbilldate >= to_date('{0}', 'dd/mm/yyyy') And Dbilldate <= to_date('{1}', 'dd/mm/yyyy') ) ", vDFROMDATE.ToString("dd/MM/yyyy"), vDTODATE.ToString("dd/MM/yyyy"));
                if (!string.IsNullOrWhiteSpace(lcClientCond))
                {
                    lcReportNote.AppendFormat("{0}", lcClientCond);
                }
                lcReportNote.AppendFormat("  Group by tblbillsummary.Nfirmnumber,tblbillsummary.Cclientboid,tblclmast.cclientname,tblbrmast.cbranchname,                                ");
                lcReportNote.AppendFormat("  tblcldetails.CCLIENTPINCODE,tblclmast.CLDCLIENTCODE  ");
                lcReportNote.AppendFormat("  having sum(nservicetaxIII) > 0 ");
                lcReportNote.AppendFormat("  Union All ");
                lcReportNote.AppendFormat("  Select tblBillsummary.nFirmnumber,tblBillsummary.cClientboid,tblclmast.cclientname As Cclientname, ");
                lcReportNote.AppendFormat("  'Swachha Barat service tax' As CFEESDESCRIPTION,sum(nservicetaxIV) as NBillAmt, 7 as norder, ");
                lcReportNote.AppendFormat("  tblbrmast.cbranchname,tblcldetails.CCLIENTPINCODE,tblclmast.CLDCLIENTCODE ");
                lcReportNote.AppendFormat("  From tblBillsummary, tblclmast, tblcldetails, tblbrmast ");
                lcReportNote.AppendFormat("  Where tblBillsummary.nFirmnumber = {0} ", vFIRMNUMBER);
                lcReportNote.AppendFormat("  and tblbillsummary.nfirmnumber = tblclmast.nfirmnumber ");
                lcReportNote.AppendFormat("  and tblbillsummary.cclientboid = tblclmast.cclientboid ");
                lcReportNote.AppendFormat("  and tblclmast.nfirmnumber = tblcldetails.nfirmnumber   ");
                lcReportNote.AppendFormat("  and tblclmast.cclientboid = tblcldetails.cclientboid   ");
                lcReportNote.AppendFormat("  and tblclmast.nfirmnumber = tblbrmast.nfirmnumber      ");
                lcReportNote.AppendFormat("  and tblclmast.cbranchcode = tblbrmast.cbranchcode      ");
                lcReportNote.AppendFormat("  And (Dbilldate >= to_date('{0}', 'dd/mm/yyyy') And Dbilldate <= to_date('{1}', 'dd/mm/yyyy') ) ", vDFROMDATE.ToString("dd/MM/yyyy"), vDTODATE.ToString("dd/MM/yyyy"));
                if (!string.IsNullOrWhiteSpace(lcClientCond))
                {
                    lcReportNote.AppendFormat("{0}", lcClientCond);
                }
                lcReportNote.AppendFormat("  Group by tblbillsummary.Nfirmnumber,tblbillsummary.Cclientboid,tblclmast.cclientname,tblbrmast.cbranchname,                                ");
                lcReportNote.AppendFormat("  tblcldetails.CCLIENTPINCODE,tblclmast.CLDCLIENTCODE  ");
                lcReportNote.AppendFormat("  having sum(nservicetaxIV) > 0 ");
                lcReportNote.AppendFormat("  Union All ");
                lcReportNote.AppendFormat("  Select tblBillsummary.nFirmnumber,tblBillsummary.cClientboid,tblclmast.cclientname As Cclientname, ");
                lcReportNote.AppendFormat("  'Krushi Kalyan Search tax' As CFEESDESCRIPTION,sum(nservicetaxV) as NBillAmt, 8 as norder, ");
                lcReportNote.AppendFormat("  tblbrmast.cbranchname,tblcldetails.CCLIENTPINCODE,tblclmast.CLDCLIENTCODE ");
                lcReportNote.AppendFormat("  From tblBillsummary, tblclmast, tblcldetails, tblbrmast ");
                lcReportNote.AppendFormat("  Where tblBillsummary.nFirmnumber = {0} ", vFIRMNUMBER);
                lcReportNote.AppendFormat("  and tblbillsummary.nfirmnumber = tblclmast.nfirmnumber ");
                lcReportNote.AppendFormat("  and tblbillsummary.cclientboid = tblclmast.cclientboid ");
                lcReportNote.AppendFormat("  and tblclmast.nfirmnumber = tblcldetails.nfirmnumber   ");
                lcReportNote.AppendFormat("  and tblclmast.cclientboid = tblcldetails.cclientboid   ");
                lcReportNote.AppendFormat("  and tblclmast.nfirmnumber = tblbrmast.nfirmnumber      ");
                lcReportNote.AppendFormat("  and tblclmast.cbranchcode = tblbrmast.cbranchcode      ");
                lcReportNote.AppendFormat("  And (Dbilldate >= to_date('{0}', 'dd/mm/yyyy') And Dbilldate <= to_date('{1}', 'dd/mm/yyyy') ) ", vDFROMDATE.ToString("dd/MM/yyyy"), vDTODATE.ToString("dd/MM/yyyy"));
                if (!string.IsNullOrWhiteSpace(lcClientCond))
                {
                    lcReportNote.AppendFormat("{0}", lcClientCond);
                }
                lcReportNote.AppendFormat("  Group by tblbillsummary.Nfirmnumber,tblbillsummary.Cclientboid,tblclmast.cclientname,tblbrmast.cbranchname,                                ");
                lcReportNote.AppendFormat("  tblcldetails.CCLIENTPINCODE,tblclmast.CLDCLIENTCODE  ");
                lcReportNote.AppendFormat("  having sum(nservicetaxV) > 0 ");
                lcReportNote.AppendFormat("  Union All   ");
                lcReportNote.AppendFormat("  Select tblBillsummary.nFirmnumber,tblBillsummary.cClientboid,tblclmast.cclientname As Cclientname,             ");
                lcReportNote.AppendFormat("  'CGST Tax' As CFEESDESCRIPTION,sum(Ncgststax) as NBillAmt,9 as norder,  ");
                lcReportNote.AppendFormat("  tblbrmast.cbranchname,tblcldetails.CCLIENTPINCODE,tblclmast.CLDCLIENTCODE    ");
                lcReportNote.AppendFormat("  From tblBillsummary, tblclmast, tblcldetails, tblbrmast  ");
                lcReportNote.AppendFormat("  Where tblBillsummary.nFirmnumber = {0} ", vFIRMNUMBER);
                lcReportNote.AppendFormat("  and tblbillsummary.nfirmnumber = tblclmast.nfirmnumber  ");
                lcReportNote.AppendFormat("  and tblbillsummary.cclientboid = tblclmast.cclientboid  ");
                lcReportNote.AppendFormat("  and tblclmast.nfirmnumber = tblcldetails.nfirmnumber    ");
                lcReportNote.AppendFormat("  and tblclmast.cclientboid = tblcldetails.cclientboid    ");
                lcReportNote.AppendFormat("  and tblclmast.nfirmnumber = tblbrmast.nfirmnumber       ");
                lcReportNote.AppendFormat("  and tblclmast.cbranchcode = tblbrmast.cbranchcode       ");
                lcReportNote.AppendFormat("  And (Dbilldate >= to_date('{0}', 'dd/mm/yyyy') And Dbilldate <= to_date('{1}', 'dd/mm/yyyy')) ", vDFROMDATE.ToString("dd/MM/yyyy"), vDTODATE.ToString("dd/MM/yyyy"));
                if (!string.IsNullOrWhiteSpace(lcClientCond))
                {
                    lcReportNote.AppendFormat("{0}", lcClientCond);
                }
                lcReportNote.AppendFormat("  Group by tblbillsummary.Nfirmnumber,tblbillsummary.Cclientboid,tblclmast.cclientname,tblbrmast.cbranchname,   ");
                lcReportNote.AppendFormat("  tblcldetails.CCLIENTPINCODE,tblclmast.CLDCLIENTCODE    ");
                lcReportNote.AppendFormat("  having sum(Ncgststax) > 0  ");
                lcReportNote.AppendFormat("  Union All   ");
                lcReportNote.AppendFormat("  Select tblBillsummary.nFirmnumber,tblBillsummary.cClientboid,tblclmast.cclientname As Cclientname,             ");
                lcReportNote.AppendFormat("  'SGST Tax' As CFEESDESCRIPTION,sum(Nsgststax) as NBillAmt,10 as norder,  ");
                lcReportNote.AppendFormat("  tblbrmast.cbranchname,tblcldetails.CCLIENTPINCODE,tblclmast.CLDCLIENTCODE    ");
                lcReportNote.AppendFormat("  From tblBillsummary, tblclmast, tblcldetails, tblbrmast  ");
                lcReportNote.AppendFormat("  Where tblBillsummary.nFirmnumber = {0} ", vFIRMNUMBER);
                lcReportNote.AppendFormat("  and tblbillsummary.nfirmnumber = tblclmast.nfirmnumber  ");
                lcReportNote.AppendFormat("  and tblbillsummary.cclientboid = tblclmast.cclientboid  ");
                lcReportNote.AppendFormat("  and tblclmast.nfirmnumber = tblcldetails.nfirmnumber    ");
                lcReportNote.AppendFormat("  and tblclmast.cclientboid = tblcldetails.cclientboid    ");
                lcReportNote.AppendFormat("  and tblclmast.nfirmnumber = tblbrmast.nfirmnumber       ");
                lcReportNote.AppendFormat("  and tblclmast.cbranchcode = tblbrmast.cbranchcode       ");
                lcReportNote.AppendFormat("  And (Dbilldate >= to_date('{0}', 'dd/mm/yyyy') And Dbilldate <= to_date('{1}', 'dd/mm/yyyy')) ", vDFROMDATE.ToString("dd/MM/yyyy"), vDTODATE.ToString("dd/MM/yyyy"));
                if (!string.IsNullOrWhiteSpace(lcClientCond))
                {
                    lcReportNote.AppendFormat("{0}", lcClientCond);
                }
                lcReportNote.AppendFormat("  Group by tblbillsummary.Nfirmnumber,tblbillsummary.Cclientboid,tblclmast.cclientname,tblbrmast.cbranchname,   ");
                lcReportNote.AppendFormat("  tblcldetails.CCLIENTPINCODE,tblclmast.CLDCLIENTCODE    ");
                lcReportNote.AppendFormat("  having sum(Nsgststax) > 0  ");
                lcReportNote.AppendFormat("  Union All   ");
                lcReportNote.AppendFormat("  Select tblBillsummary.nFirmnumber,tblBillsummary.cClientboid,tblclmast.cclientname As Cclientname,             ");
                lcReportNote.AppendFormat("  'IGST Tax' As CFEESDESCRIPTION,sum(Nigststax) as NBillAmt,11 as norder,  ");
                lcReportNote.AppendFormat("  tblbrmast.cbranchname,tblcldetails.CCLIENTPINCODE,tblclmast.CLDCLIENTCODE    ");
                lcReportNote.AppendFormat("  From tblBillsummary, tblclmast, tblcldetails, tblbrmast  ");
                lcReportNote.AppendFormat("  Where tblBillsummary.nFirmnumber = {0} ", vFIRMNUMBER);
                lcReportNote.AppendFormat("  and tblbillsummary.nfirmnumber = tblclmast.nfirmnumber  ");
                lcReportNote.AppendFormat("  and tblbillsummary.cclientboid = tblclmast.cclientboid  ");
                lcReportNote.AppendFormat("  and tblclmast.nfirmnumber = tblcldetails.nfirmnumber    ");
                lcReportNote.AppendFormat("  and tblclmast.cclientboid = tblcldetails.cclientboid    ");
                lcReportNote.AppendFormat("  and tblclmast.nfirmnumber = tblbrmast.nfirmnumber       ");
                lcReportNote.AppendFormat("  and tblclmast.cbranchcode = tblbrmast.cbranchcode       ");
                lcReportNote.AppendFormat("  And (Dbilldate >= to_date('{0}', 'dd/mm/yyyy') And Dbilldate <= to_date('{1}', 'dd/mm/yyyy')) ", vDFROMDATE.ToString("dd/MM/yyyy"), vDTODATE.ToString("dd/MM/yyyy"));
                if (!string.IsNullOrWhiteSpace(lcClientCond))
                {
                    lcReportNote.AppendFormat("{0}", lcClientCond);
                }
                lcReportNote.AppendFormat("  Group by tblbillsummary.Nfirmnumber,tblbillsummary.Cclientboid,tblclmast.cclientname,tblbrmast.cbranchname,   ");
                lcReportNote.AppendFormat("  tblcldetails.CCLIENTPINCODE,tblclmast.CLDCLIENTCODE    ");
                lcReportNote.AppendFormat("  having sum(Nigststax) > 0  ");
                lcReportNote.AppendFormat("  Union All   ");
                lcReportNote.AppendFormat("  Select tblBillsummary.nFirmnumber,tblBillsummary.cClientboid,tblclmast.cclientname As Cclientname,             ");
                lcReportNote.AppendFormat("  'UGST Tax' As CFEESDESCRIPTION,sum(Nugststax) as NBillAmt,12 as norder,  ");
                lcReportNote.AppendFormat("  tblbrmast.cbranchname,tblcldetails.CCLIENTPINCODE,tblclmast.CLDCLIENTCODE    ");
                lcReportNote.AppendFormat("  From tblBillsummary, tblclmast, tblcldetails, tblbrmast  ");
                lcReportNote.AppendFormat("  Where tblBillsummary.nFirmnumber = {0} ", vFIRMNUMBER);
                lcReportNote.AppendFormat("  and tblbillsummary.nfirmnumber = tblclmast.nfirmnumber  ");
                lcReportNote.AppendFormat("  and tblbillsummary.cclientboid = tblclmast.cclientboid  ");
                lcReportNote.AppendFormat("  and tblclmast.nfirmnumber = tblcldetails.nfirmnumber    ");
                lcReportNote.AppendFormat("  and tblclmast.cclientboid = tblcldetails.cclientboid    ");
                lcReportNote.AppendFormat("  and tblclmast.nfirmnumber = tblbrmast.nfirmnumber       ");
                lcReportNote.AppendFormat("  and tblclmast.cbranchcode = tblbrmast.cbranchcode       ");
                lcReportNote.AppendFormat("  And (Dbilldate >= to_date('{0}', 'dd/mm/yyyy') And Dbilldate <= to_date('{1}', 'dd/mm/yyyy')) ", vDFROMDATE.ToString("dd/MM/yyyy"), vDTODATE.ToString("dd/MM/yyyy"));
                if (!string.IsNullOrWhiteSpace(lcClientCond))
                {
                    lcReportNote.AppendFormat("{0}", lcClientCond);
                }
                lcReportNote.AppendFormat("  Group by tblbillsummary.Nfirmnumber,tblbillsummary.Cclientboid,tblclmast.cclientname,tblbrmast.cbranchname,   ");
                lcReportNote.AppendFormat("  tblcldetails.CCLIENTPINCODE,tblclmast.CLDCLIENTCODE    ");
                lcReportNote.AppendFormat("  having sum(Nugststax) > 0  ");
                lcReportNote.AppendFormat("  Union All  ");
                lcReportNote.AppendFormat("  Select tblBillsummary.nFirmnumber,tblBillsummary.cClientboid, tblclmast.cclientname As Cclientname, ");
                // Round Off uses <> 0 rather than > 0, because the difference charge can be
                // negative and a negative rounding still has to print.
                lcReportNote.AppendFormat("  'Round Off' As CFEESDESCRIPTION, sum(nvl(ndiffchg, 0)) as NBillAmt, 14 as norder,  ");
                lcReportNote.AppendFormat("  tblbrmast.cbranchname,tblcldetails.CCLIENTPINCODE,tblclmast.CLDCLIENTCODE  ");
                lcReportNote.AppendFormat("  From tblBillsummary, tblclmast, tblcldetails, tblbrmast ");
                lcReportNote.AppendFormat("  Where tblBillsummary.nFirmnumber = {0}", vFIRMNUMBER);
                lcReportNote.AppendFormat("  and tblbillsummary.nfirmnumber = tblclmast.nfirmnumber ");
                lcReportNote.AppendFormat("  and tblbillsummary.cclientboid = tblclmast.cclientboid ");
                lcReportNote.AppendFormat("  and tblclmast.nfirmnumber = tblcldetails.nfirmnumber   ");
                lcReportNote.AppendFormat("  and tblclmast.cclientboid = tblcldetails.cclientboid   ");
                lcReportNote.AppendFormat("  and tblclmast.nfirmnumber = tblbrmast.nfirmnumber      ");
                lcReportNote.AppendFormat("  and tblclmast.cbranchcode = tblbrmast.cbranchcode      ");
                lcReportNote.AppendFormat("  And (Dbilldate >= to_date('{0}', 'dd/mm/yyyy') And Dbilldate <= to_date('{1}', 'dd/mm/yyyy')) ", vDFROMDATE.ToString("dd/MM/yyyy"), vDTODATE.ToString("dd/MM/yyyy"));
                if (!string.IsNullOrWhiteSpace(lcClientCond))
                {
                    lcReportNote.AppendFormat("{0}", lcClientCond);
                }
                lcReportNote.AppendFormat("  Group by tblbillsummary.Nfirmnumber,tblbillsummary.Cclientboid,tblclmast.cclientname,  ");
                lcReportNote.AppendFormat("  tblbrmast.cbranchname,tblcldetails.CCLIENTPINCODE,  tblclmast.CLDCLIENTCODE ");
                lcReportNote.AppendFormat("  having sum(nvl(NDIFFCHG, 0)) <> 0 ");
                lcReportNote.AppendFormat("  Union All ");
                // Combined transaction charge with norder 13, written as cdsl + doc + courier -
                // diff. For example, 10 + 5 + 3 - 1 gives 17. This row appears only when the
                // client has at least one included transaction in the ledger period whose fee code
                // is outside the excluded list, and when the client's bill amounts sum to exactly
                // zero.
                lcReportNote.AppendFormat("  Select tblBillsummary.nFirmnumber,tblBillsummary.cClientboid,tblclmast.cclientname As Cclientname,  ");
                lcReportNote.AppendFormat("  'Transaction Charges' As CFEESDESCRIPTION, ");
                lcReportNote.AppendFormat("   sum(nvl(ncdslchg, 0) + nvl(ndocchg, 0) + nvl(ncourierchg, 0) - nvl(ndiffchg, 0)) as NBillAmt, ");
                lcReportNote.AppendFormat("   13 as norder,tblbrmast.cbranchname, tblcldetails.CCLIENTPINCODE, tblclmast.CLDCLIENTCODE ");
                lcReportNote.AppendFormat("   From tblBillsummary, tblclmast, tblcldetails, tblbrmast ");
                lcReportNote.AppendFormat("   Where tblBillsummary.nFirmnumber = {0}", vFIRMNUMBER);
                lcReportNote.AppendFormat("   and tblbillsummary.nfirmnumber = tblclmast.nfirmnumber ");
                lcReportNote.AppendFormat("   and tblbillsummary.cclientboid = tblclmast.cclientboid ");
                lcReportNote.AppendFormat("   and tblclmast.nfirmnumber = tblcldetails.nfirmnumber   ");
                lcReportNote.AppendFormat("   and tblclmast.cclientboid = tblcldetails.cclientboid   ");
                lcReportNote.AppendFormat("   and tblclmast.nfirmnumber = tblbrmast.nfirmnumber      ");
                lcReportNote.AppendFormat("   and tblclmast.cbranchcode = tblbrmast.cbranchcode  ");
                lcReportNote.AppendFormat("   And (Dbilldate >= to_date('{0}', 'dd/mm/yyyy') and Dbilldate <= to_date('{1}', 'dd/mm/yyyy')) ", vDFROMDATE.ToString("dd/MM/yyyy"), vDTODATE.ToString("dd/MM/yyyy"));
                lcReportNote.AppendFormat("   and exists  ");
                lcReportNote.AppendFormat("   (select 'X' from tbltrnhistorynew  ");
                lcReportNote.AppendFormat("   where tbltrnhistorynew.nfirmnumber = tblclmast.nfirmnumber   ");
                lcReportNote.AppendFormat("   and tbltrnhistorynew.cclientboid = tblclmast.cclientboid   ");
                lcReportNote.AppendFormat("   and tbltrnhistorynew.nfirmnumber = {0}", vFIRMNUMBER);
                lcReportNote.AppendFormat("   and (tbltrnhistorynew.dtransactiondate >=to_date('{0}', 'dd/mm/yyyy') ", vDLDSTARTDATE.ToString("dd/MM/yyyy"));
                lcReportNote.AppendFormat("   and tbltrnhistorynew.dtransactiondate <=to_date('{0}', 'dd/mm/yyyy'))", vDLDENDDATE.ToString("dd/MM/yyyy"));
                // Fee codes 1, 2, 40, 48, 55 and 62 are left out of this EXISTS test. The same
                // list is used by the holding query, so both decide in the same way whether a
                // client has billable transactions.
                lcReportNote.AppendFormat("   and (nfeescode != 1 and nfeescode != 2 and nfeescode != 40 and  ");
                lcReportNote.AppendFormat("       nfeescode != 48 and nfeescode != 55 and nfeescode != 62)    ");
                lcReportNote.AppendFormat("   and tbltrnhistorynew.CINCLUDETRANSACTION = 'Y') ");
                if (!string.IsNullOrWhiteSpace(lcClientCond))
                {
                    lcReportNote.AppendFormat("{0}", lcClientCond);
                }
                lcReportNote.AppendFormat("   Group by tblbillsummary.Nfirmnumber,tblbillsummary.Cclientboid,tblclmast.cclientname, ");
                lcReportNote.AppendFormat("   tblbrmast.cbranchname,tblcldetails.CCLIENTPINCODE, tblclmast.CLDCLIENTCODE ");
                lcReportNote.AppendFormat("   having sum(nvl(nbillamount, 0)) = 0  ");
                // This ORDER BY applies to the whole union, so each client's lines come out in
                // norder sequence.
                lcReportNote.AppendFormat("   Order by cclientboid, norder         ");


                // Client ledger SQL
                lcClientLedger.AppendFormat("Select TBLLEDGER.CACCOUNTCODE as cAccountcode, Null As dledgerdate, 'DP Charges Transfered to Trading' As cledgernarration, ");
                lcClientLedger.AppendFormat("'C' as cledgerdebitcredit,  0 as nledgerdebitamt,    sum(TBLLEDGER.NLEDGERDEBITAMT - tblledger.nledgercreditamt) * -1 as nledgercreditamt ");
                lcClientLedger.AppendFormat(" From tblledger, tblclmast ");
                lcClientLedger.AppendFormat(" Where tblledger.NFIRMNUMBER ={0} ", vFIRMNUMBER);
                lcClientLedger.AppendFormat(" And DLEDGERDATE >= TO_DATE('{0}', 'dd/mm/yyyy') And DLEDGERDATE <= TO_DATE('{1}', 'dd/mm/yyyy') ", vDLDSTARTDATE.ToString("dd/MM/yyyy"), vDLDENDDATE.ToString("dd/MM/yyyy"));
                lcClientLedger.AppendFormat(" And tblledger.nentrycode = 6 ");
                lcClientLedger.AppendFormat(" and tblledger.nfirmnumber = tblclmast.nfirmnumber ");
                lcClientLedger.AppendFormat(" and tblledger.caccountcode = tblclmast.cclientboid ");
                if (!string.IsNullOrWhiteSpace(lcClientCond))
                {
                    lcClientLedger.AppendFormat("{0}", lcClientCond);
                }
                lcClientLedger.AppendFormat(" Group By caccountcode ");
                lcClientLedger.AppendFormat(" Union All ");
                lcClientLedger.AppendFormat(" select tblledger.caccountcode,tblledger.dledgerdate, tblledger.cledgernarration, ");
                lcClientLedger.AppendFormat(" tblledger.cledgerdebitcredit,tblledger.nledgerdebitamt,tblledger.nledgercreditamt ");
                lcClientLedger.AppendFormat(" From tblledger, tblclmast ");
                lcClientLedger.AppendFormat(" where tblledger.nfirmnumber = {0} ", vFIRMNUMBER);
                lcClientLedger.AppendFormat(" and dledgerdate >= to_date('{0}', 'dd/mm/yyyy') and dledgerdate <= to_date('{1}', 'dd/mm/yyyy') ", vDLDSTARTDATE.ToString("dd/MM/yyyy"), vDLDENDDATE.ToString("dd/MM/yyyy"));
                // Entry code 6 is already summarised in the first branch and code 1 is the opening
                // entry counted in the address query, so both are left out here, along with code
                // 5. This stops those amounts from being counted twice.
                lcClientLedger.AppendFormat(" and tblledger.nentrycode <> 5 And tblledger.nentrycode <> 6 and tblledger.nentrycode <> 1 ");
                lcClientLedger.AppendFormat(" and tblledger.nfirmnumber = tblclmast.nfirmnumber ");
                lcClientLedger.AppendFormat(" and tblledger.caccountcode = tblclmast.cclientboid ");
                if (!string.IsNullOrWhiteSpace(lcClientCond))
                {
                    lcClientLedger.AppendFormat("{0}", lcClientCond);
                }
                lcClientLedger.AppendFormat("  union all ");
                // Adds a zero placeholder row for billed clients with no ledger entries in the
                // period, so every billed client still has at least one row in the ledger table.
                // Its bill date test ends at vDENDDATE instead of vDTODATE.
                lcClientLedger.AppendFormat("select  tblclmast.cclientboid  as cAccountcode, ");
                lcClientLedger.AppendFormat("  Null As dledgerdate, ' ' As cledgernarration, 'C' as cledgerdebitcredit, 0 as nledgerdebitamt,  0 as nledgercreditamt ");
                lcClientLedger.AppendFormat(" From   tblclmast ");
                lcClientLedger.AppendFormat(" Where tblclmast.NFIRMNUMBER = {0} ", vFIRMNUMBER);
                lcClientLedger.AppendFormat(" and not exists(select 'x' from tblledger where (DLEDGERDATE >= TO_DATE('({0}', 'dd/mm/yyyy') ", vDLDSTARTDATE.ToString("dd/MM/yyyy"));
                lcClientLedger.AppendFormat(" And DLEDGERDATE <= TO_DATE('{0}', 'dd/mm/yyyy')) ", vDLDENDDATE.ToString("dd/MM/yyyy"));
                lcClientLedger.AppendFormat(" and tblclmast.nfirmnumber = tblledger.nfirmnumber ");
                lcClientLedger.AppendFormat("and tblclmast.cclientboid = tblledger.caccountcode ");
                lcClientLedger.AppendFormat("  and tblclmast.NFIRMNUMBER = {0} ) ", vFIRMNUMBER);
                lcClientLedger.AppendFormat("and exists (select 'x' from tblbillsummary where  ");
                lcClientLedger.AppendFormat("tblbillsummary.nfirmnumber = tblclmast.nfirmnumber ");
                lcClientLedger.AppendFormat("and tblbillsummary.cclientboid = tblclmast.cclientboid ");
                lcClientLedger.AppendFormat("And (Dbilldate >= to_date('{0}', 'dd/mm/yyyy') ", vDFROMDATE.ToString("dd/MM/yyyy"));
                lcClientLedger.AppendFormat("and  Dbilldate <= to_date('{0}', 'dd/mm/yyyy')) ", vDENDDATE.ToString("dd/MM/yyyy"));
                lcClientLedger.AppendFormat(" and tblbillsummary.NFIRMNUMBER = {0} ) ", vFIRMNUMBER);
                if (!string.IsNullOrWhiteSpace(lcClientCond))
                {
                    lcClientLedger.AppendFormat("{0}", lcClientCond);
                }
                // The null ledger dates of the summary and placeholder rows sort among the dated
                // rows according to Oracle's null ordering. Changing this ORDER BY moves those
                // rows.
                lcClientLedger.AppendFormat(" order by caccountcode, dledgerdate ");

                // When the two holding dates differ, the opening balance is read from the
                // from-holding date and split by holding type: 1 is free, 6, 10 and 11 are demat,
                // 3 is pledge, and every other type is remat. When the dates are equal, the
                // opening quantities are written as 0, so the balance is not shown twice as both
                // opening and closing. A SUM of CASE with no ELSE gives null, not 0, for a type
                // the client does not hold.
                if (vdFromHoldingdate != vdToHoldingdate)
                {
                    lcHoldingSQL.AppendFormat(" Select TBLBOHOLDINGnew.CCLIENTBOID,Trim(DPcdSL.FNCHKVALUE('Isin',TBLBOHOLDINGnew.NFIRMNUMBER,TBLBOHOLDINGnew.CISINCODE)) || ' / ' || TBLBOHOLDINGnew.CISINCODE as CISIN, ");
                    lcHoldingSQL.AppendFormat(" 'Opening Balance' As CPARTICULARS,0 As NTRANSNO,TO_DATE('{0}', 'DD/MM/YYYY') As DTRANDATE, ", vDLDSTARTDATE.ToString("dd/MM/yyyy"));
                    lcHoldingSQL.AppendFormat(" sum(case when nholdingtype = 1 then nholdingqty end) As NFREE, ");
                    lcHoldingSQL.AppendFormat(" sum(case when nholdingtype in (6, 10, 11) then nholdingqty end) as NDEMAT, ");
                    lcHoldingSQL.AppendFormat(" sum(case when nholdingtype not in (1, 3, 6, 10, 11) then nholdingqty end) AS NREMAT, ");
                    lcHoldingSQL.AppendFormat(" sum(case when nholdingtype in (3) then nholdingqty end) As NPLEDGE, ");
                    lcHoldingSQL.AppendFormat(" 0 As NCLRATE, 0 As NCHARGES,TBLBOHOLDINGnew.nfirmnumber nfirmnumber,1 as nflag ");
                    lcHoldingSQL.AppendFormat(" From TBLBOHOLDINGnew, tblclmast ");
                    lcHoldingSQL.AppendFormat(" Where tblboholdingnew.NFIRMNUMBER = {0}", vFIRMNUMBER);
                    lcHoldingSQL.AppendFormat(" and tblboholdingnew.cclientboid = tblclmast.cclientboid ");
                    lcHoldingSQL.AppendFormat(" and tblboholdingnew.nfirmnumber = tblclmast.nfirmnumber ");
                    lcHoldingSQL.AppendFormat(" And tblboholdingnew.DHOLDINGDATE = to_date('{0}', 'dd/mm/yyyy') ", vdFromHoldingdate.ToString("dd/MM/yyyy"));
                }
                else
                {

                    lcHoldingSQL.AppendFormat(" Select TBLBOHOLDINGnew.CCLIENTBOID,Trim(DPcdSL.FNCHKVALUE('Isin',TBLBOHOLDINGnew.NFIRMNUMBER,TBLBOHOLDINGnew.CISINCODE)) || ' / ' || TBLBOHOLDINGnew.CISINCODE as CISIN, ");
                    lcHoldingSQL.AppendFormat(" 'Opening Balance' As CPARTICULARS,0 As NTRANSNO,TO_DATE('{0}', 'DD/MM/YYYY') As DTRANDATE, ", vDLDSTARTDATE.ToString("dd/MM/yyyy"));
                    lcHoldingSQL.AppendFormat(" 0 As NFREE, ");
                    lcHoldingSQL.AppendFormat(" 0 as NDEMAT, ");
                    lcHoldingSQL.AppendFormat(" 0 AS NREMAT, ");
                    lcHoldingSQL.AppendFormat(" 0 As NPLEDGE, ");
                    lcHoldingSQL.AppendFormat(" 0 As NCLRATE, 0 As NCHARGES,TBLBOHOLDINGnew.nfirmnumber nfirmnumber,1 as nflag ");
                    lcHoldingSQL.AppendFormat(" From TBLBOHOLDINGnew, tblclmast ");
                    lcHoldingSQL.AppendFormat(" Where tblboholdingnew.NFIRMNUMBER = {0}", vFIRMNUMBER);
                    lcHoldingSQL.AppendFormat(" and tblboholdingnew.cclientboid = tblclmast.cclientboid ");
                    lcHoldingSQL.AppendFormat(" and tblboholdingnew.nfirmnumber = tblclmast.nfirmnumber ");
                    lcHoldingSQL.AppendFormat(" And tblboholdingnew.DHOLDINGDATE = to_date('{0}', 'dd/mm/yyyy') ", vdFromHoldingdate.ToString("dd/MM/yyyy"));

                }

                if (!string.IsNullOrWhiteSpace(lcClientCond))
                {
                    lcHoldingSQL.AppendFormat("{0}", lcClientCond);
                }
                lcHoldingSQL.AppendFormat(" group by tblboholdingnew.cclientboid,tblboholdingnew.nfirmnumber,tblboholdingnew.cisincode ");

                lcHoldingSQL.AppendFormat(" Union All ");
                // Transaction rows are flagged 2. A credit adds to the free quantity and any other
                // direction subtracts from it. A manual rate of 0 falls back to the applied rate.
                // Fee codes 38 and 27 get a setup or rejection label with the DRN number, and
                // other fee codes use the transaction description.
                lcHoldingSQL.AppendFormat(" Select TBLTRNHISTORYnew.CCLIENTBOID,Trim(dpcdsl.FNCHKVALUE('Isin',TBLTRNHISTORYnew.NFIRMNUMBER,TBLTRNHISTORYnew.CISINCODE)) || ' / ' || TBLTRNHISTORYnew.CISINCODE as CISIN, ");
                lcHoldingSQL.AppendFormat(" decode(tbltrnhistorynew.nfeescode, 38, 'Demat Setup ' || to_char(tbltrnhistorynew.NDRNNUMBER), 27, 'Demat Rejection ' || to_char(tbltrnhistorynew.NDRNNUMBER),trim(tbltrnhistorynew.ccdsldescription)) As cPARTICULARS, ");
                lcHoldingSQL.AppendFormat(" tbltrnhistorynew.ncdsltransactionno As NTRANSNO,TBLTRNHISTORYnew.DTRANSACTIONDATE As dTRANDATE, DECODE(CDRCR, 'C', NQUANTITY, -1 * NQUANTITY) As NFREE, ");
                lcHoldingSQL.AppendFormat(" 0 As NDEMAT, 0 AS NREMAT, 0 As NPLEDGE,0 as NCLRATE, ");
                lcHoldingSQL.AppendFormat(" decode(tbltrnhistorynew.nmanualrate,0,tbltrnhistorynew.NRATEAPPLIED,tbltrnhistorynew.nmanualrate) as NCHARGES, ");
                lcHoldingSQL.AppendFormat(" tbltrnhistorynew.nfirmnumber as NFIRMNUMBER,2 as NFLAG ");
                lcHoldingSQL.AppendFormat(" From TBLTRNHISTORYnew, tblclbackoffdetails, tblclmast ");
                lcHoldingSQL.AppendFormat(" Where tbltrnhistorynew.NFIRMNUMBER = {0}", vFIRMNUMBER);
                lcHoldingSQL.AppendFormat(" And (DTRANSACTIONDATE >= to_date('{0}', 'DD/MM/YYYY') ", vDLDSTARTDATE.ToString("dd/MM/yyyy"));
                lcHoldingSQL.AppendFormat(" And DTRANSACTIONDATE <= to_date('{0}', 'dd/mm/yyyy')) ", vDLDENDDATE.ToString("dd/MM/yyyy"));
                lcHoldingSQL.AppendFormat(" and tbltrnhistorynew.cclientboid = tblclmast.cclientboid ");
                lcHoldingSQL.AppendFormat(" and tbltrnhistorynew.nfirmnumber = tblclmast.nfirmnumber and(tbltrnhistorynew.nfeescode not in (1, 2, 40, 48, 55, 62) ");
                lcHoldingSQL.AppendFormat(" and tbltrnhistorynew.CINCLUDETRANSACTION = 'Y') ");
                lcHoldingSQL.AppendFormat(" and TBLTRNHISTORYnew.cclientboid = tblclbackoffdetails.cclientboid ");
                lcHoldingSQL.AppendFormat(" and TBLTRNHISTORYnew.nfirmnumber = tblclbackoffdetails.nfirmnumber ");
                lcHoldingSQL.AppendFormat(" and (tblclbackoffdetails.COMITBILL = 'N') ");

                if (!string.IsNullOrWhiteSpace(lcClientCond))
                {
                    lcHoldingSQL.AppendFormat("{0}", lcClientCond);
                }
                
                // Rows for the excluded fee codes carry charges only, with every quantity set to
                // 0. They are listed only for clients that also have at least one billable
                // transaction in the same period.
                lcHoldingSQL.AppendFormat(" Union All ");
                lcHoldingSQL.AppendFormat(" Select tbltrnhistorynew.CCLIENTBOID,Trim(DPcdsl.FNCHKVALUE('Isin',tbltrnhistorynew.NFIRMNUMBER,tbltrnhistorynew.CISINCODE)) || ' / ' ||  tbltrnhistorynew.CISINCODE as CISIN, ");
                lcHoldingSQL.AppendFormat(" tbltrnhistorynew.ccdsldescription As CPARTICULARS,tbltrnhistorynew.ncdsltransactionno As NTRANSNO, ");
                lcHoldingSQL.AppendFormat(" tbltrnhistorynew.DTRANSACTIONDATE As DTRANDATE,0 As NFREE,0 As NDEMAT, 0 As NREMAT, 0 As NPLEDGE,0 As NCLRATE, ");
                lcHoldingSQL.AppendFormat(" decode(tbltrnhistorynew.nmanualrate,0,tbltrnhistorynew.NRATEAPPLIED, ");
                lcHoldingSQL.AppendFormat(" tbltrnhistorynew.nmanualrate) As NCHARGES,tbltrnhistorynew.nfirmnumber as NFIRMNUMBER,2 as NFLAG ");
                lcHoldingSQL.AppendFormat(" From TBLTRNHISTORYnew, tblclbackoffdetails, tblclmast ");
                lcHoldingSQL.AppendFormat(" Where TBLTRNHISTORYnew.NFIRMNUMBER = {0}", vFIRMNUMBER);
                lcHoldingSQL.AppendFormat(" And (DTRANSACTIONDATE >= to_date('{0}', 'DD/MM/YYYY') And DTRANSACTIONDATE <= to_date('{1}', 'DD/MM/YYYY')) ", vDLDSTARTDATE.ToString("dd/MM/yyyy"), vDLDENDDATE.ToString("dd/MM/yyyy"));
                lcHoldingSQL.AppendFormat(" And tbltrnhistorynew.nfeescode in (1, 2, 40, 48, 55, 62) ");
                lcHoldingSQL.AppendFormat(" and exists (select 'X'  from tbltrnhistorynew ");
                lcHoldingSQL.AppendFormat(" where tbltrnhistorynew.nfirmnumber = tblclmast.nfirmnumber ");
                lcHoldingSQL.AppendFormat(" and tbltrnhistorynew.cclientboid = tblclmast.cclientboid ");
                lcHoldingSQL.AppendFormat(" and tbltrnhistorynew.nfirmnumber = {0} ", vFIRMNUMBER);
                lcHoldingSQL.AppendFormat(" and tbltrnhistorynew.dtransactiondate >=to_date('{0}', 'dd/mm/yyyy') and tbltrnhistorynew.dtransactiondate <=to_date('{1}', 'dd/mm/yyyy') ", vDLDSTARTDATE.ToString("dd/MM/yyyy"), vDLDENDDATE.ToString("dd/MM/yyyy"));
                lcHoldingSQL.AppendFormat(" and (nfeescode != 1 and nfeescode != 2 and nfeescode != 40 and ");
                lcHoldingSQL.AppendFormat(" nfeescode != 48 and nfeescode != 55 and nfeescode != 62) ");
                lcHoldingSQL.AppendFormat(" and tbltrnhistorynew.CINCLUDETRANSACTION = 'Y') ");
                lcHoldingSQL.AppendFormat(" and TBLTRNHISTORYnew.cclientboid = tblclbackoffdetails.cclientboid ");
                lcHoldingSQL.AppendFormat(" and TBLTRNHISTORYnew.nfirmnumber = tblclbackoffdetails.nfirmnumber ");
                lcHoldingSQL.AppendFormat(" and (tblclbackoffdetails.COMITBILL = 'N') ");
                lcHoldingSQL.AppendFormat(" and tbltrnhistorynew.nfirmnumber = tblclmast.nfirmnumber ");
                lcHoldingSQL.AppendFormat(" and tbltrnhistorynew.cclientboid = tblclmast.cclientboid ");

                if (!string.IsNullOrWhiteSpace(lcClientCond))
                {
                    lcHoldingSQL.AppendFormat("{0}", lcClientCond);
                }

                lcHoldingSQL.AppendFormat(" union All ");
                // The closing balance is flagged 3 and dated at the ledger end date, but its
                // quantities come from the to-holding date.
                lcHoldingSQL.AppendFormat(" Select TBLBOHOLDINGnew.CCLIENTBOID,Trim(DPcdSL.FNCHKVALUE('Isin',TBLBOHOLDINGnew.NFIRMNUMBER,TBLBOHOLDINGnew.CISINCODE)) || ' / ' || TBLBOHOLDINGnew.CISINCODE as CISIN, ");
                lcHoldingSQL.AppendFormat(" 'Closing Balance' As CPARTICULARS,  0 As NTRANSNO, TO_DATE('{0}', 'DD/MM/YYYY') As DTRANDATE, ", vDLDENDDATE.ToString("dd/MM/yyyy"));
                lcHoldingSQL.AppendFormat(" sum(case when nholdingtype = 1 then nholdingqty end) As NFREE, ");
                lcHoldingSQL.AppendFormat(" sum(case when nholdingtype in (6, 10, 11) then nholdingqty end) as NDEMAT, ");
                lcHoldingSQL.AppendFormat(" sum(case when nholdingtype not in (1, 3, 6, 10, 11) then nholdingqty end) AS NREMAT, ");
                lcHoldingSQL.AppendFormat(" sum(case when nholdingtype in (3) then nholdingqty end) As NPLEDGE, ");
                lcHoldingSQL.AppendFormat(" 0 As NCLRATE,0 As NCHARGES,TBLBOHOLDINGnew.nfirmnumber as NFIRMNUMBER,3 as NFLAG ");
                lcHoldingSQL.AppendFormat(" From TBLBOHOLDINGnew, tblclmast Where tblboholdingnew.NFIRMNUMBER = {0}", vFIRMNUMBER);
                lcHoldingSQL.AppendFormat(" and tblboholdingnew.nfirmnumber = tblclmast.nfirmnumber and tblboholdingnew.cclientboid = tblclmast.cclientboid ");
                lcHoldingSQL.AppendFormat(" And tblboholdingnew.DHOLDINGDATE = to_date('{0}', 'dd/mm/yyyy')", vdToHoldingdate.ToString("dd/MM/yyyy"));

                if (!string.IsNullOrWhiteSpace(lcClientCond))
                {
                    lcHoldingSQL.AppendFormat("{0}", lcClientCond);
                }

                lcHoldingSQL.AppendFormat(" group by tblboholdingnew.cclientboid,tblboholdingnew.nfirmnumber,tblboholdingnew.cisincode ");
                // Sorts by position: client id, ISIN, transaction date, then flag. This keeps the
                // order opening, transactions, closing within each ISIN for the same date.
                lcHoldingSQL.AppendFormat(" Order By 1, 2, 5, 13 ");
                // Reads the report notes for this firm with note code 3.
                lcNoteSql = string.Format("select * from tblnotes where nfirmnumber={0} and ncode=3 ", vFIRMNUMBER);

                // The stored procedure runs only for these output types. For any other value the
                // DataSet comes back with no tables.
                if (vREPORTOUTPUTTYPE == "Preview" || vREPORTOUTPUTTYPE == "PDF" || vREPORTOUTPUTTYPE == "Digital" || vREPORTOUTPUTTYPE == "Digital" || vREPORTOUTPUTTYPE == "Print")
                {
                    

                    // The stored procedure runs the SQL texts passed to it and returns one cursor
                    // per table.
                    dbCommand = OraConnection.GetStoredProcCommand("dpcdsl.pk_executequeryutils.sp_getclientholdingquery");
                    OraConnection.AddInParameter(dbCommand, "infirmnumber", DbType.Int64, vFIRMNUMBER);
                    OraConnection.AddInParameter(dbCommand, "icclientaddr", DbType.String, lcClientAddr);
                    OraConnection.AddInParameter(dbCommand, "icholdingsql1", DbType.String, lcReportNote);
                    // The second holding-query slot is given a single space, not an empty string.
                    // In Oracle an empty string would arrive as null.
                    OraConnection.AddInParameter(dbCommand, "icholdingsql2", DbType.String, " ");
                    OraConnection.AddInParameter(dbCommand, "icclientledger", DbType.String, lcClientLedger);
                    OraConnection.AddInParameter(dbCommand, "icreportnote", DbType.String, lcHoldingSQL);
                    OraConnection.AddInParameter(dbCommand, "icclientaddr", DbType.String, lcNoteSql);

                    // The cursors are filled in this order and mapped by position to the names in
                    // lcTableNames. The order of the cursors and the order of the names must stay
                    // in step.
                    DALDatabase.AddCursor(dbCommand, "cur_out_first_table");
                    DALDatabase.AddCursor(dbCommand, "cur_out_second_table");
                    DALDatabase.AddCursor(dbCommand, "cur_out_third_table");
                    DALDatabase.AddCursor(dbCommand, "cur_out_fourth_table");
                    DALDatabase.AddCursor(dbCommand, "cur_out_fifth_table");

                    lcTableNames = new string[5] { "TblClient", "TblBillFirst", "TblLedger", "TblHold", "TblReportNote" };
                    OraConnection.LoadDataSet(dbCommand, oDataSet, lcTableNames);
                   
                   
                }

                // On success the message starts with "OK" and is followed by the four generated
                // SQL texts joined together.
                lcErrorMessage = "OK" + lcClientAddr.ToString() + lcReportNote.ToString() + lcClientLedger.ToString() + lcHoldingSQL.ToString();
            }
            catch (Exception ex)
            {
                // The message is set before the exception is rethrown, so a caller that catches
                // the exception can still read it through the ref parameter.
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : ";
                }
                throw;

            }
            return oDataSet;
        }

        /// <summary>
        /// Turns a comma-separated list of client ids into a quoted SQL IN list. One pair of outer
        /// parentheses is stripped if present. Each item is trimmed, and an item already wrapped in
        /// single quotes is unwrapped and unescaped before being quoted again, so quoted and bare
        /// input give the same result. For example, "('A1', B2)" becomes ('A1','B2'), and 'O''X'
        /// becomes 'O''X' rather than being quoted twice. An empty item, such as the one between
        /// the commas in "A,,B", becomes ''. Callers only pass a non-blank list.
        /// </summary>
        private static string BuildClientInList(string vClientList)
        {
            string lcList = vClientList.Trim();
            if (lcList.StartsWith("(") && lcList.EndsWith(")"))
            {
                lcList = lcList.Substring(1, lcList.Length - 2);
            }
            var lcItems = lcList.Split(',')
                .Select(x => x.Trim())
                .Select(x => (x.Length >= 2 && x.StartsWith("'") && x.EndsWith("'")) ? x.Substring(1, x.Length - 2).Replace("''", "'") : x)
                .Select(x => "'" + x.Replace("'", "''") + "'");
            return "(" + string.Join(",", lcItems) + ")";
        }


        
    }
}
