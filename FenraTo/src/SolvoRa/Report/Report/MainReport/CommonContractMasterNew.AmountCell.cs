/*
 * Prepares report cells for printing: when the amount cell reads zero, it shows the other cell's
 * formatted value, and that other cell is blanked.
 */
using DevExpress.XtraReports.UI;
using System;

namespace SolvoRa.Report.Report.MainReport;

public partial class CommonContractMasterNew : XtraReport
{
    private void AmountCell_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
    {
        // Both texts must parse as numbers, so only one of the two cells ends up showing a value.
        if (Convert.ToDouble(((XRControl)xrAmount).Text) == 0.0)
        {
            ((XRControl)xrAmount).Text = string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(174834), Convert.ToDouble(((XRControl)c6cdf9cd6d3c196f4e54f2e292302d7ba).Text));
            ((XRControl)c6cdf9cd6d3c196f4e54f2e292302d7ba).Text = "";
        }
    }

    private void ResetTotals(object sender, EventArgs e)
    {
        // The chained assignment zeroes both fields in one statement.
        c92fed5fd868dcdb8a21164b3ec05ffc8 = (c8847c0bb889c35e0d8e6a119905e661b = 0.0);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
