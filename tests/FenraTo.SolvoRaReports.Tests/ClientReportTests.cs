using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Model;
using SolvoRa.Report.Report;
using Xunit;

namespace FenraTo.SolvoRaReports.Tests
{
    // The client pledge and ATGS reports as the duplex service, MyService and Service run them.
    public class ClientReportTests
    {
        private static readonly modUser goUser = new modUser { DataString = "LDBO", UserName = "ldbo", Password = "ldbo", FirmNumber = "T1", CompanyName = "Test Broking Ltd", FinancialYear = "2024-2025",
            CompanyAddress1 = "1 Fort Street", CompanyAddress2 = "Mumbai", CorrAddres1 = "9 Park Lane", CorrAddress2 = "Pune", CINNumber = "U67120MH2000PLC000001" };

        // ReportProgressDuplexService.getClientPledgePDF: ExportSinglePdf splits the document at the
        // client bookmarks into one PDF per client and reports them to the caller in batches (the
        // first client alone, then the rest).
        [Fact]
        public void ClientPledgeRPT_exports_one_pdf_per_client_and_reports_each()
        {
            ClientPledgeRPT loRpt = new ClientPledgeRPT(goUser);
            loRpt.DataSource = new List<ClientPledgeRptSC> {
                new ClientPledgeRptSC { CCLIENTCODE = "C01", CCLIENTNAME = "Asha Rao", CADDRESS1 = "12 Hill Road", CADDRESS2 = "", CADDRESS3 = "", Yearly_Mutual_Fund = "1" },
                new ClientPledgeRptSC { CCLIENTCODE = "C02", CCLIENTNAME = "Ravi Kumar", CADDRESS1 = "7 Lake View", CADDRESS2 = "", CADDRESS3 = "", Yearly_Mutual_Fund = "2" } };
            loRpt.tcCompanyName.Value = goUser.CompanyName;
            List<ReportStatus> laStatus = new List<ReportStatus>();
            int lnBatches = 0;
            loRpt.PDFGenerates += s =>
            {
                lnBatches++;
                laStatus.AddRange((List<ReportStatus>)Serialization.Server.Deserialize(s.ClientDetails));
            };
            string lcDir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(lcDir, "tempPDF"));
            Directory.CreateDirectory(Path.Combine(lcDir, "ClientReport"));
            List<string> laFiles;
            loRpt.ExportSinglePdf(lcDir + Path.DirectorySeparatorChar + @"tempPDF\pledge.pdf", "", "DefaultReport", new DateTime(2025, 3, 31), out laFiles);

            Assert.Equal(2, laFiles.Count);
            Assert.EndsWith("31032025_PledgeReport_C02_pledge.pdf", laFiles[1]);
            Assert.Contains("Ravi Kumar", File.ReadAllText(laFiles[1]));
            Assert.DoesNotContain("Asha Rao", File.ReadAllText(laFiles[1]));
            Assert.Equal(2, lnBatches);
            Assert.Equal(new[] { "C01", "C02" }, laStatus.Select(o => o.ClientID));
            Directory.Delete(lcDir, true);
        }

        // A client whose PDF cannot be copied to the download folder (here one that does not exist)
        // is reported as failed with the error, not as successful.
        [Fact]
        public void ClientPledgeRPT_reports_a_client_whose_copy_fails_as_failed()
        {
            ClientPledgeRPT loRpt = new ClientPledgeRPT(goUser);
            loRpt.DataSource = new List<ClientPledgeRptSC> {
                new ClientPledgeRptSC { CCLIENTCODE = "C01", CCLIENTNAME = "Asha Rao", CADDRESS1 = "12 Hill Road", CADDRESS2 = "", CADDRESS3 = "", Yearly_Mutual_Fund = "1" } };
            loRpt.tcCompanyName.Value = goUser.CompanyName;
            List<ReportStatus> laStatus = new List<ReportStatus>();
            loRpt.PDFGenerates += s => laStatus.AddRange((List<ReportStatus>)Serialization.Server.Deserialize(s.ClientDetails));
            string lcDir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(lcDir, "tempPDF"));
            Directory.CreateDirectory(Path.Combine(lcDir, "ClientReport"));
            List<string> laFiles;
            loRpt.ExportSinglePdf(lcDir + Path.DirectorySeparatorChar + @"tempPDF\pledge.pdf", Path.Combine(lcDir, "NoSuchFolder"), "DefaultReport", new DateTime(2025, 3, 31), out laFiles);

            Assert.Equal("C01", laStatus.Single().ClientID);
            Assert.Equal("Failed", laStatus.Single().Status);
            Assert.NotEqual("", laStatus.Single().ErrorDescription);
            Directory.Delete(lcDir, true);
        }

        // Service (ATGS per client) without a client list: the rows, the exchange parameters
        // ("Table1") and the setup row come as one XML file in the download folder; the header
        // joins the CIN with the GST number and the rows group by client.
        [Fact]
        public void ClientATGSRpt_prints_clients_from_the_xml_file()
        {
            DataSet loDs = new DataSet("ATGS");
            DataTable loRows = loDs.Tables.Add("Rows");
            foreach (string lcCol in new[] { "Client", "CCLIENTCODE", "CCLIENTNAME", "CADDRESS1" }) loRows.Columns.Add(lcCol);
            loRows.Rows.Add("C01", "C01", "Asha Rao", "12 Hill Road");
            loRows.Rows.Add("C02", "C02", "Ravi Kumar", "7 Lake View");
            DataTable loPara = loDs.Tables.Add("Table1");
            foreach (string lcCol in new[] { "exparacode", "exnum1", "exnum2", "exnum3" }) loPara.Columns.Add(lcCol);
            DataTable loSetup = loDs.Tables.Add("setupparameters");
            loSetup.Columns.Add("websitename");
            loSetup.Columns.Add("vat");
            loSetup.Rows.Add("www.testbroking.example", "27AAACT1234A1Z5");
            string lcName = "ATGS_" + Guid.NewGuid().ToString("N") + ".xml";
            loDs.WriteXml(BLL.bllBase.getDownloadPath() + lcName, XmlWriteMode.WriteSchema);

            ClientATGSRpt loRpt = new ClientATGSRpt(null, null, goUser);
            loRpt.Parameters["FileNameWithPath"].Value = lcName;
            string lcPdf = ReportTests.Export(loRpt);

            Assert.Contains("CIN : U67120MH2000PLC000001, GST : 27AAACT1234A1Z5", lcPdf);
            Assert.Contains("WEBSITE : www.testbroking.example", lcPdf);
            Assert.Contains("Ravi Kumar", lcPdf);
            Assert.Contains("7 Lake View", lcPdf);
        }

        // MyService / Service (ATGS by date): the rows, the exchange/segment rows and the setup row
        // come as one XML file (spValue); the header prints the company addresses and the fax line,
        // the rows group by client code.
        [Fact]
        public void ClientATGSDerRpt_prints_clients_from_the_xml_file()
        {
            DataSet loDs = new DataSet("ATGS");
            DataTable loRows = loDs.Tables.Add("Rows");
            foreach (string lcCol in new[] { "ClientId", "CCLIENTCODE", "CCLIENTNAME", "Exchange" }) loRows.Columns.Add(lcCol);
            loRows.Rows.Add("C01", "C01", "Asha Rao", "NSE");
            loRows.Rows.Add("C02", "C02", "Ravi Kumar", "BSE");
            DataTable loPara = loDs.Tables.Add("Table1");
            foreach (string lcCol in new[] { "Exchange", "Segment", "Match", "Settlor", "FieldName", "EDI Fax Number", "EDI Alt Tel No" }) loPara.Columns.Add(lcCol);
            loPara.Rows.Add("NSE         ", "FO", "Y", "S1", "Futures", "022-5550100", "022-5550101");
            string lcName = "ATGSDer_" + Guid.NewGuid().ToString("N") + ".xml";
            loDs.WriteXml(BLL.bllBase.getDownloadPath() + lcName, XmlWriteMode.WriteSchema);

            ClientATGSDerRpt loRpt = new ClientATGSDerRpt(null, null, goUser);
            loRpt.Parameters["spValue"].Value = lcName;
            string lcPdf = ReportTests.Export(loRpt);

            Assert.Contains("Fax :022-5550100", lcPdf);
            Assert.Contains("CIN NO : U67120MH2000PLC000001 Phone :022-5550101", lcPdf);
            Assert.Contains("FOR 1 Fort Street, Mumbai", lcPdf);
            Assert.Contains("Ravi Kumar", lcPdf);
        }

        // The exchange/segment grid of the page header is rebuilt on each page: with two clients
        // (two pages) and two grid rows, each row prints once per page, not again beside the old grid.
        [Fact]
        public void ClientATGSDerRpt_prints_the_exchange_grid_once_per_page()
        {
            DataSet loDs = new DataSet("ATGS");
            DataTable loRows = loDs.Tables.Add("Rows");
            foreach (string lcCol in new[] { "ClientId", "CCLIENTCODE", "CCLIENTNAME", "Exchange" }) loRows.Columns.Add(lcCol);
            loRows.Rows.Add("C01", "C01", "Asha Rao", "NSE");
            loRows.Rows.Add("C02", "C02", "Ravi Kumar", "BSE");
            DataTable loPara = loDs.Tables.Add("Table1");
            foreach (string lcCol in new[] { "Exchange", "Segment", "Match", "Settlor", "FieldName", "EDI Fax Number", "EDI Alt Tel No" }) loPara.Columns.Add(lcCol);
            loPara.Rows.Add("NSE         ", "FO", "Y", "S1", "Futures", "022-5550100", "022-5550101");
            loPara.Rows.Add("BSE         ", "CD", "Y", "S2", "Currency", "", "");
            string lcName = "ATGSDer_" + Guid.NewGuid().ToString("N") + ".xml";
            loDs.WriteXml(BLL.bllBase.getDownloadPath() + lcName, XmlWriteMode.WriteSchema);

            ClientATGSDerRpt loRpt = new ClientATGSDerRpt(null, null, goUser);
            loRpt.Parameters["spValue"].Value = lcName;
            string lcPdf = ReportTests.Export(loRpt);

            Assert.Equal(2, lcPdf.Split(new[] { "Futures" }, StringSplitOptions.None).Length - 1);
            Assert.Equal(2, lcPdf.Split(new[] { "Currency" }, StringSplitOptions.None).Length - 1);
        }
    }
}
