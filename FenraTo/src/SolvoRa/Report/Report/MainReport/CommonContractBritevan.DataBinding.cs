/*
 * Builds the summary and carry-forward parts of a contract-note report from the contract number in
 * the current ORDERNO column. The data-source handler groups matching contract rows by exchange
 * and settlement date into SummaryHelper objects, sorts each charge into a bucket by its
 * ChargeType code, works out totals and binds the list to the summary subreports, choosing GST or
 * plain subreports from the GST parameter. The before-print handler binds the open positions that
 * match the same order number to a carry-forward subreport and hides that subreport when none
 * match. Both handlers write the shared parameterValue field from the UCC parameter.
 */
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using Model.MainReport;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractBritevan : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Shows the carry-forward subreport only when at least one open position matches the
        /// current order number.
        /// </summary>
        private void CommonContractBritevan_BeforePrint(object sender, CancelEventArgs e)
        {
            // The current row must have a UCC parameter value and an ORDERNO value, since ToString
            // is called on both.
            parameterValue = Parameters["UCC"].Value.ToString().Trim();
            string ContractNotBLL = GetCurrentColumnValue("ORDERNO").ToString().Trim();

            List<CpOpenPosition> lstOpenPosition = new List<CpOpenPosition>();
            // When the list is null, the subreport's visibility and source are left exactly as
            // they were.
            if (c45c5f391cd5043cc125c4ddbae99c7f0 != null)
            {
                // Rows are kept when SLIP_NO equals the trimmed order number, so the shortened
                // CONTRACTNO is passed to the subreport but is not used for matching.
                lstOpenPosition = c45c5f391cd5043cc125c4ddbae99c7f0.Select(m =>
                {
                    // Keeps the text after the first dash: "NSE-123" gives IndexOf 3 and
                    // Substring(4), which is "123". With no dash, IndexOf is -1 and Substring(0)
                    // keeps the whole string; a leading dash is kept because index 0 maps to 0.
                    m.CONTRACTNO = m.CONTRACTNO.Substring(m.CONTRACTNO.IndexOf("-") != 0 ? (m.CONTRACTNO.IndexOf("-") + 1) : 0);
                    return m;
                }).Where(m => m.SLIP_NO == ContractNotBLL).ToList();
                if (lstOpenPosition.Count() > 0)
                {
                    this.xrDpRegulationSubreport.Visible = true;
                    // A new ContractCarryForward is built on each print, with the UCC value, and
                    // then given the filtered positions.
                    xrDpRegulationSubreport.ReportSource = new ContractCarryForward(parameterValue);
                    xrDpRegulationSubreport.ReportSource.DataSource = lstOpenPosition;
                }
                else
                {
                    this.xrDpRegulationSubreport.Visible = false;
                }
            }
        }

        /// <summary>
        /// Empty handler; it changes nothing.
        /// </summary>
        private void CommonContractBritevan_BeforePrint_1(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// Rebuilds summaryList from lstInfo each time data is demanded, one SummaryHelper per
        /// distinct Exchange and SettleDate pair.
        /// </summary>
        private void CommonContractBritevan_DataSourceDemanded(object sender, CancelEventArgs e)
        {
            summaryList = new List<SummaryHelper>();
            parameterValue = Parameters["UCC"].Value.ToString().Trim();
            // Unlike the before-print handler, the order number is not trimmed here, so
            // surrounding spaces in ORDERNO stop any row from matching.
            string ContractNotBLL = GetCurrentColumnValue("ORDERNO").ToString();

            List<CpmmonContractEntity> ObjContractNoteHelpers = new List<CpmmonContractEntity>();
            ObjContractNoteHelpers = lstInfo.Select(m =>
            {
                // Same dash stripping as the open positions; the shortened ContractNo must equal
                // the order number exactly.
                m.ContractNo = m.ContractNo.Substring(m.ContractNo.IndexOf("-") != 0 ? (m.ContractNo.IndexOf("-") + 1) : 0);
                return m;
            }).Where(m => m.ContractNo == ContractNotBLL).ToList();
            // Anonymous types compare by value, so rows (NSE, d1), (NSE, d1) and (BSE, d1) give
            // two keys and two summaries.
            var key = ObjContractNoteHelpers.Select(m => new { m.Exchange, m.SettleDate }).Distinct().ToList();
            foreach (var item in key)
            {
                // Each key starts a fresh accumulator, so sums never carry over from one exchange
                // or date to the next.
                exchangeSummary = new SummaryHelper();
                // Rows are picked by Exchange and SettleDate, so each summary holds only the rows
                // of its own settlement date.
                foreach (CpmmonContractEntity Rows in ObjContractNoteHelpers.Where(m => m.Exchange == item.Exchange && m.SettleDate == item.SettleDate))
                {
                    // Only the exact, case-sensitive "BUY" goes through charge classification;
                    // every other TranType is added to PayInPayout.
                    if (Rows.TranType == "BUY")
                    {

                        #region Settlement Details
                        // The label is rewritten for every row, so the last row's BookType decides
                        // it: "NSE" with a BookType containing LOCOCODE becomes "NSE-CM".
                        exchangeSummary.Exchange = item.Exchange + (Rows.BookType.Contains("LOCOCODE") ? "-CM" : "");
                        exchangeSummary.SettlementDet = item.Exchange;
                        exchangeSummary.SettleDate = Rows.SettleDate;
                        #endregion

                        #region Summary Table
                        // Only the first matching branch runs, and Contains matches substrings.
                        // Codes listed early never reach a later list: NMCSEFIGST, NMCSEUGST and
                        // NMCSESGST land in IXVATO and never in the exchange branch, and KKCESS lands
                        // in KCESS and never in ServiceTax.
                        if (new String[] { "SERF5", "NINSTSERFT", "NMCSEFIGST", "NMCSEUGST", "NMCSESGST", "NINSTSECG", "NINSTSESG" }.Any(m => Rows.ChargeType.Contains(m)))
                        {
                            //IXVATO
                            exchangeSummary.IXVATO = exchangeSummary.IXVATO + (Rows.NetTotsl);
                        }
                        else if (new String[] { "NINSTSGST", "NINSTCGST" }.Any(m => Rows.ChargeType.Contains(m)))
                        {
                            exchangeSummary.NINSTCGST = exchangeSummary.NINSTCGST + (Rows.NetTotsl);
                        }
                        else if (new String[] { "NINSTNSDLSGST", "NINSTNSDLCGST" }.Any(m => Rows.ChargeType.Contains(m)))
                        {
                            exchangeSummary.NINSTSGST = exchangeSummary.NINSTSGST + (Rows.NetTotsl);
                        }
                        else if (new String[] { "NINSTBFSGST", "NINSTBFCGST" }.Any(m => Rows.ChargeType.Contains(m)))
                        {
                            exchangeSummary.NINSTIGST = exchangeSummary.NINSTIGST + (Rows.NetTotsl);
                        }
                        else if (new String[] { "NSDLIGST", "NSDLUGST" }.Any(m => Rows.ChargeType.Contains(m)))
                        {
                            //GST
                            exchangeSummary.NINSTUGST = exchangeSummary.NINSTUGST + (Rows.NetTotsl);
                        }
                        else if (new String[] { "MARGINSQOFF" }.Any(m => Rows.ChargeType.Contains(m)))
                        {
                            // Assigned, not added, so the last matching row's MARGINSQOFF is the
                            // one kept.
                            exchangeSummary.MarginAmt = Rows.MARGINSQOFF;
                        }
                        else if (new String[] { "KKCESS" }.Any(m => Rows.ChargeType.Contains(m)))
                        {
                            exchangeSummary.KCESS = exchangeSummary.KCESS + (Rows.NetTotsl);
                        }
                        else if (new String[] { "BROK", "NINSTBRK", "KKCESS", "NINSTCESS" }.Any(m => Rows.ChargeType.Contains(m)))
                        {
                            exchangeSummary.ServiceTax = exchangeSummary.ServiceTax + (Rows.NetTotsl);

                        }
                        else if (new String[] { "NMCSEFIGST", "NMCSEUGST", "NMCSESGST", "NMCSETSAT", "NMCSETCAT", "NMCSEIGST", "NMCSECGST", "NMCSEESGST", "NMCSESEBICSGST", "NMCSESEBIIGST", "NMCSESEBISGST" }.Any(m => Rows.ChargeType.Contains(m)))
                        {
                            //ExchangeTransCharges
                            exchangeSummary.ExchangeTransferCharge = exchangeSummary.ExchangeTransferCharge + (Rows.NetTotsl);
                            // With DispClientSumAmt 1 or 2, the amount goes into both
                            // ExchangeTransferCharge and Other, and both are added into TotalAmt
                            // later.
                            if (Convert.ToInt16(Parameters["DispClientSumAmt"].Value) == 1 || Convert.ToInt16(Parameters["DispClientSumAmt"].Value) == 2)
                            {
                                exchangeSummary.Other = exchangeSummary.Other + (Rows.NetTotsl);
                            }
                        }
                        else if (Rows.ScripCode == "TURN")
                        {
                            //SEBITurnOverCharges
                            exchangeSummary.SebiTurnoverChg = exchangeSummary.SebiTurnoverChg + (Rows.NetTotsl);
                            if (Convert.ToInt16(Parameters["DispClientSumAmt"].Value) == 1 || Convert.ToInt16(Parameters["DispClientSumAmt"].Value) == 2)
                            {
                                exchangeSummary.Other = exchangeSummary.Other + (Rows.NetTotsl);
                            }
                        }
                        else if (new String[] { "SBDTYINSTGST", "SBDTYINSTGST5", "SBDTYINSTT1", "SBDTYINST", "STMPDTYT1" }.Any(m => Rows.ChargeType.Contains(m)))
                        {
                            exchangeSummary.StampDuty = exchangeSummary.StampDuty + (Rows.NetTotsl);
                            if (Convert.ToInt16(Parameters["DispClientSumAmt"].Value) == 1 || Convert.ToInt16(Parameters["DispClientSumAmt"].Value) == 2)
                            {
                                exchangeSummary.Other = exchangeSummary.Other + (Rows.NetTotsl);
                            }
                        }
                        else
                        {
                            // Any BUY row that matches no code list and is not TURN ends up in
                            // Other.
                            exchangeSummary.Other = exchangeSummary.Other + (Rows.NetTotsl);
                        }
                        #endregion
                    }
                    else
                    {
                        //other
                        exchangeSummary.Exchange = item.Exchange + (Rows.BookType.Contains("LOCOCODE") ? "-CM" : "");
                        // Rows that are not BUY set the label and date but not SettlementDet.
                        exchangeSummary.SettleDate = Rows.SettleDate;
                        exchangeSummary.PayInPayout = exchangeSummary.PayInPayout + (Rows.NetTotsl);
                    }
                    #region GST
                    // Percentages are overwritten only by nonzero values, so the last nonzero rate
                    // in the group wins, and zero rows never clear it.
                    if (!(Convert.ToDouble(Rows.CGSTPERCENT) == 0))
                        exchangeSummary.CGSTPERCENT = Convert.ToDouble(Rows.CGSTPERCENT);
                    if (!(Convert.ToDouble(Rows.SGSTPERCENT) == 0))
                        exchangeSummary.SGSTPERCENT = Convert.ToDouble(Rows.SGSTPERCENT);
                    if (!(Convert.ToDouble(Rows.IGSTPERCENT) == 0))
                        exchangeSummary.IGSTPERCENT = Convert.ToDouble(Rows.IGSTPERCENT);
                    if (!(Convert.ToDouble(Rows.UGSTPERCENT) == 0))
                        exchangeSummary.UGSTPERCENT = Convert.ToDouble(Rows.UGSTPERCENT);

                    // These per-row tax columns are added for BUY and non-BUY rows alike, on top
                    // of anything the ChargeType branches already added to the same buckets.
                    if (!(Convert.ToDouble(Rows.NINSTCGST) == 0))
                        exchangeSummary.NINSTCGST = exchangeSummary.NINSTCGST + Convert.ToDouble(Rows.NINSTCGST);
                    if (!(Convert.ToDouble(Rows.NINSTSGST) == 0))
                        exchangeSummary.NINSTSGST = exchangeSummary.NINSTSGST + Convert.ToDouble(Rows.NINSTSGST);
                    if (!(Convert.ToDouble(Rows.NINSTUGST) == 0))
                        exchangeSummary.NINSTUGST = exchangeSummary.NINSTUGST + Convert.ToDouble(Rows.NINSTUGST);
                    if (!(Convert.ToDouble(Rows.NINSTIGST) == 0))
                        exchangeSummary.NINSTIGST = exchangeSummary.NINSTIGST + Convert.ToDouble(Rows.NINSTIGST);
                    if (!(Convert.ToDouble(Rows.NINSTSERVICETAX) == 0))
                        exchangeSummary.ServiceTax = exchangeSummary.ServiceTax + Convert.ToDouble(Rows.NINSTSERVICETAX);
                    if (!(Convert.ToDouble(Rows.NINSTCESS) == 0))
                        exchangeSummary.ServiceTax = exchangeSummary.ServiceTax + Convert.ToDouble(Rows.NINSTCESS);
                    if (!(Convert.ToDouble(Rows.NINSTKKCESS) == 0))
                        exchangeSummary.ServiceTax = exchangeSummary.ServiceTax + Convert.ToDouble(Rows.NINSTKKCESS);
                    if (!(Convert.ToDouble(Rows.NINCLUDEKKCESS) == 0))
                        exchangeSummary.ServiceTax = exchangeSummary.ServiceTax + Convert.ToDouble(Rows.NINCLUDEKKCESS);
                    // The row columns map across names: NINSTSTTAMOUNT goes to IXVATO,
                    // NINSTOTHERCHARGE to SebiTurnoverChg, NINSTTURNOVERTAX to
                    // ExchangeTransferCharge and NINSTSTAMPCHARGE to StampDuty.
                    if (!(Convert.ToDouble(Rows.NINSTSTTAMOUNT) == 0))
                        exchangeSummary.IXVATO = exchangeSummary.IXVATO + Convert.ToDouble(Rows.NINSTSTTAMOUNT);
                    if (!(Convert.ToDouble(Rows.NINSTOTHERCHARGE) == 0))
                        exchangeSummary.SebiTurnoverChg = exchangeSummary.SebiTurnoverChg + Convert.ToDouble(Rows.NINSTOTHERCHARGE);
                    if (!(Convert.ToDouble(Rows.NINSTTURNOVERTAX) == 0))
                        exchangeSummary.ExchangeTransferCharge = exchangeSummary.ExchangeTransferCharge + Convert.ToDouble(Rows.NINSTTURNOVERTAX);
                    if (!(Convert.ToDouble(Rows.NINSTSTAMPCHARGE) == 0))
                        exchangeSummary.StampDuty = exchangeSummary.StampDuty + Convert.ToDouble(Rows.NINSTSTAMPCHARGE);
                    // Brokerage and taxable value are added for every row, with no zero check.
                    exchangeSummary.BROKERAGEAMOUNT = exchangeSummary.BROKERAGEAMOUNT + Convert.ToDouble(Rows.BROKERAGEAMOUNT);

                    exchangeSummary.NTOTGSTTAXABLE = exchangeSummary.NTOTGSTTAXABLE + Convert.ToDouble(Rows.NTOTGSTTAXABLE);

                    #endregion
                }
                // Each key adds exactly one summary, even when none of its rows are BUY.
                summaryList.Add(exchangeSummary);
            }
            parameterValue = Parameters["UCC"].Value.ToString().Trim();

            // GST equal to 1 selects the GST summary and the GST details subreport. Any other
            // value uses the plain summary and leaves xrGstDetailsSubreport's source unchanged.
            if (Convert.ToInt64(Parameters["GST"].Value) == 1)
            {
                // firmNo is a field of the class and is passed only to the GST subreports.
                xrSummarySubreport.ReportSource = new ContractSummaryHelper_GST("SETTLEMENT", parameterValue, firmNo, "", "");
                xrGstDetailsSubreport.ReportSource = new ContractSummaryHelper_GSTDetailsBritevan("SETTLEMENT", parameterValue, firmNo);
            }
            else
                xrSummarySubreport.ReportSource = new ContractSummaryHelper("SETTLEMENT", parameterValue, "", "");

            foreach (SummaryHelper row in summaryList)
            {
                double total;
                // NetTotal is never set in this method, so it adds whatever value the object
                // already holds. Example: PayInPayout 1000, IXVATO 1, ServiceTax 2, exchange 3, SEBI
                // 0.5, stamp 1.5, Other 0 gives 1008.
                total = row.PayInPayout + row.IXVATO + row.ServiceTax + row.ExchangeTransferCharge + row.SebiTurnoverChg + row.StampDuty + row.NetTotal + row.Other;
                row.TotalAmt = total;
                row.GSTBFTotal = total;
                // Adds the four GST buckets and KCESS to the pre-GST total: TotalAmt 1008, CGST 9
                // and SGST 9 give 1026.
                row.TotalPlusGST = row.TotalAmt + row.NINSTCGST + row.NINSTSGST + row.NINSTIGST + row.NINSTUGST + row.KCESS;
            }
            // With no matching rows, the newly created subreports are not given this list.
            if (summaryList.Count() > 0)
            {
                xrSummarySubreport.ReportSource.DataSource = summaryList;
                if (Convert.ToInt64(Parameters["GST"].Value) == 1)
                    xrGstDetailsSubreport.ReportSource.DataSource = summaryList;
            }
        }

        /// <summary>
        /// Empty handler; it changes nothing.
        /// </summary>
        private void CommonContractBritevan_DataSourceDemanded_1(object sender, CancelEventArgs e)
        {

        }
    }
}
