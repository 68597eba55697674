/*
 * Builds client transaction and bill-summary reports on request and saves them as Excel or PDF
 * files on the server. Both web methods follow the same path. They decode the caller's
 * credentials, store the result of BuildModUser in the shared field
 * c4d0ff5ecbfc7bbf79a3dea8615a014f2, resolve the requested client code to an owner, fetch report
 * data through the business layer, load the company header, fill a DevExpress report's parameters
 * and export it. The field must be set first, because every later query and report constructor
 * reads from it and the header step writes back into it. QuoteSqlName and QuoteSqlText escape
 * values placed into SQL text, and any exception is logged under the method's name and thrown
 * again.
 */
using DevExpress.XtraReports.UI;
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;
using System.Web;
using System.Xml.XPath;

namespace SolvoRa.Report.ReportService
{
    public partial class LDMobClientService : ILDMobClientService
    {
        /// <summary>
        /// Exposed for HTTP GET with a JSON response, so arguments come from the query string and
        /// the returned message is serialized as a JSON string. nAccessFrom defaults to 12 when
        /// omitted and is forwarded to the data query.
        /// </summary>
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        public string getTransactionReportGlobal(string tcExchangeCode, string tcBooktypeCode, int tnStartsettlement, int tnEndsettlement, string tcProduct, string tcClientcode, string tdStartDate, string tdEndDate, string OptionType, string p_UserName, string p_Password, string p_DataString, string p_FirmNumber, string p_FinancialYear, string lcBranchId, string p_ReportName, string tcOption, int nAccessFrom = 12)
        {
            try
            {
                var tcFileName = string.Empty;
                var tempTcFileName = string.Empty;
                // Dates must be exactly in yyyy-MM-dd form; any other shape throws
                // FormatException, which the catch block logs and rethrows before anything is
                // written.
                var tdFromDate = DateTime.ParseExact(tdStartDate, "yyyy-MM-dd", new CultureInfo("en-US"));
                var tdToDate = DateTime.ParseExact(tdEndDate, "yyyy-MM-dd", new CultureInfo("en-US"));
                var lcOption = !string.IsNullOrWhiteSpace(tcOption) ? tcOption : "*.xls";
                // Decoded with HttpUtility.UrlDecode here, so "%2B" becomes "+" and a plain "+"
                // becomes a space before BuildModUser sees the values.
                var userName = HttpUtility.UrlDecode(p_UserName);
                var password = HttpUtility.UrlDecode(p_Password);
                var databaseName = HttpUtility.UrlDecode(p_DataString);
                // Replaces the shared field for this call; every query, logo lookup and report
                // constructor below reads firm number, financial year and header data from it, so
                // this assignment must stay ahead of them.
                c4d0ff5ecbfc7bbf79a3dea8615a014f2 = BuildModUser(userName, password, databaseName, p_FirmNumber, p_FinancialYear, lcBranchId);

                // Single quotes are doubled because the code goes inside quoted SQL literals; a
                // null code becomes an empty literal, giving CUSERCODE = ''.
                var lcClientcodeSql = tcClientcode?.Replace("'", "''");
                // Finds owners whose code is mapped to the given user code in CLIENTSECURITY, or
                // whose FIBSACCT equals it. The database name is "Openoffice" plus the firm
                // number, bracketed by QuoteSqlName, so firm 12 gives [Openoffice12].dbo.OOWNER.
                var lstFilterClients = new BLL.bllLDClassLibrary(c4d0ff5ecbfc7bbf79a3dea8615a014f2).LD_DataTable($"Select OOWNCODE, FIBSACCT, CLIENTTYPE from {QuoteSqlName("Openoffice" + c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber)}.dbo.OOWNER Where OOWNCODE in (select COWNCODE from {QuoteSqlName("openoffice" + c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber)}.dbo.CLIENTSECURITY Where CUSERCODE = '{lcClientcodeSql}') or FIBSACCT = '{lcClientcodeSql}'");
                // A null or empty result stops the request with "Client not found." before any
                // file is produced.
                if (lstFilterClients == null || lstFilterClients.Rows.Count == 0) throw new Exception("Client not found.");

                // Keeps the code as the caller sent it, because tcClientcode is overwritten next
                // with the resolved owner code; the original is stored as CTERMCODE.
                var lcClientGivencode = tcClientcode;
                // Only the first row is used and columns are read by position (0 OOWNCODE, 1
                // FIBSACCT, 2 CLIENTTYPE), so the SELECT list order must not change. With several
                // matches, the query has no ORDER BY to decide which row comes first.
                var lcFibsCode = lstFilterClients.Rows[0][1].ToString();
                tcClientcode = lstFilterClients.Rows[0][0].ToString();
                var lcFamilyCode = lstFilterClients.Rows[0][2].ToString();

                var fileName = $"{string.Format(@"Transaction_Report_{0}", Guid.NewGuid().ToString())}{lcOption}";

                // Request settings for the report; this object is only serialized into the
                // CustomeParameter report parameter further down, so its fields travel with the
                // report rather than into the data query.
                Model.CashSegmentClientEntitySC cashSegmentClient = new Model.CashSegmentClientEntitySC();
                cashSegmentClient.AngleSelection = 1;
                cashSegmentClient.BrCode = "";
                cashSegmentClient.CashString = "";
                cashSegmentClient.ClientAngleSelection = 20;
                // The filter text is the owner code followed by an OR clause on the family code;
                // owner A1 and family F give "A1 or OOWNCODE = 'F'". Neither value is escaped
                // here.
                cashSegmentClient.ClientFilter = $"{tcClientcode}" + " or OOWNCODE = '" + lcFamilyCode + "'";
                cashSegmentClient.ClientListAngleSelection = 0;
                cashSegmentClient.CSegmentPermitted = "";
                cashSegmentClient.CTERMCODE = lcClientGivencode;
                cashSegmentClient.CUSERFIRMCODE = "";
                cashSegmentClient.EndCode = "";
                cashSegmentClient.EndDate = tdToDate;
                cashSegmentClient.EntireAccounts = 0;
                cashSegmentClient.EntireAlphabeticalSelect = 0;
                cashSegmentClient.EntirePDFFileName = "";
                cashSegmentClient.EntireRange = 0;
                cashSegmentClient.Family = lcFamilyCode;
                cashSegmentClient.FIBSACCT = lcFibsCode;
                cashSegmentClient.FileName = "Nothing";
                cashSegmentClient.FoString = "";
                cashSegmentClient.MktDate = System.DateTime.Now;
                cashSegmentClient.NoOfCopies = 1;
                cashSegmentClient.NotationalAngleSelection = 0;
                cashSegmentClient.OOWNCODE = tcClientcode;
                cashSegmentClient.OperatorCriteria = "";
                cashSegmentClient.OptionType = "OLD";
                cashSegmentClient.PageSkipPerClient = 0;
                cashSegmentClient.ProductCode = 0;
                cashSegmentClient.ReportType = "DAY";
                cashSegmentClient.ScripFilter = "";
                cashSegmentClient.SelectedBookType = tcBooktypeCode;
                cashSegmentClient.SelectedExchange = tcExchangeCode;
                cashSegmentClient.SelectedSettlement = "0000000";
                cashSegmentClient.SortingBy = "";
                cashSegmentClient.SortingCostCalcBy = "";
                cashSegmentClient.StartCode = "";
                cashSegmentClient.StartDate = tdFromDate;
                cashSegmentClient.tcFileName = "";
                cashSegmentClient.TransactionDate = tdFromDate;

                // Bundles the arguments for getCashPlustTransReport; its fields are read one by
                // one in that call below.
                var cashSegmentClientParam = new Model.CashSegListParam();
                cashSegmentClientParam.OptType = "OLD";
                cashSegmentClientParam.tcBackend = "MEMORY";
                cashSegmentClientParam.tcCashTransactiontype = "";
                cashSegmentClientParam.tcClientfilter = $"{tcClientcode}" + " or OOWNCODE = '" + lcFamilyCode + "'";
                cashSegmentClientParam.tcFirmFilter = p_FirmNumber;
                cashSegmentClientParam.tcFoTransactiontype = "";
                cashSegmentClientParam.tchavingfilter = "";
                cashSegmentClientParam.tcMainstring = "";
                cashSegmentClientParam.tcScripFilter = "";
                cashSegmentClientParam.tcSpecialMessage = "";
                cashSegmentClientParam.tcSubstring = "";
                cashSegmentClientParam.tdEnddate = tdToDate;
                cashSegmentClientParam.tdMarketDate = System.DateTime.Now;
                cashSegmentClientParam.tdStartdate = tdFromDate;
                cashSegmentClientParam.tlIgnorebroughtforward = false;
                cashSegmentClientParam.tnAngleselection = 1;
                cashSegmentClientParam.tnDatasessionid = 0;
                // The settlement range sent to the query is fixed at 1 to 9999999 (the start is
                // set a few lines down).
                cashSegmentClientParam.tnEndsettlement = 9999999;
                cashSegmentClientParam.tnEntireClient = 0;
                cashSegmentClientParam.tcEXchangeCode = tcExchangeCode;
                // An empty or whitespace exchange code sets the entire-exchange flag to 1, while
                // any real code gives 0; "" gives 1 and "X" gives 0. Book type and product follow
                // the same pattern below.
                cashSegmentClientParam.tnEntireExchange = (string.IsNullOrWhiteSpace(tcExchangeCode) ? 1 : 0);
                cashSegmentClientParam.tcBooktypeCode = tcBooktypeCode;
                cashSegmentClientParam.tnEntirebooktype = (string.IsNullOrWhiteSpace(tcBooktypeCode) ? 1 : 0);
                cashSegmentClientParam.tcProductfilter = tcProduct;
                cashSegmentClientParam.tnEntireProduct = (string.IsNullOrWhiteSpace(tcProduct) ? 1 : 0);
                cashSegmentClientParam.tnExcludeOptionsbf = 0;
                cashSegmentClientParam.tnIgnoreexchange = 0;
                cashSegmentClientParam.tnIgnoreExtra = 0;
                cashSegmentClientParam.tnIgnorefirmnumber = 0;
                cashSegmentClientParam.tnMarkethistory = 0;
                cashSegmentClientParam.tnShowPendingTrades = 0;
                cashSegmentClientParam.tnStartsettlement = 1;

                // The consolidation type passed to the query is fixed at 1.
                var tnConsolidateType = 1;

                DataTable dtTransaction = null;

                // Arguments are positional and must line up with the business-layer signature; the
                // literal "" sits between the product filter and the option type, and 0 sits
                // between the option type and nAccessFrom.
                dtTransaction = new BLL.bllCashSegmentCumulative(c4d0ff5ecbfc7bbf79a3dea8615a014f2).getCashPlustTransReport(cashSegmentClientParam.tnEntireExchange, cashSegmentClientParam.tcEXchangeCode, cashSegmentClientParam.tnEntirebooktype, cashSegmentClientParam.tcBooktypeCode, cashSegmentClientParam.tnStartsettlement, cashSegmentClientParam.tnEndsettlement, cashSegmentClientParam.tdStartdate, cashSegmentClientParam.tdEnddate, cashSegmentClientParam.tnIgnorefirmnumber, tnConsolidateType, cashSegmentClientParam.tnDatasessionid, cashSegmentClientParam.tcBackend, cashSegmentClientParam.tcMainstring, cashSegmentClientParam.tcSubstring, cashSegmentClientParam.tnIgnoreexchange, cashSegmentClientParam.tchavingfilter, cashSegmentClientParam.tcCashTransactiontype, cashSegmentClientParam.tcFoTransactiontype, cashSegmentClientParam.tlIgnorebroughtforward, cashSegmentClientParam.tcClientfilter, cashSegmentClientParam.tcFirmFilter, cashSegmentClientParam.tcProductfilter, "", cashSegmentClientParam.OptType
                    , 0, nAccessFrom);
                // DataTable.WriteXml uses this name as the element name for each row in the XML
                // written below.
                dtTransaction.TableName = "Tradebook";

                // One token is shared by the XML file name and the report's FileName parameter, so
                // both refer to the same file.
                var lcAppToken = BLL.bllBase.getFileName();
                // With no rows, no file is written and the returned message ends with an empty
                // file name.
                if (dtTransaction != null && dtTransaction.Rows.Count > 0)
                {

                    var lcDownLoadArea = string.Format(@"{0}", BLL.bllBase.getDownloadPath("", false));
                    // WriteSchema stores the column types with the data, so a reader can rebuild
                    // the table with the same types.
                    dtTransaction.WriteXml(lcDownLoadArea + "\\" + lcAppToken + "_LDTransaction.xml", XmlWriteMode.WriteSchema);

                    //CompanyHeader
                    var dtCompanyHeader = new BLL.bllLDClassLibrary(c4d0ff5ecbfc7bbf79a3dea8615a014f2).LD_DataTable($"select top 1  ccompanyname, CADDRESS1, CADDRESS2, (SELECT Top 1 ISNULL(Cuserfield, '') FROM F_GetSetting('SL', '') Where CUSERCODE = (Select top 1 CDEF_PREFIX +  cast(nval1 as varchar(10))  FROM licastmixedvalues(nolock) WHERE cMODULEID='FI' and cGROUPTYPE = '75' and cFINYEAR = '{QuoteSqlText(c4d0ff5ecbfc7bbf79a3dea8615a014f2.FinancialYear)}' and nFirmNo = '{QuoteSqlText(c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber)}') + 'FINANCIAL YEAR') financeyear FROM {QuoteSqlName("Openoffice" + c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber)}.. ocompany Where cmoduleid = 'FI'");
                    // The header query returns one row with the company name, two address lines
                    // and a financial-year label looked up by firm and year; both of those values
                    // are escaped with QuoteSqlText.
                    if (dtCompanyHeader != null && dtCompanyHeader.Rows.Count > 0)
                    {
                        // These values overwrite the shared field, so FinancialYear changes from
                        // the requested year to the label text, and the logo lookup next receives
                        // that new value whenever a header row was found.
                        c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyName = dtCompanyHeader.Rows[0][0].ToString();
                        c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress1 = dtCompanyHeader.Rows[0][1].ToString().Trim();
                        c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress2 = dtCompanyHeader.Rows[0][2].ToString().Trim();
                        c4d0ff5ecbfc7bbf79a3dea8615a014f2.FinancialYear = dtCompanyHeader.Rows[0][3].ToString().Trim();
                    }

                    string lcLogoPath = string.Empty;
                    // Returns the logo as a stream and fills lcLogoPath through the ref argument.
                    MemoryStream logoStream = new BLL.bllContracts(c4d0ff5ecbfc7bbf79a3dea8615a014f2).GetContractLogo(c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber, c4d0ff5ecbfc7bbf79a3dea8615a014f2.FinancialYear, ref lcLogoPath);

                    // The output name is CashPlus_, a 14-digit yyyyMMddHHmmss timestamp, the
                    // trimmed owner code and a token, as in CashPlus_<timestamp>_A1_<token>.pdf;
                    // it is placed in the application's base directory.
                    tempTcFileName = $"CashPlus_{DateTime.Now.ToString("yyyyMMddHHmmss")}_{tcClientcode.Trim()}_{BLL.bllBase.getFileName()}.pdf";
                    var tcServerPath = string.Format(@"{0}{1}", AppDomain.CurrentDomain.BaseDirectory, tempTcFileName);

                    var rptGlobalTransacion = new FenraTo.Report.QueryData.ClientwiseDetails.GlobalReports.NetPosition.GlobalTransaction(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
                    rptGlobalTransacion.Parameters["CompanyName"].Value = c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyName;
                    rptGlobalTransacion.Parameters["FinYear"].Value = c4d0ff5ecbfc7bbf79a3dea8615a014f2.FinancialYear;
                    // Both address lines go into one parameter joined by " - "; "Line1" and
                    // "Line2" give "Line1 - Line2".
                    rptGlobalTransacion.Parameters["Address1"].Value = $"{c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress1.Trim()} - {c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress2.Trim()}";
                    var lcPram = Serialization.Server.Serialize(cashSegmentClient);
                    // Serialize returns bytes, which are Base64-encoded so the settings fit a
                    // string parameter.
                    rptGlobalTransacion.Parameters["CustomeParameter"].Value = Convert.ToBase64String(lcPram);

                    // Points the report at the XML written above by file name only, not by full
                    // path.
                    rptGlobalTransacion.Parameters["FileName"].Value = $"{lcAppToken}_LDTransaction.xml";
                    rptGlobalTransacion.Parameters["lpcGlobalTrans"].Value = p_ReportName;
                    rptGlobalTransacion.Parameters["tcExchangeCode"].Value = tcExchangeCode;
                    rptGlobalTransacion.Parameters["tcBookCode"].Value = tcBooktypeCode;
                    rptGlobalTransacion.Parameters["tcProduct"].Value = tcProduct;
                    // The source is always GLOBAL and the client always ALL, whatever the request
                    // contains.
                    rptGlobalTransacion.Parameters["tC_source"].Value = "GLOBAL";
                    rptGlobalTransacion.Parameters["tcClient"].Value = "ALL";
                    rptGlobalTransacion.Parameters["tdStartDate"].Value = tdFromDate;
                    rptGlobalTransacion.Parameters["tdEndDate"].Value = tdToDate;

                    // Only the exact string "*.xls" selects Excel; any other value, null included,
                    // exports PDF. For Excel, the ".pdf" extension is swapped for ".xls" first.
                    if (tcOption == "*.xls")
                    {
                        tcServerPath = tcServerPath.Replace(".pdf", ".xls");
                        // An existing file with the same name is removed first, so the export
                        // creates it anew.
                        if (System.IO.File.Exists(tcServerPath))
                            System.IO.File.Delete(tcServerPath);

                        rptGlobalTransacion.ExportToXls(tcServerPath);
                    }
                    else
                    {
                        if (System.IO.File.Exists(tcServerPath))
                            System.IO.File.Delete(tcServerPath);
                        rptGlobalTransacion.ExportToPdf(tcServerPath);
                    }
                }

                // Returns only the file name, not the server path.
                return $"File downloaded. Please check path : {tempTcFileName}";
            }
            catch (Exception ex)
            {
                // Logs the message and stack trace under the method name, then rethrows so the
                // caller still receives the failure.
                BLL.XmlFileWriter.FileWrite("getTransactionReportGlobal", $"{ex.Message} at : {ex.StackTrace}");
                throw ex;
            }
        }

        /// <summary>
        /// Follows the same route as getTransactionReportGlobal, but data comes from
        /// getBillsummaryInformation as a zip-file description and the output is a bill-summary
        /// report. Here the request's settlement range and OptionType are passed on to the query.
        /// </summary>
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        public string getClientBillSumm(string tcExchangeCode, string tcBooktypeCode, int tnStartsettlement, int tnEndsettlement, string tcProduct, string tcClientcode, string tdStartDate, string tdEndDate, string OptionType, string p_UserName, string p_Password, string p_DataString, string p_FirmNumber, string p_FinancialYear, string lcBranchId, string p_ReportName, string tcOption, int nAccessFrom = 12)
        {
            try
            {
                var tcFileName = string.Empty;
                var tempTcFileName = string.Empty;
                var tdFromDate = DateTime.ParseExact(tdStartDate, "yyyy-MM-dd", new CultureInfo("en-US"));
                var tdToDate = DateTime.ParseExact(tdEndDate, "yyyy-MM-dd", new CultureInfo("en-US"));
                var lcOption = !string.IsNullOrWhiteSpace(tcOption) ? tcOption : "*.xls";

                var userName = HttpUtility.UrlDecode(p_UserName);
                var password = HttpUtility.UrlDecode(p_Password);
                var databaseName = HttpUtility.UrlDecode(p_DataString);
                // Replaces the shared field before any query, as in the transaction report; the
                // header step below writes back into it.
                c4d0ff5ecbfc7bbf79a3dea8615a014f2 = BuildModUser(userName, password, databaseName, p_FirmNumber, p_FinancialYear, lcBranchId);

                var lcClientcodeSql = tcClientcode?.Replace("'", "''");
                // Same owner lookup as the transaction report; the firm database name is bracketed
                // and the client code has its quotes doubled.
                var lstFilterClients = new BLL.bllLDClassLibrary(c4d0ff5ecbfc7bbf79a3dea8615a014f2).LD_DataTable($"Select OOWNCODE, FIBSACCT, CLIENTTYPE from {QuoteSqlName("Openoffice" + c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber)}.dbo.OOWNER Where OOWNCODE in (select COWNCODE from {QuoteSqlName("openoffice" + c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber)}.dbo.CLIENTSECURITY Where CUSERCODE = '{lcClientcodeSql}') or FIBSACCT = '{lcClientcodeSql}'");
                if (lstFilterClients == null || lstFilterClients.Rows.Count == 0) throw new Exception("Client not found.");

                var lcClientGivencode = tcClientcode;
                // Columns are read by position from the first row only: 1 FIBSACCT, 0 the owner
                // code that replaces tcClientcode, and 2 CLIENTTYPE used as the family code.
                var lcFibsCode = lstFilterClients.Rows[0][1].ToString();
                tcClientcode = lstFilterClients.Rows[0][0].ToString();
                var lcFamilyCode = lstFilterClients.Rows[0][2].ToString();


                var fileName = $"{string.Format(@"Transaction_Report_{0}", Guid.NewGuid().ToString())}{lcOption}";

                // Gives 1 when no exchange code is given and 0 otherwise; book type follows the
                // same rule below.
                var tnEntireExchange = (string.IsNullOrWhiteSpace(tcExchangeCode) ? 1 : 0);
                var tcEXchangeCode = tcExchangeCode;
                var tnEntirebooktype = (string.IsNullOrWhiteSpace(tcBooktypeCode) ? 1 : 0);
                var tcBooktypeCode1 = tcBooktypeCode;
                var tnStartsettlement1 = tnStartsettlement;
                var tnEndsettlement1 = tnEndsettlement;

                // Like the transaction filter but with spaces around the owner code; owner A1 and
                // family F give " A1  or OOWNCODE = 'F'".
                var tcClientfilter = $" {tcClientcode} " + " or OOWNCODE = '" + lcFamilyCode + "'";

                // When nAccessFrom is 5, the resolved owner code is stored on the shared field
                // before the bill query, which receives that field through its constructor.
                if (nAccessFrom == 5) c4d0ff5ecbfc7bbf79a3dea8615a014f2.ClientCode = tcClientcode;

                Model.clsZipFile lcBill = new BLL.bllCashSegmentCumulative(c4d0ff5ecbfc7bbf79a3dea8615a014f2).getBillsummaryInformation(tnEntireExchange, tcEXchangeCode, tnEntirebooktype, tcBooktypeCode1, tnStartsettlement1, tnEndsettlement1, tcClientfilter, tdFromDate, tdToDate, OptionType, nAccessFrom);

                var lcAppToken = BLL.bllBase.getFileName();
                // Only a null result skips the report; any non-null result is always exported.
                if (lcBill != null)
                {
                    //CompanyHeader
                    var dtCompanyHeader = new BLL.bllLDClassLibrary(c4d0ff5ecbfc7bbf79a3dea8615a014f2).LD_DataTable($"select top 1  ccompanyname, CADDRESS1, CADDRESS2, (SELECT Top 1 ISNULL(Cuserfield, '') FROM F_GetSetting('SL', '') Where CUSERCODE = (Select top 1 CDEF_PREFIX +  cast(nval1 as varchar(10))  FROM licastmixedvalues(nolock) WHERE cMODULEID='FI' and cGROUPTYPE = '75' and cFINYEAR = '{QuoteSqlText(c4d0ff5ecbfc7bbf79a3dea8615a014f2.FinancialYear)}' and nFirmNo = '{QuoteSqlText(c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber)}') + 'FINANCIAL YEAR') financeyear FROM {QuoteSqlName("Openoffice" + c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber)}.. ocompany Where cmoduleid = 'FI'");
                    // Header values overwrite the shared field, including FinancialYear, before
                    // the logo lookup reads it.
                    if (dtCompanyHeader != null && dtCompanyHeader.Rows.Count > 0)
                    {
                        c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyName = dtCompanyHeader.Rows[0][0].ToString();
                        c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress1 = dtCompanyHeader.Rows[0][1].ToString().Trim();
                        c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress2 = dtCompanyHeader.Rows[0][2].ToString().Trim();
                        c4d0ff5ecbfc7bbf79a3dea8615a014f2.FinancialYear = dtCompanyHeader.Rows[0][3].ToString().Trim();
                    }

                    string lcLogoPath = string.Empty;
                    MemoryStream logoStream = new BLL.bllContracts(c4d0ff5ecbfc7bbf79a3dea8615a014f2).GetContractLogo(c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber, c4d0ff5ecbfc7bbf79a3dea8615a014f2.FinancialYear, ref lcLogoPath);

                    // Same naming scheme as the transaction report, with BILLSUMM added after
                    // CashPlus_.
                    tempTcFileName = $"CashPlus_BILLSUMM_{DateTime.Now.ToString("yyyyMMddHHmmss")}_{tcClientcode.Trim()}_{BLL.bllBase.getFileName()}.pdf";
                    var tcServerPath = string.Format(@"{0}{1}", AppDomain.CurrentDomain.BaseDirectory, tempTcFileName);

                    var rptBillSumm = new SolvoRa.Report.Report.QueryData.ClientwiseDetails.RPTBillSummary(c4d0ff5ecbfc7bbf79a3dea8615a014f2);

                    rptBillSumm.Parameters["lpcCompanyName"].Value = c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyName;
                    rptBillSumm.Parameters["lpcFinancialYear"].Value = c4d0ff5ecbfc7bbf79a3dea8615a014f2.FinancialYear;
                    rptBillSumm.Parameters["lpcAddress1"].Value = c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress1.Trim();
                    rptBillSumm.Parameters["lpcAddress2"].Value = c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress2.Trim();
                    rptBillSumm.Parameters["lpcwatermarki"].Value = string.Empty; ;
                    // The report receives the zip name from the bill query, not the local token.
                    rptBillSumm.Parameters["lcAppToken"].Value = lcBill.ZipName;
                    // Query-range mode is switched on with a fixed table name for the report to
                    // read.
                    rptBillSumm.Parameters["lpQueryRange"].Value = true;
                    rptBillSumm.Parameters["tp_TableName"].Value = "CashPlus_BILLSUMM_FORQUERYRANGE";

                    // As before, only the exact string "*.xls" gives Excel; everything else gives
                    // PDF.
                    if (tcOption == "*.xls")
                    {
                        tcServerPath = tcServerPath.Replace(".pdf", ".xls");
                        if (System.IO.File.Exists(tcServerPath))
                            System.IO.File.Delete(tcServerPath);
                        rptBillSumm.ExportToXls(tcServerPath);
                    }
                    else
                    {
                        if (System.IO.File.Exists(tcServerPath))
                            System.IO.File.Delete(tcServerPath);
                        rptBillSumm.ExportToPdf(tcServerPath);
                    }
                }

                // The file name is empty when the bill query returned null.
                return $"File downloaded. Please check path : {tempTcFileName}";
            }
            catch (Exception ex)
            {
                // Logs under this method's name, then rethrows.
                BLL.XmlFileWriter.FileWrite("getClientBillSumm", $"{ex.Message} at : {ex.StackTrace}");
                throw ex;
            }
        }

        /// <summary>
        /// Wraps an identifier in square brackets and doubles any closing bracket, so Openoffice12
        /// becomes [Openoffice12] and a]b becomes [a]]b]; null gives [].
        /// </summary>
        private static string QuoteSqlName(string name)
        {
            return "[" + (name ?? string.Empty).Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Converts a value to text and doubles single quotes for use inside a quoted SQL literal,
        /// so ab'c becomes ab''c; null gives an empty string.
        /// </summary>
        private static string QuoteSqlText(object value)
        {
            return (Convert.ToString(value) ?? string.Empty).Replace("'", "''");
        }
    }
}
