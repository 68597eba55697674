using System;
using System.Data;
using System.IO;
using Model;
using SolvoRa.Report.Report.QueryData.ClientwiseDetails.DashBoard;
using Xunit;

namespace FenraTo.Duplex.Tests
{
    // Dashboard statement jobs (ReportProgressDuplexService.DashboardReports, ClsLDMobClient): the
    // statement rows go in as the report's data source with the period parameters, the PDF holds them.
    public class DashBoardReportTests
    {
        [Fact]
        public void CDSLStatementRpt_prints_the_period_and_every_row()
        {
            DataTable loTable = new DataTable();
            loTable.Columns.Add("cIsin");
            loTable.Columns.Add("nQty");
            loTable.Rows.Add("INE001A01036", "150");
            loTable.Rows.Add("INE002A01018", "75");
            // Only the firm number and company name are set on the user.
            CDSLStatementRpt loReport = new CDSLStatementRpt(new modUser { FirmNumber = "T1", CompanyName = "Test Broking Ltd" });
            loReport.DataSource = loTable;
            // The period goes in as dd/MM/yyyy strings and is printed as given.
            loReport.Parameters["Fromd"].Value = "01/04/2024";
            loReport.Parameters["Tod"].Value = "31/03/2025";
            string lcFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".pdf");
            loReport.ExportToPdf(lcFile);
            string lcPdf = File.ReadAllText(lcFile);
            File.Delete(lcFile);
            Assert.Contains("01/04/2024", lcPdf);
            Assert.Contains("31/03/2025", lcPdf);
            // The row's cells appear as text separated by two spaces, so layout changes affect
            // this match.
            Assert.Contains("INE001A01036  150", lcPdf);
            Assert.Contains("INE002A01018  75", lcPdf);
        }
    }
}
