/*
 * Builds confirmation statement and notional profit-and-loss outputs as service operations. Each
 * public method maps the filter criteria to numeric selector codes and owner strings, calls the
 * BLL classes to fetch DataTables, and writes them as XML with an inline schema.
 * GetConfirmReportName then writes either a zipped digital file, a spool XML, or a zipped PDF,
 * depending on the report type. The two email operations reduce their table to one row per
 * EmailID, map those rows through fnEmailStatusSC, and hand the list to Compressor.Execute. Every
 * BLL object is built from the shared c4d0ff5ecbfc7bbf79a3dea8615a014f2 member.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.Data;
using System.IO;
using System.Web;
using System.Linq;
using System.Collections.Generic;
using BLL;
using Model;
using System.Runtime.Serialization.Json;
using System.Windows.Forms;
using System.Web.SessionState;
using System.Data.SqlClient;
using System.Net.Mail;
using System.Web.Script.Serialization;

namespace SolvoRa.Report.ReportService
{
    public partial class MyService
    {
        #region "Confirmation Statement Report"

        /// <summary>  
        /// To download confirmation statement file 
        /// </summary>
        [OperationContract]
        public string GetConfirmReportName(Model.NotionalPrfLossFilterCriteria objNotionalProfitLoss)
        {

            // Default result name, kept for the Print path and any type that no later branch
            // replaces. The name comes from the shared format constant filled with a fresh GUID.
            string strReportName = string.Format(SolvoRa.Resoures.Common.CommonConstants.ReportFileConst, Guid.NewGuid());
            // Defaults used when ClientListAngleSelection matches none of the branches below.
            // Angle 2 sets these same three values.
            int digitalclientFilter = 4, clientFiler = 1, sortBy = 6;
            string _outputOWNERCode = string.Empty;
            string _OOWNCODEFilter = string.Empty;
            if (string.IsNullOrWhiteSpace(objNotionalProfitLoss.OOWNCODE))
            {
                _outputOWNERCode = string.Empty;
                _OOWNCODEFilter = string.Empty;
            }
            // OOWNCODE takes priority. The client filter is used only when no owner code was
            // given, so both filled means tcClientfilter is ignored here.
            if (!string.IsNullOrWhiteSpace(objNotionalProfitLoss.OOWNCODE))
            {
                _OOWNCODEFilter = FilterSearch(objNotionalProfitLoss.OOWNCODE);
                _outputOWNERCode = objNotionalProfitLoss.OOWNCODE;
            }
            if (!string.IsNullOrWhiteSpace(objNotionalProfitLoss.tcClientfilter) && string.IsNullOrWhiteSpace(_outputOWNERCode))
            {
                _OOWNCODEFilter = FilterSearch(objNotionalProfitLoss.tcClientfilter);
                _outputOWNERCode = objNotionalProfitLoss.tcClientfilter;
            }
            // Maps the angle to three codes for the later BLL calls. For example, angle 8 with
            // tnInstitutionalDtls 1 gives digitalclientFilter 8, clientFiler 10 and sortBy 11.
            // Angle 8 with any other value gives 6, 8 and 11.
            if (objNotionalProfitLoss.ClientListAngleSelection == 4)
            {
                digitalclientFilter = 5;
                clientFiler = 4;
                sortBy = 10;
            }
            else if (objNotionalProfitLoss.ClientListAngleSelection == 8)
            {
                sortBy = 11;
                if (objNotionalProfitLoss.tnInstitutionalDtls == 1)
                {
                    digitalclientFilter = 8;
                    clientFiler = 10;
                }
                else
                {
                    digitalclientFilter = 6;
                    clientFiler = 8;
                }
            }
            else if (objNotionalProfitLoss.ClientListAngleSelection == 9)
            {
                digitalclientFilter = 7;
                clientFiler = 9;
                sortBy = 12;
            }
            else if (objNotionalProfitLoss.ClientListAngleSelection == 7)
            {
                digitalclientFilter = 5;
                clientFiler = 7;
                sortBy = 10;
            }
            else if (objNotionalProfitLoss.ClientListAngleSelection == 1)
            {
                digitalclientFilter = 5;
                clientFiler = 1;
                sortBy = 10;
            }
            else if (objNotionalProfitLoss.ClientListAngleSelection == 2)
            {
                digitalclientFilter = 4;
                clientFiler = 1;
                sortBy = 6;
            }

            // Start empty, so the Mail branch returns without filling them and the PDF step sees
            // whatever the else branch added.
            DataTable transactionsDataTable = new DataTable();
            DataTable clientListDataTable = new DataTable();
            DataTable notionalProfitLossDataTable = new DataTable();
            DataTable ScripWiseBreakUpDataTable = new DataTable();
            DataSet TransactionDataSet = new DataSet();
            // Drops a fixed-length prefix from each scrip string, 6 characters for cash and 4 for
            // derivatives. For example, "abcdefXYZ" becomes "XYZ", and a string of exactly 6
            // characters gives "". A null string throws here.
            string strScripCode = objNotionalProfitLoss.ScripWiseCashString.Length >= 6 ? objNotionalProfitLoss.ScripWiseCashString.Substring(6) : "";
            string strDerScripCode = objNotionalProfitLoss.ScripWiseFoString.Length >= 4 ? objNotionalProfitLoss.ScripWiseFoString.Substring(4) : "";
            // Joins the two codes into a quoted list. Tracing it: cash "A" and derivative "B" give
            // "A,'B'"; cash "A" alone gives "A'"; derivative "B" alone gives "'''B'"; both empty
            // give four quote characters.
            string strScripWiseCode = (string.IsNullOrWhiteSpace(strScripCode) ? "'''" : "") + strScripCode + (string.IsNullOrWhiteSpace(strDerScripCode) ? "" : (string.IsNullOrWhiteSpace(strScripCode) ? "" : ",'")) + strDerScripCode + "'";
            {
                // The Mail path skips the DataSet entirely. It produces a file through SaveXMLFile
                // and returns the generated zip's name.
                if (objNotionalProfitLoss.ReportType == ConfirmationStatementReportTypeName.Mail)
                {
                    var filename = SaveXMLFile(objNotionalProfitLoss, _outputOWNERCode);

                    string _fPdfCcFilePath = @"ConfirmationStatementReport" + System.Guid.NewGuid().ToString();
                    // The zip name is a fixed prefix plus a GUID, so repeated calls do not collide
                    // in the download folder.
                    Model.clsZipFile clsZipResult = Compressor.createZip(_fPdfCcFilePath, new string[] { filename });

                    // Copies the zip into the caller's FileLocation only when one was given,
                    // overwriting any target. FileLocation is concatenated directly, so it must
                    // end with a path separator.
                    if (!string.IsNullOrWhiteSpace(objNotionalProfitLoss.FileLocation) && !System.IO.File.Exists(objNotionalProfitLoss.FileLocation + _fPdfCcFilePath))
                        System.IO.File.Copy(bllBase.getDownloadPath("") + clsZipResult.ZipName, (objNotionalProfitLoss.FileLocation + _fPdfCcFilePath).Trim() + SolvoRa.Resoures.Common.CommonConstants.DotZip, true);
                    strReportName = clsZipResult.ZipName;
                }
                else
                {
                    // The scrip break-up table is fetched only when requested. It is attached to
                    // the DataSet further down under the same flag.
                    if (objNotionalProfitLoss.ScripWiseBreakUp == 1)
                        ScripWiseBreakUpDataTable = new BLL.bllTransactions(c4d0ff5ecbfc7bbf79a3dea8615a014f2).getConfContractDetails(digitalclientFilter, _outputOWNERCode, strScripWiseCode, objNotionalProfitLoss.tcStartclientcode, objNotionalProfitLoss.tcEndclientcode, objNotionalProfitLoss.tcStartclientname, objNotionalProfitLoss.tcEndclientname, objNotionalProfitLoss.ScripWiseCashString, objNotionalProfitLoss.ScripWiseFoString);
                    transactionsDataTable = new BLL.bllTransactions(c4d0ff5ecbfc7bbf79a3dea8615a014f2).getTransactions(digitalclientFilter, _outputOWNERCode, "", "", "", "", "", objNotionalProfitLoss.CashString, objNotionalProfitLoss.FoString, objNotionalProfitLoss.EntireAccounts, objNotionalProfitLoss.StockExchangeCode, objNotionalProfitLoss.tcStartclientcode, objNotionalProfitLoss.tcEndclientcode, objNotionalProfitLoss.tcStartclientname, objNotionalProfitLoss.tcEndclientname);
                    clientListDataTable = new BLL.bllNotionalProfitLossDer(c4d0ff5ecbfc7bbf79a3dea8615a014f2).getClientList(clientFiler, objNotionalProfitLoss.SortingBy, objNotionalProfitLoss.CashString, objNotionalProfitLoss.FoString, _OOWNCODEFilter, objNotionalProfitLoss.tcStartclientcode, objNotionalProfitLoss.tcEndclientcode, objNotionalProfitLoss.tcStartclientname, objNotionalProfitLoss.tcEndclientname, objNotionalProfitLoss.tcClientfilter, objNotionalProfitLoss.tnPrintbouncedContract, objNotionalProfitLoss.tnOnlyFailure, objNotionalProfitLoss.MergedContract, objNotionalProfitLoss.TransactionDate);
                    notionalProfitLossDataTable = new BLL.bllNotionalProfitLossDer(c4d0ff5ecbfc7bbf79a3dea8615a014f2).getNotionalProfitLoss(sortBy, _outputOWNERCode, "", "", "", "", "", objNotionalProfitLoss.CashString, objNotionalProfitLoss.FoString, objNotionalProfitLoss.EntireAccounts, objNotionalProfitLoss.tlIncludebf, objNotionalProfitLoss.tlOptionsatprevclose);

                    // Table order matters: indexes 0, 1 and 2 are renamed immediately after each
                    // Add, and the relations below address them by index.
                    TransactionDataSet.Tables.Add(clientListDataTable);
                    TransactionDataSet.Tables[0].TableName = "BillMaster";
                    TransactionDataSet.Tables.Add(transactionsDataTable);
                    TransactionDataSet.Tables[1].TableName = "Transaction";
                    TransactionDataSet.Tables.Add(notionalProfitLossDataTable);
                    TransactionDataSet.Tables[2].TableName = "NotionalProfitLoss";

                    DataColumn[] parentDataColumn = new DataColumn[1];
                    parentDataColumn[0] = TransactionDataSet.Tables[0].Columns["contractno"];
                    // Setting the primary key makes the DataTable reject duplicate contractno
                    // values, so the client list must hold one row per contract. If the column is
                    // missing, the relation constructors below receive null and throw.
                    TransactionDataSet.Tables[0].PrimaryKey = parentDataColumn;
                    // The relations are built with createConstraints false. Transaction and
                    // notional rows whose contractno has no BillMaster row are kept instead of
                    // raising a constraint error.
                    DataRelation relation = new DataRelation("BilltoTransaction", TransactionDataSet.Tables[0].Columns["contractno"], TransactionDataSet.Tables[1].Columns["contractno"], false);
                    TransactionDataSet.Relations.Add(relation);
                    DataRelation obentryno = new DataRelation("BilltoNotionalProfitLoss", TransactionDataSet.Tables[0].Columns["contractno"], TransactionDataSet.Tables[2].Columns["contractno"], false);
                    TransactionDataSet.Relations.Add(obentryno);

                    // The ContractWaveOff table lands at index 3 only because the three tables
                    // above were added first.
                    if (objNotionalProfitLoss.ScripWiseBreakUp == 1)
                    {
                        TransactionDataSet.Tables.Add(ScripWiseBreakUpDataTable);
                        TransactionDataSet.Tables[3].TableName = "ContractWaveOff";
                        DataRelation relation2 = new DataRelation("BilltoContractWaveOff", TransactionDataSet.Tables["BillMaster"].Columns["contractno"], TransactionDataSet.Tables["ContractWaveOff"].Columns["contractno"], false);
                        TransactionDataSet.Relations.Add(relation2);
                    }
                    // Download replaces the name with the first 20 characters of a new formatted
                    // name, stripped of hyphens and underscores. The format constant must yield at
                    // least 20 characters, or Substring throws.
                    if (objNotionalProfitLoss.ReportType == ConfermationStatementReportTypeClase.Download)
                    {
                        strReportName = string.Format(SolvoRa.Resoures.Common.CommonConstants.ReportFileConst, Guid.NewGuid());
                        strReportName = strReportName.Substring(0, 20).Replace("-", "").Replace("_", "");
                    }
                    var path = string.Format(@"{0}file/spool/OutPut", bllBase.getDownloadPath(""));
                    // WriteSchema embeds the table definitions inline, so a reader of the spool
                    // file can rebuild the named tables without a separate schema.
                    TransactionDataSet.WriteXml(path + @"\" + strReportName + ".xml", XmlWriteMode.WriteSchema);
                }
            }
            // Builds the PDF from the in-memory DataSet filled above, not from the spool XML, then
            // zips it the same way as the Mail path.
            if (objNotionalProfitLoss.ReportType == ConfirmationStatementReportTypeName.Download)
            {

                // A GUID in the PDF name keeps concurrent downloads into the same FileLocation
                // from overwriting each other.
                string _md_FilePath = objNotionalProfitLoss.FileLocation + @"ConfirmationStatementReport" + System.Guid.NewGuid().ToString() + @".pdf";

                FenraTo.Web.Reports.MainReport.ConfirmationStatementReport confirmationReport = new FenraTo.Web.Reports.MainReport.ConfirmationStatementReport(TransactionDataSet, _md_FilePath, c4d0ff5ecbfc7bbf79a3dea8615a014f2);
                // Header parameters are set by name. Each name must exist on the report, and the
                // company address lines must be non-null because Trim is called on them.
                confirmationReport.Parameters["HeaderCompanyName"].Value = c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyName;
                confirmationReport.Parameters["HeaderFinancialYear"].Value = c4d0ff5ecbfc7bbf79a3dea8615a014f2.FinancialYear;
                confirmationReport.Parameters["HeaderCompanyAddress"].Value = c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress1.Trim();
                confirmationReport.Parameters["HeaderCompanyAddress2"].Value = c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress2.Trim();
                confirmationReport.Parameters["HeaderTradeDate"].Value = objNotionalProfitLoss.TransactionDate;
                confirmationReport.Parameters["HeaderTitle"].Value = "";
                confirmationReport.Parameters["HeaderOSDetail"].Value = objNotionalProfitLoss.OSDetail;
                confirmationReport.Parameters["HeaderHidePageNo"].Value = objNotionalProfitLoss.HidePageNo;
                confirmationReport.Parameters["HeaderScripWiseBreakUp"].Value = objNotionalProfitLoss.ScripWiseBreakUp;
                confirmationReport.Parameters["HeaderBlackColour"].Value = objNotionalProfitLoss.tcBlackColour;

                confirmationReport.ExportPdf(_md_FilePath, "");

                #region "Zip"

                string _fPdfCcFilePath = @"ConfirmationStatementReport" + System.Guid.NewGuid().ToString();
                Model.clsZipFile clsZipResult = Compressor.createZip(_fPdfCcFilePath, new string[] { _md_FilePath });

                if (!string.IsNullOrWhiteSpace(objNotionalProfitLoss.FileLocation) && !System.IO.File.Exists(objNotionalProfitLoss.FileLocation + _fPdfCcFilePath))
                    System.IO.File.Copy(bllBase.getDownloadPath("") + clsZipResult.ZipName, (objNotionalProfitLoss.FileLocation + _fPdfCcFilePath).Trim() + SolvoRa.Resoures.Common.CommonConstants.DotZip, true);
                // The returned value is the zip's name, replacing both earlier GUID-based names.
                strReportName = clsZipResult.ZipName;
                #endregion


            }
            else if (objNotionalProfitLoss.ReportType == ConfermationStatementReportTypeClase.Print)
                SaveXMLFile(objNotionalProfitLoss, _outputOWNERCode);

            // Print gets the GUID-based name from the start of the method. Its spool XML was
            // already written in the else branch, and SaveXMLFile's return value is discarded.
            return strReportName;
        }

        /// <summary>
        /// Calls the contracts layer with the criteria date, digital strings and file location, and
        /// fixed defaults for everything else: angle 1, no sorting, no contract number range, print
        /// and export option 1, and zero charges. It returns whatever file name that call produces.
        /// </summary>
        private string SaveXMLFile(NotionalPrfLossFilterCriteria objNotionalProfitLoss, string _outputOWNERCode)
        {
            var TransactionDate = objNotionalProfitLoss.TransactionDate;
            int clientListAngleSelection = 1, sortingBy = 0;
            // The owner code chosen by GetConfirmReportName is passed through as the export file
            // name.
            string exportFilename = _outputOWNERCode, _OOWNCODEFilter = string.Empty;
            string clientSubHeadingString = "Client code";
            int tdContractNoFrom = 0, tdContractNoTo = 0;
            string digitalCashString = objNotionalProfitLoss.DigitalCashString, digitalFoString = objNotionalProfitLoss.DigitalFoString;
            int digitalBillingType = 0;
            // Billing type 2 is used only for client-list angles 4 and 8; every other angle passes
            // 0.
            if (objNotionalProfitLoss.ClientListAngleSelection == 4 || objNotionalProfitLoss.ClientListAngleSelection == 8)
                digitalBillingType = 2;
            int cashToDerivative = 0;
            int printOption = 1, exportOption = 1;
            double minDynamicCharge = 0d, minDynamicPercent = 0d;
            string reportOption = string.Empty;
            int zeroBrokerage = 0;
            string fileLocation = objNotionalProfitLoss.FileLocation;

            return new BLL.bllContracts(c4d0ff5ecbfc7bbf79a3dea8615a014f2).confdigitalclientfilter(TransactionDate, clientListAngleSelection, sortingBy, exportFilename, _OOWNCODEFilter, clientSubHeadingString, tdContractNoFrom, tdContractNoTo, digitalCashString, digitalFoString, digitalBillingType, cashToDerivative, printOption, exportOption, minDynamicCharge, minDynamicPercent, reportOption, zeroBrokerage, fileLocation, "");
        }
        /// <summary>
        /// Writes the notional profit-and-loss table to the spool folder and returns the bare file
        /// name, without the ".xml" that was appended on disk.
        /// </summary>
        [FaultContract(typeof(string))]
        [OperationContract]
        public string GetNotionalReportName(Model.NotionalPrfLossFilterCriteria objNotionalProfitLoss)
        {
            string strFileName = string.Format(SolvoRa.Resoures.Common.CommonConstants.ReportFileConst, Guid.NewGuid());
            DataTable notionalDataTable = new DataTable();
            int lastAngle = 0;
            string fromOwner = string.Empty, toOwner = string.Empty, buyFilter = string.Empty, sellFilter = string.Empty;
            // Selector trace: MarketRate with "Logical" gives 102, otherwise 101; Client with
            // "Logical" gives 5, otherwise 4; Owner gives 3. Any other form type stays at 0.
            if (objNotionalProfitLoss.FormType == FormTypeName.MarketRate || objNotionalProfitLoss.FormType == FormTypeName.Client)
            {
                if (objNotionalProfitLoss.OperatorCriteria == "Logical")
                    lastAngle = objNotionalProfitLoss.FormType == FormTypeName.MarketRate ? 102 : 5;
                else
                    lastAngle = objNotionalProfitLoss.FormType == FormTypeName.MarketRate ? 101 : 4;

                // tlOnMarketRate overrides every selector above for MarketRate and Client. For
                // example, Client with "Logical" becomes 222 rather than 5.
                lastAngle = objNotionalProfitLoss.tlOnMarketRate ? 222 : lastAngle;

                // Only MarketRate and Client fill the buy and sell filters. BuySellFilter writes
                // them through ref, so Owner passes empty strings.
                new BLL.bllNotionalProfitLossDer(c4d0ff5ecbfc7bbf79a3dea8615a014f2).BuySellFilter(objNotionalProfitLoss.BuySell, ref buyFilter, ref sellFilter);
            }
            else if (objNotionalProfitLoss.FormType == FormTypeName.Owner)
            {
                lastAngle = 3;
            }

            // MarketRate and Owner send the owner code as the first owner argument, while Client
            // sends it as the second.
            if (objNotionalProfitLoss.FormType == FormTypeName.MarketRate || objNotionalProfitLoss.FormType == FormTypeName.Owner)
                fromOwner = objNotionalProfitLoss.OOWNCODE;
            else if (objNotionalProfitLoss.FormType == FormTypeName.Client)
                toOwner = objNotionalProfitLoss.OOWNCODE;

            // Entire-accounts mode clears both owner arguments, so no owner restriction is
            // applied.
            if (objNotionalProfitLoss.EntireAccounts == 1)
                fromOwner = toOwner = string.Empty;

            notionalDataTable = new BLL.bllNotionalProfitLossDer(c4d0ff5ecbfc7bbf79a3dea8615a014f2).getNotionalProfitLoss(lastAngle, fromOwner, toOwner, buyFilter, sellFilter, "", "", objNotionalProfitLoss.CashString, objNotionalProfitLoss.FoString, objNotionalProfitLoss.EntireAccounts, objNotionalProfitLoss.tlIncludebf, objNotionalProfitLoss.tlOptionsatprevclose);
            notionalDataTable.TableName = "NotionalProfitLoss";
            var path = string.Format(@"{0}file/spool/OutPut", bllBase.getDownloadPath(""));
            notionalDataTable.WriteXml(path + @"\" + strFileName + ".xml", XmlWriteMode.WriteSchema);
            return strFileName;
        }

        /// <summary>  
        /// To get notional profit & loss file to sent mail
        /// </summary>

        [FaultContract(typeof(string))]
        [OperationContract]
        public clsZipFile GetNotionalEmailSend(Model.NotionalPrfLossFilterCriteria objNotionalProfitLoss)
        {
            // Same selector and owner mapping as GetNotionalReportName, except there is no
            // tlOnMarketRate override. It writes to the download folder instead of the spool
            // folder.
            string filePath = string.Empty;
            DataTable notionalDataTable = new DataTable();
            int lastAngle = 0;
            string fromOwner = string.Empty, toOwner = string.Empty, buyFilter = string.Empty, sellFilter = string.Empty;
            if (objNotionalProfitLoss.FormType == FormTypeName.MarketRate || objNotionalProfitLoss.FormType == FormTypeName.Client)
            {
                if (objNotionalProfitLoss.OperatorCriteria == "Logical")
                    lastAngle = objNotionalProfitLoss.FormType == FormTypeName.MarketRate ? 102 : 5;
                else
                    lastAngle = objNotionalProfitLoss.FormType == FormTypeName.MarketRate ? 101 : 4;
                new BLL.bllNotionalProfitLossDer(c4d0ff5ecbfc7bbf79a3dea8615a014f2).BuySellFilter(objNotionalProfitLoss.BuySell, ref buyFilter, ref sellFilter);
            }
            else if (objNotionalProfitLoss.FormType == FormTypeName.Owner)
            {
                lastAngle = 3;
            }
            if (objNotionalProfitLoss.FormType == FormTypeName.MarketRate || objNotionalProfitLoss.FormType == FormTypeName.Owner)
                fromOwner = objNotionalProfitLoss.OOWNCODE;
            else if (objNotionalProfitLoss.FormType == FormTypeName.Client)
                toOwner = objNotionalProfitLoss.OOWNCODE;
            if (objNotionalProfitLoss.EntireAccounts == 1)
                fromOwner = toOwner = string.Empty;

            notionalDataTable = new BLL.bllNotionalProfitLossDer(c4d0ff5ecbfc7bbf79a3dea8615a014f2).getNotionalProfitLoss(lastAngle, fromOwner, toOwner, buyFilter, sellFilter, "", "", objNotionalProfitLoss.CashString, objNotionalProfitLoss.FoString, objNotionalProfitLoss.EntireAccounts, objNotionalProfitLoss.tlIncludebf, objNotionalProfitLoss.tlOptionsatprevclose);
            // A null table stops the method before any file is written.
            if (notionalDataTable == null || notionalDataTable.Rows.Count < 0) throw new Exception("No records found");
            notionalDataTable.TableName = "NotionalProfitLoss";
            filePath = bllBase.getDownloadPath("") + bllBase.getFileName() + @".xml";
            notionalDataTable.WriteXml(filePath, XmlWriteMode.WriteSchema);
            // Stores the written XML path back on the caller's criteria object, so that object
            // carries the file location after the call.
            objNotionalProfitLoss.FileName = filePath;
            // Keeps the first row for each distinct EmailID string, so every address appears once.
            // The table must contain EmailID and CompanyName columns. CopyToDataTable throws
            // InvalidOperationException when no rows remain.
            var emailStatusList = fnEmailStatusSC(notionalDataTable.AsEnumerable().GroupBy(x => x["EmailID"].ToString()).Select(g=> g.First()).CopyToDataTable(), filePath, "NotionalMailExport");
            return Compressor.Execute(emailStatusList, true, false, "");
        }


        /// <summary>
        /// Turns each row into an EmailLogGrid. CompanyName is read unconditionally, so that column
        /// must exist. Every other field is read only when its column exists, otherwise it falls
        /// back to "" or, for TBillNo and ogrpserial, to DBNull.Value stored as object.
        /// </summary>
        public List<EmailLogGrid> fnEmailStatusSC(DataTable dataTable, string _Filename = null,string Option=null)
        {

            List<EmailLogGrid> emailStatusList = new List<EmailLogGrid>();
            try
            {
                emailStatusList = dataTable.Rows.Cast<DataRow>().Select(row => new EmailLogGrid
                {
                    CompanyName   = row["CompanyName"].ToString(),
                    Contractno    = row.Table.Columns.Contains(SolvoRa.Resoures.Common.CommonConstants.Contractno) ? row["contractno"].ToString() : "",
                    Shares        = row.Table.Columns.Contains("Shares") ? row["Shares"].ToString() : "",
                    Sell          = row.Table.Columns.Contains("Sell") ? row["Sell"].ToString() : "",
                    clientf       = row.Table.Columns.Contains(SolvoRa.Resoures.Common.CommonConstants.Clientf) ? row["clientf"].ToString() : "",
                    Token         = row.Table.Columns.Contains("Token") ? row["Token"].ToString() : "",
                    Buy           = row.Table.Columns.Contains("Buy") ? row["Buy"].ToString() : "",
                    ApprovalRate  = row.Table.Columns.Contains("ApprovalRate") ? row["ApprovalRate"].ToString() : "",
                    EmailAddress  = row.Table.Columns.Contains("EmailAddress") ? row["EmailAddress"].ToString() : "",
                    Filename      = row.Table.Columns.Contains("Filename") ? row["Filename"].ToString() : "",
                    FileLocation  = row.Table.Columns.Contains("FileLocation") ? row["FileLocation"].ToString() : "",
                    TBillTemplate = row.Table.Columns.Contains(SolvoRa.Resoures.Common.CommonConstants.TBillTemplate) ? row["tbilltemplate"].ToString() : "",
                    CNetClientName = row.Table.Columns.Contains(SolvoRa.Resoures.Common.CommonConstants.CNetClientName) ? row["cnetclientname"].ToString() : "",
                    EmailHeader   = row.Table.Columns.Contains("emailheader") ? row["emailheader"].ToString() : "",
                    HTMLTemplate  = row.Table.Columns.Contains("HTMLTemplate") ? row["HTMLTemplate"].ToString() : "",
                    EmailFrom     = row.Table.Columns.Contains("EmailFrom") ? row["EmailFrom"].ToString() : "",
                    TBillNo       = row.Table.Columns.Contains("TBillNo") ? row["TBillNo"] : (object)DBNull.Value,                                
                    TBillCode     = row.Table.Columns.Contains(SolvoRa.Resoures.Common.CommonConstants.TBillCode) ? row["tbillcode"].ToString() : "",
                    TradeDate     = row.Table.Columns.Contains("TradeDate") ? row["TradeDate"].ToString() : "",
                    PrintedOn     = row.Table.Columns.Contains("PrintedOn") ? row["PrintedOn"].ToString() : "",
                    Subject       = row.Table.Columns.Contains("Subject") ? row["Subject"].ToString() : "",
                    ogrpserial    = row.Table.Columns.Contains("ogrpserial") ? row["ogrpserial"] : (object)DBNull.Value
                }).ToList();
            }
            finally
            {
            }
            
            // The list keeps the row order of the input table, one entry per row.
            return emailStatusList;

        }

        /// <summary>  
        /// To get transaction email send
        /// </summary>
        /// 

        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile GetTxnClientEmailSend(Model.NotionalPrfLossFilterCriteria objNotionalProfitLoss)
        {
            // Sends transaction details by email, mirroring GetNotionalEmailSend but reading from
            // the transactions layer.
            string filePath = string.Empty;
            DataTable transactionDataTable = new DataTable();
            int LnAngle = 0;
            string fromOwner = string.Empty, toOwner = string.Empty;

            // Selector trace: MarketRate gives 1, Owner gives 2, Client gives 3, and any other
            // form type passes 0.
            if (objNotionalProfitLoss.FormType == FormTypeName.MarketRate)
                LnAngle = 1;
            else if (objNotionalProfitLoss.FormType == FormTypeName.Owner)
                LnAngle = 2;
            else if (objNotionalProfitLoss.FormType == FormTypeName.Client)
                LnAngle = 3;

            // For MarketRate the second owner argument carries CScripcode when that field is not
            // blank, so the scrip code is sent in the owner slot.
            if (objNotionalProfitLoss.FormType == FormTypeName.MarketRate || objNotionalProfitLoss.FormType == FormTypeName.Owner)
            {
                fromOwner = objNotionalProfitLoss.OOWNCODE;
                if (objNotionalProfitLoss.FormType == FormTypeName.MarketRate)
                {
                    if (!string.IsNullOrWhiteSpace(objNotionalProfitLoss.CScripcode))
                        toOwner = objNotionalProfitLoss.CScripcode;
                }
            }
            else if (objNotionalProfitLoss.FormType == FormTypeName.Client)
                toOwner = objNotionalProfitLoss.OOWNCODE;

            // Entire-accounts mode clears both arguments, which also discards a CScripcode set
            // just above.
            if (objNotionalProfitLoss.EntireAccounts == 1)
                fromOwner = toOwner = string.Empty;
            transactionDataTable = new BLL.bllTransactions(c4d0ff5ecbfc7bbf79a3dea8615a014f2).getTransactions(LnAngle, fromOwner, toOwner, "", "", "", "", objNotionalProfitLoss.CashString, objNotionalProfitLoss.FoString, objNotionalProfitLoss.EntireAccounts, objNotionalProfitLoss.StockExchangeCode, objNotionalProfitLoss.tcStartclientcode, objNotionalProfitLoss.tcEndclientcode, objNotionalProfitLoss.tcStartclientname, objNotionalProfitLoss.tcEndclientname);
            transactionDataTable.TableName = "Transaction";
            // The file name comes from bllBase.getFileName, and the path is not recorded on the
            // criteria object, unlike the notional email path.
            filePath = bllBase.getDownloadPath("") + bllBase.getFileName() + @".xml";
            transactionDataTable.WriteXml(filePath, XmlWriteMode.WriteSchema);
            // Reduces the table to one row per EmailID before mapping. An empty transaction table
            // makes CopyToDataTable throw.
            var emailStatusList = fnEmailStatusSC(transactionDataTable.AsEnumerable().GroupBy(x => x["EmailID"].ToString()).Select(g => g.First()).CopyToDataTable(), filePath, "ClientTransactionMailExport");
            return Compressor.Execute(emailStatusList, true, false, "");
        }

        #endregion
    }
}
