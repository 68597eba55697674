/*
 * Accumulates contract-note charge totals for a DevExpress report, and produces the report's
 * amount-in-words summary and CSV client exports. AddToTotals runs for each data row. It sorts one
 * amount into a SummaryHelper bucket by segment, company code and particular code, then folds in
 * tax and charge columns read from the report's current row. The Type report parameter steers both
 * the charge split and whether the words summary is blank. totalAmount feeds the words summary,
 * while docType and dataSource feed the CSV writers, which each create a new GUID-named file in
 * the application base directory and return its path.
 */
using Model.MainReport;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DevExpress.XtraReports.UI;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContract_GALVINIA : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Signed total that XrTableCell82_SummaryGetResult spells out in words; only its absolute
        /// value is shown.
        /// </summary>
        private double totalAmount;
        /// <summary>
        /// Its value is appended right after the fixed CSV header columns in both GenerateCSV
        /// overloads.
        /// </summary>
        DevExpress.XtraReports.Parameters.Parameter docType;
        SummaryHelper totals;
        /// <summary>
        /// Rows exported by the parameterless GenerateCSV.
        /// </summary>
        List<Model.MainReport.CpmmonContractEntity> dataSource;
        /// <summary>
        /// Must run while the report is positioned on the row being totalled, because the second
        /// half reads columns through GetCurrentColumnValue rather than from the arguments. The
        /// column additions that follow the routing run for every row, whether or not it counts as
        /// a charge.
        /// </summary>
        private void AddToTotals(SummaryHelper totals, string segment, double Amount, string ParticularCode, string selectedCompanyCode)
        {
            // Example: segment NSE_FO with company code BSE is not a charge, so its amount goes to
            // PayInPayout, while segment NSE_CDX is a charge for any company code.
            bool isCharge = segment == "NSE_CDX" ||
                            (segment == "NSE_FO" &&
                             (selectedCompanyCode == "MCX" || selectedCompanyCode == "NSE_CDX" || selectedCompanyCode == "MCXCDX" ||
                              selectedCompanyCode == "MSEI_CDX" || selectedCompanyCode == "NSE_FUTCUR" || selectedCompanyCode == "NSE_OPTCUR"));

            if (isCharge)
            {
                if (new[] { "S_SGSTP", "OTHERSTATCHG", "OTHERSTATCHGFUND", "OTHER", "DISCOUNT", "RMCHARGES", "DELETEDSUBBROKERAGE" }.Any(x => x == ParticularCode))
                {
                    // This is the same company-code list as above. Those codes book these amounts
                    // as CTT, and the rest as IXVATO.
                    if (selectedCompanyCode == "MCX" || selectedCompanyCode == "NSE_CDX" || selectedCompanyCode == "MCXCDX" ||
                        selectedCompanyCode == "MSEI_CDX" || selectedCompanyCode == "NSE_FUTCUR" || selectedCompanyCode == "NSE_OPTCUR")
                        totals.CTT += Amount;
                    else
                        totals.IXVATO += Amount;
                }
                else if (new[] { "N_INSTCGST", "CGST" }.Any(x => x == ParticularCode))
                {
                    totals.NINSTCGST += Amount;
                }
                else if (new[] { "N_INSTSGST", "SGST" }.Any(x => x == ParticularCode))
                {
                    totals.NINSTSGST += Amount;
                }
                else if (new[] { "N_INSTIGST", "IGST" }.Any(x => x == ParticularCode))
                {
                    totals.NINSTIGST += Amount;
                }
                else if (new[] { "N_INSTUGST", "UGST" }.Any(x => x == ParticularCode))
                {
                    totals.NINSTUGST += Amount;
                }
                else if (new[] { "DPAMC" }.Any(x => x == ParticularCode))
                {
                    // Assigned, not added, so after several DPAMC rows MarginAmt holds only the
                    // last one's amount.
                    totals.MarginAmt = Amount;
                }
                else if (new[] { "REVERSEBROKERAGE", "DELETEDBROKERAGECL", "IPOCHARGES", "SOFTWAREFEES" }.Any(x => x == ParticularCode))
                {
                    totals.ServiceTax += Amount;
                }
                else if (new[] { "MINIMUMTRANSACTIONCHARGES", "MSEICDXNONDSETTIAL", "NSE", "ZALVITRO", "BONDCREATEPUBLISH", "VEHICLECHARGES", "OTHERCHARGESNSE", "LATEPAYMENT", "TRADEAMENDMENTCHARGES", "POSTINGCHARGES", "BFSI_TURNOVER", "BFSI_TURNOVERTRASACTIONCHARGES", "BFSI_TURNOVERTRANSACTIONCHARGES" }.Any(x => x == ParticularCode))
                {
                    // Type 1 sends the amount only to Other, Type 2 to both the specific bucket
                    // and Other, and any other Type only to the specific bucket. Example: Type 2
                    // with 50 for NSE adds 50 to ExchangeTransferCharge and 50 to Other.
                    if (Convert.ToInt16(Parameters["Type"].Value) != 1)
                        totals.ExchangeTransferCharge += Amount;
                    if (Convert.ToInt16(Parameters["Type"].Value) == 1 || Convert.ToInt16(Parameters["Type"].Value) == 2)
                        totals.Other += Amount;
                }
                else if (ParticularCode == "FOREIGNTAXCHARGES")
                {
                    if (Convert.ToInt16(Parameters["Type"].Value) != 1)
                        totals.SebiTurnoverChg += Amount;
                    if (Convert.ToInt16(Parameters["Type"].Value) == 1 || Convert.ToInt16(Parameters["Type"].Value) == 2)
                        totals.Other += Amount;
                }
                else if (new[] { "DEMATCHARGES", "DEMATCONVERSIONCHARGES", "COURIERCHARGES", "DPAMCCHARGES", "STAMPDUTYCHARGES" }.Any(x => x == ParticularCode))
                {
                    if (Convert.ToInt16(Parameters["Type"].Value) != 1)
                        totals.StampDuty += Amount;
                    if (Convert.ToInt16(Parameters["Type"].Value) == 1 || Convert.ToInt16(Parameters["Type"].Value) == 2)
                        totals.Other += Amount;
                }
                else
                {
                    // Unlisted particular codes on a charge row all fall into Other.
                    totals.Other += Amount;
                }
            }
            else
            {
                totals.PayInPayout += Amount;
            }

            // Rates are overwritten, not summed, and only by a nonzero value, so a later row with
            // a zero rate keeps the rate seen earlier.
            if (Convert.ToDouble(GetCurrentColumnValue("CGSTPERCENT")) != 0.0)
                totals.CGSTPERCENT = Convert.ToDouble(GetCurrentColumnValue("CGSTPERCENT"));
            if (Convert.ToDouble(GetCurrentColumnValue("SGSTPERCENT")) != 0.0)
                totals.SGSTPERCENT = Convert.ToDouble(GetCurrentColumnValue("SGSTPERCENT"));
            if (Convert.ToDouble(GetCurrentColumnValue("IGSTPERCENT")) != 0.0)
                totals.IGSTPERCENT = Convert.ToDouble(GetCurrentColumnValue("IGSTPERCENT"));
            if (Convert.ToDouble(GetCurrentColumnValue("UGSTPERCENT")) != 0.0)
                totals.UGSTPERCENT = Convert.ToDouble(GetCurrentColumnValue("UGSTPERCENT"));

            // From here each nonzero column value is added to its bucket on top of any Amount
            // routed above, so one row can add to the same bucket twice.
            if (Convert.ToDouble(GetCurrentColumnValue("SERVICETAX")) != 0.0)
                totals.ServiceTax += Convert.ToDouble(GetCurrentColumnValue("SERVICETAX"));

            if (Convert.ToDouble(GetCurrentColumnValue("NINSTCGST")) != 0.0000)
                totals.NINSTCGST += Convert.ToDouble(GetCurrentColumnValue("NINSTCGST"));

            // Counterparty CGST and SGST columns are added to ServiceTax, not to the CGST and SGST
            // buckets.
            if (Convert.ToDouble(GetCurrentColumnValue("CNTPARTAGAINSTCMW_CGST")) != 0.0000)
                totals.ServiceTax += Convert.ToDouble(GetCurrentColumnValue("CNTPARTAGAINSTCMW_CGST"));

            if (Convert.ToDouble(GetCurrentColumnValue("NINSTSGST")) != 0.0000)
                totals.NINSTSGST += Convert.ToDouble(GetCurrentColumnValue("NINSTSGST"));

            if (Convert.ToDouble(GetCurrentColumnValue("CNTPARTAGAINSTCMW_SGST")) != 0.0000)
                totals.ServiceTax += Convert.ToDouble(GetCurrentColumnValue("CNTPARTAGAINSTCMW_SGST"));

            if (Convert.ToDouble(GetCurrentColumnValue("NINSTUGST")) != 0.0000)
                totals.NINSTUGST += Convert.ToDouble(GetCurrentColumnValue("NINSTUGST"));

            if (Convert.ToDouble(GetCurrentColumnValue("NINSTIGST")) != 0.0000)
                totals.NINSTIGST += Convert.ToDouble(GetCurrentColumnValue("NINSTIGST"));

            if (Convert.ToDouble(GetCurrentColumnValue("IXVATO")) != 0.0000)
                totals.IXVATO += Convert.ToDouble(GetCurrentColumnValue("IXVATO"));

            if (Convert.ToDouble(GetCurrentColumnValue("SEBITURNOVERCHARGES")) != 0.0000)
                totals.SebiTurnoverChg += Convert.ToDouble(GetCurrentColumnValue("SEBITURNOVERCHARGES"));

            if (Convert.ToDouble(GetCurrentColumnValue("TRANSACTIONCHARGES")) != 0.0000)
                totals.ExchangeTransferCharge += Convert.ToDouble(GetCurrentColumnValue("TRANSACTIONCHARGES"));

            if (Convert.ToDouble(GetCurrentColumnValue("STAMPDUTY")) != 0.0000)
                totals.StampDuty += Convert.ToDouble(GetCurrentColumnValue("STAMPDUTY"));

            // Brokerage and taxable value are added without the zero check, which leaves the sums
            // the same as the checked form would.
            totals.BROKERAGEAMOUNT += Convert.ToDouble(GetCurrentColumnValue("BROKERAGE"));

            totals.NTOTGSTTAXABLE += Convert.ToDouble(GetCurrentColumnValue("NTOTGSTTAXABLE"));
        }

        private void XrTableCell57_TextChanged(object sender, TextFormatEventArgs e)
        {
        }

        private void XrTableCell82_SummaryGetResult(object sender, SummaryGetResultEventArgs e)
        {
            try
            {
                // Type 9 shows a blank summary instead of the amount in words.
                if (Convert.ToInt64(Parameters["Type"].Value) == 9)
                {
                    e.Result = "";
                    e.Handled = true;
                }
                else
                {
                    double temp = 0;
                    // Formatting with two decimals and stripping the sign yields the rounded
                    // absolute value; for example, -1234.567 becomes "-1234.57" and then 1234.57.
                    // If parsing fails, temp stays 0.
                    double.TryParse(string.Format("{0:####.00}", totalAmount).Replace("-", "").Replace("+", ""), out temp);
                    // Both branches produce the same text, so a negative total reads the same as a
                    // positive one.
                    if (totalAmount > 0)
                    {
                        e.Result = string.Format("INR {0}", ExtendedMethods.GetNoInWords(temp));
                        e.Handled = true;
                    }
                    else
                    {
                        e.Result = string.Format("INR {0}", ExtendedMethods.GetNoInWords(temp));
                        e.Handled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // On failure the message is appended to ExcepLog.log in the base directory and
                // e.Handled stays unset, so the cell falls back to the summary's own result.
                System.IO.File.AppendAllText(string.Format(@"{0}\ExcepLog.log", string.Format("{0}", AppDomain.CurrentDomain.BaseDirectory)), "XtraReportPlayUpAndPlayDown.XrTableCell82_SummaryGetResult: " + ex.Message);
            }
        }

        private void cryQRCode_PrintProgress(object sender, DevExpress.XtraPrinting.PrintProgressEventArgs e)
        {
            
        }

        private void CommonContract_GALVINIA_BeforePrint(object sender, PrintOnPageEventArgs e)
        {

        }

        private string GenerateCSV()
        {
            // A new GUID makes every call write a separate file; the caller gets the path and is
            // left holding the file.
            string filePath = string.Format(@"{0}{1}.csv",AppDomain.CurrentDomain.BaseDirectory, Guid.NewGuid().ToString());
            System.IO.File.AppendAllText(filePath, string.Format("SrNo,Pan,M_Name,C_Address{0}", (docType.Value)));

            // Anonymous types compare by all three values, so Distinct drops rows that repeat the
            // same PAN, name and address.
            var result = dataSource.Select(x => new { TradingCode = x.PAN, ClientName = x.CLIENTNAME, ClientAddress = x.ADDRESS }).Distinct().ToList();
            foreach (var item in result)
            {
                // Rows missing any of the three values are skipped; <BR> markers are stripped from
                // the address and each value is wrapped in double quotes.
                if (item.TradingCode != null && item.ClientName != null && item.ClientAddress != null)
                    System.IO.File.AppendAllText(filePath, string.Format("\"{0}\",\"{1}\",\"{2}\"", item.TradingCode, item.ClientName, item.ClientAddress.Replace("<BR>", "")));
            }
            
            return filePath;
        }

        /// <summary>
        /// Same export as the parameterless overload, but over the passed list instead of
        /// dataSource, and with AMCCode placed before the GUID in the file name.
        /// </summary>
        private string GenerateCSV(string AMCCode, List<Model.MainReport.CpmmonContractEntity> val)
        {
            string filePath = string.Format(@"{0}{1}{2}.csv", AppDomain.CurrentDomain.BaseDirectory,AMCCode, Guid.NewGuid().ToString());
            System.IO.File.AppendAllText(filePath, string.Format("SrNo,Pan,M_Name,C_Address{0}", (docType.Value)));

            var result = val.Select(x => new { TradingCode = x.PAN, ClientName = x.CLIENTNAME, ClientAddress = x.ADDRESS }).Distinct().ToList();
            foreach (var item in result)
            {
                if (item.TradingCode != null && item.ClientName != null && item.ClientAddress != null)
                    System.IO.File.AppendAllText(filePath, string.Format("\"{0}\",\"{1}\",\"{2}\"", item.TradingCode, item.ClientName, item.ClientAddress.Replace("<BR>", "")));
            }

            return filePath;
        }
    }
}
