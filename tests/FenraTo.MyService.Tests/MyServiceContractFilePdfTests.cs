/*
 * Checks the CORPN contract-note path end to end. Seeded contracts go through
 * GenerateContractBritevan into a data file, then CommonContractSingleCORPN prints it to one PDF
 * under ReportFile. The test reads that PDF back as text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Model;
using SolvoRa.Report.Report.MainReport;
using Xunit;

namespace FenraTo.MyService.Tests
{
    /// <summary>MyService.ContractFilePdf.svc (getBritevanContractFilePDF, build/MyServiceContractFilePdf.props) and the contract note it prints,
    /// CommonContractSingleCORPN; the session user (firm T2MYS) is the one MyServiceTests writes.</summary>
    public class MyServiceContractFilePdfTests
    {
        const string cFirm = "T2MYS";

        // The CORPN path of getBritevanContractFilePDF: the client's contracts of the period and group go to a data file,
        // which the contract note prints one line per contract.
        [Fact]
        public void Britevan_contract_note_prints_the_contracts_of_the_period()
        {
            // Clears this firm's contracts so only the three rows below exist.
            MyServiceTests.Exec("delete from contract where firmnumber = @F");
            // Period 1–30 April with group NCLIEQ selected: CN1001 (5 April, NCLIEQ) is kept,
            // CN1002 (20 May) falls after the period, CN1003 is group NCDEQ.
            MyServiceTests.Exec("insert into contract (firmnumber, code, exchange, egroup, contract, contractdate) values " +
                 "(@F, 'C1', 'NSE', 'NCLIEQ', 'CN1001', date '2024-04-05'), (@F, 'C1', 'NSE', 'NCLIEQ', 'CN1002', date '2024-05-20'), (@F, 'C1', 'NSE', 'NCDEQ', 'CN1003', date '2024-04-08')");
            var loUser = new modUser { UserName = "ldbo", Password = "ldbo", DataString = "LD", FirmNumber = cFirm, FinancialYear = "2024-25" };
            var loFiles = new List<string>();
            string lcOldFileName = "", lcOutputFileCpy = "", lcOutputFile = "", lcSinglePDF = "";
            // The ref arguments come back filled: loFiles names the files printed below,
            // lcOldFileName is the data file attached at AttachDatasource, and lcOutputFile goes
            // into the report's arguments.
            string lcPdf = new BLL.BLLContractFileGen(loUser).GenerateContractBritevan(new DateTime(2024, 4, 1), new DateTime(2024, 4, 30),
                new List<getSettlementMaster> { new getSettlementMaster { EXCHCODE = "NSE", GROUPCODE = "NCLIEQ", NSelect = true } },
                new List<ContractFileGenerationSc> { new ContractFileGenerationSc { lcClientCode = "C1", lcClientName = "Client One", NSelect = true } },
                0, 0, 0, 0, 0, 0, "", "", 0, "111111", 1, ref loFiles, ref lcOldFileName, ref lcOutputFileCpy, ref lcOutputFile, ref lcSinglePDF, 0, 1);
            string lcDir = AppDomain.CurrentDomain.BaseDirectory + "ReportFile/";
            // Old PDFs are deleted before printing so the later Single() finds only the one this
            // report writes; any leftover makes it throw.
            foreach (string lcOld in Directory.GetFiles(lcDir, "*.pdf")) File.Delete(lcOld);

            var loReport = new CommonContractSingleCORPN(lcPdf, new[] { "1", "", lcOutputFile, "" }, cFirm, null, null);
            loReport.Parameters["IsCommGroup"].Value = true;
            // Needs at least one file from the generation step, or loFiles[0] throws.
            loReport.Parameters["name"].Value = Path.GetFileName(loFiles[0]);
            loReport.AttachDatasource(lcOldFileName);
            loReport.GenerateSinglePDF(loFiles);

            // Reads the PDF bytes as plain text, so the contract codes must appear in it
            // unencoded.
            string lcText = File.ReadAllText(Directory.GetFiles(lcDir, "*.pdf").Single());
            Assert.Contains("CN1001", lcText);
            Assert.DoesNotContain("CN1002", lcText);   // after the period
            Assert.DoesNotContain("CN1003", lcText);   // another group
        }
    }
}
