using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.OleDb;

using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using TelraVio.DAL;

namespace TelraVio
{
    public class RptLetters : ValidateConnection
    {
      

        public DataTable GetDrnSingleRTADestateRejectLetter(int lnFirmNumber, DateTime ldDateFrom, DateTime ldDateTo, Int64? lnDrnNo, ref string lcErrorMessage)
        {
            System.Text.StringBuilder loSqlString = null;
            string vselectstr = string.Empty;

            try
            {

                loSqlString = new System.Text.StringBuilder();

                loSqlString.AppendLine(" select distinct tblphysicaltodestat.nfirmnumber as nfirmnumber, ");
                loSqlString.AppendLine("  tblphysicaltodestatdet.ndrnnumber as ndrnnumber, ");
                loSqlString.AppendLine(" tblrtamast.nrtaid, tblrtamast.crtafirstname ");
                loSqlString.AppendLine(" from tblrtamast, tblphysicaltodestat, tblphysicaltodestatdet ");
                loSqlString.AppendLine(" where tblphysicaltodestatdet.nrtaid = tblrtamast.nrtaid");
                loSqlString.AppendLine(" and tblphysicaltodestat.nfirmnumber = tblphysicaltodestatdet.nfirmnumber ");
                loSqlString.AppendLine(" and tblphysicaltodestat.cdrfnumber = tblphysicaltodestatdet.cdrfnumber ");
                loSqlString.AppendLine(" and tblrtamast.crtastatus = 'A' ");
                loSqlString.AppendFormat(" and tblphysicaltodestat.nfirmnumber = {0} ", lnFirmNumber);
                loSqlString.AppendLine("  and tblphysicaltodestatdet.nrejectioncode >=  0  ");
                loSqlString.AppendFormat(" and tblphysicaltodestatdet.dclosedate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                loSqlString.AppendFormat(" and tblphysicaltodestatdet.dclosedate <=  to_date('{0}', 'dd/mm/yyyy') ", ldDateTo.ToString("dd/MM/yyyy"));

                if (lnDrnNo != null)
                {
                    if (lnDrnNo > 0)
                    {
                        loSqlString.AppendFormat(" and  tblphysicaltodestatdet.ndrnnumber  = {0} ", lnDrnNo);
                    }
                }

                lcErrorMessage = "OK";
                return base.ExecuteDataTable(loSqlString.ToString());
            }
            catch (Exception ex)
            {

                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }
        }

        public DataTable GetDataRTADestateRejectLetter(int lnFirmNumber, bool lbCode, Int64? lnRtaIdFrom, Int64? lnRtaIdTo, bool lbAlpha,
                                string lcRtaNameFrom, string lcRtaNameTo, string lcDrnFrom, string lcDrnTo, bool lbNode, string lcUdsRtas,
                                int lnSortOrder, string lcRtaAddress, string lcPrintPhyshareTranno, bool lbRtaList,
                                DateTime ldDateFrom, DateTime ldDateTo, ref string lcErrorMessage, bool lbReturnError = false)
        {
            string loWhereClause = string.Empty;
            string loOrderby = string.Empty; var loSqlString = new System.Text.StringBuilder();
            try
            {
                if (lnRtaIdFrom != null && lnRtaIdTo != null)
                {
                    if (lbCode)
                    {
                        loWhereClause += string.Format(" And (tblrtamast.nrtaid >= {0} ", lnRtaIdFrom);
                        loWhereClause += string.Format(" And tblrtamast.nrtaid <= {0} )", lnRtaIdTo);
                    }
                }

                if (!string.IsNullOrWhiteSpace(lcRtaNameFrom) && !string.IsNullOrWhiteSpace(lcRtaNameTo))
                {
                    if (lbAlpha)
                    {
                        loWhereClause += string.Format(" And (tblrtamast.crtafirstname >= '{0}' ", lcRtaNameFrom.Replace("'", "''"));
                        loWhereClause += string.Format(" And tblrtamast.crtafirstname <= '{0}' )", lcRtaNameTo.Replace("'", "''"));
                    }
                }

                if (!string.IsNullOrWhiteSpace(lcDrnFrom) && !string.IsNullOrWhiteSpace(lcDrnTo))
                {
                    loWhereClause += string.Format(" And (tblphysicaltodestatdet.ndrnnumber  >= {0} ",Convert.ToInt64( lcDrnFrom));
                    loWhereClause += string.Format(" And tblphysicaltodestatdet.ndrnnumber <= {0} )", Convert.ToInt64(lcDrnTo));
                }

                if (lcUdsRtas.ToString().TrimEnd().Length > 0)
                {
                    if (lbNode)
                    {
                        loWhereClause += string.Format(" And  tblrtamast.nrtaid  in {0} ", lcUdsRtas.ToString());
                    }
                }              
               

                if (lnSortOrder == 1)
                {
                    loOrderby = string.Format(" order by tblrtamast.crtafirstname, tblphysicaltodestatdet.nrtaid, tblclmast.cclientname, tblclmast.cclientboid, crtaaddress1  ");
                }
                else
                {
                    loOrderby = string.Format(" order by tblphysicaltodestatdet.nrtaid, tblrtamast.crtafirstname, tblclmast.cclientname, tblclmast.cclientboid, crtaaddress1  ");
                }


                if (lcRtaAddress == "N")
                {
                    loSqlString.AppendLine("select tblclmast.nfirmnumber, tblphysicaltodestat.cdrfnumber, tblphysicaltodestatdet.cisincode, tblphysicaltodestatdet.ndematrejectedqty, ");
                    loSqlString.AppendLine("       tblphysicaltodestatdet.dclosedate, tblphysicaltodestatdet.cdrnstatus, tblphysicaltodestat.cclientboid, ");
                    loSqlString.AppendLine("       tblclmast.cclientname,  ");
                    loSqlString.AppendLine("       tblphysicaltodestatdet.nrtaid, tblphysicaltodestatdet.ndrnnumber, ");
                    loSqlString.AppendLine("       tblrtadet.crtaaddress1, tblrtadet.crtaaddress2, tblrtadet.crtaaddress3, tblrtadet.crtacity, tblrtadet.crtastate, ");
                    loSqlString.AppendLine("       tblrtadet.crtacountry, tblrtadet.crtaphone1, tblrtadet.crtaphone2, tblrtadet.crtazip, tblphysicaltodestatdet.nrtaid, ");
                    loSqlString.AppendLine("       tblisin.cisinshortname,  tblrtamast.crtafirstname ");
                    loSqlString.AppendLine("  from tblclmast, tblcldetails, tblisin, tblphysicaltodestat, tblphysicaltodestatdet,   tblrtadet, tblrtamast, ");
                    loSqlString.AppendLine("       tblphytodemrejectioncode ");
                    loSqlString.AppendLine(" where tblphysicaltodestat.cclientboid = tblclmast.cclientboid  ");
                    loSqlString.AppendLine("   and tblphysicaltodestat.nfirmnumber = tblclmast.nfirmnumber  ");
                    loSqlString.AppendLine("   and tblphysicaltodestat.nfirmnumber = tblphysicaltodestatdet.nfirmnumber  ");
                    loSqlString.AppendLine("   and tblphysicaltodestat.cdrfnumber = tblphysicaltodestatdet.cdrfnumber  ");
                    loSqlString.AppendLine("   and tblclmast.cclientboid = tblcldetails.cclientboid  ");
                    loSqlString.AppendLine("   and tblphysicaltodestatdet.nrejectioncode = tblphytodemrejectioncode.nrejectioncode(+)  ");
                    loSqlString.AppendLine("   and tblclmast.nfirmnumber = tblcldetails.nfirmnumber  ");
                    loSqlString.AppendLine("   and tblphysicaltodestatdet.cisincode = tblisin.cisincode(+)  ");
                    loSqlString.AppendLine("   and tblphysicaltodestatdet.nrtaid = tblrtadet.nrtaid(+)  ");
                    loSqlString.AppendLine("   and tblphysicaltodestatdet.nrejectioncode >=  0  ");
                    loSqlString.AppendLine("   and tblphysicaltodestatdet.cisincode = tblisin.cisincode(+)  ");
                    loSqlString.AppendLine("   and tblisin.nrtaid = tblrtamast.nrtaid  ");
                    loSqlString.AppendLine("   and tblrtamast.crtastatus = 'A'  ");
                    loSqlString.AppendFormat(" and tblphysicaltodestat.nfirmnumber =  {0} ", lnFirmNumber);
                    loSqlString.AppendLine("   and tblphysicaltodestat.nfirmnumber = tblphysicaltodestatdet.nfirmnumber  ");
                    loSqlString.AppendLine("   and tblphysicaltodestat.cdrfnumber = tblphysicaltodestatdet.cdrfnumber  ");
                    loSqlString.AppendFormat(" and tblphysicaltodestatdet.dclosedate >=  to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                    loSqlString.AppendFormat(" and tblphysicaltodestatdet.dclosedate <=  to_date('{0}', 'dd/mm/yyyy') ", ldDateTo.ToString("dd/MM/yyyy"));
                
                }
                else
                {
                    loSqlString.AppendLine(" select tblclmast.nfirmnumber, tblphysicaltodestat.cdrfnumber, tblphysicaltodestatdet.cisincode, tblphysicaltodestatdet.ndematrejectedqty,  ");
                    loSqlString.AppendLine(" tblphysicaltodestatdet.dclosedate, tblphysicaltodestatdet.cdrnstatus, tblphysicaltodestat.cclientboid,  ");
                    loSqlString.AppendLine(" tblclmast.cclientname,   ");
                    loSqlString.AppendLine(" tblphysicaltodestatdet.nrtaid, tblphysicaltodestatdet.ndrnnumber,  ");
                    loSqlString.AppendLine(" tbltemp.crtaaddress1, tbltemp.crtaaddress2, tbltemp.crtaaddress3, tbltemp.crtacity, tbltemp.crtastate,  ");
                    loSqlString.AppendLine(" tbltemp.crtacountry, tbltemp.crtaphone1, tbltemp.crtaphone2, tbltemp.crtazip, tblisin.cisinshortname,  ");
                    loSqlString.AppendLine("     tblrtamast.crtafirstname  ");
                    loSqlString.AppendLine(" from tblclmast, tblcldetails, tblisin, tblphysicaltodestat, tblphysicaltodestatdet,   tblrtadet, tblrtamast,  ");
                    loSqlString.AppendLine(" tblphytodemrejectioncode,  ");
                    loSqlString.AppendLine(" (select decode(tblisin.cisinaddress1, null, crtaaddress1, cisinaddress1) as crtaaddress1,  ");
                    loSqlString.AppendLine("           decode(tblisin.cisinaddress1, null, crtaaddress2, cisinaddress2) as crtaaddress2,  ");
                    loSqlString.AppendLine("           decode(tblisin.cisinaddress1, null, crtaaddress3, cisinaddress3) as crtaaddress3,  ");
                    loSqlString.AppendLine("           decode(tblisin.cisinaddress1, null, crtacity, cisincity) as crtacity,  ");
                    loSqlString.AppendLine("           decode(tblisin.cisinaddress1, null, crtastate, cisinstate) as crtastate,  ");
                    loSqlString.AppendLine("           decode(tblisin.cisinaddress1, null, crtacountry, cisincountry) as crtacountry,  ");
                    loSqlString.AppendLine("           decode(tblisin.cisinaddress1, null, crtaphone1, cisinphone1) as crtaphone1,  ");
                    loSqlString.AppendLine("           decode(tblisin.cisinaddress1, null, crtaphone2, cisinphone2) as crtaphone2,  ");
                    loSqlString.AppendLine("           decode(tblisin.cisinaddress1, null, crtazip, cisinzip) as crtazip, tblisin.cisincode, tblisin.nrtaid  ");
                    loSqlString.AppendLine("      from tblisin, tblrtadet  ");
                    loSqlString.AppendLine("      where tblisin.nrtaid = tblrtadet.nrtaid) tbltemp  ");
                    loSqlString.AppendLine(" where tblphysicaltodestat.cclientboid = tblclmast.cclientboid  ");
                    loSqlString.AppendLine(" and tblphysicaltodestat.nfirmnumber = tblclmast.nfirmnumber  ");
                    loSqlString.AppendLine(" and tblphysicaltodestat.nfirmnumber = tblphysicaltodestatdet.nfirmnumber  ");
                    loSqlString.AppendLine(" and tblphysicaltodestat.cdrfnumber = tblphysicaltodestatdet.cdrfnumber  ");
                    loSqlString.AppendLine(" and tblclmast.cclientboid = tblcldetails.cclientboid  ");
                    loSqlString.AppendLine(" and tblphysicaltodestatdet.nrejectioncode = tblphytodemrejectioncode.nrejectioncode(+)  ");
                    loSqlString.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber  ");
                    loSqlString.AppendLine(" and tblphysicaltodestatdet.cisincode = tblisin.cisincode(+)  ");
                    loSqlString.AppendLine(" and tblrtadet.nrtaid = tbltemp.nrtaid  ");
                    loSqlString.AppendLine(" and tblisin.cisincode = tbltemp.cisincode  ");
                    loSqlString.AppendLine(" and tblphysicaltodestatdet.nrtaid = tblrtadet.nrtaid(+)  ");
                    loSqlString.AppendLine(" and tblphysicaltodestatdet.nrejectioncode >= 0  ");
                    loSqlString.AppendLine(" and tblphysicaltodestatdet.cisincode = tblisin.cisincode(+)  ");
                    loSqlString.AppendLine(" and tblisin.nrtaid = tblrtamast.nrtaid  ");
                    loSqlString.AppendLine(" and tblrtamast.crtastatus = 'A'  ");
                    loSqlString.AppendFormat(" and tblphysicaltodestat.nfirmnumber = {0} ", lnFirmNumber);
                    loSqlString.AppendLine(" and tblphysicaltodestat.nfirmnumber = tblphysicaltodestatdet.nfirmnumber  ");
                    loSqlString.AppendLine(" and tblphysicaltodestat.cdrfnumber = tblphysicaltodestatdet.cdrfnumber  ");
                    loSqlString.AppendFormat(" and tblphysicaltodestatdet.dclosedate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                    loSqlString.AppendFormat(" and tblphysicaltodestatdet.dclosedate <= to_date('{0}', 'dd/mm/yyyy') ", ldDateTo.ToString("dd/MM/yyyy"));

                }


                if (loWhereClause.TrimEnd().Length > 0)
                {
                    loSqlString.AppendLine(loWhereClause);
                }
                loSqlString.AppendLine(loOrderby);

                lcErrorMessage = "OK";

                if (lbReturnError == true)
                {
                    lcErrorMessage = "OK " + loSqlString.ToString();
                }
                return base.ExecuteDataTable(loSqlString.ToString());
            }
            catch (Exception ex)
            {

                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }
        }

        public DataTable GetBoSingleForDematClientRejection(Int64 lnFirmNumber, DateTime ldDateFrom, DateTime ldToDate,  ref string lcErrorMessage)
        {
            System.Text.StringBuilder loSqlString = null;
            string vselectstr = string.Empty;

            try
            {

                loSqlString = new System.Text.StringBuilder();
             

                loSqlString.AppendLine(" select distinct tblphysicaltodemat.nfirmnumber as nfirmnumber, ");
                loSqlString.AppendLine(" tblclmast.cclientboid as cClientBoId,tblclmast.cclientname as cClientName,tblclmast.cbranchcode,tblclmast.CFAMILYCODE,tblclmast.cgroupcode,initcap(tbldpstatus.cdpstatusdescription) as cdpstatusdescription ");
                loSqlString.AppendLine(" from tblclmast, tblphysicaltodemat, tblisin,tbldpstatus ");
                loSqlString.AppendLine(" where tblphysicaltodemat.cisincode = tblisin.cisincode ");
                loSqlString.AppendLine(" and tblphysicaltodemat.nfirmnumber = tblclmast.nfirmnumber ");
                loSqlString.AppendLine(" and tblphysicaltodemat.cclientboid = tblclmast.cclientboid ");
                loSqlString.AppendFormat(" and tblphysicaltodemat.nfirmnumber = {0} ", lnFirmNumber);
                loSqlString.AppendLine(" and (tblphysicaltodemat.NREJECTIONCODE >0 or (trim(upper(tblphysicaltodemat.cdematpendingstatus))<>'SETUP' and trim(upper(tblphysicaltodemat.cdematpendingstatus))<>'CLOSED' ) )  ");
                loSqlString.AppendLine(" and tblclmast.cclientstatus = tbldpstatus.cdpstatus(+) ");
                loSqlString.AppendFormat(" and tblphysicaltodemat.dclosedate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                loSqlString.AppendFormat(" and tblphysicaltodemat.dclosedate <= to_date('{0}', 'dd/mm/yyyy')  ", ldToDate.ToString("dd/MM/yyyy"));

                loSqlString.AppendLine(" order by tblclmast.cclientboid");

                lcErrorMessage = "OK";
                return base.ExecuteDataTable(loSqlString.ToString());
            }
            catch (Exception ex)
            {

                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }
        }

        public DataTable GetDRNDetailsForDematClientRejection(Int64 lnFirmNumber, DateTime ldDateFrom, DateTime ldToDate, Int64? lnDRNNO, ref string lcErrorMessage)
        {
            System.Text.StringBuilder loSqlString = null;
            string vselectstr = string.Empty;

            try
            {

                loSqlString = new System.Text.StringBuilder();

                loSqlString.AppendLine(" select distinct tblphysicaltodemat.nfirmnumber as nfirmnumber, ");
                loSqlString.AppendLine(" tblphysicaltodemat.ndematrequestnumber as ndematrequestnumber, ");
                loSqlString.AppendLine(" Tblclmast.Cclientboid,tblclmast.cclientname as cclientname ");
                loSqlString.AppendLine(" from tblclmast, tblphysicaltodemat ");
                loSqlString.AppendLine(" where tblphysicaltodemat.nfirmnumber = tblclmast.nfirmnumber ");
                loSqlString.AppendLine(" and tblphysicaltodemat.cclientboid = tblclmast.cclientboid ");
                loSqlString.AppendFormat(" and tblphysicaltodemat.nfirmnumber = {0} ", lnFirmNumber);
                loSqlString.AppendLine(" and (tblphysicaltodemat.NREJECTIONCODE >0 or (trim(upper(tblphysicaltodemat.cdematpendingstatus))<>'SETUP' and trim(upper(tblphysicaltodemat.cdematpendingstatus))<>'CLOSED' ) )  ");
                loSqlString.AppendFormat(" and tblphysicaltodemat.dclosedate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                loSqlString.AppendFormat(" and tblphysicaltodemat.dclosedate <=  to_date('{0}', 'dd/mm/yyyy') ", ldToDate.ToString("dd/MM/yyyy"));

               

                if (lnDRNNO != null)
                {
                     loSqlString.AppendFormat(" and tblphysicaltodemat.ndematrequestnumber = {0} ", lnDRNNO);
               
                }

                lcErrorMessage = "OK";
                return base.ExecuteDataTable(loSqlString.ToString());
            }
            catch (Exception ex)
            {

                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }
        }

        public DataTable GetDematClientRejection(Int64 lnFirmNumber, Boolean lbAlpha, string lcFromClientName, string lcToClientName, Boolean lbCode, string lcFromClientCode, string lcToClientCode,
            Boolean lbNone, string lcUdsClient, DateTime ldDateFrom, DateTime ldToDate, string lcDrnFrom, string lcDrnTo, Int32 lnSortOrder, string      vDrfNo,  ref string lcErrorMessage, bool lbReturnError = false)
        {
            string loWhereClause = string.Empty;
            string loOrderby = string.Empty;
            System.Text.StringBuilder loSqlString = null;

            try
            {

                loSqlString = new System.Text.StringBuilder();


                if (!string.IsNullOrWhiteSpace(lcFromClientName) & !string.IsNullOrWhiteSpace(lcToClientName))
                {
                    if (lbAlpha == true)
                    {
                        loWhereClause += string.Format(" And (trim(Tblclmast.cClientname) >= '{0}' ", lcFromClientName.Replace("'", "''"));
                        loWhereClause += string.Format(" And trim(Tblclmast.cClientname) <= '{0}' )", lcToClientName.Replace("'", "''"));
                    }
                }

                if (!string.IsNullOrWhiteSpace(lcFromClientCode) & !string.IsNullOrWhiteSpace(lcToClientCode))
                {
                    if (lbCode == true)
                    {
                        loWhereClause += string.Format(" And (Tblclmast.Cclientboid >= '{0}' ", lcFromClientCode.Replace("'", "''"));
                        loWhereClause += string.Format(" And Tblclmast.Cclientboid <= '{0}' )", lcToClientCode.Replace("'", "''"));
                    }
                }

                if (!string.IsNullOrWhiteSpace(lcUdsClient))
                {
                    if (lbNone == true)
                    {
                        loWhereClause += string.Format(" And  Tblclmast.Cclientboid in {0} ", lcUdsClient);
                    }
                }


                if (!string.IsNullOrWhiteSpace(lcDrnFrom) && !string.IsNullOrWhiteSpace(lcDrnTo))
                {
                    loWhereClause += string.Format(" And (Rtrim(ltrim(tblphysicaltodemat.NDEMATREQUESTNUMBER)) >= {0} ", Convert.ToInt64(lcDrnFrom));
                    loWhereClause += string.Format(" And Rtrim(ltrim(tblphysicaltodemat.NDEMATREQUESTNUMBER)) <= {0} )", Convert.ToInt64(lcDrnTo));
                }
              

                if (!string.IsNullOrWhiteSpace(vDrfNo))
                {
                    loWhereClause += string.Format(" And tblphysicaltodemat.cdrfnumber in ({0})  ", vDrfNo);
                }
      

                if (lnSortOrder == 0)
                {
                    loOrderby = string.Format(" order by tblclmast.cClientname,tblclmast.cClientboid,tblPhysicaltodemat.dclosedate,tblPhysicaltodemat.cisincode ");
                }
                else
                {
                    loOrderby = string.Format(" order by tblclmast.cClientboid,tblclmast.cClientname,tblPhysicaltodemat.dclosedate,tblPhysicaltodemat.cisincode ");
                }


                loSqlString.AppendLine(" select tblcompany.ndpid,tblphysicaltodemat.ndematrequestnumber,tblphysicaltodemat.nrtaid, ");
                loSqlString.AppendLine(" tblphysicaltodemat.ndematreqqty,tblphysicaltodemat.ndematacceptedqty,tblphysicaltodemat.ndematrejectedqty, ");
                loSqlString.AppendLine(" tblphysicaltodemat.cisincode,tblphysicaltodemat.nageingperiod,  ");
                loSqlString.AppendLine(" tblphysicaltodemat.cdrfnumber,tblphysicaltodemat.cdematpendingstatus,tblphysicaltodemat.cdrnstatus, ");
                loSqlString.AppendLine(" tblphysicaltodemat.nrejectioncode,tblphysicaltodemat.dlastupdate,tblphysicaltodemat.ddrnsetupdate, ");
                loSqlString.AppendLine(" tblphysicaltodemat.nnoofcertificates,tblphysicaltodemat.csecuritydescription,tblphysicaltodemat.dclosedate, ");
                loSqlString.AppendLine(" tblphysicaltodemat.cremarks, ");
                loSqlString.AppendLine(" tblPhytodemrejectioncode.cRejectionReason,tblclmast.cClientboid,tblclmast.cDpInternalreferenceno,tblclmast.cClientname,tblclmast.cClientstatus,initcap(nvl(tblcldetails.CCLIENTADDRESS1,'')) as CCLIENTADDRESS1, ");
                loSqlString.AppendLine(" initcap(nvl(tblcldetails.CCLIENTADDRESS2,'')) as CCLIENTADDRESS2 , initcap(nvl(tblcldetails.CCLIENTADDRESS3,'')) as CCLIENTADDRESS3,tblcldetails.CCLIENTCITY,tblcldetails.CCLIENTSTATE,  decode(nvl(tblcldetails.cclientcity,''),'','',initcap(nvl(tblcldetails.cclientcity,''))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,'')  AS cclientcityPin, ");
                loSqlString.AppendLine(" nvl(tblcldetails.CCLIENTTELEPHONENO,' ') as CCLIENTTELEPHONENO, ");
                loSqlString.AppendLine(" nvl(tblcldetails.cclientfaxno,' ') as cclientfaxno,   tblcldetails.cclientcountry, tblisin.CISINSHORTNAME, ");
                loSqlString.AppendLine(" tblcuststatus.ccustomerstatus,tblclmast.nFirmnumber,TBLRTAMAST.cRtafirstname,tblbrmast.cbranchcode,tblbrmast.cbranchname  ");
                loSqlString.AppendLine(" from tblcompany,tblclmast,tblbrmast,tblcldetails,tblisin,tblPhysicaltodemat,tblcuststatus, TBLRTAMAST,tblPhytodemrejectioncode  ");
                loSqlString.AppendLine(" WHERE   tblPhysicaltodemat.cclientboid=tblclmast.cclientboid ");
                loSqlString.AppendLine(" and tblPhysicaltodemat.nfirmnumber=tblclmast.nfirmnumber  ");
                loSqlString.AppendLine(" and tblPhysicaltodemat.nfirmnumber=tblcompany.nfirmnumber  ");
                loSqlString.AppendLine(" and tblclmast.nfirmnumber=tblbrmast.nfirmnumber  ");
                loSqlString.AppendLine(" and tblclmast.cbranchcode=tblbrmast.cbranchcode  ");
                loSqlString.AppendLine(" and tblPhysicaltodemat.NREJECTIONCODE=tblPhytodemrejectioncode.NREJECTIONCODE(+)  ");
                loSqlString.AppendLine(" and tblclmast.cclientboid=tblcldetails.cclientboid  ");
                loSqlString.AppendLine(" And tblclmast.nfirmnumber=tblcldetails.nfirmnumber  ");
                loSqlString.AppendLine(" And tblcldetails.ncustomerstatuscode=tblcuststatus.ncustomerstatuscode (+)  ");
                loSqlString.AppendLine(" and tblPhysicaltodemat.cisincode=tblisin.cisincode(+)  ");
                loSqlString.AppendLine(" AND  tblPhysicaltodemat.NRTAID=TBLRTAmast.NRTAID(+)  ");

                loSqlString.AppendLine(" and (tblphysicaltodemat.NREJECTIONCODE >0 or (trim(upper(tblphysicaltodemat.cdematpendingstatus))<>'SETUP' and trim(upper(tblphysicaltodemat.cdematpendingstatus))<>'CLOSED' ) )  ");

                loSqlString.AppendLine(" and  tblPhysicaltodemat.NRTAID=TBLRTAMAST.NRTAID  ");
                loSqlString.AppendLine(" AND tblRTAMAST.CRTASTATUS='A'  ");

                loSqlString.AppendFormat(" and tblphysicaltodemat.nfirmnumber = {0} ", lnFirmNumber);
                loSqlString.AppendLine(" and tblphysicaltodemat.cclientboid=tblclmast.cclientboid  ");
                loSqlString.AppendLine(" and tblphysicaltodemat.nfirmnumber=tblclmast.nfirmnumber ");
                if (string.IsNullOrWhiteSpace(vDrfNo))
                { 
                loSqlString.AppendFormat(" and tblphysicaltodemat.dclosedate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                loSqlString.AppendFormat(" and tblphysicaltodemat.dclosedate <= to_date('{0}', 'dd/mm/yyyy') ", ldToDate.ToString("dd/MM/yyyy"));
                }

                if (!string.IsNullOrWhiteSpace(loWhereClause))
                {
                    loSqlString.AppendLine(loWhereClause);
                }
                loSqlString.AppendLine(loOrderby);

                lcErrorMessage = "OK";

                if (lbReturnError == true)
                {
                    lcErrorMessage = "OK " + loSqlString.ToString();
                }
                return base.ExecuteDataTable(loSqlString.ToString());
            }
            catch (Exception ex)
            {

                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }
        }



    }
}
