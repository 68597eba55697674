using System;
using System.Data;
using System.Linq;
using System.IO;
using Xunit;

namespace FenraTo.MyService.Tests
{
    /// <summary>MyService.SaudaMergedContract.svc.cs (build/MyServiceDeliveryContracts.props) through the service over rows in the database; the session user
    /// (firm T2MYS) is the one MyServiceTests writes.</summary>
    public class MyServiceSaudaMergedContractTests
    {
        const string cFirm = "T2MYS";

        static void Trades()
        {
            MyServiceTests.Exec("delete from sauda where firmnumber = @F");
            MyServiceTests.Exec("delete from ldfibs where firmnumber = @F");
            MyServiceTests.Exec("insert into ldfibs (firmnumber, oowncode, fibsacct, cpanno, cbranchcode, family) values (@F, 'C1', 'Client One', 'AAAPA1111A', 'B1', 'F1'), " +
                 "(@F, 'C2', 'Client Two', 'AAAPA1111A', 'B2', 'F1'), (@F, 'C3', 'Client Three', 'BBBPB2222B', 'B1', 'F1')");
            MyServiceTests.Exec("insert into sauda (firmnumber, oowncode, dtoftran, exchcode, compcode, buysell, quantity, final_rat1) values " +
                 "(@F, 'C1', date '2024-04-02', 'NSE', 'INFY', 'B', 90, 100), (@F, 'C1', date '2024-04-02', 'NSE', 'INFY', 'B', 5, 102), " +
                 "(@F, 'C3', date '2024-04-02', 'NSE', 'INFY', 'S', 5, 101), (@F, 'C3', date '2024-04-03', 'NSE', 'TCS', 'S', 1, 300)");
        }

        // Sauda register DOS file: the trades of the date, one line each.
        [Fact]
        public void getDosSaudaregister_writes_the_trades_of_the_date()
        {
            Trades();
            string lcType;

            Model.clsZipFile loFile = new SolvoRa.Report.ReportService.MyService().getDosSaudaregister(1, "", "", new DateTime(2024, 4, 2), "", "", 1, 1, "SaudaReg.txt", "", 0, out lcType, 0, DateTime.Today);

            Assert.Equal("3", loFile.Records);                                    // the TCS trade of the 3rd is left out
            Assert.Contains("C1|Client One|NSE|INFY|B|5|102|510", File.ReadAllText(loFile.Path));
        }

        // Duplicate IDs: the clients whose PAN another client code holds; the branch filter narrows them.
        [Fact]
        public void getDuplicateID_lists_the_clients_sharing_a_pan()
        {
            Trades();

            var loService = new SolvoRa.Report.ReportService.MyService();
            DataTable loAll = BLL.Compressor.DecompExecute<DataTable>(loService.getDuplicateID(1, 1, "", 1, "", "").ZipStream);
            DataTable loBranch = BLL.Compressor.DecompExecute<DataTable>(loService.getDuplicateID(1, 0, "B2", 1, "", "").ZipStream);

            Assert.Equal(new[] { "C1", "C2" }, new[] { loAll.Rows[0]["CCLIENTCODE"], loAll.Rows[1]["CCLIENTCODE"] });
            Assert.Equal(2, loAll.Rows.Count);
            Assert.Equal("C2", Assert.Single(loBranch.Rows.Cast<DataRow>())["CCLIENTCODE"]);
        }

        // Stock limit violation: the stock per scrip up to the POA date at the last closing rate before it.
        [Fact]
        public void getStockLimitViolation_values_the_stock_per_scrip()
        {
            MyServiceTests.Exec("delete from ldbenstock where firmnumber = @F");
            MyServiceTests.Exec("delete from ldclosingrate where firmnumber = @F");
            MyServiceTests.Exec("insert into ldbenstock (firmnumber, oowncode, compcode, quantity, dtoftran) values (@F, 'C1', 'INFY', 10, date '2024-04-01'), (@F, 'C2', 'INFY', 5, date '2024-04-01'), " +
                 "(@F, 'C1', 'TCS', 1, date '2024-04-01'), (@F, 'C1', 'TCS', 7, date '2024-05-01')");
            MyServiceTests.Exec("insert into ldclosingrate (firmnumber, compcode, drate, nrate) values (@F, 'INFY', date '2024-03-28', 100), (@F, 'INFY', date '2024-04-01', 110), (@F, 'INFY', date '2024-04-05', 999), (@F, 'TCS', date '2024-04-01', 300)");

            DataTable loTable = BLL.Compressor.DecompExecute<DataTable>(new SolvoRa.Report.ReportService.MyService().getStockLimitViolation(cFirm, new DateTime(2024, 4, 2), 0, "", 0, "").ZipStream);

            Assert.Equal("INFY", loTable.Rows[0]["CSCRIPCODE"]);                  // descending by value
            Assert.Equal(1650m, loTable.Rows[0]["NVALUE"]);                        // 15 x 110, the rate of the 1st
            Assert.Equal(300m, loTable.Rows[1]["NVALUE"]);                         // the May stock is after the POA date
        }

        // Bulk deals: a client's share of a scrip's traded quantity at or above the percentage, then as a DOS file.
        [Fact]
        public void getBulkdealdetails_keeps_the_clients_above_the_percentage()
        {
            Trades();
            var loService = new SolvoRa.Report.ReportService.MyService();

            Model.clsZipFile loXml = loService.getBulkdealdetails("", 50, "", "");
            Model.clsZipFile loDos = loService.getBulkdealdetailsDosFile(loXml.ZipName, new DateTime(2024, 4, 2), "Bulk.txt", 1, "", "", "", false, false);

            DataTable loTable = BLL.Compressor.DecompExecute<DataTable>(loXml.ZipStream);
            Assert.Equal(2, loTable.Rows.Count);                                   // C1 INFY (95%) and C3 TCS (100%); C3 INFY is 5%
            Assert.Contains("C1|INFY|95|95" + Environment.NewLine, File.ReadAllText(loDos.Path));
        }

        // Merged contract: the trades of the date per client, scrip and side, in the data set and the zipped XML.
        [Fact]
        public void MergedContract_sums_each_clients_trades_of_the_date()
        {
            Trades();
            string lcXml, lcOpen, lcFin;
            System.Collections.Generic.List<string> loPaths;

            Model.clsZipFile loZip = new SolvoRa.Report.ReportService.MyService().MergedContract("", "", "", "", "", "", "", "", "", new DateTime(2024, 4, 2), 0, 0, 0, false, "", "", 0, 1, 0, 0, 0, 0, 0, "", 0,
                "C1", "C1", 0, "", 0, out lcXml, out loPaths, out lcOpen, false, out lcFin, 0, "", "");

            Assert.Equal("1", loZip.Records);
            DataTable loTable = new DataTable();
            loTable.ReadXml(loPaths[0]);
            Assert.Equal(510m + 9000m, Convert.ToDecimal(Assert.Single(loTable.Rows.Cast<DataRow>())["NVALUE"]));
        }
    }
}
