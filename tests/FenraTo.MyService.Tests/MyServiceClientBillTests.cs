using System;
using System.Collections.Generic;
using Model;
using Xunit;

namespace FenraTo.MyService.Tests
{
    /// <summary>MyService.ClientBill (client bill PDF) as the web host creates the service, over rows in the database; the session user
    /// (firm T2MYS) is the one MyServiceTests writes.</summary>
    public class MyServiceClientBillTests
    {
        const string cFirm = "T2MYS";

        // Client bill (ExportClientBillRpt): the commodity bill report prints the bill total it adds up (debits minus credits)
        // of the commodity lines only; the cash line goes to the other report.
        [Fact]
        public void ExportClientBillRpt_prints_the_commodity_bill_total()
        {
            foreach (string lcTable in "ldclientbill,ldfibs,billsum".Split(','))
                MyServiceTests.Exec("delete from " + lcTable + " where firmnumber = @F");
            MyServiceTests.Exec("insert into ldfibs (firmnumber, oowncode, fibsacct, cbranchcode) values (@F, 'C1', 'Client One', 'B01'), (@F, 'C2', 'Client Two', 'B01')");
            MyServiceTests.Exec("insert into ldclientbill (firmnumber, oowncode, cclientname, cbillnumber, dbilldate, cexch, namount, csegment) values " +
                 "(@F, 'C1', 'Client One', 'MB1', date '2024-04-05', 'MCX', 120, 'COM'), (@F, 'C1', 'Client One', 'MB2', date '2024-04-06', 'MCX', 80, 'COM'), " +
                 "(@F, 'C2', 'Client Two', 'MB3', date '2024-04-06', 'MCX', -30, 'COM'), (@F, 'C2', 'Client Two', 'NB1', date '2024-04-06', 'NSE', 1000, 'CASH')");
            var loCriteria = new NotionalPrfLossFilterCriteria { OOWNCODE = "C1", OptionParam = "B2BDownload", TransactionDate = new DateTime(2024, 4, 6), FinEndDate = new DateTime(2025, 3, 31) };
            var loService = new SolvoRa.Report.ReportService.MyService { FileExt = ".PDF" };   // as the mobile service sets it
            List<GetSebiRegJurisdiction> loSebi;
            List<CashTransactionSegSC> loSummary;
            bool llCash, llDer;

            string lcPdf = loService.ExportClientBillRpt(1, "", 1, "", 0, 0, 0, 1, 7, "", "", "", "", false, "", "", "", "", "", "", 1, loCriteria, 0,
                new DateTime(2024, 4, 1), new DateTime(2024, 4, 30), out loSebi, out loSummary, 0, "", out llCash, out llDer, loCriteria, 0);

            string lcText = ContractsCORPNTests.ReadPdf(lcPdf);
            Assert.Contains("170.00", lcText);     // 120 + 80 - 30; the cash bill of 1000 is not in it
            Assert.Contains("MB3", lcText);
            Assert.DoesNotContain("NB1", lcText);
        }
    }
}
