using System;
using System.Data;
using System.IO;
using System.Text;
using Xunit;

namespace FenraTo.MyService.Tests
{
    /// <summary>MyService's *.svc.cs pieces (build/MyServiceDeliveryContracts.props) as the web host creates the service, over rows in the database;
    /// the session user (firm T2MYS) is the one MyServiceTests writes.</summary>
    public class MyServiceDeliveryScheduleTests
    {
        const string cFirm = "T2MYS";

        // Ultimate status of delivery (MyService.DeliveryTransfers.svc, the mobile service's call): the PDF carries the firm master's company name and address.
        [Fact]
        public void getUltimateDeliveryPDFFile_prints_the_firms_company_to_a_pdf()
        {
            MyServiceTests.Exec("delete from ldfirmmst where mfirmno = @F");
            MyServiceTests.Exec("delete from sauda where firmnumber = @F");
            MyServiceTests.Exec("delete from companymaster where firmnumber = @F");
            MyServiceTests.Exec("insert into companymaster (firmnumber, companyname, logo) values (@F, 'Logo Co', decode('ffd8ffd9', 'hex'))");
            MyServiceTests.Exec("insert into ldfirmmst (mfirmno, mcompname, mcompaddrl1, mcompaddrl2) values (@F, 'Ultimate Broking Ltd', 'Line One', 'Line Two')");
            MyServiceTests.Exec("insert into sauda (firmnumber, oowncode, dtoftran, exchcode, compcode, buysell, quantity, final_rat1) values (@F, 'C1', date '2024-04-02', 'NSE', 'INFY', 'B', 10, 100)");

            string lcPdf;
            new SolvoRa.Report.ReportService.MyService().getUltimateDeliveryPDFFile(new DateTime(2024, 4, 2), "C1", "Client One", "B01", "T1", "ldbo", "ldbo", "LD", cFirm, "2024-25", out lcPdf);

            Assert.True(File.Exists(lcPdf));
            string lcText = ContractsCORPNTests.ReadPdf(lcPdf);
            Assert.Contains("(Broking Ltd)", lcText);        // the name wraps after "Ultimate"
            Assert.Contains("(Line One)", lcText);
        }

        // getUltimateDeliveryPDF (blank CalledFrom): answers the bytes of the PDF it prints.
        [Fact]
        public void getUltimateDeliveryPDF_answers_the_pdfs_bytes()
        {
            MyServiceTests.Exec("delete from sauda where firmnumber = @F");
            MyServiceTests.Exec("delete from companymaster where firmnumber = @F");
            MyServiceTests.Exec("insert into companymaster (firmnumber, companyname, logo) values (@F, 'Logo Co', decode('ffd8ffd9', 'hex'))");
            MyServiceTests.Exec("insert into sauda (firmnumber, oowncode, dtoftran, exchcode, compcode, buysell, quantity, final_rat1) values (@F, 'C1', date '2024-04-02', 'NSE', 'INFY', 'B', 10, 100)");

            string lcPdf;
            byte[] laPdf = new SolvoRa.Report.ReportService.MyService().getUltimateDeliveryPDF(new DateTime(2024, 4, 2), "C1", "Client One", "B01", "T1", "ldbo", "ldbo", "LD", cFirm, "2024-25", out lcPdf);

            Assert.NotNull(laPdf);
            Assert.Equal(File.ReadAllBytes(lcPdf), laPdf);
        }

        // Schedule (MyService.DeliveryTransfers.svc): each ledger account's debits, credits and balance of the period, also written as XML.
        [Fact]
        public void getSchedule_balances_each_account_of_the_period()
        {
            MyServiceTests.Exec("delete from ledger where firmnumber = @F");
            MyServiceTests.Exec("insert into ledger (firmnumber, oowncode, dtoftran, damount, camount, voucher) values (@F, 'A1', date '2024-04-01', 500, 0, 'JV1'), " +
                 "(@F, 'A1', date '2024-04-10', 0, 120, 'RE1'), (@F, 'A1', date '2024-05-10', 0, 50, 'RE2')");
            string lcXml;

            Model.clsZipFile loZip = new SolvoRa.Report.ReportService.MyService().getSchedule(1, 0, "", "", new DateTime(2024, 4, 1), new DateTime(2024, 4, 30), "", "", 1, "", 1, "", 1, "", 1, "", 0, out lcXml);

            DataTable loTable = BLL.Compressor.DecompExecute<DataTable>(loZip.ZipStream);
            Assert.Equal(380m, loTable.Rows[0]["Balance"]);  // 500 - 120; the May receipt is after the period
            Assert.True(File.Exists(BLL.bllBase.getDownloadPath("") + lcXml));
        }

        // Commodity turnover DOS file (MyService.DeliveryTransfers.svc): each client's traded value on the commodity exchanges.
        [Fact]
        public void GetDosCommodityTurnOver_writes_each_clients_commodity_turnover()
        {
            MyServiceTests.Exec("delete from sauda where firmnumber = @F");
            MyServiceTests.Exec("insert into sauda (firmnumber, oowncode, dtoftran, exchcode, compcode, buysell, quantity, final_rat1) values " +
                 "(@F, 'C1', date '2024-04-02', 'MCX', 'GOLD', 'B', 2, 100), (@F, 'C1', date '2024-04-03', 'MCX', 'GOLD', 'S', 1, 110), (@F, 'C1', date '2024-04-03', 'NSE', 'INFY', 'B', 5, 10)");
            string lcType;

            Model.clsZipFile loZip = new SolvoRa.Report.ReportService.MyService().GetDosCommodityTurnOver("", "ComTurn.txt", 1, 1, "C0", "C9", out lcType);

            Assert.Equal("1", loZip.Records);
            Assert.Contains("C1|MCX|310", File.ReadAllText(loZip.Path));  // 2 x 100 + 1 x 110; the NSE trade is left out
        }

        // WhatsApp span margin break-up (MyService.WACashCumulativeSpan.svc): the client's margin of the day, printed with the firm master's name.
        [Fact]
        public void getWASpanMarginBreakUp_prints_the_clients_margin_of_the_day()
        {
            MyServiceTests.Exec("delete from ldfirmmaster where firm = @F");
            MyServiceTests.Exec("delete from ldclientmargin where firmnumber = @F");
            MyServiceTests.Exec("delete from companymaster where firmnumber = @F");
            MyServiceTests.Exec("insert into companymaster (firmnumber, companyname, logo) values (@F, 'Logo Co', decode('ffd8ffd9', 'hex'))");
            MyServiceTests.Exec("insert into ldfirmmaster (firm, clientcode, alias, telephone, fax, firmname, firmaddress, firmaddress2, bdeleted) values (@F, 'C1', 'C1', '555', '', 'Span Firm', 'Addr 1', 'Addr 2', 0)");
            MyServiceTests.Exec("insert into ldclientmargin (firmnumber, oowncode, dtoftran, nmarginrequired, nmarginavailable) values (@F, 'C1', date '2024-04-02', 1000, 1250), (@F, 'C1', date '2024-04-03', 9, 9)");
            string lcPdf;

            byte[] laPdf = new SolvoRa.Report.ReportService.MyService().getWASpanMarginBreakUp("C1", new DateTime(2024, 4, 2), "ldbo", "ldbo", "LD", cFirm, "2024-25", out lcPdf);

            string lcText = Encoding.GetEncoding(28591).GetString(laPdf);
            Assert.Contains("Span Firm", lcText);
            Assert.Contains("1000  1250  250", lcText);   // required, available, excess (available - required), of 2 April only
        }

        // Delivery position (MyService.DeliveryPosition.svc): each client's net delivery per scrip, of the client code range.
        [Fact]
        public void DeliveryPosition_nets_each_clients_scrips_within_the_code_range()
        {
            MyServiceTests.Exec("delete from sauda where firmnumber = @F");
            MyServiceTests.Exec("insert into sauda (firmnumber, oowncode, dtoftran, exchcode, compcode, buysell, quantity, final_rat1) values " +
                 "(@F, 'C1', date '2024-04-02', 'NSE', 'INFY', 'B', 10, 100), (@F, 'C1', date '2024-04-03', 'NSE', 'INFY', 'S', 4, 110), (@F, 'C9', date '2024-04-03', 'NSE', 'INFY', 'B', 5, 10)");
            string lcOrderBy;

            Model.clsZipFile loZip = new SolvoRa.Report.ReportService.MyService().DeliveryPosition("", "", "", "", "", "", "", "", "", "", "", "", "C0", "C5", "", "", "", "", out lcOrderBy);

            DataTable loTable = BLL.Compressor.DecompExecute<DataTable>(loZip.ZipStream);
            Assert.Equal("1", loZip.Records);               // C9 is outside the range
            Assert.Equal(6m, loTable.Rows[0]["NET_QTY"]);   // 10 bought - 4 sold
        }
    }
}
