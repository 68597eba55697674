using System;
using System.Collections.Generic;
using System.IO;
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
    }
}
