using System;
using System.IO;
using System.Text;
using Model;
using Oracle.ManagedDataAccess.Client;
using Xunit;

namespace FenraTo.MyService.Tests
{
    /// <summary>Jobs where MyService now hands the report its values and files under the names the report reads (MyService as the
    /// web host creates it; the session user, firm T2MYS, is the one MyServiceTests writes), on two clients' rows.</summary>
    public class NamesATests
    {
        const string cFirm = "T2MYS";

        static NamesATests()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(MyServiceTests).TypeHandle);
        }

        static void Exec(string tcSql)
        {
            using (var loConn = new OracleConnection("Data Source=LD;User Id=ldbo;Password=ldbo"))
            {
                loConn.Open();
                new OracleCommand(tcSql.Replace("@F", "'" + cFirm + "'"), loConn).ExecuteNonQuery();
            }
        }

        static string Pdf(string tcPath)
        {
            return Encoding.GetEncoding(28591).GetString(File.ReadAllBytes(tcPath));
        }

        // WhatsApp span margin (getWASpanMarginConc): the margin file reaches the report as strFullFilePath.
        [Fact]
        public void WASpanMarginConc_prints_the_margin_file_it_wrote()
        {
            Exec("delete from ldclientmargin where firmnumber = @F");
            Exec("delete from companymaster where firmnumber = @F");
            Exec("insert into companymaster (firmnumber, companyname, logo) values (@F, 'Names Co', '\\x89504e47')");
            Exec("insert into ldclientmargin (firmnumber, oowncode, dtoftran, nmarginrequired, nmarginavailable) values (@F, 'C1', date '2024-05-02', 500, 100), (@F, 'C2', date '2024-05-03', 70, 90)");
            string lcPdf;

            byte[] laPdf = new SolvoRa.Report.ReportService.MyService().getWASpanMarginConc(new DateTime(2024, 5, 1), new DateTime(2024, 5, 31), "NSESLT", "ldbo", "ldbo", "LD", cFirm, "2024-25", out lcPdf, "WASM" + cFirm);

            string lcText = Encoding.GetEncoding(28591).GetString(laPdf);
            Assert.Contains("(CME CLEARING COMPANY LISTING) Tj", lcText);
        }

        // CDSL holding statement (getCDSLHoldingPDF): the holding rows reach the report in the table it reads, one client's BO account.
        [Fact]
        public void CDSLHolding_prints_the_clients_bo_account()
        {
            Exec("delete from ldclientdp where cfirmnumber = @F and oowncode in ('NH1', 'NH2')");
            Exec("delete from tblboholdingnew where nfirmnumber = 70024");
            Exec("insert into ldclientdp values (@F, 'NH1', 'BONH1', 'IN301', 70024), (@F, 'NH2', 'BONH2', 'IN302', 70024)");
            Exec("insert into tblboholdingnew (nfirmnumber, cclientboid, cisincode, nholdingqty, nholdingtype, dholdingdate) values (70024, 'BONH1', 'INE0H1', 12, 1, date '2024-05-02'), (70024, 'BONH2', 'INE0H2', 5, 1, date '2024-05-02')");
            string lcPdf;

            new SolvoRa.Report.ReportService.MyService().getCDSLHoldingPDF("NH1", new DateTime(2024, 5, 1), new DateTime(2024, 5, 31), "ldbo", "ldbo", "LD", "1", "2024-25", false, false, out lcPdf);

            string lcText = Pdf(lcPdf);
            Assert.Contains("(BONH1) Tj", lcText);
            Assert.Contains("(IN301) Tj", lcText);
            Assert.DoesNotContain("BONH2", lcText);
        }

        // Transaction report (ExporttransactionRpt): the rows file GetTxnReportName wrote reaches the report as ExportedDataSet. The
        // report's columns (clmemno, TITLE, accno, ...) are in no trade row: what shows is the rows, as the footer's place below one
        // detail band per trade.
        [Fact]
        public void ExporttransactionRpt_prints_the_rows_file_it_wrote()
        {
            Exec("delete from sauda where firmnumber = @F");
            Exec("insert into sauda (firmnumber, oowncode, dtoftran, exchcode, compcode, buysell, quantity, final_rat1) values " +
                 "(@F, 'C1', date '2024-05-02', 'NSE', 'INFY', 'B', 10, 100), (@F, 'C1', date '2024-05-02', 'NSE', 'TCS', 'S', 5, 200), (@F, 'C2', date '2024-05-02', 'NSE', 'INFY', 'B', 1, 100)");

            string lcPdf = new SolvoRa.Report.ReportService.MyService().ExporttransactionRpt(new NotionalPrfLossFilterCriteria { FormType = FormTypeName.ALL, EntireAccounts = 1, TransactionDate = new DateTime(2024, 5, 2) });

            Assert.Contains("72 134.25 Td (0) Tj", Pdf(lcPdf));
        }

        // Share in/out with WAP (ExportShareIOReportName): the rows file GetShareIOReportName wrote is read from the download folder,
        // where it was written.
        [Fact]
        public void ExportShareIOReportName_prints_the_clients_rows()
        {
            Exec("delete from sauda where firmnumber = @F");
            Exec("insert into sauda (firmnumber, oowncode, dtoftran, exchcode, compcode, buysell, quantity, final_rat1) values " +
                 "(@F, 'C1', date '2024-05-02', 'NSE', 'INFY', 'B', 10, 100), (@F, 'C1', date '2024-05-03', 'NSE', 'TCS', 'S', 4, 110), (@F, 'C2', date '2024-05-02', 'NSE', 'WIPRO', 'B', 3, 900)");

            string lcPdf = new SolvoRa.Report.ReportService.MyService().ExportShareIOReportName(new NotionalPrfLossFilterCriteria { FormType = FormTypeName.Clientwise, OOWNCODE = "C1",
                StartDate = new DateTime(2024, 5, 1), EndDate = new DateTime(2024, 5, 31), TransactionDate = new DateTime(2024, 5, 31) });

            // The report's columns (Issuer2, ISIN2, CLIENTID, NAME1, ...) are in no WAP row: each of C1's two scrips prints its line's
            // captions, C2's scrip none.
            string[] laParts = Pdf(lcPdf).Split(new[] { "(Phy) Tj" }, StringSplitOptions.None);
            Assert.Equal(5, laParts.Length);
        }
    }
}
