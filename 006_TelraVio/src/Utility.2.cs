using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using System.Data.SqlClient;

namespace TelraVio
{
    public class Utility : ValidateConnection

    {
        private DataSet loDataSet = new DataSet();
        public DataTable GetBoSingle(int vFirmnumber, DateTime vFromdate, DateTime vTodate, string vBoid,ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder stbnew = new StringBuilder();
            string sqlselstrnew = string.Empty;
            string sqlselstr = string.Empty;
            try
            {
                stbnew = new StringBuilder();
                stbnew.AppendLine(" select distinct tblclmast.nfirmnumber as nfirmnumber, ");
                stbnew.AppendLine(" tblclmast.cclientboid as cClientBoId,tblclmast.cclientname as cClientName,tblclmast.cbranchcode,tblclmast.CFAMILYCODE,tblclmast.cgroupcode,initcap(tbldpstatus.cdpstatusdescription) as cdpstatusdescription,tblcldetails.daccountopeningdate,tblcldetails.daccountclosingdate,tblclmast.cclientstatus   ");
                stbnew.AppendLine(" from tblclmast,   tbldpstatus,tblcldetails ");
                stbnew.AppendLine(" where  ");
               stbnew.AppendLine(" tblclmast.cclientstatus = tbldpstatus.cdpstatus(+) ");
                stbnew.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber(+) ");
                stbnew.AppendLine(" and tblclmast.cClientBoId = tblcldetails.cClientBoId(+) ");
                stbnew.AppendFormat(" and tblclmast.nfirmnumber = {0} ", vFirmnumber);
                stbnew.AppendFormat(" and tblcldetails.daccountopeningdate >= to_date('{0}', 'dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                stbnew.AppendFormat(" and tblcldetails.daccountopeningdate <= to_date('{0}', 'dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                if (!string.IsNullOrWhiteSpace(vBoid))
                {
                    stbnew.AppendFormat(" and tblcldetails.cClientBoId ='{0}' ", EscapeSqlLiteral(vBoid));
                }

                lcErrorMessage = "OK" + stbnew.ToString();
                return ExecuteDataTable(stbnew.ToString());
            }
            catch (Exception lcEr)
            {
                lcErrorMessage = "Error : " + lcEr.StackTrace.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + stbnew.ToString();
                }


                throw;
            }
        }

        public DataSet GetClientData(int vFirmnumber, DateTime vFromDate, DateTime VTodate, string vBranch, string vFamilyForm, string vFamilyTo, bool vIsAlpha, string vClientNameFrom, string vClientNameTo, bool vIscode, string vClientCodeFrom, string vClientCodeTo, bool vIsnone, string vUds, int vSortorder,bool vPermenent ,ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder stbnew = null;
            StringBuilder stbprm = null;
            string lcCondition = string.Empty;

            try
            {
                stbnew = new StringBuilder();
                if (!string.IsNullOrWhiteSpace(vBranch))
                {
                        lcCondition += string.Format(" And Tblclmast.Cbranchcode = '{0}' ", EscapeSqlLiteral(vBranch));
                }
                if (!string.IsNullOrWhiteSpace(vFamilyForm) & !string.IsNullOrWhiteSpace(vFamilyTo))
                {
                    lcCondition += string.Format(" And (Tblclmast.Cfamilycode >= '{0}' ", EscapeSqlLiteral(vFamilyForm));
                    lcCondition += string.Format(" And Tblclmast.Cfamilycode <= '{0}' )", EscapeSqlLiteral(vFamilyTo));
                }
                if (!string.IsNullOrWhiteSpace(vClientNameFrom) & !string.IsNullOrWhiteSpace(vClientNameTo))
                {

                    if (vIsAlpha)
                    {
                        lcCondition += string.Format(" And (trim(Tblclmast.cClientname) >= '{0}' ", EscapeSqlLiteral(vClientNameFrom));
                        lcCondition += string.Format(" And trim(Tblclmast.cClientname) <= '{0}' )", EscapeSqlLiteral(vClientNameTo));
                    }
                }

                if (!string.IsNullOrWhiteSpace(vClientCodeFrom) & !string.IsNullOrWhiteSpace(vClientCodeTo))
                {
                    if (vIscode)
                    {
                        lcCondition += string.Format(" And (Tblclmast.Cclientboid >= '{0}' ", EscapeSqlLiteral(vClientCodeFrom));
                        lcCondition += string.Format(" And Tblclmast.Cclientboid <= '{0}' )", EscapeSqlLiteral(vClientCodeTo));
                    }
                }

                if (!string.IsNullOrWhiteSpace(vUds))
                {
                    if (vIsnone)
                    {
                        lcCondition += string.Format(" And  Tblclmast.Cclientboid in {0} ", vUds);
                    }
                }

                if (vPermenent)
                                 {
                    stbnew.AppendLine("  Select tblclmast.CCLIENTBOID,                                   ");
                    stbnew.AppendLine("  CCLIENTNAME,                                                    ");
                    stbnew.AppendLine("  CPCLIENTADDRESS1      as CCLIENTADDRESS1,                       ");
                    stbnew.AppendLine("  CPCLIENTADDRESS2      as CCLIENTADDRESS2,                       ");
                    stbnew.AppendLine("  CPCLIENTADDRESS3      as CCLIENTADDRESS3,                       ");
                    stbnew.AppendLine("  CPCLIENTCITY          as CCLIENTCITY,                           ");
                    stbnew.AppendLine("  CPCLIENTSTATE         as CCLIENTSTATE,                          ");
                    stbnew.AppendLine("  CPCLIENTCOUNTRY       as CCLIENTCOUNTRY,                        ");
                    stbnew.AppendLine("  CPCLIENTPINCODE       as CCLIENTPINCODE,                        ");
                    stbnew.AppendLine("  CCLIENTTELEPHONENO,                                             ");
                    stbnew.AppendLine("  CCLIENTFAXNO,                                                   ");
                    stbnew.AppendLine("  CEMAILADDRESS,                                                  ");
                    stbnew.AppendLine("  cbranchname                                                     ");
                    stbnew.AppendLine("  From tblclmast, tblcldetails, tblbrmast                         ");
                    stbnew.AppendLine(" where tblclmast.nfirmnumber = tblcldetails.nfirmnumber           ");
                    stbnew.AppendLine("   and tblclmast.cclientboid = tblcldetails.cclientboid           ");
                    stbnew.AppendLine("   and tblclmast.cbranchcode = tblbrmast.cbranchcode(+)           ");
                    stbnew.AppendLine("   and tblclmast.nfirmnumber = tblbrmast.nfirmnumber(+)           ");
                    stbnew.AppendFormat("   and tblclmast.Nfirmnumber = {0} ", vFirmnumber);
                                 }
                else

	                    {
                    stbnew.AppendLine(" Select tblclmast.CCLIENTBOID,                              ");
                    stbnew.AppendLine(" CCLIENTNAME,                                               ");
                    stbnew.AppendLine(" CCLIENTADDRESS1       as CCLIENTADDRESS1,                  ");
                    stbnew.AppendLine(" CCLIENTADDRESS2       as CCLIENTADDRESS2,                  ");
                    stbnew.AppendLine(" CCLIENTADDRESS3       as CCLIENTADDRESS3,                  ");
                    stbnew.AppendLine(" CCLIENTCITY           as CCLIENTCITY,                      ");
                    stbnew.AppendLine(" CCLIENTSTATE          as CCLIENTSTATE,                     ");
                    stbnew.AppendLine(" CCLIENTCOUNTRY        as CCLIENTCOUNTRY,                   ");
                    stbnew.AppendLine(" CCLIENTPINCODE        as CCLIENTPINCODE,                   ");
                    stbnew.AppendLine(" CCLIENTTELEPHONENO,                                        ");
                    stbnew.AppendLine(" CCLIENTFAXNO,                                              ");
                    stbnew.AppendLine(" CEMAILADDRESS,                                             ");
                    stbnew.AppendLine(" cbranchname                                                ");
                    stbnew.AppendLine("  From tblclmast, tblcldetails, tblbrmast                       ");
                    stbnew.AppendLine(" where tblclmast.nfirmnumber = tblcldetails.nfirmnumber         ");
                    stbnew.AppendLine("   and tblclmast.cclientboid = tblcldetails.cclientboid         ");
                    stbnew.AppendLine("   and tblclmast.cbranchcode = tblbrmast.cbranchcode(+)         ");
                    stbnew.AppendLine("   and tblclmast.nfirmnumber = tblbrmast.nfirmnumber(+)         ");
                    stbnew.AppendFormat("   and tblclmast.Nfirmnumber = {0} ", vFirmnumber);

                }

                stbnew.AppendFormat(" and tblcldetails.daccountopeningdate >= to_date('{0}', 'dd/mm/yyyy') ", vFromDate.ToString("dd/MM/yyyy"));
                stbnew.AppendFormat(" and tblcldetails.daccountopeningdate <= to_date('{0}', 'dd/mm/yyyy') ", VTodate.ToString("dd/MM/yyyy"));      
                if (!string.IsNullOrWhiteSpace(lcCondition))
                {
                    stbnew.AppendLine(lcCondition);
                }


                if (vSortorder == 0)
                {
                    stbnew.AppendLine(" order by cclientname, cclientboid                                ");
                }
                else
                {
                    stbnew.AppendLine(" order by cclientboid, cclientname                                 ");
	            }

                stbprm = new StringBuilder();
                stbprm.AppendFormat(" Select * From Tbladdlparam Where Nfirmnumber = {0} ", vFirmnumber);

                List<lcQueryList> lcList = new List<lcQueryList>();
                lcQueryList lcForm = new lcQueryList();
                lcQueryList lcTo = new lcQueryList();

                lcForm.lcQuery = stbnew.ToString();
                lcForm.lcTableName = "MainData";
                lcTo.lcQuery = stbprm.ToString();
                lcTo.lcTableName = "ParamData";

                lcList.Add(lcForm);
                lcList.Add(lcTo);
                ExecuteQueryUsingThread(lcList);
                lcErrorMessage = "OK" + stbnew.ToString();

                return loDataSet;
            }
            catch (Exception lcEr)
            {
                lcErrorMessage = "Error : " + lcEr.StackTrace.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + stbnew.ToString();
                }


                throw;
            }
        }

        /// <summary>
        /// GETSMSDETAILS
        /// </summary>
        public DataSet GetSmsDetails(int vFirmnumber,   ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder stbnew = new StringBuilder();
            string sqltabprm = string.Empty;

            try
            {
                stbnew = new StringBuilder();
                stbnew.AppendLine(" Select tblsmstype.csmsoutputdesc,tblsmstype.csmsmessage from tblsmstype order by nsmsoutputtype ");
                sqltabprm = string.Format(" select * from tblsmsprovider Where rownum=1   ");

                List<lcQueryList> lcList = new List<lcQueryList>();
                lcQueryList lcForm = new lcQueryList();
                lcQueryList lcTo = new lcQueryList();

                lcForm.lcQuery = stbnew.ToString();
                lcForm.lcTableName = "MainData";
                lcTo.lcQuery = sqltabprm.ToString();
                lcTo.lcTableName = "ProviderData";

                lcList.Add(lcForm);
                lcList.Add(lcTo);
                ExecuteQueryUsingThread(lcList);
                lcErrorMessage = "OK";

                return loDataSet;
            }
            catch (Exception lcEr)
            {
                lcErrorMessage = "Error : " + lcEr.StackTrace.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + stbnew.ToString();
                }


                throw;
            }
        }

        private void ExecuteQueryUsingThread(List<lcQueryList> lcList)
        {   
            int lnTableCount = lcList.Count;
            loDataSet = new DataSet();
            foreach (lcQueryList vlcList in lcList)
            {
                string lcNewQuery = vlcList.lcQuery;
                string lcTableName = vlcList.lcTableName;
                var thread = new System.Threading.Thread(() => { ExecuteQuery(lcNewQuery,false,lcTableName); });
                thread.Start();
            }

            do{

            } while (loDataSet.Tables.Count != lnTableCount);

        }
        private void  ExecuteQuery(string lcQuery, bool lbReturnError, string lcTableName  = null)
        {   
            string lcErrorMessage = "";

            try
            {
                DataTable lcDtb = ExecuteDataTable(lcQuery.ToString());
                lcDtb.TableName = lcTableName;
                lock (loDataSet)
                {
                    loDataSet.Tables.Add(lcDtb);
                }
                int lnTableCount = loDataSet.Tables.Count;
        }
            catch (Exception lcEr)
            {
                lcErrorMessage = "Error : " + lcEr.StackTrace.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + lcQuery.ToString();
                }
                
                throw ;
            }
        }

        private static string EscapeSqlLiteral(string lcValue)
        {
            if (lcValue == null)
            {
                return null;
            }
            return lcValue.Replace("'", "''");
        }

        private struct lcQueryList
        {
            public string lcQuery;
            public string lcTableName;
                
        }

        /// <summary>
        /// GETDATA
        /// </summary>
        public DataTable GetData(int vFirmnumber,DateTime vFromdate,DateTime vTodate,string vOptionSelected,string vBranch,string vGroup, string vFamilyFrom, string vFamilyTo, DateTime vledgerdate, string vFinancialyear,double vFilteramt,ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder stbnew = new StringBuilder();
            string lcCondition = string.Empty;
            string sqlselstrnew = string.Empty;
            try
            {
                stbnew = new StringBuilder();
                
                if (!string.IsNullOrWhiteSpace(vBranch))
                {
                    lcCondition =  lcCondition + string.Format(" And Tblclmast.Cbranchcode = '{0}' ", EscapeSqlLiteral(vBranch));
                }
                if (!string.IsNullOrWhiteSpace(vGroup))
                {
                    lcCondition = lcCondition + string.Format(" And Tblclmast.CGROUPCODE = '{0}' ", EscapeSqlLiteral(vGroup));
                }
                if (!string.IsNullOrWhiteSpace(vFamilyFrom) & !string.IsNullOrWhiteSpace(vFamilyTo))
                {
                    lcCondition = lcCondition + string.Format(" And (Tblclmast.Cfamilycode >= '{0}' ", EscapeSqlLiteral(vFamilyFrom));
                    lcCondition = lcCondition + string.Format(" And Tblclmast.Cfamilycode <= '{0}' )", EscapeSqlLiteral(vFamilyTo));
                }
                switch (vOptionSelected)
                {
                    case "Account Opening":

                        stbnew.AppendLine("select tblclmast.cclientboid,tblclmast.cclientname,tblcldetails.daccountopeningdate,");
                        stbnew.AppendLine(" tblclbackoffdetails.cmobilenumber1 ");
                        stbnew.AppendLine(" from tblclmast,tblcldetails,tblclbackoffdetails ");
                        stbnew.AppendFormat(" where tblclmast.nfirmnumber = {0} ", vFirmnumber);
                        stbnew.AppendLine(" and tblclmast.nfirmnumber=tblcldetails.nfirmnumber ");
                        stbnew.AppendLine(" and tblclmast.cclientboid=tblcldetails.cclientboid ");
                        stbnew.AppendLine(" and tblclmast.nfirmnumber=tblclbackoffdetails.nfirmnumber ");
                        stbnew.AppendLine(" and tblclmast.cclientboid=tblclbackoffdetails.cclientboid ");
                        stbnew.AppendFormat(" and tblcldetails.daccountopeningdate>=to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                        stbnew.AppendFormat(" and tblcldetails.daccountopeningdate<=to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                        stbnew.AppendLine(" and tblclmast.cclientboid!=tblclmast.cdpinternalreferenceno ");
                        stbnew.AppendLine(" and (tblclbackoffdetails.cmobilenumber1 is not null and length(nvl(tblclbackoffdetails.cmobilenumber1,' '))>1) ");
                        if (!string.IsNullOrWhiteSpace(lcCondition))
                        {
                            stbnew.AppendLine(lcCondition);
                        }
                        stbnew.AppendLine(" and exists (select 'X' From tblclsms Where TBLCLMAST.nfirmnumber = tblclsms.nFirmNumber ");
                        stbnew.AppendLine(" and nsmsoutputtype = 1 and csmstobesend = 'Y'  and tblclmast.cclientboid = tblclsms.cclientboid) ");
                        break;

                    case "Account Closing":

                        stbnew.AppendLine("select tblclmast.cclientboid,tblclmast.cclientname,tblcldetails.daccountclosingdate,");
                        stbnew.AppendLine(" tblclbackoffdetails.cmobilenumber1 ");
                        stbnew.AppendLine(" from tblclmast,tblcldetails,tblclbackoffdetails ");
                        stbnew.AppendFormat(" where tblclmast.nfirmnumber = {0} ", vFirmnumber);
                        stbnew.AppendLine(" and tblclmast.nfirmnumber=tblcldetails.nfirmnumber ");
                        stbnew.AppendLine(" and tblclmast.cclientboid=tblcldetails.cclientboid ");
                        stbnew.AppendLine(" and tblclmast.nfirmnumber=tblclbackoffdetails.nfirmnumber ");
                        stbnew.AppendLine(" and tblclmast.cclientboid=tblclbackoffdetails.cclientboid ");
                        stbnew.AppendFormat(" and tblcldetails.daccountclosingdate>=to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                        stbnew.AppendFormat(" and tblcldetails.daccountclosingdate<=to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                        stbnew.AppendLine(" and tblclmast.cclientboid!=tblclmast.cdpinternalreferenceno ");
                        if (!string.IsNullOrWhiteSpace(lcCondition))
                        {
                            stbnew.AppendLine(lcCondition);
                        }
                        stbnew.AppendLine(" and (tblclbackoffdetails.cmobilenumber1 is not null and length(nvl(tblclbackoffdetails.cmobilenumber1,' '))>1) ");
                        stbnew.AppendLine(" and exists (select 'X' From tblclsms Where TBLCLMAST.nfirmnumber = tblclsms.nFirmNumber ");
                        stbnew.AppendLine(" and nsmsoutputtype = 2 and csmstobesend = 'Y'  and tblclmast.cclientboid = tblclsms.cclientboid) ");
                        break;

                    case "On Market Instruction":

                        stbnew.AppendLine("select distinct tblclmast.cclientboid,tblclmast.cclientname,tblonmarket.dexecutiondate,tblonmarket.cslipno||decode(sign(tblonmarket.NSERIALNO),-1,'Closure',to_char(tblonmarket.NSERIALNO)) as cserialno, tblonmarket.csettlementtype, ");
                        stbnew.AppendLine(" tblclbackoffdetails.cmobilenumber1 ");
                        stbnew.AppendLine(" from tblclmast,tblcldetails,tblclbackoffdetails,tblonmarket  ");
                        stbnew.AppendFormat(" where tblclmast.nfirmnumber = {0} ", vFirmnumber);
                        stbnew.AppendLine(" and tblclmast.nfirmnumber=tblcldetails.nfirmnumber ");
                        stbnew.AppendLine(" and tblclmast.cclientboid=tblcldetails.cclientboid ");
                        stbnew.AppendLine(" and tblclmast.nfirmnumber=tblclbackoffdetails.nfirmnumber ");
                        stbnew.AppendLine(" and tblclmast.cclientboid=tblclbackoffdetails.cclientboid ");
                        stbnew.AppendLine(" and tblclmast.cclientboid!=tblclmast.cdpinternalreferenceno ");
                        stbnew.AppendLine(" and tblclmast.cclientboid=tblonmarket.cclientboid and tblclmast.nfirmnumber=tblonmarket.nfirmnumber ");
                        stbnew.AppendFormat(" and tblonmarket.dexecutiondate>=to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                        stbnew.AppendFormat(" and tblonmarket.dexecutiondate<=to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                        stbnew.AppendLine(" and tblonmarket.cinstructionreferenceno is not null ");
                        if (!string.IsNullOrWhiteSpace(lcCondition))
                        {
                            stbnew.AppendLine(lcCondition);
                        }
                        stbnew.AppendLine(" and exists (select 'X' From tblclsms Where TBLCLMAST.nfirmnumber = tblclsms.nFirmNumber ");
                        stbnew.AppendLine(" and nsmsoutputtype = 3 and csmstobesend = 'Y'  and tblclmast.cclientboid = tblclsms.cclientboid) ");
                        break;

                    case "Off Market Instruction":

                        stbnew.AppendLine(" select distinct tblclmast.cclientboid,tblclmast.cclientname,tbloffmarket.dexecutiondate,tbloffmarket.cslipno||decode(sign(tbloffmarket.NSERIALNO),-1,'Closure',to_char(tbloffmarket.NSERIALNO)) as cserialno,tbloffmarket.csettlementtype, ");
                        stbnew.AppendLine(" tblclbackoffdetails.cmobilenumber1 ");
                        stbnew.AppendLine(" from tblclmast,tblcldetails,tblclbackoffdetails,tbloffmarket  ");
                        stbnew.AppendFormat(" where tblclmast.nfirmnumber = {0} ", vFirmnumber);
                        stbnew.AppendLine(" and tblclmast.nfirmnumber=tblcldetails.nfirmnumber ");
                        stbnew.AppendLine(" and tblclmast.cclientboid=tblcldetails.cclientboid ");
                        stbnew.AppendLine(" and tblclmast.nfirmnumber=tblclbackoffdetails.nfirmnumber ");
                        stbnew.AppendLine(" and tblclmast.cclientboid=tblclbackoffdetails.cclientboid ");
                        stbnew.AppendLine(" and tblclmast.cclientboid!=tblclmast.cdpinternalreferenceno ");
                        stbnew.AppendLine(" and tblclmast.cclientboid=tbloffmarket.cclientboid and tblclmast.nfirmnumber=tbloffmarket.nfirmnumber ");
                        stbnew.AppendFormat(" and tbloffmarket.dexecutiondate>=to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                        stbnew.AppendFormat(" and tbloffmarket.dexecutiondate<=to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                        stbnew.AppendLine(" and tbloffmarket.cinstructionreferenceno is not null ");
                        if (!string.IsNullOrWhiteSpace(lcCondition))
                        {
                            stbnew.AppendLine(lcCondition);
                        }
                        stbnew.AppendLine(" and exists (select 'X' From tblclsms Where TBLCLMAST.nfirmnumber = tblclsms.nFirmNumber ");
                        stbnew.AppendLine(" and nsmsoutputtype = 4 and csmstobesend = 'Y'  and tblclmast.cclientboid = tblclsms.cclientboid) ");
                        break;

                    case "Inter Depository Instruction":

                        stbnew.AppendLine(" select distinct tblclmast.cclientboid,tblclmast.cclientname,tblinterdepository.dexecutiondate,tblinterdepository.cslipno||decode(sign(tblinterdepository.NSERIALNO),-1,'Closure',to_char(tblinterdepository.NSERIALNO)) as cserialno, tblinterdepository.csettlementtype,");
                        stbnew.AppendLine(" tblclbackoffdetails.cmobilenumber1 ");
                        stbnew.AppendLine(" from tblclmast,tblcldetails,tblclbackoffdetails,tblinterdepository  ");
                        stbnew.AppendFormat(" where tblclmast.nfirmnumber = {0} ", vFirmnumber);
                        stbnew.AppendLine(" and tblclmast.nfirmnumber=tblcldetails.nfirmnumber ");
                        stbnew.AppendLine(" and tblclmast.cclientboid=tblcldetails.cclientboid ");
                        stbnew.AppendLine(" and tblclmast.nfirmnumber=tblclbackoffdetails.nfirmnumber ");
                        stbnew.AppendLine(" and tblclmast.cclientboid=tblclbackoffdetails.cclientboid ");
                        stbnew.AppendLine(" and tblclmast.cclientboid!=tblclmast.cdpinternalreferenceno ");
                        stbnew.AppendLine(" and tblclmast.cclientboid=tblinterdepository.cclientboid and tblclmast.nfirmnumber=tblinterdepository.nfirmnumber ");
                        stbnew.AppendFormat(" and tblinterdepository.dexecutiondate>=to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                        stbnew.AppendFormat(" and tblinterdepository.dexecutiondate<=to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                        stbnew.AppendLine(" and tblinterdepository.cinstructionreferenceno is not null ");
                        if (!string.IsNullOrWhiteSpace(lcCondition))
                        {
                            stbnew.AppendLine(lcCondition);
                        }
                        stbnew.AppendLine(" and exists (select 'X' From tblclsms Where TBLCLMAST.nfirmnumber = tblclsms.nFirmNumber ");
                        stbnew.AppendLine(" and nsmsoutputtype = 5 and csmstobesend = 'Y'  and tblclmast.cclientboid = tblclsms.cclientboid) ");
                        break;

                    case "On Market Instruction Failure":

                        stbnew.AppendLine("select distinct tblclmast.cclientboid,tblclmast.cclientname,tblresponsefile.dexecutiondate,to_char(tblresponsefile.nserialno) as cserialno, ");
                        stbnew.AppendLine(" tblclbackoffdetails.cmobilenumber1,nvl(tblerror.cerrordescription,' ') as csettlementtype  ");
                        stbnew.AppendLine(" from tblclmast,tblcldetails,tblclbackoffdetails,tblresponsefile,tblerror   ");
                        stbnew.AppendFormat(" where tblclmast.nfirmnumber = {0} ", vFirmnumber);
                        stbnew.AppendLine(" and tblclmast.nfirmnumber=tblcldetails.nfirmnumber ");
                        stbnew.AppendLine(" and tblclmast.cclientboid=tblcldetails.cclientboid ");
                        stbnew.AppendLine(" and tblclmast.nfirmnumber=tblclbackoffdetails.nfirmnumber ");
                        stbnew.AppendLine(" and tblclmast.cclientboid=tblclbackoffdetails.cclientboid ");
                        stbnew.AppendLine(" and tblclmast.cclientboid!=tblclmast.cdpinternalreferenceno ");
                        stbnew.AppendFormat(" and tblresponsefile.dexecutiondate>=to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                        stbnew.AppendFormat(" and tblresponsefile.dexecutiondate<=to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                        stbnew.AppendLine(" and tblclmast.cclientboid=tblresponsefile.cclientboid and tblclmast.nfirmnumber=tblresponsefile.nfirmnumber ");
                        stbnew.AppendLine(" and tblresponsefile.nfiletype=3 ");
                        if (!string.IsNullOrWhiteSpace(lcCondition))
                        {
                            stbnew.AppendLine(lcCondition);
                        }
                        stbnew.AppendLine(" and tblresponsefile.cerrorcode=tblerror.cerrorcode(+) ");
                        stbnew.AppendLine(" and exists (select 'X' From tblclsms Where TBLCLMAST.nfirmnumber = tblclsms.nFirmNumber ");
                        stbnew.AppendLine(" and nsmsoutputtype = 6 and csmstobesend = 'Y'  and tblclmast.cclientboid = tblclsms.cclientboid) ");
                        break;

                    case "Off Market Instruction Failure":

                        stbnew.AppendLine(" select distinct tblclmast.cclientboid,tblclmast.cclientname,tblresponsefile.dexecutiondate,to_char(tblresponsefile.nserialno) as cserialno, ");
                        stbnew.AppendLine(" tblclbackoffdetails.cmobilenumber1,nvl(tblerror.cerrordescription,' ') as csettlementtype  ");
                        stbnew.AppendLine(" from tblclmast,tblcldetails,tblclbackoffdetails, tblresponsefile,tblerror  ");
                        stbnew.AppendFormat(" where tblclmast.nfirmnumber = {0} ", vFirmnumber);
                        stbnew.AppendLine(" and tblclmast.nfirmnumber=tblcldetails.nfirmnumber ");
                        stbnew.AppendLine(" and tblclmast.cclientboid=tblcldetails.cclientboid ");
                        stbnew.AppendLine(" and tblclmast.nfirmnumber=tblclbackoffdetails.nfirmnumber ");
                        stbnew.AppendLine(" and tblclmast.cclientboid=tblclbackoffdetails.cclientboid ");
                        stbnew.AppendLine(" and tblclmast.cclientboid!=tblclmast.cdpinternalreferenceno ");
                        stbnew.AppendFormat(" and tblresponsefile.dexecutiondate>=to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                        stbnew.AppendFormat(" and tblresponsefile.dexecutiondate<=to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                        stbnew.AppendLine(" and tblclmast.cclientboid=tblresponsefile.cclientboid and tblclmast.nfirmnumber=tblresponsefile.nfirmnumber ");
                        stbnew.AppendLine(" and tblresponsefile.nfiletype=5 ");
                        if (!string.IsNullOrWhiteSpace(lcCondition))
                        {
                            stbnew.AppendLine(lcCondition);
                        }
                        stbnew.AppendLine(" and tblresponsefile.cerrorcode=tblerror.cerrorcode(+) ");
                        stbnew.AppendLine(" and exists (select 'X' From tblclsms Where TBLCLMAST.nfirmnumber = tblclsms.nFirmNumber ");
                        stbnew.AppendLine(" and nsmsoutputtype = 7 and csmstobesend = 'Y'  and tblclmast.cclientboid = tblclsms.cclientboid) ");
                        break;

                    case "Inter DP Instruction Failure":

                        stbnew.AppendLine(" select distinct tblclmast.cclientboid,tblclmast.cclientname,tblresponsefile.dexecutiondate,to_char(tblresponsefile.nserialno) as cserialno, ");
                        stbnew.AppendLine(" tblclbackoffdetails.cmobilenumber1,nvl(tblerror.cerrordescription,' ') as csettlementtype  ");
                        stbnew.AppendLine(" from tblclmast,tblcldetails,tblclbackoffdetails,tblerror,tblresponsefile ");
                        stbnew.AppendFormat(" where tblclmast.nfirmnumber = {0} ", vFirmnumber);
                        stbnew.AppendLine(" and tblclmast.nfirmnumber=tblcldetails.nfirmnumber ");
                        stbnew.AppendLine(" and tblclmast.cclientboid=tblcldetails.cclientboid ");
                        stbnew.AppendLine(" and tblclmast.nfirmnumber=tblclbackoffdetails.nfirmnumber ");
                        stbnew.AppendLine(" and tblclmast.cclientboid=tblclbackoffdetails.cclientboid ");
                        stbnew.AppendLine(" and tblclmast.cclientboid!=tblclmast.cdpinternalreferenceno ");
                        stbnew.AppendFormat(" and tblresponsefile.dexecutiondate>=to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                        stbnew.AppendFormat(" and tblresponsefile.dexecutiondate<=to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                        stbnew.AppendLine(" and tblclmast.cclientboid=tblresponsefile.cclientboid and tblclmast.nfirmnumber=tblresponsefile.nfirmnumber ");
                        stbnew.AppendLine(" and tblresponsefile.nfiletype=4 ");
                        if (!string.IsNullOrWhiteSpace(lcCondition))
                        {
                            stbnew.AppendLine(lcCondition);
                        }
                        stbnew.AppendLine(" and tblresponsefile.cerrorcode=tblerror.cerrorcode(+) ");
                        stbnew.AppendLine(" and exists (select 'X' From tblclsms Where TBLCLMAST.nfirmnumber = tblclsms.nFirmNumber ");
                        stbnew.AppendLine(" and nsmsoutputtype = 8 and csmstobesend = 'Y'  and tblclmast.cclientboid = tblclsms.cclientboid) ");
                        break;

                    case "Payment Received":

                        stbnew.AppendLine("select tblclmast.cclientboid,tblclmast.cclientname,tblcashbankrp.dcashbankdate,");
                        stbnew.AppendLine(" tblclbackoffdetails.cmobilenumber1,tblcashbankdet.creceiptchequeno,tblcashbankdet.ncreditamount ");
                        stbnew.AppendLine(" from tblclmast,tblcashbankdet,tblcashbankrp,tblclbackoffdetails ");
                        stbnew.AppendFormat(" where tblclmast.nfirmnumber = {0} ", vFirmnumber);
                        stbnew.AppendLine(" and tblclmast.nfirmnumber=tblcashbankdet.nfirmnumber ");
                        stbnew.AppendLine(" and tblclmast.cclientboid=tblcashbankdet.caccountcode ");
                        stbnew.AppendLine(" and tblcashbankdet.nfirmnumber=tblcashbankrp.nfirmnumber ");
                        stbnew.AppendLine(" and tblcashbankdet.cvouchernumber=tblcashbankrp.cvouchernumber ");
                        stbnew.AppendLine(" and tblcashbankdet.cfinancialyear=tblcashbankrp.cfinancialyear ");
                        stbnew.AppendFormat(" and tblcashbankdet.cfinancialyear = '{0}' ", EscapeSqlLiteral(vFinancialyear));
                        stbnew.AppendLine(" and tblcashbankrp.creceiptpayment='R' ");
                        stbnew.AppendLine(" and tblclmast.nfirmnumber=tblclbackoffdetails.nfirmnumber ");
                        stbnew.AppendLine(" and tblclmast.cclientboid=tblclbackoffdetails.cclientboid ");
                        stbnew.AppendFormat(" and tblcashbankrp.dcashbankdate>=to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                        stbnew.AppendFormat(" and tblcashbankrp.dcashbankdate<=to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                        stbnew.AppendLine(" and tblclmast.cclientboid!=tblclmast.cdpinternalreferenceno ");
                        if (!string.IsNullOrWhiteSpace(lcCondition))
                        {
                            stbnew.AppendLine(lcCondition);
                        }
                        stbnew.AppendLine(" and exists (select 'X' From tblclsms Where TBLCLMAST.nfirmnumber = tblclsms.nFirmNumber ");
                        stbnew.AppendLine(" and nsmsoutputtype = 9 and csmstobesend = 'Y'  and tblclmast.cclientboid = tblclsms.cclientboid) ");
                        break;

                    case "INITIAL PUBLIC OFFERING":
                        stbnew.AppendLine(" select distinct tblclmast.cclientboid,tblclmast.cclientname,tbltrnhistorynew.dtransactiondate,tbltrnhistorynew.cisincode,tblisin.CISINSHORTNAME,tbltrnhistorynew.nquantity, ");
                        stbnew.AppendLine(" tblclbackoffdetails.cmobilenumber1 ");
                        stbnew.AppendLine(" from tblclmast,tblcldetails,tblclbackoffdetails,tbltrnhistorynew,tblisin ");
                        stbnew.AppendLine(" where tblclmast.nfirmnumber=tblcldetails.nfirmnumber ");
                        stbnew.AppendLine(" and tblclmast.cclientboid=tblcldetails.cclientboid ");
                        stbnew.AppendLine(" and tblclmast.nfirmnumber=tblclbackoffdetails.nfirmnumber ");
                        stbnew.AppendLine(" and tblclmast.cclientboid=tblclbackoffdetails.cclientboid ");
                        stbnew.AppendLine(" and tbltrnhistorynew.cisincode=tblisin.cisincode ");
                        stbnew.AppendFormat(" and tblclmast.nfirmnumber = {0} ", vFirmnumber);
                        stbnew.AppendFormat(" and tbltrnhistorynew.dtransactiondate>=to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                        stbnew.AppendFormat(" and tbltrnhistorynew.dtransactiondate<=to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                        stbnew.AppendLine(" and tblclmast.cclientboid!=tblclmast.cdpinternalreferenceno ");
                        stbnew.AppendLine(" and tblclmast.cclientboid=tbltrnhistorynew.cclientboid and tblclmast.nfirmnumber=tbltrnhistorynew.nfirmnumber ");
                        stbnew.AppendLine(" and (upper(tbltrnhistorynew.ccdsldescription) like '%INITIAL PUBLIC%' or upper(tbltrnhistorynew.ccdsldescription) like '%IPO%')   ");
                        if (!string.IsNullOrWhiteSpace(lcCondition))
                        {
                            stbnew.AppendLine(lcCondition);
                        }
                        stbnew.AppendLine(" and exists (select 'X' From tblclsms Where TBLCLMAST.nfirmnumber = tblclsms.nFirmNumber ");
                        stbnew.AppendLine(" and nsmsoutputtype = 10 and csmstobesend = 'Y'  and tblclmast.cclientboid = tblclsms.cclientboid) ");
                        break;

                    case "Bill Generated":

                        stbnew.AppendLine("select distinct tblclmast.cclientboid,tblclmast.cclientname,tblbillsummary.dstarttransactiondate,tblbillsummary.dendtransactiondate,tblbillsummary.cbillnumber,tblbillsummary.nbillamount, ");
                        stbnew.AppendLine(" tblclbackoffdetails.cmobilenumber1  ");
                        stbnew.AppendLine(" from tblclmast,tblcldetails,tblclbackoffdetails,tblbillsummary ");
                        stbnew.AppendFormat(" where tblclmast.nfirmnumber = {0} ", vFirmnumber);
                        stbnew.AppendLine(" and tblclmast.nfirmnumber=tblcldetails.nfirmnumber ");
                        stbnew.AppendLine(" and tblclmast.cclientboid=tblcldetails.cclientboid ");
                        stbnew.AppendLine(" and tblclmast.nfirmnumber=tblclbackoffdetails.nfirmnumber ");
                        stbnew.AppendLine(" and tblclmast.cclientboid=tblclbackoffdetails.cclientboid ");
                        stbnew.AppendLine(" and tblclmast.cclientboid!=tblclmast.cdpinternalreferenceno ");
                        stbnew.AppendLine(" and tblclmast.nfirmnumber=tblbillsummary.nfirmnumber and tblclmast.cclientboid = tblbillsummary.cclientboid ");
                        stbnew.AppendFormat(" and tblbillsummary.dbilldate>=to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                        stbnew.AppendFormat(" and tblbillsummary.dbilldate<=to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                        if (!string.IsNullOrWhiteSpace(lcCondition))
                        {
                            stbnew.AppendLine(lcCondition);
                        }
                        stbnew.AppendLine(" and exists (select 'X' From tblclsms Where TBLCLMAST.nfirmnumber = tblclsms.nFirmNumber ");
                        stbnew.AppendLine(" and nsmsoutputtype = 11 and csmstobesend = 'Y'  and tblclmast.cclientboid = tblclsms.cclientboid) ");
                        break;

                    case "Ledger Balance (Debit)":

                        stbnew.AppendLine(" select distinct tblclmast.cclientboid,tblclmast.cclientname,sum(nledgerdebitamt - nledgercreditamt) as nbal, ");
                        stbnew.AppendLine(" tblclbackoffdetails.cmobilenumber1 ");
                        stbnew.AppendLine(" from tblcompany,tblclmast,tblcldetails,tblclbackoffdetails,tblledger ");
                        stbnew.AppendLine(" where tblcompany.nfirmnumber = tblclmast.nfirmnumber ");
                        stbnew.AppendLine(" and tblclmast.nfirmnumber=tblcldetails.nfirmnumber ");
                        stbnew.AppendLine(" and tblclmast.cclientboid=tblcldetails.cclientboid ");
                        stbnew.AppendLine(" and tblclmast.nfirmnumber=tblclbackoffdetails.nfirmnumber ");
                        stbnew.AppendLine(" and tblclmast.cclientboid=tblclbackoffdetails.cclientboid ");
                        stbnew.AppendLine(" and tblclmast.nfirmnumber=tblledger.nfirmnumber and tblclmast.cclientboid = tblledger.caccountcode ");
                        stbnew.AppendFormat(" and tblledger.dledgerDate<=to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                        stbnew.AppendLine(" and tblclmast.cclientboid!=tblclmast.cdpinternalreferenceno ");
                        if (!string.IsNullOrWhiteSpace(lcCondition))
                        {
                            stbnew.AppendLine(lcCondition);
                        }
                        stbnew.AppendLine(" and exists (select 'X' From tblclsms Where TBLCLMAST.nfirmnumber = tblclsms.nFirmNumber ");
                        stbnew.AppendLine(" and nsmsoutputtype = 12 and csmstobesend = 'Y'  and tblclmast.cclientboid = tblclsms.cclientboid) ");
                        stbnew.AppendFormat(" And tblledger.Cfinancialyear = '{0}' ", EscapeSqlLiteral(vFinancialyear));
                        stbnew.AppendLine(" group by tblcompany.ndpid,tblclmast.cclientboid,tblclmast.cclientname,tblclbackoffdetails.cmobilenumber1 ");
                        stbnew.AppendFormat("  having sum(nledgerdebitamt - nledgercreditamt) > {0} ", vFilteramt);
                        break;

                    case "Special Message":
                        stbnew.AppendLine("select tblclmast.cclientboid,tblclmast.cclientname,tblcldetails.daccountopeningdate,");
                        stbnew.AppendLine(" tblclbackoffdetails.cmobilenumber1,tblcldetails.ddateofbirth,nvl(templed.nbal,0) as nbal ");
                        stbnew.AppendLine(" from tblclmast,tblcldetails,tblclbackoffdetails,( select tblledger.nfirmnumber,tblledger.caccountcode,");
                        stbnew.AppendLine(" sum(nledgerdebitamt - nledgercreditamt) as nbal from tblledger,tblclmast ");
                        stbnew.AppendLine(" where tblledger.nfirmnumber=tblclmast.nfirmnumber and tblledger.caccountcode=tblclmast.cclientboid  ");
                        stbnew.AppendLine(" and tblclmast.cclientboid!=tblclmast.cdpinternalreferenceno ");
                        stbnew.AppendFormat(" and tblledger.dledgerDate<=to_date('{0}','dd/mm/yyyy') group by tblledger.nfirmnumber,tblledger.caccountcode)   templed ", vledgerdate.ToString("dd/MM/yyyy"));
                        stbnew.AppendFormat(" where tblclmast.nfirmnumber = {0} ", vFirmnumber);
                        stbnew.AppendLine(" and tblclmast.nfirmnumber=tblcldetails.nfirmnumber ");
                        stbnew.AppendLine(" and tblclmast.cclientboid=tblcldetails.cclientboid ");
                        stbnew.AppendLine(" and tblclmast.nfirmnumber=templed.nfirmnumber(+) ");
                        stbnew.AppendLine(" and tblclmast.cclientboid=templed.caccountcode(+) ");
                        stbnew.AppendLine(" and tblclmast.nfirmnumber=tblclbackoffdetails.nfirmnumber ");
                        stbnew.AppendLine(" and tblclmast.cclientboid=tblclbackoffdetails.cclientboid ");
                        stbnew.AppendFormat(" and tblcldetails.daccountopeningdate>=to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                        stbnew.AppendFormat(" and tblcldetails.daccountopeningdate<=to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                        stbnew.AppendLine(" and tblclmast.cclientboid!=tblclmast.cdpinternalreferenceno ");
                        stbnew.AppendLine(" and (tblclbackoffdetails.cmobilenumber1 is not null and length(nvl(tblclbackoffdetails.cmobilenumber1,' '))>1) ");
                        if (!string.IsNullOrWhiteSpace(lcCondition))
                        {
                            stbnew.AppendLine(lcCondition);
                        }
                        stbnew.AppendLine(" and exists (select 'X' From tblclsms Where TBLCLMAST.nfirmnumber = tblclsms.nFirmNumber ");
                        stbnew.AppendLine(" and nsmsoutputtype = 13 and csmstobesend = 'Y'  and tblclmast.cclientboid = tblclsms.cclientboid) ");
                        break;

                }
                lcErrorMessage = "OK";
                if (lbReturnError)
                {
                    lcErrorMessage = "OK" + stbnew.ToString();
                }
                return ExecuteDataTable(stbnew.ToString());
            }
            catch (Exception lcEr)
            {
                lcErrorMessage = "Error : " + lcEr.StackTrace.ToString() + Environment.NewLine + "Query : " + stbnew.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + stbnew.ToString();
                }


                throw ;
            }
        }
    }
}
