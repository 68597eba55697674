using System;
using System.Data;
using System.IO;
using FenraTo.Web.Reports;
using Model;
using Xunit;

namespace FenraTo.ReportsAM.Tests
{
    // Report jobs of the second batch (issue 14 continued) as the services run them: data set in, export, file read back.
    public class FormReportTests
    {
        private static readonly modUser goUser = new modUser { FirmNumber = "T1", CompanyName = "Test Broking Ltd", FinancialYear = "2024-2025", ShowRunDate = true, ShowRunTime = true };

        private static string Export(DevExpress.XtraReports.UI.XtraReport toReport, bool tlXls = false)
        {
            string lcFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + (tlXls ? ".xls" : ".pdf"));
            if (tlXls) toReport.ExportToXls(lcFile); else toReport.ExportToPdf(lcFile);
            string lcText = File.ReadAllText(lcFile);
            File.Delete(lcFile);
            return lcText;
        }

        private static DataSet Form10Data()
        {
            DataSet loSet = new DataSet();
            DataTable loMain = loSet.Tables.Add("Table");
            loMain.Columns.Add("mark8"); loMain.Columns.Add("WorksheetYear");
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
            Form10DB loReport = new Form10DB(Form10Data(), "", null, "2023-2024", goUser);
            loReport.Parameters["User"].Value = "Test Broking Ltd";
            loReport.Parameters["FromDate"].Value = new DateTime(2024, 4, 1);
            string lcPdf = Export(loReport);
            Assert.Contains("2024-2025", lcPdf);
            Assert.DoesNotContain("2023-2024", lcPdf);
            Assert.Contains("M8-REF-0042", lcPdf);
            Assert.Contains("0.00", lcPdf);
            Form10DB loXls = new Form10DB(Form10Data(), "", null, "2024-2025", goUser);
            Assert.Contains("M8-REF-0042", Export(loXls, true));
        }

        // A saved-data file name in e4 that leads out of the download folder is refused.
        [Fact]
        public void Form10DB_refuses_a_data_file_outside_the_download_folder()
        {
            Form10DB loReport = new Form10DB(Form10Data(), "", null, "2024-2025", goUser);
            loReport.Parameters["e4"].Value = "../../outside.xml";
            Assert.Throws<UnauthorizedAccessException>(() => Export(loReport));
        }

        // ReportProgressDuplexService.GenerateDrCrNote: one note per voucher number; each voucher counts
        // its lines and sums its amounts afresh (tax balance, or the penalty where there is no tax).
        [Fact]
        public void DrCrNoteVoucher_totals_each_voucher_on_its_own()
        {
            DataTable loTable = new DataTable();
            foreach (string lcCol in new[] { "vchnumber", "vchname", "account_name", "taxbalancecramt", "taxpenaltybalancecramt" })
                loTable.Columns.Add(lcCol);
            loTable.Rows.Add("CN-001", "Credit Note", "Brokerage Refund", "100", "0");
            loTable.Rows.Add("CN-001", "Credit Note", "Stamp Duty", "50.5", "0");
            loTable.Rows.Add("CN-002", "Credit Note", "Late Fee", "0", "20");
            DrCrNoteVoucher loReport = new DrCrNoteVoucher(loTable, "", null, goUser);
            loReport.CompanyNamePara.Value = goUser.CompanyName;
            loReport.NamePara.Value = "CREDIT";
            loReport.DataSource = loTable;
            string lcPdf = Export(loReport);
            Assert.Contains("CN-002", lcPdf);
            Assert.Contains("Stamp Duty", lcPdf);
            Assert.Contains("150.50", lcPdf);
            Assert.Contains("20.00", lcPdf);
            Assert.DoesNotContain("170.50", lcPdf);
        }
    }
}
