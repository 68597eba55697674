using System;
using System.Data;
using System.IO;
using System.Linq;
using Xunit;

namespace FenraTo.MyService.Tests
{
    /// <summary>Jobs whose report read a value under another name than the service gave, as the web host
    /// creates MyService, over two clients' rows; the session user (firm T2MYS) is the one MyServiceTests writes.</summary>
    public class MyServiceBillLedgerTests
    {
        const string cFirm = "T2MYS";

        // Client bill over WCF (ExportClientBillRpt, FileExt unset): each client's commodity bill goes to its own file with its bill total.
        [Fact]
        public void ExportClientBillRpt_writes_each_clients_bill_with_its_total()
        {
            foreach (string lcTable in "ldclientbill,ldfibs,billsum".Split(','))
                MyServiceTests.Exec("delete from " + lcTable + " where firmnumber = @F");
            MyServiceTests.Exec("insert into ldfibs (firmnumber, oowncode, fibsacct, cbranchcode) values (@F, 'N1', 'Client One', 'B01'), (@F, 'N2', 'Client Two', 'B01')");
            MyServiceTests.Exec("insert into ldclientbill (firmnumber, oowncode, cclientname, cbillnumber, dbilldate, cexch, namount, csegment) values " +
                 "(@F, 'N1', 'Client One', 'MB1', date '2024-04-05', 'MCX', 120, 'COM'), (@F, 'N1', 'Client One', 'MB2', date '2024-04-06', 'MCX', 80, 'COM'), " +
                 "(@F, 'N2', 'Client Two', 'MB3', date '2024-04-06', 'MCX', -30, 'COM')");
            var loService = new SolvoRa.Report.ReportService.MyService();
            System.Collections.Generic.List<Model.GetSebiRegJurisdiction> loSebi;
            System.Collections.Generic.List<Model.CashTransactionSegSC> loSummary;
            bool llCash, llDer;
            string[] laFile = new string[2];
            foreach (int i in new[] { 0, 1 })
            {
                var loCriteria = new Model.NotionalPrfLossFilterCriteria { OOWNCODE = "N" + (i + 1), tcClientfilter = "N" + (i + 1), OptionParam = "B2BDownload", TransactionDate = new DateTime(2024, 4, 6), FinEndDate = new DateTime(2025, 3, 31) };
                laFile[i] = loService.ExportClientBillRpt(1, "", 1, "", 0, 0, 0, 1, 7, "N" + (i + 1), "", "", "", false, "", "", "", "", "", "", 1, loCriteria, 0,
                    new DateTime(2024, 4, 1), new DateTime(2024, 4, 30), out loSebi, out loSummary, 0, "", out llCash, out llDer, loCriteria, 0);
            }
            string lcOne = File.ReadAllText(laFile[0]), lcTwo = File.ReadAllText(laFile[1]);
            Assert.Contains("MB2", lcOne);
            Assert.Contains("200.00", lcOne);       // 120 + 80
            Assert.DoesNotContain("MB3", lcOne);
            Assert.Contains("Total (Cr)\n₹30.00", lcTwo);
            Assert.DoesNotContain("MB1", lcTwo);
        }

        // Ledger of every client, letter by letter (GetFinancialReportName_PDF): letter B's data set holds B's client and only its
        // ledger rows, related to it; the run then stops in RptFinLedgerDTLS, which reads tables no file gives (README).
        [Fact]
        public void GetFinancialReportName_PDF_relates_each_letters_ledger_to_its_clients()
        {
            MyServiceTests.Exec("delete from ldfibs where firmnumber = @F");
            MyServiceTests.Exec("delete from ledger where firmnumber = @F");
            MyServiceTests.Exec("insert into ldfibs (firmnumber, oowncode, fibsacct) values (@F, 'B1', 'Bala'), (@F, 'C1', 'Chitra')");
            MyServiceTests.Exec("insert into ledger (firmnumber, oowncode, voucher, dtoftran, damount) values (@F, 'B1', 'V1', date '2024-05-02', 100), (@F, 'C1', 'V2', date '2024-05-03', 250)");
            string lcFolder = AppDomain.CurrentDomain.BaseDirectory + "userprofile";
            string[] laBefore = Directory.GetFiles(lcFolder);
            Model.clsZipFile loZip;

            Assert.ThrowsAny<Exception>(() => new SolvoRa.Report.ReportService.MyService().GetFinancialReportName_PDF(new Model.FinanceFilterCriteria { EntireAccounts = 1, StartDate = new DateTime(2024, 5, 1), EndDate = new DateTime(2024, 5, 31), SortingBy = "Client Name" },
                new Model.FinancialGridFilter { StartDate = new DateTime(2024, 5, 1), EndDate = new DateTime(2024, 5, 31), strSub = "", strMain = "" }, true, out loZip));

            DataSet loData = new DataSet();
            loData.ReadXml(Directory.GetFiles(lcFolder, "Xml_B_*").Except(laBefore).First());   // before printing, and again in its catch
            DataRow loLedger = Assert.Single(loData.Tables["objclientbalance"].Select());
            Assert.Equal("B1", loLedger["ClientNo"]);
            Assert.Equal(100m, Convert.ToDecimal(loLedger["Debit_Amt"]));
            Assert.Single(loData.Tables["dtcust"].Rows[0].GetChildRows("firstToSecond"));
        }
    }
}
