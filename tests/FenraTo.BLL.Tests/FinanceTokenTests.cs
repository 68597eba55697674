/*
 * Exercises the finance screen, the mobile service's request-token check, trade-side reports, and
 * the cheque setup and user-audit masters, each called as the services call them. Every test seeds
 * rows through BllTests.Exec for this class's firm and reads the results back. The balance test
 * chains several reports on one two-entry ledger, ending with the next financial year's opening
 * balance. Several bll results arrive as a compressed stream that Compressor.DecompExecute turns
 * back into a DataTable.
 */
using System;
using System.Data;
using System.Linq;
using BLL;
using Model;
using Xunit;

namespace FenraTo.BLL.Tests
{
    // Finance screen, the mobile service's request-token check, trade-side reports and the admin/cheque masters,
    // called as the services call them, on rows put in the database.
    public class FinanceTokenTests
    {
        /// <summary>
        /// The "F" prefix plus the tick count gives this class its own firm number on each run.
        /// </summary>
        private static readonly modUser goUser = new modUser { DataString = "LDBO", UserName = "ldbo", Password = "ldbo", FirmNumber = "F" + (Environment.TickCount % 100000), FinancialYear = "2024-2025" };

        // Financial statement / weekly ledger / trial balance: opening balance before the period, closing after it (credit positive, Dr/Cr type).
        [Fact]
        public void FinanceScreen_balances_and_weekly_ledger_from_ledger()
        {
            string f = goUser.FirmNumber;
            BllTests.Exec("insert into ldfibs (firmnumber, oowncode, fibsacct) values (:f, 'C1', 'Client One')", "f", f);
            // A debit of 500 before the period and (next line) a credit of 200 inside it drive
            // every balance below.
            BllTests.Exec("insert into ledger (firmnumber, oowncode, voucher, dtoftran, damount, camount) values (:f, 'C1', 'V1', :d, 500, 0)", "f", f, "d", new DateTime(2024, 4, 1));
            BllTests.Exec("insert into ledger (firmnumber, oowncode, voucher, dtoftran, damount, camount) values (:f, 'C1', 'V2', :d, 0, 200)", "f", f, "d", new DateTime(2024, 5, 10));
            bllFinanceScreen loBll = new bllFinanceScreen(goUser);

            // For the month, the opening is 500 Dr from the earlier debit and the closing is 500 -
            // 200 = 300.
            DataTable loInfo = loBll.getClientprintinformation("", 2, new DateTime(2024, 5, 1), new DateTime(2024, 5, 31), 0, 0, 0, "", "", 0, 0, 0);
            Assert.Equal(500m, Convert.ToDecimal(loInfo.Rows[0]["OpenBalance"]));
            Assert.Equal("Dr", loInfo.Rows[0]["OpenBalance_type"]);
            Assert.Equal(300m, Convert.ToDecimal(loInfo.Rows[0]["ClosingBalance"]));
            // getOpeningBalance is looked up by account name and reports the debit with a negative
            // sign: -500.
            Assert.Equal(-500m, Convert.ToDecimal(loBll.getOpeningBalance("", 0, "Client One", "", new DateTime(2024, 5, 1)).Rows[0]["balremain"]));

            string lcFrom = "", lcTo = "";
            // The week containing the credit. lcFrom and lcTo come back as the range in
            // dd/MM/yyyy, as the check on lcFrom shows.
            DataSet loWeek = loBll.getWeeklyLedgerPDF(new DateTime(2024, 5, 6), new DateTime(2024, 5, 12), "", "", "", 0, ref lcFrom, ref lcTo, 0, 0, DateTime.Today, 0, 0, 0, 0, 0, 0, "");
            DataRow loClient = loWeek.Tables["CONSOLIDATED_ST_96L"].Rows[0];
            // The weekly ledger also shows debit as negative: opening -500, closing -500 + 200 =
            // -300.
            Assert.Equal(-500m, Convert.ToDecimal(loClient["OPENING"]));
            Assert.Equal(-300m, Convert.ToDecimal(loClient["CLOSING"]));
            // OPEN_TRADES holds only the voucher inside the week, V2. Single fails if V1 shows up.
            Assert.Equal("V2", loWeek.Tables["OPEN_TRADES"].Rows.Cast<DataRow>().Single()["trncode"]);
            Assert.Equal("06/05/2024", lcFrom);

            // The result's ZipStream holds a compressed DataTable. Over the whole range, 500 Dr
            // less 200 Cr leaves 300 Dr.
            DataTable loTrial = Compressor.DecompExecute<DataTable>(new BLLTrialBalance(goUser).getMultiFirmTrial(0, new DateTime(2024, 4, 1), new DateTime(2024, 5, 31), 0, "", "", "", 0, "", "", "", "", 0, "", 0, "", 0, "", "", "", "").ZipStream);
            Assert.Equal(300m, Convert.ToDecimal(loTrial.Rows[0]["Balance"]));
            Assert.Equal("Dr", loTrial.Rows[0]["BalanceType"]);
            string lcType;
            // The same firm in the next financial year; its opening balance must be the 300
            // carried forward.
            modUser loNextYear = new modUser { DataString = "LDBO", UserName = "ldbo", Password = "ldbo", FirmNumber = f, FinancialYear = "2025-2026" };
            DataTable loOpening = Compressor.DecompExecute<DataTable>(new bllOpeningBalances(loNextYear).GetDosOpbalMaster("", "", "", 1, 1, 1, 1, "", out lcType).ZipStream);
            Assert.Equal(300m, Convert.ToDecimal(loOpening.Rows[0]["Balance"]));
        }

        // LDMobClientService: only a token issued for this firm, client, software and report, not expired, passes.
        [Fact]
        public void Request_token_is_refused_unless_issued_and_current()
        {
            string f = goUser.FirmNumber;
            // Two tokens with the same firm, client, software and report: one expires an hour from
            // now, the other expired an hour ago. The insert lists no columns, so the values
            // follow the table's column order.
            BllTests.Exec("insert into tblreportrequesttoken values (:f, 'C1', 'APP', 'Ledger', 'tok-1', :d)", "f", f, "d", DateTime.Now.AddHours(1));
            BllTests.Exec("insert into tblreportrequesttoken values (:f, 'C1', 'APP', 'Ledger', 'tok-old', :d)", "f", f, "d", DateTime.Now.AddHours(-1));
            // Firm and software stay fixed; each check varies only the token, client or report.
            Func<string, string, string, bool> Verify = (tcToken, tcClient, tcReport) => bllService1.VerifyRequestToken(goUser,
                new modReportToken { cRequestToken = tcToken, cClientCode = tcClient, cFirmNumber = f, cSoftwareType = "APP", cReportName = tcReport });

            Assert.True(Verify("tok-1", "C1", "Ledger"));
            // Each refusal changes one thing: an expired token, another client, another report, an
            // empty token, and finally a null request, which must return false rather than throw.
            Assert.False(Verify("tok-old", "C1", "Ledger"));
            Assert.False(Verify("tok-1", "C2", "Ledger"));
            Assert.False(Verify("tok-1", "C1", "Holding"));
            Assert.False(Verify("", "C1", "Ledger"));
            Assert.False(bllService1.VerifyRequestToken(goUser, null));
        }

        // Confirmation statement / cash cumulative / delivery / margin: the buy-sell choice narrows the notional P&L, positions net the sides.
        [Fact]
        public void Notional_and_cash_cumulative_from_trades()
        {
            string f = goUser.FirmNumber;
            // C1 buys 10 at 100, then sells 4 at 110 on the next day.
            BllTests.Exec("insert into sauda (firmnumber, oowncode, dtoftran, exchcode, compcode, buysell, quantity, final_rat1) values (:f, 'C1', :d, 'NSE', 'INFY', 'B', 10, 100)", "f", f, "d", new DateTime(2024, 6, 3));
            BllTests.Exec("insert into sauda (firmnumber, oowncode, dtoftran, exchcode, compcode, buysell, quantity, final_rat1) values (:f, 'C1', :d, 'NSE', 'INFY', 'S', 4, 110)", "f", f, "d", new DateTime(2024, 6, 4));
            bllNotionalProfitLossDer loNpl = new bllNotionalProfitLossDer(goUser);
            string lcBuy = "", lcSell = "";
            // BuySellFilter fills both filter strings for the choice. With "Sell" the query keeps
            // the sell side only.
            loNpl.BuySellFilter("Sell", ref lcBuy, ref lcSell);
            DataTable loSell = loNpl.getNotionalProfitLoss(4, "", "C1", lcBuy, lcSell, "", "", "", "", 0, false, false);
            // BuyQty 0 alongside SellQty 4 shows that the buy trade was filtered out.
            Assert.Equal(0m, Convert.ToDecimal(loSell.Rows[0]["BuyQty"]));
            Assert.Equal(4m, Convert.ToDecimal(loSell.Rows[0]["SellQty"]));

            DataTable loWap = loNpl.getShareIODemat(1, new DateTime(2024, 6, 1), new DateTime(2024, 6, 30), "C1", "", "", "", "", 0, DateTime.Today, 0, "");
            // The inward weighted average price is the rate of the single buy, 100.
            Assert.Equal(100m, Convert.ToDecimal(loWap.Rows[0]["InWAP"]));

            DataTable loCum = new bllCashSegmentCumulative(goUser).getCashCumulativeReport(0, "NSE", 1, "", 0, 0, new DateTime(2024, 6, 1), new DateTime(2024, 6, 30), 0, 0, 0, "", "", "", 0, "", "", false, "", 0, 0, DateTime.Today, "", "", "", "", 0, false, 0, 1);
            // Net quantity is 10 bought - 4 sold = 6.
            Assert.Equal(6m, Convert.ToDecimal(loCum.Rows[0]["NetQty"]));
            // FillCashSegment maps the rows to objects whose group description carries the scrip
            // code.
            Assert.Equal("INFY", new bllCashSegmentCumulative(goUser).FillCashSegment(loCum)[0].XGroupDescription);
            // The last two values are 1000 and 400, and the expected shortfall is their
            // difference, 600.
            BllTests.Exec("insert into ldclientmargin values (:f, 'C1', :d, 1000, 400)", "f", f, "d", new DateTime(2024, 6, 3));
            string lcType;
            DataTable loMargin = Compressor.DecompExecute<DataTable>(new bllIntialMarginStatement(goUser).getDosInitialmargin(new InitialMarginParam { tdTransactiondate = new DateTime(2024, 6, 3) }, "", 1, 1, "", out lcType, 1).ZipStream);
            Assert.Equal(600m, Convert.ToDecimal(loMargin.Rows[0]["Shortfall"]));
            // For the buy day only the buy of 10 is counted; the sell falls on the next day.
            Assert.Equal(10m, Convert.ToDecimal(new bllUltimateStatusDelivery(goUser).getNetFinalDeliverydt(0, f, new DateTime(2024, 6, 3), 0, "", "", 0, "", 0).Rows[0]["NetQty"]));
        }

        // Cheque print reports read the setup of the BIN and branch; the admin audit reports the users' option history.
        [Fact]
        public void Cheque_setup_and_user_audit()
        {
            string f = goUser.FirmNumber;
            BllTests.Exec("insert into tblprechqsetup (cfirmnumber, cbinno, cbranchcode, cchequeheight, cchequewidth) values (:f, 'BIN1', 'MAIN', '35', '80')", "f", f);
            var loSetup = new bllPrePrintedChqSetupWin(goUser).FillGetChequeSetup(new bllPrePrintedChqSetupWin(goUser).getChequeSetupWindow("BIN1", "MAIN"));
            Assert.Equal("35", loSetup.Single().cChequeHeight);
            // A different branch under the same BIN finds no row, so the lookup filters on both
            // BIN and branch.
            Assert.Empty(new bllPrePrintedChqSetupWin(goUser).getChequeSetupWindow("BIN1", "B2").Rows);

            // One Login entry and one Report entry, a day apart, both at 10:00.
            BllTests.Exec("insert into tbloptionhistory (cfirmnumber, cuserid, coptionname, cmodule, dentrydate) values (:f, 'U1', 'Login', 'Login', :d)", "f", f, "d", new DateTime(2024, 7, 1, 10, 0, 0));
            BllTests.Exec("insert into tbloptionhistory (cfirmnumber, cuserid, coptionname, cmodule, dentrydate) values (:f, 'U1', 'Ledger', 'Report', :d)", "f", f, "d", new DateTime(2024, 7, 2, 10, 0, 0));
            string lcType;
            clsZipFile loZip = new bllGroupMenuRoleUser(goUser).WinRepUserLogin("", new DateTime(2024, 7, 1), new DateTime(2024, 7, 31), out lcType);
            // The login report counts only the Login entry, so there is 1 record.
            Assert.Equal("1", loZip.Records);
            // Both entries are counted, including the one at 10:00 on the end day, so the end date
            // covers that whole day.
            Assert.Equal("2", new bllGroupMenuRoleUser(goUser).WinUserAuditRepDeatails("", new DateTime(2024, 7, 1), new DateTime(2024, 7, 2), out lcType).Records);
        }
    }
}
