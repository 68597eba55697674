/*
 * Produces per-client PDF reports, and the data files behind them, for a duplex report service,
 * and sends progress back in batches. The public methods first settle the user and a download
 * folder. The user comes from CurrentUser, or else from AppUser, which may also save the
 * operation's callback channel. getClientTransDtlsPDF and PDefBoAcWisePos loop over clients and
 * export one PDF each into the service base directory. They copy each PDF to a download folder and
 * pass ReportStatus lists to CallVack after every 50 clients and once at the end. The notional
 * profit and loss methods pick a form code, generate data and query the business layer. They then
 * hand two tables to PDefFnoCashTransOpenPosOpenTrd or return the business layer's file name.
 * Client XML files named by the caller are opened through ResolveReportXmlPath, which refuses
 * paths outside the report folder.
 */
using System;

using System.ServiceModel;

using System.Web.Security;


using Serialization;


using FenraTo.Web;


using System.Data;

using System.IO.Compression;

using System.IO;

using Model;

using System.Collections.Generic;

using System.Xml.Serialization;

using BLL;

using System.ServiceModel.Activation;


using System.ServiceModel.Web;


using FenraTo;
using FenraTo.Web.Reports.QueryData.ClientwiseDetails.Transactions;


namespace SolvoRa.Report.ReportService
{
        public partial class ReportProgressDuplexService : IReportProgressService
        {
                /// <summary>
                /// Writes one transaction-detail PDF per client listed in the XML file named by
                /// tcClientFile. When GeneData is set it only calls generateTransData and produces
                /// no PDF and no progress batch.
                /// </summary>
                public void getClientTransDtlsPDF(string tcClientFile, NotionalPrfLossFilterCriteria objNotionalProfitLoss)
                {
                        string downloadDir = string.Empty;
                        modUser userObj = null;

                        // CurrentUser wins when set. Otherwise the user comes from AppUser, and
                        // the callback channel of the running WCF operation is stored in
                        // progressClient when ce31033bd53cd1185b9234a823b55687f is null. This must
                        // run inside a WCF operation, since OperationContext.Current is read.
                        if (CurrentUser != null)
                                userObj = CurrentUser;
                        else
                        {
                                if (ce31033bd53cd1185b9234a823b55687f == null)
                                        progressClient = OperationContext.Current.GetCallbackChannel<IReportProgressClient>();
                                userObj = AppUser.GetUserObj();
                        }

                        // The download folder is the user's DownloadDirec when
                        // ce31033bd53cd1185b9234a823b55687f is set, else the location
                        // bllLDClassLibrary gives for that user.
                        if (ce31033bd53cd1185b9234a823b55687f != null)
                                downloadDir = userObj.DownloadDirec;
                        else
                                downloadDir = new bllLDClassLibrary(userObj).DownloadLocation();
                        int recordsProcessed = 0;
                        DataTable clientMasterTbl = new DataTable();
                        DateTime date = objNotionalProfitLoss.TransactionDate;
                        // Rebuilds the transaction date as year, month and day digits by cutting
                        // the dd/MM/yyyy text at positions 6, 3 and 0. A day formatted DD/MM/YYYY
                        // becomes YYYYMMDD for the PDF names. The cut positions rely on a
                        // one-character date separator, since '/' in a format string takes the
                        // current culture's separator.
                        var dates = date.ToString("dd/MM/yyyy").Substring(6, 4) + date.ToString("dd/MM/yyyy").Substring(3, 2) + date.ToString("dd/MM/yyyy").Substring(0, 2);

                        int FormCode = 0;
                        string tcFilePageBreak = string.Empty;
                        string tcFilePageBreakCp = string.Empty;
                        // tcClientFile is expected without an extension; .XML is appended after
                        // trimming.
                        string tcPath = tcClientFile.Trim() + ".XML";
                        string downPath = string.Empty;
                        // A non-dashboard call reads the client XML from the FenraTo site folder.
                        // It gets there by swapping that folder name into this service's own base
                        // directory. A dashboard call reads the XML from the service's own base
                        // directory.
                        if (!objNotionalProfitLoss.IsDashBoard)
                                downPath = AppDomain.CurrentDomain.BaseDirectory.Replace("DataRequestSilverlightApp.Web", "FenraTo");
                        else
                                downPath = AppDomain.CurrentDomain.BaseDirectory;
                        // ResolveReportXmlPath throws UnauthorizedAccessException when the name
                        // resolves outside downPath, for example through '..' segments, so the
                        // read never leaves that folder.
                        clientMasterTbl.ReadXml(ResolveReportXmlPath(downPath, tcPath));


                        // Form code for getTransactions: Cash is 1, CP is 2, Fno is 3, and any
                        // other form type leaves it at 0.
                        if (objNotionalProfitLoss.FormType == FormTypeName.Cash)
                                FormCode = 1;
                        else if (objNotionalProfitLoss.FormType == FormTypeName.CP)
                                FormCode = 2;
                        else if (objNotionalProfitLoss.FormType == FormTypeName.Fno)
                                FormCode = 3;

                       
                        if (GeneData)
                        {
                                generateTransData(objNotionalProfitLoss, "", downloadDir);
                        }
                        else
                        {
                                // Without GeneData, data is still generated first when
                                // ce31033bd53cd1185b9234a823b55687f is null, and then the
                                // per-client PDF loop runs.
                                if (ce31033bd53cd1185b9234a823b55687f == null)
                                        generateTransData(objNotionalProfitLoss, "", downloadDir);
                                List<ReportStatus> repStatus = new List<ReportStatus>();
                                // foreach took the Rows of the table read from XML before the loop
                                // began. Reassigning clientMasterTbl inside the body therefore
                                // does not change which clients are visited; each pass takes the
                                // next listed client.
                                foreach (DataRow clientRow in clientMasterTbl.Rows)
                                {
                                        // A fresh GUID names each client's data file, so each
                                        // report reads only its own client's rows.
                                        string tguid = string.Format("{0}{1}", "", Guid.NewGuid());

                                        tcFilePageBreakCp = clientRow["ClientCode"].ToString();
                                        tcFilePageBreak = clientRow["ClientCode"].ToString() + "\t" + clientRow["ShortName"].ToString() + "\r\n";
                                        // Replaces clientMasterTbl with this one client's
                                        // transactions, filtered by the form code and the filter's
                                        // CashString, FoString, EntireAccounts, exchange and
                                        // client-range fields.
                                        clientMasterTbl = new bllTransactions(userObj).getTransactions(FormCode, tcFilePageBreakCp, "",
                                                          "", "", "", "", objNotionalProfitLoss.CashString, objNotionalProfitLoss.FoString, objNotionalProfitLoss.EntireAccounts,
                                                          objNotionalProfitLoss.StockExchangeCode, objNotionalProfitLoss.tcStartclientcode, objNotionalProfitLoss.tcEndclientcode, objNotionalProfitLoss.tcStartclientname, objNotionalProfitLoss.tcEndclientname);
                                        // DataTable.WriteXml needs a table name, and that name is
                                        // written into the schema stored in the file.
                                        clientMasterTbl.TableName = "ClientMaster";
                                        string path1 = string.Format("{0}{1}", bllBase.getDownloadPath("", false), @"\"); ;
                                        // The schema is written with the data so the file can be
                                        // read back into a typed table by name. The report
                                        // receives that name through the "ExportedDataSet" parameter.
                                        clientMasterTbl.WriteXml(path1 + @"\" + tguid + ".XML", XmlWriteMode.WriteSchema);


                                        // The PDF name joins the YYYYMMDD date and the trimmed
                                        // client code, so client code 'A01 ' gives
                                        // TRDTLS_YYYYMMDD_A01.pdf in the service base directory.
                                        string fileName = string.Format("TRDTLS_{0}_{1}.pdf", dates, clientRow["ClientCode"].ToString().Trim());
                                        string tcDefaultFolder = AppDomain.CurrentDomain.BaseDirectory;
                                        string downFilePath = string.Format("{0}{1}", AppDomain.CurrentDomain.BaseDirectory, fileName);
                                        // Company name, year and addresses come from the resolved
                                        // user. The addresses are trimmed, so they must be
                                        // non-null.
                                        TransactionReport dtReport = new TransactionReport();
                                        dtReport.Parameters["cajijhfhksjf"].Value = userObj.CompanyName;
                                        dtReport.Parameters["financialyear"].Value = userObj.FinancialYear;
                                        dtReport.Parameters["companyAddress1"].Value = userObj.CompanyAddress1.Trim();
                                        dtReport.Parameters["companyAddress2"].Value = userObj.CompanyAddress2.Trim();

                                        dtReport.Parameters["transactionDate"].Value = objNotionalProfitLoss.TransactionDate.ToString("dd/MM/yyyy");
                                        // The filter is serialized with Server.Serialize and
                                        // Base64-encoded so it fits in a text parameter.
                                        byte[] filterBinary = Server.Serialize(objNotionalProfitLoss);
                                        dtReport.Parameters["CustomeParameter"].Value = Convert.ToBase64String(filterBinary);
                                        // Only the GUID file name is passed, not the folder in
                                        // path1.
                                        dtReport.Parameters["ExportedDataSet"].Value = tguid + ".XML";
                                        dtReport.ExportToPdf(downFilePath);
                                        dtReport.Dispose();
                                        if (!string.IsNullOrWhiteSpace(downloadDir))
                                        {
                                                // An earlier PDF for the same client and date in
                                                // the download folder is overwritten by the new
                                                // one. The folder path is concatenated
                                                // directly, so DownloadDirec must end in a
                                                // separator.
                                                File.Copy(downFilePath, downloadDir + Path.GetFileName(downFilePath), true);
                                        }
                                        // This count drives the 50-client batching below.
                                        recordsProcessed += 1;

                                        // FileLocation reports the download path from bllBase, not
                                        // the base directory where the PDF was exported.
                                        repStatus.Add(new Model.ReportStatus { ClientID = tcFilePageBreakCp, Status = "SUCCESS", FileName = fileName, FileLocation = bllBase.getDownloadPath("", false), ErrorDescription = "" });
                                        // Every 50th client flushes the batch. With 120 clients,
                                        // batches of 50 go out after the 50th and 100th clients,
                                        // and the last 20 go out after the loop; a new list starts
                                        // after each send.
                                        if ((recordsProcessed % 50) == 0)
                                        {
                                                CallVack(new ReportStatusByre { ClientDetails = Server.Serialize(repStatus) });
                                                repStatus = new List<ReportStatus>();
                                        }
                                }
                                // Sends the leftover partial batch. When the client count is zero
                                // or a multiple of 50 the list is empty and no extra call is made.
                                if (repStatus != null && repStatus.Count > 0)
                                        CallVack(new ReportStatusByre { ClientDetails = Server.Serialize(repStatus) });
                        }
                }

                /// <summary>
                /// Builds notional profit and loss output in one of two modes chosen by
                /// tcClientFile. The literal FNOCASHPDF reads two ready XML files named in the
                /// filter; any other value fetches fresh data through the business layer. Both
                /// modes end by passing two tables and the filter to
                /// PDefFnoCashTransOpenPosOpenTrd.
                /// </summary>
                public void getNotionalProfitLossPDF(string tcClientFile, NotionalPrfLossFilterCriteria objNotionalProfitLoss)
                {
                    string downloadDir = string.Empty;
                        modUser userObj = null;

                        if (CurrentUser != null)
                                userObj = CurrentUser;
                        else
                        {
                                if (ce31033bd53cd1185b9234a823b55687f == null)
                                        progressClient = OperationContext.Current.GetCallbackChannel<IReportProgressClient>();
                                userObj = AppUser.GetUserObj();
                        }

                        // Unlike getClientTransDtlsPDF, this choice tests the DownloadDir property
                        // rather than ce31033bd53cd1185b9234a823b55687f.
                        if (DownloadDir != null)
                                downloadDir = userObj.DownloadDirec;
                        else
                                downloadDir = new bllLDClassLibrary(userObj).DownloadLocation();

                        if (tcClientFile == "FNOCASHPDF")
                        {
                                string tcPath = string.Empty;
                                string tcPath1 = string.Empty;
                                // Both XML files are read from the FenraTo site folder, found by
                                // swapping the folder name in the service base directory; this
                                // branch ignores IsDashBoard.
                                string pathOrginalXML = AppDomain.CurrentDomain.BaseDirectory.Replace("DataRequestSilverlightApp.Web", "FenraTo");
                                DataTable notionalProfitLossMasterTbl = new DataTable();
                                DataTable notionalProfitLossMasterTbl2 = new DataTable();

                                // FileName holds two file names without extension, separated by '
                                // ## '. For example 'A ## B' gives A.XML and B.XML, and any parts
                                // after the second are ignored.
                                var fileNames = objNotionalProfitLoss.FileName.Split(new[] { " ## " }, StringSplitOptions.None);
                                if (fileNames != null && fileNames.Length >= 2)
                                {
                                        tcPath = fileNames[0] + ".XML";
                                        tcPath1 = fileNames[1] + ".XML";
                                }
                                var fileRead = notionalProfitLossMasterTbl.ReadXml(ResolveReportXmlPath(pathOrginalXML, tcPath));
                                var fileRead2 = notionalProfitLossMasterTbl2.ReadXml(ResolveReportXmlPath(pathOrginalXML, tcPath1));

                                PDefFnoCashTransOpenPosOpenTrd(notionalProfitLossMasterTbl, notionalProfitLossMasterTbl2, objNotionalProfitLoss);
                        }
                        else
                        {
                                var tcFilePageBreak = string.Empty;
                                var tcFilePageBreakCp = string.Empty;
                                var notionalProfitLossMasterTbl = new DataTable();
                                DataTable notionalProfitLossMasterTbl2 = new DataTable();
                                DateTime d1 = objNotionalProfitLoss.TransactionDate;
                                var dates = d1.ToString("dd/MM/yyyy").Substring(6, 4) + d1.ToString("dd/MM/yyyy").Substring(3, 2) + d1.ToString("dd/MM/yyyy").Substring(0, 2);
                                int FormCode = 0;
                                string tcOperatorCriteria = string.Empty;
                                string tcInstrumentCriteria = string.Empty;
                                string tcPath = string.Empty;
                                var tcPath1 = string.Empty;
                                var tcPath2 = string.Empty;
                                var tcPath3 = string.Empty;
                                tcPath = tcClientFile.Trim() + ".XML";

                                // Only Cash and Fno pick a form code. OperatorCriteria '2' gives
                                // 102 for Cash or 5 for Fno, and any other value gives 101 or 4.
                                // Other form types keep 0 and leave both criteria strings empty.
                                if (objNotionalProfitLoss.FormType == FormTypeName.Cash || objNotionalProfitLoss.FormType == FormTypeName.Fno)
                                {
                                        if (objNotionalProfitLoss.OperatorCriteria == "2")
                                                FormCode = objNotionalProfitLoss.FormType == FormTypeName.Cash ? 102 : 5;
                                        else
                                                FormCode = objNotionalProfitLoss.FormType == FormTypeName.Cash ? 101 : 4;

                                        // tlOnMarketRate overrides the choice above, so Fno with
                                        // OperatorCriteria '2' and market rate on ends as 222, not
                                        // 5.
                                        FormCode = objNotionalProfitLoss.tlOnMarketRate ? 222 : FormCode;

                                        // BuySellFilter fills both criteria strings through ref
                                        // from the BuySell selection, and they feed the business
                                        // query below.
                                        new bllNotionalProfitLossDer(userObj).BuySellFilter(objNotionalProfitLoss.BuySell,
                                            ref tcOperatorCriteria, ref tcInstrumentCriteria);
                                }
                                // OptionType is set to FNOCASHPDF on the filter before data
                                // generation, whatever tcClientFile was.
                                objNotionalProfitLoss.OptionType = "FNOCASHPDF";
                                var dd = generateTransData(objNotionalProfitLoss, objNotionalProfitLoss.tcClientfilter, downloadDir);
                                string w = string.Empty;
                                // The business call returns the table and, through ref w, a file
                                // name. That name is kept on the filter as tcNotionalFileName for
                                // the second read and for PDefFnoCashTransOpenPosOpenTrd.
                                notionalProfitLossMasterTbl = new bllNotionalProfitLossDer(userObj).getNotionalProfitLossPDF(FormCode, objNotionalProfitLoss.tcClientfilter, "",
                                    tcOperatorCriteria, tcInstrumentCriteria, "", "", objNotionalProfitLoss.CashString, objNotionalProfitLoss.FoString,
                                    objNotionalProfitLoss.EntireAccounts, objNotionalProfitLoss.tlIncludebf, objNotionalProfitLoss.tlOptionsatprevclose, ref w);

                                objNotionalProfitLoss.tcNotionalFileName = w;
                                // Same folder rule as getClientTransDtlsPDF: a dashboard call uses
                                // the service base directory, any other call uses the FenraTo site
                                // folder.
                                if (!objNotionalProfitLoss.IsDashBoard)
                                        tcPath1 = AppDomain.CurrentDomain.BaseDirectory.Replace("DataRequestSilverlightApp.Web", "FenraTo");
                                else
                                        tcPath1 = AppDomain.CurrentDomain.BaseDirectory;
                                // The client XML is read, through the checked path, into the table
                                // just returned by the business layer.
                                var fileRead = notionalProfitLossMasterTbl.ReadXml(ResolveReportXmlPath(tcPath1, tcPath));
                                // The second table is loaded only when a file name came back;
                                // otherwise it stays a new table with no columns or rows.
                                if (downloadDir != null && !string.IsNullOrWhiteSpace(objNotionalProfitLoss.tcNotionalFileName))
                                {
                                        // Path.GetFileName drops any folders in the returned name,
                                        // so the file is looked up directly in tcPath1.
                                        var fileRead2 = notionalProfitLossMasterTbl2.ReadXml(string.Format("{0}{1}", tcPath1, Path.GetFileName(objNotionalProfitLoss.tcNotionalFileName)));
                                }
                                PDefFnoCashTransOpenPosOpenTrd(notionalProfitLossMasterTbl, notionalProfitLossMasterTbl2, objNotionalProfitLoss);
                        }
                }

                /// <summary>
                /// Runs the same preparation as the non-FNOCASHPDF branch of
                /// getNotionalProfitLossPDF: form code, criteria, data generation and business
                /// query. It reads no XML and builds no PDF. It returns the file name the query
                /// reports through ref w, which stays empty if the query sets none.
                /// </summary>
                public string getNotionalProfitLossDATXML(NotionalPrfLossFilterCriteria objNotionalProfitLoss)
                {
                    string downloadDir = string.Empty;
                        modUser userObj = null;

                        if (CurrentUser != null)
                                userObj = CurrentUser;
                        else
                        {
                                if (ce31033bd53cd1185b9234a823b55687f == null)
                                        progressClient = OperationContext.Current.GetCallbackChannel<IReportProgressClient>();
                                userObj = AppUser.GetUserObj();
                        }

                        if (DownloadDir != null)
                                downloadDir = userObj.DownloadDirec;
                        else
                                downloadDir = new bllLDClassLibrary(userObj).DownloadLocation();

                                string tcFilePageBreak = string.Empty;
                                string tcFilePageBreakCp = string.Empty;
                                DataTable notionalProfitLossMasterTbl = new DataTable();
                                DataTable notionalProfitLossMasterTbl2 = new DataTable();
                                DateTime d1 = objNotionalProfitLoss.TransactionDate;
                                string dates = d1.ToString("dd/MM/yyyy").Substring(6, 4) + d1.ToString("dd/MM/yyyy").Substring(3, 2) + d1.ToString("dd/MM/yyyy").Substring(0, 2);
                                int FormCode = 0;
                                string tcOperatorCriteria = string.Empty;
                                string tcInstrumentCriteria = string.Empty;
                                string tcPath = string.Empty;
                                string tcPath1 = string.Empty;
                                string tcPath2 = string.Empty;
                                string tcPath3 = string.Empty;


                                if (objNotionalProfitLoss.FormType == FormTypeName.Cash || objNotionalProfitLoss.FormType == FormTypeName.Fno)
                                {
                                        if (objNotionalProfitLoss.OperatorCriteria == "2")
                                                FormCode = objNotionalProfitLoss.FormType == FormTypeName.Cash ? 102 : 5;
                                        else
                                                FormCode = objNotionalProfitLoss.FormType == FormTypeName.Cash ? 101 : 4;

                                        FormCode = objNotionalProfitLoss.tlOnMarketRate ? 222 : FormCode;

                                        new bllNotionalProfitLossDer(userObj).BuySellFilter(objNotionalProfitLoss.BuySell,
                                            ref tcOperatorCriteria, ref tcInstrumentCriteria);
                                }
                                objNotionalProfitLoss.OptionType = "FNOCASHPDF";
                                string loctr = generateTransData(objNotionalProfitLoss, objNotionalProfitLoss.tcClientfilter, downloadDir);
                                string w = string.Empty;
                                notionalProfitLossMasterTbl = new bllNotionalProfitLossDer(userObj).getNotionalProfitLossPDF(FormCode, objNotionalProfitLoss.tcClientfilter, "",
                                    tcOperatorCriteria, tcInstrumentCriteria, "", "", objNotionalProfitLoss.CashString, objNotionalProfitLoss.FoString,
                                    objNotionalProfitLoss.EntireAccounts, objNotionalProfitLoss.tlIncludebf, objNotionalProfitLoss.tlOptionsatprevclose, ref w);

                                objNotionalProfitLoss.tcNotionalFileName = w;
                                // The same name is also stored on the filter as tcNotionalFileName
                                // before returning.
                                return w;
                }

                /// <summary>
                /// Joins a report-folder path and a file name and returns the full path, throwing
                /// UnauthorizedAccessException when the result is not inside the folder. baseDir
                /// should end with a separator, because the two parts are joined without one;
                /// AppDomain base directories do end with one.
                /// </summary>
                private static string ResolveReportXmlPath(string baseDir, string relativePath)
                {
                        // A null or empty baseDir stands for the process's current directory.
                        string fullBase = Path.GetFullPath(string.IsNullOrEmpty(baseDir) ? "." : baseDir);
                        // The trailing separator stops a sibling folder with a longer name from
                        // passing the prefix test. With base /rep, the path /rep2/a.XML starts
                        // with '/rep' but not with '/rep/'.
                        if (!fullBase.EndsWith(Path.DirectorySeparatorChar.ToString()))
                                fullBase += Path.DirectorySeparatorChar;
                        // GetFullPath collapses '.' and '..' segments, so 'x/../../a.XML' resolves
                        // above the base and fails the check below.
                        string fullPath = Path.GetFullPath(string.Format("{0}{1}", baseDir, relativePath));
                        // Letter case is ignored when comparing the prefix.
                        if (!fullPath.StartsWith(fullBase, StringComparison.OrdinalIgnoreCase))
                                throw new UnauthorizedAccessException("The requested file is outside the report folder.");
                        return fullPath;
                }

                /// <summary>
                /// Exports one PDF per client in the first table. Each PDF is built from the rows
                /// of the second table whose SCRIPTYPE equals that client code. A client with no
                /// matching rows gets a FAILED status and no file.
                /// </summary>
                private void PDefBoAcWisePos(DataTable notionalProfitLossMasterTbl, DataTable notionalProfitLossMasterTbl2, NotionalPrfLossFilterCriteria objNotionalProfitLossFilter)
                {
                        // The user always comes from AppUser here, not from CurrentUser.
                        var UserObj = AppUser.GetUserObj();

                        List<ReportStatus> repStatus = new List<ReportStatus>();
                        int recordsProcessed = 0;
                        // FoDString must hold at least 13 parts separated by ' ## ', since indexes
                        // 0 to 12 fill report parameters. Fewer parts throw
                        // IndexOutOfRangeException at the first client that gets a PDF.
                        string[] setOptions = objNotionalProfitLossFilter.FoDString.Split(new[] { " ## " }, StringSplitOptions.None);



                        foreach (DataRow clientRow in notionalProfitLossMasterTbl.Rows)
                        {
                                var ClientCode = clientRow["ClientCode"].ToString();
                                var ClientCodecp = clientRow["ClientCode"].ToString() + "\t" + clientRow["ShortName"].ToString() + "\r\n";
                                var SettNo = clientRow["SettNo"].ToString();
                                var SettRunNo = clientRow["SettRunNo"].ToString();
                                var ShortName = clientRow["ShortName"].ToString();

                                DataTable NotionalProfitLossMaster3Tbl = new DataTable();
                                // Single quotes in the client code are doubled so the filter
                                // expression keeps a valid string literal; A'B becomes 'A''B'.
                                DataRow[] dr = notionalProfitLossMasterTbl2.Select("SCRIPTYPE = '" + ClientCode.Replace("'", "''") + "'");
                                // CopyToDataTable throws on an empty row set, so when nothing
                                // matches the code falls back to Clone, which keeps the columns
                                // with no rows.
                                if (dr != null && dr.Length != 0)
                                        NotionalProfitLossMaster3Tbl = dr.CopyToDataTable();
                                else
                                        NotionalProfitLossMaster3Tbl = notionalProfitLossMasterTbl2.Clone();
                                // A client with no rows still counts as processed, so the
                                // 50-client batching includes failures.
                                if (NotionalProfitLossMaster3Tbl != null && NotionalProfitLossMaster3Tbl.Rows.Count == 0)
                                {
                                        recordsProcessed = recordsProcessed + 1;
                                        repStatus.Add(new Model.ReportStatus { ClientID = ClientCode, Status = "FAILED", FileName = "", FileLocation = bllBase.getDownloadPath("", false), ErrorDescription = "" });
                                }
                                else
                                {
                                        // The PDF is named from the trimmed client code only, for
                                        // example PEND_ACW_A01.pdf, and is written into the
                                        // service base directory.
                                        var tcFileName = string.Format("PEND_ACW_{0}.pdf", clientRow["ClientCode"].ToString().Trim());
                                        var tcDefaultFolder = AppDomain.CurrentDomain.BaseDirectory;

                                        string downFilePath = string.Format("{0}{1}", AppDomain.CurrentDomain.BaseDirectory, tcFileName);

                                        // The report is bound directly to this client's filtered
                                        // rows.
                                        FenraTo.Web.Reports.BeneficiaryPOAStocksReport rpt = new FenraTo.Web.Reports.BeneficiaryPOAStocksReport(NotionalProfitLossMaster3Tbl);
                                        rpt.Parameters["companyAddress1"].Value = UserObj.CompanyAddress1.Trim();
                                        rpt.Parameters["companyAddress2"].Value = UserObj.CompanyAddress2.Trim();
                                        rpt.Parameters["cajijhfhksjf"].Value = UserObj.CompanyName.Trim();
                                        rpt.Parameters["financialyear"].Value = UserObj.FinancialYear;
                                        rpt.Parameters["Ason"].Value = 402;
                                        rpt.Parameters["DrpFoCash"].Value = setOptions[0];
                                        rpt.Parameters["cboSegment"].Value = setOptions[1];
                                        rpt.Parameters["DrpZalvitro"].Value = setOptions[2];
                                        rpt.Parameters["drpSetNoContract"].Value = setOptions[3];
                                        rpt.Parameters["drpSetNoContract2"].Value = setOptions[4];
                                        rpt.Parameters["txtClientStart"].Value = setOptions[5];
                                        rpt.Parameters["txtClientEnd"].Value = setOptions[6];
                                        rpt.Parameters["drpBrokers"].Value = setOptions[7];
                                        rpt.Parameters["ReportParameter"].Value = "ParameterValue";
                                        // The boolean set here is replaced on the next line by the
                                        // string from setOptions[8]; only that later value
                                        // remains.
                                        rpt.Parameters["tlMtm_Price"].Value = true;
                                        rpt.Parameters["tlMtm_Price"].Value = setOptions[8];
                                        rpt.Parameters["txtRate"].Value = setOptions[9];
                                        rpt.Parameters["txtZalvitroRate"].Value = setOptions[10];
                                        rpt.Parameters["drpSetType"].Value = setOptions[11];
                                        rpt.Parameters["RptType"].Value = setOptions[12];
                                        rpt.Parameters["MtmDate"].Value = "";

                                        byte[] filterBinary = Server.Serialize(objNotionalProfitLossFilter);
                                        rpt.ExportToPdf(downFilePath);
                                        rpt.Dispose();
                                        // The copy goes to the DownloadDir property, not to a
                                        // folder resolved for this user. The path is joined
                                        // without a separator, so DownloadDir must end in one.
                                        if (!string.IsNullOrWhiteSpace(DownloadDir))
                                        {
                                                File.Copy(downFilePath, DownloadDir + Path.GetFileName(downFilePath), true);
                                        }

                                        recordsProcessed = recordsProcessed + 1;
                                        // FileLocation here is the full exported path in the base
                                        // directory, unlike getClientTransDtlsPDF, which reports
                                        // the download path.
                                        repStatus.Add(new Model.ReportStatus { ClientID = ClientCode, Status = "SUCCESS", FileName = tcFileName, FileLocation = downFilePath, ErrorDescription = "" });
                                }

                                // The check runs after both outcomes, so 47 successes and 3
                                // failures still trigger a send at the 50th client.
                                if ((recordsProcessed % 50) == 0)
                                {
                                        CallVack(new ReportStatusByre { ClientDetails = Server.Serialize(repStatus) });
                                        repStatus = new List<ReportStatus>();
                                }
                        }
                        // Sends the leftover partial batch; an empty table or a count that is a
                        // multiple of 50 leaves nothing to send.
                        if (repStatus != null && repStatus.Count > 0)
                                CallVack(new ReportStatusByre { ClientDetails = Server.Serialize(repStatus) });
                }

        }
}
