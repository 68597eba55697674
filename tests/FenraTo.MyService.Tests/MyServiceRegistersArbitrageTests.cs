using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Xunit;

namespace FenraTo.MyService.Tests
{
    /// <summary>MyService's pieces of build/MyServiceRegistersArbitrage.props as the web host creates the service, over rows in the database;
    /// the session user (firm T2MYS) is the one MyServiceTests writes.</summary>
    public class MyServiceRegistersArbitrageTests
    {
        const string cFirm = "T2MYS";

        // Stock register (MyService.MarginDeclStockRegister): the demat holdings of the period go to a data file, which the DOS file prints and the zip carries.
        [Fact]
        public void StockRegister_data_file_feeds_the_dos_file_and_the_zip()
        {
            MyServiceTests.Exec("delete from demat where firmnumber = @F");
            MyServiceTests.Exec("delete from ldfibs where firmnumber = @F");
            MyServiceTests.Exec("insert into ldfibs (firmnumber, oowncode, fibsacct) values (@F, 'C1', 'Client One')");
            MyServiceTests.Exec("insert into demat (firmnumber, clientocode, compcode, isincode, dpcode, dpid, dtoftran) values " +
                 "(@F, 'C1', 'INFY', 'INE009A01021', 'D1', 'IN300', date '2024-04-05'), (@F, 'C1', 'TCS', 'INE467B01029', 'D1', 'IN300', date '2024-06-05')");
            var loService = new SolvoRa.Report.ReportService.MyService();
            List<string> loFiles;

            Model.clsZipFile loData = loService.StockRegisterData(1, 1, 1, "", "", "", "", "", new DateTime(2024, 4, 1), new DateTime(2024, 4, 30), 0, "", 1, "", out loFiles);
            Model.clsZipFile loDos = loService.DosStockRegister(loFiles[0], "", 1, "Co", "", "");
            string lcZip = loService.CreateZip(new List<string> { loDos.Path });

            Assert.Equal("1", loData.Records);                          // the June holding is after the period
            Assert.Contains("C1|Client One|INE009A01021|INFY", File.ReadAllText(loDos.Path));
            Assert.Contains(Path.GetFileName(loDos.Path), Encoding.ASCII.GetString(File.ReadAllBytes(lcZip)));  // the entry's name
        }

        // Demat confirmation (MyService.DematContractRegisters): the clients with demat movements of the period and those movements, for PoolDematConf.
        [Fact]
        public void getWindowRptdemattrans_finds_the_movements_of_the_period()
        {
            MyServiceTests.Exec("delete from demat where firmnumber = @F");
            MyServiceTests.Exec("delete from ldfibs where firmnumber = @F");
            MyServiceTests.Exec("delete from companymaster where firmnumber = @F");
            MyServiceTests.Exec("insert into companymaster (firmnumber, companyname, pan) values (@F, 'Demat Co', 'AAACD1234F')");
            MyServiceTests.Exec("insert into ldfibs (firmnumber, oowncode, fibsacct) values (@F, 'C1', 'Client One'), (@F, 'C2', 'Client Two')");
            MyServiceTests.Exec("insert into demat (firmnumber, clientocode, compcode, isincode, exchcode, givqty, recqty, dtoftran) values " +
                 "(@F, 'C1', 'INFY', 'INE009A01021', 'NSE', 0, 5, date '2024-04-05'), (@F, 'C2', 'TCS', 'INE467B01029', 'NSE', 3, 0, date '2024-06-05')");
            List<string> loOutput;

            string lcPdf = new SolvoRa.Report.ReportService.MyService().getWindowRptdemattrans("", new DateTime(2024, 4, 1), new DateTime(2024, 4, 30), 0, 1, "", 0, 0, 1, "",
                "", "", "", "", "", 0, 0, 0, 1, 0, false, out loOutput);

            Assert.Equal("", lcPdf);                                   // no PDF asked for
            Assert.Equal("Demat Co", loOutput[0]);
        }

        // DOS files of MyService.DematContractRegisters: margin of the period, client turnover plus brokerage, dishonoured cheques of a client.
        [Fact]
        public void Dos_files_print_the_rows_of_the_period()
        {
            MyServiceTests.Exec("delete from ldclientmargin where firmnumber = @F");
            MyServiceTests.Exec("delete from sauda where firmnumber = @F");
            MyServiceTests.Exec("delete from ldchequedishonour where firmnumber = @F");
            MyServiceTests.Exec("insert into ldclientmargin (firmnumber, oowncode, dtoftran, nmarginrequired, nmarginavailable) values (@F, 'C1', date '2024-04-02', 1000, 400)");
            MyServiceTests.Exec("insert into sauda (firmnumber, oowncode, dtoftran, compcode, buysell, quantity, final_rat1, nbrokerage) values " +
                 "(@F, 'C1', date '2024-04-02', 'INFY', 'B', 10, 100, 5), (@F, 'C1', date '2024-04-03', 'INFY', 'S', 4, 110, 2), (@F, 'C1', date '2024-05-03', 'INFY', 'S', 1, 1, 1)");
            MyServiceTests.Exec("insert into ldchequedishonour (firmnumber, oowncode, cchequeno, ddishonourdate, namount) values (@F, 'C1', '000123', date '2024-04-04', 750), (@F, 'C2', '000124', date '2024-04-04', 20)");
            var loService = new SolvoRa.Report.ReportService.MyService();
            string lcType;

            Model.clsZipFile loMargin = loService.getDosMargin(new DateTime(2024, 4, 1), new DateTime(2024, 4, 30), 1, 1, "Margin.txt", "", out lcType);
            List<Model.clsZipFile> loTurn = loService.getDosClientTurnplusbrok(new Model.ModTurnoverSC { tdStartdate = new DateTime(2024, 4, 1), tdEnddate = new DateTime(2024, 4, 30) },
                "Turn.txt", 1, 1, "", out lcType);
            Model.clsZipFile loCheque = loService.getChequeDishonourDosFile(new DateTime(2024, 4, 1), new DateTime(2024, 4, 30), "", 1, "", "Cheque.txt", "", "", "", "C1");

            Assert.Contains("|C1|1000|400", File.ReadAllText(loMargin.Path));
            Assert.Contains("C1|1440|7", File.ReadAllText(loTurn[0].Path));   // 10 x 100 + 4 x 110, brokerage 5 + 2; the May trade is after the period
            Assert.Equal("1", loCheque.Records);                                  // C2's cheque is left out
        }

        // Delivery of shares to demat (MyService.DematContractRegisters): the trades of the date per client, scrip and side are saved for the report.
        [Fact]
        public void GetDelSharesDematName_saves_the_days_deliveries()
        {
            MyServiceTests.Exec("delete from sauda where firmnumber = @F");
            MyServiceTests.Exec("delete from ldfibs where firmnumber = @F");
            MyServiceTests.Exec("insert into ldfibs (firmnumber, oowncode, fibsacct) values (@F, 'C1', 'Client One')");
            MyServiceTests.Exec("insert into sauda (firmnumber, oowncode, dtoftran, exchcode, compcode, buysell, quantity, final_rat1) values " +
                 "(@F, 'C1', date '2024-04-02', 'NSE', 'INFY', 'B', 10, 100), (@F, 'C1', date '2024-04-02', 'NSE', 'INFY', 'B', 5, 100)");
            var loCriteria = new Model.DelSharesDematCriteria { TransactionDate = new DateTime(2024, 4, 2), OOWNCODE = "C1", FormType = Model.FormTypeName.Debitnote };

            string lcName = new SolvoRa.Report.ReportService.MyService().GetDelSharesDematName(loCriteria);

            var loSaved = new System.Data.DataTable();
            loSaved.ReadXml(BLL.bllBase.getDownloadPath("", false) + "/" + lcName + "_XMDATA");
            Assert.Equal("15", Convert.ToString(loSaved.Rows[0]["DelQty"]));   // 10 + 5 bought
        }

        // NBFC control DOS file (MyService.RunningBalanceArbitrage): each client's ledger balance to the finance date beside the stock held to the POA date.
        [Fact]
        public void DosNbfcctrl_prints_each_clients_balance_and_stock()
        {
            MyServiceTests.Exec("delete from ledger where firmnumber = @F");
            MyServiceTests.Exec("delete from ldbenstock where firmnumber = @F");
            MyServiceTests.Exec("insert into ledger (firmnumber, oowncode, dtoftran, damount, camount) values (@F, 'C1', date '2024-04-01', 500, 0), (@F, 'C1', date '2024-04-10', 0, 120), (@F, 'C1', date '2024-05-10', 0, 50)");
            MyServiceTests.Exec("insert into ldbenstock (firmnumber, oowncode, compcode, quantity, dtoftran) values (@F, 'C1', 'INFY', 7, date '2024-04-05')");
            string lcType;

            Model.clsZipFile loDos = new SolvoRa.Report.ReportService.MyService().DosNbfcctrl(0, 0, "", "", new DateTime(2024, 4, 30), new DateTime(2024, 4, 30), new DateTime(2024, 4, 30),
                1, 1, "Nbfc.txt", 0, out lcType, 0);

            Assert.Contains("C1|380|7", File.ReadAllText(loDos.Path));   // 500 - 120; the May receipt is after the finance date
        }

        // Global arbitrage (MyService.RunningBalanceArbitrage): per client, scrip and exchange the quantities bought and sold on the update date, saved; the DOS
        // file prints the saved rows.
        [Fact]
        public void GlobalArbitrage_saves_the_days_trades_and_the_dos_file_prints_them()
        {
            MyServiceTests.Exec("delete from sauda where firmnumber = @F");
            MyServiceTests.Exec("insert into sauda (firmnumber, oowncode, dtoftran, exchcode, compcode, buysell, quantity, final_rat1) values " +
                 "(@F, 'C1', date '2024-04-02', 'NSE', 'INFY', 'B', 10, 100), (@F, 'C1', date '2024-04-02', 'BSE', 'INFY', 'S', 10, 101), " +
                 "(@F, 'C2', date '2024-04-02', 'NSE', 'TCS', 'S', 3, 700), (@F, 'C2', date '2024-04-03', 'NSE', 'TCS', 'B', 5, 700)");
            DateTime ldDay = new DateTime(2024, 4, 2);

            Model.clsZipFile loSaved = new SolvoRa.Report.ReportService.MyService().GlobalArbitrage(ldDay, ldDay, "");
            Model.clsZipFile loDos = new SolvoRa.Report.ReportService.MyService().GlobalArbitrageDos(loSaved.ZipName, ldDay, ldDay, "GArb.txt", "", 1, "", "", "");

            Assert.Equal("3", loSaved.Records);                           // C2's buy is of the next day
            string lcText = File.ReadAllText(loDos.Path);
            Assert.Contains("C1|INFY|BSE|0|10", lcText);
            Assert.Contains("C2|TCS|NSE|0|3", lcText);
        }
    }
}
