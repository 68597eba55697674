/*
 * Sorts one charge row's amount into the running totals of a SummaryHelper, and produces the
 * amount-in-words text for a report summary. Which bucket gets the row depends on the module name,
 * the voucher type, the display code and the DEMAT report parameter. The same call also adds the
 * tax and charge columns of the row currently bound to the report. A separate helper writes the
 * distinct client details of lstInfo to a new text file and returns that file's path.
 */
using System;
using System.IO;
using System.Linq;
using System.Web;
using DevExpress.XtraReports.UI;
using Model;
using Model.MainReport;


namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractMasterNew : XtraReport
    {
        /// <summary>
        /// Adds one row's chargesAmount to exactly one bucket chosen below, or to two when DEMAT is
        /// 2. It then adds that row's own GST and charge columns on top. Call it while the report
        /// is positioned on the row being totalled, because the second half reads
        /// GetCurrentColumnValue.
        /// </summary>
        void StompPDFTotalAmountSummation(SummaryHelper summary, string moduleName, double chargesAmount, string displayCode, string VoucherType)
        {
            // PAY_IN always takes the detailed routing. POST_CHARGES takes it only for the six
            // listed voucher types, and any other module or voucher pairing falls to PayInPayout
            // at the bottom.
            if (moduleName == CommonContractMasterNewModule.PAY_IN || (moduleName == CommonContractMasterNewModule.POST_CHARGES && (VoucherType == CommonContractMasterNewModule.VOUCHER_TYPE_CTT_1 || VoucherType == CommonContractMasterNewModule.PAY_IN || VoucherType == CommonContractMasterNewModule.VOUCHER_TYPE_CTT_2 || VoucherType == CommonContractMasterNewModule.VOUCHER_TYPE_CTT_3 || VoucherType == CommonContractMasterNewModule.VOUCHER_TYPE_CTT_4 || VoucherType == CommonContractMasterNewModule.VOUCHER_TYPE_CTT_5)))
            {
                // This is an else-if chain, so a display code that matches more than one list
                // counts only in the first list it matches.
                if (new[] { VoucherTypesModule.SEBI_TURNOVER_CHARGES, VoucherTypesModule.SEBI_TURNOVER_CHARGES_ADDON, VoucherTypesModule.NRESEBITURNOVERINSTC, VoucherTypesModule.NSESEBITURNOVERSC, InternalBankInfo.ZENITH_NSE, InternalBankInfo.FSS_NSE, InternalBankInfo.RITC }.Any(x => x == displayCode))
                {
                    // The same display codes count as CTT for pay-in and CTT voucher types and as
                    // IXVATO for any other voucher type that reached this branch.
                    if (VoucherType == CommonContractMasterNewModule.VOUCHER_TYPE_CTT_1 || VoucherType == CommonContractMasterNewModule.PAY_IN || VoucherType == CommonContractMasterNewModule.VOUCHER_TYPE_CTT_2 || VoucherType == CommonContractMasterNewModule.VOUCHER_TYPE_CTT_3 || VoucherType == CommonContractMasterNewModule.VOUCHER_TYPE_CTT_4 || VoucherType == CommonContractMasterNewModule.VOUCHER_TYPE_CTT_5)
                        summary.CTT += chargesAmount;
                    else
                        summary.IXVATO += chargesAmount;
                }
                else if (new[] { InternalBankInfo.NRINSTC, CommonContractMasterNewModule.NRESEBITURNOVERINSTC }.Any(x => x == displayCode))
                {
                    // The display codes in this branch and the next three each feed a single NINST
                    // total, with no DEMAT check.
                    summary.NINSTCGST += chargesAmount;
                }
                else if (new[] { InternalBankInfo.NRINSTS, CommonContractMasterNewModule.NSESEBITURNOVERSC }.Any(x => x == displayCode))
                {
                    summary.NINSTSGST += chargesAmount;
                }
                else if (new[] { InternalBankInfo.NRINSTI, CommonContractMasterNewModule.NRINSTI }.Any(x => x == displayCode))
                {
                    summary.NINSTIGST += chargesAmount;
                }
                else if (new[] { InternalBankInfo.NRINSTU, CommonContractMasterNewModule.NRINSTU }.Any(x => x == displayCode))
                {
                    summary.NINSTUGST += chargesAmount;
                }
                else if (new[] { VoucherTypesModule.MARGIN_SHORTAGE }.Any(x => x == displayCode))
                {
                    // Unlike the other branches this assigns rather than adds, so when several
                    // rows carry this code, the last row's amount is the one kept.
                    summary.MarginAmt = chargesAmount;
                }
                else if (new[] { InternalBankInfo.ZENITH_BILL, InternalBankInfo.BCS, InternalBankInfo.ZENITH_BCS, BookKeepingModule.TRADING_ISTC }.Any(x => x == displayCode))
                {
                    summary.ServiceTax += chargesAmount;
                }
                else if (new[] { CommonContractMasterNewModule.NSE_EXCHANGE_DETAIL, CommonContractMasterNewModule.ZALVITRO_EXCHANGE_DETAIL, CommonContractMasterNewModule.NSE_EXCHANGE_DETAIL_24, CommonContractMasterNewModule.ZALVITRO_EXCHANGE_DETAIL_24, InternalBankInfo.NRTAX, CommonContractMasterNewModule.EXCHANGE_DETAIL_CODE_6, CommonContractMasterNewModule.EXCHANGE_DETAIL_CODE_7, CommonContractMasterNewModule.EXCHANGE_DETAIL_CODE_8, CommonContractMasterNewModule.EXCHANGE_DETAIL_CODE_9, CommonContractMasterNewModule.EXCHANGE_DETAIL_CODE_10, CommonContractMasterNewModule.EXCHANGE_DETAIL_CODE_11, CommonContractMasterNewModule.EXCHANGE_DETAIL_CODE_12, CommonContractMasterNewModule.EXCHANGE_DETAIL_CODE_13 }.Any(x => x == displayCode))
                {
                    // The DEMAT value selects the bucket. At 0 the amount goes only to
                    // ExchangeTransferCharge, at 1 only to Other, and at 2 to both, so it is
                    // counted twice. Any other value adds it only to ExchangeTransferCharge.
                    if (Convert.ToInt16(Parameters[CommonContractMasterNewModule.DEMAT].Value) != 1)
                        summary.ExchangeTransferCharge += chargesAmount;
                    if (Convert.ToInt16(Parameters[CommonContractMasterNewModule.DEMAT].Value) == 1 || Convert.ToInt16(Parameters[CommonContractMasterNewModule.DEMAT].Value) == 2)
                        summary.Other += chargesAmount;
                }
                else if (displayCode == TradingSummaryOutStandingInvestorLedgerNewReportReportModule.IXVATO_ONLY)
                {
                    // This uses the same DEMAT split as the exchange codes above, with
                    // SebiTurnoverChg as the specific bucket.
                    if (Convert.ToInt16(Parameters[CommonContractMasterNewModule.DEMAT].Value) != 1)
                        summary.SebiTurnoverChg += chargesAmount;
                    if (Convert.ToInt16(Parameters[CommonContractMasterNewModule.DEMAT].Value) == 1 || Convert.ToInt16(Parameters[CommonContractMasterNewModule.DEMAT].Value) == 2)
                        summary.Other += chargesAmount;
                }
                else if (new[] { CommonContractMasterNewModule.STAMP_DUTY, CommonContractMasterNewModule.NR_STAMP_DUTY, CommonContractMasterNewModule.NR_STAMP_DUTY_NSE, CommonContractMasterNewModule.BSECLIENTSTAMPDUTY, CommonContractMasterNewModule.RESTAMP }.Any(x => x == displayCode))
                {
                    // This also uses the DEMAT split, with StampDuty as the specific bucket.
                    if (Convert.ToInt16(Parameters[CommonContractMasterNewModule.DEMAT].Value) != 1)
                        summary.StampDuty += chargesAmount;
                    if (Convert.ToInt16(Parameters[CommonContractMasterNewModule.DEMAT].Value) == 1 || Convert.ToInt16(Parameters[CommonContractMasterNewModule.DEMAT].Value) == 2)
                        summary.Other += chargesAmount;
                }
                else
                {
                    // Display codes that are in none of the lists still count, under Other.
                    summary.Other += chargesAmount;
                }
            }
            else
            {
                // This is the only bucket for rows that fail the module and voucher test.
                summary.PayInPayout += chargesAmount;
            }


            // A percent is replaced only when the current row has a nonzero value. A later row
            // with 0 leaves the earlier percent in place, so the total keeps the last nonzero rate
            // seen.
            if (Convert.ToDouble(GetCurrentColumnValue(GSTOntalEntityNewData.CGST_PERCENT)) != 0)
                summary.CGSTPERCENT = Convert.ToDouble(GetCurrentColumnValue(GSTOntalEntityNewData.CGST_PERCENT));
            if (Convert.ToDouble(GetCurrentColumnValue(GSTOntalEntityNewData.SGST_PERCENT)) != 0)
                summary.SGSTPERCENT = Convert.ToDouble(GetCurrentColumnValue(GSTOntalEntityNewData.SGST_PERCENT));
            if (Convert.ToDouble(GetCurrentColumnValue(GSTOntalEntityNewData.IGST_PERCENT)) != 0)
                summary.IGSTPERCENT = Convert.ToDouble(GetCurrentColumnValue(GSTOntalEntityNewData.IGST_PERCENT));
            if (Convert.ToDouble(GetCurrentColumnValue(GSTOntalEntityNewData.UGST_PERCENT)) != 0)
                summary.UGSTPERCENT = Convert.ToDouble(GetCurrentColumnValue(GSTOntalEntityNewData.UGST_PERCENT));

            if (Convert.ToDouble(GetCurrentColumnValue(GSTOntalEntityNewData.ServiceTAXNEW)) != 0)
                summary.ServiceTax += Convert.ToDouble(GetCurrentColumnValue(GSTOntalEntityNewData.ServiceTAXNEW));
            if (Convert.ToDouble(GetCurrentColumnValue(GSTOntalEntityNewData.NINSTCGST)) != 0)
                summary.NINSTCGST += Convert.ToDouble(GetCurrentColumnValue(GSTOntalEntityNewData.NINSTCGST));
            if (Convert.ToDouble(GetCurrentColumnValue(GSTOntalEntityNewData.ServiceTAXCGST)) != 0)
                summary.ServiceTax += Convert.ToDouble(GetCurrentColumnValue(GSTOntalEntityNewData.ServiceTAXCGST));
            if (Convert.ToDouble(GetCurrentColumnValue(GSTOntalEntityNewData.NINSTSGST)) != 0)
                summary.NINSTSGST += Convert.ToDouble(GetCurrentColumnValue(GSTOntalEntityNewData.NINSTSGST));
            if (Convert.ToDouble(GetCurrentColumnValue(GSTOntalEntityNewData.ServiceTAXSGST)) != 0)
                summary.ServiceTax += Convert.ToDouble(GetCurrentColumnValue(GSTOntalEntityNewData.ServiceTAXSGST));
            if (Convert.ToDouble(GetCurrentColumnValue(GSTOntalEntityNewData.NINSTUGST)) != 0)
                summary.NINSTUGST += Convert.ToDouble(GetCurrentColumnValue(GSTOntalEntityNewData.NINSTUGST));
            if (Convert.ToDouble(GetCurrentColumnValue(GSTOntalEntityNewData.NINSTIGST)) != 0)
                summary.NINSTIGST += Convert.ToDouble(GetCurrentColumnValue(GSTOntalEntityNewData.NINSTIGST));
            if (Convert.ToDouble(GetCurrentColumnValue(GSTOntalEntityNewData.TRADING_IXVATO)) != 0)
                summary.IXVATO += Convert.ToDouble(GetCurrentColumnValue(GSTOntalEntityNewData.TRADING_IXVATO));
            if (Convert.ToDouble(GetCurrentColumnValue(GSTOntalEntityNewData.SEBI_TURNOVER_CHGS)) != 0)
                summary.SebiTurnoverChg += Convert.ToDouble(GetCurrentColumnValue(GSTOntalEntityNewData.SEBI_TURNOVER_CHGS));
            if (Convert.ToDouble(GetCurrentColumnValue(GSTOntalEntityNewData.TRANSACTION_CHGS)) != 0)
                summary.ExchangeTransferCharge += Convert.ToDouble(GetCurrentColumnValue(GSTOntalEntityNewData.TRANSACTION_CHGS));
            if (Convert.ToDouble(GetCurrentColumnValue(GSTOntalEntityNewData.STAMP_CHGS)) != 0)
                summary.StampDuty += Convert.ToDouble(GetCurrentColumnValue(GSTOntalEntityNewData.STAMP_CHGS));

            // These two totals are added for every row without the nonzero guard, which gives the
            // same result since adding 0 changes nothing.
            summary.BROKERAGEAMOUNT += Convert.ToDouble(GetCurrentColumnValue(GSTOntalEntityNewData.BROKERAGEAMOUNT));
            summary.NTOTGSTTAXABLE += Convert.ToDouble(GetCurrentColumnValue(GSTOntalEntityNewData.NTOTGSTTAXABLE));
        }

        void FilterDetails_TextFormatting(object sender, TextFormatEventArgs e)
        {
        }

        /// <summary>
        /// Supplies the summary's text from netAmountTotal, spelled in words and wrapped in
        /// parentheses.
        /// </summary>
        void Summary_GetResult(object sender, SummaryGetResultEventArgs e)
        {
            try
            {
                // When DEMAT is 9 the summary shows an empty string instead of words.
                if (Convert.ToInt64(Parameters[CommonContractMasterNewModule.DEMAT].Value) == 9)
                {
                    e.Result = "";
                    e.Handled = true;
                    return;
                }
                double result = 0;
                // The value is formatted to text, and commas and opening parentheses are stripped
                // before parsing. For example, "(1,250.75" would parse as 1250.75. If parsing
                // fails, result stays 0 and the words for 0 are shown.
                bool isdouble = double.TryParse(string.Format("{0}", netAmountTotal).Replace(",", "").Replace("(", ""), out result);

                if (netAmountTotal > 0)
                {
                    e.Result = string.Format("({0})", ExtendedMethods.GetNoInWords(result));
                    e.Handled = true;
                    return;

                }
                else
                {
                    e.Result = string.Format("({0})", ExtendedMethods.GetNoInWords(result));
                    e.Handled = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                // Any exception is appended to DBLOGSERVICEHOST.txt in the application's base
                // directory and then swallowed. If that happens before Handled is set, Handled
                // stays unset, so the summary's own result is used.
                File.AppendAllText(string.Format(@"{0}DBLOGSERVICEHOST.txt", string.Format("{0}", AppDomain.CurrentDomain.BaseDirectory)), "  " + ex.Message);
            }
        }

        void Detail_PrintProgress(object sender, DevExpress.XtraPrinting.PrintProgressEventArgs e)
        {
        }

        void Detail_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
        }
        /// <summary>
        /// Writes a header line and then one line per distinct client to a new file, and returns
        /// the file's path to the caller.
        /// </summary>
        private string GetDetailedEJVariables()
        {
            // A new Guid in the name gives each call its own file. The EJReporting folder must
            // already exist under the base directory, otherwise AppendAllText throws.
            string path = string.Format(@"{0}EJReporting\Contract{1}.txt", AppDomain.CurrentDomain.BaseDirectory, Guid.NewGuid().ToString());
            File.AppendAllText(path, string.Format("CONTRACT MASTER NEW START PROCESSING {0} \r\n", c7ddf0de92368c40cdf09c40c077aec11.Value));
            // Distinct on the anonymous type compares all three fields by value. Two rows with the
            // same trading code but a different name or address are both written.
            var result = (from a in lstInfo select new { a.TradingCode, a.ClientName, a.ClientAddress }).Distinct().ToList();
            foreach (var l in result)
            {
                // A client with any null field is skipped. Address markup of the form "<BR></BR>"
                // is removed so each client stays on one line.
                if (l.TradingCode != null && l.ClientName != null && l.ClientAddress != null)
                    File.AppendAllText(path, string.Format("Trading Code : {0} Client Name : {1} Client Address :{2}  \r\n", l.TradingCode, l.ClientName, l.ClientAddress.Replace("<BR></BR>", "")));
            }
            // The caller receives only the path; the file is left on disk.
            return path;
        }
    }
}
