using System;
using Model;
using Xunit;

namespace FenraTo.MyService.Tests
{
    /// <summary>The delivery reports of MyService.DeliveryTransfers.svc, whose rows the service writes to a data file that the report reads back,
    /// as the web host creates the service; rows of firm T2DLV; the session user is the one MyServiceTests writes.</summary>
    public class DeliveryFilesTests
    {
        const string cFirm = "T2DLV";

        static void Exec(string tcSql)
        {
            MyServiceTests.Exec(tcSql.Replace("@F", "'" + cFirm + "'"));
        }

        static void WriteTwoClients()
        {
            Exec("delete from sauda where firmnumber = @F");
            Exec("delete from ldfibs where firmnumber = @F");
            Exec("insert into ldfibs (firmnumber, oowncode, fibsacct, brcode, nfinancialyear, ctermcode) values (@F, 'C1', 'Client One', 'B01', 2024, 'T1'), (@F, 'C2', 'Client Two', 'B02', 2024, 'T2')");
            Exec("insert into sauda (firmnumber, oowncode, dtoftran, exchcode, compcode, buysell, quantity, final_rat1) values " +
                 "(@F, 'C1', date '2024-04-02', 'NSE', 'INFY', 'B', 10, 100), (@F, 'C1', date '2024-04-02', 'NSE', 'INFY', 'S', 4, 110), (@F, 'C2', date '2024-04-02', 'NSE', 'TCS', 'B', 7, 300)");
        }

        // Ultimate status of delivery (ExportUltimateRpt, the duplex service's _UltimateStatus): the rows of the POA date reach the
        // report through ReportFiles/<FileName>.xml; the common status form prints a group per client.
        [Fact]
        public void ExportUltimateRpt_prints_a_group_per_client_of_the_poa_date()
        {
            WriteTwoClients();
            UltimateStatusDeliveryCriteria loCriteria = new UltimateStatusDeliveryCriteria { FormType = FormTypeName.UltimateStatusCommon, FirmNumber = cFirm, POADate = new DateTime(2024, 4, 2), EntireAccounts = 1, OpCriteria = 1, OOWNCODE = "C1" };

            string lcText = ContractsCORPNTests.ReadPdf(new SolvoRa.Report.ReportService.MyService().ExportUltimateRpt(loCriteria));

            Assert.True(lcText.IndexOf("(C1)") > 0 && lcText.IndexOf("(C2)") > lcText.IndexOf("(C1)"));
        }

        // Global delivery of shares (GetGlobalDelSharesRpt, getGlobalReport's withholding options): the client's net delivery reaches
        // the report through xmls/<lcFileName>.xml; the other client's rows stay out.
        [Fact]
        public void GetGlobalDelSharesRpt_prints_the_clients_net_delivery()
        {
            WriteTwoClients();
            UltimateStatusDeliveryCriteria loCriteria = new UltimateStatusDeliveryCriteria { FormType = FormTypeName.Client, ClientFilter = "C1#*B01#@", FirmNumber = cFirm, OOWNCODE = "C1" };

            string lcText = ContractsCORPNTests.ReadPdf(new SolvoRa.Report.ReportService.MyService().GetGlobalDelSharesRpt(loCriteria, ""));

            Assert.Contains("(Client One)", lcText);
            Assert.Contains("(INFY)", lcText);
            Assert.Contains("(6)", lcText);           // 10 bought - 4 sold
            Assert.Contains("(617.14)", lcText);      // 6 x the average rate 1,440 / 14
            Assert.DoesNotContain("Client Two", lcText);
        }
    }
}
