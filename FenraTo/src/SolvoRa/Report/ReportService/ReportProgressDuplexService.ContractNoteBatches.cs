/*
 * Generates a batch of contract-note reports, one report object for each comma-separated entry in
 * the second parameter value. The report class is picked from the footer type, the GST tax type
 * and the invoice type. Each report is built inside a delegate handed to Invoke and given a set of
 * named parameters, including a file name taken from the matching template path. Its PDFGenerates
 * event is wired to CallVack, it is bound to the shared OrderDetailsEntities source, and then it
 * is disposed. A failure for one entry is written to a text file under the download path instead
 * of stopping the other entries.
 */
using System;
using System.Security.Authentication;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Security;
using System.Web.Security;
using System.IO;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Service;
using SolvoRa.Report.Report.MainReport;
using DevExpress.Office;
using BLL;
using DevExpress.Pdf;

namespace SolvoRa.Report.ReportService
{
    public partial class ReportProgressDuplexService : IReportProgressService
    {
        /// <summary>
        /// Chooses one of six report classes, then runs the same per-entry steps in every branch.
        /// pParamValues needs index 1 in every branch and index 3 in the bike and scooter branch,
        /// and templatePath needs one entry per comma-separated item.
        /// </summary>
        public void buildReport(string sReportID, string pHeaderValue, string[] pFooterValues, string[] pParamValues, string pInvoiceType, int pFooterType, int pFinancialYear, string pContractRefNo, int pColorCode, string pIsHSNCode, string sGSTTaxType, bool pIsPOSTax, string pCategoryCode, string pAgencyNumber, decimal pCompanyNumber, string pDealerGSTIN, string pPANNumber, int pPrintType, string pDPPrivacy, string pDealerAddress, string pExpiryDate, string[] templatePath, string pOrderDetailsDeliveryCode)
        {
            // Footer types 4 and 5 are checked first, then 11 and 12; only other footer values
            // ever look at pInvoiceType.
            if (pFooterType == 4 || pFooterType == 5)
            {
                // The pass count is the number of comma-separated items: "A,B,C" gives 3 passes (j
                // = 0, 1, 2). An empty string still gives one pass because Split returns a single
                // empty item. A null pParamValues[1] throws here, outside any try, so nothing is
                // built.
                for (int i = 0; i < pParamValues[1].Split(',').Length; i++)
                {
                    // A for-loop variable is shared by every closure made in the loop, so the
                    // lambda captures this per-pass copy instead; a delegate run after i had
                    // advanced would otherwise read a later value, possibly equal to the count and
                    // past the end of templatePath.
                    int j = i;
                    Invoke(() =>
                    {
                        try
                        {
                            // The constructor receives the whole pParamValues array and the
                            // current user's firm number; the named parameters set below are
                            // applied after construction.
                            CommonContractLanrorex rpt = new CommonContractLanrorex(sReportID, pParamValues, CurrentUser.FirmNumber);
                            rpt.Parameters["sReportID"].Value = sReportID;
                            // FileName is the only value that differs between passes: entry j of
                            // templatePath with its directory stripped, so a path ending in
                            // \note1.pdf gives "note1.pdf". Fewer templatePath entries than items
                            // throws IndexOutOfRangeException, which is caught below.
                            rpt.Parameters["FileName"].Value = Path.GetFileName(templatePath[j]);
                            rpt.Parameters["IsSaveFile"].Value = true;
                            rpt.Parameters["HasFooter"].Value = false;
                            rpt.Parameters["SB"].Value = pHeaderValue;
                            // The report's pInvoiceType parameter receives the footer type as text
                            // (footer type 4 gives "4"), not the pInvoiceType argument.
                            rpt.Parameters["pInvoiceType"].Value = Convert.ToString(pFooterType);
                            // Every pass receives the complete comma list, not its own j-th item,
                            // so each report sees all items.
                            rpt.Parameters["pPlSell"].Value = pParamValues[1];
                            rpt.Parameters["pColorCode"].Value = pColorCode;
                            rpt.Parameters["ModelPreFix"].Value = pCategoryCode;
                            rpt.Parameters["FinancialYear"].Value = pFinancialYear;
                            // The handler is attached before AttachDatasource, so any PDFGenerates
                            // raised while the data is being attached reaches CallVack.
                            rpt.PDFGenerates += new CommonContractLanrorex.PDFGenerated(CallVack);
                            // All passes bind the same OrderDetailsEntities source, with null as
                            // the second argument.
                            rpt.AttachDatasource(OrderDetailsEntities, null);
                            rpt.Dispose();
                        }
                        catch (Exception e)
                        {
                            // The error file goes in the download folder, named by
                            // bllBase.getFileName, and holds "Error : {j}-{message}". A failure on
                            // the third item gives "Error : 2-..." followed by the message. An
                            // exception while writing this file is not caught here.
                            File.WriteAllText(string.Format(@"{0}\{1}.txt", BLL.bllBase.getDownloadPath("", false), bllBase.getFileName()), string.Format(@"Error : {0}-{1}", j, e.Message));
                        }
                    });
                }
            }
            else if (pFooterType == 11 || pFooterType == 12)
            {
                // This is an exact, case-sensitive comparison. Only "INTRA-STATE" selects
                // CommonContractLanrorexCORPN01082024; any other value, including null or
                // "intra-state", goes to CommonContractLanrorexCORPN.
                if (sGSTTaxType == "INTRA-STATE")
                {
                    for (int i = 0; i < pParamValues[1].Split(',').Length; i++)
                    {
                        int j = i;
                        Invoke(() =>
                        {
                            try
                            {
                                // This branch uses the same parameter set as the footer 4 and 5
                                // branch; only the report class differs.
                                CommonContractLanrorexCORPN01082024 rpt = new CommonContractLanrorexCORPN01082024(sReportID, pParamValues, CurrentUser.FirmNumber);
                                rpt.Parameters["sReportID"].Value = sReportID;
                                rpt.Parameters["FileName"].Value = Path.GetFileName(templatePath[j]);
                                rpt.Parameters["IsSaveFile"].Value = true;
                                rpt.Parameters["HasFooter"].Value = false;
                                rpt.Parameters["SB"].Value = pHeaderValue;
                                rpt.Parameters["pInvoiceType"].Value = Convert.ToString(pFooterType);
                                rpt.Parameters["pPlSell"].Value = pParamValues[1];
                                rpt.Parameters["pColorCode"].Value = pColorCode;
                                rpt.Parameters["ModelPreFix"].Value = pCategoryCode;
                                rpt.Parameters["FinancialYear"].Value = pFinancialYear;
                                rpt.PDFGenerates += new CommonContractLanrorexCORPN01082024.PDFGenerated(CallVack);
                                rpt.AttachDatasource(OrderDetailsEntities, null);
                                rpt.Dispose();
                            }
                            catch (Exception e)
                            {
                                File.WriteAllText(string.Format(@"{0}\{1}.txt", BLL.bllBase.getDownloadPath("", false), bllBase.getFileName()), string.Format(@"Error : {0}-{1}", j, e.Message));
                            }
                        });
                    }
                }
                else
                {
                    for (int i = 0; i < pParamValues[1].Split(',').Length; i++)
                    {
                        int j = i;
                        Invoke(() =>
                        {
                            try
                            {
                                // This branch uses the same parameters as the INTRA-STATE branch,
                                // but with the CommonContractLanrorexCORPN class.
                                CommonContractLanrorexCORPN rpt = new CommonContractLanrorexCORPN(sReportID, pParamValues, CurrentUser.FirmNumber);
                                rpt.Parameters["sReportID"].Value = sReportID;
                                rpt.Parameters["FileName"].Value = Path.GetFileName(templatePath[j]);
                                rpt.Parameters["IsSaveFile"].Value = true;
                                rpt.Parameters["HasFooter"].Value = false;
                                rpt.Parameters["SB"].Value = pHeaderValue;
                                rpt.Parameters["pInvoiceType"].Value = Convert.ToString(pFooterType);
                                rpt.Parameters["pPlSell"].Value = pParamValues[1];
                                rpt.Parameters["pColorCode"].Value = pColorCode;
                                rpt.Parameters["ModelPreFix"].Value = pCategoryCode;
                                rpt.Parameters["FinancialYear"].Value = pFinancialYear;
                                rpt.PDFGenerates += new CommonContractLanrorexCORPN.PDFGenerated(CallVack);
                                rpt.AttachDatasource(OrderDetailsEntities, null);
                                rpt.Dispose();
                            }
                            catch (Exception e)
                            {
                                File.WriteAllText(string.Format(@"{0}\{1}.txt", BLL.bllBase.getDownloadPath("", false), bllBase.getFileName()), string.Format(@"Error : {0}-{1}", j, e.Message));
                            }
                        });
                    }
                }
            }
            else
            {
                // This branch is reached only for footer types other than 4, 5, 11 and 12. The
                // comparison is case-sensitive, so "Bike" falls through to the last branch.
                if (pInvoiceType == "BIKE" || pInvoiceType == "SCOOTER")
                {
                    for (int i = 0; i < pParamValues[1].Split(',').Length; i++)
                    {
                        int j = i;
                        Invoke(() =>
                        {
                            try
                            {
                                CommonContractLordaVex rpt = new CommonContractLordaVex(sReportID, pParamValues, CurrentUser.FirmNumber);
                                rpt.Parameters["sReportID"].Value = sReportID;
                                rpt.Parameters["FileName"].Value = Path.GetFileName(templatePath[j]);
                                rpt.Parameters["IsSaveFile"].Value = true;
                                rpt.Parameters["HasFooter"].Value = false;
                                rpt.Parameters["SB"].Value = pHeaderValue;
                                rpt.Parameters["pInvoiceType"].Value = Convert.ToString(pFooterType);
                                // The report gets only the file-name part of pContractRefNo. This
                                // parameter is set in this branch and the commodity branch only.
                                rpt.Parameters["pContractRefNo"].Value = Path.GetFileName(pContractRefNo);
                                rpt.Parameters["pPlSell"].Value = pParamValues[1];
                                // pParamValues[3] is read only here, so bike and scooter reports
                                // need at least four entries. A shorter array throws inside the
                                // try and is logged once for each pass.
                                rpt.Parameters["pSellDealOff"].Value = pParamValues[3];
                                rpt.Parameters["pColorCode"].Value = pColorCode;
                                rpt.Parameters["ModelPreFix"].Value = pCategoryCode;
                                rpt.Parameters["FinancialYear"].Value = pFinancialYear;
                                rpt.PDFGenerates += new CommonContractLordaVex.PDFGenerated(CallVack);
                                rpt.AttachDatasource(OrderDetailsEntities, null);
                                rpt.Dispose();
                            }
                            catch (Exception e)
                            {
                                File.WriteAllText(string.Format(@"{0}\{1}.txt", BLL.bllBase.getDownloadPath("", false), bllBase.getFileName()), string.Format(@"Error : {0}-{1}", j, e.Message));
                            }
                        });
                    }
                }
                else if (pInvoiceType == "COMMODITY")
                {
                    for (int i = 0; i < pParamValues[1].Split(',').Length; i++)
                    {
                        int j = i;
                        Invoke(() =>
                        {
                            try
                            {
                                // The commodity report takes the same three constructor arguments
                                // as the Lanrorex classes.
                                CommonContractCommodity rpt = new CommonContractCommodity(sReportID, pParamValues, CurrentUser.FirmNumber);
                                rpt.Parameters["sReportID"].Value = sReportID;
                                rpt.Parameters["FileName"].Value = Path.GetFileName(templatePath[j]);
                                rpt.Parameters["IsSaveFile"].Value = true;
                                rpt.Parameters["HasFooter"].Value = false;
                                rpt.Parameters["SB"].Value = pHeaderValue;
                                rpt.Parameters["pInvoiceType"].Value = Convert.ToString(pFooterType);
                                // Like the bike and scooter report, this one gets the contract
                                // reference file name, but it has no pSellDealOff parameter.
                                rpt.Parameters["pContractRefNo"].Value = Path.GetFileName(pContractRefNo);
                                rpt.Parameters["pPlSell"].Value = pParamValues[1];
                                rpt.Parameters["pColorCode"].Value = pColorCode;
                                rpt.Parameters["ModelPreFix"].Value = pCategoryCode;
                                rpt.Parameters["FinancialYear"].Value = pFinancialYear;
                                rpt.PDFGenerates += new CommonContractCommodity.PDFGenerated(CallVack);
                                rpt.AttachDatasource(OrderDetailsEntities, null);
                                rpt.Dispose();
                            }
                            catch (Exception e)
                            {
                                File.WriteAllText(string.Format(@"{0}\{1}.txt", BLL.bllBase.getDownloadPath("", false), bllBase.getFileName()), string.Format(@"Error : {0}-{1}", j, e.Message));
                            }
                        });
                    }
                }
                else
                {
                    // This catch-all branch covers every pInvoiceType other than BIKE, SCOOTER and
                    // COMMODITY, including null.
                    for (int i = 0; i < pParamValues[1].Split(',').Length; i++)
                    {
                        int j = i;
                        Invoke(() =>
                        {
                            try
                            {
                                // This constructor also takes the HSN flag text, the POS tax flag
                                // and the whole CurrentUser object, not just its firm number.
                                CommonContractBritevan rpt = new CommonContractBritevan(sReportID, pParamValues, CurrentUser.FirmNumber, pIsHSNCode, pIsPOSTax, CurrentUser);
                                rpt.Parameters["sReportID"].Value = sReportID;
                                rpt.Parameters["FileName"].Value = Path.GetFileName(templatePath[j]);
                                rpt.Parameters["IsSaveFile"].Value = true;
                                rpt.Parameters["HasFooter"].Value = false;
                                rpt.Parameters["SB"].Value = pHeaderValue;
                                rpt.Parameters["pInvoiceType"].Value = Convert.ToString(pFooterType);
                                rpt.Parameters["pPlSell"].Value = pParamValues[1];
                                rpt.Parameters["pColorCode"].Value = pColorCode;
                                rpt.Parameters["ModelPreFix"].Value = pCategoryCode;
                                rpt.Parameters["FinancialYear"].Value = pFinancialYear;
                                // GSTType is set only for this report class. Any tax type other
                                // than exactly "INTRA-STATE" is passed as an empty string rather
                                // than as its own value.
                                if (sGSTTaxType == "INTRA-STATE")
                                {
                                    rpt.Parameters["GSTType"].Value = "INTRA-STATE";
                                }
                                else
                                {
                                    rpt.Parameters["GSTType"].Value = "";
                                }
                                // The order matches the other branches: handler first, then data
                                // source, then Dispose.
                                rpt.PDFGenerates += new CommonContractBritevan.PDFGenerated(CallVack);
                                rpt.AttachDatasource(OrderDetailsEntities, null);
                                rpt.Dispose();
                            }
                            catch (Exception e)
                            {
                                // The error file has the same format as the other branches, and j
                                // identifies which comma-separated item failed.
                                File.WriteAllText(string.Format(@"{0}\{1}.txt", BLL.bllBase.getDownloadPath("", false), bllBase.getFileName()), string.Format(@"Error : {0}-{1}", j, e.Message));
                            }
                        });
                    }
                }
            }
        }
    }
}
