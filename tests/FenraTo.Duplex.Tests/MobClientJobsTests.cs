using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using SolvoRa.Report.ReportService;
using Xunit;

namespace FenraTo.Duplex.Tests
{
    // The mobile service's jobs (LDMobClientService as its web host creates it, outside a call: no request token), each on
    // rows put into the database first, reading back the file the job writes.
    public class MobClientJobsTests
    {
        private static readonly string gcFirm = "H6" + (Environment.TickCount % 100000);

        // The depository calls carry the user and client encrypted with the data string as IV (no AesKey configured here).
        private static string Encrypt(string tcValue)
        {
            using (Aes loAes = Aes.Create())
            {
                byte[] laIv = new byte[16];
                Encoding.UTF8.GetBytes("LDBO").CopyTo(laIv, 0);
                loAes.Key = new byte[32];
                loAes.IV = laIv;
                byte[] laBytes = Encoding.UTF8.GetBytes(tcValue);
                using (ICryptoTransform loEnc = loAes.CreateEncryptor())
                    return Convert.ToBase64String(loEnc.TransformFinalBlock(laBytes, 0, laBytes.Length));
            }
        }

        private static int DpAccount(string tcClient, string tcBoid, string tcIsin, int tnQty)
        {
            int lnDp = 79000 + Environment.TickCount % 1000;
            DuplexServiceTests.Exec("insert into ldclientdp values (:f, :c, :b, 'IN300', :d)", "f", gcFirm, "c", tcClient, "b", tcBoid, "d", lnDp);
            DuplexServiceTests.Exec("insert into tblboholdingnew (nfirmnumber, cclientboid, cisincode, nholdingqty, nholdingtype, dholdingdate) values (:d, :b, :i, :q, 1, :dt)",
                "d", lnDp, "b", tcBoid, "i", tcIsin, "q", tnQty, "dt", new DateTime(2024, 5, 2));
            return lnDp;
        }

        // NSDL holding statement (getSELVOTECReportPDF "HOLDINGSTMT"): the client's DP account is found from its trading code,
        // its holdings of the period are printed; an empty client code is answered with a message.
        [Fact]
        public void SelvotecHolding_prints_the_clients_dp_holdings()
        {
            DpAccount("N01", "BON" + gcFirm, "INE0N1", 25);

            string lcUrl = new LDMobClientService().getSELVOTECReportPDF(Encrypt("N01"), "01-05-2024", "31-05-2024", Encrypt("ldbo"), "ldbo", "LDBO", gcFirm, "2024-2025", "", "HOLDINGSTMT", "P");

            Assert.Matches("/AldeRiaReport/ClientStatementN01_[0-9a-f]{32}\\.pdf$", lcUrl);   // a name of its own, not one guessed from the client code
            string lcPdf = File.ReadAllText(AppDomain.CurrentDomain.BaseDirectory + lcUrl.Substring(lcUrl.LastIndexOf('/') + 1));
            Assert.Contains("(BON" + gcFirm + ")", lcPdf);
            Assert.Contains("(INE0N1)", lcPdf);
            Assert.Contains("(25)", lcPdf);
            Assert.Equal("Client Code is not available", new LDMobClientService().getSELVOTECReportPDF("", "01-05-2024", "31-05-2024", Encrypt("ldbo"), "ldbo", "LDBO", gcFirm, "2024-2025", "", "HOLDINGSTMT", "P"));
        }

        // CDSL holding statement (getCDSLReportPDF, option "HoldingStatement"): the BO account's holding statement file.
        [Fact]
        public void CdslHolding_prints_the_bo_account()
        {
            int lnDp = DpAccount("C01", "BOC" + gcFirm, "INE0C1", 7);

            string lcResult = new LDMobClientService().getCDSLReportPDF(Encrypt("C01"), "BOC" + gcFirm, "01-05-2024", "31-05-2024", Encrypt("ldbo"), "ldbo", "LDBO", gcFirm, "2024-2025", "", lnDp, "CDSLHOLD", "HoldingStatement");

            Assert.Matches("^File¿Documents/C01_HoldingStatement_[0-9a-f]{32}\\.pdf$", lcResult);   // a name of its own, not one guessed from the client code
            string lcPdf = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, lcResult.Substring(lcResult.LastIndexOf('/') + 1)));
            Assert.Contains("(BOC" + gcFirm + ")", lcPdf);
            Assert.Contains("(IN300)", lcPdf);
        }

        // CDSL client ledger (getCDSLReportPDF, option "ClientLedgerPdf"): the BO account's vouchers under the company name of the
        // firm's tblcompanyhimalaya row (the look-up compares the firm number unquoted: a numeric firm).
        [Fact]
        public void CdslClientLedger_prints_the_firms_company_name()
        {
            int lnFirm = 78000 + Environment.TickCount % 1000;
            DuplexServiceTests.Exec("delete from tblcompanyhimalaya where firmnumber in (:a, :b)", "a", lnFirm, "b", lnFirm + 1);
            DuplexServiceTests.Exec("insert into tblcompanyhimalaya (firmnumber, companyname) values (:a, 'Himalaya Depository Co'), (:b, 'Other Firm Co')", "a", lnFirm, "b", lnFirm + 1);
            DuplexServiceTests.Exec("delete from tbldpledger where nfirmnumber = :d", "d", lnFirm);
            DuplexServiceTests.Exec("insert into tbldpledger (nfirmnumber, cclientboid, dvoucherdate, cvoucherno, cnarration, ndebit, ncredit) values (:d, 'BOL01', :dt, 'V1', 'AMC', 50, 0)",
                "d", lnFirm, "dt", new DateTime(2024, 5, 2));

            string lcResult = new LDMobClientService().getCDSLReportPDF(Encrypt("L01"), "BOL01", "01-05-2024", "31-05-2024", Encrypt("ldbo"), "ldbo", "LDBO", lnFirm.ToString(), "2024-2025", "", lnFirm, "CDSLLEDGER", "ClientLedgerPdf");

            Assert.Matches("^File¿Documents/L01_ClientLedger_[0-9a-f]{32}\\.pdf$", lcResult);   // a name of its own, not one guessed from the client code
            string lcPdf = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, lcResult.Substring(lcResult.LastIndexOf('/') + 1)));
            Assert.Contains("Himalaya Depository Co", lcPdf);
            Assert.DoesNotContain("Other Firm Co", lcPdf);
        }

        // Notional profit and loss (getNotionalProfitLoss): the client's name, terminal and branch come from its clientmaster row.
        [Fact]
        public void NotionalProfitLoss_names_the_client_from_the_client_master()
        {
            DuplexServiceTests.Exec("insert into clientmaster (firmnumber, clientcode, firmname, term, branch) values (:f, 'NP1', 'Notional One', 'T01', 'B01'), (:f, 'NP2', 'Notional Two', 'T02', 'B02')", "f", gcFirm);
            string lcName = null, lcTerminal = null, lcBranch = null, lcCompany, lcError;
            MemoryStream loLogo;

            new LDMobClientService().getNotionalProfitLoss(1, "", 1, "", 0, 0, "01 May 2024", "31 May 2024", 0, 1, 0, "", "", "NP1", "", 0, "", "", false, gcFirm, "2024-2025", "", "LDBO",
                "Notional Profit And Loss(Detailed)", "ldbo", "ldbo", out lcName, out lcTerminal, out lcBranch, out loLogo, out lcCompany, out lcError, false);

            Assert.Equal("Notional One", lcName);
            Assert.Equal("T01", lcTerminal);
            Assert.Equal("B01", lcBranch);
        }

        // The client lookup of the interest/ageing statement refuses a client the client master does not hold.
        [Fact]
        public void AgeingRunningBalance_refuses_an_unknown_client()
        {
            Exception loError = Assert.ThrowsAny<Exception>(() => new LDMobClientService().getAgeingRunningBalPDF("NOSUCH", new DateTime(2024, 5, 1), new DateTime(2024, 5, 31), 0, 0, 0, 0, 0, 0, 0,
                "ldbo", "ldbo", "LDBO", gcFirm, "2024-2025", "", "INTCALC", "PDF"));
            Assert.Equal("Client code Not found", loError.Message);
        }

        // Span margin accepts only the normal ("NRML") and out-of-window ("OOW") options; the illiquid scrip and stock
        // across categories reports refuse a period with no rows.
        [Fact]
        public void Margin_and_scrip_reports_refuse_a_bad_option_or_an_empty_period()
        {
            LDMobClientService loService = new LDMobClientService();
            Assert.Equal("Invalid Report Option", Assert.ThrowsAny<Exception>(() => loService.getSpanMarginConc(new DateTime(2024, 5, 1), new DateTime(2024, 5, 31), "XYZ", "ldbo", "ldbo", "LDBO", gcFirm, "2024-2025", "")).Message);
            Assert.Equal("No orders available for the criteria provided", Assert.ThrowsAny<Exception>(() => loService.getIlliquidScrip("01-May-2024", "31-May-2024", "ldbo", "ldbo", "LDBO", gcFirm, "2024-2025", "", "", "PDF")).Message);
            Assert.Equal("No Scrip details for the criteria provided", Assert.ThrowsAny<Exception>(() => loService.getStockAcrossCategories("NOSUCH", new DateTime(2024, 5, 1), new DateTime(2024, 5, 31), "ldbo", "ldbo", "LDBO", gcFirm, "2024-2025", "", "", "PDF")).Message);
        }

        // Global report without a client code (getGlobalReport, option "Ocashbrok"; a 10-character firm): the trade book of both clients
        // of the firm goes into the data file the job writes (Download/Download/Cumulative GPL/…), sorted by settlement first; another
        // firm's trade stays out; the job answers the report's PDF, headed with the firm's company name.
        [Fact]
        public void GlobalReport_without_a_client_code_writes_both_clients_trades()
        {
            string lcFirm = ("GR" + (Environment.TickCount % 100000000)).PadRight(10, '0');
            DuplexServiceTests.Exec("insert into sauda (firmnumber, oowncode, dtoftran, exchcode, compcode, buysell, quantity, final_rat1, vallan) values (:f, 'G01', date '2024-05-02', 'NSE', 'INFY', 'B', 10, 100, '2024002'),"
                + " (:f, 'G02', date '2024-05-03', 'NSE', 'TCS', 'S', 7, 300, '2024001'), (:o, 'G03', date '2024-05-02', 'NSE', 'WIPRO', 'B', 5, 50, '2024001')", "f", lcFirm, "o", "GO" + lcFirm.Substring(2));
            DuplexServiceTests.Exec("insert into a_clientmaster (companycode, companyname, address1, address2, tradingflag) values (:f, 'Global Broking', '1 Main Rd', 'Pune', 1)", "f", lcFirm);
            string lcDir = AppDomain.CurrentDomain.BaseDirectory + "Download/Download/Cumulative GPL";
            foreach (string lcOld in Directory.GetFiles(lcDir, "*.xml")) File.Delete(lcOld);

            string lcAnswer = new LDMobClientService().getGlobalReport("", "", 1, 9999999, "", "", "01/05/2024", "31/05/2024", "Ocashbrok", false, "ldbo", "ldbo", "LDBO", lcFirm, "2024-2025", "", "", "", false, "PDF");

            System.Data.DataTable loRows = new System.Data.DataTable();
            loRows.ReadXml(Directory.GetFiles(lcDir, "*.xml").Single());
            Assert.Equal(new[] { "G02~2024001", "G01~2024002" }, loRows.Rows.Cast<System.Data.DataRow>().Select(r => r["CLIENTCODE"] + "~" + r["SERVER_SETTNO"]));
            Assert.StartsWith("~CashSegment-", lcAnswer);
            Assert.Contains("(Global Broking)", File.ReadAllText(BLL.bllBase.getDownloadPath() + lcAnswer.Substring(1)));
        }

        // A firm number shorter than ten characters: the report is the firm's, headed with its company name.
        [Fact]
        public void GlobalReport_of_a_short_firm_number_is_made()
        {
            string lcFirm = "GS" + Math.Abs(Environment.TickCount % 100000);
            DuplexServiceTests.Exec("insert into sauda (firmnumber, oowncode, dtoftran, exchcode, compcode, buysell, quantity, final_rat1, vallan) values (:f, 'S01', date '2024-05-02', 'NSE', 'INFY', 'B', 10, 100, '2024002')", "f", lcFirm);
            DuplexServiceTests.Exec("insert into a_clientmaster (companycode, companyname, address1, address2, tradingflag) values (:f, 'Short Broking', '1 Main Rd', 'Pune', 1)", "f", lcFirm);

            string lcAnswer = new LDMobClientService().getGlobalReport("", "", 1, 9999999, "", "", "01/05/2024", "31/05/2024", "Ocashbrok", false, "ldbo", "ldbo", "LDBO", lcFirm, "2024-2025", "", "", "", false, "PDF");

            Assert.StartsWith("~CashSegment-", lcAnswer);
            Assert.Contains("(Short Broking)", File.ReadAllText(BLL.bllBase.getDownloadPath() + lcAnswer.Substring(1)));
        }
    }
}
