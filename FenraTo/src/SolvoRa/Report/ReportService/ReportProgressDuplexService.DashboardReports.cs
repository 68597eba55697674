/*
 * Builds a set of client report PDFs for a dashboard request. It then either returns the name of a
 * zip of merged PDFs or ends with an exception whose message carries the outcome of a messaging
 * mode. DashboardReports reads its settings by fixed position from _FinanceParam and looks up the
 * _SEBiRegnNumber value once. For each comma-separated entry of _FinanceParam[15] it generates
 * reports, merges them into one PDF and records either that merged file or, in the "WhatsApp"
 * mode, the entry itself once a phone check passes. The reports come either from the tcReportPDF
 * list, matched by substring in list order, or, when that list splits into exactly 15 entries,
 * from OptionSelection, matched by whole entry in the fixed order of the code. ClientFileToken
 * makes client codes usable inside the fixed per-client PDF names.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using DevExpress.XtraReports.UI;
using Model;

namespace SolvoRa.Report.ReportService
{
    #region Service Implementation

    public partial class ReportProgressDuplexService : IReportProgressService
    {
        #region Implementation of IReportProgressService

        /// <summary>
        /// When _FinanceParam[293] is neither "WhatsApp" nor "SchdulerWhatsApp", returns the zip
        /// name from BLL.bllBase.getFileName after zipping every merged PDF; in those two modes it
        /// always throws once the loop ends. Index 293 is read on every pass, so the list needs at
        /// least 294 entries even when no branch reads that far. The tcReportPDF path reads as high
        /// as index 349. A list too short for a branch that runs throws ArgumentOutOfRangeException
        /// through the catch. objTodayTrd supplies the report list and the "_CONTRACTALLCASHFO"
        /// inputs, and _getClientListTable supplies the codes most branches filter on.
        /// </summary>
        public string DashboardReports(string OptionSelection, List<string> _FinanceParam, string FileExt, getClientlisttable _getClientListTable, NotionalPrfLossFilterCriteria objTodayTrd)
        {
            // Every failure lands in the catch below, is logged there and leaves the method again.
            // This includes the exceptions raised on purpose for the messaging modes at the end.
            try
            {
                // One MyService instance serves the ledger, ultimate status, share statement, net
                // position and portfolio exports in every pass of the loop.
                MyService serv                       = new MyService();
                // Gathers the paths of the PDFs made in the current pass, in the order they are
                // produced. That order is the order of the list handed to MergePDF.
                List<String> PDFFileList            = new List<String>();
                // Ends up as the first cell returned by the lookup below, or null when the lookup
                // returns no row. It feeds SebiNumber in both ledger filters.
                string _SEBiRegnNumber              = string.Empty;
                string _ExchangeFilter              = string.Empty;
                string _ExchangeName                = string.Empty;
                // Most business-layer calls here are built from this user object. Some SELVOTEC
                // branches write IsSelvotecAuthoriseUser onto it, so that flag stays set on this
                // object for the rest of the method.
                Model.modUser _objmoduser = FenraTo.Web.AppUser.GetUserObj();
                string _ExchangeSEBiRegnNumberQuery = string.Empty;

                // Split on commas without trimming. The OptionSelection path tests this array with
                // Enumerable.Contains, which needs a whole entry to equal the option. For example
                // "_NETPOSITIONCASH, _NETPOSITIONFO" yields " _NETPOSITIONFO" with a leading
                // space, which matches nothing.
                string[] _OptionSelection           = OptionSelection.Split(',');
                // Index 16 holds the exchange name. It forms part of the member table name in the
                // query below and is also passed as ExchangeName to both ledger filters.
                _ExchangeName                       = _FinanceParam[16];
                // The exchange name is wrapped in brackets and its closing brackets are doubled
                // before being joined into the table name. The result takes the form
                // "[name]TMEMBER".
                _ExchangeSEBiRegnNumberQuery        = "select tcSebiregnnumber from "+"["+ _ExchangeName.Replace("]", "]]") +"]"+"TMEMBER";
                // A new library object built from the current user runs the query text and returns
                // its rows as a DataTable.
                DataTable halcyonDataTable  = new BLL.bllLDClassLibrary(_objmoduser).LD_DataTable(_ExchangeSEBiRegnNumberQuery);

                // Only the first column of the first row is used; further rows are ignored.
                if (halcyonDataTable!= null && halcyonDataTable.Rows.Count > 0)
                {
                    // Convert.ToString turns a DBNull cell into an empty string. A row with no
                    // value therefore gives "" here, while no row at all gives null below, and the
                    // two values reach SebiNumber unchanged.
                    _SEBiRegnNumber = Convert.ToString(halcyonDataTable.Rows[0][0]);
                }
                else
                {
                    _SEBiRegnNumber = null;
                }

                // _FinanceParam is the caller's own list instance, so after this call the caller
                // also sees an empty string at index 5.
                _FinanceParam[5]="";
                // Index 15 is the comma-separated list the outer loop walks; each of its entries
                // leads to one merge.
                _ExchangeFilter = _FinanceParam[15];

                System.Drawing.Image img = getLogo(null);
                List<Model.MainReport.AdsReportImage> _OurAnswer = new BLL.bllContracts(_objmoduser).getAdsReportImage(_FinanceParam[2], string.Empty, string.Empty);

                // tcReportPDF is read once, before the loop, so every pass walks the same report
                // list. Only the OptionSelection path and the messaging lookup use the loop entry
                // itself. A null value makes the Split below throw NullReferenceException, which
                // goes to the catch.
                string ultimatestatus = objTodayTrd.tcReportPDF;
                // StringSplitOptions.None keeps empty entries. "a,,b" gives three entries with an
                // empty middle one, and an empty entry contains none of the markers, so it
                // produces no PDF.
                string[] ultimatestatuscashfoPdf = ultimatestatus.Split(new string[] { "," }, StringSplitOptions.None);

                // Holds one item per pass. In the "WhatsApp" mode this is the loop entry of each
                // pass whose phone check passed, and in every other mode it is the merged PDF
                // path. It later becomes the zip contents or the tail of an exception message.
                List<string> finalWhatsappPDF = new List<string>();
                // An empty index 15 still splits into one empty entry, so the loop runs at least
                // once. A null value throws here.
                string[] fileformats = _ExchangeFilter.Split(',');
                // Passes run one after another. A fixed per-client file name written in one pass
                // is merged before the next pass can overwrite it.
                foreach (string fileformatname in fileformats)
                {
                    _ExchangeFilter = fileformatname;
                    PDFFileList.Clear();
                    // The choice rests on the entry count. Any count other than 15 takes the
                    // tcReportPDF path, so "a_UltimateStatus,b_AccountStatement" (2 entries) goes
                    // here, while a value with 14 commas (15 entries) falls to the OptionSelection
                    // path.
                    if (ultimatestatuscashfoPdf != null && ultimatestatuscashfoPdf.Length > 0 && !(ultimatestatuscashfoPdf.Length == 15))
                    {
                        // Entries are handled in their listed order and matched by substring, so
                        // text may surround the marker. Only the first matching branch of this
                        // else-if chain runs for an entry, but the SELVOTEC checks further down
                        // form a second chain tested for the same entry.
                        foreach (string CashFOE in ultimatestatuscashfoPdf)
                        {
                            // The "_FinancialNSE" entry builds a ledger PDF through
                            // GetFinancialReportName_PDF over the date range in indexes 2 and 3.
                            if (CashFOE.Contains("_FinancialNSE"))
                            {
                                FinanceFilterCriteria filterCriteria = new FinanceFilterCriteria();
                                FinancialGridFilter financeGridFilters = new FinancialGridFilter();
                                clsZipFile _objZip = new clsZipFile();

                                financeGridFilters.OptionType = "LEDGER";
                                // Any value of index 17 other than exactly "0" turns IncludeMargin
                                // on: "0" gives 0, while "1", "", "00" or null all give 1.
                                filterCriteria.IncludeMargin = Convert.ToInt32(_FinanceParam[17] == "0" ? "0" : "1");
                                filterCriteria.AngleSelectionClient = 1;
                                financeGridFilters.OptionName = "Ledger";
                                financeGridFilters.AngleSelection = 3;
                                financeGridFilters.strSub = CashFOE.Contains("_FinancialNSE") ? "NSECM" : "NSEFO";
                                filterCriteria.SebiNumber = _SEBiRegnNumber;
                                // Convert.ToDateTime parses with the current culture. A null
                                // string gives DateTime.MinValue, while an empty or unparsable
                                // string throws FormatException and ends the whole call through
                                // the catch.
                                financeGridFilters.StartDate = Convert.ToDateTime(_FinanceParam[2]);
                                financeGridFilters.EndDate = Convert.ToDateTime(_FinanceParam[3]);
                                financeGridFilters.IgnoreFirmNumber = 0;
                                financeGridFilters.AngleSelection = 3;
                                financeGridFilters.DataSessionID = 0;
                                financeGridFilters.strBackEnd = "";
                                financeGridFilters.strDbFalias = "";
                                financeGridFilters.IgnoreStartDate = 0;
                                financeGridFilters.IgnoreExchange = 0;
                                financeGridFilters.PerticularExchange = 0;
                                // Same exchange name as in the member lookup above, so the ledger
                                // and the lookup agree on the exchange.
                                financeGridFilters.ExchangeName = _FinanceParam[16];
                                financeGridFilters.PerticularBranch = 0;
                                financeGridFilters.BranchCode = "";
                                financeGridFilters.FirmCodes = _objmoduser.FirmNumber;
                                financeGridFilters.tnEconfirmFlag = 0;
                                filterCriteria.PrintWithoutTxn = 0;
                                filterCriteria.ShowLedgerDetails = 0;
                                financeGridFilters.tnSkipPage = 0.0;
                                financeGridFilters.tnAuthSignEveryPage = 0;
                                financeGridFilters.IsDashBoad = true;
                                // The call returns a list of names and hands back a zip object
                                // through the out parameter.
                                List<string> LedgerReportURL = serv.GetFinancialReportName_PDF(filterCriteria, financeGridFilters, true, out _objZip);
                                if (LedgerReportURL != null && LedgerReportURL.Count > 0)
                                {
                                    // Only the first returned name is kept for the merge, and an
                                    // empty or null list adds nothing.
                                    PDFFileList.Add(LedgerReportURL[0]);
                                }
                            }
                            else if (CashFOE.Contains("_UltimateStatus"))
                            {
                                // The "_UltimateStatus" entry exports one PDF for the single
                                // client in _getClientListTable. Its POADate comes from index 20
                                // and Onlymismatch from index 22.
                                Model.UltimateStatusDeliveryCriteria filterCriteria = new Model.UltimateStatusDeliveryCriteria();

                                filterCriteria.AngleSelection = 1;
                                filterCriteria.FirmNumber = _objmoduser.FirmNumber;
                                // Index 20 is also the Poadate of the portfolio branch, so both
                                // reports share that date.
                                filterCriteria.POADate = Convert.ToDateTime(_FinanceParam[20]);
                                filterCriteria.CurrentFirm = Convert.ToInt32(_FinanceParam[23]);
                                filterCriteria.Onlymismatch = Convert.ToInt32(_FinanceParam[22]);
                                // The client filter is one "OOWNCODE~BRCODE," pair with a trailing
                                // comma. For example, OOWNCODE "C01" and BRCODE "B2" give
                                // "C01~B2,".
                                filterCriteria.ClientFilter = _getClientListTable.OOWNCODE + "~" + _getClientListTable.BRCODE + ",";
                                filterCriteria.ScripFilter = "";
                                filterCriteria.CurrentFirm = 1;
                                filterCriteria.OpCriteria = 1;
                                filterCriteria.ProductCode = "";
                                filterCriteria.FIBSACCT = _getClientListTable.FIBSACCT;
                                filterCriteria.BrCode = _getClientListTable.BRCODE;
                                filterCriteria.TermCode = _getClientListTable.CTERMCODE;
                                filterCriteria.IsDashBoad = true;
                                if (filterCriteria != null)
                                {
                                    // The returned name goes into the list exactly as returned,
                                    // with no empty or null check.
                                    PDFFileList.Add(serv.ExportUltimateRpt(filterCriteria));
                                }
                            }
                            else if (CashFOE.Contains("_AccountStatement"))
                            {
                                // The "_AccountStatement" entry reads its range from indexes 25
                                // and 26, two switches from 27 and 28 and its transaction date
                                // from 29. Its client is OOWNCODE.
                                NotionalPrfLossFilterCriteria filterCriteria = new NotionalPrfLossFilterCriteria();

                                filterCriteria.FormType = FormTypeName.enmNone;
                                filterCriteria.StartDate = Convert.ToDateTime(_FinanceParam[25]);
                                filterCriteria.EndDate = Convert.ToDateTime(_FinanceParam[26]);
                                // Convert.ToBoolean accepts "True" or "false" in any letter case
                                // and treats null as false. "1" or "0" throw FormatException and
                                // end the call.
                                filterCriteria.Pickltp = Convert.ToBoolean(_FinanceParam[27]);
                                filterCriteria.tnProductbreakup = Convert.ToBoolean(_FinanceParam[28]);
                                // Index 29 also supplies tdMarketDate in both net position
                                // branches, so one value drives all three reports.
                                filterCriteria.TransactionDate = Convert.ToDateTime(_FinanceParam[29]);
                                filterCriteria.OOWNCODE = _getClientListTable.OOWNCODE;
                                filterCriteria.EntireAccounts = 0;
                                
                                // ExportShareIOReportName returns the exported file name, which is
                                // added as returned.
                                PDFFileList.Add(serv.ExportShareIOReportName(filterCriteria));
                            }
                            else if (CashFOE.Contains("_CONTRACTALLCASHFO"))
                            {

                                // The "_CONTRACTALLCASHFO" entry makes one transaction PDF per row
                                // of an exchange's XML list. It only does anything when both
                                // CashString and FoString are set on objTodayTrd.
                                string ExchangeFilter = string.Empty; string ExchangeName = string.Empty;
                                // If either string is empty, the client list call is skipped and
                                // ExchangeName stays "". The check below then skips the whole
                                // branch.
                                if (!string.IsNullOrEmpty(objTodayTrd.CashString) && !string.IsNullOrEmpty(objTodayTrd.FoString))
                                {
                                    clsZipFile _objZip = new clsZipFile();
                                    BLL.bllNotionalProfitLossDer _objUtilityLib = new BLL.bllNotionalProfitLossDer(_objmoduser);
                                    // getClientList fills ExchangeName by ref, and that name picks
                                    // the XML file read below.
                                    _objZip = _objUtilityLib.getClientList(1, FirmNo, objTodayTrd.CashString, objTodayTrd.FoString, objTodayTrd.OOWNCODE, objTodayTrd.OOWNCODE,
                       "", "", "", 0, 0, 0, objTodayTrd.TransactionDate, ref ExchangeName);
                                }

                                // The name from getClientList is the only thing that decides
                                // whether rows are produced.
                                ExchangeFilter = ExchangeName;

                                // Set before objTodayTrd is serialized into each report's
                                // SabmtFilter parameter, so the serialized copy carries it. It
                                // also settles the base-folder choice just below.
                                objTodayTrd.IsDashBoard = true;
                                if (ExchangeFilter != "")
                                {
                                    DataTable _dt = new DataTable();
                                    // A second user object is fetched for the library,
                                    // download-location and transaction calls. The report headers
                                    // still read company details from _objmoduser.
                                    Model.modUser _fairuser = FenraTo.Web.AppUser.GetUserObj();

                                    BLL.bllLDClassLibrary _objLibrary = new BLL.bllLDClassLibrary(_fairuser);
                                    // The download location is only passed on to
                                    // GetExchangeSEBiRegnNumber.
                                    String coreXMLDownloadLocation = _objLibrary.DownloadLocation();

                                    DateTime dateFolderName = objTodayTrd.TransactionDate;
                                    // The dd-MM-yyyy text is cut at fixed positions and
                                    // reassembled as year, month, day. "DD-MM-YYYY" becomes
                                    // "YYYYMMDD", which is the date folder of every output path in
                                    // this branch.
                                    String INFRAXMLDateFolder = dateFolderName.ToString("dd-MM-yyyy").Substring(6, 4) + dateFolderName.ToString("dd-MM-yyyy").Substring(3, 2) + dateFolderName.ToString("dd-MM-yyyy").Substring(0, 2);
                                    // Stays 0 unless FormType is one of the three tested below,
                                    // which map to 1, 2 and 3 in that order.
                                    int TransactionBookReportType = 0;

                                    String clientexchangecode = string.Empty;
                                    String ServerFilePathName = string.Empty;
                                    // The exchange name is trimmed and suffixed, so " ABC " reads
                                    // the file "ABC_halcyon.XML".
                                    String FilePath = ExchangeFilter.Trim() + "_halcyon.XML";
                                    // IsDashBoard was set true just above, so the base directory
                                    // is used unchanged. The other form would strip "\bin" from
                                    // it.
                                    if (objTodayTrd.IsDashBoard == false)
                                        ServerFilePathName = AppDomain.CurrentDomain.BaseDirectory.Replace("\\bin", "");
                                    else
                                        ServerFilePathName = AppDomain.CurrentDomain.BaseDirectory;

                                    // The XML list fills _dt, and each of its rows gives one
                                    // CENTERNAME. A missing file throws, which ends the whole call
                                    // through the catch.
                                    XmlReadMode coreXmlReadMode = _dt.ReadXml(String.Format(@"{0}\reportxml\{1}", ServerFilePathName, FilePath));

                                    if (objTodayTrd.FormType == FormTypeName.enmSaudaFinalityBook)
                                        TransactionBookReportType = 1; //Transaction Book Please Dont Change 
                                    else if (objTodayTrd.FormType == FormTypeName.enmCashFinalityWise)
                                        TransactionBookReportType = 2; //Transaction Book Please Dont Change 
                                    else if (objTodayTrd.FormType == FormTypeName.enmCashSaudaWise)
                                        TransactionBookReportType = 3;//Transaction Book Please Dont Change 

                                    // The value returned here becomes a folder name in every
                                    // output path of this branch.
                                    String ExchangeSEBiRegnNumber = GetExchangeSEBiRegnNumber(objTodayTrd, string.Empty, coreXMLDownloadLocation);

                                    // foreach evaluates _dt.Rows once. The loop keeps walking the
                                    // rows read from XML even though _dt is pointed at a new table
                                    // inside it.
                                    foreach (DataRow _dtrow in _dt.Rows)
                                    {
                                        // A fresh GUID-based name for each row keeps the
                                        // intermediate XML files of different rows apart. The same
                                        // name is handed to the report's Filename parameter below.
                                        string reportname = string.Format("errorlog_{0}.txt", Guid.NewGuid());

                                        // CENTERNAME selects the transactions fetched below and,
                                        // trimmed, names the output file.
                                        clientexchangecode = _dtrow["CENTERNAME"].ToString();
                                        // The query uses the report type chosen above, the
                                        // CENTERNAME and the client range fields on objTodayTrd.
                                        // Its result replaces _dt for this row only.
                                        _dt = new BLL.bllTransactions(_fairuser).getTransactions(TransactionBookReportType, clientexchangecode, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
                                  objTodayTrd.CashString, objTodayTrd.reportfostring, objTodayTrd.EntireAccounts, objTodayTrd.StockExchangeCode,
                                  objTodayTrd.tcStartclientcode, objTodayTrd.tcEndclientcode, objTodayTrd.tcStartclientname, objTodayTrd.tcEndclientname);
                                        // Naming the table before writing makes "rdTransaction"
                                        // the element and schema name in the XML file.
                                        _dt.TableName = "rdTransaction";

                                        String fileDownloadLocation = string.Format(@"{0}errorlog", BLL.bllBase.getDownloadPath("", false));
                                        // Saved with its schema in the download path's errorlog
                                        // folder as the report name plus ".xml", for example
                                        // "errorlog_<guid>.txt.xml".
                                        _dt.WriteXml(fileDownloadLocation + @"\" + reportname + ".xml", XmlWriteMode.WriteSchema);

                                        // Gives "/YYYYMMDD/Export/<value from
                                        // GetExchangeSEBiRegnNumber>/TransactionDetailsProcessed/<CENTERNAME>.xml".
                                        String reportnameexcel = string.Format(@"/{0}/Export/" + ExchangeSEBiRegnNumber + "/TransactionDetailsProcessed/{1}.xml", INFRAXMLDateFolder, _dtrow["CENTERNAME"].ToString().Trim());
                                        
                                        // The export goes to the base directory's errorlog folder
                                        // under the relative path built above. Two rows with the
                                        // same trimmed CENTERNAME in one call write the same file.
                                        string xtraname = string.Format(@"{0}errorlog{1}", AppDomain.CurrentDomain.BaseDirectory, reportnameexcel);
                                        FenraTo.Web.Reports.QueryData.ClientwiseDetails.Transactions.TransactionReport _report = new FenraTo.Web.Reports.QueryData.ClientwiseDetails.Transactions.TransactionReport();

                                        // Header values come from the current user. Trim on the
                                        // two address lines throws NullReferenceException if
                                        // either is null.
                                        _report.Parameters["CompanyName"].Value = _objmoduser.CompanyName;
                                        _report.Parameters["FinancialYear"].Value = _objmoduser.FinancialYear;
                                        _report.Parameters["CompanyAddress1"].Value = _objmoduser.CompanyAddress1.Trim();
                                        _report.Parameters["CompanyAddress2"].Value = _objmoduser.CompanyAddress2.Trim();
                                        // The '/' in this custom format is the current culture's
                                        // date separator, so the text may use another separator.
                                        _report.Parameters["TradingDate"].Value = objTodayTrd.TransactionDate.ToString("dd/MM/yyyy");

                                        // The whole filter object is serialized and base64-encoded
                                        // so it can travel as one text parameter of the report.
                                        byte[] filterstr = Serialization.Server.Serialize(objTodayTrd);
                                        _report.Parameters["SabmtFilter"].Value = System.Convert.ToBase64String(filterstr);
                                        _report.Parameters["Filename"].Value = reportname;

                                        // The export happens before Dispose, and the path is added
                                        // only after both. A failed export therefore throws before
                                        // its path can reach the list.
                                        _report.ExportToPdf(xtraname);
                                        (_report as XtraReport).Dispose();
                                        PDFFileList.Add(xtraname);
                                    }
                                }
                            }
                            else if (CashFOE.Contains("_NETPOSITIONCASH"))
                            {
                                // The "_NETPOSITIONCASH" entry turns OOWNCODE and BRCODE into a
                                // client filter string and exports a net position PDF with it.
                                string _Filter = GetFinancialReport4ClientCriteria(_getClientListTable.OOWNCODE, _getClientListTable.BRCODE);
                                // Passed empty; all criteria travel in Param.
                                Model.CashSegmentClientEntitySC cashSegmentClientEntitySC = new Model.CashSegmentClientEntitySC();
                                Model.CashSegListParam Param = new Model.CashSegListParam();

                                // When index 36 parses to 1, the exchange code is left blank; any
                                // other number takes the code from index 32. For example, "0" with
                                // index 32 "X" gives "X". A non-numeric value throws
                                // FormatException, while null parses to 0 and so reads index 32.
                                Param.tnEntireExchange = Convert.ToInt32(_FinanceParam[36]);
                                if ((Convert.ToInt32(_FinanceParam[36])) == 1)
                                {
                                    Param.tcEXchangeCode = "";
                                }
                                else
                                {
                                    Param.tcEXchangeCode = _FinanceParam[32];
                                }
                                // Index 37 works the same way for the book type, taking the code
                                // from index 33 when it is not 1.
                                Param.tnEntirebooktype = Convert.ToInt32(_FinanceParam[37]);
                                if ((Convert.ToInt32(_FinanceParam[37])) == 1)
                                {
                                    Param.tcBooktypeCode = "";
                                }
                                else
                                {
                                    Param.tcBooktypeCode = _FinanceParam[33];
                                }
                                // Settlement numbers come from indexes 34 and 35, and the date
                                // range from 30 and 31.
                                Param.tnStartsettlement = Convert.ToInt32(_FinanceParam[34]);
                                Param.tnEndsettlement = Convert.ToInt32(_FinanceParam[35]);
                                Param.tdStartdate = Convert.ToDateTime(_FinanceParam[30]);
                                Param.tdEnddate = Convert.ToDateTime(_FinanceParam[31]);

                                Param.tnIgnorefirmnumber = 0;
                                // Angle selection 1 and OptType "CashTrial" are what set this
                                // export apart from the "_NETPOSITIONFO" branch, which otherwise
                                // fills Param the same way.
                                Param.tnAngleselection = 1;
                                Param.tnDatasessionid = 0;
                                Param.tcBackend = "";
                                Param.tcMainstring = "";
                                Param.tcSubstring = "";
                                Param.tnIgnoreexchange = 0;
                                Param.tchavingfilter = "";
                                Param.tcCashTransactiontype = "";
                                Param.tlIgnorebroughtforward = false;
                                // The filter built from OOWNCODE and BRCODE is the only client
                                // restriction passed to the export.
                                Param.tcClientfilter = _Filter;
                                Param.tnIgnoreExtra = 0;
                                Param.tnMarkethistory = 0;
                                // The market date comes from index 29, shared with the account
                                // statement's transaction date.
                                Param.tdMarketDate = Convert.ToDateTime(_FinanceParam[29]);
                                Param.tcFirmFilter = _objmoduser.FirmNumber;
                                Param.tcProductfilter = "";
                                Param.tcScripFilter = null;
                                Param.OptType = "CashTrial";
                                Param.tnEntireClient = 0;

                                // The four trailing arguments are fixed values that both net
                                // position branches pass alike.
                                string FileName = serv.ExportNetPositionRpt(cashSegmentClientEntitySC, Param, string.Empty, false, 0, 1);
                                // Only a null name is kept out; an empty name still passes this
                                // check.
                                if (FileName != null)
                                {
                                    PDFFileList.Add(FileName);
                                }
                            }
                            else if (CashFOE.Contains("_NETPOSITIONFO"))
                            {
                                // The "_NETPOSITIONFO" entry reads the same indexes as the cash
                                // branch, 29 to 37.
                                string _Filter = GetFinancialReport4ClientCriteria(_getClientListTable.OOWNCODE, _getClientListTable.BRCODE);
                                Model.CashSegmentClientEntitySC cashSegmentClientEntitySC = new Model.CashSegmentClientEntitySC();
                                Model.CashSegListParam Param = new Model.CashSegListParam();

                                Param.tnEntireExchange = Convert.ToInt32(_FinanceParam[36]);
                                if ((Convert.ToInt32(_FinanceParam[36])) == 1)
                                {
                                    Param.tcEXchangeCode = "";
                                }
                                else
                                {
                                    Param.tcEXchangeCode = _FinanceParam[32];
                                }
                                Param.tnEntirebooktype = Convert.ToInt32(_FinanceParam[37]);
                                if ((Convert.ToInt32(_FinanceParam[37])) == 1)
                                {
                                    Param.tcBooktypeCode = "";
                                }
                                else
                                {
                                    Param.tcBooktypeCode = _FinanceParam[33];
                                }
                                Param.tnStartsettlement = Convert.ToInt32(_FinanceParam[34]);
                                Param.tnEndsettlement = Convert.ToInt32(_FinanceParam[35]);
                                Param.tdStartdate = Convert.ToDateTime(_FinanceParam[30]);
                                Param.tdEnddate = Convert.ToDateTime(_FinanceParam[31]);

                                Param.tnIgnorefirmnumber = 0;
                                // Angle selection 42 and OptType "LedgerTrial" are the only
                                // settings that differ from the cash net position branch.
                                Param.tnAngleselection = 42;
                                Param.tnDatasessionid = 0;
                                Param.tcBackend = "";
                                Param.tcMainstring = "";
                                Param.tcSubstring = "";
                                Param.tnIgnoreexchange = 0;
                                Param.tchavingfilter = "";
                                Param.tcCashTransactiontype = "";
                                Param.tlIgnorebroughtforward = false;
                                Param.tcClientfilter = _Filter;
                                Param.tnIgnoreExtra = 0;
                                Param.tnMarkethistory = 0;
                                Param.tdMarketDate = Convert.ToDateTime(_FinanceParam[29]);
                                Param.tcFirmFilter = _objmoduser.FirmNumber;
                                Param.tcProductfilter = "";
                                Param.tcScripFilter = null;
                                Param.OptType = "LedgerTrial";
                                Param.tnEntireClient = 0;

                                // Unlike the cash branch, the returned name is added without a
                                // null check, so a null result goes into the merge list.
                                PDFFileList.Add(serv.ExportNetPositionRpt(cashSegmentClientEntitySC, Param, string.Empty, false, 0, 1));
                            }
                            else if (CashFOE.Contains("_PortflolioCashDer"))
                            {
                                // The "_PortflolioCashDer" entry asks getCashDerFinPortRpt for a
                                // name returned through ExchangeName. That name then becomes the
                                // XMLReport parameter of CashDerFinPortfolioRpt.
                                string ExchangeName = "";
                                CashDerFinPortfolioSC cashDerFinPortfolioSC = new CashDerFinPortfolioSC();
                                FinanceFilterCriteria financeFilterCriteria = new FinanceFilterCriteria();
                                FinancialGridFilter financeGridFilters = new FinancialGridFilter();

                                // The four dates come from indexes 18 to 21.
                                cashDerFinPortfolioSC.Startdt = Convert.ToDateTime(_FinanceParam[18]);
                                cashDerFinPortfolioSC.Enddt = Convert.ToDateTime(_FinanceParam[19]);
                                cashDerFinPortfolioSC.Poadate = Convert.ToDateTime(_FinanceParam[20]);
                                cashDerFinPortfolioSC.Findate = Convert.ToDateTime(_FinanceParam[21]);
                                cashDerFinPortfolioSC.tnAngleselection = 20;
                                cashDerFinPortfolioSC.tcBackend = "";
                                cashDerFinPortfolioSC.tcMainstring = string.Empty;
                                cashDerFinPortfolioSC.tcSubstring = string.Empty;
                                cashDerFinPortfolioSC.tcClientfilter = "";
                                cashDerFinPortfolioSC.LDClassLib = "";
                                cashDerFinPortfolioSC.tcStartclientcode = "";
                                cashDerFinPortfolioSC.tcEndclientcode = "";
                                cashDerFinPortfolioSC.tcStartclientname = "";
                                cashDerFinPortfolioSC.tcEndclientname = "";
                                cashDerFinPortfolioSC.IsDashBoard = true;
                                cashDerFinPortfolioSC.OOWNCODE = _getClientListTable.OOWNCODE;
                                cashDerFinPortfolioSC.BRCODE = _getClientListTable.BRCODE;
                                // financeFilterCriteria and financeGridFilters are passed freshly
                                // created and unfilled; only cashDerFinPortfolioSC carries
                                // criteria.
                                clsZipFile _objZip = serv.getCashDerFinPortRpt(cashDerFinPortfolioSC, financeFilterCriteria, financeGridFilters, out ExchangeName);

                                // A null name skips the report; an empty string still renders it.
                                if (ExchangeName != null)
                                {
                                    SolvoRa.Report.Report.QueryData.ClientwiseDetails.GlobalReports.CashDerFinPortfolioRpt xtraRptStat = new SolvoRa.Report.Report.QueryData.ClientwiseDetails.GlobalReports.CashDerFinPortfolioRpt();
                                    xtraRptStat.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;

                                    // The name from getCashDerFinPortRpt goes straight into the
                                    // report, which the export below renders.
                                    xtraRptStat.Parameters["XMLReport"].Value = ExchangeName;
                                    xtraRptStat.Parameters["_ComplinceCode"].Value = _getClientListTable.OOWNCODE;
                                    xtraRptStat.Parameters["_Client1"].Value = _getClientListTable.FIBSACCT;
                                    xtraRptStat.Parameters["_BrCode"].Value = _getClientListTable.BRCODE;
                                    xtraRptStat.Parameters["SWTriggerValue"].Value = true;
                                    // The file name is fixed per client, "Portfolio_<token>.pdf"
                                    // in the errorlog folder, so a later pass or call for the same
                                    // client overwrites it.
                                    string ServerPDFFileName = string.Format(@"{0}errorlog/Portfolio_{1}.pdf", AppDomain.CurrentDomain.BaseDirectory, ClientFileToken(_getClientListTable.OOWNCODE));
                                    xtraRptStat.ExportToPdf(ServerPDFFileName);
                                    (xtraRptStat as XtraReport).Dispose();
                                    PDFFileList.Add(ServerPDFFileName);
                                }
                            }
                            else if (CashFOE.Contains("_CAMSHOLDING4.3"))
                            {
                                // The "_CAMSHOLDING4.3" entry reads its range from indexes 38 and
                                // 39, cBoid from 40, financial year from 41, firm from 42 and
                                // cDPNumber from 43. clsLDMobClient then produces the PDF.
                                modDashBoardDPParam _camsHolding = new modDashBoardDPParam();

                                _camsHolding.dStartDate = Convert.ToDateTime(_FinanceParam[38]);
                                _camsHolding.dEndDate = Convert.ToDateTime(_FinanceParam[39]);
                                _camsHolding.cBoid = _FinanceParam[40];
                                _camsHolding.cFinancialYear = _FinanceParam[41];
                                _camsHolding.nFirmNumber = Convert.ToInt32(_FinanceParam[42]);
                                _camsHolding.cDPNumber = _FinanceParam[43];


                                String FullFileName = string.Empty;
                                // The entry with "_A" appended and the entry itself are passed as
                                // the two name arguments. GetReportFullFileName turns the
                                // generator's result into the path kept for the merge.
                                FullFileName = clsLDMobClient.GetReportFullFileName(new clsLDMobClient(_objmoduser).GenerateSELVOTECReportsPDF(_getClientListTable.OOWNCODE,
                                                                                    _camsHolding.dStartDate, _camsHolding.dEndDate, "", "", "", _objmoduser.FirmNumber, _camsHolding.cFinancialYear,
                                                                                    _objmoduser.BranchID, CashFOE + "_A", CashFOE, _camsHolding.cBoid, _camsHolding.cDPNumber,
                                                                                    _camsHolding.nFirmNumber, 12));
                                // A blank or null name adds nothing.
                                if (!String.IsNullOrWhiteSpace(FullFileName))
                                    PDFFileList.Add(FullFileName);
                            }
                            else if (CashFOE.Contains("_CAMSHOLDING4.5"))
                            {
                                // The "_CAMSHOLDING4.5" entry shares indexes 40 to 43 with the
                                // branch above but takes its range from 44 and 45. It puts index
                                // 40 into cClientCode.
                                modDashBoardDPParam _camsHdg = new modDashBoardDPParam();

                                _camsHdg.cClientCode = Convert.ToString(_FinanceParam[40]);
                                _camsHdg.dStartDate = Convert.ToDateTime(_FinanceParam[44]);
                                _camsHdg.dEndDate = Convert.ToDateTime(_FinanceParam[45]);
                                _camsHdg.cFinancialYear = _FinanceParam[41];
                                _camsHdg.nFirmNumber = Convert.ToInt32(_FinanceParam[42]);
                                _camsHdg.cDPNumber = _FinanceParam[43];

                                String FullFileName = string.Empty;
                                // Same generator call as above with this entry's values, again
                                // passing the entry itself as the name arguments.
                                FullFileName = clsLDMobClient.GetReportFullFileName(new clsLDMobClient(_objmoduser).GenerateSELVOTECReportsPDF(_getClientListTable.OOWNCODE,
                                                                                    _camsHdg.dStartDate, _camsHdg.dEndDate, "", "", "", _objmoduser.FirmNumber, _camsHdg.cFinancialYear,
                                                                                    _objmoduser.BranchID, CashFOE + "_A", CashFOE, _camsHdg.cBoid, _camsHdg.cDPNumber,
                                                                                    _camsHdg.nFirmNumber, 12));
                                if (!String.IsNullOrWhiteSpace(FullFileName))
                                    PDFFileList.Add(FullFileName);
                            }


                            else if (CashFOE.Contains("_CDSLHOLDING6.8"))
                            {
                            }
                            
                            else if (CashFOE.Contains("_CDSLGRIDQSTMT"))
                            {

                            }
                            else if (CashFOE.Contains("_CDSLHOLDING4.1"))
                            {

                                // The "_CDSLHOLDING4.1" entry reads cBoid, range and financial
                                // year from indexes 52 to 55. dsHolding starts as an empty set, so
                                // a blank cBoid skips the query and the count check below ends the
                                // branch.
                                DataSet dsHolding = new DataSet();
                                modDashBoardDPParam _cdslHolding = new modDashBoardDPParam();
                                int nDematType = 1;
                                _cdslHolding.cBoid = _FinanceParam[52];
                                DateTime dtStartDate = Convert.ToDateTime(_FinanceParam[53]);
                                DateTime dtEndDate = Convert.ToDateTime(_FinanceParam[54]);
                                _cdslHolding.cFinancialYear = _FinanceParam[55];
                                bool bln2EnterRpt = false;
                                bool blnInclBalFree = false;
                                String Filename = string.Empty;

                                if (!String.IsNullOrWhiteSpace(_cdslHolding.cBoid))
                                {
                                    // The two dates go by ref, so the dates shown in the report
                                    // are whatever the query leaves in them. Filename also comes
                                    // back by ref and becomes the _ScripName text.
                                    dsHolding = new BLL.bllDashBoard(_objmoduser).GetCDSLHoldingRpt(nDematType, _cdslHolding.cBoid, ref dtStartDate, ref dtEndDate, _cdslHolding.cFinancialYear, bln2EnterRpt, blnInclBalFree, ref Filename);
                                }
                                if (dsHolding != null && dsHolding.Tables.Count > 0)
                                {
                                    // The whole holding set, schema included, is saved as XML in
                                    // the download path under a name from getFileName.
                                    String tbStatementXMLFileDownloadLocation = string.Format(@"{0}{1}{2}", BLL.bllBase.getDownloadPath("", false), BLL.bllBase.getFileName(), ".xml");
                                    dsHolding.WriteXml(tbStatementXMLFileDownloadLocation, System.Data.XmlWriteMode.WriteSchema);
                                    // A DataTable can belong to only one DataSet, so the holding
                                    // table is copied before it joins this new set.
                                    DataSet dsCDSLHoldingMulti = new DataSet("DashBoardCDSLHolding");
                                    // The set must contain the holding statement table. A missing table
                                    // gives null and Copy throws.
                                    dsCDSLHoldingMulti.Tables.Add(dsHolding.Tables[DataTableNames.HoldingStmtForDemat].Copy());
                                    // The report receives the new set and the user object through
                                    // its constructor.
                                    SolvoRa.Report.Report.QueryData.ClientwiseDetails.DashBoard.CDSLHoldingStatementRpt CDSLHoldingStatementRpt = new SolvoRa.Report.Report.QueryData.ClientwiseDetails.DashBoard.CDSLHoldingStatementRpt(dsCDSLHoldingMulti, _objmoduser);
                                    CDSLHoldingStatementRpt.DataMember = "HoldingReportSummary";
                                    CDSLHoldingStatementRpt.Parameters["_ScripName"].Value = Filename;
                                    CDSLHoldingStatementRpt.Parameters["_Enterdate"].Value = dtEndDate;
                                    CDSLHoldingStatementRpt.Parameters["_Enterdate1"].Value = dtStartDate;
                                    CDSLHoldingStatementRpt.Parameters["CompanyName"].Value = _objmoduser.CompanyName;
                                    CDSLHoldingStatementRpt.Parameters["CompanyAddress1"].Value = _objmoduser.CompanyAddress1;
                                    CDSLHoldingStatementRpt.Parameters["CompanyAddress2"].Value = _objmoduser.CompanyAddress2;
                                    // The fixed name "CDSLHoldingSummary_<token>.pdf" is also used
                                    // by both holding options of the OptionSelection path.
                                    string ServerPDFFileName1 = string.Format(@"{0}errorlog/CDSLHoldingSummary_{1}.pdf", AppDomain.CurrentDomain.BaseDirectory, ClientFileToken(_getClientListTable.OOWNCODE));
                                    CDSLHoldingStatementRpt.ExportToPdf(ServerPDFFileName1);
                                    (CDSLHoldingStatementRpt as XtraReport).Dispose();
                                    PDFFileList.Add(ServerPDFFileName1);
                                }
                            }
                            else if (CashFOE.Contains("_CDSLSTMQSTMT4.6"))
                            {
                                // The "_CDSLSTMQSTMT4.6" entry reads firm, cBoid, range and
                                // financial year from indexes 56 to 60.
                                modDashBoardDPParam _cdslCdslStatement = new modDashBoardDPParam();
                                _cdslCdslStatement.nFirmNumber = Convert.ToInt32(_FinanceParam[56]);
                                _cdslCdslStatement.cBoid = _FinanceParam[57];
                                _cdslCdslStatement.dStartDate = Convert.ToDateTime(_FinanceParam[58]);
                                _cdslCdslStatement.dEndDate = Convert.ToDateTime(_FinanceParam[59]);
                                _cdslCdslStatement.cFinancialYear = _FinanceParam[60];

                                // Both switches are fixed for this statement. A null or empty
                                // table adds no PDF.
                                bool blnShowTransRpt = true;
                                bool blnShowSepRpt = false;
                                DataTable dtStatement = new BLL.bllDashBoard(_objmoduser).GetCDSLStatementRpt(_cdslCdslStatement.nFirmNumber, _cdslCdslStatement.cBoid, _cdslCdslStatement.dStartDate, _cdslCdslStatement.dEndDate, _cdslCdslStatement.cFinancialYear, blnShowTransRpt, blnShowSepRpt);
                                if (dtStatement != null && dtStatement.Rows.Count > 0)
                                {
                                    // Built with a null constructor argument; the data arrives
                                    // through DataSource instead.
                                    SolvoRa.Report.Report.QueryData.ClientwiseDetails.DashBoard.CDSLStatementRpt dashBoardCDSLStatementRpt = new SolvoRa.Report.Report.QueryData.ClientwiseDetails.DashBoard.CDSLStatementRpt(null);

                                    dashBoardCDSLStatementRpt.DataSource = dtStatement;
                                    dashBoardCDSLStatementRpt.Parameters["Fromd"].Value = _cdslCdslStatement.dStartDate;
                                    dashBoardCDSLStatementRpt.Parameters["Tod"].Value = _cdslCdslStatement.dEndDate;
                                    // Fixed per-client name "CDSLStmtQry_<token>.pdf".
                                    string ServerPDFFileName3 = string.Format(@"{0}errorlog/CDSLStmtQry_{1}.pdf", AppDomain.CurrentDomain.BaseDirectory, ClientFileToken(_getClientListTable.OOWNCODE));
                                    dashBoardCDSLStatementRpt.ExportToPdf(ServerPDFFileName3);
                                    (dashBoardCDSLStatementRpt as XtraReport).Dispose();
                                    PDFFileList.Add(ServerPDFFileName3);
                                }
                            }
                            else if (CashFOE.Contains("_CDSLSTMTQLDGR4.7"))
                            {
                                // The "_CDSLSTMTQLDGR4.7" entry reads firm, cBoid, range and
                                // financial year from indexes 61 to 65.
                                modDashBoardDPParam _cdslCdsLdgrStmnt = new modDashBoardDPParam();
                                _cdslCdsLdgrStmnt.nFirmNumber = Convert.ToInt32(_FinanceParam[61]);
                                _cdslCdsLdgrStmnt.cBoid = _FinanceParam[62];
                                _cdslCdsLdgrStmnt.dStartDate = Convert.ToDateTime(_FinanceParam[63]);
                                _cdslCdsLdgrStmnt.dEndDate = Convert.ToDateTime(_FinanceParam[64]);
                                _cdslCdsLdgrStmnt.cFinancialYear = _FinanceParam[65];

                                DataTable dtLedger = new BLL.bllDashBoard(_objmoduser).GetCDSLLedgerRpt(_cdslCdsLdgrStmnt.nFirmNumber, _cdslCdsLdgrStmnt.cBoid,
                                    _cdslCdsLdgrStmnt.dStartDate, _cdslCdsLdgrStmnt.dEndDate, _cdslCdsLdgrStmnt.cFinancialYear);
                                // A null or empty ledger table adds no PDF.
                                if (dtLedger != null && dtLedger.Rows.Count > 0)
                                {
                                    SolvoRa.Report.Report.QueryData.ClientwiseDetails.DashBoard.CDSLLedgerRpt dashBoardCDSLLedgerRpt = new SolvoRa.Report.Report.QueryData.ClientwiseDetails.DashBoard.CDSLLedgerRpt(null);
                                    dashBoardCDSLLedgerRpt.DataSource = dtLedger;
                                    dashBoardCDSLLedgerRpt.Parameters["StartDate"].Value = _cdslCdsLdgrStmnt.dStartDate;
                                    dashBoardCDSLLedgerRpt.Parameters["EndDate"].Value = _cdslCdsLdgrStmnt.dEndDate;
                                    dashBoardCDSLLedgerRpt.Parameters["CompanyName"].Value = _objmoduser.CompanyName;
                                    // ScripName is left blank for this ledger.
                                    dashBoardCDSLLedgerRpt.Parameters["ScripName"].Value = "";
                                    // Fixed per-client name "CDSLLedgerStmnt_<token>.pdf".
                                    string ServerPDFFileName4 = string.Format(@"{0}errorlog/CDSLLedgerStmnt_{1}.pdf", AppDomain.CurrentDomain.BaseDirectory, ClientFileToken(_getClientListTable.OOWNCODE));
                                    dashBoardCDSLLedgerRpt.ExportToPdf(ServerPDFFileName4);
                                    (dashBoardCDSLLedgerRpt as XtraReport).Dispose();
                                    PDFFileList.Add(ServerPDFFileName4);
                                }
                            }
                            else if (CashFOE.Contains("_CDSLINSTSLIP4.2"))
                            {
                                // The "_CDSLINSTSLIP4.2" entry reads its range from 65 and 66,
                                // cBoid from 67, firm from 68, cDPNumber from 69 and cClientCode
                                // from 70. Like the holding entries, it takes the financial year
                                // from index 41.
                                List<modGridDataSource> _dtReturn = new List<modGridDataSource>();
                                modDashBoardDPParam _cdslInstrSlip = new modDashBoardDPParam();
                                _cdslInstrSlip.cBoid = Convert.ToString(_FinanceParam[67]);
                                _cdslInstrSlip.dStartDate = Convert.ToDateTime(_FinanceParam[65]);
                                _cdslInstrSlip.dEndDate = Convert.ToDateTime(_FinanceParam[66]);
                                _cdslInstrSlip.cFinancialYear = _FinanceParam[41];
                                _cdslInstrSlip.nFirmNumber = Convert.ToInt32(_FinanceParam[68]);
                                _cdslInstrSlip.cDPNumber = _FinanceParam[69];
                                _cdslInstrSlip.cClientCode = Convert.ToString(_FinanceParam[70]);

                                // The slip list is fetched by firm number and cBoid alone;
                                // cClientCode only reaches the report's _ClientCode parameter.
                                _dtReturn = new BLL.bllDashBoard(_objmoduser).GetCDSLSlipBookDetailsList(_cdslInstrSlip.nFirmNumber, _cdslInstrSlip.cBoid, false);

                                // A null or empty list adds no PDF.
                                if (_dtReturn != null && _dtReturn.Count > 0)
                                {
                                    SolvoRa.Report.Report.QueryData.ClientwiseDetails.DashBoard.CDSLInstructionsRpt _RepClsObj = new SolvoRa.Report.Report.QueryData.ClientwiseDetails.DashBoard.CDSLInstructionsRpt();
                                    _RepClsObj.DataSource = _dtReturn;
                                    _RepClsObj.Parameters["_BoID"].Value = _cdslInstrSlip.cBoid;
                                    _RepClsObj.Parameters["_ClientCode"].Value = _cdslInstrSlip.cClientCode;
                                    // Fixed per-client name "CDSLSlipBook_<token>.pdf".
                                    string ServerPDFFileName6 = string.Format(@"{0}errorlog/CDSLSlipBook_{1}.pdf", AppDomain.CurrentDomain.BaseDirectory, ClientFileToken(_getClientListTable.OOWNCODE));
                                    _RepClsObj.ExportToPdf(ServerPDFFileName6);
                                    PDFFileList.Add(ServerPDFFileName6);
                                    (_RepClsObj as XtraReport).Dispose();
                                }
                            }

                            else if (CashFOE.Contains("_CDSLSTMTQSTMT_4.6"))
                            {
                                // The "_CDSLSTMTQSTMT_4.6" entry uses the same statement call and
                                // report as "_CDSLSTMQSTMT4.6". It reads indexes 71 to 75 and
                                // writes "CDSLSTMTQSTMT4.6_<token>.pdf".
                                bool blnShowTransRpt = true;
                                bool blnShowSepRpt = false;

                                modDashBoardDPParam _cdslCdslStatement = new modDashBoardDPParam();
                                _cdslCdslStatement.nFirmNumber = Convert.ToInt32(_FinanceParam[71]);
                                _cdslCdslStatement.cBoid = _FinanceParam[72];
                                _cdslCdslStatement.dStartDate = Convert.ToDateTime(_FinanceParam[73]);
                                _cdslCdslStatement.dEndDate = Convert.ToDateTime(_FinanceParam[74]);
                                _cdslCdslStatement.cFinancialYear = _FinanceParam[75];

                                DataTable dtStatement = new BLL.bllDashBoard(_objmoduser).GetCDSLStatementRpt(_cdslCdslStatement.nFirmNumber, _cdslCdslStatement.cBoid, _cdslCdslStatement.dStartDate, _cdslCdslStatement.dEndDate, _cdslCdslStatement.cFinancialYear, blnShowTransRpt, blnShowSepRpt);
                                if (dtStatement != null && dtStatement.Rows.Count > 0)
                                {
                                    SolvoRa.Report.Report.QueryData.ClientwiseDetails.DashBoard.CDSLStatementRpt dashBoardCDSLStatementRpt = new SolvoRa.Report.Report.QueryData.ClientwiseDetails.DashBoard.CDSLStatementRpt(null);

                                    dashBoardCDSLStatementRpt.DataSource = dtStatement;
                                    dashBoardCDSLStatementRpt.Parameters["Fromd"].Value = _cdslCdslStatement.dStartDate;
                                    dashBoardCDSLStatementRpt.Parameters["Tod"].Value = _cdslCdslStatement.dEndDate;
                                    string ServerPDFFileName3 = string.Format(@"{0}errorlog/CDSLSTMTQSTMT4.6_{1}.pdf", AppDomain.CurrentDomain.BaseDirectory, ClientFileToken(_getClientListTable.OOWNCODE));
                                    dashBoardCDSLStatementRpt.ExportToPdf(ServerPDFFileName3);
                                    (dashBoardCDSLStatementRpt as XtraReport).Dispose();
                                    PDFFileList.Add(ServerPDFFileName3);
                                }
                            }
                            // This starts a new if rather than continuing the else-if chain. The
                            // SELVOTEC checks run for every entry, even one that already matched an
                            // earlier branch.
                            if (CashFOE.Contains("_NSDLTRANSAC1-13"))
                            {
                                // The "_NSDLTRANSAC1-13" entry reads cDPNumber, range, cBoid,
                                // financial year and firm from indexes 323 to 328.
                                System.Data.DataSet dsTransaction = new System.Data.DataSet();
                                modDashBoardDPParam _selvotecTransaction = new modDashBoardDPParam();
                                _selvotecTransaction.cDPNumber = _FinanceParam[323];
                                _selvotecTransaction.dStartDate = Convert.ToDateTime(_FinanceParam[324]);
                                _selvotecTransaction.dEndDate = Convert.ToDateTime(_FinanceParam[325]);
                                _selvotecTransaction.cBoid = _FinanceParam[326];
                                _selvotecTransaction.cFinancialYear = _FinanceParam[327];
                                _selvotecTransaction.nFirmNumber = Convert.ToInt32(_FinanceParam[328]);

                                int nTransactionType = 0;
                                bool blnShowTransRpt = true;
                                bool blnShowSepRpt = true, bl2Enter = true;

                                bool blnExpObbFree = false, blnShowTDBalance = false, blnInclDetail = false, blnInclAuthorisation = false;
                                string csCleintID = "";
                                bool blnInclBalFree = false;
                                string AuthenticationFilter = "";
                                string AccountType = "";
                                string csCall = general.CallBackFunction;
                                bool blnNon2EntryStatement = false;
                                bool blnBSDAStatement = false;
                                string norecord = "";
                                DateTime dtFromTime = DateTime.MinValue;
                                DateTime dtToTime = DateTime.MinValue;

                                // GetSELVOTECParam fills csCleintID by ref. That value is then passed
                                // by ref into the statement call below.
                                clsZipFile _objZip = new BLL.bllDashBoard(_objmoduser).GetSELVOTECParam(_getClientListTable.OOWNCODE, true, true, true, ref csCleintID);
                                // The flag is written onto the shared user object, and the
                                // business object for the statement call right after is built from
                                // that same object.
                                _objmoduser.IsSelvotecAuthoriseUser = new BLL.bllDashBoard(_objmoduser).GetSelvotecAuthention(_selvotecTransaction.cBoid, _selvotecTransaction.cDPNumber);
                                // cBoid is passed as both ends of the account range, so the
                                // statement covers one account. norecord and csCleintID come back
                                // by ref.
                                dsTransaction = new BLL.bllDashBoard(_objmoduser).GetSELVOTECTransStatementRpt(_selvotecTransaction.dStartDate, _selvotecTransaction.dEndDate, blnShowTDBalance, AccountType, _getClientListTable.OOWNCODE, "", "", "", "", "", _selvotecTransaction.cBoid, _selvotecTransaction.cBoid, nTransactionType, _selvotecTransaction.cFinancialYear,
                                                general.FinFairClient, blnInclBalFree, blnInclDetail, blnInclAuthorisation, csCall, blnShowTransRpt, blnBSDAStatement,
                                                 blnShowSepRpt, blnNon2EntryStatement, blnExpObbFree, AuthenticationFilter, bl2Enter, dtFromTime, dtToTime,
                                                 _selvotecTransaction.nFirmNumber, _selvotecTransaction.cDPNumber, ref norecord, ref csCleintID);
                                // A null set, or one with no tables, skips the PDF.
                                if (dsTransaction != null && dsTransaction.Tables.Count > 0)
                                {
                                    String tbStatementXMLFileDownloadLocation = string.Format(@"{0}{1}{2}", BLL.bllBase.getDownloadPath("", false), BLL.bllBase.getFileName(), ".xml");
                                    // The full returned set, schema included, is saved as XML in
                                    // the download path before the report is built.
                                    dsTransaction.WriteXml(tbStatementXMLFileDownloadLocation, System.Data.XmlWriteMode.WriteSchema);
                                    DataSet dsSelvotecTransactionMulti = new DataSet("DashBoardSELVOTECTransaction");
                                    // Both tables must exist under these names; a missing one
                                    // gives null and Copy throws. Copies are needed because the
                                    // originals still belong to dsTransaction.
                                    dsSelvotecTransactionMulti.Tables.Add(dsTransaction.Tables["TransactionDetails"].Copy());
                                    dsSelvotecTransactionMulti.Tables.Add(dsTransaction.Tables["BalanceHeader"].Copy());
                                    SolvoRa.Report.Report.QueryData.ClientwiseDetails.DashBoard.SELVOTECTransactionsRpt objTransloguser = new SolvoRa.Report.Report.QueryData.ClientwiseDetails.DashBoard.SELVOTECTransactionsRpt();
                                    objTransloguser.Parameters["DpID"].Value = _selvotecTransaction.cDPNumber;
                                    objTransloguser.Parameters["StartDate"].Value = _selvotecTransaction.dStartDate;
                                    objTransloguser.Parameters["EndDate"].Value = _selvotecTransaction.dEndDate;
                                    objTransloguser.Parameters["CompanyName"].Value = _objmoduser.CompanyName;
                                    objTransloguser.Parameters["CompanyAddress1"].Value = _objmoduser.CompanyAddress1;
                                    objTransloguser.Parameters["CompanyAddress2"].Value = _objmoduser.CompanyAddress2;
                                    // The two correspondence address lines are joined with a
                                    // newline into one parameter.
                                    objTransloguser.Parameters["CorCompanyAddress"].Value = _objmoduser.CorrAddres1 + "\n" + _objmoduser.CorrAddress2;
                                    // ScripName shows the norecord text returned by the statement
                                    // call.
                                    objTransloguser.Parameters["ScripName"].Value = norecord;
                                    objTransloguser.DataSource = dsSelvotecTransactionMulti;
                                    // DataSource is the two-table set, and DataMember makes
                                    // "TransactionDetails" the table the report walks.
                                    objTransloguser.DataMember = "TransactionDetails";
                                    // Fixed per-client name "NSDLTRANSAC1-13_<token>.pdf".
                                    string ServerPDFFileName7 = string.Format(@"{0}errorlog/NSDLTRANSAC1-13_{1}.pdf", AppDomain.CurrentDomain.BaseDirectory, ClientFileToken(_getClientListTable.OOWNCODE));
                                    objTransloguser.ExportToPdf(ServerPDFFileName7);
                                    (objTransloguser as XtraReport).Dispose();
                                    PDFFileList.Add(ServerPDFFileName7);
                                }
                            }
                            else if (CashFOE.Contains("_NSDLLEDGER2-8"))
                            {
                                // The "_NSDLLEDGER2-8" entry reads indexes 344 to 349 in the same
                                // order as the transaction entry: cDPNumber, range, cBoid,
                                // financial year, firm.
                                System.Data.DataSet dsSELVOTECLedger = new System.Data.DataSet();
                                modDashBoardDPParam _selvotecLedger = new modDashBoardDPParam();
                                _selvotecLedger.cDPNumber = _FinanceParam[344];
                                _selvotecLedger.dStartDate = Convert.ToDateTime(_FinanceParam[345]);
                                _selvotecLedger.dEndDate = Convert.ToDateTime(_FinanceParam[346]);
                                _selvotecLedger.cBoid = _FinanceParam[347];
                                _selvotecLedger.cFinancialYear = _FinanceParam[348];
                                _selvotecLedger.nFirmNumber = Convert.ToInt32(_FinanceParam[349]);

                                string csCleintID = "";
                                bool blnInclBalFree = false;
                                string AccountType = "";
                                long TransactionNumber = 0;

                                String tbStatementXMLFileDownloadLocation = string.Empty;
                                clsZipFile _objZip = new BLL.bllDashBoard(_objmoduser).GetSELVOTECParam(_getClientListTable.OOWNCODE, true, true, true, ref csCleintID);
                                // As in the transaction entry, the flag lands on the user object
                                // the ledger call is built from.
                                _objmoduser.IsSelvotecAuthoriseUser = new BLL.bllDashBoard(_objmoduser).GetSelvotecAuthention(_selvotecLedger.cBoid, _selvotecLedger.cDPNumber);
                                // cBoid again fills both ends of the range, with TransactionNumber
                                // 0 and blnInclBalFree false fixed.
                                dsSELVOTECLedger = new BLL.bllDashBoard(_objmoduser).SELVOTECClientWiseLedgerRpt(_selvotecLedger.dStartDate, _selvotecLedger.dEndDate, blnInclBalFree, AccountType, _getClientListTable.OOWNCODE, "", "", "", "", "", _selvotecLedger.cBoid, _selvotecLedger.cBoid, TransactionNumber, _selvotecLedger.cFinancialYear,
                                                                general.FinFairClient, _selvotecLedger.nFirmNumber, _selvotecLedger.cDPNumber, ref csCleintID);
                                if (dsSELVOTECLedger != null && dsSELVOTECLedger.Tables.Count > 0)
                                {
                                    tbStatementXMLFileDownloadLocation = string.Format(@"{0}{1}{2}", BLL.bllBase.getDownloadPath("", false), BLL.bllBase.getFileName(), ".xml");
                                    dsSELVOTECLedger.WriteXml(tbStatementXMLFileDownloadLocation, System.Data.XmlWriteMode.WriteSchema);
                                    SolvoRa.Report.Report.QueryData.ClientwiseDetails.DashBoard.SELVOTECLedgerRpt selvotecLedgerReport = new SolvoRa.Report.Report.QueryData.ClientwiseDetails.DashBoard.SELVOTECLedgerRpt();
                                    // The ledger report binds to the whole returned set; no tables
                                    // are copied.
                                    selvotecLedgerReport.DataSource = dsSELVOTECLedger;
                                    selvotecLedgerReport.Parameters["DpID"].Value = _selvotecLedger.cDPNumber;
                                    selvotecLedgerReport.Parameters["StartDate"].Value = _selvotecLedger.dStartDate;
                                    selvotecLedgerReport.Parameters["EndDate"].Value = _selvotecLedger.dEndDate;
                                    selvotecLedgerReport.Parameters["CompanyName"].Value = _objmoduser.CompanyName;
                                    selvotecLedgerReport.Parameters["CompanyAddress1"].Value = _objmoduser.CompanyAddress1;
                                    selvotecLedgerReport.Parameters["CompanyAddress2"].Value = _objmoduser.CompanyAddress2;
                                    selvotecLedgerReport.Parameters["CorCompanyAddress"].Value = _objmoduser.CorrAddres1 + "\n" + _objmoduser.CorrAddress2;
                                    // panno comes from the user object, not from
                                    // _getClientListTable.
                                    selvotecLedgerReport.Parameters["panno"].Value = _objmoduser.PANNumber;
                                    // Fixed per-client name "NSDLLEDGER2-8_<token>.pdf".
                                    string ServerPDFFileName8 = string.Format(@"{0}errorlog/NSDLLEDGER2-8_{1}.pdf", AppDomain.CurrentDomain.BaseDirectory, ClientFileToken(_getClientListTable.OOWNCODE));
                                    selvotecLedgerReport.ExportToPdf(ServerPDFFileName8);
                                    (selvotecLedgerReport as XtraReport).Dispose();
                                    PDFFileList.Add(ServerPDFFileName8);
                                }
                            }
                            else if (CashFOE.Contains("_NSDLHOLDING3-17"))
                            {                          
                                // The "_NSDLHOLDING3-17" entry reads range, cBoid, financial year,
                                // firm and cDPNumber from indexes 334 to 339.
                                List<modHoldingXReport> _dtReturn = new List<modHoldingXReport>();
                                modDashBoardDPParam _selvotecHolding = new modDashBoardDPParam();
                                _selvotecHolding.dStartDate = Convert.ToDateTime(_FinanceParam[334]);
                                _selvotecHolding.dEndDate = Convert.ToDateTime(_FinanceParam[335]);
                                _selvotecHolding.cBoid = _FinanceParam[336];
                                _selvotecHolding.cFinancialYear = _FinanceParam[337];
                                _selvotecHolding.nFirmNumber = Convert.ToInt32(_FinanceParam[338]);
                                _selvotecHolding.cDPNumber = _FinanceParam[339];
                                bool blnInclBalFree = false,
                                     blnAlsoshowinNoBal4LastDaytoEndDate = false;
                                clsZipFile _objZip = new clsZipFile();
                                string csCleintID = "";
                                string AuthFilter = "";
                                string Result = string.Empty;
                                string AccountType = "";
                                long TransactionNumber = 0;
                                string normalcall = general.CallBackFunction;

                                _objZip = new BLL.bllDashBoard(_objmoduser).GetSELVOTECParam(_getClientListTable.OOWNCODE, true, true, true, ref csCleintID);
                                _objmoduser.IsSelvotecAuthoriseUser = new BLL.bllDashBoard(_objmoduser).GetSelvotecAuthention(_selvotecHolding.cBoid, _selvotecHolding.cDPNumber);
                                // cBoid fills both ends of the range, and the result is a list of
                                // modHoldingXReport rows. csCleintID and AuthFilter come back by
                                // ref.
                                _dtReturn = new BLL.bllDashBoard(_objmoduser).GetSelvotecHolding4Report(_selvotecHolding.dStartDate, _selvotecHolding.dEndDate, blnInclBalFree, blnAlsoshowinNoBal4LastDaytoEndDate, AccountType, _getClientListTable.OOWNCODE, "", "", "", "", "", _selvotecHolding.cBoid, _selvotecHolding.cBoid, TransactionNumber, _selvotecHolding.cFinancialYear, normalcall, false, blnInclBalFree, _selvotecHolding.nFirmNumber, _selvotecHolding.cDPNumber, Result, ref csCleintID, ref AuthFilter, true);
                                // A null or empty list adds no PDF.
                                if (_dtReturn != null && _dtReturn.Count > 0)
                                {
                                    SolvoRa.Report.Report.QueryData.ClientwiseDetails.DashBoard.HoldingStatementRpt objLog = new SolvoRa.Report.Report.QueryData.ClientwiseDetails.DashBoard.HoldingStatementRpt(null);
                                    // The list itself is the data source, so each
                                    // modHoldingXReport item is one report row.
                                    objLog.DataSource = _dtReturn;
                                    objLog.Parameters["_DpIDnno"].Value = _selvotecHolding.cDPNumber;
                                    objLog.Parameters["Fromd"].Value = _selvotecHolding.dStartDate;
                                    objLog.Parameters["Tod"].Value = _selvotecHolding.dEndDate;
                                    objLog.Parameters["CompanyName"].Value = _objmoduser.CompanyName;
                                    objLog.Parameters["CompanyAddress1"].Value = _objmoduser.CompanyAddress1;
                                    objLog.Parameters["CompanyAddress2"].Value = _objmoduser.CompanyAddress2;
                                    objLog.Parameters["CorresCompanyAddress"].Value = _objmoduser.CorrAddres1 + "\n" + _objmoduser.CorrAddress2;
                                    objLog.Parameters["_ScripName"].Value = Result;
                                    // Fixed per-client name "SELVOTECHolding3-17_<token>.pdf".
                                    string ServerPDFFileName9 = string.Format(@"{0}errorlog/SELVOTECHolding3-17_{1}.pdf", AppDomain.CurrentDomain.BaseDirectory, ClientFileToken(_getClientListTable.OOWNCODE));
                                    // These SELVOTEC branches add the path before disposing the
                                    // report. The order does not affect the file on disk.
                                    objLog.ExportToPdf(ServerPDFFileName9);                                   
                                    PDFFileList.Add(ServerPDFFileName9);
                                    (objLog as XtraReport).Dispose();
                                }                            
                            }
                        }
                    }
                    else
                    {
                        // On this path each option has its own if. Several PDFs can come from one
                        // pass, produced in the fixed order of these blocks, not in the order of
                        // OptionSelection.
                        if (_OptionSelection.Contains("_FinancialLedger"))
                        {
                            FinanceFilterCriteria filterCriteria = new FinanceFilterCriteria();
                            FinancialGridFilter financeGridFilters = new FinancialGridFilter();
                            clsZipFile _objZip = new clsZipFile();

                            financeGridFilters.OptionType = "LEDGER";
                            filterCriteria.IncludeMargin = Convert.ToInt32(_FinanceParam[17] == "0" ? "0" : "1");
                            filterCriteria.AngleSelectionClient = 1;
                            financeGridFilters.OptionName = "Ledger";
                            financeGridFilters.AngleSelection = 3;
                            // Here strSub is the current loop entry, so the ledger request changes
                            // with each pass.
                            financeGridFilters.strSub = fileformatname;
                            filterCriteria.SebiNumber = _SEBiRegnNumber;
                            financeGridFilters.StartDate = Convert.ToDateTime(_FinanceParam[2]);
                            financeGridFilters.EndDate = Convert.ToDateTime(_FinanceParam[3]);
                            financeGridFilters.IgnoreFirmNumber = 0;
                            financeGridFilters.AngleSelection = 3;
                            financeGridFilters.DataSessionID = 0;
                            financeGridFilters.strBackEnd = "";
                            financeGridFilters.strDbFalias = "";
                            financeGridFilters.IgnoreStartDate = 0;
                            financeGridFilters.IgnoreExchange = 0;
                            financeGridFilters.PerticularExchange = 0;
                            financeGridFilters.ExchangeName = _FinanceParam[16];
                            financeGridFilters.PerticularBranch = 0;
                            financeGridFilters.BranchCode = "";
                            financeGridFilters.FirmCodes = _objmoduser.FirmNumber;
                            financeGridFilters.tnEconfirmFlag = 0;
                            filterCriteria.PrintWithoutTxn = 0;
                            filterCriteria.ShowLedgerDetails = 0;
                            financeGridFilters.tnSkipPage = 0.0;
                            financeGridFilters.tnAuthSignEveryPage = 0;
                            financeGridFilters.IsDashBoad = true;
                            // As on the tcReportPDF path, only the first returned name is kept.
                            List<string> LedgerReportURL = serv.GetFinancialReportName_PDF(filterCriteria, financeGridFilters, true, out _objZip);
                            if (LedgerReportURL != null && LedgerReportURL.Count > 0)
                            {
                                PDFFileList.Add(LedgerReportURL[0]);
                            }
                        }
                        // Same flow as the "_CONTRACTALLCASHFO" entry of the tcReportPDF path. It
                        // needs both CashString and FoString, and it writes one PDF per row of the
                        // exchange's XML list.
                        if (_OptionSelection.Contains("_CONTRACTALLCASHFO"))
                        {
                            string ExchangeFilter = string.Empty; string ExchangeName = string.Empty;
                            if (!string.IsNullOrEmpty(objTodayTrd.CashString) && !string.IsNullOrEmpty(objTodayTrd.FoString))
                            {
                                clsZipFile _objZip = new clsZipFile();
                                BLL.bllNotionalProfitLossDer _objUtilityLib = new BLL.bllNotionalProfitLossDer(_objmoduser);
                                _objZip = _objUtilityLib.getClientList(1, FirmNo, objTodayTrd.CashString, objTodayTrd.FoString, objTodayTrd.OOWNCODE, objTodayTrd.OOWNCODE,
                   "", "", "", 0, 0, 0, objTodayTrd.TransactionDate, ref ExchangeName);
                            }

                            ExchangeFilter = ExchangeName;

                            objTodayTrd.IsDashBoard = true;
                            if (ExchangeFilter != "")
                            {
                                DataTable _dt = new DataTable();
                                Model.modUser _fairuser = FenraTo.Web.AppUser.GetUserObj();

                                BLL.bllLDClassLibrary _objLibrary = new BLL.bllLDClassLibrary(_fairuser);
                                String coreXMLDownloadLocation = _objLibrary.DownloadLocation();

                                DateTime dateFolderName = objTodayTrd.TransactionDate;
                                String INFRAXMLDateFolder = dateFolderName.ToString("dd-MM-yyyy").Substring(6, 4) + dateFolderName.ToString("dd-MM-yyyy").Substring(3, 2) + dateFolderName.ToString("dd-MM-yyyy").Substring(0, 2);
                                int TransactionBookReportType = 0;

                                String clientexchangecode = string.Empty;
                                String ServerFilePathName = string.Empty;
                                String FilePath = ExchangeFilter.Trim() + "_halcyon.XML";
                                if (objTodayTrd.IsDashBoard == false)
                                    ServerFilePathName = AppDomain.CurrentDomain.BaseDirectory.Replace("\\bin", "");
                                else
                                    ServerFilePathName = AppDomain.CurrentDomain.BaseDirectory;

                                // A missing XML file throws and ends the whole call through the
                                // catch.
                                XmlReadMode coreXmlReadMode = _dt.ReadXml(String.Format(@"{0}\reportxml\{1}", ServerFilePathName, FilePath));

                                if (objTodayTrd.FormType == FormTypeName.enmSaudaFinalityBook)
                                    TransactionBookReportType = 1; //Transaction Book Please Dont Change 
                                else if (objTodayTrd.FormType == FormTypeName.enmCashFinalityWise)
                                    TransactionBookReportType = 2; //Transaction Book Please Dont Change 
                                else if (objTodayTrd.FormType == FormTypeName.enmCashSaudaWise)
                                    TransactionBookReportType = 3;//Transaction Book Please Dont Change 

                                String ExchangeSEBiRegnNumber = GetExchangeSEBiRegnNumber(objTodayTrd, string.Empty, coreXMLDownloadLocation);

                                // As on the other path, foreach keeps walking the rows read from
                                // XML while _dt is replaced for each row.
                                foreach (DataRow _dtrow in _dt.Rows)
                                {
                                    string reportname = string.Format("errorlog_{0}.txt", Guid.NewGuid());

                                    clientexchangecode = _dtrow["CENTERNAME"].ToString();
                                    _dt = new BLL.bllTransactions(_fairuser).getTransactions(TransactionBookReportType, clientexchangecode, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
                              objTodayTrd.CashString, objTodayTrd.reportfostring, objTodayTrd.EntireAccounts, objTodayTrd.StockExchangeCode,
                              objTodayTrd.tcStartclientcode, objTodayTrd.tcEndclientcode, objTodayTrd.tcStartclientname, objTodayTrd.tcEndclientname);
                                    _dt.TableName = "rdTransaction";

                                    String fileDownloadLocation = string.Format(@"{0}errorlog", BLL.bllBase.getDownloadPath("", false));
                                    // Intermediate XML with schema, named after the GUID-based
                                    // report name also passed to the report.
                                    _dt.WriteXml(fileDownloadLocation + @"\" + reportname + ".xml", XmlWriteMode.WriteSchema);

                                    String reportnameexcel = string.Format(@"/{0}/Export/" + ExchangeSEBiRegnNumber + "/TransactionDetailsProcessed/{1}.xml", INFRAXMLDateFolder, _dtrow["CENTERNAME"].ToString().Trim());

                                    // Rows with the same trimmed CENTERNAME in one call share this
                                    // output path.
                                    string xtraname = string.Format(@"{0}errorlog{1}", AppDomain.CurrentDomain.BaseDirectory, reportnameexcel);
                                    FenraTo.Web.Reports.QueryData.ClientwiseDetails.Transactions.TransactionReport _report = new FenraTo.Web.Reports.QueryData.ClientwiseDetails.Transactions.TransactionReport();

                                    _report.Parameters["CompanyName"].Value = _objmoduser.CompanyName;
                                    _report.Parameters["FinancialYear"].Value = _objmoduser.FinancialYear;
                                    _report.Parameters["CompanyAddress1"].Value = _objmoduser.CompanyAddress1.Trim();
                                    _report.Parameters["CompanyAddress2"].Value = _objmoduser.CompanyAddress2.Trim();
                                    _report.Parameters["TradingDate"].Value = objTodayTrd.TransactionDate.ToString("dd/MM/yyyy");

                                    // objTodayTrd already carries IsDashBoard true when it is
                                    // serialized.
                                    byte[] filterstr = Serialization.Server.Serialize(objTodayTrd);
                                    _report.Parameters["SabmtFilter"].Value = System.Convert.ToBase64String(filterstr);
                                    _report.Parameters["Filename"].Value = reportname;

                                    _report.ExportToPdf(xtraname);
                                    (_report as XtraReport).Dispose();
                                    PDFFileList.Add(xtraname);
                                }
                            }
                        }
                        // Same indexes, 25 to 29, as the account statement of the tcReportPDF
                        // path.
                        if (_OptionSelection.Contains("_AccountStatement"))
                        {
                            NotionalPrfLossFilterCriteria filterCriteria = new NotionalPrfLossFilterCriteria();

                            filterCriteria.FormType = FormTypeName.enmNone;
                            filterCriteria.StartDate = Convert.ToDateTime(_FinanceParam[25]);
                            filterCriteria.EndDate = Convert.ToDateTime(_FinanceParam[26]);
                            filterCriteria.Pickltp = Convert.ToBoolean(_FinanceParam[27]);
                            filterCriteria.tnProductbreakup = Convert.ToBoolean(_FinanceParam[28]);
                            filterCriteria.TransactionDate = Convert.ToDateTime(_FinanceParam[29]);
                            filterCriteria.OOWNCODE = _getClientListTable.OOWNCODE;
                            filterCriteria.EntireAccounts = 0;

                            PDFFileList.Add(serv.ExportShareIOReportName(filterCriteria));
                        }
                        // Same cash net position settings as on the tcReportPDF path, reading
                        // indexes 29 to 37.
                        if (_OptionSelection.Contains("_NETPOSITIONCASH"))
                        {
                            string _Filter = GetFinancialReport4ClientCriteria(_getClientListTable.OOWNCODE, _getClientListTable.BRCODE);
                            Model.CashSegmentClientEntitySC cashSegmentClientEntitySC = new Model.CashSegmentClientEntitySC();
                            Model.CashSegListParam Param = new Model.CashSegListParam();

                            Param.tnEntireExchange = Convert.ToInt32(_FinanceParam[36]);
                            if ((Convert.ToInt32(_FinanceParam[36])) == 1)
                            {
                                Param.tcEXchangeCode = "";
                            }
                            else
                            {
                                Param.tcEXchangeCode = _FinanceParam[32];
                            }
                            Param.tnEntirebooktype = Convert.ToInt32(_FinanceParam[37]);
                            if ((Convert.ToInt32(_FinanceParam[37])) == 1)
                            {
                                Param.tcBooktypeCode = "";
                            }
                            else
                            {
                                Param.tcBooktypeCode = _FinanceParam[33];
                            }
                            Param.tnStartsettlement = Convert.ToInt32(_FinanceParam[34]);
                            Param.tnEndsettlement = Convert.ToInt32(_FinanceParam[35]);
                            Param.tdStartdate = Convert.ToDateTime(_FinanceParam[30]);
                            Param.tdEnddate = Convert.ToDateTime(_FinanceParam[31]);

                            Param.tnIgnorefirmnumber = 0;
                            Param.tnAngleselection = 1;
                            Param.tnDatasessionid = 0;
                            Param.tcBackend = "";
                            Param.tcMainstring = "";
                            Param.tcSubstring = "";
                            Param.tnIgnoreexchange = 0;
                            Param.tchavingfilter = "";
                            Param.tcCashTransactiontype = "";
                            Param.tlIgnorebroughtforward = false;
                            Param.tcClientfilter = _Filter;
                            Param.tnIgnoreExtra = 0;
                            Param.tnMarkethistory = 0;
                            Param.tdMarketDate = Convert.ToDateTime(_FinanceParam[29]);
                            Param.tcFirmFilter = _objmoduser.FirmNumber;
                            Param.tcProductfilter = "";
                            Param.tcScripFilter = null;
                            Param.OptType = "CashTrial";
                            Param.tnEntireClient = 0;

                            // Only a non-null name is added.
                            string FileName = serv.ExportNetPositionRpt(cashSegmentClientEntitySC, Param, string.Empty, false, 0, 1);
                            if (FileName != null)
                            {
                                PDFFileList.Add(FileName);
                            }
                        }
                        // Same indexes as the cash option, with angle selection 42 and OptType
                        // "LedgerTrial".
                        if (_OptionSelection.Contains("_NETPOSITIONFO"))
                        {
                            string _Filter = GetFinancialReport4ClientCriteria(_getClientListTable.OOWNCODE, _getClientListTable.BRCODE);
                            Model.CashSegmentClientEntitySC cashSegmentClientEntitySC = new Model.CashSegmentClientEntitySC();
                            Model.CashSegListParam Param = new Model.CashSegListParam();

                            Param.tnEntireExchange = Convert.ToInt32(_FinanceParam[36]);
                            if ((Convert.ToInt32(_FinanceParam[36])) == 1)
                            {
                                Param.tcEXchangeCode = "";
                            }
                            else
                            {
                                Param.tcEXchangeCode = _FinanceParam[32];
                            }
                            Param.tnEntirebooktype = Convert.ToInt32(_FinanceParam[37]);
                            if ((Convert.ToInt32(_FinanceParam[37])) == 1)
                            {
                                Param.tcBooktypeCode = "";
                            }
                            else
                            {
                                Param.tcBooktypeCode = _FinanceParam[33];
                            }
                            Param.tnStartsettlement = Convert.ToInt32(_FinanceParam[34]);
                            Param.tnEndsettlement = Convert.ToInt32(_FinanceParam[35]);
                            Param.tdStartdate = Convert.ToDateTime(_FinanceParam[30]);
                            Param.tdEnddate = Convert.ToDateTime(_FinanceParam[31]);

                            Param.tnIgnorefirmnumber = 0;
                            Param.tnAngleselection = 42;
                            Param.tnDatasessionid = 0;
                            Param.tcBackend = "";
                            Param.tcMainstring = "";
                            Param.tcSubstring = "";
                            Param.tnIgnoreexchange = 0;
                            Param.tchavingfilter = "";
                            Param.tcCashTransactiontype = "";
                            Param.tlIgnorebroughtforward = false;
                            Param.tcClientfilter = _Filter;
                            Param.tnIgnoreExtra = 0;
                            Param.tnMarkethistory = 0;
                            Param.tdMarketDate = Convert.ToDateTime(_FinanceParam[29]);
                            Param.tcFirmFilter = _objmoduser.FirmNumber;
                            Param.tcProductfilter = "";
                            Param.tcScripFilter = null;
                            Param.OptType = "LedgerTrial";
                            Param.tnEntireClient = 0;

                            // The name is added without a null check, as in the matching branch of
                            // the other path.
                            PDFFileList.Add(serv.ExportNetPositionRpt(cashSegmentClientEntitySC, Param, string.Empty, false, 0, 1));
                        }
                        
                        // The "_CDSLHOLDING4.4" option reads cBoid, range and financial year from
                        // indexes 47 to 50.
                        if (_OptionSelection.Contains("_CDSLHOLDING4.4"))
                        {

                            DataSet dsHolding = new DataSet();
                            modDashBoardDPParam _cdslHolding = new modDashBoardDPParam();
                            int nDematType = 1;
                            _cdslHolding.cBoid = _FinanceParam[47];
                            DateTime dtStartDate = Convert.ToDateTime(_FinanceParam[48]);
                            DateTime dtEndDate = Convert.ToDateTime(_FinanceParam[49]);
                            _cdslHolding.cFinancialYear = _FinanceParam[50];
                            bool bln2EnterRpt = false;
                            bool blnInclBalFree = false;
                            String Filename = string.Empty;

                            // A blank cBoid leaves dsHolding empty, and the count check below then
                            // skips the PDF.
                            if (!String.IsNullOrWhiteSpace(_cdslHolding.cBoid))
                            {
                                // The dates and Filename come back by ref and are the values shown
                                // in the report.
                                dsHolding = new BLL.bllDashBoard(_objmoduser).GetCDSLHoldingRpt(nDematType, _cdslHolding.cBoid, ref dtStartDate, ref dtEndDate, _cdslHolding.cFinancialYear, bln2EnterRpt, blnInclBalFree, ref Filename);
                            }
                            if (dsHolding != null && dsHolding.Tables.Count > 0)
                            {
                                String tbStatementXMLFileDownloadLocation = string.Format(@"{0}{1}{2}", BLL.bllBase.getDownloadPath("", false), BLL.bllBase.getFileName(), ".xml");
                                dsHolding.WriteXml(tbStatementXMLFileDownloadLocation, System.Data.XmlWriteMode.WriteSchema);
                                DataSet dsCDSLHoldingMulti = new DataSet("DashBoardCDSLHolding");
                                // Copied because the original table still belongs to dsHolding; a
                                // missing table gives null and Copy throws.
                                dsCDSLHoldingMulti.Tables.Add(dsHolding.Tables[DataTableNames.HoldingStmtForDemat].Copy());
                                SolvoRa.Report.Report.QueryData.ClientwiseDetails.DashBoard.CDSLHoldingStatementRpt CDSLHoldingStatementRpt = new SolvoRa.Report.Report.QueryData.ClientwiseDetails.DashBoard.CDSLHoldingStatementRpt(dsCDSLHoldingMulti, _objmoduser);
                                CDSLHoldingStatementRpt.DataMember = "HoldingReportSummary";
                                CDSLHoldingStatementRpt.Parameters["_ScripName"].Value = Filename;
                                CDSLHoldingStatementRpt.Parameters["_Enterdate"].Value = dtEndDate;
                                CDSLHoldingStatementRpt.Parameters["_Enterdate1"].Value = dtStartDate;
                                CDSLHoldingStatementRpt.Parameters["CompanyName"].Value = _objmoduser.CompanyName;
                                CDSLHoldingStatementRpt.Parameters["CompanyAddress1"].Value = _objmoduser.CompanyAddress1;
                                CDSLHoldingStatementRpt.Parameters["CompanyAddress2"].Value = _objmoduser.CompanyAddress2;
                                // Same fixed name as the "_CDSLHOLDING4.5" option below,
                                // "CDSLHoldingSummary_<token>.pdf".
                                string ServerPDFFileName1 = string.Format(@"{0}errorlog/CDSLHoldingSummary_{1}.pdf", AppDomain.CurrentDomain.BaseDirectory, ClientFileToken(_getClientListTable.OOWNCODE));
                                CDSLHoldingStatementRpt.ExportToPdf(ServerPDFFileName1);
                                (CDSLHoldingStatementRpt as XtraReport).Dispose();
                                PDFFileList.Add(ServerPDFFileName1);
                            }
                        }

                        // The "_CDSLSTMQSTMT_4.9" option reads firm from 51 and cBoid, range and
                        // financial year from 52 to 55. These are the same four slots
                        // "_CDSLHOLDING4.5" reads below.
                        if (_OptionSelection.Contains("_CDSLSTMQSTMT_4.9"))
                        {
                            modDashBoardDPParam _cdslCdslStatement = new modDashBoardDPParam();
                            _cdslCdslStatement.nFirmNumber = Convert.ToInt32(_FinanceParam[51]);
                            _cdslCdslStatement.cBoid = _FinanceParam[52];
                            _cdslCdslStatement.dStartDate = Convert.ToDateTime(_FinanceParam[53]);
                            _cdslCdslStatement.dEndDate = Convert.ToDateTime(_FinanceParam[54]);
                            _cdslCdslStatement.cFinancialYear = _FinanceParam[55];

                            bool blnShowTransRpt = true;
                            bool blnShowSepRpt = false;
                            // Both switches are fixed; a null or empty table adds no PDF.
                            DataTable dtStatement = new BLL.bllDashBoard(_objmoduser).GetCDSLStatementRpt(_cdslCdslStatement.nFirmNumber, _cdslCdslStatement.cBoid, _cdslCdslStatement.dStartDate, _cdslCdslStatement.dEndDate, _cdslCdslStatement.cFinancialYear, blnShowTransRpt, blnShowSepRpt);
                            if (dtStatement != null && dtStatement.Rows.Count > 0)
                            {
                                SolvoRa.Report.Report.QueryData.ClientwiseDetails.DashBoard.CDSLStatementRpt dashBoardCDSLStatementRpt = new SolvoRa.Report.Report.QueryData.ClientwiseDetails.DashBoard.CDSLStatementRpt(null);

                                dashBoardCDSLStatementRpt.DataSource = dtStatement;
                                dashBoardCDSLStatementRpt.Parameters["Fromd"].Value = _cdslCdslStatement.dStartDate;
                                dashBoardCDSLStatementRpt.Parameters["Tod"].Value = _cdslCdslStatement.dEndDate;
                                // Fixed per-client name "CDSLSTMQSTMT4.9_<token>.pdf".
                                string ServerPDFFileName3 = string.Format(@"{0}errorlog/CDSLSTMQSTMT4.9_{1}.pdf", AppDomain.CurrentDomain.BaseDirectory, ClientFileToken(_getClientListTable.OOWNCODE));
                                dashBoardCDSLStatementRpt.ExportToPdf(ServerPDFFileName3);
                                (dashBoardCDSLStatementRpt as XtraReport).Dispose();
                                PDFFileList.Add(ServerPDFFileName3);
                            }
                        }
                        // The "_CDSLSTMTQLDGR_5.0" option reads firm, cBoid, range and financial
                        // year from indexes 56 to 60.
                        if (_OptionSelection.Contains("_CDSLSTMTQLDGR_5.0"))
                        {

                            modDashBoardDPParam _cdslLedger = new modDashBoardDPParam();
                            _cdslLedger.nFirmNumber = Convert.ToInt32(_FinanceParam[56]);
                            _cdslLedger.cBoid = _FinanceParam[57];
                            _cdslLedger.dStartDate = Convert.ToDateTime(_FinanceParam[58]);
                            _cdslLedger.dEndDate = Convert.ToDateTime(_FinanceParam[59]);
                            _cdslLedger.cFinancialYear = _FinanceParam[60];

                            DataTable dtLedger = new BLL.bllDashBoard(_objmoduser).GetCDSLLedgerRpt(_cdslLedger.nFirmNumber, _cdslLedger.cBoid,
                                _cdslLedger.dStartDate, _cdslLedger.dEndDate, _cdslLedger.cFinancialYear);
                            if (dtLedger != null && dtLedger.Rows.Count > 0)
                            {
                                SolvoRa.Report.Report.QueryData.ClientwiseDetails.DashBoard.CDSLLedgerRpt dashBoardCDSLLedgerRpt = new SolvoRa.Report.Report.QueryData.ClientwiseDetails.DashBoard.CDSLLedgerRpt(null);
                                dashBoardCDSLLedgerRpt.DataSource = dtLedger;
                                dashBoardCDSLLedgerRpt.Parameters["StartDate"].Value = _cdslLedger.dStartDate;
                                dashBoardCDSLLedgerRpt.Parameters["EndDate"].Value = _cdslLedger.dEndDate;
                                dashBoardCDSLLedgerRpt.Parameters["CompanyName"].Value = _objmoduser.CompanyName;
                                dashBoardCDSLLedgerRpt.Parameters["ScripName"].Value = "";
                                // Fixed per-client name "CDSLLDGRQLDGR5.0_<token>.pdf".
                                string ServerPDFFileName4 = string.Format(@"{0}errorlog/CDSLLDGRQLDGR5.0_{1}.pdf", AppDomain.CurrentDomain.BaseDirectory, ClientFileToken(_getClientListTable.OOWNCODE));
                                dashBoardCDSLLedgerRpt.ExportToPdf(ServerPDFFileName4);
                                (dashBoardCDSLLedgerRpt as XtraReport).Dispose();
                                PDFFileList.Add(ServerPDFFileName4);
                            }
                        }
                        // The "_CDSLINSTSLIP_4.2" option reads its range from 61 and 62, cBoid
                        // from 63, firm from 64, cDPNumber from 65 and cClientCode from 66, with
                        // the financial year from 41.
                        if (_OptionSelection.Contains("_CDSLINSTSLIP_4.2"))
                        {
                            List<modGridDataSource> _dtReturn = new List<modGridDataSource>();
                            modDashBoardDPParam _cdslInstrSlip = new modDashBoardDPParam();
                            _cdslInstrSlip.cBoid = Convert.ToString(_FinanceParam[63]);
                            _cdslInstrSlip.dStartDate = Convert.ToDateTime(_FinanceParam[61]);
                            _cdslInstrSlip.dEndDate = Convert.ToDateTime(_FinanceParam[62]);
                            _cdslInstrSlip.cFinancialYear = _FinanceParam[41];
                            _cdslInstrSlip.nFirmNumber = Convert.ToInt32(_FinanceParam[64]);
                            _cdslInstrSlip.cDPNumber = _FinanceParam[65];
                            _cdslInstrSlip.cClientCode = Convert.ToString(_FinanceParam[66]);

                            // Only firm number and cBoid select the slip rows.
                            _dtReturn = new BLL.bllDashBoard(_objmoduser).GetCDSLSlipBookDetailsList(_cdslInstrSlip.nFirmNumber, _cdslInstrSlip.cBoid, false);

                            if (_dtReturn != null && _dtReturn.Count > 0)
                            {
                                SolvoRa.Report.Report.QueryData.ClientwiseDetails.DashBoard.CDSLInstructionsRpt _RepClsObj = new SolvoRa.Report.Report.QueryData.ClientwiseDetails.DashBoard.CDSLInstructionsRpt();
                                _RepClsObj.DataSource = _dtReturn;
                                _RepClsObj.Parameters["_BoID"].Value = _cdslInstrSlip.cBoid;
                                _RepClsObj.Parameters["_ClientCode"].Value = _cdslInstrSlip.cClientCode;
                                // Fixed per-client name "CDSLINSTSLIP4.2_<token>.pdf".
                                string ServerPDFFileName6 = string.Format(@"{0}errorlog/CDSLINSTSLIP4.2_{1}.pdf", AppDomain.CurrentDomain.BaseDirectory, ClientFileToken(_getClientListTable.OOWNCODE));
                                _RepClsObj.ExportToPdf(ServerPDFFileName6);
                                PDFFileList.Add(ServerPDFFileName6);
                                (_RepClsObj as XtraReport).Dispose();
                            }
                        }
                        // The "_CDSLSTMTQSTMT_4.6" option reads firm, cBoid, range and financial
                        // year from indexes 67 to 71.
                        if (_OptionSelection.Contains("_CDSLSTMTQSTMT_4.6"))
                        {
                            bool blnShowTransRpt = true;
                            bool blnShowSepRpt = false;

                            modDashBoardDPParam _cdslCdslStatement = new modDashBoardDPParam();
                            _cdslCdslStatement.nFirmNumber = Convert.ToInt32(_FinanceParam[67]);
                            _cdslCdslStatement.cBoid = _FinanceParam[68];
                            _cdslCdslStatement.dStartDate = Convert.ToDateTime(_FinanceParam[69]);
                            _cdslCdslStatement.dEndDate = Convert.ToDateTime(_FinanceParam[70]);
                            _cdslCdslStatement.cFinancialYear = _FinanceParam[71];

                            DataTable dtStatement = new BLL.bllDashBoard(_objmoduser).GetCDSLStatementRpt(_cdslCdslStatement.nFirmNumber, _cdslCdslStatement.cBoid, _cdslCdslStatement.dStartDate, _cdslCdslStatement.dEndDate, _cdslCdslStatement.cFinancialYear, blnShowTransRpt, blnShowSepRpt);
                            if (dtStatement != null && dtStatement.Rows.Count > 0)
                            {
                                SolvoRa.Report.Report.QueryData.ClientwiseDetails.DashBoard.CDSLStatementRpt dashBoardCDSLStatementRpt = new SolvoRa.Report.Report.QueryData.ClientwiseDetails.DashBoard.CDSLStatementRpt(null);

                                dashBoardCDSLStatementRpt.DataSource = dtStatement;
                                dashBoardCDSLStatementRpt.Parameters["Fromd"].Value = _cdslCdslStatement.dStartDate;
                                dashBoardCDSLStatementRpt.Parameters["Tod"].Value = _cdslCdslStatement.dEndDate;
                                // Fixed per-client name "CDSLSTMQSTMT4.6_<token>.pdf".
                                string ServerPDFFileName3 = string.Format(@"{0}errorlog/CDSLSTMQSTMT4.6_{1}.pdf", AppDomain.CurrentDomain.BaseDirectory, ClientFileToken(_getClientListTable.OOWNCODE));
                                dashBoardCDSLStatementRpt.ExportToPdf(ServerPDFFileName3);
                                (dashBoardCDSLStatementRpt as XtraReport).Dispose();
                                PDFFileList.Add(ServerPDFFileName3);
                            }
                        }
                        // SELVOTEC transactions 1-17 read indexes 75 to 80. Index 75 is also the
                        // financial year slot of the statement above.
                        if (_OptionSelection.Contains("_NSDLTRANSAC1-17"))
                        {
                            System.Data.DataSet dsTransaction = new System.Data.DataSet();
                            modDashBoardDPParam _selvotecTransaction = new modDashBoardDPParam();
                            _selvotecTransaction.cDPNumber = _FinanceParam[75];
                            _selvotecTransaction.dStartDate = Convert.ToDateTime(_FinanceParam[76]);
                            _selvotecTransaction.dEndDate = Convert.ToDateTime(_FinanceParam[77]);
                            _selvotecTransaction.cBoid = _FinanceParam[78];
                            _selvotecTransaction.cFinancialYear = _FinanceParam[79];
                            _selvotecTransaction.nFirmNumber = Convert.ToInt32(_FinanceParam[80]);

                            int nTransactionType = 0;
                            bool blnShowTransRpt = true;
                            bool blnShowSepRpt = true, bl2Enter = true;

                            bool blnExpObbFree = false, blnShowTDBalance = false, blnInclDetail = false, blnInclAuthorisation = false;
                            string csCleintID = "";
                            bool blnInclBalFree = false;
                            string AuthenticationFilter = "";
                            string AccountType = "";
                            string csCall = general.CallBackFunction;
                            bool blnNon2EntryStatement = false;
                            bool blnBSDAStatement = false;
                            string norecord = "";
                            DateTime dtFromTime = DateTime.MinValue;
                            DateTime dtToTime = DateTime.MinValue;

                            clsZipFile _objZip = new BLL.bllDashBoard(_objmoduser).GetSELVOTECParam(_getClientListTable.OOWNCODE, true, true, true, ref csCleintID);
                            // The flag lands on the shared user object just before the statement
                            // call is built from it.
                            _objmoduser.IsSelvotecAuthoriseUser = new BLL.bllDashBoard(_objmoduser).GetSelvotecAuthention(_selvotecTransaction.cBoid, _selvotecTransaction.cDPNumber);
                            // cBoid fills both ends of the account range, and norecord comes back
                            // by ref for ScripName.
                            dsTransaction = new BLL.bllDashBoard(_objmoduser).GetSELVOTECTransStatementRpt(_selvotecTransaction.dStartDate, _selvotecTransaction.dEndDate, blnShowTDBalance, AccountType, _getClientListTable.OOWNCODE, "", "", "", "", "", _selvotecTransaction.cBoid, _selvotecTransaction.cBoid, nTransactionType, _selvotecTransaction.cFinancialYear,
                                            general.FinFairClient, blnInclBalFree, blnInclDetail, blnInclAuthorisation, csCall, blnShowTransRpt, blnBSDAStatement,
                                             blnShowSepRpt, blnNon2EntryStatement, blnExpObbFree, AuthenticationFilter, bl2Enter, dtFromTime, dtToTime,
                                             _selvotecTransaction.nFirmNumber, _selvotecTransaction.cDPNumber, ref norecord, ref csCleintID);
                            if (dsTransaction != null && dsTransaction.Tables.Count > 0)
                            {
                                String tbStatementXMLFileDownloadLocation = string.Format(@"{0}{1}{2}", BLL.bllBase.getDownloadPath("", false), BLL.bllBase.getFileName(), ".xml");
                                dsTransaction.WriteXml(tbStatementXMLFileDownloadLocation, System.Data.XmlWriteMode.WriteSchema);
                                DataSet dsSelvotecTransactionMulti = new DataSet("DashBoardSELVOTECTransaction");
                                // Both tables must exist under these names; Copy is needed because
                                // the originals still belong to dsTransaction.
                                dsSelvotecTransactionMulti.Tables.Add(dsTransaction.Tables["TransactionDetails"].Copy());
                                dsSelvotecTransactionMulti.Tables.Add(dsTransaction.Tables["BalanceHeader"].Copy());
                                SolvoRa.Report.Report.QueryData.ClientwiseDetails.DashBoard.SELVOTECTransactionsRpt objTransloguser = new SolvoRa.Report.Report.QueryData.ClientwiseDetails.DashBoard.SELVOTECTransactionsRpt();
                                objTransloguser.Parameters["DpID"].Value = _selvotecTransaction.cDPNumber;
                                objTransloguser.Parameters["StartDate"].Value = _selvotecTransaction.dStartDate;
                                objTransloguser.Parameters["EndDate"].Value = _selvotecTransaction.dEndDate;
                                objTransloguser.Parameters["CompanyName"].Value = _objmoduser.CompanyName;
                                objTransloguser.Parameters["CompanyAddress1"].Value = _objmoduser.CompanyAddress1;
                                objTransloguser.Parameters["CompanyAddress2"].Value = _objmoduser.CompanyAddress2;
                                objTransloguser.Parameters["CorCompanyAddress"].Value = _objmoduser.CorrAddres1 + "\n" + _objmoduser.CorrAddress2;
                                objTransloguser.Parameters["ScripName"].Value = norecord;
                                objTransloguser.DataSource = dsSelvotecTransactionMulti;
                                objTransloguser.DataMember = "TransactionDetails";
                                // Fixed per-client name "NSDLTRANSAC1-17_<token>.pdf".
                                string ServerPDFFileName7 = string.Format(@"{0}errorlog/NSDLTRANSAC1-17_{1}.pdf", AppDomain.CurrentDomain.BaseDirectory, ClientFileToken(_getClientListTable.OOWNCODE));
                                objTransloguser.ExportToPdf(ServerPDFFileName7);
                                (objTransloguser as XtraReport).Dispose();
                                PDFFileList.Add(ServerPDFFileName7);
                            }
                        }
                        // SELVOTEC ledger 2-7 reads indexes 90 to 95.
                        if (_OptionSelection.Contains("_NSDLLEDGER2-7"))
                        {
                            System.Data.DataSet dsSELVOTECLedger = new System.Data.DataSet();
                            modDashBoardDPParam _selvotecLedger = new modDashBoardDPParam();
                            _selvotecLedger.cDPNumber = _FinanceParam[90];
                            _selvotecLedger.dStartDate = Convert.ToDateTime(_FinanceParam[91]);
                            _selvotecLedger.dEndDate = Convert.ToDateTime(_FinanceParam[92]);
                            _selvotecLedger.cBoid = _FinanceParam[93];
                            _selvotecLedger.cFinancialYear = _FinanceParam[94];
                            _selvotecLedger.nFirmNumber = Convert.ToInt32(_FinanceParam[95]);

                            string csCleintID = "";
                            bool blnInclBalFree = false;
                            string AccountType = "";
                            long TransactionNumber = 0;

                            String tbStatementXMLFileDownloadLocation = string.Empty;
                            clsZipFile _objZip = new BLL.bllDashBoard(_objmoduser).GetSELVOTECParam(_getClientListTable.OOWNCODE, true, true, true, ref csCleintID);
                            _objmoduser.IsSelvotecAuthoriseUser = new BLL.bllDashBoard(_objmoduser).GetSelvotecAuthention(_selvotecLedger.cBoid, _selvotecLedger.cDPNumber);
                            // cBoid fills both ends of the range, as on the other path.
                            dsSELVOTECLedger = new BLL.bllDashBoard(_objmoduser).SELVOTECClientWiseLedgerRpt(_selvotecLedger.dStartDate, _selvotecLedger.dEndDate, blnInclBalFree, AccountType, _getClientListTable.OOWNCODE, "", "", "", "", "", _selvotecLedger.cBoid, _selvotecLedger.cBoid, TransactionNumber, _selvotecLedger.cFinancialYear,
                                                            general.FinFairClient, _selvotecLedger.nFirmNumber, _selvotecLedger.cDPNumber, ref csCleintID);
                            if (dsSELVOTECLedger != null && dsSELVOTECLedger.Tables.Count > 0)
                            {
                                tbStatementXMLFileDownloadLocation = string.Format(@"{0}{1}{2}", BLL.bllBase.getDownloadPath("", false), BLL.bllBase.getFileName(), ".xml");
                                dsSELVOTECLedger.WriteXml(tbStatementXMLFileDownloadLocation, System.Data.XmlWriteMode.WriteSchema);
                                SolvoRa.Report.Report.QueryData.ClientwiseDetails.DashBoard.SELVOTECLedgerRpt selvotecLedgerReport = new SolvoRa.Report.Report.QueryData.ClientwiseDetails.DashBoard.SELVOTECLedgerRpt();
                                selvotecLedgerReport.DataSource = dsSELVOTECLedger;
                                selvotecLedgerReport.Parameters["DpID"].Value = _selvotecLedger.cDPNumber;
                                selvotecLedgerReport.Parameters["StartDate"].Value = _selvotecLedger.dStartDate;
                                selvotecLedgerReport.Parameters["EndDate"].Value = _selvotecLedger.dEndDate;
                                selvotecLedgerReport.Parameters["CompanyName"].Value = _objmoduser.CompanyName;
                                selvotecLedgerReport.Parameters["CompanyAddress1"].Value = _objmoduser.CompanyAddress1;
                                selvotecLedgerReport.Parameters["CompanyAddress2"].Value = _objmoduser.CompanyAddress2;
                                selvotecLedgerReport.Parameters["CorCompanyAddress"].Value = _objmoduser.CorrAddres1 + "\n" + _objmoduser.CorrAddress2;
                                // panno comes from the user object.
                                selvotecLedgerReport.Parameters["panno"].Value = _objmoduser.PANNumber;
                                // Fixed per-client name "NSDLLEDGER2-7_<token>.pdf".
                                string ServerPDFFileName8 = string.Format(@"{0}errorlog/NSDLLEDGER2-7_{1}.pdf", AppDomain.CurrentDomain.BaseDirectory, ClientFileToken(_getClientListTable.OOWNCODE));
                                selvotecLedgerReport.ExportToPdf(ServerPDFFileName8);
                                (selvotecLedgerReport as XtraReport).Dispose();
                                PDFFileList.Add(ServerPDFFileName8);
                            }
                        }
                        // SELVOTEC holding 3-33 reads indexes 83 to 88.
                        if (_OptionSelection.Contains("_NSDLHOLDING3-33"))
                        {
                            List<modHoldingXReport> _dtReturn = new List<modHoldingXReport>();
                            modDashBoardDPParam _selvotecHolding = new modDashBoardDPParam();
                            _selvotecHolding.dStartDate = Convert.ToDateTime(_FinanceParam[83]);
                            _selvotecHolding.dEndDate = Convert.ToDateTime(_FinanceParam[84]);
                            _selvotecHolding.cBoid = _FinanceParam[85];
                            _selvotecHolding.cFinancialYear = _FinanceParam[86];
                            _selvotecHolding.nFirmNumber = Convert.ToInt32(_FinanceParam[87]);
                            _selvotecHolding.cDPNumber = _FinanceParam[88];
                            bool blnInclBalFree = false,
                                 blnAlsoshowinNoBal4LastDaytoEndDate = false;
                            clsZipFile _objZip = new clsZipFile();
                            string csCleintID = "";
                            string AuthFilter = "";
                            string Result = string.Empty;
                            string AccountType = "";
                            long TransactionNumber = 0;
                            string normalcall = general.CallBackFunction;

                            _objZip = new BLL.bllDashBoard(_objmoduser).GetSELVOTECParam(_getClientListTable.OOWNCODE, true, true, true, ref csCleintID);
                            _objmoduser.IsSelvotecAuthoriseUser = new BLL.bllDashBoard(_objmoduser).GetSelvotecAuthention(_selvotecHolding.cBoid, _selvotecHolding.cDPNumber);
                            // cBoid fills both ends of the range; csCleintID and AuthFilter come
                            // back by ref.
                            _dtReturn = new BLL.bllDashBoard(_objmoduser).GetSelvotecHolding4Report(_selvotecHolding.dStartDate, _selvotecHolding.dEndDate, blnInclBalFree, blnAlsoshowinNoBal4LastDaytoEndDate, AccountType, _getClientListTable.OOWNCODE, "", "", "", "", "", _selvotecHolding.cBoid, _selvotecHolding.cBoid, TransactionNumber, _selvotecHolding.cFinancialYear, normalcall, false, blnInclBalFree, _selvotecHolding.nFirmNumber, _selvotecHolding.cDPNumber, Result, ref csCleintID, ref AuthFilter, true);
                            if (_dtReturn != null && _dtReturn.Count > 0)
                            {
                                SolvoRa.Report.Report.QueryData.ClientwiseDetails.DashBoard.HoldingStatementRpt objLog = new SolvoRa.Report.Report.QueryData.ClientwiseDetails.DashBoard.HoldingStatementRpt(null);
                                objLog.DataSource = _dtReturn;
                                objLog.Parameters["_DpIDnno"].Value = _selvotecHolding.cDPNumber;
                                objLog.Parameters["Fromd"].Value = _selvotecHolding.dStartDate;
                                objLog.Parameters["Tod"].Value = _selvotecHolding.dEndDate;
                                objLog.Parameters["CompanyName"].Value = _objmoduser.CompanyName;
                                objLog.Parameters["CompanyAddress1"].Value = _objmoduser.CompanyAddress1;
                                objLog.Parameters["CompanyAddress2"].Value = _objmoduser.CompanyAddress2;
                                objLog.Parameters["CorresCompanyAddress"].Value = _objmoduser.CorrAddres1 + "\n" + _objmoduser.CorrAddress2;
                                objLog.Parameters["_ScripName"].Value = Result;
                                // Fixed per-client name "SELVOTECHolding3-33_<token>.pdf".
                                string ServerPDFFileName9 = string.Format(@"{0}errorlog/SELVOTECHolding3-33_{1}.pdf", AppDomain.CurrentDomain.BaseDirectory, ClientFileToken(_getClientListTable.OOWNCODE));
                                objLog.ExportToPdf(ServerPDFFileName9);
                                PDFFileList.Add(ServerPDFFileName9);
                                (objLog as XtraReport).Dispose();
                            }
                        }
                        // Same portfolio flow as the tcReportPDF path, with dates from indexes 18
                        // to 21 and the report skipped only when the returned name is null.
                        if (_OptionSelection.Contains("_PortflolioCashDer"))
                        {
                            string ExchangeName = "";
                            CashDerFinPortfolioSC cashDerFinPortfolioSC = new CashDerFinPortfolioSC();
                            FinanceFilterCriteria financeFilterCriteria = new FinanceFilterCriteria();
                            FinancialGridFilter financeGridFilters = new FinancialGridFilter();

                            cashDerFinPortfolioSC.Startdt = Convert.ToDateTime(_FinanceParam[18]);
                            cashDerFinPortfolioSC.Enddt = Convert.ToDateTime(_FinanceParam[19]);
                            cashDerFinPortfolioSC.Poadate = Convert.ToDateTime(_FinanceParam[20]);
                            cashDerFinPortfolioSC.Findate = Convert.ToDateTime(_FinanceParam[21]);
                            cashDerFinPortfolioSC.tnAngleselection = 20;
                            cashDerFinPortfolioSC.tcBackend = "";
                            cashDerFinPortfolioSC.tcMainstring = string.Empty;
                            cashDerFinPortfolioSC.tcSubstring = string.Empty;
                            cashDerFinPortfolioSC.tcClientfilter = "";
                            cashDerFinPortfolioSC.LDClassLib = "";
                            cashDerFinPortfolioSC.tcStartclientcode = "";
                            cashDerFinPortfolioSC.tcEndclientcode = "";
                            cashDerFinPortfolioSC.tcStartclientname = "";
                            cashDerFinPortfolioSC.tcEndclientname = "";
                            cashDerFinPortfolioSC.IsDashBoard = true;
                            cashDerFinPortfolioSC.OOWNCODE = _getClientListTable.OOWNCODE;
                            cashDerFinPortfolioSC.BRCODE = _getClientListTable.BRCODE;
                            clsZipFile _objZip = serv.getCashDerFinPortRpt(cashDerFinPortfolioSC, financeFilterCriteria, financeGridFilters, out ExchangeName);

                            if (ExchangeName != null)
                            {
                                SolvoRa.Report.Report.QueryData.ClientwiseDetails.GlobalReports.CashDerFinPortfolioRpt xtraRptStat = new SolvoRa.Report.Report.QueryData.ClientwiseDetails.GlobalReports.CashDerFinPortfolioRpt();
                                xtraRptStat.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;

                                xtraRptStat.Parameters["XMLReport"].Value = ExchangeName;
                                xtraRptStat.Parameters["_ComplinceCode"].Value = _getClientListTable.OOWNCODE;
                                xtraRptStat.Parameters["_Client1"].Value = _getClientListTable.FIBSACCT;
                                xtraRptStat.Parameters["_BrCode"].Value = _getClientListTable.BRCODE;
                                xtraRptStat.Parameters["SWTriggerValue"].Value = true;
                                string ServerPDFFileName = string.Format(@"{0}errorlog/Portfolio_{1}.pdf", AppDomain.CurrentDomain.BaseDirectory, ClientFileToken(_getClientListTable.OOWNCODE));
                                xtraRptStat.ExportToPdf(ServerPDFFileName);
                                (xtraRptStat as XtraReport).Dispose();
                                PDFFileList.Add(ServerPDFFileName);
                            }
                        }
                        // Spelled "_CAMSHOLDING4_3" here, with an underscore, unlike the
                        // "_CAMSHOLDING4.3" marker of the tcReportPDF path. It passes the loop
                        // entry, not the option, as the two name arguments.
                        if (_OptionSelection.Contains("_CAMSHOLDING4_3"))
                        {
                            modDashBoardDPParam _camsHolding = new modDashBoardDPParam();

                            _camsHolding.dStartDate = Convert.ToDateTime(_FinanceParam[38]);
                            _camsHolding.dEndDate = Convert.ToDateTime(_FinanceParam[39]);
                            _camsHolding.cBoid = _FinanceParam[40];
                            _camsHolding.cFinancialYear = _FinanceParam[41];
                            _camsHolding.nFirmNumber = Convert.ToInt32(_FinanceParam[42]);
                            _camsHolding.cDPNumber = _FinanceParam[43];


                            String FullFileName = string.Empty;
                            FullFileName = clsLDMobClient.GetReportFullFileName(new clsLDMobClient(_objmoduser).GenerateSELVOTECReportsPDF(_getClientListTable.OOWNCODE,
                                                                                _camsHolding.dStartDate, _camsHolding.dEndDate, "", "", "", _objmoduser.FirmNumber, _camsHolding.cFinancialYear,
                                                                                _objmoduser.BranchID, fileformatname + "_A", fileformatname, _camsHolding.cBoid, _camsHolding.cDPNumber,
                                                                                _camsHolding.nFirmNumber, 12));
                            if (!String.IsNullOrWhiteSpace(FullFileName))
                                PDFFileList.Add(FullFileName);
                        }
                        // "_CAMSHOLDING4_5" reads the same slots as "_CAMSHOLDING4.5" on the other
                        // path: 40 to 45 except 44 and 45 for the range. Like "_CAMSHOLDING4_3",
                        // it passes the loop entry as the names.
                        if (_OptionSelection.Contains("_CAMSHOLDING4_5"))
                        {
                            modDashBoardDPParam _camsHdg = new modDashBoardDPParam();

                            _camsHdg.cClientCode = Convert.ToString(_FinanceParam[40]);
                            _camsHdg.dStartDate = Convert.ToDateTime(_FinanceParam[44]);
                            _camsHdg.dEndDate = Convert.ToDateTime(_FinanceParam[45]);
                            _camsHdg.cFinancialYear = _FinanceParam[41];
                            _camsHdg.nFirmNumber = Convert.ToInt32(_FinanceParam[42]);
                            _camsHdg.cDPNumber = _FinanceParam[43];

                            String FullFileName = string.Empty;
                            FullFileName = clsLDMobClient.GetReportFullFileName(new clsLDMobClient(_objmoduser).GenerateSELVOTECReportsPDF(_getClientListTable.OOWNCODE,
                                                                                _camsHdg.dStartDate, _camsHdg.dEndDate, "", "", "", _objmoduser.FirmNumber, _camsHdg.cFinancialYear,
                                                                                _objmoduser.BranchID, fileformatname + "_A", fileformatname, _camsHdg.cBoid, _camsHdg.cDPNumber,
                                                                                _camsHdg.nFirmNumber, 12));
                            if (!String.IsNullOrWhiteSpace(FullFileName))
                                PDFFileList.Add(FullFileName);
                        }
                        
                        // The "_CDSLHOLDING4.5" option reads cBoid, range and financial year from
                        // 52 to 55. It writes the same "CDSLHoldingSummary_<token>.pdf" as
                        // "_CDSLHOLDING4.4", so with both options set, both list entries point at
                        // the file written last.
                        if (_OptionSelection.Contains("_CDSLHOLDING4.5"))
                        {

                            DataSet dsHolding = new DataSet();
                            modDashBoardDPParam _cdslHolding = new modDashBoardDPParam();
                            int nDematType = 1;
                            _cdslHolding.cBoid = _FinanceParam[52];
                            DateTime dtStartDate = Convert.ToDateTime(_FinanceParam[53]);
                            DateTime dtEndDate = Convert.ToDateTime(_FinanceParam[54]);
                            _cdslHolding.cFinancialYear = _FinanceParam[55];
                            bool bln2EnterRpt = false;
                            bool blnInclBalFree = false;
                            String Filename = string.Empty;

                            if (!String.IsNullOrWhiteSpace(_cdslHolding.cBoid))
                            {
                                // Dates and Filename come back by ref and feed the report
                                // parameters.
                                dsHolding = new BLL.bllDashBoard(_objmoduser).GetCDSLHoldingRpt(nDematType, _cdslHolding.cBoid, ref dtStartDate, ref dtEndDate, _cdslHolding.cFinancialYear, bln2EnterRpt, blnInclBalFree, ref Filename);
                            }
                            if (dsHolding != null && dsHolding.Tables.Count > 0)
                            {
                                String tbStatementXMLFileDownloadLocation = string.Format(@"{0}{1}{2}", BLL.bllBase.getDownloadPath("", false), BLL.bllBase.getFileName(), ".xml");
                                dsHolding.WriteXml(tbStatementXMLFileDownloadLocation, System.Data.XmlWriteMode.WriteSchema);
                                DataSet dsCDSLHoldingMulti = new DataSet("DashBoardCDSLHolding");
                                dsCDSLHoldingMulti.Tables.Add(dsHolding.Tables[DataTableNames.HoldingStmtForDemat].Copy());
                                SolvoRa.Report.Report.QueryData.ClientwiseDetails.DashBoard.CDSLHoldingStatementRpt CDSLHoldingStatementRpt = new SolvoRa.Report.Report.QueryData.ClientwiseDetails.DashBoard.CDSLHoldingStatementRpt(dsCDSLHoldingMulti, _objmoduser);
                                CDSLHoldingStatementRpt.DataMember = "HoldingReportSummary";
                                CDSLHoldingStatementRpt.Parameters["_ScripName"].Value = Filename;
                                CDSLHoldingStatementRpt.Parameters["_Enterdate"].Value = dtEndDate;
                                CDSLHoldingStatementRpt.Parameters["_Enterdate1"].Value = dtStartDate;
                                CDSLHoldingStatementRpt.Parameters["CompanyName"].Value = _objmoduser.CompanyName;
                                CDSLHoldingStatementRpt.Parameters["CompanyAddress1"].Value = _objmoduser.CompanyAddress1;
                                CDSLHoldingStatementRpt.Parameters["CompanyAddress2"].Value = _objmoduser.CompanyAddress2;
                                string ServerPDFFileName1 = string.Format(@"{0}errorlog/CDSLHoldingSummary_{1}.pdf", AppDomain.CurrentDomain.BaseDirectory, ClientFileToken(_getClientListTable.OOWNCODE));
                                CDSLHoldingStatementRpt.ExportToPdf(ServerPDFFileName1);
                                (CDSLHoldingStatementRpt as XtraReport).Dispose();
                                PDFFileList.Add(ServerPDFFileName1);
                            }
                        }
                    }
                    // PDFFileList is cleared at the start of each fileformat iteration. Each merged
                    // file holds only the PDFs gathered for the current format.
                    string PDFFileName = string.Concat(@"errorlogFolder/", BLL.bllBase.getFileName(), ".pdf");
                    BLL.bllTransactionBook pdfmergecls  = new BLL.bllTransactionBook(_objmoduser);
                    // ToList hands MergePDF its own copy of the paths, so clearing PDFFileList on
                    // the next pass cannot change what it was given. A pass with no reports still
                    // passes an empty list.
                    pdfmergecls.MergePDF(PDFFileList.ToList(), PDFFileName);          

                    // Checked after every merge, so index 293 must exist on every pass.
                    if (_FinanceParam[293] == "WhatsApp")
                    {

                        // The loop entry serves as the cl_code value. It is compared with the
                        // trimmed cl_code after its single quotes are doubled, and the firm number
                        // is joined in unquoted. Only the first row's mobile_no and CLIENT1 are
                        // used.
                        DataTable dtphone = new BLL.bllLDClassLibrary(_objmoduser).LD_DataTable("select mobile_no, CLIENT1 from client_details where firm_number=" + _objmoduser.FirmNumber + " and ltrim(rtrim(cl_code))='" + (fileformatname ?? string.Empty).Replace("'", "''") + "'");
                        // A mobile number must be non-blank and longer than 10 characters. A bare
                        // ten-digit number fails, while the same digits with a two-digit prefix
                        // (12 characters) pass. When the check fails, nothing is sent and nothing
                        // is recorded for this pass.
                        if (dtphone != null && dtphone.Rows.Count > 0 && !string.IsNullOrWhiteSpace(Convert.ToString(dtphone.Rows[0][0])) && Convert.ToString(dtphone.Rows[0][0]).Length > 10)
                        {
                            // The send receives the mobile number, a fixed text, the loop entry,
                            // today's date and CLIENT1.
                            string result = new BLL.bllWhatsapp(_objmoduser).SendwhatsApp1(Convert.ToString(dtphone.Rows[0][0]), null, "This Monthly Report is shared on", fileformatname, DateTime.Today, Convert.ToString(dtphone.Rows[0][1]));
                            // Records the loop entry rather than the merged PDF path, so the
                            // exception below lists the entries that were sent.
                            finalWhatsappPDF.Add(fileformatname);
                        }
                    }
                    else
                    {
                        // Any other mode value, "SchdulerWhatsApp" included, records the merged
                        // PDF path.
                        finalWhatsappPDF.Add(PDFFileName);
                    }
                }
                // In this mode the method never returns normally. It throws with the sent entries
                // joined by "~", so two sent entries A and B end the message with "A~B", and no
                // sent entry leaves the tail empty.
                if (_FinanceParam[293] == "WhatsApp")
                {
                    throw new Exception("Please provide a valid mobile number or the clientcode provided might not exist  please check and let us know : " + string.Join("~", finalWhatsappPDF.ToArray()));
                }
                else if (_FinanceParam[293] == "SchdulerWhatsApp")
                {
                    // Scheduler mode returns its result through the exception message. Two passes
                    // give "SchdulerWhatsApp~errorlogFolder/<x>.pdf~errorlogFolder/<y>.pdf".
                    throw new Exception("SchdulerWhatsApp~" + string.Join("~", finalWhatsappPDF.ToArray()));
                }

                // Reached only when neither mode matched. The zip takes its name from another
                // getFileName call.
                string coreDownloadLocationBackSlash = BLL.bllBase.getFileName();
               
                // Every merged PDF path gathered over the passes goes to createZip, in pass order.
                BLL.Compressor.createZip(coreDownloadLocationBackSlash, finalWhatsappPDF.ToArray());

                // The caller receives the zip name, not the individual PDF paths.
                return coreDownloadLocationBackSlash;
            }
            catch (Exception ex)
            {
                // Message and full stack trace are logged before anything leaves the method,
                // including the exceptions raised on purpose for the messaging modes.
                BLL.bllBase.WriteLog("Dashboard mail", ex.Message + " - \n - " + ex.StackTrace, "mobileapp", true, true);

                // Matching on the message text keeps the scheduler payload intact. Other
                // exceptions, the "WhatsApp" one included, leave as the same object.
                if (ex.Message.Contains("SchdulerWhatsApp"))
                {
                    // Only the message travels on; the new exception carries no inner exception.
                    throw new Exception(ex.Message);
                }
                else
                {
                    throw ex;
                }
            }

        }

        /// <summary>
        /// Replaces each character that Path.GetInvalidFileNameChars reports with '_', so a client
        /// code can sit inside a file name: "AB/12" becomes "AB_12". Null and empty codes come back
        /// unchanged, and string.Format prints a null argument as nothing, giving for example
        /// "Portfolio_.pdf".
        /// </summary>
        private static string ClientFileToken(string clientCode)
        {
            if (string.IsNullOrEmpty(clientCode))
                return clientCode;
            // The invalid set depends on the platform. Windows lists characters such as ':' and
            // '*', while other platforms list mainly '/' and the null character.
            char[] invalidChars = Path.GetInvalidFileNameChars();
            // Each character is checked against the array on its own, so the result always has the
            // same length as the input.
            return new string(clientCode.Select(c => invalidChars.Contains(c) ? '_' : c).ToArray());
        }

        #endregion
    }

    #endregion
}
