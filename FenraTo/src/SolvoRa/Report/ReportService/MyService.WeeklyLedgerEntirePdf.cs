/*
 * Builds a weekly ledger export and returns a name for the zip that holds it.
 * getWeeklyLedgerEntirePDF reads the firm's opening settings and splits an optional suffix off the
 * financial-year argument. It then fetches the ledger DataSet and company details from
 * business-layer classes and passes them to ExportWeeklyLedgerEntirePDF. That method writes the
 * first table's rows to a GUID-named text file, renders the report to a PDF and merges it into a
 * second PDF. It then zips a client file, the merged PDF and the row text file together. Both
 * methods write the exception to a text file in the download folder before rethrowing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Web;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.Linq;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraRichEdit;
using System.Drawing.Printing;
using BLL;
using System.Web.UI.WebControls;
using System.Web.UI;
using Model;
using FenraTo.Web.Reports;

namespace SolvoRa.Report.ReportService
{
    public partial class MyService
    {
        /// <summary>
        /// Weekly Ledger PDF
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public string getWeeklyLedgerEntirePDF(string tcClientXMLFile, string tcClientCode, string tcClientcodefilter, DateTime tdStartDate, DateTime tdEndDate, string PreFinancialYear, int tnVirtualLedger, int tnPrintonlybounced, int tnPrintonlyFailures,
            DateTime tdTransactiondate, int tnIgnoreeconfirm, int tnEPN80, int tnIncludemarginacc, int tnIncludeinstitution, int tnIncludereverseepi, int tnImportedfile, string tcImportedfile)
        {
            try
            {
                modUser user = FenraTo.Web.AppUser.GetUserObj();
                string tccxmlfile = tcClientXMLFile;
                string FilePath = string.Empty;;

                DataTable dtweekday = new DataTable();
                short profitMonth = 0;
                short profityear = 0;
                String FromDate = "";
                String ToDate = "";

                int ABC = 0;
                string IHDFCOrAxis = string.Empty;
                // PreFinancialYear may carry extra values joined by "¿¿". When it does, the first
                // part becomes the year and the third part, if any, is parsed as an integer into ABC.
                // Otherwise ABC stays 0 and the whole string is used as the year.
                string[] type = PreFinancialYear.Split(new string[] { "¿¿" }, StringSplitOptions.None);
                if (type != null && type.Length > 1)
                {
                    PreFinancialYear = type[0];
                    IHDFCOrAxis = "¿¿";
                    // Example: "2024¿¿x¿¿5" gives the year "2024" and ABC 5. A third part that is
                    // not numeric throws FormatException, which the catch below logs and rethrows.
                    ABC = type.Length > 2 ? Convert.ToInt32(type[2]) : 0;
                }
                

                bllLDClassLibrary lib = new bllLDClassLibrary(user);

                // If no Firm row is found, profitMonth and profityear both stay 0 and are passed
                // on as 0.
                DataTable dtFirmMonthsDate = lib.LD_DataTable("select FirmMonthOpen,DaysCalender from Firm where FirmNumber =" + user.FirmNumber + "");

                if (dtFirmMonthsDate != null && dtFirmMonthsDate.Rows.Count > 0)
                {
                    // FirmMonthOpen goes into profitMonth and DaysCalender into profityear.
                    // Convert.ToInt16 throws if either value falls outside the short range.
                    profitMonth = Convert.ToInt16(dtFirmMonthsDate.Rows[0][0]);
                    profityear = Convert.ToInt16(dtFirmMonthsDate.Rows[0][1]); ;
                }

                // FromDate and ToDate are filled by this call through ref. ABC and the year come
                // from the split above.
                DataSet ds = new bllFinanceScreen(user).getWeeklyLedgerPDF(tdStartDate, tdEndDate, tcClientCode, tcClientcodefilter, PreFinancialYear,
                       ABC, ref FromDate, ref ToDate, tnPrintonlybounced, tnPrintonlyFailures, tdTransactiondate, tnIgnoreeconfirm,
                       tnEPN80, tnIncludemarginacc, tnIncludeinstitution, tnIncludereverseepi, tnImportedfile, tcImportedfile);


                DataSet dscop = new bllFinanceScreen(user).getCompanyDetails();

                string cidAGParam = "";
                // The first table supplies the rows for the text export. If the DataSet has no
                // tables, this indexer throws.
                dtweekday = ds.Tables[0];
                // The same path is handed to Financedigitalclifilter and later added to the zip as
                // tccxmlfile.
                string ClientXMLFile = BLL.bllBase.getDownloadPath("", false) + "Weekly_" + BLL.bllBase.getFileName() + ".txt";

                List<string> WeeklyLedgerCliFilter = new bllFinanceScreen(user).Financedigitalclifilter(tdStartDate, tdEndDate, tcClientCode, tcClientcodefilter, ClientXMLFile,
               tnPrintonlybounced, tnPrintonlyFailures, tdTransactiondate, tnIgnoreeconfirm, 0, cidAGParam, tnIncludeinstitution, tnImportedfile, tcImportedfile);

                // ToDate is passed into the FromDate parameter, which ends up as the
                // ClientAuditFileName report parameter. The merchant id is passed as an empty
                // string.
                FilePath = this.ExportWeeklyLedgerEntirePDF(dtweekday, ds, dscop.Tables[0], tdStartDate, tdEndDate, user, ToDate, profitMonth, profityear, "", ClientXMLFile);
                //File Path
                return FilePath;
            }
            catch (Exception ex)
            {
                // The log file gets a fresh name from getFileName and holds the message followed
                // by the stack trace.
                System.IO.File.WriteAllText(string.Format("{0}{1}.txt", BLL.bllBase.getDownloadPath("", false), BLL.bllBase.getFileName()), ex.Message + Environment.NewLine + ex.StackTrace);
                throw ex;
            }

        }

        /// <summary>
        /// Writes the text export and the PDF, merges them, zips them, and returns the zip name. It
        /// expects dtweekday to contain every column read in the loop.
        /// </summary>
        private string ExportWeeklyLedgerEntirePDF(DataTable dtweekday, DataSet ds, DataTable forExportToText, DateTime docstartDate, DateTime docEndDate, modUser user, string FromDate, short mprofitMonth, short mprofityear, string strtMerchantid, string tccxmlfile)
        {
            try
            {

                List<String> listfilename = new List<String>();

                string Df = FromDate;
                string pdfName1 = "Weekly_" + docEndDate.ToString("dd_MM_yyyy") + ".pdf";
                string pdfPath1 = BLL.bllBase.getDownloadPath("", false) + pdfName1;
                // This is the only entry in the list, so the merge below receives a single input
                // PDF.
                listfilename.Add(pdfPath1);

                // A GUID name gives each call its own file, because AppendAllText below creates a
                // missing file or adds to an existing one.
                string textclient = "Weekly_" + Guid.NewGuid().ToString();
               
                string textclientpath = string.Format("{0}{1}.txt", BLL.bllBase.getDownloadPath("", false), textclient);

                #region Export To Text

                foreach (DataRow text in dtweekday.Rows)
                {
                    // Each row becomes nine comma-separated fields ending in CRLF, and only
                    // MERCHANT NAME has its commas removed. A missing column throws
                    // ArgumentException. When dtweekday has no rows, no text file is created.
                    File.AppendAllText(textclientpath, String.Format("{0},{1},{2},{3},{4},{5},{6},{7},{8}\r\n", Convert.ToString(text["BENEFICIARY NAME"]), Convert.ToString(text["BANK NAME"]), Convert.ToString(text["IFSC CODE"]),
                        Convert.ToString(text["ACCOUNT NO."]), Convert.ToString(text["COLUMN_5"]), Convert.ToString(text["COLUMN_6"]), Convert.ToString(text["COLUMN_7"]), Convert.ToString(text["CASHFREE FIN TRANSFER REF"]), Convert.ToString(text["MERCHANT NAME"]).Replace(",", "")));

                }

                #endregion

                DataTable title = forExportToText;
                // The report takes the full DataSet and the company-details table. Every parameter
                // below must exist on it, or the indexer fails.
                RptWeeklyLedgerEntire report = new RptWeeklyLedgerEntire(ds, title, user);
                report.Parameters["CompanyName"].Value = user.CompanyName;
                report.Parameters["FinancialYear"].Value = user.FinancialYear;
                report.Parameters["Fromdate"].Value = docstartDate;
                report.Parameters["Todate"].Value = docEndDate;
                report.Parameters["Title"].Value = "Weekly Ledger ";
                report.Parameters["Address"].Value = user.CompanyAddress1 + " " + user.CompanyAddress2;
                report.Parameters["ClientAuditFileName"].Value = Df;
                report.Parameters["Filter_Date"].Value = "From " + docstartDate.ToString("dd/MM/yyyy") + "To " + docEndDate.ToString("dd/MM/yyyy") + " " + user.FinancialYear;
                report.Parameters["CINNumber"].Value = user.CINNumber;
                report.Parameters["MerchantID"].Value = strtMerchantid;
                report.Parameters["ShowTest"].Value = true;
                report.ExportPdf(pdfPath1);


                // The report is disposed only after ExportPdf has written the file.
                report.Dispose();


                // The getFileName suffix keeps the merged output apart from pdfPath1, which shares
                // the same date-based prefix.
                string convertedPath = BLL.bllBase.getDownloadPath("", false) + "Weekly_" + docEndDate.ToString("dd_MM_yyyy") + "_" + BLL.bllBase.getFileName() + ".pdf";
                new bllTransactionBook(user).MergePDF(listfilename.ToList(), convertedPath);


                // Only the file name, without directory or extension, is handed to createZip and
                // returned to the caller.
                var newZipPath = Path.GetFileNameWithoutExtension(convertedPath);

                List<string> filesToAdd = new List<string>();
                filesToAdd.Add(tccxmlfile);
                filesToAdd.Add(convertedPath);
                filesToAdd.Add(textclientpath);
                Compressor.createZip(newZipPath, filesToAdd.ToArray());

                return newZipPath;

            }
            catch (Exception ex)
            {
                // Only the message is written here, unlike the outer handler, which also logs the
                // stack trace.
                System.IO.File.WriteAllText(string.Format("{0}{1}.txt", BLL.bllBase.getDownloadPath("", false), BLL.bllBase.getFileName()), ex.Message);
                throw ex;
            }
        }

    }
}
