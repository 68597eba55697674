using System;
using System.Data;
using System.IO;
using Model;
using Xunit;

namespace FenraTo.MyService.Tests
{
    /// <summary>MyService.ExportNetPositionRpt (MyService.NetPosition, the duplex service calls it) as the web host creates the service,
    /// over rows in the database; the session user (firm T2MYS) is the one MyServiceTests writes.</summary>
    public class MyServiceNetPositionTests
    {
        const string cFirm = "T2MYS";

        static MyServiceNetPositionTests()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(MyServiceTests).TypeHandle);
        }

        // Cumulative P&L summary (PLCUMSUM): the clients' trades of the period gathered per scrip into an XML file, printed by CashSegCumReport.
        [Fact]
        public void ExportNetPositionRpt_prints_the_cumulative_positions_of_the_period()
        {
            MyServiceTests.Exec("delete from sauda where firmnumber = @F");
            MyServiceTests.Exec("delete from ldfibs where firmnumber = @F");
            MyServiceTests.Exec("insert into ldfibs (firmnumber, oowncode, fibsacct, brcode) values (@F, 'C1', 'Client One', 'B01')");
            MyServiceTests.Exec("insert into sauda (firmnumber, oowncode, dtoftran, exchcode, compcode, buysell, quantity, final_rat1) values " +
                 "(@F, 'C1', date '2024-04-02', 'NSE', 'INFY', 'B', 10, 100), (@F, 'C1', date '2024-04-03', 'NSE', 'INFY', 'S', 4, 110), (@F, 'C1', date '2024-05-02', 'NSE', 'TCS', 'B', 1, 900)");

            string lcPdf = new SolvoRa.Report.ReportService.MyService().ExportNetPositionRpt(new CashSegmentClientEntitySC { OOWNCODE = "C1", FIBSACCT = "Client One" },
                new CashSegListParam { OptType = "PLCUMSUM", tnEntireExchange = 1, tcEXchangeCode = "", tnEntirebooktype = 1, tcBooktypeCode = "", tdStartdate = new DateTime(2024, 4, 1),
                    tdEnddate = new DateTime(2024, 4, 30), tdMarketDate = new DateTime(2024, 4, 30), tcClientfilter = "", tcFirmFilter = cFirm }, "", false, 0);

            string lcText = ContractsCORPNTests.ReadPdf(lcPdf);
            Assert.StartsWith("%PDF", lcText);
            Assert.Contains("(INFY)", lcText);
            Assert.DoesNotContain("(TCS)", lcText);        // traded after the period
        }

        // Arbitrage forward bills breakup (ARBFORWARDBILLS prints with DerivBillBreakup): accounts and breakup rows from
        // <name>.XML in the download folder (where getCashSegmentDetails writes it), one group per user id, dates in the report's date pattern.
        [Fact]
        public void DerivBillBreakup_prints_the_breakup_rows_with_formatted_dates()
        {
            DataSet loDs = new DataSet();
            DataTable loAccounts = loDs.Tables.Add("Accounts");
            loAccounts.Columns.Add("OOWNCODE");
            loAccounts.Columns.Add("FIBSACCT");
            loAccounts.Rows.Add("C1", "Client One");
            DataTable loRows = loDs.Tables.Add("Breakup");
            loRows.Columns.Add("UserId");
            loRows.Columns.Add("TradeId");
            loRows.Columns.Add("TradingSymbol");
            loRows.Columns.Add("TradeDate");
            loRows.Columns.Add("ExpiryDate");
            loRows.Rows.Add("U1", "T100", "NIFTY24APRFUT", "2024-04-02", "2024-04-25");
            string lcName = Guid.NewGuid().ToString("N");
            string lcDir = BLL.bllBase.getDownloadPath("", false);
            loDs.WriteXml(Path.GetFullPath(lcDir + lcName + ".XML"));

            var loReport = new FenraTo.Report.QueryData.ClientwiseDetails.GlobalReports.NetPosition.DerivBillBreakup();
            loReport.lcFileName.Value = lcName;
            loReport.CustomeParameter.Value = "ARBFORWARDBILLS";
            loReport.hdFromDate.Value = new DateTime(2024, 4, 1);
            loReport.hdToDate.Value = new DateTime(2024, 4, 30);
            string lcPdf = BLL.bllBase.getDownloadPath("", false) + lcName + ".pdf";
            loReport.ExportToPdf(lcPdf);

            string lcText = ContractsCORPNTests.ReadPdf(lcPdf);
            Assert.Contains("(Bill Breakup)", lcText);
            Assert.Contains("(From : 01/04/2024  To : 30/04/2024)", lcText);
            Assert.Contains("(NIFTY24APRFUT)", lcText);
            Assert.Contains("(02/04/2024)", lcText);
        }
    }
}
