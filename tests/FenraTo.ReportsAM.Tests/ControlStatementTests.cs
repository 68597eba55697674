/*
 * Writes a two-row table, with its schema, as XML into the download folder under a GUID name and
 * points ControlStatementReport at that name through pclcFilePath. It then exports the report to
 * PDF, deletes both files and checks the footer totals.
 */
using System;
using System.Data;
using System.IO;
using FenraTo.Web.Reports;
using Xunit;

namespace FenraTo.ReportsAM.Tests
{
    // Control statement: the rows come from the data file in the download folder; the footer shows
    // the running totals the report sums row by row.
    public class ControlStatementTests
    {
        [Fact]
        public void ControlStatementReport_totals_the_amounts_of_the_data_file()
        {
            DataTable loTable = new DataTable("ctl");
            foreach (string lcColumn in new[] { "FinalExch", "MarginAmt", "Collaterals", "SpanReq", "ldsource", "AEEntry" })
                loTable.Columns.Add(lcColumn);
            loTable.Rows.Add("100.25", "10", "7", "1", "B", "C");
            loTable.Rows.Add("50.5", "20", "8", "2", "B", "C");
            string lcName = Guid.NewGuid().ToString("N") + ".xml";
            loTable.WriteXml(BLL.bllBase.getDownloadPath("", false) + lcName, XmlWriteMode.WriteSchema);
            ControlStatementReport loReport = new ControlStatementReport();
            loReport.Parameters["pclcFilePath"].Value = lcName;
            string lcFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".pdf");
            loReport.ExportToPdf(lcFile);
            // The data file is removed straight after the export, so the report has read it by
            // then.
            File.Delete(BLL.bllBase.getDownloadPath("", false) + lcName);
            string lcPdf = File.ReadAllText(lcFile);
            File.Delete(lcFile);
            // 100.25 + 50.5 = 150.75 for FinalExch, 10 + 20 = 30.00 for MarginAmt and 7 + 8 =
            // 15.00 for Collaterals.
            Assert.Contains("$150.75", lcPdf);
            Assert.Contains("$30.00", lcPdf);
            Assert.Contains("$15.00", lcPdf);
        }
    }
}
