/*
 * Starts the shipped net.tcp report host as a child process once per test class, through an xUnit
 * class fixture, and drives ReportProgressDuplexService jobs over a duplex channel. Each test puts
 * rows under the shared user's firm number, or writes a packed or XML input file where the host
 * reads it. It then calls one operation through Call, which sends the user in the EvlaroToken
 * header and gathers the callbacks. Statuses unpacks each callback's ReportStatus list, and the
 * test reads the file a status names. Files are read and written under the host's web root, so
 * Download rewrites paths away from the test's own base directory.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;
using Model;
using SolvoRa.Report.ReportService;
using Xunit;

namespace FenraTo.Duplex.Tests
{
    // The net.tcp host the project ships (FenraTo/host, SolvoRa.Report.NetTcpHost.exe in the web root's bin), started on a
    // free port for the tests of this class and stopped after them.
    public class NetTcpHostProcess : IDisposable
    {
        public readonly string Address;
        /// <summary>
        /// Four folders up from the test output directory, then into FenraTo/src/SolvoRa/Report.
        /// GetFullPath folds the ".." segments so the path can be used as a prefix in Download and
        /// Path.Combine.
        /// </summary>
        public readonly string WebRoot = Path.GetFullPath(AppDomain.CurrentDomain.BaseDirectory + "/../../../../FenraTo/src/SolvoRa/Report");
        private readonly Process moHost;

        public NetTcpHostProcess()
        {
            // Binding to port 0 makes the operating system choose a free loopback port. Stopping
            // the listener releases that port so the host can bind it.
            TcpListener loFree = new TcpListener(IPAddress.Loopback, 0);
            loFree.Start();
            int lnPort = ((IPEndPoint)loFree.LocalEndpoint).Port;
            loFree.Stop();
            // The host executable runs under mono, and its path is quoted so a web root with
            // spaces stays one argument. Standard output is redirected so the constructor can wait
            // for the host's ready line.
            ProcessStartInfo loStart = new ProcessStartInfo("mono", "\"" + WebRoot + "/bin/SolvoRa.Report.NetTcpHost.exe\"") { UseShellExecute = false, RedirectStandardOutput = true };
            // The chosen port reaches the host only through the NETTCP_PORT environment variable.
            loStart.EnvironmentVariables["NETTCP_PORT"] = lnPort.ToString();
            moHost = Process.Start(loStart);
            // The trailing slash is part of the address and must match the ready line exactly.
            Address = "net.tcp://127.0.0.1:" + lnPort + "/";
            // ReadLine blocks until the host prints its first line, so no test runs before the
            // host listens. Any other first line fails the fixture, and with it every test of the
            // class.
            Assert.Equal("ReportProgressDuplexService listening on " + Address, moHost.StandardOutput.ReadLine());
        }

        public void Dispose()
        {
            // Kill is followed by WaitForExit so the host has ended before the fixture's disposal
            // returns.
            moHost.Kill();
            moHost.WaitForExit();
        }
    }

    // Callback jobs of ReportProgressDuplexService called as its callers call them: over net.tcp through a
    // DuplexChannelFactory, the session user in the EvlaroToken header, the statuses coming back to IReportProgressClient.
    public class NetTcpTests : IClassFixture<NetTcpHostProcess>
    {
        /// <summary>
        /// Static, so one firm number ("T" plus the tick count modulo 100000) holds for every test
        /// of the class. It prefixes the inserted rows and file names, and the whole object travels
        /// compressed in each call's header.
        /// </summary>
        private static readonly modUser goUser = new modUser { DataString = "LDBO", UserName = "ldbo", Password = "ldbo", FirmNumber = "T" + (Environment.TickCount % 100000), FinancialYear = "2024-2025", CompanyName = "Test Broking Ltd", CompanyAddress1 = "1 Road", CompanyAddress2 = "Pune" };
        private readonly NetTcpHostProcess moHost;

        public NetTcpTests(NetTcpHostProcess toHost)
        {
            moHost = toHost;
        }

        /// <summary>
        /// With no synchronization context, callbacks run on WCF threads and never wait for the
        /// test thread, which is blocked in TryTake. Multiple concurrency lets several callbacks
        /// arrive at once.
        /// </summary>
        [CallbackBehavior(UseSynchronizationContext = false, ConcurrencyMode = ConcurrencyMode.Multiple)]
        private class Client : IReportProgressClient
        {
            /// <summary>
            /// Hands the statuses from the callback threads to the waiting test thread;
            /// BlockingCollection is thread-safe for this.
            /// </summary>
            public readonly BlockingCollection<ReportStatusByre> Received = new BlockingCollection<ReportStatusByre>();

            public void PdfGeneratedCount(ReportStatusByre ReportStatusn) { Received.Add(ReportStatusn); }
        }

        // Calls the service over net.tcp and returns the first tnCount callbacks it sends (waiting up to a minute for them).
        private List<ReportStatusByre> Call(Action<IReportProgressService> toCall, int tnCount = 1)
        {
            Client loClient = new Client();
            // No transport security, and an unlimited message size so large status payloads are
            // not refused. The five-minute send timeout leaves room for slow report jobs.
            NetTcpBinding loBinding = new NetTcpBinding(SecurityMode.None) { MaxReceivedMessageSize = int.MaxValue, SendTimeout = TimeSpan.FromMinutes(5) };
            // The InstanceContext wrapping loClient is where the service's callbacks arrive for
            // this channel.
            DuplexChannelFactory<IReportProgressService> loFactory = new DuplexChannelFactory<IReportProgressService>(new InstanceContext(loClient), loBinding, moHost.Address);
            IReportProgressService loService = loFactory.CreateChannel();
            // Headers added to the current OperationContext only go out with calls made inside
            // this scope, so the header must be added before toCall runs.
            using (new OperationContextScope((IContextChannel)loService))
            {
                // The token is a ListContainer whose ListItem is goUser compressed with
                // BLL.Compressor, under the name EvlaroToken in the tempuri.org namespace.
                OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("EvlaroToken", "http://tempuri.org/", new ListContainer { ListItem = BLL.Compressor.Execute(goUser).ZipStream }));
                toCall(loService);
            }
            List<ReportStatusByre> loReceived = new List<ReportStatusByre>();
            ReportStatusByre loStatus;
            // Each wait lasts up to a minute. The loop stops once tnCount callbacks are in, or at
            // the first wait that times out. For example, with tnCount 2 and only one callback
            // within a minute, one status comes back and the caller's assertions fail.
            while (loReceived.Count < tnCount && loClient.Received.TryTake(out loStatus, TimeSpan.FromMinutes(1)))
                loReceived.Add(loStatus);
            // Abort ends the channel at once, without a graceful close, so no callbacks beyond the
            // ones taken are received.
            loFactory.Abort();
            return loReceived;
        }

        private static List<ReportStatus> Statuses(ReportStatusByre toStatus)
        {
            // ClientDetails carries a serialized List<ReportStatus> for the jobs. The cast throws
            // if a callback carries anything else, such as the raw echo of CheckDuplexService.
            return (List<ReportStatus>)Serialization.Server.Deserialize(toStatus.ClientDetails);
        }

        // The duplex check: the parameter comes back through the callback.
        [Fact]
        public void CheckDuplexService_echoes_through_the_callback()
        {
            // Call waits for a single callback by default; Single fails if none came within the
            // minute.
            ReportStatusByre loStatus = Call(s => s.CheckDuplexService("ping " + goUser.FirmNumber)).Single();

            // For this operation ClientDetails holds the echoed text as UTF-8 bytes, not a
            // serialized status list.
            Assert.Equal("ping " + goUser.FirmNumber, Encoding.UTF8.GetString(loStatus.ClientDetails));
        }

        // One-way job: the trading terminal's margin upload file of the latest day, its name sent through the callback.
        [Fact]
        public void OdinMarginUpload_status_names_the_file_of_the_latest_days_margin()
        {
            // M01 has margin on two days. Only the later day's 40 may appear, so the file must
            // reflect the latest day, not a sum (50) or the earlier 10.
            DuplexServiceTests.Exec("insert into ldclientmargin (firmnumber, oowncode, dtoftran, nmarginavailable) values (:f, 'M01', date '2024-06-04', 10), (:f, 'M01', date '2024-06-05', 40), (:f, 'M02', date '2024-06-05', 15)", "f", goUser.FirmNumber);

            // Last takes the final status of the first callback, the one that names the finished
            // file.
            ReportStatus loStatus = Statuses(Call(s => s.getOdinMarginUploadExport("", ""))[0]).Last();

            // Strips ".txt" and adds it back, so the path works whether or not the status name
            // ends with the extension.
            Assert.Equal(new[] { "CLIENTCODE|MARGIN", "M01|40", "M02|15" }, File.ReadAllLines(loStatus.FileName.Replace(".txt", "") + ".txt"));
        }

        // Portfolio transfer: the open positions of the exchange go into the transfer file the status names.
        [Fact]
        public void Myportfoliotransfer_status_names_the_file_of_open_positions()
        {
            DuplexServiceTests.Exec("insert into ldfibs (firmnumber, oowncode, fibsacct) values (:f, 'P1', 'Client One'), (:f, 'P2', 'Client Two')", "f", goUser.FirmNumber);
            // P1 buys 10 and sells 4, leaving a net of 6; P2 buys and sells 5, leaving 0. Only
            // P1's open position may reach the file.
            DuplexServiceTests.Exec("insert into sauda (firmnumber, oowncode, compcode, buysell, quantity, final_rat1, exchcode, dtoftran) values (:f, 'P1', 'INFY', 'B', 10, 100, 'NSE', date '2024-05-02'),"
                + " (:f, 'P1', 'INFY', 'S', 4, 110, 'NSE', date '2024-05-02'), (:f, 'P2', 'TCS', 'B', 5, 10, 'NSE', date '2024-05-02'), (:f, 'P2', 'TCS', 'S', 5, 10, 'NSE', date '2024-05-02')", "f", goUser.FirmNumber);

            ReportStatus loStatus = Statuses(Call(s => s.Myportfoliotransfer(0, 0, "", "NSE", "", 0, true)).Single()).Single();

            Assert.Equal(new[] { "CLIENTCODE|SCRIPCODE|NETQTY", "P1|INFY|6" }, File.ReadAllLines(loStatus.FileName));
        }
        // Master file transmission: the firm's clients go into the master file the status names.
        [Fact]
        public void MasterFileTransmission_status_names_the_file_of_the_firms_clients()
        {
            // F2 has an empty PAN and e-mail, so its line must keep both fields as empty columns
            // ("F2|File Two||").
            DuplexServiceTests.Exec("insert into ldfibs (firmnumber, oowncode, fibsacct, cpanno, emailid) values (:f, 'F1', 'File One', 'ABCDE1234F', 'f1@client.example'), (:f, 'F2', 'File Two', '', '')", "f", goUser.FirmNumber);

            ReportStatus loStatus = Statuses(Call(s => s.GetMasterFileTransmissionUpdate(new MasterFileTransmissionPara())).Single()).Single();

            Assert.Equal("The Report has been Generated.", loStatus.Status);
            string[] laLines = File.ReadAllLines(loStatus.FileName);
            Assert.Equal("CLIENTCODE|CLIENTNAME|PAN|EMAIL", laLines[0]);
            Assert.Contains("F1|File One|ABCDE1234F|f1@client.example", laLines);
            Assert.Contains("F2|File Two||", laLines);
        }

        private string Download(string tcName)
        {
            // getDownloadPath gives a folder under the test's base directory. Replacing that
            // prefix with the host's web root puts the file where the host process looks for it.
            return BLL.bllBase.getDownloadPath("", false).Replace(AppDomain.CurrentDomain.BaseDirectory, moHost.WebRoot + "/") + tcName;
        }

        // The list packed as the letter jobs unpack it (also used by DuplexFileJobsTests).
        internal static byte[] Packed<T>(T toData)
        {
            // Packs with the same BLL.Compressor the header uses, so the job can unpack the file
            // with its own decompression.
            return BLL.Compressor.Execute(toData).ZipStream;
        }

        // Opening letters sent: one PDF per depository code (taken from the fifth list's row with the same PAN), the PAN
        // masked, each announced through the callback.
        [Fact]
        public void SendOpeningLetter_announces_one_letter_per_dp_code()
        {
            // Nine letter rows are stored under the OPENING group. Code page 28591 is ISO-8859-1,
            // so each guillemet around a placeholder is a single byte.
            DuplexServiceTests.Exec("insert into ldletter (cfirmnumber, cgroupname, nserial, bletter) select :f, 'OPENING', g, :b from generate_series(1, 9) g", "f", goUser.FirmNumber, "b", Encoding.GetEncoding(28591).GetBytes("To «SNAME» «CDPCODE» PAN «PANGIR»"));
            // Seven packed lists, all empty except two. List 0 gives names with no DP code, and
            // list 4 supplies the DP code for each PAN.
            List<ListContainer> loLists = Enumerable.Range(0, 7).Select(i => new ListContainer { ListItem = Packed(new List<modOpeningLetter>()) }).ToList();
            loLists[0].ListItem = Packed(new List<modOpeningLetter> { new modOpeningLetter { SNAME = "Shah", CDPCODE = "", PANGIR = "ABCDE1234F" }, new modOpeningLetter { SNAME = "Rao", CDPCODE = "", PANGIR = "PQRST6789K" } });
            loLists[4].ListItem = Packed(new List<modOpeningLetter> { new modOpeningLetter { CDPCODE = goUser.FirmNumber + "A", PANGIR = "ABCDE1234F" }, new modOpeningLetter { CDPCODE = goUser.FirmNumber + "B", PANGIR = "PQRST6789K" } });
            File.WriteAllBytes(Download(goUser.FirmNumber + "open.bin"), Packed(loLists));

            List<ReportStatus> loStatus = Statuses(Call(s => s.getDocument(goUser.FirmNumber + "open.bin", "Send Opening Letter", "", 0, 0, 0, 0, "", "")).Single());

            Assert.Equal(new[] { goUser.FirmNumber + "A", goUser.FirmNumber + "B" }, loStatus.Select(x => x.ClientID));
            // PAN ABCDE1234F is printed as AB-4F: its first two and last two characters around a
            // dash.
            Assert.Contains("To Shah " + goUser.FirmNumber + "A PAN AB-4F", File.ReadAllText(Download(loStatus[0].FileName)));
            Assert.Contains("To Rao " + goUser.FirmNumber + "B PAN PQ-9K", File.ReadAllText(Download(loStatus[1].FileName)));
        }

        // Account closing letters printed: one PDF per client, with all the segments of the client, each announced.
        [Fact]
        public void PrintClosingLetter_announces_one_letter_per_client()
        {
            DuplexServiceTests.Exec("insert into ldletter (cfirmnumber, cgroupname, nserial, bletter) values (:f, 'CLOSURE', 1, :b)", "f", goUser.FirmNumber, "b", Encoding.GetEncoding(28591).GetBytes("Closed «CCLIENTNAME»: «SEGMENT»"));
            File.WriteAllBytes(Download(goUser.FirmNumber + "close.bin"), Packed(new List<ModSegmentClosure> { new ModSegmentClosure { CCLIENTCODE = goUser.FirmNumber + "K1", CCLIENTNAME = "Kay One", SEGMENT = "NSE" },
                new ModSegmentClosure { CCLIENTCODE = goUser.FirmNumber + "K1", CCLIENTNAME = "Kay One", SEGMENT = "BSE" }, new ModSegmentClosure { CCLIENTCODE = goUser.FirmNumber + "K2", CCLIENTNAME = "Kay Two", SEGMENT = "MCX" } }));

            // Asks for two callbacks, one per client, and flattens their status lists. K1's two
            // rows must give one letter listing both segments.
            List<ReportStatus> loStatus = Call(s => s.getDocumentForAccClosing(goUser.FirmNumber + "close.bin", "Print", ""), 2).SelectMany(Statuses).ToList();

            Assert.Equal(new[] { goUser.FirmNumber + "K1", goUser.FirmNumber + "K2" }, loStatus.Select(x => x.ClientID));
            Assert.Contains("Closed Kay One: NSE,BSE", File.ReadAllText(Download(loStatus[0].FileName)));
            Assert.Contains("Closed Kay Two: MCX", File.ReadAllText(Download(loStatus[1].FileName)));
        }

        // Account closing letters mailed: clients without an e-mail address still get their letter, announced, with no mail; each
        // row of a client lists that client's segments once.
        [Fact]
        public void MailClosingLetter_without_email_announces_each_letter_with_its_segments_once()
        {
            DuplexServiceTests.Exec("insert into ldletter (cfirmnumber, cgroupname, nserial, bletter) values (:f, 'CLOSURE', 1, :b)", "f", goUser.FirmNumber, "b", Encoding.GetEncoding(28591).GetBytes("Closed «CCLIENTNAME»: «SEGMENT»"));
            File.WriteAllBytes(Download(goUser.FirmNumber + "mclose.bin"), Packed(new List<ModSegmentClosure> { new ModSegmentClosure { CCLIENTCODE = goUser.FirmNumber + "L1", CCLIENTNAME = "Ell One", SEGMENT = "NSE" },
                new ModSegmentClosure { CCLIENTCODE = goUser.FirmNumber + "L1", CCLIENTNAME = "Ell One", SEGMENT = "BSE" }, new ModSegmentClosure { CCLIENTCODE = goUser.FirmNumber + "L2", CCLIENTNAME = "Ell Two", SEGMENT = "MCX" } }));

            List<ReportStatus> loStatus = Call(s => s.getDocumentForAccClosing(goUser.FirmNumber + "mclose.bin", "Mail", ""), 2).SelectMany(Statuses).ToList();

            Assert.Equal(new[] { goUser.FirmNumber + "L1", goUser.FirmNumber + "L2" }, loStatus.Select(x => x.ClientID));
            string lcOne = File.ReadAllText(Download(loStatus[0].FileName));
            Assert.Contains("Closed Ell One: NSE,BSE", lcOne);
            // Guards against K1's segments being listed twice or followed by a stray separator.
            Assert.DoesNotContain("NSE,BSE,", lcOne);
        }

        // Velvoro letters, selection 2, printed and mailed ("Both"; no mail address, so no mail): one letter per risk
        // monitor client, announced.
        [Fact]
        public void VelvoroLetters_announce_one_letter_per_client()
        {
            DuplexServiceTests.Exec("insert into ldletter (cfirmnumber, cgroupname, nserial, bletter) values (:f, 'SELECTION_2', 1, :b)", "f", goUser.FirmNumber, "b", Encoding.GetEncoding(28591).GetBytes("Dear «ClientName», code «ClientCode»."));
            List<ModelMarRiskMonitor> loRows = new List<ModelMarRiskMonitor> { new ModelMarRiskMonitor { ClientCode = goUser.FirmNumber + "R1", ClientName = "Risk One" }, new ModelMarRiskMonitor { ClientCode = goUser.FirmNumber + "R2", ClientName = "Risk Two" } };

            // The other lists are null, and "Both" asks for print and mail. No client has an
            // address, so only the letters are made and announced.
            List<ReportStatus> loStatus = Statuses(Call(s => s.getVelvoroLetters(null, loRows, null, "", "Both", "SELECTION_2")).Single());

            Assert.Equal(new[] { goUser.FirmNumber + "R1", goUser.FirmNumber + "R2" }, loStatus.Select(x => x.ClientID));
            Assert.Contains("Dear Risk One, code " + goUser.FirmNumber + "R1.", File.ReadAllText(loStatus[0].FileLocation));
            Assert.Contains("Dear Risk Two, code " + goUser.FirmNumber + "R2.", File.ReadAllText(loStatus[1].FileLocation));
        }
        // Super saver letters of a bank, term policy: one PDF per client of the uploaded file, its term code masked, announced.
        [Fact]
        public void SuperSaverLetter_announces_one_term_policy_per_client()
        {
            DuplexServiceTests.Exec("insert into ldletter (cfirmnumber, cgroupname, nserial, bletter) select :f, 'SUPERSAVER', g, :b from generate_series(1, 3) g", "f", goUser.FirmNumber, "b", Encoding.GetEncoding(28591).GetBytes("Policy of «CLIENTCODE»: «CTERMCODE»"));
            System.Data.DataTable ldtSaver = new System.Data.DataTable("SuperSaver");
            ldtSaver.Columns.Add("CLIENTCODE");
            ldtSaver.Columns.Add("CTERMCODE");
            ldtSaver.Columns.Add("EMAIL");
            ldtSaver.Rows.Add(goUser.FirmNumber + "S1", "TP1234", "");
            ldtSaver.Rows.Add(goUser.FirmNumber + "S2", "TQ99", "");
            // The schema is written with the rows so the job reads the columns back as stored.
            ldtSaver.WriteXml(Download(goUser.FirmNumber + "saver.xml"), System.Data.XmlWriteMode.WriteSchema);

            List<ReportStatus> loStatus = Statuses(Call(s => s.getSuperSaverLetter(goUser.FirmNumber + "saver.xml", "Bank\r\nTerm Policy", "")).Single());

            Assert.Equal(new[] { goUser.FirmNumber + "S1", goUser.FirmNumber + "S2" }, loStatus.Select(x => x.ClientID));
            Assert.Contains("Policy of " + goUser.FirmNumber + "S1: TP****", File.ReadAllText(Download(loStatus[0].FileName)));
            // Term codes keep their first two characters and star the rest, one star per
            // character: TP1234 becomes TP****, and TQ99 becomes TQ**.
            Assert.Contains("Policy of " + goUser.FirmNumber + "S2: TQ**", File.ReadAllText(Download(loStatus[1].FileName)));
        }

        // Notional P/L statements for mail: one PDF per client of the data file, written into the download folder and copied to
        // the customer's download location (DownloadLocation, a folder of its own), each announced as a success.
        [Fact]
        public void NotinalPLEmail_copies_each_clients_pdf_to_the_download_location()
        {
            System.Data.DataTable ldtRows = new System.Data.DataTable("NotionalPL");
            ldtRows.Columns.Add("Client No");
            ldtRows.Columns.Add("Scrip");
            ldtRows.Rows.Add(goUser.FirmNumber + "L1", "INFY");
            ldtRows.Rows.Add(goUser.FirmNumber + "L1", "TCS");
            ldtRows.Rows.Add(goUser.FirmNumber + "L2", "WIPRO");
            ldtRows.WriteXml(Download(goUser.FirmNumber + "notional.xml"), System.Data.XmlWriteMode.WriteSchema);

            // L1 has two rows but must still yield one PDF, so two statuses are expected.
            List<ReportStatus> loStatus = Statuses(Call(s => s.getNotinalPLEmail(new NotionalPrfLossFilterCriteria { FileName = Download(goUser.FirmNumber + "notional.xml"), TransactionDate = new DateTime(2024, 6, 5) })).Single());

            Assert.Equal(new[] { goUser.FirmNumber + "L1", goUser.FirmNumber + "L2" }, loStatus.Select(x => x.ClientID));
            Assert.Equal(new[] { "Success", "Success" }, loStatus.Select(x => x.Status));
            // Each copy in DownloadLocation must match the host's PDF byte for byte.
            foreach (ReportStatus loOne in loStatus)
                Assert.Equal(File.ReadAllBytes(loOne.FileLocation), File.ReadAllBytes(moHost.WebRoot + "/DownloadLocation/" + Path.GetFileName(loOne.FileLocation)));
        }

        // NBFC ledger stock statements: one PDF per client of the data file with that client's stock rows, announced.
        [Fact]
        public void NBFCLedgerStock_announces_one_statement_per_client()
        {
            System.Data.DataSet ldsData = new System.Data.DataSet("NBFC");
            System.Data.DataTable ldtClients = ldsData.Tables.Add("Clients");
            ldtClients.Columns.Add("ClientID");
            ldtClients.Columns.Add("ClientName");
            ldtClients.Rows.Add(goUser.FirmNumber + "N1", "Nbfc One");
            ldtClients.Rows.Add(goUser.FirmNumber + "N2", "Nbfc Two");
            System.Data.DataTable ldtStock = ldsData.Tables.Add("Stock");
            ldtStock.Columns.Add("ClientID");
            ldtStock.Columns.Add("Scrip");
            ldtStock.Columns.Add("Quantity");
            ldtStock.Rows.Add(goUser.FirmNumber + "N1", "INFY", "15");
            ldtStock.Rows.Add(goUser.FirmNumber + "N2", "WIPRO", "4");
            // An empty Beneficiary table is included so the data set has that table even with no
            // rows.
            ldsData.Tables.Add("Beneficiary").Columns.Add("Account");
            ldsData.WriteXml(Download(goUser.FirmNumber + "nbfc.xml"), System.Data.XmlWriteMode.WriteSchema);

            // This job takes the data file as a path relative to the web root, and its statuses
            // name the PDFs relative to that root as well.
            List<ReportStatus> loStatus = Statuses(Call(s => s.getNBFCLedgerStockPDF("Download/" + goUser.FirmNumber + "nbfc.xml", new ModBankSumParamSC { tdTransaction = "05/06/2024" })).Single());

            Assert.Equal(new[] { goUser.FirmNumber + "N1", goUser.FirmNumber + "N2" }, loStatus.Select(x => x.ClientID));
            string lcFirst = File.ReadAllText(Path.Combine(moHost.WebRoot, loStatus[0].FileName));
            string lcSecond = File.ReadAllText(Path.Combine(moHost.WebRoot, loStatus[1].FileName));
            // The PDFs are read and deleted before the assertions, so a failed assertion does not
            // leave them behind.
            foreach (ReportStatus loOne in loStatus)
                File.Delete(Path.Combine(moHost.WebRoot, loOne.FileName));
            Assert.Contains("INFY", lcFirst);
            Assert.DoesNotContain("WIPRO", lcFirst);
            Assert.Contains("WIPRO", lcSecond);
        }
    }
}
