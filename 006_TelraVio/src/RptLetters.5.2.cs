using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace TelraVio
{
    /// <summary>
    /// Queries related with Letters
    /// </summary>
    public partial class RptLetters : ValidateConnection
    {
        #region Letters
        public DataTable GetClientListForAccountOpeningLetter(long vFirmnumber, DateTime vFromdate, DateTime vTodate, string vClientstatus, string vFINANCIALYEAR, string vBranchLogin, string vLoginName, ref string lcErrorMessage, bool lbReturnError = false)
        {

            StringBuilder v_sql = null;
            try
            {
                v_sql = new StringBuilder();

                v_sql.AppendLine(" select tblclmast.nFirmnumber,");
                v_sql.AppendLine(" tblcldetails.cClientBoId,  ");
                v_sql.AppendLine(" tblclmast.cClientName,  ");
                v_sql.AppendLine(" tblclmast.cBranchCode,  ");
                v_sql.AppendLine(" tblclmast.cFamilyCode,  ");
                v_sql.AppendLine(" tblclmast.cgroupcode,  ");
                v_sql.AppendLine(" tblcldetails.daccountopeningdate,  ");
                v_sql.AppendLine(" tblcldetails.daccountclosingdate,  ");
                v_sql.AppendLine(" tblclmast.cclientstatus,  ");
                v_sql.AppendLine(" nvl(TBLTEMP.cClientPOA,'N') as  cClientPOA , ");
                v_sql.AppendLine(" tblcldetails.cClientAddress1,  ");
                v_sql.AppendLine(" tblcldetails.cClientAddress2, ");
                v_sql.AppendLine(" tblcldetails.cClientAddress3, ");
                v_sql.AppendLine(" tblcldetails.cClientCity,  ");
                v_sql.AppendLine(" tblcldetails.cClientState,  ");
                v_sql.AppendLine(" tblcldetails.cClientCountry,  ");
                v_sql.AppendLine(" tblcldetails.cClientPincode,  ");
                v_sql.AppendLine(" tblcldetails.cclienttelephoneno,  ");
                v_sql.AppendLine(" tblcldetails.cClientFaxno,  ");
                v_sql.AppendLine(" tblcldetails.cITPanNumber, ");
                v_sql.AppendLine(" tblcldetails.cEmailAddress,  ");
                v_sql.AppendLine(" tblcldetails.cPClientAddress1,  ");
                v_sql.AppendLine(" tblcldetails.cPClientAddress2, ");
                v_sql.AppendLine(" tblcldetails.cPClientAddress3,  ");
                v_sql.AppendLine(" tblcldetails.cPClientcity, ");
                v_sql.AppendLine(" tblcldetails.cPClientstate,  ");
                v_sql.AppendLine(" tblcldetails.cPClientCountry, ");
                v_sql.AppendLine(" tblcldetails.cPClientPincode,  ");
                v_sql.AppendLine(" tblcldetails.cPTelindicator, ");
                v_sql.AppendLine(" tblcldetails.cpclienttelephoneno, ");
                v_sql.AppendLine(" tblcldetails.cPClientFaxno, ");
                v_sql.AppendLine(" tblcldetails.cPEmailAddress, ");
                v_sql.AppendLine(" tblcldetails.nCustomerCategorycode, ");
                v_sql.AppendLine(" tblcldetails.nCustomerStatuscode, ");
                v_sql.AppendLine(" tblcldetails.nBoSubStatus, ");
                v_sql.AppendLine(" tblcldetails.cCustomereducationcode, ");
                v_sql.AppendLine(" tblclbackoffdetails.cEasiFacility, ");
                v_sql.AppendLine(" tblclbackoffdetails.cEasiestFacility, ");
                v_sql.AppendLine(" tblclbackoffdetails.cOmittransactionstatement, ");
                v_sql.AppendLine(" tblclbackoffdetails.cOmitBoHoldingStatement, ");
                v_sql.AppendLine(" nvl(tblclbackoffdetails.cOmitBill,'N') as cOmitBill , ");
                v_sql.AppendLine(" tblclbackoffdetails.cOmitTranstmtWhileBillPrn, ");
                v_sql.AppendLine(" tblclbackoffdetails.cFreezaccount, ");
                v_sql.AppendLine(" tblclbackoffdetails.cDigitalStatus ");

                v_sql.AppendLine(" from tblclmast,tblcldetails,tblclbackoffdetails, ");
                v_sql.AppendLine(" (select tblclmast.nfirmnumber,tblclmast.cclientboid,max(decode(tblbopoaholder.cclientboid,null,'N','Y')) as cClientPOA ");
                v_sql.AppendLine(" from tblclmast,tblbopoaholder,tblcompany");
                v_sql.AppendLine(" where tblclmast.cclientboid=tblbopoaholder.cclientboid(+)");
                v_sql.AppendLine(" and tblclmast.nfirmnumber=tblbopoaholder.nfirmnumber(+)");
                if (vFirmnumber > 0)
                {
                    v_sql.AppendFormat(" and tblclmast.nfirmnumber={0} ", vFirmnumber);
                }
                v_sql.AppendLine(" and tblbopoaholder.nholder(+)=1");
                v_sql.AppendLine(" and tblclmast.nfirmnumber=tblcompany.nfirmnumber");
                v_sql.AppendLine(" group by tblclmast.nfirmnumber,tblclmast.cclientboid) tbltemp ");

                v_sql.AppendLine(" where tblclmast.nfirmnumber=tblcldetails.nfirmnumber");
                v_sql.AppendLine(" and tblclmast.cclientboid=tblcldetails.cclientboid");
                v_sql.AppendLine(" and tblclmast.nfirmnumber=tblclbackoffdetails.nfirmnumber");
                v_sql.AppendLine(" and tblclmast.cclientboid=tblclbackoffdetails.cclientboid");
                v_sql.AppendLine(" and tblclmast.nfirmnumber= tbltemp.nfirmnumber(+) ");
                v_sql.AppendLine(" and tblclmast.cclientboid=tbltemp.cclientboid(+) ");
                v_sql.AppendLine(" and tblclmast.cclientboid != tblclmast.cdpinternalreferenceno ");

                if (vFirmnumber > 0)
                {
                    v_sql.AppendFormat(" and tblclmast.nfirmnumber={0} ", vFirmnumber);
                }
                if (vClientstatus == "C")
                {
                    v_sql.AppendFormat(" and (tblcldetails.daccountclosingdate>=to_date('{0}','dd/mm/yyyy') and tblcldetails.daccountclosingdate<=to_date('{1}','dd/mm/yyyy')) ", vFromdate.ToString("dd/MM/yyyy"), vTodate.ToString("dd/MM/yyyy"));

                }
                else
                {
                    v_sql.AppendFormat(" and (tblcldetails.daccountopeningdate>=to_date('{0}','dd/mm/yyyy') and tblcldetails.daccountopeningdate<=to_date('{1}','dd/mm/yyyy')) ", vFromdate.ToString("dd/MM/yyyy"), vTodate.ToString("dd/MM/yyyy"));
                }

                if (!string.IsNullOrWhiteSpace(vClientstatus))
                {
                    v_sql.AppendFormat(" and tblclmast.cclientstatus='{0}' ", SqlText(vClientstatus));
                }

                if (vBranchLogin == "Y")
                {
                    v_sql.AppendFormat(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", SqlText(vFINANCIALYEAR), vFirmnumber, SqlText(vLoginName));
                    v_sql.AppendFormat(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}'  and tbliesubbranch.Callowdplogin='Y' ) ", vFirmnumber, SqlText(vLoginName));
                }
                v_sql.AppendLine(" order by tblcldetails.cclientboid ");
                lcErrorMessage = "OK";
                if (lbReturnError) { lcErrorMessage = lcErrorMessage + " " + v_sql.ToString(); }
                return ExecuteDataTable(v_sql.ToString());
            }
            catch (System.Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }
        }
        public DataTable GetClientListForNoticeForCLoseLetter(long lnFirmNumber, DateTime vFROMDATE, DateTime vTODATE, ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder v_sql = null;
            try
            {
                v_sql = new StringBuilder();
                v_sql.AppendLine(" select distinct tblclmast.nfirmnumber as nfirmnumber, ");
                v_sql.AppendLine(" tblclmast.cclientboid as cClientBoId,tblclmast.cclientname as cClientName,tblclmast.cbranchcode,tblclmast.CFAMILYCODE,tblclmast.cgroupcode,initcap(tbldpstatus.cdpstatusdescription) as cdpstatusdescription,tblclmast.cclientstatus,tblcldetails.daccountopeningdate,tblcldetails.daccountclosingdate ");
                v_sql.AppendLine(" from tblclmast,   tbldpstatus,tblcldetails ");
                v_sql.AppendLine(" where ");
                v_sql.AppendFormat("  tblclmast.nfirmnumber = {0} ", lnFirmNumber);
                v_sql.AppendFormat(" and tblcldetails.daccountopeningdate >= to_date('{0}', 'dd/mm/yyyy') ", vFROMDATE.ToString("dd/MM/yyyy"));
                v_sql.AppendFormat(" and tblcldetails.daccountopeningdate <= to_date('{0}', 'dd/mm/yyyy')", vTODATE.ToString("dd/MM/yyyy"));
                v_sql.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                v_sql.AppendLine(" and tblclmast.cclientboid = tblcldetails.cclientboid ");
                v_sql.AppendLine(" and tblclmast.cclientstatus = tbldpstatus.cdpstatus(+) ");
                v_sql.AppendFormat(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                v_sql.AppendFormat(" and tblclmast.cclientboid = tblcldetails.cclientboid ");
                v_sql.AppendLine(" order by tblclmast.cclientboid");
                lcErrorMessage = "OK";
                if (lbReturnError) { lcErrorMessage = "OK" + v_sql.ToString(); }
                return ExecuteDataTable(v_sql.ToString());
            }
            catch (System.Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString() + " " + v_sql.ToString();
                return null;
            }
        }
        public DataTable GetDataForRptNoticeForCLoseLetter(long lnFirmNumber, DateTime? vLDBALANCEDATE, DateTime vFROMDATE, DateTime vTODATE, string vFROMCLIENTNAME, string vTOCLIENTNAME, bool vIsALPHA, string vFROMCLIENTID, string vTOCLIENTID, bool vIsCODE, string vUDSClients, bool vIsNONE, bool vIsincludeFinance, String vEXTRAGROUPCODE, int vSORTORDER, string vFinancialyear, ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder v_sql = new StringBuilder();
            String lcCondition = null;
            String lcSortingCondition = null;
            DataTable ldt;
            try
            {

                if (!string.IsNullOrWhiteSpace(vFROMCLIENTNAME) & !string.IsNullOrWhiteSpace(vTOCLIENTNAME))
                {
                    if (vIsALPHA == true)
                    {
                        lcCondition = lcCondition + string.Format(" And (trim(Tblclmast.cClientname) >= '{0}' ", SqlText(vFROMCLIENTNAME));
                        lcCondition = lcCondition + string.Format(" And trim(Tblclmast.cClientname) <= '{0}' )", SqlText(vTOCLIENTNAME));
                    }
                }

                if (!string.IsNullOrWhiteSpace(vFROMCLIENTID) & !string.IsNullOrWhiteSpace(vTOCLIENTID))
                {
                    if (vIsCODE == true)
                    {
                        lcCondition = lcCondition + string.Format(" And (Tblclmast.Cclientboid >= '{0}' ", SqlText(vFROMCLIENTID));
                        lcCondition = lcCondition + string.Format(" And Tblclmast.Cclientboid <= '{0}' )", SqlText(vTOCLIENTID));

                    }
                }

                if (!string.IsNullOrWhiteSpace(vUDSClients))
                {
                    if (vIsNONE == true)
                    {
                        lcCondition = lcCondition + string.Format(" And  Tblclmast.Cclientboid in {0} ", vUDSClients.ToString());

                    }
                }

                if (!string.IsNullOrWhiteSpace(vEXTRAGROUPCODE))
                {
                    lcCondition = lcCondition + string.Format(" And  tblextragrmast.cextragrcode = {0} ", vEXTRAGROUPCODE.ToString());

                }
                if (vSORTORDER == 0)
                {
                    lcSortingCondition = " order by tblclmast.cclientboid";

                }
                else
                {
                    lcSortingCondition = " order by tblclmast.cclientname,tblclmast.cclientboid";

                }

                if (vIsincludeFinance == false)
                {
                    v_sql.AppendLine("select  tblclmast.cclientboid, tblclmast.cclientname,  ");
                    v_sql.AppendLine(" initcap(nvl(tblcldetails.CCLIENTADDRESS1,'')) as CCLIENTADDRESS1,initcap(nvl(tblcldetails.CCLIENTADDRESS2,'')) as CCLIENTADDRESS2 , initcap(nvl(tblcldetails.CCLIENTADDRESS3,'')) as CCLIENTADDRESS3, ");
                    v_sql.AppendLine(" tblcldetails.CCLIENTCITY,tblcldetails.CCLIENTSTATE,  decode(nvl(tblcldetails.cclientcity,''),'','',initcap(nvl(tblcldetails.cclientcity,''))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,'')  AS cclientcityPin,nvl(tblcldetails.cclientpincode,'') as cclientpincode, ");
                    v_sql.AppendLine(" nvl(tblcldetails.CCLIENTTELEPHONENO,' ') as CCLIENTTELEPHONENO, tblclmast.cldclientcode, ");
                    v_sql.AppendLine(" nvl(tblcldetails.cclientfaxno,' ') as cclientfaxno, tblcldetails.cemailaddress,  ");
                    v_sql.AppendLine("tblcldetails.cclientcountry,tblclmast.cbranchcode,tblbrmast.cbranchname,");
                    v_sql.AppendLine("0 as nledbal  ");
                    v_sql.AppendLine(" from  tblcldetails, tblclmast,tblextragrmast,tblbrmast ");
                    v_sql.AppendFormat(" where ");
                    v_sql.AppendFormat("  tblcldetails.daccountopeningdate >= to_date('{0}', 'dd/mm/yyyy') ", vFROMDATE.ToString("dd/MM/yyyy"));
                    v_sql.AppendFormat("and tblcldetails.daccountopeningdate <= to_date('{0}', 'dd/mm/yyyy')", vTODATE.ToString("dd/MM/yyyy"));
                    v_sql.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                    v_sql.AppendLine(" and tblclmast.cclientboid = tblcldetails.cclientboid ");
                    v_sql.AppendLine(" and tblclmast.nfirmnumber = tblextragrmast.nfirmnumber(+) ");
                    v_sql.AppendLine(" and tblclmast.cclientboid = tblextragrmast.cclientboid(+) ");
                    v_sql.AppendLine(" and tblclmast.nfirmnumber = tblbrmast.nfirmnumber ");
                    v_sql.AppendLine(" and tblclmast.cbranchcode = tblbrmast.cbranchcode ");
                    v_sql.AppendFormat(" and tblclmast.nfirmnumber = {0} ", lnFirmNumber);
                    if (!string.IsNullOrWhiteSpace(lcCondition))
                    {
                        v_sql.AppendFormat(" {0} ", lcCondition);
                    }
                }
                else
                {
                    v_sql.AppendLine("select  tblclmast.cclientboid, tblclmast.cclientname,  ");
                    v_sql.AppendLine(" initcap(nvl(tblcldetails.CCLIENTADDRESS1,'')) as CCLIENTADDRESS1,initcap(nvl(tblcldetails.CCLIENTADDRESS2,'')) as CCLIENTADDRESS2 , initcap(nvl(tblcldetails.CCLIENTADDRESS3,'')) as CCLIENTADDRESS3, ");
                    v_sql.AppendLine(" tblcldetails.CCLIENTCITY,tblcldetails.CCLIENTSTATE,  decode(nvl(tblcldetails.cclientcity,''),'','',initcap(nvl(tblcldetails.cclientcity,''))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,'')  AS cclientcityPin,nvl(tblcldetails.cclientpincode,'') as cclientpincode, ");
                    v_sql.AppendLine(" nvl(tblcldetails.CCLIENTTELEPHONENO,' ') as CCLIENTTELEPHONENO, tblclmast.cldclientcode, ");
                    v_sql.AppendLine(" nvl(tblcldetails.cclientfaxno,' ') as cclientfaxno, tblcldetails.cemailaddress,  ");
                    v_sql.AppendLine("tblcldetails.cclientcountry,tblclmast.cbranchcode,tblbrmast.cbranchname,");
                    v_sql.AppendLine("(sum(tblledger.nledgerdebitamt) - sum(tblledger.nledgercreditamt)) as nledbal  ");
                    v_sql.AppendLine(" from tblledger, tblcldetails, tblclmast,tblextragrmast,tblbrmast ");
                    v_sql.AppendFormat(" where ");
                    v_sql.AppendFormat(" dledgerdate <= to_date('{0}', 'dd/mm/yyyy')  ", vLDBALANCEDATE.Value.ToString("dd/MM/yyyy"));
                    v_sql.AppendFormat(" and tblcldetails.daccountopeningdate >= to_date('{0}', 'dd/mm/yyyy') ", vFROMDATE.ToString("dd/MM/yyyy"));
                    v_sql.AppendFormat("and tblcldetails.daccountopeningdate <= to_date('{0}', 'dd/mm/yyyy')", vTODATE.ToString("dd/MM/yyyy"));
                    v_sql.AppendLine(" and tblledger.nfirmnumber = tblclmast.nfirmnumber ");
                    v_sql.AppendLine(" and tblledger.caccountcode = tblclmast.cclientboid ");
                    v_sql.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                    v_sql.AppendLine(" and tblclmast.cclientboid = tblcldetails.cclientboid ");
                    v_sql.AppendLine(" and tblclmast.nfirmnumber = tblextragrmast.nfirmnumber(+) ");
                    v_sql.AppendLine(" and tblclmast.cclientboid = tblextragrmast.cclientboid(+) ");
                    v_sql.AppendLine(" and tblclmast.nfirmnumber = tblbrmast.nfirmnumber ");
                    v_sql.AppendLine(" and tblclmast.cbranchcode = tblbrmast.cbranchcode ");
                    v_sql.AppendFormat(" and tblledger.cfinancialyear = '{0}' ", SqlText(vFinancialyear));
                    v_sql.AppendFormat(" and tblledger.nfirmnumber = {0} ", lnFirmNumber);
                    if (!string.IsNullOrWhiteSpace(lcCondition))
                    {
                        v_sql.AppendFormat(" {0} ", lcCondition);
                    }

                    v_sql.AppendLine("  group by tblclmast.cclientboid, tblclmast.cclientname, tblcldetails.cclientaddress1, tblcldetails.cclientaddress2, tblcldetails.cclientaddress3, ");
                    v_sql.AppendLine("  tblcldetails.cclientcity, tblcldetails.cclientstate, tblcldetails.cclientcountry,tblcldetails.citpannumber, tblcldetails.cclientpincode, ");
                    v_sql.AppendLine("  tblcldetails.cclienttelephoneno, tblclmast.cldclientcode, tblledger.nfirmnumber,tblcldetails.cclientfaxno,tblcldetails.cemailaddress,tblclmast.cbranchcode,tblbrmast.cbranchname ");

                }

                v_sql.AppendLine(lcSortingCondition);
                lcErrorMessage = "OK";
                if (lbReturnError) { lcErrorMessage = "OK" + v_sql.ToString(); }
                ldt = ExecuteDataTable(v_sql.ToString());
            }
            catch (System.Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString() + " " + v_sql.ToString();
                ldt = null;
            }
            return ldt;
        }
        public DataTable GetClientListforClientHavingDebitFinancialLetter(long vFirmnumber, ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder v_sql = null;
            try
            {
                v_sql = new StringBuilder();
                v_sql.AppendLine(" select distinct tblclmast.nfirmnumber as nfirmnumber, ");
                v_sql.AppendLine(" tblclmast.cclientboid as cClientBoId,tblclmast.cclientname as cClientName,tblclmast.cbranchcode,tblclmast.CFAMILYCODE,tblclmast.cgroupcode,initcap(tbldpstatus.cdpstatusdescription) as cdpstatusdescription,tblclmast.cclientstatus,tblcldetails.daccountopeningdate,tblcldetails.daccountclosingdate ");
                v_sql.AppendLine(" from tblclmast,   tbldpstatus,tblcldetails ");
                v_sql.AppendFormat(" where ");
                v_sql.AppendLine(" tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                v_sql.AppendLine(" and tblclmast.cclientboid = tblcldetails.cclientboid ");
                v_sql.AppendFormat(" and tblclmast.nfirmnumber = {0} ", vFirmnumber);
                v_sql.AppendLine(" and tblclmast.cclientstatus = tbldpstatus.cdpstatus(+) ");
                v_sql.AppendLine(" order by tblclmast.cclientboid");
                lcErrorMessage = "OK";
                if (lbReturnError) { lcErrorMessage = "OK" + v_sql.ToString(); }
                return ExecuteDataTable(v_sql.ToString());
            }
            catch (System.Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString() + " " + v_sql.ToString();
                return null;
            }
        }
        public DataSet GetDataForRptClientHavingDebitFinancialLetter(long lnFirmNumber, DateTime vFROMDATE, DateTime vTODATE, string vFROMCLIENTNAME, string vTOCLIENTNAME, bool vIsALPHA, string vFROMCLIENTID, string vTOCLIENTID, bool vIsCODE, string vUDSClients, bool vIsNONE, string vFinancialyear, bool IsIncludeFinance, double nLedgerbal, int vSORTORDER, ref string lcErrorMessage, bool lbReturnError = false)
        {
            String lcCondition = String.Empty;
            String lcOrderBy = String.Empty;
            StringBuilder v_sql = null;
            StringBuilder lcLedgerQuery = null;
            try
            {
                v_sql = new StringBuilder();
                DataSet ldtResult = new DataSet();
                lcLedgerQuery = new StringBuilder();

                switch (vSORTORDER)
                {
                    case 0:
                        lcOrderBy = " Order By cclientname,caccountcode ";
                        break;
                    case 1:
                        lcOrderBy = " Order By caccountcode";
                        break;
                    default:
                        lcOrderBy = " Order By caccountcode ";
                        break;
                }

                if (!string.IsNullOrWhiteSpace(vFROMCLIENTNAME) & !string.IsNullOrWhiteSpace(vTOCLIENTNAME))
                {
                    if (vIsALPHA == true)
                    {
                        lcCondition = lcCondition + string.Format(" And (trim(Tblclmast.cClientname) >= '{0}' ", SqlText(vFROMCLIENTNAME));
                        lcCondition = lcCondition + string.Format(" And trim(Tblclmast.cClientname) <= '{0}' )", SqlText(vTOCLIENTNAME));
                    }
                }

                if (!string.IsNullOrWhiteSpace(vFROMCLIENTID) & !string.IsNullOrWhiteSpace(vTOCLIENTID))
                {
                    if (vIsCODE == true)
                    {
                        lcCondition = lcCondition + string.Format(" And (Tblclmast.Cclientboid >= '{0}' ", SqlText(vFROMCLIENTID));
                        lcCondition = lcCondition + string.Format(" And Tblclmast.Cclientboid <= '{0}' )", SqlText(vTOCLIENTID));

                    }
                }

                if (!string.IsNullOrWhiteSpace(vUDSClients))
                {
                    if (vIsNONE == true)
                    {
                        lcCondition = lcCondition + string.Format(" And  Tblclmast.Cclientboid in {0} ", vUDSClients.ToString());

                    }
                }

                if (IsIncludeFinance == false)
                {
                    v_sql.AppendLine(" select tblledger.caccountcode, dpcdsl.fnchkvalue('Clmast', tblledger.nfirmnumber, tblledger.caccountcode) cclientname, ");
                    v_sql.AppendLine(" initcap(nvl(tblcldetails.CCLIENTADDRESS1,'')) as CCLIENTADDRESS1,initcap(nvl(tblcldetails.CCLIENTADDRESS2,'')) as CCLIENTADDRESS2 , initcap(nvl(tblcldetails.CCLIENTADDRESS3,'')) as CCLIENTADDRESS3, ");
                    v_sql.AppendLine(" tblcldetails.CCLIENTCITY,tblcldetails.CCLIENTSTATE,  decode(nvl(tblcldetails.cclientcity,''),'','',initcap(nvl(tblcldetails.cclientcity,''))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,'')  AS cclientcityPin,nvl(tblcldetails.cclientpincode,'') as cclientpincode, ");
                    v_sql.AppendLine(" nvl(tblcldetails.CCLIENTTELEPHONENO,' ') as CCLIENTTELEPHONENO, tblclmast.cldclientcode, ");
                    v_sql.AppendLine(" nvl(tblcldetails.cclientfaxno,' ') as cclientfaxno, tblcldetails.cemailaddress,  ");
                    v_sql.AppendLine("tblcldetails.cclientcountry,tblcldetails.citpannumber,tblclmast.cbranchcode,tblbrmast.cbranchname, ");
                    v_sql.AppendLine(" (sum(tblledger.nledgerdebitamt) - sum(tblledger.nledgercreditamt)) as nledbal ");

                    v_sql.AppendLine(" from tblledger, tblcldetails, tblclmast,tblbrmast ");
                    v_sql.AppendFormat(" where ");
                    v_sql.AppendFormat(" ((dledgerdate >= to_date('{0}', 'dd/mm/yyyy') ", vFROMDATE.ToString("dd/MM/yyyy"));
                    v_sql.AppendFormat(" and dledgerdate <= to_date('{0}', 'dd/mm/yyyy') and nentrycode <> 1 and tblledger.cfinancialyear = '{1}') or ", vTODATE.ToString("dd/MM/yyyy"), SqlText(vFinancialyear));
                    v_sql.AppendFormat("(nentrycode = 1 and tblledger.cfinancialyear = '{0}')) ", SqlText(vFinancialyear));
                    v_sql.AppendLine(" and tblledger.nfirmnumber = tblclmast.nfirmnumber ");
                    v_sql.AppendLine(" and tblledger.caccountcode = tblclmast.cclientboid ");
                    v_sql.AppendLine(" and tblledger.nfirmnumber = tblcldetails.nfirmnumber ");
                    v_sql.AppendLine(" and tblledger.caccountcode = tblcldetails.cclientboid ");
                    v_sql.AppendLine(" and tblclmast.nfirmnumber = tblbrmast.nfirmnumber ");
                    v_sql.AppendLine(" and tblclmast.cbranchcode = tblbrmast.cbranchcode ");
                    v_sql.AppendFormat(" and tblledger.cfinancialyear = '{0}' ", SqlText(vFinancialyear));
                    v_sql.AppendFormat(" and tblledger.nfirmnumber = {0} ", lnFirmNumber);
                    v_sql.AppendFormat(" and tblclmast.cclientstatus = 'A' ");
                    if (!string.IsNullOrWhiteSpace(lcCondition))
                    {
                        v_sql.AppendFormat(" {0} ", lcCondition);
                    }
                    v_sql.AppendLine("  group by caccountcode, tblcldetails.cclientaddress1, tblcldetails.cclientaddress2, tblcldetails.cclientaddress3, ");
                    v_sql.AppendLine("  tblcldetails.cclientcity, tblcldetails.cclientstate, tblcldetails.cclientcountry,tblcldetails.citpannumber, tblcldetails.cclientpincode, ");
                    v_sql.AppendLine("  tblcldetails.cclienttelephoneno, tblclmast.cldclientcode,tblledger.nfirmnumber,tblcldetails.cclientfaxno,tblcldetails.cemailaddress,tblclmast.cbranchcode,tblbrmast.cbranchname ");
                    if (nLedgerbal != 0)
                    {
                        v_sql.AppendFormat(" having sum(tblledger.nledgerdebitamt) - sum(tblledger.nledgercreditamt) >= {0} ", nLedgerbal);
                    }
                    else
                    {
                        v_sql.AppendFormat(" having sum(tblledger.nledgerdebitamt) - sum(tblledger.nledgercreditamt) >0 ");
                    }
                    v_sql.AppendFormat(lcOrderBy);

                }
                if (IsIncludeFinance == true)
                {
                    MainReport lrqy = new MainReport();
                    lrqy.ClientFinancialStquery(v_sql, "", lcCondition, " ", vFROMDATE.ToString("dd/MM/yyyy"),
                        vTODATE.ToString("dd/MM/yyyy"), vFinancialyear, (int)lnFirmNumber, vSORTORDER, false, nLedgerbal, "DebitFinancialSTNew");
                    lcLedgerQuery.AppendLine(" select tblledger.caccountcode, ");
                    lcLedgerQuery.AppendLine(" (sum(tblledger.nledgerdebitamt) - sum(tblledger.nledgercreditamt)) as nledbal ");
                    lcLedgerQuery.AppendLine(" from tblledger, tblcldetails, tblclmast  ");
                    lcLedgerQuery.AppendFormat(" where ");
                    lcLedgerQuery.AppendFormat(" ((dledgerdate >= to_date('{0}', 'dd/mm/yyyy') ", vFROMDATE.ToString("dd/MM/yyyy"));
                    lcLedgerQuery.AppendFormat(" and dledgerdate <= to_date('{0}', 'dd/mm/yyyy') and nentrycode <> 1 and tblledger.cfinancialyear = '{1}') or ", vTODATE.ToString("dd/MM/yyyy"), SqlText(vFinancialyear));
                    lcLedgerQuery.AppendFormat("(nentrycode = 1 and tblledger.cfinancialyear = '{0}')) ", SqlText(vFinancialyear));
                    lcLedgerQuery.AppendLine(" and tblledger.nfirmnumber = tblclmast.nfirmnumber ");
                    lcLedgerQuery.AppendLine(" and tblledger.caccountcode = tblclmast.cclientboid ");
                    lcLedgerQuery.AppendLine(" and tblledger.nfirmnumber = tblcldetails.nfirmnumber ");
                    lcLedgerQuery.AppendLine(" and tblledger.caccountcode = tblcldetails.cclientboid ");
                    lcLedgerQuery.AppendFormat(" and tblledger.cfinancialyear = '{0}' ", SqlText(vFinancialyear));
                    lcLedgerQuery.AppendFormat(" and tblledger.nfirmnumber = {0} ", lnFirmNumber);
                    lcLedgerQuery.AppendFormat(" and tblclmast.cclientstatus = 'A' ");
                    if (!string.IsNullOrWhiteSpace(lcCondition))
                    {
                        lcLedgerQuery.AppendFormat(" {0} ", lcCondition);
                    }
                    lcLedgerQuery.AppendLine("  group by caccountcode ");
                    if (nLedgerbal != 0)
                    {
                        lcLedgerQuery.AppendFormat(" having sum(tblledger.nledgerdebitamt) - sum(tblledger.nledgercreditamt) >= {0} ", nLedgerbal);
                    }
                    else
                    {
                        lcLedgerQuery.AppendFormat(" having sum(tblledger.nledgerdebitamt) - sum(tblledger.nledgercreditamt) >0 ");
                    }
                }
                List<lcQueryList> ListOfQuery = new List<lcQueryList>();
                lcQueryList ltMains = new lcQueryList();
                lcQueryList ltLedgers = new lcQueryList();
                ltMains.lcQuery = v_sql.ToString();
                ltMains.lcTableName = "TblMain";
                ltLedgers.lcQuery = lcLedgerQuery.ToString();
                ltLedgers.lcTableName = "TblLedger";

                ListOfQuery.Add(ltMains);
                ExecuteQueryUsingThread(ListOfQuery);
                lcErrorMessage = "OK   " + Environment.NewLine + "Query : " + v_sql.ToString() + Environment.NewLine + lcLedgerQuery.ToString();
                return loDataSet;

            }
            catch (Exception ex)
            {
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                if (lbReturnError) { lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + v_sql.ToString() + Environment.NewLine + lcLedgerQuery.ToString(); }
                throw;
            }
        }
        #endregion

        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

    }
}
