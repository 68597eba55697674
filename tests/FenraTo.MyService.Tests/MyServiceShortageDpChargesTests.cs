using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using Xunit;

namespace FenraTo.MyService.Tests
{
    /// <summary>MyService.ShortageDpCharges.svc (shortage report, DP charges and JV transfer) as the web host creates the service, over rows in
    /// the database; the session user (firm T2MYS) is the one MyServiceTests writes.</summary>
    public class MyServiceShortageDpChargesTests
    {
        const string cFirm = "T2MYS";

        // DP charges: the refresh saves the clients' charges and a CSV (zipped for download); the PDF job reads the saved file
        // back and keeps the listed DP accounts ("O") that can be settled. Its letter writes the amount in words through hidden
        // strings (BenDPCharges.GetNoInWords), so the PDFs stop there; the clients counted before printing are checked.
        [Fact]
        public void DP_charges_refresh_feeds_the_csv_zip_and_the_client_pdf_job()
        {
            MyServiceTests.Exec("delete from ldbencharges where cfirmnumber = @F");
            MyServiceTests.Exec("delete from ldfibs where firmnumber = @F");
            MyServiceTests.Exec("delete from ldregistersetup where cfirmnumber = @F");
            MyServiceTests.Exec("insert into ldregistersetup (cfirmnumber, cname) values (@F, 'DP Co')");
            MyServiceTests.Exec("insert into ldfibs (firmnumber, oowncode, fibsacct) values (@F, 'C1', 'Client One')");
            MyServiceTests.Exec("insert into ldbencharges (cfirmnumber, cclientcode, cclientname, cdpid, cclientid, ndpaccounttype, ccity, npincode, dtransdate, ndpamount) values " +
                 "(@F, 'C1', 'Client One', 'IN300', '1001', 1, 'Pune', '411001', date '2024-04-05', 150.5), (@F, 'C1', 'Client One', 'IN300', '1001', 1, 'Pune', '411001', date '2024-04-09', 49.5)," +
                 " (@F, 'C2', 'Client Two', 'IN300', '1002', 1, 'Pune', '411001', date '2024-04-05', 20)");
            var loService = new SolvoRa.Report.ReportService.MyService();
            string lcOutput, lcJvMsg, lcDpMsg, lcCsv;
            Model.clsZipFile loSaved;

            loService.RefreshBenChgParam(new Model.BenCharParam(), "BEN CHARGES UPDATION", "", out lcOutput, out loSaved, out lcJvMsg, out lcDpMsg, out lcCsv);
            Model.clsZipFile loCsvZip = loService.BenChgCSV(lcCsv, "BEN CHARGES UPDATION");
            var loCodes = new List<Model.dpChargesOffSet> { new Model.dpChargesOffSet { CDPAccounType = 1, CDPID = "IN300", CCLIENTID = "1001" }, new Model.dpChargesOffSet { CDPAccounType = 1, CDPID = "IN300", CCLIENTID = "1002" } };

            Assert.Equal("3", loSaved.Records);
            Assert.Equal("01~" + lcCsv, lcDpMsg);
            Assert.Contains("C1,Client One,20240409,49.5", File.ReadAllText(BLL.bllBase.getDownloadPath("CSV") + lcCsv));
            Assert.Contains(lcCsv, Encoding.ASCII.GetString(File.ReadAllBytes(loCsvZip.Path)));   // the entry's name
            Assert.Throws<AggregateException>(() => loService.GetBenificiaryClientPDF(new DateTime(2024, 4, 1), new DateTime(2024, 4, 30), "DP Co", lcOutput, 0, "Firm", "Addr", "Yes",
                false, false, false, new DateTime(2024, 4, 30), loCodes, "O"));
            Assert.Equal("1", File.ReadAllText(BLL.bllBase.getDownloadPath("") + "count.txt"));   // C2 has no trading account: not settled
        }

        // Shortage in delivery: what a client sold in the settlement and has not delivered, in the XML file the service names.
        [Fact]
        public void Shortage_report_file_holds_the_undelivered_sales()
        {
            MyServiceTests.Exec("delete from sauda where firmnumber = @F");
            MyServiceTests.Exec("delete from demat where firmnumber = @F");
            MyServiceTests.Exec("insert into sauda (firmnumber, oowncode, exchcode, compcode, vallan, buysell, quantity) values (@F, 'C1', 'NSE', 'INFY', 5, 'S', 10), (@F, 'C1', 'NSE', 'TCS', 5, 'S', 2)");
            MyServiceTests.Exec("insert into demat (firmnumber, clientocode, compcode, exchcode, recqty) values (@F, 'C1', 'INFY', 'NSE', 4), (@F, 'C1', 'TCS', 'NSE', 2)");

            string lcFile = new SolvoRa.Report.ReportService.MyService().GetShortageReportName(new Model.ShortageDeliveryEntity { ExchangeCode = "NSE", Settlement = 5 });
            DataTable loTable = new DataTable();
            loTable.ReadXml(BLL.bllBase.getDownloadPath("") + lcFile);

            Assert.Equal(1, loTable.Rows.Count);                       // TCS is delivered in full
            Assert.Equal(6m, Convert.ToDecimal(loTable.Rows[0]["NSHORTQTY"]));
        }

        // Probable shortage: the service writes the settlement's shortages where ProbableShortageReport reads them
        // (LogFIle/<name>.XML); the report, given that name and the criteria, takes each client's row.
        [Fact]
        public void Probable_shortage_report_reads_the_file_the_service_writes()
        {
            MyServiceTests.Exec("delete from sauda where firmnumber = @F");
            MyServiceTests.Exec("delete from ldbenstock where firmnumber = @F");
            MyServiceTests.Exec("insert into sauda (firmnumber, oowncode, exchcode, compcode, vallan, buysell, quantity) values (@F, 'C1', 'NSE', 'INFY', 7, 'S', 10), (@F, 'C2', 'NSE', 'TCS', 7, 'S', 5)");
            MyServiceTests.Exec("insert into ldbenstock (firmnumber, oowncode, compcode, quantity) values (@F, 'C1', 'INFY', 4)");
            var loEntity = new Model.ShortageDeliveryEntity { ExchangeCode = "NSE", Settlement = 7, TransactionDate = new DateTime(2024, 4, 5), TransferDt = new DateTime(2024, 4, 5), PayoutDt = new DateTime(2024, 4, 8) };

            string lcName = new SolvoRa.Report.ReportService.MyService().GetProbableShortageReport(loEntity);
            var loReport = new FenraTo.Web.Reports.ProbableShortageReport();
            loReport.Parameters["fileName"].Value = lcName;
            loReport.Parameters["xfrEntity"].Value = Convert.ToBase64String(Serialization.Server.Serialize(loEntity));
            loReport.ExportToPdf(BLL.bllBase.getDownloadPath("") + lcName + ".pdf");

            var loRows = (List<Model.ProbableShortageDeliveryGrid>)loReport.DataSource;
            Assert.Equal(new[] { "C1 INFY 6", "C2 TCS 5" }, loRows.ConvertAll(r => r.CCLIENTCODE + " " + r.CSCRIPCODE + " " + r.NSHORTQTY));
        }
    }
}
