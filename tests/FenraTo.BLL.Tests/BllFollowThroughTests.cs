using System;
using System.Data;
using System.Linq;
using BLL;
using Model;
using SolvoRa.Report.ReportService;
using Xunit;

namespace FenraTo.BLL.Tests
{
    // The bll methods as their callers read them: what the caller reads is what the method returns.
    public class BllFollowThroughTests
    {
        private static readonly modUser goUser = new modUser { DataString = "LDBO", UserName = "ldbo", Password = "ldbo", FirmNumber = "W" + (Environment.TickCount % 100000), FinancialYear = "2024-2025" };

        private static string Label(object toReport, string tcName) =>
            ((DevExpress.XtraReports.UI.XRLabel)toReport.GetType().GetField(tcName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic).GetValue(toReport)).Text;

        // Client pledge report (duplex getClientPledgePDF): its data handler fills the firm's website, email, CIN and special
        // message from the contract record and the register's location, year, email and phone from the register setup.
        [Fact]
        public void ClientPledgeRPT_fills_the_contract_record_and_register_address()
        {
            BllTests.Exec("insert into companymaster (firmnumber, companyname, cwebsite, cemailid, cinnumber, cspecialmessage) values (:f, 'Pledge Co', 'pledge.example', 'desk@pledge.example', 'L65910', 'Pledge by 5th')", "f", goUser.FirmNumber);
            BllTests.Exec("insert into ldregistersetup (cfirmnumber, cname, ctitleclientid, cfnyear, cemailid, cphoneno) values (:f, 'Pledge Registry', 'Pune', '2024-25', 'reg@pledge.example', '020-555')", "f", goUser.FirmNumber);
            try
            {
                SolvoRa.Report.Report.ClientPledgeRPT loReport = new SolvoRa.Report.Report.ClientPledgeRPT(goUser);
                loReport.CreateDocument();
                Assert.Equal("Website  : pledge.example", loReport.ctxtCompWebSite.Text);
                Assert.Equal("Email Id : desk@pledge.example", loReport.ctxtCompEmail.Text);
                Assert.Equal("CIN No : L65910", loReport.ctxtCompCIN.Text);
                Assert.Equal("Pledge by 5th", loReport.ctxtSplMsg.Text);
                Assert.Equal("Pledge Registry", Label(loReport, "xrlblRegCompanyName"));
                Assert.Equal("Pune", Label(loReport, "ctxtLocation"));
                Assert.Equal("2024-25", Label(loReport, "ctxtFinYear"));
                Assert.Equal("( reg@pledge.example Phone No :: 020-555", Label(loReport, "ctxtCompAddress"));
            }
            finally
            {
                BllTests.Exec("delete from companymaster where firmnumber = :f", "f", goUser.FirmNumber);
                BllTests.Exec("delete from ldregistersetup where cfirmnumber = :f", "f", goUser.FirmNumber);
            }
        }

        // Ledger of every client, letter by letter (MyService.FinancialReportPdf GetFinancialReportName_PDF): each letter's filter gives only
        // the clients of that letter, the last (Z) also those that begin with no letter A-Y, under ClientNo / Client_Name.
        [Fact]
        public void getClientprintinformation_gives_the_clients_of_one_letter()
        {
            BllTests.Exec("insert into ldfibs (firmnumber, oowncode, fibsacct) values (:f, 'B1', 'Bala'), (:f, 'C1', 'Chitra'), (:f, 'Z1', 'Zeba'), (:f, 'N1', '9 Stars')", "f", goUser.FirmNumber);
            BllTests.Exec("insert into ledger (firmnumber, oowncode, voucher, dtoftran, damount) values (:f, 'B1', 'V1', :d, 100), (:f, 'C1', 'V1', :d, 100), (:f, 'Z1', 'V1', :d, 100), (:f, 'N1', 'V1', :d, 100)", "f", goUser.FirmNumber, "d", new DateTime(2024, 5, 2));
            try
            {
                bllFinanceScreen loBll = new bllFinanceScreen(goUser);
                Func<string, string> lfClients = tcMain => string.Join(",", loBll.getClientprintinformation("", 2, new DateTime(2024, 5, 1), new DateTime(2024, 5, 31), 0, 1, 0, "", tcMain, 0, 0, 0)
                    .Rows.Cast<DataRow>().Select(r => r["ClientNo"] + ":" + r["Client_Name"]));
                Assert.Equal("B1:Bala", lfClients(DDGroup.AllEntry + "B" + DDGroup.EndText));
                Assert.Equal("N1:9 Stars,Z1:Zeba", lfClients(DDGroup.LastEntry + "Z" + "'))"));
            }
            finally
            {
                BllTests.Exec("delete from ledger where firmnumber = :f", "f", goUser.FirmNumber);
                BllTests.Exec("delete from ldfibs where firmnumber = :f", "f", goUser.FirmNumber);
            }
        }
    }
}
