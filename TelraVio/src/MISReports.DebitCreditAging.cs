/*
 * Builds and runs the SQL for a debit/credit aging report over the ledger entries of one firm and
 * financial year. It returns one row per client account, holding the balance up to the report date
 * and the balances older than three day-count thresholds. GetDataForDebitCreditAging turns the
 * report date into cut-off dates and collects optional branch and family filters. It then writes
 * one of two query shapes: raw per-period sums, or sums where an older debit balance is reduced by
 * credits posted since the threshold. A HAVING clause picks debit, credit or all balances, plus an
 * optional amount comparison whose operator CheckComparisonOperator first checks against a fixed
 * list.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using System;
using System.Data;
using System.Linq;
using System.Text;

namespace TelraVio
{
    public partial class MISReports : ValidateConnection
    {

        /// <summary>
        /// Returns the aging table for firm vFirmnumber as of vFromdate. vDatePeriod1-3 are day
        /// counts. A vSelectionFlag starting with "N" adds the branch and family filters, and the
        /// first letter of vDebitCreditOption (D, C or A) picks positive, negative or any balance.
        /// vIsonbalance switches to the adjusted query. Both option strings must be non-null and
        /// non-empty, because Substring(0, 1) throws otherwise and that exception goes through the
        /// catch. With lbReturnError the SQL text is appended to lcErrorMessage on success and on
        /// failure.
        /// </summary>
        public DataTable GetDataForDebitCreditAging(long vFirmnumber, DateTime vFromdate, string vFinancialyear, long vDatePeriod1, long vDatePeriod2, long vDatePeriod3, string vBranchcode, string vFamilycode, string vDebitCreditOption, string vSelectionFlag, string vAmountfilter, double? vAmount, bool vIsonbalance, ref string lcErrorMessage, bool lbReturnError = false)
        {

            // The query text is declared outside the try so that the catch can still report
            // whatever was built up to the point of failure.
            StringBuilder lcQuery = new StringBuilder();
            string lcQueryn = string.Empty;
            try
            {
                // Filter fragment shared by both query shapes. It stays empty unless the selection
                // flag asks for branch or family filters.
                string lcWhereAging = string.Empty;

                // Comparing a null double? with 0 gives true, so the null test is what keeps a
                // missing amount out. The amount filter is used only for a non-zero value, and
                // zero means no amount filter. The same test recurs wherever the amount clause is
                // written.
                if (vAmount != 0 && vAmount != null)
                {
                    // Replaces the caller's operator with its trimmed form. An operator outside
                    // the allowed list throws here, before any SQL is written, and lands in the
                    // catch below.
                    vAmountfilter = CheckComparisonOperator(vAmountfilter);
                }

                // The day after the report date. Testing dledgerdate < this date keeps every entry
                // dated on or before vFromdate; with vFromdate 31/03 the bound is 01/04.
                var lcformatdate = vFromdate.AddDays(1);

                // Start of each aging window, used with '>' to collect credits posted after it.
                // With vFromdate 31/03 and vDatePeriod1 30, lcFromDate1 is 01/03, so credits dated
                // 02/03 onward count.
                var lcFromDate1 = vFromdate.AddDays(-vDatePeriod1);
                var lcFromDate2 = vFromdate.AddDays(-vDatePeriod2);
                var lcFromDate3 = vFromdate.AddDays(-vDatePeriod3);

                // One day later than the matching lcFromDate and used with '<', so the older
                // balance takes entries on or before lcFromDate. With 31/03 and 30 this is 02/03,
                // so entries up to 01/03 form Nnetfinaldrcr1.
                var lcLedgerdate1 = vFromdate.AddDays(-(vDatePeriod1-1));
                var lcLedgerdate2 = vFromdate.AddDays(-(vDatePeriod2-1));
                var lcLedgerdate3 = vFromdate.AddDays(-(vDatePeriod3-1));

                // Branch and family filters apply only when the selection flag starts with "N";
                // otherwise every branch and family is included. Single quotes are doubled so that
                // an apostrophe in a code is read as part of the SQL literal.
                if (vSelectionFlag.Substring(0, 1) == "N")
                {
                    if (!string.IsNullOrWhiteSpace(vBranchcode))
                    {
                        lcWhereAging += string.Format(" and tblclmast.cbranchcode = '{0}' ", vBranchcode.Replace("'", "''"));                        
                    }
                    if (!string.IsNullOrWhiteSpace(vFamilycode))
                    {
                        lcWhereAging += string.Format(" and tblclmast.cfamilycode = '{0}' ", vFamilycode.Replace("'", "''"));
                    }
                }

                // Raw mode: one grouped query over the joined tables. It returns the current
                // balance, the three older balances and the three negated credit sums as separate
                // columns, without combining them.
                if (vIsonbalance == false)
                {
                    lcQuery.AppendLine(" Select tblcompany.ndpid, ");
                    lcQuery.AppendLine(" cAccountcode As Accoutcode, ");
                    lcQuery.AppendLine(" cclientname as ClientName, ");
                    lcQuery.AppendLine(" Tblclmast.cbranchcode as cbranchcode, ");
                    lcQuery.AppendLine(" Tblclmast.cfamilycode as cfamilycode, ");
                    // Ncurrbalance is debit minus credit over all entries up to the report date,
                    // so a positive value is a net debit and a negative one a net credit.
                    lcQuery.AppendLine(" Sum(Case                   ");
                    lcQuery.AppendLine(string.Format(" When dledgerdate < To_date('{0}', 'DD/MM/YYYY') Then ", lcformatdate.ToString("dd/MM/yyyy")));
                    lcQuery.AppendLine("    nledgerdebitamt - nledgercreditamt ");
                    lcQuery.AppendLine("   Else                                ");
                    lcQuery.AppendLine("    0.00                               ");
                    lcQuery.AppendLine(" End) As Ncurrbalance,                 ");
                    lcQuery.AppendLine("  Sum(Case                                  ");
                    // The Nnetfinaldrcr columns are the same debit-minus-credit balance, but only
                    // over entries older than each window, e.g. up to 01/03 for a 30-day window
                    // ending 31/03.
                    lcQuery.AppendLine(string.Format("        When dledgerdate < To_date('{0}', 'DD/MM/YYYY') Then ", lcLedgerdate1.ToString("dd/MM/yyyy")));
                    lcQuery.AppendLine("    nledgerdebitamt - nledgercreditamt ");
                    lcQuery.AppendLine("   Else                                ");
                    lcQuery.AppendLine("    0.00                               ");
                    lcQuery.AppendLine(" End) As Nnetfinaldrcr1,               ");
                    lcQuery.AppendLine("  Sum(Case                                  ");
                    lcQuery.AppendLine(string.Format("        When dledgerdate < To_date('{0}', 'DD/MM/YYYY') Then ", lcLedgerdate2.ToString("dd/MM/yyyy")));
                    lcQuery.AppendLine("    nledgerdebitamt - nledgercreditamt  ");
                    lcQuery.AppendLine("   Else                                 ");
                    lcQuery.AppendLine("    0.00                                ");
                    lcQuery.AppendLine(" End) As Nnetfinaldrcr2,                ");
                    lcQuery.AppendLine("  Sum(Case                                   ");
                    lcQuery.AppendLine(string.Format("        When dledgerdate < To_date('{0}', 'DD/MM/YYYY') Then ", lcLedgerdate3.ToString("dd/MM/yyyy")));
                    lcQuery.AppendLine("    nledgerdebitamt - nledgercreditamt  ");
                    lcQuery.AppendLine("   Else                                 ");
                    lcQuery.AppendLine("    0.00                                ");
                    lcQuery.AppendLine(" End) As Nnetfinaldrcr3,                ");

                    // The Nnetonlydrcr columns sum only the credits inside each window and flip
                    // their sign, so non-negative credits give zero or a negative value. Debits
                    // posted in the window are not counted here.
                    lcQuery.AppendLine(" Sum(Case                                   ");
                    lcQuery.AppendLine(string.Format("        When dledgerdate > To_date('{0}', 'DD/MM/YYYY') Then ", lcFromDate1.ToString("dd/MM/yyyy")));
                    lcQuery.AppendLine("     nledgercreditamt * -1               ");
                    lcQuery.AppendLine("    Else                                 ");
                    lcQuery.AppendLine("     0.00                                ");
                    lcQuery.AppendLine("  End) As Nnetonlydrcr1,                 ");

                    lcQuery.AppendLine("  Sum(Case                                   ");
                    lcQuery.AppendLine(string.Format(" When dledgerdate > To_date('{0}', 'DD/MM/YYYY') Then ", lcFromDate2.ToString("dd/MM/yyyy")));
                    lcQuery.AppendLine("         nledgercreditamt * -1               ");
                    lcQuery.AppendLine("        Else                                 ");
                    lcQuery.AppendLine("         0.00                                ");
                    lcQuery.AppendLine("      End) As Nnetonlydrcr2,                 ");

                    lcQuery.AppendLine("  Sum(Case                                   ");
                    lcQuery.AppendLine(string.Format("        When dledgerdate > To_date('{0}', 'DD/MM/YYYY') Then ", lcFromDate3.ToString("dd/MM/yyyy")));
                    lcQuery.AppendLine("         nledgercreditamt * -1              ");
                    lcQuery.AppendLine("        Else                                ");
                    lcQuery.AppendLine("         0.00                               ");
                    lcQuery.AppendLine("      End) As Nnetonlydrcr3,                ");
                    lcQuery.AppendLine("  tblclbackoffdetails.cfreezaccount,        ");
                    // Constant single-space column, present only in this branch of the query.
                    lcQuery.AppendLine("  ' ' as cAllfreezaccount,        ");
                    lcQuery.AppendLine("  Tblledger.nfirmnumber                     ");
                    // Each ledger account is matched to its client master and back-office row by
                    // client id within the same firm, and to the company row that supplies ndpid.
                    lcQuery.AppendLine("  From Tblledger, Tblclmast, tblclbackoffdetails, tblcompany  ");
                    lcQuery.AppendLine(" Where caccountcode = tblclmast.cclientboid                   ");

                    lcQuery.AppendLine("   and tblledger.nfirmnumber = tblcompany.nfirmnumber         ");

                    lcQuery.AppendLine("   And caccountcode = tblclbackoffdetails.cclientboid         ");
                    lcQuery.AppendLine("   And Tblledger.nfirmnumber = Tblclmast.nfirmnumber          ");
                    lcQuery.AppendLine("   And Tblledger.nfirmnumber = tblclbackoffdetails.nfirmnumber");
                    // The firm number is a long and is written as a bare number rather than a
                    // quoted literal.
                    lcQuery.AppendLine(string.Format(" And Tblledger.nfirmnumber = {0} ", vFirmnumber));
                    // This outer date bound keeps later entries out of every sum; the CASE
                    // conditions only narrow further within that set.
                    lcQuery.AppendLine(string.Format(" And dledgerdate < To_date('{0}', 'DD/MM/YYYY') ", lcformatdate.ToString("dd/MM/yyyy")));
                    // A null financial year is sent as an empty literal instead of failing on
                    // Replace.
                    lcQuery.AppendLine(string.Format(" And cfinancialyear = '{0}' ", (vFinancialyear ?? string.Empty).Replace("'", "''")));
                    // lcWhereAging already begins with " and ", so it can follow the fixed WHERE
                    // conditions directly.
                    if (!string.IsNullOrWhiteSpace(lcWhereAging))
                    {
                        lcQuery.AppendFormat("{0}", lcWhereAging);
                    }

                    // Grouping gives one row per account, client name, freeze flag, company and
                    // branch/family pair.
                    lcQuery.AppendLine(" Group By cAccountcode,                                       ");
                    lcQuery.AppendLine("          cclientname,                                        ");
                    lcQuery.AppendLine("          tblclbackoffdetails.cfreezaccount,                  ");
                    lcQuery.AppendLine("          ndpid,                                              ");
                    lcQuery.AppendLine("          tblledger.nfirmnumber,Tblclmast.cbranchcode ,Tblclmast.cfamilycode  ");

                    
                    // The debit and credit HAVING tests use the same expression as Ncurrbalance. A
                    // trailing " and " is added only when the amount clause will follow it.
                    if (vDebitCreditOption.Substring(0, 1) == "D")
                    {
                        lcQuery.AppendLine(string.Format(" having Sum(Case When dledgerdate < To_date('{0}','DD/MM/YYYY') Then nledgerdebitamt-nledgercreditamt Else 0.00 End) >0  ", lcformatdate.ToString("dd/MM/yyyy")));
                        if (vAmount != 0 && vAmount != null)
                        { 
                            lcQuery.AppendLine(string.Format(" and "));
                        }
                    }
                    if (vDebitCreditOption.Substring(0, 1) == "C") 
                    {
                        lcQuery.AppendLine(string.Format(" having Sum(Case When dledgerdate < To_date('{0}','DD/MM/YYYY') Then nledgerdebitamt-nledgercreditamt Else 0.00 End) <0  ", lcformatdate.ToString("dd/MM/yyyy")));
                        if (vAmount != 0 && vAmount != null)
                        {
                            lcQuery.AppendLine(string.Format(" and "));
                        }
                    }
                    // For "A" there is no balance-sign test, so HAVING is opened only when an
                    // amount clause follows. Without an amount, no HAVING is written.
                    if (vDebitCreditOption.Substring(0, 1) == "A")
                    {
                        if (vAmount != 0 && vAmount != null)
                        {
                            lcQuery.AppendLine(string.Format(" having "));
                        }
                    }
                    if (vAmount != 0 && vAmount != null)
                    {
                        // The amount clause compares the current balance with the checked operator
                        // and amount; for example, operator ">=" and amount 5000 keep accounts
                        // whose balance up to the report date is at least 5000.
                        lcQuery.AppendLine(string.Format("  Sum(Case When dledgerdate < To_date('{0}','DD/MM/YYYY') Then nledgerdebitamt-nledgercreditamt Else 0.00 End) {1}{2}   ", lcformatdate.ToString("dd/MM/yyyy"), vAmountfilter.Trim(), vAmount));
                    }
                    // Order By 3 sorts on the third select column, the client name; the other
                    // branch does the same.
                    lcQuery.AppendLine(" Order By 3                                                   ");
                }
                else
                {
                    // Balance mode: an inner query sums the ledger per firm and account, then the
                    // outer query joins the result to client data and folds later credits into
                    // each older balance.
                    lcQuery.AppendLine(" Select tblcompany.ndpid, ");
                    lcQuery.AppendLine(" tblclmast.cclientboid As Accoutcode, ");
                    lcQuery.AppendLine(" cclientname as ClientName, ");
                    lcQuery.AppendLine(" Tblclmast.cbranchcode as cbranchcode, ");
                    lcQuery.AppendLine(" Tblclmast.cfamilycode as cfamilycode, Tblclbackoffdetails.Cfreezaccount As cfreezaccount ,");
                    lcQuery.AppendLine("     Sum(Ncurrbalance) As Ncurrbalance,  ");
                    // When credits came in during the window (Nnetonlydrcr negative) and the older
                    // balance is a debit, the two are added, so an old debit of 1000 with 300 of
                    // later credits shows 700. There is no floor: 1500 of credits gives -500.
                    // Otherwise the older balance is used as it stands.
                    lcQuery.AppendLine("     Sum(Case                                                                        ");
                    lcQuery.AppendLine("             When Nnetonlydrcr1 < 0 And Nnetfinaldrcr1 > 0 Then                      ");
                    lcQuery.AppendLine("              (Nnetfinaldrcr1 + Nnetonlydrcr1)                                       ");
                    lcQuery.AppendLine("             Else                                                                    ");
                    lcQuery.AppendLine("              Nnetfinaldrcr1                                                         ");
                    lcQuery.AppendLine("         End) As Nnetfinaldrcr1,                                                     ");
                    lcQuery.AppendLine("     Sum(Case                                                                        ");
                    lcQuery.AppendLine("             When Nnetonlydrcr2 < 0 And Nnetfinaldrcr2 > 0 Then                      ");
                    lcQuery.AppendLine("              (Nnetfinaldrcr2 + Nnetonlydrcr2)                                       ");
                    lcQuery.AppendLine("             Else                                                                    ");
                    lcQuery.AppendLine("              Nnetfinaldrcr2                                                         ");
                    lcQuery.AppendLine("         End) As Nnetfinaldrcr2,                                                     ");
                    lcQuery.AppendLine("     Sum(Case                                                                        ");
                    lcQuery.AppendLine("             When Nnetonlydrcr3 < 0 And Nnetfinaldrcr3 > 0 Then                      ");
                    lcQuery.AppendLine("              (Nnetfinaldrcr3 + Nnetonlydrcr3)                                       ");
                    lcQuery.AppendLine("             Else                                                                    ");
                    lcQuery.AppendLine("              Nnetfinaldrcr3                                                         ");
                    lcQuery.AppendLine("         End) As Nnetfinaldrcr3              ");
                    // The inner query computes the same seven sums as raw mode, but per firm and
                    // ledger account only, before any client data is joined.
                    lcQuery.AppendLine("  From (  Select tblledger.nfirmnumber,tblledger.cAccountcode,  Sum(Case  ");
                    lcQuery.AppendLine(string.Format("   When Dledgerdate <  To_date('{0}', 'DD/MM/YYYY') Then ", lcformatdate.ToString("dd/MM/yyyy")));
                    lcQuery.AppendLine("                 Nledgerdebitamt - Nledgercreditamt  ");
                    lcQuery.AppendLine("                  Else                                 ");
                    lcQuery.AppendLine("                   0.00                                ");
                    lcQuery.AppendLine("              End) As Ncurrbalance,                    ");
                    lcQuery.AppendLine("          Sum(Case                                     ");
                    lcQuery.AppendLine(string.Format("                  When Dledgerdate < To_date('{0}', 'DD/MM/YYYY') Then ", lcLedgerdate1.ToString("dd/MM/yyyy")));
                    lcQuery.AppendLine("                   Nledgerdebitamt - Nledgercreditamt   ");
                    lcQuery.AppendLine("                 Else                                  ");
                    lcQuery.AppendLine("                  0.00                                 ");
                    lcQuery.AppendLine("              End) As Nnetfinaldrcr1,                   ");
                    lcQuery.AppendLine("          Sum(Case                                      ");
                    lcQuery.AppendLine(string.Format("                  When Dledgerdate < To_date('{0}', 'DD/MM/YYYY') Then ", lcLedgerdate2.ToString("dd/MM/yyyy")));
                    lcQuery.AppendLine("                   Nledgerdebitamt - Nledgercreditamt   ");
                    lcQuery.AppendLine("                  Else                                  ");
                    lcQuery.AppendLine("                   0.00                                 ");
                    lcQuery.AppendLine("              End) As Nnetfinaldrcr2,                   ");
                    lcQuery.AppendLine("          Sum(Case                                      ");
                    lcQuery.AppendLine(string.Format("                  When Dledgerdate < To_date('{0}', 'DD/MM/YYYY') Then ", lcLedgerdate3.ToString("dd/MM/yyyy")));
                    lcQuery.AppendLine("                   Nledgerdebitamt - Nledgercreditamt   ");
                    lcQuery.AppendLine("                  Else                                  ");
                    lcQuery.AppendLine("                   0.00                                 ");
                    lcQuery.AppendLine("              End) As Nnetfinaldrcr3,                  ");

                    lcQuery.AppendLine(" Sum(Case                                   ");
                    lcQuery.AppendLine(string.Format("        When dledgerdate > To_date('{0}', 'DD/MM/YYYY') Then ", lcFromDate1.ToString("dd/MM/yyyy")));
                    lcQuery.AppendLine("     nledgercreditamt * -1               ");
                    lcQuery.AppendLine("    Else                                 ");
                    lcQuery.AppendLine("     0.00                                ");
                    lcQuery.AppendLine("  End) As Nnetonlydrcr1,                 ");

                    lcQuery.AppendLine("  Sum(Case                                   ");
                    lcQuery.AppendLine(string.Format(" When dledgerdate > To_date('{0}', 'DD/MM/YYYY') Then ", lcFromDate2.ToString("dd/MM/yyyy")));
                    lcQuery.AppendLine("         nledgercreditamt * -1               ");
                    lcQuery.AppendLine("        Else                                 ");
                    lcQuery.AppendLine("         0.00                                ");
                    lcQuery.AppendLine("      End) As Nnetonlydrcr2,                 ");

                    lcQuery.AppendLine("  Sum(Case                                   ");
                    lcQuery.AppendLine(string.Format("        When dledgerdate > To_date('{0}', 'DD/MM/YYYY') Then ", lcFromDate3.ToString("dd/MM/yyyy")));
                    lcQuery.AppendLine("         nledgercreditamt * -1              ");
                    lcQuery.AppendLine("        Else                                ");
                    lcQuery.AppendLine("         0.00                               ");
                    lcQuery.AppendLine("      End) As Nnetonlydrcr3                ");

                    lcQuery.AppendLine("     From Tblledger          ");
                    lcQuery.AppendLine(string.Format(" where Tblledger.Nfirmnumber ={0} ", vFirmnumber));
                    lcQuery.AppendLine(string.Format(" And Dledgerdate <  To_date('{0}', 'DD/MM/YYYY')   ", lcformatdate.ToString("dd/MM/yyyy")));
                    // Closes the inner query with the financial-year filter and its grouping. The
                    // joins and filters after it work on the derived table tblld.
                    lcQuery.AppendLine(string.Format(" And Cfinancialyear = '{0}' group by tblledger.nfirmnumber, tblledger.caccountcode ) tblld,Tblclmast , Tblclbackoffdetails,tblcompany    ", (vFinancialyear ?? string.Empty).Replace("'", "''")));
                    // Joins to the client master, back-office details and company by client id and
                    // firm number, the same links the raw query uses.
                    lcQuery.AppendLine("    Where tblld.Caccountcode = Tblclmast.Cclientboid                          ");
                    lcQuery.AppendLine("      And tblld.Nfirmnumber = Tblclmast.Nfirmnumber                 ");
                    lcQuery.AppendLine("      And Tblclmast.Nfirmnumber = Tblclbackoffdetails.Nfirmnumber       ");
                    lcQuery.AppendLine("      And Tblclmast.Cclientboid = Tblclbackoffdetails.Cclientboid       ");
                    lcQuery.AppendLine("      And Tblclmast.Nfirmnumber = tblcompany.Nfirmnumber       ");

                    // The branch and family filter is applied to the outer query, after the ledger
                    // sums are already built.
                    if (!string.IsNullOrWhiteSpace(lcWhereAging))
                    {
                        lcQuery.AppendFormat("{0}", lcWhereAging);
                    }

                    lcQuery.AppendLine(" Group By tblclmast.cclientboid,                                       ");
                    lcQuery.AppendLine("          tblclmast.cclientname,                                        ");
                    lcQuery.AppendLine("          tblclbackoffdetails.cfreezaccount,                  ");
                    lcQuery.AppendLine("          tblcompany.ndpid,                                              ");
                    lcQuery.AppendLine("          tblclmast.nfirmnumber,Tblclmast.cbranchcode ,Tblclmast.cfamilycode  ");
                    
                    // This HAVING keeps clients whose current balance, or any adjusted period
                    // balance, is positive. The credit option writes its own HAVING below.
                    if (vDebitCreditOption.Substring(0, 1) != "C")
                    {
                        lcQuery.AppendLine(string.Format(" Having (Sum(Ncurrbalance) > 0 Or Sum(Case When Nnetonlydrcr1 < 0 And Nnetfinaldrcr1 > 0 Then(Nnetfinaldrcr1 + Nnetonlydrcr1) Else Nnetfinaldrcr1 End) > 0 Or Sum(Case When Nnetonlydrcr2 < 0 And Nnetfinaldrcr2 > 0 Then(Nnetfinaldrcr2 + Nnetonlydrcr2) Else Nnetfinaldrcr2 End) > 0 Or Sum(Case When Nnetonlydrcr3 < 0 And Nnetfinaldrcr3 > 0 Then(Nnetfinaldrcr3 + Nnetonlydrcr3) Else Nnetfinaldrcr3 End) > 0)"));
                    }
                    // For "D" a second condition is appended to the HAVING opened above, which
                    // also requires a positive raw sum for the current balance or one of the older
                    // balances.
                    if (vDebitCreditOption.Substring(0, 1) == "D")
                    {
                        lcQuery.AppendLine(string.Format(" And (Sum(Ncurrbalance) >0  Or Sum(Nnetfinaldrcr1) >0  Or Sum(Nnetfinaldrcr2) >0  Or Sum(Nnetfinaldrcr3) >0)  "));
                        if (vAmount != 0 && vAmount != null)
                        {
                            lcQuery.AppendLine(string.Format(" and "));
                        }
                    }
                    // The credit option keeps rows where the current balance or any raw older
                    // balance is negative; the adjusted sums are not tested here.
                    if (vDebitCreditOption.Substring(0, 1) == "C")
                    {
                        lcQuery.AppendLine(string.Format(" Having (Sum(Ncurrbalance) <0  Or Sum(Nnetfinaldrcr1) <0  Or Sum(Nnetfinaldrcr2) <0  Or Sum(Nnetfinaldrcr3) <0)  "));
                        if (vAmount != 0 && vAmount != null)
                        {
                            lcQuery.AppendLine(string.Format(" and "));
                        }
                    }
                    // For "A" the HAVING above is already open, so only " and " is needed before
                    // the amount clause.
                    if (vDebitCreditOption.Substring(0, 1) == "A")
                    {
                        if (vAmount != 0 && vAmount != null)
                        {
                            lcQuery.AppendLine(string.Format(" and "));
                        }
                    }
                    if (vAmount != 0 && vAmount != null)
                    {
                        // Here the amount clause tests the summed current balance that comes from
                        // the inner query.
                        lcQuery.AppendLine(string.Format("  Sum(Ncurrbalance) {0}{1}   ", vAmountfilter.Trim(), vAmount));
                    }
                    lcQuery.AppendLine(" Order By 3                                                   ");
                }
                

                // Set before the query runs; a failure inside ExecuteDataTable reaches the catch,
                // which overwrites it.
                lcErrorMessage = "OK";
                if (lbReturnError == true) lcErrorMessage = ("OK" + Environment.NewLine + "Query : " + lcQuery.ToString());


                // Passes the finished text to ExecuteDataTable and returns its table.
                return ExecuteDataTable(lcQuery.ToString());
            }
            catch (Exception ex)
            {
                // Records the stack trace as the error text and adds the query built so far when
                // asked. It then rethrows with the original stack, so callers receive the
                // exception as well as the text.
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                if (lbReturnError == true) lcErrorMessage = (lcErrorMessage + Environment.NewLine + "Query : " + lcQuery.ToString());
                throw;
            }

        }

        /// <summary>
        /// Turns text such as a,b or ('a','b') into ('a','b'). Outer parentheses are removed, items
        /// are split on commas and trimmed, and one layer of surrounding quotes is stripped with
        /// doubled quotes undone. Each item is then quoted again with inner quotes doubled, so x'y
        /// becomes 'x''y'. An empty input gives one empty item, ('').
        /// </summary>
        private static string BuildInList(string vValues)
        {
            string lcValues = vValues.Trim();
            if (lcValues.StartsWith("(") && lcValues.EndsWith(")"))
            {
                lcValues = lcValues.Substring(1, lcValues.Length - 2);
            }
            var lcItems = lcValues.Split(',')
                .Select(x => x.Trim())
                .Select(x => (x.Length >= 2 && x.StartsWith("'") && x.EndsWith("'")) ? x.Substring(1, x.Length - 2).Replace("''", "'") : x)
                .Select(x => "'" + x.Replace("'", "''") + "'");
            return "(" + string.Join(",", lcItems) + ")";
        }

        /// <summary>
        /// Accepts only the listed comparison operators, after trimming. Null is treated as empty
        /// and, like any other unlisted text, throws an ArgumentException that names vAmountfilter.
        /// </summary>
        private static string CheckComparisonOperator(string vOperator)
        {
            string lcOperator = (vOperator ?? string.Empty).Trim();
            switch (lcOperator)
            {
                case "=":
                case "<":
                case ">":
                case "<=":
                case ">=":
                case "<>":
                case "!=":
                    return lcOperator;
            }
            throw new ArgumentException("Invalid amount filter.", "vAmountfilter");
        }
    }
}
