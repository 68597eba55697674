/*
 * Fills report objects from a shared bulk-export context and the current user, then hands each one
 * to its output call so the PDFs land under the download path. BulkPdfExportContext and
 * QuarterlyStatementWorker copy the context's values into report parameters: the current user, the
 * statement end date, the client data lists and the target folder. Both finish with Attachmentg.
 * The worker reads everything through Owner, so Owner must be set before either of its methods
 * runs. The hash-named class carries its own folder, dates and annexure list, writes one PDF with
 * ExportToPdf and stores the written path in ExportedFiles. Every export method takes an object
 * argument that it never reads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Web;
using System.Web.ApplicationServices;
using FenraTo.Web;





namespace SolvoRa.Report.ReportService
{
    public partial class ReportProgressDuplexService : IReportProgressService
    {
        #region /* Bulk PDF Direct Report */

        private sealed partial class BulkPdfExportContext
        {
            /// <summary>
            /// Builds the annexure-format report from the context's fields and the current user.
            /// Each optional address line is trimmed, or becomes an empty string when it is null or
            /// whitespace, so "  X  " becomes "X".
            /// </summary>
            internal void ExportAnnexureFormat(object state)
            {
                FenraTo.Web.RAA_Annexure_Format loSchCP = new FenraTo.Web.RAA_Annexure_Format(parentService.CurrentUser);

                loSchCP.Parameters["CompanyName"].Value = parentService.CurrentUser.CompanyName;

                loSchCP.Parameters["CompanyAddr1"].Value = (string.IsNullOrWhiteSpace(parentService.CurrentUser.CompanyAddress1) ? "" : parentService.CurrentUser.CompanyAddress1.Trim());

                loSchCP.Parameters["CompanyAddr2"].Value = (string.IsNullOrWhiteSpace(parentService.CurrentUser.CompanyAddress2) ? "" : parentService.CurrentUser.CompanyAddress2.Trim());

                loSchCP.Parameters["CorrAddr1"].Value = (string.IsNullOrWhiteSpace(parentService.CurrentUser.CorrAddres1) ? "" : parentService.CurrentUser.CorrAddres1.Trim());

                loSchCP.Parameters["CorrAddr2"].Value = (string.IsNullOrWhiteSpace(parentService.CurrentUser.CorrAddress2) ? "" : parentService.CurrentUser.CorrAddress2.Trim());

                loSchCP.Parameters["FinancialYear"].Value = parentService.CurrentUser.FinancialYear;

                loSchCP.Parameters["FromDate"].Value = c239b24d55e6dacfc60241b9bd1c7cca9;

                loSchCP.Parameters["ToDate"].Value = ca97c75dcfdca0c45c0d749cbd3a6ecbc;

                loSchCP.Parameters["Filter"].Value = "from " + c5c1794f5085f50cd48335f089b067777 + " to ";

                // ClientID gets the same context value that is concatenated into Filter.
                loSchCP.Parameters["ClientID"].Value = c5c1794f5085f50cd48335f089b067777;

                // The report's rows come from the context's pdfAnnexures list, the same list the
                // quarterly worker passes as loClient.
                loSchCP.moRpt = pdfAnnexures;

                // The folder is the getDownloadPath("") root with the context's folder field
                // appended by plain concatenation, so any separator must already be in one of the
                // two parts.
                loSchCP.Folderath = BLL.bllBase.getDownloadPath("") + cb7be31bdd9430b7b968fe40f94827821;

                // Attachmentg runs last, once every parameter, the data list and the folder are
                // set.
                loSchCP.Attachmentg();
            }
        }

        /// <summary>
        /// Runs the two quarterly statement exports. Owner must point at a BulkPdfExportContext
        /// before either method runs, since every value is read through it.
        /// </summary>
        private sealed class QuarterlyStatementWorker
        {
            /// <summary>
            /// Length in days of the statement window, counted back from Owner.statementToDate.
            /// Each export method writes it before using it.
            /// </summary>
            public int DaysBack;
            public ReportProgressDuplexService.BulkPdfExportContext Owner;

            public QuarterlyStatementWorker()
            {
            }

            /// <summary>
            /// Builds the financial-ledger statement for the window ending at statementToDate. The
            /// source is fixed to "CAMS", and the signatory fields are taken from the context
            /// arrays.
            /// </summary>
            internal void ExportFinLedger(object state)
            {
                // DaysBack is reset to 30 on every run and raised to 90 for the special scheme, so
                // the result does not depend on which export ran earlier.
                DaysBack = 30;

                // String.Contains is an ordinal, case-sensitive substring test, so the value
                // appearing anywhere in the context string selects the 90-day window.
                if (Owner.c937694900ab69bcb09c37f5dab18ecd9.Contains("91AQ0100"))
                    DaysBack = 90;

                FenraTo.Web.Reports.QtrSEBIRptFinLedger loCP = new FenraTo.Web.Reports.QtrSEBIRptFinLedger(Owner.parentService.CurrentUser, null);

                loCP.Parameters["CompanyName"].Value = Owner.parentService.CurrentUser.CompanyName;

                loCP.Parameters["FinancialYear"].Value = Owner.parentService.CurrentUser.FinancialYear;

                // FromDate is the end date minus DaysBack days. The same expression is repeated in
                // ReportDate and must stay in step with this one.
                loCP.Parameters["FromDate"].Value = Owner.statementToDate.AddDays(-DaysBack);

                loCP.Parameters["ToDate"].Value = Owner.statementToDate;

                loCP.Parameters["Source"].Value = "CAMS";

                // Each half is trimmed or replaced by an empty string, then the two are joined
                // with ", ". With both halves blank the value is ", ", and with only the first set
                // to "X" it is "X, ".
                loCP.Parameters["CompanyAddr1"].Value = (string.IsNullOrWhiteSpace(Owner.parentService.CurrentUser.CompanyAddress1) ? "" : Owner.parentService.CurrentUser.CompanyAddress1.Trim()) + ", " + (string.IsNullOrWhiteSpace(Owner.parentService.CurrentUser.CompanyAddress2) ? "" : Owner.parentService.CurrentUser.CompanyAddress2.Trim());

                loCP.Parameters["CompanyAddr2"].Value = (string.IsNullOrWhiteSpace(Owner.parentService.CurrentUser.CorrAddres1) ? "" : Owner.parentService.CurrentUser.CorrAddres1.Trim()) + ", " + (string.IsNullOrWhiteSpace(Owner.parentService.CurrentUser.CorrAddress2) ? "" : Owner.parentService.CurrentUser.CorrAddress2.Trim());

                loCP.Parameters["Filter"].Value = Owner.c239b24d55e6dacfc60241b9bd1c7cca9;

                // Both dates print as dd-MMM-yyyy, that is day, abbreviated month and four-digit
                // year. "OF FY" is followed by the trimmed FinancialYear, and since Trim is called
                // directly, FinancialYear must not be null here.
                loCP.Parameters["ReportDate"].Value = "STATEMENT AS ON " + Owner.statementToDate.AddDays(-DaysBack).Date.ToString("dd-MMM-yyyy") + " TO " + Owner.statementToDate.Date.ToString("dd-MMM-yyyy") + " OF FY" + Owner.parentService.CurrentUser.FinancialYear.Trim();

                loCP.Parameters["CIN"].Value = Owner.parentService.CurrentUser.CINNumber;

                loCP.Parameters["CmpyLev"].Value = true;

                loCP.Parameters["MandaDetails"].Value = true;

                // reportPreparedBy is read by index with no fallback, so it needs at least three
                // entries: name, email and phone.
                loCP.Parameters["reptpreparedby_name"].Value = Owner.reportPreparedBy[0];

                loCP.Parameters["reptpreparedby_email"].Value = Owner.reportPreparedBy[1];

                loCP.Parameters["reptpreparedby_phone"].Value = Owner.reportPreparedBy[2];

                // Each approver and authoriser field falls back to a fixed built-in value when the
                // context entry is null, empty or whitespace. approvedBy needs three entries.
                loCP.Parameters["reptapprovedby_name"].Value = (!string.IsNullOrWhiteSpace(Owner.approvedBy[0]) ? Owner.approvedBy[0] : "RAVI KUMAR");

                loCP.Parameters["reptapprovedby_email"].Value = (!string.IsNullOrWhiteSpace(Owner.approvedBy[1]) ? Owner.approvedBy[1] : "ravi.kumar@registrar.example");

                loCP.Parameters["reptapprovedby_phone"].Value = (!string.IsNullOrWhiteSpace(Owner.approvedBy[2]) ? Owner.approvedBy[2] : "9000000001");

                loCP.Parameters["reportauthorizedby_name"].Value = (!string.IsNullOrWhiteSpace(Owner.reportAuthorizedBy[0]) ? Owner.reportAuthorizedBy[0] : "A B SHARMA");

                loCP.Parameters["reportauthorizedby_email"].Value = (!string.IsNullOrWhiteSpace(Owner.reportAuthorizedBy[1]) ? Owner.reportAuthorizedBy[1] : "ab.sharma@registrar.example (Sample Registry Services Ltd)");

                loCP.Parameters["reportauthorizedby_phone"].Value = (!string.IsNullOrWhiteSpace(Owner.reportAuthorizedBy[2]) ? Owner.reportAuthorizedBy[2] : "9000000002");

                // reportAuthorizedBy is read up to index 4, so it needs at least five entries. The
                // fifth falls back to an empty string.
                loCP.Parameters["SebiNo"].Value = (!string.IsNullOrWhiteSpace(Owner.reportAuthorizedBy[3]) ? Owner.reportAuthorizedBy[3] : "IN/RTA/000000");

                loCP.Parameters["Gstin"].Value = (!string.IsNullOrWhiteSpace(Owner.reportAuthorizedBy[4]) ? Owner.reportAuthorizedBy[4] : "");

                // The ledger report receives the context's finPdfList and pdfAnnexures lists. The
                // demat export below uses dematPdfList in the same way.
                loCP.loFinPDF = Owner.finPdfList;

                loCP.loClient = Owner.pdfAnnexures;

                loCP.Folderath = BLL.bllBase.getDownloadPath("") + Owner.cb7be31bdd9430b7b968fe40f94827821;

                loCP.Attachmentg();
            }

            /// <summary>
            /// Builds the demat confirmation statement over the same window as the ledger, with
            /// both statement switches on, the investor flag off and ReportDate blank. Unlike the
            /// ledger, it sets no approver or authoriser fields.
            /// </summary>
            internal void ExportDematConf(object state)
            {
                // Like ExportFinLedger, this method resets the window every time it runs, so the
                // result does not depend on which export ran earlier.
                DaysBack = 30;

                if (Owner.c937694900ab69bcb09c37f5dab18ecd9.Contains("91AQ0100"))
                    DaysBack = 90;

                FenraTo.Web.Reports.QtrDematConf loDematConf001 = new FenraTo.Web.Reports.QtrDematConf(Owner.parentService.CurrentUser, null);

                loDematConf001.Parameters["p_stmthist"].Value = true;

                loDematConf001.Parameters["p_stmtcurr"].Value = true;

                loDematConf001.Parameters["CompanyName"].Value = Owner.parentService.CurrentUser.CompanyName;

                loDematConf001.Parameters["FinancialYear"].Value = Owner.parentService.CurrentUser.FinancialYear;

                loDematConf001.Parameters["FromDate"].Value = Owner.statementToDate.AddDays(-DaysBack);

                loDematConf001.Parameters["ToDate"].Value = Owner.statementToDate;

                loDematConf001.Parameters["CompanyAddr1"].Value = (string.IsNullOrWhiteSpace(Owner.parentService.CurrentUser.CompanyAddress1) ? "" : Owner.parentService.CurrentUser.CompanyAddress1.Trim()) + ", " + (string.IsNullOrWhiteSpace(Owner.parentService.CurrentUser.CompanyAddress2) ? "" : Owner.parentService.CurrentUser.CompanyAddress2.Trim());

                loDematConf001.Parameters["CompanyAddr2"].Value = (string.IsNullOrWhiteSpace(Owner.parentService.CurrentUser.CorrAddres1) ? "" : Owner.parentService.CurrentUser.CorrAddres1.Trim()) + ", " + (string.IsNullOrWhiteSpace(Owner.parentService.CurrentUser.CorrAddress2) ? "" : Owner.parentService.CurrentUser.CorrAddress2.Trim());

                loDematConf001.Parameters["Filter"].Value = Owner.c239b24d55e6dacfc60241b9bd1c7cca9;

                loDematConf001.Parameters["ReportDate"].Value = "";

                loDematConf001.Parameters["P_INVESTOR"].Value = false;

                loDematConf001.Parameters["CIN"].Value = Owner.parentService.CurrentUser.CINNumber;

                loDematConf001.Parameters["CmpyLev"].Value = true;

                loDematConf001.Parameters["reptpreparedby_name"].Value = Owner.reportPreparedBy[0];

                loDematConf001.Parameters["reptpreparedby_email"].Value = Owner.reportPreparedBy[1];

                loDematConf001.Parameters["reptpreparedby_phone"].Value = Owner.reportPreparedBy[2];

                loDematConf001.loDematPDF = Owner.dematPdfList;

                loDematConf001.loClient = Owner.pdfAnnexures;

                loDematConf001.Folderath = BLL.bllBase.getDownloadPath("") + Owner.cb7be31bdd9430b7b968fe40f94827821;

                loDematConf001.Attachmentg();
            }
        }

        private sealed partial class cb8b856cf9d240ff19898db799a7b176a
        {
            /// <summary>
            /// These fields are set before ExportAnnexureDetail runs. They hold the folder pieces,
            /// the service whose user and log are used, the date strings, a statement date, the
            /// annexure rows, and a list whose first slot receives the output path.
            /// </summary>
            public string FolderName;
            public string ExportFolder;
            public ReportProgressDuplexService Service;
            public string FromDate;
            public string ToDate;
            public DateTime StatementDate;
            public System.Collections.Generic.List<Model.PDFAnnexure> Annexures;
            public System.Collections.Generic.List<string> ExportedFiles;

            public cb8b856cf9d240ff19898db799a7b176a()
            {
            }

            /// <summary>
            /// Compares a row's trimmed FolderName column with the FolderName field, exactly and
            /// case-sensitively. The field itself is not trimmed, and a null column value makes
            /// Trim throw.
            /// </summary>
            internal bool IsFolderMatch(System.Data.DataRow row) =>
    System.Data.DataRowExtensions.Field<string>(row, "FolderName").Trim() ==
    FolderName;

            internal void ExportAnnexureDetail(object state)
            {
                // The output path is download root + ExportFolder + FolderName + ".pdf", joined
                // with no separators added.
                string opdfExportFIle = BLL.bllBase.getDownloadPath("") + ExportFolder + FolderName + ".pdf";

                FenraTo.Web.DECEMBER200812_OLD rptAnnexureDetail = new FenraTo.Web.DECEMBER200812_OLD(Service.CurrentUser);

                rptAnnexureDetail.Parameters["CompanyName"].Value = Service.CurrentUser.CompanyName;

                rptAnnexureDetail.Parameters["CorrAddr1"].Value = Service.CurrentUser.CompanyAddress1;

                rptAnnexureDetail.Parameters["CorrAddr2"].Value = Service.CurrentUser.CompanyAddress2;

                rptAnnexureDetail.Parameters["FinancialYear"].Value = Service.CurrentUser.FinancialYear;

                rptAnnexureDetail.Parameters["FromDate"].Value = FromDate;

                rptAnnexureDetail.Parameters["ToDate"].Value = ToDate;

                rptAnnexureDetail.Parameters["ClientID"].Value = StatementDate;

                rptAnnexureDetail.moRpt = Annexures;

                // The log line records the intended path before the existence check below, so it
                // can differ from the file actually written.
                Service.exportLogLines.Add(
                    $"Exporting File : {FolderName}; Export Path : {opdfExportFIle}");

                // If the file already exists, a new GUID is appended after every occurrence of
                // FolderName in the path, giving a fresh name instead of overwriting the file.
                if (System.IO.File.Exists(opdfExportFIle))
                    opdfExportFIle = opdfExportFIle.Replace(FolderName, FolderName + Guid.NewGuid().ToString());

                rptAnnexureDetail.ExportToPdf(opdfExportFIle);

                // ExportedFiles must already hold at least one element. Index 0 is overwritten
                // with the final path, including any GUID suffix.
                ExportedFiles[0] = opdfExportFIle;
            }
        }
        #endregion

    }
}
