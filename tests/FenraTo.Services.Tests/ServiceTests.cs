using System;
using System.IO;
using System.Text;
using DevExpress.XtraReports.UI;
using Model;
using SolvoRa.Report.ReportService;
using Xunit;

namespace FenraTo.Services.Tests
{
    public class LDReportServiceTests
    {
        // The DevExpress report host calls the protected CreateReportByName with the name the client sends.
        private class ReportHost : LDReportService
        {
            public XtraReport Create(string tcName) { return CreateReportByName(tcName); }
        }

        // LDReportService takes its user from the session file AppUser.GetUserObj reads outside a WCF call.
        static LDReportServiceTests()
        {
            Directory.CreateDirectory(AppDomain.CurrentDomain.BaseDirectory + "/CacheControls");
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

        // "PendingTran": the user's style template sample, its styles taken from the user's report setting.
        [Fact]
        public void PendingTran_builds_the_style_sample_in_the_users_colours()
        {
            XtraReport loReport = new ReportHost().Create("PendingTran");

            Assert.IsType<FenraTo.Web.Reports.DemoReport>(loReport);
            Assert.False(loReport.RequestParameters);
            Assert.Equal(System.Drawing.ColorTranslator.FromHtml("#336699"), loReport.StyleSheet["DetailHeaderFooterStyle"].BackColor);
            string lcPdf = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pdf");
            loReport.ExportToPdf(lcPdf);
            string lcText = Encoding.GetEncoding(28591).GetString(File.ReadAllBytes(lcPdf));
            Assert.Contains("(Report Header)", lcText);
            Assert.Contains("(Even Row)", lcText);
            Assert.Contains("(Odd Row)", lcText);
        }

        // Any other name goes to the DevExpress base, which builds a report class of that name, or none.
        [Fact]
        public void Other_names_go_to_the_base_service()
        {
            ReportHost loHost = new ReportHost();
            Assert.IsType<SolvoRa.Report.ReportBase>(loHost.Create("SolvoRa.Report.ReportBase"));
            Assert.Null(loHost.Create("NoSuchReport"));
        }
    }
}
