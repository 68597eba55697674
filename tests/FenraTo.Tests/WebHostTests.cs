using System;
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Runtime.Serialization;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using Oracle.ManagedDataAccess.Client;
using Xunit;

namespace FenraTo.Tests
{
    // Starts the web application as run/start-web does (fastcgi-mono-server4 behind nginx on 127.0.0.1), once for all the
    // calls below, and stops it afterwards.
    public class WebHost : IDisposable
    {
        public const string Url = "http://127.0.0.1:18080/";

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

        public WebHost() { Run("run/start-web"); }
        public void Dispose() { Run("run/stop-web"); }
    }

    public class WebHostTests : IClassFixture<WebHost>
    {
        const string cFirm = "T2WEB";

        static void Exec(string tcSql)
        {
            using (var loConn = new OracleConnection("Data Source=LD;User Id=ldbo;Password=ldbo"))
            {
                loConn.Open();
                new OracleCommand(tcSql.Replace("@F", "'" + cFirm + "'"), loConn).ExecuteNonQuery();
            }
        }

        // Two trades of 02/04/2024 and none of them billed.
        static void Trades()
        {
            Exec("delete from sauda where firmnumber = @F");
            Exec("delete from ldclientbill where firmnumber = @F");
            Exec("insert into sauda (firmnumber, oowncode, dtoftran, exchcode, compcode, buysell, quantity, final_rat1) values " +
                 "(@F, 'C1', date '2024-04-02', 'NSE', 'INFY', 'B', 5, 102), (@F, 'C3', date '2024-04-02', 'NSE', 'TCS', 'S', 1, 300)");
        }

        // The session user travels in the SOAP header EvlaroToken (AppUser.GetUserObj reads it when more than two headers come).
        static string Soap(string tcService, string tcAction, string tcBody, string tcFirm = cFirm)
        {
            var loToken = new StringBuilder();
            using (var loWriter = XmlWriter.Create(loToken, new XmlWriterSettings { OmitXmlDeclaration = true }))
                new DataContractSerializer(typeof(Model.ListContainer), "EvlaroToken", "http://tempuri.org/").WriteObject(loWriter, new Model.ListContainer
                {
                    ListItem = BLL.Compressor.Execute(new Model.modUser { UserName = "ldbo", Password = "ldbo", DataString = "LD", FirmNumber = tcFirm, FinancialYear = "2024-25", BranchID = "HO" }).ZipStream
                });
            var loClient = new WebClient();
            loClient.Headers["Content-Type"] = "text/xml; charset=utf-8";
            loClient.Headers["SOAPAction"] = "\"" + tcAction + "\"";
            return loClient.UploadString(WebHost.Url + "ReportService/" + tcService, "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Header>"
                + loToken + "<Client xmlns=\"urn:x\"/><Screen xmlns=\"urn:x\"/></s:Header><s:Body>" + tcBody + "</s:Body></s:Envelope>");
        }

        [Fact]
        public void Host_AnswersLDMobBOServiceDoWork()
        {
            Assert.Contains("DoWorkResponse", Soap("LDMobBOService.svc", "urn:ILDMobBOService/DoWork", "<DoWork xmlns=\"\"/>"));
        }

        // MyService over basicHttp: the sauda register of the date for the header's firm.
        [Fact]
        public void MyService_getDosSaudaregister_counts_the_trades_of_the_date()
        {
            Trades();
            string lcReply = Soap("MyService.svc", "urn:MyService/getDosSaudaregister", "<getDosSaudaregister xmlns=\"\"><tnAngleselection>1</tnAngleselection>"
                + "<tdTransactiondate>2024-04-02T00:00:00</tdTransactiondate><tnFileType>1</tnFileType><tncopies>1</tncopies><tcfilename>WebSauda.txt</tcfilename>"
                + "<tdVardate>2024-04-02T00:00:00</tdVardate></getDosSaudaregister>");
            Assert.Contains("_x003C_Records_x003E_k__BackingField>2<", lcReply);   // clsZipFile is [Serializable]: its fields go out
        }

        // MyService makes one instance per call, so each call answers for the firm of its own header: 1 family, then 2.
        [Fact]
        public void MyService_GetDosFamilyMaster_answers_each_callers_firm()
        {
            Exec("delete from family where firmnumber in (@F, 'T2WEC')");
            Exec("insert into family (firmnumber, oowncode, fibsacct) values (@F, 'FA', 'Family A'), (@F, 'FB', 'Family B'), ('T2WEC', 'FC', 'Family C')");
            string lcBody = "<GetDosFamilyMaster xmlns=\"\"><lcMainString></lcMainString><tcfilename>WebFamily.txt</tcfilename><tncopies>1</tncopies><tnFileType>1</tnFileType><tcFirmname></tcFirmname></GetDosFamilyMaster>";

            Assert.Contains("_x003C_Records_x003E_k__BackingField>1<", Soap("MyService.svc", "urn:MyService/GetDosFamilyMaster", lcBody, "T2WEC"));
            Assert.Contains("_x003C_Records_x003E_k__BackingField>2<", Soap("MyService.svc", "urn:MyService/GetDosFamilyMaster", lcBody));
        }

        // LDMirorelService over webHttp (GET): the bill-plus-finance file waits while traded clients have no bill.
        [Fact]
        public void LDMirorelService_getBillFinancialFile_wants_the_bills_first()
        {
            Trades();
            string lcReply = new WebClient().DownloadString(WebHost.Url + "ReportService/LDMirorelService.svc/getBillFinancialFile?p_UserName=ldbo&p_Password=ldbo"
                + "&p_DataString=LD&p_FirmNumber=" + cFirm + "&p_FinancialYear=2024-25&tcTransactiondate=02/04/2024");
            Assert.Contains("Bill Generation Should be Completed", lcReply);
        }

        // The pages: AutoScheduler without a request answers an empty page; WebForm1's fixed Admin/Admin login is refused.
        [Fact]
        public void Pages_answer()
        {
            var loClient = new WebClient();
            Assert.DoesNotContain("Error", loClient.DownloadString(WebHost.Url + "AutoScheduler.aspx"));
            Assert.Contains("Data Export failed.ORA-01017", loClient.DownloadString(WebHost.Url + "WebForm1.aspx"));
        }

        // SchedulerCheck posts the option of its list; ClientScanUploadResp writes the rows of the query given in CDSLFirmNo as CSV,
        // a value holding a comma in quotes. The post carries the form state of a GET first.
        [Fact]
        public void SchedulerCheck_ClientScanUploadResp_writes_the_rows_as_csv()
        {
            Trades();
            var loClient = new WebClient();
            string lcPage = loClient.DownloadString(WebHost.Url + "SchedulerCheck.aspx");
            var loForm = new NameValueCollection { { "OptName", "ClientScanUploadResp" }, { "Username", "ldbo" }, { "Password", "ldbo" },
                { "Datastr", "LD" }, { "Firmnumber", cFirm }, { "Finyear", "2024-25" }, { "Submit", "Submit" },
                { "CDSLFirmNo", "select oowncode, compcode || ',' || buysell, quantity from sauda where firmnumber = '" + cFirm + "' order by oowncode" } };
            foreach (string lcField in new[] { "__VIEWSTATE", "__EVENTVALIDATION" })
                loForm[lcField] = WebUtility.HtmlDecode(Regex.Match(lcPage, "id=\"" + lcField + "\" value=\"([^\"]*)\"").Groups[1].Value);

            string lcReply = Encoding.UTF8.GetString(loClient.UploadValues(WebHost.Url + "SchedulerCheck.aspx", loForm));

            Assert.Contains("C1,\"INFY,B\",5\nC3,\"TCS,S\",1\n", lcReply);
        }
    }
}
