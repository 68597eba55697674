using System;
using System.IO;
using System.Text;
using Model;
using SolvoRa.Report.ReportService;
using Xunit;

namespace FenraTo.Services.Tests
{
    public class LDReportServiceTests
    {
        // LDReportService takes its user from the session file AppUser.GetUserObj reads outside a WCF call.
        static LDReportServiceTests()
        {
            File.WriteAllBytes(AppDomain.CurrentDomain.BaseDirectory + "/CacheControls/UserData.bin",
                Serialization.Server.Serialize(new modUser
                {
                    FirmNumber = "F1",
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

        // The report host's operation ExportReportToPdf: "PendingTran" is the style sample (in the user's report colours) as PDF;
        // a name no report class has gives nothing.
        [Fact]
        public void ExportReportToPdf_prints_the_report_of_the_name()
        {
            LDReportService loService = new LDReportService();

            string lcText = Encoding.GetEncoding(28591).GetString(loService.ExportReportToPdf("PendingTran"));

            Assert.StartsWith("%PDF", lcText);
            Assert.Contains("(Report Header)", lcText);
            Assert.Contains("(Even Row)", lcText);
            Assert.Null(loService.ExportReportToPdf("NoSuchReport"));
        }
    }
}
