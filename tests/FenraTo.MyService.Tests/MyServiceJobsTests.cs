using System;
using System.Data;
using System.IO;
using System.Linq;
using Xunit;

namespace FenraTo.MyService.Tests
{
    /// <summary>MyService's job groups that no other test class covers, as the web host creates the service, over rows in the
    /// database; the session user (firm T2MYS) is the one MyServiceTests writes. Client codes E6… keep these rows apart.</summary>
    public class MyServiceJobsTests
    {
        const string cFirm = "T2MYS";
        static readonly DateTime ldFrom = new DateTime(2024, 8, 1), ldTo = new DateTime(2024, 8, 31);

        static SolvoRa.Report.ReportService.MyService Service() { return new SolvoRa.Report.ReportService.MyService(); }

        // DownloadFile hands back a file of the download folder whole; DownloadPDF in chunks, the last one trimmed.
        [Fact]
        public void DownloadFile_and_DownloadPDF_read_a_file_of_the_download_folder()
        {
            byte[] laData = Enumerable.Range(0, 250).Select(i => (byte)i).ToArray();
            File.WriteAllBytes(BLL.bllBase.getDownloadPath("", false) + "E6Download.pdf", laData);
            var loService = Service();

            Assert.Equal(laData, loService.DownloadFile("E6Download.pdf").ZipStream);
            Assert.Equal(100, loService.DownloadPDF("E6Download.pdf", 0, 100).Length);
            Assert.Equal(laData.Skip(200).ToArray(), loService.DownloadPDF("E6Download.pdf", 200, 100));   // 50 bytes left
            Assert.Empty(loService.DownloadPDF("E6Download.pdf", 250, 100));                               // end of the file
        }

        // A file that is not there, an offset past the end, or a name leading out of the download folder give nothing.
        [Fact]
        public void Download_of_a_missing_or_outside_file_gives_null()
        {
            File.WriteAllBytes(BLL.bllBase.getDownloadPath("", false) + "E6Download.pdf", new byte[10]);
            var loService = Service();

            Assert.Null(loService.DownloadFile("E6NoSuchFile.pdf"));
            Assert.Null(loService.DownloadPDF("E6NoSuchFile.pdf", 0, 100));
            Assert.Null(loService.DownloadPDF("E6Download.pdf", 11, 100));
            Assert.Null(loService.DownloadPDF("../E6Download.pdf", 0, 100));
        }

        // Profile audit (MyService.AuditsTaxesRegisters): the user profiles of the firm, and the "Profile" module's changes of the period.
        [Fact]
        public void Profile_audit_lists_the_firms_profiles_and_the_periods_profile_changes()
        {
            MyServiceTests.Exec("delete from tblusprofile where cfirmnumber = @F");
            MyServiceTests.Exec("delete from tbloptionhistory where cfirmnumber = @F");
            MyServiceTests.Exec("insert into tblusprofile (cfirmnumber, coperator, creportorder) values (@F, 'E6U2', 'B'), (@F, 'E6U1', 'A')");
            MyServiceTests.Exec("insert into tbloptionhistory (cfirmnumber, cuserid, cmodule, dentrydate) values (@F, 'E6U1', 'Profile', timestamp '2024-08-02 10:00'), " +
                 "(@F, 'E6U1', 'Group', timestamp '2024-08-03 10:00'), (@F, 'E6U2', 'Profile', timestamp '2024-09-01 10:00')");
            var loService = Service();
            string lcType;

            DataTable ldtProfiles = BLL.Compressor.DecompExecute<DataTable>(loService.WinRepoProfileDetails(out lcType).ZipStream);

            Assert.Equal(new[] { "E6U1", "E6U2" }, ldtProfiles.Rows.Cast<DataRow>().Select(r => Convert.ToString(r["coperator"])).ToArray());
            Assert.Equal("1", loService.WinReportProfileAudit("", ldFrom, ldTo, out lcType).Records);   // the Group row and September's are left out
        }

        // STT calculation (MyService.VouchersBrokerageDos.svc): per client of the code range the turnover and STT of the period, as a CSV file.
        [Fact]
        public void getSttcalculation_writes_each_clients_turnover_and_stt()
        {
            MyServiceTests.Exec("delete from sauda where firmnumber = @F and oowncode like 'E6%'");
            MyServiceTests.Exec("insert into sauda (firmnumber, oowncode, dtoftran, exchcode, compcode, buysell, quantity, final_rat1, nstt) values " +
                 "(@F, 'E6C1', date '2024-08-02', 'NSE', 'INFY', 'B', 10, 100, 1), (@F, 'E6C1', date '2024-08-05', 'NSE', 'INFY', 'S', 4, 110, 0.5), " +
                 "(@F, 'E6C1', date '2024-09-02', 'NSE', 'INFY', 'S', 1, 1, 9), (@F, 'E6C9', date '2024-08-02', 'NSE', 'TCS', 'B', 1, 10, 2)");
            string lcOut, lcMember;

            Model.clsZipFile loCsv = Service().getSttcalculation(1, 1, 0, "", "", "", 1, "", 1, "", 0, 0, ldFrom, ldTo,
                "E6C1", "E6C5", "", "", "", 0, "E6Stt.csv", out lcOut, out lcMember, ldFrom, ldTo);

            string[] laLines = File.ReadAllLines(loCsv.Path);
            Assert.Equal(2, laLines.Length);                 // E6C9 is outside the range
            Assert.StartsWith("E6C1,1440,", laLines[1]);     // 10 x 100 + 4 x 110; the September trade is after the period
            Assert.Equal(1.5m, decimal.Parse(laLines[1].Split(',')[2], System.Globalization.CultureInfo.InvariantCulture));
        }

        // SEBI MTF file (MyService.PasswordsCollateral.svc): per client the turnover of the exchange in the period.
        [Fact]
        public void SebiMTFDatFiles_writes_each_clients_turnover_on_the_exchange()
        {
            MyServiceTests.Exec("delete from sauda where firmnumber = @F and oowncode like 'E6%'");
            MyServiceTests.Exec("insert into sauda (firmnumber, oowncode, dtoftran, exchcode, compcode, buysell, quantity, final_rat1) values " +
                 "(@F, 'E6C1', date '2024-08-02', 'NSE', 'INFY', 'B', 10, 100), (@F, 'E6C1', date '2024-08-02', 'BSE', 'INFY', 'B', 3, 100)");

            Model.clsZipFile loDat = Service().SebiMTFDatFiles(new Model.ModTurnoverSC { tdStartdate = ldFrom, tdEnddate = ldTo, tcExchangecode = "NSE", tcStartclientcode = "E6C1", tcEndclientcode = "E6C5" });

            Assert.Equal("E6C1|1000", File.ReadAllLines(loDat.Path)[1]);   // the BSE trade is left out
        }

        // Span margin export (MyService.ClientBillBankReco.svc): the client's margin of the day through SpanMarginReport as a PDF. FileExt is set as
        // LDMobClientService sets it on the MyService it creates.
        [Fact]
        public void ExportSpanMarginRpt_prints_the_clients_margin_of_the_day()
        {
            MyServiceTests.Exec("delete from ldclientmargin where firmnumber = @F and oowncode like 'E6%'");
            MyServiceTests.Exec("delete from ldfibs where firmnumber = @F and oowncode like 'E6%'");
            MyServiceTests.Exec("insert into ldfibs (firmnumber, oowncode, fibsacct) values (@F, 'E6C1', 'Esha')");
            MyServiceTests.Exec("insert into ldclientmargin (firmnumber, oowncode, dtoftran, nmarginrequired, nmarginavailable) values " +
                 "(@F, 'E6C1', date '2024-08-02', 500, 300), (@F, 'E6C1', date '2024-08-05', 9, 9), (@F, 'E6C2', date '2024-08-02', 100, 100)");
            var loCriteria = new Model.ClientSpanMarginCriteria { FormType = Model.FormTypeName.Client, OOWNCODE = "E6C1", TransactionDate = new DateTime(2024, 8, 2) };

            string lcPdf = new SolvoRa.Report.ReportService.MyService { FileExt = "PDF" }.ExportSpanMarginRpt(loCriteria, false);

            string lcText = ContractsCORPNTests.ReadPdf(lcPdf);
            Assert.Contains("E6C1  Esha  500  300  -200", lcText);   // required, available, excess of 2 August only
            Assert.DoesNotContain("E6C2", lcText);
        }

        // Settlement master DOS data (MyService.SaudaMergedContract.svc): the settlements of the exchange, all book types when none is given.
        [Fact]
        public void getDosReportSettelmentMaster_lists_the_settlements_of_the_exchange()
        {
            MyServiceTests.Exec("delete from settle where firmnumber = @F and exchcode like 'E6%'");
            MyServiceTests.Exec("insert into settle (firmnumber, exchcode, groupcode, groupname, vallan, op_date, cl_date) values " +
                 "(@F, 'E6X', 'T', 'Trade', 7, date '2024-08-02', date '2024-08-02'), (@F, 'E6X', 'N', 'Normal', 5, date '2024-08-01', date '2024-08-01'), " +
                 "(@F, 'E6Y', 'N', 'Normal', 6, date '2024-08-01', date '2024-08-01')");
            string lcType;

            Model.clsZipFile loZip = Service().getDosReportSettelmentMaster("E6X", "", 1, 1, "E6Settle.txt", out lcType);

            DataTable ldtSettle = BLL.Compressor.DecompExecute<DataTable>(loZip.ZipStream);
            Assert.Equal(new[] { "N5", "T7" }, ldtSettle.Rows.Cast<DataRow>().Select(r => r["BookType"] + Convert.ToString(r["Settlement"])).ToArray());   // E6Y is another exchange
        }

        // Cost basis (MyService.ClientBill): the period's trades per client and scrip go to a data file, which CostBaseEtrPdf prints into
        // the B2C folder under a new name (it hands back no name).
        [Fact]
        public void CostBasis_data_file_feeds_the_cost_basis_print()
        {
            MyServiceTests.Exec("delete from sauda where firmnumber = @F and oowncode like 'E6%'");
            MyServiceTests.Exec("insert into sauda (firmnumber, oowncode, dtoftran, exchcode, compcode, buysell, quantity, final_rat1) values " +
                 "(@F, 'E6C1', date '2024-08-02', 'NSE', 'INFY', 'B', 10, 100), (@F, 'E6C1', date '2024-08-05', 'NSE', 'INFY', 'S', 4, 110), (@F, 'E6C2', date '2024-08-05', 'NSE', 'INFY', 'S', 1, 1)");
            var loService = Service();
            string lcExt, lcB2C = BLL.bllBase.getDownloadPath("B2C");
            var loBefore = Directory.GetFiles(lcB2C);

            string lcData = loService.getCashSegmentCostBasisRpt(1, "", 1, "", 0, 0, ldFrom, ldTo, 0, 1, 0, "", "", "", 0, "", "", false, "E6C1", 0, 0, ldTo, "", "", "", "", 0, 0, out lcExt);
            loService.CostBaseEtrPdf("Cost Co", "2024-25", "A1", "A2", new byte[0], lcData, "", "NSE", "N", "01/08/2024", "31/08/2024");

            string lcText = File.ReadAllText(Assert.Single(Directory.GetFiles(lcB2C).Except(loBefore)));
            Assert.Contains("Cost Co", lcText);
            Assert.Contains("INFY  10  1000  4  440  100  110  40  6", lcText);   // averages 100 / 110, profit 4 x (110 - 100), 6 left
            Assert.DoesNotContain("E6C2", lcText);
        }

        // CommonCallMethod runs the duplex job it names with MyService's session user. GetFinanceDematReportPDF's data run zips
        // the firm details (modClinformation) of that user's firm, not another firm's.
        [Fact]
        public void CommonCallMethod_GetFinanceDematReportPDF_zips_the_callers_firm_details()
        {
            MyServiceTests.Exec("delete from modclinformation where strbr in (@F, 'E6FRM')");
            MyServiceTests.Exec("insert into modclinformation (strbr, strsub, passwordprod, usepan) values ('E6FRM', '000', 0, 1), (@F, '000', 1, 0)");

            Service().CommonCallMethod("GetFinanceDematReportPDF", "A|01/04/2024|31/08/2024|0|X|0|0|0|");

            using (var loZip = new System.IO.Compression.ZipArchive(File.OpenRead(BLL.bllBase.getDownloadPath("", false) + "DigitalConfirmationFiles.zip")))
            {
                var loFirm = new DataTable();
                loFirm.ReadXml(loZip.GetEntry("FirmDetails.xml").Open());
                Assert.Equal(cFirm, Convert.ToString(Assert.Single(loFirm.Rows.Cast<DataRow>())["strbr"]));
            }
        }

        // CommonCallMethod for getCashSegmentCostBasisPDF with an E_ backend: the short/long data files of the session firm's
        // clients of the period, one a client, listed in the answer's ZipName.
        [Fact]
        public void CommonCallMethod_getCashSegmentCostBasisPDF_lists_each_clients_file()
        {
            MyServiceTests.Exec("delete from sauda where firmnumber in (@F, 'E6FRM') and oowncode like 'E6%'");
            MyServiceTests.Exec("insert into sauda (firmnumber, oowncode, dtoftran, exchcode, compcode, buysell, quantity, final_rat1) values " +
                 "(@F, 'E6C1', date '2024-08-02', 'NSE', 'INFY', 'B', 10, 100), (@F, 'E6C2', date '2024-08-05', 'NSE', 'TCS', 'S', 4, 110), ('E6FRM', 'E6C3', date '2024-08-02', 'NSE', 'INFY', 'B', 1, 1)");
            BLL.XmlFileWriter.DataTableToXml(new DataTable("Tracker") { Columns = { "CCLIENTNO" } }, "E6Tracker");

            Model.clsZipFile loAnswer = Service().CommonCallMethod("getCashSegmentCostBasisPDF", "E6Tracker.xml|1||1||0|0|01/08/2024|31/08/2024|0|1|0|E_E6Cost|||||0|31/08/2024|1|PDF||||0");

            string[] laFiles = loAnswer.ZipName.TrimEnd('|').Split('|');
            Assert.Equal(new[] { "E_E6Cost_E6C1_", "E_E6Cost_E6C2_" }, laFiles.Select(f => Path.GetFileName(f).Substring(0, 14)).ToArray());   // E6C3 is another firm's
            Assert.All(laFiles, f => Assert.True(File.Exists(f)));
        }

        // The same with EntireClients = 0: the tracker's rows name the chosen clients, whose files alone are written.
        [Fact]
        public void CommonCallMethod_getCashSegmentCostBasisPDF_writes_the_chosen_clients_files()
        {
            MyServiceTests.Exec("delete from sauda where firmnumber = @F and oowncode like 'E6%'");
            MyServiceTests.Exec("insert into sauda (firmnumber, oowncode, dtoftran, exchcode, compcode, buysell, quantity, final_rat1) values " +
                 "(@F, 'E6C1', date '2024-08-02', 'NSE', 'INFY', 'B', 10, 100), (@F, 'E6C2', date '2024-08-05', 'NSE', 'TCS', 'S', 4, 110), (@F, 'E6C3', date '2024-08-02', 'NSE', 'INFY', 'B', 1, 1)");
            BLL.XmlFileWriter.DataTableToXml(new DataTable("Tracker") { Columns = { "CCLIENTNO", "CCPARTYSHORT", "CLICENSETYPE" }, Rows = { { "E6C1", "S1", "" }, { "E6C3", "S3", "" } } }, "E6Chosen");

            Model.clsZipFile loAnswer = Service().CommonCallMethod("getCashSegmentCostBasisPDF", "E6Chosen.xml|1||1||0|0|01/08/2024|31/08/2024|0|1|0|E_E6Chosen|||||0|31/08/2024|0|PDF||||0");

            Assert.Contains("E_E6Chosen_E6C1_", loAnswer.ZipName);
            Assert.Contains("E_E6Chosen_E6C3_", loAnswer.ZipName);
            Assert.DoesNotContain("E6C2", loAnswer.ZipName);
        }

        // The WhatsApp PDF ops refuse an option they do not know before anything is read.
        [Fact]
        public void WhatsApp_pdfs_refuse_an_unknown_option()
        {
            var loService = Service();
            string lcPdf;

            Assert.Equal("The option can be of type NSESLT or BSESLT",
                Assert.ThrowsAny<Exception>(() => loService.getWASpanMarginConc(ldFrom, ldTo, "MCX", "ldbo", "ldbo", "LD", cFirm, "2024-25", out lcPdf)).Message);
            Assert.Equal("Select valid option cash or derivative",
                Assert.ThrowsAny<Exception>(() => loService.getWAGlobalProfitLoss("E6C1", ldFrom, ldTo, "BOND", "FIFO", 0, "ldbo", "ldbo", "LD", cFirm, "2024-25", out lcPdf)).Message);
            Assert.Equal("Select Valid LIFO or FIFO",
                Assert.ThrowsAny<Exception>(() => loService.getWAGlobalProfitLoss("E6C1", ldFrom, ldTo, "CASH", "AVG", 0, "ldbo", "ldbo", "LD", cFirm, "2024-25", out lcPdf)).Message);
            Assert.Equal("Invalid option for Cash Cumulative Report File",
                Assert.ThrowsAny<Exception>(() => loService.getWACashCumulativeDetails("E6C1", ldFrom, ldTo, ldTo, 4, false, false, "ldbo", "ldbo", "LD", cFirm, "2024-25", out lcPdf)).Message);
        }
    }
}
