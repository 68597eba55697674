using System;
using System.Data;
using System.IO;
using FenraTo.Web.Reports;
using Model;
using Xunit;

namespace FenraTo.ReportsAM.Tests
{
    // Report jobs of FenraTo.Web.Reports A to M as the services run them: rows in, export, file read back.
    public class ReportTests
    {
        private static readonly modUser goUser = new modUser { FirmNumber = "T1", CompanyName = "Test Broking Ltd", FinancialYear = "2024-2025", ShowRunDate = true, ShowRunTime = true };

        internal static string Export(DevExpress.XtraReports.UI.XtraReport toReport, bool tlXls = false)
        {
            string lcFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + (tlXls ? ".xls" : ".pdf"));
            if (tlXls) toReport.ExportToXls(lcFile);
            else toReport.ExportToPdf(lcFile);
            string lcText = File.ReadAllText(lcFile);
            File.Delete(lcFile);
            return lcText;
        }

        // ReportProgressDuplexService: the annexure 22 rows of one client go in as a table, the PDF holds them.
        [Fact]
        public void CommonInstutionAnnexure22_prints_the_rows_it_is_given()
        {
            DataTable loTable = new DataTable();
            loTable.Columns.Add("EmployerInformation.EmployerName.CompName");
            loTable.Columns.Add("EmployerInformation.TaxYear");
            loTable.Rows.Add("Alpha Traders", "2024");
            loTable.Rows.Add("Beta Holdings", "2025");
            string lcPdf = Export(new CommonInstutionAnnexure22(goUser, loTable), false);
            Assert.Contains("Test Broking Ltd", lcPdf);
            Assert.Contains("Alpha Traders", lcPdf);
            Assert.Contains("Beta Holdings", lcPdf);
            Assert.Contains("2025", lcPdf);
        }

        // MyService (PERDWISECOSTS/C): the cost rows are written to the download folder as XML, the
        // report reads them back, groups them by company and prints its title and rows.
        [Fact]
        public void DervSegCostBase_reads_the_xml_file_and_prints_the_aggregated_rows()
        {
            DataTable loTable = new DataTable("dtReport");
            loTable.Columns.Add("Cmp");
            loTable.Columns.Add("AcctSort");
            loTable.Columns.Add("Description");
            loTable.Columns.Add("repName");
            loTable.Rows.Add("CMPA", "1001", "Futures margin", "Ravi");
            loTable.Rows.Add("CMPB", "2002", "Option premium", "Meena");
            string lcName = "DSCB" + Guid.NewGuid().ToString("N");
            loTable.WriteXml(BLL.bllBase.getDownloadPath("", false) + lcName + ".xml", XmlWriteMode.WriteSchema);
            DervSegCostBase loReport = new DervSegCostBase(goUser);
            loReport.Parameters["tcOptionType"].Value = "DervSegAgrVarCost";
            loReport.Parameters["tcSymbol"].Value = lcName;
            loReport.Parameters["xmlFilename"].Value = lcName;
            string lcPdf = Export(loReport, false);
            Assert.Contains("AGGREGATED\\) - Cost - 2024-2025", lcPdf);
            Assert.Contains("CMPA", lcPdf);
            Assert.Contains("Option premium", lcPdf);
            Assert.Contains("Meena", lcPdf);
        }
    }
}
