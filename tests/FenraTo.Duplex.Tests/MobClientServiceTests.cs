using System;
using System.Data;
using System.IO;
using System.Linq;
using Model;
using SolvoRa.Report.ReportService;
using Xunit;

namespace FenraTo.Duplex.Tests
{
    // The mobile service (LDMobClientService) as its web host creates it, outside a call (no request token).
    public class MobClientServiceTests
    {
        // Trial balance: each account's debits and credits of the period and its balance, in the file returned.
        [Fact]
        public void TrialBalance_file_holds_each_accounts_balance_of_the_period()
        {
            string lcFirm = "M" + (Environment.TickCount % 100000);
            DuplexServiceTests.Exec("insert into ldfibs (firmnumber, oowncode, fibsacct) values (:f, 'T01', 'Trial One')", "f", lcFirm);
            DuplexServiceTests.Exec("insert into ledger (firmnumber, oowncode, dtoftran, damount, camount) values (:f, 'T01', date '2024-05-02', 500, 0), (:f, 'T01', date '2024-05-20', 0, 200),"
                + " (:f, 'T01', date '2024-07-01', 999, 0)", "f", lcFirm);

            string lcFile = new LDMobClientService().getTrialBalance("LDBO", "ldbo", "ldbo", lcFirm, "2024-2025", "", "", "01/04/2024", "30/06/2024", 1, "", 1, "", 1, "", 0, "", 0, ".pdf");

            DataTable loTable = BLL.Compressor.DecompExecute<DataTable>(File.ReadAllBytes(lcFile));
            DataRow loRow = loTable.Rows.Cast<DataRow>().Single();
            Assert.Equal("T01", Convert.ToString(loRow["ACCOUNTCODE"]));
            Assert.Equal(500m, Convert.ToDecimal(loRow["DEBIT"]));
            Assert.Equal(200m, Convert.ToDecimal(loRow["CREDIT"]));
            Assert.Equal(300m, Convert.ToDecimal(loRow["BALANCE"]));
            Assert.Equal("Dr", Convert.ToString(loRow["BALANCETYPE"]));
        }
    }
}
