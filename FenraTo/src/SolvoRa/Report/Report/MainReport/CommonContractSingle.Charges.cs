/*
 * Sorts charge amounts from the report's data rows into the running totals of a SummaryHelper,
 * writes the net contract amount in words for a summary cell, and logs the bill number with its
 * client details to a text file. AddSummaryValue reads the report's current row through
 * GetCurrentColumnValue, so it must be called while the report is positioned on the row the amount
 * came from. The words text depends on the _amountInWords field, and the log reads factBillno and
 * _LstCpmmonContractEntity, all set outside this part of the class.
 */
using System;
using System.Data;
using DevExpress.XtraReports.UI;
using System.Linq;
using System.IO;
using DevExpress.XtraPrinting;
using Model.MainReport;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractSingle : XtraReport
    {
        /// <summary>
        /// Only the "Pay In(DR)" key sorts the amount by description, and matching is exact and
        /// case sensitive; any other key adds it to PayInPayout. The tax and charge columns of the
        /// current row are then added on every call, whatever the key.
        /// </summary>
        void AddSummaryValue(SummaryHelper helper, string key, double actualAmount, string description)
        {
            if (key == "Pay In(DR)")
            {
                // Brokerage descriptions and the long-form GST names go to IXVATO, while the short
                // GST codes go to their own NINST* totals below.
                if (new[] { "BROKERAGE AMOUNT", "Brokerage Amount", "NON INSTITUTIONAL CGST", "NON INSTITUTIONAL SGST", "NON INSTITUTIONAL IGST", "NON INSTITUTIONAL UGST", "BROKERAGE AMOUNT(GST)" }.Any(c => c == description))
                {
                    helper.IXVATO += actualAmount;
                }
                else if (new[] { "NINSTCGST", "CGST" }.Any(c => c == description))
                {
                    helper.NINSTCGST += actualAmount;
                }
                else if (new[] { "NINSTSGST", "SGST" }.Any(c => c == description))
                {
                    helper.NINSTSGST += actualAmount;
                }
                else if (new[] { "NINSTIGST", "IGST" }.Any(c => c == description))
                {
                    helper.NINSTIGST += actualAmount;
                }
                else if (new[] { "NINSTUGST", "UGST" }.Any(c => c == description))
                {
                    helper.NINSTUGST += actualAmount;
                }
                else if (new[] { "NON INSTITUTIONAL BROKERAGE AMOUNT" }.Any(c => c == description))
                {
                    // This is assigned, not added, so after several matching rows only the last
                    // row's amount remains.
                    helper.MarginAmt = actualAmount;
                }
                else if (new[] { "SERVICE TAX", "SGST NONINSTI BROK", "CGST NONINSTI BROK", "IGST NONINSTI BROK" }.Any(c => c == description))
                {
                    helper.ServiceTax += actualAmount;
                }
                else if (new[] { "Exchange Transaction Charge+GST", "Other Charges", "STRATABLEVALUE", "DUMMYCHARGES", "IPFTCHARGES", "OTHERCHARGES", "OTHERCHARGESTAXABLE" }.Any(c => c == description))
                {
                    // The Condition parameter picks the bucket. A value of 1 adds only to Other, 2
                    // adds to both the named charge and Other, and any other value adds only to
                    // the named charge. For example, 50 with Condition 2 adds 50 to
                    // ExchangeTransferCharge and 50 to Other.
                    if (Convert.ToInt16(Parameters["Condition"].Value) != 1)
                        helper.ExchangeTransferCharge += actualAmount;

                    if (Convert.ToInt16(Parameters["Condition"].Value) == 1 || Convert.ToInt16(Parameters["Condition"].Value) == 2)
                        helper.Other += actualAmount;
                }
                else if (description == "Detail Report Sebi Turnover Charges")
                {
                    if (Convert.ToInt16(Parameters["Condition"].Value) != 1)
                        helper.SebiTurnoverChg += actualAmount;

                    if (Convert.ToInt16(Parameters["Condition"].Value) == 1 || Convert.ToInt16(Parameters["Condition"].Value) == 2)
                        helper.Other += actualAmount;
                }
                else if (new[] { "STRATECLIENT", "STRATEOTHER", "INBANKTRANSCHARGE", "INBANKTRANSACCCHARGE", "INBANKTRANSPLBCHARGE" }.Any(c => c == description))
                {
                    if (Convert.ToInt16(Parameters["Condition"].Value) != 1)
                        helper.StampDuty += actualAmount;

                    if (Convert.ToInt16(Parameters["Condition"].Value) == 1 || Convert.ToInt16(Parameters["Condition"].Value) == 2)
                        helper.Other += actualAmount;
                }
                else
                {
                    // A description that matches none of the lists above still counts, in Other.
                    helper.Other += actualAmount;
                }

            }
            else
            {
                helper.PayInPayout += actualAmount;
            }

            // A percentage is overwritten only by a non-zero value, so a later row holding 0 keeps
            // the rate already found. The amount columns after the percentages are summed across
            // rows instead.
            if (Convert.ToDouble(GetCurrentColumnValue("CGSTPERCENT")) != 0) helper.CGSTPERCENT = Convert.ToDouble(GetCurrentColumnValue("CGSTPERCENT"));
            if (Convert.ToDouble(GetCurrentColumnValue("SGSTPERCENT")) != 0) helper.SGSTPERCENT = Convert.ToDouble(GetCurrentColumnValue("SGSTPERCENT"));
            if (Convert.ToDouble(GetCurrentColumnValue("IGSTPERCENT")) != 0) helper.IGSTPERCENT = Convert.ToDouble(GetCurrentColumnValue("IGSTPERCENT"));
            if (Convert.ToDouble(GetCurrentColumnValue("UGSTPERCENT")) != 0) helper.UGSTPERCENT = Convert.ToDouble(GetCurrentColumnValue("UGSTPERCENT"));
            // These column totals are added on top of whatever the description routing above put
            // into the same fields.
            if (Convert.ToDouble(GetCurrentColumnValue("STRATETOTALTAX")) != 0) helper.ServiceTax = helper.ServiceTax + Convert.ToDouble(GetCurrentColumnValue("STRATETOTALTAX"));
            if (Convert.ToDouble(GetCurrentColumnValue("NINSTCGST")) != 0) helper.NINSTCGST = helper.NINSTCGST + Convert.ToDouble(GetCurrentColumnValue("NINSTCGST"));
            if (Convert.ToDouble(GetCurrentColumnValue("ISERVICETAX")) != 0) helper.ServiceTax = helper.ServiceTax + Convert.ToDouble(GetCurrentColumnValue("ISERVICETAX"));
            if (Convert.ToDouble(GetCurrentColumnValue("NINSTSGST")) != 0) helper.NINSTSGST = helper.NINSTSGST + Convert.ToDouble(GetCurrentColumnValue("NINSTSGST"));
            if (Convert.ToDouble(GetCurrentColumnValue("NINSTUGST")) != 0) helper.NINSTUGST = helper.NINSTUGST + Convert.ToDouble(GetCurrentColumnValue("NINSTUGST"));
            if (Convert.ToDouble(GetCurrentColumnValue("NINSTIGST")) != 0) helper.NINSTIGST = helper.NINSTIGST + Convert.ToDouble(GetCurrentColumnValue("NINSTIGST"));
            if (Convert.ToDouble(GetCurrentColumnValue("STRATESTT")) != 0) helper.IXVATO = helper.IXVATO + Convert.ToDouble(GetCurrentColumnValue("STRATESTT"));
            if (Convert.ToDouble(GetCurrentColumnValue("SEBICHARGE")) != 0) helper.SebiTurnoverChg = helper.SebiTurnoverChg + Convert.ToDouble(GetCurrentColumnValue("SEBICHARGE"));
            if (Convert.ToDouble(GetCurrentColumnValue("STRATECLIENT")) != 0) helper.ExchangeTransferCharge = helper.ExchangeTransferCharge + Convert.ToDouble(GetCurrentColumnValue("STRATECLIENT"));
            if (Convert.ToDouble(GetCurrentColumnValue("STRATEOTHER")) != 0) helper.StampDuty = helper.StampDuty + Convert.ToDouble(GetCurrentColumnValue("STRATEOTHER"));

            // Brokerage and GST taxable value are summed over every call, but NSUMTAXABLEVALUE
            // below is overwritten with the current row's value rounded to two decimals.
            helper.BROKERAGEAMOUNT += Convert.ToDouble(GetCurrentColumnValue("BROKERAGECHARGE"));

            // Taxable Value
            helper.NTOTGSTTAXABLE += Convert.ToDouble(GetCurrentColumnValue("NTOTGSTTAXABLE"));
            helper.NSUMTAXABLEVALUE = Math.Round(Convert.ToDouble(GetCurrentColumnValue("TaxableValue")), 2);
        }

        private void xrOrderNo_BeforePrint(object sender, TextFormatEventArgs e)
        {
        }

        /// <summary>
        /// Builds the text by sign: a positive _amountInWords reads as debited, and zero or
        /// negative as credited. The words themselves always come from the absolute value.
        /// </summary>
        private void xrForWordsContract_BeforePrint(object sender, SummaryGetResultEventArgs e)
        {

            try
            {
                double parsedAmountInWords = 0;

                // Formatting to two decimals and removing "-" gives the absolute value. For
                // example, -1234.567 becomes "-1234.57", then "1234.57", which parses to 1234.57.
                double.TryParse(string.Format("{0:0.00}", _amountInWords).Replace(",", "").Replace("-", ""), out parsedAmountInWords);

                if (_amountInWords > 0)
                {
                    e.Result = $"(Net Debited/Countersigned/Transferred For : {ExtendedMethods.GetNoInWords(parsedAmountInWords)})";
                    e.Handled = true;
                }
                else
                {
                    e.Result = $"(Net Credited/Countersigned/Transferred For : {ExtendedMethods.GetNoInWords(parsedAmountInWords)})";
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                // On failure the message is appended to _Logs.txt in the Logs folder under the
                // application base directory, and e.Result is left unset.
                File.AppendAllText(string.Format("{0}_Logs.txt", string.Format(@"{0}\Logs\", AppDomain.CurrentDomain.BaseDirectory)), "xrForWordsContract_BeforePrint: " + ex.Message);
            }
        }
        private void CommonContractSingle_PrintProgress(object sender, PrintProgressEventArgs e)
        {
        }
        private void CommonContractSingle_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
        }
        /// <summary>
        /// Each call writes a new file named by a fresh GUID, so runs never append to one another's
        /// logs. The Logs folder must already exist, or File.AppendAllText throws.
        /// </summary>
        private string LogBillno()
        {
            string logFile = $"{AppDomain.CurrentDomain.BaseDirectory}Logs\\{Guid.NewGuid().ToString()}.txt";

            File.AppendAllText(logFile, $"Bill No.: {factBillno.Value}");

            // Anonymous types compare by value, so Distinct removes rows that repeat the same
            // code, name and address.
            var distinctTradingCodes = _LstCpmmonContractEntity
           .Select(x => new
           {
               x.TradingCode,
               x.ClientName,
               ClientAddress = x.ClientAddress
           }).Distinct().ToList();

            foreach (var item in distinctTradingCodes)
            {
                // A row is logged only when all three fields are non-null, and the "{CC++}" marker
                // is removed from the address text.
                if (item.TradingCode != null && item.ClientName != null && item.ClientAddress != null)
                    File.AppendAllText(logFile, $"\n{item.TradingCode} {item.ClientName} {item.ClientAddress.Replace("{CC++}", "")}");
            }
            // The path is returned so the caller can find the file just written.
            return logFile;
        }
    }
}
