/*
 * Keeps running row counters so that a group footer forces a page break once the combined count
 * reaches 30. It also changes the page-header layout for the minutes-in-stage form type. Each time
 * the group footer prints, it adds one to c450ecd8f4ca9309029f628197635e2c0. reset2ndpage then
 * adds that to pageRowCount and c8f49a40c282a7a88ee33c1a9b7ccebbc. When the total matches, all the
 * counters are zeroed, so counting starts again on the next page.
 */
namespace SolvoRa.Report.Report.QueryData.ClientwiseDetails.GlobalReports
{
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using System;
    using System.Drawing.Printing;
    public partial class UltimateStatusDeliveryRpt : ReportBase
    {
        private void GroupFooter1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            c450ecd8f4ca9309029f628197635e2c0 = c450ecd8f4ca9309029f628197635e2c0 + 1;
            needsPageBreak = reset2ndpage(pageRowCount, c8f49a40c282a7a88ee33c1a9b7ccebbc, c450ecd8f4ca9309029f628197635e2c0, LocalizationUtil.GetString(200563));
            if (needsPageBreak == true)
            {
                // Break after this footer; reset2ndpage has already zeroed the counters, so the
                // next page counts from zero.
                c5ec88f829d83ac7df080b60fed976e2b.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBand;
            }
            else
            {
                c5ec88f829d83ac7df080b60fed976e2b.PageBreak = DevExpress.XtraReports.UI.PageBreak.None;

            }

        }
        private bool reset2ndpage(double intDly, double intNotDly, double intSubmittedDly, String strTotalDelay)
        {
            bool breset = false;
            // Example: pageRowCount 20, c8f49a40c282a7a88ee33c1a9b7ccebbc 7 and
            // c450ecd8f4ca9309029f628197635e2c0 3 make 30, which gives a break. Only exactly 30
            // matches, so a total that passes 30 without equalling it gives no break.
            c45e4ed6c18eb9eb4f84e254c1f15b614 = pageRowCount + c8f49a40c282a7a88ee33c1a9b7ccebbc + c450ecd8f4ca9309029f628197635e2c0;
            if (c45e4ed6c18eb9eb4f84e254c1f15b614 == 30)
            {
                breset = true;
                resetDelayCntr();
            }
            else
            {
                breset = false;
            }


            return breset;

        }

        /// <summary>
        /// Zeroes all four counters, including the stored total.
        /// </summary>
        private void resetDelayCntr()
        {
            pageRowCount = 0;
            c8f49a40c282a7a88ee33c1a9b7ccebbc = 0;
            c450ecd8f4ca9309029f628197635e2c0 = 0;
            c45e4ed6c18eb9eb4f84e254c1f15b614 = 0;

        }

        private void PageHeaderBand1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (ProcessCriteria.FormType == Model.FormTypeName.MinutesInStage)
            {
                this.c6edd778d5dc1b1d24f1ac5e2f9613acf.Visible = false;
                this.cdec723a12234e737094f4970954cfa5a.Visible = false;
                // These fixed widths and this weight apply only to this form type; other form
                // types keep their current widths.
                this.xrLabel10.Width = 190;
                this.xrTableCell5.Width = 190;
                this.c2494718b98fa97955ad776a2e84b2efb.Weight = 1.1060235521702653D;
            }
            else
            {
                this.Visible = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base disposal runs after components has been released.
            base.Dispose(disposing);
        }
    }
}
