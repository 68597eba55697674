using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using Model.MainReport;
using SolvoRa.Report.Report.MainReport;
using Xunit;

namespace FenraTo.SolvoRaContracts.Tests
{
    // Contract-note variants as MyService.GenerateEntirePdf runs them: the client rows go in as a serialized
    // data file, AttachDatasource, GenerateSinglePDF, the PDF read back.
    public class ContractTests
    {
        private static string Save(object toData)
        {
            string lcFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".bin");
            File.WriteAllBytes(lcFile, Serialization.Server.Serialize(toData));
            return lcFile;
        }

        // Britevan note: one group per order; under each order the open positions whose contract number,
        // stripped of its prefix ("CF-777" -> "777"), carry that order's slip number.
        [Fact]
        public void Britevan_prints_open_positions_under_their_order()
        {
            List<CpmmonContractEntity> loRows = new List<CpmmonContractEntity>
            {
                new CpmmonContractEntity { ORDERNO = "123", CONTRACTNO = "NC-123", Exchange = "NSE", BookType = "NORMAL", TranType = "BUY", ChargeType = "BROK", NetTotsl = 10 },
                new CpmmonContractEntity { ORDERNO = "456", CONTRACTNO = "NC-456", Exchange = "BSE", BookType = "NORMAL", TranType = "SELL", ChargeType = "", NetTotsl = 20 },
            };
            List<CpOpenPosition> loOpen = new List<CpOpenPosition>
            {
                new CpOpenPosition { CONTRACTNO = "CF-777", SLIP_NO = "123" },
                new CpOpenPosition { CONTRACTNO = "CF-888", SLIP_NO = "999" },
            };
            string[] laParam = { "", "", Save(loOpen) };
            CommonContractBritevan loRpt = new CommonContractBritevan("31/03/2025", laParam, "T1", "", false, null);
            loRpt.AttachDatasource("", null);
            string lcPdf;
            string lcZip = loRpt.GenerateSinglePDF(new List<string> { Save(loRows) }, out lcPdf);
            string lcText = File.ReadAllText(lcPdf);

            Assert.NotEqual("", lcZip);
            Assert.Contains("(777)", lcText);
            Assert.DoesNotContain("CF-777", lcText);
            Assert.DoesNotContain("(888)", lcText);
        }

        // GALVINIA note of a data file holding corrected and original rows: each pass's PDF goes into the zip
        // with the list of the clients it holds, the corrected clients after the first, the original after the second.
        [Fact]
        public void Galvinia_lists_the_original_rows_clients_after_their_pass()
        {
            List<CpmmonContractEntity> loRows = new List<CpmmonContractEntity>
            {
                new CpmmonContractEntity { TradingCode = "CORR01", ClientName = "Corrected", IsCorrected = "Y", SettlementDate = new DateTime(2025, 3, 31) },
                new CpmmonContractEntity { TradingCode = "ORIG01", ClientName = "Original", IsCorrected = "N", SettlementDate = new DateTime(2025, 3, 31) },
            };
            CommonContract_GALVINIA loRpt = new CommonContract_GALVINIA("31/03/2025", "");
            string lcZip = loRpt.GenerateSinglePDF(new List<string> { Save(loRows) }) + ".zip";

            List<string> loLists = new List<string>();
            using (ZipArchive loArchive = ZipFile.OpenRead(lcZip))
                foreach (ZipArchiveEntry loEntry in loArchive.Entries)
                    if (loEntry.Name.EndsWith(".txt"))
                        using (StreamReader loReader = new StreamReader(loEntry.Open())) loLists.Add(loReader.ReadToEnd());

            Assert.Equal(2, loLists.Count);
            Assert.Contains("CORR01", loLists[0]);
            Assert.Contains("ORIG01", loLists[1]);
            Assert.DoesNotContain("CORR01", loLists[1]);
            File.Delete(lcZip);
        }

        // GALVINIA note of a firm that mails each data file's note: the note is written in the report folder and the run ends
        // with its zip, not an error.
        [Fact]
        public void Galvinia_mailing_firm_writes_its_note_and_returns_the_zip()
        {
            List<CpmmonContractEntity> loRows = new List<CpmmonContractEntity> { new CpmmonContractEntity { TradingCode = "C01", SettlementDate = new DateTime(2025, 3, 31) } };
            CommonContract_GALVINIA loRpt = new CommonContract_GALVINIA("31/03/2025", "", "FISRe");

            string lcZip = loRpt.GenerateSinglePDF(new List<string> { Save(loRows) });

            Assert.NotEqual("", lcZip);
            File.Delete(lcZip + ".zip");
        }

        // GALVINIA note of two data files: each file's note is its own PDF in the zip.
        [Fact]
        public void Galvinia_puts_each_data_files_note_in_the_zip()
        {
            List<string> loFiles = new List<string>();
            foreach (string lcClient in new[] { "C01", "C02" })
                loFiles.Add(Save(new List<CpmmonContractEntity> { new CpmmonContractEntity { TradingCode = lcClient, SettlementDate = new DateTime(2025, 3, 31) } }));
            CommonContract_GALVINIA loRpt = new CommonContract_GALVINIA("31/03/2025", "", "GALVINIA");
            string lcZip = loRpt.GenerateSinglePDF(loFiles) + ".zip";

            using (ZipArchive loArchive = ZipFile.OpenRead(lcZip))
                Assert.Equal(2, loArchive.Entries.Where(e => !e.Name.EndsWith(".txt")).Select(e => e.Name).Distinct().Count());
            File.Delete(lcZip);
        }

        // The attach step of a note whose data file is missing: the failure is written to an error log in the
        // download folder, not dropped.
        private static int Logs(string tcPattern)
        {
            return Directory.GetFiles(BLL.bllBase.getDownloadPath("", false), tcPattern).Length;
        }

        [Fact]
        public void Galvinia_corpn_attach_logs_its_failure()
        {
            int lnLogs = Logs("*errolog.txt");
            new CommonContractCORPN_GALVINIA().AttachDatasource("");
            Assert.Equal(lnLogs + 1, Logs("*errolog.txt"));
        }

        [Fact]
        public void Master_attach_logs_its_failure()
        {
            int lnLogs = Logs("*_????????.txt");
            new CommonContractMasterNew("31/03/2025", "").AttachDatasource("");
            Assert.Equal(lnLogs + 1, Logs("*_????????.txt"));
        }

        [Fact]
        public void Single_corpn_attach_logs_its_failure()
        {
            int lnLogs = Logs("*log.txt");
            new CommonContractSingleCORPN("31/03/2025", "").AttachDatasource("");
            Assert.Equal(lnLogs + 1, Logs("*log.txt"));
        }

        // Commodity note whose contract gives the buyer way "是": the exchange row's fees go into the
        // service-tax label without the label's format asking for a value that is not given.
        [Fact]
        public void Commodity_attaches_the_exchange_row_for_its_buyer_way()
        {
            DataSet loDs = new DataSet("Contract");
            loDs.Tables.Add("REPORT_SIGNER_DATE").Columns.Add("TOTAL_SETTLEPRICE");
            loDs.Tables["REPORT_SIGNER_DATE"].Rows.Add("1000");
            loDs.Tables.Add("REPORT_CONTRACT_EXRATE").Columns.Add("EXRATE");
            loDs.Tables["REPORT_CONTRACT_EXRATE"].Rows.Add("1");
            loDs.Tables.Add("REPORT_PARTY_EXCHANGE").Columns.Add("CONTRACT_NO");
            loDs.Tables.Add("VIEW_CONTRACT").Columns.Add("BUYER_WAY");
            loDs.Tables["VIEW_CONTRACT"].Rows.Add("是");
            DataTable loExchange = loDs.Tables.Add("CPNS_SEC_REPORT_CONSTRUCTION");
            foreach (string lcCol in new[] { "TON_SIZE", "TOTAL_FEE", "UNACCRUED_FEE", "GOODS_PARAMS_REDEEM_FIX", "GOODS_PARAMS", "GOODS_PARAMS_RESULT", "ADDITIONAL_CHARGES", "WAREHOUSE_STANDARD" }) loExchange.Columns.Add(lcCol);
            loExchange.Rows.Add("100", "5", "2", "", "Grade A", "", "", "");
            string lcXml = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
            loDs.WriteXml(lcXml, XmlWriteMode.WriteSchema);

            CommonContractCommodity loRpt = new CommonContractCommodity();
            Exception loError = Record.Exception(() => loRpt.AttachDatasource(lcXml, new List<CpmmonContractEntity> { new CpmmonContractEntity { TradingCode = "C01", SettlementDate = new DateTime(2025, 3, 31) } }));

            Assert.Null(loError);
            File.Delete(lcXml);
        }
    }
}
