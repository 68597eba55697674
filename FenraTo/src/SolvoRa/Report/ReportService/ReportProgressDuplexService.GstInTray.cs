/*
 * Builds one client's PDF report from a DataSet, writes it under a REPORTOUTPUT folder below the
 * application base directory, and reports completion through CallVack. The report class depends on
 * viewReportlist ("DV", "DER" or "FM10") and, for DV and DER, on parameterlist[0]. Every branch
 * fills its report parameters from fixed positions in parameterlist, exports the PDF, hands the
 * file to FileResponse and then sends a serialized one-item ReportStatus list. In the DV branch
 * the PDF can also be emailed, and a log entry is added to mList. In the FM10 branch it can also
 * be sent by WhatsApp, and the DataSet and report data are released afterwards.
 */
namespace SolvoRa.Report.ReportService
{
    using System;
    using System.Linq;
    using System.Data;
    using System.Web;
    using System.Web.UI;
    using System.ServiceModel;
    using System.IO;
    using System.Collections.Generic;
    using System.ServiceModel.Channels;
    using System.ServiceModel.Activation;

    using DevExpress.XtraReports.UI;
    using FenraTo.Web.Reports;

    using Model;
    using BLL;

    public partial class ReportProgressDuplexService : IReportProgressService 
    {
        /// <summary>
        /// Turns a report name into a .pdf path inside REPORTOUTPUT and throws ArgumentException if
        /// the resolved file would sit anywhere else. For example, "..\\x" or "sub\\x" resolves to
        /// a different parent folder and is rejected. The check passes only when BaseDirectory ends
        /// in a separator, because the format string appends REPORTOUTPUT straight after it.
        /// </summary>
        private static string BuildReportOutputPath(string filename)
        {
            // The output folder is normalised with GetFullPath so that it compares like for like
            // with the resolved file path.
            string outputDir = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "REPORTOUTPUT"));
            string fullpath = string.Format("{0}REPORTOUTPUT\\{1}.pdf", AppDomain.CurrentDomain.BaseDirectory, filename);
            string resolved = Path.GetFullPath(fullpath);
            // The comparison ignores case, matching Windows path rules, and looks only at the
            // immediate parent folder, so nested subfolders are also refused.
            if (!string.Equals(Path.GetDirectoryName(resolved), outputDir, StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("Invalid report file name.", "filename");
            // Returns the unresolved string; once the check has passed it names the same file as
            // the resolved one.
            return fullpath;
        }
        /// <summary>
        /// Expects parameterlist to hold at least 14 entries and ds.Tables[0] to have at least one
        /// row with CCLIENTCODE. progressValue is a by-value copy, so the increments below change
        /// only the local value.
        /// </summary>
        void Proc(DataSet ds, MemoryStream cpfstream, List<string> parameterlist, string viewReportlist, double progressValue, string progressMessage = "", bool filesave = false, modUser _user = null)
        {
            // path goes to every report constructor. path1 (entry 13) is used only in the FM10
            // file name, and the same entry also selects the FM10 form type.
            string path = parameterlist[12];
            string path1 = parameterlist[13];
            // Only the first row supplies the client code, which is trimmed and upper-cased before
            // it is used in the file name and the status record.
            string clientCode = ds.Tables[0].Rows[0]["CCLIENTCODE"].ToString().Trim().ToUpper();
            // For example, code "30" and client " abc" give "GST30InTray_30_ABC". The FM10 branch
            // replaces this name.
            string filename = "GST30InTray_" + parameterlist[0] + "_" + clientCode + "";
            string fullpath = BuildReportOutputPath(filename);
            string emailid = string.Empty; string emailcc = string.Empty; string emailbcc = string.Empty;
            if (viewReportlist == "DV")
            {
                // Each address column is optional. A missing column leaves the value empty, and an
                // empty main address stops the email below.
                if (ds.Tables[0].Columns.Contains("CEMAILS")) emailid = ds.Tables[0].Rows[0]["CEMAILS"].ToString().Trim();
                if (ds.Tables[0].Columns.Contains("CEMAILSCC")) emailcc = ds.Tables[0].Rows[0]["CEMAILSCC"].ToString().Trim();
                if (ds.Tables[0].Columns.Contains("CEMAILSBCC")) emailbcc = ds.Tables[0].Rows[0]["CEMAILSBCC"].ToString().Trim();
                // The untrimmed client code is kept separately for the email subject and the log
                // entry.
                string clientCodes = ds.Tables[0].Rows[0]["CCLIENTCODE"].ToString();

                

                if (parameterlist[0] == "30")
                {
                    FenraTo.Web.Reports.IXVATOClientBreakUp rpt = new FenraTo.Web.Reports.IXVATOClientBreakUp(ds, fullpath, cpfstream, path);
                    rpt.Parameters["orgid"].Value = parameterlist[1];
                    rpt.Parameters["Month"].Value = parameterlist[3];
                    rpt.Parameters["clientid"].Value = parameterlist[2];

                    rpt.Parameters["mode"].Value = "";
                    var strArrList = parameterlist[5].Split(',');
                    // When entry 4 is "ALL" the parameter is "ALL". Otherwise, if entry 5 holds
                    // more than three comma-separated numbers, only the first three are shown:
                    // "A,B,C,D" becomes "A&ST.Inv. No:B&ST.Inv. No:C...". Three or fewer are
                    // passed through unchanged.
                    rpt.Parameters["StrReceiptNumber"].Value = parameterlist[4] == "ALL" ? "ALL" : strArrList.Count() > 3 ? strArrList[0] + "&ST.Inv. No:" + strArrList[1] + "&ST.Inv. No:" + strArrList[2] + "..." : parameterlist[5];
                    var strArrList1 = parameterlist[7].Split(',');
                    // Same shortening rule for payment references, with entry 6 as the "ALL" flag
                    // and entry 7 as the list.
                    rpt.Parameters["PaymentRefno"].Value = parameterlist[6] == "ALL" ? "ALL" : strArrList1.Count() > 3 ? strArrList1[0] + "&ST.Inv. No:" + strArrList1[1] + "&ST.Inv. No:" + strArrList1[2] + "..." : parameterlist[7];
                    rpt.Parameters["Year"].Value = parameterlist[8];
                    rpt.Parameters["Quarter"].Value = parameterlist[9];
                    // Convert.ToDateTime throws on text it cannot parse, so a bad date stops the
                    // method before any PDF is written.
                    rpt.Parameters["txtFrom"].Value = Convert.ToDateTime(parameterlist[10]);
                    rpt.Parameters["txtTo"].Value = Convert.ToDateTime(parameterlist[11]);
                    // The PDF must exist on disk before FileResponse is handed its path. The
                    // report is disposed only after that.
                    rpt.ExportPdf(fullpath);
                    FileResponse(fullpath, "");
                    rpt.Dispose();
                    progressValue++;
                    List<ReportStatus> Progressult = new List<ReportStatus>();
                    // Every branch reports the same option name and a "Completed" status; the
                    // client receives the list serialized to a string.
                    Progressult.Add(new ReportStatus { ClientID = clientCode, OptionName = "IXVATO 3.0", Status = "Completed", FileName = filename, FileLocation = fullpath, ErrorDescription = "" });
                    if (Progressult != null && Progressult.Count > 0)
                        CallVack(new ReportStatusByre() { ClientDetails = Serialization.Server.Serialize(Progressult) });
                    
                }
                else if (parameterlist[0] == "32")
                {
                    // Code "32" uses the derived breakup report with exactly the same parameter
                    // mapping as code "30".
                    FenraTo.Web.Reports.IXVATOClientBreakUpDerv rpt = new FenraTo.Web.Reports.IXVATOClientBreakUpDerv(ds, fullpath, cpfstream, path);
                    rpt.Parameters["orgid"].Value = parameterlist[1];
                    rpt.Parameters["Month"].Value = parameterlist[3];
                    rpt.Parameters["clientid"].Value = parameterlist[2];

                    rpt.Parameters["mode"].Value = "";
                    var strArrList = parameterlist[5].Split(',');
                    rpt.Parameters["StrReceiptNumber"].Value = parameterlist[4] == "ALL" ? "ALL" : strArrList.Count() > 3 ? strArrList[0] + "&ST.Inv. No:" + strArrList[1] + "&ST.Inv. No:" + strArrList[2] + "..." : parameterlist[5];
                    var strArrList1 = parameterlist[7].Split(',');
                    rpt.Parameters["PaymentRefno"].Value = parameterlist[6] == "ALL" ? "ALL" : strArrList1.Count() > 3 ? strArrList1[0] + "&ST.Inv. No:" + strArrList1[1] + "&ST.Inv. No:" + strArrList1[2] + "..." : parameterlist[7];
                    rpt.Parameters["Year"].Value = parameterlist[8];
                    rpt.Parameters["Quarter"].Value = parameterlist[9];
                    rpt.Parameters["txtFrom"].Value = Convert.ToDateTime(parameterlist[10]);
                    rpt.Parameters["txtTo"].Value = Convert.ToDateTime(parameterlist[11]);

                    rpt.ExportPdf(fullpath);
                    FileResponse(fullpath, "");
                    rpt.Dispose();
                    progressValue++;
                    List<ReportStatus> Progressult = new List<ReportStatus>();
                    Progressult.Add(new ReportStatus { ClientID = clientCode, OptionName = "IXVATO 3.0", Status = "Completed", FileName = filename, FileLocation = fullpath, ErrorDescription = "" });
                    if (Progressult != null && Progressult.Count > 0)
                        CallVack(new ReportStatusByre() { ClientDetails = Serialization.Server.Serialize(Progressult) });
                }

                // Email is tried only in the DV branch, only when the service's SendEmail flag is
                // set and the address is not blank. The exported PDF at fullpath is attached, and
                // entry 10 is passed as the transaction date text.
                if (this.SendEmail && !string.IsNullOrWhiteSpace(emailid))
                {
                    BLL.SendEmail modBL = new BLL.SendEmail(_user);
                    modBL.SendSingleEmail(null, progressMessage, emailid, "GST30InTray", "Report_" + clientCodes, true, null, fullpath, emailbcc, emailcc, "GST30InTray", clientCodes, 0, parameterlist[10], "CR");

                    // The log entry is queued in mList with status "Open" and today's date
                    // formatted dd-MMM-yyyy. It reads _user.UserName, so _user must not be null
                    // when email is sent.
                    mList.Add(new Model.EmailLogger() { 
                        DMAILERDATE = DateTime.Today.ToString("dd-MMM-yyyy"), DTRANSACTIONDATE = parameterlist[10], CSENDER = _user.UserName,
                        CCLIENTCODE = clientCodes, CREPORTCODE = "GST30", CFILENAME = Path.GetFileName(fullpath), CSENDSTATUS = "Open",
                        DSENDDATE = DateTime.Today.ToString("dd-MMM-yyyy"), CEMAIL = emailid, CEMAILCC = emailcc, CEMAILBCC = emailbcc,
                        CCATEGORY = "MANUAL INVOKE"
                    });
                }
            }
            else if (viewReportlist == "DER")
            {
                // DER builds summary reports. Code "30" gets the plain summary, and any other code
                // falls through to the derived summary.
                if (parameterlist[0] == "30")
                {
                    FenraTo.Web.Reports.IXVATOClientSummary rpt = new FenraTo.Web.Reports.IXVATOClientSummary(ds, fullpath, cpfstream, path);
                    rpt.Parameters["orgid"].Value = parameterlist[1];
                    rpt.Parameters["Month"].Value = parameterlist[3];
                    rpt.Parameters["clientid"].Value = parameterlist[2];

                    rpt.Parameters["mode"].Value = "";
                    var strArrList = parameterlist[5].Split(',');
                    rpt.Parameters["StrReceiptNumber"].Value = parameterlist[4] == "ALL" ? "ALL" : strArrList.Count() > 3 ? strArrList[0] + "&ST.Inv. No:" + strArrList[1] + "&ST.Inv. No:" + strArrList[2] + "..." : parameterlist[5];
                    var strArrList1 = parameterlist[7].Split(',');
                    rpt.Parameters["PaymentRefno"].Value = parameterlist[6] == "ALL" ? "ALL" : strArrList1.Count() > 3 ? strArrList1[0] + "&ST.Inv. No:" + strArrList1[1] + "&ST.Inv. No:" + strArrList1[2] + "..." : parameterlist[7];
                    rpt.Parameters["Year"].Value = parameterlist[8];
                    rpt.Parameters["Quarter"].Value = parameterlist[9];
                    rpt.Parameters["txtFrom"].Value = Convert.ToDateTime(parameterlist[10]);
                    rpt.Parameters["txtTo"].Value = Convert.ToDateTime(parameterlist[11]);

                    rpt.ExportPdf(fullpath);
                    FileResponse(fullpath, "");
                    rpt.Dispose();
                    progressValue++;
                    List<ReportStatus> Progressult = new List<ReportStatus>();
                    Progressult.Add(new ReportStatus { ClientID = clientCode, OptionName = "IXVATO 3.0", Status = "Completed", FileName = filename, FileLocation = fullpath, ErrorDescription = "" });
                    if (Progressult != null && Progressult.Count > 0)
                        CallVack(new ReportStatusByre() { ClientDetails = Serialization.Server.Serialize(Progressult) });
                }
                else
                {
                    FenraTo.Web.Reports.IXVATOClientSummaryDerv rpt = new FenraTo.Web.Reports.IXVATOClientSummaryDerv(ds, fullpath, cpfstream, path);
                    rpt.Parameters["orgid"].Value = parameterlist[1];
                    rpt.Parameters["Month"].Value = parameterlist[3];
                    rpt.Parameters["clientid"].Value = parameterlist[2];

                    rpt.Parameters["mode"].Value = "";
                    var strArrList = parameterlist[5].Split(',');
                    rpt.Parameters["StrReceiptNumber"].Value = parameterlist[4] == "ALL" ? "ALL" : strArrList.Count() > 3 ? strArrList[0] + "&ST.Inv. No:" + strArrList[1] + "&ST.Inv. No:" + strArrList[2] + "..." : parameterlist[5];
                    var strArrList1 = parameterlist[7].Split(',');
                    rpt.Parameters["PaymentRefno"].Value = parameterlist[6] == "ALL" ? "ALL" : strArrList1.Count() > 3 ? strArrList1[0] + "&ST.Inv. No:" + strArrList1[1] + "&ST.Inv. No:" + strArrList1[2] + "..." : parameterlist[7];
                    rpt.Parameters["Year"].Value = parameterlist[8];
                    rpt.Parameters["Quarter"].Value = parameterlist[9];
                    rpt.Parameters["txtFrom"].Value = Convert.ToDateTime(parameterlist[10]);
                    rpt.Parameters["txtTo"].Value = Convert.ToDateTime(parameterlist[11]);

                    rpt.ExportPdf(fullpath);
                    FileResponse(fullpath, "");
                    rpt.Dispose();
                    progressValue++;
                    List<ReportStatus> Progressult = new List<ReportStatus>();
                    Progressult.Add(new ReportStatus { ClientID = clientCode, OptionName = "IXVATO 3.0", Status = "Completed", FileName = filename, FileLocation = fullpath, ErrorDescription = "" });
                    if (Progressult != null && Progressult.Count > 0)
                        CallVack(new ReportStatusByre() { ClientDetails = Serialization.Server.Serialize(Progressult) });
                }
            }
            else if (viewReportlist == "FM10")
            {
                // FM10 renames the file from the end date in entry 11 (as MM-yyyy), path1 and the
                // client code, then revalidates the new path.
                filename = "Form10DB_" + Convert.ToDateTime(parameterlist[11]).ToString("MM-yyyy") + "_" + path1 + "_" + clientCode.Trim() + "";
                fullpath = BuildReportOutputPath(filename);

                FenraTo.Web.Reports.Form10DB rpt = new FenraTo.Web.Reports.Form10DB(ds, fullpath, cpfstream, path);

                rpt.Parameters["orgid"].Value = parameterlist[1];
                rpt.Parameters["Month"].Value = parameterlist[3];
                // Entry 2 must have the form "id|name". Without a pipe, strArr[1] throws
                // IndexOutOfRangeException.
                string[] strArr = parameterlist[2].Split('|');
                rpt.Parameters["clientid"].Value = strArr[0];
                rpt.Parameters["clientname"].Value = strArr[1];
                rpt.Parameters["mode"].Value = "";
                var strArrList = parameterlist[5].Split(',');
                rpt.Parameters["StrReceiptNumber"].Value = parameterlist[4] == "ALL" ? "ALL" : strArrList.Count() > 3 ? strArrList[0] + "&ST.Inv. No:" + strArrList[1] + "&ST.Inv. No:" + strArrList[2] + "..." : parameterlist[5];
                var strArrList1 = parameterlist[7].Split(',');
                rpt.Parameters["PaymentRefno"].Value = parameterlist[6] == "ALL" ? "ALL" : strArrList1.Count() > 3 ? strArrList1[0] + "&ST.Inv. No:" + strArrList1[1] + "&ST.Inv. No:" + strArrList1[2] + "..." : parameterlist[7];
                // Maps F10, F10H and F26AS to their form titles; any other value falls back to
                // "Form No. 10".
                rpt.Parameters["formtype"].Value = parameterlist[13] == "F10" ? "Form No. 10" : parameterlist[13] == "F10H" ? "Form No. 10H" : parameterlist[13] == "F26AS" ? "Form No. 26AS" : "Form No. 10";
                rpt.Parameters["Year"].Value = parameterlist[8];
                rpt.Parameters["Quarter"].Value = parameterlist[9];
                rpt.Parameters["txtFrom"].Value = Convert.ToDateTime(parameterlist[10]);
                rpt.Parameters["txtTo"].Value = Convert.ToDateTime(parameterlist[11]);
                rpt.ExportPdf(fullpath);
                FileResponse(fullpath, "");


                string errorDescription = string.Empty;
                // When filesave is true the PDF is sent by WhatsApp to the number in
                // CTELEPHONENOM, and the text returned becomes the status's ErrorDescription.
                if (filesave)
                {
                    var mobileNumber = ds.Tables[0].Rows[0]["CTELEPHONENOM"].ToString().Trim();
                    mobileNumber = mobileNumber.Length > 10 ? mobileNumber : mobileNumber;

                    errorDescription = new BLL.bllWhatsapp(_user).SendwhatsApp1(mobileNumber, fullpath, "500,F10", clientCode, Convert.ToDateTime(parameterlist[10]), ds.Tables[0].Rows[0]["CTELEPHONENOM"].ToString().Trim());

                }
                // The DataSet is cleared and disposed after its last read here; setting ds to null
                // affects only this method's local reference.
                ds.Clear();
                ds.Dispose();
                ds = null;
                // The report's inner moRpt data is cleared and disposed before the report itself,
                // and the data source is detached before disposal.
                if (rpt.moRpt != null)
                {
                    rpt.moRpt.Clear();
                    rpt.moRpt.Dispose();
                    rpt.moRpt = null;
                }
                rpt.DataSource = null;
                rpt.Dispose();
                rpt = null;

                progressValue++;

                List<ReportStatus> Progressult = new List<ReportStatus>();
                // Unlike the other branches, this status carries the WhatsApp result and the form
                // type from entry 13 as OperationType.
                Progressult.Add(new ReportStatus { ClientID = clientCode, OptionName = "IXVATO 3.0", Status = "Completed", FileName = filename, FileLocation = fullpath, ErrorDescription = errorDescription, OperationType = parameterlist[13] });
                if (Progressult != null && Progressult.Count > 0)
                    CallVack(new ReportStatusByre() { ClientDetails = Serialization.Server.Serialize(Progressult) });
            }
        }
    }
}
