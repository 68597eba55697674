/*
 * Parses amounts from report table cells as they print and keeps running totals that are written
 * back, formatted with two decimals, into other cells. Each handler passes a cell's text through
 * PassThroughText, parses it as a double and adds it to two totals. One total is zeroed whenever
 * the second group header prints, so it is a per-group sum; the other is not reset there and keeps
 * running across groups. The two-cell handler also rounds each row's sum to a whole number before
 * adding it.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace FenraTo.Web.Reports {
    public partial class IXVATOClientSummary : SolvoRa.Report.ReportBase {

        /// <summary>
        /// Three of these four are the per-group totals that the handlers below add to. Zeroing
        /// them here means each group's rows start from 0.
        /// </summary>
        private void GroupHeader2_BeforePrint(object sender, CancelEventArgs e) {
            ccdbd0534f292038f7dee348fd735fdef = 0;
            c3ffc63de519260f261d7c931a9743819 = 0;
            c2f87a7ffc52fa0c8e9f355ada9931756 = 0;
            cebdbd7399ac68656b557efef25e67044 = 0;
        }

        /// <summary>
        /// The cell is passed through PassThroughText before it is parsed, so the
        /// amount added is the displayed value. Each call adds the amount to two totals and shows
        /// both with two decimals.
        /// </summary>
        private void c6fae4fa78a80ddb4d47d6d67c9d720e9(object sender, CancelEventArgs e) {
            XRTableCell cell = ccb43f057ce1072df24070ac47f6e9af8;
            cell.Text =  this.PassThroughText(this.ccb43f057ce1072df24070ac47f6e9af8.Text);
            // Blank text gets a "0" prefix, so "" parses as 0 and trailing spaces are accepted.
            // Any other text that is not a number throws a FormatException. Parsing uses the
            // current culture.
            double num = Convert.ToDouble((this.ccb43f057ce1072df24070ac47f6e9af8.Text.ToString().Trim() == string.Empty) ? ("0" + this.ccb43f057ce1072df24070ac47f6e9af8.Text) : this.ccb43f057ce1072df24070ac47f6e9af8.Text);
            cbb2663fad3e9fcca8ceca254f583e561 += num;
            this.c05ad50b18283245b2e3af9b5ed58d8f4.Text = string.Format("{0:n2}", cbb2663fad3e9fcca8ceca254f583e561);
            c3ffc63de519260f261d7c931a9743819 += num;
            this.c6628f48f0026b3bc2b4d238380a9272b.Text = string.Format("{0:n2}", c3ffc63de519260f261d7c931a9743819);
        }
        private  void c59b0a7f7d3c82ee4bc8031a4a0c7958c(object sender, CancelEventArgs e)
        {
            XRTableCell cell = ccb43f057ce1072df24070ac47f6e9af8;
            cell.Text = this.PassThroughText(this.ccb43f057ce1072df24070ac47f6e9af8.Text);

            this.c6f33678354cacf5a69a3c9678fbbb2cc.Text = this.PassThroughText(this.c6f33678354cacf5a69a3c9678fbbb2cc.Text);
            this.cbc7a331071c11a81f4f9a3de2c760e8c.Text = this.PassThroughText(this.cbc7a331071c11a81f4f9a3de2c760e8c.Text);

            double num = Convert.ToDouble((this.ccb43f057ce1072df24070ac47f6e9af8.Text.ToString().Trim() == string.Empty) ? ("0" + this.ccb43f057ce1072df24070ac47f6e9af8.Text) : this.ccb43f057ce1072df24070ac47f6e9af8.Text);
            double num2 = Convert.ToDouble((this.c6f33678354cacf5a69a3c9678fbbb2cc.Text.ToString().Trim() == string.Empty) ? ("0" + this.c6f33678354cacf5a69a3c9678fbbb2cc.Text) : this.c6f33678354cacf5a69a3c9678fbbb2cc.Text);
            // The sum is first rounded to two decimals, then to a whole number away from zero. For
            // example, 12.30 + 0.20 = 12.50 becomes 13, where default rounding would give 12. Both
            // totals add this whole value, not the raw sum.
            c3aba34fcc36293bece2352bc2712d6eb += Math.Round(Math.Round(num + num2, 2), 0, MidpointRounding.AwayFromZero);

            this.cbba278825a2f3819f369029234d99dc8.Text = string.Format("{0:n2}", Math.Round(Math.Round(num + num2, 2), 0, MidpointRounding.AwayFromZero));

            // The running total is a sum of whole numbers, so rounding it again leaves its value
            // as is.
            this.c92872db99585ac020d80a8fa712a4c92.Text = string.Format("{0:n2}", Math.Round(Math.Round(this.c3aba34fcc36293bece2352bc2712d6eb, 2), 0, MidpointRounding.AwayFromZero));
            cebdbd7399ac68656b557efef25e67044 += Math.Round(Math.Round(num + num2, 2), 0, MidpointRounding.AwayFromZero);

            this.c7274ce5ac512ed8ed59c9538f571538f.Text = string.Format("{0:n2}", Math.Round(Math.Round(this.cebdbd7399ac68656b557efef25e67044, 2), 0, MidpointRounding.AwayFromZero));
        }
        private void cdf6a6d9c7a419261b11db8cd3c63a71d(object sender, CancelEventArgs e) {
            XRTableCell cell = ca59b5a1ea899e5d9e9a35c8191ed04c5;
            cell.Text = this.PassThroughText(this.ca59b5a1ea899e5d9e9a35c8191ed04c5.Text);
            // Blank text is treated as zero in the same way as the other handlers.
            double num = Convert.ToDouble((this.ca59b5a1ea899e5d9e9a35c8191ed04c5.Text.ToString().Trim() == string.Empty) ? ("0" + this.ca59b5a1ea899e5d9e9a35c8191ed04c5.Text) : this.ca59b5a1ea899e5d9e9a35c8191ed04c5.Text);
            c9df3e2e03ca034da052b58356c0cdea1 += num;
            this.cfa196ddb8d0b53b6c5a267c1efe237a3.Text = string.Format("{0:n2}", c9df3e2e03ca034da052b58356c0cdea1);
            // This is the per-group counterpart of the total above; the second group header resets
            // it.
            ccdbd0534f292038f7dee348fd735fdef += num;
            cf6bd0c7d56e06a7453b02832256d4647.Text = string.Format("{0:n2}", ccdbd0534f292038f7dee348fd735fdef);
        }

        /// <summary>
        /// Disposes components only when called from Dispose() and the field
        /// is set.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }
    }
}
