using System;
using System.Data;
using System.Linq;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace TelraVio
{
    public partial class MISReports :ValidateConnection
    {
        public DataTable GetDataForImportExport(long lnFirmnumber, DateTime vFromdate, DateTime vTodate, string lcImpExpCond
                                   , int lnSuccessflag,string coption,ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder lcquery = null;
            string lcdirectory = string.Empty;
            string lcerrmessage = string.Empty;
            try
            {

                lcquery = new StringBuilder();

                if (coption != "NOT")
                {
                    lcquery.AppendLine("select coption as coption,cfilecode, decode(CFILETYPE, 'I', 'Import', 'Export') as ctype, CFILENAME, CUSERNAME, nvl(DFILEDATEFROM, DFILEDATE) as dFileFrom, ");
                    lcquery.AppendLine("DFILEDATE, CIMPEXPDATE as dIMPEXPDATE, to_char(CIMPEXPDATE,'DAY') as cday, CIMPEXPTIME, NNOOFRECORDS, decode(CIMPEXPSTATUS, 'S', 'Sucessful', 'W', 'Warning', 'Fail') as cstatus ");
                    lcquery.AppendLine("from tblimpexp ");
                    lcquery.AppendFormat(" where nfirmnumber = {0} ", lnFirmnumber);
                    if (!string.IsNullOrWhiteSpace(lcImpExpCond))
                    {
                        lcquery.AppendFormat(" {0} ", lcImpExpCond);
                    }

                    if (lnSuccessflag == 1)//Success
                    {

                        lcquery.AppendLine(" and cimpexpstatus = 'S' ");
                    }

                    if (lnSuccessflag == 2)//Failure
                    {
                        lcquery.AppendLine(" and cimpexpstatus <> 'S' ");
                    }

                    lcquery.AppendFormat(" and (cimpexpdate >= to_date('{0}','dd/mm/yyyy') and cimpexpdate <=to_date('{1}','dd/mm/yyyy') ) ", vFromdate.ToString("dd/MM/yyyy"),
                        vTodate.ToString("dd/MM/yyyy"));

                    lcquery.AppendLine("order by coption, CIMPEXPSTATUS, cimpexpdate ");
                }
                else
                {
                    lcquery.AppendLine(" with tempdaterange as  ");
                    lcquery.AppendFormat(" (SELECT  x.dateval   ");
                    lcquery.AppendFormat("     FROM  (          ");
                    lcquery.AppendFormat("           SELECT  (TRUNC(TO_DATE('{0}', 'YYYYMMDD')) - ROWNUM)  dateval ", vTodate.ToString("yyyyMMdd"));
                    lcquery.AppendFormat("           FROM  dual CONNECT BY ROWNUM  < (TRUNC(TO_DATE('{0}', 'YYYYMMDD'))-TRUNC(TO_DATE('{1}', 'YYYYMMDD'))) ", vTodate.ToString("yyyyMMdd"), vFromdate.ToString("yyyyMMdd"));
                    lcquery.AppendFormat("         ) x                                                          ");
                    lcquery.AppendFormat("   union all                                                          ");
                    lcquery.AppendFormat("   select TRUNC(TO_DATE('{0}', 'YYYYMMDD')) as dateval from dual ", vFromdate.ToString("yyyyMMdd"));
                    lcquery.AppendFormat("    union all                                                         ");
                    lcquery.AppendFormat("   select TRUNC(TO_DATE('{0}', 'YYYYMMDD')) as dateval from dual ", vTodate.ToString("yyyyMMdd"));
                    lcquery.AppendFormat("    order by 1                                                        ");
                    lcquery.AppendFormat("         ),                                                           ");

                    lcquery.AppendFormat(" tblmain as (                                                         ");
                    lcquery.AppendFormat("        select distinct coption as coption, cfilecode as cfilecode,decode(cFILETYPE, 'I', 'Import', 'Export') as ctype, ");
                    lcquery.AppendFormat("        cfiletype               ");
                    lcquery.AppendFormat("        from tblimpexp          ");
                    lcquery.AppendFormat("        where nfirmnumber = {0} ", lnFirmnumber);

                    if (!string.IsNullOrWhiteSpace(lcImpExpCond))
                    {
                        lcquery.AppendFormat(" {0} ", lcImpExpCond);
                    }

                    lcquery.AppendFormat(" and (cimpexpdate >= to_date('{0}','dd/mm/yyyy') and cimpexpdate <=to_date('{1}','dd/mm/yyyy') ) ", vFromdate.ToString("dd/MM/yyyy"),
                        vTodate.ToString("dd/MM/yyyy"));

                    lcquery.AppendFormat("                 order by coption, ctype )                                               ");

                    lcquery.AppendFormat("    select tblmain.coption,tblmain.cfilecode, tblmain.ctype, ' ' as cfilename,           ");
                    lcquery.AppendFormat("        ' ' as cusername, null as dfilefrom, null as dfiledate, tempdaterange.dateval as dimpexpdate, to_char(tempdaterange.dateval,'DAY') as cday, ");
                    lcquery.AppendFormat("        null as cimpexptime, 0 as nnoofrecords,                    ");
                    lcquery.AppendFormat("        'Not Imported' as cstatus                                  ");
                    lcquery.AppendFormat("   from tempdaterange,tblmain                                      ");
                    lcquery.AppendFormat("  where                                                            ");
                    lcquery.AppendFormat("   not exists (select 'x' from tblimpexp where                     ");
                    lcquery.AppendFormat("      trunc(tblimpexp.cimpexpdate) =tempdaterange.dateval          ");
                    lcquery.AppendFormat("    and  nfirmnumber = {0} ", lnFirmnumber);
                    lcquery.AppendFormat("    and tblmain.coption=tblimpexp.coption                          ");
                    lcquery.AppendFormat("    and tblmain.cfilecode=tblimpexp.cfilecode                      ");
                    lcquery.AppendFormat("    and substr(tblmain.ctype,1,1)=substr(tblimpexp.cfiletype,1,1)  ");
                    lcquery.AppendFormat("    and cimpexpdate   between   TRUNC(TO_DATE('{0}', 'YYYYMMDD')) and   ", vFromdate.ToString("yyyyMMdd"));
                    lcquery.AppendFormat("         TRUNC(TO_DATE('{0}', 'YYYYMMDD'))) " , vTodate.ToString("yyyyMMdd"));
                    lcquery.AppendFormat(" order by  ctype,coption,cfilecode, dimpexpdate  ");

                }
                lcErrorMessage = "OK";

                if (lbReturnError)
                {
                    lcErrorMessage = "OK" + Environment.NewLine + "Query : " + lcquery.ToString();
                }



                return ExecuteDataTable(lcquery.ToString());
            }
            catch (Exception ex)
            {
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();

                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + lcquery.ToString();
                }



                throw;
            }

        }

        public DataTable GetDataForSummaryMakerchecker(long vFirmnumber, DateTime vFromdate, DateTime vTodate,
                            ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder lcquery = null;
            string lcdirectory = string.Empty;
            string lcerrmessage = string.Empty;
            try
            {
                lcquery = new StringBuilder();

                lcquery.AppendLine("  with instructions as ");
                lcquery.AppendLine(" (select distinct tblonmarket.nfirmnumber, tblonmarket.ddateofissue  ");
                lcquery.AppendLine("    from tblonmarket ");
                lcquery.AppendLine(String.Format(" where tblonmarket.nfirmnumber = {0} ", vFirmnumber));
                lcquery.AppendLine("     and tblonmarket.nfiletype = 3 ");
                lcquery.AppendLine(string.Format(" and tblonmarket.ddateofissue >= to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                lcquery.AppendLine(string.Format(" and tblonmarket.ddateofissue <= to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                lcquery.AppendLine("  union ");
                lcquery.AppendLine("  select distinct tbloffmarket.nfirmnumber, tbloffmarket.ddateofissue ");
                lcquery.AppendLine("    from tbloffmarket ");
                lcquery.AppendLine(String.Format(" where tbloffmarket.nfirmnumber = {0} ", vFirmnumber));
                lcquery.AppendLine("     and tbloffmarket.nfiletype = 5 ");
                lcquery.AppendLine(string.Format(" and tbloffmarket.ddateofissue >= to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                lcquery.AppendLine(string.Format(" and tbloffmarket.ddateofissue <= to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                lcquery.AppendLine("  union ");
                lcquery.AppendLine("  select distinct tblinterdepository.nfirmnumber, ");
                lcquery.AppendLine("                  tblinterdepository.ddateofissue ");
                lcquery.AppendLine("    from tblinterdepository ");
                lcquery.AppendLine(string.Format(" where tblinterdepository.nfirmnumber =  {0} ", vFirmnumber));
                lcquery.AppendLine("     and tblinterdepository.nfiletype = 4 ");
                lcquery.AppendLine(string.Format(" and tblinterdepository.ddateofissue  >= to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                lcquery.AppendLine(string.Format(" and tblinterdepository.ddateofissue <= to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                lcquery.AppendLine("  union ");
                lcquery.AppendLine("  select distinct tblonmarket.nfirmnumber, tblonmarket.ddateofissue ");
                lcquery.AppendLine("    from tblonmarket ");
                lcquery.AppendLine(string.Format(" where tblonmarket.nfirmnumber =  {0} ", vFirmnumber));
                lcquery.AppendLine("     and tblonmarket.nfiletype = 10 ");
                lcquery.AppendLine(string.Format(" and tblonmarket.ddateofissue  >= to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                lcquery.AppendLine(string.Format(" and tblonmarket.ddateofissue <= to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                lcquery.AppendLine("   order by 1), ");
                lcquery.AppendLine("instonmkt as ");
                lcquery.AppendLine(" (select tblonmarket.nfirmnumber,'OnMrk' as coption, ");
                lcquery.AppendLine("         tblonmarket.ddateofissue, ");
                lcquery.AppendLine("         count(*) as ncont, ");
                lcquery.AppendLine("         sum(tblonmarket.nquantity) as nquantity, ");
                lcquery.AppendLine("         min(tblonmarket.nSerialno) as nmin, ");
                lcquery.AppendLine("         max(tblonmarket.nSerialno) as nmax ");
                lcquery.AppendLine("    from tblonmarket ");
                lcquery.AppendLine(string.Format(" where nfirmnumber =  {0} ", vFirmnumber));
                lcquery.AppendLine(string.Format(" and tblonmarket.ddateofissue  >= to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                lcquery.AppendLine(string.Format(" and tblonmarket.ddateofissue <= to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                lcquery.AppendLine("     and tblonmarket.nfiletype = 3 ");
                lcquery.AppendLine("   group by tblonmarket.nfirmnumber, tblonmarket.ddateofissue), ");
                lcquery.AppendLine("instoffmkt as ");
                lcquery.AppendLine(" (select tbloffmarket.nfirmnumber, 'OffMrk' as coption,");
                lcquery.AppendLine("         tbloffmarket.ddateofissue, ");
                lcquery.AppendLine("         count(*) as ncont, ");
                lcquery.AppendLine("         sum(tbloffmarket.nquantity) as nquantity, ");
                lcquery.AppendLine("         min(tbloffmarket.nSerialno) as nmin, ");
                lcquery.AppendLine("         max(tbloffmarket.nSerialno) as nmax ");
                lcquery.AppendLine("    from tbloffmarket ");
                lcquery.AppendLine(string.Format(" where nfirmnumber =  {0} ", vFirmnumber));
                lcquery.AppendLine(string.Format(" and tbloffmarket.ddateofissue  >= to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                lcquery.AppendLine(string.Format(" and tbloffmarket.ddateofissue <= to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                lcquery.AppendLine("   group by tbloffmarket.nfirmnumber, tbloffmarket.ddateofissue), ");
                lcquery.AppendLine("instinterdepo as ");
                lcquery.AppendLine(" (select tblinterdepository.nfirmnumber,'Interdepository' as coption, ");
                lcquery.AppendLine("         tblinterdepository.ddateofissue, ");
                lcquery.AppendLine("         count(*) as ncont, ");
                lcquery.AppendLine("         sum(tblinterdepository.nquantity) as nquantity, ");
                lcquery.AppendLine("         min(tblinterdepository.nSerialno) as nmin, ");
                lcquery.AppendLine("         max(tblinterdepository.nSerialno) as nmax ");
                lcquery.AppendLine("    from tblinterdepository ");
                lcquery.AppendLine(string.Format(" where nfirmnumber =  {0} ", vFirmnumber));
                lcquery.AppendLine(string.Format(" and tblinterdepository.ddateofissue  >= to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                lcquery.AppendLine(string.Format(" and tblinterdepository.ddateofissue <= to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                lcquery.AppendLine("   group by tblinterdepository.nfirmnumber, tblinterdepository.ddateofissue), ");
                lcquery.AppendLine("instepay as ");
                lcquery.AppendLine(" (select tblonmarket.nfirmnumber,'ErPayIn' as coption, ");
                lcquery.AppendLine("         tblonmarket.ddateofissue, ");
                lcquery.AppendLine("         count(*) as ncont, ");
                lcquery.AppendLine("         sum(tblonmarket.nquantity) as nquantity, ");
                lcquery.AppendLine("         min(tblonmarket.nSerialno) as nmin, ");
                lcquery.AppendLine("         max(tblonmarket.nSerialno) as nmax ");
                lcquery.AppendLine("    from tblonmarket ");
                lcquery.AppendLine(string.Format(" where nfirmnumber =  {0} ", vFirmnumber));
                lcquery.AppendLine(string.Format(" and tblonmarket.ddateofissue  >= to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                lcquery.AppendLine(string.Format(" and tblonmarket.ddateofissue <= to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                lcquery.AppendLine("     and tblonmarket.nfiletype = 10 ");
                lcquery.AppendLine("   group by tblonmarket.nfirmnumber, tblonmarket.ddateofissue) ");
                lcquery.AppendLine("select instructions.ddateofissue,instonmkt.coption as conoption, ");
                lcquery.AppendLine("       instonmkt.ncont as nonmrkcont, ");
                lcquery.AppendLine("       instonmkt.nquantity as nonmrkqty, ");
                lcquery.AppendLine("       instonmkt.nmin as nonmrkmin, ");
                lcquery.AppendLine("       instonmkt.nmax as nonmrkmax, ");
                lcquery.AppendLine("       instoffmkt.coption as coffoption,instoffmkt.ncont as noffmrkcont, ");
                lcquery.AppendLine("       instoffmkt.nquantity as noffmrkqty, ");
                lcquery.AppendLine("       instoffmkt.nmin as noffmrkmin, ");
                lcquery.AppendLine("       instoffmkt.nmax as noffmrkmax, ");
                lcquery.AppendLine("       instinterdepo.coption as cintoption,instinterdepo.ncont as ninterdepocont, ");
                lcquery.AppendLine("       instinterdepo.nquantity as ninterdepoqty, ");
                lcquery.AppendLine("       instinterdepo.nmin as ninterdepomin, ");
                lcquery.AppendLine("       instinterdepo.nmax as ninterdepomax, ");
                lcquery.AppendLine("       instepay.coption as cerpayoption,instepay.ncont as nearlypaycont, ");
                lcquery.AppendLine("       instepay.nquantity as nearypayqty, ");
                lcquery.AppendLine("       instepay.nmin as nearlypaymin, ");
                lcquery.AppendLine("       instepay.nmax as nearlypaymax ");
                lcquery.AppendLine("  from instructions, instonmkt, instoffmkt, instinterdepo, instepay ");
                lcquery.AppendLine(" where instructions.nfirmnumber = instonmkt.nfirmnumber(+) ");
                lcquery.AppendLine("   and instructions.ddateofissue = instonmkt.ddateofissue(+) ");
                lcquery.AppendLine("   and instructions.nfirmnumber = instoffmkt.nfirmnumber(+)   ");
                lcquery.AppendLine("   and instructions.ddateofissue = instoffmkt.ddateofissue(+) ");
                lcquery.AppendLine("   and instructions.nfirmnumber = instinterdepo.nfirmnumber(+) ");
                lcquery.AppendLine("   and instructions.ddateofissue = instinterdepo.ddateofissue(+) ");
                lcquery.AppendLine("   and instructions.nfirmnumber = instepay.nfirmnumber(+) ");
                lcquery.AppendLine("   and instructions.ddateofissue = instepay.ddateofissue(+) ");
                lcquery.AppendLine(" order by instructions.nfirmnumber, instructions.ddateofissue ");
                lcErrorMessage = "OK";


                return ExecuteDataTable(lcquery.ToString());
            }
            catch (Exception ex)
            {
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();

                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + lcquery.ToString();
                }



                throw;
            }

        }

    }
}
