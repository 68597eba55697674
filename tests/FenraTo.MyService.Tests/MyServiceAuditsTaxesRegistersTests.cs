using System;
using System.Data;
using System.IO;
using System.Linq;
using Oracle.ManagedDataAccess.Client;
using Xunit;

namespace FenraTo.MyService.Tests
{
    /// <summary>MyService.AuditsTaxesRegisters's jobs as the web host creates the service, over rows in the database; the session user (firm T2MYS) is
    /// the one MyServiceTests writes.</summary>
    public class MyServiceAuditsTaxesRegistersTests
    {
        const string cFirm = "T2MYS";
        static readonly DateTime ldFrom = new DateTime(2024, 4, 1), ldTo = new DateTime(2024, 4, 30);

        static SolvoRa.Report.ReportService.MyService Service() { return new SolvoRa.Report.ReportService.MyService(); }

        // Trades of C1 (state MH) on NSE and BSE, of C2 (state KA) on NSE; a May trade is after the period.
        static void Trades()
        {
            MyServiceTests.Exec("delete from sauda where firmnumber = @F");
            MyServiceTests.Exec("delete from ldfibs where firmnumber = @F");
            MyServiceTests.Exec("insert into ldfibs (firmnumber, oowncode, fibsacct, cstate, cpanno, csubbrokercode) values (@F, 'C1', 'Asha', 'MH', 'AAAPA1111A', null), (@F, 'C2', 'Ravi', 'KA', null, 'SB1')");
            MyServiceTests.Exec("insert into sauda (firmnumber, oowncode, dtoftran, exchcode, compcode, buysell, quantity, final_rat1, nbrokerage, nservicetax, nstampduty) values " +
                 "(@F, 'C1', date '2024-04-02', 'NSE', 'INFY', 'B', 10, 100, 5, 0.9, 1.5), (@F, 'C1', date '2024-04-03', 'BSE', 'INFY', 'S', 4, 110, 2, 0.36, 0.44)," +
                 " (@F, 'C2', date '2024-04-03', 'NSE', 'TCS', 'B', 2, 700, 3, 0.54, 2), (@F, 'C1', date '2024-05-03', 'NSE', 'INFY', 'S', 6, 1, 1, 1, 1)");
        }

        // Direct client master: only the clients without a sub-broker, by code range.
        [Fact]
        public void DirectClientMaster_prints_the_clients_without_sub_broker()
        {
            Trades();
            string lcType;

            Model.clsZipFile loDos = Service().GetDosDirectClientMaster("Direct.txt", "", "", "C1", "C9", "", 1, 1, 0, 1, 0, 0, 0, "Firm", out lcType);

            Assert.Equal("1", loDos.Records);
            Assert.Contains("C1|Asha|AAAPA1111A", File.ReadAllText(loDos.Path));
        }

        // Stamp charges: saved per state and client, printed by the DOS file; the journal posts each client's stamp duty to the ledger
        // and totals it per state.
        [Fact]
        public void StampCharges_are_printed_and_posted_per_client_and_state()
        {
            Trades();
            MyServiceTests.Exec("delete from ledger where firmnumber = @F");
            var loService = Service();
            string lcRep;
            Model.clsZipFile loOut, loState;

            loService.StampCharges(0, "NSE", "", ldFrom, ldTo, "", 0, 0, out lcRep);
            Model.clsZipFile loDos = loService.getCashSegmentFile("Stamp.txt", "", 1, "Co", "", lcRep, ldFrom, ldTo, "", "");
            loService.statestampchargesjv(ldFrom, ldTo, 0, "JV", "", 1, "", "", "Stamp duty", "", "", "", ldTo, out loOut, 0, 0, 0, "", 1, "", 1, "", 1, "", 1, out loState);

            Assert.Contains("KA|C2|1400|2\nMH|C1|1000|1.5\n", File.ReadAllText(loDos.Path));   // NSE only: C1's BSE sale is left out
            DataTable ldtState = BLL.Compressor.DecompExecute<DataTable>(loState.ZipStream);
            Assert.Equal(1.94m, ldtState.Select("CSTATE = 'MH'")[0]["NSTAMPDUTY"]);     // 1.5 + 0.44, all exchanges
            using (var loConn = new OracleConnection("Data Source=LD;User Id=ldbo;Password=ldbo"))
            {
                loConn.Open();
                Assert.Equal(3.94m, Convert.ToDecimal(new OracleCommand("select sum(damount) from ledger where firmnumber = 'T2MYS' and voucher = 'JV'", loConn).ExecuteScalar()));
            }
        }

        // Service tax / GST: the tax per client saved for the DOS file; the GST run writes the client file the export prints.
        [Fact]
        public void TaxPayable_is_printed_and_exported_per_client()
        {
            Trades();
            var loService = Service();
            string lcClient, lcJv, lcB2c, lcCsv;

            Model.clsZipFile loSaved = loService.getExciseTaxPayable(0, ldFrom, ldTo, 1, "", "", "", 1, "", 1, "", 1, "");
            Model.clsZipFile loDos = loService.getExciseFile("Excise.txt", "", 1, "Co", "", loSaved.ZipName, ldFrom, ldTo);
            loService.getGSTTaxPayable(0, ldFrom, ldTo, 0, "NSE", "", "", 1, "", 1, "", 1, "", 0, "", out lcClient, out lcJv, out lcB2c);
            Model.clsZipFile loCsv = loService.getGSTTaxExport(0, lcClient, out lcCsv, lcJv, lcB2c);

            Assert.Contains("C1|7|1.26", File.ReadAllText(loDos.Path));      // 5 + 2 brokerage, 0.9 + 0.36 tax
            Assert.Contains("C1|5|0.9", File.ReadAllText(loCsv.Path));       // NSE only
            Assert.Contains("KA", File.ReadAllText(BLL.bllBase.getDownloadPath("") + lcB2c));
        }

        // Percentage of exchange turnover: each client's share of the exchange's turnover of the period.
        [Fact]
        public void PercOfExch_gives_each_clients_share_of_the_exchange()
        {
            Trades();

            Model.clsZipFile loDos = Service().getDOSPercOfExch("Perc.txt", 1, "", "", ldFrom, ldTo, "");

            string lcText = File.ReadAllText(loDos.Path);
            Assert.Contains("NSE|C1|1000|41.67", lcText);                    // 1000 of 2400
            Assert.Contains("BSE|C1|440|100", lcText);
        }

        // Bill plus finance and lien fund: the saved rows go to the DOS file; the lien fund keeps the credit balances, and with MissingPAN
        // only the clients without a PAN.
        [Fact]
        public void BillPlusFinance_and_LienFund_print_the_saved_rows()
        {
            Trades();
            MyServiceTests.Exec("delete from ledger where firmnumber = @F");
            MyServiceTests.Exec("delete from ldclientbill where firmnumber = @F");
            MyServiceTests.Exec("insert into ldclientbill (firmnumber, oowncode, dbilldate, namount) values (@F, 'C1', date '2024-04-05', 120)");
            MyServiceTests.Exec("insert into ledger (firmnumber, oowncode, dtoftran, damount, camount) values (@F, 'C1', date '2024-04-01', 500, 0), (@F, 'C2', date '2024-04-02', 0, 300), (@F, 'C1', date '2024-04-03', 0, 800)");
            var loService = Service();

            Model.clsZipFile loBill = loService.getBillFinancialFile("Bill.txt", "", 1, "Co", "", 0, loService.billplusfinance(ldFrom, ldTo).ZipName);
            Model.clsZipFile loLien = loService.getDOSLienFund("Lien.txt", 1, "", loService.getLienFundTr(0, ldFrom, ldTo, "C", "", 0, 0).ZipName, 0, ldFrom, ldTo, "C", "", 0, 0);
            Model.clsZipFile loMissing = loService.getLienFundTr(1, ldFrom, ldTo, "C", "", 1, 0);

            Assert.Contains("C1|120|-300", File.ReadAllText(loBill.Path));
            Assert.Contains("C1|Asha|AAAPA1111A|300" + Environment.NewLine + "C2|Ravi||300", File.ReadAllText(loLien.Path));
            Assert.Equal("1", loMissing.Records);
        }

        // Trading registers: notional open quantity at the last closing rate, demat
        // movements, NBFC funded positions.
        [Fact]
        public void Trading_registers_print_the_rows_of_the_period()
        {
            Trades();
            MyServiceTests.Exec("delete from ldclosingrate where firmnumber = @F");
            MyServiceTests.Exec("delete from demat where firmnumber = @F");
            MyServiceTests.Exec("delete from ldmtfposition where firmnumber = @F");
            MyServiceTests.Exec("insert into ldclosingrate (firmnumber, compcode, drate, nrate) values (@F, 'INFY', date '2024-04-29', 120), (@F, 'INFY', date '2024-05-29', 1)");
            MyServiceTests.Exec("insert into demat (firmnumber, clientocode, compcode, isincode, exchcode, recqty, givqty, dtoftran) values (@F, 'C1', 'INFY', 'INE009A01021', 'NSE', 5, 0, date '2024-04-05')");
            MyServiceTests.Exec("insert into ldmtfposition (firmnumber, oowncode, compcode, dtoftran, nquantity, nfundedamount) values (@F, 'C2', 'TCS', date '2024-04-04', 2, 900)");
            string lcType;

            string lcNotional = File.ReadAllText(Service().getDosNotionalRegister(ldTo, "", "", ldFrom, ldTo, 1, 1, "Not.txt", "", out lcType).Path);
            string lcDemat = File.ReadAllText(Service().getDosDematregister("", "", ldTo, ldFrom, ldTo, 1, 1, "Dem.txt", "", "", "", false, out lcType).Path);
            string lcNbfc = File.ReadAllText(Service().getDosNBFCRegister(ldTo, "", "", ldFrom, ldTo, 1, 1, "Nbfc.txt", "", out lcType).Path);

            Assert.Contains("C1|INFY|6|720", lcNotional);                       // 6 open at 120
            Assert.Contains("C1|INFY|INE009A01021|NSE|5|0", lcDemat);
            Assert.Contains("C2|TCS|2|900", lcNbfc);
        }

        // Arbitrage summary (scrips a client traded on two exchanges) and actual profit (on the quantity both bought and sold).
        [Fact]
        public void ArbitrageSmry_and_ActualProfitLoss_write_their_files()
        {
            Trades();
            string lcType;

            Model.clsZipFile loArb = Service().getDosArbitrageSmry(ldFrom, ldTo, ldTo, ldFrom, ldTo, ldTo, 0, 1, 1, "Arb.txt", "", out lcType);
            Model.clsZipFile loPl = Service().getDosActualProfitLoss(0, 1, "", 1, "", 0, 0, ldFrom, ldTo, "", 0, "", 1, 1, "Pl.txt", "", "", ldTo, out lcType);

            Assert.Contains("C1|INFY|10|100|4|110|40\n", File.ReadAllText(loPl.Path));   // 4 x (110 - 100)
            string lcArb = File.ReadAllText(loArb.Path);
            Assert.Contains("C1|INFY|10|1000|4|440|-560", lcArb);
            Assert.DoesNotContain("TCS", lcArb);                              // C2 traded on NSE only
        }

        // Masters and holdings: bank accounts and POA ids as DOS files (the POA list cut to RecordNum), the holding of the date.
        [Fact]
        public void Masters_and_holdings_list_the_firms_rows()
        {
            MyServiceTests.Exec("delete from ldbankaccount where cfirmnumber = @F");
            MyServiceTests.Exec("delete from ldpoamaster where cfirmnumber = @F");
            MyServiceTests.Exec("delete from ldbenholding where cfirmnumber = @F");
            MyServiceTests.Exec("insert into ldbankaccount (cfirmnumber, cbankcode, cbankname, caccountno) values (@F, 'HDFC1', 'HDFC Bank', '0012345')");
            MyServiceTests.Exec("insert into ldpoamaster (cfirmnumber, cpoacode, cbenaccount) values (@F, 'P1', '1201000000000011'), (@F, 'P2', '1201000000000012')");
            MyServiceTests.Exec("insert into ldbenholding (cfirmnumber, cdepository, cbenaccount, oowncode, cisincode, nquantity, dholdingdate) values " +
                 "(@F, 'CDSL', 'B1', 'C1', 'INE009A01021', 8, date '2024-04-30'), (@F, 'NSDL', 'B2', 'C2', 'INE467B01029', 3, date '2024-04-30')");
            var loService = Service();
            int lnCount;
            string[] laRoles;

            Model.clsZipFile loBank = loService.getBankDosFile("Bank.txt", 1, "Co", "", "");
            Model.clsZipFile loPoa = loService.getPOAIdeDosFile("Poa.txt", 1, "Co", "");
            loService.getPOAIdMaster(1, false, "", out lnCount, out laRoles);
            Model.clsZipFile loHolding = loService.getBeneficiaryholding(0, "CDSL", ldTo, "", 1, "", 1, "", 1, "", ldTo, "");

            Assert.Contains("HDFC1|HDFC Bank|0012345", File.ReadAllText(loBank.Path));
            Assert.Contains("P2|1201000000000012", File.ReadAllText(loPoa.Path));
            Assert.Equal(1, lnCount);
            DataTable ldtHolding = BLL.Compressor.DecompExecute<DataTable>(loHolding.ZipStream);
            Assert.Equal("B1", Convert.ToString(Assert.Single(ldtHolding.Rows.Cast<DataRow>())["cbenaccount"]));
        }

        // NBFC letters: the securities the NBFC firm holds go to a data file, which NBFCPledgeeSecuritiesRPT prints under the header.
        [Fact]
        public void NbfcLetters_feed_the_pledgee_securities_pdf()
        {
            MyServiceTests.Exec("delete from ldbenholding where cfirmnumber = 'NBFC1'");
            MyServiceTests.Exec("delete from tblisin where cisincode = 'INE009A01021'");
            MyServiceTests.Exec("insert into tblisin (cisincode, cisinshortname) values ('INE009A01021', 'INFOSYS')");
            MyServiceTests.Exec("insert into ldbenholding (cfirmnumber, cdepository, cbenaccount, oowncode, cisincode, nquantity, dholdingdate) values ('NBFC1', 'CDSL', 'B1', 'C1', 'INE009A01021', 8, date '2024-04-30')");
            var loService = Service();

            Model.clsZipFile loLetters = loService.GetNbfcLetters(ldTo, "NBFC1", 0);
            string lcZip = loService.ExportNBFCPLedgeeRpt(loLetters.ZipName, "Pledgee Co", "AAACP1234Q", ldTo);

            Assert.True(File.Exists(BLL.bllBase.getDownloadPath("", false) + lcZip));
            string lcPdf = ContractsCORPNTests.ReadPdf(BLL.bllBase.getDownloadPath("", false) + ".pdf");
            Assert.Contains("Pledgee Co", lcPdf);
            Assert.Contains("C1  INE009A01021  INFOSYS  8", lcPdf);
        }

        // User and group audit reports: per user the actions of the period; the group audit keeps the "Group" module's rows.
        [Fact]
        public void UserReports_count_the_actions_of_the_period()
        {
            MyServiceTests.Exec("delete from tbloptionhistory where cfirmnumber = @F");
            MyServiceTests.Exec("insert into tbloptionhistory (cfirmnumber, cuserid, cmodule, dentrydate) values (@F, 'U1', 'Group', timestamp '2024-04-02 10:00'), " +
                 "(@F, 'U1', 'Login', timestamp '2024-04-30 18:00'), (@F, 'U2', 'Group', timestamp '2024-05-01 09:00')");
            var loService = Service();
            string lcType;

            DataTable ldtUsers = BLL.Compressor.DecompExecute<DataTable>(loService.WinReportUser("", ldFrom, ldTo, out lcType).ZipStream);

            Assert.Equal(2m, Convert.ToDecimal(Assert.Single(ldtUsers.Rows.Cast<DataRow>())["Actions"]));   // U2's action is after the period
            Assert.Equal("1", loService.GroupAuditWinReport("", ldFrom, ldTo, out lcType).Records);
        }
    }
}
