/*
 * Starts the web host once for the test class through the repository's shell scripts and seeds one
 * firm's clients, ledger, trade, holding and market rate in the Oracle database. Each test then
 * posts chat commands to the webhook as form fields. Post returns the status and the message-out
 * text, and Pdf follows a download link in that text and reads the file back. The fixture stops
 * the host on Dispose. One test starts a second host on other ports with an altered configuration.
 * All tests share the seeded rows and fixed ports, so they run one at a time.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Text;
using System.Web.Script.Serialization;
using Oracle.ManagedDataAccess.Client;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WhatsAppMessApi.Tests
{
    // Starts the webhook as run/start-web does (fastcgi-mono-server4 behind nginx on 127.0.0.1), puts the
    // client rows into the database and posts each chat command as the WhatsApp gateway posts it.
    public class WebhookFixture : IDisposable
    {
        /// <summary>
        /// Port 18081 must match the WEB_PORT that Run passes for the default host.
        /// </summary>
        public const string Url = "http://127.0.0.1:18081/";
        public const string Firm = "MCS-000001";

        /// <summary>
        /// Climbs from the test binaries' folder to the first folder holding BackOffice.slnx, which
        /// the scripts use as their working directory.
        /// </summary>
        public static string Root()
        {
            // BaseDirectory ends in a separator, and GetDirectoryName of such a path gives back
            // the same folder, so each step trims the trailing '/' first to make the loop climb.
            string lcDir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(lcDir, "BackOffice.slnx"))) lcDir = Path.GetDirectoryName(lcDir.TrimEnd('/'));
            return lcDir;
        }

        // tcRoot: another web root, served by a second host on ports 18082/19002.
        public static void Run(string tcScript, string tcRoot = null)
        {
            // UseShellExecute must be false for the EnvironmentVariables set below to reach the
            // script.
            var loInfo = new ProcessStartInfo("bash", tcScript + " 005") { WorkingDirectory = Root(), UseShellExecute = false };
            loInfo.EnvironmentVariables["NO_BUILD"] = "1";
            // The default host gets 18081/19001 and any alternate root 18082/19002, so both hosts
            // can run at once.
            loInfo.EnvironmentVariables["WEB_PORT"] = tcRoot == null ? "18081" : "18082";
            loInfo.EnvironmentVariables["FCGI_PORT"] = tcRoot == null ? "19001" : "19002";
            if (tcRoot != null) loInfo.EnvironmentVariables["WEB_ROOT"] = tcRoot;
            // Run returns only when the script exits, and the tests post right after it, so
            // run/start-web has to leave the host running behind it.
            using (var loProcess = Process.Start(loInfo)) loProcess.WaitForExit();
        }

        /// <summary>
        /// Opens a fresh connection for each statement.
        /// </summary>
        public static void Exec(string tcSql, params object[] taValues)
        {
            using (var loConn = new OracleConnection("Data Source=LD;User Id=ldbo;Password=ldbo"))
            {
                loConn.Open();
                var loCommand = new OracleCommand(tcSql, loConn);
                // ODP.NET binds by position unless BindByName is set, so every parameter can share
                // the name "p" and the values fill :1, :2 and so on in order. A null is sent as
                // DBNull.
                foreach (object loValue in taValues) loCommand.Parameters.Add(new OracleParameter("p", loValue ?? DBNull.Value));
                loCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The host is started before the rows are seeded.
        /// </summary>
        public WebhookFixture()
        {
            Run("run/start-web");
            // If seeding throws, the constructor fails and no fixture is handed out, so Dispose is
            // called here to stop the host the script already started, and the error is rethrown.
            try { Rows(); }
            catch
            {
                Dispose();
                throw;
            }
        }

        static void Rows()
        {
            // Each table keys the firm by a different column: tblproduct by cfirmnumber,
            // tblfirmcreation by cuserfirmcode, the rest by firmnumber.
            foreach (string lcTable in new[] { "ldfibs", "accountaddressdetail", "accountgensplit", "accountgensub", "ledger", "tblproduct", "tblfirmcreation", "sauda", "contract" })
                Exec("delete from " + lcTable + " where " + (lcTable == "tblproduct" ? "cfirmnumber" : lcTable == "tblfirmcreation" ? "cuserfirmcode" : "firmnumber") + " = :1", Firm);
            Exec("delete from tbltempoperationstatistics where nopercode = -1");
            Exec("insert into tbltempoperationstatistics (nopercode, coperationname) values (-1, '127.0.0.1')");
            Exec("delete from tblsetupparameters where cfirmnumber = :1", Firm);
            Exec("insert into tblsetupparameters (cfirmnumber, cfayear, ccinnumber) values (:1, '2024-2025', 'CIN77')", Firm);
            Exec("insert into tblfirmcreation (cuserfirmcode, cfirmname, caddress1, cstartfinancialyear, cendfinancialyear) values (:1, 'Marvel Shares', 'Fort', '2024', '2025')", Firm);
            // Each entry is code, mobile, first name and status. WA002 and WA003 share one mobile,
            // so a single number maps to two codes.
            foreach (var loClient in new[] { new[] { "WA001", "9811100001", "Ravi", "Active" }, new[] { "WA002", "9811100002", "Asha", "Active" }, new[] { "WA003", "9811100002", "Asha", "Dormant" } })
            {
                Exec("insert into ldfibs (firmnumber, oowncode, fibsacct, brcode, ctermcode) values (:1, :2, :3, '01', :4)", Firm, loClient[0], loClient[2] + " Kumar", "T" + loClient[0]);
                Exec("insert into accountaddressdetail (firmnumber, oowncode, mobile, prefix, cfirstname, clastname) values (:1, :2, :3, 'Mr', :4, 'Kumar')", Firm, loClient[0], loClient[1], loClient[2]);
                Exec("insert into accountgensplit (firmnumber, oowncode, cstatus) values (:1, :2, :3)", Firm, loClient[0], loClient[3]);
            }
            Exec("insert into tblproduct (cfirmnumber, nproductcode) values (:1, 1)", Firm);
            // A 2500 debit here and the 1000 credit below give the "1500 Dr" balance the chat test
            // expects.
            Exec("insert into ledger (firmnumber, oowncode, voucher, dtoftran, damount, camount, bankreco, nproductcode) values (:1, 'WA001', 'JV01', to_date('10/05/2024','dd/mm/yyyy'), 2500, 0, 1, 1)", Firm);
            Exec("insert into ledger (firmnumber, oowncode, voucher, dtoftran, damount, camount, bankreco, nproductcode) values (:1, 'WA001', 'RE01', to_date('12/05/2024','dd/mm/yyyy'), 0, 1000, 0, 1)", Firm);
            // Ten at 123.5 makes 1235, the figure the FORM10DB PDF is checked for.
            Exec("insert into sauda (firmnumber, oowncode, dtoftran, exchcode, quantity, final_rat1) values (:1, 'WA001', to_date('15/06/2024','dd/mm/yyyy'), 'NSE', 10, 123.5)", Firm);
            // These holding rows use firm number 2, so tblclmast and tblboholdingnew are cleared
            // by client code and BO id, not by firm.
            Exec("delete from tblclmast where cldclientcode = 'WA001'");
            Exec("delete from tblboholdingnew where cclientboid = '1208160000000077'");
            Exec("insert into tblclmast (nfirmnumber, cclientboid, cclientname, cldclientcode) values (2, '1208160000000077', 'Ravi Kumar', 'WA001')");
            Exec("insert into tblboholdingnew (nfirmnumber, cclientboid, cisincode, nholdingqty, dholdingdate) values (2, '1208160000000077', 'INE002A01018', 45, to_date('01/07/2024','dd/mm/yyyy'))");
            Exec("delete from tblrkmarket where cscripcode = 'WARELI'");
            // The rate is dated trunc(sysdate), so it stays current on whatever day the tests run.
            Exec("insert into tblrkmarket (cexchcode, cscripcode, cscripseries, dtransactiondate, nclosingrate, nprvcloseprice, nhighprice, nlowprice, nopenprice) values ('NSE', 'WARELI', 'EQ', trunc(sysdate), 2950.25, 2900, 2990, 2890, 2910)");
        }

        /// <summary>
        /// Only the default host is stopped; the seeded rows stay in the database.
        /// </summary>
        public void Dispose() { Run("run/stop-web"); }
    }

    public class WebhookTests : IClassFixture<WebhookFixture>
    {
        // Posts the gateway's form fields; returns the HTTP status and the reply (message-out of the JSON, or the error text).
        static (int, Dictionary<string, object>, string) Post(string tcNumber, string tcMessage, string tcUrl = WebhookFixture.Url)
        {
            var loRequest = (HttpWebRequest)WebRequest.Create(tcUrl + "api/values");
            loRequest.Method = "POST";
            loRequest.ContentType = "application/x-www-form-urlencoded";
            // Only message-in is escaped; the number and the fixed fields go as they are, which
            // works because they hold digits only.
            byte[] laBody = Encoding.UTF8.GetBytes("number=" + tcNumber + "&message-in=" + Uri.EscapeDataString(tcMessage) + "&application=1&type=0&unique-id=7");
            using (var loStream = loRequest.GetRequestStream()) loStream.Write(laBody, 0, laBody.Length);
            HttpWebResponse loResponse;
            // GetResponse throws WebException on an error status, so the response is taken from
            // the exception and its code and body are still read.
            try { loResponse = (HttpWebResponse)loRequest.GetResponse(); }
            catch (WebException loEx) { loResponse = (HttpWebResponse)loEx.Response; }
            string lcBody;
            using (loResponse) lcBody = new StreamReader(loResponse.GetResponseStream()).ReadToEnd();
            // A non-200 reply has no JSON to parse, so the dictionary is null and the raw body
            // comes back as the third item.
            if ((int)loResponse.StatusCode != 200) return ((int)loResponse.StatusCode, null, lcBody);
            var loJson = new JavaScriptSerializer().Deserialize<Dictionary<string, object>>(lcBody);
            return (200, loJson, (string)loJson["message-out"]);
        }

        // The link's file, fetched from the host, as text.
        static string Pdf(string tcMessage)
        {
            // 9 is the length of "DownLoad/"; the name runs from there to the first line break, so
            // "…DownLoad/x.pdf\r\n" gives "x.pdf".
            string lcName = tcMessage.Substring(tcMessage.LastIndexOf("DownLoad/") + 9).Split('\r', '\n')[0];
            byte[] laPdf = new WebClient().DownloadData(WebhookFixture.Url + "DownLoad/" + lcName);
            Assert.StartsWith("%PDF", Encoding.ASCII.GetString(laPdf, 0, 4));
            // ISO-8859-1 maps each byte to one character, so plain text inside the PDF can be
            // searched with Contains.
            return Encoding.GetEncoding("iso-8859-1").GetString(laPdf);
        }

        [Fact]
        public void Hi_Bal_Status_Ledger_AnswerFromTheClientRows()
        {
            // The posted number is the seeded mobile with a 91 prefix.
            var (lnCode, loJson, lcOut) = Post("919811100001", "HI");
            Assert.Equal(200, lnCode);
            Assert.Contains("Hello WA001 Mr Ravi Kumar", lcOut);
            Assert.Contains("Type *FORM10DB*", lcOut);
            Assert.Equal("0", loJson["delay"]);
            Assert.Contains("Balance is 1500 Dr", Post("919811100001", "BAL 01/04/24 31/03/25").Item3);
            Assert.Contains("Account Status is *Active*", Post("919811100001", "STATUS").Item3);
            // Month 13 makes the first date invalid.
            Assert.Contains("Enter Valid Date in DD/MM/YY Format", Post("919811100001", "LEDGER 31/13/24 31/03/25").Item3);
            // This range lies wholly outside the 2024-2025 year seeded for the firm in
            // tblsetupparameters.
            Assert.Contains("Data is Availble Only For Current Financial Year", Post("919811100001", "LEDGER 01/04/23 31/03/24").Item3);
            // No contract row exists for 10/05/24; the Con test seeds one only for 14/05/24.
            Assert.Contains("Contract Details Not found", Post("919811100001", "CON 10/05/24").Item3);
        }

        [Fact]
        public void MultipleCodes_PickTheSecondWithSuffix()
        {
            // The shared mobile maps to WA002 and WA003. The plain command answers for the first
            // code and lists the second as "2 - WA003".
            string lcOut = Post("919811100002", "STATUS").Item3;
            Assert.Contains("*Active*", lcOut);
            Assert.Contains("2 - WA003", lcOut);
            // The _2 suffix selects the second code, whose seeded status is Dormant.
            Assert.Contains("*Dormant*", Post("919811100002", "STATUS_2").Item3);
        }

        [Fact]
        public void Reports_Form10DB_Holding_Position_ComeBackAsPdf()
        {
            // 1235 is the seeded trade's 10 × 123.5.
            Assert.Contains("1235", Pdf(Post("919811100001", "FORM10DB").Item3));
            string lcHolding = Pdf(Post("919811100001", "HOLDING").Item3);
            Assert.Contains("Marvel Shares", lcHolding);
            Assert.Contains("Ravi Kumar", lcHolding);
            // The position engine (004) and the DP login (007) stay behind their licence checks: both refuse.
            Assert.Equal(400, Post("919811100001", "DERIPOSITION").Item1);
            Assert.Equal(400, Post("919811100001", "NSDLHOLDING").Item1);
        }

        [Fact]
        public void Con_AnswersALinkToTheStoredNoteOfTheDay()
        {
            // The day's contract and its note as the firm stores it: a zip holding the PDF of the same name.
            var loZip = new MemoryStream();
            // leaveOpen keeps the MemoryStream usable after the archive is disposed. The archive
            // must be disposed before ToArray so that the zip's central directory is written.
            using (var loArchive = new ZipArchive(loZip, ZipArchiveMode.Create, true))
            using (var loWriter = new StreamWriter(loArchive.CreateEntry("CN_20240514_WA001_NSE88_1.pdf").Open()))
                loWriter.Write("%PDF-1.4 contract 88");
            WebhookFixture.Exec("delete from exgroup where firmnumber = :1", WebhookFixture.Firm);
            WebhookFixture.Exec("delete from tblscannedimage where cfirmnumber = :1", WebhookFixture.Firm);
            // The contract's exchange and group must match this exgroup row for the date.
            WebhookFixture.Exec("insert into exgroup (firmnumber, code, groupcode, booktype) values (:1, 'NSE', 'N', 'NORMAL')", WebhookFixture.Firm);
            WebhookFixture.Exec("insert into contract (firmnumber, code, exchange, egroup, vallan, contract, contractdate, nfinancialyear, nproductcode) values (:1, 'WA001', 'NSE', 'N', '5', '88', to_date('14/05/2024','dd/mm/yyyy'), 2024, 1)", WebhookFixture.Firm);
            // The note is stored as a .zip while the expected link names the .pdf with the same
            // base name.
            WebhookFixture.Exec("insert into tblscannedimage (cfirmnumber, cclientcode, cfilename, pscannedimage) values (:1, 'WA001', 'CN_20240514_WA001_NSE88_1.zip', :2)", WebhookFixture.Firm, loZip.ToArray());

            string lcLink = WebhookFixture.Url + "DownLoad/CN_20240514_WA001_NSE88_1.pdf";
            // The reply is compared exactly, including the NewLine after the heading and after the
            // link.
            Assert.Equal("*Click Below Link to Download Contract*" + Environment.NewLine + lcLink + Environment.NewLine, Post("919811100001", "CON 14/05/24").Item3);
            Assert.Equal("%PDF-1.4 contract 88", new WebClient().DownloadString(lcLink));
        }

        [Fact]
        public void Command_LeavesItsRowInTheAccessLog()
        {
            // Earlier rows are cleared so that Assert.Single counts only this call's entry.
            WebhookFixture.Exec("delete from tbloptionaccess where cfirmnumber = :1 and coperator = 'WA001' and cmenuname = 'Account Status'", WebhookFixture.Firm);
            Post("919811100001", "STATUS");
            var loTable = new System.Data.DataTable();
            using (var loConn = new OracleConnection("Data Source=LD;User Id=ldbo;Password=ldbo"))
            {
                loConn.Open();
                var loCommand = new OracleCommand("select clogincomputer, naccessedfrom from tbloptionaccess where cfirmnumber = :1 and coperator = 'WA001' and cmenuname = 'Account Status'", loConn);
                loCommand.Parameters.Add(new OracleParameter("p", WebhookFixture.Firm));
                new OracleDataAdapter(loCommand).Fill(loTable);
            }
            Assert.Single(loTable.Rows);
            Assert.Equal("127.0.0.1", loTable.Rows[0]["clogincomputer"]);
            // Oracle NUMBER columns come back as decimal, so the expected value is written as 10m.
            Assert.Equal(10m, loTable.Rows[0]["naccessedfrom"]);
        }

        [Fact]
        public void Rates_UnknownCommand_UnregisteredNumber()
        {
            // WARELI is the scrip seeded with closing rate 2950.25.
            string lcRate = Post("919811100001", "NSE WARELI").Item3;
            Assert.Contains("LTP           : 2950.25", lcRate);
            // An exchange with no scrip is expected to be refused.
            Assert.Contains("Invalid Parameters", Post("919811100001", "NSE").Item3);
            Assert.Contains("Invalid Key word", Post("919811100001", "HELLOO").Item3);
            // 919899999999 matches no seeded mobile.
            Assert.Equal("Mobile Number is Not Registered in Our DataBase", Post("919899999999", "HI").Item3);
        }

        [Fact]
        public void FirmNotOnTheList_IsRefused()
        {
            // The fixture's firm is on FirmCheck's list; a second host gets a copy of the web root whose Web.config names one that is not.
            string lcSrc = Path.Combine(WebhookFixture.Root(), "WhatsAppMessApi/src"), lcRoot = Path.Combine(Path.GetTempPath(), "wa" + Guid.NewGuid().ToString("N"));
            // A new temp folder for each run keeps the copy apart from the real web root.
            Directory.CreateDirectory(lcRoot);
            // Only the firm code in Web.config changes, so the second host differs from the first
            // in that alone.
            File.WriteAllText(Path.Combine(lcRoot, "Web.config"), File.ReadAllText(Path.Combine(lcSrc, "Web.config")).Replace(WebhookFixture.Firm, "XYZ-000001"));
            File.Copy(Path.Combine(lcSrc, "Global.asax"), Path.Combine(lcRoot, "Global.asax"));
            // bin is linked rather than copied, so the second host runs the same built assemblies.
            Process.Start("ln", "-s " + Path.Combine(lcSrc, "bin") + " " + Path.Combine(lcRoot, "bin")).WaitForExit();
            // Passing a root makes Run use ports 18082/19002 and set WEB_ROOT.
            WebhookFixture.Run("run/start-web", lcRoot);
            try
            {
                var (lnCode, _, lcOut) = Post("919811100001", "HI", "http://127.0.0.1:18082/");
                Assert.Equal(400, lnCode);
                Assert.StartsWith("{\"Message\":\"Rights details does not exist", lcOut);
            }
            finally
            {
                // The second host is stopped and the copy deleted even when an assertion above
                // fails.
                WebhookFixture.Run("run/stop-web", lcRoot);
                Process.Start("rm", "-rf " + lcRoot).WaitForExit();
            }
        }
    }
}
