using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Xunit;

namespace FenraTo.MyService.Tests
{
    /// <summary>MyService.VouchersBrokerageDos.svc.cs / MyService.ClientBillBankReco.svc.cs (build/MyServiceVouchersBankReco.props) as the web host creates the service, over rows in the database;
    /// the session user (firm T2MYS) is the one MyServiceTests writes.</summary>
    public class MyServiceVouchersBankRecoTests
    {
        const string cFirm = "T2MYS";

        static SolvoRa.Report.ReportService.MyService Service() { return new SolvoRa.Report.ReportService.MyService(); }

        static void Trades()
        {
            MyServiceTests.Exec("delete from sauda where firmnumber = @F");
            MyServiceTests.Exec("insert into sauda (firmnumber, oowncode, dtoftran, exchcode, compcode, buysell, quantity, final_rat1, nbrokerage, nstt, parentbroker) values " +
                 "(@F, 'C1', date '2024-04-02', 'NSE', 'INFY', 'B', 10, 100, 5, 1, 'SB1'), (@F, 'C1', date '2024-04-03', 'BSE', 'TCS', 'S', 2, 50, 2, 0.5, 'SB1'), " +
                 "(@F, 'C2', date '2024-04-03', 'NSE', 'INFY', 'S', 1, 100, 1, 0.1, 'SB2'), (@F, 'C9', date '2024-05-03', 'NSE', 'INFY', 'B', 1, 100, 1, 0.1, 'SB2')");
        }

        // Brokerage print-outs (MyService.VouchersBrokerageDos.svc.cs): per client (per scrip for the consolidated one) turnover and brokerage of the clients in the range.
        [Fact]
        public void Brokerage_printouts_sum_each_clients_or_scrips_trades_in_the_range()
        {
            Trades();
            string lcType;
            Model.clsZipFile loZip = Service().GetDosNormalBrokerage("", "NormBrok.txt", 1, 1, "C1", "C2", "", out lcType);
            Assert.Equal("2", loZip.Records);                              // C9 is outside the range
            Assert.Contains("C1|1100|7", File.ReadAllText(loZip.Path));    // 10 x 100 + 2 x 50; 5 + 2
            loZip = Service().GetDosConsolidatedScripBrokerage("", "ConsBrok.txt", 1, 1, "C1", "C2", "", out lcType);
            Assert.Contains("INFY|1100|6", File.ReadAllText(loZip.Path));  // C1's and C2's INFY trades
        }

        // Master lists (MyService.VouchersBrokerageDos.svc.cs / MyService.ClientBillBankReco.svc.cs): the firm's dealers, and the slip books of one book type unless all types are asked.
        [Fact]
        public void Master_lists_write_the_firms_rows()
        {
            MyServiceTests.Exec("delete from dealermaster where firmnumber = @F");
            MyServiceTests.Exec("delete from tblslipbook where cfirmnumber = @F");
            MyServiceTests.Exec("insert into dealermaster (firmnumber, dealercode, dealername) values (@F, 'D1', 'Dealer One'), ('OTHER', 'D2', 'Other Firm')");
            MyServiceTests.Exec("insert into tblslipbook (cfirmnumber, cbooktype, nbooknumber) values (@F, 'DIS', 1), (@F, 'PLG', 2)");
            string lcType;
            Model.clsZipFile loZip = Service().GetDosDealerMaster("", "Dealer.txt", 1, 1, "", out lcType);
            Assert.Equal("1", loZip.Records);
            Assert.Contains("D1|Dealer One", File.ReadAllText(loZip.Path));
            Assert.Equal("1", Service().GetDosSlipMaster("", "PLG", "Slip.txt", 1, 1, 1, 0, "", out lcType).Records);
            Assert.Equal("2", Service().GetDosSlipMaster("", "PLG", "Slip.txt", 1, 1, 1, 1, "", out lcType).Records);
        }

        // Vouchers (MyService.VouchersBrokerageDos.svc.cs): the ledger entries of the period in the voucher range, as XML and as a DOS file.
        [Fact]
        public void Voucher_details_keep_the_period_and_voucher_range()
        {
            MyServiceTests.Exec("delete from ledger where firmnumber = @F");
            MyServiceTests.Exec("insert into ledger (firmnumber, oowncode, dtoftran, damount, camount, voucher, cnarration) values (@F, 'C1', timestamp '2024-04-01 10:00', 500, 0, 'JV1', 'first'), " +
                 "(@F, 'C1', date '2024-04-10', 0, 120, 'JV2', 'second'), (@F, 'C1', date '2024-05-10', 0, 50, 'JV1', 'later')");
            string lcXml, lcType;
            Model.clsZipFile loZip = Service().getVoucherdetails(1, "", "", new DateTime(2024, 4, 1), new DateTime(2024, 4, 30), 0, "JV1", "JV1", "", "", "", "", "", "2024-25", out lcXml);
            DataTable loTable = BLL.Compressor.DecompExecute<DataTable>(loZip.ZipStream);
            Assert.Single(loTable.Rows);
            Assert.Equal("first", loTable.Rows[0]["cnarration"]);
            Assert.True(File.Exists(BLL.bllBase.getDownloadPath("") + lcXml));
            loZip = Service().getDosJournalVoucher(1, "", "", new DateTime(2024, 4, 1), new DateTime(2024, 4, 30), "Jv.txt", 1, 1, out lcType, "");
            Assert.Equal("2", loZip.Records);
        }

        // STT annexure and exchange obligation (MyService.VouchersBrokerageDos.svc.cs): STT per client of the period; buy / sell value per exchange and day.
        [Fact]
        public void Stt_annexure_and_exchange_obligation_sum_the_periods_trades()
        {
            Trades();
            string lcType, lcMember;
            Model.clsZipFile loZip = Service().GetDosIXVATOAnnexurePrintOut(1, 1, 1, "", "", "", 1, "", 1, "", 0, 0, new DateTime(2024, 4, 1), new DateTime(2024, 4, 30), "", "", "", "",
                "Stt.txt", 1, 1, "", "", out lcType, out lcMember, 0, DateTime.MinValue, DateTime.MinValue);
            Assert.Equal("2", loZip.Records);                        // C9 traded in May
            Assert.Contains("C1|1100|1.5", File.ReadAllText(loZip.Path));
            loZip = Service().GetDosExchangeObligation(new List<string> { "NSE" }, null, null, new DateTime(2024, 4, 1), new DateTime(2024, 4, 30), "Obl.txt", 1, 1, 0, 0, null, out lcType);
            string[] laLines = File.ReadAllLines(loZip.Path);
            Assert.Equal(3, laLines.Length);                         // header, NSE 02/04, NSE 03/04; the BSE trade is left out
            Assert.StartsWith("NSE|03", laLines[2]);
            Assert.EndsWith("|0|100", laLines[2]);
        }

        // Bank reconciliation and cash/bank statement (MyService.ClientBillBankReco.svc.cs): cleared or uncleared entries up to the date; running balance from the opening.
        [Fact]
        public void Bank_reco_and_statement_follow_clearing_and_running_balance()
        {
            MyServiceTests.Exec("delete from ledger where firmnumber = @F");
            MyServiceTests.Exec("insert into ledger (firmnumber, oowncode, dtoftran, damount, camount, voucher, dclearingdate) values (@F, 'BANK1', date '2024-04-01', 500, 0, 'R1', date '2024-04-02'), " +
                 "(@F, 'BANK1', date '2024-04-05', 0, 200, 'P1', null), (@F, 'C1', date '2024-04-05', 0, 200, 'P1', null)");
            string lcType;
            Assert.Equal("1", Service().getDosBankreco("BANK1", "", new DateTime(2024, 4, 30), 1, "Reco.txt", 1, 1, "", false, false, "", out lcType).Records);
            Assert.Contains("P1|", File.ReadAllText(Service().getDosBankreco("BANK1", "", new DateTime(2024, 4, 30), 0, "Reco.txt", 1, 1, "", false, false, "", out lcType).Path));
            Model.clsZipFile loZip = Service().getDosCBankStatement("BANK1", new DateTime(2024, 4, 1), new DateTime(2024, 4, 30), 1000, "", "", 1, 1, "", "Stmt.txt", "", out lcType);
            Assert.EndsWith("|1300", File.ReadAllLines(loZip.Path)[2]);  // 1000 + 500 - 200
        }

        // Client bills (MyService.ClientBillBankReco.svc.cs): the year's bills of the client as a DOS file.
        [Fact]
        public void GetClientBillDosReport_writes_the_clients_bills_of_the_period()
        {
            MyServiceTests.Exec("delete from ldclientbill where firmnumber = @F");
            MyServiceTests.Exec("insert into ldclientbill (firmnumber, oowncode, cclientname, cbillnumber, dbilldate, cexch, namount) values (@F, 'C1', 'Client One', 'B1', date '2024-04-02', 'NSE', 150), " +
                 "(@F, 'C2', 'Client Two', 'B2', date '2024-04-02', 'NSE', 99), (@F, 'C1', 'Client One', 'B3', date '2025-04-02', 'NSE', 7)");
            List<Model.GetSebiRegJurisdiction> loRegs;
            Model.clsZipFile loZip = Service().GetClientBillDosReport(1, "", 1, "", 0, 0, 0, 1, 0, "C1", "", "", "", false, "", "", "", "", 0, new DateTime(2024, 4, 1), new DateTime(2025, 3, 31),
                out loRegs, "Bill.txt", 1, "", "", false, false, 0, 0);
            Assert.Equal("1", loZip.Records);
            Assert.StartsWith("C1|Client One|B1|02", File.ReadAllLines(loZip.Path)[1]);
            Assert.EndsWith("|NSE|150", File.ReadAllLines(loZip.Path)[1]);
        }
    }
}
