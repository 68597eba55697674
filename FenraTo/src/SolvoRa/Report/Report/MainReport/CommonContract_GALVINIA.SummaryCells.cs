/*
 * Builds group totals for a contract report and fills the data for its subreports from handlers on
 * report cells. The summary handlers for cell 10 keep buy, sell and all-row quantities and amounts
 * in shared fields, and the result handlers for cells 64, 65 and 68 divide those sums into
 * absolute averages. For each detail table, currentSummary is replaced by detailTable_BeforePrint,
 * filled from the row by xrTableCell131_BeforePrint and added to summaryHelperList by
 * xrTableCell131_BeforePrint_GST. xrTableCell116_BeforePrint then removes duplicates from that
 * list, works out the totals and their round-off, binds the list to the summary subreports and
 * starts a new list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Model.MainReport;
using DevExpress.XtraReports.UI;
using System.Data.SqlClient;
using System.Web.UI;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContract_GALVINIA : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Runs once per row in the summary range and adds that row's values into fields that
        /// xrTableCell10_SummaryReset clears.
        /// </summary>
        private void xrTableCell10_SummaryRowChanged(object sender, EventArgs e)
        {

            #region Calculate Total Qty
            c242f301b6e7966ea1b266fbe6c2788ab++;
            object obj = GetCurrentColumnValue("tmode");
            int d;
            int i;
            int k;
            double j;
            double l;
            double m;
            // A null or unparsable column value makes TryParse return false and leaves the number
            // at 0, so that row adds nothing to the totals.
            int.TryParse(Convert.ToString(GetCurrentColumnValue("dqty")), out d);
            int.TryParse(Convert.ToString(GetCurrentColumnValue("cqty")), out i);
            int.TryParse(Convert.ToString(GetCurrentColumnValue("NINQTY")), out k);
            double.TryParse(Convert.ToString(GetCurrentColumnValue("brokapp")), out j);
            double.TryParse(Convert.ToString(GetCurrentColumnValue("servicetaxdisplay")), out l);
            double.TryParse(Convert.ToString(GetCurrentColumnValue("Net_Total")), out m);

            // Rows with mode "B" add their dqty and brokapp, and rows with mode "S" add their cqty
            // and servicetaxdisplay. Rows with any other mode are still counted at the top and
            // still add to the NINQTY and Net_Total sums below.
            if (obj.ToString() == "B")
            {
                c1a9bb0baef1bec082441b214f33f9faa += 1;
                c6b4774bff2dba830ca0c5235f1669d77 += d;
                amountSum += j;
            }
            else if (obj.ToString() == "S")
            {
                sellCount += 1;
                c2cfec0f4d13c80443f50d4a9fd10add4 += i;
                amountTotal += l;
            }

            c45141edafc3a54b6847576e19063a431 += k;
            sumForAverage += m;

            #endregion Calculate Total Qty
        }
        /// <summary>
        /// Zeroes every field that the row handler adds into, so each summary range starts from
        /// zero; any new accumulator must also be cleared here.
        /// </summary>
        private void xrTableCell10_SummaryReset(object sender, EventArgs e)
        {
            c1a9bb0baef1bec082441b214f33f9faa = 0;
            sellCount = 0;
            c242f301b6e7966ea1b266fbe6c2788ab = 0;
            c6b4774bff2dba830ca0c5235f1669d77 = 0;
            c2cfec0f4d13c80443f50d4a9fd10add4 = 0;
            c45141edafc3a54b6847576e19063a431 = 0;
            amountSum = 0;
            amountTotal = 0;
            sumForAverage = 0.0;
        }

        /// <summary>
        /// The label depends on the sign of the PAYIN sum from xrTableCell42_SummaryRowChanged. A
        /// total of exactly zero shows "PayOut :".
        /// </summary>
        private void xrTableCell34_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (netAmountTotal > 0)
            {
                c38aff2a056ccd27e6a84059c8395f18a.Text = "PayIn :";
            }
            else
            {
                c38aff2a056ccd27e6a84059c8395f18a.Text = "PayOut :";
            }
        }

        private void xrTableCell42_SummaryRowChanged(object sender, EventArgs e)
        {
            double Payin;
            bool res = double.TryParse(Convert.ToString(GetCurrentColumnValue("PAYIN")), out Payin);
            // An unparsable PAYIN adds 0 to the sum.
            netAmountTotal = netAmountTotal + Payin;
        }

        private void xrTableCell42_SummaryReset(object sender, EventArgs e)
        {
            netAmountTotal = 0.0;
        }

        /// <summary>
        /// Divides the sell amount by the sell quantity and takes the absolute value, for example
        /// amountTotal -150 and quantity 30 give 5. A zero quantity gives 0 instead of an infinite
        /// or NaN double. Setting Handled makes the report use this value instead of its built-in
        /// summary.
        /// </summary>
        private void xrTableCell64_SummaryGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
        {
            if (c2cfec0f4d13c80443f50d4a9fd10add4 != 0)
            {
                e.Result = Math.Abs(amountTotal / c2cfec0f4d13c80443f50d4a9fd10add4);
            }
            else { e.Result = 0; }
            e.Handled = true;
        }

        private void xrTableCell65_SummaryGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
        {
            // Gives the absolute value of the Net_Total sum divided by the NINQTY sum, or 0 when
            // that quantity is zero.
            if (c45141edafc3a54b6847576e19063a431 != 0)
            {
                e.Result = Math.Abs(sumForAverage / c45141edafc3a54b6847576e19063a431);
            }
            else { e.Result = 0; }
            e.Handled = true;
        }

        private void xrTableCell68_SummaryGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
        {
            // Gives the absolute value of the brokapp sum divided by the buy quantity, or 0 when
            // no buy quantity was added.
            if (c6b4774bff2dba830ca0c5235f1669d77 != 0) {
                e.Result = Math.Abs(amountSum / c6b4774bff2dba830ca0c5235f1669d77);
            }
            else { e.Result = 0; }
            e.Handled = true;
        }

        private void xrTableCell116_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)//Sub Report Loading
        {
            #region Sub Report Loading

            xrContractExchangeSubreport.ReportSource = new ContractExchangeHelper(firmNo, currentColumnValue);
            (xrContractExchangeSubreport.ReportSource as DevExpress.XtraReports.UI.XtraReport).DataSource = c1f873a68f610673aecfc630823be6e78;

            bool isEquity_tax;
            // When c0645d60316ea7736aab7451be4dd2b5a differs from _FO and SETT_TYPE is not blank,
            // the flag is true only if SETT_TYPE equals _FO. In every other case it is true.
            if (c0645d60316ea7736aab7451be4dd2b5a != _FO && !string.IsNullOrWhiteSpace(Convert.ToString(GetCurrentColumnValue("SETT_TYPE"))))
            {
                isEquity_tax = Convert.ToString(GetCurrentColumnValue("SETT_TYPE")) == _FO;
            }
            else
            {
                isEquity_tax = true;
            }

            // With IsGST 1, branches other than 9 get the GST summary, and branches 1 and 2 get a
            // different GST details subreport from the rest. Branch 9 gets no new report source
            // here in either mode.
            if (Convert.ToInt64(Parameters["IsGST"].Value) == 1)
            {
                if (Convert.ToInt64(Parameters["BranchId"].Value) != 9)
                {
                    c8eea5889209249c10e5aa77ea6002d58.ReportSource = new ContractSummaryHelper_GST(Parameters["BranchId"].Value.ToString(), parameterValue, firmNo, currentColumnValue, "");
                    if (Convert.ToInt16(Parameters["BranchId"].Value) == 1 || Convert.ToInt16(Parameters["BranchId"].Value) == 2)
                    {
                        xrGstDetailsSubreport.ReportSource = new ContractSummaryHelperMaster_NewGSTDetails(Parameters["BranchId"].Value.ToString(), parameterValue, firmNo);
                    }
                    else
                    {
                        xrGstDetailsSubreport.ReportSource = new ContractSummaryHelper_GSTDetails(Parameters["BranchId"].Value.ToString(), parameterValue, firmNo, currentColumnValue, "");
                    }

                }
            }
            else
            {
                if (Convert.ToInt64(Parameters["BranchId"].Value) != 9)
                {
                    c8eea5889209249c10e5aa77ea6002d58.ReportSource = new ContractSummaryHelper(Parameters["BranchId"].Value.ToString(), parameterValue, firmNo, "");
                }
            }

            ListComparerGroup objgrp = new ListComparerGroup();
            // Removes duplicate summary rows using ListComparerGroup before the totals are worked
            // out.
            summaryHelperList = summaryHelperList.Distinct(objgrp).ToList();
            foreach (var item in summaryHelperList)
            {
                // Adds the pay-in/pay-out, the charges, the taxes, the net total and Other into
                // one pre-GST amount.
                double totalcommchrg = (item.PayInPayout + item.IXVATO + item.CTT + item.ServiceTax + item.ExchangeTransferCharge + item.SebiTurnoverChg + item.StampDuty + item.NetTotal + item.Other);

                // Gives the round-off needed to reach a whole number, for example 1234.567 becomes
                // 1235 - 1234.57 = 0.43, and 100.5 gives 0.5.
                double totalDiff = Math.Round(Math.Round(totalcommchrg, 0, MidpointRounding.AwayFromZero) - (Math.Round((totalcommchrg), 2)), 2);

                double totalDiffGST = 0;

                if (Convert.ToInt64(Parameters["IsGST"].Value) == 1)
                {
                    item.TotalPlusGST = (totalcommchrg + item.NINSTCGST + item.NINSTSGST + item.NINSTIGST + item.NINSTUGST);
                    // Gives the round-off from the total with GST to its nearest whole number,
                    // with halves rounded away from zero. It stays 0 when IsGST is not 1.
                    totalDiffGST = Math.Round((Math.Round(item.TotalPlusGST, MidpointRounding.AwayFromZero)) - item.TotalPlusGST, 2);
                }


                if (totalDiff != 0 || totalDiffGST != 0)
                {
                    // Round-off is applied only when none of the OTCEQ, OTCFO or OTCCD flags is
                    // set and isEquity_tax is true. TotalAmt then becomes whole, as in 1234.567 +
                    // 0.43. GSTBFTotal keeps the amount before rounding.
                    if(!Convert.ToBoolean(GetCurrentColumnValue("OTCEQ")) && !Convert.ToBoolean(GetCurrentColumnValue("OTCFO")) && !Convert.ToBoolean(GetCurrentColumnValue("OTCCD")) && isEquity_tax)
                    {
                        item.TotalAmt = (totalcommchrg + totalDiff);
                        item.GSTBFTotal = totalcommchrg;
                        // Adding totalDiffGST turns the sum with GST into its rounded whole value.
                        // The GST columns are added here even when IsGST is not 1.
                        item.TotalPlusGST = (totalcommchrg + totalDiffGST + item.NINSTCGST + item.NINSTSGST + item.NINSTIGST + item.NINSTUGST);
                    }
                    else
                    {
                        item.TotalAmt = totalcommchrg;
                        item.TotalPlusGST = (totalcommchrg + item.NINSTCGST + item.NINSTSGST + item.NINSTIGST + item.NINSTUGST);
                        item.GSTBFTotal = totalcommchrg;
                    }

                }
                else
                {
                    item.TotalAmt = totalcommchrg;
                    item.TotalPlusGST = (totalcommchrg + item.NINSTCGST + item.NINSTSGST + item.NINSTIGST + item.NINSTUGST);
                    item.GSTBFTotal = totalcommchrg;
                }
            }

            // The same processed list instance becomes the data source of the GST details
            // subreport (only with IsGST 1) and of the summary subreport, in both cases only for
            // branches other than 9.
            if (Convert.ToInt64(Parameters["BranchId"].Value) != 9)
            {
                if (Convert.ToInt64(Parameters["IsGST"].Value) == 1)
                {
                    (xrGstDetailsSubreport.ReportSource as DevExpress.XtraReports.UI.XtraReport).DataSource = summaryHelperList;
                }
            }
            if (Convert.ToInt64(Parameters["BranchId"].Value) != 9)
            {
                (c8eea5889209249c10e5aa77ea6002d58.ReportSource as DevExpress.XtraReports.UI.XtraReport).DataSource = summaryHelperList;
            }
            // Giving the fields new objects leaves the list already bound to the subreports
            // untouched and lets the next detail group collect its own rows.
            currentSummary = new SummaryHelper();
            summaryHelperList = new List<SummaryHelper>();
            #endregion Sub Report Loading
            // Both sections start hidden. If exactly one of the two flags is 1 and the other is 0,
            // only the first section is shown. If both are 1, both are shown. With any other
            // values both stay hidden.
            c7a0291db730dade24cdf2cfe1e129e63.Visible = false;
            GroupFooterSecond.Visible = false;
            if ((dpRegulationFlag == 1) && (cad80754dc922c07bd94f5efdccde931b == 0) || ((cad80754dc922c07bd94f5efdccde931b == 1) && (dpRegulationFlag == 0)))
            {
                c7a0291db730dade24cdf2cfe1e129e63.Visible = true;
            }

            if (dpRegulationFlag == 1 && cad80754dc922c07bd94f5efdccde931b == 1)
            {
                c7a0291db730dade24cdf2cfe1e129e63.Visible = true;
                GroupFooterSecond.Visible = true;
            }



        }



        private void xrTableCell131_BeforePrint(object sender, EventArgs e)
        {
            double Amount = 0;
            string NetAmount = string.Empty;
            // Rows whose TraType contains "TR charge" keep Amount at 0, so their Net_Total is not
            // passed on.
            if (!(((GetCurrentColumnValue("TraType")).ToString()).Contains("TR charge")))
            {
                double.TryParse(Convert.ToString(GetCurrentColumnValue("Net_Total")), out Amount);
            }
            NetAmount = ((GetCurrentColumnValue("Exchange_Charges")).ToString());
            string Exchange = ((GetCurrentColumnValue("segmentName")).ToString().Trim());
            string Exchangeseg = ((GetCurrentColumnValue("scripCd")).ToString().Trim());
            string ExchangeSeries = ((GetCurrentColumnValue("series")).ToString().Trim()); ;
            string ExchangeType = ((GetCurrentColumnValue("disp_auction_part")).ToString());
            string ExchangesettNo = (Convert.ToString(GetCurrentColumnValue("SETT_NO")).Trim());
            // Joins the scrip code, series and auction part with hyphens, so the values "A", "B"
            // and "C" give "A-B-C".
            currentSummary.Exchange = string.Format("{0}-{1}-{2}", Exchangeseg, ExchangeSeries, ExchangeType);
            currentSummary.ServiceTaxLabel = serviceTaxLabel;
            currentSummary.GSTHeader1 = gstHeader1;
            currentSummary.GSTHeader2 = gstHeader2;
            currentSummary.GSTHeader3 = gstHeader3;
            currentSummary.GSTHeader4 = gstHeader4;
            // Hands the segment name, the amount, the exchange charges text and the settlement
            // number to AddToTotals together with the summary being filled.
            AddToTotals(currentSummary, Exchange, Amount, NetAmount, ExchangesettNo);
            double payIn;
            double.TryParse(Convert.ToString(GetCurrentColumnValue("PAYIN")), out payIn);
            // Adds this row's PAYIN to a sum that detailTable_BeforePrint clears.
            c30fd0a9ad81669d8c884afc430e597c4 += payIn;
        }

        /// <summary>
        /// Clears the PAYIN sum and starts a new SummaryHelper, so rows from the previous detail
        /// table do not carry over.
        /// </summary>
        private void detailTable_BeforePrint(object sender, EventArgs e)
        {
            c30fd0a9ad81669d8c884afc430e597c4 = 0;
            currentSummary = new SummaryHelper();
        }

        private void xrTableCell131_BeforePrint_GST(object sender, TextFormatEventArgs e)
        {
            // Rounds PayInPayout to two decimals by formatting and parsing it, for example 12.3456
            // becomes "12.35" and then 12.35.
            currentSummary.PayInPayout = Convert.ToDouble(currentSummary.PayInPayout.ToString("0.00"));
            // Adds the current summary to the list that xrTableCell116_BeforePrint later
            // deduplicates and binds.
            summaryHelperList.Add(currentSummary);
        }
    }
}
