/*
 * Builds small data sets for Form10DB, DrCrNoteVoucher and InterestCalcDPC5050, exports them
 * through ReportTests.Export and checks the exported text. The last test checks the per-client
 * files that Attachmentg writes into a temporary folder instead. Form10Data and InterestData build
 * new objects on every call, so no test sees rows another has changed.
 */
using System;
using System.Data;
using System.IO;
using FenraTo.Web.Reports;
using Model;
using Xunit;

namespace FenraTo.ReportsAM.Tests
{
    // Report jobs as the services run them: data set in, export, file read back.
    public class FormReportTests
    {
        /// <summary>
        /// FinancialYear 2024-2025 is the year Form10DB is expected to print, not the year passed
        /// to its constructor.
        /// </summary>
        private static readonly modUser goUser = new modUser { FirmNumber = "T1", CompanyName = "Test Broking Ltd", FinancialYear = "2024-2025", ShowRunDate = true, ShowRunTime = true };

        /// <summary>
        /// The single row of the first table carries the mark8 the form prints.
        /// H_GroupByTaxpayerType holds one row.
        /// </summary>
        private static DataSet Form10Data()
        {
            DataSet loSet = new DataSet();
            DataTable loMain = loSet.Tables.Add("Table");
            loMain.Columns.Add("mark8");
            loMain.Columns.Add("WorksheetYear");
            loMain.Rows.Add("M8-REF-0042", "2024");
            DataTable loGroup = loSet.Tables.Add("H_GroupByTaxpayerType");
            loGroup.Columns.Add("TaxpayerType");
            loGroup.Rows.Add("Individual");
            return loSet;
        }

        // MyService.getGalbeNixForm10DBPDF / LDMobClientService / ReportProgressDuplexService (FM10): the form
        // takes the user's financial year and the mark8 of the first row; the two summary totals print.
        [Fact]
        public void Form10DB_prints_the_year_mark8_and_the_totals()
        {
            // The year "2023-2024" passed here must not show up in the PDF; the user's year must.
            Form10DB loReport = new Form10DB(Form10Data(), "", null, "2023-2024", goUser);
            loReport.Parameters["User"].Value = "Test Broking Ltd";
            loReport.Parameters["FromDate"].Value = new DateTime(2024, 4, 1);
            string lcPdf = ReportTests.Export(loReport);
            Assert.Contains("2024-2025", lcPdf);
            Assert.DoesNotContain("2023-2024", lcPdf);
            Assert.Contains("M8-REF-0042", lcPdf);
            // The data holds no amount columns, so the totals are expected as 0.00.
            Assert.Contains("0.00", lcPdf);
            // A second instance, exported as XLS, must carry the mark8 into the spreadsheet as
            // well.
            Form10DB loXls = new Form10DB(Form10Data(), "", null, "2024-2025", goUser);
            Assert.Contains("M8-REF-0042", ReportTests.Export(loXls, true));
        }

        // ReportProgressDuplexService.GenerateDrCrNote: one note per voucher number; each voucher counts
        // its lines and sums its amounts afresh (tax balance, or the penalty where there is no tax).
        [Fact]
        public void DrCrNoteVoucher_totals_each_voucher_on_its_own()
        {
            DataTable loTable = new DataTable();
            foreach (string lcCol in new[] { "vchnumber", "vchname", "account_name", "taxbalancecramt", "taxpenaltybalancecramt" })
                loTable.Columns.Add(lcCol);
            // CN-001's two lines sum to 100 + 50.5 = 150.50. CN-002 has no tax, so its penalty of
            // 20 is its total.
            loTable.Rows.Add("CN-001", "Credit Note", "Brokerage Refund", "100", "0");
            loTable.Rows.Add("CN-001", "Credit Note", "Stamp Duty", "50.5", "0");
            loTable.Rows.Add("CN-002", "Credit Note", "Late Fee", "0", "20");
            DrCrNoteVoucher loReport = new DrCrNoteVoucher(loTable, "", null, goUser);
            loReport.CompanyNamePara.Value = goUser.CompanyName;
            loReport.NamePara.Value = "CREDIT";
            loReport.DataSource = loTable;
            string lcPdf = ReportTests.Export(loReport);
            Assert.Contains("CN-002", lcPdf);
            Assert.Contains("Stamp Duty", lcPdf);
            Assert.Contains("150.50", lcPdf);
            Assert.Contains("20.00", lcPdf);
            // 170.50 is 150.50 + 20, which would only appear if CN-002's total carried on from
            // CN-001's.
            Assert.DoesNotContain("170.50", lcPdf);
        }

        /// <summary>
        /// IntOverAmt is stored as text. "C01 " keeps its trailing space in both tables. Client C09
        /// is in Clients but has no rows in the first table.
        /// </summary>
        private static DataSet InterestData()
        {
            DataSet loSet = new DataSet();
            DataTable loRows = loSet.Tables.Add("Table");
            foreach (string lcCol in new[] { "ClientCode", "Client_Name", "Client_Address1", "Client_CompanyName", "Client_Address0", "Client_Add1", "Client_Add2", "IntOverAmt" })
                loRows.Columns.Add(lcCol);
            loRows.Rows.Add("C01 ", "Asha Rao", "12 Hill Road", "Rao Exports", "", "Pune", "MH", "1234.5");
            loRows.Rows.Add("C02", "Vikram Das", "4 Lake View", "Das & Co", "Unit 7", "Kolkata", "WB", "88");
            DataTable loClients = loSet.Tables.Add("Clients");
            loClients.Columns.Add("ClientCode");
            loClients.Rows.Add("C01 ");
            loClients.Rows.Add("C02");
            loClients.Rows.Add("C09");
            return loSet;
        }

        // ReportProgressDuplexService.InterestCalcReport: one block per client, built from its columns,
        // with the overdue amount in the demand paragraph.
        [Fact]
        public void InterestCalcDPC5050_prints_each_client_block_and_overdue_amount()
        {
            InterestCalcDPC5050 loReport = new InterestCalcDPC5050(InterestData(), goUser);
            loReport.Parameters["Fixed_Header_Trans"].Value = goUser.CompanyName;
            loReport.Parameters["Parameter6"].Value = new DateTime(2024, 4, 1);
            string lcPdf = ReportTests.Export(loReport);
            Assert.Contains("Asha Rao", lcPdf);
            Assert.Contains("4 Lake View", lcPdf);
            // IntOverAmt is printed with two decimals: 1234.5 as 1234.50 and 88 as 88.00.
            Assert.Contains("1234.50", lcPdf);
            Assert.Contains("88.00", lcPdf);
        }

        // Service.AttachmentDER: one PDF per client of the second table that has rows, named by date and code.
        [Fact]
        public void InterestCalcDPC5050_Attachmentg_writes_one_file_per_client_with_rows()
        {
            // A fresh folder means the file count covers only what this run writes.
            string lcFolder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(lcFolder);
            InterestCalcDPC5050 loReport = new InterestCalcDPC5050(null, goUser);
            loReport.Parameters["parameter1"].Value = new DateTime(2024, 3, 31);
            loReport.Folderath = lcFolder + "/";
            loReport.dsRpt = InterestData();
            // Attachmentg names files IC_ + parameter1 as ddMMyyyy + _ + client code. With 31
            // March 2024 that gives IC_31032024_C01.pdf, the trailing space of "C01 " not
            // included.
            loReport.Attachmentg();
            string[] laFiles = Directory.GetFiles(lcFolder);
            // The folder is removed before the asserts, and the names are already held in laFiles.
            Directory.Delete(lcFolder, true);
            // C09 has no rows, so only two files are expected.
            Assert.Equal(2, laFiles.Length);
            Assert.Contains(laFiles, f => f.EndsWith("IC_31032024_C01.pdf"));
            Assert.Contains(laFiles, f => f.EndsWith("IC_31032024_C02.pdf"));
        }
    }
}
