using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Xunit;

namespace FenraTo.MyService.Tests
{
    /// <summary>MyService's pieces of build/MyServicePasswordsPledges.props (MyService.PasswordsCollateral.svc.cs, MyService.PledgeDormantVolumes.cs, MyService.svc.cs) as the web host creates the service, over rows in
    /// the database; the session user (firm T2MYS) is the one MyServiceTests writes.</summary>
    public class MyServicePasswordsPledgesTests
    {
        const string cFirm = "T2MYS";

        static DataTable Rows(Model.clsZipFile toZip)
        {
            return BLL.Compressor.DecompExecute<DataTable>(toZip.ZipStream);
        }

        // Client passwords (MyService.PledgeDormantVolumes.cs GenerateCliPwd, MyService.PasswordsCollateral.svc.cs GetgeneratePwdDosFile): each client of the range gets a password of the length and
        // character sets asked; a client keeps it unless the reset is asked; the DOS file prints code, name and password.
        [Fact]
        public void ClientPasswords_follow_the_rules_are_kept_without_reset_and_print_in_the_dos_file()
        {
            MyServiceTests.Exec("delete from ldfibs where firmnumber = @F");
            MyServiceTests.Exec("delete from ldclientpwd where cfirmnumber = @F");
            MyServiceTests.Exec("insert into ldfibs (firmnumber, oowncode, fibsacct) values (@F, 'C1', 'Client One'), (@F, 'C2', 'Client Two'), (@F, 'C9', 'Client Nine')");
            var loService = new SolvoRa.Report.ReportService.MyService();

            DataTable ldtFirst = Rows(loService.GenerateCliPwd(0, "C1", "C2", 0, DateTime.Today, DateTime.Today, 1, 0, "", 10, 1, 1, 0, 0, "", ""));
            DataTable ldtAgain = Rows(loService.GenerateCliPwd(0, "C1", "C2", 0, DateTime.Today, DateTime.Today, 0, 0, "", 10, 1, 1, 0, 0, "", ""));
            DataTable ldtCode = Rows(loService.GenerateCliPwd(0, "C9", "C9", 0, DateTime.Today, DateTime.Today, 1, 1, "", 10, 1, 1, 0, 0, "", ""));
            string lcDos = File.ReadAllText(loService.GetgeneratePwdDosFile("", "pwd_" + Guid.NewGuid().ToString("N") + ".txt", 1, "", "Pwd Co", "01/04/2024", "", "").Path);

            Assert.Equal(new[] { "C1", "C2" }, ldtFirst.Rows.Cast<DataRow>().Select(r => r["cclientcode"].ToString()));
            foreach (DataRow ldrRow in ldtFirst.Rows)
            {
                string lcPassword = ldrRow["cpassword"].ToString();
                Assert.Equal(10, lcPassword.Length);
                Assert.True(lcPassword.All(c => char.IsLower(c) || char.IsDigit(c)) && lcPassword.Any(char.IsDigit) && lcPassword.Any(char.IsLower));
            }
            Assert.Equal(ldtFirst.Rows[0]["cpassword"], ldtAgain.Rows[0]["cpassword"]);   // no reset: the password stays
            Assert.Equal("C9", ldtCode.Rows[0]["cpassword"]);                          // client code as password
            Assert.Contains("Pwd Co", lcDos);
            Assert.Contains("C1|Client One|" + ldtFirst.Rows[0]["cpassword"], lcDos);
        }

        // Trading volume DOS files (MyService.PledgeDormantVolumes.cs): business volume per exchange, monthly volume per exchange and month; dormant accounts (no trade in
        // the days before the date).
        [Fact]
        public void Volume_and_dormant_dos_files_print_the_trades_of_the_period()
        {
            MyServiceTests.Exec("delete from sauda where firmnumber = @F");
            MyServiceTests.Exec("delete from ldfibs where firmnumber = @F");
            MyServiceTests.Exec("insert into ldfibs (firmnumber, oowncode, fibsacct) values (@F, 'C1', 'Client One'), (@F, 'C2', 'Client Two')");
            MyServiceTests.Exec("insert into sauda (firmnumber, oowncode, exchcode, dtoftran, compcode, buysell, quantity, final_rat1, nbrokerage) values " +
                 "(@F, 'C1', 'NSE', date '2024-04-02', 'INFY', 'B', 10, 100, 5), (@F, 'C1', 'NSE', date '2024-05-03', 'INFY', 'S', 4, 110, 2), (@F, 'C2', 'BSE', date '2024-01-03', 'TCS', 'B', 1, 50, 1)");
            var loService = new SolvoRa.Report.ReportService.MyService();
            string lcOut;

            string lcVolume = File.ReadAllText(loService.DosBusinessVolume(1, 1, "", "", "", 0, new DateTime(2024, 4, 1), new DateTime(2024, 5, 31), 1, 1, "", "", "", out lcOut).Path);
            string lcMonthly = File.ReadAllText(loService.GetMonthVolDosFile(0, new DateTime(2024, 4, 1), new DateTime(2024, 5, 31), "NSE", "", 1, "Co", "", "").Path);
            string lcDormant = File.ReadAllText(loService.getDormantDosFile("10/05/2024", "60", "", "", false, false, 1, "Co", "").Path);

            Assert.Contains("NSE|1440|7", lcVolume);          // 10 x 100 + 4 x 110, brokerage 5 + 2; the January BSE trade is outside
            Assert.DoesNotContain("BSE", lcVolume);
            Assert.Contains("NSE|2024-04|1|1000", lcMonthly);
            Assert.Contains("NSE|2024-05|1|440", lcMonthly);
            Assert.Contains("C2|Client Two", lcDormant);
            Assert.DoesNotContain("C1|", lcDormant);
        }

        // Client AGTS (MyService.PasswordsCollateral.svc.cs): the clients with trades of the period go to a compressed list file in the download folder.
        [Fact]
        public void ClientAGTS_lists_the_clients_with_trades_in_the_file_it_names()
        {
            MyServiceTests.Exec("delete from sauda where firmnumber = @F");
            MyServiceTests.Exec("delete from ldfibs where firmnumber = @F");
            MyServiceTests.Exec("insert into ldfibs (firmnumber, oowncode, fibsacct, caddress1) values (@F, 'C1', 'Client One', 'Road 1'), (@F, 'C2', 'Client Two', 'Road 2')");
            MyServiceTests.Exec("insert into sauda (firmnumber, oowncode, exchcode, dtoftran, compcode, buysell, quantity, final_rat1) values (@F, 'C2', 'NSE', date '2024-04-02', 'INFY', 'B', 1, 100)");
            string lcFile;

            new SolvoRa.Report.ReportService.MyService().getClientAGTSReport(1, "", 1, "", 0, 0, new DateTime(2024, 4, 1), new DateTime(2024, 4, 30), 0, 0, "", "", 0, "", "", false, "", 0, 0,
                DateTime.Today, "", "", out lcFile, 0, "", "", "", "");
            var loList = BLL.Compressor.DecompExecute<List<Model.ClientAGTSReportSC>>(File.ReadAllBytes(BLL.bllBase.getDownloadPath("", false) + lcFile));

            Assert.Equal("C2", loList.Single().CCLIENTCODE);
            Assert.Equal("Road 2", loList.Single().CADDRESS1);
        }

        // Client AGTS entire PDF (MyService.PasswordsCollateral.svc.cs getClientATGSEntirePDF): the mailing list in the zip holds the period line and one line per
        // client of the list file; a client without a second or third address line is listed too.
        [Fact]
        public void ClientATGSEntirePDF_lists_each_client_on_its_own_line()
        {
            MyServiceTests.Exec("delete from sauda where firmnumber = @F");
            MyServiceTests.Exec("delete from ldfibs where firmnumber = @F");
            MyServiceTests.Exec("insert into ldfibs (firmnumber, oowncode, fibsacct, caddress1) values (@F, 'C1', 'Client One', 'Road 1'), (@F, 'C2', 'Client Two', 'Road 2')");
            MyServiceTests.Exec("insert into sauda (firmnumber, oowncode, exchcode, dtoftran, compcode, buysell, quantity, final_rat1) values (@F, 'C1', 'NSE', date '2024-04-02', 'INFY', 'B', 1, 100), (@F, 'C2', 'NSE', date '2024-04-03', 'TCS', 'S', 2, 50)");
            var loService = new SolvoRa.Report.ReportService.MyService();
            string lcFile, lcZip;
            loService.getClientAGTSReport(1, "", 1, "", 0, 0, new DateTime(2024, 4, 1), new DateTime(2024, 4, 30), 0, 0, "", "", 0, "", "", false, "", 0, 0,
                DateTime.Today, "", "", out lcFile, 0, "", "", "", "");

            loService.getClientATGSEntirePDF(lcFile, "D", new DateTime(2024, 4, 1), new DateTime(2024, 4, 30), "Trade", out lcZip);
            string[] laLines;
            using (var loZip = new System.IO.Compression.ZipArchive(File.OpenRead(lcZip)))
            using (var loReader = new StreamReader(loZip.Entries.Single(e => e.Name.StartsWith("EmailIDs_")).Open()))
                laLines = loReader.ReadToEnd().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);

            Assert.Equal(3, laLines.Length);
            Assert.StartsWith("Period : From ", laLines[0]);
            Assert.Equal(new[] { "C1^Client One^Road 1^^", "C2^Client Two^Road 2^^" }, laLines.Skip(1).OrderBy(l => l, StringComparer.Ordinal));
        }

        // Ledger PDF (MyService.svc.cs getLedgerPdf): the print structure's heading and each row of the ledger data file are printed.
        [Fact]
        public void LedgerPdf_prints_the_heading_and_the_rows_of_the_data_file()
        {
            MyServiceTests.Exec("delete from companymaster where firmnumber = @F");    // no logo: another test leaves one GDI+ cannot read
            string lcData = Path.Combine(BLL.bllBase.getDownloadPath("", false), "ledger_" + Guid.NewGuid().ToString("N") + ".xml");
            DataSet loSet = new DataSet("Ledger");
            DataTable ldt = loSet.Tables.Add("Entry");
            ldt.Columns.Add("Voucher");
            ldt.Columns.Add("Amount");
            ldt.Rows.Add("JV77", "1234.50");
            loSet.WriteXml(lcData, XmlWriteMode.WriteSchema);
            DateTime ldStart = DateTime.Now.AddSeconds(-1);
            var laParams = new List<string> { "<OldCommConfigPrintStructure><ReportTitle>Client Ledger</ReportTitle></OldCommConfigPrintStructure>", "", "", "", "", "", "Ledger&CommSetup_x" };

            new SolvoRa.Report.ReportService.MyService().getLedgerPdf(new List<string> { lcData }, laParams, null, null);
            string lcPdf = Directory.GetFiles(BLL.bllBase.getDownloadPath("", false), "Ledger_*.pdf").Where(f => File.GetLastWriteTime(f) >= ldStart).Single();
            string lcText = File.ReadAllText(lcPdf);

            Assert.Contains("Client Ledger", lcText);
            Assert.Contains("JV77  1234.50", lcText);
        }
    }
}
