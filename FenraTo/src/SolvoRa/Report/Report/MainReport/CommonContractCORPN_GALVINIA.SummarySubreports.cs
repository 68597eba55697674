/*
 * Builds the contract report's summary subreports from totals gathered while rows print.
 * ReportExchange_BeforePrint zeroes the running net total and starts a fresh SummaryHelper. The
 * EventArgs overload of ContractReportEx_BeforePrint fills that summary from the current row's
 * columns and adds the row's NetTotal to c30fd0a9ad81669d8c884afc430e597c4.
 * Netamount_TextFormatting rounds its PayInPayout and appends it to summaryHelperList. The
 * CancelEventArgs overload then picks subreport sources from the ContractLevel and
 * PreBillContractLevel parameters, removes duplicates, computes rounded totals, binds the list,
 * empties the shared state and sets footer visibility.
 */
using DevExpress.XtraPrinting;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using Model.MainReport;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractCORPN_GALVINIA : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Consumes summaryHelperList, so the row handlers must have filled it first. It leaves
        /// currentSummary and summaryHelperList empty for the next run of collection.
        /// </summary>
        private void ContractReportEx_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                #region ContractSummaryHelper

                // The exchange subreport is set up on every pass, whatever the contract levels
                // are.
                xrContractExchangeSubreport.ReportSource = new ContractExchangeHelper(firmNo, currentColumnValue);
                xrContractExchangeSubreport.ReportSource.DataSource = c1f873a68f610673aecfc630823be6e78;

                // ContractLevel 1 selects the GST helpers. A PreBillContractLevel of 9 sets no
                // summary source at all, in either branch.
                if (Convert.ToInt64(@Parameters["ContractLevel"].Value) == 1)
                {
                    if (Convert.ToInt64(@Parameters["PreBillContractLevel"].Value) != 9)
                    {
                        c8eea5889209249c10e5aa77ea6002d58.ReportSource = new ContractSummaryHelper_GST((Convert.ToString(@Parameters["PreBillContractLevel"].Value)), parameterValue, firmNo, currentColumnValue, "frmContractAccountWise");
                        // Pre-bill levels 1 and 2 use the master GST details helper; any other
                        // level except 9 uses the GALVINIA variant.
                        if (Convert.ToInt16(@Parameters["PreBillContractLevel"].Value) == 1 || Convert.ToInt16(@Parameters["PreBillContractLevel"].Value) == 2)
                            xrGstDetailsSubreport.ReportSource = new ContractSummaryHelperMaster_NewGSTDetails((Convert.ToString(@Parameters["PreBillContractLevel"].Value)), parameterValue, firmNo);
                        else
                            xrGstDetailsSubreport.ReportSource = new ContractSummaryHelper_GSTDetailsGALVINIA((Convert.ToString(@Parameters["PreBillContractLevel"].Value)), parameterValue, firmNo, currentColumnValue);
                    }
                }
                else
                {
                    // Outside ContractLevel 1 only the non-GST summary helper is used, and
                    // xrGstDetailsSubreport keeps whatever source it already had.
                    if (Convert.ToInt64(@Parameters["PreBillContractLevel"].Value) != 9)
                        c8eea5889209249c10e5aa77ea6002d58.ReportSource = new ContractSummaryHelper((Convert.ToString(@Parameters["PreBillContractLevel"].Value)), parameterValue, firmNo, "frmContractAccountWise");
                }

                IEqualityComparer<SummaryHelper> comparer = new ListComparerGroup();
                summaryHelperList = summaryHelperList.Distinct(comparer).ToList();

                foreach (SummaryHelper S in summaryHelperList)
                {
                    // Gross charge total per entry, before GST, built from the pay-in/pay-out and
                    // every charge column.
                    double TotalWithServiceTax = (S.PayInPayout) + S.IXVATO + S.CTT + S.ServiceTax + S.ExchangeTransferCharge + S.SebiTurnoverChg + S.StampDuty + S.NetTotal + S.Other;
                    // The gap between the total rounded to a whole unit (midpoint away from zero)
                    // and the total at two decimals. For example, 1234.56 gives 1235 - 1234.56 =
                    // 0.44, and 1234.49 gives -0.49.
                    double NECIS = Math.Round(Math.Round(TotalWithServiceTax, 0, MidpointRounding.AwayFromZero) - Math.Round(TotalWithServiceTax, 2), 2);
                    double GSTDeltaRound = 0;
                    if (Convert.ToInt64(@Parameters["ContractLevel"].Value) == 1)
                    {
                        S.TotalPlusGST = TotalWithServiceTax + S.NINSTCGST + S.NINSTSGST + S.NINSTIGST + S.NINSTUGST;
                        // Same idea for the GST-inclusive total: 1456.30 rounds to 1456, giving
                        // -0.30. The outer Math.Round to 2 trims floating-point noise.
                        GSTDeltaRound = Math.Round(Math.Round(S.TotalPlusGST, MidpointRounding.AwayFromZero) - S.TotalPlusGST, 2);
                    }
                    // Rounding is applied only when a rounding gap exists and FlagNotRounded,
                    // NetTransferFlag and FundsDeposit are each DBNull or false.
                    bool applyRounding = false;
                    if (NECIS != 0 || GSTDeltaRound != 0)
                    {
                        if (GetCurrentColumnValue(GeneralHelper.Col.FlagNotRounded) is DBNull || !Convert.ToBoolean(GetCurrentColumnValue(GeneralHelper.Col.FlagNotRounded)))
                        {
                            if (GetCurrentColumnValue("NetTransferFlag") is DBNull || !Convert.ToBoolean(GetCurrentColumnValue("NetTransferFlag")))
                            {
                                if (GetCurrentColumnValue("FundsDeposit") is DBNull || !Convert.ToBoolean(GetCurrentColumnValue("FundsDeposit")))
                                {
                                    // If c0645d60316ea7736aab7451be4dd2b5a is "ALL" and the row
                                    // has no BranchCode, rounding applies. Otherwise it applies
                                    // only when BranchCode itself is "ALL".
                                    if (c0645d60316ea7736aab7451be4dd2b5a.Trim() != "ALL" || !string.IsNullOrWhiteSpace(Convert.ToString(GetCurrentColumnValue("BranchCode"))))
                                        applyRounding = Convert.ToString(GetCurrentColumnValue("BranchCode")).Trim() == "ALL";
                                    else
                                        applyRounding = true;
                                }
                            }
                        }
                    }

                    if (applyRounding)
                    {
                        // Adding the gap makes TotalAmt the whole-unit value: 1234.56 + 0.44 =
                        // 1235.
                        S.TotalAmt = TotalWithServiceTax + NECIS;
                        S.GSTBFTotal = TotalWithServiceTax;
                        // GSTDeltaRound is 0 outside ContractLevel 1, so in that case only the
                        // taxes are added.
                        S.TotalPlusGST = TotalWithServiceTax + GSTDeltaRound + S.NINSTCGST + S.NINSTSGST + S.NINSTIGST + S.NINSTUGST;
                    }
                    else
                    {
                        S.TotalAmt = TotalWithServiceTax;
                        S.TotalPlusGST = TotalWithServiceTax + S.NINSTCGST + S.NINSTSGST + S.NINSTIGST + S.NINSTUGST;
                        S.GSTBFTotal = TotalWithServiceTax;
                        // Only on this unrounded path does pre-bill level 2 take StampDuty out of
                        // the pre-GST and GST-inclusive totals.
                        if (Convert.ToInt16(@Parameters["PreBillContractLevel"].Value) == 2)
                        {
                            S.GSTBFTotal = S.GSTBFTotal - S.StampDuty;
                            S.TotalPlusGST = S.TotalPlusGST - S.StampDuty;
                        }
                    }
                    
                }

                // xrGstDetailsSubreport only gets a source in the ContractLevel 1 branch above, so
                // it is bound only under the same conditions.
                if (Convert.ToInt64(@Parameters["PreBillContractLevel"].Value) != 9)
                    if (Convert.ToInt64(@Parameters["ContractLevel"].Value) == 1)
                        xrGstDetailsSubreport.ReportSource.DataSource = summaryHelperList;

                if (Convert.ToInt64(@Parameters["PreBillContractLevel"].Value) != 9)
                    c8eea5889209249c10e5aa77ea6002d58.ReportSource.DataSource = summaryHelperList;
                // Fresh objects, so the next collection cycle does not add to entries that are
                // already bound.
                currentSummary = new SummaryHelper();
                summaryHelperList = new List<SummaryHelper>();

                // When one of dpRegulationFlag and cad80754dc922c07bd94f5efdccde931b is 1 and the
                // other is 0, only c7a0291db730dade24cdf2cfe1e129e63 shows. When both are 1,
                // GroupFooterSecond shows as well. Any other values leave both hidden.
                c7a0291db730dade24cdf2cfe1e129e63.Visible = false;
                GroupFooterSecond.Visible = false;
                if ((dpRegulationFlag == 1 && cad80754dc922c07bd94f5efdccde931b == 0) || (cad80754dc922c07bd94f5efdccde931b == 1 && dpRegulationFlag == 0))
                    c7a0291db730dade24cdf2cfe1e129e63.Visible = true;
                if (dpRegulationFlag == 1 && cad80754dc922c07bd94f5efdccde931b == 1)
                {
                    c7a0291db730dade24cdf2cfe1e129e63.Visible = true;
                    GroupFooterSecond.Visible = true;
                }

                #endregion
            }
            catch (Exception exe)
            {
                // ignored
            }
        }

        private void ContractReportEx_BeforePrint(object @sender, EventArgs @e)
        {
            try
            {
                double conRef = 0;
                // Convert.ToString on a byte array yields its type name. For such rows MaxBrok is
                // not read and conRef stays 0.
                if (!Convert.ToString(GetCurrentColumnValue("Industry")).Contains("System.Byte[]"))
                {
                    // TryParse leaves conRef at 0 when MaxBrok is empty or not numeric.
                    double.TryParse(Convert.ToString(GetCurrentColumnValue("MaxBrok")), out conRef);
                }

                var marketType = GetCurrentColumnValue("MarketType").ToString();
                var contractNo = GetCurrentColumnValue("ContractNo").ToString().Trim();
                var securityName = GetCurrentColumnValue("SecurityName").ToString().Trim();
                var securityType = GetCurrentColumnValue("SecurityType").ToString().Trim();
                var exchangeTran = GetCurrentColumnValue("ExchangeTran").ToString();                
                var clientId = Convert.ToString(GetCurrentColumnValue("CLTDPId")).Trim();

                // Builds a "type | name | exchange" label, such as "A | B | C".
                currentSummary.Exchange = $"{securityType} | {securityName} | {exchangeTran}";
                currentSummary.ServiceTaxLabel = serviceTaxLabel;
                currentSummary.GSTHeader1 = gstHeader1;
                currentSummary.GSTHeader2 = gstHeader2;
                currentSummary.GSTHeader3 = gstHeader3;
                currentSummary.GSTHeader4 = gstHeader4;
                // The same currentSummary object is updated row after row until
                // ReportExchange_BeforePrint replaces it.
                AddToSummaryHelper(currentSummary, contractNo, conRef, marketType, clientId);
                double netTotal;
                double.TryParse(Convert.ToString(GetCurrentColumnValue("NetTotal")), out netTotal);
                // The running net total is cleared only by ReportExchange_BeforePrint.
                c30fd0a9ad81669d8c884afc430e597c4 = c30fd0a9ad81669d8c884afc430e597c4 + netTotal;
            }
            catch (Exception exe)
            {
            }
        }

        private void ReportExchange_BeforePrint(object sender, EventArgs e)
        {
            try
            {
                // Clears the running net total and the shared summary before a new set of rows is
                // collected.
                c30fd0a9ad81669d8c884afc430e597c4 = 0;
                currentSummary = new SummaryHelper();
            }
            catch (Exception exe)
            {
            }
        }

        private void Netamount_TextFormatting(object sender, DevExpress.XtraReports.UI.TextFormatEventArgs e)
        {
            try
            {
                // Formatting to "0.00" and parsing back rounds PayInPayout to two decimals, so
                // 10.128 becomes 10.13.
                currentSummary.PayInPayout = Convert.ToDouble(currentSummary.PayInPayout.ToString("0.00"));

                summaryHelperList.Add(currentSummary);
            }
            catch (Exception exe)
            {
            }
        }
    }
}
