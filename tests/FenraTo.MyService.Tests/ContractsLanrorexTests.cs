using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using BLL;
using Model.MainReport;
using Xunit;

namespace FenraTo.MyService.Tests
{
    /// <summary>MyService.GenerateEntirePdf (build/EntirePdf.props) with the Lanrorex contract note (build/ContractsLanrorex.props),
    /// as the web host creates the service; the session user (firm T2MYS) is the one MyServiceTests writes.</summary>
    public class ContractsLanrorexTests
    {
        static ContractsLanrorexTests()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(MyServiceTests).TypeHandle);
        }

        static CpmmonContractEntity Row(string tcSegment, double tnNet)
        {
            return new CpmmonContractEntity { ClientCode = "C1", TradingCode = "C1", ClientName = "Client One", Segment = tcSegment, TranType = "CONTRACT NOTE",
                ChargeName = "BROKERAGE", NetTotsl = tnNet, NPRINTNETVALUE = tnNet, SettleDate = new DateTime(2024, 4, 8), SettlementDate = new DateTime(2024, 4, 8) };
        }

        // The client's rows in two segments: the note's client header builds one summary line per segment for the summary sub-report,
        // which prints their count.
        [Fact]
        public void Lanrorex_note_summarises_the_client_per_segment()
        {
            string lcData = bllBase.getDownloadPath("", false) + Guid.NewGuid() + ".bin";
            File.WriteAllBytes(lcData, Serialization.Server.Serialize(new List<CpmmonContractEntity> { Row("NSE CASH", 100), Row("NSE CASH", 50), Row("BSE CASH", 25) }));

            string lcZip = new SolvoRa.Report.ReportService.MyService().GenerateEntirePdf("", "05/04/2024", new List<string> { lcData }, false, "NO",
                (int)Model.Contracts.MCS.Lanrorex, new[] { "", "", "", "", "", "", "", "", "", "" }, "", 0, "NSE", 0, 0);

            // The zip holds the note's PDF under its own name; the PDF stays in the download folder.
            string lcEntry = Regex.Match(Encoding.ASCII.GetString(File.ReadAllBytes(bllBase.getDownloadPath("", false) + lcZip + ".zip")), @"[0-9a-f-]{36}\.pdf").Value;
            string lcText = ContractsCORPNTests.ReadPdf(bllBase.getDownloadPath("", false) + lcEntry);
            Assert.Contains("(2)", lcText);        // NSE and BSE (the three rows' net 175 prints beside it)
            Assert.Contains("(175)", lcText);
        }

        // A contract-note row without a charge name (the stored column may be null) is booked under Other; the client's
        // summary still prints.
        [Fact]
        public void Lanrorex_note_summarises_a_row_without_charge_name()
        {
            CpmmonContractEntity loRow = Row("NSE CASH", 100);
            loRow.ChargeName = null;
            string lcData = bllBase.getDownloadPath("", false) + Guid.NewGuid() + ".bin";
            File.WriteAllBytes(lcData, Serialization.Server.Serialize(new List<CpmmonContractEntity> { loRow, Row("BSE CASH", 25) }));

            string lcZip = new SolvoRa.Report.ReportService.MyService().GenerateEntirePdf("", "05/04/2024", new List<string> { lcData }, false, "NO",
                (int)Model.Contracts.MCS.Lanrorex, new[] { "", "", "", "", "", "", "", "", "", "" }, "", 0, "NSE", 0, 0);

            string lcEntry = Regex.Match(Encoding.ASCII.GetString(File.ReadAllBytes(bllBase.getDownloadPath("", false) + lcZip + ".zip")), @"[0-9a-f-]{36}\.pdf").Value;
            Assert.Contains("(2)", ContractsCORPNTests.ReadPdf(bllBase.getDownloadPath("", false) + lcEntry));
        }
    }
}
