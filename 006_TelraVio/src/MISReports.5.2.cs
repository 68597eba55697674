using System;
using System.Data;
using System.Linq;
using System.Text;
using TelraVio;

namespace TelraVio
{
    public partial class MISReports : ValidateConnection 
    {
        /// <summary>
        /// Returns client transfers for one firm that appear in tbltrnhistorynew within the date
        /// range but have no matching instruction record. nModeOption picks the channel: 0 means
        /// all channels, and 1 to 5 mean on market, off market, interdepository, early pay-in and
        /// clearing house. cTranoption "S" gives sales, "P" gives purchases and "B" gives both.
        /// Each selected block is joined with " Union all ", so every block must keep the same
        /// column list in the same order and with the same types. lcErrorMessage is set to "OK" on
        /// success, or to an error text before the exception is rethrown.
        /// </summary>
        public DataTable GetDirectCDSLData(long lnFirmnumber, DateTime ldFromdate, DateTime ldTodate, Int32 nModeOption
           , string cTranoption, Int32 nSortorder, ref String lcErrorMessage, bool lbReturnError = false)
        {
            // Declared outside the try so the catch can append the query text built so far to the
            // error message.
            System.Text.StringBuilder loSql = null;
            try
            {
                loSql = new System.Text.StringBuilder();

                // The sales blocks come first. Each of them adds a leading " Union all " only when
                // nModeOption is 0, because in single-channel mode a sales block is the first text
                // in the builder.
                if (nModeOption == 0 || nModeOption == 1)
                {
                    if (cTranoption == "S" || cTranoption == "B")
                    {
                        // The tbldirect subquery takes the transaction numbers with fee code 9 and
                        // uses MINUS to remove every number already present as an on-market
                        // instruction reference of file type 3. The outer join to tbltrnhistorynew
                        // then brings back the full rows for the numbers that remain. MINUS also
                        // removes duplicate numbers. If a transaction number occurs in several
                        // history rows with the same fee code, each of those rows is still
                        // returned.
                        loSql.AppendLine
                       (
                           " Select tbltrnhistorynew.NFIRMNUMBER, "
                       + " tbltrnhistorynew.NCDSLTRANSACTIONNO,   "
                       + " tbltrnhistorynew.DTRANSACTIONDATE,     "
                       + " tbltrnhistorynew.NFEESCODE,            "
                       + " tbltrnhistorynew.CISINCODE,            "
                       + " TBLISIN.CISINSHORTNAME,                "
                       + " tbltrnhistorynew.CCLIENTBOID,          "
                       + " TBLCLMAST.CCLIENTNAME,                 "
                       + " tbltrnhistorynew.CCOUNTERDP,           "
                       + " tbltrnhistorynew.CCOUNTERBENID,        "
                       + " tbltrnhistorynew.NQUANTITY,            "
                       + " NVL(tbltrnhistorynew.NCDSLRATEAPPLICABLE, 0) As NCDSLRATEAPPLICABLE,  "
                       + " '1' as  cflag,               "
                       + " '1On Market' as csubflag,   "
                       + " decode(sign(nvl(tbltrnhistorynew.nserialno, 0)),-1,'Closure',"
                       + "tbltrnhistorynew.cslipno||to_char(nvl(tbltrnhistorynew.nserialno, 0))) as cserialno,  "
                       + "tbltrnhistorynew.CSETTLENO as CSETTLENO     "
                       + " From tbltrnhistorynew, TBLCLMAST,  TBLISIN,  "
                       + " ((select tbltrnhistorynew.ncdsltransactionno as cINSTRUCTIONREFERENCENO  "
                       + "  from tbltrnhistorynew tbltrnhistorynew   "
                       + " where tbltrnhistorynew.nfirmnumber = " + lnFirmnumber + " "
                       + " and tbltrnhistorynew.dtransactiondate >=  to_date('" + ldFromdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') "
                       + " and tbltrnhistorynew.dtransactiondate <=  to_date('" + ldTodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') "
                       + "   and (nfeescode = 9)  "
                       + "   minus((select to_number(CINSTRUCTIONREFERENCENO) as cINSTRUCTIONREFERENCENO  "
                       + "    from tblonmarket  "
                       + "   where tblonmarket.nfirmnumber = " + lnFirmnumber + " "
                       + "  and tblonmarket.dexecutiondate >=  to_date('" + ldFromdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') "
                       + "  and tblonmarket.dexecutiondate <=  to_date('" + ldTodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') "
                       + "    and tblonmarket.CINSTRUCTIONREFERENCENO is not null  "
                       + "    and nfiletype = 3)))) tbldirect   "
                       + " where (tbltrnhistorynew.NFIRMNUMBER = TBLCLMAST.NFIRMNUMBER   "
                       + " And tbltrnhistorynew.CCLIENTBOID = TBLCLMAST.CCLIENTBOID     "
                       + " And tbltrnhistorynew.CISINCODE = TBLISIN.CISINCODE           "
                       + " And tbltrnhistorynew.DTRANSACTIONDATE >= to_date('" + ldFromdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') "
                       + " And tbltrnhistorynew.DTRANSACTIONDATE <= to_date('" + ldTodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') "
                       + " And tbltrnhistorynew.nfirmnumber = " + lnFirmnumber + " "
                       + " And tbltrnhistorynew.ncdsltransactionno = tbldirect.cINSTRUCTIONREFERENCENO   "
                       + " And (nfeescode = 9))  "
                       );
                    }
                }

                // The off-market sales block uses fee codes 11 and 13, plus fee code 0 rows with
                // transaction type 17 or 18 that are debits ('D'). The same condition is repeated
                // in both the inner and outer queries, so the two copies must be changed together.
                if (nModeOption == 0 || nModeOption == 2)
                {
                    if (cTranoption == "S" || cTranoption == "B")
                    {
                        if (nModeOption == 0)
                        {
                            loSql.AppendLine(" Union all ");
                        }

                        // Only tbloffmarket is subtracted here, and it is not filtered by file
                        // type.
                        loSql.AppendLine
                       (
                           " Select tbltrnhistorynew.NFIRMNUMBER,   "
                       + " tbltrnhistorynew.NCDSLTRANSACTIONNO,   "
                       + " tbltrnhistorynew.DTRANSACTIONDATE,     "
                       + " tbltrnhistorynew.NFEESCODE,            "
                       + " tbltrnhistorynew.CISINCODE,            "
                       + " TBLISIN.CISINSHORTNAME,                "
                       + " tbltrnhistorynew.CCLIENTBOID,          "
                       + " TBLCLMAST.CCLIENTNAME,                 "
                       + " tbltrnhistorynew.CCOUNTERDP,           "
                       + " tbltrnhistorynew.CCOUNTERBENID,        "
                       + " tbltrnhistorynew.NQUANTITY,            "
                       + " NVL(tbltrnhistorynew.NCDSLRATEAPPLICABLE, 0) As NCDSLRATEAPPLICABLE,  "
                       + " '1' as cflag,   "
                       + " '2Off Market' as csubflag,  "
                       + " decode(sign(nvl(tbltrnhistorynew.nserialno, 0)),-1,'Closure',tbltrnhistorynew.cslipno||to_char(nvl(tbltrnhistorynew.nserialno, 0))) as cserialno,  "
                       + " tbltrnhistorynew.CSETTLENO as CSETTLENO     "
                       + "   From tbltrnhistorynew,TBLCLMAST, TBLISIN, "
                       + "        ((select tbltrnhistorynew.ncdsltransactionno as cINSTRUCTIONREFERENCENO  "
                       + "            from tbltrnhistorynew tbltrnhistorynew  "
                       + " where tbltrnhistorynew.nfirmnumber = " + lnFirmnumber + " "
                       + " and tbltrnhistorynew.dtransactiondate >=  to_date('" + ldFromdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') "
                       + " and tbltrnhistorynew.dtransactiondate <=   to_date('" + ldTodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') "
                       + " and ((NFEESCODE = 11 Or NFEESCODE = 13) or  (NFEESCODE = 0 and ntransactiontype in (17, 18) and  "
                       + "   cdrcr = 'D'))  "
                       + " minus((select to_number(CINSTRUCTIONREFERENCENO) as cINSTRUCTIONREFERENCENO  "
                       + "  from tbloffmarket  "
                       + " where tbloffmarket.nfirmnumber = " + lnFirmnumber + " "
                       + " and tbloffmarket.dexecutiondate >= to_date('" + ldFromdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') "
                       + " and tbloffmarket.dexecutiondate <=  to_date('" + ldTodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') "
                       + " and tbloffmarket.CINSTRUCTIONREFERENCENO is not null)))) tbldirect  "
                       + " where (tbltrnhistorynew.NFIRMNUMBER = TBLCLMAST.NFIRMNUMBER         "
                       + " and tbltrnhistorynew.CCLIENTBOID = TBLCLMAST.CCLIENTBOID            "
                       + " and tbltrnhistorynew.CISINCODE = TBLISIN.CISINCODE                  "
                       + "  and tbltrnhistorynew.DTRANSACTIONDATE >=  to_date('" + ldFromdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') "
                       + "  and tbltrnhistorynew.DTRANSACTIONDATE <=  to_date('" + ldTodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') "
                       + "  and tbltrnhistorynew.nfirmnumber = " + lnFirmnumber + " "
                       + " and tbltrnhistorynew.ncdsltransactionno = tbldirect.cINSTRUCTIONREFERENCENO   "
                       + " and ((NFEESCODE = 11 Or NFEESCODE = 13) or (NFEESCODE = 0 and ntransactiontype in (17, 18) and cdrcr = 'D')))  "
                       );
                    }
                }

                // The interdepository sales block uses fee code 17 and is checked only against
                // tblinterdepository.
                if (nModeOption == 0 || nModeOption == 3)
                {
                    if (cTranoption == "S" || cTranoption == "B")
                    {
                        if (nModeOption == 0)
                        {
                            loSql.AppendLine(" Union all ");
                        }

                        loSql.AppendLine
                       (
                           " Select tbltrnhistorynew.NFIRMNUMBER,  "
                       + " tbltrnhistorynew.NCDSLTRANSACTIONNO,  "
                       + " tbltrnhistorynew.DTRANSACTIONDATE,    "
                       + " tbltrnhistorynew.NFEESCODE,           "
                       + " tbltrnhistorynew.CISINCODE,           "
                       + " TBLISIN.CISINSHORTNAME,               "
                       + " tbltrnhistorynew.CCLIENTBOID,         "
                       + " TBLCLMAST.CCLIENTNAME,                "
                       + " tbltrnhistorynew.CCOUNTERDP,          "
                       + " tbltrnhistorynew.CCOUNTERBENID,       "
                       + " tbltrnhistorynew.NQUANTITY,           "
                       + " NVL(tbltrnhistorynew.NCDSLRATEAPPLICABLE, 0) As NCDSLRATEAPPLICABLE,  "
                       + " '1' as cflag,  "
                       + " '3Interdepository' as csubflag,  "
                       + " decode(sign(nvl(tbltrnhistorynew.nserialno, 0)), -1, 'Closure',tbltrnhistorynew.cslipno||to_char(nvl(tbltrnhistorynew.nserialno, 0))) as cserialno,  "
                       + " tbltrnhistorynew.CSETTLENO as CSETTLENO     "
                       + " From tbltrnhistorynew,TBLCLMAST, TBLISIN,  "
                       + "((select tbltrnhistorynew.ncdsltransactionno as cINSTRUCTIONREFERENCENO  "
                       + "    from tbltrnhistorynew tbltrnhistorynew  "
                       + " where tbltrnhistorynew.nfirmnumber = " + lnFirmnumber + " "
                       + "   and tbltrnhistorynew.dtransactiondate >=   to_date('" + ldFromdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') "
                       + "   and tbltrnhistorynew.dtransactiondate <=  to_date('" + ldTodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') "
                       + " and (NFEESCODE = 17)  "
                       + "  minus((select to_number(CINSTRUCTIONREFERENCENO) as cINSTRUCTIONREFERENCENO  "
                       + " from tblinterdepository  "
                       + " where tblinterdepository.nfirmnumber = " + lnFirmnumber + " "
                       + " and tblInterdepository.dexecutiondate >=   to_date('" + ldFromdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') "
                       + " and tblInterdepository.dexecutiondate <=   to_date('" + ldTodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') "
                       + " and tblinterdepository.CINSTRUCTIONREFERENCENO is not null)))) tbldirect  "
                       + " where (tbltrnhistorynew.NFIRMNUMBER = TBLCLMAST.NFIRMNUMBER   "
                       + " And tbltrnhistorynew.CCLIENTBOID = TBLCLMAST.CCLIENTBOID      "
                       + " And tbltrnhistorynew.CISINCODE = TBLISIN.CISINCODE            "
                       + " And tbltrnhistorynew.DTRANSACTIONDATE >=  to_date('" + ldFromdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') "
                       + " And tbltrnhistorynew.DTRANSACTIONDATE <=   to_date('" + ldTodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') "
                       + " And tbltrnhistorynew.nfirmnumber = " + lnFirmnumber + " "
                       + " And tbltrnhistorynew.ncdsltransactionno = tbldirect.cINSTRUCTIONREFERENCENO   "
                       + " And (NFEESCODE = 17))  "

                       );
                    }
                }

                // The early pay-in sales block uses fee code 23 and is checked against on-market
                // references of file type 10, not file type 3.
                if (nModeOption == 0 || nModeOption == 4)
                {
                    if (cTranoption == "S" || cTranoption == "B")
                    {
                        if (nModeOption == 0)
                        {
                            loSql.AppendLine(" Union all ");
                        }

                        loSql.AppendLine
                       (
                           " Select tbltrnhistorynew.NFIRMNUMBER, "
                       + " tbltrnhistorynew.NCDSLTRANSACTIONNO, "
                       + " tbltrnhistorynew.DTRANSACTIONDATE,   "
                       + " tbltrnhistorynew.NFEESCODE,          "
                       + " tbltrnhistorynew.CISINCODE,          "
                       + " TBLISIN.CISINSHORTNAME,              "
                       + " tbltrnhistorynew.CCLIENTBOID,        "
                       + " TBLCLMAST.CCLIENTNAME,               "
                       + " tbltrnhistorynew.CCOUNTERDP,         "
                       + " tbltrnhistorynew.CCOUNTERBENID,      "
                       + " tbltrnhistorynew.NQUANTITY,          "
                       + " NVL(tbltrnhistorynew.NCDSLRATEAPPLICABLE, 0) As NCDSLRATEAPPLICABLE, "
                       + " '1' as cflag, "
                       + " '4Early Pay-In' as csubflag, "
                       + " decode(sign(nvl(tbltrnhistorynew.nserialno, 0)), -1,'Closure', tbltrnhistorynew.cslipno||to_char(nvl(tbltrnhistorynew.nserialno, 0))) as  cserialno, "
                       + " tbltrnhistorynew.CSETTLENO as CSETTLENO "
                       + "  From tbltrnhistorynew, TBLCLMAST, TBLISIN, "
                       + " ((select tbltrnhistorynew.ncdsltransactionno as cINSTRUCTIONREFERENCENO "
                       + " from tbltrnhistorynew tbltrnhistorynew "
                       + "  where tbltrnhistorynew.nfirmnumber = " + lnFirmnumber + " "
                       + "  and tbltrnhistorynew.dtransactiondate >= to_date('" + ldFromdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') "
                       + "  and tbltrnhistorynew.dtransactiondate <= to_date('" + ldTodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') "
                       + "    and (NFEESCODE = 23) "
                       + "   minus((select to_number(CINSTRUCTIONREFERENCENO) as cINSTRUCTIONREFERENCENO  "
                       + "   from tblonmarket "
                       + " where tblonmarket.nfirmnumber = " + lnFirmnumber + " "
                       + " and tblonmarket.dexecutiondate >= to_date('" + ldFromdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') "
                       + " and tblonmarket.dexecutiondate <= to_date('" + ldTodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') "
                       + "   and tblonmarket.CINSTRUCTIONREFERENCENO is not null "
                       + "   and tblonmarket.nfiletype = 10)))) tbldirect "
                       + " where (tbltrnhistorynew.NFIRMNUMBER = TBLCLMAST.NFIRMNUMBER  "
                       + " And tbltrnhistorynew.CCLIENTBOID = TBLCLMAST.CCLIENTBOID  "
                       + " And tbltrnhistorynew.CISINCODE = TBLISIN.CISINCODE   "
                       + " And tbltrnhistorynew.DTRANSACTIONDATE >=  to_date('" + ldFromdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') "
                       + " And tbltrnhistorynew.DTRANSACTIONDATE <= to_date('" + ldTodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') "
                       + " And tbltrnhistorynew.nfirmnumber = " + lnFirmnumber + " "
                       + " And tbltrnhistorynew.ncdsltransactionno = tbldirect.cINSTRUCTIONREFERENCENO  "
                       + " And (NFEESCODE = 23)) "
                       );
                    }
                }

                if (nModeOption == 0 || nModeOption == 5)
                {
                    if (cTranoption == "S" || cTranoption == "B")
                    {
                        if (nModeOption == 0)
                        {
                            loSql.AppendLine(" Union all ");
                        }

                        // For clearing-house sales (fee code 19), a transaction number is removed
                        // if it appears in any of the three instruction tables. The inner UNION
                        // merges the three reference lists before the MINUS is applied.
                        loSql.AppendLine
                       (
                           " Select tbltrnhistorynew.NFIRMNUMBER,      "
                       + " tbltrnhistorynew.NCDSLTRANSACTIONNO, "
                       + " tbltrnhistorynew.DTRANSACTIONDATE,  "
                       + " tbltrnhistorynew.NFEESCODE,         "
                       + " tbltrnhistorynew.CISINCODE,         "
                       + " TBLISIN.CISINSHORTNAME,             "
                       + " tbltrnhistorynew.CCLIENTBOID,       "
                       + " TBLCLMAST.CCLIENTNAME,              "
                       + " tbltrnhistorynew.CCOUNTERDP,        "
                       + " tbltrnhistorynew.CCOUNTERBENID,     "
                       + " tbltrnhistorynew.NQUANTITY,         "
                       + " NVL(tbltrnhistorynew.NCDSLRATEAPPLICABLE, 0) As NCDSLRATEAPPLICABLE, "
                       + " '1' as cflag, "
                       + " '5NSCCL' as csubflag, "
                       + " decode(sign(nvl(tbltrnhistorynew.nserialno, 0)),-1,'Closure',tbltrnhistorynew.cslipno||to_char(nvl(tbltrnhistorynew.nserialno, 0))) as cserialno, "
                       + " tbltrnhistorynew.CSETTLENO as CSETTLENO "
                       + " From tbltrnhistorynew, TBLCLMAST, TBLISIN, "
                       + " ((select tbltrnhistorynew.ncdsltransactionno as cINSTRUCTIONREFERENCENO "
                       + " from tbltrnhistorynew tbltrnhistorynew "
                       + " where tbltrnhistorynew.nfirmnumber = " + lnFirmnumber + " "
                       + " And tbltrnhistorynew.dtransactiondate >= to_date('" + ldFromdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') "
                       + " and tbltrnhistorynew.dtransactiondate <=  to_date('" + ldTodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') "
                       + "  and (NFEESCODE = 19) "
                       + "  minus((select to_number(CINSTRUCTIONREFERENCENO) as cINSTRUCTIONREFERENCENO "
                       + " from tblonmarket "
                       + " where tblonmarket.nfirmnumber = " + lnFirmnumber + " "
                       + "   and tblonmarket.dexecutiondate >=  to_date('" + ldFromdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') "
                       + "   and tblonmarket.dexecutiondate <=  to_date('" + ldTodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') "
                       + "   and tblonmarket.CINSTRUCTIONREFERENCENO is not null) "
                       + " union (select to_number(CINSTRUCTIONREFERENCENO) as cINSTRUCTIONREFERENCENO "
                       + "  from tbloffmarket "
                       + " where tbloffmarket.nfirmnumber =  " + lnFirmnumber + " "
                       + "   and tbloffmarket.dexecutiondate >= to_date('" + ldFromdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') "
                       + "   and tbloffmarket.dexecutiondate <= to_date('" + ldTodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') "
                       + " and tbloffmarket.CINSTRUCTIONREFERENCENO is not null) "
                       + " union (select to_number(CINSTRUCTIONREFERENCENO) as cINSTRUCTIONREFERENCENO "
                       + " from tblinterdepository "
                       + " where tblinterdepository.nfirmnumber = " + lnFirmnumber + " "
                       + "   and tblInterdepository.dexecutiondate >= to_date('" + ldFromdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') "
                       + "   and tblInterdepository.dexecutiondate <= to_date('" + ldTodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') "
                       + "   and tblinterdepository.CINSTRUCTIONREFERENCENO is not null)))) tbldirect "
                       + " where (tbltrnhistorynew.NFIRMNUMBER = TBLCLMAST.NFIRMNUMBER  "
                       + " And tbltrnhistorynew.CCLIENTBOID = TBLCLMAST.CCLIENTBOID  "
                       + " And tbltrnhistorynew.CISINCODE = TBLISIN.CISINCODE "
                       + "  And tbltrnhistorynew.DTRANSACTIONDATE >= to_date('" + ldFromdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') "
                       + "  And tbltrnhistorynew.DTRANSACTIONDATE <= to_date('" + ldTodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') "
                       + "  And tbltrnhistorynew.nfirmnumber = " + lnFirmnumber + " "
                       + " And tbltrnhistorynew.ncdsltransactionno =  tbldirect.cINSTRUCTIONREFERENCENO  "
                       + " And (NFEESCODE = 19)) "
                       );
                    }
                }

                // The purchase blocks add " Union all " when cTranoption is "B", because the sales
                // blocks have already written text. From the second purchase block on, they also
                // add it when nModeOption is 0, because an earlier purchase block has already
                // written text. The on-market purchase block is always first, so it depends on
                // cTranoption alone.
                if (nModeOption == 0 || nModeOption == 1)
                {
                    // The on-market purchase block uses fee code 6, checked against on-market
                    // references of file type 3.
                    if (cTranoption == "P" || cTranoption == "B")
                    {
                        if (cTranoption == "B")
                        {
                            loSql.AppendLine(" Union all ");
                        }

                        loSql.AppendLine
                       (
                           " Select tbltrnhistorynew.NFIRMNUMBER, "
                       + " tbltrnhistorynew.NCDSLTRANSACTIONNO, "
                       + " tbltrnhistorynew.DTRANSACTIONDATE, "
                       + " tbltrnhistorynew.NFEESCODE,      "
                       + " tbltrnhistorynew.CISINCODE,      "
                       + " TBLISIN.CISINSHORTNAME,          "
                       + " tbltrnhistorynew.CCLIENTBOID,    "
                       + " TBLCLMAST.CCLIENTNAME,           "
                       + " tbltrnhistorynew.CCOUNTERDP,     "
                       + " tbltrnhistorynew.CCOUNTERBENID,  "
                       + " tbltrnhistorynew.NQUANTITY,      "
                       + " NVL(tbltrnhistorynew.NCDSLRATEAPPLICABLE, 0) As NCDSLRATEAPPLICABLE, "
                       + " '2' as cflag, "
                       + " '1On Market' as csubflag, "
                       + " decode(sign(nvl(tbltrnhistorynew.nserialno, 0)),-1,'Closure',tbltrnhistorynew.cslipno||to_char(nvl(tbltrnhistorynew.nserialno, 0))) as cserialno, "
                       + " tbltrnhistorynew.CSETTLENO as CSETTLENO "
                       + " From tbltrnhistorynew, TBLCLMAST,TBLISIN,   "
                       + " ((select tbltrnhistorynew.ncdsltransactionno as cINSTRUCTIONREFERENCENO "
                       + " from tbltrnhistorynew tbltrnhistorynew "
                       + " where tbltrnhistorynew.nfirmnumber = " + lnFirmnumber + " "
                       + "  and tbltrnhistorynew.dtransactiondate >=  to_date('" + ldFromdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') "
                       + "  and tbltrnhistorynew.dtransactiondate <=  to_date('" + ldTodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') "
                       + "  and (nfeescode = 6) "
                       + "  minus((select to_number(CINSTRUCTIONREFERENCENO) as cINSTRUCTIONREFERENCENO "
                       + " from tblonmarket "
                       + " where tblonmarket.nfirmnumber = " + lnFirmnumber + " "
                       + " and tblonmarket.dexecutiondate >=  to_date('" + ldFromdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') "
                       + " and tblonmarket.dexecutiondate <=  to_date('" + ldTodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') "
                       + " and tblonmarket.CINSTRUCTIONREFERENCENO is not null "
                       + " and nfiletype = 3)))) tbldirect "
                       + " where (tbltrnhistorynew.NFIRMNUMBER = TBLCLMAST.NFIRMNUMBER    "
                       + " And tbltrnhistorynew.CCLIENTBOID = TBLCLMAST.CCLIENTBOID "
                       + " And tbltrnhistorynew.CISINCODE = TBLISIN.CISINCODE       "
                       + " And tbltrnhistorynew.DTRANSACTIONDATE >=  to_date('" + ldFromdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') "
                       + " And tbltrnhistorynew.DTRANSACTIONDATE <=  to_date('" + ldTodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') "
                       + " And tbltrnhistorynew.nfirmnumber = " + lnFirmnumber + " "
                       + " And tbltrnhistorynew.ncdsltransactionno = tbldirect.cINSTRUCTIONREFERENCENO "
                       + " And (nfeescode = 6)) "
                       );
                    }
                }
                // The off-market purchase block mirrors the sales block, with fee codes 10 and 12
                // and credit ('C') rows of transaction type 17 or 18 under fee code 0.
                if (nModeOption == 0 || nModeOption == 2)
                {
                    if (cTranoption == "P" || cTranoption == "B")
                    {
                        if (cTranoption == "B" || nModeOption == 0)
                        {
                            loSql.AppendLine(" Union all ");
                        }

                        loSql.AppendLine
                       (
                           " Select tbltrnhistorynew.NFIRMNUMBER,  "
                       + " tbltrnhistorynew.NCDSLTRANSACTIONNO, "
                       + " tbltrnhistorynew.DTRANSACTIONDATE, "
                       + " tbltrnhistorynew.NFEESCODE,       "
                       + " tbltrnhistorynew.CISINCODE,       "
                       + " TBLISIN.CISINSHORTNAME,           "
                       + " tbltrnhistorynew.CCLIENTBOID,     "
                       + " TBLCLMAST.CCLIENTNAME,            "
                       + " tbltrnhistorynew.CCOUNTERDP,      "
                       + " tbltrnhistorynew.CCOUNTERBENID,   "
                       + " tbltrnhistorynew.NQUANTITY,       "
                       + " NVL(tbltrnhistorynew.NCDSLRATEAPPLICABLE, 0) As NCDSLRATEAPPLICABLE, "
                       + " '2' as cflag, "
                       + " '2Off Market' as csubflag, "
                       + " decode(sign(nvl(tbltrnhistorynew.nserialno, 0)),-1,'Closure',tbltrnhistorynew.cslipno||to_char(nvl(tbltrnhistorynew.nserialno, 0))) as cserialno, "
                       + " tbltrnhistorynew.CSETTLENO as CSETTLENO "
                       + " From tbltrnhistorynew, TBLCLMAST, TBLISIN, "
                       + " ((select tbltrnhistorynew.ncdsltransactionno as cINSTRUCTIONREFERENCENO "
                       + "  from tbltrnhistorynew tbltrnhistorynew "
                       + " where tbltrnhistorynew.nfirmnumber = " + lnFirmnumber + " "
                       + "   and tbltrnhistorynew.dtransactiondate >= to_date('" + ldFromdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') "
                       + "   and tbltrnhistorynew.dtransactiondate <= to_date('" + ldTodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') "
                       + "   and ((NFEESCODE = 10 Or NFEESCODE = 12) or  (NFEESCODE = 0 and ntransactiontype in (17, 18) and  cdrcr = 'C')) "
                       + " minus((select to_number(CINSTRUCTIONREFERENCENO) as cINSTRUCTIONREFERENCENO "
                       + "  from tbloffmarket "
                       + " where tbloffmarket.nfirmnumber = " + lnFirmnumber + " "
                       + "   and tbloffmarket.dexecutiondate >=   to_date('" + ldFromdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') "
                       + "   and tbloffmarket.dexecutiondate <=   to_date('" + ldTodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') "
                       + "   and tbloffmarket.CINSTRUCTIONREFERENCENO is not null)))) tbldirect "
                       + " where (tbltrnhistorynew.NFIRMNUMBER = TBLCLMAST.NFIRMNUMBER  "
                       + " And tbltrnhistorynew.CCLIENTBOID = TBLCLMAST.CCLIENTBOID   "
                       + " And tbltrnhistorynew.CISINCODE = TBLISIN.CISINCODE   "
                       + " And tbltrnhistorynew.DTRANSACTIONDATE >= to_date('" + ldFromdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') "
                       + " And tbltrnhistorynew.DTRANSACTIONDATE <= to_date('" + ldTodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') "
                       + " And tbltrnhistorynew.nfirmnumber = " + lnFirmnumber + " "
                       + " And  tbltrnhistorynew.ncdsltransactionno =  tbldirect.cINSTRUCTIONREFERENCENO  "
                       + " And ((NFEESCODE = 10 Or NFEESCODE = 12) or (NFEESCODE = 0 and ntransactiontype in (17, 18) and cdrcr = 'C'))) "
                       );
                    }
                }

                // This block builds the same shape of query piece by piece with AppendFormat.
                // AppendFormat adds no line break, so each fragment must start or end with a
                // space. It also reads braces as format items, so a literal "{" or "}" in any
                // fragment would throw FormatException.
                if (nModeOption == 0 || nModeOption == 3)
                {
                    if (cTranoption == "P" || cTranoption == "B")
                    {
                        if (cTranoption == "B" || nModeOption == 0)
                        {
                            loSql.AppendLine(" Union all ");
                        }

                        loSql.AppendFormat
                       (
                           " Select tbltrnhistorynew.NFIRMNUMBER, "
                       );
                        loSql.AppendFormat
                       (
                           " tbltrnhistorynew.NCDSLTRANSACTIONNO,"
                       );
                        loSql.AppendFormat
                       (
                           " tbltrnhistorynew.DTRANSACTIONDATE,  "
                       );
                        loSql.AppendFormat
                       (
                           " tbltrnhistorynew.NFEESCODE,         "
                       );
                        loSql.AppendFormat
                       (
                           " tbltrnhistorynew.CISINCODE,         "
                       );
                        loSql.AppendFormat
                       (
                           " TBLISIN.CISINSHORTNAME,             "
                       );
                        loSql.AppendFormat
                       (
                           " tbltrnhistorynew.CCLIENTBOID,       "
                       );
                        loSql.AppendFormat
                       (
                           " TBLCLMAST.CCLIENTNAME,              "
                       );
                        loSql.AppendFormat
                       (
                           " tbltrnhistorynew.CCOUNTERDP,        "
                       );
                        loSql.AppendFormat
                       (
                           " tbltrnhistorynew.CCOUNTERBENID,     "
                       );
                        loSql.AppendFormat
                       (
                           " tbltrnhistorynew.NQUANTITY,         "
                       );
                        loSql.AppendFormat
                       (
                           " NVL(tbltrnhistorynew.NCDSLRATEAPPLICABLE, 0) As NCDSLRATEAPPLICABLE, "
                       );
                        loSql.AppendFormat
                       (
                           " '2' as cflag, "
                       );
                        loSql.AppendFormat
                       (
                           " '3Interdepository' as csubflag, "
                       );
                        loSql.AppendFormat
                       (
                           " decode(sign(nvl(tbltrnhistorynew.nserialno, 0)), -1,'Closure',tbltrnhistorynew.cslipno||to_char(nvl(tbltrnhistorynew.nserialno, 0))) as cserialno, "
                       );
                        loSql.AppendFormat
                       (
                           " tbltrnhistorynew.CSETTLENO as CSETTLENO  "
                       );
                        loSql.AppendFormat
                       (
                           "  From tbltrnhistorynew,TBLCLMAST,TBLISIN, "
                       );
                        loSql.AppendFormat
                       (
                           " ((select tbltrnhistorynew.ncdsltransactionno as cINSTRUCTIONREFERENCENO "
                       );
                        loSql.AppendFormat
                       (
                           " from tbltrnhistorynew tbltrnhistorynew "
                       );
                        loSql.AppendFormat
                       (
                           " where tbltrnhistorynew.nfirmnumber =  " + lnFirmnumber + " "
                       );
                        loSql.AppendFormat
                       (
                           " and tbltrnhistorynew.dtransactiondate >=   to_date('" + ldFromdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') "
                       );
                        loSql.AppendFormat
                       (
                           " and tbltrnhistorynew.dtransactiondate <=  to_date('" + ldTodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') "
                       );
                        loSql.AppendFormat
                       (
                           " and (NFEESCODE = 16) "
                       );
                        loSql.AppendFormat
                       (
                           " minus((select to_number(CINSTRUCTIONREFERENCENO) as cINSTRUCTIONREFERENCENO "
                       );
                        loSql.AppendFormat
                       (
                           "  from tblinterdepository " );
                        loSql.AppendFormat
                       (
                           " where tblinterdepository.nfirmnumber =  " + lnFirmnumber + " "
                       );
                        loSql.AppendFormat
                       (
                           "   and tblInterdepository.dexecutiondate >=   to_date('" + ldFromdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') "
                       );
                        loSql.AppendFormat
                       (
                           "   and tblInterdepository.dexecutiondate <=  to_date('" + ldTodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') "
                       );
                        loSql.AppendFormat
                       (
                           "   and tblinterdepository.CINSTRUCTIONREFERENCENO is not null)))) tbldirect "
                       );
                        loSql.AppendFormat
                       (
                           " where (tbltrnhistorynew.NFIRMNUMBER = TBLCLMAST.NFIRMNUMBER   "
                       );
                        loSql.AppendFormat
                       (
                           " And tbltrnhistorynew.CCLIENTBOID = TBLCLMAST.CCLIENTBOID "
                       );
                        loSql.AppendFormat
                       (
                           " And tbltrnhistorynew.CISINCODE = TBLISIN.CISINCODE       "
                       );
                        loSql.AppendFormat
                       (
                           " And tbltrnhistorynew.DTRANSACTIONDATE >=   to_date('" + ldFromdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') "
                       );
                        loSql.AppendFormat
                       (
                           " And tbltrnhistorynew.DTRANSACTIONDATE <= to_date('" + ldTodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') "
                       );
                        loSql.AppendFormat
                       (
                           " And tbltrnhistorynew.nfirmnumber =  " + lnFirmnumber + " "
                       );
                        loSql.AppendFormat
                       (
                           " And tbltrnhistorynew.ncdsltransactionno = tbldirect.cINSTRUCTIONREFERENCENO "
                       );
                        loSql.AppendFormat
                       (
                           " And (NFEESCODE = 16)) "
                       );
                    }
                }

                // Clearing-house purchases (fee code 18) are checked only against tbloffmarket.
                // This differs from the clearing-house sales block, which checks all three tables.
                if (nModeOption == 0 || nModeOption == 5)
                {
                    if (cTranoption == "P" || cTranoption == "B")
                    {
                        if (cTranoption == "B" || nModeOption == 0)
                        {
                            loSql.AppendLine(" Union all ");
                        }

                        loSql.AppendLine
                       (
                           " Select tbltrnhistorynew.NFIRMNUMBER,  "
                       + " tbltrnhistorynew.NCDSLTRANSACTIONNO, "
                       + " tbltrnhistorynew.DTRANSACTIONDATE,   "
                       + " tbltrnhistorynew.NFEESCODE,          "
                       + " tbltrnhistorynew.CISINCODE,          "
                       + " TBLISIN.CISINSHORTNAME,              "
                       + " tbltrnhistorynew.CCLIENTBOID,        "
                       + " TBLCLMAST.CCLIENTNAME,               "
                       + " tbltrnhistorynew.CCOUNTERDP,         "
                       + " tbltrnhistorynew.CCOUNTERBENID,      "
                       + " tbltrnhistorynew.NQUANTITY,          "
                       + " NVL(tbltrnhistorynew.NCDSLRATEAPPLICABLE, 0) As NCDSLRATEAPPLICABLE,  "
                       + " '2' as cflag,  "
                       + " '5NSCCL' as csubflag,  "
                       + " decode(sign(nvl(tbltrnhistorynew.nserialno, 0)),-1,'Closure',tbltrnhistorynew.cslipno||to_char(nvl(tbltrnhistorynew.nserialno, 0))) as cserialno,  "
                       + " tbltrnhistorynew.CSETTLENO as CSETTLENO  "
                       + " From tbltrnhistorynew,   "
                       + " TBLCLMAST,             "
                       + " TBLISIN,               "
                       + " ((select tbltrnhistorynew.ncdsltransactionno as cINSTRUCTIONREFERENCENO  "
                       + "  from tbltrnhistorynew tbltrnhistorynew  "
                       + " where tbltrnhistorynew.nfirmnumber =  " + lnFirmnumber + " "
                       + "   and tbltrnhistorynew.dtransactiondate >=  to_date('" + ldFromdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') "
                       + "   and tbltrnhistorynew.dtransactiondate <= to_date('" + ldTodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') "
                       + "   and (NFEESCODE = 18)  "
                       + " minus((select to_number(CINSTRUCTIONREFERENCENO) as cINSTRUCTIONREFERENCENO  "
                       + "   from tbloffmarket  "
                       + "  where tbloffmarket.nfirmnumber =  " + lnFirmnumber + " "
                       + "    and tbloffmarket.dexecutiondate >=  to_date('" + ldFromdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') "
                       + "    and tbloffmarket.dexecutiondate <= to_date('" + ldTodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') "
                       + "    and tbloffmarket.CINSTRUCTIONREFERENCENO is not null)))) tbldirect  "
                       + " where (tbltrnhistorynew.NFIRMNUMBER = TBLCLMAST.NFIRMNUMBER   "
                       + " And tbltrnhistorynew.CCLIENTBOID = TBLCLMAST.CCLIENTBOID  "
                       + " And tbltrnhistorynew.CISINCODE = TBLISIN.CISINCODE        "
                       + " And tbltrnhistorynew.DTRANSACTIONDATE >=  to_date('" + ldFromdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') "
                       + " And tbltrnhistorynew.DTRANSACTIONDATE <= to_date('" + ldTodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') "
                       + " And tbltrnhistorynew.nfirmnumber =  " + lnFirmnumber + " "
                       + " And tbltrnhistorynew.ncdsltransactionno =  tbldirect.cINSTRUCTIONREFERENCENO  "
                       + " And (NFEESCODE = 18))  "
                    );
                    }
                }


                // A combination that matches no block leaves the builder empty, and the empty
                // string is then passed on as the query.
                lcErrorMessage = "OK";

                // When the caller asks for it, the full SQL text is added to the message so the
                // query can be checked by hand.
                if (lbReturnError)
                {
                    lcErrorMessage = "OK" + Environment.NewLine + "Query : " + loSql.ToString();
                }

                // The statement is run as one Union-all query, so the result is a single table
                // holding every selected channel and direction.
                return ExecuteDataTable(loSql.ToString());
            }
            catch (Exception ex)
            {
                // The message records the stack trace rather than ex.Message.
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();

                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + loSql.ToString();
                }

                // A bare throw rethrows the same exception with its original stack, after the
                // message has been filled in for the caller.
                throw;
            }
        }
    }
}
