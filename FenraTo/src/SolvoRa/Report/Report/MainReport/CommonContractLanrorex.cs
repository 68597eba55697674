/*
 * Builds per-segment charge summaries for the client on the main report's current row and hands
 * them to footer subreports just before printing. The handler filters the shared lstContracrEntity
 * list by that client code and walks each distinct Segment. It folds each row into one
 * SummaryHelper: contract-note rows go into buckets by ChargeName, and other rows add
 * pay-in/payout plus tax and charge columns taken from the entity and from the current report row.
 * The IsTest parameter decides which subreport classes are created and fed, and any exception is
 * appended to a log file.
 */
#pragma warning disable 1591

namespace SolvoRa.Report.Report.MainReport {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.IO;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Web;
    using DevExpress.Pdf;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using Model.MainReport;

    public partial class CommonContractLanrorex : XtraReport {

        /// <summary>
        /// Runs once per printed row of the main report. It reads the ClientCodeText, SEXAppend and
        /// IsTest parameters and several current-row columns, and expects lstContracrEntity to be
        /// filled before printing starts.
        /// </summary>
        private void CommonContractLanrorex_BeforePrint(object sender, CancelEventArgs e) {
            try {
                // A fresh list per print keeps one client's summaries from piling onto the next
                // client's.
                lstSummaryHelpers = new List<SummaryHelper>();
                StrClientCode = Parameters["ClientCodeText"].Value.ToString().Trim();
                // The filter below uses this row value, not the trimmed ClientCodeText parameter
                // held in StrClientCode.
                string strClientCode = GetCurrentColumnValue("ClientCode").ToString();
                List<CpmmonContractEntity> lstClientEntity = new List<CpmmonContractEntity>();
                // Plain string equality: codes that differ in case or padding do not match, and an
                // empty result leaves lstSummaryHelpers empty.
                lstClientEntity = lstContracrEntity.Select(x => x).Where(y => y.ClientCode == strClientCode).ToList();
                // Declared outside the segment loop, so the once-only GST amounts land in
                // whichever segment first has a non-contract row.
                bool blnMainGstAdded = false;
                // Distinct keeps first-seen order, so summaries appear in the order segments first
                // occur in the client's rows.
                foreach (string item in lstClientEntity.Select(x => x.Segment).Distinct().ToList()) {
                    // Trademcx is a field reassigned per segment; the list keeps a reference to
                    // each instance.
                    Trademcx = new SummaryHelper();
                    foreach (var itemEntity in lstClientEntity.Where(y => y.Segment == item)) {
                        // Overwritten on every row, so the segment keeps the text from its last
                        // row, for example "NSE CM | Equity |".
                        Trademcx.Exch_BT_Product = string.Format("{0} {1} | {2} |", itemEntity.Exchange, itemEntity.BookType, itemEntity.ProductDesc);
                        if (itemEntity.TranType == "CONTRACT NOTE") {
                            // A segment shorter than four characters makes Substring throw, which
                            // aborts the whole build through the catch below. "NSE CASH" gives
                            // "NSE".
                            Trademcx.Exchange = item.Substring(0, 4).Trim();
                            Trademcx.SettleDate = itemEntity.SettleDate;
                            Trademcx.BookType = itemEntity.BookType;
                            // ChargeName must equal one of the listed names; a name that matches
                            // no branch lands in Other.
                            if (new[] { "BROKERAGE", "TRADE SERVICE CHARGES", "UNCLAIMED BROKERAGE", "INTRA SETTLEMENT SHORTAGE FINE", "INTRA SETTLEMENT SHORTAGE INT", "TRADE SQUARE OFF SERVICE CHARGE", "TRADE SQUARE OFF INTEREST CHARG" }.Any(x => x == itemEntity.ChargeName)) {
                                Trademcx.IXVATO = Trademcx.IXVATO + itemEntity.NetTotsl;
                            } else if (new[] { "MARGIN SQUARE OFF" }.Any(x => x == itemEntity.ChargeName)) {
                                // Assigned, not summed, and from MARGINSQOFF rather than NetTotsl,
                                // so only the last matching row's value remains.
                                Trademcx.MarginAmt = itemEntity.MARGINSQOFF;
                            } else if (new[] { "VAT ON TURNOVER CHARGES", "VAT ON EXCSERVCHARGES" }.Any(x => x == itemEntity.ChargeName)) {
                                Trademcx.NINSTCGST = Trademcx.NINSTCGST + itemEntity.NetTotsl;
                            } else if (new[] { "SERVICE TAX ON SETTLEMENT CHARGES", "SERVICE TAX ON TRD SQOFF SERV CHG" }.Any(x => x == itemEntity.ChargeName)) {
                                Trademcx.NINSTSGST = Trademcx.NINSTSGST + itemEntity.NetTotsl;
                            } else if (new[] { "INTEREST TAX ON INTEREST (INTRA)", "INTEREST TAX ON FINE (INTRA)" }.Any(x => x == itemEntity.ChargeName)) {
                                Trademcx.NINSTIGST = Trademcx.NINSTIGST + itemEntity.NetTotsl;
                            } else if (new[] { "PR. TAX ON INTEREST (INTRA)", "PR. TAX ON FINE (INTRA)" }.Any(x => x == itemEntity.ChargeName)) {
                                Trademcx.NINSTUGST = Trademcx.NINSTUGST + itemEntity.NetTotsl;
                            } else if (new[] { "SECURITIES TRANSACTION TAX", "SECURITIES TRANSACTION TAX ON TRD SQOFF" }.Any(x => x == itemEntity.ChargeName)) {
                                Trademcx.SCB = Trademcx.SCB + itemEntity.NetTotsl;
                            } else if (new[] { "SERVICE TAX" }.Any(x => x == itemEntity.ChargeName)) {
                                Trademcx.ServiceTax = Trademcx.ServiceTax + itemEntity.NetTotsl;
                            } else if (new[] { "SEBI TURNOVER CHARGES" }.Any(x => x == itemEntity.ChargeName)) {
                                Trademcx.SebiTurnoverChg = Trademcx.SebiTurnoverChg + itemEntity.NetTotsl;
                            } else if (new[] { "TRANSACTION/INTP CHGS", "TRD SQOFF EXCSCH CHARGES" }.Any(x => x == itemEntity.ChargeName)) {
                                Trademcx.FOOtherChrgs = Trademcx.FOOtherChrgs + itemEntity.NetTotsl;
                            } else if (new[] { "PAYIN GST", "TRD SQOFF SERVICE TAX" }.Any(x => x == itemEntity.ChargeName)) {
                                Trademcx.FOServiceTax = Trademcx.FOServiceTax + itemEntity.NetTotsl;
                            } else if (new[] { "ZALVITRO TRANSACTION CHARGES", "NSE TRANSACTION CHARGES", "TRANSACTION CHARGES", "NSE TRANSACTION CHARGES ON TRD SQOF", "TRADE SQUARE OFF TURNOVER CHARGES", "EXCHANGE TRANSFER CHARGES", "MCX-TRANSACTION CHARGES", "FAIR VALUE CHARGES", "MCX-TRANSACTION CHGS ON TRD SQOF", "FAIR VALUE CHGS ON TRD SQOFF" }.Any(x => x == itemEntity.ChargeName)) {
                                // Convert.ToInt16 turns a null parameter value into 0 and throws
                                // on non-numeric text. With SEXAppend 1 or 2 the amount is counted
                                // both here and in Other.
                                Trademcx.ExchangeTransferCharge = Trademcx.ExchangeTransferCharge + itemEntity.NetTotsl;
                                if (Convert.ToInt16(Parameters["SEXAppend"].Value) == 1 || Convert.ToInt16(Parameters["SEXAppend"].Value) == 2) {
                                    Trademcx.Other = Trademcx.Other + itemEntity.NetTotsl;
                                }
                            } else if (itemEntity.ScripCode == "PAYMENT GATEWAY INT") {
                                Trademcx.SebiTurnoverChg = Trademcx.SebiTurnoverChg + itemEntity.NetTotsl;
                                if (Convert.ToInt16(Parameters["SEXAppend"].Value) == 1 || Convert.ToInt16(Parameters["SEXAppend"].Value) == 2) {
                                    Trademcx.Other = Trademcx.Other + itemEntity.NetTotsl;
                                }
                            } else if (new[] { "SEBI FEE I", "PAYMENT GATEWAY CHGS", "CPPC- MUTUAL FUND", "IXVATO", "STAMP DUTY" }.Any(x => x == itemEntity.ChargeName)) {
                                Trademcx.StampDuty = Trademcx.StampDuty + itemEntity.NetTotsl;
                                if (Convert.ToInt16(Parameters["SEXAppend"].Value) == 1 || Convert.ToInt16(Parameters["SEXAppend"].Value) == 2) {
                                    Trademcx.Other = Trademcx.Other + itemEntity.NetTotsl;
                                }
                            } else {
                                // Unlisted names reach Other whatever SEXAppend holds.
                                Trademcx.Other = Trademcx.Other + itemEntity.NetTotsl;
                            }

                        } else {
                            Trademcx.Exchange = item.Substring(0, 4).Trim();
                            Trademcx.SettleDate = itemEntity.SettleDate;
                            Trademcx.BookType = itemEntity.BookType;
                            // Every non-contract row's NetTotsl sums here, whatever its
                            // ChargeName.
                            Trademcx.PayInPayout = Trademcx.PayInPayout + itemEntity.NetTotsl;

                            // The GST percentages and amounts come from the main report's current
                            // row, not from itemEntity. The amounts are added only once per client,
                            // on the first non-contract row.
                            if (Convert.ToDouble(GetCurrentColumnValue("CGSTPERCENT")) != 0)
                                Trademcx.CGSTPERCENT = Convert.ToDouble(GetCurrentColumnValue("CGSTPERCENT"));
                            // Percentages are overwritten, not summed, and a zero column leaves
                            // the earlier value in place.
                            if (Convert.ToDouble(GetCurrentColumnValue("SGSTPERCENT")) != 0)
                                Trademcx.SGSTPERCENT = Convert.ToDouble(GetCurrentColumnValue("SGSTPERCENT"));
                            if (Convert.ToDouble(GetCurrentColumnValue("IGSTPERCENT")) != 0)
                                Trademcx.IGSTPERCENT = Convert.ToDouble(GetCurrentColumnValue("IGSTPERCENT"));
                            if (Convert.ToDouble(GetCurrentColumnValue("UGSTPERCENT")) != 0)
                                Trademcx.UGSTPERCENT = Convert.ToDouble(GetCurrentColumnValue("UGSTPERCENT"));
                            if (!blnMainGstAdded) {
                                blnMainGstAdded = true;
                                if (Convert.ToDouble(GetCurrentColumnValue("CGSTAMOUNT")) != 0)
                                    Trademcx.NINSTCGST = Trademcx.NINSTCGST + Convert.ToDouble(GetCurrentColumnValue("CGSTAMOUNT"));
                                if (Convert.ToDouble(GetCurrentColumnValue("SGSTAMOUNT")) != 0)
                                    Trademcx.NINSTSGST = Trademcx.NINSTSGST + Convert.ToDouble(GetCurrentColumnValue("SGSTAMOUNT"));
                                if (Convert.ToDouble(GetCurrentColumnValue("UGSTAMOUNT")) != 0)
                                    Trademcx.NINSTUGST = Trademcx.NINSTUGST + Convert.ToDouble(GetCurrentColumnValue("UGSTAMOUNT"));
                                if (Convert.ToDouble(GetCurrentColumnValue("IGSTAMOUNT")) != 0)
                                    Trademcx.NINSTIGST = Trademcx.NINSTIGST + Convert.ToDouble(GetCurrentColumnValue("IGSTAMOUNT"));
                            }
                            // Service tax and cess both feed the single ServiceTax total.
                            if (Convert.ToDouble(itemEntity.NINSTSERVICETAX) != 0)
                                Trademcx.ServiceTax = Trademcx.ServiceTax + Convert.ToDouble(itemEntity.NINSTSERVICETAX);
                            if (Convert.ToDouble(itemEntity.NINSTCESS) != 0)
                                Trademcx.ServiceTax = Trademcx.ServiceTax + Convert.ToDouble(itemEntity.NINSTCESS);
                            // These two columns go into Trademcx1, a separate helper that is
                            // neither reset nor added to lstSummaryHelpers here. Unlike the GST
                            // amounts, they are added once for every non-contract row.
                            if (Convert.ToDouble(GetCurrentColumnValue("WSERVICETAX")) != 0)
                                Trademcx1.ServiceTax = Trademcx1.ServiceTax + Convert.ToDouble(GetCurrentColumnValue("WSERVICETAX"));
                            if (Convert.ToDouble(GetCurrentColumnValue("MTRSERVICETAX")) != 0)
                                Trademcx1.ServiceTax = Trademcx1.ServiceTax + Convert.ToDouble(GetCurrentColumnValue("MTRSERVICETAX"));
                            if (Convert.ToDouble(itemEntity.NINSTSTTAMOUNT) != 0)
                                Trademcx.IXVATO = Trademcx.IXVATO + Convert.ToDouble(itemEntity.NINSTSTTAMOUNT);
                            if (Convert.ToDouble(itemEntity.NINSTOTHERCHARGE) != 0)
                                Trademcx.SebiTurnoverChg = Trademcx.SebiTurnoverChg + Convert.ToDouble(itemEntity.NINSTOTHERCHARGE);
                            if (Convert.ToDouble(itemEntity.NINSTTURNOVERTAX) != 0)
                                Trademcx.ExchangeTransferCharge = Trademcx.ExchangeTransferCharge + Convert.ToDouble(itemEntity.NINSTTURNOVERTAX);
                            if (Convert.ToDouble(itemEntity.NINSTSTAMPCHARGE) != 0)
                                Trademcx.StampDuty = Trademcx.StampDuty + Convert.ToDouble(itemEntity.NINSTSTAMPCHARGE);
                        }



                        // Brokerage and taxable value sum for contract and non-contract rows
                        // alike.
                        Trademcx.BROKERAGEAMOUNT += Convert.ToDouble(itemEntity.BROKERAGEAMOUNT);
                        Trademcx.NTOTGSTTAXABLE += Convert.ToDouble(itemEntity.NTOTGSTTAXABLE);
                        // Totals are recomputed after every row, so the last row leaves totals
                        // covering the whole segment. With PayInPayout 100, IXVATO 10,
                        // ExchangeTransferCharge 5, StampDuty 2 and FOOtherChrgs 0, CFTotalMCX is
                        // 117. Other, ServiceTax, SebiTurnoverChg, SCB, FOServiceTax and MarginAmt
                        // are left out.
                        Trademcx.CFTotalMCX = Trademcx.PayInPayout + Trademcx.IXVATO + Trademcx.ExchangeTransferCharge + Trademcx.StampDuty + Trademcx.FOOtherChrgs;
                        // The leading unary plus has no effect. Adding brokerage 20 and CGST and
                        // SGST of 3.6 each gives 117 + 20 + 7.2 = 144.2.
                        Trademcx.TotalPlusGSTMCX = +Trademcx.PayInPayout + Trademcx.IXVATO + Trademcx.ExchangeTransferCharge + Trademcx.StampDuty + Trademcx.FOOtherChrgs + Trademcx.BROKERAGEAMOUNT + Trademcx.NINSTCGST + Trademcx.NINSTSGST + Trademcx.NINSTIGST + Trademcx.NINSTUGST;

                        // TotalAmt mirrors TotalPlusGSTMCX, 144.2 in the example above.
                        Trademcx.TotalAmt = Trademcx.TotalPlusGSTMCX;
                        // TotalPlusGST starts from CFTotalMCX, so brokerage and GST are added once.
                        Trademcx.TotalPlusGST = Trademcx.CFTotalMCX + Trademcx.BROKERAGEAMOUNT + Trademcx.NINSTCGST + Trademcx.NINSTSGST + Trademcx.NINSTUGST + Trademcx.NINSTIGST;
                        // Same as TotalPlusGST without brokerage, so the example gives 117 + 7.2 =
                        // 124.2.
                        Trademcx.TotalPlusGSTCHOLA = Trademcx.CFTotalMCX + Trademcx.NINSTCGST + Trademcx.NINSTSGST + Trademcx.NINSTUGST + Trademcx.NINSTIGST;


                    }

                    // Added once, after all of its segment's rows are folded in.
                    lstSummaryHelpers.Add(Trademcx);
                }
                // The raw SEXAppend text is passed on to the subreport constructors.
                string ParameterValue = Convert.ToString(Parameters["SEXAppend"].Value);
                StrClientCode = Parameters["ClientCodeText"].Value.ToString().Trim();
                // IsTest 1 sets up the GST summary plus a GST details subreport, with an empty
                // third argument. Any other value sets only the plain summary, and the GST
                // subreport keeps its earlier source.
                if (Convert.ToInt64(Parameters["IsTest"].Value) == 1) {
                    subreportFooter_ContractSummaryHelper.ReportSource = new ContractSummaryHelperLanrorex_GST(ParameterValue, StrClientCode);
                    subreportFooter_ContractSummaryHelperGST.ReportSource = new ContractSummaryHelperLanrorex_GSTDetails(ParameterValue, StrClientCode, "");
                } else
                    subreportFooter_ContractSummaryHelper.ReportSource = new ContractSummaryHelperLanrorex(ParameterValue, StrClientCode);
                // With no segments the new subreports get no data source here. The "as XtraReport"
                // casts rely on the sources created just above.
                if (lstSummaryHelpers.Count() > 0)
                    if (Convert.ToInt64(Parameters["IsTest"].Value) == 1) {
                        (subreportFooter_ContractSummaryHelper.ReportSource as XtraReport).DataSource = lstSummaryHelpers;
                        (subreportFooter_ContractSummaryHelperGST.ReportSource as XtraReport).DataSource = lstSummaryHelpers;
                    } else
                        (subreportFooter_ContractSummaryHelper.ReportSource as XtraReport).DataSource = lstSummaryHelpers;
            } catch (Exception ex) {
                // The log goes to LogReport\ReportFilter.txt under the application base directory
                // and holds only the message after a separator. AppendAllText creates the file but
                // not the folder, so a missing LogReport folder makes this call throw out of the
                // handler.
                File.AppendAllText(string.Format(@"{0}\ReportFilter.txt", string.Format(@"{0}\LogReport", AppDomain.CurrentDomain.BaseDirectory)), "============================" + ex.Message);
            }
        }
    }
}
#pragma warning restore 1591
