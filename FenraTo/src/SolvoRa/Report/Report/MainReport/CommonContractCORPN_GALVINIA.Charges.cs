/*
 * Adds up charge amounts for the contract-note report into a SummaryHelper, and provides the
 * report's event handlers and client data-file writers. CalculateSummary picks a bucket for each
 * value from the brkchg/chgType pair, the field name and the CFId report parameter. It then adds
 * more amounts read with GetCurrentColumnValue, so its result depends on the data row the report
 * is on when it is called. The summary handler turns TotalTAXABLE into a footer sentence written
 * in words, and the two Clients_ methods write distinct client records to text files and return
 * each file's path.
 */
using Model.MainReport;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractCORPN_GALVINIA : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Adds Value to exactly one bucket of grandSummary, except for the fee fields below, which
        /// can add it to two buckets. It then adds amounts read from the current row, whatever the
        /// bucket was.
        /// </summary>
        private void CalculateSummary(SummaryHelper grandSummary, string brkchg, double Value, string FieldName, string chgType)
        {
            // A brkchg of BROKERAGE always passes this test. BROKERAGE_GST passes only with one of
            // the six listed chgTypes, and everything else goes to PayInPayout. For example,
            // brkchg "BROKERAGE_GST" with chgType "STT" adds Value to PayInPayout.
            if (brkchg == "BROKERAGE" || (brkchg == "BROKERAGE_GST" && (chgType == "BROKERAGE_GST" || chgType == "BROKERAGE" || chgType == "OBLIGOTHERTAXEXIGST" || chgType == "OBLIGOTHERTAXEXCGST" || chgType == "OBLIGOTHERTAXEXSGST" || chgType == "OBLIGOTHERTAXEXUTGST")))
            {
                // For example, FieldName "OBLIGOTHERTAXCHRG" with chgType "BROKERAGE" goes to CTT.
                // The same field with brkchg "BROKERAGE" and chgType "DP" goes to IXVATO.
                if (new string[] { "BROKERAGE", "OTHEROBLIGATIONCHRG", "OBLIGOTHERTAXCHRG", "OBLIGOTHERTAXEXIGSTCHRG", "OBLIGOTHERTAXEXCGSTCHRG", "OBLIGOTHERTAXEXUTGSTCHRG", "OBLIGOTHERTAXEXSGSTCHRG" }.Any(x => x == FieldName))
                {
                    // The charge type, not the field name, decides between CTT and IXVATO for these
                    // fields.
                    if (chgType == "BROKERAGE_GST" || chgType == "BROKERAGE" || chgType == "OBLIGOTHERTAXEXIGST" || chgType == "OBLIGOTHERTAXEXCGST" || chgType == "OBLIGOTHERTAXEXSGST" || chgType == "OBLIGOTHERTAXEXUTGST")
                        grandSummary.CTT += Value;
                    else
                        grandSummary.IXVATO += Value;
                }
                else if (new string[] { "OBLIGSTTSGSTCHRG", "OBLIGSTTIGSTCHRG" }.Any(x => x == FieldName)) //CGST
                {
                    grandSummary.NINSTCGST += Value;
                }
                else if (new string[] { "OBLIGCGSTCHRG", "OBLIGSGSTCHRG" }.Any(x => x == FieldName)) //SGST
                {
                    grandSummary.NINSTSGST += Value;
                }
                else if (new string[] { "OBLIGIGSTCHRG", "OBLIGUTGSTCHRG" }.Any(x => x == FieldName)) //IGST
                {
                    grandSummary.NINSTIGST += Value;
                }
                else if (new string[] { "OBLIGUTGSTCHRG", "OBLIGUTGSTCHRG" }.Any(x => x == FieldName)) //UGST
                {
                    grandSummary.NINSTUGST += Value;
                }
                else if (new string[] { "OBLIGMARGINCHRG" }.Any(x => x == FieldName))
                {
                    // This is an assignment, not a sum, so only the value from the latest call
                    // with this field is kept.
                    grandSummary.MarginAmt = Value;
                }
                else if (new string[] { "SERCHRG", "SERIGSTCHRG", "SERCGSTCHRG", "SERSGSTCHRG" }.Any(x => x == FieldName))
                {
                    grandSummary.ServiceTax += Value;
                }
                else if (new string[] { "EXCHTRANCHRG", "EXCHTRANEXIGSTCHRG", "EXCHTRANEXCGSTCHRG", "EXCHTRANEXSGSTCHRG", "EXCHTRANEXUTGSTCHRG", "CLEARINGCHRG", "OBLIGCLEARINGIGSTCHRG", "OBLIGCLEARINGCGSTCHRG", "OBLIGCLEARINGSGSTCHRG", "OBLIGCLEARINGUTGSTCHRG", "IPFTCHRG", "OBLIGIPFTIGSTCHRG", "OBLIGIPFTCGSTCHRG" }.Any(x => x == FieldName))
                {
                    // CFId decides where the exchange fees land. With CFId 1 they go only to
                    // Other, with CFId 2 to both ExchangeTransferCharge and Other, and with any
                    // other value only to ExchangeTransferCharge. The SEBI and stamp-duty branches
                    // below use the same three-way split.
                    if (Convert.ToInt16(Parameters["CFId"].Value) != 1)
                        grandSummary.ExchangeTransferCharge += Value;
                    if (Convert.ToInt16(Parameters["CFId"].Value) == 1 || Convert.ToInt16(Parameters["CFId"].Value) == 2)
                        grandSummary.Other += Value;
                }
                else if (FieldName == "SEBI")
                {
                    if (Convert.ToInt16(Parameters["CFId"].Value) != 1)
                        grandSummary.SebiTurnoverChg += Value;
                    if (Convert.ToInt16(Parameters["CFId"].Value) == 1 || Convert.ToInt16(Parameters["CFId"].Value) == 2)
                        grandSummary.Other += Value;
                }
                else if (new string[] { "STAMPDUTY", "OBLIGSTAMPDUTYIGSTCHRG", "OBLIGSTAMPDUTYCGSTCHRG", "OBLIGSTAMPDUTYSGSTCHRG", "OBLIGSTAMPDUTYUTGSTCHRG" }.Any(x => x == FieldName))
                {
                    if (Convert.ToInt16(Parameters["CFId"].Value) != 1)
                        grandSummary.StampDuty += Value;
                    if (Convert.ToInt16(Parameters["CFId"].Value) == 1 || Convert.ToInt16(Parameters["CFId"].Value) == 2)
                        grandSummary.Other += Value;
                }
                else
                    grandSummary.Other += Value;
            }
            else
            {
                grandSummary.PayInPayout += Value;
            }


            // A rate is overwritten only by a non-zero column value, so a later row with zero
            // keeps the rate from an earlier row.
            if (System.Convert.ToDouble(GetCurrentColumnValue("CGSTPER")) != 0)
                grandSummary.CGSTPERCENT = System.Convert.ToDouble(GetCurrentColumnValue("CGSTPER"));

            if (Convert.ToDouble(GetCurrentColumnValue("SGSTPER")) != 0)
                grandSummary.SGSTPERCENT = System.Convert.ToDouble(GetCurrentColumnValue("SGSTPER"));

            if (Convert.ToDouble(GetCurrentColumnValue("IGSTPER")) != 0)
                grandSummary.IGSTPERCENT = System.Convert.ToDouble(GetCurrentColumnValue("IGSTPER"));

            if (Convert.ToDouble(GetCurrentColumnValue("UGSTPER")) != 0)
                grandSummary.UGSTPERCENT = System.Convert.ToDouble(GetCurrentColumnValue("UGSTPER"));




            // These row-level amounts are added on every call, separately from the routing above.
            // The check for zero only skips values that would add nothing.
            if (Convert.ToDouble(GetCurrentColumnValue("vchg_SER")) != 0)
                grandSummary.ServiceTax += System.Convert.ToDouble(GetCurrentColumnValue("vchg_SER"));

            if (Convert.ToDouble(GetCurrentColumnValue("vchg_SSTTSTTAMT_CGST")) != 0)
                grandSummary.NINSTCGST += System.Convert.ToDouble(GetCurrentColumnValue("vchg_SSTTSTTAMT_CGST"));

            if (Convert.ToDouble(GetCurrentColumnValue("vchg_SSTTSTTAMT_SGST")) != 0)
                grandSummary.ServiceTax += System.Convert.ToDouble(GetCurrentColumnValue("vchg_SSTTSTTAMT_SGST"));



            if (Convert.ToDouble(GetCurrentColumnValue("SSTTSTTAMT_SGST")) != 0)
                grandSummary.NINSTSGST += System.Convert.ToDouble(GetCurrentColumnValue("SSTTSTTAMT_SGST"));


            if (Convert.ToDouble(GetCurrentColumnValue("SSTTSTTAMT_IGST")) != 0)
                grandSummary.ServiceTax += System.Convert.ToDouble(GetCurrentColumnValue("SSTTSTTAMT_IGST"));

            if (Convert.ToDouble(GetCurrentColumnValue("NINSTCGST_UTGST")) != 0)
                grandSummary.NINSTUGST += System.Convert.ToDouble(GetCurrentColumnValue("NINSTCGST_UTGST"));

            if (Convert.ToDouble(GetCurrentColumnValue("NINSTIGST")) != 0)
                grandSummary.NINSTIGST += System.Convert.ToDouble(GetCurrentColumnValue("NINSTIGST"));

            if (Convert.ToDouble(GetCurrentColumnValue("SSTTAMT")) != 0)
                grandSummary.IXVATO += System.Convert.ToDouble(GetCurrentColumnValue("SSTTAMT"));

            if (Convert.ToDouble(GetCurrentColumnValue("STCHRG")) != 0)
                grandSummary.SebiTurnoverChg += System.Convert.ToDouble(GetCurrentColumnValue("STCHRG"));

            if (Convert.ToDouble(GetCurrentColumnValue("EFCHRG")) != 0)
                grandSummary.ExchangeTransferCharge += System.Convert.ToDouble(GetCurrentColumnValue("EFCHRG"));

            if (Convert.ToDouble(GetCurrentColumnValue("SDCHRG")) != 0)
                grandSummary.StampDuty += System.Convert.ToDouble(GetCurrentColumnValue("SDCHRG"));

            grandSummary.BROKERAGEAMOUNT += System.Convert.ToDouble(GetCurrentColumnValue("vchg_BROKERAGE"));

            grandSummary.NTOTGSTTAXABLE += System.Convert.ToDouble(GetCurrentColumnValue("vchg_BROKERAGE_GSTTAXBL"));

        }

        /// <summary>
        /// An empty handler, so the text keeps its default formatting.
        /// </summary>
        private void Summary_TextFormat(object sender, DevExpress.XtraReports.UI.TextFormatEventArgs e)
        {
        }

        private void RefGSTStateCode_SummaryGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
        {
            try
            {

                // For CFId 9 the footer is set to empty text and no total is shown.
                if (Convert.ToInt64(Parameters["CFId"].Value) == 9)
                {
                    e.Handled = true;
                    e.Result = "";
                    return;
                }

                double TotalAmout = 0;
                // Commas and '=' are removed before parsing the formatted total. If parsing fails,
                // TotalAmout stays 0 and the words describe zero.
                double.TryParse(string.Format("{0}", TotalTAXABLE).Replace(",", "").Replace("=", ""), out TotalAmout);
                // The branch is chosen from TotalTAXABLE itself, not from the parsed copy. A total
                // of zero or less gets the second, dues message. For example, 1180 gives the GST
                // sentence with 1180 in words.
                if (TotalTAXABLE > 0)
                {
                    e.Result = string.Format("ALL AMOUNTS ARE IN INR AND INCL 18% GST [RS. {0} ONLY]", ExtendedMethods.GetNoInWords(TotalAmout));
                    e.Handled = true;
                    return;
                }
                else
                {
                    e.Result = string.Format("INCREASE IN INCOME/STATUTORY DUES [RS. {0} ONLY] EXTRA/EXCESS AMOUNTS SHOULD BE DEPOSITED/SETTLED IMMEDIATELY OR ELSE THE SAME WOULD BE ADJUSTED TO CLIENT ACCOUNT.", ExtendedMethods.GetNoInWords(TotalAmout));
                    e.Handled = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                // On an error only the message is appended to ContractNote\Log.txt. e.Handled is
                // not set on this path, so the summary result is left as the event supplied it.
                System.IO.File.AppendAllText(string.Format("{0}\\ContractNote\\Log.txt", System.AppDomain.CurrentDomain.BaseDirectory), "SummaryGetResult : " + ex.Message);
            }
        }

        private void TopMarginBand_PrintOnPage(object sender, DevExpress.XtraReports.UI.PrintOnPageEventArgs e)
        {
            try
            {
                // Saves the page being printed in CurrentPageIndex for other handlers to read. Any
                // exception here is ignored.
                CurrentPageIndex = e.PageIndex;
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Writes a licence line and then one pipe-separated record for each distinct client in
        /// reportData. The file name is fixed, so repeated calls append to the same file.
        /// </summary>
        private string Clients_CustomDataSource()
        {
            string path = string.Format("{0}\\ContractNoteUser\\DataSource.txt", System.AppDomain.CurrentDomain.BaseDirectory, System.Guid.NewGuid().ToString());
            System.IO.File.AppendAllText(path, string.Format("LICENSE_KEY_PLACEHOLDER {0} LICENSE_ID_PLACEHOLDER", ReportLicense.Value));

            // Distinct on an anonymous type compares all three properties by value, so a client
            // appears once per distinct code, name and address.
            var res = reportData.Select(x => new { x.TradingCode, x.ClientName, x.ClientAddress }).Distinct().ToList();
            foreach (var ddd in res)
            {
                // Records with any null field are skipped. CRLF pairs are removed from the address
                // so it adds no line breaks inside the record.
                if (ddd.TradingCode != null && ddd.ClientName != null && ddd.ClientAddress != null)
                    System.IO.File.AppendAllText(path, string.Format("{0}|{1}|{2}", ddd.TradingCode, ddd.ClientName, ddd.ClientAddress.Replace("\r\n", "")));

            }
            return path;
        }
        /// <summary>
        /// Does the same as Clients_CustomDataSource but reads the list passed in. The segment type
        /// and a new Guid go into the file name, so each call creates its own file.
        /// </summary>
        private string Clients_CustomDataSourceDetails_GetList(string SegmentType, List<CpmmonContractEntity> reportData2)
        {
            string path = string.Format("{0}\\ContractNoteUser\\{1}_DataSourceDetails_{2}.txt", System.AppDomain.CurrentDomain.BaseDirectory, SegmentType, System.Guid.NewGuid().ToString());
            System.IO.File.AppendAllText(path, string.Format("LICENSE_KEY_PLACEHOLDER {0} LICENSE_ID_PLACEHOLDER", ReportLicense.Value));

            var res = reportData2.Select(x => new { x.TradingCode, x.ClientName, x.ClientAddress }).Distinct().ToList();
            foreach (var ddd in res)
            {
                if (ddd.TradingCode != null && ddd.ClientName != null && ddd.ClientAddress != null)
                    System.IO.File.AppendAllText(path, string.Format("{0}|{1}|{2}", ddd.TradingCode, ddd.ClientName, ddd.ClientAddress.Replace("\r\n", "")));
            }
            return path;
        }
    }
}
