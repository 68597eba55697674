/*
 * Event handlers that collect a report's customer-row values into a shared SummaryHelper and a
 * running payout total. One handler zeroes totalValueAccountCurr and replaces SummaryHelper,
 * discarding anything gathered before it. The row handler reads the current row's columns into
 * that helper, hands them to SetValueAccordingToTaxCode and adds the row's payout to the total.
 * The text-format handler rounds PayInPayout and appends the helper to dtSummary.
 */
using System;
using Model.MainReport;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractLordaVex : DevExpress.XtraReports.UI.XtraReport
    {
        #region Events

        private void cnt_Customer_BeforePrint(object sender, EventArgs e)
        { 
            double NGVAccountCurr = 0;
            string ngvColumn = string.Empty;
            // Exempt sales skip the parse, so NGVAccountCurr stays 0; a rate that fails to parse
            // also yields 0.
            if (!((GetCurrentColumnValue("Tax Code 1Customer_WithHoldingTax")).ToString().Contains("Exempt Sales")))
            {
                bool dd = double.TryParse(Convert.ToString(GetCurrentColumnValue("Rate_1CustomerWithHoldingTax")), out NGVAccountCurr);
            }

            ngvColumn = ((GetCurrentColumnValue("Tax Knockoff-1Customer_WithHoldingTax"))).ToString();
            string cost = ((GetCurrentColumnValue("Transaction_Cost"))).ToString();
            string currency = ((GetCurrentColumnValue("Consignee_Customer"))).ToString();
            string current = ((GetCurrentColumnValue("Transaction_Current"))).ToString();
            string Trans_Type = ((GetCurrentColumnValue("Transaction_Type"))).ToString();
            string DistributeAmount = ((GetCurrentColumnValue("Distributed_Amount"))).ToString();
            string RemainingAmt = ((GetCurrentColumnValue("Remaining_Amount"))).ToString();

            // For example, column values "X", "1" and "Y" give "X 1=Y".
            SummaryHelper.Exchange = string.Format("{0} {1}={2}", currency, current, Trans_Type);
            SummaryHelper.ServiceTaxLabel = TaxLabel;

            SummaryHelper.GSTHeader1 = GSTHeader1;
            SummaryHelper.GSTHeader2 = GSTHeader2;
            SummaryHelper.GSTHeader3 = GSTHeader3;
            SummaryHelper.GSTHeader4 = GSTHeader4;
            SetValueAccordingToTaxCode(SummaryHelper, cost, NGVAccountCurr, ngvColumn, DistributeAmount, RemainingAmt);

            // The total grows by each row's payout until the reset handler zeroes it.
            totalValueAccountCurr = totalValueAccountCurr + Convert.ToDouble(GetCurrentColumnValue("ContractLordaVex_Pay_Payout"));
        }

        private void cnt_Customer_BeforePrint1(object sender, EventArgs e)
        {
            totalValueAccountCurr = 0;
            SummaryHelper = new SummaryHelper();
        }

        private void SummaryHelper_TextFormat(object sender, TextFormatEventArgs e)
        {
            // Formatting with N2 and parsing back rounds to two decimals, for example 12.345
            // becomes 12.35 under the current culture.
            SummaryHelper.PayInPayout = Convert.ToDouble(SummaryHelper.PayInPayout.ToString("N2"));

            dtSummary.Add(SummaryHelper);
        }


        #endregion
    }
}
