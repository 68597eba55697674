/*
 * Builds per-client report files in three ways and reports progress through the shared CallVack
 * method. getClientPledgePDF exports one pledge PDF; in the default report mode it also writes a
 * text list of clients from a compressed data file and zips both files. getNBFCLedgerStockPDF
 * splits an XML data set into one small data set per client and exports one stock statement PDF
 * per client. getDrCrDup runs PDF generation in parallel batches of 100, can email each client's
 * PDF, and in GeneData mode only prepares the firm's email details. The methods share the class
 * fields progressClient, reportStatusEntries and CurrentUser, and the private helpers keep file
 * names inside their folder and quote values placed into SQL text.
 */
using BLL;
using SolvoRa.Report.Report;
using FenraTo.Web;
using FenraTo.Web.Reports;
using DevExpress.XtraReports.UI;
using Model;
using Serialization;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Web.ApplicationServices;

namespace SolvoRa.Report.ReportService
{
    public partial class ReportProgressDuplexService : IReportProgressService
    {
        /// <summary>
        /// Generates Client Pledge PDF file when called by the client
        /// </summary>
        /// <param name="tcFilename">Name of the file being sent by the client</param>
        /// <param name="selectedText">Execution Type</param>
        /// <param name="tdTransDate">Transaction Date</param>
        /// <param name="p_UserName">Optional Parameters</param>
        public string getClientPledgePDF(string tcFilename, string selectedText, DateTime tdTransDate, string p_UserName = "",string p_Password = "", string p_DataString = "",string p_FirmNumber ="", string p_FinancialYear = "")
        {   
            // The list stays empty unless the default report branch decompresses the client data
            // into it.
            List<ClientPledgeRptSC> jsonDetails = new List<ClientPledgeRptSC>();
            string downloadLocation = string.Empty;
            List<string> lcInvFilesList = new List<string>();
            modUser objUser = AppUser.GetUserObj();
            ClientPledgeRPT rpt = null;
            // Each call to bllBase.getFileName supplies the unique part of the PDF name, so
            // concurrent requests do not share one output file.
            string lcFilePath = string.Format("{0}{1}{2}", AppDomain.CurrentDomain.BaseDirectory, bllBase.getFileName(), ".pdf");

            // A caller with no session user can pass credentials instead. No progress callback is
            // wired in this branch, whatever selectedText is.
            if (objUser == null && !string.IsNullOrWhiteSpace(p_UserName))
            {
                // objUser is still null here. The user object comes from BuildModUser, which takes
                // the passed name, password, data string, firm and financial year.
                MyService myService = new MyService(objUser);
                objUser = myService.BuildModUser(p_UserName, p_Password, p_DataString, p_FirmNumber, p_FinancialYear);
                rpt = new ClientPledgeRPT(objUser);
            }
            else if (selectedText != LDType.ExecutionVariables.DefaultReport)
            {
                rpt = new ClientPledgeRPT();
                // OperationContext.Current is only set during a WCF call, so this branch works
                // only inside a service operation. The callback channel has to be stored before
                // the PDFGenerates event fires CallVack.
                progressClient = OperationContext.Current.GetCallbackChannel<IReportProgressClient>();
                rpt.PDFGenerates += CallVack;
            }
            else
            {
                rpt = new ClientPledgeRPT();
                // The default report takes a fresh unique file name here as well.
                lcFilePath = string.Format("{0}{1}{2}", AppDomain.CurrentDomain.BaseDirectory, bllBase.getFileName(), ".pdf");
            }
            
            // tcFilename has two uses. It is a report parameter here, and in the default branch it
            // is also the name of the compressed data file read from the download folder.
            rpt.lcFileName.Value = tcFilename;
            rpt.ldTransDate.Value = tdTransDate;
            rpt.tcCompanyName.Value = objUser.CompanyName;
            // DownloadDir is a class field, so the download location set here stays visible to
            // other members of this service instance.
            DownloadDir = new bllLDClassLibrary(objUser).DownloadLocation();

            rpt.ExportSinglePdf(lcFilePath, DownloadDir, selectedText, tdTransDate, out lcInvFilesList);

            if (selectedText == LDType.ExecutionVariables.DefaultReport)
            {
                // ResolveInFolder rejects a tcFilename that climbs out of the download folder, for
                // example one starting with "..\", before any bytes are read.
                byte[] bytes = BLL.Compressor.ConvertFileToByteArr(ResolveInFolder(BLL.bllBase.getDownloadPath("", false), tcFilename));
                jsonDetails = BLL.Compressor.DecompExecute<List<ClientPledgeRptSC>>(bytes, "");
                // The text file gets a new GUID name in the base directory, so AppendAllText
                // always starts a new file rather than adding to an older one.
                string txtLocation = string.Format("{0}{1}.txt", AppDomain.CurrentDomain.BaseDirectory, Guid.NewGuid().ToString());
                // The date is written with DateTime.ToString() and so follows the server's current
                // culture.
                File.AppendAllText(txtLocation, string.Format("Client Pledge Report - {0}. \n Client Code, Client Name, Address \n", tdTransDate.ToString()));
                // Distinct on an anonymous type compares all five properties by value. A client
                // that appears on many pledge rows therefore gives one line, while two rows that
                // differ in any address line give two.
                var uniqueDetails = jsonDetails.Select(o => new { o.CCLIENTCODE, o.CCLIENTNAME, o.CADDRESS1, o.CADDRESS2, o.CADDRESS3 }).Distinct().ToList();
                foreach (var obj in uniqueDetails)
                {
                    // Only code, name and first address line are checked. A missing CADDRESS2 or
                    // CADDRESS3 is written as empty.
                    if (obj.CCLIENTCODE != null && obj.CCLIENTNAME != null && obj.CADDRESS1 != null)
                        File.AppendAllText(txtLocation, string.Format("{0},{1},{2}{3}{4}\n", obj.CCLIENTCODE, obj.CCLIENTNAME, obj.CADDRESS1.Replace("\n", ""), (obj.CADDRESS2 ?? string.Empty).Replace("\n", ""), (obj.CADDRESS3 ?? string.Empty).Replace("\n", "")));
                }

                // The zip and the returned value share the PDF's name without its extension. A PDF
                // at "<base>ab12.pdf" therefore yields the name "ab12".
                string FileName = Path.GetFileNameWithoutExtension(lcFilePath);
                Model.clsZipFile zipFile = Compressor.createZip(FileName, new[] { lcFilePath, txtLocation });

                return FileName;
            }
            // Only the default report mode returns a name. The other modes return null after the
            // export.
            return null;
        }
        #region NBFCLedgerPDF
        /// <summary>
        /// Table 0 of the XML holds the clients, table 1 holds the rows shown per client, and table
        /// 2 is copied whole into every client's data set.
        /// </summary>
        public void getNBFCLedgerStockPDF(string tcFileName, ModBankSumParamSC _Param)
        {
            try
            {
                modUser objUser = AppUser.GetUserObj();
                
                // The callback channel is stored before the loop because CallVack is called every
                // 50 clients.
                progressClient = OperationContext.Current.GetCallbackChannel<IReportProgressClient>();
                DataSet dataSet = new DataSet();
                // The XML file is looked up in the application base directory and checked with
                // ResolveInFolder so its name cannot leave that folder.
                dataSet.ReadXml(ResolveInFolder(AppDomain.CurrentDomain.BaseDirectory, tcFileName));
                int recordCount = 0;
                // The list is reset per call, and each batch sent to CallVack holds only the
                // entries added since the last send.
                reportStatusEntries = new List<Model.ReportStatus>();
                // clients details
                foreach (DataRow dataRow in dataSet.Tables[0].Rows)
                {
                    DataTable dtP = new DataTable();
                    // Clone copies the schema without rows. A client with no table 1 rows still
                    // gets a table that has the ClientID column the relation needs.
                    DataTable dtB = dataSet.Tables[1].Clone();
                    DataTable dtBenf = dataSet.Tables[2].Copy();
                    
                    string clientID = dataRow[LDType.ColName.ClientID].ToString().Trim();
                    // The primary key set below must be unique, so dtP keeps only one matching
                    // row, preferring the current row. Each duplicate row still produces the same
                    // file again.
                    dtP = dataSet.Tables[0].AsEnumerable().Where(r => Convert.ToString(r[LDType.ColName.ClientID]).Trim() == clientID).OrderBy(r => r == dataRow ? 0 : 1).Take(1).CopyToDataTable();

                    // CopyToDataTable throws on an empty sequence, so the filtered copy is made
                    // only after Any confirms at least one row.
                    if (dataSet.Tables[1].AsEnumerable().Where(r => Convert.ToString(r[LDType.ColName.ClientID]).Trim() == clientID).Any())
                    {
                        dtB = dataSet.Tables[1].AsEnumerable().Where(r => Convert.ToString(r[LDType.ColName.ClientID]).Trim() == clientID).CopyToDataTable();
                    }

                    DataSet dsClient = new DataSet();
                    dsClient.Tables.Add(dtP);
                    dsClient.Tables[0].TableName = "tblPrimNom";
                    dsClient.Tables.Add(dtB);
                    dsClient.Tables[1].TableName = "tblBData";
                    dsClient.Tables.Add(dtBenf);
                    dsClient.Tables[2].TableName = "tblNBData";
                    DataColumn[] column = new DataColumn[1];
                    column[0] = dsClient.Tables[0].Columns[LDType.ColName.ClientID];
                    // The primary key on ClientID needs unique values, which is why dtP keeps only
                    // one row.
                    dsClient.Tables[0].PrimaryKey = column;

                    DataRelation dataRelation = null;

                    // The relation links the single client row to its table 1 rows by ClientID.
                    // Both tables must contain that column or the relation cannot be created.
                    dataRelation = new DataRelation("aaaa", dsClient.Tables["tblPrimNom"].Columns[LDType.ColName.ClientID], dsClient.Tables["tblBData"].Columns[LDType.ColName.ClientID]);
                    dsClient.Relations.Add(dataRelation);

                    string id = dataRow[LDType.ColName.ClientID].ToString().Trim();
                    string fName = string.Format("{0}.pdf", id);

                    // Each client's PDF is named after its trimmed ClientID in the base directory.
                    // A client "C01" writes "<base>C01.pdf" and replaces any earlier file of that
                    // name.
                    string lcFilePath = string.Format("{0}{1}", AppDomain.CurrentDomain.BaseDirectory, fName);
                    NBCStockStmt rpt = new NBCStockStmt(dsClient, lcFilePath);
                    
                    rpt.Parameters["tcCompanyName"].Value = objUser.CompanyName;
                    rpt.Parameters["tcFinYear"].Value =  objUser.FinancialYear;
                    rpt.Parameters["tcCompanyAdd1"].Value = objUser.CompanyAddress1;
                    rpt.Parameters["tcCompanyAdd2"].Value = objUser.CompanyAddress2;
                    rpt.Parameters["ldTransaction"].Value = _Param.tdTransaction;
                    rpt.Parameters["ldMktDate"].Value = _Param.tdMarketdate;
                    // The bank ID parameter is always set to an empty string here.
                    rpt.Parameters["tcBankID"].Value = "";

                    rpt.ExportPdf(lcFilePath);
                    reportStatusEntries.Add(new Model.ReportStatus { ClientID = id, Status = LDType.ExecutionVariables.Generated, FileName = fName, FileLocation = c328c85213bc1808882d2ed07f9bd9b3f });
                  
                    recordCount++;
                    // Progress is sent in batches of 50. With 120 clients, CallVack fires after
                    // clients 50 and 100, and the block below sends the last 20.
                    if (recordCount % 50 == 0)
                    {
                        CallVack(new ReportStatusByre()
                        {
                            ClientDetails = reportStatusEntries.Serialize()
                        });
                        reportStatusEntries = new List<Model.ReportStatus>();
                    }
                }
                // The final send covers the remainder after the last full batch. When the client
                // count is an exact multiple of 50, the list is empty and nothing more is sent.
                if (reportStatusEntries != null && reportStatusEntries.Count > 0)
                    CallVack(new ReportStatusByre()
                    {
                        ClientDetails = reportStatusEntries.Serialize()
                    });
            }
            catch (Exception e)
            {
                // The exception message is written to a uniquely named text file in the download
                // folder before it is rethrown to the caller.
                File.WriteAllText(string.Format("{0}{1}.txt", BLL.bllBase.getDownloadPath("", false), BLL.bllBase.getFileName()), e.Message);
                throw e;
            }
        }
        #endregion

        #region Dr Crdiff
        
        public Model.clsZipFile getDrCrDup(string tcFileName, string ccboDrCrSelection, DateTime dtpFromDate, DateTime dtpToDate, bool tlEmail, out string Emailfilepath)
        {
            // The callback channel is only fetched when neither of these fields is set.
            if (this.ce31033bd53cd1185b9234a823b55687f == null && this.pdfGeneratedHandlers == null)
                progressClient = OperationContext.Current.GetCallbackChannel<IReportProgressClient>();

            // CurrentUser is cleared at the end of the non-GeneData path, so a later call on the
            // same instance reloads it from the session here.
            if (this.CurrentUser == null)
                this.CurrentUser = AppUser.GetUserObj();

            // When a DrCrDiffRef file exists in the download folder, it is used instead of the
            // name the caller passed.
            if (File.Exists(BLL.bllBase.getDownloadPath("", false) + LDType.ReportFileName.DrCrDiffRef))
                tcFileName = LDType.ReportFileName.DrCrDiffRef;

            DataTable objFinLedg = new DataTable();
            tcFileName = ResolveInFolder(BLL.bllBase.getDownloadPath("", false), tcFileName);
            System.Data.XmlReadMode datamode = objFinLedg.ReadXml(tcFileName);
            // The ledger file may name its client column RepName. Renaming it lets later code use
            // the same ClientID column name on this table as on others.
            if (objFinLedg.Columns.Contains("RepName"))
                objFinLedg.Columns["RepName"].ColumnName = LDType.ColName.ClientID;
            List<string> fileAttachmentWithPath = new List<string>();
            int lnRecordCount = 0;

            reportStatusEntries = new List<Model.ReportStatus>();
            DataTable objCNSDrCrClient = new DataTable();
            // The client list comes from a second XML file whose path is the ledger path with
            // NDrCrDiffRef replaced by NSetBankcli.
            System.Data.XmlReadMode Mode = objCNSDrCrClient.ReadXml(tcFileName.Replace(LDType.ReportFileName.NDrCrDiffRef, LDType.ReportFileName.NSetBankcli));
            MemoryStream lcmemory = new MemoryStream();
            DataTable dtPrimEmail = null;
           
            // Without the field, the sender address is read from the database. The firm number is
            // bracket-quoted and the user name has its quotes doubled before they go into the SQL
            // text.
            if (tlEmail && this.ce31033bd53cd1185b9234a823b55687f == null)
                dtPrimEmail = new bllLDClassLibrary(CurrentUser).LD_DataTable("select U_VAR1 FirmEmailID, U_VAR2 FirmEmailCC from " + QuoteSqlName(CurrentUser.FirmNumber) + "..UD_PRIMEINVESTOR where U_NAME='LDADMIN' and U_INITIALS='" + EscapeSqlLiteral(CurrentUser.UserName) + "'");

            if (tlEmail && this.ce31033bd53cd1185b9234a823b55687f != null)
            {
                dtPrimEmail = new DataTable();
                // When the field is set, the sender details come from PRIMINFO.xml in the download
                // folder. This is the file the GeneData branch below writes.
                var isPrimData = dtPrimEmail.ReadXml(BLL.bllBase.getDownloadPath("", false) + @"/" + "PRIMINFO.xml");
            }


            // GeneData mode makes no PDFs and sends no mail. It writes the firm email, CC and BCC
            // to PRIMINFO.xml, zips it as DrCrDifPrimEmails and returns null with an empty
            // Emailfilepath.
            if (GeneData)
            {
                List<string> filesWithPath = new List<string>();
                dtPrimEmail = new bllLDClassLibrary(CurrentUser).LD_DataTable("select U_VAR1 FirmEmailID, U_VAR2 FirmEmailCC, U_VAR3 FirmEmailBCC from " + QuoteSqlName(CurrentUser.FirmNumber) + "..UD_PRIMEINVESTOR where U_NAME='LDADMIN' and U_INITIALS='" + EscapeSqlLiteral(CurrentUser.UserName) + "'");
                XmlFileWriter.DataTableToXml(dtPrimEmail, "PRIMINFO", true);
                filesWithPath.Add(BLL.bllBase.getDownloadPath("", false) + @"/" + "PRIMINFO.xml");
                Emailfilepath = string.Empty;
                Compressor.createZip("DrCrDifPrimEmails", filesWithPath.ToArray());
                return null;
            }
            else
            {
                string downloadDir = new bllLDClassLibrary(CurrentUser).DownloadLocation();               
                // Despite its name, lcFromDate is built from dtpToDate as yyyyMMdd, and it
                // prefixes every client's PDF file name.
                string lcFromDate = dtpToDate.ToString("yyyyMMdd");
                string filePath = BLL.bllBase.getDownloadPath("", false);
                int numOfParallelTask = 100;// Modify value to increase number of parallel task


                // The rows are handled in batches of 100, and each batch is fully awaited before
                // the next starts. With 250 clients the batches cover indexes 0–99 and 100–199,
                // then 200–249, because iNextIteration is capped at the row count.
                for (int loops = 0; loops < objCNSDrCrClient.Rows.Count; loops += numOfParallelTask)
                {
                    List<Task> tasks = new List<Task>();
                    int iNextIteration = loops + numOfParallelTask;
                    if (iNextIteration > objCNSDrCrClient.Rows.Count)
                        iNextIteration = objCNSDrCrClient.Rows.Count;
                    for (int t = loops; t < iNextIteration; t++)
                    {
                        // The index is passed as the task's state object instead of being
                        // captured, so each task gets its own value of t. Row t of the ledger
                        // table is paired with row t of the client table, so the ledger must have
                        // at least as many rows.
                        tasks.Add(Task.Factory.StartNew((td) =>
                        {
                            PlRow objPlRow = new PlRow(objFinLedg.Rows[Convert.ToInt32(td)], downloadDir, lcFromDate, filePath);
                            objPlRow.Generate();
                        }, t));

                        // The status entries below are built on this thread while the tasks are
                        // still running. A status of Generated is therefore recorded before the
                        // PDF exists. In email mode the client's PDF task is awaited before the
                        // email is sent.
                        System.Data.DataRow pl = objCNSDrCrClient.Rows[t];
                        // For client "C01" the file name is the to-date as yyyyMMdd followed by
                        // "C01.pdf".
                        string fName = string.Format("{0}{1}", lcFromDate, Convert.ToString(pl[LDType.ColName.ClientID]).Trim() + ".pdf");

                        string lcFilePath = filePath + fName;
                        if (!tlEmail)
                            reportStatusEntries.Add(new Model.ReportStatus { ClientID = pl[LDType.ColName.ClientID].ToString(), ClientName = Convert.ToString(pl["REPNAME"]), Status = LDType.ExecutionVariables.Generated, FileName = fName, FileLocation = lcFilePath });

                        if (tlEmail)
                        {
                            string lcCliEmail = Convert.ToString(pl["CEMAIL"]);
                            if (!string.IsNullOrWhiteSpace(lcCliEmail))
                            {
                                // Waiting here blocks this loop until that one client's PDF is
                                // finished. When generation failed, the client gets no email and
                                // no status entry, and Task.WaitAll below then throws for the
                                // batch.
                                if (!WaitForPdf(tasks[tasks.Count - 1]))
                                    continue;
                                // The first column of the sender table, FirmEmailID, is the from
                                // address. The subject is "P/L Month" plus the trimmed ClientID,
                                // and the PDF path is passed as the attachment.
                                new BLL.SendEmail(CurrentUser).SendSingleEmail(null, Convert.ToString(dtPrimEmail.Rows[0][0]), Convert.ToString(pl["CEMAIL"]), ("P/L Month"+" "+ Convert.ToString(pl[LDType.ColName.ClientID]).Trim()), String.Empty, true, null, lcFilePath,Convert.ToString(pl["CEMAILBCC"]), Convert.ToString(pl["CEMAILCC"]), String.Empty, String.Empty, 0,String.Empty, "PL");

                                fileAttachmentWithPath.Add(lcFilePath);
                                reportStatusEntries.Add(new Model.ReportStatus { ClientID = pl[LDType.ColName.ClientID].ToString(), ClientName = Convert.ToString(pl["REPNAME"]), Status = LDType.ExecutionVariables.Generated, FileName = fName, FileLocation = lcFilePath, CEMAIL = Convert.ToString(pl["CEMAIL"]).Trim(), CEMAILCC = Convert.ToString(pl["CEMAILCC"]).Trim(), CEMAILBCC = Convert.ToString(pl["CEMAILBCC"]).Trim()});
                            }
                            else
                                reportStatusEntries.Add(new Model.ReportStatus { ClientID = pl[LDType.ColName.ClientID].ToString(), ClientName = Convert.ToString(pl["REPNAME"]), Status = LDType.ExecutionVariables.NotSent, FileName = fName, FileLocation = lcFilePath, ErrorDescription="Investor Email Not Found" });

                        }
                    }

                    try
                    {
                        // WaitAll waits for the whole batch even when some tasks fail, and then
                        // throws one AggregateException that holds every failure.
                        Task.WaitAll(tasks.ToArray());
                    }
                    catch (AggregateException ex)
                    {
                        string lcErrors = string.Empty;
                        foreach (Exception inner in ex.InnerExceptions)
                            lcErrors = lcErrors + inner.Message + "\n" + inner.StackTrace;
                        BLL.bllBase.WriteLog("getDrCrDup", lcErrors, "ReportService", true, true);
                        // The messages and stack traces of all failed tasks are joined, logged,
                        // and rethrown as a single exception, so the batches after this one are
                        // not run.
                        throw new Exception(lcErrors);
                    }

                    if (reportStatusEntries != null && reportStatusEntries.Count > 0)
                    {
                        // Each finished batch is sent to CallVack and the list is reset, so every
                        // status entry is reported once.
                        CallVack(new ReportStatusByre()
                        {
                            ClientDetails = reportStatusEntries.Serialize()
                        });
                        reportStatusEntries = new List<Model.ReportStatus>();
                    }
                }


                if (reportStatusEntries != null && reportStatusEntries.Count > 0)
                    CallVack(new ReportStatusByre()
                    {
                        ClientDetails = reportStatusEntries.Serialize()
                    });

                string page = string.Format("{0}-to-{1}", dtpFromDate.ToString("yyyy-MM-dd"), dtpToDate.ToString("yyyy-MM-dd"));
                string repDataLocation = BLL.bllBase.getDownloadPath("", false);
                string tcReportData = repDataLocation + ccboDrCrSelection + @"_Drcr_Differences_from-" + page;

                string lcScriptName = LDType.LDReports.DrCrDiffScriptOption;

                // The count logged is the number of distinct ClientID values in the client list,
                // not its row count.
                int tnCount = objCNSDrCrClient.DefaultView.ToTable(true, LDType.ColName.ClientID).Rows.Count;

                // The history entry records the report data path with ".xml" and the client count.
                new bllLDClassLibrary(CurrentUser).OptionHistory(lcScriptName, String.Concat(tcReportData, ".xml", " Record count:", tnCount.ToString(), @" and rows:"), 495, "", "", "", 0, true, 1);
                string fileAttachedFiles = LDType.ReportFileName.NDrCrDiffRef + BLL.bllBase.getFileName();
                Model.clsZipFile objFileZip = new Model.clsZipFile();
                Emailfilepath = string.Empty;
                if (tlEmail)//sending email
               {
                    // In email mode the PDFs that were sent are zipped under a new unique name,
                    // and Emailfilepath returns that zip's path in the download folder.
                    Compressor.createZip(fileAttachedFiles, fileAttachmentWithPath.ToArray());
                    Emailfilepath = BLL.bllBase.getDownloadPath("", false) + fileAttachedFiles + @".zip";
                }
                fileAttachmentWithPath = null;
                objFinLedg = null;
                reportStatusEntries = null;
                // Clearing CurrentUser makes the next call on this instance read the user again
                // from AppUser.
                CurrentUser = null;
                return new clsZipFile() { ZipName = objFileZip.ZipName };
            }
        }

        private static string ResolveInFolder(string baseDir, string fileName)
        {
            string combined = baseDir + fileName;
            // Adding "x" and then taking the directory normalises baseDir. With "D:\rep\" the root
            // becomes "D:\rep", and the separator is added back below.
            string root = Path.GetDirectoryName(Path.GetFullPath(baseDir + "x"));
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
                root += Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(combined);
            // The check is made on the normalised full path, so "..\" parts are resolved before
            // the comparison. The comparison ignores case, and the unnormalised combined path is
            // what gets returned.
            if (!fullPath.StartsWith(root, StringComparison.OrdinalIgnoreCase))
                throw new UnauthorizedAccessException("File name is outside the report folder.");
            return combined;
        }

        private static string EscapeSqlLiteral(string value)
        {
            // Single quotes are doubled for use inside a SQL string literal, so "a'b" becomes
            // "a''b". A null value is returned as null.
            return value == null ? value : value.Replace("'", "''");
        }

        private static string QuoteSqlName(string value)
        {
            // The name is wrapped in square brackets and any "]" is doubled, so "F]1" becomes
            // "[F]]1]". A null or empty value is returned unchanged.
            return string.IsNullOrEmpty(value) ? value : "[" + value.Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Waits for a PDF task and reports whether it completed successfully. Failures are left
        /// for Task.WaitAll to log and rethrow.
        /// </summary>
        private static bool WaitForPdf(Task task)
        {
            try { task.Wait(); }
            catch (AggregateException) { }
            // A faulted or cancelled task gives false, because only RanToCompletion counts as
            // success.
            return task.Status == TaskStatus.RanToCompletion;
        }
        #endregion
    }
}
