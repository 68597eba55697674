using System;
using System.Collections.Generic;
using System.IO;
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
    }
}
