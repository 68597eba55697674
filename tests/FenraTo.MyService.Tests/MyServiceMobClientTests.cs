using System;
using System.Data;
using System.Linq;
using Xunit;

namespace FenraTo.MyService.Tests
{
    /// <summary>MyService.TransactionReports (build/MyService.props) through the service over rows in the database; the session user (firm T2MYS) is
    /// the one MyServiceTests writes.</summary>
    public class MyServiceMobClientTests
    {
        // Brokerage tally: the data file of the day's brokerage per exchange and settlement, as the tally report reads it back.
        [Fact]
        public void GetBrokTallyReportName_writes_the_brokerage_of_the_day()
        {
            MyServiceTests.Exec("delete from sauda where firmnumber = @F");
            MyServiceTests.Exec("insert into sauda (firmnumber, oowncode, dtoftran, exchcode, vallan, quantity, final_rat1, nbrokerage) values " +
                 "(@F, 'C1', date '2024-04-02', 'NSE', '5', 10, 100, 12.5), (@F, 'C2', date '2024-04-02', 'NSE', '5', 1, 100, 7.5), " +
                 "(@F, 'C1', date '2024-04-02', 'BSE', '9', 1, 100, 3), (@F, 'C1', date '2024-04-03', 'NSE', '5', 1, 100, 100)");

            string lcName = new SolvoRa.Report.ReportService.MyService().GetBrokTallyReportName(new Model.BrokTallyCriteria { TransactionDate = "2024-04-02" });

            DataTable loRows = new DataTable();
            loRows.ReadXml(BLL.bllBase.getDownloadPath("", false) + "Report//" + lcName);
            var loTally = new BLL.bllBrokTally(null).FillBrokTally(loRows);
            Assert.Equal(new[] { "BSE", "NSE" }, loTally.Select(t => t.ExchangeName).ToArray());
            Assert.Equal(20, loTally[1].CrAmt);                                   // the trade of the 3rd is left out

            // The tally report over those rows: each total is its own exchange's, the subtotal rows show their description.
            string lcXml = System.Guid.NewGuid().ToString("N");
            loRows.WriteXml(BLL.bllBase.getDownloadPath("", false) + lcXml + ".xml", XmlWriteMode.WriteSchema);
            var loReport = new FenraTo.Web.Reports.QueryData.BrokerageDetails.BrokTallyReport();
            loReport.FileName.Value = lcXml;
            string lcFile = System.IO.Path.GetTempFileName();
            loReport.ExportToXls(lcFile);
            string lcXls = System.IO.File.ReadAllText(lcFile);
            Assert.Contains("NSE,,5", lcXls);
            Assert.Contains("23.00", lcXls);
            Assert.DoesNotContain("46.00", lcXls);                                // not detail rows and subtotal rows together
        }
    }
}
