using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using Xunit;

namespace FenraTo.Tests
{
    // Starts the web application as run/start-web does (fastcgi-mono-server4 behind nginx on 127.0.0.1),
    // calls LDMobBOService.DoWork over HTTP and stops the host.
    public class WebHostTests
    {
        static string Root()
        {
            string lcDir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(lcDir, "BackOffice.slnx"))) lcDir = Path.GetDirectoryName(lcDir.TrimEnd('/'));
            return lcDir;
        }

        static void Run(string tcScript)
        {
            var loInfo = new ProcessStartInfo("bash", tcScript + " 002") { WorkingDirectory = Root(), UseShellExecute = false };
            loInfo.EnvironmentVariables["NO_BUILD"] = "1";
            loInfo.EnvironmentVariables["WEB_PORT"] = "18080";
            loInfo.EnvironmentVariables["FCGI_PORT"] = "19000";
            using (var loProcess = Process.Start(loInfo)) loProcess.WaitForExit();
        }

        [Fact]
        public void Host_AnswersLDMobBOServiceDoWork()
        {
            Run("run/start-web");
            try
            {
                var loClient = new WebClient();
                loClient.Headers["Content-Type"] = "text/xml; charset=utf-8";
                loClient.Headers["SOAPAction"] = "\"urn:ILDMobBOService/DoWork\"";
                string lcReply = loClient.UploadString("http://127.0.0.1:18080/ReportService/LDMobBOService.svc",
                    "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><DoWork xmlns=\"\"/></s:Body></s:Envelope>");
                Assert.Contains("DoWorkResponse", lcReply);
            }
            finally
            {
                Run("run/stop-web");
            }
        }
    }
}
