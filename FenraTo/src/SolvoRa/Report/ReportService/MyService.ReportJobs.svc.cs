/*
 * Builds report PDFs in the service's download folder, one job object per ledger data set or per
 * client group. Each job method takes an object argument and returns nothing, so a job's result is
 * only the PDF it writes or the failure it records. The DP charges and span interest jobs name
 * their file from the first client in their list, hand their shared settings to a MyService
 * builder method, then export the report to that same path. Run-wide settings sit in state objects
 * that many client jobs can point to, while the filter classes pick clients by a name pattern or
 * by the code of a client in a shared list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using FenraTo.Web.Reports.DayToDay;
using FenraTo.Web.Reports.MISReports;
using Model;
using Model.MainReport;

namespace SolvoRa.Report.ReportService
{
    public partial class MyService
    {
        // The current user under the name the job classes below read it by (as the other names of mUser in MyService.cs).
        private Model.modUser Firm { get { return mUser; } set { mUser = value; } }

        private sealed partial class ce7c4dc2aec93613f2b5bf4c22bde5e56
        {
            // Declared from their uses: the data sets, the service, the report parameters, logo and ad images the ledger is printed with.
            public List<DataSet> ledgerDataSets;
            public MyService parentService;
            public List<string> reportParams;
            public System.Drawing.Image mRegLogo;
            public List<Model.MainReport.AdsReportImage> reportImages;

            /// <summary>
            /// The state argument must be a boxed int index into ledgerDataSets.
            /// </summary>
            internal void GenerateLedger(object state)
            {
                // The cast sits outside the try, so a state that is not an int throws to the
                // caller instead of being written to a file.
                int index = (int)state;
                try
                {
                    // A new ReportProgressDuplexService is created for each ledger, so calls for
                    // different indexes share nothing but these fields.
                    new ReportProgressDuplexService().GenerateLedgerPdf(ledgerDataSets[index], parentService.Firm, reportParams, mRegLogo, reportImages);
                }
                catch (Exception ex)
                {
                    // On failure the job writes "index: message" to a new text file and does not
                    // rethrow. For example, index 3 gives a file containing "3: " followed by the
                    // message.
                    File.WriteAllText(string.Format(@"{0}\{1}.txt", BLL.bllBase.getDownloadPath("", false), BLL.bllBase.getFileName()), string.Format("{0}: {1}", index, ex.Message));
                }
            }
        }

        /// <summary>
        /// Settings for one DP charges run, passed in this order to CreateBenDPChargesReport by
        /// every job that points to it.
        /// </summary>
        private sealed class DpChargesReportState
        {
            public MyService Service;
            public DateTime FromDate;
            public DateTime ToDate;
            public string BranchCodes;
            public string SubBranchCodes;
            public string Brokers;
            public string User;
            public bool OptAll;
            public bool OptNames;
            public bool OptCodes;
            public DateTime DueDate;
            public MemoryStream LogoStream;
            public string ImagePath;
            public DataTable SummaryTable;
            public string Caption;
            public DataTable DetailTable;
        }

        private sealed class DpChargesClientJob
        {
            public List<dpChargesOffSet> Clients;
            public DpChargesReportState Report;

            /// <summary>
            /// Clients must hold at least one entry, because the first client names the file.
            /// </summary>
            internal void Generate(object state)
            {
                // Each of \ / : * ? " < > | in the code and the name becomes a space, and only the
                // name is trimmed. For example, code "A/1" and name " AB:C " give
                // CLDPAccumulationRpt_A 1_AB C.pdf.
                var leadPath = string.Format(@"{0}\CLDPAccumulationRpt_{1}_{2}.pdf", BLL.bllBase.getDownloadPath("", false), Clients[0].CCLIENTCODE.Replace('\\', ' ').Replace('/', ' ').Replace(':', ' ').Replace('*', ' ').Replace('?', ' ').Replace('"', ' ').Replace('<', ' ').Replace('>', ' ').Replace('|', ' '), Clients[0].CCLIENTNAME.Replace('\\', ' ').Replace('/', ' ').Replace(':', ' ').Replace('*', ' ').Replace('?', ' ').Replace('"', ' ').Replace('<', ' ').Replace('>', ' ').Replace('|', ' ').Trim());
                BenDPCharges cCLT_DP_ChargesRpt = Report.Service.CreateBenDPChargesReport(leadPath, Clients, Report.FromDate, Report.ToDate, Report.BranchCodes, Report.SubBranchCodes, Report.Brokers, Report.User, Report.OptAll, Report.OptNames, Report.OptCodes, Report.DueDate, Report.LogoStream, Report.ImagePath, Report.SummaryTable, Report.Caption, Report.DetailTable);
                // The export path is the same path that was given to the report builder.
                cCLT_DP_ChargesRpt.ExportToPdf(leadPath, null);
            }
        }

        private sealed class ClientListHolder
        {
            public List<dpChargesOffSet> Clients;
        }

        private sealed class ClientNameFilter
        {
            public Regex Pattern;

            /// <summary>
            /// Picks clients by matching Pattern against the client name only, not the code.
            /// </summary>
            internal bool IsMatch(dpChargesOffSet item) => Pattern.IsMatch(item.CCLIENTNAME);
        }

        private sealed class SameClientFilter
        {
            public int Index;
            public ClientListHolder Holder;

            /// <summary>
            /// Holder.Clients[Index] is read on each call, so a change to the shared list between
            /// calls changes which code counts as the same client.
            /// </summary>
            internal bool IsSameClient(dpChargesOffSet item) => item.CCLIENTCODE == Holder.Clients[Index].CCLIENTCODE;
        }

        private sealed class SpanInterestReportState
        {
            public MyService Service;
            public DateTime FromDate;
            public DateTime ToDate;
            public string BranchCodes;
            public string SubBranchCodes;
            public string Brokers;
            public string Heading;
        }

        /// <summary>
        /// Per-run images and tables, with the date range and codes kept in State.
        /// </summary>
        private sealed class SpanInterestReportData
        {
            public MemoryStream LogoStream;
            public string ImagePath;
            public DataTable SummaryTable;
            public string Caption;
            public DataTable DetailTable;
            public SpanInterestReportState State;
        }

        private sealed class SpanInterestClientJob
        {
            public List<SpanInterestCalculationSC> Clients;
            public SpanInterestReportData Data;

            internal void Generate(object state)
            {
                // The file date comes from today's date, not from ToDate, written as ddMMyyyy with
                // no separators. Only the code is cleaned, and it is not trimmed.
                var dEnd = DateTime.Today;
                var leadPath = string.Format(@"{0}\{1}AcInterest_CL_{2}.pdf", BLL.bllBase.getDownloadPath("", false),
                    dEnd.ToString("ddMMyyyy"),
                    Clients[0].CCLIENTCODE.Replace('\\', ' ')
                        .Replace('/', ' ')
                        .Replace(':', ' ')
                        .Replace('*', ' ')
                        .Replace('?', ' ')
                        .Replace('"', ' ')
                        .Replace('<', ' ')
                        .Replace('>', ' ')
                        .Replace('|', ' '));

                SpanInterestReportState report = Data.State;
                // Case-sensitive exact matches on four firm numbers choose GetSpanReport, which
                // also receives Caption and DetailTable. Every other firm gets
                // SpanInterestCalculation without them.
                bool useSpanInterest = report.Service.Firm.FirmNumber.Equals("FIRM-1")
                    || report.Service.Firm.FirmNumber.Equals("FIRM-2")
                    || report.Service.Firm.FirmNumber.Equals("FIRM-3")
                    || report.Service.Firm.FirmNumber.Equals("FIRM-4");

                if (useSpanInterest)
                {
                    try
                    {
                        SpanInterest spanInterest = report.Service.GetSpanReport(leadPath, Clients, report.FromDate, report.ToDate, report.BranchCodes, report.SubBranchCodes, report.Brokers, Data.LogoStream, Data.ImagePath, Data.SummaryTable, report.Heading, Data.Caption, Data.DetailTable);
                        spanInterest.ExportToPdf(leadPath, null);
                    }
                    catch (Exception ex)
                    {
                        // A failure here is logged with the client code and stack trace and then
                        // dropped. The else branch has no catch, so its exceptions leave the job.
                        BLL.bllBase.WriteLog(string.Concat("Span interest report failed: ", Clients[0].CCLIENTCODE), string.Concat(ex.Message, " | ", ex.StackTrace), "SpanInterestLog", true, true);
                    }
                }
                else
                {
                    SpanInterestCalRpt spanInterestCalRpt = report.Service.SpanInterestCalculation(leadPath, Clients, report.FromDate, report.ToDate, report.BranchCodes, report.SubBranchCodes, report.Brokers, Data.LogoStream, Data.ImagePath, Data.SummaryTable, report.Heading);
                    spanInterestCalRpt.ExportToPdf(leadPath, null);
                }
            }
        }
    }
}
