/*
 * Builds one password-protected notional profit-and-loss PDF per client from an XML data set in
 * the application folder, plus small helpers for margin files, protection flags, safe paths and
 * the firm logo. GenerateConfirationPDF reads the data set through getPathInBaseDirectory and gets
 * its protection flags from the filter criteria or from getPassProtect. For each client it gathers
 * that client's rows from three tables into a fresh DataSet and exports one of two report classes.
 * It records a status entry per PDF in the shared reportStatusEntries list and sends them to the
 * caller through CallVack in batches of 50.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows;
using System.Drawing;
using System.ServiceModel;
using System.Web.ApplicationServices;
using System.ServiceModel.Activation;
using System.Data;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Globalization;

using System.Windows.Forms;
using FenraTo.Web.Reports.MainReport;

namespace SolvoRa.Report.ReportService
{
    public partial class ReportProgressDuplexService : IReportProgressService
    {
        /// <summary>
        /// Returns buy value minus sell value for the row, for example 150 - 100 = 50, or 0 when
        /// either column is absent from the table.
        /// </summary>
        private double getNetPandL(DataRow dataRow, DataTable dataTable, string BuyValueColumn, string SellValueColumn)
        {
            if (dataTable.Columns.Contains(SellValueColumn) && dataTable.Columns.Contains(BuyValueColumn))
                return (BLL.bllBase.Double(dataRow[BuyValueColumn]) - BLL.bllBase.Double(dataRow[SellValueColumn]));
            else
                return 0;
        }

        /// <summary>
        /// lcParam must split on '-' into at least six parts; part 0 is ignored and parts 1 to 5 go
        /// to the statement call, so "X-a-b-c-d-e" passes a to e, and fewer parts throw
        /// IndexOutOfRangeException.
        /// </summary>
        public string getWinInitialmarginDATFile(Model.modUser CurrentUser, string lcParam, DateTime dtTransaction)
        {
            string[] RptParam = lcParam.Split('-');

            DateTime TransactionDate = Convert.ToDateTime(dtTransaction);

            string DATNew = new BLL.bllIntialMarginStatement(CurrentUser).GetInitialStmtDatFiles(RptParam[1], RptParam[2], RptParam[3], RptParam[4], RptParam[5], "", TransactionDate);

            return DATNew;
        }


        /*created for getting password ,pan value to  generate pass protect files*/
        public string getPassProtect(Model.modUser CurrentUser)
        {
            // Returns "PassProtect-PanAsProtect", for example "1-0". Both flags default to "1"
            // when the query gives no row or either value is blank; DBNull converts to an empty
            // string, so it counts as blank.
            string protectData = "";
            string PassProtect = "1";
            string PanAsProtect = "1";

            DataTable dtData = new BLL.bllLDClassLibrary(CurrentUser).LD_DataTable(
                string.Format(@"select ForceEMailPass, EmailPass from brivodex..Force_Mail", CurrentUser.FirmNumber));

            if (dtData != null && dtData.Rows.Count > 0 &&
                !string.IsNullOrWhiteSpace(Convert.ToString(dtData.Rows[0][0])) &&
                !string.IsNullOrWhiteSpace(Convert.ToString(dtData.Rows[0][1])))
            {
                // The casts assume both columns come back as smallint; any other stored type
                // throws InvalidCastException.
                PassProtect = ((Int16)dtData.Rows[0][0]).ToString();
                PanAsProtect = ((Int16)dtData.Rows[0][1]).ToString();
            }

            protectData = PassProtect + "-" + PanAsProtect;
            return protectData;
        }

        public void GenerateConfirationPDF(string FileName, string TxnDate, string ShowOSDetails, Model.NotionalPrfLossFilterCriteria objNotionalProfitLoss)
        {
            try
            {
                // Relative to the application base directory; getPathInBaseDirectory resolves it
                // and rejects paths that leave that folder.
                string DataSetPath = FileName.Trim() + @"\ProfitLoss\DataSet1.xml";

                Model.modUser userLoggedIn = null;
                if (this.CurrentUser != null) { userLoggedIn = this.CurrentUser; }
                else
                {
                    userLoggedIn = FenraTo.Web.AppUser.GetUserObj();

                    // The callback channel is only taken from the current operation when neither
                    // the odd-named field nor pdfGeneratedHandlers is set; otherwise progress goes
                    // through those instead.
                    if (this.ce31033bd53cd1185b9234a823b55687f == null && this.pdfGeneratedHandlers == null)
                        this.progressClient = OperationContext.Current.GetCallbackChannel<IReportProgressClient>();
                }

                // TxnDate must be exactly month-first with a four-digit year; any other form
                // throws FormatException, which the catch logs and rethrows.
                DateTime TransactionDate = DateTime.ParseExact(TxnDate, "MM/dd/yyyy", new CultureInfo("en-US"));
                 
                DataSet ds = new DataSet();
                string passProtect = "1-1";
                // A "1-0" result turns protection on and uses the EmailPassword column rather than
                // the PAN, since the second flag is 0.
                if (this.ce31033bd53cd1185b9234a823b55687f != null) passProtect = Convert.ToString(objNotionalProfitLoss.UsePassProtect) + "-" + Convert.ToString(objNotionalProfitLoss.UsePANasProtect);
                else passProtect=getPassProtect(userLoggedIn);
                var splitPassProtect = passProtect.Split('-');

                short ShowPassProtect = Int16.Parse(splitPassProtect[0]);
                short ShowPanAsProtect = Int16.Parse(splitPassProtect[1]);

                // The file must hold at least three tables, indexed 0 to 2, and also a
                // ScripWiseBreakUp table whenever that option is 1.
                System.Data.XmlReadMode xmlMode = ds.ReadXml(getPathInBaseDirectory(DataSetPath));

                long i = 0;
                // Reset per run so earlier batches are never resent.
                reportStatusEntries = new List<Model.ReportStatus>();

                foreach (var dr in ds.Tables[0].Rows)
                {
                    DataRow drClient = (DataRow)dr;
                    DataTable dtMainData = new DataTable();
                    DataTable dtExpiryData = ds.Tables[1].Clone();
                    DataTable dtOpentradeData = ds.Tables[2].Clone();

                    // Keeps this client's rows whose EnabledNetNotional is null or above zero. A
                    // client with only zero or negative values is skipped with no PDF, no status
                    // entry and no count.
                    var mainRows = ds.Tables[0].AsEnumerable().Where(c => (c.Field<decimal?>("EnabledNetNotional") == null ||(c.Field<decimal?>("EnabledNetNotional") > 0.0M))
                                                                 && (c.Field<string>("Client_Code") == drClient["Client_Code"].ToString())
                                                                   );
                    if (!mainRows.Any()) continue;
                    dtMainData = mainRows.CopyToDataTable();

                    // CopyToDataTable throws on an empty sequence, so the Any checks come first;
                    // without matches the cloned empty tables keep the expected schema.
                    if (ds.Tables[1].AsEnumerable().Where(c => c.Field<string>("Client_Code") == drClient["Client_Code"].ToString()).Any())
                        dtExpiryData = ds.Tables[1].AsEnumerable().Where(c => c.Field<string>("Client_Code") == drClient["Client_Code"].ToString()).CopyToDataTable();

                    if (ds.Tables[2].AsEnumerable().Where(c => c.Field<string>("Client_Code") == drClient["Client_Code"].ToString()).Any())
                        dtOpentradeData = ds.Tables[2].AsEnumerable().Where(c => c.Field<string>("Client_Code") == drClient["Client_Code"].ToString()).CopyToDataTable();

                    var dataset = new DataSet();
                    dataset.Tables.Add(dtMainData);
                    dataset.Tables[0].TableName = "MainRptTable";
                    dataset.Tables.Add(dtExpiryData);
                    dataset.Tables[1].TableName = "ExpiryTable";
                    dataset.Tables.Add(dtOpentradeData);
                    dataset.Tables[2].TableName = "OpentradeTable";

                    DataColumn[] dtKeys = new DataColumn[1];
                    dtKeys[0] = dataset.Tables["MainRptTable"].Columns["Sequence"];
                    // Sequence must be unique and non-null within the client's rows, or setting
                    // the key throws.
                    dataset.Tables["MainRptTable"].PrimaryKey = dtKeys;
                    DataRelation relation = null;
                    DataRelation relation1 = null;
                    // The last argument, false, creates no foreign-key constraint, so child rows
                    // are only linked by Client_Code and never checked against the parent.
                    relation = new DataRelation("MainRptRel", dataset.Tables["MainRptTable"].Columns["Client_Code"], dataset.Tables["ExpiryTable"].Columns["Client_Code"], false);
                    dataset.Relations.Add(relation);

                    relation1 = new DataRelation("OpentradeTableRel", dataset.Tables["MainRptTable"].Columns["Client_Code"], dataset.Tables["OpentradeTable"].Columns["Client_Code"], false);
                    dataset.Relations.Add(relation1);


                    if (objNotionalProfitLoss.ScripWiseBreakUp == 1)
                    {
                        // The whole break-up table is copied, not filtered by client; the relation
                        // on CLIENT_CODE ties its rows to this client's main rows.
                        dataset.Tables.Add(ds.Tables["ScripWiseBreakUp"].Copy());
                        dataset.Tables["ScripWiseBreakUp"].TableName = "ScripWiseBreakUp";
                        DataRelation relation2 = new DataRelation("ScripWiseBreakUpRel",
                                            dataset.Tables["MainRptTable"].Columns["Client_Code"],
                                            dataset.Tables["ScripWiseBreakUp"].Columns["CLIENT_CODE"], false);
                        dataset.Relations.Add(relation2);
                    }

                    string clientCode = dtMainData.Rows[0]["Client_Code"].ToString().Trim();
                    string clientName = dtMainData.Rows[0]["Client_Name"].ToString().Trim();

                    string passwordPDF = string.Empty;
                    // With protection off the password stays empty; with it on, the PAN flag picks
                    // PanNo over EmailPassword, and a non-blank value is trimmed.
                    if (ShowPassProtect == 1)
                        passwordPDF = ShowPanAsProtect == 1 ? Convert.ToString(dtMainData.Rows[0]["PanNo"]) : Convert.ToString(dtMainData.Rows[0]["EmailPassword"]);
                    passwordPDF = !string.IsNullOrWhiteSpace(passwordPDF) ? passwordPDF.Trim() : passwordPDF;

                    // The month-first TxnDate becomes a day-first folder name, and each client
                    // gets one file named by its trimmed code under ProfitLoss.
                    string reportFile = string.Format(@"{0}\ProfitLoss\{1}_NotionalProfitLoss.pdf", TransactionDate.ToString("dd-MM-yyyy"), clientCode);
                    string savePath = string.Format(@"{0}{1}", AppDomain.CurrentDomain.BaseDirectory, reportFile);

                    // Only the two branches differ: the institutional report also takes
                    // tnInstitutionalDtls, while the other takes the user and the black-colour
                    // option.
                    if (objNotionalProfitLoss.tnInstitutionalDtls == 1)
                    {
                        ConfirmationStatementReport2 xReport = new ConfirmationStatementReport2(dataset, savePath);

                        xReport.Parameters["FirmName"].Value = userLoggedIn.CompanyName;

                        xReport.Parameters["FinYear"].Value = userLoggedIn.FinancialYear;

                        xReport.Parameters["FAddress"].Value = userLoggedIn.CompanyAddress1.Trim();

                        xReport.Parameters["FAddress2"].Value = userLoggedIn.CompanyAddress2.Trim();

                        xReport.Parameters["TransactionDate"].Value = TxnDate;

                        xReport.Parameters["ReportPath"].Value = DataSetPath;

                        xReport.Parameters["ShowOSDetails"].Value = ShowOSDetails;

                        xReport.Parameters["ScripWiseBreakUp"].Value = objNotionalProfitLoss.ScripWiseBreakUp;

                        xReport.Parameters["tnInstitutionalDtls"].Value = objNotionalProfitLoss.tnInstitutionalDtls;

                        xReport.ExportPdf(savePath, passwordPDF);
                    }
                    else
                    {
                        ConfirmationStatementReport xReport = new ConfirmationStatementReport(dataset, savePath, userLoggedIn);

                        xReport.Parameters["FirmName"].Value = userLoggedIn.CompanyName;

                        xReport.Parameters["FinYear"].Value = userLoggedIn.FinancialYear;

                        xReport.Parameters["FAddress"].Value = userLoggedIn.CompanyAddress1.Trim();

                        xReport.Parameters["FAddress2"].Value = userLoggedIn.CompanyAddress2.Trim();

                        xReport.Parameters["TransactionDate"].Value = TxnDate;

                        xReport.Parameters["ReportPath"].Value = DataSetPath;

                        xReport.Parameters["ShowOSDetails"].Value = ShowOSDetails;

                        xReport.Parameters["ScripWiseBreakUp"].Value = objNotionalProfitLoss.ScripWiseBreakUp;

                        xReport.Parameters["blnBlackColour"].Value = objNotionalProfitLoss.tcBlackColour;

                        xReport.ExportPdf(savePath, passwordPDF);
                    }

                    if (!String.IsNullOrWhiteSpace(objNotionalProfitLoss.FileLocation) && File.Exists(savePath))
                    {
                        // FileLocation is joined to the relative path with no separator added, so
                        // it needs a trailing one; folders are created first and an existing copy
                        // is overwritten.
                        string copyPath = objNotionalProfitLoss.FileLocation + reportFile;
                        Directory.CreateDirectory(Path.GetDirectoryName(copyPath));
                        File.Copy(savePath, copyPath, true);
                    }

                    reportStatusEntries.Add(new Model.ReportStatus
                    {
                        ClientID = clientCode,
                        ClientName = clientName,
                        Status = "Generated",
                        FileName = Path.GetFileName(savePath),
                        FileLocation = savePath,
                    });

                    i++;
                    // i counts generated PDFs; 120 clients give batches of 50, 50 and then 20, the
                    // last sent after the loop.
                    if (i % 50 == 0)
                    {
                        CallVack(new ReportStatusByre() { ClientDetails = Serialization.Server.Serialize(reportStatusEntries) });
                        reportStatusEntries = new List<Model.ReportStatus>();
                    }
                }
                if (reportStatusEntries != null && reportStatusEntries.Count > 0)
                    CallVack(new ReportStatusByre() { ClientDetails = Serialization.Server.Serialize(reportStatusEntries) });
            }
            catch (Exception ex)
            {
                // Writes the message and stack trace to a text file in the download folder before
                // rethrowing, so a failed run leaves a trace even when the caller drops the error.
                File.WriteAllText(string.Format(@"{0}{1}.txt", BLL.bllBase.getDownloadPath("", false), BLL.bllBase.getFileName()), ex.Message + "\n" + (ex.StackTrace));
                throw ex;
            }
        }

        private static string getPathInBaseDirectory(string relativePath)
        {
            // A trailing separator is added so that a sibling such as "App2" cannot pass a prefix
            // check meant for "App".
            string baseDir = Path.GetFullPath(AppDomain.CurrentDomain.BaseDirectory);
            if (!baseDir.EndsWith(Path.DirectorySeparatorChar.ToString()))
                baseDir += Path.DirectorySeparatorChar;

            // GetFullPath collapses ".." segments, so "..\x" resolves outside the base folder and
            // the case-insensitive check throws UnauthorizedAccessException.
            string fullPath = Path.GetFullPath(string.Format(@"{0}{1}", AppDomain.CurrentDomain.BaseDirectory, relativePath));
            if (!fullPath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase))
                throw new UnauthorizedAccessException("The requested data set lies outside the application folder.");

            return fullPath;
        }

        public System.Drawing.Image getLogo(Model.modUser CurrentUser = null)
        {
            // Falls back to the web session user when no user is passed in.
            if (CurrentUser == null) CurrentUser = FenraTo.Web.AppUser.GetUserObj();

            string contractHeaderOrFooter = string.Empty;

            var ImageStream = new BLL.bllContracts(CurrentUser).GetContractLogo(CurrentUser.FirmNumber, CurrentUser.FinancialYear, ref contractHeaderOrFooter);

            // The stream is left open here, since an image read with FromStream needs its stream
            // for as long as the image is used; null means no logo is stored for the firm and
            // year.
            if (ImageStream != null)
                return System.Drawing.Image.FromStream(ImageStream);

            return null;
        }
    }
}
