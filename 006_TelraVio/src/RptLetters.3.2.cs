using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;

namespace TelraVio
{
    public partial class RptLetters : ValidateConnection
    {
        public DataTable GetRTADematRejectionData(int lnFirmNumber, bool lbCode, long? lnRtaIdFrom, long? lnRtaIdTo, bool lbRtaAlpha, string lcRtaNameFrom, string lcRtaNameTo, string lcDrnFrom, string lcDrnTo, bool lbRtaNone, string lcUdsRtas, string lcSortOption, string lcRtaAddress, bool lbRtaList, string lcPrintPhyshareTranno, DateTime ldDateFrom, DateTime ldDateTo, ref string lcErrorMessage)
        {
            string lcWhereCond = string.Empty;
            string lcOrderBy = string.Empty;
            StringBuilder lcQuery = null;
            try
            {
                lcQuery = new StringBuilder();
                if (lbCode)
                {
                    if (lnRtaIdTo < lnRtaIdFrom && lnRtaIdTo != null && lnRtaIdFrom != null)
                    {
                        lcErrorMessage = "From RTA Id Can not be less than To RTA Id";
                        return null;
                    }

                    if ((lnRtaIdFrom == 0 && lnRtaIdFrom != null) || (lnRtaIdTo == 0 && lnRtaIdTo != null))
                    {
                        lcErrorMessage = (lnRtaIdFrom == 0 && lnRtaIdFrom != null ? "From " : "To ") + "RTA Id Blank/Zero";
                        return null;
                    }

                    lcWhereCond = lcWhereCond + string.Format(" And (tblrtamast.nrtaid >= {0} ", lnRtaIdFrom);
                    lcWhereCond = lcWhereCond + string.Format(" And tblrtamast.nrtaid <= {0} )", lnRtaIdTo);
                }
                if (!string.IsNullOrWhiteSpace(lcRtaNameFrom) && !string.IsNullOrWhiteSpace(lcRtaNameTo))
                {
                    if (lbRtaAlpha)
                    {
                        lcWhereCond = lcWhereCond + string.Format(" And (tblrtamast.crtafirstname >= '{0}' ", lcRtaNameFrom.Replace("'", "''"));
                        lcWhereCond = lcWhereCond + string.Format(" And tblrtamast.crtafirstname <= '{0}' )", lcRtaNameTo.Replace("'", "''"));
                    }
                }
                if (!string.IsNullOrWhiteSpace(lcDrnFrom) && !string.IsNullOrWhiteSpace(lcDrnTo))
                {
                    lcWhereCond = lcWhereCond + string.Format(" And (Rtrim(ltrim(tblphysicaltodemat.NDEMATREQUESTNUMBER)) >= '{0}' ", lcDrnFrom.Replace("'", "''"));
                    lcWhereCond = lcWhereCond + string.Format(" And Rtrim(ltrim(tblphysicaltodemat.NDEMATREQUESTNUMBER)) <= '{0}' )", lcDrnTo.Replace("'", "''"));
                }
                if (!string.IsNullOrWhiteSpace(lcUdsRtas.ToString()))
                {
                    if (lbRtaNone)
                    {
                        lcWhereCond = lcWhereCond + string.Format(" And  tblrtamast.nrtaid  in {0} ", lcUdsRtas.ToString());
                    }
                }

                if (lcSortOption == "Alpha")
                {
                    lcOrderBy = string.Format(" order by tblrtamast.crtafirstname, tblrtamast.nrtaid,tblclmast.cClientname,tblclmast.cClientboid, crtaaddress1,tblphysicaltodemat.NDEMATREQUESTNUMBER ");
                }
                else
                {
                    lcOrderBy = string.Format(" order by tblrtamast.nrtaid,tblrtamast.crtafirstname,tblclmast.cClientname,tblclmast.cClientboid,  crtaaddress1,tblphysicaltodemat.NDEMATREQUESTNUMBER ");
                }

                if (lcRtaAddress == "N")
                {

                    lcQuery.AppendLine(" select tblphysicaltodemat.ndematrequestnumber, tblphysicaltodemat.nrtaid, ");
                    lcQuery.AppendLine("  tblphysicaltodemat.ndematrejectedqty, tblphysicaltodemat.cisincode, ");
                    lcQuery.AppendLine(" tblphysicaltodemat.cdrfnumber, ");
                    lcQuery.AppendLine(" tblphysicaltodemat.dclosedate, tblclmast.cclientboid,  ");
                    lcQuery.AppendLine(" tblclmast.cclientname,  tblrtadet.crtaaddress1, ");
                    lcQuery.AppendLine(" tblrtadet.crtaaddress2, tblrtadet.crtaaddress3, tblrtadet.crtacity, tblrtadet.crtastate, tblrtadet.crtacountry, ");
                    lcQuery.AppendLine(" tblrtadet.crtaphone1, tblrtadet.crtaphone2, tblrtadet.crtazip, tblisin.cisinshortname, tblcuststatus.ccustomerstatus, ");
                    lcQuery.AppendLine(" tblclmast.nfirmnumber, tblrtamast.crtafirstname ");
                    lcQuery.AppendLine(" from tblclmast, tblcldetails, tblisin, tblphysicaltodemat, tblcuststatus, tblrtadet, tblrtamast, tblphytodemrejectioncode ");
                    lcQuery.AppendLine(" where tblphysicaltodemat.cclientboid = tblclmast.cclientboid ");
                    lcQuery.AppendLine(" and tblphysicaltodemat.nfirmnumber = tblclmast.nfirmnumber ");
                    lcQuery.AppendLine(" and tblclmast.cclientboid = tblcldetails.cclientboid ");
                    lcQuery.AppendLine(" and tblphysicaltodemat.nrejectioncode = tblphytodemrejectioncode.nrejectioncode(+) ");
                    lcQuery.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                    lcQuery.AppendLine(" and tblcldetails.ncustomerstatuscode = tblcuststatus.ncustomerstatuscode(+) ");
                    lcQuery.AppendLine(" and tblphysicaltodemat.cisincode = tblisin.cisincode(+) ");
                    lcQuery.AppendLine(" and tblphysicaltodemat.nrtaid = tblrtadet.nrtaid(+) ");
                    lcQuery.AppendLine(" and tblphysicaltodemat.nrejectioncode > 0 ");
                    lcQuery.AppendLine(" and tblphysicaltodemat.cisincode = tblisin.cisincode(+) ");
                    lcQuery.AppendLine(" and tblisin.nrtaid = tblrtamast.nrtaid ");
                    lcQuery.AppendLine(" and tblrtamast.crtastatus = 'A' ");
                    lcQuery.AppendFormat("and tblphysicaltodemat.nfirmnumber = {0} ", lnFirmNumber);
                    lcQuery.AppendLine(" and tblphysicaltodemat.cdematpendingstatus is not null ");
                    lcQuery.AppendFormat(" and tblphysicaltodemat.dclosedate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                    lcQuery.AppendFormat(" and tblphysicaltodemat.dclosedate <= to_date('{0}', 'dd/mm/yyyy') ", ldDateTo.ToString("dd/MM/yyyy"));

                    if (!string.IsNullOrWhiteSpace(lcWhereCond))
                    {
                        lcQuery.AppendLine(lcWhereCond);
                    }
                    lcQuery.AppendLine(lcOrderBy);
                }
                else
                {
                    lcQuery.AppendLine(" select tblphysicaltodemat.ndematrequestnumber, tblphysicaltodemat.nrtaid, tblphysicaltodemat.ndematreqqty, ");
                    lcQuery.AppendLine(" tblphysicaltodemat.ndematacceptedqty, tblphysicaltodemat.ndematrejectedqty, tblphysicaltodemat.cisincode, ");
                    lcQuery.AppendLine(" tblphysicaltodemat.nageingperiod, tblphysicaltodemat.cdrfnumber, tblphysicaltodemat.cdematpendingstatus, ");
                    lcQuery.AppendLine(" tblphysicaltodemat.cdrnstatus, tblphysicaltodemat.nrejectioncode, tblphysicaltodemat.dlastupdate, ");
                    lcQuery.AppendLine(" tblphysicaltodemat.ddrnsetupdate, tblphysicaltodemat.nnoofcertificates, tblphysicaltodemat.csecuritydescription, ");
                    lcQuery.AppendLine(" tblphysicaltodemat.dclosedate, tblphysicaltodemat.cremarks, tblclmast.cclientboid, tblclmast.cdpinternalreferenceno, tblclmast.cclientname, ");
                    lcQuery.AppendLine(" tblclmast.cclientstatus, tblphytodemrejectioncode.crejectionreason, tbltemp.crtaaddress1, tbltemp.crtaaddress2, ");
                    lcQuery.AppendLine(" tbltemp.crtaaddress3, tbltemp.crtacity, tbltemp.crtastate, tbltemp.crtacountry, tbltemp.crtaphone1, tbltemp.crtaphone2, ");
                    lcQuery.AppendLine(" tbltemp.crtazip, tblisin.cisinshortname, tblcuststatus.ccustomerstatus, tblclmast.nfirmnumber, ");
                    lcQuery.AppendLine(" tblrtamast.crtafirstname ");
                    lcQuery.AppendLine(" from tblclmast, tblcldetails, tblisin, tblphysicaltodemat, tblcuststatus, tblrtadet, tblrtamast, tblphytodemrejectioncode, ");
                    lcQuery.AppendLine("  (select decode(tblisin.cisinaddress1, null, crtaaddress1, cisinaddress1) as crtaaddress1, ");
                    lcQuery.AppendLine("          decode(tblisin.cisinaddress1, null, crtaaddress2, cisinaddress2) as crtaaddress2, ");
                    lcQuery.AppendLine("          decode(tblisin.cisinaddress1, null, crtaaddress3, cisinaddress3) as crtaaddress3, ");
                    lcQuery.AppendLine("          decode(tblisin.cisinaddress1, null, crtacity, cisincity) as crtacity, ");
                    lcQuery.AppendLine("          decode(tblisin.cisinaddress1, null, crtastate, cisinstate) as crtastate, ");
                    lcQuery.AppendLine("          decode(tblisin.cisinaddress1, null, crtacountry, cisincountry) as crtacountry, ");
                    lcQuery.AppendLine("          decode(tblisin.cisinaddress1, null, crtaphone1, cisinphone1) as crtaphone1, ");
                    lcQuery.AppendLine("          decode(tblisin.cisinaddress1, null, crtaphone2, cisinphone2) as crtaphone2, ");
                    lcQuery.AppendLine("          decode(tblisin.cisinaddress1, null, crtazip, cisinzip) as crtazip, tblisin.cisincode, tblisin.nrtaid ");
                    lcQuery.AppendLine("   from tblisin, tblrtadet ");
                    lcQuery.AppendLine("   where tblisin.nrtaid = tblrtadet.nrtaid) tbltemp ");
                    lcQuery.AppendLine(" where tblphysicaltodemat.cclientboid = tblclmast.cclientboid ");
                    lcQuery.AppendLine(" and tblphysicaltodemat.nfirmnumber = tblclmast.nfirmnumber ");
                    lcQuery.AppendLine(" and tblclmast.cclientboid = tblcldetails.cclientboid ");
                    lcQuery.AppendLine(" and tblphysicaltodemat.nrejectioncode = tblphytodemrejectioncode.nrejectioncode(+) ");
                    lcQuery.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                    lcQuery.AppendLine(" and tblcldetails.ncustomerstatuscode = tblcuststatus.ncustomerstatuscode(+) ");
                    lcQuery.AppendLine(" and tblphysicaltodemat.cisincode = tblisin.cisincode(+) ");
                    lcQuery.AppendLine(" and tblrtadet.nrtaid = tbltemp.nrtaid ");
                    lcQuery.AppendLine(" and tblisin.cisincode = tbltemp.cisincode ");
                    lcQuery.AppendLine(" and tblphysicaltodemat.nrtaid = tblrtadet.nrtaid(+) ");
                    lcQuery.AppendLine(" and tblphysicaltodemat.nrejectioncode > 0 ");
                    lcQuery.AppendLine(" and tblphysicaltodemat.cisincode = tblisin.cisincode(+) ");
                    lcQuery.AppendLine(" and tblisin.nrtaid = tblrtamast.nrtaid ");
                    lcQuery.AppendLine(" and tblrtamast.crtastatus = 'A' ");
                    lcQuery.AppendFormat(" and tblphysicaltodemat.nfirmnumber = {0} ", lnFirmNumber);
                    lcQuery.AppendLine(" and tblphysicaltodemat.cdematpendingstatus is not null ");
                    lcQuery.AppendFormat(" and tblphysicaltodemat.dclosedate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                    lcQuery.AppendFormat(" and tblphysicaltodemat.dclosedate <= to_date('{0}', 'dd/mm/yyyy') ", ldDateTo.ToString("dd/MM/yyyy"));

                    if (!string.IsNullOrWhiteSpace(lcWhereCond))
                    {
                        lcQuery.AppendLine(lcWhereCond);
                    }
                    lcQuery.AppendLine(lcOrderBy);
                }

                lcErrorMessage = "OK";
                lcErrorMessage = "OK  " + lcQuery.ToString();
                return ExecuteDataTable(lcQuery.ToString());
            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }

        }

        public DataTable GetReportDataForWelcomeLetter(int lnFirmNumber, string lcUdsClients, bool lbCodeWise, string lcClientBoIdFrom, string lcClientBoIdTo, bool lbAlpha, string lcClientNameFrom, string lcClientNameTo, bool lbNone, DateTime ldDateFrom, DateTime ldDateTo, int vSortorder, ref string lcErrorMessage, bool lbReturnError = false)
        {
            string lcWhereCond = string.Empty;
            StringBuilder lcQuery = null;
            string lcOrderBy = null;
            try
            {
                lcQuery = new StringBuilder();
                if (vSortorder == 0)
                {
                    lcOrderBy = " order by tblclmast.cclientname,tblclmast.cclientboid ";
                }
                else
                {
                    lcOrderBy = " order by tblclmast.cclientboid ";
                }
                if (!string.IsNullOrWhiteSpace(lcClientNameFrom) & !string.IsNullOrWhiteSpace(lcClientNameTo))
                {
                    if (lbAlpha)
                    {
                        lcWhereCond = lcWhereCond + string.Format(" And (trim(Tblclmast.cClientname) >= '{0}' ", lcClientNameFrom.Replace("'", "''"));
                        lcWhereCond = lcWhereCond + string.Format(" And trim(Tblclmast.cClientname) <= '{0}' )", lcClientNameTo.Replace("'", "''"));
                    }
                }

                if (!string.IsNullOrWhiteSpace(lcClientBoIdFrom) & !string.IsNullOrWhiteSpace(lcClientBoIdTo))
                {

                    if (lbCodeWise)
                    {
                        lcWhereCond = lcWhereCond + string.Format(" And (Tblclmast.Cclientboid >= '{0}' ", lcClientBoIdFrom.Replace("'", "''"));
                        lcWhereCond = lcWhereCond + string.Format(" And Tblclmast.Cclientboid <= '{0}' )", lcClientBoIdTo.Replace("'", "''"));
                    }
                }

                if (!string.IsNullOrWhiteSpace(lcUdsClients))
                {
                    if (lbNone)
                    {
                        lcWhereCond = lcWhereCond + string.Format(" And  Tblclmast.Cclientboid in {0} ", lcUdsClients);
                    }
                }



                lcQuery.AppendLine("select tblclmast.cclientboid,  tblclmast.cclientname, ");
                lcQuery.AppendLine(" initcap(nvl(tblcldetails.CCLIENTADDRESS1,'')) as CCLIENTADDRESS1,initcap(nvl(tblcldetails.CCLIENTADDRESS2,'')) as CCLIENTADDRESS2 , initcap(nvl(tblcldetails.CCLIENTADDRESS3,'')) as CCLIENTADDRESS3, ");
                lcQuery.AppendLine(" tblcldetails.CCLIENTCITY,tblcldetails.CCLIENTSTATE,tblcldetails.cclientcountry,  decode(nvl(tblcldetails.cclientcity,''),'','',initcap(nvl(tblcldetails.cclientcity,''))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,'')  AS cclientcityPin, ");
                lcQuery.AppendLine(" nvl(tblcldetails.CCLIENTTELEPHONENO,' ') as CCLIENTTELEPHONENO, ");
                lcQuery.AppendLine(" nvl(tblcldetails.cclientfaxno,' ') as cclientfaxno, tblcldetails.cemailaddress,tblclmast.cbranchcode,tblbrmast.cbranchname  ");
                lcQuery.AppendLine("from tblcompany, tblcldetails, tblclmast,tblbrmast ");
                lcQuery.AppendFormat("where tblcompany.nfirmnumber = {0} ", lnFirmNumber);
                lcQuery.AppendLine("and tblcldetails.nfirmnumber = tblcompany.nfirmnumber ");
                lcQuery.AppendLine("and tblcldetails.nfirmnumber = tblclmast.nfirmnumber ");
                lcQuery.AppendLine("and tblcldetails.cclientboid = tblclmast.cclientboid ");
                lcQuery.AppendLine("and tblclmast.nfirmnumber = tblbrmast.nfirmnumber ");
                lcQuery.AppendLine("and tblclmast.cbranchcode = tblbrmast.cbranchcode ");


                if (string.IsNullOrWhiteSpace(lcClientBoIdFrom) & string.IsNullOrWhiteSpace(lcClientBoIdTo))
                {
                    lcQuery.AppendFormat("and ( tblcldetails.daccountopeningdate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                    lcQuery.AppendFormat("and tblcldetails.daccountopeningdate <= to_date('{0}', 'dd/mm/yyyy') ) ", ldDateTo.ToString("dd/MM/yyyy"));
                }


                lcQuery.AppendLine("and tblclmast.cclientstatus = 'A' ");
                if (!string.IsNullOrWhiteSpace(lcWhereCond))
                {
                    lcQuery.AppendLine(lcWhereCond);
                }
                lcQuery.AppendLine(lcOrderBy);
                lcErrorMessage = "OK";
                if (lbReturnError) { lcErrorMessage = lcErrorMessage + " " + lcQuery.ToString(); }
                return ExecuteDataTable(lcQuery.ToString());
            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }
        }
        public DataSet GetReportDataForWelcomeLetterData(int lnFirmNumber, string lcUdsClients, bool lbCodeWise, string lcClientBoIdFrom, string lcClientBoIdTo, bool lbAlpha, string lcClientNameFrom, string lcClientNameTo, bool lbNone, DateTime ldDateFrom, DateTime ldDateTo, int vSortorder, ref string lcErrorMessage, bool lbReturnError = false)
        {
            string lcWhereCond = string.Empty;
            StringBuilder lcQuery = null;
            StringBuilder loMainQuery = null;
            string lcOrderBy = null;
            try
            {
                lcQuery = new StringBuilder();
                loMainQuery = new StringBuilder();
                if (vSortorder == 0)
                {
                    lcOrderBy = " order by tblclmast.cclientname,tblclmast.cclientboid ";
                }
                else
                {
                    lcOrderBy = " order by tblclmast.cclientboid ";
                }
                if (!string.IsNullOrWhiteSpace(lcClientNameFrom) & !string.IsNullOrWhiteSpace(lcClientNameTo))
                {
                    if (lbAlpha)
                    {
                        lcWhereCond = lcWhereCond + string.Format(" And (trim(Tblclmast.cClientname) >= '{0}' ", lcClientNameFrom.Replace("'", "''"));
                        lcWhereCond = lcWhereCond + string.Format(" And trim(Tblclmast.cClientname) <= '{0}' )", lcClientNameTo.Replace("'", "''"));
                    }
                }

                if (!string.IsNullOrWhiteSpace(lcClientBoIdFrom) & !string.IsNullOrWhiteSpace(lcClientBoIdTo))
                {

                    if (lbCodeWise)
                    {
                        lcWhereCond = lcWhereCond + string.Format(" And (Tblclmast.Cclientboid >= '{0}' ", lcClientBoIdFrom.Replace("'", "''"));
                        lcWhereCond = lcWhereCond + string.Format(" And Tblclmast.Cclientboid <= '{0}' )", lcClientBoIdTo.Replace("'", "''"));
                    }
                }

                if (!string.IsNullOrWhiteSpace(lcUdsClients))
                {
                    if (lbNone)
                    {
                        lcWhereCond = lcWhereCond + string.Format(" And  Tblclmast.Cclientboid in {0} ", lcUdsClients);
                    }
                }


                lcQuery.AppendLine("select tblclmast.cclientboid,  tblclmast.cclientname, ");
                lcQuery.AppendLine(" initcap(nvl(tblcldetails.CCLIENTADDRESS1,'')) as CCLIENTADDRESS1,initcap(nvl(tblcldetails.CCLIENTADDRESS2,'')) as CCLIENTADDRESS2 , initcap(nvl(tblcldetails.CCLIENTADDRESS3,'')) as CCLIENTADDRESS3, ");
                lcQuery.AppendLine(" tblcldetails.CCLIENTCITY,tblcldetails.CCLIENTSTATE,tblcldetails.cclientcountry,  decode(nvl(tblcldetails.cclientcity,''),'','',initcap(nvl(tblcldetails.cclientcity,''))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,'')  AS cclientcityPin, ");
                lcQuery.AppendLine(" nvl(tblcldetails.CCLIENTTELEPHONENO,' ') as CCLIENTTELEPHONENO, ");
                lcQuery.AppendLine(" nvl(tblcldetails.cclientfaxno,' ') as cclientfaxno, tblcldetails.cemailaddress,tblclmast.cbranchcode,tblbrmast.cbranchname  ");
                lcQuery.AppendLine("from tblcompany, tblcldetails, tblclmast,tblbrmast ");
                lcQuery.AppendFormat("where tblcompany.nfirmnumber = {0} ", lnFirmNumber);
                lcQuery.AppendLine("and tblcldetails.nfirmnumber = tblcompany.nfirmnumber ");
                lcQuery.AppendLine("and tblcldetails.nfirmnumber = tblclmast.nfirmnumber ");
                lcQuery.AppendLine("and tblcldetails.cclientboid = tblclmast.cclientboid ");
                lcQuery.AppendLine("and tblclmast.nfirmnumber = tblbrmast.nfirmnumber ");
                lcQuery.AppendLine("and tblclmast.cbranchcode = tblbrmast.cbranchcode ");


                if (string.IsNullOrWhiteSpace(lcClientBoIdFrom) & string.IsNullOrWhiteSpace(lcClientBoIdTo))
                {
                    lcQuery.AppendFormat("and ( tblcldetails.daccountopeningdate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                    lcQuery.AppendFormat("and tblcldetails.daccountopeningdate <= to_date('{0}', 'dd/mm/yyyy') ) ", ldDateTo.ToString("dd/MM/yyyy"));
                }


                lcQuery.AppendLine("and tblclmast.cclientstatus = 'A' ");
                if (!string.IsNullOrWhiteSpace(lcWhereCond))
                {
                    lcQuery.AppendLine(lcWhereCond);
                }
                lcQuery.AppendLine(lcOrderBy);
                lcErrorMessage = "OK";


                loMainQuery.AppendFormat(" select  TBLSIGNATORY.nfirmnumber,tblreport.cprintsignature,TBLSIGNATORY.cauthorisedsignatory ");
                loMainQuery.AppendFormat(" from TBLSIGNATORY,tblreport ");
                loMainQuery.AppendFormat(" where TBLSIGNATORY.nfirmnumber = {0} and TBLSIGNATORY.nfirmnumber=tblreport.nfirmnumber ", lnFirmNumber);
                loMainQuery.AppendFormat(" and tblreport.nreportcode=15 ");

                System.Collections.Generic.List<lcQueryList> lcque = new System.Collections.Generic.List<lcQueryList>();
                lcQueryList lcQuetblmain;
                lcQuetblmain = new lcQueryList();
                lcQueryList lcQuetblsign;
                lcQuetblsign = new lcQueryList();

                lcQuetblmain.lcQuery = lcQuery.ToString();
                lcQuetblmain.lcTableName = "TblMain";

                lcQuetblsign.lcQuery = loMainQuery.ToString();
                lcQuetblsign.lcTableName = "TblAuthSign";

                lcque.Add(lcQuetblmain);
                lcque.Add(lcQuetblsign);
                ExecuteQueryUsingThread(lcque);

                lcErrorMessage = "OK";
                if (lbReturnError) { lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + lcQuery.ToString() + Environment.NewLine + loMainQuery.ToString(); }
                return loDataSet;

            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }
        }


        public DataTable GetClientListForWelcomeLetter(Int32 lnFirmNumber, DateTime ldFromDate, DateTime ldToDate, ref string lcErrorMessage)
        {

            StringBuilder loQuery = null;
            try
            {

                loQuery = new StringBuilder();
                loQuery.AppendLine(" select distinct tblclmast.nfirmnumber as nfirmnumber, ");
                loQuery.AppendLine(" tblclmast.cclientboid as cClientBoId,tblclmast.cclientname as cClientName,tblclmast.cbranchcode,tblclmast.CFAMILYCODE,tblclmast.cgroupcode,initcap(tbldpstatus.cdpstatusdescription) as cdpstatusdescription,tblcldetails.daccountopeningdate,tblcldetails.daccountclosingdate,tblclmast.cclientstatus   ");
                loQuery.AppendLine(" from tblclmast,   tbldpstatus,tblcldetails ");
                loQuery.AppendLine(" where tblclmast.cclientstatus='A' ");
                loQuery.AppendLine(" and tblclmast.cclientstatus = tbldpstatus.cdpstatus(+) ");
                loQuery.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber(+) ");
                loQuery.AppendLine(" and tblclmast.cClientBoId = tblcldetails.cClientBoId(+) ");
                loQuery.AppendFormat(" and tblclmast.nfirmnumber = {0} ", lnFirmNumber);
                loQuery.AppendFormat(" and tblcldetails.daccountopeningdate >= to_date('{0}', 'dd/mm/yyyy') ", ldFromDate.ToString("dd/MM/yyyy"));
                loQuery.AppendFormat(" and tblcldetails.daccountopeningdate <= to_date('{0}', 'dd/mm/yyyy')  ", ldToDate.ToString("dd/MM/yyyy"));
                loQuery.AppendLine(" order by tblclmast.cclientboid");
                lcErrorMessage = "OK";
                return ExecuteDataTable(loQuery.ToString());
            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }

        }



    }

}
