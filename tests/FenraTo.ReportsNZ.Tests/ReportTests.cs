using System;
using System.Data;
using System.IO;
using FenraTo.Web.Reports;
using Xunit;

namespace FenraTo.ReportsNZ.Tests
{
    // Report jobs of FenraTo.Web.Reports N to Z as the services run them: rows in, export, file read back.
    public class ReportTests
    {
        private static string Export(DevExpress.XtraReports.UI.XtraReport toReport, bool tlXls)
        {
            string lcFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + (tlXls ? ".xls" : ".pdf"));
            if (tlXls) toReport.ExportToXls(lcFile); else toReport.ExportToPdf(lcFile);
            string lcText = File.ReadAllText(lcFile);
            File.Delete(lcFile);
            return lcText;
        }

        // rptFinancePlusDemat (finance + demat confirmation, called by the services) puts the client's
        // activated segments into this subreport: the segment rows go in, the sheet holds them.
        [Fact]
        public void RptLedgerSegmentActivate_prints_the_segments_it_is_given()
        {
            DataTable loTable = new DataTable("dtSegActive");
            loTable.Columns.Add("ccd");
            loTable.Columns.Add("Exchange");
            loTable.Columns.Add("AgreementSoftDescription");
            loTable.Columns.Add("active_date");
            loTable.Rows.Add("C001", "NSE", "Cash Segment", "01-Apr-2024");
            loTable.Rows.Add("C001", "BSE", "Derivative Segment", "15-May-2024");
            string lcXls = Export(new RptLedgerSegmentActivate(loTable), true);
            Assert.Contains("Cash Segment", lcXls);
            Assert.Contains("Derivative Segment", lcXls);
            Assert.Contains("15-May-2024", lcXls);
        }
    }
}
