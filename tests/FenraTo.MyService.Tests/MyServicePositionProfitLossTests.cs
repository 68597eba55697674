using System;
using System.Text.RegularExpressions;
using Model;
using Xunit;

namespace FenraTo.MyService.Tests
{
    /// <summary>MyService's net position (STANDARD) and transaction-segment profit/loss reports as the web host creates the
    /// service, over two clients' trades; the session user (firm T2MYS) is the one MyServiceTests writes.</summary>
    public class MyServicePositionProfitLossTests
    {
        const string cFirm = "T2MYS";

        // C1 trades INFY in April and TCS in May, C2 trades TCS in April.
        static void Trades()
        {
            MyServiceTests.Exec("delete from sauda where firmnumber = @F");
            MyServiceTests.Exec("delete from ldfibs where firmnumber = @F");
            MyServiceTests.Exec("insert into ldfibs (firmnumber, oowncode, fibsacct, brcode) values (@F, 'C1', 'Client One', 'B01'), (@F, 'C2', 'Client Two', 'B01')");
            MyServiceTests.Exec("insert into sauda (firmnumber, oowncode, dtoftran, exchcode, compcode, buysell, quantity, final_rat1) values " +
                 "(@F, 'C1', date '2024-04-02', 'NSE', 'INFY', 'B', 10, 100), (@F, 'C1', date '2024-04-03', 'NSE', 'INFY', 'S', 4, 110), " +
                 "(@F, 'C1', date '2024-05-02', 'NSE', 'TCS', 'B', 1, 900), (@F, 'C2', date '2024-04-02', 'NSE', 'TCS', 'B', 5, 300)");
        }

        // Net position, STANDARD (CashSegGlobalReport): each position row of the period prints its three amounts and the
        // totals eight; the rows carry none of the cash columns the report binds (README), so every amount is 0.00.
        [Fact]
        public void ExportNetPositionRpt_standard_prints_a_line_per_position_of_the_period()
        {
            Trades();

            string lcPdf = new SolvoRa.Report.ReportService.MyService().ExportNetPositionRpt(new CashSegmentClientEntitySC { OOWNCODE = "C1", FIBSACCT = "Client One" },
                new CashSegListParam { OptType = "STANDARD", tnEntireExchange = 1, tcEXchangeCode = "", tnEntirebooktype = 1, tcBooktypeCode = "", tdStartdate = new DateTime(2024, 4, 1),
                    tdEnddate = new DateTime(2024, 4, 30), tdMarketDate = new DateTime(2024, 4, 30), tcClientfilter = "", tcFirmFilter = cFirm }, "", false, 0);

            string lcText = ContractsCORPNTests.ReadPdf(lcPdf);
            Assert.Contains("(NET POSN)", lcText);
            Assert.Equal(2 * 3 + 8, Regex.Matches(lcText, @" 0\.00\) Tj").Count);   // C1 INFY, C2 TCS; C1's May trade is out
        }

        // Actual profit/loss by transaction segment (ProLossTransSegmentRpt): the period's rows reach the report through the
        // file it reads (SourceFileName), which prints its heading and, for the rows, the group footer; its layout binds none
        // of the rows' columns (README).
        [Fact]
        public void getWinActualprofitloss_transaction_segment_prints_the_footer_of_its_rows()
        {
            Trades();
            var loParam = new ModTurnoverSC { tnEntireexchange = 1, tnEntirebooktype = 1, tcExchangecode = "", tcBooktypecode = "", tdStartdate = new DateTime(2024, 4, 1), tdEnddate = new DateTime(2024, 4, 30) };
            string lcType;

            string lcPdf = new SolvoRa.Report.ReportService.MyService().getWinActualprofitloss(loParam, enumReportName.PL_TRAN_SEGMENT.ToString(), true, out lcType);

            string lcText = ContractsCORPNTests.ReadPdf(lcPdf);
            Assert.Equal("PDF", lcType);
            Assert.Contains("(For the period ending 2024-25)", lcText);
            Assert.Contains("(Facility)", lcText);
        }
    }
}
