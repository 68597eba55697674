/*
 * Builds one summary object per group while the report prints, then binds the collected summaries
 * to the summary and GST subreports. The group-start handler resets a running total field and
 * starts a fresh currentSummary, the per-row handler adds row amounts into it, and the format
 * handler rounds its pay-in/payout and appends it to summaryHelperList. The first handler then
 * removes duplicates, computes totals with round-off, binds the list and clears the shared state,
 * so it relies on the other handlers having run first.
 */
using DevExpress.XtraReports.UI;
using Model.MainReport;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractCommodity : DevExpress.XtraReports.UI.XtraReport
    {
        //Events
        /// <summary>
        /// Used to access Details Summary report
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        void MainReport_NCFM_StampDuty_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // An isSubreport value of 1 selects the GST helper reports and a GST details
            // subreport; any other value binds the plain ContractSummaryHelper and leaves the GST
            // details source unset here.
            if (Convert.ToInt64(Parameters["isSubreport"].Value) == 1)
            {
                c8eea5889209249c10e5aa77ea6002d58.ReportSource = new ContractSummaryHelper_GST(Parameters["BrokerID"].Value.ToString(), parameterValue, firmNo, "DP", "");
                if (firmNo == "MCX" || firmNo == "NSX" || firmNo == "SEBI" || firmNo == "ENTITY4")
                    xrGstDetailsSubreport.ReportSource = new ContractSummaryHelperMaster_NewGSTDetails(Parameters["BrokerID"].Value.ToString(), parameterValue, firmNo);
                else
                    xrGstDetailsSubreport.ReportSource = new ContractSummaryHelper_GSTDetails(Parameters["BrokerID"].Value.ToString(), parameterValue, firmNo, "", "");
            }
            else
                c8eea5889209249c10e5aa77ea6002d58.ReportSource = new ContractSummaryHelper(Parameters["BrokerID"].Value.ToString(), parameterValue, firmNo, "DP");

            // Distinct keeps the first summary of each set that ListComparerGroup treats as equal.
            IEqualityComparer<SummaryHelper> comparer = new ListComparerGroup();

            summaryHelperList = summaryHelperList.Distinct(comparer).ToList();

            foreach (SummaryHelper sh in summaryHelperList)
            {
                double sh_TotalAmt;
                var shTotalAmt_tmp = sh.PayInPayout + sh.IXVATO + sh.ServiceTax + sh.ExchangeTransferCharge + sh.SebiTurnoverChg + sh.StampDuty + sh.NetTotal + sh.Other;
                // Round-off is the whole-number total minus the two-decimal total, e.g. 1234.567
                // gives 1235 - 1234.57 = 0.43, and 1234.32 gives -0.32.
                double shTotalAmt_Round = Math.Round(Math.Round(shTotalAmt_tmp, 0, MidpointRounding.AwayFromZero) - Math.Round(shTotalAmt_tmp, 2), 2);
                bool isAgreementTypeEmpty_stamp1 = false;
                // Round-off applies only when it is nonzero and the current row's IsDepBank, IsCM
                // and IsFO flags are all false.
                if (shTotalAmt_Round != 0
                    && !Convert.ToBoolean(GetCurrentColumnValue("IsDepBank"))
                    && !Convert.ToBoolean(GetCurrentColumnValue("IsCM"))
                    && !Convert.ToBoolean(GetCurrentColumnValue("IsFO")))
                {
                    // When the field compared with "DP" equals "DP", or AgreementType is blank,
                    // round-off applies; otherwise it applies only when AgreementType is "DP".
                    if (!string.Equals(c0645d60316ea7736aab7451be4dd2b5a, "DP") && !string.IsNullOrWhiteSpace(Convert.ToString(GetCurrentColumnValue("AgreementType")))) isAgreementTypeEmpty_stamp1 = string.Equals(Convert.ToString(GetCurrentColumnValue("AgreementType")), "DP"); else isAgreementTypeEmpty_stamp1 = true;
                }
                if (isAgreementTypeEmpty_stamp1)
                {
                    // Adding the round-off brings the total to a whole number, e.g. 1234.567 +
                    // 0.433 = 1235.
                    sh_TotalAmt = shTotalAmt_tmp + shTotalAmt_Round;
                    sh.TotalAmt = sh_TotalAmt;
                    sh.GSTBFTotal = shTotalAmt_tmp;
                    // Rounded to zero decimals from the unrounded total plus the four GST parts.
                    sh.TotalPlusGST = Math.Round(shTotalAmt_tmp + sh.NINSTCGST + sh.NINSTSGST + sh.NINSTIGST + sh.NINSTUGST, 0);
                }
                else
                {
                    sh_TotalAmt = shTotalAmt_tmp;
                    sh.TotalAmt = sh_TotalAmt;
                    // No round-off path, so TotalPlusGST keeps the decimals of TotalAmt and GST.
                    sh.TotalPlusGST = sh.TotalAmt + sh.NINSTCGST + sh.NINSTSGST + sh.NINSTIGST + sh.NINSTUGST;
                    sh.GSTBFTotal = shTotalAmt_tmp;
                }
            }
            if (Convert.ToInt64(Parameters["isSubreport"].Value) == 1)
                xrGstDetailsSubreport.ReportSource.DataSource = summaryHelperList;
            c8eea5889209249c10e5aa77ea6002d58.ReportSource.DataSource = summaryHelperList;
            currentSummary = new SummaryHelper();
            // Both subreports still hold the old list after this, and the new empty list collects
            // the next run's summaries.
            summaryHelperList = new List<SummaryHelper>();
            c7a0291db730dade24cdf2cfe1e129e63.Visible = false;
            // Shown only when at least one lstInfo entry has a GSTType other than INTERSTATE,
            // compared after trimming and upper-casing.
            if (lstInfo.Where(x => x.GSTType.ToUpper().Trim() != "INTERSTATE").Count() > 0) c7a0291db730dade24cdf2cfe1e129e63.Visible = true;
        }
        /// <summary>
        /// Adds TotalSummary value
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        void MainReport_NCFM_StampDuty_BeforePrint_1(object sender, System.EventArgs e)
        {
            double totalPayInPayout = 0;
            string strValue = string.Empty;
            // Pay-in/payout stays 0 when TransactionType contains "By" or when the amount does not
            // parse.
            if (!(GetCurrentColumnValue("TransactionType")).ToString().Contains("By")) double.TryParse(Convert.ToString(GetCurrentColumnValue("TotalPayInPayoutAmt")), out totalPayInPayout);
            strValue = (GetCurrentColumnValue("TaxType")).ToString();
            string exchangeCode = (GetCurrentColumnValue("ExchangeCode")).ToString();
            string ExchangeSEBITransactionChargeRate = (GetCurrentColumnValue("ExchangeSEBITransactionChargeRate")).ToString();
            string TransactionCharercentage_Rate = (GetCurrentColumnValue("TransactionCharercentage_Rate")).ToString();
            // The placeholders are swapped, so the transaction rate comes first, e.g. "(0.05% +
            // SEBI 0.0001%)".
            currentSummary.Exchange = string.Format("({1}% + SEBI {0}%)", ExchangeSEBITransactionChargeRate, TransactionCharercentage_Rate);
            currentSummary.ServiceTaxLabel = serviceTaxLabel;
            currentSummary.GSTHeader1  = gstHeader1;
            currentSummary.GSTHeader2 = gstHeader2;
            currentSummary.GSTHeader3  = gstHeader3;
            currentSummary.GSTHeader4  = gstHeader4;
            getHelperAmount(currentSummary, exchangeCode, totalPayInPayout, strValue);
            // The running total adds TotalPayInPayoutAmt for every row, including "By" rows that
            // passed 0 to getHelperAmount.
            c30fd0a9ad81669d8c884afc430e597c4 += Convert.ToDouble(GetCurrentColumnValue("TotalPayInPayoutAmt"));
        }
        /// <summary>
        /// Resets the running total and the current summary object
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        void MainReport_NCFM_StampDuty_BeforePrint_2(object sender, System.EventArgs e)
        {
            // Zeroing here and replacing currentSummary gives each group its own object and total.
            c30fd0a9ad81669d8c884afc430e597c4 = 0;
            currentSummary = new SummaryHelper();
        }

        /// <summary>
        /// Rounds the pay-in/payout and adds the current summary to the list
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">TextFormatEventArgs</param>
        private void MainReport_NCFM_StampDuty_Format(object sender, DevExpress.XtraReports.UI.TextFormatEventArgs e)
        {
            SummaryHelper shelper = currentSummary;
            var payInpayout = currentSummary.PayInPayout;
            // Formatting with "#0.00" and parsing back rounds the value to two decimals, e.g.
            // 12.3456 becomes 12.35.
            shelper.PayInPayout = Convert.ToDouble(payInpayout.ToString("#0.00"));
            // The list holds this object itself, so it is changed in place later by the total
            // calculation.
            summaryHelperList.Add(currentSummary);
        }
    }
}
