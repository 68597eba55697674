/*
 * Event handlers on a partial DevExpress report that collect per-row charge summaries, compute
 * round-off totals, bind the results to summary subreports and toggle footer controls.
 * CPEMAIL_Copy1_2_CalcTotalItemsCount resets the shared currentSummary and the TotalGST
 * accumulator. CPEMAIL_Copy1_2_BeforePrint fills currentSummary from the current row's columns,
 * and CPEMAIL_Copy1_2_TextFormat appends it to summaryHelperList. CPEMAIL_Copy1_3_BeforePrint then
 * removes duplicates from that list, derives totals, binds it as subreport data and starts a new
 * list. The three GetResult handlers return absolute averages built from running fields kept
 * elsewhere in the class.
 */
using DevExpress.XtraReports.UI;
using Model;
using Model.MainReport;
using System;
using System.Collections.Generic;
using System.Linq;


namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractSingleCORPN : DevExpress.XtraReports.UI.XtraReport
    {
        private const string BLANK = "";

        /// <summary>
        /// Zeroes netAmountTotal each time this footer is about to print, so any later accumulation
        /// starts from zero.
        /// </summary>
        private void GroupFooterBand1_BeforePrint(object sender, System.EventArgs e)
        {
            netAmountTotal = 0;
        }

        /// <summary>
        /// Custom summary result: the absolute value of sumForAverage divided by the counter field,
        /// e.g. -150 / 3 gives 50. A zero counter returns 0 so the division is never reached.
        /// </summary>
        private void SummaryRunning_Reset_1(object sender, SummaryGetResultEventArgs e)
        {
            if (c45141edafc3a54b6847576e19063a431 != 0)
                e.Result = Math.Abs(sumForAverage / c45141edafc3a54b6847576e19063a431);
            else
                e.Result = 0;
            // Handled = true makes DevExpress use e.Result instead of its own computed summary.
            e.Handled = true;
        }

        /// <summary>
        /// Same pattern as SummaryRunning_Reset_1, using amountTotal and its own counter field.
        /// </summary>
        private void SummaryRunning_Reset_2(object sender, SummaryGetResultEventArgs e)
        {
            if (c2cfec0f4d13c80443f50d4a9fd10add4 != 0)
                e.Result = Math.Abs(amountTotal / c2cfec0f4d13c80443f50d4a9fd10add4);
            else
                e.Result = 0;
            e.Handled = true;
        }

        /// <summary>
        /// Same pattern again, using amountSum and its own counter field.
        /// </summary>
        private void SummaryRunning_Reset_3(object sender, SummaryGetResultEventArgs e)
        {
            if (c6b4774bff2dba830ca0c5235f1669d77 != 0)
                e.Result = Math.Abs(amountSum / c6b4774bff2dba830ca0c5235f1669d77);
            else
                e.Result = 0;
            e.Handled = true;
        }

        private void CPEMAIL_Copy1_3_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            bool isMasterRecord = (c0645d60316ea7736aab7451be4dd2b5a == BLANK || string.IsNullOrWhiteSpace(Convert.ToString(GetCurrentColumnValue(AppConst.c_CPREMPLCODE))) || Convert.ToString(GetCurrentColumnValue(AppConst.c_CPREMPLCODE)) == BLANK);
            // In GST mode the main summary subreport uses the GST helper, and the GST details
            // subreport gets a helper chosen by report type and firm; otherwise only the plain
            // helper is set.
            if(Convert.ToInt64(Parameters[AppConst.c_GST_Type_Parameter].Value)==(Int64)AppConst.GST_Type.GST )
            {
                c8eea5889209249c10e5aa77ea6002d58.ReportSource = new ContractSummaryHelper_GST(Parameters[AppConst.c_ReportType].Value.ToString(), parameterValue, firmNo, "", BLANK);


                // A_E and K_E contract types take the newer GST details helper. Other types pick a
                // separate helper when firmNo equals the dummy branch code.
                if (Convert.ToInt16(Parameters[AppConst.c_ReportType].Value) == (Int16)AppConst.Contract_Report_Type.A_E_Contract || Convert.ToInt16(Parameters[AppConst.c_ReportType].Value) == (Int16)AppConst.Contract_Report_Type.K_E_Contract)
                {
                    xrGstDetailsSubreport.ReportSource = new ContractSummaryHelperMaster_NewGSTDetails(Parameters[AppConst.c_ReportType].Value.ToString(), parameterValue, firmNo);
                }
                else
                {
                    Model.modUser User = FenraTo.Web.AppUser.GetUserObj();
                    if(firmNo== AppConst.CBBO_DUMMY_BRANCH_CODE)
                        xrGstDetailsSubreport.ReportSource = new ContractSummaryHelper_GSTDetails_Galvetro(Parameters[AppConst.c_ReportType].Value.ToString(), parameterValue, firmNo, "", caee3a97f832cc82e94c8d8e3d9cefcb4);
                    else 
                        xrGstDetailsSubreport.ReportSource = new ContractSummaryHelper_GSTDetails(Parameters[AppConst.c_ReportType].Value.ToString(), parameterValue, firmNo, "", caee3a97f832cc82e94c8d8e3d9cefcb4);
                }
            }
            else
            {

                c8eea5889209249c10e5aa77ea6002d58.ReportSource = new ContractSummaryHelper(Parameters[AppConst.c_ReportType].Value.ToString(), parameterValue, firmNo, BLANK);
            }

            IEqualityComparer<SummaryHelper> comparer = new ListComparerGroup();
            // CPEMAIL_Copy1_2_TextFormat appends the same currentSummary object on every call, so
            // the list can hold repeats. Distinct with ListComparerGroup keeps the first item of
            // each group the comparer treats as equal.
            summaryHelperList = summaryHelperList.Distinct(comparer).ToList();
            foreach (var item in summaryHelperList)
            {
                var _total = item.PayInPayout + item.IXVATO + item.CTT + item.ServiceTax + item.ExchangeTransferCharge + item.SebiTurnoverChg + item.StampDuty + item.NetTotal  + item.Other;
                // Round-off to the nearest whole amount, with the midpoint rounded away from zero,
                // measured from the two-decimal total. Example: 1234.56 gives 1235 - 1234.56 =
                // 0.44.
                var Round_TotalAmt = (Math.Round(Math.Round(_total, 0, MidpointRounding.AwayFromZero) - Math.Round(_total, 2), 2));
                double RoundTotalPlusGST = 0;
                if (Convert.ToInt64(Parameters[AppConst.c_GST_Type_Parameter].Value) == (Int64)AppConst.GST_Type.GST)
                {
                    item.TotalPlusGST = _total + item.NINSTCGST + item.NINSTSGST + item.NINSTIGST + item.NINSTUGST;
                    // Here the gap is taken from the unrounded GST total. Example: 1456.78 gives
                    // 1457 - 1456.78 = 0.22. Outside GST mode this stays 0.
                    RoundTotalPlusGST = (Math.Round(Math.Round(item.TotalPlusGST, MidpointRounding.AwayFromZero) - item.TotalPlusGST, 2));
                }

                bool applyRoundOff = false;
                // Round-off is applied only when some adjustment is non-zero and the row's
                // second-generation, regenerate and manual-total flags are all false.
                if (Round_TotalAmt != 0 || RoundTotalPlusGST != 0) {
                    if (!Convert.ToBoolean(GetCurrentColumnValue(AppConst.c_Second_Generation))
                        && !Convert.ToBoolean(GetCurrentColumnValue(AppConst.c_Regenerate))
                        && !Convert.ToBoolean(GetCurrentColumnValue(AppConst.c_MENUAL_TOTAL)))
                    {
                        // && binds tighter than ||, so a blank CPREMPLCODE column after trimming
                        // is enough on its own. Convert.ToString of a null value gives an empty
                        // string.
                        applyRoundOff = (c0645d60316ea7736aab7451be4dd2b5a.Trim() == BLANK && string.IsNullOrWhiteSpace(Convert.ToString(GetCurrentColumnValue(AppConst.c_CPREMPLCODE))))
                            || Convert.ToString(GetCurrentColumnValue(AppConst.c_CPREMPLCODE)).Trim() == BLANK;
                    }
                }

                if (applyRoundOff)
                {
                    // TotalAmt is rounded to a whole amount, e.g. 1234.56 + 0.44 = 1235.
                    // GSTBFTotal keeps the raw total, and TotalPlusGST adds its own round-off
                    // before the GST parts.
                    item.TotalAmt = _total + Round_TotalAmt;
                    item.GSTBFTotal = _total;
                    item.TotalPlusGST = _total + RoundTotalPlusGST + item.NINSTCGST + item.NINSTSGST + item.NINSTIGST + item.NINSTUGST;
                }
                else
                {
                    // Without round-off, all three totals are raw.
                    item.TotalAmt = _total;
                    item.TotalPlusGST = _total + item.NINSTCGST + item.NINSTSGST + item.NINSTIGST + item.NINSTUGST;
                    item.GSTBFTotal = _total;
                }
            }

            // Binding has to follow the ReportSource assignments above. The MI manual contract
            // type gets no summary data, and the GST details subreport gets data only in GST mode.
            if (Convert.ToInt64(Parameters[AppConst.c_ReportType].Value) != (Int64)AppConst.Contract_Report_Type.MI_MANUAL_CONTRACT)
            {
                if (Convert.ToInt64(Parameters[AppConst.c_GST_Type_Parameter].Value) == (Int64)AppConst.GST_Type.GST)
                {

                    xrGstDetailsSubreport.ReportSource.DataSource = summaryHelperList;
                }
            }

            if (Convert.ToInt64(Parameters[AppConst.c_ReportType].Value) != (Int64)AppConst.Contract_Report_Type.MI_MANUAL_CONTRACT)
            {
                c8eea5889209249c10e5aa77ea6002d58.ReportSource.DataSource = summaryHelperList;
            }

            // The field gets a new list rather than a cleared one. The subreports keep their
            // reference to the old list, so their data stays intact while new rows collect.
            currentSummary = new SummaryHelper();
            summaryHelperList = new List<SummaryHelper>();

            // For the exchange copy, c7a0291db730dade24cdf2cfe1e129e63 is shown if any lstInfo
            // entry has a positive Exchangerate, NONDP info3, CRPType 1 and a positive STAmt.
            // GroupFooterSecond is shown under the same test with STAmt equal to 0, so both can be
            // visible.
            if (reportChoice == AppConst.CP_REPCHOICE_COPY_FOR_EXCHAGE_REPORT)
            {
                c7a0291db730dade24cdf2cfe1e129e63.Visible = false;

                if (lstInfo.Where(p => (p.Exchangerate > 0)
                                             && p.info3 == AppConst.NONDP
                                             && p.CRPType == 1 && p.STAmt > 0).Count() > 0
                    )
                {

                    c7a0291db730dade24cdf2cfe1e129e63.Visible = true;
                }

                GroupFooterSecond.Visible = false;

                if (lstInfo.Where(p => (p.Exchangerate > 0)
                                           && p.info3 == AppConst.NONDP
                                           && p.CRPType == 1 && p.STAmt == 0).Count() > 0
                    )
                {

                    GroupFooterSecond.Visible = true;
                }
            }
            else
            {


                c5dcb2e3141097026b7d8d46bd54e935b.Visible = false;
                // cd44a839754c85d02145103c7514c913b becomes visible when one or both flags are 1
                // and the other is 0 or 1. c307f779560f9f1f9b841808e3f9984ca is visible only when
                // both are 1.
                if (cad80754dc922c07bd94f5efdccde931b == 1 || this.dpRegulationFlag == 1)
                {
                    c5dcb2e3141097026b7d8d46bd54e935b.Visible = true;
                    cd44a839754c85d02145103c7514c913b.Visible = c307f779560f9f1f9b841808e3f9984ca.Visible = false;
                    if (cad80754dc922c07bd94f5efdccde931b == 1 && dpRegulationFlag == 0)

                        cd44a839754c85d02145103c7514c913b.Visible = true;
                    if (dpRegulationFlag == 1 && cad80754dc922c07bd94f5efdccde931b == 0)

                        cd44a839754c85d02145103c7514c913b.Visible = true;
                    if (dpRegulationFlag == 1 && cad80754dc922c07bd94f5efdccde931b == 1)
                    {
                        cd44a839754c85d02145103c7514c913b.Visible = true;
                        c307f779560f9f1f9b841808e3f9984ca.Visible = true;
                    }
                }
            }
        }

        private void CPEMAIL_Copy1_2_BeforePrint(object sender, System.EventArgs e)
        {
            double charge = 0;
            string GSTN = string.Empty;
            // Charge stays 0 when the amount text contains the center-comment marker or fails to
            // parse.
            if (!(GetCurrentColumnValue(AppConst.c_COMMENTAMT)).ToString().Contains(AppConst.c_CENTERCOMMENTNEW))
                double.TryParse(Convert.ToString(GetCurrentColumnValue(AppConst.c_COMMENTAMT)), out charge);

            GSTN = (GetCurrentColumnValue(AppConst.c_COMMENT)).ToString();
            string creditAc = (GetCurrentColumnValue(AppConst.c_OURCLCODE)).ToString().Trim();
            string Name = (GetCurrentColumnValue(AppConst.c_SACNAME)).ToString().Trim();
            string City = (GetCurrentColumnValue(AppConst.c_CITSA)).ToString().Trim();
            string exchange = (GetCurrentColumnValue(AppConst.c_ExchangeSeg)).ToString();
            string ContractNo = (GetCurrentColumnValue(AppConst.c_COMMENTYPE)).ToString();
            // Builds the label "Name,City:exchange", e.g. "A,B:X".
            currentSummary.Exchange = string.Format("{0},{1}:{2}", Name, City, exchange);
            currentSummary.ServiceTaxLabel = serviceTaxLabel;
            currentSummary.GSTHeader1 = gstHeader1;
            currentSummary.GSTHeader2 = gstHeader2;
            currentSummary.GSTHeader3 = gstHeader3;
            currentSummary.GSTHeader4 = gstHeader4;
            SetSummaryHelperValue(currentSummary, creditAc, charge, GSTN, Name, ContractNo);
            // Adds the row's TotalGST to an accumulator that CPEMAIL_Copy1_2_CalcTotalItemsCount
            // resets.
            c30fd0a9ad81669d8c884afc430e597c4 = c30fd0a9ad81669d8c884afc430e597c4 + Convert.ToDouble(GetCurrentColumnValue(AppConst.c_TotalGST));
        }

        /// <summary>
        /// Zeroes the GST accumulator and starts a fresh currentSummary, so rows fill a new object
        /// instead of one already in the list.
        /// </summary>
        private void CPEMAIL_Copy1_2_CalcTotalItemsCount(object sender, System.EventArgs e)
        {
            c30fd0a9ad81669d8c884afc430e597c4 = 0;

            currentSummary = new SummaryHelper();
        }

        private void CPEMAIL_Copy1_2_TextFormat(object sender, DevExpress.XtraReports.UI.TextFormatEventArgs e)
        {
            // SummaryHelper is a class, since the foreach above assigns members of its items, so
            // temp is the same object as currentSummary.
            SummaryHelper temp = currentSummary;
            double roundedPayInPayout;
            // The "##" format prints no decimals, so PayInPayout becomes whole, e.g. 1234.56
            // becomes 1235 and -12.3 becomes -12. A failed parse leaves 0.
            double.TryParse(currentSummary.PayInPayout.ToString("##"), out roundedPayInPayout);
            temp.PayInPayout = roundedPayInPayout;
            summaryHelperList.Add(currentSummary);
        }
    }
}
