using System;
using System.Collections.Generic;
using System.Linq;
using Model;
using Xunit;

namespace FenraTo.MyService.Tests
{
    /// <summary>Jobs where the service writes a file or reads a column under the name the report or bll hands over
    /// (MyService as the web host creates it; the session user, firm T2MYS, is the one MyServiceTests writes).</summary>
    public class MyServiceRunningBalanceMailTests
    {
        const string cFirm = "T2MYS";

        // Running balance (MyService.RunningBalanceArbitrage): the report reads the interest rows GetRunningBalanceName saved and sums them per branch.
        [Fact]
        public void ExportRunningBalance_prints_the_interest_it_saved()
        {
            foreach (string lcTable in "ldfibs,ledger,ldinterestrate".Split(','))
                MyServiceTests.Exec("delete from " + lcTable + " where firmnumber = @F");
            MyServiceTests.Exec("insert into ldfibs (firmnumber, oowncode, fibsacct) values (@F, 'C1', 'Client One'), (@F, 'C2', 'Client Two')");
            MyServiceTests.Exec("insert into ledger (firmnumber, oowncode, dtoftran, damount, camount, voucher) values (@F, 'C1', date '2024-04-01', 1000, 0, 'JV1'), (@F, 'C2', date '2024-04-01', 2000, 0, 'JV2')");
            MyServiceTests.Exec("insert into ldinterestrate (firmnumber, oowncode, ndebitrate, ncreditrate) values (@F, 'C1', 36.5, 0), (@F, 'C2', 36.5, 0)");

            string lcPdf = new SolvoRa.Report.ReportService.MyService().ExportRunningBalance(new RunningBalanceCriteria { OOWNCODE = "C1", AngleSelection = 3, SortingBy = "Date",
                Intstartdate = new DateTime(2024, 4, 1), Intenddate = new DateTime(2024, 4, 10) });

            string lcText = ContractsCORPNTests.ReadPdf(lcPdf);
            Assert.Contains("(10.0)", lcText);     // 1000 x 36.5% x 10 days / 365
            Assert.DoesNotContain("(20.0)", lcText);  // C2's interest is not C1's
        }

        // Running balance (MyService.RunningBalanceArbitrage): the PDF is written in the download folder, where DownloadFile finds it by its name.
        [Fact]
        public void ExportRunningBalance_pdf_can_be_downloaded()
        {
            MyServiceTests.Exec("delete from ldfibs where firmnumber = @F");
            MyServiceTests.Exec("insert into ldfibs (firmnumber, oowncode, fibsacct) values (@F, 'C1', 'Client One')");
            var loService = new SolvoRa.Report.ReportService.MyService();

            string lcPdf = loService.ExportRunningBalance(new RunningBalanceCriteria { OOWNCODE = "C1", AngleSelection = 4, SortingBy = "Date",
                Intstartdate = new DateTime(2024, 4, 1), Intenddate = new DateTime(2024, 4, 10) });
            clsZipFile loFile = loService.DownloadFile(System.IO.Path.GetFileName(lcPdf));

            Assert.NotNull(loFile);
            Assert.Equal(System.IO.File.ReadAllBytes(lcPdf), loFile.ZipStream);
        }

        // Mail lists of the transactions and the notional P&L (MyService.ConfirmAndNotional): one line per e-mail address, with the firm's company name.
        [Fact]
        public void EmailSend_lists_each_address_with_the_company()
        {
            foreach (string lcTable in "ldfibs,sauda,companymaster".Split(','))
                MyServiceTests.Exec("delete from " + lcTable + " where firmnumber = @F");
            MyServiceTests.Exec("insert into companymaster (firmnumber, companyname) values (@F, 'Mail Broking')");
            MyServiceTests.Exec("insert into ldfibs (firmnumber, oowncode, fibsacct, emailid) values (@F, 'C1', 'Client One', 'one@x.in'), (@F, 'C2', 'Client Two', 'two@x.in')");
            MyServiceTests.Exec("insert into sauda (firmnumber, oowncode, dtoftran, exchcode, compcode, buysell, quantity, final_rat1) values " +
                 "(@F, 'C1', date '2024-04-02', 'NSE', 'INFY', 'B', 10, 100), (@F, 'C1', date '2024-04-02', 'NSE', 'TCS', 'S', 5, 200), (@F, 'C2', date '2024-04-02', 'NSE', 'INFY', 'B', 1, 100)");
            var loService = new SolvoRa.Report.ReportService.MyService();

            foreach (clsZipFile loZip in new[] { loService.GetTxnClientEmailSend(new NotionalPrfLossFilterCriteria { FormType = FormTypeName.Owner, EntireAccounts = 1 }),
                loService.GetNotionalEmailSend(new NotionalPrfLossFilterCriteria { FormType = FormTypeName.Owner, EntireAccounts = 1 }) })
            {
                List<EmailLogGrid> loList = BLL.Compressor.DecompExecute<List<EmailLogGrid>>(loZip.ZipStream);
                Assert.Equal(new[] { "C1", "C2" }, loList.Select(x => x.Contractno));   // C1's two trades go to one address
                Assert.Equal("Mail Broking", loList[0].CompanyName);
            }
        }
    }
}
