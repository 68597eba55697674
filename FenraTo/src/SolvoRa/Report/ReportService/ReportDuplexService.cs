/*
 * Rebuilds the current user from an encrypted options string, then runs one report on a worker
 * task and returns an empty string on success or "Error : " plus the message on failure. The
 * decrypted text is split on '|' and its fields are read by position, some only when the array is
 * long enough. CurrentUser is filled in full before the report task starts. The file also declares
 * two callback delegate types and an attribute with no data that can only mark fields and
 * properties.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Diagnostics;
using System.Diagnostics.Contracts;
using System.Security.Cryptography;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;
using DevExpress.XtraPrinting;
using SolvoRa.Report.ReportService;
using System.Windows.Forms;
using BLL;
using Model;

using System.Web.Script.Services;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Linq.Expressions;

namespace SolvoRa.Report.ReportService
{
    public partial class ReportProgressDuplexService : IReportProgressService
    {
        public delegate void PDFGenerated(ReportStatusByre ReportStatus);

        public delegate Task PdfGeneratedHandler(object sender, PdfGeneratedArgs e);

        public async Task<string> ExportReportSummaryPrivate(string Options, List<ModBankSumParamSC> ReportParams, List<NotionalPrfLossFilterCriteria> DueForPayment, List<GetClientBill> BillParams)
        {
            string sResult = string.Empty;

            // Only the first '~' segment is used; with no '~' the whole string becomes that
            // segment.
            string[] OptionSplit = Options.Split('~');
            // Decryption and splitting run outside the try, so a failure here reaches the caller
            // unlogged rather than becoming an error result.
            string[] sLoginInformation = Encryption.EncryptionAlgorithm.Decrypt<AesManaged>(OptionSplit[0]).Split('|');
            try
            {
                // Write log info that Login credentials cracked.
                bllBase.WriteLog("info", "Login credentials cracked", "modycs", true, true);

                // generate duplex service with login credentials cracked.

                CurrentUser = new MyService().BuildModUser(sLoginInformation[1], sLoginInformation[2], sLoginInformation[3], sLoginInformation[4], sLoginInformation[5]);
                // Fields 1 to 5 go to BuildModUser; Convert.ToBoolean throws on anything but
                // "true" or "false" in any case, and the catch below turns that into an error
                // result.
                CurrentUser.BranchID = sLoginInformation[6];
                CurrentUser.OleClass = Convert.ToBoolean(sLoginInformation[7]);
                CurrentUser.cLoginComputer = "";
                // Both footer flags default to true and are replaced only when more than 15 fields
                // arrive.
                CurrentUser.ShowRunDate = true;
                CurrentUser.ShowRunTime = true;
                if (sLoginInformation.Length > 8)
                {
                    CurrentUser.CompanyName = sLoginInformation[8];
                    CurrentUser.CompanyAddress1 = sLoginInformation[9];
                    CurrentUser.CompanyAddress2 = sLoginInformation[10];
                }
                if(sLoginInformation.Length > 11)
                CurrentUser.CINNumber = sLoginInformation[11];
                if (sLoginInformation.Length > 14) // Corr Addrss
                {
                    CurrentUser.CorrAddres1 = sLoginInformation[12];
                    CurrentUser.CorrAddress2 = sLoginInformation[13];
                }
                if (sLoginInformation.Length > 15) // Print Date Time on Footer
                {
                    bool bShowdate = false;
                    bool bShowtime = false;
                    // TryParse leaves false on unparsable text, so "yes" hides the run date
                    // instead of throwing.
                    Boolean.TryParse(sLoginInformation[15], out bShowdate );
                    bool bSucc = Boolean.TryParse(sLoginInformation[16], out bShowtime);
                    CurrentUser.ShowRunDate = bShowdate;
                    CurrentUser.ShowRunTime = bShowtime;
                }
                if (sLoginInformation.Length > 17) // Website
                {
                    CurrentUser.cWebsite = sLoginInformation[17];
                }

                // Writing Log info that Login credentials value assigned done.
                bllBase.WriteLog("info", "Login credentials value assigned done.", "modycs", true, true);

                // Generating the requested report.
                await Task.Run(() =>
                {
                    // A non-null BillParams always selects the bill letter, whatever the other
                    // lists hold; otherwise the monthly report runs even when ReportParams is
                    // null.
                    if (BillParams != null)
                        PrintBillIntimationLetter(BillParams, null);
                    else
                        PrintMonthlyReport(ReportParams, null, DueForPayment);
                });

                // Writing that Report generation done.
                bllBase.WriteLog("info", "Report(" + sLoginInformation[0] + ") Generation done." , "modycs", true, true);
            }
            catch (Exception ex)
            {
                // Writes the exception details to the log, including the exception message, stack trace and inner exception message,
                // sets the result to the error message and then calls the 'PostError' method.
                sResult = "Error : " + ex.Message;

                // Field 0 names the report in the log; a null stack trace or inner exception is
                // logged as empty text.
                bllBase.WriteLog("info", "modycs_32_Report(" + sLoginInformation[0] + ") ex.Message - " + ex.Message + Environment.NewLine + "modycs_33_ex.StackTrace - " + (ex.StackTrace != null ? ex.StackTrace : "") + Environment.NewLine + "modycs_34_ex.innerex.Message - " + (ex.InnerException != null ? ex.InnerException.Message : ""), "modycs", true, true);

                // The PostError result is not used; the caller learns of the failure only through
                // sResult.
                string PostErrorResult = PostError(null, null, "modycs_35_PrintMonthlyReport_BRO", true, ex.Message);
            }
            return sResult;
        }

    }

}

namespace ServerSerialization
{
    using System;

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class DoNotSerialize : Attribute
    {
        public DoNotSerialize()
        { }
    }
}
