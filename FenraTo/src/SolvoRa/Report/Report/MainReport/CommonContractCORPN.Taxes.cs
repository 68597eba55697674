/*
 * Part of a contract report class. It adds each charge amount it is passed, plus the current data
 * row's tax columns, into running totals on a SummaryHelper. It also turns the report's net amount
 * into a "credited" or "debited" sentence in words, and writes distinct client trading details to
 * a temporary text file. CalculateTaxes routes a charge by its column name and charge ID, then
 * reads the row the report is positioned on, so totals depend on which row is current when it is
 * called. The Norbrk report parameter decides which totals several charges land in, and it blanks
 * the words line when it is 9.
 */
using System;
using System.Linq;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using System.IO;
using System.Data;
using Model.MainReport;
using System.Net.NetworkInformation;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractCORPN : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Charges are routed to a named total only when the pay-in/pay-out ID is "0", or when it
        /// is "2" with charge ID 3000005 or 3000012. Every other amount is added to PayInPayout.
        /// Each list test checks whether ColName is a substring of an entry, not whether it equals
        /// one, so branch order decides where a name that fits several lists lands.
        /// </summary>
        private void CalculateTaxes(SummaryHelper summaryHelper, string _FundsPayInPayOutID, double _ChrgNameAmt, string ColName, string ChargeID)
        {
            if (_FundsPayInPayOutID == "0" || (_FundsPayInPayOutID == "2" && (ChargeID == "3000005" || ChargeID == "3000012")))
            {
                if (new string[] { "STTCHRG1", "STTCHRG2", "STTCHRG3", "STTCHRG4", "STTCHRG5", "STTCHRG6", "STTCHRG7" }.Any((x) => x.Contains(ColName)))
                {
                    // Inside the STT column group, charge IDs 3000005 and 3000012 go to CTT and
                    // all other charge IDs go to IXVATO.
                    if (ChargeID == "3000005" || ChargeID == "3000012")
                    {
                        summaryHelper.CTT = summaryHelper.CTT + _ChrgNameAmt;
                    }
                    else
                    {
                        summaryHelper.IXVATO = summaryHelper.IXVATO + _ChrgNameAmt;
                    }
                }
                else if (new string[] { "CGSTCHRG1", "CGSTCHRG2" }.Any((x) => x.Contains(ColName)))
                    summaryHelper.NINSTCGST = summaryHelper.NINSTCGST + _ChrgNameAmt;
                else if (new string[] { "SGSTCHRG1", "SGSTCHRG2" }.Any((x) => x.Contains(ColName)))
                    summaryHelper.NINSTSGST = summaryHelper.NINSTSGST + _ChrgNameAmt;
                else if (new string[] { "IGSTCHRG1", "IGSTCHRG2" }.Any((x) => x.Contains(ColName)))
                    summaryHelper.NINSTIGST = summaryHelper.NINSTIGST + _ChrgNameAmt;
                else if (new string[] { "UGSTCHRG1", "UGSTCHRG2" }.Any((x) => x.Contains(ColName)))
                    summaryHelper.NINSTUGST = summaryHelper.NINSTUGST + _ChrgNameAmt;
                else if (new string[] { "3000006", "3000013", "3000020", "000025" }.Any((x) => x.Contains(ColName)))
                    summaryHelper.MarginAmt = summaryHelper.MarginAmt + _ChrgNameAmt;
                else if (new string[] { "3000001", "3000008", "3000015", "3000022", "3000027" }.Any((x) => x.Contains(ColName)))
                    summaryHelper.ServiceTax = summaryHelper.ServiceTax + _ChrgNameAmt; //Serivce Tax
                else if (new string[] { "3000003", "3000010", "3000017", "3000024" }.Any((x) => x.Contains(ColName)))
                {
                    // The amount can land in two totals. For example, with Norbrk 2 and an amount
                    // of 10, both ExchangeTransferCharge and Other grow by 10. With Norbrk 1 only
                    // Other grows, and with any other value only ExchangeTransferCharge grows.
                    if (Convert.ToInt16(Parameters["Norbrk"].Value) != 1)
                        summaryHelper.ExchangeTransferCharge = summaryHelper.ExchangeTransferCharge + _ChrgNameAmt;

                    if (Convert.ToInt16(Parameters["Norbrk"].Value) == 1 || Convert.ToInt16(Parameters["Norbrk"].Value) == 2)
                        summaryHelper.Other = summaryHelper.Other + _ChrgNameAmt;
                }
                else if (ColName == "3000004")
                {
                    // This uses the same Norbrk split as the group above, but with SebiTurnoverChg
                    // in place of ExchangeTransferCharge. Unlike the other codes, ColName is
                    // compared for exact equality here.
                    if (Convert.ToInt16(Parameters["Norbrk"].Value) != 1)
                        summaryHelper.SebiTurnoverChg = summaryHelper.SebiTurnoverChg + _ChrgNameAmt;  //SebiTurnover Chg

                    if (Convert.ToInt16(Parameters["Norbrk"].Value) == 1 || Convert.ToInt16(Parameters["Norbrk"].Value) == 2)
                        summaryHelper.Other = summaryHelper.Other + _ChrgNameAmt; //Other
                }
                else if (new string[] { "3000009", "3000016", "3000021", "3000026" }.Any((x) => x.Contains(ColName)))
                {
                    // With Norbrk 1 these codes add to no total at all. With Norbrk 0 or 10, codes
                    // 3000016, 3000021 and 3000026 go to Other, while 3000009 still goes to
                    // StampDuty. For example, Norbrk 0 with ColName 3000009 adds to StampDuty.
                    if (Convert.ToInt16(Parameters["Norbrk"].Value) != 1)
                    {
                        if ((Convert.ToInt16(Parameters["Norbrk"].Value) == 0 || Convert.ToInt16(Parameters["Norbrk"].Value) == 10) && (new string[] { "3000016", "3000021", "3000026" }.Any((x) => x.Contains(ColName))))
                            summaryHelper.Other = summaryHelper.Other + _ChrgNameAmt;  //Other
                        else
                        {
                            summaryHelper.StampDuty = summaryHelper.StampDuty + _ChrgNameAmt; // Stamp Duty
                        }
                    }
                }
                else
                    summaryHelper.Other = summaryHelper.Other + _ChrgNameAmt;   //Other
            }
            else
            {
                summaryHelper.PayInPayout = summaryHelper.PayInPayout + _ChrgNameAmt;
            }

            // Each percentage is overwritten only by a nonzero row value, so the last nonzero rate
            // seen stays in the helper across rows.
            if (Convert.ToDouble(this.GetCurrentColumnValue("CGSTPER")) != 0)
                summaryHelper.CGSTPERCENT = Convert.ToDouble(this.GetCurrentColumnValue("CGSTPER"));
            if (Convert.ToDouble(this.GetCurrentColumnValue("SGSTPER")) != 0)
                summaryHelper.SGSTPERCENT = Convert.ToDouble(this.GetCurrentColumnValue("SGSTPER"));
            if (Convert.ToDouble(this.GetCurrentColumnValue("IGSTPER")) != 0)
                summaryHelper.IGSTPERCENT = Convert.ToDouble(this.GetCurrentColumnValue("IGSTPER"));
            if (Convert.ToDouble(this.GetCurrentColumnValue("UGSTPER")) != 0)
                summaryHelper.UGSTPERCENT = Convert.ToDouble(this.GetCurrentColumnValue("UGSTPER"));

            // From here on, the row's own amount columns are added on every call, whatever branch
            // the passed charge took above.
            if (Convert.ToDouble(this.GetCurrentColumnValue("STAXAMT")) != 0)
                summaryHelper.ServiceTax = summaryHelper.ServiceTax + Convert.ToDouble(this.GetCurrentColumnValue("STAXAMT"));

            // STORE GST AMOUNTS SEPARATE
            if (Convert.ToDouble(this.GetCurrentColumnValue("CGSTCHRG")) != 0)
                summaryHelper.NINSTCGST = summaryHelper.NINSTCGST + Convert.ToDouble(this.GetCurrentColumnValue("CGSTCHRG"));

            if (Convert.ToDouble(this.GetCurrentColumnValue("SGSTCHRG")) != 0)
                summaryHelper.NINSTSGST = summaryHelper.NINSTSGST + Convert.ToDouble(this.GetCurrentColumnValue("SGSTCHRG"));

            if (Convert.ToDouble(this.GetCurrentColumnValue("UGSTCHRG")) != 0)
                summaryHelper.NINSTUGST = summaryHelper.NINSTUGST + Convert.ToDouble(this.GetCurrentColumnValue("UGSTCHRG"));

            if (Convert.ToDouble(this.GetCurrentColumnValue("IGSTCHRG")) != 0)
                summaryHelper.NINSTIGST = summaryHelper.NINSTIGST + Convert.ToDouble(this.GetCurrentColumnValue("IGSTCHRG"));

            if (Convert.ToDouble(this.GetCurrentColumnValue("STTAMT")) != 0)
                summaryHelper.IXVATO = summaryHelper.IXVATO + Convert.ToDouble(this.GetCurrentColumnValue("STTAMT"));
            if (Convert.ToDouble(this.GetCurrentColumnValue("SEBITAXAMT")) != 0)
                summaryHelper.SebiTurnoverChg = summaryHelper.SebiTurnoverChg + Convert.ToDouble(this.GetCurrentColumnValue("SEBITAXAMT"));
            if (Convert.ToDouble(this.GetCurrentColumnValue("EXCHTRNAMT")) != 0)
                summaryHelper.ExchangeTransferCharge = summaryHelper.ExchangeTransferCharge + Convert.ToDouble(this.GetCurrentColumnValue("EXCHTRNAMT"));
            if (Convert.ToDouble(this.GetCurrentColumnValue("STAMPDUTYAMT")) != 0)
                summaryHelper.StampDuty = summaryHelper.StampDuty + Convert.ToDouble(this.GetCurrentColumnValue("STAMPDUTYAMT"));

            // BROKERAGEAMOUNT and NTOTGSTTAXABLE accumulate across calls. NSUMTAXABLEVALUE is
            // assigned instead, so it holds only the current row's TOTALGST rounded to two places;
            // for example, 12.346 becomes 12.35.
            summaryHelper.BROKERAGEAMOUNT += Convert.ToDouble(GetCurrentColumnValue("BroksAmt"));
            summaryHelper.NTOTGSTTAXABLE += Math.Round(Convert.ToDouble(GetCurrentColumnValue("TOTALGST")), 2);
            summaryHelper.NSUMTAXABLEVALUE = Math.Round(Convert.ToDouble(GetCurrentColumnValue("TOTALGST")), 2);
        }
        private void xrLabel21_TextChange(object sender, TextFormatEventArgs e)
        {

        }
        /// <summary>
        /// Supplies the summary label text from netAmountTotal rather than from the summary the
        /// label computes itself.
        /// </summary>
        private void xrLabel44_SummaryGetResult(object sender, SummaryGetResultEventArgs e)
        {
            try
            {
                // With Norbrk 9 the label is marked handled with an empty result, so no amount in
                // words is shown.
                if (Convert.ToInt64(Parameters["Norbrk"].Value) == 9)
                {
                    e.Result = "";
                    e.Handled = true;
                    return;
                }

                Double TransAmount = 0;
                // The net amount is formatted to two decimals, parentheses are stripped, and the
                // text is parsed back. For example, 1234.567 becomes "1234.57" and then 1234.57.
                // If parsing fails, TryParse leaves TransAmount at 0.
                Double.TryParse(String.Format("{0:0.00}", netAmountTotal).Replace("(", "").Replace(")", ""), out TransAmount);

                // A positive total gives the credited wording. A zero or negative total falls
                // through to the debited wording.
                if (netAmountTotal > 0)
                {
                    e.Result = string.Format("YOUR ACCOUNT HAS BEEN CREDITED WITH ₹ {0} Only", ExtendedMethods.GetNoInWords(TransAmount));
                    e.Handled = true;
                }
                else
                {
                    e.Result = string.Format("YOUR ACCOUNT HAS BEEN DEBITED WITH ₹ {0} Only", ExtendedMethods.GetNoInWords(TransAmount));
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                // Errors are appended to Service.txt under the Logs folder of the application base
                // directory. In that case e.Result and e.Handled are not set by this handler.
                File.AppendAllText(string.Format(@"{0}Service.txt", string.Format(@"{0}Logs/", AppDomain.CurrentDomain.BaseDirectory)), "ConvertNumberToWords: " + ex.Message);
            }
        }

        private string GetTradingData()
        {
            // A new GUID gives each call its own file name under TempData, so concurrent or
            // repeated reports do not append to one another's files.
            string sFileName = string.Format(@"{0}TempData\{1}.txt", AppDomain.CurrentDomain.BaseDirectory, Guid.NewGuid().ToString());
            // The file starts with "AllreadyGenerated" followed directly by the field's value,
            // with no separator, before any client lines.
            File.AppendAllText(sFileName, string.Format("AllreadyGenerated{0}", c7ddf0de92368c40cdf09c40c077aec11.Value));
            // Distinct on the anonymous type compares all three fields by value, so a client
            // listed on many rows is written once.
            var DistinctItems = lstInfo.Select(x => new { x.TradingCode, x.ClientName, x.ClientAddress }).Distinct().ToList();
            foreach (var item in DistinctItems)
            {
                // Rows missing any of the three values are skipped. CRLF pairs are removed from
                // the address so each client stays on one "~"-separated line.
                if (item.TradingCode != null && item.ClientName != null && item.ClientAddress != null)
                    File.AppendAllText(sFileName, string.Format("\n{0}~{1}~{2}", item.TradingCode, item.ClientName, item.ClientAddress.Replace("\r\n", "")));
            }

            // The path is returned for the caller to use. This method does not delete the file.
            return sFileName;
        }
    }
}
