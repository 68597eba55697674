using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Model;
using SolvoRa.Report.ReportService;
using Xunit;

namespace FenraTo.Services.Tests
{
    // The duplex service's depository link upload, in a test run of its own: the mobile service's tests switch Mono's
    // configuration to the web one, after which the appSettings of this assembly's App.config read empty.
    public class LinkDataUploadTests
    {
        private static readonly modUser goUser = new modUser { DataString = "LDBO", UserName = "ldbo", Password = "ldbo", FirmNumber = "L" + (Environment.TickCount % 100000), FinancialYear = "2024-2025" };

        public LinkDataUploadTests()
        {
            File.WriteAllBytes(AppDomain.CurrentDomain.BaseDirectory + "/CacheControls/UserData.bin", Serialization.Server.Serialize(goUser));
        }

        // The service as the web-socket host holds it (PdfGeneratedEvent subscribed, so no WCF callback channel is asked for).
        private static ReportProgressDuplexService Service()
        {
            ReportProgressDuplexService loService = new ReportProgressDuplexService();
            loService.PdfGeneratedEvent += (s, e) => Task.FromResult(0);
            return loService;
        }

        // Depository link upload: the file goes to the link API (appSettings LANVELIXApiUrl, here 127.0.0.1) with the token
        // asked for the member code; the API's answer is the result file.
        [Fact]
        public void LinkDataUpload_posts_the_file_to_the_link_api()
        {
            string lcFile = Path.Combine(BLL.bllBase.getDownloadPath("", false), "h6clink.txt");
            System.IO.File.WriteAllText(lcFile, "L|9");
            using (HttpListener loListener = new HttpListener())
            {
                loListener.Prefixes.Add("http://127.0.0.1:18942/link/");
                loListener.Start();
                Task loServer = Task.Run(() =>
                {
                    for (int i = 0; i < 2; i++)
                    {
                        HttpListenerContext loCtx = loListener.GetContext();
                        string lcBody = new StreamReader(loCtx.Request.InputStream).ReadToEnd();
                        byte[] laAnswer = Encoding.UTF8.GetBytes(loCtx.Request.Url.AbsolutePath.EndsWith("token") ? "TK" : "got " + lcBody.Contains("L|9") + " " + loCtx.Request.Headers["Authorization"]);
                        loCtx.Response.OutputStream.Write(laAnswer, 0, laAnswer.Length);
                        loCtx.Response.Close();
                    }
                });
                string lcMessage;
                clsZipFile loResult = Service().BEFS_LinkDataUpload(lcFile, "M9~###X", out lcMessage);
                loServer.Wait(5000);
                Assert.Equal("99~got True Bearer TK", lcMessage);
                Assert.Equal("got True Bearer TK", System.IO.File.ReadAllText(loResult.Path));
            }
        }
    }
}
