/*
 * For a client bill report, builds PDF and Excel file names in the download folder from a client
 * code, an optional break type and a generated file name, and appends a path entry to pPath. It
 * then runs CommonClass.exportExcelBill on a worker thread, passing the bills, that same pPath
 * list and a khaki half-transparent fill with thin borders. Errors on the worker thread are
 * written to a text log in the download folder rather than thrown, so the await completes
 * normally. For other report types, neither switch does anything, and the method still returns an
 * empty string.
 */
using System;
using System.Collections.Generic;
using System.Net.Mail;
using System.ServiceModel.Activation;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using Model;
using FenraTo.Web;
using System.Threading.Tasks;

namespace SolvoRa.Report.ReportService
{
    public partial class ReportProgressDuplexService : IReportProgressService
    {
        /// <summary>
        /// pPath is changed in place, so the caller sees the entry added here for a client bill.
        /// </summary>
        private async Task<string> ExportToExcel(
            List<PDFAnnexure> moAnnexure, WebEnums._ReportType enmReport, string pcClientCode,
            string pcConsolidateScheme, int piConsolidateOption, bool pAmcExit, string pcAmcSchCode,
            string pcDefaultSchCode, List<string> pPath, List<long> pLogIdList,
            List<GetClientBill> pClientBill, List<ModBankSumParamSC> pLModBankSumParamSC,
            List<NotionalPrfLossFilterCriteria> pLNotionalPrfLossFilterCriteria,
            bool IsAllClient, List<string> pLSelectClient, List<string> pLSelectTrader,
            List<string> pLSelectBranchOrDealer, List<string> pLSelectDealer,
            List<string> pLSelectBranch, List<GetBranchDealerList> pLBranchDealerlist,
            List<Model.PDFqfoFin> pLPDFqfoFin, List<Model.PDFqfoDemat> pLPDFqfoDemat,
            bool pbIsIncludeBillInReport, bool pbIsZeroBalParty)
        {
            string lcRptName = "", lcExcelName = "";
            try
            {
                switch (enmReport)
                {
                    #region Client Bill
                    case WebEnums._ReportType.ClientBill:
                        if (!string.IsNullOrWhiteSpace(pcClientCode))
                        {
                            // With exactly one bill, its own client code names the files. With
                            // more than one, the first entry's code is used; with none, the given code.
                            if (pClientBill.Count == 1)
                            {
                                // DP and NSETrade bills leave the break type out of the file name.
                                // Any other break type is put in it, so client C1 with break type
                                // 3 gives C1_3_<generated name>.pdf.
                                if (pClientBill[0].LBrkType == (short)WebEnums._BrkRangeType.DP || pClientBill[0].LBrkType == (short)WebEnums._BrkRangeType.NSETrade)
                                {
                                    lcRptName = BLL.bllBase.getDownloadPath("", false) + string.Format("{0}_{1}.pdf", pClientBill[0].CCLIENTCODE, BLL.bllBase.getFileName());
                                    lcExcelName = BLL.bllBase.getDownloadPath("", false) + string.Format("{0}_{1}.xlsx", pClientBill[0].CCLIENTCODE, BLL.bllBase.getFileName());

                                    // The entry is the client code written directly before the
                                    // full PDF path, with no separator, e.g. "C1" followed by the
                                    // download path and C1_<generated name>.pdf.
                                    pPath.Add(string.Format("{0}{1}", pClientBill[0].CCLIENTCODE, lcRptName));
                                }
                                else
                                {
                                    lcRptName = BLL.bllBase.getDownloadPath("", false) + string.Format("{0}_{1}_{2}.pdf", pClientBill[0].CCLIENTCODE, pClientBill[0].LBrkType, BLL.bllBase.getFileName());
                                    lcExcelName = BLL.bllBase.getDownloadPath("", false) + string.Format("{0}_{1}_{2}.xlsx", pClientBill[0].CCLIENTCODE, pClientBill[0].LBrkType, BLL.bllBase.getFileName());

                                    // Here the client code and break type, joined by an
                                    // underscore, come before the full path, matching the file
                                    // name built above.
                                    pPath.Add(string.Format("{0}_{1}{2}", pClientBill[0].CCLIENTCODE, pClientBill[0].LBrkType, lcRptName));
                                }
                            }
                            else
                            {
                                // An empty bill list falls back to the given client code. Several
                                // bills take the first entry's code and ignore the rest for
                                // naming.
                                string lcCode = (pClientBill.Count == 0) ? pcClientCode : pClientBill[0].CCLIENTCODE;
                                lcRptName = BLL.bllBase.getDownloadPath("", false) + string.Format("{0}_{1}.pdf", lcCode, BLL.bllBase.getFileName());
                                lcExcelName = BLL.bllBase.getDownloadPath("", false) + string.Format("{0}_{1}.xlsx", lcCode, BLL.bllBase.getFileName());

                                pPath.Add(string.Format("{0}{1}", lcCode, lcRptName));
                            }
                        }
                        else
                        {
                            // With a blank client code the files get the fixed name "Client", and
                            // nothing is added to pPath.
                            lcRptName = BLL.bllBase.getDownloadPath("", false) + string.Format("{0}_{1}.pdf", "Client", BLL.bllBase.getFileName());
                            lcExcelName = BLL.bllBase.getDownloadPath("", false) + string.Format("{0}_{1}.xlsx", "Client", BLL.bllBase.getFileName());
                        }
                        break;
                        #endregion
                }

                // These locals are what the lambda captures. pPath_ is the same list object, so
                // exportExcelBill sees the entry added above.
                var pPath_ = pPath;
                var enmReport_ = enmReport;
                await Task.Run(() =>
                {
                    try
                    {
                        switch (enmReport_)
                        {
                            #region Client Bill
                            case WebEnums._ReportType.ClientBill:
                                DevExpress.Spreadsheet.Fill pBackGround = new DevExpress.Spreadsheet.Fill();
                                pBackGround.FillType = DevExpress.Spreadsheet.FillType.Solid;
                                pBackGround.ForeColor = System.Drawing.Color.Khaki;
                                // A transparency of 128 sits about halfway along the byte range of
                                // 0 to 255.
                                pBackGround.Transparency = (byte)128;

                                DevExpress.Spreadsheet.BorderLineStyle pBorderLineStyle = DevExpress.Spreadsheet.BorderLineStyle.Thin;

                                // Exporting relies on this.CurrentUser being set. Its short name
                                // and company name are passed through to the workbook export.
                                new CommonClass().exportExcelBill(pClientBill, WebEnums._BillMonthType.None, this.CurrentUser, pPath_, -1, pBackGround, pBorderLineStyle, false, this.CurrentUser.OShortName, this.CurrentUser.CompanyName);

                                break;
                                #endregion
                        }
                    }
                    catch (Exception e)
                    {
                        // The log file name carries the first bill's client code, or nothing when
                        // there are no bills. The exception is then dropped, so the caller is not
                        // told the export failed.
                        System.IO.File.WriteAllText(string.Format("{0}ReportProgressDuplexService_{1}_{2}.TXT",
                            BLL.bllBase.getDownloadPath("", false),
                            (pClientBill.Count == 0) ? "" : pClientBill[0].CCLIENTCODE,
                            BLL.bllBase.getFileName()),
                            string.Format("{0}:- {1}{2}", (pClientBill.Count == 0) ? "" : pClientBill[0].CCLIENTCODE, (e.Message + Environment.NewLine + e.StackTrace), Environment.NewLine));

                    }
                }
                );
                // An empty string comes back on every path that does not throw.
                return "";
            }
            catch (Exception e)
            {
                // Only the message is carried into the new exception. The original exception type
                // and stack trace are not kept.
                throw new Exception(e.Message);
            }
            finally
            {
                // A full garbage collection is forced on exit, whether the method succeeded or
                // threw.
                GC.Collect();
            }
        }
    }
}
