using System;
using System.IO;
using System.Text;
using Model;
using Oracle.ManagedDataAccess.Client;
using Xunit;

namespace FenraTo.MyService.Tests
{
    /// <summary>Jobs where the service hands a value or file to a report or bll under the name the other side reads
    /// (MyService as the web host creates it; the session user, firm T2MYS, is the one MyServiceTests writes).</summary>
    public class MismatchTests
    {
        const string cFirm = "T2MYS";

        static MismatchTests()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(MyServiceTests).TypeHandle);
        }

        static void Exec(string tcSql)
        {
            using (var loConn = new OracleConnection("Data Source=LD;User Id=ldbo;Password=ldbo"))
            {
                loConn.Open();
                new OracleCommand(tcSql.Replace("@F", "'" + cFirm + "'"), loConn).ExecuteNonQuery();
            }
        }

        // Net position (STANDARD prints with CashSegGlobalReport): the report reads the positions file getCashSegmentDetails
        // wrote in the download folder and prints its cash-flow layout for them.
        [Fact]
        public void ExportNetPositionRpt_prints_the_positions_file_it_wrote()
        {
            Exec("delete from sauda where firmnumber = @F");
            Exec("delete from ldfibs where firmnumber = @F");
            Exec("insert into ldfibs (firmnumber, oowncode, fibsacct, brcode) values (@F, 'C1', 'Client One', 'B01')");
            Exec("insert into sauda (firmnumber, oowncode, dtoftran, exchcode, compcode, buysell, quantity, final_rat1) values (@F, 'C1', date '2024-04-02', 'NSE', 'INFY', 'B', 10, 100)");

            string lcPdf = new SolvoRa.Report.ReportService.MyService().ExportNetPositionRpt(new CashSegmentClientEntitySC { OOWNCODE = "C1", FIBSACCT = "Client One" },
                new CashSegListParam { OptType = "STANDARD", tnEntireExchange = 1, tcEXchangeCode = "", tnEntirebooktype = 1, tcBooktypeCode = "", tdStartdate = new DateTime(2024, 4, 1),
                    tdEnddate = new DateTime(2024, 4, 30), tdMarketDate = new DateTime(2024, 4, 30), tcClientfilter = "", tcFirmFilter = cFirm }, "", false, 0);

            string lcText = Encoding.GetEncoding(28591).GetString(File.ReadAllBytes(lcPdf));
            Assert.StartsWith("%PDF", lcText);
            Assert.Contains("(NET POSN)", lcText);
        }
    }
}
