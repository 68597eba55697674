using System;
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.Serialization;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using Oracle.ManagedDataAccess.Client;
using Xunit;

namespace FenraTo.Tests
{
    // Starts the web application as run/start-web does (fastcgi-mono-server4 behind nginx on 127.0.0.1, and the mail server and
    // WhatsApp/link stand-in on Web.config's ports), once for all the calls below, and stops it afterwards.
    public class WebHost : IDisposable
    {
        public const string Url = "http://127.0.0.1:18080/";

        internal static string Root()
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
        static readonly Model.modUser goUser = new Model.modUser { UserName = "ldbo", Password = "ldbo", DataString = "LD", FirmNumber = cFirm, FinancialYear = "2024-25" };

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

        // The mobile service refuses (401) a request that names a client by a long (encrypted) code without the client's request token (header cRequestToken);
        // under Mono the forms module turns the 401 into a redirect to login.aspx, which the site lacks.
        [Fact]
        public void MobClientService_refuses_a_client_without_a_request_token()
        {
            var loError = Assert.Throws<WebException>(() => new WebClient().DownloadString(WebHost.Url + "ReportService/LDMobClientService.svc/getGlobalReport?tcExchangeCode=&tcBooktypeCode="
                + "&tnStartsettlement=1&tnEndsettlement=9999999&tcProduct=&tcClientcode=C1ENCRYPTED00&tcStartdate=01/04/2024&tcEnddate=30/04/2024&OptionType=Ocashbrok&IncludeCharges=false"
                + "&p_UserName=ldbo&p_Password=ldbo&p_DataString=LD&p_FirmNumber=" + cFirm + "&p_FinancialYear=2024-25&lcBranchId=&tcFOStartdate=&tcFOEnddate=&tlGlobal=false&FileExt=PDF&tlPickUpLTP=true"));
            Assert.Equal("/login.aspx", loError.Response.ResponseUri.AbsolutePath);
        }

        // WhatsApp span margin without tcDefaultFileName (its default): the job writes its PDF into the web root's temp folder, the
        // one Temp is on the Windows host (a link to it here), and answers it; the heading is the caller's firm's, not the other's.
        [Fact]
        public void MyService_getWASpanMarginConc_answers_the_pdf_it_writes_in_temp()
        {
            Exec("delete from ldclientmargin where firmnumber = '70045'");
            Exec("delete from companymaster where firmnumber = '70045'");
            Exec("delete from contractmst where firmnumber in (70045, 70046)");
            Exec("insert into companymaster (firmnumber, companyname, logo) values ('70045', 'Web Span Co', '\\x89504e47')");
            Exec("insert into contractmst (firmnumber, companyname, officeaddr1, officeaddr2) values (70045, 'Web Span Heading', 'Office Road', 'Pune'), (70046, 'Other Span Heading', 'Other Road', 'Mumbai')");
            Exec("insert into ldclientmargin (firmnumber, oowncode, dtoftran, nmarginrequired, nmarginavailable) values ('70045', 'C1', date '2024-05-02', 500, 100)");

            string lcReply = Soap("MyService.svc", "urn:MyService/getWASpanMarginConc", "<getWASpanMarginConc xmlns=\"\"><tdStartdate>2024-05-01T00:00:00</tdStartdate>"
                + "<tdEnddate>2024-05-31T00:00:00</tdEnddate><tcOptionType>NSESLT</tcOptionType><p_UserName>ldbo</p_UserName><p_Password>ldbo</p_Password>"
                + "<p_DataString>LD</p_DataString><p_FirmNumber>70045</p_FirmNumber><p_FinancialYear>2024-25</p_FinancialYear></getWASpanMarginConc>", "70045");

            string lcName = Regex.Match(lcReply, @"/SolvoRa/Report/temp\\(rptSpanMarginClient[^<]*\.pdf)</tcPDFFileName>").Groups[1].Value;
            Assert.True(File.Exists(Path.Combine(WebHost.Root(), "FenraTo/src/SolvoRa/Report/Temp", lcName)));
            string lcPdf = Encoding.GetEncoding(28591).GetString(Convert.FromBase64String(Regex.Match(lcReply, "<getWASpanMarginConcResult>([^<]*)<").Groups[1].Value));
            Assert.StartsWith("%PDF", lcPdf);
            Assert.Contains("(Web Span Heading) Tj", lcPdf);
            Assert.DoesNotContain("Other Span Heading", lcPdf);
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

        // The pages: AutoScheduler without a request answers an empty page; WebForm1 sends a request that is not signed in to the login page (401,
        // which the forms module turns into a redirect; the site has no login page).
        [Fact]
        public void Pages_answer()
        {
            var loClient = new WebClient();
            Assert.DoesNotContain("Error", loClient.DownloadString(WebHost.Url + "AutoScheduler.aspx"));
            var loError = Assert.Throws<WebException>(() => loClient.DownloadString(WebHost.Url + "WebForm1.aspx"));
            Assert.Equal("/login.aspx", loError.Response.ResponseUri.AbsolutePath);
        }

        // SchedulerCheck posts the option of its list, with the form state of a GET first.
        static string SchedulerCheck(string tcOption, string tcCDSLFirmNo)
        {
            var loClient = new WebClient();
            string lcPage = loClient.DownloadString(WebHost.Url + "SchedulerCheck.aspx");
            var loForm = new NameValueCollection { { "OptName", tcOption }, { "Username", "ldbo" }, { "Password", "ldbo" },
                { "Datastr", "LD" }, { "Firmnumber", cFirm }, { "Finyear", "2024-25" }, { "Submit", "Submit" }, { "CDSLFirmNo", tcCDSLFirmNo } };
            foreach (string lcField in new[] { "__VIEWSTATE", "__EVENTVALIDATION" })
                loForm[lcField] = WebUtility.HtmlDecode(Regex.Match(lcPage, "id=\"" + lcField + "\" value=\"([^\"]*)\"").Groups[1].Value);
            return Encoding.UTF8.GetString(loClient.UploadValues(WebHost.Url + "SchedulerCheck.aspx", loForm));
        }

        // Where the mail server and the WhatsApp/link stand-in of run/start-web keep what they receive (.run/002: mail/new, whatsapp,
        // link). The jobs run in this process, whose App.config names Web.config's mail, WhatsApp and link settings.
        static string Kept(string tcPath)
        {
            return Path.Combine(WebHost.Root(), ".run/002", tcPath);
        }

        // ClientScanUploadResp writes the rows of the query given in CDSLFirmNo as CSV, a value holding a comma in quotes.
        [Fact]
        public void SchedulerCheck_ClientScanUploadResp_writes_the_rows_as_csv()
        {
            Trades();
            string lcReply = SchedulerCheck("ClientScanUploadResp", "select oowncode, compcode || ',' || buysell, quantity from sauda where firmnumber = '" + cFirm + "' order by oowncode");

            Assert.Contains("C1,\"INFY,B\",5\nC3,\"TCS,S\",1\n", lcReply);
        }

        // GetConfig answers the link API's token of its member code; the holding upload (bllBeneficiaryHolding.CallLANVELIXApi)
        // is refused without a token (no member code) and kept with one, its receipt naming the file and its size; each step reported.
        [Fact]
        public void SchedulerCheck_GetConfig_gives_the_token_an_upload_needs()
        {
            Assert.Matches("^[0-9a-f]{32}<html>", SchedulerCheck("GetConfig", ""));
            string lcName = "hold" + Environment.TickCount + ".txt";
            File.WriteAllText(BLL.bllBase.getDownloadPath("") + lcName, "H|1\nH|2\n");
            string lcMessage;

            new BLL.bllBeneficiaryHolding(goUser).CallLANVELIXApi(BLL.bllBase.getDownloadPath("") + lcName, "~###X", out lcMessage, false);
            Assert.Equal("01~The remote server returned an error: (401) Unauthorized.", lcMessage);
            var laSteps = new System.Collections.Generic.List<string>();
            var loHolding = new BLL.bllBeneficiaryHolding(goUser);
            loHolding.FileUploadProgress += laSteps.Add;
            Model.clsZipFile loResult = loHolding.CallLANVELIXApi(BLL.bllBase.getDownloadPath("") + lcName, "CUSTOMERAPIDOWNLOADCOMPLAINTREPORT~###X", out lcMessage, false);

            Assert.Equal("99~received " + lcName + " 8 bytes", lcMessage);
            Assert.Equal("received " + lcName + " 8 bytes", File.ReadAllText(loResult.Path));
            Assert.Equal("H|1\nH|2\n", File.ReadAllText(Kept("link/" + lcName)));
            Assert.Equal(new[] { "Token", "Upload " + lcName, "Completed" }, laSteps);
        }

        // A letter mailed with its file (bllAccountOpeningLetter.SendAccountEmail): the mail server keeps it with the file, sent to
        // the client, cc and bcc (its X-RcptTo), the bcc in no header.
        [Fact]
        public void Letter_mailed_with_its_file_is_kept_by_the_mail_server()
        {
            string lcSubject = "Opening Letter " + Environment.TickCount;
            File.WriteAllText(BLL.bllBase.getDownloadPath("") + "A01.pdf", "letter");

            Assert.Equal("99~", new BLL.bllAccountOpeningLetter(goUser).SendAccountEmail(BLL.bllBase.getDownloadPath("") + "A01.pdf", "A01", "a01@client.example", lcSubject, "", null, "bcc@firm.example", "cc@firm.example", "Welcome"));

            string lcMail = Directory.GetFiles(Kept("mail/new")).Select(File.ReadAllText).Single(t => t.Contains("Subject: " + lcSubject));
            Assert.Contains("X-RcptTo: a01@client.example, cc@firm.example, bcc@firm.example", lcMail);
            Assert.Contains("filename=A01.pdf", lcMail);
            Assert.Contains(Convert.ToBase64String(Encoding.ASCII.GetBytes("letter")), lcMail);
            Assert.DoesNotContain("Bcc:", lcMail);
        }

        // A report sent to the client's WhatsApp (bllWhatsapp.SendwhatsApp1): the gateway keeps the post as it came, number,
        // report and file, and answers where.
        [Fact]
        public void Whatsapp_send_is_kept_by_the_gateway()
        {
            string lcPdf = BLL.bllBase.getDownloadPath("") + "W" + Environment.TickCount + ".pdf";
            File.WriteAllBytes(lcPdf, Encoding.ASCII.GetBytes("%PDF-1.4"));

            string lcKept = new BLL.bllWhatsapp(goUser).SendwhatsApp1("919800000000", lcPdf, "Ledger", "A01", new DateTime(2024, 4, 1), "pw");

            string lcPost = WebUtility.UrlDecode(File.ReadAllText(Kept(lcKept)));
            Assert.Contains("mobile=919800000000&report=Ledger", lcPost);
            Assert.Contains("filename=" + Path.GetFileName(lcPdf) + "&file=" + Convert.ToBase64String(Encoding.ASCII.GetBytes("%PDF-1.4")), lcPost);
        }

        class DashboardClient : SolvoRa.Report.ReportService.IReportProgressClient
        {
            public void PdfGeneratedCount(SolvoRa.Report.ReportService.ReportStatusByre ReportStatusn) { }
        }

        // The dashboard's WhatsApp send (DashboardReports over the net.tcp host, firm 3434 in the EvlaroToken header): each client of
        // _FinanceParam[15] is looked up in client_details; only a mobile number longer than 10 digits is posted to the gateway.
        [Fact]
        public void DashboardReports_WhatsApp_posts_the_clients_with_a_full_mobile_number()
        {
            Exec("delete from client_details where firm_number = 3434");
            Exec("insert into client_details (firm_number, cl_code, mobile_no, client1) values (3434, 'W34C1', '919800003401', 'PW34A'), (3434, 'W34C2', '98003402', 'PW34B')");
            string[] laBefore = Directory.GetFiles(Kept("whatsapp"));
            System.Collections.Generic.List<string> loParam = Enumerable.Repeat("", 350).ToList();
            loParam[2] = "01/04/2024";
            loParam[15] = "W34C1,W34C2";
            loParam[16] = "NSE";
            loParam[293] = "WhatsApp";
            var loFactory = new System.ServiceModel.DuplexChannelFactory<SolvoRa.Report.ReportService.IReportProgressService>(new System.ServiceModel.InstanceContext(new DashboardClient()),
                new System.ServiceModel.NetTcpBinding(System.ServiceModel.SecurityMode.None), "net.tcp://127.0.0.1:8090/");
            var loService = loFactory.CreateChannel();
            using (new System.ServiceModel.OperationContextScope((System.ServiceModel.IContextChannel)loService))
            {
                System.ServiceModel.OperationContext.Current.OutgoingMessageHeaders.Add(System.ServiceModel.Channels.MessageHeader.CreateHeader("EvlaroToken", "http://tempuri.org/",
                    new Model.ListContainer { ListItem = BLL.Compressor.Execute(new Model.modUser { UserName = "ldbo", Password = "ldbo", DataString = "LD", FirmNumber = "3434", FinancialYear = "2024-25" }).ZipStream }));
                // In WhatsApp mode the job always ends by throwing (the clients sent in its message), a fault to the caller.
                Assert.ThrowsAny<System.ServiceModel.FaultException>(() => loService.DashboardReports("", loParam, "pdf", new Model.getClientlisttable { OOWNCODE = "W34C1" },
                    new Model.NotionalPrfLossFilterCriteria { tcReportPDF = "" }));
            }
            loFactory.Abort();

            string lcPost = WebUtility.UrlDecode(File.ReadAllText(Assert.Single(Directory.GetFiles(Kept("whatsapp")).Except(laBefore))));
            Assert.Contains("mobile=919800003401&report=This Monthly Report is shared on&clientcode=W34C1", lcPost);
            Assert.Contains("password=PW34A&firm=3434", lcPost);
        }
    }
}
