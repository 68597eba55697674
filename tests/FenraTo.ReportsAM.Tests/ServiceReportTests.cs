/*
 * Exports SpanInterestCalRpt, BeneficiaryPOAStocksReport, IXVATOClientBreakUp, IXVATOClientSummary
 * and SpanInterest through ReportTests.Export and checks the PDF text. The checks cover header
 * parameters, group order, how firm names are trimmed and which year prints. The static
 * constructor writes the compressed user to CacheControls/UserData.bin once, before the class is
 * first used. Each test builds its own rows or objects and sets the report parameters before
 * exporting.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using FenraTo.Web.Reports;
using FenraTo.Web.Reports.MISReports;
using Model;
using Xunit;

namespace FenraTo.ReportsAM.Tests
{
    // Report jobs the services run whose report takes its user from the file session
    // (CacheControls/UserData.bin, read by AppUser.GetUserObj outside a WCF call) or from the caller.
    public class ServiceReportTests
    {
        /// <summary>
        /// Holds the same values as ReportTests' user, so the file session and the caller agree on
        /// firm and year.
        /// </summary>
        private static readonly modUser goUser = new modUser { FirmNumber = "T1", CompanyName = "Test Broking Ltd", FinancialYear = "2024-2025", ShowRunDate = true, ShowRunTime = true };

        static ServiceReportTests()
        {
            // The CacheControls folder must already exist; File.WriteAllBytes does not create it.
            string lcFolder = AppDomain.CurrentDomain.BaseDirectory + "/CacheControls";
            File.WriteAllBytes(lcFolder + "/UserData.bin", BLL.Compressor.Execute(goUser).ZipStream);
        }

        // MyService.SpanInterestCalculation: the header parameters and one group per client code.
        [Fact]
        public void SpanInterestCalRpt_prints_the_header_and_each_client()
        {
            SpanInterestCalRpt loReport = new SpanInterestCalRpt(goUser, null);
            loReport.Parameters["BranchName"].Value = "Main Branch";
            loReport.Parameters["pPer"].Value = "Span Interest Calculation for period from 01/04/2024 to 30/04/2024";
            // The list gives C200 first, yet the check below expects C100 earlier in the PDF, so
            // the groups come out ordered by client code rather than list order.
            loReport.DataSource = new List<SpanInterestCalculationSC>
            {
                new SpanInterestCalculationSC { CCLIENTCODE = "C200", CCLIENTCID = "ID-200" },
                new SpanInterestCalculationSC { CCLIENTCODE = "C100", CCLIENTCID = "ID-100" }
            };
            string lcPdf = ReportTests.Export(loReport);
            Assert.Contains("Main Branch", lcPdf);
            Assert.Contains("from 01/04/2024 to 30/04/2024", lcPdf);
            Assert.True(lcPdf.IndexOf("C100") < lcPdf.IndexOf("C200"));
            Assert.Contains("ID-200", lcPdf);
        }

        // ReportProgressDuplexService (report 402): the rows are grouped by sharing type, or by
        // nominee when the data set is POA.
        [Fact]
        public void BeneficiaryPOAStocksReport_groups_by_sharing_type_or_nominee()
        {
            // Every column is a string column, so quantities and values print as the text given.
            DataTable loTable = new DataTable();
            foreach (string lcColumn in new[] { "SharingType", "Nominee", "ScripName", "Quantity", "Value" })
                loTable.Columns.Add(lcColumn);
            loTable.Rows.Add("Pledged", "Asha", "INFOSYS", "15", "22500");
            loTable.Rows.Add("Free", "Ravi", "TCS", "4", "16000");
            BeneficiaryPOAStocksReport loReport = new BeneficiaryPOAStocksReport(loTable);
            // The company name goes in through this parameter, and the test then looks for that
            // text.
            loReport.Parameters["cajijhfhksjf"].Value = "Test Broking Ltd";
            string lcPdf = ReportTests.Export(loReport);
            Assert.Contains("Test Broking Ltd", lcPdf);
            Assert.Contains("Pledged", lcPdf);
            Assert.Contains("INFOSYS", lcPdf);
            Assert.Contains("16000", lcPdf);
            // With the default data set the rows group by sharing type, and the nominee value is
            // not printed.
            Assert.DoesNotContain("Asha", lcPdf);

            // A new instance is built for the second export. rpDataset "poa" switches grouping to
            // the nominee, so that name must now appear.
            loReport = new BeneficiaryPOAStocksReport(loTable);
            loReport.Parameters["rpDataset"].Value = "poa";
            Assert.Contains("Asha", ReportTests.Export(loReport));
        }

        // ReportProgressDuplexService (IXVATO 3.0): the firm comes from the FirmInfo table, the year
        // from the user.
        [Fact]
        public void IXVATOClientBreakUp_prints_the_firm_and_financial_year()
        {
            // Lines holds one row. FirmInfo holds the firm name padded with spaces.
            // VATReceiptVoucher is added with no columns or rows.
            DataSet loData = new DataSet();
            DataTable loLines = loData.Tables.Add("Lines");
            foreach (string lcColumn in new[] { "GroupLevel1", "Description", "Month", "Quarter", "Year", "SerialNoLin" })
                loLines.Columns.Add(lcColumn);
            loLines.Rows.Add("G1", "Brokerage", "04", "1", "2024", "1");
            loData.Tables.Add("FirmInfo").Columns.Add("firm_name");
            loData.Tables["FirmInfo"].Rows.Add("  Alpha Securities  ");
            loData.Tables.Add("VATReceiptVoucher");
            // Both the argument and the session user hold 2024-2025, so the check cannot tell
            // which of the two is printed.
            IXVATOClientBreakUp loReport = new IXVATOClientBreakUp(loData, "", null, "2024-2025");
            string lcPdf = ReportTests.Export(loReport);
            Assert.Contains("Alpha Securities", lcPdf);
            Assert.Contains("FINANCIAL YEAR 2024-2025", lcPdf);
        }

        // ReportProgressDuplexService (IXVATO 3.0, DER report 30): the firm from the first table,
        // the year the service passes, one client group from the client table.
        [Fact]
        public void IXVATOClientSummary_prints_the_firm_and_year_ending()
        {
            DataSet loData = new DataSet();
            DataTable loLines = loData.Tables.Add("Lines");
            foreach (string lcColumn in new[] { "firmName", "clientID", "ref", "form_code", "description" })
                loLines.Columns.Add(lcColumn);
            // The firm name is padded on both sides, and clientID C1 matches the one row of the
            // client table.
            loLines.Rows.Add(" Beta Capital ", "C1", "R1", "F1", "Brokerage");
            loData.Tables.Add("client").Columns.Add("clientID");
            loData.Tables["client"].Rows.Add("C1");
            IXVATOClientSummary loReport = new IXVATOClientSummary(loData, "", null, "2024-2025");
            // Each listed parameter is set to an empty string and both dates to 1 April 2024
            // before the export.
            foreach (string lcName in new[] { "orgid", "Month", "clientid", "mode", "StrReceiptNumber", "PaymentRefno", "Year", "Quarter" })
                loReport.Parameters[lcName].Value = "";
            loReport.Parameters["txtFrom"].Value = loReport.Parameters["txtTo"].Value = new DateTime(2024, 4, 1);
            string lcPdf = ReportTests.Export(loReport);
            Assert.Contains("Beta Capital", lcPdf);
            // The padded form must not appear, so the firm name is printed trimmed.
            Assert.DoesNotContain(" Beta Capital ", lcPdf);
            Assert.Contains("For the year ending : 2024-2025", lcPdf);
        }

        // MyService.SpanInterestPdf (span interest mail): each client code gets its own header, built again
        // for every group rather than added beside the one before.
        [Fact]
        public void SpanInterest_prints_one_header_per_client()
        {
            SpanInterest loReport = new SpanInterest(goUser, null, "", null);
            // The company name and the period go in under the parameter names from
            // clsAddonConstants.
            loReport.Parameters[SolvoRa.Report.clsAddonConstants.PROPERTY_COMPANY_NAME].Value = "Gamma Stock Broking";
            loReport.Parameters[SolvoRa.Report.clsAddonConstants.PROPERTY_FROM_TO_DATE].Value = "From 01-Apr-2024 To 30-Apr-2024";
            loReport.DataSource = new List<SpanInterestCalculationSC>
            {
                new SpanInterestCalculationSC { CCLIENTCODE = "C100", CCLIENTCID = "ID-100" },
                new SpanInterestCalculationSC { CCLIENTCODE = "C200", CCLIENTCID = "ID-200" }
            };
            string lcPdf = ReportTests.Export(loReport);
            // Splitting on the company name gives one piece more than it has occurrences. Two
            // clients must therefore give exactly two headers, one per group.
            Assert.Equal(2, lcPdf.Split(new[] { "Gamma Stock Broking" }, StringSplitOptions.None).Length - 1);
            Assert.Contains("From 01-Apr-2024 To 30-Apr-2024", lcPdf);
            // The list order C100 then C200 must hold in the PDF as well.
            Assert.True(lcPdf.IndexOf("ID-100") < lcPdf.IndexOf("ID-200"));
        }
    }
}
