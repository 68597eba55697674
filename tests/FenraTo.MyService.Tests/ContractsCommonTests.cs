using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using BLL;
using Model.MainReport;
using Xunit;

namespace FenraTo.MyService.Tests
{
    /// <summary>MyService.GenerateEntirePdf's general branch (a format of no name, firm T2MYS of MyServiceTests' session user): the
    /// CommonContract note, as the web host creates the service.</summary>
    public class ContractsCommonTests
    {
        static ContractsCommonTests()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(MyServiceTests).TypeHandle);
        }

        static CpmmonContractEntity Row(string tcClient, string tcName, double tnNet)
        {
            return new CpmmonContractEntity { ClientCode = tcClient, TradingCode = tcClient, ClientName = tcName, ClientAddress = "Mumbai", ContractNumber = "CN" + tcClient,
                ScripName = "ACME", BuySellFlag = "B", Quantity = 10, NetTotsl = tnNet, SettlementDate = new DateTime(2024, 4, 8) };
        }

        // Two clients' rows in the data file: the note prints a block per client with its trades, and the zip holds the PDF and the
        // client list sent with the mail.
        [Fact]
        public void General_branch_prints_each_clients_contract_note()
        {
            string lcData = bllBase.getDownloadPath("", false) + Guid.NewGuid() + ".bin";
            File.WriteAllBytes(lcData, Serialization.Server.Serialize(new List<CpmmonContractEntity> { Row("GC1", "Client One", 125), Row("GC2", "Client Two", 340) }));

            string lcZip = new SolvoRa.Report.ReportService.MyService().GenerateEntirePdf("", "05/04/2024", new List<string> { lcData }, false, "NO", 0,
                new[] { "", "", "", "", "", "", "", "", "", "" }, "", 0, "NSE", 0, 0);

            string lcText = ContractsCORPNTests.ReadPdf(AppDomain.CurrentDomain.BaseDirectory + lcZip + ".pdf");
            Assert.Contains("(CNGC1)", lcText);
            Assert.Contains("(125)", lcText);
            Assert.Contains("(CNGC2)", lcText);
            Assert.Contains("(340)", lcText);
            Assert.Contains("(465.00)", lcText);                  // the note's total
            string lcEntries = Encoding.ASCII.GetString(File.ReadAllBytes(bllBase.getDownloadPath("", false) + lcZip + ".zip"));
            Assert.Contains(Path.GetFileName(lcZip) + ".pdf", lcEntries);
        }

        // One data file a partner: each partner's note is exported to its own PDF in the zip, not the first one twice.
        [Fact]
        public void General_branch_zips_a_pdf_per_data_file()
        {
            List<string> laData = new List<string>();
            foreach (CpmmonContractEntity loRow in new[] { Row("GD1", "Client One", 125), Row("GD2", "Client Two", 340) })
            {
                laData.Add(bllBase.getDownloadPath("", false) + Guid.NewGuid() + ".bin");
                File.WriteAllBytes(laData[laData.Count - 1], Serialization.Server.Serialize(new List<CpmmonContractEntity> { loRow }));
            }

            string lcZip = new SolvoRa.Report.ReportService.MyService().GenerateEntirePdf("", "05/04/2024", laData, false, "NO", 0,
                new[] { "", "", "", "", "", "", "", "", "", "" }, "", 0, "NSE", 0, 0);

            using (var loZip = new System.IO.Compression.ZipArchive(File.OpenRead(bllBase.getDownloadPath("", false) + lcZip + ".zip")))
            {
                string lcPdfs = string.Concat(loZip.Entries.Where(e => e.Name.EndsWith(".pdf")).Select(e => new StreamReader(e.Open(), Encoding.GetEncoding(28591)).ReadToEnd()));
                Assert.Contains("(CNGD1)", lcPdfs);
                Assert.Contains("(CNGD2)", lcPdfs);
            }
        }
    }
}
