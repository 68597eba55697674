/*
 * Formats two report cells just before they print. Each handler reads its cell's text as a number,
 * blanks the cell when the value is zero, and otherwise rewrites it as the magnitude followed by
 * one of two suffixes chosen by sign. The two handlers share no state.
 */
using DevExpress.XtraReports.UI;

namespace FenraTo.Web.Reports
{
    public partial class MarginDeclStatusFast_ProdType : SolvoRa.Report.ReportBase
    {
        private void FirstMarginCell_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            double d = System.Convert.ToDouble(string.IsNullOrWhiteSpace(c9a7937e8d01e7500d6cea0aaf038f940.Text) ? A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(8297) + c9a7937e8d01e7500d6cea0aaf038f940.Text : c9a7937e8d01e7500d6cea0aaf038f940.Text);
            // Example: -12.5 becomes "12.5" plus the negative-case suffix, 3 becomes "3" plus the
            // other suffix, and 0 becomes empty.
            if (d == 0d) c9a7937e8d01e7500d6cea0aaf038f940.Text = ""; else c9a7937e8d01e7500d6cea0aaf038f940.Text = d < 0d ? System.Math.Abs(d).ToString() + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(217049) : d.ToString() + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(215214);
        }
        private void SecondMarginCell_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Same parsing and sign rules as the first handler, applied to xrDrCrAmount.
            double d = System.Convert.ToDouble(string.IsNullOrWhiteSpace(xrDrCrAmount.Text) ? A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(8297) + xrDrCrAmount.Text : xrDrCrAmount.Text);
            if (d == 0d) xrDrCrAmount.Text = ""; else xrDrCrAmount.Text = d < 0d ? System.Math.Abs(d).ToString() + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(217049) : d.ToString() + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(215214);
        }
        protected override void Dispose(bool disposing)
        {
                    // Designer components are released only on explicit disposal, not from a
                    // finalizer.
                    if (disposing && (components!=null)) {
                    components.Dispose();
                    }
                    base.Dispose(disposing);
        }
    }
}
