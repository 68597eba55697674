using System;
using System.Data;
using System.IO;
using DevExpress.XtraReports.UI;
using FenraTo.Web.Reports;

namespace SolvoRa.Report.ReportService
{
    /// <summary>
    /// Prints one block of matched contract orders (ReportProgressDuplexService.CreatePDF): the rows
    /// as one PDF &lt;tcPath&gt;.pdf; the result is that file's name, or "" when it failed (the error goes
    /// to the handler).
    /// </summary>
    public class ReportTool
    {
        public int digitalFlag { get; set; }

        public string GenerateJob(DataTable tdtOrders, DateTime tdEntry, bool tlPdf, string tcPath, bool tlPrint, string tcPrinter, bool tlMail, string tcMailTo, string tcSubject,
            bool tlSendMailOnError, bool tlOverwrite, Action<bool, Exception> toOnError)
        {
            try
            {
                DataSet ldsOrders = new DataSet();
                DataTable ldtOrders = tdtOrders.Copy();
                ldtOrders.TableName = "Orders";
                ldsOrders.Tables.Add(ldtOrders);
                string lcFile = tcPath + ".pdf";
                Directory.CreateDirectory(Path.GetDirectoryName(lcFile));
                using (XtraReport loReport = new XtraReport())
                {
                    DuplexReportLayout.Build(loReport, ldsOrders, "Orders");
                    loReport.ExportToPdf(lcFile);
                }
                return lcFile;
            }
            catch (Exception ex)
            {
                if (toOnError != null) toOnError(tlSendMailOnError, ex);
                return string.Empty;
            }
        }
    }
}

namespace SolvoRa.Report.Report
{
    /// <summary>
    /// Service.getClientATGS: the stream the ATGS reports take beside the client rows (their logo
    /// parameter), i.e. the firm's company logo.
    /// </summary>
    public static class BankHolidays
    {
        public static MemoryStream getClientReportDataset(System.Collections.Generic.List<Model.ClientAGTSReportSC> taClients, Model.modUser toUser, string tcReport)
        {
            return new BLL.bllLDClassLibrary(toUser).GetCompanyLogo(toUser.FirmNumber, toUser.FinancialYear);
        }
    }
}
