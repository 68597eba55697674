/*
 * Builds per-exchange charge summaries for the contract note being printed and binds them to the
 * summary sub-reports. The handler takes the current row's clearing reference and selects the
 * matching ContractDetail entries. For each distinct exchange, it folds every entry into one
 * SummaryHelper: type G entries are sorted into charge buckets by their codes, and other entries
 * add pay-in/payout and tax amounts, partly read from the current report row. Totals are
 * recomputed after every entry. The finished list, kept in the listSummaryHelper field, goes to
 * the GST or plain sub-report classes chosen by REPORTFORMAT.
 */
namespace SolvoRa.Report.Report.MainReport;

using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using Model.MainReport;


public partial class CommonContractLanrorexCORPN01082024 : XtraReport
{
    /// <summary>
    /// Any exception inside is caught and logged, so a failure leaves the sub-report sources as
    /// they stood when it happened, and printing goes on.
    /// </summary>
    private void CommonContractLanrorexCORPN01082024_BeforePrint(object sender, CancelEventArgs e)
    {
        try
        {
            #region"Globlal Declarations***********"
            // Rebuilt from scratch on each call, so summaries for an earlier reference number
            // never carry into the next one.
            listSummaryHelper = new List<SummaryHelper>();
            segmentType = Parameters["SEGMENTTYPE"].Value.ToString().Trim();
            #endregion
            // ToString throws when the current row has no CCLEARREFNO value, and control then goes
            // to the catch block.
            string refno = this.GetCurrentColumnValue("CCLEARREFNO").ToString();
            List<Model.MainReport.CpmmonContractEntity> refDetails = new List<Model.MainReport.CpmmonContractEntity>();
            // Only entries whose CLEARREFNO equals refno exactly, case-sensitive, are kept.
            refDetails = ContractDetail.Where(x => x.CLEARREFNO == refno).ToList();
            // Distinct keeps first-seen order, so summaries follow the order in which exchanges
            // first occur; an empty list yields no summaries.
            List<string> exchList = refDetails.Select(x => x.Exchange).Distinct().ToList();

            foreach (string ex in exchList)
            {
                // group is a field reassigned per exchange, so each SummaryHelper added to the
                // list is a separate object.
                group = new SummaryHelper();
                // Reset per exchange so each exchange's summary takes the row-level GST amounts
                // once.
                bool rowGstAdded = false;
                var result = refDetails.Where(x => x.Exchange == ex);
                foreach (var rec in result)
                {
                    // Overwritten on every entry, so the label shows the last entry's clearing
                    // corp, book type and product.
                    group.Exch_BT_Product = $"{rec.CCLEARCORP} - {rec.CCLEARBOOKTYPE} - {rec.ProductDesc}";
                    // TranType G entries are charge lines sorted into buckets; every other type
                    // counts as trade value.
                    if (rec.TranType == "G")
                    {
                        // Takes the first four characters and trims them; a shorter exchange value
                        // throws ArgumentOutOfRangeException and ends the whole summary in the
                        // catch.
                        group.Exchange = ex.Substring(0, 4).Trim();
                        group.SettleDate = rec.SettleDate;

                        group.BookType = rec.BookType;

                        // Charge lines are classified by the first matching branch in this chain,
                        // so order matters: a CHARGETYPE containing both an IXVATO code and a GST
                        // code counts as IXVATO only. Contains matches substrings, so "I7" also
                        // matches a longer code holding it.
                        if (new string[] { "I7", "IC", "ID", "IM", "IE", "IG", "IU" }.Any(t => rec.CHARGETYPE.Contains(t)))
                        {
                            group.IXVATO += rec.NetTotsl;
                        }

                        else if (new string[] { "19" }.Any(t => rec.CHARGECODE.Contains(t)))
                        {
                            // Tests CHARGECODE, not CHARGETYPE, and assigns rather than adds, so
                            // with several code-19 lines only the last MARGINSQOFF remains.
                            group.MarginAmt = rec.MARGINSQOFF;
                        }

                        else if (new string[] { "I1", "CT" }.Any(t => rec.CHARGETYPE.Contains(t)))
                        {
                            group.NINSTCGST = group.NINSTCGST + rec.NetTotsl;
                        }
                        else if (new string[] { "I2", "CU" }.Any(t => rec.CHARGETYPE.Contains(t)))
                        {
                            group.NINSTSGST = group.NINSTSGST + rec.NetTotsl;
                        }
                        else if (new string[] { "I3", "CS" }.Any(t => rec.CHARGETYPE.Contains(t)))
                        {
                            group.NINSTIGST = group.NINSTIGST + rec.NetTotsl;
                        }
                        else if (new string[] { "I4", "CV" }.Any(t => rec.CHARGETYPE.Contains(t)))
                        {
                            group.NINSTUGST = group.NINSTUGST + rec.NetTotsl;
                        }
                        else if (new string[] { "S5", "2a" }.Any(t => rec.CHARGETYPE.Contains(t)))
                        {
                            group.SCB = group.SCB + rec.NetTotsl;
                        }
                        else if (new string[] { "R1" }.Any(t => rec.CHARGETYPE.Contains(t)))
                        {
                            group.ServiceTax = group.ServiceTax + rec.NetTotsl;
                        }
                        else if (new string[] { "OT" }.Any(t => rec.CHARGETYPE.Contains(t)))
                        {
                            group.SebiTurnoverChg = group.SebiTurnoverChg + rec.NetTotsl;
                        }
                        else if (new string[] { "I6", "IP" }.Any(t => rec.CHARGETYPE.Contains(t)))
                        {
                            group.FOOtherChrgs = group.FOOtherChrgs + rec.NetTotsl;
                        }
                        else if (new string[] { "I5", "CO" }.Any(t => rec.CHARGETYPE.Contains(t)))
                        {
                            group.FOServiceTax = group.FOServiceTax + rec.NetTotsl;
                        }
                        else if (new string[] { "F1", "F2", "F3", "F4", "F5", "F7" }.Any(t => rec.CHARGETYPE.Contains(t)))
                        {
                            group.ExchangeTransferCharge = group.ExchangeTransferCharge + rec.NetTotsl;
                            // With DEPOSITORY 1 or 2 the amount lands in both
                            // ExchangeTransferCharge and Other; for example, a 5.00 F1 line adds
                            // 5.00 to each. A DEPOSITORY value not convertible to Int16 throws.
                            if (Convert.ToInt16(Parameters["DEPOSITORY"].Value) == 1 || Convert.ToInt16(Parameters["DEPOSITORY"].Value) == 2)
                            {
                                group.Other = group.Other + rec.NetTotsl;
                            }
                        }
                        else if (rec.ScripCode == "RF")
                        {
                            group.FOOtherChrgs = group.FOOtherChrgs + rec.NetTotsl;
                            group.SebiTurnoverChg = group.SebiTurnoverChg + rec.NetTotsl;
                            if (Convert.ToInt16(Parameters["DEPOSITORY"].Value) == 1 || Convert.ToInt16(Parameters["DEPOSITORY"].Value) == 2)
                            {
                                group.Other = group.Other + rec.NetTotsl;
                            }
                        }

                        else if (new string[] { "DP01", "DP02", "DP03", "DP04", "DP05" }.Any(t => rec.CHARGECODE.Contains(t)))
                        {
                            group.StampDuty = group.StampDuty + rec.NetTotsl;
                            if (Convert.ToInt16(Parameters["DEPOSITORY"].Value) == 1 || Convert.ToInt16(Parameters["DEPOSITORY"].Value) == 2)
                            {
                                group.Other = group.Other + rec.NetTotsl;
                            }
                        }
                        else
                        {
                            // Unmatched charge lines go to Other whatever DEPOSITORY holds.
                            group.Other = group.Other + rec.NetTotsl;
                        }
                    }
                    else
                    {
                        group.Exchange = ex.Substring(0, 4).Trim();
                        group.SettleDate = rec.SettleDate;

                        group.BookType = rec.BookType;

                        group.PayInPayout = group.PayInPayout + rec.NetTotsl;

                        // Percentages come from the current report row, not from rec, so every
                        // entry sees the same value; a zero leaves any earlier value in place.
                        if (Convert.ToDouble(GetCurrentColumnValue("NITEMCGSTPER")) != 0)
                            group.CGSTPERCENT = Convert.ToDouble(GetCurrentColumnValue("NITEMCGSTPER"));
                        if (Convert.ToDouble(GetCurrentColumnValue("NITEMSGSTPER")) != 0)
                            group.SGSTPERCENT = Convert.ToDouble(GetCurrentColumnValue("NITEMSGSTPER"));
                        if (Convert.ToDouble(GetCurrentColumnValue("NITEMIGSTPER")) != 0)
                            group.IGSTPERCENT = Convert.ToDouble(GetCurrentColumnValue("NITEMIGSTPER"));
                        if (Convert.ToDouble(GetCurrentColumnValue("NITEMUGSTPER")) != 0)
                            group.UGSTPERCENT = Convert.ToDouble(GetCurrentColumnValue("NITEMUGSTPER"));

                        // These GST amounts are also read from the current report row, so they are
                        // added only on the first trade line of the exchange.
                        if (!rowGstAdded && Convert.ToDouble(GetCurrentColumnValue("NINSTCGST")) != 0)
                            group.NINSTCGST += Convert.ToDouble(GetCurrentColumnValue("NINSTCGST"));

                        if (!rowGstAdded && Convert.ToDouble(GetCurrentColumnValue("NINSTSGST")) != 0)
                            group.NINSTSGST += Convert.ToDouble(GetCurrentColumnValue("NINSTSGST"));

                        if (!rowGstAdded && Convert.ToDouble(GetCurrentColumnValue("NINSTUGST")) != 0)
                            group.NINSTUGST += Convert.ToDouble(GetCurrentColumnValue("NINSTUGST"));

                        if (!rowGstAdded && Convert.ToDouble(GetCurrentColumnValue("NINSTIGST")) != 0)
                            group.NINSTIGST += Convert.ToDouble(GetCurrentColumnValue("NINSTIGST"));
                        rowGstAdded = true;

                        // These per-entry taxes from rec are added for every non-G entry, unlike
                        // the row-level GST above; service tax and cess share the ServiceTax
                        // bucket.
                        if (Convert.ToDouble(rec.NINSTSERVICETAX) != 0)
                            group.ServiceTax += Convert.ToDouble(rec.NINSTSERVICETAX);

                        if (Convert.ToDouble(rec.NINSTCESS) != 0)
                            group.ServiceTax += Convert.ToDouble(rec.NINSTCESS);

                        // These row-level amounts accumulate into group_dv, an object other than
                        // group, so they do not reach the summary list built here.
                        if (Convert.ToDouble(GetCurrentColumnValue("NITEMSERVAMT")) != 0)
                            group_dv.ServiceTax += Convert.ToDouble(GetCurrentColumnValue("NITEMSERVAMT"));

                        if (Convert.ToDouble(GetCurrentColumnValue("ITEMCESS")) != 0)
                            group_dv.ServiceTax += Convert.ToDouble(GetCurrentColumnValue("ITEMCESS"));



                        // NINSTSTTAMOUNT joins IXVATO, the same bucket the first charge-line
                        // branch fills.
                        if (Convert.ToDouble(rec.NINSTSTTAMOUNT) != 0)
                            group.IXVATO += Convert.ToDouble(rec.NINSTSTTAMOUNT);

                        if (Convert.ToDouble(rec.NINSTOTHERCHARGE) != 0)
                            group.SebiTurnoverChg += Convert.ToDouble(rec.NINSTOTHERCHARGE);

                        if (Convert.ToDouble(rec.NINSTTURNOVERTAX) != 0)
                            group.ExchangeTransferCharge += Convert.ToDouble(rec.NINSTTURNOVERTAX);

                        if (Convert.ToDouble(rec.NINSTSTAMPCHARGE) != 0)
                            group.StampDuty += Convert.ToDouble(rec.NINSTSTAMPCHARGE);
                    }
                    // Brokerage and taxable value accumulate for both entry types.
                    group.BROKERAGEAMOUNT += Convert.ToDouble(rec.BROKERAGEAMOUNT);
                    group.NTOTGSTTAXABLE += Convert.ToDouble(rec.NTOTGSTTAXABLE);

                    // Recomputed after every entry so the last pass holds the full totals; for
                    // example, PayInPayout 1000, IXVATO 1, ExchangeTransferCharge 2, StampDuty 3
                    // and FOOtherChrgs 0 give 1006, and adding brokerage 10 with CGST 0.90 and
                    // SGST 0.90 makes TotalPlusGSTMCX 1017.80.
                    group.CFTotalMCX = group.PayInPayout + group.IXVATO + group.ExchangeTransferCharge
                                   + group.StampDuty + group.FOOtherChrgs;
                    group.TotalPlusGSTMCX = group.PayInPayout + group.IXVATO + group.ExchangeTransferCharge +
                                        group.StampDuty + group.FOOtherChrgs + group.BROKERAGEAMOUNT + group.NINSTCGST + group.NINSTSGST + group.NINSTIGST + group.NINSTUGST;
                    group.TotalAmt = group.TotalPlusGSTMCX;
                    // TotalAmt already includes brokerage and the four GST parts, so TotalPlusGST
                    // equals TotalAmt.
                    group.TotalPlusGST = group.TotalAmt;

                    // CFTotalMCX plus the four GST parts, leaving out brokerage: in the example
                    // above, 1006 + 1.80 = 1007.80.
                    group.TotalPlusGSTCHOLA = group.CFTotalMCX + group.NINSTCGST + group.NINSTSGST + group.NINSTUGST + group.NINSTIGST;
                }

                // Added once per exchange after all its entries have been folded in.
                listSummaryHelper.Add(group);

            }

            #region"*************Sub Report**********"

            // The DEPOSITORY parameter, as a string, is passed as the first argument of each
            // sub-report constructor.
            string userName = Convert.ToString(Parameters["DEPOSITORY"].Value);
            segmentType = Parameters["SEGMENTTYPE"].Value.ToString().Trim();
            // REPORTFORMAT 1 uses the GST summary plus a GST details sub-report; any other value
            // sets only sum_common, leaving sum_common_GST's source unchanged.
            if (Convert.ToInt64(Parameters["REPORTFORMAT"].Value) == 1)
            {
                sum_common.ReportSource = new ContractSummaryHelperLanrorex_GST(userName, segmentType);
                sum_common_GST.ReportSource = new ContractSummaryHelperLanrorex_GSTDetails(userName, segmentType, "");
            }
            else
                sum_common.ReportSource = new ContractSummaryHelperLanrorex(userName, segmentType);

            // With no summaries, the new sub-reports are created but get no DataSource.
            if (listSummaryHelper.Count() > 0)
                if (Convert.ToInt64(Parameters["REPORTFORMAT"].Value) == 1)
                {
                    ((ContractSummaryHelperLanrorex_GST)this.sum_common.ReportSource).DataSource = listSummaryHelper;
                    ((ContractSummaryHelperLanrorex_GSTDetails)this.sum_common_GST.ReportSource).DataSource = listSummaryHelper;
                }
                else
                    ((ContractSummaryHelperLanrorex)this.sum_common.ReportSource).DataSource = listSummaryHelper;



            #endregion
        }
        catch (Exception er)
        {
            System.IO.File.AppendAllText($"{string.Format("{0}ErrorLog/ErrorLog.txt", AppDomain.CurrentDomain.BaseDirectory)}", "Exception==> " + er.Message);
        }
    }
}
