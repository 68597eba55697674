using System;
using System.Data;
using System.IO;
using Model;
using SolvoRa.Report.Report.Master.ClientMaster;
using Xunit;

namespace FenraTo.SolvoRaReports.Tests
{
    // SolvoRa report jobs as the services run them: rows in, export, file read back.
    public class ReportTests
    {
        private static readonly modUser goUser = new modUser { FirmNumber = "T1", CompanyName = "Test Broking Ltd", FinancialYear = "2024-2025", ShowRunDate = true, ShowRunTime = true };

        private static string Export(DevExpress.XtraReports.UI.XtraReport toReport, bool tlXls)
        {
            string lcFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + (tlXls ? ".xls" : ".pdf"));
            if (tlXls) toReport.ExportToXls(lcFile); else toReport.ExportToPdf(lcFile);
            string lcText = File.ReadAllText(lcFile);
            File.Delete(lcFile);
            return lcText;
        }

        // MyService (client master, branch shift letters): the letter rows go in as the XML file the
        // FileName parameter names in the download folder; each letter prints the client's address
        // block and the segment line the report builds.
        [Fact]
        public void GalvetroBranchShiftLetter_prints_one_letter_per_client()
        {
            DataTable loTable = new DataTable("Letter");
            foreach (string lcCol in new[] { "NewAddress1", "NewAddress2", "NewAddress3", "NewAddress4", "NewCity", "NewPinCode", "SegmentDesc", "BanglColbal1", "BanglColBal2", "BanglColBal3" })
                loTable.Columns.Add(lcCol);
            loTable.Rows.Add("12 Hill Road", "", "Andheri", "", "Mumbai", "400053", "Equity Cash", "Flat 4", "MG Road", "Pune");
            loTable.Rows.Add("7 Lake View", "Block B", "", "", "Chennai", "600001", "Derivatives", "House 9", "Anna Salai", "Chennai");
            string lcName = "Letter_" + Guid.NewGuid().ToString("N") + ".xml";
            loTable.WriteXml(BLL.bllBase.getDownloadPath() + lcName, XmlWriteMode.WriteSchema);

            GalvetroBranchShiftLetter loRpt = new GalvetroBranchShiftLetter();
            loRpt.CurrentUser = goUser;
            loRpt.FileName.Value = lcName;
            loRpt.FirmName.Value = goUser.CompanyName;
            string lcPdf = Export(loRpt, false);

            Assert.Contains("DESCRIPTION: Equity Cash", lcPdf);
            Assert.Contains("DESCRIPTION: Derivatives", lcPdf);
            Assert.Contains("12 Hill Road", lcPdf);
            Assert.Contains("Andheri", lcPdf);
        }
    }
}
