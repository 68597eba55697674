/*
 * Builds per-client PDF reports from an XML client list. In backend mode it instead saves each
 * client's data to XML backup files and zips them. The public method first resolves the user, then
 * loads the client list through GetClientListFilePath and loops over its rows. In report mode each
 * row's two tables are either read back from the backup files written under the same tcBackend
 * name (when client is set) or queried through bllCashSegmentCumulative. They are joined in a
 * DataSet saved under a GUID name and rendered by a report picked by OptType. Per-client statuses
 * go to the caller through CallVack in batches of 50, then a final flush.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.ServiceModel;
using BLL;
using FenraTo.Report.QueryData.ClientwiseDetails.GlobalReports.NetPosition;
using Model;
using Serialization;

namespace SolvoRa.Report.ReportService
{
    public partial class ReportProgressDuplexService : IReportProgressService
    {
        /// <summary>
        /// Most filter parameters are passed unchanged to getCashCumulativeReport for every client
        /// row. The method itself relies on tcClientFile, tcBackend, OptType, the two dates,
        /// tcFirmFilter and tcSpecialMessage, plus the shared members CurrentUser, client, channel,
        /// SendEmail, GeneData and mList.
        /// </summary>
        public void getCashSegmentDetailsPDF(string tcClientFile, int tnEntireExchange, string tcEXchangeCode,
            int tnEntirebooktype, string tcBooktypeCode, int tnStartsettlement, int tnEndsettlement, DateTime tdStartdate,
            DateTime tdEnddate, int tnIgnorefirmnumber, int tnAngleselection, int tnDatasessionid, string tcBackend,
            string tcMainstring, string tcSubstring, int tnIgnoreexchange, string tchavingfilter, string tcTransactiontype,
            bool tlIgnorebroughtforward, string tcClientfilter, int tnIgnoreExtra, int tnMarkethistory, DateTime tdMarketdate,
            string tcFirmFilter, string tcProductfilter, string tcScripFilter, string OptType, int EntireClients, string tnReportOutput,
            bool IncludeCharges, int tnExcludeOptionsbf, string tcSpecialMessage)
        {
            modUser CurrentUser1;
            // When CurrentUser is already set it is used directly, and mList is replaced so email
            // log entries from earlier calls are dropped.
            if (CurrentUser != null)
            {
                CurrentUser1 = CurrentUser;
                mList = new List<EmailLogger>();
            }
            else
            {
                // The duplex callback channel is taken from the current operation only when
                // neither CurrentUser nor client is set; the user then comes from the web
                // application.
                if (client == null)
                    channel = OperationContext.Current.GetCallbackChannel<IReportProgressClient>();

                CurrentUser1 = FenraTo.Web.AppUser.GetUserObj();
            }

            int counter = 0;
            DataTable dt = new DataTable();
            // The user's download directory; each finished PDF is copied here. It is concatenated
            // directly with a file name, so it needs a trailing separator.
            string fPath = CurrentUser1.DownloadDirec;
            string clientListstring = string.Empty;
            string client_code = string.Empty;
            string firmNumber = string.Empty;
            string recEmail = string.Empty;
            string recEmailCC = string.Empty;
            string recEmailBCC = string.Empty;
            // Takes characters 6-9 (year), 3-4 (month) and 0-1 (day) of the dd-MM-yyyy text,
            // giving a yyyyMMdd string used in every report folder name.
            string reportName = tdStartdate.ToString("dd-MM-yyyy").Substring(6, 4) + tdStartdate.ToString("dd-MM-yyyy").Substring(3, 2) +
                tdStartdate.ToString("dd-MM-yyyy").Substring(0, 2);
            string clientFile = tcClientFile.Trim();

            // The default base folder is the application directory with one folder segment
            // swapped. If the client file exists in the download path, that path (with "Temp/"
            // removed) is used instead.
            string baspath = AppDomain.CurrentDomain.BaseDirectory.Replace(@"LDProtocols\LDServerProtocolsFinal\", @"LDGenerator\");

            if (File.Exists(bllBase.getDownloadPath("") + clientFile))
                baspath = bllBase.getDownloadPath("").Replace(@"Temp/", "");

            // tcBackend becomes part of backup XML and zip file names, so names containing
            // characters invalid in file names are rejected before any file work.
            if (!string.IsNullOrEmpty(tcBackend) && tcBackend.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                throw new ArgumentException("Invalid backend name.", nameof(tcBackend));

            // The client list must supply CFIRMNUMBER and CCLIENT1 columns. The CCEMAILID,
            // CCEMAILCC and CCEMAILBCC columns are optional.
            dt.ReadXml(GetClientListFilePath(baspath, clientFile));

            DataTable dtNegPos = new DataTable();
            DataTable dt_CashSegCumReport_tmp = new DataTable();


            // Only OptType "DerivativeAndCash" selects the first value; every other OptType gets
            // the second. The value is passed to getClientList for each row.
            int bookTypeFilter = OptType == "DerivativeAndCash" ? 22 : 18;

            var toEmail = string.Empty;
            // The lookup runs only when SendEmail is set and no client is set. Otherwise toEmail
            // stays empty when passed to SendSingleEmail.
            if (SendEmail && client == null)
            {
                // Null user or firm values become empty strings, and single quotes are doubled so
                // they stay inside the SQL literals.
                var query = "SELECT cVALUE FROM cmm_mst WHERE ccode = 'RECEMAILID' AND CFIRMNUMBER = '" + (CurrentUser1.UserName ?? string.Empty).Replace("'", "''") +
                    "' AND CTYPE='" + (CurrentUser1.FirmNumber ?? string.Empty).Replace("'", "''") + "'";
                var dt_Clientfirm = new bllLDClassLibrary(CurrentUser1).LD_DataTable(query);
                // Only the first column of the first row is used, and only when it is not blank.
                if (dt_Clientfirm != null && dt_Clientfirm.Rows.Count > 0 && !string.IsNullOrWhiteSpace(dt_Clientfirm.Rows[0][0].ToString()))
                    toEmail = dt_Clientfirm.Rows[0][0].ToString();
            }

            // Stage 1 is reported only when a callback channel was obtained above.
            if (channel != null)
                CallException(tdStartdate, 1, tcClientfilter, "", fPath);

            var reportList = new List<ReportStatus>();

            // Backend mode needs both a non-blank tcBackend and GeneData. It writes data files and
            // a zip but creates no PDFs and sends no status.
            if (!string.IsNullOrWhiteSpace(tcBackend) && GeneData)
            {
                var sessionCollection = new List<string>();
                foreach (DataRow rowClientDet in dt.Rows)
                {
                    firmNumber = rowClientDet["CFIRMNUMBER"].ToString().Trim();
                    // Builds a quoted fragment for the client filter. For firm F1 and client C1 it
                    // gives F1','C1',' with the opening and closing quotes left to the query that
                    // consumes it.
                    clientListstring = rowClientDet["CFIRMNUMBER"].ToString() + "','" + rowClientDet["CCLIENT1"].ToString() + "','";
                    string queryClient = "SELECT CLIENT_CODE from client1=? " + "where CFIRMNUMBER='" + firmNumber.Replace("'", "''") + "'";
                    dtNegPos = new bllCashSegmentCumulative(CurrentUser1).getClientList(bookTypeFilter, string.Empty, queryClient, tcFirmFilter);
                    dt_CashSegCumReport_tmp = new bllCashSegmentCumulative(CurrentUser1).getCashCumulativeReport(tnEntireExchange,
                        tcEXchangeCode, tnEntirebooktype, tcBooktypeCode, tnStartsettlement, tnEndsettlement, tdStartdate, tdEnddate,
                        tnIgnorefirmnumber, tnAngleselection, tnDatasessionid, tcBackend, tcMainstring, tcSubstring, tnIgnoreexchange,
                        tchavingfilter, tcTransactiontype, tlIgnorebroughtforward, clientListstring, tnIgnoreExtra, tnMarkethistory,
                        tdMarketdate, tcFirmFilter, tcProductfilter, tcScripFilter, OptType, 0, IncludeCharges, tnExcludeOptionsbf, 1);

                    // Both backup files are named kind + firm number + "BackUpData" + tcBackend.
                    // Report mode reads the same names back when client is set, so the two naming
                    // schemes must stay identical.
                    XmlFileWriter.DataTableToXml(
                        dtNegPos, "CashSegDetails" + rowClientDet["CFIRMNUMBER"].ToString().Trim() + "BackUpData" + tcBackend, true);
                    XmlFileWriter.DataTableToXml(
                        dt_CashSegCumReport_tmp, "CashSegCumReport" + rowClientDet["CFIRMNUMBER"].ToString().Trim() + "BackUpData" + tcBackend, true);
                    // The zip list assumes XmlFileWriter saves into the download path with an .xml
                    // extension.
                    sessionCollection.Add(bllBase.getDownloadPath("") + "CashSegDetails" + rowClientDet["CFIRMNUMBER"].ToString().Trim() + "BackUpData" + tcBackend + ".xml");
                    sessionCollection.Add(bllBase.getDownloadPath("") + "CashSegCumReport" + rowClientDet["CFIRMNUMBER"].ToString().Trim() + "BackUpData" + tcBackend + ".xml");
                }
                // One archive named after tcBackend is built after the loop, from every file
                // collected for all rows.
                clsZipFile cls = Compressor.createZip(tcBackend, sessionCollection.ToArray());
            }
            else
            {
                foreach (DataRow rowClientDet in dt.Rows)
                {
                    firmNumber = rowClientDet["CFIRMNUMBER"].ToString();
                    client_code = rowClientDet["CCLIENT1"].ToString();

                    // Each email column is read only if present; when absent its variable stays
                    // empty for every row, and no email is sent.
                    if (dt.Columns.Contains("CCEMAILID"))
                        recEmail = rowClientDet["CCEMAILID"].ToString().Trim();

                    if (dt.Columns.Contains("CCEMAILCC"))
                        recEmailCC = rowClientDet["CCEMAILCC"].ToString().Trim();

                    if (dt.Columns.Contains("CCEMAILBCC"))
                        recEmailBCC = rowClientDet["CCEMAILBCC"].ToString().Trim();

                    clientListstring = rowClientDet["CFIRMNUMBER"].ToString() + "','" + rowClientDet["CCLIENT1"].ToString() + "','";
                    string queryClient = "SELECT CLIENT_CODE from client1=? " + "where CFIRMNUMBER='" + firmNumber.Replace("'", "''") + "'";

                    // With client set, data comes from the backup files of an earlier backend run
                    // with the same tcBackend. A firm with no such file makes ReadXml throw.
                    if (client != null)
                    {
                        dtNegPos = new DataTable();
                        dtNegPos.ReadXml(bllBase.getDownloadPath("") + "CashSegDetails" + rowClientDet["CFIRMNUMBER"].ToString().Trim() + "BackUpData" + tcBackend + ".xml");
                    }
                    else
                        dtNegPos = new bllCashSegmentCumulative(CurrentUser1).getClientList(bookTypeFilter, string.Empty, queryClient, tcFirmFilter);

                    // The GUID names this row's DataSet XML file and is passed to the report
                    // (parameter9 or lcFileName) so it can find that file.
                    string fileguid = string.Format("{0}", Guid.NewGuid());

                    if (client != null)
                    {
                        dt_CashSegCumReport_tmp = new DataTable();
                        dt_CashSegCumReport_tmp.ReadXml(bllBase.getDownloadPath("") + "CashSegCumReport" + rowClientDet["CFIRMNUMBER"].ToString().Trim() + "BackUpData" + tcBackend + ".xml");
                    }
                    else
                        dt_CashSegCumReport_tmp = new bllCashSegmentCumulative(CurrentUser1).getCashCumulativeReport(tnEntireExchange,
                            tcEXchangeCode, tnEntirebooktype, tcBooktypeCode, tnStartsettlement, tnEndsettlement, tdStartdate, tdEnddate,
                            tnIgnorefirmnumber, tnAngleselection, tnDatasessionid, tcBackend, tcMainstring, tcSubstring, tnIgnoreexchange,
                            tchavingfilter, tcTransactiontype, tlIgnorebroughtforward, clientListstring, tnIgnoreExtra, tnMarkethistory,
                            tdMarketdate, tcFirmFilter, tcProductfilter, tcScripFilter, OptType, 0, IncludeCharges, tnExcludeOptionsbf, 1);

                    // An empty cumulative table marks the client as failed with no PDF. It still
                    // counts toward the 50-entry batch.
                    if (dt_CashSegCumReport_tmp.Rows.Count == 0)
                    {
                        counter++;
                        reportList.Add(new ReportStatus
                        {
                            ClientID = firmNumber,
                            Status = "failed",
                            FileName = string.Empty,
                            FileLocation = bllBase.getDownloadPath(""),
                            ErrorDescription = "No transaction found"
                        });

                        // The counter is shared by failures and successes. For example, 49
                        // successes followed by one failure reach 50 and flush all 50 entries
                        // together.
                        if (counter % 50 == 0)
                        {
                            CallVack(new ReportStatusByre { ClientDetails = Server.Serialize(reportList) });
                            reportList = new List<ReportStatus>();
                        }

                        continue;
                    }

                    // Both tables are newly created in each iteration, so adding them to a fresh
                    // DataSet does not clash with a DataSet from an earlier row.
                    DataSet ds = new DataSet(); ds.Tables.Add(dtNegPos);
                    ds.Tables[0].TableName = "CASHSEGMENT";
                    ds.Tables.Add(dt_CashSegCumReport_tmp);
                    ds.Tables[1].TableName = "CASHSEGMENTCUM";

                    // Setting CCLIENT as primary key throws if the client table has duplicate or
                    // null CCLIENT values.
                    DataColumn[] column = new DataColumn[1];
                    column[0] = ds.Tables[0].Columns["CCLIENT"];
                    ds.Tables[0].PrimaryKey = column;

                    // Links the parent CFIRMNUMBER to the child CCLIENT. Passing false creates no
                    // constraints, so the parent column need not be unique and child rows without
                    // a parent are kept.
                    DataRelation relation = new DataRelation("relation", ds.Tables[0].Columns["CFIRMNUMBER"],
                        ds.Tables[1].Columns["CCLIENT"], false);
                    ds.Relations.Add(relation);

                    // This is the same object as ds.Tables[1], so the written XML and schema use
                    // DERIVATIVED rather than CASHSEGMENTCUM.
                    dt_CashSegCumReport_tmp.TableName = "DERIVATIVED";

                    string CashSegment = string.Format("{0}", bllBase.getDownloadPath(""));
                    ds.WriteXml(CashSegment + "CashSegDetails" + fileguid + ".xml", XmlWriteMode.WriteSchema);

                    // Folder name is "CashSegDetails" + yyyyMMdd + "_" + trimmed firm number; it
                    // is reported as FileName in the success status.
                    String reportFolder = string.Format("CashSegDetails{0}_{1}", reportName, rowClientDet["CFIRMNUMBER"].ToString().Trim());

                    // The PDF is written to this path under the application base directory; no
                    // extension is added here.
                    string filename = string.Format("{0}\\{1}", AppDomain.CurrentDomain.BaseDirectory, reportFolder);

                    // OptType selects the report class and its parameter names. An OptType
                    // matching none of these branches exports no report.
                    if (OptType == "DerivativeAndCash")
                    {
                        DerivativeSegGlobalRep report = new DerivativeSegGlobalRep();
                        report.Parameters["parameter4"].Value = CurrentUser1.CompanyName;
                        report.Parameters["parameter5"].Value = CurrentUser1.FinancialYear;
                        report.Parameters["parameter6"].Value = CurrentUser1.CompanyAddress1.Trim();
                        report.Parameters["parameter7"].Value = CurrentUser1.CompanyAddress2.Trim();
                        // Passes OptType, firm and client joined by ',' with a trailing
                        // "_DateFilter" marker, in the same shape used by every branch.
                        report.Parameters["parameter8"].Value = OptType + "','" + firmNumber + "','" + client_code + "','_DateFilter";
                        report.Parameters["parameter9"].Value = fileguid;
                        report.Parameters["parameter10"].Value = tdStartdate;
                        report.Parameters["parameter11"].Value = tdEnddate;
                        report.Parameters["parameter63"].Value = tcSpecialMessage;
                        report.ExportToPdf(filename);
                        report.Dispose();
                    }
                    else if (OptType == "CashSegmentCum")
                    {
                        CashSegCumReport report = new CashSegCumReport();
                        report.Parameters["parameter4"].Value = CurrentUser1.CompanyName;
                        report.Parameters["parameter5"].Value = CurrentUser1.FinancialYear;
                        report.Parameters["parameter6"].Value = CurrentUser1.CompanyAddress1.Trim();
                        report.Parameters["parameter7"].Value = CurrentUser1.CompanyAddress2.Trim();
                        report.Parameters["parameter8"].Value = OptType + "','" + firmNumber + "','" + client_code + "','_DateFilter";
                        report.Parameters["parameter9"].Value = fileguid;
                        report.Parameters["parameter10"].Value = tdStartdate;
                        report.Parameters["parameter11"].Value = tdEnddate;
                        report.ExportToPdf(filename);
                        report.Dispose();
                        report.Dispose();
                    }
                    else if (OptType == "CashSegment_Cum" || OptType == "CashSegmentWith_Cum")
                    {
                        // This report is built with the user object and takes named parameters.
                        // lcFileName receives the same "CashSegDetails" + GUID base name as the
                        // XML file written above.
                        CashSegmentDetail report = new CashSegmentDetail(CurrentUser1);
                        report.Parameters["pcCompanyName"].Value = CurrentUser1.CompanyName;
                        report.Parameters["lcFinancialYear"].Value = CurrentUser1.FinancialYear;
                        report.Parameters["CompanyAdd1"].Value = CurrentUser1.CompanyAddress1.Trim();
                        report.Parameters["CompanyAdd2"].Value = CurrentUser1.CompanyAddress2.Trim();

                        report.Parameters["CustomeParameter"].Value =
                            OptType + "','" + firmNumber + "','" + client_code + "','_DateFilter";

                        report.Parameters["parameter10"].Value = tdStartdate;
                        report.Parameters["parameter11"].Value = tdEnddate;
                        report.Parameters["lcFileName"].Value = "CashSegDetails" + fileguid;

                        report.ExportToPdf(filename);
                        report.Dispose();

                        // Only this branch sends mail, and only when SendEmail is set and the row
                        // has a non-blank recipient. The generated PDF is attached.
                        if (SendEmail && !string.IsNullOrWhiteSpace(recEmail))
                        {
                            new SendEmail(CurrentUser1).
                                SendSingleEmail(null, toEmail, recEmail, "E-Contract Note", "E-Contract Note for : " + firmNumber, true,
                                    Path.GetFileName(filename), filename, recEmailBCC, recEmailCC, string.Empty, firmNumber, 0,
                                    tdStartdate.ToString("dd-MM-yyyy"), "Net_Bill");

                            // The log entry is marked Success once SendSingleEmail returns without
                            // throwing. Both date fields use dd-MM-yyyy text.
                            mList.Add(new EmailLogger
                            {
                                DMAILERDATE = DateTime.Today.ToString("dd-MM-yyyy"),
                                DTRANSACTIONDATE = tdStartdate.ToString("dd-MM-yyyy"),
                                CSENDER = CurrentUser1.UserName,
                                CCLIENTCODE = firmNumber,
                                CREPORTCODE = "Net_Bill",
                                CFILENAME = Path.GetFileName(filename),
                                CSENDSTATUS = "Success",
                                DSENDDATE = DateTime.Today.ToString("dd-MM-yyyy"),
                                CEMAIL = recEmail,
                                CEMAILCC = recEmailCC,
                                CEMAILBCC = recEmailBCC,
                                CCATEGORY = "GENERAL"
                            });
                        }
                    }
                    else if (OptType == "DATA1CSF(Derivative)" || OptType == "DerivativeSummaryWithCurrency")
                    {
                        DerivativeSegGlobalRep report = new DerivativeSegGlobalRep();
                        report.Parameters["parameter4"].Value = CurrentUser1.CompanyName;
                        report.Parameters["parameter5"].Value = CurrentUser1.FinancialYear;
                        report.Parameters["parameter6"].Value = CurrentUser1.CompanyAddress1.Trim();
                        report.Parameters["parameter7"].Value = CurrentUser1.CompanyAddress2.Trim();
                        report.Parameters["parameter8"].Value = OptType + "','" + firmNumber + "','" + client_code + "','_DateFilter";
                        report.Parameters["parameter9"].Value = fileguid;
                        report.Parameters["parameter10"].Value = tdStartdate;
                        report.Parameters["parameter11"].Value = tdEnddate;
                        report.ExportToPdf(filename);
                        report.Dispose();
                    }
                    else if (OptType == "CashSegmentCumulative")
                    {
                        CashSegCumReport report = new CashSegCumReport();
                        report.Parameters["parameter4"].Value = CurrentUser1.CompanyName;
                        report.Parameters["parameter5"].Value = CurrentUser1.FinancialYear;
                        report.Parameters["parameter6"].Value = CurrentUser1.CompanyAddress1.Trim();
                        report.Parameters["parameter7"].Value = CurrentUser1.CompanyAddress2.Trim();
                        report.Parameters["parameter8"].Value =
                            OptType + "','" + firmNumber + "','" + client_code + "','_DateFilter";
                        report.Parameters["parameter9"].Value = fileguid;
                        report.Parameters["parameter10"].Value = tdStartdate;
                        report.Parameters["parameter11"].Value = tdEnddate;
                        report.ExportToPdf(filename);
                        report.Dispose();
                    }
                    // The copy overwrites any earlier file of the same name in the user's
                    // directory. It is skipped when no download directory is set.
                    if (!string.IsNullOrWhiteSpace(fPath))
                    {
                        File.Copy(filename, fPath + Path.GetFileName(filename), true);
                    }

                    counter++;
                    // FileLocation is the full PDF path and FileName the folder name, so the
                    // caller can locate each client's output.
                    reportList.Add(new ReportStatus
                    {
                        ClientID = firmNumber,
                        Status = "success",
                        FileName = reportFolder,
                        FileLocation = filename,
                        ErrorDescription = ""
                    });

                    if (counter % 50 == 0)
                    {
                        CallVack(new ReportStatusByre { ClientDetails = Server.Serialize(reportList) });
                        reportList = new List<ReportStatus>();
                    }
                }

                // Sends whatever remains after the last full batch of 50. Nothing is sent when the
                // count was an exact multiple of 50.
                if (reportList != null && reportList.Count > 0)
                    CallVack(new ReportStatusByre { ClientDetails = Server.Serialize(reportList) });
            }
        }

        /// <summary>
        /// Resolves fileName against baseDirectory and rejects any result outside it. The trailing
        /// separator on root keeps a sibling such as C:\base2 from passing a prefix check for
        /// C:\base. For example, "..\x.xml" under C:\base\ resolves to C:\x.xml and throws. The
        /// comparison ignores case.
        /// </summary>
        private static string GetClientListFilePath(string baseDirectory, string fileName)
        {
            string root = Path.GetFullPath(baseDirectory);
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()) && !root.EndsWith(Path.AltDirectorySeparatorChar.ToString()))
                root += Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(Path.Combine(root, fileName));
            if (!fullPath.StartsWith(root, StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("Invalid client file name.", nameof(fileName));
            return fullPath;
        }
    }
}
