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
using Oracle.ManagedDataAccess.Client;
using SolvoRa.Report.ReportService;
using Xunit;

namespace FenraTo.Duplex.Tests
{
    // The net.tcp host the project ships (002_FenraTo/host, SolvoRa.Report.NetTcpHost.exe in the web root's bin), started on a
    // free port for the tests of this class and stopped after them.
    public class NetTcpHostProcess : IDisposable
    {
        public readonly string Address;
        public readonly string WebRoot = Path.GetFullPath(AppDomain.CurrentDomain.BaseDirectory + "/../../../../002_FenraTo/src/SolvoRa/Report");
        private readonly Process moHost;

        public NetTcpHostProcess()
        {
            TcpListener loFree = new TcpListener(IPAddress.Loopback, 0);
            loFree.Start();
            int lnPort = ((IPEndPoint)loFree.LocalEndpoint).Port;
            loFree.Stop();
            ProcessStartInfo loStart = new ProcessStartInfo("mono", "\"" + WebRoot + "/bin/SolvoRa.Report.NetTcpHost.exe\"") { UseShellExecute = false, RedirectStandardOutput = true };
            loStart.EnvironmentVariables["NETTCP_PORT"] = lnPort.ToString();
            moHost = Process.Start(loStart);
            Address = "net.tcp://127.0.0.1:" + lnPort + "/";
            Assert.Equal("ReportProgressDuplexService listening on " + Address, moHost.StandardOutput.ReadLine());
        }

        public void Dispose()
        {
            moHost.Kill();
            moHost.WaitForExit();
        }
    }

    // Callback jobs of ReportProgressDuplexService called as its callers call them: over net.tcp through a
    // DuplexChannelFactory, the session user in the EvlaroToken header, the statuses coming back to IReportProgressClient.
    public class NetTcpTests : IClassFixture<NetTcpHostProcess>
    {
        private static readonly modUser goUser = new modUser { DataString = "LDBO", UserName = "ldbo", Password = "ldbo", FirmNumber = "T" + (Environment.TickCount % 100000), FinancialYear = "2024-2025", CompanyName = "Test Broking Ltd", CompanyAddress1 = "1 Road", CompanyAddress2 = "Pune" };
        private readonly NetTcpHostProcess moHost;

        public NetTcpTests(NetTcpHostProcess toHost)
        {
            moHost = toHost;
        }

        [CallbackBehavior(UseSynchronizationContext = false, ConcurrencyMode = ConcurrencyMode.Multiple)]
        private class Client : IReportProgressClient
        {
            public readonly BlockingCollection<ReportStatusByre> Received = new BlockingCollection<ReportStatusByre>();

            public void PdfGeneratedCount(ReportStatusByre ReportStatusn) { Received.Add(ReportStatusn); }
        }

        private static void Exec(string tcSql, params object[] taParams)
        {
            using (OracleConnection loConn = new OracleConnection("Data Source=LDBO;User Id=ldbo;Password=ldbo"))
            using (OracleCommand loCmd = new OracleCommand(tcSql, loConn) { BindByName = true })
            {
                for (int i = 0; i < taParams.Length; i += 2) loCmd.Parameters.Add(new OracleParameter((string)taParams[i], taParams[i + 1]));
                loConn.Open();
                loCmd.ExecuteNonQuery();
            }
        }

        // Calls the service over net.tcp and returns the first tnCount callbacks it sends (waiting up to a minute for them).
        private List<ReportStatusByre> Call(Action<IReportProgressService> toCall, int tnCount = 1)
        {
            Client loClient = new Client();
            NetTcpBinding loBinding = new NetTcpBinding(SecurityMode.None) { MaxReceivedMessageSize = int.MaxValue, SendTimeout = TimeSpan.FromMinutes(5) };
            DuplexChannelFactory<IReportProgressService> loFactory = new DuplexChannelFactory<IReportProgressService>(new InstanceContext(loClient), loBinding, moHost.Address);
            IReportProgressService loService = loFactory.CreateChannel();
            using (new OperationContextScope((IContextChannel)loService))
            {
                OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("EvlaroToken", "http://tempuri.org/", new ListContainer { ListItem = BLL.Compressor.Execute(goUser).ZipStream }));
                toCall(loService);
            }
            List<ReportStatusByre> loReceived = new List<ReportStatusByre>();
            ReportStatusByre loStatus;
            while (loReceived.Count < tnCount && loClient.Received.TryTake(out loStatus, TimeSpan.FromMinutes(1)))
                loReceived.Add(loStatus);
            loFactory.Abort();
            return loReceived;
        }

        private static List<ReportStatus> Statuses(ReportStatusByre toStatus)
        {
            return (List<ReportStatus>)Serialization.Server.Deserialize(toStatus.ClientDetails);
        }

        // The duplex check: the parameter comes back through the callback.
        [Fact]
        public void CheckDuplexService_echoes_through_the_callback()
        {
            ReportStatusByre loStatus = Call(s => s.CheckDuplexService("ping " + goUser.FirmNumber)).Single();

            Assert.Equal("ping " + goUser.FirmNumber, Encoding.UTF8.GetString(loStatus.ClientDetails));
        }

        // One-way job: the trading terminal's margin upload file of the latest day, its name sent through the callback.
        [Fact]
        public void OdinMarginUpload_status_names_the_file_of_the_latest_days_margin()
        {
            Exec("insert into ldclientmargin (firmnumber, oowncode, dtoftran, nmarginavailable) values (:f, 'M01', date '2024-06-04', 10), (:f, 'M01', date '2024-06-05', 40), (:f, 'M02', date '2024-06-05', 15)", "f", goUser.FirmNumber);

            ReportStatus loStatus = Statuses(Call(s => s.getOdinMarginUploadExport("", ""))[0]).Last();

            Assert.Equal(new[] { "CLIENTCODE|MARGIN", "M01|40", "M02|15" }, File.ReadAllLines(loStatus.FileName.Replace(".txt", "") + ".txt"));
        }

        // Portfolio transfer: the open positions of the exchange go into the transfer file the status names.
        [Fact]
        public void Myportfoliotransfer_status_names_the_file_of_open_positions()
        {
            Exec("insert into ldfibs (firmnumber, oowncode, fibsacct) values (:f, 'P1', 'Client One'), (:f, 'P2', 'Client Two')", "f", goUser.FirmNumber);
            Exec("insert into sauda (firmnumber, oowncode, compcode, buysell, quantity, final_rat1, exchcode, dtoftran) values (:f, 'P1', 'INFY', 'B', 10, 100, 'NSE', date '2024-05-02'),"
                + " (:f, 'P1', 'INFY', 'S', 4, 110, 'NSE', date '2024-05-02'), (:f, 'P2', 'TCS', 'B', 5, 10, 'NSE', date '2024-05-02'), (:f, 'P2', 'TCS', 'S', 5, 10, 'NSE', date '2024-05-02')", "f", goUser.FirmNumber);

            ReportStatus loStatus = Statuses(Call(s => s.Myportfoliotransfer(0, 0, "", "NSE", "", 0, true)).Single()).Single();

            Assert.Equal(new[] { "CLIENTCODE|SCRIPCODE|NETQTY", "P1|INFY|6" }, File.ReadAllLines(loStatus.FileName));
        }
    }
}
