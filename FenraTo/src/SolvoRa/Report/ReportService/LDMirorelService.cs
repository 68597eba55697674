/*
 * Exposes JSON GET endpoints that build reports for a caller identified by user name, password,
 * data string, firm and financial year, then hand the generated files to an export host.
 * ClientPledge and the Auto methods rebuild the user with MyService.BuildModUser and, where
 * needed, load saved selection criteria with ComboSele. They then run the business-layer report
 * builders and the PDF generator, and call getHostType to learn whether the export host is on
 * another machine ('1'), on this one ('3') or unavailable. For a usable host, SocketClient sends a
 * pipe-delimited message over TCP, and its reply becomes the endpoint's result. The Split methods
 * take a name, read a matching .dat payload under the download path through getDatFilePath, split
 * it on '|' or '~' and build their own user before generating output. The CurrentUser field is
 * read by getHostType, ComboSele and the business classes, so it must be set before they run.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Data;
using System.Net.Sockets;
using System.Threading.Tasks;

using Model;
using System.ServiceModel.Activation;
using System.Linq;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Configuration;
using System.Web.Hosting;
using System.Globalization;
using System.Text.RegularExpressions;

using Serialization;
using System.Web.Script.Serialization;
using System.Web;
using System.Net.Security;

namespace SolvoRa.Report.ReportService
{
    /// <summary>
    /// PerCall gives every request its own instance, so CurrentUser and bLicenseVerified start
    /// fresh on each call and are not shared between concurrent requests. Allowed compatibility
    /// means HttpContext.Current can be null when the host runs without ASP.NET compatibility,
    /// which AutoWeeklyLedger checks for.
    /// </summary>
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall)]
    public class LDMirorelService : ILDMirorelService  
    {

        /// <summary>
        /// User context read by getHostType, ComboSele, CurrentUsered and MyRegion and handed to
        /// the business classes. ClientPledge, the Auto methods, getSYDALIASuperSaver,
        /// getBillFinancialFile and CallDigital replace it before those helpers run; the Split
        /// methods build separate user objects instead.
        /// </summary>
        public Model.modUser CurrentUser = null;
        /// <summary>
        /// Gate checked by SocketClient. It starts true and only ValidateCurrentUser clears it,
        /// setting it back to true after a complete socket round trip.
        /// </summary>
        private Boolean bLicenseVerified = true;

        /// <summary>
        /// Used when the service host creates the per-call instance; CurrentUser stays null until
        /// an entry point builds it.
        /// </summary>
        public LDMirorelService()
        {
        }

        /// <summary>
        /// Stores a prepared user; the web entry points overwrite CurrentUser with a freshly built
        /// one anyway, and CallDigital sets it from its own argument.
        /// </summary>
        public LDMirorelService(modUser CurrentUser)
        {
            this.CurrentUser = CurrentUser;
        }

        #region ClientPledgeReport

        /// <summary>
        /// Builds the client pledge report for the transaction date and sends it to the export
        /// host. Settings come from element 0 of the saved 'Client Pledge Report' criteria (report
        /// code 1), a '|'-separated string read by position. Returns the export host's reply, a
        /// text from getHostType, or 'Data Export failed.' with message and stack trace.
        /// </summary>
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        public string ClientPledge(string p_UserName, string p_Password, string p_DataString, string p_FirmNumber, string p_FinancialYear, string tcTransactiondate, string tcDownloadurl)
        {
            string lcHostType = "";
            try
            {

                // The user is rebuilt from the request credentials before anything else because
                // ComboSele and the business classes below read CurrentUser.
                CurrentUser = new Model.modUser();
                MyService obj = new MyService(CurrentUser);
                CurrentUser = obj.BuildModUser(p_UserName, p_Password, p_DataString, p_FirmNumber, p_FinancialYear);

                // Convert.ToDateTime uses the server's current culture, so the date text must be
                // in a form that culture accepts; a bad value throws and ends in the catch below.
                DateTime _tcTransactiondate = Convert.ToDateTime(tcTransactiondate);
                // Element 0 is the decoded criteria string; ComboSele throws when no criteria row
                // exists for this user and report name.
                List<object> oPara = ComboSele("Client Pledge Report", 1);

                // Fields are read by fixed position: 0-2, 3 and 4 as offsets for LastTradedDate,
                // 5, 7, 8, 10, 13 and 15-18. Positions 6, 9, 11, 12 and 14 are not read here, and
                // fewer than 19 fields makes the indexing throw IndexOutOfRangeException.
                string[] Split = ((string)oPara[0]).Split('|');


                // Convert.ToInt16 limits these fields to -32768..32767; a larger value throws
                // OverflowException even though the target variable is an int.
                int tnSegment = Convert.ToInt16(Split[0]);
                int tnOperation = Convert.ToInt16(Split[1]);
                int tnScripType = Convert.ToInt16(Split[2]);
                // LastTradedDate takes the transaction date and the offset from field 3 and
                // returns text. That text must be dd/MMM/yyyy with English month abbreviations,
                // which ParseExact with en-US requires; any other form throws FormatException.
                DateTime tdScripDate = DateTime.ParseExact(new BLL.bllLDClassLibrary(CurrentUser).LastTradedDate(_tcTransactiondate, (int)Convert.ToInt16(Split[3])), "dd/MMM/yyyy", new CultureInfo("en-US"));

                string tcScripType = string.Empty;
                string tcExchange = string.Empty;
                string tcorderby = string.Empty;
                string tcGroup = string.Empty;
                string tcProduct = string.Empty;
                string tcClient = string.Empty;

                // Same conversion as tdScripDate, but with the offset taken from field 4.
                DateTime trdatefrom = DateTime.ParseExact(new BLL.bllLDClassLibrary(CurrentUser).LastTradedDate(_tcTransactiondate, (int)Convert.ToInt16(Split[4])), "dd/MMM/yyyy", new CultureInfo("en-US"));
                int tnPenCai = Convert.ToInt32(Split[5]);
                int tninformato = 1;
                int tnPage = Convert.ToInt16(Split[7]);
                string Replaceunmatch = Convert.ToString(Split[8]);
                string cFolderName = "";
                Model.clsZipFile FolderName = new Model.clsZipFile();
                int tnJVgenerate = Convert.ToInt16(Split[10]);
                // The relation range start and end and the ledger balance start all equal the
                // transaction date.
                DateTime _tcRelationDrom = _tcTransactiondate;
                DateTime _tcRelationTo = _tcTransactiondate;
                int tnType = Convert.ToInt16(Split[13]);
                DateTime _LedgerBalanceDrom = _tcTransactiondate;
                int tnFirstHolderTag = Convert.ToInt16(Split[15]);
                int tnNonAFowVersion = Convert.ToInt16(Split[16]);
                int tnVersion = Convert.ToInt16(Split[17]);
                int tnIncludeIPvtcode = Convert.ToInt16(Split[18]);

                // Produces the data file whose ZipName is used both for the PDF step and, without
                // its folder, as the file name sent to the export host.
                Model.clsZipFile zipresultfile = new BLL.bllClientPledgeRpt(CurrentUser).getClientPledgeDet(_tcTransactiondate, tnSegment, tnOperation, tnScripType, tdScripDate, tcScripType, tcExchange, tcorderby, tcGroup, tcProduct, tcClient, trdatefrom, tnPenCai, tninformato, tnPage, Replaceunmatch, out cFolderName, out FolderName, _tcRelationDrom, tnJVgenerate, _tcRelationTo, _LedgerBalanceDrom, tnType, _tcTransactiondate, tnFirstHolderTag, tnNonAFowVersion, tnVersion, tnIncludeIPvtcode);

                // Generates the pledge PDF from the zip produced above, passing the raw request
                // credentials so the generator can build its own user.
                string lcStatus = new ReportProgressDuplexService().getClientPledgePDF(zipresultfile.ZipName, "Screen", _tcTransactiondate, p_UserName, p_Password, p_DataString, p_FirmNumber, p_FinancialYear);


                List<string> lcfile = new List<string>();
                // Folder sent to the export host together with the file name.
                string lcDatFileLocation = new BLL.bllLDClassLibrary(CurrentUser).DownloadLocation();

                Model.clsZipFile oDateindhzipresultfile = zipresultfile;

                // Only the bare file name is sent; the folder travels separately as
                // lcDatFileLocation.
                string lcDatFileName = Path.GetFileName(oDateindhzipresultfile.ZipName);

                // getFileName supplies the name of the upload zip; it also becomes the first field
                // of the message.
                string lcUploadFileName = BLL.bllBase.getFileName();
                string lcSocketIpAdd = string.Empty;
                string lcMessage = string.Empty;
                int lnSocketPort = 0;

                // getHostType returns '1' when the host's address is not one of this machine's
                // addresses, and '3' when it is. In both cases it fills lcMessage as
                // '|name|location|' plus the socket address and port. It returns '' when the port
                // column reads 'None', or an error text.
                lcHostType = getHostType(lcDatFileName, lcDatFileLocation, out lcMessage, out lcSocketIpAdd, out lnSocketPort);

                // Host on another machine: the files are zipped under the upload name and the
                // message becomes five fields, upload|file|folder|download URL|handler. For
                // example: 'U1|a.dat|<folder>|<url>|getClientPledgePDF'.
                if (lcHostType == "1")
                {
                    // Clears the '|name|location|' text from getHostType, since this branch builds
                    // its own message.
                    lcMessage = string.Empty;

                    Model.clsZipFile oZipFile = BLL.Compressor.createZip(lcUploadFileName, lcfile.ToArray());

                    // A blank download URL ends the call here with a text reply, after the zip has
                    // already been created.
                    if (string.IsNullOrWhiteSpace(tcDownloadurl))
                        return "Download Path found found in the request";

                    BLL.bllBase.WriteLog("", lcDatFileLocation + lcDatFileName + "|" + tcDownloadurl + "", "ErrorLog", true, true);
                    lcMessage = lcUploadFileName + "|" + lcDatFileName + "|" + lcDatFileLocation + "|" + tcDownloadurl + "|" + "getClientPledgePDF";
                    BLL.bllBase.WriteLog("", lcMessage, "ErrorLog", true, true);
                }
                else if (lcHostType != "3")
                {
                    // Any result other than '1' or '3' is returned to the caller as is. That
                    // covers '' for a port of 'None' and the configuration error texts.
                    return lcHostType;
                }

                // For '3' the message is still the '|name|location|' form from getHostType; for
                // '1' it is the five-field form built above.
                lcMessage = SocketClient(lcMessage, lcSocketIpAdd, lnSocketPort);
                return lcMessage;
            }
            catch (Exception ex)
            {
                // Line breaks in the exception text become '~', so the reply stays a single line.
                return "Data Export failed." + (ex.Message + "|" + ex.StackTrace).Replace(Environment.NewLine, "~");
            }
        }

        #endregion

        #region Finance Demat Report

        /// <summary>
        /// Builds the finance demat report and per-client PDFs for the period ending on the
        /// transaction date, then sends the PDFs and a data file to the export host. Criteria come
        /// from 'Finance Demat Report' with code 2. ComboSele returns the keyword list at 0, the
        /// naming setup at 3, the output setup at 4 and an exchange pair at 5. Errors return 'PDF
        /// Export failed.' with the message and stack trace.
        /// </summary>
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        public string AutoFinanceDemat(string p_UserName, string p_Password, string p_DataString, string p_FirmNumber, string p_FinancialYear, string tcTransactiondate, string tcDownloadurl)
        {
            string lcHostType = string.Empty;

            try
            {

                Model.FinanceFilterCriteria loParameters;

                CurrentUser = new Model.modUser();
                MyService obj = new MyService(CurrentUser);
                CurrentUser = obj.BuildModUser(p_UserName, p_Password, p_DataString, p_FirmNumber, p_FinancialYear);

                int Spytinf = 0;
                int tlFinConfirm = 0;
                int tlConfirmStatement = 0;
                int tlIncludeMargin = 0;
                int tlExlcEConfirm = 0;
                int tlPageNumber = 0;
                DateTime _tcTransactiondate = Convert.ToDateTime(tcTransactiondate);


                // Code 2 makes ComboSele add list entries 1-3 and, when present, entries 4 and 5
                // as plain strings.
                List<object> oFinpara = ComboSele("Finance Demat Report", 2);

                string Paralist = (string)oFinpara[0];
                string Emlsetupf = (string)oFinpara[3];
                // When entry 4 is missing, the output setup defaults to '8'.
                string Outoutoptf = oFinpara.Count <= 4 ? "8" : (string)oFinpara[4];

                string[] setup = Outoutoptf.Split('|');
                // Entry 5 must exist and hold at least two '|' fields: the entire-exchange flag
                // and the exchange name. Otherwise the indexing throws and the catch returns the
                // failure text.
                string[] Exchangetype = ((string)oFinpara[5]).Split('|');

                // The first setup field is a day count back from the transaction date. With the
                // default '8', the range starts eight days before the transaction date and ends on
                // it.
                DateTime tdFromDate = _tcTransactiondate.AddDays(-Convert.ToInt32(setup[0]));
                DateTime tdendDate = _tcTransactiondate;

                string tluactive = "";

                // Each flag below is set by a substring test on the keyword list, so a keyword
                // matches anywhere inside it, including inside a longer word.
                if (Paralist.Contains("Beneficiary"))
                    Spytinf = 1;
                else
                    Spytinf = 0;

                if (Paralist.Contains("EConfirm Print"))
                    tlExlcEConfirm = 1;
                else
                    tlExlcEConfirm = 0;

                if (Paralist.Contains("FinConf"))
                    tlFinConfirm = 1;
                else
                    tlFinConfirm = 0;

                if (Paralist.Contains("Margin"))
                    tlIncludeMargin = 1;
                else
                    tlIncludeMargin = 0;

                // The mapping is inverted here: the 'Receipts' keyword gives '0' for
                // tnOnlyactiveclients, and its absence gives '1'.
                if (Paralist.Contains("Receipts"))
                    tluactive = "0";
                else
                    tluactive = "1";

                if (Paralist.Contains("BillNarr"))
                    tlConfirmStatement = 1;
                else
                    tlConfirmStatement = 0;

                if (Paralist.Contains("Page Each"))
                    tlPageNumber = 1;
                else
                    tlPageNumber = 0;

                loParameters = new Model.FinanceFilterCriteria();



                Model.FinancialGridFilter loFinDemTOgridfilter = new Model.FinancialGridFilter();
                loFinDemTOgridfilter.AngleSelection = tlIncludeMargin == 1 ? 13 : 3;
                loFinDemTOgridfilter.BranchCode = "";
                loFinDemTOgridfilter.DataSessionID = 0;
                loFinDemTOgridfilter.StartDate = tdFromDate;
                loFinDemTOgridfilter.EndDate = tdendDate;
                loFinDemTOgridfilter.IgnoreFirmNumber = 0;
                loFinDemTOgridfilter.IgnoreStartDate = 0;
                loFinDemTOgridfilter.IgnoreExchange = 0;
                // The grid filter keeps the exchange text as stored, while loParameters below
                // removes the 'Exchange : ' prefix. Both turn on particular-exchange mode only
                // when the name is not blank.
                loFinDemTOgridfilter.ExchangeName = Exchangetype[1];
                loFinDemTOgridfilter.PerticularExchange = string.IsNullOrWhiteSpace(loFinDemTOgridfilter.ExchangeName) ? 0 : 1;
                loFinDemTOgridfilter.PerticularBranch = 0;
                loFinDemTOgridfilter.FIBSACCT = "";
                loFinDemTOgridfilter.FirmCodes = CurrentUser.FirmNumber;
                loFinDemTOgridfilter.OnlyClient = 0;
                loFinDemTOgridfilter.OOWNCODE = "";
                loFinDemTOgridfilter.SortingBy = null;
                loFinDemTOgridfilter.strBackEnd = "MSSql";
                loFinDemTOgridfilter.strDbFalias = "";
                loFinDemTOgridfilter.strMain = "";
                loFinDemTOgridfilter.strSub = "";
                loFinDemTOgridfilter.SendOuput = "Screen";
                loFinDemTOgridfilter.tnFinanceDematDos = 1;
                loFinDemTOgridfilter.tnOnlyactiveclients = Convert.ToInt32(tluactive);
                // Same 'EConfirm Print' test as tlExlcEConfirm, but mapped to 2 or 0 instead of 1
                // or 0.
                loFinDemTOgridfilter.tnEconfirmFlag = Paralist.Contains("EConfirm Print") ? 2 : 0;
                string FinDemSPName = string.Empty;
                loFinDemTOgridfilter.strSub = "";

                loParameters.SendOutPutTo = "Screen";
                loParameters.AngleSelectionClient = 2;
                loParameters.BranchCode = null;
                loParameters.Criteria = null;
                loParameters.EnableBranch = true;
                loParameters.EnableClient = false;
                loParameters.EnableExchange = false;
                loParameters.EnableGroup = false;
                loParameters.EnableOperation = false;
                loParameters.EnableProduct = false;
                loParameters.EnableSegment = false;
                loParameters.EndCode = null;
                loParameters.StartDate = tdFromDate;
                loParameters.EndDate = tdendDate;
                loParameters.EntireAccounts = 1;
                loParameters.EntireAlphabeticalSelect = 0;
                loParameters.EntireBranch = 0;
                // The chained assignments set both the general field and the FD-prefixed field to
                // the same value.
                loParameters.EntireExchange = loParameters.FDEntireExchange = Convert.ToInt32(Exchangetype[0]);
                loParameters.ExchangeName = loParameters.FDExchange = Exchangetype[1].Replace("Exchange : ", "");
                loParameters.tnParticularExchange = string.IsNullOrWhiteSpace(loParameters.ExchangeName) ? 0 : 1;
                loParameters.EntireOperation = 1;
                loParameters.EntireRange = 0;
                loParameters.EntireSegment = 1;
                loParameters.ExcludeEConfirmation = tlExlcEConfirm;
                loParameters.FamilySelection = 0;
                loParameters.FinConfirmation = tlFinConfirm;
                loParameters.FirmCodes = CurrentUser.FirmNumber;
                loParameters.GroupName = null;
                loParameters.GroupSelection = 0;
                loParameters.IgnoreFirmNumber = 0;
                loParameters.IncludeMargin = tlIncludeMargin;
                loParameters.OnlyClient = 0;
                loParameters.OperationName = "ALL";
                loParameters.OrderBy = 1;
                loParameters.PrintWithoutTxn = 0;
                loParameters.ProductCode = 0;
                loParameters.ProductName = null;
                loParameters.ProductSelection = 0;
                loParameters.QueryFilterCriteria = 0;
                loParameters.SebiNumber = null;
                loParameters.SegmentName = "CDS Segment";
                loParameters.SingleLineNarr = tlConfirmStatement;
                // Overrides the 0 set earlier, so PrintWithoutTxn follows the 'Page Each' keyword.
                // It is also passed later to getClientFDInfo and Financedigitalclifilter.
                loParameters.PrintWithoutTxn = tlPageNumber;
                loParameters.SortingBy = "Client Name";
                loParameters.SplMsg = null;
                loParameters.StartCode = null;
                // The setup entry serves both as data criteria and as the PDF naming convention
                // that getFinDemPDFName reads below.
                loParameters.DataCriteria = Emlsetupf;


                loParameters.IncludeBeneficiary = Spytinf;
                loParameters.ConfirmStatement = tlFinConfirm;
                loParameters.FileType = 0;
                loParameters.NoOfCopies = 0;
                loParameters.FileName = "";
                loParameters.FromName = "";
                loParameters.ToName = "";
                loParameters.ClientNameFrom = "";
                loParameters.ClientNameTo = "";
                loParameters.UDSString = "";
                loParameters.redAlpha = 0;
                loParameters.RangeSelected = 0;
                loParameters.UDSSelected = 0;
                loParameters.EntAcc = 1;
                loParameters.AlphaSel = 0;
                loParameters.PdfOnly = false;
                loParameters.NamingConvention = Emlsetupf;
                loParameters.DatFilePath = "";
                loFinDemTOgridfilter.lstpOutPutLst = new List<string>();



                // Fills the grid list and, through the out argument, the output list stored back
                // on the same filter object. The PDF step then reads that list.
                loFinDemTOgridfilter.lstList = new BLL.bllFinanceScreen(CurrentUser).GetFinanceDematReport(loParameters, loFinDemTOgridfilter, out loFinDemTOgridfilter.lstpOutPutLst);


                // The PDF generator gets its own freshly built user from the request credentials
                // instead of the CurrentUser instance.
                loParameters.CurrentUser = new MyService(CurrentUser).BuildModUser(p_UserName, p_Password, p_DataString, p_FirmNumber, p_FinancialYear);
                new ReportProgressDuplexService().GetFinanceDematReportPDF(loParameters, loFinDemTOgridfilter);


                #region attachdat

                // Option 4 when margin is included, otherwise 2.
                int lnOptCode = loParameters.IncludeMargin == 1 ? 4 : 2;

                // Client info for the same dates, filters and flags as the report; its cLedgerName
                // column gives the PDF names below.
                DataTable ldtFDInfoTab = new BLL.bllFinanceDematConfirmation(CurrentUser).getClientFDInfo("", 1, loParameters.StartDate, loParameters.EndDate, loFinDemTOgridfilter.OnlyClient, lnOptCode, loParameters.tnParticularExchange, loParameters.ExchangeName, null, loParameters.PrintWithoutTxn, loFinDemTOgridfilter.tnEconfirmFlag, loFinDemTOgridfilter.tnOnlyactiveclients);


                List<string> lcfile = new List<string>();
                string lcDownloadPath = BLL.bllBase.getDownloadPath();
                // One PDF path per trimmed ledger name, built from the download path, the naming
                // convention and the end date as yyyyMMdd. Distinct drops repeats when a ledger
                // name occurs more than once.
                lcfile = (from DataRow loDataRow in ldtFDInfoTab.AsEnumerable()
                          select lcDownloadPath + new ReportProgressDuplexService().getFinDemPDFName(loDataRow.Field<string>("cLedgerName").Trim(), loParameters.NamingConvention, tdendDate.ToString("yyyyMMdd"), 0)).Distinct().ToList();

                string lcDatFileLocation = new BLL.bllLDClassLibrary(CurrentUser).DownloadLocation();

                // Writes the data file into lcDatFileLocation and returns its zip descriptor.
                Model.clsZipFile ldtFDInfoTabDat = new BLL.bllFinanceDematConfirmation(CurrentUser).Financedigitalclifilter("", 1,
                    loParameters.StartDate, loParameters.EndDate, loFinDemTOgridfilter.OnlyClient, 2, "", "", loParameters.IncludeMargin, loParameters.PrintWithoutTxn, loFinDemTOgridfilter.tnOnlyactiveclients, lcDatFileLocation);

                string lcDatFileName = Path.GetFileName(ldtFDInfoTabDat.ZipName);
                // The data file is added with the download path prefix alongside the PDFs, so the
                // upload zip carries both.
                lcfile.Add(BLL.bllBase.getDownloadPath() + lcDatFileName);

                string lcUploadFileName = BLL.bllBase.getFileName();
                string lcSocketIpAdd = string.Empty;
                string lcMessage = string.Empty;
                int lnSocketPort = 0;


                // Same delivery as ClientPledge. '1' zips lcfile and sends the five-field message
                // tagged getFinDemPDFName, '3' sends getHostType's message, and other values are
                // returned as they are.
                lcHostType = getHostType(lcDatFileName, lcDatFileLocation, out lcMessage, out lcSocketIpAdd, out lnSocketPort);

                if (lcHostType == "1")
                {
                    Model.clsZipFile oZipFile = BLL.Compressor.createZip(lcUploadFileName, lcfile.ToArray());

                    if (string.IsNullOrWhiteSpace(tcDownloadurl))
                        return "Download Path found found in the request";

                    BLL.bllBase.WriteLog("", lcDatFileLocation + lcDatFileName + "|" + tcDownloadurl + "", "ErrorLog", true, true);
                    lcMessage = lcUploadFileName + "|" + lcDatFileName + "|" + lcDatFileLocation + "|" + tcDownloadurl + "|" + "getFinDemPDFName";
                    BLL.bllBase.WriteLog("", lcMessage, "ErrorLog", true, true);
                }
                else if (lcHostType != "3")
                {
                    return lcHostType;
                }
                #endregion

                lcMessage = SocketClient(lcMessage, lcSocketIpAdd, lnSocketPort);
                return lcMessage;
            }

            catch (Exception ex)
            {
                return "PDF Export failed." + (ex.Message + "|" + ex.StackTrace).Replace(Environment.NewLine, "~");
            }

        }

        #endregion

        #region Auto Client Bill
        /// <summary>
        /// Generates client bills for the transaction date across the exchanges that settlement
        /// master option 89 lists and the saved criteria allow. It then sends the bill PDFs and a
        /// data zip to the export host. CommBill 0 selects the 'Client Bill Report COMM' criteria
        /// and any other value 'Client Bill Report', both with code 3. Errors return 'PDF Export
        /// failed.' with message and stack trace.
        /// </summary>
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        public string AutoClientBill(string p_UserName, string p_Password, string p_DataString, string p_FirmNumber, string p_FinancialYear, string tcTransactiondate, string tcDownloadurl, int CommBill)
        {
            string lcHostType = string.Empty;
            try
            {

                CurrentUser = new Model.modUser();
                MyService obj = new MyService(CurrentUser);
                CurrentUser = obj.BuildModUser(p_UserName, p_Password, p_DataString, p_FirmNumber, p_FinancialYear);

                DateTime _tcTransactiondate = Convert.ToDateTime(tcTransactiondate);

                // Settlement master rows for the transaction date; the loop below reads their
                // cExchCode, ccode and nSeqno columns.
                DataTable ldtlcRptExchDtl = new BLL.bllLDClassLibrary(CurrentUser).getSettlementmaster(89, "", "", 0, _tcTransactiondate);

                //Client Bill AutoReport Filter Criteria
                List<object> lcRptCont;
                if (CommBill == 0)
                    lcRptCont = ComboSele("Client Bill Report COMM", 3);
                else
                    lcRptCont = ComboSele("Client Bill Report", 3);


                // Entry 1 must exist, or the indexer throws. The 'as' cast yields null when the
                // entry is not a settlement list, and a null list turns off the exchange filter in
                // the loop below.
                List<Model.getSettlementMaster> lcRptExchDtl = lcRptCont[1] as List<Model.getSettlementMaster>;

                int tnDatatype = 1;
                string tcOrderBy = "";
                int tnSynZip = 1;
                string tcDownLoadDir = "";
                int tnSegment = 0;
                int tnOperation = 0;
                int tnScript = 0;
                int tnStDuty = 1;
                string tcScript = "";
                string lcRptExchList = "";
                string lcRptGrpList = "";
                string lcRptScriptList = "";
                string lcRptOperation = "";
                string lcScriptTypeList = "";
                string tcExcel = "";
                int tnBuyBroke = 0;
                string tcEmailId = "";
                bool tlTestMode = false;

                string lcLedgerDebitList = "";
                string lcLedgerCreditList = "";
                string lcLedgerNetobliList = "";
                string lcLedgerPayinList = "";
                string mcFileName = "";
                int tnSettNo = 0;
                // From and to dates are both the transaction date, so the bills cover a single
                // day.
                DateTime tdFromDate = Convert.ToDateTime(tcTransactiondate);
                DateTime tdToDate = Convert.ToDateTime(tcTransactiondate);

                BLL.bllBase.WriteLog("", "ExchangeList" + tcTransactiondate + "___" + CommBill.ToString(), "ErrorLog", true, true);

                string lcBillMessage = "";
                int tnViewNonTrad = 0;

                // Each settlement row adds its exchange code to the exchange list. It also adds
                // quoted ledger codes either to the credit and pay-in lists or to the debit and
                // net-obligation lists, depending on its group code.
                foreach (DataRow dtRowRpt in ldtlcRptExchDtl.Rows)
                {
                    // Rows whose exchange code is not in the saved list are skipped; both sides
                    // are trimmed before comparing.
                    if (lcRptExchDtl != null && lcRptExchDtl.Count(a => a.EXCHCODE.Trim() == dtRowRpt.Field<string>("cExchCode").Trim()) == 0)
                        continue;

                    string lcExchCode = dtRowRpt.Field<string>("cExchCode");
                    string lcGroupCode = dtRowRpt.Field<string>("ccode");
                    int lnSeqNo = dtRowRpt.Field<int>("nSeqno");

                    // The format uses only {0}, so each entry is just the quoted exchange code; an
                    // exchange with several rows appears several times.
                    lcRptExchList += string.Format("'{0}', ", lcExchCode, lcGroupCode, lnSeqNo);

                    // Group codes L, NA, two spaces and D go to the credit and pay-in lists.
                    // Example: exchange X, group L, sequence 5 gives 'XL5D' and 'X5S'. Exchange X,
                    // group F, sequence 2 takes the else branch and gives 'XF2' and 'XC2NO'.
                    if (lcGroupCode == "L" || lcGroupCode == "NA" || lcGroupCode == "  " || lcGroupCode == "D")
                    {
                        lcLedgerCreditList += string.Format("'{0}{1}{2}D', ", lcExchCode, lcGroupCode, lnSeqNo);
                        lcLedgerPayinList += string.Format("'{0}{2}S', ", lcExchCode, lcGroupCode, lnSeqNo);
                    }
                    else
                    {
                        lcLedgerDebitList += string.Format("'{0}{1}{2}', ", lcExchCode, lcGroupCode, lnSeqNo);
                        lcLedgerNetobliList += string.Format("'{0}C{2}NO', ", lcExchCode, lcGroupCode, lnSeqNo);
                    }
                }
                BLL.bllBase.WriteLog("", lcLedgerCreditList + "_" + lcLedgerDebitList, "ErrorLog", true, true);

                if (!string.IsNullOrWhiteSpace(lcLedgerCreditList))
                {
                    // Substring drops the trailing three characters quote, comma, space, and "')"
                    // closes the list. For example, "'A', 'B', " becomes "('A', 'B')".
                    lcLedgerCreditList = "(" + lcLedgerCreditList.Substring(0, lcLedgerCreditList.Length - 3) + "')";
                    lcLedgerPayinList = "(" + lcLedgerPayinList.Substring(0, lcLedgerPayinList.Length - 3) + "')";
                }
                if (!string.IsNullOrWhiteSpace(lcLedgerDebitList))
                {
                    lcLedgerDebitList = "(" + lcLedgerDebitList.Substring(0, lcLedgerDebitList.Length - 3) + "')";
                    lcLedgerNetobliList = "(" + lcLedgerNetobliList.Substring(0, lcLedgerNetobliList.Length - 3) + "')";
                }
                // This list is trimmed without an emptiness check. When no row passes the filter
                // its length is 0, Substring throws, and the catch returns 'PDF Export failed.'.
                lcRptExchList = "(" + lcRptExchList.Substring(0, lcRptExchList.Length - 3) + "')";


                Model.NotionalPrfLossFilterCriteria loLedBillCrit = new Model.NotionalPrfLossFilterCriteria();
                String tcExchangeToIgnorePayInPayOutLimits = "";
                int lnerrorreport = 0;
                // FinEndDate is four days after the transaction date.
                loLedBillCrit.FinEndDate = _tcTransactiondate.AddDays(4);
                loLedBillCrit.TransactionDate = _tcTransactiondate;
                List<Model.GetClientBill> loClientBillValues = new List<Model.GetClientBill>();

                // Produces mcFileName and lcBillMessage, which GenerateClientBillPDF below takes
                // as inputs, so this call must run first.
                Model.clsZipFile oZipFile = new BLL.bllClientBill(CurrentUser).getClientListExportRpt(tnDatatype, tcOrderBy, tnSynZip, tcDownLoadDir, tnSegment,
                  tnOperation, tnScript, tnStDuty, tcScript, lcRptExchList, lcRptGrpList, lcRptScriptList, lcRptOperation, lcScriptTypeList,
                  tcExcel, tnBuyBroke, tcEmailId, tlTestMode, lcLedgerDebitList, lcLedgerCreditList, lcLedgerNetobliList, lcLedgerPayinList, out mcFileName, tnSettNo,
                  tdFromDate, tdToDate, out lcBillMessage, tnViewNonTrad, loLedBillCrit, tcExchangeToIgnorePayInPayOutLimits, 0, lnerrorreport);


                List<string> lcfile = new List<string>();
                // Returns through lcfile the paths it produced; that list becomes the upload file
                // list.
                new ReportProgressDuplexService().GenerateClientBillPDF(tnDatatype, tcOrderBy, tnSynZip, tcDownLoadDir, tnSegment,
                   tnOperation, tnScript, tnStDuty, tnBuyBroke, tcEmailId, tcExcel, lcRptOperation, lcScriptTypeList, tlTestMode, lcLedgerDebitList, lcLedgerCreditList, lcLedgerNetobliList,
                  lcLedgerPayinList, lcRptExchList, "", 1, loLedBillCrit, mcFileName, loClientBillValues, lcBillMessage, out lcfile,
                   p_UserName, p_Password, p_DataString, p_FirmNumber, p_FinancialYear);

                string lcDatFileLocation = new BLL.bllLDClassLibrary(CurrentUser).DownloadLocation();
                //Code for Dat Zip.
                Model.clsZipFile oDatZipFiles = new BLL.bllClientBill(CurrentUser).GetClientBillDatFiles(tnStDuty,
                    tcScript, lcRptExchList, lcRptGrpList, lcRptScriptList, lcRptOperation,
                    lcScriptTypeList, tcExcel, lcDatFileLocation, _tcTransactiondate);

                // The data zip's full path joins the upload list, while only its bare name is sent
                // to the host.
                lcfile.Add(oDatZipFiles.ZipName);

                string lcDatFileName = Path.GetFileName(oDatZipFiles.ZipName);

                string lcUploadFileName = BLL.bllBase.getFileName();
                string lcSocketIpAdd = string.Empty;
                string lcMessage = string.Empty;
                int lnSocketPort = 0;

                // Same delivery as ClientPledge, with the handler tag getClientBill.
                lcHostType = getHostType(lcDatFileName, lcDatFileLocation, out lcMessage, out lcSocketIpAdd, out lnSocketPort);

                if (lcHostType == "1")
                {
                    Model.clsZipFile oZipFiles = BLL.Compressor.createZip(lcUploadFileName, lcfile.ToArray());


                    if (string.IsNullOrWhiteSpace(tcDownloadurl))
                        return "Download Path found found in the request";

                    BLL.bllBase.WriteLog("", lcDatFileLocation + lcDatFileName + "|" + tcDownloadurl + "", "ErrorLog", true, true);
                    lcMessage = lcUploadFileName + "|" + lcDatFileName + "|" + lcDatFileLocation + "|" + tcDownloadurl + "|" + "getClientBill";
                    BLL.bllBase.WriteLog("", lcMessage, "ErrorLog", true, true);
                }
                else if (lcHostType != "3")
                {
                    return lcHostType;
                }

                lcMessage = SocketClient(lcMessage, lcSocketIpAdd, lnSocketPort);
                return lcMessage;
            }
            catch (Exception ex)
            {
                return "PDF Export failed." + (ex.Message + "|" + ex.StackTrace).Replace(Environment.NewLine, "~");
            }
        }
        #endregion

        #region Split ClientATGS

        /// <summary>
        /// Reads the payload saved in &lt;download path&gt;&lt;_Param&gt;.dat, splits it on '|' and
        /// generates client receipts for the given exchange, group and date range. Field 6 carries
        /// the user as '~'-separated values, and field 7 passes through to getClientATGS. When the
        /// file is missing or resolves outside the download folder, the payload is empty and the
        /// field access throws, so the reply is the exception message and stack trace.
        /// </summary>
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        public string SplitgetClientATGS(string _Param)
        {
            string msg = string.Empty;
            try
            {

                string lcDatFile = getDatFilePath(_Param);
                if (lcDatFile != null && File.Exists(lcDatFile))
                {
                    byte[] bytes = File.ReadAllBytes(lcDatFile);
                    msg = Encoding.UTF8.GetString(bytes);
                }

                string[] arrLocl = msg.Split('|');

                string Exchange = arrLocl[0];
                string GroupCode = arrLocl[1];
                // Dates in the payload use the compact yyyyMMdd form.
                DateTime FromDate = DateTime.ParseExact(arrLocl[2], "yyyyMMdd", new CultureInfo("en-US"));
                DateTime ToDate = DateTime.ParseExact(arrLocl[3], "yyyyMMdd", new CultureInfo("en-US"));
                string GroupName = arrLocl[4];
                // Convert.ToBoolean accepts 'True' or 'False' in any case and throws on any other
                // text.
                bool cLedgerFlag = Convert.ToBoolean(arrLocl[5]);

                string[] clsCurruser = arrLocl[6].Split('~');
                string lcRelNoExist = string.Empty;

                Model.modUser cls = new Model.modUser();
                MyService obj = new MyService(cls);
                cls = obj.BuildModUser(clsCurruser[0], clsCurruser[1], clsCurruser[2], clsCurruser[3], clsCurruser[4]);
                // Values 0-4 are the credentials in BuildModUser order; values 5-12 are copied
                // straight onto the user, so field 6 needs at least 13 values.
                cls.BranchID = clsCurruser[5];
                cls.OleClass = Convert.ToBoolean(clsCurruser[6]);
                cls.CompanyName = clsCurruser[7];
                cls.CompanyAddress1 = clsCurruser[8];
                cls.CompanyAddress2 = clsCurruser[9];
                cls.CINNumber = clsCurruser[10];
                cls.CorrAddres1 = clsCurruser[11];
                cls.CorrAddress2 = clsCurruser[12];


                ReportProgressDuplexService ReportObj = new ReportProgressDuplexService();
                ReportObj.CurrentUser = cls;
                // The generator gets this rebuilt user rather than CurrentUser, which this method
                // never sets.
                Model.clsZipFile tozipfile = ReportObj.getClientATGS(Exchange, GroupCode, FromDate, ToDate, GroupName, cLedgerFlag, out lcRelNoExist, arrLocl[7]);

                // The reply is the same fixed text whatever getClientATGS returned.
                return "Receipt generation Completed";

            }
            catch (Exception ex)
            {
                return ex.Message + "|" + ex.StackTrace;
            }
        }

        #endregion

        #region Split Sebi mtf

        /// <summary>
        /// Reads the '|' payload from the .dat file and runs getSebiMtf. Fields 3-9 supply
        /// exchange, three yyyyMMdd dates, type, test flag and group name; fields 13-17 are the
        /// credentials. Fields 0-2 and 10-12 are not read. Errors return the message and stack
        /// trace.
        /// </summary>
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        public string SplitgetSebiMtf(string _Param)
        {
            string msg = string.Empty;
            try
            {

                string lcDatFile = getDatFilePath(_Param);
                if (lcDatFile != null && File.Exists(lcDatFile))
                {
                    byte[] bytes = File.ReadAllBytes(lcDatFile);
                    msg = Encoding.UTF8.GetString(bytes);
                }

                string[] arrLocl = msg.Split('|');

                string Exchange = arrLocl[3];
                DateTime FromDate = DateTime.ParseExact(arrLocl[4], "yyyyMMdd", new CultureInfo("en-US"));
                DateTime ToDate = DateTime.ParseExact(arrLocl[5], "yyyyMMdd", new CultureInfo("en-US"));
                DateTime SplitDate = DateTime.ParseExact(arrLocl[6], "yyyyMMdd", new CultureInfo("en-US"));
                string stype = arrLocl[7];
                bool TestFlag = Convert.ToBoolean(arrLocl[8]);
                string GroupName = arrLocl[9];
                // The output name is built from the raw _Param, not from the resolved .dat path.
                string lcFilename = "/Temp/" + _Param;
                string lcRelNoExist = string.Empty;

                Model.modUser cls = new Model.modUser();
                MyService obj = new MyService(cls);
                // Fields 13-17 are the credentials in the order BuildModUser takes them.
                cls = obj.BuildModUser(arrLocl[13], arrLocl[14], arrLocl[15], arrLocl[16], arrLocl[17]);



                ReportProgressDuplexService ReportObj = new ReportProgressDuplexService();
                ReportObj.CurrentUser = cls;
                ReportObj.getSebiMtf(Exchange, FromDate, ToDate, SplitDate, stype, TestFlag, GroupName, out lcRelNoExist, lcFilename);

                return "Split Sebi Mtf Completed";

            }
            catch (Exception ex)
            {
                return ex.Message + "|" + ex.StackTrace;
            }
        }

        #endregion

        #region INTERNAL METHODS

        /// <summary>
        /// Copies branch, display flags, company, address and website values onto the given user
        /// and returns the same instance, so callers may use either reference. The three flag
        /// strings go through Convert.ToBoolean: 'true' or 'false' in any case works, null becomes
        /// false, and other text throws FormatException.
        /// </summary>
        public Model.modUser setCurrVal(Model.modUser CurrUsr, string BranchID, string OleClass, string ShowRunDate, string ShowRunTime, string CompanyName, string CompanyAddress1, string CompanyAddress2, string CINNumber, string CorrAddres1, string CorrAddress2, string cWebsite)
        {
            CurrUsr.BranchID = BranchID;
            CurrUsr.OleClass = Convert.ToBoolean(OleClass);
            CurrUsr.ShowRunDate = Convert.ToBoolean(ShowRunDate);
            CurrUsr.ShowRunTime = Convert.ToBoolean(ShowRunTime);
            CurrUsr.CompanyName = CompanyName;
            CurrUsr.CompanyAddress1 = CompanyAddress1;

            CurrUsr.CompanyAddress2 = CompanyAddress2;
            CurrUsr.CINNumber = CINNumber;
            CurrUsr.CorrAddres1 = CorrAddres1;
            CurrUsr.CorrAddress2 = CorrAddress2;
            CurrUsr.cWebsite = cWebsite;
            return CurrUsr;
        }

        #region SendMail

        /// <summary>
        /// Uploads the file at datfiless with WebClient.UploadFile to the URL in the
        /// 'hostUploadURL' setting. Request headers carry the user's credentials, filepath, firm,
        /// financial year, the yyyyMMdd date and the 'hostURL' setting as ftpurl. Exceptions are
        /// logged and not rethrown, so the caller cannot tell a failed upload from a successful
        /// one. CallDigital passes the client id as datfiless, EventId as ServerName, LastBatch as
        /// FirmNumber and TotalCnt as finyear.
        /// </summary>
        private void SendMail(Model.modUser CurrentUser, string datfiless, string ServerName, string FirmNumber, string finyear, DateTime tcTransdate)
        {

            int tnProcessCount = 0;
            try
            {
                BLL.bllBase.WriteLog("datfiless", datfiless + "|" + ServerName + "|" + FirmNumber + "|" + finyear, "ErrorLog", true, true);

                // ServicePointManager is process-wide, so later HTTPS requests from any code in
                // this application domain use this protocol set too.
                System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Ssl3 | SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;


                WebClient web = new WebClient();

                web.Headers.Add("username", CurrentUser.UserName);
                web.Headers.Add("password", CurrentUser.Password);
                web.Headers.Add("data", CurrentUser.DataString);
                web.Headers.Add("Authorization", "");
                web.Headers.Add("filepath", ServerName);
                web.Headers.Add("source", "addon");
                web.Headers.Add("firm", FirmNumber);
                web.Headers.Add("finyear", finyear);
                web.Headers.Add("date", tcTransdate.ToString("yyyyMMdd"));

                web.Headers.Add("ftpurl", BLL.bllBase.WebConfigDirectVal("hostURL"));

                web.UploadFile(BLL.bllBase.WebConfigDirectVal("hostUploadURL"), datfiless);

            }
            catch (Exception ex)
            {
                BLL.bllBase.WriteLog("", "CATCH " + tnProcessCount + "_" + datfiless + "|" + ServerName + "|" + FirmNumber + "|" + ex.Message + "|" + ex.StackTrace, "ErrorLog", true, true);

            }
        }


        /// <summary>
        /// Finds where exported files go. It looks up CurrentUser's report directory in
        /// DirectoryMapper.xml and runs the socket-address stored procedure for an address and
        /// port. It returns '3' when that address belongs to this machine and '1' otherwise.
        /// Exceptions in the outer block are only logged, and the current value is returned with
        /// whatever outputs were already set: '1' unless it had become '3'.
        /// </summary>
        public string getHostType(string lcDatFileName, string lcFileLocation, out string lcMessage, out string lcSocketIpAdd, out int lnSocketPort)
        {

            string lcHostTypeVal = "1";
            lcMessage = string.Empty;
            lcSocketIpAdd = string.Empty;
            lnSocketPort = 0;

            try
            {


                DataTable ars = new DataTable();
                DataTable ponaddr = new DataTable();
                string partyCode = string.Empty;
                string dataId = string.Empty;

                // ToLower applies to the whole application path first. The two Replace calls then
                // swap either lowercased application folder name for the services folder, so both
                // deployments read the same mapping file.
                string nFilePath = string.Format(@"{0}\xml\DirectoryMapper.xml", HostingEnvironment.ApplicationPhysicalPath.ToLower().Replace("ldxfc.wcf", "LDXFC.Services").Replace("ldlbl.wcf", "LDXFC.Services"));
                XmlReadMode cads = ars.ReadXml(nFilePath);

                if (ars != null && ars.Rows.Count > 0 && ars.Columns.Contains("ReportDirectory"))
                    dataId = ars.AsEnumerable().Where(a => a.Field<string>("FirmNumber").Trim() == CurrentUser.FinancialYear).Select(r => r.Field<string>("ReportDirectory")).FirstOrDefault();

                if (string.IsNullOrWhiteSpace(dataId)) return "Report Server Settings Not Configured";

                string cKey = "781";
                // The LegalKey app setting overrides the built-in default key when it is present
                // and not blank.
                if ((object)ConfigurationManager.AppSettings["LegalKey"] != null && !string.IsNullOrWhiteSpace(ConfigurationManager.AppSettings["LegalKey"]))
                    cKey = ConfigurationManager.AppSettings["LegalKey"];

                // The command string for getDataTable carries the report directory as zCode and
                // the key as Pass, followed by '#SP~0~0'.
                if (!string.IsNullOrWhiteSpace(dataId))
                    partyCode = "cmd.php?zCode=" + dataId + "&Pass=" + cKey + "&User=";
                partyCode += "#SP~0~0";

                string lcSql = "exec LDAddonAPI.LDSocketAddress";

                BLL.bllBase.WriteLog("", "getHostType - " + dataId, "ErrorLog", true, true);

                // Runs the address procedure through the command string built above.
                ponaddr = new BLL.bllLDClassLibrary(CurrentUser).getDataTable(partyCode, lcSql);

                // Column 0 is the address and column 1 the port; both must be non-blank.
                if (ponaddr == null || ponaddr.Rows.Count == 0)
                    return "Unable to Connect Renbefen Server";

                if (string.IsNullOrWhiteSpace(Convert.ToString(ponaddr.Rows[0][0])) || string.IsNullOrWhiteSpace(Convert.ToString(ponaddr.Rows[0][1])))
                    return "Export Server Address Not Configured";

                // 'None' in the port column means there is no export host. The empty result makes
                // every caller return ''.
                if (Convert.ToString(ponaddr.Rows[0][1]) == "None") return "";

                lcSocketIpAdd = Convert.ToString(ponaddr.Rows[0][0]);
                // Non-numeric port text throws here and lands in the outer catch. That catch
                // returns '1' with the address already set and lcMessage still empty.
                lnSocketPort = Convert.ToInt32(ponaddr.Rows[0][1]);

                BLL.bllBase.WriteLog("", lcSocketIpAdd + "|" + Convert.ToString(lnSocketPort) + "|", "ErrorLog", true, true);
                // IPAddress.Parse throws on a host name instead of a literal address. The inner
                // catch turns that, and any DNS failure, into a 'Data Export Failed' reply.
                try
                {
                    IPAddress[] localIP = System.Net.Dns.GetHostAddresses(System.Environment.MachineName);
                    // If the configured address is one of this machine's own addresses, the result
                    // becomes '3'.
                    if (localIP.Contains(IPAddress.Parse(lcSocketIpAdd)))
                        lcHostTypeVal = "3";

                    lcMessage = "|" + lcDatFileName + "|" + lcFileLocation + "|";
                }
                catch (Exception ex)
                {
                    BLL.bllBase.WriteLog("", "FirmNumberIssue" + ex.Message + ex.StackTrace, "ErrorLog", true, true);
                    return "Data Export Failed" + ex.Message;
                }

                BLL.bllBase.WriteLog("", lcMessage + "|" + lcSocketIpAdd + "|" + Convert.ToString(lnSocketPort) + "|" + lcHostTypeVal, "ErrorLog", true, true);
            }
            catch (Exception ex)
            {
                BLL.bllBase.WriteLog("", ex.Message + "|" + ex.StackTrace, "ErrorLog", true, true);
            }

            return lcHostTypeVal;
        }
        /// <summary>
        /// Opens a TCP connection to the given address and port, sends lcMessage as ASCII and reads
        /// one reply. Success returns 'PDF Export Initiated. ' plus the reply. Socket errors return
        /// 'Data Export failed.' with the socket error code, disposed-socket and security errors
        /// return a fixed not-connected text, and other errors return 'Data Export failed.' with
        /// the message. Every failure is logged first.
        /// </summary>
        public string SocketClient(string lcMessage, string lcIPAddress, int lnPort)
        {
            string lcConnectionStatus = string.Empty;

            // Refuses to send once a failed ValidateCurrentUser has cleared the flag.
            if (!bLicenseVerified) return "License Verification failed";

            BLL.bllBase.WriteLog("", "SocketClient : " + lcIPAddress + "," + Convert.ToString(lnPort), "ErrorLog", true, true);

            try
            {
                // Data buffer for incoming data.

                byte[] bytes = new byte[1024];

                // This runs outside the inner try, so an empty or malformed address, or a port out
                // of range for IPEndPoint, is caught by the outer handler.
                IPAddress ipAddress = IPAddress.Parse(lcIPAddress);

                IPEndPoint remoteEP = new IPEndPoint(ipAddress, lnPort);
                // Create a TCP/IP  socket.

                Socket sender = new Socket(ipAddress.AddressFamily,
                    SocketType.Stream, ProtocolType.Tcp);

                // Connect the socket to the remote endpoint. Catch any errors.
                try
                {
                    // Connect, Send and Receive block the request thread until they complete or
                    // fail.
                    sender.Connect(remoteEP);

                    // Encode the data string into a byte array.
                    byte[] msg = Encoding.ASCII.GetBytes(lcMessage);

                    // Send the data through the socket.
                    int bytesSent = sender.Send(msg);

                    BLL.bllBase.WriteLog("", "Send Message Successfully", "ErrorLog", true, true);

                    // Receive the response from the remote device.
                    int bytesRec = sender.Receive(bytes);
                    // Only the bytes returned by this single Receive call, at most 1024, form the
                    // reply.
                    lcConnectionStatus = Encoding.ASCII.GetString(bytes, 0, bytesRec);

                    // Release the socket.
                    sender.Shutdown(SocketShutdown.Both);
                    sender.Close();

                    BLL.bllBase.WriteLog("", "Send Message Successfully", "ErrorLog", true, true);
                }
                catch (SocketException seException)
                {
                    BLL.bllBase.WriteLog("", seException.Message + "|" + seException.StackTrace, "ErrorLog", true, true);
                    // SocketErrorCode names the failure, for example ConnectionRefused when
                    // nothing listens on the port.
                    return "Data Export failed." + seException.SocketErrorCode.ToString();
                }
                catch (ObjectDisposedException odException)
                {
                    BLL.bllBase.WriteLog("", odException.Message + "|" + odException.StackTrace, "ErrorLog", true, true);
                    return "LD Social Export Service Not Connected. Contact LD.";
                }
                catch (System.Security.SecurityException secSExc)
                {
                    BLL.bllBase.WriteLog("", secSExc.Message + "|" + secSExc.StackTrace, "ErrorLog", true, true);
                    return "LD Social Export Service Not Connected. Contact LD.";
                }
                catch (Exception ex)
                {
                    BLL.bllBase.WriteLog("", ex.Message + "|" + ex.StackTrace, "ErrorLog", true, true);
                    return "Data Export failed." + ex.Message;
                }
            }
            catch (Exception e)
            {
                BLL.bllBase.WriteLog("", e.Message + "|" + e.StackTrace, "ErrorLog", true, true);

                return "Data Export failed." + e.Message.ToString();
            }
            // Reached only when the inner try completes without an exception.
            return "PDF Export Initiated. " + lcConnectionStatus;
        }

        /// <summary>
        /// Clears bLicenseVerified, asks getHostType for the export host's address and sends the
        /// fixed text 'ValidateCurrentUser'. It sets the flag back to true only after the reply
        /// arrives and the socket is closed. A blank address or a zero port returns early, and any
        /// exception is logged; both leave the flag false, so SocketClient refuses to send.
        /// </summary>
        private void ValidateCurrentUser()
        {
            byte[] bytes = new byte[1024];
            bLicenseVerified = false;

            try
            {
                string lcIPAddress = string.Empty;
                int lnPort = 0;
                string lcMessage;

                getHostType("", "", out lcMessage, out lcIPAddress, out lnPort);

                if (string.IsNullOrWhiteSpace(lcIPAddress) || lnPort == 0)
                    return;

                IPAddress ipAddress = IPAddress.Parse(lcIPAddress);

                IPEndPoint remoteEP = new IPEndPoint(ipAddress, lnPort);
                // Create a TCP/IP  socket.

                Socket sender = new Socket(ipAddress.AddressFamily,
                    SocketType.Stream, ProtocolType.Tcp);



                sender.Connect(remoteEP);

                // Encode the data string into a byte array.
                byte[] msg = Encoding.ASCII.GetBytes("ValidateCurrentUser");

                // Send the data through the socket.
                int bytesSent = sender.Send(msg);

                int bytesRec = sender.Receive(bytes);
                Console.WriteLine(Encoding.ASCII.GetString(bytes, 0, bytesRec));

                sender.Shutdown(SocketShutdown.Both);
                sender.Close();

                bLicenseVerified = true;

            }
            catch (Exception e)
            {
                BLL.bllBase.WriteLog("", "ValidateCurrentUser : " + e.Message, "ErrorLog", true, true);

            }
        }

        #endregion

        #endregion
        #region ---MyRegion

        /// <summary>
        /// Runs the super saver data step for three option codes and generates letters for each
        /// code that produces rows. Returns '' on success, or 'Download Failure' plus the message.
        /// </summary>
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        public string getSYDALIASuperSaver(string p_UserName, string p_Password, string p_DataString, string p_FirmNumber, string p_FinancialYear, string tcTransactiondate)
        {
            string lcOutput = string.Empty;
            try
            {
                #region check username and password

                CurrentUser = new Model.modUser();
                MyService obj = new MyService(CurrentUser);
                CurrentUser = obj.BuildModUser(p_UserName, p_Password, p_DataString, p_FirmNumber, p_FinancialYear);
                #endregion
                DateTime _tcTransactiondate = Convert.ToDateTime(tcTransactiondate);

                // The loop runs for i = 1, 2 and then 55: at i = 3 the value jumps to 55, the body
                // runs once more, and the next increment to 56 ends the loop.
                for (int i = 1; i <= 3; i++)
                {
                    if (i == 3)
                        i = 55;

                    // lcOutput is passed by ref and holds the output file name, which is read
                    // below relative to the download path.
                    Model.clsZipFile lcDatFiles = new BLL.bllFinanceScreen(CurrentUser).getSYDALIASuperSaver(Convert.ToInt32(i), _tcTransactiondate, DateTime.Today, ref lcOutput);
                    DataTable ldtDatTable = new DataTable();

                    string lcDownloadPath = BLL.bllBase.getDownloadPath();

                    // The output is loaded as XML only if the file exists; otherwise the table
                    // stays empty and no letter is made for this code.
                    if (File.Exists(lcDownloadPath + lcOutput)) ldtDatTable.ReadXml(lcDownloadPath + lcOutput);

                    if (ldtDatTable != null && ldtDatTable.Rows.Count > 0)
                    {
                        // The letter title carries the loop value, for example SuperSaverLetter55
                        // on the last pass.
                        string msgtile = "SuperSaverLetter" + Convert.ToString(i).Trim();
                        ReportProgressDuplexService lcLetter = new ReportProgressDuplexService();
                        lcLetter.CurrentUser = CurrentUser;
                        lcLetter.getSuperSaverLetter(lcOutput, msgtile, "");
                    }
                }
                return "";
            }
            catch (Exception ex)
            {
                BLL.bllBase.WriteLog("", ex.Message + "|" + ex.StackTrace, "ErrorLog", true, true);
                return "Download Failure" + ex.Message;
            }
        }

        /// <summary>
        /// Decodes a criteria entry's bytes as ASCII, returning '' for null so ComboSele still adds
        /// a value at that position.
        /// </summary>
        private string getFileName(byte[] clArray)
        {
            if (clArray != null)
                return Encoding.ASCII.GetString(clArray);
            else return "";

        }

        /// <summary>
        /// Maps a payload name to &lt;download path&gt;&lt;name&gt;.dat and returns null unless the
        /// resolved full path stays under the resolved download folder. Example: base C:\base and
        /// name 'job1' give C:\base\job1.dat, which is accepted. Name '..\job1' resolves to
        /// C:\job1.dat, outside the base, and gives null. Invalid path characters make GetFullPath
        /// throw, which also gives null.
        /// </summary>
        private static string getDatFilePath(string lcName)
        {
            string lcBase = BLL.bllBase.getDownloadPath();
            try
            {
                // The base is normalised to exactly one trailing separator, so a sibling such as
                // C:\base2 does not pass the prefix test for C:\base. An empty base falls back to
                // the current directory.
                string lcFullBase = Path.GetFullPath(string.IsNullOrEmpty(lcBase) ? "." : lcBase).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
                string lcFullPath = Path.GetFullPath(lcBase + lcName + ".dat");
                return lcFullPath.StartsWith(lcFullBase, StringComparison.OrdinalIgnoreCase) ? lcFullPath : null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Doubles single quotes for a value placed inside a quoted SQL literal, so it's becomes
        /// it''s. Null stays null, which string concatenation then treats as empty.
        /// </summary>
        private static string SqlQuote(string lcValue)
        {
            return lcValue == null ? null : lcValue.Replace("'", "''");
        }

        /// <summary>
        /// Loads the saved selection criteria for the current user and report name through a stored
        /// procedure, deserializes the stored list and returns its parts by position. Element 0 is
        /// the first entry decoded as text. For code 2, entries 1-3 follow as strings, plus 4 and 5
        /// when present. For codes 1 and 3, entry 1 is decompressed into a settlement list. Throws
        /// 'Access Rights for Para Record' when no row, or an empty first column, comes back.
        /// </summary>
        public List<object> ComboSele(string lcRptName, int lnRptCode)
        {
            List<object> mcb = new List<object>();



            // The command string for getDataTable is built from the user's data string, name and
            // password, joined by '~'.
            string tcWhere = "cmd.php?zCode=" + CurrentUser.DataString + "~" + CurrentUser.UserName + "~" + CurrentUser.Password + "&User=";
            tcWhere += "#" + "SP~0~0";
            // User name and report name are quoted with SqlQuote; the report code is an int and
            // needs no quoting.
            string lcSql = ("exec LDAddonAPI.LDUDSselect_1_0 " + "'" + SqlQuote(CurrentUser.UserName) + "'," + "'" + lnRptCode.ToString() + "'," + "'" + SqlQuote(lcRptName) + "'");

            BLL.bllBase.WriteLog("", "getComboSecltlkpcur - \n" + lcSql, "getSelectionCriteria", true, true);

            DataTable ldtUDSGridPara = new BLL.bllLDClassLibrary(CurrentUser).getDataTable(tcWhere, lcSql);


            if (ldtUDSGridPara == null || ldtUDSGridPara.Rows.Count == 0 || string.IsNullOrWhiteSpace(Convert.ToString(ldtUDSGridPara.Rows[0][0])))
                throw new Exception("Access Rights for Para Record");

            // The first column is expected to be a byte array; any other type gives null, and the
            // method then returns an empty list.
            byte[] clArray = ldtUDSGridPara.Rows[0][0] as byte[];

            if (clArray != null)
            {
                BLL.bllBase.WriteLog("", "cnotnul", "notnull", true, true);
                // Deserialize returns an object. A payload that is not a list of ListContainer
                // gives null here, and the later clsList accesses then throw
                // NullReferenceException.
                List<Model.ListContainer> clsList = Serialization.Server.Deserialize(clArray) as List<Model.ListContainer>;
                if (clsList != null && clsList.Count > 0)
                {
                    BLL.bllBase.WriteLog("", "resultcountnotnul", "result not null", true, true);
                    // The first entry's bytes are decoded as ASCII, so any byte above 127 becomes
                    // '?'.
                    mcb.Add(Encoding.ASCII.GetString(clsList[0].ListItem));
                }
                // For code 2, entries 1-3 are read without a count check, so a list with fewer
                // than four entries throws.
                if (lnRptCode == 2)
                {
                    mcb.Add(getFileName(clsList[1].ListItem));
                    mcb.Add(getFileName(clsList[2].ListItem));
                    mcb.Add(getFileName(clsList[3].ListItem));
                    if (clsList.Count > 4)
                        mcb.Add(getFileName(clsList[4].ListItem));

                    if (clsList.Count > 5)
                        mcb.Add(getFileName(clsList[5].ListItem));

                }
                else if (clsList.Count > 1)
                {

                    // Codes other than 1, 2 and 3 return only element 0.
                    if (lnRptCode == 1 || lnRptCode == 3)
                    {
                        // Entry 1 is stored compressed, so it is uncompressed before it is
                        // deserialized.
                        List<Model.getSettlementMaster> lcRptExchDtl = Serialization.Server.Deserialize(BLL.Compressor.getUncompressByteArray(clsList[1].ListItem, "")) as List<Model.getSettlementMaster>;
                        mcb.Add(lcRptExchDtl);
                    }
                }
            }
            return mcb;
        }

        /// <summary>
        /// Builds the user for the upload headers from DirectoryMapper.xml. The row must match the
        /// user's FinancialYear in the FirmNumber column and the user's DataString in the
        /// DataString column. The user name is the fixed value '781', the password is the LegalKey
        /// setting or the same default, and the data string is the matched report directory. Throws
        /// 'Report Server Settings Not Configured' when no row matches.
        /// </summary>
        private Model.modUser CurrentUsered()
        {
            Model.modUser loReturn = new Model.modUser();
            DataTable ldb = new DataTable();
            DataTable ars = new DataTable();
            string dataId = string.Empty;
            string cKey = string.Empty;

            string nFilePath = string.Format(@"{0}\xml\DirectoryMapper.xml", HostingEnvironment.ApplicationPhysicalPath.ToLower().Replace("ldxfc.wcf", "LDXFC.Services").Replace("ldlbl.wcf", "LDXFC.Services"));
            XmlReadMode cads = ldb.ReadXml(nFilePath);

            if (ldb != null && ldb.Rows.Count > 0)
            {
                if (ldb.Columns.Contains("ReportDirectory"))
                    dataId = ldb.AsEnumerable().Where(a => a.Field<string>("FirmNumber").Trim() == CurrentUser.FinancialYear && a.Field<string>("DataString") == CurrentUser.DataString).Select(r => r.Field<string>("ReportDirectory")).FirstOrDefault();
            }
            if (string.IsNullOrWhiteSpace(dataId)) throw new Exception("Report Server Settings Not Configured");

            cKey = "781";
            if ((object)ConfigurationManager.AppSettings["LegalKey"] != null && !string.IsNullOrWhiteSpace(ConfigurationManager.AppSettings["LegalKey"]))
                cKey = ConfigurationManager.AppSettings["LegalKey"];

            loReturn.UserName = "781";
            loReturn.Password = cKey;
            loReturn.DataString = dataId;
            return loReturn;
        }

        #endregion


        #region Split WeeklyLedger

        /// <summary>
        /// Builds weekly ledger PDFs from XML data files named in a '|' payload, running one task
        /// per data file and waiting for all of them. The payload comes from the .dat file when it
        /// exists; otherwise _Param itself is split. Field 0 lists data file names, fields 3-13
        /// carry output path, dates, e-mail, flags and folders, and fields 14-29 hold the user.
        /// Returns a fixed text, or the caught exception's message and stack trace.
        /// </summary>
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        public string SplitWeeklyLedger(string _Param)
        {
            try
            {
                string lcDatFile = getDatFilePath(_Param);
                if (lcDatFile != null && System.IO.File.Exists(lcDatFile))
                {
                    byte[] bytes = System.IO.File.ReadAllBytes(lcDatFile);
                    _Param = System.Text.Encoding.UTF8.GetString(bytes);
                }

                // Parsing starts here whether the text came from the file or directly from _Param.
                string[] arrLocl = _Param.Split('|');

                List<DataSet> DataSetValue = new List<DataSet>();
                DataSet ToInput = null;
                DataSet FromInput = new DataSet();
                string PdfName = string.Empty;
                List<int> LedSa = new List<int>();

                // The token zCUserCode in field 0 is replaced by a quote followed by field 2; the
                // result is then split on '~'.
                foreach (string lnFileName in arrLocl[0].Replace("zCUserCode", "'" + arrLocl[2]).Split('~'))
                {

                    if (System.IO.File.Exists(BLL.bllBase.getDownloadPath() + lnFileName + ".dat"))
                    {
                        DataSet contextleti = new DataSet();
                        contextleti.ReadXml(BLL.bllBase.getDownloadPath() + lnFileName + ".dat");
                        DataSetValue.Add(contextleti);
                        // Names are read as '_'-separated parts: part 1 is the ledger number and
                        // part 2 the PDF name. For example, 'Led_3_ABC' adds ledger 3 and sets
                        // PdfName to ABC. A name with fewer than three parts throws, and PdfName
                        // ends up holding the value from the last matched file.
                        PdfName = lnFileName.Split('_')[2];
                        LedSa.Add(Convert.ToInt32(lnFileName.Split('_')[1]));

                        string lcToFile = "Pdf_To_Report_" + PdfName + ".dat";

                        // The To and From report sets are loaded once, from the first file whose
                        // Pdf_To_Report_<PdfName>.dat exists, and shared by every task.
                        if (ToInput == null && System.IO.File.Exists(BLL.bllBase.getDownloadPath() + lcToFile))
                        {
                            ToInput = new DataSet();
                            XmlReadMode Canenterin = ToInput.ReadXml(BLL.bllBase.getDownloadPath() + lcToFile);
                            XmlReadMode fddf = FromInput.ReadXml(BLL.bllBase.getDownloadPath() + lcToFile.Replace("Pdf_To_Report_", "Pdf_From_Report_"));
                        }
                    }
                }
                // Field 3 may be blank; each task then derives its folder from field 4.
                string PdfFilePath = arrLocl[3];
                string cDatFolder = arrLocl[4];

                // Fields 6 and 7 are the from and to dates in yyyyMMdd form.
                DateTime FromDate = DateTime.ParseExact(arrLocl[6], "yyyyMMdd", new CultureInfo("en-US"));
                DateTime Todate = DateTime.ParseExact(arrLocl[7], "yyyyMMdd", new CultureInfo("en-US"));

                string UsereMail = arrLocl[8];

                // Convert.ToInt16 limits fields 9 and 10 to the short range.
                short cPassBook = Convert.ToInt16(arrLocl[9]);
                short tnCashFrom = Convert.ToInt16(arrLocl[10]);

                string cDispSing = arrLocl[11];
                string DownloadDir = arrLocl[12];
                string cSegmentry = arrLocl[13];


                Model.modUser cls = new Model.modUser();
                MyService obj = new MyService(cls);
                // Fields 14-18 are the credentials in BuildModUser order.
                cls = obj.BuildModUser(arrLocl[14], arrLocl[15], arrLocl[16], arrLocl[17], arrLocl[18]);

                // Fields 19-29 set branch, flags and company values; setCurrVal's
                // Convert.ToBoolean needs 'True' or 'False' in fields 20-22.
                cls = setCurrVal(cls, arrLocl[19], arrLocl[20], arrLocl[21], arrLocl[22], arrLocl[23], arrLocl[24], arrLocl[25], arrLocl[26], arrLocl[27], arrLocl[28], arrLocl[29]);

                System.Collections.Generic.List<System.Threading.Tasks.Task> tasks = new System.Collections.Generic.List<System.Threading.Tasks.Task>();
                for (int i = 0; i < DataSetValue.Count; i++)
                {


                    // i is passed as the task state, so each task reads its own index. Capturing
                    // the loop variable directly would let tasks see a later value of i.
                    tasks.Add(Task.Factory.StartNew((state) =>
                    {
                        int nLoopCount = (int)state;


                        try
                        {

                            string PdfFilenm = string.Empty;
                            // Without an explicit PDF path, the folder comes from the download
                            // path for the lowercased data folder name. The ledger number is
                            // appended, so each task writes to its own target.
                            PdfFilenm = string.IsNullOrWhiteSpace(PdfFilePath) ? BLL.bllBase.getDownloadPath(cDatFolder.ToLower().Replace("dat", "dat")) : PdfFilePath;
                            PdfFilenm = PdfFilenm + "_Pdf_To_Report_" + LedSa[nLoopCount].ToString();


                            BLL.bllBase.FolderCreater(PdfFilenm);
                            ReportProgressDuplexService NewLeder = new ReportProgressDuplexService();
                            NewLeder.DownloadDir = DownloadDir;
                            NewLeder.CurrentUser = cls;
                            // Every task reads the same ToInput, FromInput and cls objects at the
                            // same time. FromInput.Tables[0] throws if no From file was loaded.
                            NewLeder.ExportPdf(DataSetValue[nLoopCount].Tables[1], DataSetValue[nLoopCount].Tables[0], ToInput, FromInput.Tables[0], FromDate, Todate, cls, UsereMail, cPassBook, tnCashFrom, PdfFilenm, cDispSing, LedSa[nLoopCount], PdfName, 0, cSegmentry, 0, "");
                        }
                        catch (Exception e)
                        {

                            // Each failure writes its index, message and stack trace to a new text
                            // file under the download path and rethrows, so WaitAll below raises
                            // an AggregateException.
                            System.IO.File.WriteAllText(string.Format("{0}/{1}.txt", BLL.bllBase.getDownloadPath(), BLL.bllBase.getFileName()), string.Format("Error Block Index {0} {1}", nLoopCount, e.Message + "|" + e.StackTrace));
                            throw new Exception(e.Message);
                        }




                    }, i));
                }

                // Blocks until every task finishes. Any failed task makes this throw, and the
                // outer catch returns that exception's message.
                System.Threading.Tasks.Task.WaitAll(tasks.ToArray());

                // Field 1 is only written to the log.
                BLL.bllBase.WriteLog("WeeklyLedgerCallBack_" + PdfName, "LedSa" + " " + arrLocl[1], "ErrorLog", true, true);
                return "Client Ledger Template has been generated";
            }
            catch (Exception ex)
            {
                return ex.Message + "|" + ex.StackTrace;
            }
        }

        /// <summary>
        /// Generates weekly ledger PDFs for clients in the start-to-end period and sends them to
        /// the export host. Firm number '00' stops after generation and returns ''. Otherwise the
        /// comma-joined PDF names and the first PDF's folder go to getHostType and SocketClient,
        /// with the handler tag getWeeklyLedger. Errors return 'Data Export failed.' with the
        /// message and stack trace, line breaks replaced by '~'.
        /// </summary>
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        public string AutoWeeklyLedger(string p_UserName, string p_Password, string p_DataString, string p_FirmNumber, string p_FinancialYear, string tcStartDate, string tcEndDate, string tcDownloadurl, int tnVirtualLedger, int tnEPN80, int tnIncludemarginacc, int tnIncludeinstitution, int tnIncludereverseepi)
        {
            try
            {
                CurrentUser = new Model.modUser();
                MyService obj = new MyService(CurrentUser);
                CurrentUser = obj.BuildModUser(p_UserName, p_Password, p_DataString, p_FirmNumber, p_FinancialYear);

                DateTime _tcStartDate = Convert.ToDateTime(tcStartDate);
                DateTime _tcEndDate = Convert.ToDateTime(tcEndDate);
                string lcDownloadLocation = new BLL.bllLDClassLibrary(CurrentUser).DownloadLocation();

                HttpContext loContext = HttpContext.Current;
                // HttpContext.Current is null when the service runs without ASP.NET compatibility,
                // so the remote address is read only when a context exists, and it is used only in
                // the log.
                string lcRemoteAddress = loContext == null ? null : loContext.Request?.ServerVariables["REMOTE_ADDR"];
                BLL.bllBase.WriteLog("AutoWeeklyLedger", "DownloadLocation : " + lcDownloadLocation + " Client : " + lcRemoteAddress, "ErrorLog", true, true);

                // Loads the CIN number for the firm and year, with both values quoted by SqlQuote;
                // the user keeps its previous CINNumber when no row is found.
                DataTable ldtCompany = new BLL.bllLDClassLibrary(CurrentUser).LD_DataTable("Select cCINNumber from LDAddonAPI.LDFirmMaster where cFirmNumber='" + SqlQuote(CurrentUser.FirmNumber) + "' and cFinYear='" + SqlQuote(CurrentUser.FinancialYear) + "'");
                if (ldtCompany != null && ldtCompany.Rows.Count > 0)
                    CurrentUser.CINNumber = Convert.ToString(ldtCompany.Rows[0][0]);

                // Client list for the period; the count is logged with a null-safe read, so a null
                // table logs an empty count.
                DataTable ldtClientList = new BLL.bllFinanceScreen(CurrentUser).Financedigitalclifilter("", 0, _tcStartDate, _tcEndDate, 1, "", "", false, 0, 0, DateTime.Today, 0, 0, 0, "");

                BLL.bllBase.WriteLog("AutoWeeklyLedger", "Client Count : " + Convert.ToString(ldtClientList?.Rows?.Count), "ErrorLog", true, true);

                // The download URL is passed with a 'getfile:' prefix.
                List<string> lcPdfFiles = new ReportProgressDuplexService().getWeeklyLedgerFinalPDF(ldtClientList, "", "", _tcStartDate, _tcEndDate, "", tnVirtualLedger, 0, 0, DateTime.Today, 0, tnEPN80, tnIncludemarginacc, tnIncludeinstitution, tnIncludereverseepi, p_UserName, p_Password, p_DataString, p_FirmNumber, p_FinancialYear, lcDownloadLocation, "getfile:" + tcDownloadurl, "");

                // Count() needs a non-null list; a null result throws here and ends in the catch.
                BLL.bllBase.WriteLog("AutoWeeklyLedger", "Pdf Count : " + lcPdfFiles.Count().ToString() + " Client : " + HttpContext.Current?.Request?.ServerVariables["REMOTE_ADDR"], "ErrorLog", true, true);

                if (p_FirmNumber == "00")
                    return "";

                List<string> lcFileNames = new List<string>();
                foreach (string lcPdfFile in lcPdfFiles)
                    lcFileNames.Add(Path.GetFileName(lcPdfFile));

                // Example: files C:\out\a.pdf and C:\out\b.pdf give the name 'a.pdf,b.pdf' and the
                // location 'C:\out\'. Only the first PDF's folder is sent. An empty PDF list makes
                // lcPdfFiles[0] throw.
                string lcDatFileName = string.Join(",", lcFileNames.ToArray());
                string lcDatFileLocation = Path.GetFullPath(lcPdfFiles[0]).Replace(Path.GetFileName(lcPdfFiles[0]), "");

                string lcUploadFileName = BLL.bllBase.getFileName();
                string lcMessage = string.Empty;
                string lcSocketIpAdd = string.Empty;
                int lnSocketPort = 0;

                string lcHostType = getHostType(lcDatFileName, lcDatFileLocation, out lcMessage, out lcSocketIpAdd, out lnSocketPort);

                if (lcHostType == "1")
                {
                    // Zips the PDF files themselves under the upload name.
                    BLL.Compressor.createZip(lcUploadFileName, lcPdfFiles.ToArray());

                    if (string.IsNullOrWhiteSpace(tcDownloadurl))
                        return "Download Path found found in the request";

                    BLL.bllBase.WriteLog("AutoWeeklyLedger", lcDatFileLocation + lcDatFileName + "|" + tcDownloadurl, "ErrorLog", true, true);
                    lcMessage = lcUploadFileName + "|" + lcDatFileName + "|" + lcDatFileLocation + "|" + tcDownloadurl + "|" + "getWeeklyLedger";
                    BLL.bllBase.WriteLog("AutoWeeklyLedger", lcMessage, "ErrorLog", true, true);
                }
                else if (lcHostType != "3")
                {
                    return lcHostType;
                }

                lcMessage = SocketClient(lcMessage, lcSocketIpAdd, lnSocketPort);
                return lcMessage;
            }
            catch (Exception ex)
            {
                return "Data Export failed." + (ex.Message + "|" + ex.StackTrace).Replace(Environment.NewLine, "~");
            }
        }

        /// <summary>
        /// Records an event for a log file by calling the event log stored procedure with the event
        /// id, the date as yyyy-MM-dd and the file name without its folder. The command string
        /// comes from DirectoryMapper.xml, matched on CurrentUser.FinancialYear, and from the
        /// LegalKey setting, as in getHostType. Errors are logged, and the result is false on every
        /// path.
        /// </summary>
        private bool MyRegion(string EventId, DateTime tcTransactiondate, string lcLogFile)
        {
            bool Cerdif = false;
            try
            {
                DataTable dtDat = new DataTable();
                DataTable ldtFinalTable = new DataTable();

                string lcConnection = string.Empty;
                string lcpDB = string.Empty;


                // Same mapping lookup as getHostType, but a missing entry throws instead of
                // returning a message.
                XmlReadMode unav = dtDat.ReadXml(string.Format(@"{0}\xml\DirectoryMapper.xml", HostingEnvironment.ApplicationPhysicalPath.ToLower().Replace("ldxfc.wcf", "LDXFC.Services").Replace("ldlbl.wcf", "LDXFC.Services")));

                if (dtDat != null && dtDat.Rows.Count > 0 && dtDat.Columns.Contains("ReportDirectory"))
                    lcpDB = dtDat.AsEnumerable().Where(a => a.Field<string>("FirmNumber").Trim() == CurrentUser.FinancialYear).Select(r => r.Field<string>("ReportDirectory")).FirstOrDefault();

                if (string.IsNullOrWhiteSpace(lcpDB)) throw new Exception("Report Server Settings Not Configured");

                string cKey = "781";
                if ((object)ConfigurationManager.AppSettings["LegalKey"] != null && !string.IsNullOrWhiteSpace(ConfigurationManager.AppSettings["LegalKey"]))
                    cKey = ConfigurationManager.AppSettings["LegalKey"];

                if (!string.IsNullOrWhiteSpace(lcpDB))
                    lcConnection = "cmd.php?zCode=" + lcpDB + "&Pass=" + cKey + "&User=";
                lcConnection += "#SP~0~0";

                // EventId and the file name are quoted with SqlQuote; the yyyy-MM-dd format keeps
                // the date text independent of culture.
                string lcSql = "exec LDAddonAPI.LDDigitalEventLog '" + SqlQuote(EventId) + "','" + tcTransactiondate.ToString("yyyy-MM-dd") + "','" + SqlQuote(Path.GetFileName(lcLogFile)) + "'";

                ldtFinalTable = new BLL.bllLDClassLibrary(CurrentUser).getDataTable(lcConnection, lcSql);
            }
            catch (Exception ex)
            {
                BLL.bllBase.WriteLog("", ex.Message + "|" + ex.StackTrace, "ErrorLog", true, true);

            }
            return Cerdif;
        }


        /// <summary>
        /// Records an event for each client id and uploads through SendMail whenever the event's
        /// dat file is missing from the download path. CurrentUser is replaced by _CurrUser first,
        /// because CurrentUsered and MyRegion read it. Returns '' on success; otherwise it logs the
        /// exception and rethrows it.
        /// </summary>
        public string CallDigital(List<string> ClientIds, string EventId, string LastBatch, modUser _CurrUser, string TotalCnt, DateTime tcEndDate)
        {
            try
            {
                BLL.bllBase.WriteLog("Finance Demat Report_" + Guid.NewGuid().ToString(), EventId + "|" + LastBatch, "ErrorLog", true, true);

                CurrentUser = _CurrUser;

                // Built once from the mapping file before the loop and used for every upload; a
                // missing mapping row throws here.
                Model.modUser cls = CurrentUsered();
                foreach (string clientId in ClientIds)
                {
                    string DatClientId = clientId;
                    // The event is recorded for every client id before the file check.
                    MyRegion(EventId, tcEndDate, DatClientId);

                    // The checked path depends only on EventId, not on the client id.
                    if (!System.IO.File.Exists(BLL.bllBase.getDownloadPath() + "dat" + EventId + ".dat"))
                    {
                        BLL.bllBase.WriteLog("dat" + EventId, "Not exists", "ErrorLog", true, true);
                        SendMail(cls, DatClientId, EventId, LastBatch, TotalCnt, tcEndDate);
                    }
                }

                return "";
            }
            catch (Exception ex)
            {
                BLL.bllBase.WriteLog("Finance Demat Report_" + Guid.NewGuid().ToString(), ex.Message + "|" + ex.StackTrace, "ErrorLog", true, true);
                throw;
            }

        }

        #endregion

        #region Split SEBI_QFO_PDF

        /// <summary>
        /// Splits the payload on '~' and hands it to BEFS_LinkDataUpload as 'f0~f2|f3', with f1 as
        /// the second argument. For example, 'a~b~c~d' passes 'a~c|d' and 'b'. Returns a completed
        /// text, or a failed text with message and stack trace; the upload's response message is
        /// not returned.
        /// </summary>
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        public string SplitSEBIQfoPdf(string _Param)
        {
            try
            {
                string lcDatFile = getDatFilePath(_Param);
                if (lcDatFile != null && System.IO.File.Exists(lcDatFile))
                {
                    byte[] bytes = System.IO.File.ReadAllBytes(lcDatFile);
                    _Param = System.Text.Encoding.UTF8.GetString(bytes);
                }

                string[] arrLocl = _Param.Split('~');

                string lcResMsg = string.Empty;

                Model.clsZipFile zipdownfile = new ReportProgressDuplexService().BEFS_LinkDataUpload(arrLocl[0] + "~" + arrLocl[2] + "|" + arrLocl[3], arrLocl[1], out lcResMsg);



                BLL.bllBase.WriteLog("WeeklyLedgerCallBack_" + arrLocl[3], "LedSa" + " " + arrLocl[3], "ErrorLog", true, true);
            }
            catch (Exception ex)
            {
                BLL.bllBase.WriteLog("SplitSEBIQfoPdf", ex.Message + "|" + ex.StackTrace, "ErrorLog", true, true);

                return "Integration Data Export failed." + (ex.Message + "|" + ex.StackTrace).Replace(Environment.NewLine, "~");
            }
            return "Integration Data Export completed";
        }
        #endregion
        #region Split ContractPdf

        /// <summary>
        /// Splits the payload on '|' into 20 fields and passes them by position to
        /// GenerateContractPdf. Fields 2 and 5 are split again on '~', fields 4, 7, 9 and 10 must
        /// be integers, and fields 18 and 19 are joined with '~'. Fewer fields or non-numeric
        /// values throw, giving the failed reply.
        /// </summary>
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        public string SplitContractPdf(string _Param)
        {
            try
            {
                string lcDatFile = getDatFilePath(_Param);
                if (lcDatFile != null && System.IO.File.Exists(lcDatFile))
                {
                    byte[] bytes = System.IO.File.ReadAllBytes(lcDatFile);
                    _Param = System.Text.Encoding.UTF8.GetString(bytes);
                }

                string[] arrLocl = _Param.Split('|');

                new ReportProgressDuplexService().GenerateContractPdf(arrLocl[0], arrLocl[1], arrLocl[2].Split('~'), arrLocl[3], Convert.ToInt32(arrLocl[4]), arrLocl[5].Split('~'), arrLocl[6], Convert.ToInt32(arrLocl[7]), arrLocl[8], Convert.ToInt32(arrLocl[9]), Convert.ToInt32(arrLocl[10]), arrLocl[11], arrLocl[12], arrLocl[13], arrLocl[14], arrLocl[15], arrLocl[16], arrLocl[17], arrLocl[18] + "~" + arrLocl[19], 0);
                BLL.bllBase.WriteLog("WeeklyLedgerCallBack_" + arrLocl[18], "LedSa" + " " + arrLocl[19], "ErrorLog", true, true);
            }
            catch (Exception ex)
            {
                BLL.bllBase.WriteLog("SplitContractPdf", ex.Message + "|" + ex.StackTrace, "ErrorLog", true, true);

                return "Integration Data Export failed." + (ex.Message + "|" + ex.StackTrace).Replace(Environment.NewLine, "~");
            }
            return "Integration Data Export completed";
        }
        #endregion
        #region C Account

        /// <summary>
        /// Generates contract notes for the transaction date, builds SQL column fragments for the
        /// matching settlement rows, creates the invoice data file and sends the files to the
        /// export host. MergedContract and CommContract choose which saved loop parameters to use.
        /// Errors return 'Data Export failed.' with the message and stack trace.
        /// </summary>
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        public string AutoContractGeneration(string p_UserName, string p_Password, string p_DataString, string p_FirmNumber, string p_FinancialYear, int MergedContract, int MutualFundContract, int CommContract, string tcTransactiondate, string tcDownloadurl, int tnSegment)
        {

            string lcHostType = string.Empty;

            try
            {
                #region Initial setup
                // Only MutualFundContract decides the settlement option: 88 when it is 1,
                // otherwise 89.
                int tnOption = MutualFundContract == 1 ? 88 : 89;
                #endregion

                #region check username and password

                CurrentUser = new Model.modUser();
                MyService obj = new MyService(CurrentUser);
                CurrentUser = obj.BuildModUser(p_UserName, p_Password, p_DataString, p_FirmNumber, p_FinancialYear);
                #endregion

                DateTime _tcTransactiondate = Convert.ToDateTime(tcTransactiondate);
                string GSTValue = string.Empty;

                BLL.bllBase.WriteLog("", tcTransactiondate + "|BuyValue=" + MergedContract.ToString() + "|SellValue=" + MutualFundContract.ToString() + "|tnSegment=" + tnSegment.ToString(), "ErrorLog", true, true);
                List<object> oPara = new List<object>();

                // Merged takes priority over Comm. When neither is 1, oPara stays empty and
                // reading oPara[0] below throws.
                if (MergedContract == 1)
                    oPara = ComboSele("Loop Parameters-M", 1);
                else if (CommContract == 1)
                {
                    DataTable loGST = new BLL.bllLDClassLibrary(CurrentUser).LD_DataTable("Select distinct cvalue2 from ddcontrol where nRecno=1");

                    // A Comm request is switched to a merged run when the control query returns
                    // rows, the segment is 3 and the firm is not '99'. Later steps then use the
                    // merged option.
                    if ((loGST != null && loGST.Rows.Count > 0) && tnSegment == 3 && CurrentUser.FirmNumber != "99")
                    {
                        oPara = ComboSele("Loop Parameters-M", 1);
                        CommContract = 0;
                        MergedContract = 1;
                    }
                    else
                    {

                        oPara = ComboSele("Loop Parameters-C", 1);

                    }
                }


                List<Model.getSettlementMaster> lstLoop = new List<Model.getSettlementMaster>();


                if (oPara != null && oPara.Count > 1)
                    lstLoop = oPara[1] as List<Model.getSettlementMaster>;


                List<string> Group = new List<string>();
                List<string> Script = new List<string>();

                string[] lstGroupDef = { "L", "LF", "GT", "P", "E", "IFC", "CP", "NC", "NF", "SC", "CTR", "CA", "CC", "G", "GF", "BE", "BF", "CU", "CUF" };
                string[] lstScriptTypeDef = { "R", "T" };

                // Saved loop rows give the allowed group codes and operations; with none saved,
                // the built-in lists are used.
                if (lstLoop != null && lstLoop.Count > 0)
                {
                    Group = lstLoop.Select(a => a.GROUPCODE).ToList();
                    Script = lstLoop.Select(a => a.OPERATION).ToList();
                }
                else
                {
                    Group = lstGroupDef.ToList();
                    Script = lstScriptTypeDef.ToList();
                }



                // Element 0 of the criteria is the exchange text passed to GenerateBillPDF.
                string tcExchang = oPara[0] as string;

                // Settlement rows for the chosen option and date; their cBillRpt, nSeqno, ccode
                // and cOperation columns drive the fragments below.
                DataTable DtExhSet = new BLL.bllLDClassLibrary(CurrentUser).getSettlementmaster(tnOption, "", "", 0, _tcTransactiondate);

                string cclientselect = string.Empty;
                string cclientselect1 = string.Empty;
                string cclientselect2 = string.Empty;
                string cclientselect3 = string.Empty;
                string cclientselect4 = string.Empty;
                string cclientselect5 = string.Empty;
                string Geclientselect = string.Empty;
                string cclientselect6 = string.Empty;
                string cclientselect7 = string.Empty;
                foreach (DataRow dtRowRpt in DtExhSet.Rows)
                {
                    // A row is used only when both its ccode and its cOperation appear in the
                    // allowed lists, compared after trimming.
                    if (Group.Count(a => a.Trim() == Convert.ToString(dtRowRpt["ccode"]).Trim()) > 0 && Script.Count(a => a.Trim() == Convert.ToString(dtRowRpt["cOperation"]).Trim()) > 0)
                    {

                        // Each matching row appends one fragment to every list, embedding its
                        // cBillRpt value, or nSeqno for the third list, as a quoted literal.
                        cclientselect += "CAST(" + "'" + (System.Data.DataRowExtensions.Field<string>(dtRowRpt, "cBillRpt")) + "'" + " AS nvarchar)+ '.'+CAST(N.nBillNo AS nvarchar) + '' AS cInvNo,";

                        cclientselect1 += "CAST(" + "'" + (System.Data.DataRowExtensions.Field<string>(dtRowRpt, "cBillRpt")) + "'" + " AS nvarchar) AS cBillRpt,";
                        cclientselect2 += "" + "'" + (System.Data.DataRowExtensions.Field<string>(dtRowRpt, "cBillRpt")) + "'" + " AS cRpt,";
                        cclientselect3 += "" + "'" + (System.Data.DataRowExtensions.Field<int>(dtRowRpt, "nSeqno")) + "'" + " AS nBillSetNo,";

                        cclientselect4 += "CAST(" + "'" + (System.Data.DataRowExtensions.Field<string>(dtRowRpt, "cBillRpt")) + "'" + " AS nvarchar)+ '.'+CAST(N.nbillno AS nvarchar) AS cInvNo2,";
                        cclientselect5 += "CAST(" + "'" + (System.Data.DataRowExtensions.Field<string>(dtRowRpt, "cBillRpt")) + "'" + " AS nvarchar)+ '.'+CAST(Bill.nbillno AS nvarchar) + '' AS cInvNo,";
                        Geclientselect += System.Data.DataRowExtensions.Field<string>(dtRowRpt, "cBillRpt") + ",";

                        cclientselect6 += "" + "'" + (System.Data.DataRowExtensions.Field<string>(dtRowRpt, "cBillRpt")) + "'" + " AS ccycle,";
                        cclientselect7 += "CAST(" + "'" + (System.Data.DataRowExtensions.Field<string>(dtRowRpt, "cBillRpt")) + "'" + " AS nvarchar)+ '.'+CAST(Bill.nbillno AS nvarchar) AS cinvNochk,";
                    }
                }

                // Drops the trailing comma, so 'A,B,' becomes 'A,B'.
                Geclientselect = Geclientselect.Length > 0 ? Geclientselect.Substring(0, Geclientselect.Length - 1) : "";

                // Each non-empty fragment list loses its last three characters and gains ' END AS
                // ' plus its alias; an empty list stays empty.
                cclientselect = string.IsNullOrWhiteSpace(cclientselect) ? "" : cclientselect.Substring(0, cclientselect.Length - 3) + " END" + " AS cInvNo";

                cclientselect1 = string.IsNullOrWhiteSpace(cclientselect1) ? "" : cclientselect1.Substring(0, cclientselect1.Length - 3) + " END" + " AS cBillRpt";

                cclientselect2 = string.IsNullOrWhiteSpace(cclientselect2) ? "" : cclientselect2.Substring(0, cclientselect2.Length - 3) + " END" + " AS cRpt";

                cclientselect3 = string.IsNullOrWhiteSpace(cclientselect3) ? "" : cclientselect3.Substring(0, cclientselect3.Length - 3) + " END" + " AS nBillSetNo";

                cclientselect4 = string.IsNullOrWhiteSpace(cclientselect4) ? "" : cclientselect4.Substring(0, cclientselect4.Length - 3) + " END" + " AS cInvNo2";

                cclientselect5 = string.IsNullOrWhiteSpace(cclientselect5) ? "" : cclientselect5.Substring(0, cclientselect5.Length - 3) + " END" + " AS cInvNo";

                cclientselect6 = string.IsNullOrWhiteSpace(cclientselect6) ? "" : cclientselect6.Substring(0, cclientselect6.Length - 3) + " END" + " AS ccycle";

                cclientselect7 = string.IsNullOrWhiteSpace(cclientselect7) ? "" : cclientselect7.Substring(0, cclientselect7.Length - 3) + " END" + " AS cinvNochk";


                string cKey = string.Empty;


                // cKey concatenates all nine fragment strings and is passed alongside the
                // individual fragments.
                cKey = cclientselect + cclientselect1 + cclientselect2 + cclientselect3 + cclientselect4 + cclientselect5 + Geclientselect + cclientselect6 + cclientselect7;


                ReportProgressDuplexService objLDReportLocalService = new ReportProgressDuplexService();

                Model.clsZipFile cntresult = objLDReportLocalService.GenerateBillPDF(MergedContract, MutualFundContract, _tcTransactiondate.ToString("yyyyMMdd"), 0, 1, tnSegment, tcExchang, cKey, cclientselect, cclientselect1, cclientselect2, cclientselect3, cclientselect4, cclientselect5, Geclientselect, cclientselect6, cclientselect7, CommContract, "","ListList", 0, false);

                // The first line of the result's EmailId text, trimmed, holds '~'-separated
                // values; at least ten are needed, because field 9 is read as GSTValue.
                string datfiless = ((from c in cntresult.EmailId.Split(new[] { Environment.NewLine }, StringSplitOptions.None) select c.Trim()).FirstOrDefault());

                string[] arrLocl = datfiless.Split('~');

                GSTValue = arrLocl[9];

                string lcNetDownload = new BLL.bllLDClassLibrary(CurrentUser).DownloadLocation();
                // A Comm run is treated as merged from here on, which picks option 88 and the
                // 'ESIH' code for the invoice data file.
                if (CommContract == 1) MergedContract = 1;
                Model.clsZipFile zipInvoice = new BLL.bllContracts(CurrentUser).Contdigitalclifilter(_tcTransactiondate, MergedContract == 1 ? 88 : 32, 0, "", "", MergedContract == 1 ? "ESIH" : "", 0, 0, cclientselect, cclientselect1, Convert.ToDouble(tnSegment), Convert.ToDouble(tnSegment), MergedContract, 1, 0, 0, cclientselect5, 0, lcNetDownload);

                // The host receives the zip name lowercased, with every '.csv' removed.
                string lcDatFileName = zipInvoice.ZipName.ToLower().Replace(".csv", "");

                string tmsg = BLL.bllBase.getFileName();
                string lcSocketIpAdd = string.Empty;
                string lcMessage = string.Empty;
                int lnSocketPort = 0;
                // The hold tag is the last path segment of every contract file added to the upload
                // list.
                string lcHoldTag = CommContract == 1 ? "ConnectAutoReportComm" : "ConnectAutoReport";

                lcHostType = getHostType(lcDatFileName, lcNetDownload, out lcMessage, out lcSocketIpAdd, out lnSocketPort);

                // Same delivery as ClientPledge: '1' zips the files and builds the message, '3'
                // sends getHostType's message, and other values are returned.
                if (lcHostType == "1")
                {
                    List<string> lcfiles = new List<string>();

                    // Each '~' value is read as a file of serialized contract entities. For every
                    // entity, a path of download folder, date as yyyyMMdd, trading code and hold
                    // tag is added, with repeats removed. The invoice data file goes first.
                    for (int i = 0; i < arrLocl.Length; i++)
                    {
                        string tsitem = arrLocl[i];
                        if (i == 0)
                            lcfiles.Add(lcNetDownload + lcDatFileName);

                        List<Model.MainReport.CpmmonContractEntity> lcfile = new List<Model.MainReport.CpmmonContractEntity>();
                        lcfile = Serialization.Server.Deserialize(System.IO.File.ReadAllBytes(tsitem)) as List<Model.MainReport.CpmmonContractEntity>;

                        lcfiles.AddRange(lcfile.Select(a => lcNetDownload + _tcTransactiondate.ToString("yyyyMMdd") + "/" + a.TradingCode.Trim() + "/" + lcHoldTag).Distinct().ToList());
                    }

                    Model.clsZipFile zipFile = BLL.Compressor.createZip(tmsg, lcfiles.ToArray());

                    if (string.IsNullOrWhiteSpace(tcDownloadurl))
                        return "Download Path found found in the request";

                    BLL.bllBase.WriteLog("", lcNetDownload + lcDatFileName + "|" + tcDownloadurl + "|" + zipInvoice.Records.ToString(), "ErrorLog", true, true);
                    // The handler tag is getContractGeneration followed by the segment number, and
                    // GSTValue is appended as a sixth field.
                    lcMessage = tmsg + "|" + lcDatFileName + "|" + lcNetDownload + "|" + tcDownloadurl + "|" + "getContractGeneration" + tnSegment + "|" + GSTValue;
                    BLL.bllBase.WriteLog("", lcMessage, "ErrorLog", true, true);
                }
                else if (lcHostType != "3")
                {
                    return lcHostType;
                }

                lcMessage = SocketClient(lcMessage, lcSocketIpAdd, lnSocketPort);
                return lcMessage;
            }
            catch (Exception ex)
            {
                return "Data Export failed." + (ex.Message + "|" + ex.StackTrace).Replace(Environment.NewLine, "~");
            }
        }
        #endregion


        #region Global data
        /// <summary>
        /// Runs billplusfinance for the transaction date. Any returned row gives the reply 'Bill
        /// Generation Should be Completed'; no rows, or a null table, gives ''.
        /// </summary>
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        public string getBillFinancialFile(string p_UserName, string p_Password, string p_DataString, string p_FirmNumber, string p_FinancialYear, string tcTransactiondate)
        {
            try
            {
                CurrentUser = new Model.modUser();
                MyService obj = new MyService(CurrentUser);
                CurrentUser = obj.BuildModUser(p_UserName, p_Password, p_DataString, p_FirmNumber, p_FinancialYear);

                DateTime _tcTransactiondate = Convert.ToDateTime(tcTransactiondate);

                DataTable loCompCheck = new BLL.bllBillFinancialDataCheck(CurrentUser).billplusfinance(_tcTransactiondate);

                if (loCompCheck != null && loCompCheck.Rows.Count > 0)
                    return "Bill Generation Should be Completed";
                else
                    return "";
            }
            catch (Exception ex)
            {
                return "Data Export failed." + (ex.Message + "|" + ex.StackTrace).Replace(Environment.NewLine, "~");
            }
        }
        #endregion


    }

}
