using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using Model;
using Oracle.ManagedDataAccess.Client;
using SolvoRa.Report.ReportService;
using Xunit;

namespace FenraTo.Duplex.Tests
{
    // The duplex service and LDMirorelService as their hosts create them (outside a WCF call: no callback channel, the user
    // from the session file), with the rows their jobs read put into the database first.
    public class DuplexServiceTests
    {
        private static readonly modUser goUser = new modUser { DataString = "LDBO", UserName = "ldbo", Password = "ldbo", FirmNumber = "D" + (Environment.TickCount % 100000), FinancialYear = "2024-2025", CompanyName = "Test Broking Ltd" };

        static DuplexServiceTests()
        {
            // The host's base directory (the web root) ends with a separator, and the services append folder names to it; the runner's does not.
            var loSetup = (AppDomainSetup)typeof(AppDomain).GetProperty("SetupInformationNoCopy", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(AppDomain.CurrentDomain);
            loSetup.ApplicationBase = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "/";
            File.WriteAllBytes(AppDomain.CurrentDomain.BaseDirectory + "/CacheControls/UserData.bin", Serialization.Server.Serialize(goUser));
        }

        internal static void Exec(string tcSql, params object[] taParams)
        {
            using (OracleConnection loConn = new OracleConnection("Data Source=LDBO;User Id=ldbo;Password=ldbo"))
            using (OracleCommand loCmd = new OracleCommand(tcSql, loConn) { BindByName = true })
            {
                for (int i = 0; i < taParams.Length; i += 2) loCmd.Parameters.Add(new OracleParameter((string)taParams[i], taParams[i + 1]));
                loConn.Open();
                loCmd.ExecuteNonQuery();
            }
        }

        // Client pledge: the clients holding stock go into the pledge file (bllClientPledgeRpt), getClientPledgePDF prints it
        // and zips the report with the client list (code, name, address).
        [Fact]
        public void ClientPledge_file_printed_and_zipped_with_the_client_list()
        {
            Exec("insert into ldfibs (firmnumber, oowncode, fibsacct, caddress1, caddress2, caddress3) values (:f, 'P01', 'Pledge One', '1 Main Rd', 'Pune', '411001'), (:f, 'P02', 'No Stock', 'x', 'y', 'z')", "f", goUser.FirmNumber);
            Exec("insert into ldbenstock (firmnumber, oowncode, compcode, quantity, dtoftran) values (:f, 'P01', 'INFY', 10, date '2024-06-03'), (:f, 'P02', 'TCS', 0, date '2024-06-03')", "f", goUser.FirmNumber);
            string lcExport;
            clsZipFile loZip;
            new BLL.bllClientPledgeRpt(goUser).getClientPledgeDet(new DateTime(2024, 6, 5), 0, 0, 0, DateTime.Today, "", "", "", "", "", "", DateTime.Today, 0, 0, 0, "",
                out lcExport, out loZip, DateTime.Today, 0, DateTime.Today, DateTime.Today, 0, DateTime.Today, 0, 0, 0, 0);
            Assert.Equal("1", loZip.Records);

            string lcName = new ReportProgressDuplexService().getClientPledgePDF(lcExport, "DefaultReport", new DateTime(2024, 6, 5));

            string lcZip = Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, lcName + "*.zip", SearchOption.AllDirectories).Single();
            using (ZipArchive loArchive = ZipFile.OpenRead(lcZip))
            {
                ZipArchiveEntry loList = loArchive.Entries.Single(e => e.Name.EndsWith(".txt"));
                string lcText = new StreamReader(loList.Open()).ReadToEnd();
                Assert.Contains("P01,Pledge One,1 Main RdPune411001", lcText);
                Assert.DoesNotContain("P02", lcText);
            }
        }

        // Contract generation (LDMirorelService.AutoContractGeneration): the day's contracts per client dealt into the ten part
        // files the caller reads (each a List<CpmmonContractEntity>).
        [Fact]
        public void GenerateBillPDF_deals_the_days_contracts_into_ten_parts()
        {
            Exec("insert into ldfibs (firmnumber, oowncode, fibsacct) values (:f, 'C01', 'Client One'), (:f, 'C02', 'Client Two')", "f", goUser.FirmNumber);
            Exec("insert into sauda (firmnumber, oowncode, dtoftran, exchcode, buysell, quantity, final_rat1, nbrokerage) values"
                + " (:f, 'C01', date '2024-06-05', 'NSE', 'B', 10, 100, 5), (:f, 'C01', date '2024-06-05', 'NSE', 'S', 4, 110, 2), (:f, 'C02', date '2024-06-05', 'NSE', 'B', 1, 50, 1),"
                + " (:f, 'C02', date '2024-06-04', 'NSE', 'B', 1, 999, 9)", "f", goUser.FirmNumber);

            clsZipFile loResult = new ReportProgressDuplexService { CurrentUser = goUser }.GenerateBillPDF(0, 0, "20240605", 0, 1, 1, "", "", "", "", "", "", "", "", "", "", "", 0, "", "ListList", 0, false);

            string[] laFiles = loResult.EmailId.Split('~');
            Assert.Equal(10, laFiles.Length);
            Assert.Equal("2", loResult.Records);
            List<Model.MainReport.CpmmonContractEntity> loFirst = (List<Model.MainReport.CpmmonContractEntity>)Serialization.Server.Deserialize(File.ReadAllBytes(laFiles[0]));
            List<Model.MainReport.CpmmonContractEntity> loSecond = (List<Model.MainReport.CpmmonContractEntity>)Serialization.Server.Deserialize(File.ReadAllBytes(laFiles[1]));
            Assert.Equal("C01", loFirst.Single().TradingCode);
            Assert.Equal(1000m, decimal.Parse(loFirst.Single().NBuyValue));
            Assert.Equal(440m, decimal.Parse(loFirst.Single().NSellValue));
            Assert.Equal(7, loFirst.Single().Brokerage);
            Assert.Equal(50m, decimal.Parse(loSecond.Single().NBuyValue));
            Assert.Empty((List<Model.MainReport.CpmmonContractEntity>)Serialization.Server.Deserialize(File.ReadAllBytes(laFiles[9])));
        }

        // SocketClient sends the export message to the export service's socket and answers with what that service replies.
        [Fact]
        public void SocketClient_sends_the_message_and_answers_the_reply()
        {
            System.Net.Sockets.TcpListener loListener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            loListener.Start();
            int lnPort = ((System.Net.IPEndPoint)loListener.LocalEndpoint).Port;
            string lcReceived = null;
            System.Threading.Tasks.Task loServer = System.Threading.Tasks.Task.Run(() =>
            {
                using (System.Net.Sockets.TcpClient loClient = loListener.AcceptTcpClient())
                {
                    byte[] laBytes = new byte[1024];
                    int lnRead = loClient.GetStream().Read(laBytes, 0, laBytes.Length);
                    lcReceived = System.Text.Encoding.ASCII.GetString(laBytes, 0, lnRead);
                    byte[] laReply = System.Text.Encoding.ASCII.GetBytes("Queued");
                    loClient.GetStream().Write(laReply, 0, laReply.Length);
                }
            });

            string lcResult = new LDMirorelService(goUser).SocketClient("|C01.DAT|D:\\Export|", "127.0.0.1", lnPort);

            loServer.Wait();
            loListener.Stop();
            Assert.Equal("PDF Export Initiated. Queued", lcResult);
            Assert.Equal("|C01.DAT|D:\\Export|", lcReceived);
        }

        // getBillFinancialFile waits until every client traded on the date has a bill.
        [Fact]
        public void BillFinancialFile_waits_for_the_bills_of_the_day()
        {
            Exec("insert into sauda (firmnumber, oowncode, dtoftran, exchcode, buysell, quantity, final_rat1) values (:f, 'B01', date '2024-07-01', 'NSE', 'B', 1, 10)", "f", goUser.FirmNumber);
            Assert.Equal("Bill Generation Should be Completed", new LDMirorelService().getBillFinancialFile("ldbo", "ldbo", "LDBO", goUser.FirmNumber, "2024-2025", "2024-07-01"));
            Exec("insert into ldclientbill (firmnumber, oowncode, cbillnumber, dbilldate, namount) values (:f, 'B01', 'BL1', date '2024-07-01', 10)", "f", goUser.FirmNumber);
            Assert.Equal("", new LDMirorelService().getBillFinancialFile("ldbo", "ldbo", "LDBO", goUser.FirmNumber, "2024-2025", "2024-07-01"));
        }

        // STT calculation (AutoScheduler "sty"): the clients' trades of the period go into the STT data file
        // (bllIXVATOAnnexurePrintOut.getIXVATOClientList), getSttcalculationPDF prints one PDF per client with its own trades and total.
        [Fact]
        public void SttCalculation_prints_each_clients_trades_and_total()
        {
            Exec("insert into ldfibs (firmnumber, oowncode, fibsacct) values (:f, 'S01', 'Stt One'), (:f, 'S02', 'Stt Two')", "f", goUser.FirmNumber);
            Exec("insert into sauda (firmnumber, oowncode, dtoftran, exchcode, compcode, buysell, quantity, final_rat1, nstt) values"
                + " (:f, 'S01', date '2024-08-01', 'NSE', 'INFY', 'B', 10, 100, 1.25), (:f, 'S01', date '2024-08-02', 'NSE', 'TCS', 'S', 5, 200, 2.5),"
                + " (:f, 'S02', date '2024-08-02', 'NSE', 'WIPRO', 'B', 4, 50, 0.5)", "f", goUser.FirmNumber);
            DateTime ldFrom = new DateTime(2024, 8, 1), ldTo = new DateTime(2024, 8, 31);
            string lcXml;
            new BLL.bllIXVATOAnnexurePrintOut(goUser).getIXVATOClientList(1, 1, 0, "", "", 1, "", 1, "", 1, 9999999, ldFrom, ldTo, "", "", "", "", "S", 0, out lcXml, ldFrom, ldTo);

            new ReportProgressDuplexService { CurrentUser = goUser }.getSttcalculationPDF("WinActual", "STT_", 1, 1, 0, "", "", 1, "", 1, "", 1, 9999999, ldFrom, ldTo, "", "", "", "", "S", lcXml);

            string lcPdf = File.ReadAllText(Path.Combine(BLL.bllBase.getDownloadPath("", false), "STT_S01.pdf"));
            Assert.Contains("INFY", lcPdf);
            Assert.Contains("TCS", lcPdf);
            Assert.Contains("CCODE: S01  NSTT: 3.75", lcPdf);
            Assert.DoesNotContain("S02", lcPdf);
            lcPdf = File.ReadAllText(Path.Combine(BLL.bllBase.getDownloadPath("", false), "STT_S02.pdf"));
            Assert.Contains("CCODE: S02  NSTT: 0.5", lcPdf);
            Assert.DoesNotContain("S01", lcPdf);
        }

        // The report-summary request carries an encrypted login token; its key is not in the repository, so every token is refused.
        [Fact]
        public void ReportSummary_refuses_a_login_token_it_cannot_read()
        {
            string lcResult = new ReportProgressDuplexService().ExportReportSummaryPrivate("U2FsdGVkX1+token~BankSum", new List<ModBankSumParamSC>(), null, null).Result;
            Assert.Equal("Error : Index was outside the bounds of the array.", lcResult);
        }

        // AutoScheduler "emailBounce": the mails of today logged for the report that did not go out are listed in the bounce file.
        [Fact]
        public void AutoScheduler_lists_the_mails_that_did_not_go_out()
        {
            string lcToday = DateTime.Today.ToString("dd-MM-yyyy");
            Exec("insert into ldemaillogger (cfirmnumber, cclientcode, cemail, creportcode, csendstatus, dmailerdate) values (:f, 'E01', 'e01@client.example', 'CashSegment', 'Sent', :d),"
                + " (:f, 'E02', 'e02@client.example', 'CashSegment', 'Failed', :d)", "f", goUser.FirmNumber, "d", lcToday);
            string lcCredential = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes("ldbo|ldbo|LDBO|B|" + goUser.FirmNumber + "|2024-2025"));
            // The page as the host runs it, given its request and response (as the host's ProcessRequest sets them; under Mono a
            // current HttpContext would make the configuration reads look for a web.config).
            SolvoRa.Report.AutoScheduler loPage = new SolvoRa.Report.AutoScheduler();
            System.Web.HttpContext loContext = new System.Web.HttpContext(new System.Web.HttpRequest("AutoScheduler.aspx", "http://127.0.0.1/AutoScheduler.aspx",
                "Method=CashSegment&Type=emailBounce&Credential=" + Uri.EscapeDataString(lcCredential)), new System.Web.HttpResponse(new StringWriter()));
            foreach (var laField in new[] { Tuple.Create("_context", (object)loContext), Tuple.Create("_request", (object)loContext.Request), Tuple.Create("_response", (object)loContext.Response) })
                typeof(System.Web.UI.Page).GetField(laField.Item1, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(loPage, laField.Item2);
            typeof(SolvoRa.Report.AutoScheduler).GetMethod("Page_Load", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(loPage, new object[] { null, EventArgs.Empty });

            string lcXml = File.ReadAllText(Path.Combine(BLL.bllBase.getDownloadPath("", false), "BounceRec_CashSegment_" + DateTime.Today.ToString("yyyyMMdd") + ".xml"));
            Assert.Contains("E02", lcXml);
            Assert.DoesNotContain("E01", lcXml);
        }

        // GetFinanceDematReportPDF on a service made without a user (as the net.tcp host and LDMirorelService make it) runs with
        // the user the criteria carry: the firm details (modClinformation's password flags) are that user's firm's.
        [Fact]
        public void FinanceDemat_takes_the_firm_details_of_the_criterias_user()
        {
            modUser loUser = new modUser { DataString = "LDBO", UserName = "ldbo", Password = "ldbo", FirmNumber = "F" + goUser.FirmNumber, FinancialYear = "2024-2025" };
            Exec("insert into modclinformation (strbr, strsub, passwordprod, usepan) values (:f, '000', 0, 1), (:u, '000', 1, 0)", "f", goUser.FirmNumber, "u", loUser.FirmNumber);
            FinanceFilterCriteria loCriteria = new FinanceFilterCriteria { CurrentUser = loUser, StartDate = new DateTime(2024, 4, 1), EndDate = new DateTime(2024, 8, 31) };

            new ReportProgressDuplexService().GetFinanceDematReportPDF(loCriteria, new FinancialGridFilter { strSub = "A", lstList = new List<string>(), lstpOutPutLst = new List<string>() });

            Assert.Equal(1, loCriteria.PasswordProd);
            Assert.Equal(0, loCriteria.UsePanAsPassword);
        }
    }
}
