/*
 * Builds a contract-note report whose event handlers accumulate running totals into fields as
 * bands print and return averages from them. groupHeaderBand1_BeforePrint adds per-row buy, sell
 * and overall quantities and values, CommonContractBritevan_BeforePrint zeroes those fields, and
 * the three SummaryGetResult handlers divide one amount by its matching quantity. A separate path
 * fills a SummaryHelper for the charges table: DataTableChargesSummary_BeforePrint creates it,
 * DetailGroup1_BeforePrint feeds each row into BindValue, and tableCell75_BeforePrint adds it to
 * summaryHelperList. netAmountTotal is reset, summed and read by three handlers to pick an OPENING
 * or CLOSING caption.
 */
using System;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Linq;
using DevExpress.XtraReports.UI;
using Model.MainReport;
using BLL;
using Model;

namespace SolvoRa.Report.Report.MainReport
{
    /// <summary>
    /// Summary description for CommonContractBritevan.
    /// </summary>
    public partial class CommonContractBritevan : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Runs per group-header row, adding that row's figures to the report-level totals. The
        /// totals are only meaningful after CommonContractBritevan_BeforePrint has zeroed them.
        /// </summary>
        private void groupHeaderBand1_BeforePrint(object sender, EventArgs e)
        {
            c242f301b6e7966ea1b266fbe6c2788ab++;
            var rowType = GetCurrentColumnValue("RowIdentification");
            int bQuantity = 0;
            int sQuantity = 0;
            int groupQty = 0;
            double bRate = 0;
            double sRate = 0;
            double groupRate = 0;
            // A column that is missing or not numeric makes TryParse fail and leaves the value at
            // 0, so such a row adds nothing. The bool results are never read.
            bool r = Int32.TryParse(Convert.ToString(GetCurrentColumnValue("BuyQuantity")), out bQuantity);
            bool t = Int32.TryParse(Convert.ToString(GetCurrentColumnValue("SellQuantity")), out sQuantity);
            bool l = Int32.TryParse(Convert.ToString(GetCurrentColumnValue("Quantity")), out groupQty);
            double.TryParse(Convert.ToString(GetCurrentColumnValue("TradeValue")), out groupRate);
            bool c = double.TryParse(Convert.ToString(GetCurrentColumnValue("TotalBrokerageValue")), out bRate);
            bool i = double.TryParse(Convert.ToString(GetCurrentColumnValue("Consideration")), out sRate);

            // Only D1 rows feed the buy-side totals and only S1 rows feed the sell side. Any other
            // RowIdentification still reaches the overall totals below.
            if (rowType.ToString() == "D1")
            {
                c1a9bb0baef1bec082441b214f33f9faa++;
                c6b4774bff2dba830ca0c5235f1669d77 += bQuantity;
                amountSum += groupRate;
            }
            else if (rowType.ToString() == "S1")
            {
                sellCount++;
                c2cfec0f4d13c80443f50d4a9fd10add4 += sQuantity;
                amountTotal += bRate;
            }
            // Added for every row, whatever its type. It is the divisor for xrLabel96's average.
            c45141edafc3a54b6847576e19063a431 += groupQty;
            sumForAverage += sRate;
        }
        /// <summary>
        /// Zeroes every accumulator before the report prints, so a second print or export does not
        /// add to the first run's sums.
        /// </summary>
        private void CommonContractBritevan_BeforePrint(object sender, EventArgs e)
        {
            c1a9bb0baef1bec082441b214f33f9faa = 0;
            sellCount = 0;
            c242f301b6e7966ea1b266fbe6c2788ab = 0;
            c6b4774bff2dba830ca0c5235f1669d77 = 0;
            c2cfec0f4d13c80443f50d4a9fd10add4 = 0;
            c45141edafc3a54b6847576e19063a431 = 0;
            amountSum = 0;
            amountTotal = 0;
            sumForAverage = 0;

        }

        /// <summary>
        /// Picks the caption from the sign of netAmountTotal as it stands when this runs. A total
        /// of exactly 0 counts as closing.
        /// </summary>
        private void xrLabel67_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (netAmountTotal > 0)
            {
                c38aff2a056ccd27e6a84059c8395f18a.Text = "OPENING TRADES";
            }
            else
            {
                c38aff2a056ccd27e6a84059c8395f18a.Text = "CLOSING TRADES";
            }
        }

        /// <summary>
        /// Adds each detail row's TradeQuantity to netAmountTotal, which the caption handler above
        /// reads. An unparsable value adds 0.
        /// </summary>
        private void Detail_BeforePrint(object sender, EventArgs e)
        {
            double tbrokerage = 0;
            double.TryParse(Convert.ToString(GetCurrentColumnValue("TradeQuantity")), out tbrokerage);
            netAmountTotal += tbrokerage;
        }

        /// <summary>
        /// Resets netAmountTotal so each caption reflects only the rows summed since this reset.
        /// </summary>
        private void xrLabel67_BeforePrint_1(object sender, EventArgs e)
        {
            netAmountTotal = 0;
        }


        /// <summary>
        /// Replaces the built-in summary with total Consideration divided by total Quantity, as a
        /// non-negative number. Example: sumForAverage -1500 over a quantity of 10 gives 150. A
        /// zero quantity yields 0 instead of dividing by zero.
        /// </summary>
        private void xrLabel96_SummaryGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
        {
            if (c45141edafc3a54b6847576e19063a431 != 0)
            { e.Result = Math.Abs(sumForAverage / c45141edafc3a54b6847576e19063a431); }
            else
            {
                e.Result = 0;
            }
            e.Handled = true;

        }

        /// <summary>
        /// Sell-side average: the TotalBrokerageValue summed on S1 rows divided by the SellQuantity
        /// summed on those rows, with a zero-quantity guard.
        /// </summary>
        private void xrLabel95_SummaryGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
        {
            if (c2cfec0f4d13c80443f50d4a9fd10add4 != 0)
            { e.Result = Math.Abs(amountTotal / c2cfec0f4d13c80443f50d4a9fd10add4); }
            else
            {
                e.Result = 0;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Buy-side average: the TradeValue summed on D1 rows divided by the BuyQuantity summed on
        /// those rows. Example: 5000 over 20 gives 250.
        /// </summary>
        private void xrLabel83_SummaryGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
        {
            if (c6b4774bff2dba830ca0c5235f1669d77 != 0)
            { e.Result = Math.Abs(amountSum / c6b4774bff2dba830ca0c5235f1669d77); }
            else
            {
                e.Result = 0;
            }
            e.Handled = true;
        }

        private void tableCell49_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void DetailGroup1_BeforePrint(object sender, EventArgs e)
        {
            double marginValue = 0;
            // If the MarginValue text contains "0E-08", Consideration is not parsed and
            // marginValue stays 0, so BindValue adds nothing from it. Note that the test reads
            // MarginValue but the amount comes from Consideration.
            if (!GetCurrentColumnValue("MarginValue").ToString().Contains("0E-08"))
            {
                bool y = double.TryParse(Convert.ToString(GetCurrentColumnValue("Consideration")), out marginValue);
            }

            var scripName = GetCurrentColumnValue("ScripName").ToString();
            var brokerageRate_free = GetCurrentColumnValue("BrokerageRate_FREE").ToString();
            var nbrokerageRate = GetCurrentColumnValue("NBrokerageRate").ToString();
            var stampRate = GetCurrentColumnValue("StampRate").ToString();
            // Each row overwrites these fields on the shared currentSummary, so the last row
            // printed in the group decides their values.
            currentSummary.Exchange = string.Format("{0}-{1}", nbrokerageRate, stampRate);
            // Needs lstInfo to hold at least one entry. The first entry's SettlementDate is used
            // for every row.
            currentSummary.SettleDate = lstInfo[0].SettlementDate;
            currentSummary.ServiceTaxLabel = serviceTaxLabel;
            // Must run after DataTableChargesSummary_BeforePrint has created currentSummary, since
            // BindValue adds into that object.
            BindValue(currentSummary, scripName, marginValue, brokerageRate_free);
        }

        /// <summary>
        /// Starts a fresh SummaryHelper, so the charges table collects totals separately from any
        /// earlier table.
        /// </summary>
        private void DataTableChargesSummary_BeforePrint(object sender, EventArgs e)
        {

            currentSummary = new SummaryHelper();
        }

        /// <summary>
        /// Adds the summary object each time this cell formats. A cell that formats more than once
        /// adds the same object again.
        /// </summary>
        private void tableCell75_BeforePrint(object sender, DevExpress.XtraReports.UI.TextFormatEventArgs e)
        {

            summaryHelperList.Add(currentSummary);
        }

        /// <summary>
        /// Adds one row's amount to a single charge bucket chosen by its code in
        /// brokerageRate_free, then adds the row's tax and charge columns to their own buckets.
        /// Rows whose scripName is not "37" go wholly to PayInPayout.
        /// </summary>
        private void BindValue(SummaryHelper SummaryBind, string scripName, double marginValue, string brokerageRate_free)
        {
            // The branches are tested in order and the first match wins. For example, "ST" matches
            // the NINSTSGST list before the later ServiceTax list is reached.
            if (scripName == "37")
            {
                if (new string[] { "KI", "DT", "CL", "OI", "SI", "BI", "CS" }.Any(sn => sn == brokerageRate_free))
                {
                    SummaryBind.IXVATO += marginValue;
                }
                else if (new string[] { "TC", "CT" }.Any(sn => sn == brokerageRate_free))
                {
                    SummaryBind.NINSTCGST += marginValue;
                }
                else if (new string[] { "TS", "ST" }.Any(sn => sn == brokerageRate_free))
                {
                    SummaryBind.NINSTSGST += marginValue;
                }
                else if (new string[] { "TI", "IT" }.Any(sn => sn == brokerageRate_free))
                {
                    SummaryBind.NINSTIGST += marginValue;
                }
                else if (new string[] { "TU", "UT" }.Any(sn => sn == brokerageRate_free))
                {
                    SummaryBind.NINSTUGST += marginValue;
                }
                else if (new string[] { "KCESS_NINST" }.Any(sn => sn == brokerageRate_free))
                {
                    SummaryBind.KCESS += marginValue;
                }
                else if (new string[] { "ST", "KCESS", "KCESS_NINST", "SEC_TAX" }.Any(sn => sn == brokerageRate_free))
                {
                    SummaryBind.ServiceTax += marginValue;
                }
                else if (new string[] {
                                            "NSE EXCH TURN CHRG",
                                            "ZALVITRO EXCH TURN CHRG",
                                            "MCX INTR-OP CHRG",
                                            "MCX INTRA_OP CHRG",
                                            "MCX INTRADAY CHRG",
                                            "NCDEX IRD CHRGS",
                                            "NCD EXC TURN CHRG",
                                            "NCDEX IRD CHRGS",
                                            "NCDEX INTRADAY",
                                            "NCDEX INTRADAY CHRGS", "NCD IRD CHG"
                }.Any(sn => sn == brokerageRate_free))
                {
                    SummaryBind.ExchangeTransferCharge += marginValue;
                    // For company codes 1 and 2, the amount is also added to Other, so it is
                    // counted twice across buckets. A non-numeric parameter makes Convert.ToInt16
                    // throw.
                    if (Convert.ToInt16(Parameters["CompanyCodeValue"].Value) == 1 || Convert.ToInt16(Parameters["CompanyCodeValue"].Value) == 2)
                        SummaryBind.Other += marginValue;
                }
                else if (brokerageRate_free == "SEBI TURN CHG")
                {
                    SummaryBind.SebiTurnoverChg += marginValue;
                    if (Convert.ToInt16(Parameters["CompanyCodeValue"].Value) == 1 || Convert.ToInt16(Parameters["CompanyCodeValue"].Value) == 2)
                        SummaryBind.Other += marginValue;
                }
                else if (new string[] { "SD", "STAMP DUTY", "SB", "STAMP DUTY SHARE" }.Any(sn => sn == brokerageRate_free))
                {
                    SummaryBind.StampDuty += marginValue;
                    if (Convert.ToInt16(Parameters["CompanyCodeValue"].Value) == 1 || Convert.ToInt16(Parameters["CompanyCodeValue"].Value) == 2)
                        SummaryBind.Other += marginValue;
                }
             
                else
                    SummaryBind.Other += marginValue;
            }
            else
            {
                // No charge classification applies here. The column-based additions below still
                // run for these rows.
                SummaryBind.PayInPayout += marginValue;
            }
            if (Convert.ToDouble(GetCurrentColumnValue("CGST")) != 0)
                SummaryBind.CGSTPERCENT = Convert.ToDouble(GetCurrentColumnValue("CGST"));
            if (Convert.ToDouble(GetCurrentColumnValue("SGST")) != 0)
                SummaryBind.SGSTPERCENT = Convert.ToDouble(GetCurrentColumnValue("SGST"));
            if (Convert.ToDouble(GetCurrentColumnValue("IGST")) != 0)
                SummaryBind.IGSTPERCENT = Convert.ToDouble(GetCurrentColumnValue("IGST"));
            if (Convert.ToDouble(GetCurrentColumnValue("UTGST")) != 0)
                SummaryBind.UGSTPERCENT = Convert.ToDouble(GetCurrentColumnValue("UTGST"));
            // Unlike the percents, these amounts add up across rows, on top of any marginValue
            // already put in the same bucket above.
            if (Convert.ToDouble(GetCurrentColumnValue("CGSTAmt_NonInst")) != 0)
                SummaryBind.NINSTCGST += Convert.ToDouble(GetCurrentColumnValue("CGSTAmt_NonInst"));
            if (Convert.ToDouble(GetCurrentColumnValue("SGSTAmt_NonInst")) != 0)
                SummaryBind.NINSTSGST += Convert.ToDouble(GetCurrentColumnValue("SGSTAmt_NonInst"));
            if (Convert.ToDouble(GetCurrentColumnValue("UTGSTAmt_NonInst")) != 0)
                SummaryBind.NINSTUGST += Convert.ToDouble(GetCurrentColumnValue("UTGSTAmt_NonInst"));
            if (Convert.ToDouble(GetCurrentColumnValue("IGSTAmt_NonInst")) != 0)
                SummaryBind.NINSTIGST += Convert.ToDouble(GetCurrentColumnValue("IGSTAmt_NonInst"));
            if (Convert.ToDouble(GetCurrentColumnValue("GSTAmt")) != 0)
                SummaryBind.ServiceTax += Convert.ToDouble(GetCurrentColumnValue("GSTAmt"));
            if (Convert.ToDouble(GetCurrentColumnValue("Inst_TonOverGsT")) != 0)
                SummaryBind.ServiceTax += Convert.ToDouble(GetCurrentColumnValue("Inst_TonOverGsT"));
            if (Convert.ToDouble(GetCurrentColumnValue("Inst_Over10CRGsT")) != 0)
                SummaryBind.ServiceTax += Convert.ToDouble(GetCurrentColumnValue("Inst_Over10CRGsT"));
            if (Convert.ToDouble(GetCurrentColumnValue("SecTurnoverTaxAmount")) != 0)
                SummaryBind.ServiceTax += Convert.ToDouble(GetCurrentColumnValue("SecTurnoverTaxAmount"));
            if (Convert.ToDouble(GetCurrentColumnValue("SECURITIES_TRANSACTION_TAX_TN")) != 0)
                SummaryBind.IXVATO += Convert.ToDouble(GetCurrentColumnValue("SECURITIES_TRANSACTION_TAX_TN"));
            if (Convert.ToDouble(GetCurrentColumnValue("Sebi_Turnover_Tax")) != 0)
                SummaryBind.SebiTurnoverChg += Convert.ToDouble(GetCurrentColumnValue("Sebi_Turnover_Tax"));
            if (Convert.ToDouble(GetCurrentColumnValue("ExchangeTrans_Charge")) != 0)
                SummaryBind.ExchangeTransferCharge += Convert.ToDouble(GetCurrentColumnValue("ExchangeTrans_Charge"));
            if (Convert.ToDouble(GetCurrentColumnValue("Stamp_Duty_Charges")) != 0)
                SummaryBind.StampDuty += Convert.ToDouble(GetCurrentColumnValue("Stamp_Duty_Charges"));
            // These two add up on every row with no zero check. A zero simply adds nothing.
            SummaryBind.BROKERAGEAMOUNT += Convert.ToDouble(GetCurrentColumnValue("TradeQuantity"));
            SummaryBind.NTOTGSTTAXABLE += Convert.ToDouble(GetCurrentColumnValue("BrokerageOverGST"));

        }

        private void Detail1_BeforePrint(object sender, DevExpress.XtraReports.UI.TextFormatEventArgs e)
        {

        }
    }
}
