using System;
using System.Configuration;
using System.IO;
using System.ServiceModel;
using System.Threading;
using SolvoRa.Report.ReportService;

namespace SolvoRa.Report.NetTcpHost
{
    // The net.tcp host of ReportProgressDuplexService (what WAS activation does for it under IIS): the service runs in an
    // application domain of the web root, with its Web.config and its base directory, as under the site. The duplex
    // endpoint is net.tcp://127.0.0.1:<NETTCP_PORT>/ (security None); the port comes from NETTCP_PORT (environment, then
    // Web.config).
    public class Program
    {
        public static void Main(string[] args)
        {
            // The web root with a closing separator, as the site's base directory ends (the code joins names onto it).
            string lcRoot = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..")) + Path.DirectorySeparatorChar;
            AppDomainSetup loSetup = new AppDomainSetup { ApplicationBase = lcRoot, ConfigurationFile = Path.Combine(lcRoot, "Web.config"), PrivateBinPath = "bin" };
            AppDomain.CreateDomain("SolvoRa.Report", null, loSetup).DoCallBack(Open);
        }

        private static void Open()
        {
            string lcPort = Environment.GetEnvironmentVariable("NETTCP_PORT");
            if (string.IsNullOrEmpty(lcPort))
                lcPort = ConfigurationManager.AppSettings["NETTCP_PORT"];
            NetTcpBinding loBinding = new NetTcpBinding(SecurityMode.None) { MaxReceivedMessageSize = int.MaxValue, MaxBufferSize = int.MaxValue, SendTimeout = TimeSpan.FromMinutes(59), ReceiveTimeout = TimeSpan.FromMinutes(59) };
            loBinding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            loBinding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            ServiceHost loHost = new TcpServiceHost();
            loHost.AddServiceEndpoint(typeof(IReportProgressService), loBinding, "net.tcp://127.0.0.1:" + lcPort + "/");
            loHost.Open();
            Console.WriteLine("ReportProgressDuplexService listening on net.tcp://127.0.0.1:" + lcPort + "/");
            Thread.Sleep(Timeout.Infinite);
        }

        // Web.config's <service> entry is the site's basicHttp endpoint; this host opens only the net.tcp one.
        private class TcpServiceHost : ServiceHost
        {
            public TcpServiceHost() : base(typeof(ReportProgressDuplexService)) { }

            protected override void ApplyConfiguration() { }
        }
    }
}
