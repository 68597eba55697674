/*
 * Generates the current day's contracts and hands them to a digital signing endpoint.
 * AutoContractGeneration first builds the merged contracts, which fills the list of serialized
 * contract files and the export name. It then renders PDFs from those files and builds a digital
 * contract zip, whose name replaces the export name. Next it reads the active template id from
 * FileCopy.config and asks a stored procedure for the signatory host and port. It may zip each
 * file's instruments, then sends a path string over TCP through b_mTcpSignatureResponse, and any
 * error text that helper returns is rethrown as an exception.
 */
using BLL;
using Model;
using Model.MainReport;
using Serialization;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.Text;
using System.Web;
using System.Web.Hosting;
using System.Web.UI;

namespace SolvoRa.Report.ReportService
{
    public partial class MyService
    {
        #region AutoContractGeneration

        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile AutoContractGeneration(string p_UserName, string p_Password, string p_DataString, string p_FirmNumber,
        string p_FinancialYear, int MergedContract, int MutualFundContract)
        {
            // Builds the user context from the caller's credentials; every later bll object and
            // every embedded SQL value is taken from it, so it must be set first.
            c4d0ff5ecbfc7bbf79a3dea8615a014f2 = BuildModUser(p_UserName, p_Password, p_DataString, p_FirmNumber, p_FinancialYear);
            DateTime vdtdate = DateTime.Today;

            // A MutualFundContract of exactly 1 selects the first settlement master id; any other
            // value, including 0, selects the second.
            int intctmasid = MutualFundContract == 1 ? 88 : 89;

            bllLDClassLibrary objLDClassLibrary = new bllLDClassLibrary(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
            DataTable vdtbl = objLDClassLibrary.getSettlementmaster(intctmasid, "", "",0, vdtdate);

            DataSet vds = new DataSet();

            string strinstrumentIDs = string.Empty;
            string strinsttransactionIDs = string.Empty;
            string strbuyBrokers = string.Empty;
            string strsellBrokers = string.Empty;
            string strbuyBrokerCodes = string.Empty;
            string strsellBrokerCodes = string.Empty;
            string strchkSendbyDP = string.Empty;
            string strdclAddress = string.Empty;
            string strClientIDs = string.Empty;

            int intSplitContract = 0;

            int intgenerationDateWise = 0;

            bool deleteContractFiles = true;
            string strtmslogo = string.Empty;

            int intDigitalSign = 1;
            int intTeplateiD = 1;
            int intSecNoonBill = 1;
            string strselectedModuleIDs = string.Empty;
            
            int pintformat=2;
            int pintClientBank = 1;

            double pdblbuyrate = 0;
            double pdblsellrate = 0;
            int pintROT = 0;
            int pintVAT = 0;
            int pintPT = 0;
            int pintbillsattachment = 0;
            string gstnobuy = string.Empty;

            int cntselectable = 1;

            string Scrip = string.Empty;
            int srcnLimit = 0;
            string strdpid = String.Empty;
            
            int pintREVID = 0;
            bool blnChangeSuno = false;
            string strNameSequence = string.Empty;

            int pintDSID = 0;
            int pintEximeID = 0;
            int pintStaxID = 0;
            int pintBRKID = 0;
            bool blexeOneLine = true;

            string strExeOneLineColumn = "ccmbuyexe";
            string strNoteno = string.Empty;

            string strExpname = string.Empty;
            string errorPath = string.Empty;
            List<string> ErrorlogPath = new List<string>();

            int blnRototype = 0;
            int pintROTCharge = 0;
            bool blnclocal = false;

            string strrateAbbr = "";
            int intComtid = 0;
            int SfobuisnessCode = 0;
            int SfobankGroupId = 0;
            string strFOCNAMEBankMode = ""; 
            bllContracts objbllContracts = new bllContracts(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
            // ErrorlogPath comes back holding the serialized contract files that are later read
            // one by one; every filter string is empty and the date is today, so all of the day's
            // contracts are covered.
            // The merged contract of the day, in bllContracts.MergedContract's form (MyService.SaudaMergedContract.svc.cs's): no filter, all clients.
            string strFinanceBal;
            // MergedContract must run before GeneratePdf, because it fills strExpname and
            // ErrorlogPath, which are passed on to GeneratePdf and the zipping loop.
            clsZipFile objclsZipFile = objbllContracts.MergedContract("", "", "", "", "", "", "", "", "", vdtdate, 0, 0, 0, false, "", "", 0, 1, 0, 0, 0, 0, 0, "", 0, "", "", "", 0,
                out vds, out strExpname, out ErrorlogPath, out errorPath, false, out strFinanceBal, CommMergeContract: MergedContract);

            // Formats today's date as two-digit day, three-letter month and four-digit year,
            // separated by hyphens.
            string pdtbillContractProcess = vdtdate.ToString("dd-MMM-yyyy");

            string[] pdtfileNamepath = ErrorlogPath.ToArray();

            string pstrContractPrintFilePath = string.Empty;
            int pdblContraCount = 0;
            strNoteno = "";

            // Each value goes through SqlQuote before being placed between single quotes in the
            // procedure call text.
            string newStrSQL = "exec GetCorBrokerShortName '" + SqlQuote(c4d0ff5ecbfc7bbf79a3dea8615a014f2.DataString) + "','" + SqlQuote(c4d0ff5ecbfc7bbf79a3dea8615a014f2.UserName) + "', '" +
                SqlQuote(c4d0ff5ecbfc7bbf79a3dea8615a014f2.Password) + "'";

            bllLDClassLibrary objLDClassLibrarys = new bllLDClassLibrary(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
            DataTable newDtConAbv = objLDClassLibrarys.getDataTable(newStrSQL, "");

            // A missing table, no rows, or a blank first cell stops the run here, before any PDFs
            // are generated.
            if (newDtConAbv == null || newDtConAbv.Rows.Count == 0 || string.IsNullOrWhiteSpace(Convert.ToString(newDtConAbv.Rows[0][0])))
                throw new Exception("Contracting Member not found, Please check settings.");

            string newCabv = string.Empty;
            newCabv = Convert.ToString(newDtConAbv.Rows[0][0]).Trim();

            string pstrSQL = string.Empty;
            string instid = "0";

            string pstrParam = string.Empty; string strJobFileName = string.Empty;

            // Wraps the member abbreviation and an instrument id of "0" in commas, so an
            // abbreviation "AB" gives ",AB,0,".
            pstrParam = "," + newCabv + "," + instid + ",";

            int pblnTMS = 1;

            int job = 0;
            // Receives the serialized file paths from MergedContract and a one-element parameter
            // array built from pstrParam.
            new ReportProgressDuplexService().GeneratePdf(pstrContractPrintFilePath, pdtbillContractProcess, pdtfileNamepath, strExpname, pdblContraCount, new[] { pstrParam }, strJobFileName, pblnTMS, strNoteno, pintformat,
                                job, Convert.ToString(blnRototype), p_UserName, p_Password, p_DataString, p_FirmNumber, p_FinancialYear);

            bllContracts obj1bllContracts = new bllContracts(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
            clsZipFile objclsZipFile1 = obj1bllContracts.Contdigitalclifilter(vdtdate, 1, 0, string.Empty,
                string.Empty, Convert.ToString(blexeOneLine), 0, 0, strinstrumentIDs, strinsttransactionIDs, intComtid,
                SfobankGroupId, MergedContract, 1, Convert.ToDouble(pintbillsattachment), 0, "", 0, newCabv,
                0, 0, 0, 0);

            // The name is lowercased before ".zip" is removed, so "Batch.ZIP" becomes "batch";
            // this overwrites the export name set by MergedContract.
            strExpname = objclsZipFile1.ZipName.ToLower().Replace(".zip", "");
            DataTable dtdest = new DataTable();

            string strtemplateId = string.Empty;
            // The config path is the application's physical path, lowercased, with
            // "application\portal\" cut out, followed by "\design\FileCopy.config".
            dtdest.ReadXml(string.Format(@"{0}\design\FileCopy.config", HostingEnvironment.ApplicationPhysicalPath.ToLower().Replace(@"application\portal\", "")));
            // Picks the id of the first row whose status converts to true; a status value that
            // Convert.ToBoolean cannot parse throws.
            if (dtdest != null && dtdest.Rows.Count > 0 && dtdest.Columns.Contains("id"))
                strtemplateId = dtdest.AsEnumerable().Where(f => Convert.ToBoolean(f["status"])).Select(r => r.Field<string>("id")).FirstOrDefault();


            if (string.IsNullOrWhiteSpace(strtemplateId))
                throw new Exception("Contract Template not found, Please check setup.");

            // The returned path is used both as the zip target for each file's instruments and as
            // the root of the path sent for signing.
            var vstrpath = bllBase.getFileName();
            // This default second template id is used unless the ContractTemplateID app setting
            // holds non-blank text.
            string strconttmpid = "demo-ext,soft,digitalc,nov22";

            if ((ConfigurationManager.AppSettings["ContractTemplateID"] != null && !string.IsNullOrWhiteSpace(ConfigurationManager.AppSettings["ContractTemplateID"])))
                strconttmpid = ConfigurationManager.AppSettings["ContractTemplateID"];


            if (!string.IsNullOrWhiteSpace(strtemplateId))
                pstrSQL = "exec getSignAuth '" + SqlQuote(c4d0ff5ecbfc7bbf79a3dea8615a014f2.DataString) + "', '" + SqlQuote(c4d0ff5ecbfc7bbf79a3dea8615a014f2.UserName) + "', '" + SqlQuote(c4d0ff5ecbfc7bbf79a3dea8615a014f2.Password) + "', '" + SqlQuote(strtemplateId) + "', '" + SqlQuote(strconttmpid) + "'";

            // Appends the extra named parameter after the quoted arguments.
            pstrSQL += ",@p_CMBPID=0";
            objLDClassLibrary = new bllLDClassLibrary(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
            DataTable pdtbl = objLDClassLibrary.getDataTable(pstrSQL, "");
            if (pdtbl == null || pdtbl.Rows.Count == 0)
                throw new Exception("Signatory not found, Please check setup in Signatory Authorization screen.");


            // Column 0 holds the signatory host address and column 1 its port; both must be
            // non-blank.
            if (string.IsNullOrWhiteSpace(Convert.ToString(pdtbl.Rows[0][0])) || string.IsNullOrWhiteSpace(Convert.ToString(pdtbl.Rows[0][1])))
                throw new Exception("Signatory not found, Please check setup in Signatory Authorization screen.");


            // A port value of "-1" stops generation with the signature-mandatory message.
            if (Convert.ToString(pdtbl.Rows[0][1]) == "-1")
                throw new Exception("Signature mandatory for Generating contract.");

            string filepath = string.Empty;
            var instruction = Convert.ToString(pdtbl.Rows[0][0]);
            // Convert.ToInt32 throws if the port cell is not numeric.
            var portNo = Convert.ToInt32(pdtbl.Rows[0][1]);

            IPAddress[] ipHostInfo = Dns.GetHostAddresses(Environment.MachineName);
            string vserverpath = "http://apps.signpad.example/DSignaturePad/";
            // IPAddress.Parse throws if the host cell is not an IP address; if the address belongs
            // to this machine, the local endpoint is chosen and the zipping branch below is
            // skipped.
            if (ipHostInfo.Contains(IPAddress.Parse(instruction)))
            {
                vserverpath = "http://localhost:5002/DSignaturePad/";
            }

            // In the local case filepath stays empty, and that empty string is what gets sent to
            // the signing socket.
            if (vserverpath == "http://apps.signpad.example/DSignaturePad/")
            {
                for (int p = 0; p < pdtfileNamepath.Length; p++)
                {
                    List<CpmmonContractEntity> contractList = new List<CpmmonContractEntity>();
                    // Each file is read whole and deserialized as a list of CpmmonContractEntity.
                    contractList = Server.Deserialize(File.ReadAllBytes(pdtfileNamepath[p])) as List<CpmmonContractEntity>;
                    // Duplicate instruments collapse, so "X","X","Y" gives ["X","Y"]; only the
                    // first file also gets the abbreviation-plus-export-name entry.
                    List<string> Instruments = contractList.Select(x => x.instruments).Distinct().ToList();
                    if (p == 0)
                        Instruments.Add(string.Concat(newCabv, strExpname));
                      
                    clsZipFile objclsZipFile3 = BLL.Compressor.createZip(vstrpath, Instruments.ToArray());
                }
                // Lowercases the request URL and removes "/autocontractgeneration" from it.
                var baseUrl = HttpContext.Current.Request.Url.AbsoluteUri.ToLower().Replace(@"/autocontractgeneration", "");
                // With folder "C:\z", export name "batch" and abbreviation "AB", this yields
                // "C:\z\batch\ABbatch-contract." followed by the trimmed URL.
                filepath = vstrpath + @"\" + strExpname + @"\" + newCabv + strExpname + "-contract." + baseUrl;
            }
            // Sends the path to the signatory's host and port; only a reply with the failure
            // prefix raises an exception.
            string strres = b_mTcpSignatureResponse(filepath, instruction, portNo);
            if (strres != null && strres.StartsWith("Ds Signature Not Generating ---"))
                throw new Exception(strres);

            // A successful signing response is not returned; callers receive null.
            return null;
        }

        // SqlQuote: in MyService.SqlQuoteAndHeader.cs (MyService.WACashCumulativeSpan.svc.cs uses it too).

        string b_mTcpSignatureResponse(string pstrstr, string strIpserver, int dblPort)
        {
            // Connects, sends the text as ASCII, and makes a single receive into a 1024-byte
            // buffer, so any reply longer than that is cut off. Exceptions inside the try come
            // back as prefixed text rather than being thrown.
            string strResult = string.Empty;
            // Data buffer for incoming data.
            byte[] bytes = new byte[1024];

            // Connect to a remote device.
            IPAddress ipAddress = IPAddress.Parse(strIpserver);
            // The IPAddress.Parse call and this endpoint are built outside the try, so an invalid
            // address or an out-of-range port throws straight to the caller instead of returning
            // the prefixed text.
            IPEndPoint remoteEP = new IPEndPoint(ipAddress, dblPort);

            // Create a TCP/IP  socket.
            Socket sender = new Socket(ipAddress.AddressFamily,
                                        SocketType.Stream, ProtocolType.Tcp);

            // Connect the socket to the remote endpoint. Catch any errors.
            try
            {
                sender.Connect(remoteEP);

                // Encode the data string into a byte array.
                byte[] msg = Encoding.ASCII.GetBytes(pstrstr);

                // Send the data through the socket.
                int bytesSent = sender.Send(msg);

                // Receive the response from the remote device.
                int bytesRec = sender.Receive(bytes);
                // Only the received byte count is decoded; if the remote side closes without
                // sending anything, the result is an empty string.
                strResult = Encoding.ASCII.GetString(bytes, 0, bytesRec);

                // Release the socket.
                sender.Shutdown(SocketShutdown.Both);
                sender.Close();

            }
            catch (Exception exx)
            {
                // This prefix must match the StartsWith check in AutoContractGeneration exactly,
                // or failures will pass silently.
                return "Ds Signature Not Generating ---" + exx.Message;
            }
            return strResult;
        }
        #endregion
    }
}
