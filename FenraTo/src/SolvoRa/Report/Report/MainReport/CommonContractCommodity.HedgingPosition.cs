/*
 * Collects one report's charge and payment amounts into a SummaryHelper, prints an amount-in-words
 * summary and writes distinct client rows to a log file. getHelperAmount sends each amount to a
 * field chosen by transaction type and payment-condition label, then adds further amounts read
 * from the current data row. The summary handler writes a value's magnitude in words, with "From
 * you" or "From us" chosen by its sign. LoggerDist writes a new log file on every call and returns
 * its path.
 */
using System;


using System.IO;


using DevExpress.XtraReports.UI;

using System.Data.SqlClient;


using DevExpress.XtraReports.Parameters;

using Model.MainReport;

using System.Linq;


namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractCommodity : DevExpress.XtraReports.UI.XtraReport
    {
         /// <summary>
         /// Changes grouper in place: it adds Amount to one field, then adds the current row's
         /// column amounts. Calling it twice for the same row therefore counts that row's column
         /// amounts twice.
         /// </summary>
         void getHelperAmount(SummaryHelper grouper, string tranType, double Amount, string PaymentConditions)
        {
            // Only the exact string "Charges" reaches the label switch; any other tranType, null
            // included, is added to PayInPayout.
            if (tranType == "Charges")
            {
                // The guarded cases are tested in order and the first list containing
                // PaymentConditions wins. Matching is exact and case-sensitive, and a null label
                // throws NullReferenceException in the first guard.
                switch (true)
                {
                    case bool v when new[] { "IXVATO", "SEC IXVATO", "Securities Transaction Tax (IXVATO)", "Sec. Trans.Tax", "SECURITY TRANSACTION TAX", "SEC.TRANSACTION TAX",Convert.ToString("SECURITY TRANS TAX") }.Any(s => PaymentConditions.Equals(s)):

                        grouper.IXVATO += Amount;

                        break;

                    case bool v when new[] { "SEBI Fees", "Securities and Exchange Board of India (SEBI)"}.Any(s => PaymentConditions.Equals(s)):

                        grouper.NINSTCGST += Amount;

                        break;

                    case bool v when new[] { "Exchange transaction Chg", "Exchange Transaction Charges" }.Any(s => PaymentConditions.Equals(s)):

                        grouper.NINSTSGST += Amount;

                        break;

                    case bool v when new[] { "BROKERAGE", "BROKERAGE :" }.Any(s => PaymentConditions.Equals(s)):

                        grouper.NINSTIGST += Amount;

                        break;

                    case bool v when new[] { "IGST","IGST :" }.Any(s => PaymentConditions.Equals(s)):

                        grouper.NINSTUGST += Amount;

                        break;

                    case bool v when new[] { "MARGIN" }.Any(s => PaymentConditions.Equals(s)):

                        // MarginAmt is assigned, not added, so only the last MARGIN amount is
                        // kept.
                        grouper.MarginAmt = Amount;

                        break;

                    // "STAMP DUTY" is caught here before the later stamp-duty case, so it goes to
                    // ServiceTax. "Stamp Duty", which differs only in case, falls to the later
                    // case.
                    case bool v when new[] { "SEBI_TURN_FEES","EXCH_TURN_CHRG", "STAMP_DUTY", "STAMP DUTY" }.Any(s => PaymentConditions.Equals(s)):

                        grouper.ServiceTax += Amount;

                        break;

                    // The parameter value picks the target. Value 1 adds to Other only, value 2
                    // adds to both, and any other number adds to ExchangeTransferCharge only. For
                    // example, value 2 with Amount 50 adds 50 to ExchangeTransferCharge and 50 to
                    // Other. A value that is not numeric throws in Convert.ToInt16.
                    case bool v when new[] { "NET AMOUNT", "VALUE", "STAMP DUTY AMT", "TOTAL AMT", "TOTAL AMOUNT", "OTHER CHARGES", "then STMP_DUTY	", "FundTransferCharge"
                    ,"TOTAL OTHER CHARGES","SEBI Turnover Fees","Call and Trade Charges","StampDuty","Total Turnover Charges"}.Any(s => PaymentConditions.Equals(s)):

                        if (Convert.ToInt16(Parameters[par.Name].Value) != 1) { grouper.ExchangeTransferCharge += Amount; }
                        if (Convert.ToInt16(Parameters[par.Name].Value) == 1 || Convert.ToInt16(Parameters[par.Name].Value) == 2) 
                        { grouper.Other += Amount; }

                        break;

                    case bool v when PaymentConditions == "SEBI TURN CHARGES:":

                        // This uses the same parameter split as above, with SebiTurnoverChg as the
                        // non-Other target.
                        if (Convert.ToInt16(Parameters[par.Name].Value) != 1) { grouper.SebiTurnoverChg += Amount; }
                        if (Convert.ToInt16(Parameters[par.Name].Value) == 1 || Convert.ToInt16(Parameters[par.Name].Value) == 2)
                        { grouper.Other += Amount; }
                        break;

                    case bool v when new[] { "Stamp Duty", "STAMP DUTY :", "Stamp Duty Tax", "STampDuty", "STAMP DUTY (STAMP_DUTY)"}.Any(s => PaymentConditions.Equals(s)):

                        // This uses the same parameter split again, with StampDuty as the
                        // non-Other target.
                        if (Convert.ToInt16(Parameters[par.Name].Value) != 1) { grouper.StampDuty += Amount; }
                        if (Convert.ToInt16(Parameters[par.Name].Value) == 1 || Convert.ToInt16(Parameters[par.Name].Value) == 2)
                        { grouper.Other += Amount; }

                        break;

                    default:

                        // Unmatched labels go to Other whatever the parameter says.
                        grouper.Other += Amount;

                        break;

                }

            }
            else
            {

                // Non-charge amounts are summed here with no label check.
                grouper.PayInPayout += Amount;

            }

            // A percent column replaces the stored rate only when it is nonzero, so a row with
            // zero keeps the rate from an earlier row. A null column value converts to 0.
            if (Convert.ToDouble(GetCurrentColumnValue("CGSTPERCENT")) != 0) { grouper.CGSTPERCENT = Convert.ToDouble(GetCurrentColumnValue("CGSTPERCENT")); }

            if (Convert.ToDouble(GetCurrentColumnValue("SGSTPERCENT")) != 0) { grouper.SGSTPERCENT = Convert.ToDouble(GetCurrentColumnValue("SGSTPERCENT")); }

            if (Convert.ToDouble(GetCurrentColumnValue("IGSTPERCENT")) != 0) { grouper.IGSTPERCENT = Convert.ToDouble(GetCurrentColumnValue("IGSTPERCENT")); }

            if (Convert.ToDouble(GetCurrentColumnValue("UGSTPERCENT")) != 0) { grouper.UGSTPERCENT = Convert.ToDouble(GetCurrentColumnValue("UGSTPERCENT")); }

            // These column amounts are added on every call, whatever tranType or label is passed.
            // The nonzero test only skips adding zero.
            if (Convert.ToDouble(GetCurrentColumnValue("SebiTurnChg")) != 0) { grouper.ServiceTax += Convert.ToDouble(GetCurrentColumnValue("SebiTurnChg")); }

            if (Convert.ToDouble(GetCurrentColumnValue("StampDutyAmt")) != 0) { grouper.NINSTCGST += Convert.ToDouble(GetCurrentColumnValue("StampDutyAmt")); }

            if (Convert.ToDouble(GetCurrentColumnValue("ExchangeTranCharges")) != 0) { grouper.ServiceTax += Convert.ToDouble(GetCurrentColumnValue("ExchangeTranCharges")); }

            if (Convert.ToDouble(GetCurrentColumnValue("Exchange_Transaction_Charges")) != 0) { grouper.NINSTSGST += Convert.ToDouble(GetCurrentColumnValue("Exchange_Transaction_Charges")); }

            if (Convert.ToDouble(GetCurrentColumnValue("ExchTran_Chrg")) != 0) { grouper.ServiceTax += Convert.ToDouble(GetCurrentColumnValue("ExchTran_Chrg")); }

            if (Convert.ToDouble(GetCurrentColumnValue("Exchange_Transaction_Chrg")) != 0) { grouper.NINSTUGST += Convert.ToDouble(GetCurrentColumnValue("Exchange_Transaction_Chrg")); }

            if (Convert.ToDouble(GetCurrentColumnValue("Broker_Age")) != 0) { grouper.NINSTIGST += Convert.ToDouble(GetCurrentColumnValue("Broker_Age")); }

            if (Convert.ToDouble(GetCurrentColumnValue("IXVATO_AMOUNT")) != 0) { grouper.IXVATO += Convert.ToDouble(GetCurrentColumnValue("IXVATO_AMOUNT")); }

            if (Convert.ToDouble(GetCurrentColumnValue("TurnOver_Chrg_Amount")) != 0) { grouper.SebiTurnoverChg += Convert.ToDouble(GetCurrentColumnValue("TurnOver_Chrg_Amount")); }

            if (Convert.ToDouble(GetCurrentColumnValue("ExchangeTurnChg")) != 0) { grouper.ExchangeTransferCharge += Convert.ToDouble(GetCurrentColumnValue("ExchangeTurnChg")); }

            if (Convert.ToDouble(GetCurrentColumnValue("Stamp_Duty_Amount")) != 0) { grouper.StampDuty += Convert.ToDouble(GetCurrentColumnValue("Stamp_Duty_Amount")); }

            // These two columns are added without a zero check.
            grouper.BROKERAGEAMOUNT += Convert.ToDouble(GetCurrentColumnValue("BROKERAGE AMOUNT"));

            grouper.NTOTGSTTAXABLE += Convert.ToDouble(GetCurrentColumnValue("TOT GST TAXABLE"));
        }
        private void CommodityHedgingPosition_GetColumnValue(object sender, TextFormatEventArgs e)
        {
        }
        /// <summary>
        /// Replaces the summary's computed value with a sentence in words built from
        /// c30fd0a9ad81669d8c884afc430e597c4.
        /// </summary>
        private void CommodityHedgingPosition_SummaryGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
        {
            try
            {
                double result = 0;

                // Removing "-" gives the magnitude, so -1250.5 formats as "-1250.5" and parses to
                // 1250.5. If parsing fails, TryParse leaves result at 0.
                bool success = double.TryParse(string.Format("{0}", c30fd0a9ad81669d8c884afc430e597c4).Replace("-", "").Replace(".00", ""), out result);

                // A positive value reads "From you"; zero or a negative value reads "From us".
                if (c30fd0a9ad81669d8c884afc430e597c4 > 0)
                {
                    e.Result = string.Format("Only {0} From you", result.GetNoInWords());
                    e.Handled = true;
                }
                else 
                {
                    e.Result = string.Format("Only {0} From us ", result.GetNoInWords());
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                // The message is appended with no line break, so successive failures run together
                // in the file. Handled stays unset unless the failure came after it was assigned.
                File.AppendAllText(string.Format("{0}\\NNFTCommodityHedgingPosition.txt", AppDomain.CurrentDomain.BaseDirectory), "CommodityHedgingPosition_SummaryGetResult - Convert Amount in Words >> " + ex.Message);
            }
        }
        private void CommodityHedgingPosition_PrintProgress(object sender, DevExpress.XtraPrinting.PrintProgressEventArgs e)
        {
           
        }

        private void MainReport_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
           
        }

        private string LoggerDist()
        {
            // A new GUID in the name gives each call its own file, so runs never append to one
            // another.
            string filepath = string.Format("{0}\\Distinct_{1}_Log.txt", AppDomain.CurrentDomain.BaseDirectory, Guid.NewGuid().ToString()); 
            File.AppendAllText(filepath, string.Format("ContractID -- {0}", par.Value));
             // Distinct on the anonymous type compares all three strings by value. TradingCode and
             // ClientName are dereferenced without a null check, while ClientAddress may be null.
             var distResult = lstInfo.Select(args => new
            {
                TradingCode = args.TradingCode.ToString(),
                ClientName = args.ClientName.ToString(),
                ClientAddress = args.ClientAddress?.ToString()
            }).Distinct().ToList();

             foreach(var v in distResult)
            {
                // Rows with a null address are skipped. The three fields are written with no
                // separator, and a run of "=" characters is stripped from the address.
                if(v.TradingCode != null && v.ClientName != null && v.ClientAddress != null)
                File.AppendAllText(filepath, string.Format("{0}{1}{2}{3}", Environment.NewLine, v.TradingCode, v.ClientName, v.ClientAddress.Replace("===================", "")));

            }
            return filepath;
        }
    }

}
