using System;
using System.Data;
using System.IO;
using System.Linq;
using Model;
using Oracle.ManagedDataAccess.Client;
using SolvoRa.Report.ReportService;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FenraTo.MyService.Tests
{
    /// <summary>MyService as the web host creates it (no arguments: the user comes from the session file), over rows in the database.</summary>
    public class MyServiceTests
    {
        const string cFirm = "T2MYS";

        // Outside a WCF call AppUser.GetUserObj reads the session user from CacheControls/UserData.bin.
        static MyServiceTests()
        {
            // The host's base directory (the web root) ends with a separator, and the services append folder names to it; the runner's does not.
            var loSetup = (AppDomainSetup)typeof(AppDomain).GetProperty("SetupInformationNoCopy", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(AppDomain.CurrentDomain);
            loSetup.ApplicationBase = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "/";
            File.WriteAllBytes(AppDomain.CurrentDomain.BaseDirectory + "/CacheControls/UserData.bin",
                Serialization.Server.Serialize(new modUser
                {
                    UserName = "ldbo", Password = "ldbo", DataString = "LD", FirmNumber = cFirm, FinancialYear = "2024-25", BranchID = "HO", CompanyAddress1 = "", CompanyAddress2 = "",
                    gRptSetting = new Model.Login.ReportSetting
                    {
                        Mode = "", PageTitleFC = "#000080", PageHeaderLableFC = "#000000", PageHeaderLableBC = "#C0C0C0",
                        PageHeaderDataFC = "#000000", PageHeaderDataBC = "#FFFFFF", GroupHeaderLableFC = "#000000", GroupHeaderLableBC = "#DDDDDD",
                        GroupHeaderDataFC = "#000000", GroupHeaderDataBC = "#FFFFFF", TableHeaderFooterFC = "#FFFFFF", TableHeaderFooterBC = "#336699",
                        TableHeader2FC = "#000000", TableHeader2BC = "#EEEEEE", TableRowEvenFC = "#000000", TableRowEvenBC = "#F0F0F0",
                        TableRowOddFC = "#000000", TableRowOddBC = "#FFFFFF", ReportFooterFC = "#000000", ReportFooterBC = "#CCCCCC"
                    }
                }));
        }

        internal static void Exec(string tcSql, params object[] taValues)
        {
            using (var loConn = new OracleConnection("Data Source=LD;User Id=ldbo;Password=ldbo"))
            {
                loConn.Open();
                var loCommand = new OracleCommand(tcSql.Replace("@F", "'" + cFirm + "'"), loConn);
                foreach (object loValue in taValues) loCommand.Parameters.Add(new OracleParameter("p", loValue ?? DBNull.Value));
                loCommand.ExecuteNonQuery();
            }
        }

        // Bill summary: each client's bills with the ledger balance up to the ledger date, handed back compressed.
        [Fact]
        public void BillSummary_returns_the_bills_with_ledger_balance_and_final_amount()
        {
            foreach (string lcTable in "billsum,exgroup,ldfibs,ledger,settle,accountaddressdetail".Split(','))
                Exec("delete from " + lcTable + " where firmnumber = @F");
            Exec("insert into billsum (firmnumber, code, exchcode, egroup, vallan, billnumber, billdate, billdamount, billcamount, drmargin, crmargin, brcode, nproductcode) values " +
                 "(@F, 'C1', 'NSE', 'N', 5, 'B5', date '2024-04-05', 120, 0, 0, 10, 'B01', 1), (@F, 'C2', 'NSE', 'N', 6, 'B6', date '2024-04-06', 0, 40, 0, 0, 'B01', 1)");
            Exec("insert into exgroup (firmnumber, code, groupcode, booktype) values (@F, 'NSE', 'N', 'NORMAL')");
            Exec("insert into ldfibs (firmnumber, oowncode, fibsacct, brcode, nfinancialyear, ctermcode) values (@F, 'C1', 'Client One', 'B01', 2024, 'T1'), (@F, 'C2', 'Client Two', 'B01', 2024, 'T2')");
            Exec("insert into ledger (firmnumber, oowncode, dtoftran, damount, camount, voucher) values (@F, 'C1', date '2024-04-01', 500, 0, 'JV1'), (@F, 'C1', date '2024-04-02', 0, 200, 'RE1'), (@F, 'C1', date '2024-05-02', 0, 50, 'RE2')");
            Exec("insert into settle (firmnumber, exchcode, groupcode, vallan, nfinancialyear, payin_date_f) values (@F, 'NSE', 'N', 5, 2024, date '2024-04-08'), (@F, 'NSE', 'N', 6, 2024, date '2024-04-09')");
            Exec("delete from tblsmsmessagelookup where nreportcode = 1");
            Exec("insert into tblsmsmessagelookup (nreportcode, csmsmessage) values (1, null)");
            Exec("delete from tblsetupparameters where cfirmnumber = @F");
            Exec("insert into tblsetupparameters (cfirmnumber, cfayear, nsmsprovider) values (@F, '2024-25', 6)");

            Model.clsZipFile loZip = new SolvoRa.Report.ReportService.MyService().BillSummary("Oracle", 1, "", 0, 1, " and Billsum.Exchcode='NSE' ", "", new DateTime(2024, 4, 30), 0, new DateTime(2024, 4, 30), 0, 0, 0);

            Assert.Equal("2", loZip.Records);
            DataTable loTable = BLL.Compressor.DecompExecute<DataTable>(loZip.ZipStream);
            DataRow loRow = loTable.Select("Oowncode = 'C1'")[0];
            Assert.Equal(300m, loRow["nLedbalance"]);      // the May receipt is after the ledger date
            Assert.Equal(110m, loRow["nFinalamount"]);     // 120 Dr bill less 10 Cr margin
        }

        [Fact]
        public void BillSummary_without_settlement_filter_fails_with_the_librarys_message()
        {
            Exception loEx = Assert.ThrowsAny<Exception>(() => new SolvoRa.Report.ReportService.MyService().BillSummary("Oracle", 1, "", 0, 1, "", "", DateTime.Today, 0, DateTime.Today, 0, 0, 0));
            Assert.Equal("01~Settlement filter cannot be Left Empty.", loEx.Message);
        }

        // Report template: a picture of the style sample saved under Upload/Report, and the settings stored for the firm.
        [Fact]
        public void SaveReportTemplate_writes_the_sample_picture_and_stores_the_settings()
        {
            Exec("delete from tblreporttemplate where cfirmnumber = @F");
            var loSetting = new Model.Login.ReportSetting { Mode = "", TableHeaderFooterBC = "#123456", TableHeaderFooterFC = "#FFFFFF" };
            SolvoRa.Report.ReportService.MyService loService = new SolvoRa.Report.ReportService.MyService();

            loService.SaveReportTemplate(loSetting, "Blue");
            loService.SaveReportTemplate(loSetting, "Blue");

            string lcImage = Path.GetFullPath(AppDomain.CurrentDomain.BaseDirectory + "Upload\\Report\\") + "Blue_Template.Jpeg";
            byte[] laImage = File.ReadAllBytes(lcImage);
            Assert.Equal(0xFF, laImage[0]);
            Assert.Equal(0xD8, laImage[1]);                // JPEG
            using (var loConn = new OracleConnection("Data Source=LD;User Id=ldbo;Password=ldbo"))
            {
                loConn.Open();
                var loTable = new DataTable();
                new OracleDataAdapter(new OracleCommand("select cuserid, csetting from tblreporttemplate where cfirmnumber = '" + cFirm + "' and ctemplatename = 'Blue'", loConn)).Fill(loTable);
                Assert.Single(loTable.Rows);                   // saved again: replaced, not doubled
                Assert.Equal("ldbo", loTable.Rows[0]["cuserid"]);
                Assert.Contains("#123456", (string)loTable.Rows[0]["csetting"]);
            }
            Assert.Throws<ArgumentException>(() => loService.SaveReportTemplate(loSetting, "../../Blue"));
        }

        // Client-wise brokerage (MyService.CashSegment.svc): each client's turnover and brokerage of the period, of the chosen exchange only.
        [Fact]
        public void getBrokerage_sums_each_clients_turnover_and_brokerage_of_the_exchange()
        {
            Exec("delete from sauda where firmnumber = @F");
            Exec("delete from ldfibs where firmnumber = @F");
            Exec("insert into ldfibs (firmnumber, oowncode, fibsacct, brcode) values (@F, 'C1', 'Client One', 'B01'), (@F, 'C2', 'Client Two', 'B01')");
            Exec("insert into sauda (firmnumber, oowncode, dtoftran, exchcode, egroup, compcode, buysell, quantity, final_rat1, nbrokerage) values " +
                 "(@F, 'C1', date '2024-04-02', 'NSE', 'N', 'INFY', 'B', 10, 100, 5), (@F, 'C1', date '2024-04-03', 'NSE', 'N', 'INFY', 'S', 4, 110, 2), " +
                 "(@F, 'C1', date '2024-04-03', 'BSE', 'N', 'TCS', 'B', 1, 900, 9), (@F, 'C2', date '2024-05-09', 'NSE', 'N', 'INFY', 'B', 1, 100, 1)");

            Model.clsZipFile loZip = new SolvoRa.Report.ReportService.MyService().getBrokerage(0, "NSE", 1, "", 1, 9999999, new DateTime(2024, 4, 1), new DateTime(2024, 4, 30), 0, 0,
                1, "Oracle", "", "", "", "", 1, "", 1, "", 1, "", "", 1, "", "", "", "", "");

            DataTable loTable = BLL.Compressor.DecompExecute<DataTable>(loZip.ZipStream);
            Assert.Equal("1", loZip.Records);              // C2 traded after the period
            Assert.Equal(1440m, loTable.Rows[0]["Turnover"]);  // 10 x 100 + 4 x 110; the BSE trade is left out
            Assert.Equal(7m, loTable.Rows[0]["Brokerage"]);
        }

        // NBFC exposure (MyService.CashSegment.svc): each client's stock per scrip valued at the last closing rate up to the market date.
        [Fact]
        public void getNbfcExpo_values_the_stock_at_the_last_closing_rate_before_the_market_date()
        {
            Exec("delete from ldbenstock where firmnumber = @F");
            Exec("delete from ldclosingrate where firmnumber = @F");
            Exec("insert into ldbenstock (firmnumber, oowncode, compcode, quantity, dtoftran) values (@F, 'C1', 'INFY', 10, date '2024-04-01'), (@F, 'C1', 'INFY', 5, date '2024-04-10'), (@F, 'C1', 'INFY', 7, date '2024-06-01')");
            Exec("insert into ldclosingrate (firmnumber, compcode, drate, nrate) values (@F, 'INFY', date '2024-04-29', 100), (@F, 'INFY', date '2024-04-30', 120), (@F, 'INFY', date '2024-05-02', 130)");

            Model.clsZipFile loZip = new SolvoRa.Report.ReportService.MyService().getNbfcExpo(1, new DateTime(2024, 4, 1), new DateTime(2024, 4, 30), new DateTime(2024, 5, 1), 1, "", 1, "", 1, "", "", "");

            DataRow loRow = BLL.Compressor.DecompExecute<DataTable>(loZip.ZipStream).Rows[0];
            Assert.Equal(15m, loRow["Quantity"]);          // the June stock is after the end date
            Assert.Equal(1800m, loRow["MarketValue"]);     // at the 30 April rate
        }
    

        // Portfolio (MyService.duplex, the duplex dashboard calls it): the client's tables in the order the portfolio report reads them.
        [Fact]
        public void getCashDerFinPortRpt_writes_the_clients_portfolio_tables_in_report_order()
        {
            Exec("delete from ldbenstock where firmnumber = @F");
            Exec("delete from ldclosingrate where firmnumber = @F");
            Exec("delete from sauda where firmnumber = @F");
            Exec("insert into ldbenstock (firmnumber, oowncode, compcode, quantity, dtoftran) values (@F, 'C1', 'INFY', 10, date '2024-04-01'), (@F, 'C1', 'TCS', 2, date '2024-04-01')");
            Exec("insert into ldclosingrate (firmnumber, compcode, drate, nrate) values (@F, 'INFY', date '2024-04-30', 120), (@F, 'TCS', date '2024-04-30', 900)");
            Exec("insert into sauda (firmnumber, oowncode, dtoftran, exchcode, compcode, buysell, quantity, final_rat1) values (@F, 'C1', date '2024-04-02', 'NSE', 'INFY', 'B', 10, 100)");
            string lcXml;

            new SolvoRa.Report.ReportService.MyService().getCashDerFinPortRpt(new CashDerFinPortfolioSC { OOWNCODE = "C1", Startdt = new DateTime(2024, 4, 1), Enddt = new DateTime(2024, 4, 30), Poadate = new DateTime(2024, 4, 30) },
                new FinanceFilterCriteria(), new FinancialGridFilter(), out lcXml);

            DataSet loSet = new DataSet();
            loSet.ReadXml(lcXml);
            Assert.Equal(11, loSet.Tables.Count);
            Assert.Equal(1200m, loSet.Tables[0].Select("Scrip = 'INFY'")[0]["Value"]);
            Assert.Equal("TCS", loSet.Tables["Top5"].Rows[0]["Column1"]);    // 1,800 before 1,200
            Assert.Equal("INFY", loSet.Tables["OpTrade"].Rows[0]["Scrip"]);
        }

        // Financial statement (MyService.FinancialReportName): each client's ledger entries of the period in a file of their own.
        [Fact]
        public void GetFinancialReportName_writes_each_clients_statement()
        {
            Exec("delete from ledger where firmnumber = @F");
            Exec("insert into ledger (firmnumber, oowncode, dtoftran, damount, camount, voucher) values (@F, 'C1', date '2024-04-01', 500, 0, 'JV1'), " +
                 "(@F, 'C1', date '2024-04-02', 0, 200, 'RE1'), (@F, 'C2', date '2024-04-03', 0, 70, 'RE2'), (@F, 'C2', date '2024-05-02', 0, 50, 'RE3')");
            Model.clsZipFile loZip;

            var loFiles = new SolvoRa.Report.ReportService.MyService().GetFinancialReportName(new FinanceFilterCriteria(),
                new FinancialGridFilter { StartDate = new DateTime(2024, 4, 1), EndDate = new DateTime(2024, 4, 30) }, false, out loZip);

            Assert.Equal(2, loFiles.Count);
            DataSet loSet = new DataSet();
            loSet.ReadXml(loFiles[1]);
            Assert.Equal("RE2", Assert.Single(loSet.Tables["FinalTxnTbl"].Rows.Cast<DataRow>())["FirmCode"]);   // C2's May receipt is after the period
        }
    }
}
