using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Net.Security;
using Oracle.ManagedDataAccess.Client;
using Oracle.ManagedDataAccess.Types;

namespace TelraVio
{
    public class MISReports : ValidateConnection
    {
        public DataTable GetDataForHighValue(long vFirmnumber, int vFiletype, Boolean vIsTransaction,
            double vHighValue, DateTime vFromdate, DateTime vTodate, string vBranch, Boolean vAlpha, string vClientNameFrom, 
            string vClientNameTo, Boolean vCode, string vClientIdFrom, string vClientIdTo, Boolean vNone, string vUdsClient, 
            string vIsincode, ref string lcErrorMessage, bool lbReturnError = false)
        {
            string strClient = string.Empty;
            StringBuilder strSQL = new StringBuilder();
            try
            {
                if (!String.IsNullOrWhiteSpace(vIsincode))
                {
                    vIsincode = vIsincode.Replace("'", "''");
                }

                if (!String.IsNullOrWhiteSpace(vBranch))
                {
                    strClient = strClient + String.Format(" and tblclmast.cbranchcode = '{0}'  ", vBranch.Replace("'", "''"));
                }
                if (!String.IsNullOrWhiteSpace(vClientNameFrom) && !String.IsNullOrWhiteSpace(vClientNameTo))
                {
                    if (vAlpha)
                    {
                        strClient = strClient + String.Format(" and (tblclmast.cclientname >= '{0}' and tblclmast.cclientname <= '{1}' ) ", vClientNameFrom.Replace("'", "''"), vClientNameTo.Replace("'", "''"));
                    }
                }
                if (!String.IsNullOrWhiteSpace(vClientIdFrom) && !String.IsNullOrWhiteSpace(vClientIdTo))
                {
                    if (vCode)
                    {
                        strClient = strClient + String.Format(" and (tblclmast.cclientboid >= '{0}' and tblclmast.cclientboid <= '{1}' ) ", vClientIdFrom.Replace("'", "''"), vClientIdTo.Replace("'", "''"));
                    }                        
                }
                if (!String.IsNullOrWhiteSpace(vUdsClient))
                {
                    if (vNone)
                    {
                        string strUdsClients = String.Join("','", vUdsClient.Split(',')
                            .Select(c => c.Trim().Trim('\'').Trim().Replace("'", "''")).ToArray());
                        strClient = strClient + String.Format(" and (tblclmast.cclientboid in ('{0}' ) ) ", strUdsClients);
                    }                        
                }

                if (!vIsTransaction)
                {
                    if (vFiletype == 5 || vFiletype == 0)
                    {
                        strSQL.AppendLine("Select decode(sign(NSERIALNO), -1, 'Closer', to_char(NSERIALNO)) as CSERIALNO, ");
                        strSQL.AppendLine("j.CCLIENTBOID, tblclmast.cclientname as CCLIENTNAME, ");
                        strSQL.AppendLine("DEXECUTIONDATE,j.CISINCODE,tblisin.cisinshortname As CCOMPANYNAME, ");
                        strSQL.AppendLine("NQUANTITY,dpcdsl.fn_marketclrate(j.nfirmnumber,to_date(j.DEXECUTIONDATE, 'dd/mm/yyyy'), ");
                        strSQL.AppendLine("j.cisincode,j.nexchangeid) * NQUANTITY AS NVALUE, ");
                        strSQL.AppendLine("j.CMAKER,j.CCHECKER,j.CRECHECKER, ");
                        strSQL.AppendLine("j.CSTATUSFLAG As CSTATUS, 'OFF' AS CFILETYPE ");                        
                        strSQL.AppendLine(" From TBLOFFMARKET j, tblisin, tblclmast ");
                        strSQL.AppendLine(String.Format(" Where j.NFIRMNUMBER = {0} ", vFirmnumber));
                        strSQL.AppendLine("  And j.nfirmnumber = tblclmast.nfirmnumber ");
                        strSQL.AppendLine("  And j.cisincode = tblisin.cisincode ");
                        strSQL.AppendLine("  And j.cclientboid = tblclmast.cclientboid ");
                        strSQL.AppendLine("  and nfiletype = 5 ");/*OffMarketReport*/
                        strSQL.AppendLine(String.Format("  and j.dexecutiondate >= TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        strSQL.AppendLine(String.Format("  And j.dexecutiondate <= TO_DATE('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));

                        //Client Name or Id, branch or uds clients
                        if (!String.IsNullOrWhiteSpace(strClient))
                        {
                            strSQL.AppendLine(String.Format("{0}", strClient));
                        }                        

                        if (!String.IsNullOrWhiteSpace(vIsincode))
                        {
                            strSQL.AppendLine(String.Format(" and j.cisincode = '{0}' ", vIsincode));
                        }

                        strSQL.AppendLine("  and j.nserialno in "); /*where criteria*/
                        strSQL.AppendLine("   (select a.nserialno /*,sum(a.t) as nbal*/ ");
                        strSQL.AppendLine("   from (select sum(dpcdsl.fn_marketclrate(l.nfirmnumber,to_date(l.dexecutiondate,'dd/mm/yyyy'), ");
                        strSQL.AppendLine("   l.cisincode,l.nexchangeid) * nquantity) as t, ");
                        strSQL.AppendLine("   l.nserialno ");
                        strSQL.AppendLine("  from tbloffmarket l ");
                        strSQL.AppendLine(String.Format(" where l.nfirmnumber = {0} ", vFirmnumber));
                        strSQL.AppendLine(String.Format(" and l.dexecutiondate >= TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        strSQL.AppendLine(String.Format(" And l.dexecutiondate <= TO_DATE('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                        strSQL.AppendLine("     group by l.nserialno,l.nfirmnumber,l.dexecutiondate, ");
                        strSQL.AppendLine("  l.cisincode,l.nexchangeid, l.nquantity) a ");
                        strSQL.AppendLine("   group by a.nserialno ");
                        strSQL.AppendLine(String.Format("  having sum(a.t) > {0} ) ", vHighValue));

                        /***************For DIS with reference number***************/
                        strSQL.AppendLine(" Union all ");
                        strSQL.AppendLine(" Select to_char(nvl(tbltrnhistorynew.NSERIALNO, 0)) as cSERIALNO, ");                        
                        strSQL.AppendLine(" tbltrnhistorynew.CCLIENTBOID,tblclmast.cclientname as CCLIENTNAME, ");
                        strSQL.AppendLine(" tbltrnhistorynew.dtransactiondate as DEXECUTIONDATE,tbltrnhistorynew.CISINCODE as CISINCODE, ");
                        strSQL.AppendLine(" tblisin.cisinshortname As CCOMPANYNAME,tbltrnhistorynew.NQUANTITY, ");
                        strSQL.AppendLine(" dpcdsl.fn_marketclrate(tbltrnhistorynew.nfirmnumber,to_date(tbltrnhistorynew.dtransactiondate,'dd/mm/yyyy'),tbltrnhistorynew.cisincode, ");
                        strSQL.AppendLine("  tbltrnhistorynew.nexchangeid) * NQUANTITY AS NVALUE, ");
                        strSQL.AppendLine(" ' ' as CMAKER, ");
                        strSQL.AppendLine(" ' ' as CCHECKER,  ");
                        strSQL.AppendLine(" ' ' as CRECHECKER, ");
                        strSQL.AppendLine(" ' ' As CSTATUS, ");
                        strSQL.AppendLine(" 'OFF-CDSL' as CFileType ");
                        strSQL.AppendLine("   From tbltrnhistorynew, tblisin, tblclmast ");
                        strSQL.AppendLine(String.Format("  Where tbltrnhistorynew.NFIRMNUMBER = {0} ", vFirmnumber));
                        strSQL.AppendLine("    And tbltrnhistorynew.nfirmnumber = tblclmast.nfirmnumber ");
                        strSQL.AppendLine("    And tbltrnhistorynew.cisincode = tblisin.cisincode ");
                        strSQL.AppendLine("    And tbltrnhistorynew.cclientboid = tblclmast.cclientboid ");
                        strSQL.AppendLine("    And dpcdsl.fn_marketclrate(tbltrnhistorynew.nfirmnumber, ");
                        strSQL.AppendLine("     to_date(tbltrnhistorynew.dtransactiondate,'dd/mm/yyyy'),tbltrnhistorynew.cisincode, ");
                        strSQL.AppendLine(String.Format(" tbltrnhistorynew.nexchangeid) * NQUANTITY > {0} ", vHighValue));
                        strSQL.AppendLine("    and ((tbltrnhistorynew.nFeescode = 11 or tbltrnhistorynew.nFeescode = 13) or  (nfeescode = 0 and ntransactiontype in (17, 18) and cdrcr = 'D')) ");

                        //Client Name or Id, branch or uds clients
                        if (!String.IsNullOrWhiteSpace(strClient))
                        {
                            strSQL.AppendLine(String.Format("{0}", strClient));
                        }

                        if (!String.IsNullOrWhiteSpace(vIsincode))
                        {
                            strSQL.AppendLine(String.Format(" and tbltrnhistorynew.cisincode = '{0}' ", vIsincode));
                        }

                        strSQL.AppendLine("    And not exists ");
                        strSQL.AppendLine("  (select 'X' ");
                        strSQL.AppendLine("  from tbloffmarket k ");
                        strSQL.AppendLine("  where tbltrnhistorynew.ncdsltransactionno = k.cinstructionreferenceno ");
                        strSQL.AppendLine("  and tbltrnhistorynew.nfirmnumber = k.nfirmnumber ");
                        strSQL.AppendLine(String.Format(" and k.nfirmnumber = {0} ", vFirmnumber));
                        strSQL.AppendLine("  and k.cinstructionreferenceno is not null ");
                        strSQL.AppendLine(String.Format("  and k.dexecutiondate >= TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        strSQL.AppendLine(String.Format("  And k.dexecutiondate <= TO_DATE('{0}','dd/mm/yyyy')) ", vTodate.ToString("dd/MM/yyyy")));
                        strSQL.AppendLine(String.Format("  and tbltrnhistorynew.dtransactiondate >= TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        strSQL.AppendLine(String.Format("  And tbltrnhistorynew.dtransactiondate <= TO_DATE('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                    }
                    if (vFiletype == 3 || vFiletype == 0)
                    {
                        if (vFiletype == 0)
                        {
                            strSQL.AppendLine(" union all ");
                        }
                        strSQL.AppendLine("Select decode(sign(NSERIALNO), -1, 'Closer', to_char(NSERIALNO)) as CSERIALNO, m.CCLIENTBOID, tblclmast.cclientname As CCLIENTNAME, ");
                        strSQL.AppendLine("DEXECUTIONDATE,m.CISINCODE,tblisin.cisinshortname As CCOMPANYNAME,NQUANTITY, ");
                        strSQL.AppendLine("dpcdsl.fn_marketclrate(m.nfirmnumber,to_date(m.DEXECUTIONDATE,'dd/mm/yyyy'),m.cisincode,m.nexchangeid) * NQUANTITY AS NVALUE,  ");
                        strSQL.AppendLine("m.CMAKER, ");
                        strSQL.AppendLine("m.CCHECKER, ");
                        strSQL.AppendLine("m.CRECHECKER, ");
                        strSQL.AppendLine("m.CSTATUSFLAG As CSTATUS, ");
                        strSQL.AppendLine("'ON' AS CFILETYPE ");
                        strSQL.AppendLine(" From TBLONMARKET m, TBLISIN, TBLCLMAST ");
                        strSQL.AppendLine(String.Format(" Where m.NFIRMNUMBER = {0} ", vFirmnumber));
                        strSQL.AppendLine("  And m.cisincode = tblisin.cisincode ");
                        strSQL.AppendLine("  And m.cclientboid = tblclmast.cclientboid ");
                        strSQL.AppendLine("  And m.nfirmnumber = tblclmast.nfirmnumber ");
                        strSQL.AppendLine("  and NFILETYPE = 3 ");/*OnMarketReport*/
                        strSQL.AppendLine(String.Format("  And m.dexecutiondate >= TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        strSQL.AppendLine(String.Format("  And m.dexecutiondate <= TO_DATE('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));

                        if (!String.IsNullOrWhiteSpace(strClient))
                        {
                            strSQL.AppendLine(String.Format("{0}", strClient));
                        }                        
                        if (!String.IsNullOrWhiteSpace(vIsincode))
                        {
                            strSQL.AppendLine(String.Format(" and m.cisincode = '{0}' ", vIsincode));
                        }

                        strSQL.AppendLine("  and m.nserialno in "); /*where criteria*/
                        strSQL.AppendLine("  (select a.nserialno   ");
                        strSQL.AppendLine("  from (select sum(dpcdsl.fn_marketclrate(w.nfirmnumber,to_date(w.dexecutiondate,'dd/mm/yyyy'),w.cisincode,w.nexchangeid) * nquantity) as t, ");
                        strSQL.AppendLine("  w.nserialno ");
                        strSQL.AppendLine("  from tblonmarket w ");
                        strSQL.AppendLine(String.Format("   where w.nfirmnumber = {0} ", vFirmnumber));
                        strSQL.AppendLine(String.Format("   and w.dexecutiondate >=TO_DATE('{0}','dd/mm/yyyy')  ", vFromdate.ToString("dd/MM/yyyy")));
                        strSQL.AppendLine(String.Format("   And w.dexecutiondate <=TO_DATE('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                        strSQL.AppendLine("   group by w.nserialno, w.nfirmnumber, w.dexecutiondate, w.cisincode, w.nexchangeid, w.nquantity) a ");
                        strSQL.AppendLine("   group by a.nserialno ");
                        strSQL.AppendLine(String.Format("   having sum(a.t) > {0}) ", vHighValue));

                        /***************For DIS with reference number***************/
                        strSQL.AppendLine(" Union all ");
                        strSQL.AppendLine(" Select to_char(nvl(tbltrnhistorynew.NSERIALNO, 0)) as CSERIALNO,tbltrnhistorynew.CCLIENTBOID,tblclmast.cclientname As CCLIENTNAME, ");
                        strSQL.AppendLine(" tbltrnhistorynew.dtransactiondate as DEXECUTIONDATE,tbltrnhistorynew.CISINCODE,tblisin.cisinshortname As CCOMPANYNAME, ");
                        strSQL.AppendLine(" NQUANTITY,dpcdsl.fn_marketclrate(tbltrnhistorynew.nfirmnumber,to_date(tbltrnhistorynew.dtransactiondate,'dd/mm/yyyy'),tbltrnhistorynew.cisincode,tbltrnhistorynew.nexchangeid) * NQUANTITY AS NVALUE, ");
                        strSQL.AppendLine(" ' ' as CMAKER, ");
                        strSQL.AppendLine(" ' ' as CCHECKER, ");
                        strSQL.AppendLine(" ' ' as CRECHECKER, ");
                        strSQL.AppendLine(" ' ' As CSTATUS, ");
                        strSQL.AppendLine(" 'ON-CDSL' AS CFILETYPE ");
                        strSQL.AppendLine("  From tbltrnhistorynew, TBLISIN, TBLCLMAST ");
                        strSQL.AppendLine(String.Format(" Where tbltrnhistorynew.NFIRMNUMBER = {0} ", vFirmnumber));
                        strSQL.AppendLine(" And tbltrnhistorynew.cisincode = tblisin.cisincode ");
                        strSQL.AppendLine(" And tbltrnhistorynew.cclientboid = tblclmast.cclientboid ");
                        strSQL.AppendLine(" And tbltrnhistorynew.nfirmnumber = tblclmast.nfirmnumber ");
                        strSQL.AppendLine(" And dpcdsl.fn_marketclrate(tbltrnhistorynew.nfirmnumber,to_date(tbltrnhistorynew.dtransactiondate,'dd/mm/yyyy'),tbltrnhistorynew.cisincode, ");
                        strSQL.AppendLine(String.Format(" tbltrnhistorynew.nexchangeid) * NQUANTITY > {0} ", vHighValue));
                        strSQL.AppendLine(" and (tbltrnhistorynew.nFeescode = 9) ");

                        strSQL.AppendLine(" And not exists ");
                        strSQL.AppendLine(" (select 'X' ");
                        strSQL.AppendLine("  from tblonmarket ");
                        strSQL.AppendLine("  where tbltrnhistorynew.ncdsltransactionno =  tblonmarket.cinstructionreferenceno ");
                        strSQL.AppendLine("  and tbltrnhistorynew.nfirmnumber = tblonmarket.nfirmnumber ");
                        strSQL.AppendLine(String.Format("  and tblonmarket.nfirmnumber = {0} ", vFirmnumber));
                        strSQL.AppendLine("  and tblonmarket.cinstructionreferenceno is not null ");
                        strSQL.AppendLine(String.Format("  and tblonmarket.dexecutiondate >= TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        strSQL.AppendLine(String.Format("  And tblonmarket.dexecutiondate <= TO_DATE('{0}','dd/mm/yyyy')) ", vTodate.ToString("dd/MM/yyyy")));
                        strSQL.AppendLine(String.Format("  And tbltrnhistorynew.dtransactiondate >= TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        strSQL.AppendLine(String.Format("  And tbltrnhistorynew.dtransactiondate <= TO_DATE('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));

                        if (!String.IsNullOrWhiteSpace(strClient))
                        {
                            strSQL.AppendLine(String.Format("{0}", strClient));
                        }
                        if (!String.IsNullOrWhiteSpace(vIsincode))
                        {
                            strSQL.AppendLine(String.Format(" and tbltrnhistorynew.cisincode = '{0}' ", vIsincode));
                        }
                    }
                    if (vFiletype == 10 || vFiletype == 0)
                    {
                        if (vFiletype == 0)
                        {
                            strSQL.AppendLine(" union all ");
                        }
                        strSQL.AppendLine(" Select decode(sign(NSERIALNO), -1, 'Closer', to_char(NSERIALNO)) as CSERIALNO,n.CCLIENTBOID,tblclmast.cclientname As CCLIENTNAME,DEXECUTIONDATE, ");
                        strSQL.AppendLine(" n.CISINCODE,tblisin.cisinshortname As CCOMPANYNAME,NQUANTITY, ");
                        strSQL.AppendLine(" dpcdsl.fn_marketclrate(n.nfirmnumber,to_date(n.DEXECUTIONDATE,'dd/mm/yyyy'),n. cisincode,n.nexchangeid) * NQUANTITY AS NVALUE, ");
                        strSQL.AppendLine(" n.CMAKER, ");
                        strSQL.AppendLine(" n.CCHECKER, ");
                        strSQL.AppendLine(" n.CRECHECKER, ");
                        strSQL.AppendLine(" n.CSTATUSFLAG As CSTATUS, ");
                        strSQL.AppendLine(" 'EPA' AS CFILETYPE ");
                        strSQL.AppendLine(" From TBLONMARKET n, tblclmast, tblisin ");
                        strSQL.AppendLine(String.Format(" Where n.NFIRMNUMBER = {0} ", vFirmnumber));
                        strSQL.AppendLine(" And n.cisincode = tblisin.cisincode ");
                        strSQL.AppendLine(" And n.cclientboid = tblclmast.cclientboid ");
                        strSQL.AppendLine(" And n.nfirmnumber = tblclmast.nfirmnumber ");
                        strSQL.AppendLine(" and NFILETYPE = 10 ");/*Electronic Instructions*/
                        strSQL.AppendLine(String.Format(" And n.dexecutiondate >= TO_DATE('{0}','dd/mm/yyyy')  ", vFromdate.ToString("dd/MM/yyyy")));
                        strSQL.AppendLine(String.Format(" And n.dexecutiondate <= TO_DATE('{0}','dd/mm/yyyy')  ", vTodate.ToString("dd/MM/yyyy")));

                        if (!String.IsNullOrWhiteSpace(strClient))
                        {
                            strSQL.AppendLine(String.Format("{0}", strClient));
                        }
                        if (!String.IsNullOrWhiteSpace(vIsincode))
                        {
                            strSQL.AppendLine(String.Format(" and n.cisincode = '{0}' ", vIsincode));
                        }

                        strSQL.AppendLine(" and n.nserialno in "); /*where criteria*/
                        strSQL.AppendLine(" (select a.nserialno ");
                        strSQL.AppendLine(" from (select sum(dpcdsl.fn_marketclrate(s.nfirmnumber,to_date(s.dexecutiondate,'dd/mm/yyyy'),s.cisincode,s.nexchangeid) * nquantity) as t, ");
                        strSQL.AppendLine(" s.nserialno  from tblonmarket s ");
                        strSQL.AppendLine(String.Format(" where s.nfirmnumber = {0} ", vFirmnumber));
                        strSQL.AppendLine(String.Format(" and s.dexecutiondate >=TO_DATE('{0}','dd/mm/yyyy')  ", vFromdate.ToString("dd/MM/yyyy")));
                        strSQL.AppendLine(String.Format(" And s.dexecutiondate <=TO_DATE('{0}','dd/mm/yyyy')  ", vTodate.ToString("dd/MM/yyyy")));
                        strSQL.AppendLine(" group by s.nserialno,s.nfirmnumber,s.dexecutiondate, ");
                        strSQL.AppendLine(" s.cisincode,s.nexchangeid,s.nquantity) a ");
                        strSQL.AppendLine(" group by a.nserialno ");
                        strSQL.AppendLine(String.Format(" having sum(a.t) > {0} ) ", vHighValue));

                        /***************For DIS with reference number***************/
                        strSQL.AppendLine(" Union all ");
                        strSQL.AppendLine(" Select to_char(nvl(tbltrnhistorynew.NSERIALNO, 0)) as CSERIALNO,tbltrnhistorynew.CCLIENTBOID,tblclmast.cclientname As CCLIENTNAME, ");
                        strSQL.AppendLine(" tbltrnhistorynew.dtransactiondate as DEXECUTIONDATE,tbltrnhistorynew.CISINCODE,tblisin.cisinshortname As CCOMPANYNAME, ");
                        strSQL.AppendLine(" NQUANTITY,dpcdsl.fn_marketclrate(tbltrnhistorynew.nfirmnumber,to_date(tbltrnhistorynew.dtransactiondate,'dd/mm/yyyy'),tbltrnhistorynew.cisincode,tbltrnhistorynew.nexchangeid) * NQUANTITY AS NVALUE, ");
                        strSQL.AppendLine(" ' ' as CMAKER, ");
                        strSQL.AppendLine(" ' ' as CCHECKER, ");
                        strSQL.AppendLine(" ' ' as CRECHECKER, ");
                        strSQL.AppendLine(" ' ' As CSTATUS, ");
                        strSQL.AppendLine(" 'EPA-CDSL' AS CFILETYPE ");
                        strSQL.AppendLine("  From tbltrnhistorynew, tblclmast, tblisin ");
                        strSQL.AppendLine(String.Format(" Where tbltrnhistorynew.NFIRMNUMBER = {0} ", vFirmnumber));
                        strSQL.AppendLine(" And tbltrnhistorynew.cisincode = tblisin.cisincode ");
                        strSQL.AppendLine(" And tbltrnhistorynew.cclientboid = tblclmast.cclientboid ");
                        strSQL.AppendLine(" And tbltrnhistorynew.nfirmnumber = tblclmast.nfirmnumber ");
                        strSQL.AppendLine(String.Format(" And dpcdsl.fn_marketclrate(tbltrnhistorynew.nfirmnumber,to_date(tbltrnhistorynew.dtransactiondate,'dd/mm/yyyy'),tbltrnhistorynew.cisincode,tbltrnhistorynew.nexchangeid) * NQUANTITY >   {0} ", vHighValue));
                        strSQL.AppendLine(" And nfeescode = 23 ");/*Electronic Instructions*/

                        strSQL.AppendLine(" And not exists (select 'X' ");
                        strSQL.AppendLine(" from tblonmarket where tbltrnhistorynew.ncdsltransactionno = tblonmarket.cinstructionreferenceno and tbltrnhistorynew.nfirmnumber = tblonmarket.nfirmnumber ");
                        strSQL.AppendLine(String.Format(" and tblonmarket.nfirmnumber = {0} ", vFirmnumber));
                        strSQL.AppendLine(" and tblonmarket.cinstructionreferenceno is not null ");
                        strSQL.AppendLine(String.Format(" and tblonmarket.dexecutiondate >= TO_DATE('{0}','dd/mm/yyyy')   ",vFromdate.ToString("dd/MM/yyyy")));
                        strSQL.AppendLine(String.Format(" And tblonmarket.dexecutiondate <= TO_DATE('{0}','dd/mm/yyyy'))   ",vTodate.ToString("dd/MM/yyyy")));
                        strSQL.AppendLine(String.Format(" And tbltrnhistorynew.dtransactiondate >=TO_DATE('{0}','dd/mm/yyyy')   ", vFromdate.ToString("dd/MM/yyyy")));
                        strSQL.AppendLine(String.Format(" And tbltrnhistorynew.dtransactiondate <=TO_DATE('{0}','dd/mm/yyyy')   ", vTodate.ToString("dd/MM/yyyy")));

                        if (!String.IsNullOrWhiteSpace(strClient))
                        {
                            strSQL.AppendLine(String.Format("{0}", strClient));
                        }
                        if (!String.IsNullOrWhiteSpace(vIsincode))
                        {
                            strSQL.AppendLine(String.Format(" and tbltrnhistorynew.cisincode = '{0}' ", vIsincode));
                        }
                    }
                    if (vFiletype == 4 || vFiletype == 0)
                    {
                        if (vFiletype == 0)
                        {
                            strSQL.AppendLine(" union all ");
                        }
                        strSQL.AppendLine(" Select decode(sign(NSERIALNO), -1, 'Closer', to_char(NSERIALNO)) as CSERIALNO, f.CCLIENTBOID,tblclmast.cclientname As CCLIENTNAME,f.DEXECUTIONDATE, ");
                        strSQL.AppendLine(" f.CISINCODE,tblisin.cisinshortname As CCOMPANYNAME,NQUANTITY, ");
                        strSQL.AppendLine(" dpcdsl.fn_marketclrate(f.nfirmnumber,to_date(f.DEXECUTIONDATE, 'dd/mm/yyyy'),f.cisincode, ");
                        strSQL.AppendLine(" f.nexchangeid) * NQUANTITY AS NVALUE, ");
                        strSQL.AppendLine(" f.CMAKER, ");
                        strSQL.AppendLine(" f.CCHECKER, ");
                        strSQL.AppendLine(" f.CRECHECKER, ");
                        strSQL.AppendLine(" f.CSTATUSFLAG As CSTATUS, ");
                        strSQL.AppendLine(" 'ID' AS CFILETYPE ");
                        strSQL.AppendLine(" From tblinterdepository f, tblclmast, tblisin ");
                        strSQL.AppendLine(String.Format(" Where f.NFIRMNUMBER = {0} ", vFirmnumber));
                        strSQL.AppendLine(" And f.cisincode = tblisin.cisincode ");
                        strSQL.AppendLine(" And f.nfirmnumber = tblclmast.nfirmnumber ");
                        strSQL.AppendLine(" And f.cclientboid = tblclmast.cclientboid ");
                        strSQL.AppendLine(" And NFILETYPE = 4 ");/*Inter-Depository Demat Instructions*/
                        strSQL.AppendLine(String.Format(" and f.dexecutiondate >= TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        strSQL.AppendLine(String.Format(" And f.dexecutiondate <= TO_DATE('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));

                        if (!String.IsNullOrWhiteSpace(strClient))
                        {
                            strSQL.AppendLine(String.Format("{0}", strClient));
                        }
                        if (!String.IsNullOrWhiteSpace(vIsincode))
                        {
                            strSQL.AppendLine(String.Format(" and f.cisincode = '{0}' ", vIsincode));
                        }

                        strSQL.AppendLine(" and f.nserialno in "); /*where Criteria*/
                        strSQL.AppendLine(" (select a.nserialno ");
                        strSQL.AppendLine("  from (select sum(dpcdsl.fn_marketclrate(y.nfirmnumber,to_date(y.dexecutiondate,'dd/mm/yyyy'),y.cisincode, ");
                        strSQL.AppendLine("   y.nexchangeid) * nquantity) as t, y.nserialno ");
                        strSQL.AppendLine("  from tblinterdepository y ");
                        strSQL.AppendLine(String.Format(" where y.nfirmnumber = {0} ", vFirmnumber));
                        strSQL.AppendLine(String.Format(" and y.dexecutiondate >= TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        strSQL.AppendLine(String.Format(" And y.dexecutiondate <= TO_DATE('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                        strSQL.AppendLine("  group by y.nserialno,y.nfirmnumber,y.dexecutiondate,y.cisincode,y.nexchangeid,y.nquantity) a ");
                        strSQL.AppendLine("  group by a.nserialno ");
                        strSQL.AppendLine(String.Format("  having sum(a.t) > {0} ) ", vHighValue));

                        /***************For DIS with reference number***************/
                        strSQL.AppendLine(" union all ");
                        strSQL.AppendLine(" Select to_char(nvl(tbltrnhistorynew.NSERIALNO, 0)) as CSERIALNO,  ");
                        strSQL.AppendLine(" tbltrnhistorynew.CCLIENTBOID,tblclmast.cclientname As CCLIENTNAME,tbltrnhistorynew.dtransactiondate as DEXECUTIONDATE, ");
                        strSQL.AppendLine(" tbltrnhistorynew.CISINCODE,tblisin.cisinshortname As CCOMPANYNAME,NQUANTITY, ");
                        strSQL.AppendLine(" dpcdsl.fn_marketclrate(tbltrnhistorynew.nfirmnumber,to_date(tbltrnhistorynew.dtransactiondate,'dd/mm/yyyy'), ");
                        strSQL.AppendLine(" tbltrnhistorynew.cisincode,tbltrnhistorynew.nexchangeid) * NQUANTITY AS NVALUE,  ");
                        strSQL.AppendLine(" ' ' as CMAKER, ");
                        strSQL.AppendLine(" ' ' as CCHECKER, ");
                        strSQL.AppendLine(" ' ' as CRECHECKER, ");
                        strSQL.AppendLine(" ' ' as CSTATUS, ");
                        strSQL.AppendLine(" 'ID-CDSL' AS CFILETYPE ");
                        strSQL.AppendLine("  From tbltrnhistorynew, tblclmast, tblisin ");
                        strSQL.AppendLine(String.Format(" Where tbltrnhistorynew.NFIRMNUMBER = {0} ", vFirmnumber));
                        strSQL.AppendLine("  And tbltrnhistorynew.cisincode = tblisin.cisincode ");
                        strSQL.AppendLine("  And tbltrnhistorynew.nfirmnumber = tblclmast.nfirmnumber ");
                        strSQL.AppendLine("  And tbltrnhistorynew.cclientboid = tblclmast.cclientboid ");
                        strSQL.AppendLine("  And dpcdsl.fn_marketclrate(tbltrnhistorynew.nfirmnumber,to_date(tbltrnhistorynew.dtransactiondate,'dd/mm/yyyy'), ");
                        strSQL.AppendLine(String.Format(" tbltrnhistorynew.cisincode,tbltrnhistorynew.nexchangeid) * NQUANTITY > {0} ", vHighValue));
                        strSQL.AppendLine("   and (tbltrnhistorynew.nFeescode = 17) ");/*Inter-Depository Demat Instructions*/

                        strSQL.AppendLine("  And not exists (select 'X' ");
                        strSQL.AppendLine("  from tblinterdepository ");
                        strSQL.AppendLine("  where tbltrnhistorynew.ncdsltransactionno =  tblinterdepository.cinstructionreferenceno ");
                        strSQL.AppendLine("  and tbltrnhistorynew.nfirmnumber = tblinterdepository.nfirmnumber ");
                        strSQL.AppendLine(String.Format(" and tblinterdepository.nfirmnumber = {0} ", vFirmnumber));
                        strSQL.AppendLine("  and tblinterdepository.cinstructionreferenceno is not null ");
                        strSQL.AppendLine(String.Format(" and tblinterdepository.dexecutiondate >= TO_DATE('{0}','dd/mm/yyyy')  ", vFromdate.ToString("dd/MM/yyyy")));
                        strSQL.AppendLine(String.Format(" And tblinterdepository.dexecutiondate <= TO_DATE('{0}','dd/mm/yyyy'))  ", vTodate.ToString("dd/MM/yyyy")));
                        strSQL.AppendLine(String.Format(" and tbltrnhistorynew.dtransactiondate >= TO_DATE('{0}','dd/mm/yyyy')  ", vFromdate.ToString("dd/MM/yyyy")));
                        strSQL.AppendLine(String.Format(" And tbltrnhistorynew.dtransactiondate <= TO_DATE('{0}','dd/mm/yyyy')  ", vTodate.ToString("dd/MM/yyyy")));

                        if (!String.IsNullOrWhiteSpace(strClient))
                        {
                            strSQL.AppendLine(String.Format("{0}", strClient));
                        }
                        if (!String.IsNullOrWhiteSpace(vIsincode))
                        {
                            strSQL.AppendLine(String.Format(" and tbltrnhistorynew.cisincode = '{0}' ", vIsincode));
                        }
                    }
                    if (vFiletype == 23 || vFiletype == 0)
                    {
                        if (vFiletype == 0)
                        {
                            strSQL.AppendLine(" union all ");
                        }
                        strSQL.AppendLine(" Select to_char(nvl(tbltrnhistorynew.NSERIALNO, 0)) as CSERIALNO,tbltrnhistorynew.CCLIENTBOID,tblclmast.cclientname As CCLIENTNAME, ");
                        strSQL.AppendLine("tbltrnhistorynew.dtransactiondate as DEXECUTIONDATE,tbltrnhistorynew.CISINCODE,tblisin.cisinshortname As CCOMPANYNAME, ");
                        strSQL.AppendLine("NQUANTITY,dpcdsl.fn_marketclrate(tbltrnhistorynew.nfirmnumber,to_date(tbltrnhistorynew.dtransactiondate,'dd/mm/yyyy'),tbltrnhistorynew.cisincode,tbltrnhistorynew.nexchangeid) * NQUANTITY AS NVALUE, ");
                        strSQL.AppendLine("' ' as CMAKER, ");
                        strSQL.AppendLine("' ' as CCHECKER, ");
                        strSQL.AppendLine("' ' as CRECHECKER, ");
                        strSQL.AppendLine("' ' as CSTATUS, ");
                        strSQL.AppendLine("'NCC-CDSL' AS CFILETYPE ");
                        strSQL.AppendLine(" From tbltrnhistorynew, tblclmast, tblisin ");
                        strSQL.AppendLine(String.Format(" Where tbltrnhistorynew.NFIRMNUMBER = {0} ", vFirmnumber));
                        strSQL.AppendLine(" And tbltrnhistorynew.cisincode = tblisin.cisincode ");
                        strSQL.AppendLine(" And tbltrnhistorynew.nfirmnumber = tblclmast.nfirmnumber ");
                        strSQL.AppendLine(" And tbltrnhistorynew.cclientboid = tblclmast.cclientboid ");
                        strSQL.AppendLine("And dpcdsl.fn_marketclrate(tbltrnhistorynew.nfirmnumber,to_date(tbltrnhistorynew.dtransactiondate,'dd/mm/yyyy'),tbltrnhistorynew.cisincode, ");
                        strSQL.AppendLine(String.Format(" tbltrnhistorynew.nexchangeid) * NQUANTITY > {0} ", vHighValue));
                        strSQL.AppendLine(" and (tbltrnhistorynew.nFeescode = 19) ");
                        strSQL.AppendLine(String.Format(" and tbltrnhistorynew.dtransactiondate >=TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        strSQL.AppendLine(String.Format(" And tbltrnhistorynew.dtransactiondate <=TO_DATE('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));

                        if (!String.IsNullOrWhiteSpace(strClient))
                        {
                            strSQL.AppendLine(String.Format("{0}", strClient));
                        }
                        if (!String.IsNullOrWhiteSpace(vIsincode))
                        {
                            strSQL.AppendLine(String.Format(" and tbltrnhistorynew.cisincode = '{0}' ", vIsincode));
                        }
                    }
                    if (strSQL != null)
                    {
                        strSQL.AppendLine(" Order By DEXECUTIONDATE, CCLIENTBOID, CISINCODE ");
                    }
                }
                if (vIsTransaction)
                {
                    if (vFiletype == 5 || vFiletype == 0)/*OffMarketReport*/
                    {
                        strSQL.AppendLine("Select decode(sign(NSERIALNO), -1, 'Closer', to_char(NSERIALNO)) as CSERIALNO, ");
                        strSQL.AppendLine("TBLOFFMARKET.CCLIENTBOID,tblclmast.cclientname as CCLIENTNAME, ");
                        strSQL.AppendLine("DEXECUTIONDATE,TBLOFFMARKET.CISINCODE, ");
                        strSQL.AppendLine("tblisin.cisinshortname As CCOMPANYNAME,NQUANTITY, ");
                        strSQL.AppendLine("dpcdsl.fn_marketclrate(TBLOFFMARKET.nfirmnumber,to_date(TBLOFFMARKET.DEXECUTIONDATE,'dd/mm/yyyy'), ");
                        strSQL.AppendLine(" TBLOFFMARKET.cisincode,TBLOFFMARKET.nexchangeid) * NQUANTITY AS NVALUE, ");
                        strSQL.AppendLine("TBLOFFMARKET.CMAKER, ");
                        strSQL.AppendLine("TBLOFFMARKET.CCHECKER, ");
                        strSQL.AppendLine("TBLOFFMARKET.CRECHECKER, ");
                        strSQL.AppendLine("TBLOFFMARKET.CSTATUSFLAG As CSTATUS, ");
                        strSQL.AppendLine("'OFF' AS CFILETYPE ");
                        strSQL.AppendLine("From TBLOFFMARKET, tblisin, tblclmast ");
                        strSQL.AppendLine(String.Format(" Where TBLOFFMARKET.NFIRMNUMBER = {0} ", vFirmnumber));
                        strSQL.AppendLine(" And tbloffmarket.nfirmnumber = tblclmast.nfirmnumber ");
                        strSQL.AppendLine(" And TBLOFFMARKET.cisincode = tblisin.cisincode ");
                        strSQL.AppendLine(" And tbloffmarket.cclientboid = tblclmast.cclientboid ");
                        strSQL.AppendLine(" and dpcdsl.fn_marketclrate(TBLOFFMARKET.nfirmnumber,to_date(TBLOFFMARKET.DEXECUTIONDATE,'dd/mm/yyyy'), ");
                        strSQL.AppendLine(String.Format(" TBLOFFMARKET.cisincode,TBLOFFMARKET.nexchangeid) * NQUANTITY >  {0} ", vHighValue));
                        strSQL.AppendLine(" And nfiletype = 5 ");/*OffMarketReport*/
                        strSQL.AppendLine(String.Format(" and TBLOFFMARKET.dexecutiondate >= TO_DATE('{0}','dd/mm/yyyy')  ", vFromdate.ToString("dd/MM/yyyy")));
                        strSQL.AppendLine(String.Format(" And TBLOFFMARKET.dexecutiondate <= TO_DATE('{0}','dd/mm/yyyy')  ", vTodate.ToString("dd/MM/yyyy")));

                        if (!String.IsNullOrWhiteSpace(strClient))
                        {
                            strSQL.AppendLine(String.Format("{0}", strClient));
                        }
                        if (!String.IsNullOrWhiteSpace(vIsincode))
                        {
                            strSQL.AppendLine(String.Format(" and TBLOFFMARKET.cisincode = '{0}' ", vIsincode));
                        }

                        /***************For DIS with reference number***************/
                        strSQL.AppendLine(" Union all ");
                        strSQL.AppendLine(" Select to_char(nvl(tbltrnhistorynew.NSERIALNO, 0)) as CSERIALNO, ");
                        strSQL.AppendLine("  tbltrnhistorynew.CCLIENTBOID,tblclmast.cclientname as CCLIENTNAME,tbltrnhistorynew.dtransactiondate as DEXECUTIONDATE, ");
                        strSQL.AppendLine(" tbltrnhistorynew.CISINCODE as CISINCODE,tblisin.cisinshortname As CCOMPANYNAME, ");
                        strSQL.AppendLine(" tbltrnhistorynew.NQUANTITY,dpcdsl.fn_marketclrate(tbltrnhistorynew.nfirmnumber,to_date(tbltrnhistorynew.dtransactiondate,'dd/mm/yyyy'),tbltrnhistorynew.cisincode,tbltrnhistorynew.nexchangeid) * NQUANTITY AS NVALUE, ");
                        strSQL.AppendLine("' ' as CMAKER, ");
                        strSQL.AppendLine("' ' as CCHECKER, ");
                        strSQL.AppendLine("' ' as CRECHECKER, ");
                        strSQL.AppendLine("' ' As CSTATUS, ");
                        strSQL.AppendLine("'OFF-CDSL' as CFileType ");
                        strSQL.AppendLine("From tbltrnhistorynew, tblisin, tblclmast ");
                        strSQL.AppendLine(String.Format(" Where tbltrnhistorynew.NFIRMNUMBER = {0} ", vFirmnumber));
                        strSQL.AppendLine("And tbltrnhistorynew.nfirmnumber = tblclmast.nfirmnumber ");
                        strSQL.AppendLine("And tbltrnhistorynew.cisincode = tblisin.cisincode ");
                        strSQL.AppendLine("And tbltrnhistorynew.cclientboid = tblclmast.cclientboid ");
                        strSQL.AppendLine("And dpcdsl.fn_marketclrate(tbltrnhistorynew.nfirmnumber,to_date(tbltrnhistorynew.dtransactiondate,'dd/mm/yyyy'), ");
                        strSQL.AppendLine(String.Format("  tbltrnhistorynew.cisincode,tbltrnhistorynew.nexchangeid) * NQUANTITY >   {0} ", vHighValue));
                        strSQL.AppendLine("and (tbltrnhistorynew.nFeescode = 11 or tbltrnhistorynew.nFeescode = 13) ");

                        strSQL.AppendLine("And not exists ");
                        strSQL.AppendLine("(select 'X' ");
                        strSQL.AppendLine(" from tbloffmarket ");
                        strSQL.AppendLine(" where tbltrnhistorynew.ncdsltransactionno = tbloffmarket.cinstructionreferenceno ");
                        strSQL.AppendLine(" and tbltrnhistorynew.nfirmnumber = tbloffmarket.nfirmnumber ");
                        strSQL.AppendLine(String.Format(" and tbloffmarket.nfirmnumber = {0} ", vFirmnumber));
                        strSQL.AppendLine(" and tbloffmarket.cinstructionreferenceno is not null ");
                        strSQL.AppendLine(String.Format("  and tbloffmarket.dexecutiondate >= TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        strSQL.AppendLine(String.Format(" And tbloffmarket.dexecutiondate <= TO_DATE('{0}','dd/mm/yyyy')) ", vTodate.ToString("dd/MM/yyyy")));
                        strSQL.AppendLine(String.Format(" and tbltrnhistorynew.dtransactiondate >= TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        strSQL.AppendLine(String.Format(" And tbltrnhistorynew.dtransactiondate <= TO_DATE('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));

                        if (!String.IsNullOrWhiteSpace(strClient))
                        {
                            strSQL.AppendLine(String.Format("{0}", strClient));
                        }
                        if (!String.IsNullOrWhiteSpace(vIsincode))
                        {
                            strSQL.AppendLine(String.Format(" and tbltrnhistorynew.cisincode = '{0}' ", vIsincode));
                        }
                    }
                    if (vFiletype == 3 || vFiletype == 0)/*OnMarketReport*/
                    {
                        if (vFiletype == 0)
                        {
                            strSQL.AppendLine(" union all ");
                        }
                        strSQL.AppendLine("Select decode(sign(NSERIALNO), -1, 'Closer', to_char(NSERIALNO)) as CSERIALNO, ");
                        strSQL.AppendLine("TBLONMARKET.CCLIENTBOID,tblclmast.cclientname As CCLIENTNAME,DEXECUTIONDATE,TBLONMARKET.CISINCODE, ");
                        strSQL.AppendLine("tblisin.cisinshortname As CCOMPANYNAME, NQUANTITY, ");
                        strSQL.AppendLine("dpcdsl.fn_marketclrate(TBLOnMARKET.nfirmnumber, to_date(TBLOnMARKET.DEXECUTIONDATE,'dd/mm/yyyy'),TBLOnMARKET.cisincode, ");
                        strSQL.AppendLine("TBLOnMARKET.nexchangeid) * NQUANTITY AS NVALUE, ");
                        strSQL.AppendLine("tblonmarket.CMAKER, ");
                        strSQL.AppendLine("tblonmarket.CCHECKER, ");
                        strSQL.AppendLine("tblonmarket.CRECHECKER, ");
                        strSQL.AppendLine("tblonmarket.CSTATUSFLAG As CSTATUS, ");
                        strSQL.AppendLine("'ON' AS CFILETYPE ");
                        strSQL.AppendLine("From TBLONMARKET, TBLISIN, TBLCLMAST ");
                        strSQL.AppendLine(String.Format(" Where TBLONMARKET.NFIRMNUMBER = {0} ", vFirmnumber));
                        strSQL.AppendLine(" And tblonmarket.cisincode = tblisin.cisincode ");
                        strSQL.AppendLine(" And tblonmarket.cclientboid = tblclmast.cclientboid ");
                        strSQL.AppendLine(" And tblonmarket.nfirmnumber = tblclmast.nfirmnumber ");
                        strSQL.AppendLine(" And dpcdsl.fn_marketclrate(TBLOnMARKET.nfirmnumber, to_date(TBLOnMARKET.DEXECUTIONDATE,'dd/mm/yyyy'),TBLOnMARKET.cisincode, ");
                        strSQL.AppendLine(String.Format(" TBLOnMARKET.nexchangeid) * NQUANTITY > {0} ", vHighValue));
                        strSQL.AppendLine(" And NFILETYPE = 3 ");/*OnMarketReport*/
                        strSQL.AppendLine(String.Format(" And TBLONMARKET.dexecutiondate >= TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        strSQL.AppendLine(String.Format(" And TBLONMARKET.dexecutiondate <= TO_DATE('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));

                        if (!String.IsNullOrWhiteSpace(strClient))
                        {
                            strSQL.AppendLine(String.Format("{0}", strClient));
                        }
                        if (!String.IsNullOrWhiteSpace(vIsincode))
                        {
                            strSQL.AppendLine(String.Format(" and tblonmarket.cisincode = '{0}' ", vIsincode));
                        }

                        /***************For DIS with reference number***************/
                        strSQL.AppendLine(" Union all ");
                        strSQL.AppendLine("Select to_char(nvl(tbltrnhistorynew.NSERIALNO, 0)) as CSERIALNO, ");
                        strSQL.AppendLine("tbltrnhistorynew.CCLIENTBOID,tblclmast.cclientname As CCLIENTNAME, tbltrnhistorynew.dtransactiondate as DEXECUTIONDATE, ");
                        strSQL.AppendLine("tbltrnhistorynew.CISINCODE,tblisin.cisinshortname As CCOMPANYNAME, NQUANTITY, ");
                        strSQL.AppendLine("dpcdsl.fn_marketclrate(tbltrnhistorynew.nfirmnumber,to_date(tbltrnhistorynew.dtransactiondate,'dd/mm/yyyy'),tbltrnhistorynew.cisincode,tbltrnhistorynew.nexchangeid) * NQUANTITY AS nVALUE, ");
                        strSQL.AppendLine("' ' as CMAKER, ");
                        strSQL.AppendLine("' ' as CCHECKER, ");
                        strSQL.AppendLine("' ' as CRECHECKER, ");
                        strSQL.AppendLine("' ' As CSTATUS, ");
                        strSQL.AppendLine("'ON-CDSL' AS CFILETYPE ");
                        strSQL.AppendLine("From tbltrnhistorynew, TBLISIN, TBLCLMAST ");
                        strSQL.AppendLine(String.Format("Where tbltrnhistorynew.NFIRMNUMBER = {0} ", vFirmnumber));
                        strSQL.AppendLine(" And tbltrnhistorynew.cisincode = tblisin.cisincode ");
                        strSQL.AppendLine(" And tbltrnhistorynew.cclientboid = tblclmast.cclientboid ");
                        strSQL.AppendLine(" And tbltrnhistorynew.nfirmnumber = tblclmast.nfirmnumber ");
                        strSQL.AppendLine(" And dpcdsl.fn_marketclrate(tbltrnhistorynew.nfirmnumber,to_date(tbltrnhistorynew.dtransactiondate,'dd/mm/yyyy'),tbltrnhistorynew.cisincode, ");
                        strSQL.AppendLine(String.Format(" tbltrnhistorynew.nexchangeid) * NQUANTITY >  {0} ", vHighValue));
                        strSQL.AppendLine(" and (tbltrnhistorynew.nFeescode = 9) ");

                        strSQL.AppendLine(" And not exists ");
                        strSQL.AppendLine("(select 'X' ");
                        strSQL.AppendLine(" from tblonmarket ");
                        strSQL.AppendLine(" where tbltrnhistorynew.ncdsltransactionno =  tblonmarket.cinstructionreferenceno ");
                        strSQL.AppendLine(" and tbltrnhistorynew.nfirmnumber = tblonmarket.nfirmnumber ");
                        strSQL.AppendLine(String.Format(" and tblonmarket.nfirmnumber = {0} ", vFirmnumber));
                        strSQL.AppendLine(" and tblonmarket.cinstructionreferenceno is not null ");
                        strSQL.AppendLine(String.Format(" and tblonmarket.dexecutiondate >=  TO_DATE('{0}','dd/mm/yyyy')  ", vFromdate.ToString("dd/MM/yyyy")));
                        strSQL.AppendLine(String.Format(" And tblonmarket.dexecutiondate <=  TO_DATE('{0}','dd/mm/yyyy'))  ", vTodate.ToString("dd/MM/yyyy")));
                        strSQL.AppendLine(String.Format(" And tbltrnhistorynew.dtransactiondate >= TO_DATE('{0}','dd/mm/yyyy')  ", vFromdate.ToString("dd/MM/yyyy")));
                        strSQL.AppendLine(String.Format(" And tbltrnhistorynew.dtransactiondate <= TO_DATE('{0}','dd/mm/yyyy')  ", vTodate.ToString("dd/MM/yyyy")));

                        if (!String.IsNullOrWhiteSpace(strClient))
                        {
                            strSQL.AppendLine(String.Format("{0}", strClient));
                        }
                        if (!String.IsNullOrWhiteSpace(vIsincode))
                        {
                            strSQL.AppendLine(String.Format(" and tbltrnhistorynew.cisincode = '{0}' ",vIsincode));
                        }
                    }
                    if (vFiletype == 10 || vFiletype == 0)
                    {
                        if (vFiletype == 0)
                        {
                            strSQL.AppendLine(" union all ");
                        }
                        strSQL.AppendLine("Select decode(sign(NSERIALNO), -1, 'Closer', to_char(NSERIALNO)) as CSERIALNO,TBLONMARKET.CCLIENTBOID,tblclmast.cclientname As CCLIENTNAME, ");
                        strSQL.AppendLine("DEXECUTIONDATE,TBLONMARKET.CISINCODE,tblisin.cisinshortname As CCOMPANYNAME,NQUANTITY, ");
                        strSQL.AppendLine("dpcdsl.fn_marketclrate(TBLOnMARKET.nfirmnumber,to_date(TBLOnMARKET.DEXECUTIONDATE,'dd/mm/yyyy'),TBLOnMARKET.cisincode,TBLOnMARKET.nexchangeid) * NQUANTITY AS NVALUE, ");
                        strSQL.AppendLine("TBLONMARKET.CMAKER, ");
                        strSQL.AppendLine("TBLONMARKET.CCHECKER, ");
                        strSQL.AppendLine("TBLONMARKET.CRECHECKER, ");
                        strSQL.AppendLine("TBLONMARKET.CSTATUSFLAG As CSTATUS, ");
                        strSQL.AppendLine("'EPA' AS CFILETYPE ");
                        strSQL.AppendLine("From TBLONMARKET, tblclmast, tblisin ");
                        strSQL.AppendLine(String.Format(" Where TBLONMARKET.NFIRMNUMBER = {0} ", vFirmnumber));
                        strSQL.AppendLine(" And tblonmarket.cisincode = tblisin.cisincode ");
                        strSQL.AppendLine(" And tblonmarket.cclientboid = tblclmast.cclientboid ");
                        strSQL.AppendLine(" And tblonmarket.nfirmnumber = tblclmast.nfirmnumber ");
                        strSQL.AppendLine(" and dpcdsl.fn_marketclrate(TBLOnMARKET.nfirmnumber,to_date(TBLOnMARKET.DEXECUTIONDATE,'dd/mm/yyyy'),TBLOnMARKET.cisincode, ");
                        strSQL.AppendLine(String.Format(" TBLOnMARKET.nexchangeid) * NQUANTITY > {0} ", vHighValue));
                        strSQL.AppendLine("And NFILETYPE = 10 ");/*Electronic Instructions*/
                        strSQL.AppendLine(String.Format(" AND TBLONMARKET.dexecutiondate >= TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        strSQL.AppendLine(String.Format(" And TBLONMARKET.dexecutiondate <= TO_DATE('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));

                        if (!String.IsNullOrWhiteSpace(strClient))
                        {
                            strSQL.AppendLine(String.Format("{0}", strClient));
                        }
                        if (!String.IsNullOrWhiteSpace(vIsincode))
                        {
                            strSQL.AppendLine(String.Format(" and TBLONMARKET.cisincode = '{0}' ", vIsincode));
                        }

                        /***************For DIS with reference number***************/
                        strSQL.AppendLine("Union all ");
                        strSQL.AppendLine("Select to_char(nvl(tbltrnhistorynew.NSERIALNO, 0)) as CSERIALNO, ");
                        strSQL.AppendLine("tbltrnhistorynew.CCLIENTBOID,tblclmast.cclientname As CCLIENTNAME,tbltrnhistorynew.dtransactiondate as DEXECUTIONDATE,tbltrnhistorynew.CISINCODE, ");
                        strSQL.AppendLine("tblisin.cisinshortname As CCOMPANYNAME,NQUANTITY,dpcdsl.fn_marketclrate(tbltrnhistorynew.nfirmnumber,to_date(tbltrnhistorynew.dtransactiondate,'dd/mm/yyyy'), ");
                        strSQL.AppendLine("tbltrnhistorynew.cisincode, tbltrnhistorynew.nexchangeid) * NQUANTITY AS NVALUE, ");
                        strSQL.AppendLine("' ' as CMAKER, ");
                        strSQL.AppendLine("' ' as CCHECKER, ");
                        strSQL.AppendLine("' ' as CRECHECKER, ");
                        strSQL.AppendLine("' ' As CSTATUS, ");
                        strSQL.AppendLine("'EPA-CDSL' AS CFILETYPE ");
                        strSQL.AppendLine("From tbltrnhistorynew, tblclmast, tblisin ");
                        strSQL.AppendLine(String.Format(" Where tbltrnhistorynew.NFIRMNUMBER = {0} ", vFirmnumber));
                        strSQL.AppendLine("And tbltrnhistorynew.cisincode = tblisin.cisincode ");
                        strSQL.AppendLine("And tbltrnhistorynew.cclientboid = tblclmast.cclientboid ");
                        strSQL.AppendLine("And tbltrnhistorynew.nfirmnumber = tblclmast.nfirmnumber ");
                        strSQL.AppendLine("And dpcdsl.fn_marketclrate(tbltrnhistorynew.nfirmnumber,to_date(tbltrnhistorynew.dtransactiondate, 'dd/mm/yyyy'),tbltrnhistorynew.cisincode, ");
                        strSQL.AppendLine(String.Format("  tbltrnhistorynew.nexchangeid) * NQUANTITY > {0} ", vHighValue));
                        strSQL.AppendLine("And nfeescode = 23 ");/*Electronic Instructions*/

                        strSQL.AppendLine("And not exists ");
                        strSQL.AppendLine("(select 'X' ");
                        strSQL.AppendLine("from tblonmarket ");
                        strSQL.AppendLine(" where tbltrnhistorynew.ncdsltransactionno =  tblonmarket.cinstructionreferenceno ");
                        strSQL.AppendLine(" and tbltrnhistorynew.nfirmnumber = tblonmarket.nfirmnumber ");
                        strSQL.AppendLine(String.Format(" and tblonmarket.nfirmnumber = {0} ", vFirmnumber));
                        strSQL.AppendLine(" and tblonmarket.cinstructionreferenceno is not null ");
                        strSQL.AppendLine(String.Format(" and tblonmarket.dexecutiondate >= TO_DATE('{0}','dd/mm/yyyy')  ", vFromdate.ToString("dd/MM/yyyy")));
                        strSQL.AppendLine(String.Format(" And tblonmarket.dexecutiondate <= TO_DATE('{0}','dd/mm/yyyy'))  ", vTodate.ToString("dd/MM/yyyy")));
                        strSQL.AppendLine(String.Format(" And tbltrnhistorynew.dtransactiondate >= TO_DATE('{0}','dd/mm/yyyy')  ", vFromdate.ToString("dd/MM/yyyy")));
                        strSQL.AppendLine(String.Format(" And tbltrnhistorynew.dtransactiondate <= TO_DATE('{0}','dd/mm/yyyy')  ", vTodate.ToString("dd/MM/yyyy")));

                        if (!String.IsNullOrWhiteSpace(strClient))
                        {
                            strSQL.AppendLine(String.Format("{0}", strClient));
                        }
                        if (!String.IsNullOrWhiteSpace(vIsincode))
                        {
                            strSQL.AppendLine(String.Format(" and tbltrnhistorynew.cisincode = '{0}' ", vIsincode));
                        }
                    }
                    if (vFiletype == 4 || vFiletype == 0)
                    {
                        if (vFiletype == 0)
                        {
                            strSQL.AppendLine(" union all ");
                        }
                        strSQL.AppendLine("Select decode(sign(NSERIALNO), -1, 'Closer', to_char(NSERIALNO)) as CSERIALNO, ");
                        strSQL.AppendLine("tblinterdepository.CCLIENTBOID,tblclmast.cclientname As CCLIENTNAME,tblinterdepository.DEXECUTIONDATE,tblinterdepository.CISINCODE, ");
                        strSQL.AppendLine("tblisin.cisinshortname As CCOMPANYNAME,NQUANTITY, ");
                        strSQL.AppendLine("dpcdsl.fn_marketclrate(tblinterdepository.nfirmnumber, to_date(tblinterdepository.DEXECUTIONDATE,'dd/mm/yyyy'), tblinterdepository.cisincode, tblinterdepository.nexchangeid) * NQUANTITY AS NVALUE, ");
                        strSQL.AppendLine("tblinterdepository.CMAKER, ");
                        strSQL.AppendLine("tblinterdepository.CCHECKER, ");
                        strSQL.AppendLine("tblinterdepository.CRECHECKER, ");
                        strSQL.AppendLine("tblinterdepository.CSTATUSFLAG As CSTATUS, ");
                        strSQL.AppendLine("'ID' AS CFILETYPE ");
                        strSQL.AppendLine(" From tblinterdepository, tblclmast, tblisin ");
                        strSQL.AppendLine(String.Format(" Where tblinterdepository.NFIRMNUMBER = {0} ", vFirmnumber));
                        strSQL.AppendLine(" And tblinterdepository.cisincode = tblisin.cisincode ");
                        strSQL.AppendLine(" And tblinterdepository.nfirmnumber = tblclmast.nfirmnumber ");
                        strSQL.AppendLine(" And tblinterdepository.cclientboid = tblclmast.cclientboid ");
                        strSQL.AppendLine(" And dpcdsl.fn_marketclrate(tblinterdepository.nfirmnumber,to_date(tblinterdepository.DEXECUTIONDATE,'dd/mm/yyyy'),tblinterdepository.cisincode, ");
                        strSQL.AppendLine(String.Format(" tblinterdepository.nexchangeid) * NQUANTITY >  {0} ", vHighValue));
                        strSQL.AppendLine(" And NFILETYPE = 4 ");/*Inter-Depository Demat Instructions*/
                        strSQL.AppendLine(String.Format(" and tblinterdepository.dexecutiondate >= TO_DATE('{0}','dd/mm/yyyy')  ", vFromdate.ToString("dd/MM/yyyy")));
                        strSQL.AppendLine(String.Format(" And tblinterdepository.dexecutiondate <=  TO_DATE('{0}','dd/mm/yyyy')  ", vTodate.ToString("dd/MM/yyyy")));

                        if (!String.IsNullOrWhiteSpace(strClient))
                        {
                            strSQL.AppendLine(String.Format("{0}", strClient));
                        }
                        if (!String.IsNullOrWhiteSpace(vIsincode))
                        {
                            strSQL.AppendLine(String.Format(" and tblinterdepository.cisincode = '{0}' ", vIsincode));
                        }

                        /***************For DIS with reference number***************/
                        strSQL.AppendLine(" Union all ");
                        strSQL.AppendLine(" Select to_char(nvl(tbltrnhistorynew.NSERIALNO, 0)) as CSERIALNO, tbltrnhistorynew.CCLIENTBOID,tblclmast.cclientname As CCLIENTNAME, ");
                        strSQL.AppendLine("tbltrnhistorynew.dtransactiondate as DEXECUTIONDATE, tbltrnhistorynew.CISINCODE,  tblisin.cisinshortname As CCOMPANYNAME, ");
                        strSQL.AppendLine(" NQUANTITY, ");
                        strSQL.AppendLine(" dpcdsl.fn_marketclrate(tbltrnhistorynew.nfirmnumber,to_date(tbltrnhistorynew.dtransactiondate,'dd/mm/yyyy'),tbltrnhistorynew.cisincode, ");
                        strSQL.AppendLine(" tbltrnhistorynew.nexchangeid) * NQUANTITY AS NVALUE, ");
                        strSQL.AppendLine("' ' as CMAKER, ");
                        strSQL.AppendLine("' ' as CCHECKER, ");
                        strSQL.AppendLine("' ' as CRECHECKER, ");
                        strSQL.AppendLine("' ' as CSTATUS, ");
                        strSQL.AppendLine("'ID-CDSL' AS CFILETYPE ");
                        strSQL.AppendLine(" From tbltrnhistorynew, tblclmast, tblisin ");
                        strSQL.AppendLine(String.Format(" Where tbltrnhistorynew.NFIRMNUMBER = {0} ", vFirmnumber));
                        strSQL.AppendLine("  And tbltrnhistorynew.cisincode = tblisin.cisincode ");
                        strSQL.AppendLine(" And tbltrnhistorynew.nfirmnumber = tblclmast.nfirmnumber ");
                        strSQL.AppendLine(" And tbltrnhistorynew.cclientboid = tblclmast.cclientboid ");
                        strSQL.AppendLine(" And dpcdsl.fn_marketclrate(tbltrnhistorynew.nfirmnumber,to_date(tbltrnhistorynew.dtransactiondate,'dd/mm/yyyy'),tbltrnhistorynew.cisincode, ");
                        strSQL.AppendLine(String.Format(" tbltrnhistorynew.nexchangeid) * NQUANTITY > {0} ", vHighValue));
                        strSQL.AppendLine(" and (tbltrnhistorynew.nFeescode = 17) ");/*Inter-Depository Demat Instructions*/

                        strSQL.AppendLine(" And not exists ");
                        strSQL.AppendLine("(select 'X' ");
                        strSQL.AppendLine("  from tblinterdepository ");
                        strSQL.AppendLine("  where tbltrnhistorynew.ncdsltransactionno = tblinterdepository.cinstructionreferenceno ");
                        strSQL.AppendLine("  and tbltrnhistorynew.nfirmnumber = tblinterdepository.nfirmnumber ");
                        strSQL.AppendLine(String.Format(" and tblinterdepository.nfirmnumber = {0} ", vFirmnumber));
                        strSQL.AppendLine("  and tblinterdepository.cinstructionreferenceno is not null ");
                        strSQL.AppendLine(String.Format("  and tblinterdepository.dexecutiondate >=  TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        strSQL.AppendLine(String.Format(" And tblinterdepository.dexecutiondate <=  TO_DATE('{0}','dd/mm/yyyy')) ", vTodate.ToString("dd/MM/yyyy")));
                        strSQL.AppendLine(String.Format(" and tbltrnhistorynew.dtransactiondate >=  TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        strSQL.AppendLine(String.Format(" And tbltrnhistorynew.dtransactiondate <=  TO_DATE('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));

                        if (!String.IsNullOrWhiteSpace(strClient))
                        {
                            strSQL.AppendLine(String.Format("{0}", strClient));
                        }
                        if (!String.IsNullOrWhiteSpace(vIsincode))
                        {
                            strSQL.AppendLine(String.Format(" and tbltrnhistorynew.cisincode = '{0}' ", vIsincode));
                        }
                    }
                    if (vFiletype == 23 || vFiletype == 0)
                    {
                        if (vFiletype == 0)
                        {
                            strSQL.AppendLine(" union all ");
                        }
                        strSQL.AppendLine("Select to_char(nvl(tbltrnhistorynew.NSERIALNO, 0)) as CSERIALNO,tbltrnhistorynew.CCLIENTBOID,tblclmast.cclientname As CCLIENTNAME, ");
                        strSQL.AppendLine("tbltrnhistorynew.dtransactiondate as DEXECUTIONDATE,tbltrnhistorynew.CISINCODE,tblisin.cisinshortname As CCOMPANYNAME, ");
                        strSQL.AppendLine("NQUANTITY,dpcdsl.fn_marketclrate(tbltrnhistorynew.nfirmnumber,to_date(tbltrnhistorynew.dtransactiondate,'dd/mm/yyyy'),tbltrnhistorynew.cisincode, ");
                        strSQL.AppendLine(" tbltrnhistorynew.nexchangeid) * NQUANTITY AS NVALUE, ");
                        strSQL.AppendLine(" ' ' as CMAKER, ");
                        strSQL.AppendLine(" ' ' as CCHECKER, ");
                        strSQL.AppendLine(" ' ' as CRECHECKER, ");
                        strSQL.AppendLine(" ' ' as CSTATUS, ");
                        strSQL.AppendLine(" 'NCC-CDSL' AS CFILETYPE ");
                        strSQL.AppendLine(" From tbltrnhistorynew, tblclmast, tblisin ");
                        strSQL.AppendLine(String.Format("  Where tbltrnhistorynew.NFIRMNUMBER = {0} ", vFirmnumber));
                        strSQL.AppendLine(" And tbltrnhistorynew.cisincode = tblisin.cisincode ");
                        strSQL.AppendLine(" And tbltrnhistorynew.nfirmnumber = tblclmast.nfirmnumber ");
                        strSQL.AppendLine(" And tbltrnhistorynew.cclientboid = tblclmast.cclientboid ");
                        strSQL.AppendLine(" And dpcdsl.fn_marketclrate(tbltrnhistorynew.nfirmnumber, ");
                        strSQL.AppendLine(String.Format("  to_date(tbltrnhistorynew.dtransactiondate,'dd/mm/yyyy'),tbltrnhistorynew.cisincode,tbltrnhistorynew.nexchangeid) * NQUANTITY > {0} ", vHighValue));
                        strSQL.AppendLine(" and (tbltrnhistorynew.nFeescode = 19) ");
                        strSQL.AppendLine(String.Format("  and tbltrnhistorynew.dtransactiondate >= TO_DATE('{0}', 'dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        strSQL.AppendLine(String.Format("  And tbltrnhistorynew.dtransactiondate <= TO_DATE('{0}', 'dd/mm/yyyy')  ", vTodate.ToString("dd/MM/yyyy")));

                        if (!String.IsNullOrWhiteSpace(strClient))
                        {
                            strSQL.AppendLine(String.Format("{0}", strClient));
                        }
                        if (!String.IsNullOrWhiteSpace(vIsincode))
                        {
                            strSQL.AppendLine(String.Format(" and tbltrnhistorynew.cisincode = '{0}' ", vIsincode));
                        }
                    }
                    if (strSQL != null)
                    {
                        strSQL.AppendLine(" Order By DEXECUTIONDATE, CCLIENTBOID, CISINCODE ");
                    }
                }

                lcErrorMessage = "OK";
                if (lbReturnError == true)
                {
                    lcErrorMessage = "OK" + Environment.NewLine + "Query : " + strSQL.ToString();
                }
                return ExecuteDataTable(strSQL.ToString());

            }
            catch (Exception ex)
            {
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                if (lbReturnError == true)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + strSQL.ToString();
                }
                throw;
            }
        }
    }
}
