/*
 * Builds and runs one Oracle SQL statement that returns a debit/credit aging report: for each
 * client account, the current ledger balance plus twelve balances as of cut-off dates a
 * caller-chosen number of days before the report date. Two static helpers prepare caller text for
 * the SQL, one doubling quotes and one reducing a comparison operator to a fixed list. The report
 * method turns the twelve day counts into cut-off dates, then builds one of two query shapes: the
 * default shape lowers each older debit balance by credits posted after its cut-off, while the
 * on-balance shape reports plain balances. Holdings quantity and value per client can be joined
 * in, and the ref message reports the outcome.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;

namespace TelraVio
{
    public partial class MISReports : ValidateConnection
    {
        /// <summary>
        /// Whitelist of comparison operators that may be pasted into the amount conditions of the
        /// HAVING clauses; SqlAmountFilter checks the caller's operator against it by exact,
        /// case-sensitive string match after trimming.
        /// </summary>
        private static readonly string[] AllowedAmountFilters = { "=", "<", ">", "<=", ">=", "<>", "!=" };

        /// <summary>
        /// Makes a value usable inside a single-quoted SQL literal by doubling each single quote,
        /// so ab'c becomes ab''c. Null stays null, and because C# concatenation treats null as an
        /// empty string, a null value ends up between the quotes as nothing.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns the trimmed operator when it is one of the allowed ones and falls back to "="
        /// otherwise, so " &gt;= " yields "&gt;=" while "like" or "=&gt;" yields "=". Trim runs on
        /// the value directly, so the caller must pass a non-null string whenever an amount filter
        /// is used; it is only called when vAmount has a non-zero value.
        /// </summary>
        private static string SqlAmountFilter(string value)
        {
            string lcFilter = value.Trim();
            return AllowedAmountFilters.Contains(lcFilter) ? lcFilter : "=";
        }

        /// <summary>
        /// vFromdate is the report date and vDatePeriod1 to vDatePeriod12 are day counts for the
        /// twelve cut-offs; a vSelectionFlag starting with N enables branch and family filters; the
        /// first character of vDebitCreditOption picks D for positive balances, C for negative, A
        /// for either; vAmountfilter and vAmount add a balance comparison; vIsonbalance picks the
        /// plain-balance shape; vPreviewsYear widens the year filter; vHolddate and vMrkdate drive
        /// holdings value when vIsHoldValue is set. vSelectionFlag and vDebitCreditOption must be
        /// non-empty because their first character is read with Substring.
        /// </summary>
        public DataTable GetDataForDebitCreditAging(Int64 vFirmnumber, DateTime vFromdate, string vFinancialyear,
            Int64 vDatePeriod1, Int64 vDatePeriod2, Int64 vDatePeriod3, Int64 vDatePeriod4, Int64 vDatePeriod5, Int64 vDatePeriod6, Int64 vDatePeriod7, Int64 vDatePeriod8, Int64 vDatePeriod9, Int64 vDatePeriod10, Int64 vDatePeriod11, Int64 vDatePeriod12,
            string vBranchcode, string vFamilycode, string vDebitCreditOption, string vSelectionFlag, string vAmountfilter, double? vAmount, bool vIsonbalance,
            string vPreviewsYear, DateTime vHolddate, DateTime vMrkdate, bool vIsHoldValue, ref string lcErrorMessage, bool lbReturnError = false)
        {
            // Declared outside the try so the catch block can still append whatever query text had
            // been built when an exception occurred.
            StringBuilder lcQrystr = new StringBuilder();
            // Collects optional extra WHERE conditions; each piece starts with " and " so the
            // string can be appended directly after an existing WHERE clause, and it stays empty
            // unless the selection flag starts with N.
            string lcDefaultRangePeriods = string.Empty;
            try
            {
                // Date_Greater is the exclusive upper bound for the whole report; Date_GreaterK
                // and Date_LessK are the two sides of cut-off K, except that Date_Less pairs with
                // period 1 and Date_LessK pairs with period K+1, so Date_Less11 belongs to period
                // 12.
                DateTime Date_Less, Date_Less1, Date_Less2, Date_Less3, Date_Less4, Date_Less5, Date_Less6, Date_Less7, Date_Less8, Date_Less9, Date_Less10, Date_Less11
                   , Date_Greater, Date_Greater1, Date_Greater2, Date_Greater3, Date_Greater4, Date_Greater5, Date_Greater6, Date_Greater7, Date_Greater8, Date_Greater9
                   , Date_Greater10, Date_Greater11, Date_Greater12;
                DataTable dtDebitCreditAging;
                // Adding one day lets the strict less-than comparisons used throughout include
                // every ledger entry dated on the report date itself; a report date of 31/03 gives
                // a bound of 01/04.
                Date_Greater = vFromdate.AddDays(1);
                // Lower edge of the recent window for cut-off 1: credits dated strictly after this
                // day count as recent. Report date 31/03 with vDatePeriod1 = 30 gives 01/03, so
                // credits from 02/03 through 31/03 fall in the window.
                Date_Less = vFromdate.AddDays(-vDatePeriod1);
                // From here the suffix runs one behind the period number: Date_Less1 uses
                // vDatePeriod2 and feeds Nnetonlydrcr2, and so on up to Date_Less11, which uses
                // vDatePeriod12 and feeds Nnetonlydrcr12.
                Date_Less1 = vFromdate.AddDays(-vDatePeriod2);
                Date_Less2 = vFromdate.AddDays(-vDatePeriod3);
                Date_Less3 = vFromdate.AddDays(-vDatePeriod4);
                Date_Less4 = vFromdate.AddDays(-vDatePeriod5);
                Date_Less5 = vFromdate.AddDays(-vDatePeriod6);
                Date_Less6 = vFromdate.AddDays(-vDatePeriod7);
                Date_Less7 = vFromdate.AddDays(-vDatePeriod8);
                Date_Less8 = vFromdate.AddDays(-vDatePeriod9);
                Date_Less9 = vFromdate.AddDays(-vDatePeriod10);
                Date_Less10 = vFromdate.AddDays(-vDatePeriod11);
                Date_Less11 = vFromdate.AddDays(-vDatePeriod12);
                // Exclusive upper bound of the old balance for cut-off 1, one day after Date_Less.
                // With report date 31/03 and 30 days it is 02/03, so entries up to 01/03 form the
                // old balance and later credits form the recent window; for dates with no time of
                // day the two ranges meet without overlap or gap. A period of 0 gives the report
                // date plus one day, which is the full balance.
                Date_Greater1 = vFromdate.AddDays(-(vDatePeriod1 - 1));
                Date_Greater2 = vFromdate.AddDays(-(vDatePeriod2 - 1));
                Date_Greater3 = vFromdate.AddDays(-(vDatePeriod3 - 1));
                Date_Greater4 = vFromdate.AddDays(-(vDatePeriod4 - 1));
                Date_Greater5 = vFromdate.AddDays(-(vDatePeriod5 - 1));
                Date_Greater6 = vFromdate.AddDays(-(vDatePeriod6 - 1));
                Date_Greater7 = vFromdate.AddDays(-(vDatePeriod7 - 1));
                Date_Greater8 = vFromdate.AddDays(-(vDatePeriod8 - 1));
                Date_Greater9 = vFromdate.AddDays(-(vDatePeriod9 - 1));
                Date_Greater10 = vFromdate.AddDays(-(vDatePeriod10 - 1));
                Date_Greater11 = vFromdate.AddDays(-(vDatePeriod11 - 1));
                Date_Greater12 = vFromdate.AddDays(-(vDatePeriod12 - 1));
                // Branch and family restrictions apply only when the flag's first character is an
                // upper-case N; any other first character reports all branches and families. An
                // empty or null flag makes Substring throw, which lands in the catch block and is
                // rethrown.
                if (vSelectionFlag.Substring(0, 1) == "N")
                {
                    // Blank codes add no condition; each code is quote-escaped and compared with
                    // the client master columns, which both query shapes join in.
                    if(!string.IsNullOrWhiteSpace(vBranchcode))
                        lcDefaultRangePeriods += string.Format(" and tblclmast.cbranchcode = '{0}' ", SqlText(vBranchcode));
                    if (!string.IsNullOrWhiteSpace(vFamilycode))
                        lcDefaultRangePeriods += string.Format(" and tblclmast.cfamilycode = '{0}' ", SqlText(vFamilycode));
                }
                // false builds the aged shape, whose buckets are lowered by later credits; true
                // builds the plain-balance shape further down. Both shapes begin with the same
                // clparameter and clexposure definitions and end by joining claging to clexposure.
                if (vIsonbalance == false)
                {
                    // First common-table expression: the firm's rate parameters, with both flags
                    // defaulting to 'Y' when null. The closing-rate expression reads these flags,
                    // so this CTE has to come before tblclosingrate in the WITH list.
                    lcQrystr.AppendLine("   with clparameter as                                                  ");
                    lcQrystr.AppendLine("   (select nvl(tblparameter.cgetfacevalue, 'Y') as cgetfacevalue,       ");
                    lcQrystr.AppendLine("          nvl(tblparameter.cgetlastclrate, 'Y') as cgetlastclrate,     ");
                    lcQrystr.AppendLine("          trunc(tblparameter.dlastclosingdate) as dlastclosingdate     ");
                    lcQrystr.AppendLine("    from tblparameter     ");
                    // AppendFormat adds no line break; the trailing comma and space separate this
                    // CTE from the next one, so one of the two holdings branches below must always
                    // follow, as both do.
                    lcQrystr.AppendFormat("  where tblparameter.nfirmnumber = {0} ), ", vFirmnumber);
                    // With holdings wanted, clexposure is computed from the holdings snapshot of
                    // vHolddate priced at vMrkdate; otherwise a one-row placeholder keeps the same
                    // CTE name and columns, so the final SELECT text works unchanged.
                    if (vIsHoldValue == true)
                    {
                        // Distinct security codes held by the firm on the holding date, so the
                        // rate function is evaluated once per code rather than once per holding
                        // row.
                        lcQrystr.AppendLine("    isindetails as             ");
                        lcQrystr.AppendLine("    (select tblboholdingnew.cisincode      ");
                        lcQrystr.AppendLine("      from tblboholdingnew                 ");
                        lcQrystr.AppendFormat("    where tblboholdingnew.nfirmnumber =  {0} ", vFirmnumber);
                        // Dates are written as dd/MM/yyyy text and read back with a matching
                        // to_date mask; the C# format and the SQL mask have to change together.
                        lcQrystr.AppendFormat("    and tblboholdingnew.dholdingdate = to_date('{0}', 'dd/MM/yyyy') ", vHolddate.ToString("dd/MM/yyyy"));
                        lcQrystr.AppendLine("      group by tblboholdingnew.cisincode),  ");
                        // One closing rate per held security code, taken at the market date and
                        // shaped by the firm's two parameter flags. The join with clparameter has
                        // no condition, so each code is paired with each parameter row of the
                        // firm; without such a row no rates result and no holdings are valued.
                        lcQrystr.AppendLine("   tblclosingrate as                ");
                        lcQrystr.AppendLine("   (select isindetails.cisincode,  ");
                        // AppendFormat adds no newline, so this call continues directly with
                        // .getrate() from the next append; the rate is whatever getrate returns on
                        // the value built by dpcdsl.newclosingrate.
                        lcQrystr.AppendFormat("  dpcdsl.newclosingrate(isindetails.cisincode, to_date('{0}', 'dd/MM/yyyy'), clparameter.cgetfacevalue, clparameter.cgetlastclrate)  ", vMrkdate.ToString("dd/MM/yyyy"));
                        lcQrystr.AppendLine("    .getrate() as nclosingrate        ");
                        lcQrystr.AppendLine("    from isindetails, clparameter),        ");
                        // Total holding value across all clients: quantities summed per security
                        // code, multiplied by that code's closing rate, then summed over all
                        // codes.
                        lcQrystr.AppendLine("  holdingvalue as      ");
                        lcQrystr.AppendLine("  (select sum(isinholding.ntotalholdingqty * tblclosingrate.nclosingrate) as totalholdingvalue ");
                        lcQrystr.AppendLine("     from tblclosingrate,      ");
                        lcQrystr.AppendLine("          (select tblboholdingnew.cisincode, sum(tblboholdingnew.nholdingqty) as ntotalholdingqty  ");
                        lcQrystr.AppendLine("              from tblboholdingnew  ");
                        lcQrystr.AppendFormat("             where tblboholdingnew.nfirmnumber = {0} ", vFirmnumber);
                        lcQrystr.AppendFormat("               and tblboholdingnew.dholdingdate = to_date('{0}', 'dd/MM/yyyy') ", vHolddate.ToString("dd/MM/yyyy"));
                        lcQrystr.AppendLine("             group by tblboholdingnew.cisincode) isinholding  ");
                        lcQrystr.AppendLine("    where isinholding.cisincode = tblclosingrate.cisincode),  ");
                        // Per-client exposure for the firm: total quantity held (nfreebal) and its
                        // value at closing rates (namount). Holdings whose code has no rate row
                        // drop out of both sums because of the inner join on cisincode. Example:
                        // 100 units at 12.5 plus 40 units at 50 give nfreebal 140 and namount
                        // 3250.
                        lcQrystr.AppendLine(" clexposure as  ");
                        lcQrystr.AppendLine("  (select tblboholdingnew.nfirmnumber, tblboholdingnew.cclientboid, ");
                        lcQrystr.AppendLine("          sum(tblboholdingnew.nholdingqty) as nfreebal, ");
                        lcQrystr.AppendLine("          sum(tblboholdingnew.nholdingqty * tblclosingrate.nclosingrate) as namount ");
                        lcQrystr.AppendLine("     from tblboholdingnew, tblclosingrate ");
                        lcQrystr.AppendFormat("    where tblboholdingnew.nfirmnumber = {0} ", vFirmnumber);
                        lcQrystr.AppendFormat("      and tblboholdingnew.dholdingdate = to_date('{0}', 'dd/MM/yyyy') ", vHolddate.ToString("dd/MM/yyyy"));
                        lcQrystr.AppendLine("      and tblboholdingnew.cisincode = tblclosingrate.cisincode           ");
                        lcQrystr.AppendLine("    group by tblboholdingnew.nfirmnumber, tblboholdingnew.cclientboid),  ");
                    }
                    else
                    {
                        // Placeholder row from dual with a single-space client id and zero
                        // quantities. Accounts whose code is not a single space do not match it in
                        // the final outer join, so their nfreebal and namount come back null
                        // rather than zero.
                        lcQrystr.AppendLine(" clexposure as  ");
                        lcQrystr.AppendFormat("  (select {0} as nfirmnumber, ' ' as cclientboid, ", vFirmnumber);
                        lcQrystr.AppendLine("          0 as nfreebal, ");
                        lcQrystr.AppendLine("          0 as namount ");
                        lcQrystr.AppendLine("     from dual ), ");
                    }
                    // claging holds one row per client with the current balance and the twelve
                    // adjusted buckets, already restricted by the debit/credit option and the
                    // amount filter; the final SELECT reads from it.
                    lcQrystr.AppendLine(" claging as ");
                    // This outer level regroups the per-client rows of the inner query without the
                    // freeze flag, so a client split across several freeze values becomes one row,
                    // with the amounts added and the greatest freeze value kept.
                    lcQrystr.AppendLine("   (   Select   dpid as ndpid, nfirmnumber,                      ");
                    lcQrystr.AppendLine("      Accoutcode As Accoutcode,                                  ");
                    lcQrystr.AppendLine("      ClientName  ,                                              ");
                    lcQrystr.AppendLine("       branchcode as cbranchcode ,                               ");
                    lcQrystr.AppendLine("        familycode as cfamilycode ,                              ");
                    lcQrystr.AppendLine("   Sum(Ncurrbalance) As Ncurrbalance,                            ");
                    // Adjusted bucket 1: when the client had a debit balance at the cut-off and
                    // received credits afterwards, those credits are netted against the old debit.
                    // Example: an old balance of 1000 with recent credits of 300 gives 700;
                    // credits of 1500 give -500, since nothing clamps the result. A credit or zero
                    // balance at the cut-off, or no recent credits, keeps the old balance as it
                    // is, so -200 stays -200.
                    lcQrystr.AppendLine("      Sum(Case                                                   ");
                    lcQrystr.AppendLine("            When Nnetonlydrcr1 < 0 And Nnetfinaldrcr1 > 0 Then   ");
                    lcQrystr.AppendLine("             (Nnetfinaldrcr1 + Nnetonlydrcr1)                    ");
                    lcQrystr.AppendLine("            Else                                                 ");
                    lcQrystr.AppendLine("             Nnetfinaldrcr1                                      ");
                    lcQrystr.AppendLine("          End) As Nnetfinaldrcr1,                                ");
                    // Buckets 2 to 12 repeat the same rule, each pairing its own old balance with
                    // its own recent credits; the column numbers have to stay in step, or a bucket
                    // would mix two cut-offs.
                    lcQrystr.AppendLine("      Sum(Case                                                   ");
                    lcQrystr.AppendLine("            When Nnetonlydrcr2 < 0 And Nnetfinaldrcr2 > 0 Then   ");
                    lcQrystr.AppendLine("             (Nnetfinaldrcr2 + Nnetonlydrcr2)                    ");
                    lcQrystr.AppendLine("            Else                                                 ");
                    lcQrystr.AppendLine("             Nnetfinaldrcr2                                      ");
                    lcQrystr.AppendLine("          End) As Nnetfinaldrcr2,                                ");
                    lcQrystr.AppendLine("      Sum(Case                                                   ");
                    lcQrystr.AppendLine("            When Nnetonlydrcr3 < 0 And Nnetfinaldrcr3 > 0 Then   ");
                    lcQrystr.AppendLine("             (Nnetfinaldrcr3 + Nnetonlydrcr3)                    ");
                    lcQrystr.AppendLine("            Else                                                 ");
                    lcQrystr.AppendLine("             Nnetfinaldrcr3                                      ");
                    lcQrystr.AppendLine("          End) As Nnetfinaldrcr3,                                ");
                    lcQrystr.AppendLine("      Sum(Case                                                   ");
                    lcQrystr.AppendLine("            When Nnetonlydrcr4 < 0 And Nnetfinaldrcr4 > 0 Then   ");
                    lcQrystr.AppendLine("             (Nnetfinaldrcr4 + Nnetonlydrcr4)                    ");
                    lcQrystr.AppendLine("            Else                                                 ");
                    lcQrystr.AppendLine("             Nnetfinaldrcr4                                     ");
                    lcQrystr.AppendLine("          End) As Nnetfinaldrcr4,                                ");
                    lcQrystr.AppendLine("      Sum(Case                                                   ");
                    lcQrystr.AppendLine("            When Nnetonlydrcr5 < 0 And Nnetfinaldrcr5 > 0 Then   ");
                    lcQrystr.AppendLine("             (Nnetfinaldrcr5 + Nnetonlydrcr5)                    ");
                    lcQrystr.AppendLine("            Else                                                 ");
                    lcQrystr.AppendLine("             Nnetfinaldrcr5                                      ");
                    lcQrystr.AppendLine("          End) As Nnetfinaldrcr5,                                ");
                    lcQrystr.AppendLine("      Sum(Case                                                   ");
                    lcQrystr.AppendLine("            When Nnetonlydrcr6 < 0 And Nnetfinaldrcr6 > 0 Then   ");
                    lcQrystr.AppendLine("             (Nnetfinaldrcr6 + Nnetonlydrcr6)                    ");
                    lcQrystr.AppendLine("            Else                                                 ");
                    lcQrystr.AppendLine("             Nnetfinaldrcr6                                     ");
                    lcQrystr.AppendLine("          End) As Nnetfinaldrcr6,                                ");
                    lcQrystr.AppendLine("      Sum(Case                                                   ");
                    lcQrystr.AppendLine("            When Nnetonlydrcr7 < 0 And Nnetfinaldrcr7 > 0 Then   ");
                    lcQrystr.AppendLine("             (Nnetfinaldrcr7 + Nnetonlydrcr7)                    ");
                    lcQrystr.AppendLine("            Else                                                 ");
                    lcQrystr.AppendLine("             Nnetfinaldrcr7                                      ");
                    lcQrystr.AppendLine("          End) As Nnetfinaldrcr7,                                ");
                    lcQrystr.AppendLine("      Sum(Case                                                   ");
                    lcQrystr.AppendLine("            When Nnetonlydrcr8 < 0 And Nnetfinaldrcr8 > 0 Then   ");
                    lcQrystr.AppendLine("             (Nnetfinaldrcr8 + Nnetonlydrcr8)                    ");
                    lcQrystr.AppendLine("            Else                                                 ");
                    lcQrystr.AppendLine("             Nnetfinaldrcr8                                      ");
                    lcQrystr.AppendLine("          End) As Nnetfinaldrcr8,                                ");
                    lcQrystr.AppendLine("      Sum(Case                                                   ");
                    lcQrystr.AppendLine("            When Nnetonlydrcr9 < 0 And Nnetfinaldrcr9 > 0 Then   ");
                    lcQrystr.AppendLine("             (Nnetfinaldrcr9 + Nnetonlydrcr9)                    ");
                    lcQrystr.AppendLine("            Else                                                 ");
                    lcQrystr.AppendLine("             Nnetfinaldrcr9                                      ");
                    lcQrystr.AppendLine("          End) As Nnetfinaldrcr9,                                ");
                    lcQrystr.AppendLine("      Sum(Case                                                   ");
                    lcQrystr.AppendLine("            When Nnetonlydrcr10 < 0 And Nnetfinaldrcr10 > 0 Then   ");
                    lcQrystr.AppendLine("             (Nnetfinaldrcr10 + Nnetonlydrcr10)                    ");
                    lcQrystr.AppendLine("            Else                                                 ");
                    lcQrystr.AppendLine("             Nnetfinaldrcr10                                      ");
                    lcQrystr.AppendLine("          End) As Nnetfinaldrcr10,                                ");
                    lcQrystr.AppendLine("      Sum(Case                                                   ");
                    lcQrystr.AppendLine("            When Nnetonlydrcr11 < 0 And Nnetfinaldrcr11 > 0 Then   ");
                    lcQrystr.AppendLine("             (Nnetfinaldrcr11 + Nnetonlydrcr11)                    ");
                    lcQrystr.AppendLine("            Else                                                 ");
                    lcQrystr.AppendLine("             Nnetfinaldrcr11                                     ");
                    lcQrystr.AppendLine("          End) As Nnetfinaldrcr11,                                ");
                    lcQrystr.AppendLine("      Sum(Case                                                   ");
                    lcQrystr.AppendLine("            When Nnetonlydrcr12 < 0 And Nnetfinaldrcr12 > 0 Then   ");
                    lcQrystr.AppendLine("             (Nnetfinaldrcr12 + Nnetonlydrcr12)                    ");
                    lcQrystr.AppendLine("            Else                                                 ");
                    lcQrystr.AppendLine("             Nnetfinaldrcr12                                     ");
                    lcQrystr.AppendLine("          End) As Nnetfinaldrcr12,                                ");
                    // The freeze flag is reduced with Max because it is not in this level's GROUP
                    // BY; cClientPOA is grouped on instead.
                    lcQrystr.AppendLine("      Max(cfreezaccount) As cfreezaccount, cClientPOA            ");
                    // Inner level: one row per client account, freeze flag and joined attributes,
                    // adding each ledger row into every column whose date window it falls in.
                    lcQrystr.AppendLine(" From (                                                          ");
                    lcQrystr.AppendLine(" Select tblcompany.ndpid as dpid, ");
                    lcQrystr.AppendLine(" cAccountcode As Accoutcode, ");
                    lcQrystr.AppendLine(" cclientname as ClientName, ");
                    lcQrystr.AppendLine(" Tblclmast.cbranchcode as branchcode, ");
                    lcQrystr.AppendLine(" Tblclmast.cfamilycode as familycode, ");
                    // Current balance: debits minus credits of all rows up to and including the
                    // report date. The WHERE clause applies the same bound, so every selected row
                    // counts here.
                    lcQrystr.AppendLine(" Sum(Case                   ");
                    lcQrystr.AppendLine(string.Format(" When dledgerdate < To_date('{0}', 'DD/MM/YYYY') Then ", Date_Greater.ToString("dd/MM/yyyy")));
                    lcQrystr.AppendLine("    nledgerdebitamt - nledgercreditamt ");
                    lcQrystr.AppendLine("   Else                                ");
                    lcQrystr.AppendLine("    0.00                               ");
                    lcQrystr.AppendLine(" End) As Ncurrbalance,                 ");
                    // Old balance for cut-off 1: the net of rows dated before Date_Greater1, that
                    // is, on or before the report date minus vDatePeriod1 days. Each later bucket
                    // uses its own Date_GreaterK in the same way.
                    lcQrystr.AppendLine("  Sum(Case                                  ");
                    lcQrystr.AppendLine(string.Format("        When dledgerdate < To_date('{0}', 'DD/MM/YYYY') Then ", Date_Greater1.ToString("dd/MM/yyyy")));
                    lcQrystr.AppendLine("    nledgerdebitamt - nledgercreditamt ");
                    lcQrystr.AppendLine("   Else                                ");
                    lcQrystr.AppendLine("    0.00                               ");
                    lcQrystr.AppendLine(" End) As Nnetfinaldrcr1,               ");
                    lcQrystr.AppendLine("  Sum(Case                                  ");
                    lcQrystr.AppendLine(string.Format("        When dledgerdate < To_date('{0}', 'DD/MM/YYYY') Then ", Date_Greater2.ToString("dd/MM/yyyy")));
                    lcQrystr.AppendLine("    nledgerdebitamt - nledgercreditamt  ");
                    lcQrystr.AppendLine("   Else                                 ");
                    lcQrystr.AppendLine("    0.00                                ");
                    lcQrystr.AppendLine(" End) As Nnetfinaldrcr2,                ");
                    lcQrystr.AppendLine("  Sum(Case                                   ");
                    lcQrystr.AppendLine(string.Format("        When dledgerdate < To_date('{0}', 'DD/MM/YYYY') Then ", Date_Greater3.ToString("dd/MM/yyyy")));
                    lcQrystr.AppendLine("    nledgerdebitamt - nledgercreditamt  ");
                    lcQrystr.AppendLine("   Else                                 ");
                    lcQrystr.AppendLine("    0.00                                ");
                    lcQrystr.AppendLine(" End) As Nnetfinaldrcr3,                ");
                    lcQrystr.AppendLine("  Sum(Case                                   ");
                    lcQrystr.AppendLine(string.Format("        When dledgerdate < To_date('{0}', 'DD/MM/YYYY') Then ", Date_Greater4.ToString("dd/MM/yyyy")));
                    lcQrystr.AppendLine("    nledgerdebitamt - nledgercreditamt  ");
                    lcQrystr.AppendLine("   Else                                 ");
                    lcQrystr.AppendLine("    0.00                                ");
                    lcQrystr.AppendLine(" End) As Nnetfinaldrcr4,                ");
                    lcQrystr.AppendLine("  Sum(Case                                   ");
                    lcQrystr.AppendLine(string.Format("        When dledgerdate < To_date('{0}', 'DD/MM/YYYY') Then ", Date_Greater5.ToString("dd/MM/yyyy")));
                    lcQrystr.AppendLine("    nledgerdebitamt - nledgercreditamt  ");
                    lcQrystr.AppendLine("   Else                                 ");
                    lcQrystr.AppendLine("    0.00                                ");
                    lcQrystr.AppendLine(" End) As Nnetfinaldrcr5,                ");
                    lcQrystr.AppendLine("  Sum(Case                                   ");
                    lcQrystr.AppendLine(string.Format("        When dledgerdate < To_date('{0}', 'DD/MM/YYYY') Then ", Date_Greater6.ToString("dd/MM/yyyy")));
                    lcQrystr.AppendLine("    nledgerdebitamt - nledgercreditamt  ");
                    lcQrystr.AppendLine("   Else                                 ");
                    lcQrystr.AppendLine("    0.00                                ");
                    lcQrystr.AppendLine(" End) As Nnetfinaldrcr6,                ");
                    lcQrystr.AppendLine("  Sum(Case                                   ");
                    lcQrystr.AppendLine(string.Format("        When dledgerdate < To_date('{0}', 'DD/MM/YYYY') Then ", Date_Greater7.ToString("dd/MM/yyyy")));
                    lcQrystr.AppendLine("    nledgerdebitamt - nledgercreditamt  ");
                    lcQrystr.AppendLine("   Else                                 ");
                    lcQrystr.AppendLine("    0.00                                ");
                    lcQrystr.AppendLine(" End) As Nnetfinaldrcr7,                ");
                    lcQrystr.AppendLine("  Sum(Case                                   ");
                    lcQrystr.AppendLine(string.Format("        When dledgerdate < To_date('{0}', 'DD/MM/YYYY') Then ", Date_Greater8.ToString("dd/MM/yyyy")));
                    lcQrystr.AppendLine("    nledgerdebitamt - nledgercreditamt  ");
                    lcQrystr.AppendLine("   Else                                 ");
                    lcQrystr.AppendLine("    0.00                                ");
                    lcQrystr.AppendLine(" End) As Nnetfinaldrcr8,                ");
                    lcQrystr.AppendLine("  Sum(Case                                   ");
                    lcQrystr.AppendLine(string.Format("        When dledgerdate < To_date('{0}', 'DD/MM/YYYY') Then ", Date_Greater9.ToString("dd/MM/yyyy")));
                    lcQrystr.AppendLine("    nledgerdebitamt - nledgercreditamt  ");
                    lcQrystr.AppendLine("   Else                                 ");
                    lcQrystr.AppendLine("    0.00                                ");
                    lcQrystr.AppendLine(" End) As Nnetfinaldrcr9,                ");
                    lcQrystr.AppendLine("  Sum(Case                                   ");
                    lcQrystr.AppendLine(string.Format("        When dledgerdate < To_date('{0}', 'DD/MM/YYYY') Then ", Date_Greater10.ToString("dd/MM/yyyy")));
                    lcQrystr.AppendLine("    nledgerdebitamt - nledgercreditamt  ");
                    lcQrystr.AppendLine("   Else                                 ");
                    lcQrystr.AppendLine("    0.00                                ");
                    lcQrystr.AppendLine(" End) As Nnetfinaldrcr10,                ");
                    lcQrystr.AppendLine("  Sum(Case                                   ");
                    lcQrystr.AppendLine(string.Format("        When dledgerdate < To_date('{0}', 'DD/MM/YYYY') Then ", Date_Greater11.ToString("dd/MM/yyyy")));
                    lcQrystr.AppendLine("    nledgerdebitamt - nledgercreditamt  ");
                    lcQrystr.AppendLine("   Else                                 ");
                    lcQrystr.AppendLine("    0.00                                ");
                    lcQrystr.AppendLine(" End) As Nnetfinaldrcr11,                ");
                    lcQrystr.AppendLine("  Sum(Case                                   ");
                    lcQrystr.AppendLine(string.Format("        When dledgerdate < To_date('{0}', 'DD/MM/YYYY') Then ", Date_Greater12.ToString("dd/MM/yyyy")));
                    lcQrystr.AppendLine("    nledgerdebitamt - nledgercreditamt  ");
                    lcQrystr.AppendLine("   Else                                 ");
                    lcQrystr.AppendLine("    0.00                                ");
                    lcQrystr.AppendLine(" End) As Nnetfinaldrcr12,                ");
                    // Recent credits for cut-off 1: credit amounts of rows dated after Date_Less,
                    // summed as negatives, so a client credited 300 in the window gets -300.
                    // Debits in the window play no part in the adjustment.
                    lcQrystr.AppendLine(" Sum(Case                                   ");
                    lcQrystr.AppendLine(string.Format("        When dledgerdate > To_date('{0}', 'DD/MM/YYYY') Then ", Date_Less.ToString("dd/MM/yyyy")));
                    lcQrystr.AppendLine("     nledgercreditamt * -1               ");
                    lcQrystr.AppendLine("    Else                                 ");
                    lcQrystr.AppendLine("     0.00                                ");
                    lcQrystr.AppendLine("  End) As Nnetonlydrcr1,                 ");
                    lcQrystr.AppendLine("  Sum(Case                                   ");
                    // Cut-off 2's recent window starts at Date_Less1, which was computed from
                    // vDatePeriod2; the same shifted suffix continues down to Nnetonlydrcr12.
                    lcQrystr.AppendLine(string.Format(" When dledgerdate > To_date('{0}', 'DD/MM/YYYY') Then ", Date_Less1.ToString("dd/MM/yyyy")));
                    lcQrystr.AppendLine("         nledgercreditamt * -1               ");
                    lcQrystr.AppendLine("        Else                                 ");
                    lcQrystr.AppendLine("         0.00                                ");
                    lcQrystr.AppendLine("      End) As Nnetonlydrcr2,                 ");
                    lcQrystr.AppendLine("  Sum(Case                                   ");
                    lcQrystr.AppendLine(string.Format("        When dledgerdate > To_date('{0}', 'DD/MM/YYYY') Then ", Date_Less2.ToString("dd/MM/yyyy")));
                    lcQrystr.AppendLine("         nledgercreditamt * -1              ");
                    lcQrystr.AppendLine("        Else                                ");
                    lcQrystr.AppendLine("         0.00                               ");
                    lcQrystr.AppendLine("      End) As Nnetonlydrcr3,                ");
                    lcQrystr.AppendLine("  Sum(Case                                   ");
                    lcQrystr.AppendLine(string.Format("        When dledgerdate > To_date('{0}', 'DD/MM/YYYY') Then ", Date_Less3.ToString("dd/MM/yyyy")));
                    lcQrystr.AppendLine("         nledgercreditamt * -1              ");
                    lcQrystr.AppendLine("        Else                                ");
                    lcQrystr.AppendLine("         0.00                               ");
                    lcQrystr.AppendLine("      End) As Nnetonlydrcr4,                ");
                    lcQrystr.AppendLine("  Sum(Case                                   ");
                    lcQrystr.AppendLine(string.Format("        When dledgerdate > To_date('{0}', 'DD/MM/YYYY') Then ", Date_Less4.ToString("dd/MM/yyyy")));
                    lcQrystr.AppendLine("         nledgercreditamt * -1              ");
                    lcQrystr.AppendLine("        Else                                ");
                    lcQrystr.AppendLine("         0.00                               ");
                    lcQrystr.AppendLine("      End) As Nnetonlydrcr5,                ");
                    lcQrystr.AppendLine("  Sum(Case                                   ");
                    lcQrystr.AppendLine(string.Format("        When dledgerdate > To_date('{0}', 'DD/MM/YYYY') Then ", Date_Less5.ToString("dd/MM/yyyy")));
                    lcQrystr.AppendLine("         nledgercreditamt * -1              ");
                    lcQrystr.AppendLine("        Else                                ");
                    lcQrystr.AppendLine("         0.00                               ");
                    lcQrystr.AppendLine("      End) As Nnetonlydrcr6,                ");
                    lcQrystr.AppendLine("  Sum(Case                                   ");
                    lcQrystr.AppendLine(string.Format("        When dledgerdate > To_date('{0}', 'DD/MM/YYYY') Then ", Date_Less6.ToString("dd/MM/yyyy")));
                    lcQrystr.AppendLine("         nledgercreditamt * -1              ");
                    lcQrystr.AppendLine("        Else                                ");
                    lcQrystr.AppendLine("         0.00                               ");
                    lcQrystr.AppendLine("      End) As Nnetonlydrcr7,                ");
                    lcQrystr.AppendLine("  Sum(Case                                   ");
                    lcQrystr.AppendLine(string.Format("        When dledgerdate > To_date('{0}', 'DD/MM/YYYY') Then ", Date_Less7.ToString("dd/MM/yyyy")));
                    lcQrystr.AppendLine("         nledgercreditamt * -1              ");
                    lcQrystr.AppendLine("        Else                                ");
                    lcQrystr.AppendLine("         0.00                               ");
                    lcQrystr.AppendLine("      End) As Nnetonlydrcr8,                ");
                    lcQrystr.AppendLine("  Sum(Case                                   ");
                    lcQrystr.AppendLine(string.Format("        When dledgerdate > To_date('{0}', 'DD/MM/YYYY') Then ", Date_Less8.ToString("dd/MM/yyyy")));
                    lcQrystr.AppendLine("         nledgercreditamt * -1              ");
                    lcQrystr.AppendLine("        Else                                ");
                    lcQrystr.AppendLine("         0.00                               ");
                    lcQrystr.AppendLine("      End) As Nnetonlydrcr9,                ");
                    lcQrystr.AppendLine("  Sum(Case                                   ");
                    lcQrystr.AppendLine(string.Format("        When dledgerdate > To_date('{0}', 'DD/MM/YYYY') Then ", Date_Less9.ToString("dd/MM/yyyy")));
                    lcQrystr.AppendLine("         nledgercreditamt * -1              ");
                    lcQrystr.AppendLine("        Else                                ");
                    lcQrystr.AppendLine("         0.00                               ");
                    lcQrystr.AppendLine("      End) As Nnetonlydrcr10,                ");
                    lcQrystr.AppendLine("  Sum(Case                                   ");
                    lcQrystr.AppendLine(string.Format("        When dledgerdate > To_date('{0}', 'DD/MM/YYYY') Then ", Date_Less10.ToString("dd/MM/yyyy")));
                    lcQrystr.AppendLine("         nledgercreditamt * -1              ");
                    lcQrystr.AppendLine("        Else                                ");
                    lcQrystr.AppendLine("         0.00                               ");
                    lcQrystr.AppendLine("      End) As Nnetonlydrcr11,                ");
                    lcQrystr.AppendLine("  Sum(Case                                   ");
                    lcQrystr.AppendLine(string.Format("        When dledgerdate > To_date('{0}', 'DD/MM/YYYY') Then ", Date_Less11.ToString("dd/MM/yyyy")));
                    lcQrystr.AppendLine("         nledgercreditamt * -1              ");
                    lcQrystr.AppendLine("        Else                                ");
                    lcQrystr.AppendLine("         0.00                               ");
                    lcQrystr.AppendLine("      End) As Nnetonlydrcr12,                ");
                    // The raw freeze flag is selected and grouped on at this level, and collapsed
                    // with Max at the outer level.
                    lcQrystr.AppendLine("  tblclbackoffdetails.cfreezaccount,        ");
                    // cClientPOA is wrapped in Max with an N default because the tbltemp join is
                    // outer: a client without a tbltemp row gets N.
                    lcQrystr.AppendLine("  ' ' as cAllfreezaccount,  max(nvl(TBLTEMP.cClientPOA, 'N')) as cClientPOA  ,  ");
                    lcQrystr.AppendLine("  Tblledger.nfirmnumber                     ");
                    // Ledger rows are inner-joined to client master, back-office details and
                    // company, so entries whose account lacks a row in any of these tables are
                    // left out of the report.
                    lcQrystr.AppendLine("  From Tblledger, Tblclmast, tblclbackoffdetails, tblcompany,  ");
                    // tbltemp yields one row per client of the firm, with cClientPOA set to 'Y'
                    // when a tblbopoaholder row with nholder = 1 exists for that client and 'N'
                    // otherwise.
                    lcQrystr.AppendLine("           (select tblclmast.nfirmnumber, ");
                    lcQrystr.AppendLine("       tblclmast.cclientboid,             ");
                    lcQrystr.AppendLine("       max(decode(tblbopoaholder.cclientboid, null, 'N', 'Y')) as cClientPOA  ");
                    lcQrystr.AppendLine("  from tblclmast, tblbopoaholder, tblcompany  ");
                    lcQrystr.AppendLine(" where tblclmast.cclientboid = tblbopoaholder.cclientboid(+)   ");
                    lcQrystr.AppendLine("   and tblclmast.nfirmnumber = tblbopoaholder.nfirmnumber(+)   ");
                    lcQrystr.AppendLine("   and tblclmast.nfirmnumber = " + vFirmnumber + " ");
                    // The (+) on nholder keeps this test inside the outer join; without it,
                    // clients with no matching holder row would be dropped instead of receiving
                    // 'N'.
                    lcQrystr.AppendLine("   and tblbopoaholder.nholder(+) = 1                             ");
                    lcQrystr.AppendLine("   and tblclmast.nfirmnumber = tblcompany.nfirmnumber            ");
                    lcQrystr.AppendLine("   group by tblclmast.nfirmnumber, tblclmast.cclientboid) tbltemp  ");
                    // Ledger rows are matched to the client by account code equal to client id,
                    // and each join is also pinned to the same firm number.
                    lcQrystr.AppendLine(" Where caccountcode = tblclmast.cclientboid                   ");
                    lcQrystr.AppendLine("   And Tblledger.nfirmnumber = Tblclmast.nfirmnumber          ");
                    lcQrystr.AppendLine("   and tblledger.nfirmnumber = tblcompany.nfirmnumber         ");
                    lcQrystr.AppendLine("   And caccountcode = tblclbackoffdetails.cclientboid         ");
                    lcQrystr.AppendLine("   And Tblledger.nfirmnumber = tblclbackoffdetails.nfirmnumber");
                    // Outer join to tbltemp, so a missing flag row does not remove the client's
                    // ledger entries.
                    lcQrystr.AppendLine("         And caccountcode = tbltemp.cclientboid(+)            ");
                    lcQrystr.AppendLine("  And Tblledger.nfirmnumber = tbltemp.nfirmnumber(+)          ");
                    // Ledger rows with entry code 99 are excluded from every column in this shape.
                    lcQrystr.AppendLine("   And Tblledger.NENTRYCODE <> 99 ");
                    lcQrystr.AppendLine(" And Tblledger.nfirmnumber = " + vFirmnumber + " ");
                    // Upper bound for all rows; there is no lower date bound, so the year filter
                    // below decides how far back entries reach.
                    lcQrystr.AppendLine(" And dledgerdate < To_date('" + Date_Greater.ToString("dd/MM/yyyy") + "', 'DD/MM/YYYY') ");
                    // Any non-null previous year, even an empty string, switches to the two-year
                    // filter: all rows of the previous year plus rows of the current year other
                    // than entry code 1. With null, only the current year's rows are read.
                    if (vPreviewsYear != null)
                    {
                        lcQrystr.AppendLine(" And (Cfinancialyear = '" + SqlText(vPreviewsYear) + "' Or (Cfinancialyear = '" + SqlText(vFinancialyear) + "' And Nentrycode != 1)) ");
                    }
                    else
                    {
                        lcQrystr.AppendLine(" And cfinancialyear = '" + SqlText(vFinancialyear) + "' ");
                    }
                    // Adds the branch and family conditions built earlier; because each begins
                    // with " and ", they chain onto the WHERE clause.
                    if (!string.IsNullOrWhiteSpace(lcDefaultRangePeriods))
                    {
                        lcQrystr.AppendFormat("{0}", lcDefaultRangePeriods);
                    }
                    // Grouping includes the freeze flag and the client's branch, family and flag
                    // columns, so the inner level yields one row per client and freeze value.
                    lcQrystr.AppendLine(" Group By cAccountcode,                                       ");
                    lcQrystr.AppendLine("          cclientname,                                        ");
                    lcQrystr.AppendLine("          tblclbackoffdetails.cfreezaccount,                  ");
                    lcQrystr.AppendLine("          ndpid,                                              ");
                    lcQrystr.AppendLine("          tblledger.nfirmnumber,Tblclmast.cbranchcode ,Tblclmast.cfamilycode ,cClientPOA   ");
                    // Debit option: keep only clients whose inner current balance is positive.
                    // When an amount filter follows, " and " is emitted here so that the amount
                    // comparison joins this HAVING clause.
                    if (vDebitCreditOption.Substring(0, 1) == "D")
                    {
                        lcQrystr.AppendLine(" having Sum(Case When dledgerdate < To_date('" + Date_Greater.ToString("dd/MM/yyyy") + "','DD/MM/YYYY') Then nledgerdebitamt-nledgercreditamt Else 0.00 End) >0  ");
                        // The amount filter is active only when vAmount has a value other than 0;
                        // for a null vAmount the lifted != 0 test is true, so the separate null
                        // check is what skips it.
                        if (vAmount != 0 && vAmount != null)
                        {
                            lcQrystr.AppendLine(" and ");
                        }
                    }
                    // Credit option: same structure, keeping clients whose inner current balance
                    // is negative.
                    if (vDebitCreditOption.Substring(0, 1) == "C")
                    {
                        lcQrystr.AppendLine(" having Sum(Case When dledgerdate < To_date('" + Date_Greater.ToString("dd/MM/yyyy") + "','DD/MM/YYYY') Then nledgerdebitamt-nledgercreditamt Else 0.00 End) <0  ");
                        if (vAmount != 0 && vAmount != null)
                        {
                            lcQrystr.AppendLine(" and ");
                        }
                    }
                    // The all option has no balance condition of its own, so HAVING is opened only
                    // when an amount comparison will follow.
                    if (vDebitCreditOption.Substring(0, 1) == "A")
                        if (vAmount != 0 && vAmount != null)
                        {
                            lcQrystr.AppendLine(" having ");
                        }
                    if (vAmount != 0 && vAmount != null)
                    {
                        // Compares the inner current balance with vAmount using the whitelisted
                        // operator. Example: a filter of " >= " and an amount of 5000 append End)
                        // >=5000, so only clients whose balance is at least 5000 remain.
                        lcQrystr.AppendLine("  Sum(Case When dledgerdate < To_date('" + Date_Greater.ToString("dd/MM/yyyy") + "','DD/MM/YYYY') Then nledgerdebitamt-nledgercreditamt Else 0.00 End) " + SqlAmountFilter(vAmountfilter) + vAmount + "   ");
                    }
                    // Closes the inner query and groups its rows per client without the freeze
                    // flag; the HAVING below tests the summed current balance and the adjusted
                    // buckets.
                    lcQrystr.AppendLine(" ) Group By dpid,nfirmnumber,Accoutcode, ClientName, branchcode  , familycode , cClientPOA ");
                    // Credit option: a client stays if its summed current balance or any of the
                    // twelve adjusted buckets is below zero.
                    if (vDebitCreditOption.Substring(0, 1) == "C")
                    {
                        lcQrystr.AppendLine(" Having (Sum(Ncurrbalance) < 0 Or Sum(Case When Nnetonlydrcr1 < 0 And Nnetfinaldrcr1 > 0 Then(Nnetfinaldrcr1 + Nnetonlydrcr1) Else Nnetfinaldrcr1 End) < 0 Or Sum(Case When Nnetonlydrcr2 < 0 And Nnetfinaldrcr2 > 0 Then(Nnetfinaldrcr2 + Nnetonlydrcr2) Else Nnetfinaldrcr2 End) < 0 Or Sum(Case When Nnetonlydrcr3 < 0 And Nnetfinaldrcr3 > 0 Then(Nnetfinaldrcr3 + Nnetonlydrcr3) Else Nnetfinaldrcr3 End) < 0  ");
                        lcQrystr.AppendLine(" Or Sum(Case When Nnetonlydrcr4 < 0 And Nnetfinaldrcr4 > 0 Then(Nnetfinaldrcr4 + Nnetonlydrcr4) Else Nnetfinaldrcr4 End) < 0   Or Sum(Case When Nnetonlydrcr5 < 0 And Nnetfinaldrcr5 > 0 Then(Nnetfinaldrcr5 + Nnetonlydrcr5) Else Nnetfinaldrcr5 End) < 0   Or Sum(Case When Nnetonlydrcr6 < 0 And Nnetfinaldrcr6 > 0 Then(Nnetfinaldrcr6 + Nnetonlydrcr6) Else Nnetfinaldrcr6 End) < 0 ");
                        lcQrystr.AppendLine(" Or Sum(Case When Nnetonlydrcr7 < 0 And Nnetfinaldrcr7 > 0 Then(Nnetfinaldrcr7 + Nnetonlydrcr7) Else Nnetfinaldrcr7 End) < 0   Or Sum(Case When Nnetonlydrcr8 < 0 And Nnetfinaldrcr8 > 0 Then(Nnetfinaldrcr8 + Nnetonlydrcr8) Else Nnetfinaldrcr8 End) < 0   Or Sum(Case When Nnetonlydrcr9 < 0 And Nnetfinaldrcr9 > 0 Then(Nnetfinaldrcr9 + Nnetonlydrcr9) Else Nnetfinaldrcr9 End) < 0 ");
                        lcQrystr.AppendLine(" Or Sum(Case When Nnetonlydrcr10 < 0 And Nnetfinaldrcr10 > 0 Then(Nnetfinaldrcr10 + Nnetonlydrcr10) Else Nnetfinaldrcr10 End) < 0   Or Sum(Case When Nnetonlydrcr11 < 0 And Nnetfinaldrcr11 > 0 Then(Nnetfinaldrcr11 + Nnetonlydrcr11) Else Nnetfinaldrcr11 End) < 0   Or Sum(Case When Nnetonlydrcr12 < 0 And Nnetfinaldrcr12 > 0 Then(Nnetfinaldrcr12 + Nnetonlydrcr12) Else Nnetfinaldrcr12 End) < 0 ");
                        lcQrystr.AppendLine(" ) ");
                    }
                    // Debit option: a client stays if its summed current balance or any of the
                    // twelve adjusted buckets is above zero.
                    if (vDebitCreditOption.Substring(0, 1) == "D")
                    {
                        lcQrystr.AppendLine("Having (Sum(Ncurrbalance) > 0 Or Sum(Case When Nnetonlydrcr1 < 0 And Nnetfinaldrcr1 > 0 Then(Nnetfinaldrcr1 + Nnetonlydrcr1) Else Nnetfinaldrcr1 End) > 0 Or Sum(Case When Nnetonlydrcr2 < 0 And Nnetfinaldrcr2 > 0 Then(Nnetfinaldrcr2 + Nnetonlydrcr2) Else Nnetfinaldrcr2 End) > 0 Or Sum(Case When Nnetonlydrcr3 < 0 And Nnetfinaldrcr3 > 0 Then(Nnetfinaldrcr3 + Nnetonlydrcr3) Else Nnetfinaldrcr3 End) > 0 ");
                        lcQrystr.AppendLine("  Or Sum(Case When Nnetonlydrcr4 < 0 And Nnetfinaldrcr4 > 0 Then(Nnetfinaldrcr4 + Nnetonlydrcr4) Else Nnetfinaldrcr4 End) > 0 or Sum(Case When Nnetonlydrcr5 < 0 And Nnetfinaldrcr5 > 0 Then(Nnetfinaldrcr5 + Nnetonlydrcr5) Else Nnetfinaldrcr5 End) > 0 or Sum(Case When Nnetonlydrcr6 < 0 And Nnetfinaldrcr6 > 0 Then(Nnetfinaldrcr6 + Nnetonlydrcr6) Else Nnetfinaldrcr6 End) > 0  ");
                        lcQrystr.AppendLine("  Or Sum(Case When Nnetonlydrcr7 < 0 And Nnetfinaldrcr7 > 0 Then(Nnetfinaldrcr7 + Nnetonlydrcr7) Else Nnetfinaldrcr7 End) > 0 or Sum(Case When Nnetonlydrcr8 < 0 And Nnetfinaldrcr8 > 0 Then(Nnetfinaldrcr8 + Nnetonlydrcr8) Else Nnetfinaldrcr8 End) > 0 or Sum(Case When Nnetonlydrcr9 < 0 And Nnetfinaldrcr9 > 0 Then(Nnetfinaldrcr9 + Nnetonlydrcr9) Else Nnetfinaldrcr9 End) > 0  ");
                        lcQrystr.AppendLine("  Or Sum(Case When Nnetonlydrcr10 < 0 And Nnetfinaldrcr10 > 0 Then(Nnetfinaldrcr10 + Nnetonlydrcr10) Else Nnetfinaldrcr10 End) > 0 or Sum(Case When Nnetonlydrcr11 < 0 And Nnetfinaldrcr11 > 0 Then(Nnetfinaldrcr11 + Nnetonlydrcr11) Else Nnetfinaldrcr11 End) > 0 or Sum(Case When Nnetonlydrcr12 < 0 And Nnetfinaldrcr12 > 0 Then(Nnetfinaldrcr12 + Nnetonlydrcr12) Else Nnetfinaldrcr12 End) > 0  ");
                        lcQrystr.AppendLine("  ) ");
                    }
                    // All option: the first group tests for a negative current balance or negative
                    // buckets 1 to 3, the second for a positive current balance or any positive
                    // bucket from 1 to 12, and a client stays if either group holds.
                    if (vDebitCreditOption.Substring(0, 1) == "A")
                    {
                        lcQrystr.AppendLine(" Having (Sum(Ncurrbalance) < 0 Or Sum(Case When Nnetonlydrcr1 < 0 And Nnetfinaldrcr1 > 0 Then(Nnetfinaldrcr1 + Nnetonlydrcr1) Else Nnetfinaldrcr1 End) < 0 Or Sum(Case When Nnetonlydrcr2 < 0 And Nnetfinaldrcr2 > 0 Then(Nnetfinaldrcr2 + Nnetonlydrcr2) Else Nnetfinaldrcr2 End) < 0 Or Sum(Case When Nnetonlydrcr3 < 0 And Nnetfinaldrcr3 > 0 Then(Nnetfinaldrcr3 + Nnetonlydrcr3) Else Nnetfinaldrcr3 End) < 0) ");
                        lcQrystr.AppendLine(" or (Sum(Ncurrbalance) > 0 Or Sum(Case When Nnetonlydrcr1 < 0 And Nnetfinaldrcr1 > 0 Then(Nnetfinaldrcr1 + Nnetonlydrcr1) Else Nnetfinaldrcr1 End) > 0 Or Sum(Case When Nnetonlydrcr2 < 0 And Nnetfinaldrcr2 > 0 Then(Nnetfinaldrcr2 + Nnetonlydrcr2) Else Nnetfinaldrcr2 End) > 0 Or Sum(Case When Nnetonlydrcr3 < 0 And Nnetfinaldrcr3 > 0 Then(Nnetfinaldrcr3 + Nnetonlydrcr3) Else Nnetfinaldrcr3 End) > 0  ");
                        lcQrystr.AppendLine(" Or Sum(Case When Nnetonlydrcr4 < 0 And Nnetfinaldrcr4 > 0 Then(Nnetfinaldrcr4 + Nnetonlydrcr4) Else Nnetfinaldrcr4 End) > 0 Or Sum(Case When Nnetonlydrcr5 < 0 And Nnetfinaldrcr5 > 0 Then(Nnetfinaldrcr5 + Nnetonlydrcr5) Else Nnetfinaldrcr5 End) > 0 Or Sum(Case When Nnetonlydrcr6 < 0 And Nnetfinaldrcr6 > 0 Then(Nnetfinaldrcr6 + Nnetonlydrcr6) Else Nnetfinaldrcr6 End) > 0  ");
                        lcQrystr.AppendLine(" Or Sum(Case When Nnetonlydrcr7 < 0 And Nnetfinaldrcr7 > 0 Then(Nnetfinaldrcr7 + Nnetonlydrcr7) Else Nnetfinaldrcr7 End) > 0 Or Sum(Case When Nnetonlydrcr8< 0 And Nnetfinaldrcr8 > 0 Then(Nnetfinaldrcr8 + Nnetonlydrcr8) Else Nnetfinaldrcr8 End) > 0 Or Sum(Case When Nnetonlydrcr9 < 0 And Nnetfinaldrcr9 > 0 Then(Nnetfinaldrcr9 + Nnetonlydrcr9) Else Nnetfinaldrcr9 End) > 0  ");
                        lcQrystr.AppendLine(" Or Sum(Case When Nnetonlydrcr10 < 0 And Nnetfinaldrcr10 > 0 Then(Nnetfinaldrcr10 + Nnetonlydrcr10) Else Nnetfinaldrcr10 End) > 0 Or Sum(Case When Nnetonlydrcr11 < 0 And Nnetfinaldrcr11 > 0 Then(Nnetfinaldrcr11 + Nnetonlydrcr11) Else Nnetfinaldrcr11 End) > 0 Or Sum(Case When Nnetonlydrcr12 < 0 And Nnetfinaldrcr12 > 0 Then(Nnetfinaldrcr12 + Nnetonlydrcr12) Else Nnetfinaldrcr12 End) > 0  ");
                        lcQrystr.AppendLine(" )  ");
                    }
                    // The amount comparison is repeated on the summed current balance at this
                    // level, appended with " and " to the HAVING just written, using the same
                    // operator and value as the inner query.
                    if (vAmount != 0 && vAmount != null)
                    {
                        lcQrystr.AppendFormat(" and  Sum(Ncurrbalance) {0}{1} ", SqlAmountFilter(vAmountfilter), vAmount);
                    }
                    // Closes claging; the CTE's own ORDER BY 3 does not fix the report order,
                    // which comes from the final ORDER BY.
                    lcQrystr.AppendLine(" Order By 3 ) ");
                    // Final result: claging rows with the holdings figures attached.
                    lcQrystr.AppendLine("      Select   claging.ndpid,                       ");
                    lcQrystr.AppendLine("      claging.Accoutcode,                                  ");
                    lcQrystr.AppendLine("      claging.ClientName  ,                                              ");
                    lcQrystr.AppendLine("       claging.cbranchcode ,                               ");
                    lcQrystr.AppendLine("        claging.cfamilycode ,                              ");
                    // Column order in this shape: identifiers, current balance, buckets 1 to 12,
                    // freeze flag, cClientPOA, then the two holdings columns. The on-balance shape
                    // places the freeze flag and cClientPOA before the balances, so code that
                    // reads columns by position must handle both orders.
                    lcQrystr.AppendLine("   claging.Ncurrbalance,claging.Nnetfinaldrcr1,claging.Nnetfinaldrcr2, claging.Nnetfinaldrcr3,claging.Nnetfinaldrcr4,claging.Nnetfinaldrcr5,claging.Nnetfinaldrcr6,claging.Nnetfinaldrcr7 ,claging.Nnetfinaldrcr8,claging.Nnetfinaldrcr9,claging.Nnetfinaldrcr10,claging.Nnetfinaldrcr11,claging.Nnetfinaldrcr12,claging.cfreezaccount ,claging.cClientPOA,       ");
                    lcQrystr.AppendLine(" clexposure.nfreebal, clexposure.namount ");
                    lcQrystr.AppendLine(" from claging, clexposure ");
                    // Outer joins on firm and client id keep every aged client even without
                    // holdings; their nfreebal and namount are then null.
                    lcQrystr.AppendLine(" where claging.nfirmnumber = clexposure.nfirmnumber(+) ");
                    lcQrystr.AppendLine(" and claging.Accoutcode = clexposure.cclientboid(+) ");
                    // Sorts by the third selected column, ClientName; changing the select list
                    // shifts what position 3 refers to.
                    lcQrystr.AppendLine(" order by 3 ");
                }
                else
                {
                    // On-balance shape: the same parameter CTE text as in the aged shape, filtered
                    // by firm the same way.
                    lcQrystr.AppendLine("   with clparameter as                                                  ");
                    lcQrystr.AppendLine("   (select nvl(tblparameter.cgetfacevalue, 'Y') as cgetfacevalue,       ");
                    lcQrystr.AppendLine("          nvl(tblparameter.cgetlastclrate, 'Y') as cgetlastclrate,     ");
                    lcQrystr.AppendLine("          trunc(tblparameter.dlastclosingdate) as dlastclosingdate     ");
                    lcQrystr.AppendLine("    from tblparameter     ");
                    lcQrystr.AppendFormat("  where tblparameter.nfirmnumber = {0} ), ", vFirmnumber);
                    // Same holdings and exposure definitions as in the aged shape; a change to one
                    // copy has to be repeated in the other for both shapes to price holdings
                    // alike.
                    if (vIsHoldValue == true)
                    {
                        lcQrystr.AppendLine("    isindetails as             ");
                        lcQrystr.AppendLine("    (select tblboholdingnew.cisincode      ");
                        lcQrystr.AppendLine("      from tblboholdingnew                 ");
                        lcQrystr.AppendFormat("    where tblboholdingnew.nfirmnumber =  {0} ", vFirmnumber);
                        lcQrystr.AppendFormat("    and tblboholdingnew.dholdingdate = to_date('{0}', 'dd/MM/yyyy') ", vHolddate.ToString("dd/MM/yyyy"));
                        lcQrystr.AppendLine("      group by tblboholdingnew.cisincode),  ");
                        lcQrystr.AppendLine("   tblclosingrate as                ");
                        lcQrystr.AppendLine("   (select isindetails.cisincode,  ");
                        lcQrystr.AppendFormat("  dpcdsl.newclosingrate(isindetails.cisincode, to_date('{0}', 'dd/MM/yyyy'), clparameter.cgetfacevalue, clparameter.cgetlastclrate)  ", vMrkdate.ToString("dd/MM/yyyy"));
                        lcQrystr.AppendLine("    .getrate() as nclosingrate        ");
                        lcQrystr.AppendLine("    from isindetails, clparameter),        ");
                        lcQrystr.AppendLine("  holdingvalue as      ");
                        lcQrystr.AppendLine("  (select sum(isinholding.ntotalholdingqty * tblclosingrate.nclosingrate) as totalholdingvalue ");
                        lcQrystr.AppendLine("     from tblclosingrate,      ");
                        lcQrystr.AppendLine("          (select tblboholdingnew.cisincode, sum(tblboholdingnew.nholdingqty) as ntotalholdingqty  ");
                        lcQrystr.AppendLine("              from tblboholdingnew  ");
                        lcQrystr.AppendFormat("             where tblboholdingnew.nfirmnumber = {0} ", vFirmnumber);
                        lcQrystr.AppendFormat("               and tblboholdingnew.dholdingdate = to_date('{0}', 'dd/MM/yyyy') ", vHolddate.ToString("dd/MM/yyyy"));
                        lcQrystr.AppendLine("             group by tblboholdingnew.cisincode) isinholding  ");
                        lcQrystr.AppendLine("    where isinholding.cisincode = tblclosingrate.cisincode),  ");
                        lcQrystr.AppendLine(" clexposure as  ");
                        lcQrystr.AppendLine("  (select tblboholdingnew.nfirmnumber, tblboholdingnew.cclientboid, ");
                        lcQrystr.AppendLine("          sum(tblboholdingnew.nholdingqty) as nfreebal, ");
                        lcQrystr.AppendLine("          sum(tblboholdingnew.nholdingqty * tblclosingrate.nclosingrate) as namount ");
                        lcQrystr.AppendLine("     from tblboholdingnew, tblclosingrate ");
                        lcQrystr.AppendFormat("    where tblboholdingnew.nfirmnumber = {0} ", vFirmnumber);
                        lcQrystr.AppendFormat("      and tblboholdingnew.dholdingdate = to_date('{0}', 'dd/MM/yyyy') ", vHolddate.ToString("dd/MM/yyyy"));
                        lcQrystr.AppendLine("      and tblboholdingnew.cisincode = tblclosingrate.cisincode           ");
                        lcQrystr.AppendLine("    group by tblboholdingnew.nfirmnumber, tblboholdingnew.cclientboid),  ");
                    }
                    else
                    {
                        // Placeholder exposure row, as in the aged shape, so the final SELECT
                        // keeps its columns.
                        lcQrystr.AppendLine(" clexposure as  ");
                        lcQrystr.AppendFormat("  (select {0} as nfirmnumber, ' ' as cclientboid, ", vFirmnumber);
                        lcQrystr.AppendLine("          0 as nfreebal, ");
                        lcQrystr.AppendLine("          0 as namount ");
                        lcQrystr.AppendLine("     from dual ), ");
                    }
                    // claging in this shape: one row per client taken directly from the ledger
                    // totals in tblld, with no netting of later credits.
                    lcQrystr.AppendLine(" claging as ");
                    lcQrystr.AppendLine(" ( Select tblcompany.ndpid, ");
                    lcQrystr.AppendLine(" tblclmast.cclientboid As Accoutcode, tblclmast.nfirmnumber, ");
                    lcQrystr.AppendLine(" cclientname as ClientName, ");
                    lcQrystr.AppendLine(" Tblclmast.cbranchcode as cbranchcode, ");
                    // The freeze flag and cClientPOA come straight from the joined rows here,
                    // without Max, because this level is not grouped.
                    lcQrystr.AppendLine(" Tblclmast.cfamilycode as cfamilycode, Tblclbackoffdetails.Cfreezaccount As cfreezaccount ,  cClientPOA, ");
                    lcQrystr.AppendLine(" Ncurrbalance  As Ncurrbalance,         ");
                    lcQrystr.AppendLine(" Nnetfinaldrcr1 As Nnetfinaldrcr1,     ");
                    lcQrystr.AppendLine(" Nnetfinaldrcr2 as Nnetfinaldrcr2,       ");
                    lcQrystr.AppendLine(" Nnetfinaldrcr3 as Nnetfinaldrcr3,       ");
                    lcQrystr.AppendLine(" Nnetfinaldrcr4 as Nnetfinaldrcr4,       ");
                    lcQrystr.AppendLine(" Nnetfinaldrcr5 as Nnetfinaldrcr5,       ");
                    lcQrystr.AppendLine(" Nnetfinaldrcr6 as Nnetfinaldrcr6,       ");
                    lcQrystr.AppendLine(" Nnetfinaldrcr7 as Nnetfinaldrcr7,       ");
                    lcQrystr.AppendLine(" Nnetfinaldrcr8 as Nnetfinaldrcr8,       ");
                    lcQrystr.AppendLine(" Nnetfinaldrcr9 as Nnetfinaldrcr9,       ");
                    lcQrystr.AppendLine(" Nnetfinaldrcr10 as Nnetfinaldrcr10,       ");
                    lcQrystr.AppendLine(" Nnetfinaldrcr11 as Nnetfinaldrcr11,       ");
                    lcQrystr.AppendLine(" Nnetfinaldrcr12 as Nnetfinaldrcr12       ");
                    // tblld sums the ledger per firm and account; only firm, date and
                    // financial-year conditions apply to its rows here.
                    lcQrystr.AppendLine("  From (  Select tblledger.nfirmnumber,tblledger.cAccountcode,  Sum(Case  ");
                    // Current balance: the net of all rows through the report date, as in the aged
                    // shape.
                    lcQrystr.AppendLine(string.Format("   When Dledgerdate <  To_date('{0}', 'DD/MM/YYYY') Then ", Date_Greater.ToString("dd/MM/yyyy")));
                    lcQrystr.AppendLine("                 Nledgerdebitamt - Nledgercreditamt  ");
                    lcQrystr.AppendLine("                  Else                                 ");
                    lcQrystr.AppendLine("                   0.00                                ");
                    lcQrystr.AppendLine("              End) As Ncurrbalance,                    ");
                    lcQrystr.AppendLine("          Sum(Case                                     ");
                    // Buckets here are the plain net balances as of each cut-off, computed with
                    // the same Date_GreaterK bounds; this shape has no Nnetonlydrcr columns.
                    lcQrystr.AppendLine(string.Format("                  When Dledgerdate < To_date('{0}', 'DD/MM/YYYY') Then ", Date_Greater1.ToString("dd/MM/yyyy")));
                    lcQrystr.AppendLine("                   Nledgerdebitamt - Nledgercreditamt   ");
                    lcQrystr.AppendLine("                 Else                                  ");
                    lcQrystr.AppendLine("                  0.00                                 ");
                    lcQrystr.AppendLine("              End) As Nnetfinaldrcr1,                   ");
                    lcQrystr.AppendLine("          Sum(Case                                      ");
                    lcQrystr.AppendLine(string.Format("                  When Dledgerdate < To_date('{0}', 'DD/MM/YYYY') Then ", Date_Greater2.ToString("dd/MM/yyyy")));
                    lcQrystr.AppendLine("                   Nledgerdebitamt - Nledgercreditamt   ");
                    lcQrystr.AppendLine("                  Else                                  ");
                    lcQrystr.AppendLine("                   0.00                                 ");
                    lcQrystr.AppendLine("              End) As Nnetfinaldrcr2,                   ");
                    lcQrystr.AppendLine("          Sum(Case                                      ");
                    lcQrystr.AppendLine(string.Format("                  When Dledgerdate < To_date('{0}', 'DD/MM/YYYY') Then ", Date_Greater3.ToString("dd/MM/yyyy")));
                    lcQrystr.AppendLine("                   Nledgerdebitamt - Nledgercreditamt   ");
                    lcQrystr.AppendLine("                  Else                                  ");
                    lcQrystr.AppendLine("                   0.00                                 ");
                    lcQrystr.AppendLine("              End) As Nnetfinaldrcr3,                  ");
                    lcQrystr.AppendLine("          Sum(Case                                      ");
                    lcQrystr.AppendLine(string.Format("                  When Dledgerdate < To_date('{0}', 'DD/MM/YYYY') Then ", Date_Greater4.ToString("dd/MM/yyyy")));
                    lcQrystr.AppendLine("                   Nledgerdebitamt - Nledgercreditamt   ");
                    lcQrystr.AppendLine("                  Else                                  ");
                    lcQrystr.AppendLine("                   0.00                                 ");
                    lcQrystr.AppendLine("              End) As Nnetfinaldrcr4,                  ");
                    lcQrystr.AppendLine("          Sum(Case                                      ");
                    lcQrystr.AppendLine(string.Format("                  When Dledgerdate < To_date('{0}', 'DD/MM/YYYY') Then ", Date_Greater5.ToString("dd/MM/yyyy")));
                    lcQrystr.AppendLine("                   Nledgerdebitamt - Nledgercreditamt   ");
                    lcQrystr.AppendLine("                  Else                                  ");
                    lcQrystr.AppendLine("                   0.00                                 ");
                    lcQrystr.AppendLine("              End) As Nnetfinaldrcr5,                  ");
                    lcQrystr.AppendLine("          Sum(Case                                      ");
                    lcQrystr.AppendLine(string.Format("                  When Dledgerdate < To_date('{0}', 'DD/MM/YYYY') Then ", Date_Greater6.ToString("dd/MM/yyyy")));
                    lcQrystr.AppendLine("                   Nledgerdebitamt - Nledgercreditamt   ");
                    lcQrystr.AppendLine("                  Else                                  ");
                    lcQrystr.AppendLine("                   0.00                                 ");
                    lcQrystr.AppendLine("              End) As Nnetfinaldrcr6,                  ");
                    lcQrystr.AppendLine("          Sum(Case                                      ");
                    lcQrystr.AppendLine(string.Format("                  When Dledgerdate < To_date('{0}', 'DD/MM/YYYY') Then ", Date_Greater7.ToString("dd/MM/yyyy")));
                    lcQrystr.AppendLine("                   Nledgerdebitamt - Nledgercreditamt   ");
                    lcQrystr.AppendLine("                  Else                                  ");
                    lcQrystr.AppendLine("                   0.00                                 ");
                    lcQrystr.AppendLine("              End) As Nnetfinaldrcr7,                  ");
                    lcQrystr.AppendLine("          Sum(Case                                      ");
                    lcQrystr.AppendLine(string.Format("                  When Dledgerdate < To_date('{0}', 'DD/MM/YYYY') Then ", Date_Greater8.ToString("dd/MM/yyyy")));
                    lcQrystr.AppendLine("                   Nledgerdebitamt - Nledgercreditamt   ");
                    lcQrystr.AppendLine("                  Else                                  ");
                    lcQrystr.AppendLine("                   0.00                                 ");
                    lcQrystr.AppendLine("              End) As Nnetfinaldrcr8,                  ");
                    lcQrystr.AppendLine("          Sum(Case                                      ");
                    lcQrystr.AppendLine(string.Format("                  When Dledgerdate < To_date('{0}', 'DD/MM/YYYY') Then ", Date_Greater9.ToString("dd/MM/yyyy")));
                    lcQrystr.AppendLine("                   Nledgerdebitamt - Nledgercreditamt   ");
                    lcQrystr.AppendLine("                  Else                                  ");
                    lcQrystr.AppendLine("                   0.00                                 ");
                    lcQrystr.AppendLine("              End) As Nnetfinaldrcr9,                  ");
                    lcQrystr.AppendLine("          Sum(Case                                      ");
                    lcQrystr.AppendLine(string.Format("                  When Dledgerdate < To_date('{0}', 'DD/MM/YYYY') Then ", Date_Greater10.ToString("dd/MM/yyyy")));
                    lcQrystr.AppendLine("                   Nledgerdebitamt - Nledgercreditamt   ");
                    lcQrystr.AppendLine("                  Else                                  ");
                    lcQrystr.AppendLine("                   0.00                                 ");
                    lcQrystr.AppendLine("              End) As Nnetfinaldrcr10,                  ");
                    lcQrystr.AppendLine("          Sum(Case                                      ");
                    lcQrystr.AppendLine(string.Format("                  When Dledgerdate < To_date('{0}', 'DD/MM/YYYY') Then ", Date_Greater11.ToString("dd/MM/yyyy")));
                    lcQrystr.AppendLine("                   Nledgerdebitamt - Nledgercreditamt   ");
                    lcQrystr.AppendLine("                  Else                                  ");
                    lcQrystr.AppendLine("                   0.00                                 ");
                    lcQrystr.AppendLine("              End) As Nnetfinaldrcr11,                  ");
                    lcQrystr.AppendLine("          Sum(Case                                      ");
                    lcQrystr.AppendLine(string.Format("                  When Dledgerdate < To_date('{0}', 'DD/MM/YYYY') Then ", Date_Greater12.ToString("dd/MM/yyyy")));
                    lcQrystr.AppendLine("                   Nledgerdebitamt - Nledgercreditamt   ");
                    lcQrystr.AppendLine("                  Else                                  ");
                    lcQrystr.AppendLine("                   0.00                                 ");
                    lcQrystr.AppendLine("              End) As Nnetfinaldrcr12                  ");
                    lcQrystr.AppendLine("     From Tblledger          ");
                    // Firm filter on the ledger rows; the firm number is a 64-bit integer written
                    // as digits, so it needs no quoting.
                    lcQrystr.AppendLine(string.Format(" where Tblledger.Nfirmnumber ={0} ", vFirmnumber));
                    lcQrystr.AppendLine(string.Format(" And Dledgerdate <  To_date('{0}', 'DD/MM/YYYY')   ", Date_Greater.ToString("dd/MM/yyyy")));
                    // Same year rule as the aged shape: a non-null previous year includes that
                    // year plus current-year rows other than entry code 1.
                    if (vPreviewsYear != null)
                    {
                        lcQrystr.AppendLine(" And (Cfinancialyear = '" + SqlText(vPreviewsYear) + "' Or (Cfinancialyear = '" + SqlText(vFinancialyear) + "' And Nentrycode != 1)) ");
                    }
                    else
                    {
                        lcQrystr.AppendLine(" And cfinancialyear = '" + SqlText(vFinancialyear) + "' ");
                    }
                    // Closes tblld and inner-joins it to client master, back-office details and
                    // company, so accounts missing from any of these are dropped.
                    lcQrystr.AppendLine("  group by tblledger.nfirmnumber, tblledger.caccountcode ) tblld,Tblclmast , Tblclbackoffdetails,tblcompany,    ");
                    // tbltemp computes cClientPOA per client as in the aged shape; these appends
                    // add no line breaks, so each fragment starts with a space to keep the words
                    // apart.
                    lcQrystr.AppendFormat(" (select tblclmast.nfirmnumber,tblclmast.cclientboid,max(decode(tblbopoaholder.cclientboid,null,'N','Y')) as cClientPOA ", vFirmnumber);
                    lcQrystr.AppendFormat(" from tblclmast,tblbopoaholder,tblcompany", vFirmnumber);
                    lcQrystr.AppendFormat(" where tblclmast.cclientboid=tblbopoaholder.cclientboid(+)", vFirmnumber);
                    lcQrystr.AppendFormat(" and tblclmast.nfirmnumber=tblbopoaholder.nfirmnumber(+)", vFirmnumber);
                    lcQrystr.AppendFormat(" and tblclmast.nfirmnumber={0} ", vFirmnumber);
                    // (+) keeps the holder-number test inside the outer join, so clients without a
                    // matching holder row still get 'N'.
                    lcQrystr.AppendFormat(" and tblbopoaholder.nholder(+)=1", vFirmnumber);
                    lcQrystr.AppendFormat(" and tblclmast.nfirmnumber=tblcompany.nfirmnumber", vFirmnumber);
                    lcQrystr.AppendFormat(" group by tblclmast.nfirmnumber,tblclmast.cclientboid) tbltemp ", vFirmnumber);
                    // Joins the ledger totals to the client and back-office rows by firm and
                    // client id.
                    lcQrystr.AppendLine("    Where tblld.Caccountcode = Tblclmast.Cclientboid                          ");
                    lcQrystr.AppendLine("      And tblld.Nfirmnumber = Tblclmast.Nfirmnumber                 ");
                    lcQrystr.AppendLine("      And Tblclmast.Nfirmnumber = Tblclbackoffdetails.Nfirmnumber       ");
                    lcQrystr.AppendLine("      And Tblclmast.Cclientboid = Tblclbackoffdetails.Cclientboid       ");
                    lcQrystr.AppendLine("      And Tblclmast.Nfirmnumber = tblcompany.Nfirmnumber       ");
                    // Outer join to tbltemp; a client without a flag row would get a null
                    // cClientPOA here, since this shape applies no N default.
                    lcQrystr.AppendFormat(" and tblclmast.nfirmnumber= tbltemp.nfirmnumber(+) ", vFirmnumber);
                    lcQrystr.AppendFormat(" and tblclmast.cclientboid=tbltemp.cclientboid(+) ", vFirmnumber);
                    // Branch and family conditions apply here to the client master rows.
                    if (!string.IsNullOrWhiteSpace(lcDefaultRangePeriods))
                    {
                        lcQrystr.AppendFormat("{0}", lcDefaultRangePeriods);
                    }
                    // Only D and C restrict the sign of the current balance here; A adds nothing,
                    // and vAmount and vAmountfilter are not used anywhere in this shape.
                    if (vDebitCreditOption.Substring(0, 1) == "D")
                    {
                        lcQrystr.AppendLine(string.Format(" And  Ncurrbalance  > 0     "));
                    }
                    if (vDebitCreditOption.Substring(0, 1) == "C")
                    {
                        lcQrystr.AppendLine(string.Format(" And Ncurrbalance  < 0  "));
                    }
                    // Closes claging; as in the aged shape, the final ORDER BY decides the report
                    // order.
                    lcQrystr.AppendLine(" Order By 3        )  ");
                    // Column order differs from the aged shape: the freeze flag and cClientPOA
                    // come before Ncurrbalance.
                    lcQrystr.AppendLine(" Select claging.ndpid, ");
                    lcQrystr.AppendLine(" claging.Accoutcode, ");
                    lcQrystr.AppendLine(" claging.ClientName, ");
                    lcQrystr.AppendLine(" claging.cbranchcode, ");
                    lcQrystr.AppendLine(" claging.cfamilycode, claging.cfreezaccount ,claging.cClientPOA,");
                    lcQrystr.AppendLine(" claging.Ncurrbalance,claging.Nnetfinaldrcr1,claging.Nnetfinaldrcr2,claging.Nnetfinaldrcr3,    ");
                    lcQrystr.AppendLine(" claging.Nnetfinaldrcr4,claging.Nnetfinaldrcr5,claging.Nnetfinaldrcr6,claging.Nnetfinaldrcr7,claging.Nnetfinaldrcr8,claging.Nnetfinaldrcr9,claging.Nnetfinaldrcr10,claging.Nnetfinaldrcr11,claging.Nnetfinaldrcr12, ");
                    lcQrystr.AppendLine(" clexposure.nfreebal, clexposure.namount ");
                    lcQrystr.AppendLine(" from claging, clexposure ");
                    // Outer joins keep every client; without a holdings match the two exposure
                    // columns are null.
                    lcQrystr.AppendLine(" where claging.nfirmnumber = clexposure.nfirmnumber(+) ");
                    lcQrystr.AppendLine(" and claging.Accoutcode = clexposure.cclientboid(+) ");
                    // Sorts by the third selected column, ClientName.
                    lcQrystr.AppendLine(" order by 3 ");
                }
                // Set before execution, so a successful call reports OK; the catch block replaces
                // it when building or running the query fails.
                lcErrorMessage = "OK";
                // With lbReturnError, the generated SQL is returned in the message as well, so the
                // exact statement that ran can be inspected.
                if (lbReturnError == true)
                {
                    lcErrorMessage = "OK" + Environment.NewLine + "Query : " + lcQrystr.ToString();
                }
                // The assembled text runs through ExecuteDataTable, and its table is returned
                // unchanged.
                dtDebitCreditAging = this.ExecuteDataTable(lcQrystr.ToString());
                return dtDebitCreditAging;
            }
            catch (Exception ex)
            {
                // The message carries the stack trace rather than the exception message, and it is
                // set before rethrowing, so a caller catching the exception can read it through
                // the ref parameter.
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                if (lbReturnError == true)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + lcQrystr.ToString();
                }
                // throw; rethrows the original exception with its stack trace intact, so callers
                // still have to handle the failure themselves.
                throw;
            }
        }
    }
}
