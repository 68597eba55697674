using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Model;
using SolvoRa.Report.ReportService;
using Xunit;

namespace FenraTo.Duplex.Tests
{
    // Jobs whose service now hands the report its values and files under the names the report reads (the mobile service and the
    // duplex service as their hosts create them), on two clients' rows, reading the file that comes back.
    public class DuplexReportInputsTests
    {
        private static readonly string gcFirm = "NA" + (Environment.TickCount % 100000);
        private static readonly modUser goUser = new modUser { DataString = "LDBO", UserName = "ldbo", Password = "ldbo", FirmNumber = gcFirm, FinancialYear = "2024-2025", CompanyName = "Names Broking", CompanyAddress1 = "1 Main Rd", CompanyAddress2 = "Pune" };

        static DuplexReportInputsTests()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(DuplexServiceTests).TypeHandle);
        }

        // Span margin (getSpanMarginConc, NRML): the job writes the period's margin rows (shortfall = required - available) to the file
        // the report reads through strFullFilePath; the report binds columns no file gives (README) and prints no row, but takes its
        // CME caption from the file's columns (it fails if the file is not there).
        [Fact]
        public void SpanMarginConc_prints_the_margin_file_it_wrote()
        {
            DuplexServiceTests.Exec("insert into ldfibs (firmnumber, oowncode, fibsacct) values (:f, 'M1', 'Margin One'), (:f, 'M2', 'Margin Two')", "f", gcFirm);
            DuplexServiceTests.Exec("insert into ldclientmargin (firmnumber, oowncode, dtoftran, nmarginrequired, nmarginavailable) values (:f, 'M1', date '2024-05-02', 500, 100), (:f, 'M2', date '2024-06-03', 70, 90)", "f", gcFirm);
            string[] laBefore = Directory.GetFiles(BLL.bllBase.getDownloadPath(""), "GetMargins.xml", SearchOption.AllDirectories);

            string lcPdf = new LDMobClientService().getSpanMarginConc(new DateTime(2024, 5, 1), new DateTime(2024, 5, 31), "NRML", "ldbo", "ldbo", "LDBO", gcFirm, "2024-2025", "", "SM" + gcFirm);

            Assert.Contains("(CME CLEARING COMPANY LISTING) Tj", File.ReadAllText(lcPdf));
            DataTable loRows = new DataTable();
            loRows.ReadXml(Assert.Single(Directory.GetFiles(BLL.bllBase.getDownloadPath(""), "GetMargins.xml", SearchOption.AllDirectories).Except(laBefore)));
            DataRow loRow = Assert.Single(loRows.Rows.Cast<DataRow>());   // M2's margin is after the period
            Assert.Equal("M1", loRow["ClientCode"]);
            Assert.Equal(400m, Convert.ToDecimal(loRow["Shortfall"]));   // 500 - 100
        }

        // Illiquid scrips (getIlliquidScrip): the job writes the scrips illiquid in the period to the file the report reads through
        // strFullFilePath; the report binds columns no file gives (README) and prints no row, but takes its CME caption from the file.
        [Fact]
        public void IlliquidScrip_prints_the_scrip_file_it_wrote()
        {
            DuplexServiceTests.Exec("insert into ldilliquidscrip (firmnumber, compcode, cscripname, cisincode, cstatus, dfromdate) values (:f, 'IL1', 'Illiquid One', 'INE0I1', 'I', date '2024-04-01'), (:f, 'IL2', 'Illiquid Two', 'INE0I2', 'I', date '2024-06-02')", "f", gcFirm);
            string[] laBefore = Directory.GetFiles(BLL.bllBase.getDownloadPath(""), "SpanMarginReport*.xml");

            new LDMobClientService().getIlliquidScrip("01-May-2024", "31-May-2024", "ldbo", "ldbo", "LDBO", gcFirm, "2024-2025", "", "IS" + gcFirm, "PDF");

            Assert.Contains("(CME CLEARING COMPANY LISTING) Tj", File.ReadAllText(BLL.bllBase.getDownloadPath("") + "IS" + gcFirm + ".PDF"));
            DataTable loRows = new DataTable();
            loRows.ReadXml(Assert.Single(Directory.GetFiles(BLL.bllBase.getDownloadPath(""), "SpanMarginReport*.xml").Except(laBefore)));
            Assert.Equal("IL1", Assert.Single(loRows.Rows.Cast<DataRow>())["ScripCode"]);   // IL2 is illiquid only after the period
        }

        // Stock across categories (getStockAcrossCategories): the scrip file is read through xmlData, one line per scrip and category.
        [Fact]
        public void StockAcrossCategories_prints_the_scrip_file_it_wrote()
        {
            DuplexServiceTests.Exec("insert into ldbenstock (firmnumber, oowncode, compcode, ccategory, quantity, dtoftran) values (:f, 'B1', 'INFY', 'BEN', 7, date '2024-05-02'), (:f, 'B1', 'TCS', 'POA', 3, date '2024-05-03'), (:f, 'B2', 'WIPRO', 'BEN', 9, date '2024-05-02')", "f", gcFirm);

            new LDMobClientService().getStockAcrossCategories("B1", new DateTime(2024, 5, 1), new DateTime(2024, 5, 31), "ldbo", "ldbo", "LDBO", gcFirm, "2024-2025", "", "SC" + gcFirm, "PDF");

            string lcText = File.ReadAllText(BLL.bllBase.getDownloadPath("") + "SC" + gcFirm + ".pdf");
            Assert.Contains("(7) Tj", lcText);        // B1's INFY
            Assert.Contains("(3) Tj", lcText);        // B1's TCS
            Assert.DoesNotContain("(9) Tj", lcText);  // B2's scrip is not B1's
        }

        // Interest statement (getAgeingRunningBalPDF): the company, period and interest rows reach the report under its names.
        [Fact]
        public void AgeingRunningBal_prints_the_interest_rows()
        {
            DuplexServiceTests.Exec("insert into clientmst (firm_number, oowncode, oownname, ocatcode, ocatcode1, deleted) values (:f, 'R1', 'Run One', 'CAT', 'RES', 'F'), (:f, 'R2', 'Run Two', 'CAT', 'RES', 'F')", "f", gcFirm);
            DuplexServiceTests.Exec("insert into ledger (firmnumber, oowncode, dtoftran, damount, camount, voucher) values (:f, 'R1', date '2024-05-01', 1000, 0, 'JV1'), (:f, 'R2', date '2024-05-01', 2000, 0, 'JV2')", "f", gcFirm);
            DuplexServiceTests.Exec("insert into ldinterestrate (firmnumber, oowncode, ndebitrate, ncreditrate) values (:f, 'R1', 36.5, 0), (:f, 'R2', 36.5, 0)", "f", gcFirm);
            DuplexServiceTests.Exec("insert into companymst (firm_number, compname, dc3addr1, dc3addr2) values (:f, 'Names Broking', '1 Main Rd', 'Pune')", "f", gcFirm);

            string lcFile = new LDMobClientService().getAgeingRunningBalPDF("R1", new DateTime(2024, 5, 1), new DateTime(2024, 5, 10), 0, 0, 0, 0, 0, 0, 0,
                "ldbo", "ldbo", "LDBO", gcFirm, "2024-2025", "", "INTCALC", "PDF");

            string lcText = File.ReadAllText(AppDomain.CurrentDomain.BaseDirectory + lcFile);
            Assert.Contains("(Names Broking) Tj", lcText);
            Assert.Contains("(10.00) Tj", lcText);           // 1000 x 36.5% x 10 days / 365
            Assert.DoesNotContain("(20.00) Tj", lcText);     // R2's interest is not R1's
        }

        // Transaction details (getClientTransDtlsPDF): each client's rows file and the filter reach the report as ExportedDataSet and
        // CustomeParameter; each client's PDF holds that client's trades.
        [Fact]
        public void ClientTransDtls_prints_each_clients_trades()
        {
            DuplexServiceTests.Exec("insert into sauda (firmnumber, oowncode, dtoftran, exchcode, compcode, buysell, quantity, final_rat1) values (:f, 'T1', date '2024-05-02', 'NSE', 'INFY', 'B', 10, 100), (:f, 'T1', date '2024-05-02', 'NSE', 'TCS', 'S', 5, 200), (:f, 'T2', date '2024-05-02', 'NSE', 'INFY', 'B', 1, 100)", "f", gcFirm);
            DataTable loClients = new DataTable("Clients");
            loClients.Columns.Add("ClientCode");
            loClients.Columns.Add("ShortName");
            loClients.Rows.Add("T1", "Trade One");
            loClients.Rows.Add("T2", "Trade Two");
            loClients.WriteXml(AppDomain.CurrentDomain.BaseDirectory + "/" + gcFirm + "Trd.XML", XmlWriteMode.WriteSchema);
            ReportProgressDuplexService loService = new ReportProgressDuplexService { CurrentUser = goUser };

            loService.getClientTransDtlsPDF("/" + gcFirm + "Trd", new NotionalPrfLossFilterCriteria { FormType = FormTypeName.ALL, TransactionDate = new DateTime(2024, 5, 2), IsDashBoard = true });

            string lcOne = File.ReadAllText(AppDomain.CurrentDomain.BaseDirectory + "TRDTLS_20240502_T1.pdf");
            string lcTwo = File.ReadAllText(AppDomain.CurrentDomain.BaseDirectory + "TRDTLS_20240502_T2.pdf");
            // The report binds columns (clmemno, TITLE, accno, ...) no trade row gives (README): it prints no value of the rows, only a
            // blank detail band per row and the zero footer below them. The footer's place counts the rows each client's PDF got:
            // T1's two trades (not T2's), T2's one.
            Assert.Contains("72 206.25 Td (0) Tj", lcOne);
            Assert.Contains("72 278.25 Td (0) Tj", lcTwo);
        }

        // Dashboard CDSL holding (DashboardReports, "_CDSLHOLDING4.1"): the BO account's holding rows reach the report in the table it reads.
        [Fact]
        public void DashboardCDSLHolding_prints_the_bo_account()
        {
            string lcFirm = FenraTo.Web.AppUser.GetUserObj().FirmNumber;
            DuplexServiceTests.Exec("insert into ldclientdp values (:f, 'DH1', :b1, 'IN303', 1), (:f, 'DH2', :b2, 'IN304', 1)", "f", lcFirm, "b1", "BD1" + gcFirm, "b2", "BD2" + gcFirm);
            DuplexServiceTests.Exec("insert into tblboholdingnew (nfirmnumber, cclientboid, cisincode, nholdingqty, nholdingtype, dholdingdate) values (1, :b1, 'INE0D1', 8, 1, date '2024-05-02'), (1, :b2, 'INE0D2', 4, 1, date '2024-05-02')",
                "b1", "BD1" + gcFirm, "b2", "BD2" + gcFirm);
            List<string> loParam = Enumerable.Repeat("", 350).ToList();
            loParam[2] = "01/05/2024";
            loParam[16] = "NSE";
            loParam[52] = "BD1" + gcFirm;
            loParam[53] = "2024-05-01";
            loParam[54] = "2024-05-31";
            loParam[55] = "2024-2025";

            new ReportProgressDuplexService().DashboardReports("", loParam, "pdf", new getClientlisttable { OOWNCODE = "DH1", FIBSACCT = "Holding One", BRCODE = "B1" },
                new NotionalPrfLossFilterCriteria { tcReportPDF = "DH1_CDSLHOLDING4.1" });

            string lcText = File.ReadAllText(AppDomain.CurrentDomain.BaseDirectory + "errorlog/CDSLHoldingSummary_DH1.pdf");
            Assert.Contains("(BD1" + gcFirm + ") Tj", lcText);
            Assert.Contains("(IN303) Tj", lcText);
            Assert.DoesNotContain("BD2" + gcFirm, lcText);
        }

        // Dashboard reports for two items of index 15 ("DM1,DM2", zipped): each item's merged PDF holds the reports of its own pass
        // only, not those merged for the items before it.
        [Fact]
        public void DashboardReports_merge_each_item_only_its_own_reports()
        {
            string lcFirm = FenraTo.Web.AppUser.GetUserObj().FirmNumber;
            DuplexServiceTests.Exec("insert into ldclientdp values (:f, 'DM1', :b1, 'IN305', 1)", "f", lcFirm, "b1", "BM1" + gcFirm);
            DuplexServiceTests.Exec("insert into tblboholdingnew (nfirmnumber, cclientboid, cisincode, nholdingqty, nholdingtype, dholdingdate) values (1, :b1, 'INE0M1', 6, 1, date '2024-05-02')", "b1", "BM1" + gcFirm);
            List<string> loParam = Enumerable.Repeat("", 350).ToList();
            loParam[2] = "01/05/2024";
            loParam[15] = "DM1,DM2";
            loParam[16] = "NSE";
            loParam[52] = "BM1" + gcFirm;
            loParam[53] = "2024-05-01";
            loParam[54] = "2024-05-31";
            loParam[55] = "2024-2025";
            string lcMerged = BLL.bllBase.getDownloadPath("") + "errorlogFolder/";
            string[] laBefore = Directory.Exists(lcMerged) ? Directory.GetFiles(lcMerged) : new string[0];

            new ReportProgressDuplexService().DashboardReports("", loParam, "pdf", new getClientlisttable { OOWNCODE = "DM1", FIBSACCT = "Merge One", BRCODE = "B1" },
                new NotionalPrfLossFilterCriteria { tcReportPDF = "DM1_CDSLHOLDING4.1" });

            string[] laMerged = Directory.GetFiles(lcMerged).Except(laBefore).ToArray();
            Assert.Equal(2, laMerged.Length);
            foreach (string lcFile in laMerged)
                Assert.Single(System.Text.RegularExpressions.Regex.Matches(File.ReadAllText(lcFile), @"\(BM1" + gcFirm + @"\) Tj"));
        }

        // Cash segment details (getCashSegmentDetailsPDF, standard layout): the job's cumulative rows of the period carry the account
        // name the report groups on, and the company heading reaches the report under its names; each client's PDF groups the firm's
        // rows by account. The report prints no quantity or amount of the rows (README): what it prints of them is the accounts that
        // traded in the period.
        [Fact]
        public void CashSegmentDetails_prints_the_accounts_and_company()
        {
            DuplexServiceTests.Exec("insert into ldfibs (firmnumber, oowncode, fibsacct) values (:f, 'D1', 'Detail One'), (:f, 'D2', 'Detail Two'), (:f, 'D3', 'Detail Three')", "f", gcFirm);
            DuplexServiceTests.Exec("insert into sauda (firmnumber, oowncode, dtoftran, exchcode, compcode, buysell, quantity, final_rat1) values (:f, 'D1', date '2024-09-03', 'NSE', 'INFY', 'B', 10, 100), (:f, 'D2', date '2024-09-04', 'NSE', 'TCS', 'B', 3, 50), (:f, 'D3', date '2024-10-04', 'NSE', 'TCS', 'B', 3, 50)", "f", gcFirm);
            DataTable loClients = new DataTable("Clients");
            loClients.Columns.Add("CFIRMNUMBER");
            loClients.Columns.Add("CCLIENT1");
            loClients.Rows.Add("D1", "D1");
            loClients.Rows.Add("D2", "D2");
            string lcFile = gcFirm + "CashSegDet.xml";
            loClients.WriteXml(BLL.bllBase.getDownloadPath("") + lcFile, XmlWriteMode.WriteSchema);

            new ReportProgressDuplexService { CurrentUser = goUser }.getCashSegmentDetailsPDF(lcFile, 1, "", 1, "", 0, 0, new DateTime(2024, 9, 2), new DateTime(2024, 9, 30), 0, 1, 0, "", "", "", 0, "", "", false, "", 0, 0,
                new DateTime(2024, 9, 30), "", "", "", "CashSegment_Cum", 0, "pdf", false, 0, "");

            string lcOne = File.ReadAllText(AppDomain.CurrentDomain.BaseDirectory + "/CashSegDetails20240902_D1");
            Assert.Contains("(Names Broking) Tj", lcOne);
            Assert.Contains("(2024-2025) Tj", lcOne);
            Assert.Contains("(Detail One) Tj", lcOne);
            Assert.Contains("(Detail Two) Tj", lcOne);
            Assert.DoesNotContain("Detail Three", lcOne);   // D3 traded after the period
            Assert.Contains("(Detail Two) Tj", File.ReadAllText(AppDomain.CurrentDomain.BaseDirectory + "/CashSegDetails20240902_D2"));
        }
    }
}
