/*
 * Builds one charge summary per exchange for the client in the current report row and hands the
 * list to summary subreports. Entries of List belonging to that client, plus entries whose Client
 * is "ContractFrom", have the "31/12/9999" date blanked and are grouped by exchange. Each entry is
 * folded into a fresh SummaryHelper held in the Summary field. "N" entries are sorted into charge
 * buckets by ScripCode. Other entries add pay-in/pay-out and the tax amounts they carry. The
 * method then chooses GST or non-GST subreports from report parameters and binds SummaryList to
 * them. Any exception is appended to a text log.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using DevExpress.XtraReports.UI;
using Model.MainReport;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractLanrorexCORPN : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// SummaryList is rebuilt from scratch on each call. An exception anywhere stops the
        /// remaining steps, so SummaryList may stay partly filled and the subreports may not be
        /// assigned.
        /// </summary>
        void bindreport(object sender, CancelEventArgs e)
        {
            try
            {
                SummaryList = new List<SummaryHelper>();
                PrintUnder = Parameters["prmPrintUnderName"].Value.ToString().Trim();
                string Client = this.GetCurrentColumnValue("Client").ToString();
                // This empty list is replaced at once by the query below.
                List<CpmmonContractEntity> obj = new List<CpmmonContractEntity>();
                // The Select assigns to each element before the Where runs, so every entry of List
                // is visited, not only the current client's. The sentinel date becomes a single
                // space so it prints blank.
                obj = this.List.Select(s =>
                {
                    if (s.SETTDATE == "31/12/9999")
                    {
                        s.SETTDATE = " ";
                    }
                    if (s.TRADEDATE == "31/12/9999")
                    {
                        s.TRADEDATE = " ";
                    }
                    return s;
                }).Where(v => v.Client == Client || v.Client == "ContractFrom").ToList();

                // One SummaryHelper is added per distinct Exchange value, even when no entry
                // matches it below; in that case the summary added keeps its default values.
                List<string> ListExch = obj.Select(s => (s.Exchange)).Distinct().ToList();
                foreach (var Exchange in ListExch)
                {
                    Summary = new SummaryHelper();
                    // Entries are matched on ExchSeg against the Exchange value collected above,
                    // so only entries whose ExchSeg equals that value reach the summary.
                    var NonCHO = obj.Where(s => s.ExchSeg == Exchange);
                    // Reset for each exchange, so the current-row GST amounts below enter each
                    // exchange's summary at most once.
                    bool rowGstAdded = false;

                    foreach (var itm in NonCHO)
                    {
                        // Overwritten for every entry, so the last entry of the exchange decides
                        // this label.
                        Summary.Exch_BT_Product = string.Format("{0} {1} {2}", itm.CCLEARCORP, itm.CCLEARBOOKTYPE, itm.ProductDesc);                        
                        // "N" entries are charge lines sorted by ScripCode. Every other TranType
                        // is handled as a pay-in/pay-out entry.
                        if (itm.TranType == "N")
                        {
                            // Substring(0, 4) needs at least four characters; a shorter value
                            // throws and ends the method in the catch. For example, "MCX FO"
                            // becomes "MCX " and then "MCX".
                            Summary.Exchange = Exchange.Substring(0, 4).Trim();
                            Summary.SettleDate = itm.SettleDate;

                            Summary.BookType = itm.BookType;
                            // Codes are compared with ordinal, case-sensitive ==, so each must
                            // match exactly, including mixed case such as "TERMDEFERSUBBROKERage".
                            // The first matching branch wins, and unlisted codes fall through to
                            // Other.
                            if (new[] { "TERMDEFERSTT", "NONTERMDEFERSTT", "TERMSETTSTT", "NONTERMSETTSTT", "TERMASSIGNSTT", "NONTERMASSIGNSTT", "ASSIGNSTT" }.Any(s => s == itm.ScripCode))
                            {
                                Summary.IXVATO = Summary.IXVATO + itm.NetTotsl;
                            }
                            else if (new[] { "MARGINSQOFF" }.Any(s => s == itm.ScripCode))
                            {
                                // Assigned rather than summed, so only the last MARGINSQOFF
                                // entry's value remains.
                                Summary.MarginAmt = itm.MARGINSQOFF;

                            }
                            else if (new[] { "TERMDEFERCGSTIGST", "TERMSETTCGSTIGST" }.Any(s => s == itm.ScripCode))
                            {
                                Summary.NINSTCGST = Summary.NINSTCGST + itm.NetTotsl;
                            }
                            else if (new[] { "TERMDEFERSGSTUTGST", "TERMSETTSGSTUTGST" }.Any(s => s == itm.ScripCode))
                            {

                                Summary.NINSTSGST = Summary.NINSTSGST + itm.NetTotsl;
                            }
                            else if (new[] { "TERMDEFERIGSTCGST", "TERMSETTIGSTCGST" }.Any(s => s == itm.ScripCode))
                            {
                                Summary.NINSTIGST = Summary.NINSTIGST + itm.NetTotsl;
                            }
                            else if (new[] { "TERMDEFERUTGSTSGST", "TERMSETTUTGSTSGST" }.Any(s => s == itm.ScripCode))
                            {
                                Summary.NINSTUGST = Summary.NINSTUGST + itm.NetTotsl;
                            }
                            else if (new[] { "TERMDEFERSUBBROKERage", "TERMSETTSUBBROKERage" }.Any(s => s == itm.ScripCode))
                            {
                                Summary.SCB = Summary.SCB + itm.NetTotsl;
                            }
                            else if (new[] { "FOCTT" }.Any(s => s == itm.ScripCode))
                            {
                                Summary.ServiceTax = Summary.ServiceTax + itm.NetTotsl;
                            }
                            else if (new[] { "SEBICHRRGE" }.Any(s => s == itm.ScripCode))
                            {
                                Summary.SebiTurnoverChg = Summary.SebiTurnoverChg + itm.NetTotsl;
                            }
                            else if (new[] { "FOEXCCHG", "CLEARINGCHRG" }.Any(s => s == itm.ScripCode))
                            {
                                Summary.FOOtherChrgs = Summary.FOOtherChrgs + itm.NetTotsl;
                            }
                            else if (new[] { "FOSERTAX", "CLEARINGSERTAX" }.Any(s => s == itm.ScripCode))
                            {
                                Summary.FOServiceTax = Summary.FOServiceTax + itm.NetTotsl;
                            }
                            else if (new[] { "TERMDEFERTIMECGSTIGST", "TERMDEFERTIMEIGSTCGST",
                                     "TERMDEFERTIMEUTGSTSGST",  "TERMDEFERTIMESGSTUTGST",
                                     "TERMDEFERSERVTAX", "TERMSETTTIMECGSTIGST","TERMSETTTIMEIGSTCGST",
                                     "TERMSETTTIMEUTGSTSGST",  "TERMSETTTIMESGSTUTGST",
                                     "TERMSETTSERVTAX"}.Any(s => s == itm.ScripCode))
                            {
                                // These amounts go to ExchangeTransferCharge, and when
                                // prmPrintParams is 1 or 2 they are counted a second time in
                                // Other.
                                Summary.ExchangeTransferCharge = Summary.ExchangeTransferCharge + itm.NetTotsl;
                                // Convert.ToInt16 throws on a value that is not a small integer,
                                // which ends the method in the catch.
                                if (Convert.ToInt16(Parameters["prmPrintParams"].Value) == 1 || Convert.ToInt16(Parameters["prmPrintParams"].Value) == 2)
                                {
                                    Summary.Other = Summary.Other + itm.NetTotsl;
                                }
                            }
                            else if (itm.ScripCode == "SERVICETAXREVERSAL16")
                            {
                                // The reversal amount is added to both FOOtherChrgs and
                                // SebiTurnoverChg.
                                Summary.FOOtherChrgs = Summary.FOOtherChrgs + itm.NetTotsl;
                                Summary.SebiTurnoverChg = Summary.SebiTurnoverChg + itm.NetTotsl;

                                if (Convert.ToInt16(Parameters["prmPrintParams"].Value) == 1 || Convert.ToInt16(Parameters["prmPrintParams"].Value) == 2)
                                {
                                    Summary.Other = Summary.Other + itm.NetTotsl;
                                }
                            }
                            else if (new[] { "STMPDTYTERM", "STMPDTYCLEARING", "TERMSETTSTMPDTY", "TERMDEFERSTMPDTY", "TERMSETTFOSTMPDTY" }.Any(s => s == itm.ScripCode))
                            {
                                // Stamp duty follows the same rule: it is counted again in Other
                                // when prmPrintParams is 1 or 2.
                                Summary.StampDuty = Summary.StampDuty + itm.NetTotsl;
                                if (Convert.ToInt16(Parameters["prmPrintParams"].Value) == 1 || Convert.ToInt16(Parameters["prmPrintParams"].Value) == 2)
                                {
                                    Summary.Other = Summary.Other + itm.NetTotsl;
                                }
                            }
                            else
                            {
                                // Any "N" code not listed above lands here whatever prmPrintParams
                                // is.
                                Summary.Other = Summary.Other + itm.NetTotsl;
                            }

                        }
                        else
                        {
                            Summary.Exchange = Exchange.Substring(0, 4).Trim();
                            Summary.SettleDate = itm.SettleDate;
                            Summary.BookType = itm.BookType;
                            // Every non-"N" entry's NetTotsl is summed here, whatever its
                            // ScripCode.
                            Summary.PayInPayout = Summary.PayInPayout + itm.NetTotsl;
                            #region GST
                            // The percentages come from the current report row, not from itm, so
                            // every entry in every exchange reads the same values. A zero leaves
                            // the earlier value in place.
                            if (Convert.ToDouble(this.GetCurrentColumnValue("CGSTPERCENT")) != 0)
                                Summary.CGSTPERCENT = Convert.ToDouble(this.GetCurrentColumnValue("CGSTPERCENT"));

                            if (Convert.ToDouble(this.GetCurrentColumnValue("SGSTPERCENT")) != 0)
                                Summary.SGSTPERCENT = Convert.ToDouble(this.GetCurrentColumnValue("SGSTPERCENT"));

                            if (Convert.ToDouble(this.GetCurrentColumnValue("IGSTPERCENT")) != 0)
                                Summary.IGSTPERCENT = Convert.ToDouble(this.GetCurrentColumnValue("IGSTPERCENT"));

                            if (Convert.ToDouble(this.GetCurrentColumnValue("UGSTPERCENT")) != 0)
                                Summary.UGSTPERCENT = Convert.ToDouble(this.GetCurrentColumnValue("UGSTPERCENT"));

                            // These GST amounts also come from the current report row. They are
                            // added only once per exchange, for the first non-"N" item.
                            if (!rowGstAdded && Convert.ToDouble(this.GetCurrentColumnValue("NINSTCGST")) != 0)
                                Summary.NINSTCGST += Convert.ToDouble(this.GetCurrentColumnValue("NINSTCGST"));

                            if (!rowGstAdded && Convert.ToDouble(this.GetCurrentColumnValue("NINSTsGST")) != 0)
                                Summary.NINSTSGST += Convert.ToDouble(this.GetCurrentColumnValue("NINSTsGST"));

                            if (!rowGstAdded && Convert.ToDouble(this.GetCurrentColumnValue("NINSTuGST")) != 0)
                                Summary.NINSTUGST += Convert.ToDouble(this.GetCurrentColumnValue("NINSTuGST"));

                            if (!rowGstAdded && Convert.ToDouble(this.GetCurrentColumnValue("NINSTiGST")) != 0)
                                Summary.NINSTIGST += Convert.ToDouble(this.GetCurrentColumnValue("NINSTiGST"));
                            // Set after the first non-"N" entry even when all four row amounts
                            // were zero.
                            rowGstAdded = true;
                            #endregion

                            if (Convert.ToDouble(itm.NINSTSERVICETAX) != 0)
                                Summary.ServiceTax = Summary.ServiceTax + Convert.ToDouble(itm.NINSTSERVICETAX);

                            if (Convert.ToDouble(itm.NINSTCESS) != 0)
                                Summary.ServiceTax = Summary.ServiceTax + Convert.ToDouble(itm.NINSTCESS);

                            // These row amounts go to SummaryCF, not Summary, and have no
                            // once-only flag. They are added again for every non-"N" entry in
                            // every exchange, and SummaryCF is not reset in this method.
                            if (Convert.ToDouble(this.GetCurrentColumnValue("NINSTBKSERTAX")) != 0)
                                SummaryCF.ServiceTax = SummaryCF.ServiceTax + Convert.ToDouble(this.GetCurrentColumnValue("NINSTBKSERTAX"));

                            if (Convert.ToDouble(this.GetCurrentColumnValue("NINSTBKSERCESS")) != 0)
                                SummaryCF.ServiceTax = SummaryCF.ServiceTax + Convert.ToDouble(this.GetCurrentColumnValue("NINSTBKSERCESS"));

                            if (Convert.ToDouble(itm.NINSTSTTAMOUNT) != 0)
                                Summary.IXVATO = Summary.IXVATO + Convert.ToDouble(itm.NINSTSTTAMOUNT);

                            if (Convert.ToDouble(itm.NINSTOTHERCHARGE) != 0)
                                Summary.SebiTurnoverChg = Summary.SebiTurnoverChg + Convert.ToDouble(itm.NINSTOTHERCHARGE);

                            if (Convert.ToDouble(itm.NINSTTURNOVERTAX) != 0)
                                Summary.ExchangeTransferCharge = Summary.ExchangeTransferCharge + Convert.ToDouble(itm.NINSTTURNOVERTAX);

                            if (Convert.ToDouble(itm.NINSTSTAMPCHARGE) != 0)
                                Summary.StampDuty = Summary.StampDuty + Convert.ToDouble(itm.NINSTSTAMPCHARGE);
                        }

                        // Brokerage and the GST-taxable value accumulate for every entry, whatever
                        // its TranType.
                        Summary.BROKERAGEAMOUNT = Summary.BROKERAGEAMOUNT + Convert.ToDouble(itm.BROKERAGEAMOUNT);
                        Summary.NTOTGSTTAXABLE = Summary.NTOTGSTTAXABLE + Convert.ToDouble(itm.NTOTGSTTAXABLE);

                        // The totals are recomputed after every entry, so after the loop they
                        // cover all entries of the exchange. ServiceTax, SebiTurnoverChg, Other,
                        // SCB, MarginAmt and FOServiceTax are left out. Example: pay-in 1000,
                        // IXVATO 10, transfer 5, stamp 2 and FO other 3 give 1020.
                        Summary.CFTotalMCX = Summary.PayInPayout + Summary.IXVATO + Summary.ExchangeTransferCharge + Summary.StampDuty + Summary.FOOtherChrgs;
                        // The same example with brokerage 50 and CGST 9 gives 1020 + 50 + 9 =
                        // 1079.
                        Summary.TotalPlusGSTMCX = Summary.PayInPayout + Summary.IXVATO + Summary.ExchangeTransferCharge + Summary.StampDuty + Summary.FOOtherChrgs + Summary.BROKERAGEAMOUNT + Summary.NINSTCGST + Summary.NINSTSGST + Summary.NINSTIGST + Summary.NINSTUGST;
                        Summary.TotalAmt = Summary.TotalPlusGSTMCX;
                        Summary.TotalPlusGST = Summary.TotalAmt;
                        // This equals TotalPlusGSTMCX without brokerage: 1029 in the example
                        // above.
                        Summary.TotalPlusGSTCHOLA = Summary.CFTotalMCX + Summary.NINSTCGST + Summary.NINSTSGST + Summary.NINSTUGST + Summary.NINSTIGST;
                    }
                    // The same Summary object is also left in the field, so after the loop the
                    // field points at the last exchange's summary.
                    SummaryList.Add(Summary);
                }

                string PrintParam = Convert.ToString(Parameters["prmPrintParams"].Value);
                // Reads the same parameter as at the start of the method.
                PrintUnder = Parameters["prmPrintUnderName"].Value.ToString().Trim();
                // A value of 1 selects the GST subreports; any other number selects the plain
                // summary. A value that cannot be converted throws into the catch.
                if (Convert.ToInt64(Parameters["prmGstApplicable"].Value) == 1)
                {
                    this.ContractSummaryHelperSUBREPORT.ReportSource = new ContractSummaryHelperLanrorex_GST(PrintParam, PrintUnder);
                    // The details subreport is set up only in the GST case; otherwise its
                    // ReportSource is left as it was.
                    this.ContractDetailsSub.ReportSource = new ContractSummaryHelperLanrorex_GSTDetails(PrintParam, PrintUnder, "");
                }
                else this.ContractSummaryHelperSUBREPORT.ReportSource = new ContractSummaryHelperLanrorex(PrintParam, PrintUnder);
                // With an empty list, the new subreports get no DataSource here.
                if (SummaryList.Count() > 0)
                {
                    if (Convert.ToInt64(Parameters["prmGstApplicable"].Value) == 1)
                    {
                        this.ContractSummaryHelperSUBREPORT.ReportSource.DataSource = this.SummaryList;
                        this.ContractDetailsSub.ReportSource.DataSource = this.SummaryList;
                    }
                    else this.ContractSummaryHelperSUBREPORT.ReportSource.DataSource = this.SummaryList;
                }

            }
            catch (Exception ex)
            {
                // Only the message is written, not the stack trace. The inner format already ends
                // in "LogReceipt/", so the file is written to
                // LogReceipt/LogReceipt/ContractSummaryHelperchola.txt under the base directory.
                // AppendAllText creates the file but not missing folders.
                File.AppendAllText(string.Format(@"{0}LogReceipt/ContractSummaryHelperchola.txt"
                    , string.Format(@"{0}LogReceipt/", AppDomain.CurrentDomain.BaseDirectory)), "\r\n" + ex.Message);
            }
        }

    }
}
