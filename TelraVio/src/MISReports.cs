/*
 * Builds and runs an Oracle SQL report for one firm and holding date, listing the holdings of
 * clients whose every holding that day is in an ISIN with a status other than 'A'. The query is
 * assembled as text in a StringBuilder, and vIsNewRate chooses between two shapes. The first
 * values each row with dpcdsl.closingrate at the market date, and only when asked. The second
 * always values rows with dpcdsl.newclosingrate, computed once per ISIN at the holding date. Flags
 * can add a ledger-balance column and limit clients to the operator's branches, and the generated
 * SQL is passed back through lcErrorMessage.
 */
using System;
using System.Linq;
using System.Text;

namespace TelraVio
{
    public partial class MISReports : ValidateConnection
    {
        /// <summary>
        /// Returns one row per holding (or per client and ISIN when grouped) for clients with no
        /// status-'A' holdings on vFromdate. Columns in order are client BO id, trimmed name,
        /// branch, ISIN code, short name, status description, namt, nledgerbalamt and the two
        /// tblparameter columns. vDMARKETDATE and vSHOWVALUATION are read only when vIsNewRate is
        /// false. vDLedgerDATE and vCFINANCIALYEAR matter only for the ledger and branch-login
        /// filters. lcErrorMessage is always overwritten, with "OK " plus the SQL on success or
        /// "Error : " plus a stack trace on failure.
        /// </summary>
        public System.Data.DataTable GetDataForAmcIsinActiveInactive(long vFirmnumber, DateTime vFromdate, bool vSHOWVALUATION, DateTime vDMARKETDATE, string vCFINANCIALYEAR, bool vSHOWVALUATIONLEDGER, DateTime vDLedgerDATE, bool vIsNewRate, bool vIsBranchLogin, string vUsername, ref string lcErrorMessage, bool lbReturnError = false)
        {
            // Declared outside the try so the catch block can still append the partly or fully
            // built query text to the error message.
            StringBuilder lcsb = new StringBuilder();
            // Doubles single quotes so these strings can be placed inside quoted Oracle literals,
            // for example O'Neil becomes O''Neil. A null becomes an empty string, which then
            // matches only rows whose column equals an empty literal.
            string lcFinancialYear = (vCFINANCIALYEAR ?? string.Empty).Replace("'", "''");
            string lcUsername = (vUsername ?? string.Empty).Replace("'", "''");

            try
            {
                // Both branches emit the same Tbltblactinact CTE and the same select column order,
                // so callers see the same table shape. They differ in how namt is valued and in
                // when GROUP BY is applied.
                if (!vIsNewRate)
                {
                    // The CTE counts, per client on the holding date, how many holdings are in
                    // ISINs with status 'A' and how many are not. For example, a client holding
                    // three ISINs all with status other than 'A' gets Ninactive 3 and Nactive 0
                    // and passes the HAVING test. A client with even one 'A' holding is dropped.
                    lcsb.AppendLine(" With Tbltblactinact As                                 ");
                    lcsb.AppendLine("  (Select h.Cclientboid,                                ");
                    lcsb.AppendLine("          Sum(Case                                      ");
                    lcsb.AppendLine("                  When i.CISINSTATUS != 'A' Then        ");
                    lcsb.AppendLine("                   1                                    ");
                    lcsb.AppendLine("                  Else                                  ");
                    lcsb.AppendLine("                   0                                    ");
                    lcsb.AppendLine("              End) As Ninactive,                        ");
                    lcsb.AppendLine("          Sum(Case                                      ");
                    lcsb.AppendLine("                  When i.CISINSTATUS = 'A' Then         ");
                    lcsb.AppendLine("                   1                                    ");
                    lcsb.AppendLine("                  Else                                  ");
                    lcsb.AppendLine("                   0                                    ");
                    lcsb.AppendLine("              End) As Nactive                           ");
                    lcsb.AppendLine("     From tblboholdingnew h, Tblisin i                  ");
                    lcsb.AppendLine("    Where h.Cisincode = i.Cisincode                     ");
                    // AppendFormat adds no newline, so the padding spaces inside each literal are
                    // what keep consecutive SQL fragments from running together.
                    lcsb.AppendFormat("      And h.Nfirmnumber = {0}                  ", vFirmnumber);
                    lcsb.AppendFormat("      And h.Dholdingdate = to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                    lcsb.AppendLine("    Group By Cclientboid                                ");
                    lcsb.AppendLine("   Having Sum(Case                                      ");
                    lcsb.AppendLine("       When i.CISINSTATUS != 'A' Then                   ");
                    lcsb.AppendLine("        1                                               ");
                    lcsb.AppendLine("       Else                                             ");
                    lcsb.AppendLine("        0                                               ");
                    lcsb.AppendLine("   End) > 0 And Sum(Case                                ");
                    lcsb.AppendLine("       When i.CISINSTATUS = 'A' Then                    ");
                    lcsb.AppendLine("        1                                               ");
                    lcsb.AppendLine("       Else                                             ");
                    lcsb.AppendLine("        0                                               ");
                    lcsb.AppendLine("   End) = 0)                                            ");

                    // The main query re-joins the holdings to the CTE on client id, so only the
                    // qualifying clients remain, but it returns every one of their holdings on
                    // that date.
                    lcsb.AppendLine(" Select h.Cclientboid, Trim(c.Cclientname) As Cclientname,c.cbranchcode, h.Cisincode,  ");
                    lcsb.AppendLine("        i.cisinshortname, s.Cdpstatusdescription,  ");
                    // namt is an aggregate only when valuation is on. In that case the GROUP BY
                    // added further down is required, or Oracle rejects the mix of aggregate and
                    // plain columns.
                    if (vSHOWVALUATION)
                    {
                        // Quantity is summed per client and ISIN, then multiplied by the rate
                        // object's getrate() for that ISIN at vDMARKETDATE, using the firm's two
                        // tblparameter settings. For example, holdings of 100 and 50 at a rate of
                        // 20 give 3000. nvl makes a null quantity count as 0.
                        lcsb.AppendFormat("sum(nvl(h.NHOLDINGQTY,0))*dpcdsl.closingrate(h.cisincode,'{0}', tblparameter.CGETFACEVALUE,tblparameter.cgetlastclrate).getrate()  as namt, ", vDMARKETDATE.ToString("dd/MM/yyyy"));
                    }
                    else
                    {
                        // With valuation off, a constant keeps the namt column present so both
                        // branches return the same columns.
                        lcsb.AppendFormat("0 as namt,  ");
                    }

                    if (vSHOWVALUATIONLEDGER)
                    {
                        // The ledger subquery already folds debits minus credits into
                        // nledgerdebitamt and sets credit to 0, so this difference is the client's
                        // net balance. It is summed once for every holding row in the group.
                        lcsb.AppendFormat("sum(nledgerdebitamt - nledgercreditamt) as nledgerbalamt, ");
                    }
                    else
                    {
                        lcsb.AppendFormat(" 0 as nledgerbalamt,   ");
                    }


                    // These two parameter columns are selected so they can be grouped on and
                    // returned to the caller alongside the values.
                    lcsb.AppendLine(" tblparameter.CGETFACEVALUE,tblparameter.cgetlastclrate ");
                    lcsb.AppendLine("   From Tblboholdingnew h, Tblisin i,  Tbldpstatus s, Tbltblactinact a, Tblclmast c   ,tblparameter ");
                    if (vSHOWVALUATIONLEDGER)
                    {
                        // This derived table collapses tblledger to one row per firm, account and
                        // financial year, covering entries up to vDLedgerDATE. It also reuses the
                        // name tblledger, so the outer references point to this summary and not
                        // the base table.
                        lcsb.AppendFormat("  ,(select nfirmnumber, caccountcode, cfinancialyear, max(dledgerdate) as dledgerdate, sum(nledgerdebitamt - nledgercreditamt) as nledgerdebitamt, 0 as nledgercreditamt from tblledger where cfinancialyear = '{0}' and dledgerdate <= to_date('{1}','dd/mm/yyyy') group by nfirmnumber, caccountcode, cfinancialyear) tblledger ", lcFinancialYear, vDLedgerDATE.ToString("dd/MM/yyyy"));
                    }
                    lcsb.AppendLine("  Where h.Nfirmnumber = c.Nfirmnumber   ");
                    lcsb.AppendLine("    And h.Cclientboid = c.Cclientboid   ");
                    lcsb.AppendLine("    And h.Cisincode = i.Cisincode       ");
                    lcsb.AppendLine("    And i.cisinstatus = s.Cdpstatus     ");
                    lcsb.AppendLine("    And h.Cclientboid = a.Cclientboid   ");
                    lcsb.AppendLine("    And h.Nfirmnumber = tblparameter.Nfirmnumber   ");

                    // These are inner joins, so when the ledger column is requested, clients with
                    // no ledger entries for that year up to that date disappear from the report
                    // entirely.
                    if (vSHOWVALUATIONLEDGER)
                    {
                        lcsb.AppendLine("    and c.nfirmnumber = tblledger.nfirmnumber ");
                        lcsb.AppendLine("    and c.cclientboid = tblledger.caccountcode ");
                        lcsb.AppendFormat("  and tblledger.cfinancialyear = '{0}'  and tblledger.dledgerdate <= to_date('{1}','dd/mm/yyyy') ", lcFinancialYear, vDLedgerDATE.ToString("dd/MM/yyyy"));
                    }

                    // Branch login restricts clients to the union of branches mapped to the
                    // operator in tblInternetUser for the year and in tbliesubbranch with
                    // Callowdplogin 'Y'. If neither table yields a branch, the IN list is empty
                    // and no rows come back.
                    if (vIsBranchLogin)
                    {
                        lcsb.AppendFormat(" and c.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", lcFinancialYear, vFirmnumber, lcUsername);
                        lcsb.AppendFormat(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ", vFirmnumber, lcUsername);
                    }

                    // The CTE filters only its own scan of the holdings table. The outer alias h
                    // needs the same firm and date filter, or holdings from other dates of the
                    // qualifying clients would be listed.
                    lcsb.AppendFormat("    And h.Nfirmnumber = {0}    ", vFirmnumber);
                    lcsb.AppendFormat("    And h.Dholdingdate = to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                    // Without either aggregate, no GROUP BY is added and each holding row is
                    // returned as is. With either, rows collapse per client, ISIN and the other
                    // selected plain columns.
                    if (vSHOWVALUATION || vSHOWVALUATIONLEDGER)
                    {
                        lcsb.AppendLine(" group by  h.Cclientboid,  c.Cclientname ,c.cbranchcode, h.Cisincode,  ");
                        lcsb.AppendLine("        i.cisinshortname, s.Cdpstatusdescription,tblparameter.CGETFACEVALUE,tblparameter.cgetlastclrate  ");
                    }
                    // Sorts by the second and fourth selected columns, which are the trimmed
                    // client name and then the ISIN code.
                    lcsb.AppendLine("  Order By 2, 4                         ");
                }
                else
                {
                    // Same eligibility CTE as the other branch, joined onto one line because no
                    // newlines are appended here. It ends with a comma so further CTEs can follow.
                    lcsb.AppendFormat("   With Tbltblactinact As                                  ");
                    lcsb.AppendFormat("    (Select h.Cclientboid,                                 ");
                    lcsb.AppendFormat("            Sum(Case                                       ");
                    lcsb.AppendFormat("                  When i.CISINSTATUS != 'A' Then           ");
                    lcsb.AppendFormat("                   1                                       ");
                    lcsb.AppendFormat("                  Else                                     ");
                    lcsb.AppendFormat("                   0                                       ");
                    lcsb.AppendFormat("                End) As Ninactive,                         ");
                    lcsb.AppendFormat("            Sum(Case                                       ");
                    lcsb.AppendFormat("                  When i.CISINSTATUS = 'A' Then            ");
                    lcsb.AppendFormat("                   1                                       ");
                    lcsb.AppendFormat("                  Else                                     ");
                    lcsb.AppendFormat("                   0                                       ");
                    lcsb.AppendFormat("                End) As Nactive                            ");
                    lcsb.AppendFormat("       From tblboholdingnew h, Tblisin i                   ");
                    lcsb.AppendFormat("      Where h.Cisincode = i.Cisincode                      ");
                    lcsb.AppendFormat("        And h.Nfirmnumber = {0} ", vFirmnumber);
                    lcsb.AppendFormat("        And h.Dholdingdate = to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                    lcsb.AppendFormat("      Group By Cclientboid                                 ");
                    lcsb.AppendFormat("     Having Sum(Case                                       ");
                    lcsb.AppendFormat("       When i.CISINSTATUS != 'A' Then                      ");
                    lcsb.AppendFormat("        1                                                  ");
                    lcsb.AppendFormat("       Else                                                ");
                    lcsb.AppendFormat("        0                                                  ");
                    lcsb.AppendFormat("     End) > 0 And Sum(Case                                 ");
                    lcsb.AppendFormat("       When i.CISINSTATUS = 'A' Then                       ");
                    lcsb.AppendFormat("        1                                                  ");
                    lcsb.AppendFormat("       Else                                                ");
                    lcsb.AppendFormat("        0                                                  ");
                    lcsb.AppendFormat("     End) = 0),                                            ");

                    // parameter, isindetails and tblclosingrate together compute one closing rate
                    // per distinct ISIN held by the firm on the date. This avoids calling the rate
                    // function for every client row.
                    lcsb.AppendFormat("   parameter as                                            ");
                    lcsb.AppendFormat("    (select CGETLASTCLRATE, CGETFACEVALUE, nfirmnumber     ");
                    lcsb.AppendFormat("       from tblparameter                                   ");
                    lcsb.AppendFormat("      where nfirmnumber = {0} ), ", vFirmnumber);
                    // DISTINCT means an ISIN held by many clients is valued only once.
                    lcsb.AppendFormat("       isindetails as                                      ");
                    lcsb.AppendFormat("    (select distinct  tblboholdingnew.cisincode,           ");
                    lcsb.AppendFormat("            tblboholdingnew.nfirmnumber                  ");
                    lcsb.AppendFormat("       from tblboholdingnew                                ");
                    lcsb.AppendFormat("      where tblboholdingnew.nfirmnumber = {0} ", vFirmnumber);
                    lcsb.AppendFormat("        and tblboholdingnew.dholdingdate = to_date('{0}','dd/mm/yyyy') ),  ", vFromdate.ToString("dd/MM/yyyy"));

                    lcsb.AppendFormat("   tblclosingrate as                                          ");
                    lcsb.AppendFormat("    (select isindetails.cisincode,                            ");
                    // The rate is taken at vFromdate, the holding date, and not at vDMARKETDATE.
                    // That makes the market date irrelevant in this branch.
                    lcsb.AppendFormat("            dpcdsl.newclosingrate(isindetails.cisincode, to_date('{0}','dd/mm/yyyy'), parameter.cgetfacevalue, parameter.cgetlastclrate)  ", vFromdate.ToString("dd/MM/yyyy"));
                    lcsb.AppendFormat("            .getrate() as nclosingrate                                                   ");
                    lcsb.AppendFormat("       from isindetails, parameter                                                       ");
                    lcsb.AppendFormat("      where isindetails.nfirmnumber = parameter.nfirmnumber)                             ");

                    lcsb.AppendFormat("   Select h.Cclientboid,                                                                 ");
                    lcsb.AppendFormat("          Trim(c.Cclientname) As Cclientname,                                            ");
                    lcsb.AppendFormat("          c.cbranchcode,                                                                 ");
                    lcsb.AppendFormat("          h.Cisincode,                                                                   ");
                    lcsb.AppendFormat("          i.cisinshortname,                                                              ");
                    lcsb.AppendFormat("          s.Cdpstatusdescription,                                                        ");
                    // Valuation is always computed here whatever vSHOWVALUATION is set to.
                    // nclosingrate sits outside the sum, which is why it also appears in the GROUP
                    // BY below. If an ISIN has no matching rate row, the join drops that holding.
                    lcsb.AppendFormat("          sum(nvl(h.NHOLDINGQTY, 0)) * tblclosingrate.nclosingrate as namt,              ");

                    // Same ledger column choice as in the other branch, so this branch also
                    // returns the net ledger balance, or 0 when the flag is off.
                    if (vSHOWVALUATIONLEDGER)
                    {
                        lcsb.AppendFormat("sum(nledgerdebitamt - nledgercreditamt) as nledgerbalamt, ");
                    }
                    else
                    {
                        lcsb.AppendFormat(" 0 as nledgerbalamt,   ");
                    }

                    lcsb.AppendFormat("          tblparameter.CGETFACEVALUE,                                                    ");
                    lcsb.AppendFormat("          tblparameter.cgetlastclrate                                                    ");
                    lcsb.AppendFormat("     From Tblboholdingnew h,                                                             ");
                    lcsb.AppendFormat("          Tblisin         i,                                                             ");
                    lcsb.AppendFormat("          Tbldpstatus     s,                                                             ");
                    lcsb.AppendFormat("          Tbltblactinact  a,                                                             ");
                    lcsb.AppendFormat("          Tblclmast       c,                                                             ");
                    lcsb.AppendFormat("          tblparameter,                                                                  ");
                    lcsb.AppendFormat("          tblclosingrate                                                                 ");
                    // Identical ledger summary subquery, with the same effect of dropping clients
                    // that have no ledger rows when the flag is on.
                    if (vSHOWVALUATIONLEDGER)
                    {
                        lcsb.AppendFormat("  ,(select nfirmnumber, caccountcode, cfinancialyear, max(dledgerdate) as dledgerdate, sum(nledgerdebitamt - nledgercreditamt) as nledgerdebitamt, 0 as nledgercreditamt from tblledger where cfinancialyear = '{0}' and dledgerdate <= to_date('{1}','dd/mm/yyyy') group by nfirmnumber, caccountcode, cfinancialyear) tblledger ", lcFinancialYear, vDLedgerDATE.ToString("dd/MM/yyyy"));
                    }
                    lcsb.AppendFormat("    Where h.Nfirmnumber = c.Nfirmnumber                                                  ");
                    lcsb.AppendFormat("      And h.Cclientboid = c.Cclientboid                                                  ");
                    lcsb.AppendFormat("      And h.Cisincode = i.Cisincode                                                      ");
                    lcsb.AppendFormat("      And i.cisinstatus = s.Cdpstatus                                                    ");
                    lcsb.AppendFormat("      And h.Cclientboid = a.Cclientboid                                                  ");
                    lcsb.AppendFormat("      And h.Nfirmnumber = tblparameter.Nfirmnumber                                       ");

                    if (vSHOWVALUATIONLEDGER)
                    {
                        lcsb.AppendLine("    and c.nfirmnumber = tblledger.nfirmnumber ");
                        lcsb.AppendLine("    and c.cclientboid = tblledger.caccountcode ");
                        lcsb.AppendFormat("  and tblledger.cfinancialyear = '{0}'  and tblledger.dledgerdate <= to_date('{1}','dd/mm/yyyy') ", lcFinancialYear, vDLedgerDATE.ToString("dd/MM/yyyy"));
                    }

                    // Same branch restriction as the other branch, built from the escaped
                    // financial year and operator name.
                    if (vIsBranchLogin)
                    {
                        lcsb.AppendFormat(" and c.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", lcFinancialYear, vFirmnumber, lcUsername);
                        lcsb.AppendFormat(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ", vFirmnumber, lcUsername);
                    }

                    // Repeats the firm and date filter on h for the same reason as in the other
                    // branch: the CTEs do not restrict the outer holdings scan.
                    lcsb.AppendFormat("      And h.Nfirmnumber = {0}  ", vFirmnumber);
                    lcsb.AppendFormat("      And h.Dholdingdate = to_date('{0}','dd/mm/yyyy')   ", vFromdate.ToString("dd/MM/yyyy"));
                    // Links each holding to the precomputed rate for its ISIN. This is the only
                    // join to tblclosingrate.
                    lcsb.AppendFormat("      and h.cisincode = tblclosingrate.cisincode                                         ");
                    // GROUP BY is unconditional in this branch because namt is always an
                    // aggregate.
                    lcsb.AppendFormat("    group by h.Cclientboid,                                                              ");
                    lcsb.AppendFormat("             c.Cclientname,                                                              ");
                    lcsb.AppendFormat("             c.cbranchcode,                                                              ");
                    lcsb.AppendFormat("             h.Cisincode,                                                                ");
                    lcsb.AppendFormat("             i.cisinshortname,                                                           ");
                    lcsb.AppendFormat("             s.Cdpstatusdescription,                                                     ");
                    lcsb.AppendFormat("             tblparameter.CGETFACEVALUE,                                                 ");
                    lcsb.AppendFormat("             tblparameter.cgetlastclrate,tblclosingrate.nclosingrate                     ");
                    // Orders by client name and then ISIN code, matching the other branch.
                    lcsb.AppendFormat("    Order By 2, 4                                                                        ");

                }

                // The full SQL is exposed through the ref parameter before it runs, so a caller
                // can log or display it even if execution then throws.
                lcErrorMessage = "OK " + lcsb.ToString();

                if (lbReturnError)
                {
                    lcErrorMessage = "OK " + lcsb.ToString();
                }

                // The query text is handed to ExecuteDataTable and its DataTable result is
                // returned directly.
                return ExecuteDataTable(lcsb.ToString());
            }
            catch (Exception ex)
            {
                // Only the stack trace is recorded, not ex.Message. The query is appended only
                // when lbReturnError is set.
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + lcsb.ToString();
                }
                // Rethrows the original exception after lcErrorMessage has been filled in, so the
                // caller must handle the exception rather than check for a null result.
                throw;
            }
        }

    }
}
