using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.IO;
using Model;
using SolvoRa.Report.ReportService;
using Xunit;

namespace FenraTo.Duplex.Tests
{
    // Duplex jobs of the PDF service (IReportProgressService) run as the host creates the service, with the session user
    // DuplexServiceTests writes.
    public class DuplexInitialMarginTests
    {
        private static readonly modUser goUser = new modUser { DataString = "LDBO", UserName = "ldbo", Password = "ldbo", FirmNumber = "H6A" + (Environment.TickCount % 10000), FinancialYear = "2024-2025", CompanyName = "Test Broking Ltd", CompanyAddress1 = "1 Main Rd", CompanyAddress2 = "Pune" };

        static DuplexInitialMarginTests()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(DuplexServiceTests).TypeHandle);
        }

        // Initial margin (getWinInitialmargin): the margin data file's tables are split per client (column CM, Client_Code renamed)
        // and one statement PDF per client is written to ReportOutput, named after the transaction date and the client, printing the client.
        [Fact]
        public void WinInitialmargin_prints_one_statement_per_client_of_the_data_file()
        {
            DataSet loSet = new DataSet("IM");
            foreach (string lcTable in new[] { "InitialMarginReportSummary", "NCLInitialMarginReportTrade", "InitialMarginReportMarginShortage", "InitialMarginReportTrade", "NCLInitialMarginReport",
                "InitialMarginReportLedgerAvailability", "OptionPremiumReport", "InitialMarginReportGlobalSummary", "InitialMarginReportClient" })
            {
                DataTable loTable = loSet.Tables.Add(lcTable);
                loTable.Columns.Add(lcTable == "InitialMarginReportTrade" || lcTable == "InitialMarginReportClient" ? "Client_Code" : "CM");
                loTable.Columns.Add("Amount");
                loTable.Rows.Add("M01", "1234.50");
                if (lcTable == "InitialMarginReportClient") loTable.Rows.Add("M02", "10");
            }
            string lcFile = Path.Combine(Path.GetTempPath(), goUser.FirmNumber + "IM.xml");
            loSet.WriteXml(lcFile, XmlWriteMode.WriteSchema);
            string lcMail;

            Assert.Null(new ReportProgressDuplexService { CurrentUser = goUser }.getWinInitialmargin(lcFile, "20240902", out lcMail));

            Assert.EndsWith("IM_02Sep24M02.pdf", lcMail);
            string lcOne = File.ReadAllText(AppDomain.CurrentDomain.BaseDirectory + "/ReportOutput/IM_02Sep24M01.pdf");
            string lcTwo = File.ReadAllText(AppDomain.CurrentDomain.BaseDirectory + "/ReportOutput/IM_02Sep24M02.pdf");
            Assert.Contains("(M01)", lcOne);      // the client's row of the statement's client table (tablClientTotal, docid)
            Assert.DoesNotContain("M02", lcOne);
            Assert.Contains("(M02)", lcTwo);
        }

        // Initial margin with the scheduler's extra parameters ("file@..."): the transaction date comes in its compact form
        // (yyyyMMdd) for the day's statement file too; the statements and that file are zipped.
        [Fact]
        public void WinInitialmargin_with_file_parameters_takes_the_compact_date()
        {
            DataSet loSet = new DataSet("IM");
            foreach (string lcTable in new[] { "InitialMarginReportSummary", "NCLInitialMarginReportTrade", "InitialMarginReportMarginShortage", "InitialMarginReportTrade", "NCLInitialMarginReport",
                "InitialMarginReportLedgerAvailability", "OptionPremiumReport", "InitialMarginReportGlobalSummary", "InitialMarginReportClient" })
            {
                DataTable loTable = loSet.Tables.Add(lcTable);
                loTable.Columns.Add(lcTable == "InitialMarginReportTrade" || lcTable == "InitialMarginReportClient" ? "Client_Code" : "CM");
                loTable.Rows.Add("M03");
            }
            string lcFile = Path.Combine(Path.GetTempPath(), goUser.FirmNumber + "IMP.xml");
            loSet.WriteXml(lcFile, XmlWriteMode.WriteSchema);
            string lcMail;

            clsZipFile loZip = new ReportProgressDuplexService { CurrentUser = goUser }.getWinInitialmargin(lcFile + "@1@2@3@4@5", "20240903", out lcMail);

            Assert.NotNull(loZip);
            Assert.EndsWith("IM_03Sep24M03.pdf", lcMail);
        }

        // Cash segment details (getCashSegmentDetailsPDF, AutoScheduler "PROFIT_LOSS_ACTUAL"): a client of the client file with no
        // trades in the period gets no PDF, only a "failed" status "No transaction found" sent to the host.
        [Fact]
        public void CashSegmentDetails_reports_no_transaction_found_for_a_client_without_trades()
        {
            DataTable loClients = new DataTable("Clients");
            loClients.Columns.Add("CFIRMNUMBER");
            loClients.Columns.Add("CCLIENT1");
            loClients.Rows.Add("Z01", "Z01");
            string lcFile = goUser.FirmNumber + "CashSeg.xml";
            loClients.WriteXml(BLL.bllBase.getDownloadPath("") + lcFile, XmlWriteMode.WriteSchema);
            List<ReportStatus> loStatus = new List<ReportStatus>();
            ReportProgressDuplexService loService = new ReportProgressDuplexService { CurrentUser = goUser };
            loService.PDFGenerates += s => loStatus.AddRange((List<ReportStatus>)Serialization.Server.Deserialize(s.ClientDetails));

            loService.getCashSegmentDetailsPDF(lcFile, 1, "", 1, "", 0, 0, new DateTime(2024, 9, 2), new DateTime(2024, 9, 30), 0, 1, 0, "", "", "", 0, "", "", false, "", 0, 0,
                new DateTime(2024, 9, 30), "", "", "", "CashSegment_Cum", 0, "pdf", false, 0, "");

            ReportStatus loOne = loStatus.Single();
            Assert.Equal("Z01", loOne.ClientID);
            Assert.Equal("failed", loOne.Status);
            Assert.Equal("No transaction found", loOne.ErrorDescription);
        }
    }
}
