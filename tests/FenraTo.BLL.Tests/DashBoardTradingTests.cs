/*
 * Exercises the business-layer classes the mobile client service calls, on rows seeded into Oracle
 * through BllTests.Exec. The first test links a client code to a DP account and checks the
 * dashboard's account lookup, authentication, holding report, transaction statement and DP ledger
 * in turn. The second seeds trades, a closing rate, held stock, a ledger debit and an interest
 * rate, then checks notional profit, probable shortage and interest. No rows are deleted, so each
 * run's distinct firm number, BO id and DP number keep runs apart.
 */
using System;
using System.Collections.Generic;
using System.Data;
using BLL;
using Model;
using Xunit;

namespace FenraTo.BLL.Tests
{
    // The bll classes the mobile client service (LDMobClientService, ClsLDMobClient) calls, on rows put in the database.
    public class DashBoardTradingTests
    {
        private static readonly modUser goUser = new modUser { DataString = "LDBO", UserName = "ldbo", Password = "ldbo", FirmNumber = "D" + (Environment.TickCount % 100000), FinancialYear = "2024-2025" };

        // Dash board: the client's DP account, its holdings by date, the transaction statement with the opening
        // balance of each ISIN, and the DP ledger's running balance.
        [Fact]
        public void DashBoard_reads_dp_account_holdings_statement_and_ledger()
        {
            // The BO id is built from the firm number, so each run has its own.
            string lcBoid = "BO" + goUser.FirmNumber;
            // The DP tables key on a numeric firm number rather than goUser's string, so a
            // separate number varied by tick count is used. GetDPDetails must hand this number
            // back.
            int lnDp = 77000 + Environment.TickCount % 1000;
            // Links client A01 to the BO id, DP id IN300 and the DP firm number. The insert lists
            // no columns, so the values follow ldclientdp's column order.
            BllTests.Exec("insert into ldclientdp values (:f, 'A01', :b, 'IN300', :d)", "f", goUser.FirmNumber, "b", lcBoid, "d", lnDp);
            BllTests.Exec("insert into tblboholdingnew (nfirmnumber, cclientboid, cisincode, nholdingqty, nholdingtype, dholdingdate) values (:d, :b, 'INE1', 10, 1, :dt)", "d", lnDp, "b", lcBoid, "dt", new DateTime(2024, 5, 2));
            // A credit of 15 of the ISIN before the statement period; the next row is a debit of 5
            // inside it.
            BllTests.Exec("insert into tbldptransaction (nfirmnumber, cclientboid, dtransactiondate, ctransno, cisincode, ncreditqty, ndebitqty) values (:d, :b, :dt, 'T1', 'INE1', 15, 0)", "d", lnDp, "b", lcBoid, "dt", new DateTime(2024, 4, 1));
            BllTests.Exec("insert into tbldptransaction (nfirmnumber, cclientboid, dtransactiondate, ctransno, cisincode, ncreditqty, ndebitqty) values (:d, :b, :dt, 'T2', 'INE1', 0, 5)", "d", lnDp, "b", lcBoid, "dt", new DateTime(2024, 5, 2));
            // DP ledger: a debit of 100 before the period. The next row is a credit of 30 inside
            // it.
            BllTests.Exec("insert into tbldpledger values (:d, :b, :dt, 'V1', 'AMC', 100, 0)", "d", lnDp, "b", lcBoid, "dt", new DateTime(2024, 4, 1));
            BllTests.Exec("insert into tbldpledger values (:d, :b, :dt, 'V2', 'Receipt', 0, 30)", "d", lnDp, "b", lcBoid, "dt", new DateTime(2024, 5, 3));

            string lcName = "";
            List<modReportBase> loDp = new bllDashBoard(goUser).GetDPDetails("A01", ref lcName);
            // The account comes back as modReportBase: nAngleselection carries the DP firm number,
            // and after a cast to modParam, CPRODUCTFILTER carries the BO id.
            Assert.Equal(lnDp, loDp[0].nAngleselection);
            Assert.Equal(lcBoid, ((modParam)loDp[0]).CPRODUCTFILTER);
            Assert.True(new bllDashBoard(goUser).GetSelvotecAuthention(lcBoid, "IN300"));

            DateTime ldFrom = System.DateTime.MinValue, ldTo = System.DateTime.MinValue;
            string lcRange = "";
            // ldFrom and ldTo start at MinValue and are passed by ref. The method sets ldTo to the
            // date of the holding it reports, which is the seeded holding date.
            DataSet loHolding = new bllDashBoard(goUser).GetCDSLHoldingRpt(lnDp, lcBoid, ref ldFrom, ref ldTo, goUser.FinancialYear, false, false, ref lcRange);
            Assert.Equal(new DateTime(2024, 5, 2), ldTo);
            Assert.Equal("IN300", loHolding.Tables["HoldingStatement"].Rows[0]["DPID"]);
            // The summary quantity is the seeded holding of 10.
            Assert.Equal(10m, Convert.ToDecimal(loHolding.Tables["HoldingReportSummary"].Rows[0]["Quantity"]));

            string lcMsg = "", lcClient = "";
            // The period is one month. The credit of 15 falls before it and the debit of 5 (T2)
            // inside it. The BO id is passed as both ends of the client range, along with the DP
            // firm number and DP id.
            DataSet loStmt = new bllDashBoard(goUser).GetSELVOTECTransStatementRpt(new DateTime(2024, 5, 1), new DateTime(2024, 5, 31), false, "", "", "", "", "", "", "", lcBoid, lcBoid, 0, goUser.FinancialYear, "",
                false, false, false, "", true, false, true, false, false, "", false, System.DateTime.MinValue, System.DateTime.MinValue, lnDp, "IN300", ref lcMsg, ref lcClient);
            // Only T2 lies in the period, so it is the first statement row.
            Assert.Equal("T2", loStmt.Tables["Statement"].Rows[0]["TransactionNo"]);
            // The ISIN's opening quantity is the credit of 15 made before the period.
            Assert.Equal(15m, Convert.ToDecimal(loStmt.Tables["BalanceHeader"].Rows[0]["OpeningQty"]));

            DataTable loLedger = new bllDashBoard(goUser).GetCDSLLedgerRpt(lnDp, lcBoid, new DateTime(2024, 5, 1), new DateTime(2024, 5, 31), goUser.FinancialYear);
            // The first row's balance carries the opening debit: -100 + 30 = -70.
            Assert.Equal(-70m, Convert.ToDecimal(loLedger.Rows[0]["Balance"]));
        }

        // Trading side: notional P&L of open positions at the closing rate, probable shortage net of the client's
        // stock, and interest on the ledger's debit balance.
        [Fact]
        public void Notional_shortage_and_interest_from_trades_and_ledger()
        {
            string lcFirm = goUser.FirmNumber;
            // A01 buys 10 ABC at 100 (below, sells 8 XYZ at 50), both in settlement 101 on NSE.
            BllTests.Exec("insert into sauda (firmnumber, oowncode, dtoftran, exchcode, compcode, buysell, quantity, final_rat1, vallan) values (:f, 'A01', :dt, 'NSE', 'ABC', 'B', 10, 100, '101')", "f", lcFirm, "dt", new DateTime(2024, 4, 2));
            BllTests.Exec("insert into sauda (firmnumber, oowncode, dtoftran, exchcode, compcode, buysell, quantity, final_rat1, vallan) values (:f, 'A01', :dt, 'NSE', 'XYZ', 'S', 8, 50, '101')", "f", lcFirm, "dt", new DateTime(2024, 4, 2));
            // There is a closing rate for ABC only, so its notional P&L is 10 × (120 - 100) = 200.
            BllTests.Exec("insert into ldclosingrate values (:f, 'ABC', :dt, 120)", "f", lcFirm, "dt", new DateTime(2024, 4, 2));
            // 3 XYZ held as BEN stock reduce the shortage on the sale of 8: 8 - 3 = 5.
            BllTests.Exec("insert into ldbenstock values (:f, 'A01', 'XYZ', 'BEN', 3, :dt)", "f", lcFirm, "dt", new DateTime(2024, 4, 1));
            // A debit of 36500 dated at the start of the interest period; 12 is the rate on the
            // next line.
            BllTests.Exec("insert into ledger (firmnumber, oowncode, voucher, dtoftran, damount, camount) values (:f, 'A01', 'J1', :dt, 36500, 0)", "f", lcFirm, "dt", new DateTime(2024, 4, 1));
            BllTests.Exec("insert into ldinterestrate values (:f, 'A01', 12, 0)", "f", lcFirm);

            string lcFilter = "";
            DataTable loNotional = new bllNotionalProfitLossDer(goUser).getNotionalProfitLossPDF(4, "A01", "", "", "", "", "", "", "", 0, false, false, ref lcFilter);
            Assert.Equal(200m, Convert.ToDecimal(loNotional.Select("ScripCode = 'ABC'")[0]["Notional"]));

            // Settlement 101 on NSE matches both trades. Only XYZ is a sell, so exactly one
            // shortage row comes back.
            DataTable loShort = new bllShortageDelivery(goUser).getProbableShortageRpt(new ShortageDeliveryEntity { ExchangeCode = "NSE", Settlement = 101 }, 0);
            Assert.Single(loShort.Rows);
            Assert.Equal(5m, Convert.ToDecimal(loShort.Rows[0]["NSHORTQTY"]));

            DataTable loInterest = new bllRunningBalance(goUser).getInterestCalcRpt(new RunningBalanceCriteria { Intstartdate = new DateTime(2024, 4, 1), Intenddate = new DateTime(2024, 4, 10) }, "A01");
            // The range counts 10 days with both ends included. Interest = 36500 × 12 / 100 × 10 /
            // 365 = 120.
            Assert.Equal(10, loInterest.Rows[0]["Days"]);
            Assert.Equal(120m, loInterest.Rows[0]["Interest"]);
        }
    }
}
