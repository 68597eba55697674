/*
 * Builds the summary rows for a contract report in stages across DevExpress report event handlers.
 * XtraReport_PrintingSystem resets the shared SummaryHelper SH and the pay-in total, and
 * GroupHeader1_BeforePrint fills SH with a label, GST headers and values. Formatting xrTableCell1
 * rounds SH's pay-in figure and appends SH to RoundOff_List. XtraReport_PrintProgress deduplicates
 * that list, rounds its totals, binds it to the chosen summary subreports, resets SH and the list,
 * and shows footers by segment type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Model.MainReport;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractSingle : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// On print method.
        /// </summary>
        /// <param name="sender"> object value</param>
        /// <param name="e"> object value</param>
        private void XtraReport_PrintProgress(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A GST parameter of 1 selects the GST summary subreport plus a GST details subreport;
            // any other value selects the plain summary subreport and leaves the details subreport
            // unset.
            if (Convert.ToInt64(this.Parameters["GST"].Value) == 1)
            {
                ContractSummaryHelper_GST1.ReportSource = new SolvoRa.Report.Report.MainReport.ContractSummaryHelper_GST((this.Parameters["BranchCode"].Value).ToString(), SelectedColumns, ContractCode, "", "false");
                // BranchCode must convert to Int16 here, otherwise Convert throws; branches 1 and
                // 2 use the master details layout.
                if (Convert.ToInt16(this.Parameters["BranchCode"].Value) == 1 || Convert.ToInt16(this.Parameters["BranchCode"].Value) == 2)
                    ContractSummaryHelperGSTDetailsReport.ReportSource = new SolvoRa.Report.Report.MainReport.ContractSummaryHelperMaster_NewGSTDetails((this.Parameters["BranchCode"].Value).ToString(), SelectedColumns, ContractCode);
                else
                    ContractSummaryHelperGSTDetailsReport.ReportSource = new SolvoRa.Report.Report.MainReport.ContractSummaryHelper_GSTDetails((this.Parameters["BranchCode"].Value).ToString(), SelectedColumns, ContractCode, "", "");
            }
            else
                ContractSummaryHelper_GST1.ReportSource = new SolvoRa.Report.Report.MainReport.ContractSummaryHelper((this.Parameters["BranchCode"].Value).ToString(), SelectedColumns, ContractCode, "false");
            IEqualityComparer<SummaryHelper> comparerGroup = new SolvoRa.Report.Report.MainReport.ListComparerGroup();
            // Entries that ListComparerGroup treats as equal are collapsed, so each summary row is
            // totalled once.
            RoundOff_List = RoundOff_List.Distinct(comparerGroup).ToList();
            foreach (SummaryHelper obj in RoundOff_List)
            {
                double TotalRounded = obj.PayInPayout + obj.IXVATO + obj.ServiceTax + obj.ExchangeTransferCharge + obj.SebiTurnoverChg + obj.StampDuty + obj.NetTotal + obj.Other;
                // Diff is the gap between the whole-number total and the two-decimal total, e.g.
                // 1234.56 gives 1235 − 1234.56 = 0.44.
                double Diff = Math.Round((Math.Round(TotalRounded, 0, MidpointRounding.AwayFromZero) - Math.Round(TotalRounded, 2)), 2);
                double TDiff = 0;
                if (Convert.ToInt64(this.Parameters["GST"].Value) == 1)
                {
                    obj.TotalPlusGST = TotalRounded + obj.NINSTCGST + obj.NINSTSGST + obj.NINSTIGST + obj.NINSTUGST;
                    // TDiff is the gap from the GST-inclusive total to its nearest whole number,
                    // e.g. 1300.25 gives −0.25.
                    TDiff = Math.Round((Math.Round(obj.TotalPlusGST, MidpointRounding.AwayFromZero) - (obj.TotalPlusGST)), 2);
                }
                // The round-off is applied only when the current row's WithOutGSTShowGST,
                // GSTInclusive and GSTShowInFooter flags are all false and the without-GST mode is
                // on, either through the WithOutGST member or a "true" or blank WithOutGST column.
                if ((Diff != 0 || TDiff != 0) && (!Convert.ToBoolean(this.GetCurrentColumnValue("WithOutGSTShowGST")) && !Convert.ToBoolean(this.GetCurrentColumnValue("GSTInclusive")) && !Convert.ToBoolean(this.GetCurrentColumnValue("GSTShowInFooter")) && (WithOutGST == "true" || string.IsNullOrWhiteSpace(Convert.ToString(this.GetCurrentColumnValue("WithOutGST"))) || Convert.ToString(this.GetCurrentColumnValue("WithOutGST")) == "true")))
                {
                    // With the 1234.56 example, TotalAmt becomes 1235.
                    obj.TotalAmt = TotalRounded + Diff;
                    obj.GSTBFTotal = TotalRounded;
                    // This overwrites the TotalPlusGST set above, adding the TDiff round-off to
                    // the GST-inclusive total.
                    obj.TotalPlusGST = TotalRounded + TDiff + obj.NINSTCGST + obj.NINSTSGST + obj.NINSTIGST + obj.NINSTUGST;
                }
                else
                {
                    obj.TotalAmt = TotalRounded;
                    obj.TotalPlusGST = TotalRounded + obj.NINSTCGST + obj.NINSTSGST + obj.NINSTIGST + obj.NINSTUGST;
                    obj.GSTBFTotal = TotalRounded;
                }
            }
            if (Convert.ToInt64(this.Parameters["GST"].Value) == 1)
            {
                // The GST details subreport and the summary subreport share the same list
                // instance.
                ContractSummaryHelperGSTDetailsReport.ReportSource.DataSource = this.RoundOff_List;
            }
            ContractSummaryHelper_GST1.ReportSource.DataSource = this.RoundOff_List;
            // After binding, SH and the list are replaced so rows gathered later start empty.
            SH = new SummaryHelper();
            RoundOff_List = new List<SummaryHelper>();
            SummaryHelper_GroupFooter.Visible = false;
            // The first footer is shown when at least one entity has segment type F0 or FO.
            if (_CpmmonContractEntity.Where(x => x.SegType == "F0" || x.SegType == "FO").Count() > 0)
                SummaryHelper_GroupFooter.Visible = true;
            SummaryHelperSe_GroupFooter.Visible = false;
            if (_CpmmonContractEntity.Where(x => x.SegType == "CX" || x.SegType == "CD" || x.SegType == "NX" || x.SegType == "NF" || x.SegType == "CA" || x.SegType == "CM" || x.SegType == "CT" || x.SegType == "CF" || x.SegType == "CO" || x.SegType == "CI").Count() > 0)
                SummaryHelperSe_GroupFooter.Visible = true;
        }

        /// <summary>
        /// On before printing group header1.
        /// </summary>
        /// <param name="sender"> object value</param>
        /// <param name="e"> object value</param>
        private void GroupHeader1_BeforePrint(object sender, EventArgs e)
        {
            double Discount = 0;
            string trade = string.Empty;
            // For products whose type contains MTF, Discount stays 0.
            if (!((this.GetCurrentColumnValue("Product_Type")).ToString().Contains("MTF")))
            {
                // A failed parse also leaves Discount at 0, so the empty body is intended.
                if (
                  double.TryParse(Convert.ToString(this.GetCurrentColumnValue("Product_Discount")), out Discount)
                  )
                { }
            }
            trade = (this.GetCurrentColumnValue("TRDDT")).ToString();
            string AN = (this.GetCurrentColumnValue("AN")).ToString().Trim();
            string M = (this.GetCurrentColumnValue("M")).ToString().Trim();
            string B = (this.GetCurrentColumnValue("B")).ToString().Trim();
            string s = (this.GetCurrentColumnValue("S")).ToString();
            // The label is built from AN, M, B and S; AN is also passed on separately to CommonFunction.
            SH.Exchange = string.Format("A/C:{0}, M:{1}, B:{2}, S:{3}", AN, M, B, s);
            SH.ServiceTaxLabel = ServiceTaxLabel;
            SH.GSTHeader1 = GSTHeader1;
            SH.GSTHeader2 = GSTHeader2;
            SH.GSTHeader3 = GSTHeader3;
            SH.GSTHeader4 = GSTHeader4;

            CommonFunction(SH, AN, Discount, trade);
            // This running total keeps growing across groups until XtraReport_PrintingSystem sets
            // it back to 0.
            PayInPayoutTotal += Convert.ToDouble(this.GetCurrentColumnValue("PayInPayout"));

        }

        /// <summary>
        /// On report printing.
        /// </summary>
        /// <param name="sender"> object value</param>
        /// <param name="e"> object value</param>
        private void XtraReport_PrintingSystem(object sender, EventArgs e)
        {
            // Resetting here keeps a repeated print from adding to the totals of an earlier pass.
            PayInPayoutTotal = 0;
            SH = new SummaryHelper();
        }

        /// <summary>
        /// Formats the Text of xrTableCell1.
        /// </summary>
        /// <param name="sender"> object value</param>
        /// <param name="e"> object value</param>
        private void xrTableCell1_TextFormatting(object sender, DevExpress.XtraReports.UI.TextFormatEventArgs e)
        {
            // objSH refers to the same object as SH, so the rounding below changes SH itself.
            SummaryHelper objSH = SH;
            double sh = SH.PayInPayout;
            // Formatting with F2 and parsing back rounds PayInPayout to two decimals, e.g. 10.456
            // becomes 10.46.
            objSH.PayInPayout = Convert.ToDouble(sh.ToString("F2"));
            // Each call adds the SH reference, which is why the list is deduplicated before totals
            // are computed.
            RoundOff_List.Add(SH);

        }
    }
}
