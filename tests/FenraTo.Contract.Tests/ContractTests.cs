/*
 * Prints contract notes the way the duplex service's GeneratePdf path does and checks the results.
 * The test serializes trade rows into a data file in the download path, writes a minimal report
 * data set to an XML file, and runs the CommonContract report through Print. Print collects the
 * per-client statuses raised by PDFGenerates. Each client must get its own PDF containing only its
 * trades and net total. A second run must leave the existing PDFs untouched and report them as
 * already generated.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Model;
using Model.MainReport;
using SolvoRa.Report.Report.MainReport;
using SolvoRa.Report.ReportService;
using Xunit;

namespace FenraTo.Contract.Tests
{
    // The contract note as GeneratePdf (PrintContractPdf / GeneratePdfOrg) prints it: the report's data set
    // file, the client rows in the data file the FileParameter names, one PDF a client, the statuses
    // through PDFGenerates.
    public class ContractTests
    {
        /// <summary>
        /// Builds one trade row. The client name and contract number derive from the client code,
        /// and every trade has the same settlement date, whose month and day begin the PDF's file
        /// name.
        /// </summary>
        private static CpmmonContractEntity Trade(string tcClient, string tcTradeNo, string tcScrip, string tcBuySell, double tnQty, string tcRate, double tnNet)
        {
            return new CpmmonContractEntity { TradingCode = tcClient, ClientName = "Client " + tcClient, ContractNumber = "CN" + tcClient, Exchange = "NSE", SettlementDate = new DateTime(2026, 12, 11), TradeNUmber = tcTradeNo, ScripName = tcScrip, BuySellFlag = tcBuySell, Quantity = tnQty, NetRate = tcRate, GrossRate = tcRate, NetTotsl = tnNet };
        }

        [Fact]
        public void GeneratePdf_prints_one_contract_note_per_client_with_its_trades_and_total()
        {
            // Random client codes keep this run's PDFs apart from other runs'.
            string lcA = "A" + Guid.NewGuid().ToString("N").Substring(0, 6), lcB = "B" + Guid.NewGuid().ToString("N").Substring(0, 6);
            // Client A: a buy of -15012.50 and a sell of 12037.25, netting -2975.25. Client B: one
            // buy of -12009.00.
            List<CpmmonContractEntity> loRows = new List<CpmmonContractEntity>
            {
                Trade(lcA, "T1001", "INFOSYS", "B", 10, "1500.00", -15012.50),
                Trade(lcA, "T1002", "TATASTEEL", "S", 100, "120.50", 12037.25),
                Trade(lcB, "T2001", "RELIANCE", "B", 5, "2400.00", -12009.00),
            };
            string lcDataFile = "Contract_" + Guid.NewGuid().ToString("N") + ".dat";
            // The serialized rows go to the download path under the name that FileParameter will
            // carry.
            File.WriteAllBytes(BLL.bllBase.getDownloadPath() + lcDataFile, Serialization.Server.Serialize(loRows));

            // The report reads its data set from this XML file. It holds only these three tables,
            // and the schema is written with it.
            DataSet loDs = new DataSet("Contract");
            DataTable loFix = loDs.Tables.Add("FIXITEMS");
            loFix.Columns.Add("DRLabelName1", typeof(double));
            loFix.Columns.Add("DRLabelName1_LINENO");
            loFix.Rows.Add(1, "1");
            DataTable loEnt = loDs.Tables.Add("FPm09_Step10_CompanyEntity");
            loEnt.Columns.Add("Usage");
            loEnt.Rows.Add("1");
            loDs.Tables.Add("lblCompanyInfo").Columns.Add("Company");
            string lcXml = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
            loDs.WriteXml(lcXml, XmlWriteMode.WriteSchema);

            List<ReportStatus> loStatus = Print(lcXml, lcDataFile);

            // There is one status per client, in the order the clients appear in the data file.
            Assert.Equal(new[] { lcA, lcB }, loStatus.Select(s => s.ClientID).ToArray());
            Assert.All(loStatus, s => Assert.Equal("Success", s.Status));
            // The PDFs are read as text and searched for trade values.
            string lcPdfA = File.ReadAllText(loStatus[0].FileLocation), lcPdfB = File.ReadAllText(loStatus[1].FileLocation);
            Assert.Equal("Dec-11_" + lcA + "_Contract.pdf", loStatus[0].FileName);
            Assert.Contains("T1001", lcPdfA);
            Assert.Contains("TATASTEEL", lcPdfA);
            // -15012.50 + 12037.25 = -2975.25 is client A's net total.
            Assert.Contains("-2975.25", lcPdfA);
            Assert.DoesNotContain("RELIANCE", lcPdfA);
            Assert.Contains("RELIANCE", lcPdfB);
            Assert.Contains("-12009.00", lcPdfB);

            // A second run keeps the PDFs already made and says so.
            File.WriteAllText(loStatus[0].FileLocation, "kept");
            List<ReportStatus> loAgain = Print(lcXml, lcDataFile);
            // Every client's status must report that its PDF already existed.
            Assert.All(loAgain, s => Assert.Equal("PDF Already generated", s.ErrorDescription));
            Assert.Equal("kept", File.ReadAllText(loStatus[0].FileLocation));
            foreach (ReportStatus s in loStatus) File.Delete(s.FileLocation);
            File.Delete(lcXml);
            File.Delete(BLL.bllBase.getDownloadPath() + lcDataFile);
        }

        // As PrintContractPdf / GeneratePdfOrg of the duplex service: the statuses come back through PDFGenerates.
        private static List<ReportStatus> Print(string tcXml, string tcDataFile)
        {
            List<ReportStatus> loStatus = new List<ReportStatus>();
            // The date and data file go to the constructor and are set again as report parameters
            // below.
            CommonContract loRpt = new CommonContract("11/12/2026", tcDataFile, "");
            loRpt.Parameters["MainDataParameter"].Value = "11/12/2026";
            loRpt.Parameters["FileParameter"].Value = tcDataFile;
            loRpt.Parameters["PrintToPdf"].Value = true;
            loRpt.Parameters["PrintToPrinter"].Value = false;
            // PDFGenerates hands over the statuses serialized in ClientDetails; they are
            // deserialized and added to the list.
            loRpt.PDFGenerates += s => loStatus.AddRange((List<ReportStatus>)Serialization.Server.Deserialize(s.ClientDetails));
            // The test expects the statuses to be in the list once AttachDatasource returns,
            // because the list is returned straight after.
            loRpt.AttachDatasource(tcXml, null);
            return loStatus;
        }
    }
}
