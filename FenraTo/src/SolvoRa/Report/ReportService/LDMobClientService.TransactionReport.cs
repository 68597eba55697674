/*
 * Builds a client transaction register as a PDF or Excel file on the server and returns a location
 * string for it. The web method decodes the credentials and builds the
 * c4d0ff5ecbfc7bbf79a3dea8615a014f2 context. For CLINRDR report names it first resolves the client
 * code through a login lookup. It then fills a filter object, fetches transactions, writes them
 * with their schema to an XML file, loads firm details and a logo, and exports a TransactionReport
 * into a dated per-client folder. EnsureInsideFolder checks that export path, and
 * PrepareExchangeOption turns settlement rows into exchange and group SQL conditions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Web;
using DevExpress.XtraReports.UI;
using System.Data;
using Model;
using DevExpress.XtraPrinting;
using System.Web;
using System.Data.Common;
using System.Xml.Schema;
using System.Globalization;
using FenraTo.Web.Reports.QueryData;
using FenraTo.Web.Reports.QueryData.ClientwiseDetails.Transactions;
using System.Web.UI;
using System.IO;

namespace SolvoRa.Report.ReportService
{
    public partial class LDMobClientService : ILDMobClientService
    {
        /// <summary>
        /// Exposed as an HTTP GET returning JSON. tdTrandate must be in dd/MM/yyyy form or
        /// ParseExact throws, and every exception is logged and rethrown. The result is a fixed
        /// host prefix followed by the relative backslash path of the exported file, or the bare
        /// prefix when no transactions were found.
        /// </summary>
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        public string getTransactionReport(string tcClientcode,
         string tdTrandate,
         string p_UserName,
         string p_Password,
         string p_DataString,
         string p_FirmNumber,
         string p_FinancialYear,
         string lcBranchId,
         string p_ReportName,
         string tcOption, int nAccessFrom = 12)
        {
            try
            {
                string lcTcFileName = string.Empty;
                string lcTcFileNameFull = string.Empty;
                DateTime lcDate = DateTime.ParseExact(tdTrandate, "dd/MM/yyyy", new System.Globalization.CultureInfo("en-US"));
                string lcOption = string.IsNullOrWhiteSpace(tcOption) ? "PDF" : tcOption;
                string lcUserName = System.Web.HttpUtility.UrlDecode(p_UserName);
                string lcPassword = System.Web.HttpUtility.UrlDecode(p_Password);
                string lcDataString = WebURLEncryption.UrlDecode(p_DataString);
                // The c4d0ff5ecbfc7bbf79a3dea8615a014f2 field is reassigned on every call and then
                // handed to each BLL object below, so later steps read and change this same
                // instance.
                c4d0ff5ecbfc7bbf79a3dea8615a014f2 = BuildModUser(lcUserName, lcPassword, lcDataString, p_FirmNumber, p_FinancialYear, lcBranchId);
                // Report names containing CLINRDR treat tcClientcode as an email or tax code and
                // replace it with the matching tax code; other names use it as given.
                if (p_ReportName.Contains("CLINRDR"))
                {
                    // check onetime admin can login for app
                    string lcSafeClientcode = (tcClientcode ?? string.Empty).Replace("'", "''");
                    // Single quotes in the input are doubled so it stays inside one SQL string
                    // literal. The firm list is wrapped in commas before the search, so firm 3
                    // matches ",1,3," but not ",1,13,". Rows flagged allfirm=1 match any firm, and
                    // only DEALER rows in client2 count.
                    DataTable loDtValidateLogin = new BLL.bllLDClassLibrary(c4d0ff5ecbfc7bbf79a3dea8615a014f2).LD_DataTable("select a.taxcode,isnull(b.clients,'') as clients,isnull(b.company,'') as company from client1 a \r\n" +
                       " inner join client2 b on a.clientcode=b.clientcode and b.product='DEALER'  and( instr(','+b.firmlist+',',',"
                       + c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber + ",') >0 or b.allfirm=1 ) \r\n" +
                       " where((a.email='" + lcSafeClientcode + "' or a.taxcode='" + lcSafeClientcode + "')) ");
                    // No match ends the call with the login error, which the catch block logs and
                    // rethrows.
                    if (loDtValidateLogin == null || loDtValidateLogin.Rows.Count == 0) throw new Exception("Invalid user id/password, please enter valid user id/password & try again.");
                    // With several matching rows, the first row's taxcode is used.
                    tcClientcode = loDtValidateLogin.Rows[0][0].ToString();
                }

                // These values are only passed to OptionHistory; the export format is chosen later
                // from tcOption.
                string lFormName = p_ReportName.Contains("CLINRDR") ? "CLINRDR.XML" : "TRANWISE.XML";
                string lPrintOption = "PDF";
                int lcSubType = 203;

                // ClientCode is set on the shared context before OptionHistory and the data calls
                // run, so they see the resolved code.
                if (p_ReportName.Contains("CLINRDR")) this.c4d0ff5ecbfc7bbf79a3dea8615a014f2.ClientCode = tcClientcode;
                new BLL.bllLDClassLibrary(c4d0ff5ecbfc7bbf79a3dea8615a014f2).OptionHistory(lPrintOption, lFormName, lcSubType, "", "", "", 0, true, nAccessFrom);
               
                #region Transaction Report 
                int _ExchangeGroup = 9;
                // Settlement rows for exchange group 9 on the requested date; they only feed
                // PrepareExchangeOption, which is reached only for Clientledger or Securityledger
                // report names.
                List<getSettlementMaster> loSettleLst = new BLL.bllShortageDelivery(c4d0ff5ecbfc7bbf79a3dea8615a014f2).getSettlementDetailsList(0, _ExchangeGroup, "", "", 0, lcDate, tcOption);
                NotionalPrfLossFilterCriteria ls = new NotionalPrfLossFilterCriteria();
                ls.CashString = p_ReportName.Contains("Clientledger") ? this.PrepareExchangeOption("CASH", loSettleLst) : "";
                ls.ClientListAngleSelection = 1;
                ls.ClientSelection = 0;
                ls.CrCashString = "";
                ls.CScripcode = p_ReportName.Contains("Holdings") ? tcClientcode : "";
                ls.EndCode = p_ReportName.Contains("CLINRDR") ? tcClientcode : "";
                // Start and end dates are today, while TransactionDate carries the requested date
                // and is the one shown in the report header.
                ls.EndDate = System.DateTime.Today;
                ls.EntireAccounts = 0;
                ls.EntireAlphabeticalSelect = 0;
                ls.EntireRange = 0;
                ls.ExchangeBookType = "";
                ls.FIBSACCT = "";
                ls.FileLocation = "";
                ls.FileName = "TransactionRegister";
                // CLINRDR names print in portrait, all other names in landscape.
                ls.FormType = p_ReportName.Contains("CLINRDR") ? FormTypeName.TransactionRegisterPortrait : FormTypeName.TransactionRegisterLandscape;
                ls.FoString = p_ReportName.Contains("Securityledger") ? PrepareExchangeOption("FO", loSettleLst) : "";
                ls.HidePageNo = false;
                ls.IsDashBoard = false;
                ls.MergedContract = 0;
                ls.Nodelstring = "";
                ls.NoOfCopies = 1;
                ls.NotationalAngleSelection = 0;
                ls.OnlyFailures = 0;
                ls.OOWNCODE = tcClientcode;
                ls.OperatorCriteria = "EXCLUDE";
                ls.PageSkipPerClient = 0;
                ls.Physicalstring = "";
                ls.Pickltp = false;
                ls.preFinancialyear = "";
                ls.PrintbouncedContract = 0;
                ls.reportfostring = "";
                ls.ReportType = "CLSUM";
                ls.ScripWiseBreakUp = 0;
                ls.ScripWiseCashString = "";
                ls.ScripWiseFoString = "";
                ls.Settlementstring = "";
                ls.SortingBy = "Code";
                ls.StartCode = tcClientcode;
                ls.StartDate = System.DateTime.Today;
                ls.StockExchange = false;
                ls.StockExchangeCode = 0;
                // For non-CLINRDR names this filter stays empty and action 3 is used instead of 1.
                ls.tcClientfilter = p_ReportName.Contains("CLINRDR") ? tcClientcode : "";
                ls.tcEndclientcode = "";
                ls.tcEndclientname = "";
                ls.tcStartclientcode = "";
                ls.tcStartclientname = "";
                ls.tlIncludebf = true;
                ls.tnOnlyFailure = 0;
                ls.tnPrintbouncedContract = 0;
                ls.tnProductbreakup = false;
                ls.tnProductcode = 0;
                ls.TransactionDate = lcDate;
                int _actionname = p_ReportName.Contains("CLINRDR") ? 1 : 3;// 1 start-end code 3 end code
                DataTable dtClientLedger = null;
                // Only some filter fields reach the query: the client filter, scrip code, cash and
                // FO strings, the entire-accounts flag, the exchange code and the four client
                // range values.
                dtClientLedger = new BLL.bllTransactions(c4d0ff5ecbfc7bbf79a3dea8615a014f2).getTransactions(
                _actionname, ls.tcClientfilter, ls.CScripcode, "", "", "", "", ls.CashString, ls.FoString, ls.EntireAccounts, ls.StockExchangeCode, ls.tcStartclientcode, ls.tcEndclientcode, ls.tcStartclientname, ls.tcEndclientname);
                // With XmlWriteMode.WriteSchema this table name is stored in the XML written
                // below.
                dtClientLedger.TableName = "tbevaluationDetailFillBalance";
                #endregion
                 
                #region Genearate File 
                // The same generated name is used for the XML file and is handed to the report as
                // its _user parameter.
                string lcXmlFileDet = BLL.bllBase.getFileName(); 
                // When there are no rows, nothing is written or exported and lcTcFileNameFull
                // stays empty.
                if (dtClientLedger != null && dtClientLedger.Rows.Count > 0)
                {
                    string lcDownloadPath = string.Format(AppDomain.CurrentDomain.BaseDirectory + "\\Download\\{0}", BLL.bllBase.getDownloadPath("", false));
                    dtClientLedger.WriteXml(lcDownloadPath + "\\" + lcXmlFileDet + ".XML", XmlWriteMode.WriteSchema);

                    #region Firm
                    //To get Firm Name in HO org Name
                    DataTable dtOrgDetails = new BLL.bllLDClassLibrary(c4d0ff5ecbfc7bbf79a3dea8615a014f2).LD_DataTable($"select orgname,address1,address2,FINYEAR from firmmast where firmnumber={c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber}");
                    // If no firm row is found, the context keeps whatever company values
                    // BuildModUser gave it.
                    if (dtOrgDetails != null && dtOrgDetails.Rows.Count > 0)
                    {
                        c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyName = dtOrgDetails.Rows[0][0].ToString();
                        c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress1 = dtOrgDetails.Rows[0][1].ToString().Trim();
                        c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress2 = dtOrgDetails.Rows[0][2].ToString().Trim();
                        c4d0ff5ecbfc7bbf79a3dea8615a014f2.FinancialYear = dtOrgDetails.Rows[0][3].ToString().Trim();
                    }
                    string lcContractLogo = string.Empty;
                    // The logo lookup uses the financial year just read from firmmast, so it must
                    // follow the firm block.
                    MemoryStream stream = new BLL.bllContracts(c4d0ff5ecbfc7bbf79a3dea8615a014f2).GetContractLogo(c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber, c4d0ff5ecbfc7bbf79a3dea8615a014f2.FinancialYear, ref lcContractLogo);
                    #endregion

                    // Example: client code "AB12 " gives
                    // \Download\QUERY\<yyyy-MM-dd>\AB12\<generated name>.PDF under the application
                    // base directory; the relative part is what the method returns.
                    string lcQueryFolder = @"\Download\QUERY\" + DateTime.Now.ToString("yyyy-MM-dd") + @"\";
                    lcTcFileNameFull = lcQueryFolder + tcClientcode.Trim() + @"\" + BLL.bllBase.getFileName() + ".PDF";
                    lcTcFileName = string.Format("{0}{1}", AppDomain.CurrentDomain.BaseDirectory, lcTcFileNameFull);
                    string lcQueryFolderFull = string.Format("{0}{1}", AppDomain.CurrentDomain.BaseDirectory, lcQueryFolder);

                    TransactionReport transaction = new TransactionReport(stream, c4d0ff5ecbfc7bbf79a3dea8615a014f2);
                    transaction.Parameters["OrgName"].Value = c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyName;
                    transaction.Parameters["CompanyAddress1"].Value = c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress1.Trim();
                    transaction.Parameters["CompanyAddress2"].Value = c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress2.Trim();
                    transaction.Parameters["gFormdate"].Value = ls.TransactionDate.ToString("dd/MM/yyyy");//TransactionDate

                    //Serialize the filter criteria
                    byte[] Criteria = Serialization.Server.Serialize(ls);
                    // The filter object is serialized and carried as a Base64 string in the
                    // _JSonFilter parameter.
                    transaction.Parameters["_JSonFilter"].Value = System.Convert.ToBase64String(Criteria);

                    transaction.Parameters["_user"].Value = lcXmlFileDet;

                    // Only the exact, case-sensitive value EXCEL gives an .XLS file; null, empty,
                    // "excel" or any other value produce a PDF.
                    if (tcOption == "EXCEL")
                    {
                        // Replace changes every ".PDF" in the path, not only the extension.
                        lcTcFileName = lcTcFileName.Replace(".PDF", ".XLS");
                        // The check runs before delete and export, so a client code with ".."
                        // segments that lands outside the dated folder stops the call before any
                        // file is touched.
                        EnsureInsideFolder(lcTcFileName, lcQueryFolderFull);
                        // An existing file with the same name is removed before the export writes
                        // a new one.
                        if (File.Exists(lcTcFileName)) File.Delete(lcTcFileName);
                        transaction.ExportToXls(lcTcFileName);
                    }
                    else
                    {
                        EnsureInsideFolder(lcTcFileName, lcQueryFolderFull);
                        if (File.Exists(lcTcFileName)) File.Delete(lcTcFileName);
                        transaction.ExportToPdf(lcTcFileName);
                    }
                }
                #endregion
                return "www.reportportal.example" + lcTcFileNameFull;
            }
            catch (Exception loEx)
            {
                // The log entry is keyed getReportPath and holds both the message and the stack
                // trace.
                BLL.XmlFileWriter.FileWrite("getReportPath", loEx.Message + " " + loEx.StackTrace);
                throw loEx;
            }
        }

        /// <summary>
        /// Both paths are made absolute, so relative segments are resolved before comparing. The
        /// base gets exactly one trailing separator, so folder "...\QUERY\d" does not accept
        /// "...\QUERY\d2\x.PDF"; the comparison ignores case. A path outside the folder throws
        /// "Invalid client code."
        /// </summary>
        private static void EnsureInsideFolder(string tcFilePath, string tcFolder)
        {
            string lcBase = Path.GetFullPath(tcFolder).TrimEnd('\\', '/') + Path.DirectorySeparatorChar;
            if (!Path.GetFullPath(tcFilePath).StartsWith(lcBase, StringComparison.OrdinalIgnoreCase))
                throw new Exception("Invalid client code.");
        }

        /// <summary>
        /// Builds an OR list of exchange and group conditions on the given table alias. For CASH in
        /// any casing it keeps rows whose trimmed GROUPCODE is not C, A, O or N; for any other
        /// alias it keeps only those four groups. A null GROUPCODE or EXCHCODE throws on Trim.
        /// </summary>
        public string PrepareExchangeOption(string _Alias, List<getSettlementMaster> loSettleLst)
        {
            string lcExchange = string.Empty;
            if (loSettleLst.Count > 0)
            {
                for (int i = 0; i < loSettleLst.Count; i++)
                {
                    if (_Alias.ToUpperInvariant() == "CASH")
                    {
                        if (loSettleLst[i].GROUPCODE.Trim() != "C" && loSettleLst[i].GROUPCODE.Trim() != "A"
                            && loSettleLst[i].GROUPCODE.Trim() != "O" && loSettleLst[i].GROUPCODE.Trim() != "N")
                        {

                            // Each matching row appends one condition followed by "or". Example:
                            // alias CASH, EXCHCODE "NSE", GROUPCODE "B" adds "
                            // (UPPER(CASH.EXCHCODE)='NSE' and CASH.GROUPCODE='B') or".
                            lcExchange = lcExchange + string.Format(" (UPPER({0}.EXCHCODE)='{1}' and {2}.GROUPCODE='{3}') {4}", _Alias, loSettleLst[i].EXCHCODE.Trim(), _Alias, loSettleLst[i].GROUPCODE.Trim(), "or", loSettleLst[i].VALLAN);
                        }
                    }
                    else
                    {
                        if (loSettleLst[i].GROUPCODE.Trim() == "C" || loSettleLst[i].GROUPCODE.Trim() == "A"
                            || loSettleLst[i].GROUPCODE.Trim() == "O" || loSettleLst[i].GROUPCODE.Trim() == "N")
                        {
                            lcExchange = lcExchange + string.Format(" (UPPER({0}.EXCHCODE)='{1}' and {2}.GROUPCODE='{3}') {4}", _Alias, loSettleLst[i].EXCHCODE.Trim(), _Alias, loSettleLst[i].GROUPCODE.Trim(), "or", loSettleLst[i].VALLAN);
                        }
                    }
                }
                // Cutting the last two characters removes the final "or" and leaves a trailing
                // space, and the whole list is wrapped in parentheses: "(
                // (UPPER(CASH.EXCHCODE)='NSE' and CASH.GROUPCODE='B')  )".
                if (lcExchange.Length > 0) lcExchange = string.Format("( {0} )", lcExchange.Substring(0, lcExchange.Length - 2));
            }
            // An empty list or no matching rows returns an empty string, the same value the caller
            // uses when a report name needs no exchange string.
            return lcExchange;
        }
    }
}
