using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using Oracle.ManagedDataAccess.Client;
using Xunit;

namespace FenraTo.MyService.Tests
{
    /// <summary>Jobs whose report read a value under another name than the service gave (issue 24, third look), as the web host
    /// creates MyService, over two clients' rows; the session user (firm T2MYS) is the one MyServiceTests writes.</summary>
    public class NamesCTests
    {
        const string cFirm = "T2MYS";

        static NamesCTests()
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

        static string Pdf(string tcPath)
        {
            return Encoding.GetEncoding(28591).GetString(File.ReadAllBytes(tcPath));
        }

        // WhatsApp cash cumulative (MyService.15.svc, option 1): the service writes the client list related to each client's
        // cumulative rows in the download folder, and its report (CashSegGlobalReport) prints those rows from that file.
        [Fact]
        public void getWACashCumulativeDetails_file_prints_in_the_cash_report()
        {
            Exec("delete from ldfirmmaster where firm = @F");
            Exec("delete from ldfibs where firmnumber = @F");
            Exec("delete from sauda where firmnumber = @F");
            Exec("insert into ldfirmmaster (firm, clientcode, alias, telephone, fax, bdeleted) values (@F, 'N1', 'N1', 'Cum Head', '', 0)");
            Exec("insert into ldfibs (firmnumber, oowncode, fibsacct) values (@F, 'N1', 'Client One'), (@F, 'N2', 'Client Two')");
            Exec("insert into sauda (firmnumber, oowncode, dtoftran, exchcode, compcode, buysell, quantity, final_rat1) values " +
                 "(@F, 'N1', date '2024-08-02', 'NSE', 'INFY', 'B', 10, 100), (@F, 'N1', date '2024-08-03', 'NSE', 'INFY', 'S', 4, 110), (@F, 'N2', date '2024-08-03', 'NSE', 'TCS', 'B', 7, 50)");
            string lcFolder = BLL.bllBase.getDownloadPath();
            string[] laBefore = Directory.GetFiles(lcFolder, "*.xml");
            string lcPdf;

            byte[] laPdf = new SolvoRa.Report.ReportService.MyService().getWACashCumulativeDetails("N1", new DateTime(2024, 8, 1), new DateTime(2024, 8, 31), new DateTime(2024, 8, 31), 1, false, false, "ldbo", "ldbo", "LD", cFirm, "2024-25", out lcPdf);

            string lcFile = Assert.Single(Directory.GetFiles(lcFolder, "*.xml").Except(laBefore));
            DataSet loData = new DataSet();
            loData.ReadXml(lcFile);
            Assert.Equal(6m, Convert.ToDecimal(Assert.Single(loData.Tables["FILLCLIENTCOMBO"].Rows.Find("N1").GetChildRows("Relation1"))["NetQty"]));   // 10 bought - 4 sold
            Assert.Equal(7m, Convert.ToDecimal(Assert.Single(loData.Tables["FILLCLIENTCOMBO"].Rows.Find("N2").GetChildRows("Relation1"))["NetQty"]));
            string lcText = Encoding.GetEncoding(28591).GetString(laPdf);
            // A line for each row of the file (N1's INFY, N2's TCS) and the total; the columns it prints (net position, payment, ...)
            // are in no file (README).
            Assert.Equal(3, System.Text.RegularExpressions.Regex.Matches(lcText, @"28\.8 [0-9.]+ Td \(\? 0\.00\) Tj").Count);
        }

        // Net position (getWinActualprofitloss, PL_TRAN_NETPOSITION): getWinActualprofitloss writes the client list and the cumulative
        // rows as the file its report (CashSegmentDetail) reads through lcFileName; the report groups the rows by account.
        [Fact]
        public void getWinActualprofitloss_net_position_prints_each_account()
        {
            Exec("delete from ldfibs where firmnumber = @F");
            Exec("delete from sauda where firmnumber = @F");
            Exec("insert into ldfibs (firmnumber, oowncode, fibsacct) values (@F, 'P1', 'Position One'), (@F, 'P2', 'Position Two')");
            Exec("insert into sauda (firmnumber, oowncode, dtoftran, exchcode, compcode, buysell, quantity, final_rat1) values " +
                 "(@F, 'P1', date '2024-04-02', 'NSE', 'INFY', 'B', 10, 100), (@F, 'P2', date '2024-04-03', 'NSE', 'TCS', 'S', 2, 50)");
            var loParam = new Model.ModTurnoverSC { tnEntireexchange = 1, tnEntirebooktype = 1, tcExchangecode = "", tcBooktypecode = "", tdStartdate = new DateTime(2024, 4, 1), tdEnddate = new DateTime(2024, 4, 30) };
            string lcType;

            string lcPdf = new SolvoRa.Report.ReportService.MyService().getWinActualprofitloss(loParam, Model.enumReportName.PL_TRAN_NETPOSITION.ToString(), true, out lcType);

            string lcText = Pdf(lcPdf);
            Assert.Contains("(Position One) Tj", lcText);
            Assert.Contains("(Position Two) Tj", lcText);
            Assert.Contains("(P2) Tj", lcText);
        }
    }
}
