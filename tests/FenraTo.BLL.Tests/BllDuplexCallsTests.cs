/*
 * Exercises the business-layer classes the duplex report service calls, each called the way the
 * service calls it. Most tests seed rows through BllTests.Exec under this class's firm number,
 * call one bll method and check what the service would read back: letter templates, trade files,
 * digital-client filters, run statistics and merged client-bill PDFs. The chunking test works only
 * on an in-memory DataSet. Nothing is deleted afterwards, so a fresh firm number on each run is
 * what keeps one run's rows apart from another's.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using BLL;
using BLL.Report.Helper;
using Model;
using Oracle.ManagedDataAccess.Client;
using Xunit;

namespace FenraTo.BLL.Tests
{
    // The bll classes the duplex service calls, as it calls them.
    public class BllDuplexCallsTests
    {
        /// <summary>
        /// The firm number is "Q" plus the tick count modulo 100000, so each run most likely writes
        /// under a new firm. The assertions below depend on the bll calls seeing only the rows this
        /// run seeded for that firm.
        /// </summary>
        private static readonly modUser goUser = new modUser { DataString = "LDBO", UserName = "ldbo", Password = "ldbo", FirmNumber = "Q" + (Environment.TickCount % 100000), FinancialYear = "2024-2025" };

        // Mail merge letters: templates by serial order (mailing them: FenraTo.Tests, through the mail server run/start-web starts).
        [Fact]
        public void Letters_by_serial()
        {
            // The rows go in out of serial order (OPENING serial 2 before serial 1) and under two
            // groups. Each template is one byte, 1, 2 or 3, so the first byte of whatever comes
            // back shows which template it was.
            BllTests.Exec("insert into ldletter (cfirmnumber, cgroupname, nserial, bletter) values (:f, 'OPENING', 2, :b2), (:f, 'OPENING', 1, :b1), (:f, 'CLOSURE', 1, :b3)",
                "f", goUser.FirmNumber, "b1", new byte[] { 1 }, "b2", new byte[] { 2 }, "b3", new byte[] { 3 });
            // The test expects only the OPENING group, ordered by nserial. The bytes read back are
            // 1 then 2, even though serial 2 was inserted first.
            Assert.Equal(new[] { 1, 2 }, new bllAccountOpeningLetter(goUser).getLetters().Select(b => (int)b[0]));
            // Single fails unless exactly one template comes back. It must be the CLOSURE one,
            // byte 3, with no OPENING rows mixed in.
            Assert.Equal(3, new bllSegmentClosure(goUser).getLettersForClosing().Single()[0]);
        }

        // Chunks: clients in chunks of the size given, the other tables keep the chunk's clients' rows.
        [Fact]
        public void SplitDeault_chunks_clients_and_filters_tables()
        {
            // Builds the data set SplitDeault takes: a client table and a position table whose key
            // columns are spelled ClientID and clientID.
            DataSet loData = new DataSet();
            DataTable loAcc = loData.Tables.Add("accounts");
            loAcc.Columns.Add("ClientID");
            DataTable loPos = loData.Tables.Add("chootmast");
            loPos.Columns.Add("clientID");
            loPos.Columns.Add("Qty");
            // Clients are added out of order (C3, C1, C2). Each gets one position row whose Qty is
            // its code plus "q", so every position row can be traced to its client.
            foreach (string c in new[] { "C3", "C1", "C2" })
            {
                loAcc.Rows.Add(c);
                loPos.Rows.Add(c, c + "q");
            }
            // Besides the two table names, three empty strings and the key column of each table,
            // it passes chunk size 2 and sort column ClientID. Three sorted clients split into
            // [C1, C2] and [C3], which gives two chunks.
            List<DataSet> loChunks = new ReportHelper().SplitDeault(loData, "accounts", "chootmast", "", "", "", "ClientID", "clientID", 2, "ClientID");
            Assert.Equal(2, loChunks.Count);
            // The first chunk holds C1 and C2, so the clients are sorted before they are cut into
            // chunks.
            Assert.Equal(new[] { "C1", "C2" }, loChunks[0].Tables[0].Rows.Cast<DataRow>().Select(r => (string)r[0]));
            // The second chunk's position table keeps only C3's row, so the other table is
            // filtered to the chunk's clients.
            Assert.Equal(new[] { "C3q" }, loChunks[1].Tables[1].Rows.Cast<DataRow>().Select(r => (string)r["Qty"]));
        }

        // Files: portfolio transfer keeps open positions of the exchange; the client list gives the exchanges traded;
        // digital clients filter by the code range.
        [Fact]
        public void Trade_files_and_digital_client_filters()
        {
            DateTime ldDay = new DateTime(2024, 5, 2);
            // P1 and P3 are marked digital ('Y') and P2 is not ('N'). The digital-filter
            // assertions at the end depend on these flags.
            BllTests.Exec("insert into ldfibs (firmnumber, oowncode, fibsacct, cdigital) values (:f, 'P1', 'Client One', 'Y'), (:f, 'P2', 'Client Two', 'N'), (:f, 'P3', 'Client Three', 'Y')", "f", goUser.FirmNumber);
            // P1 buys 10 and sells 4 of one scrip on NSE (net 6). P2 buys and sells 5 (net 0). P3
            // buys 1 on BSE.
            BllTests.Exec("insert into sauda (firmnumber, oowncode, compcode, buysell, quantity, final_rat1, exchcode, dtoftran) values"
                + " (:f, 'P1', 'INFY', 'B', 10, 100, 'NSE', :d), (:f, 'P1', 'INFY', 'S', 4, 110, 'NSE', :d), (:f, 'P2', 'TCS', 'B', 5, 10, 'NSE', :d), (:f, 'P2', 'TCS', 'S', 5, 10, 'NSE', :d),"
                + " (:f, 'P3', 'SBIN', 'B', 1, 5, 'BSE', :d)", "f", goUser.FirmNumber, "d", ldDay);
            // For NSE the file holds the header plus P1's net of 10 - 4 = 6. P2 nets to zero and
            // P3 traded on BSE, so neither appears.
            clsZipFile loFile = new bllPortfolioPosition(goUser).Myportfoliotransfer(0, 0, "", "NSE", "", 0, true);
            Assert.Equal(new[] { "CLIENTCODE|SCRIPCODE|NETQTY", "P1|INFY|6" }, File.ReadAllLines(loFile.Path));

            // getClientList fills this ref string with a comma-separated list of the exchanges the
            // clients traded.
            string lcExchange = "";
            // The client range P1 to P3 covers all three seeded clients, so Records is "3". Their
            // trades on the day cover BSE and NSE.
            clsZipFile loList = new bllNotionalProfitLossDer(goUser).getClientList(1, goUser.FirmNumber, "", "", "P1", "P3", "", "", "", 0, 0, 0, ldDay, ref lcExchange);
            Assert.Equal("3", loList.Records);
            // The list is sorted before comparing, so only the set of exchanges is checked, not
            // their order.
            Assert.Equal(new[] { "BSE", "NSE" }, lcExchange.Split(',').OrderBy(x => x));

            // With flag 1 and range P1 to P2, only P1 comes back, quoted for an SQL IN list. P2 is
            // in range but not digital.
            Assert.Equal("'P1'", new bllContracts(goUser).Globaldigitalclientfilter(ldDay, 1, "P1", "P2", ""));
            // With flag 0 and empty bounds, the result is every digital client of the firm (P1 and
            // P3), quoted and comma-joined.
            Assert.Equal("'P1','P3'", new bllContracts(goUser).Globaldigitalclientfilter(ldDay, 0, "", "", ""));
        }

        // Run statistics: the start row, then its end counts on the same name and start time.
        [Fact]
        public void MISDash_records_start_then_end_of_a_run()
        {
            // The start time identifies the run. The end call passes the same name and start time
            // so that it updates the row the start call created.
            DateTime ldStart = new DateTime(2024, 5, 2, 10, 0, 0);
            bllMISDash loDash = new bllMISDash(goUser);
            // true records the start of the run. The method returns 1 here.
            Assert.Equal(1, loDash.UpdateReportgenstats(true, "ldbo", ldStart, 7, 0, 0, 0, "Bill"));
            // false records the end of the run. The database check below finds this call's 3 in
            // ninvalid on the row that now has dendtime set.
            Assert.Equal(1, loDash.UpdateReportgenstats(false, "ldbo", ldStart, 7, 3, 0, 1, "Bill"));
            // Reads the table directly with its own connection, so the stored end counts are
            // checked without going through the bll.
            using (OracleConnection loConn = new OracleConnection("Data Source=LDBO;User Id=ldbo;Password=ldbo"))
            using (OracleCommand loCmd = new OracleCommand("select ninvalid from ldreportgenstats where cfirmnumber = :f and dendtime is not null", loConn) { BindByName = true })
            {
                loCmd.Parameters.Add(new OracleParameter("f", goUser.FirmNumber));
                loConn.Open();
                Assert.Equal(3m, Convert.ToDecimal(loCmd.ExecuteScalar()));
            }
        }

        // Client bills: one report per client row, exported and merged into one PDF as the service does.
        [Fact]
        public void Client_bill_reports_exported_and_merged()
        {
            // Two bills for two clients with distinct bill numbers. The merged PDF's text is
            // searched for both numbers.
            BllTests.Exec("insert into ldclientbill (firmnumber, oowncode, cclientname, cbillnumber, dbilldate, cexch, namount) values (:f, 'B1', 'Bill One', 'BN-11', :d, 'NSE', 250), (:f, 'B2', 'Bill Two', 'BN-22', :d, 'BSE', 75)",
                "f", goUser.FirmNumber, "d", new DateTime(2024, 5, 3));
            // The service passes one DataRow per client. Only CCLIENTCODE is set here; every other
            // argument below is empty, zero or null.
            DataTable loRows = new DataTable();
            loRows.Columns.Add("CCLIENTCODE");
            loRows.Rows.Add("B1");
            loRows.Rows.Add("B2");
            List<string> laFiles = new List<string>();
            foreach (DataRow loRow in loRows.Rows)
            {
                string lcTime;
                DevExpress.XtraReports.UI.XtraReport loReport = new bllClientBill(goUser).GetClientBillReport(loRow, new List<string>(), "", "", "", "", "", new List<string>(), 0, 0, 0, null, out lcTime);
                // Builds the report pages from its data before they are exported.
                loReport.CreateDocument();
                // Each path is the download folder plus the client code plus getFileName() plus
                // ".pdf". The client code keeps the two files in one run apart.
                laFiles.Add(bllBase.getDownloadPath("") + loRow[0] + bllBase.getFileName() + ".pdf");
                loReport.ExportToPdf(laFiles.Last());
            }
            // MergePDF is given only a file name. The merged file is then read from the download
            // path, so that is where this test expects MergePDF to write it.
            string lcMerged = "merge" + bllBase.getFileName() + ".pdf";
            new bllTransactionBook(goUser).MergePDF(laFiles, lcMerged);
            // Reads the raw PDF bytes as ASCII. Both bill numbers must be present, showing that
            // both clients' reports reached the merged file.
            string lcText = Encoding.ASCII.GetString(File.ReadAllBytes(bllBase.getDownloadPath("") + lcMerged));
            Assert.Contains("BN-11", lcText);
            Assert.Contains("BN-22", lcText);
        }
    }
}
