/*
 * Tidies two report cells just before printing: a cell whose text parses to zero is blanked, and
 * under one currency code a placeholder keyword in another cell becomes a readable label.
 */
using DevExpress.XtraReports.UI;
using System;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Web;
using System.Web.UI;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class ContractSummaryHelper_GST_Fast : DevExpress.XtraReports.UI.XtraReport
    {
        private void xrTableCell2_BeforePrint(object sender, CancelEventArgs e)
        {
            // Text that does not parse as a number throws, and the empty catch leaves the cell
            // unchanged.
            try
            {
                if (!string.IsNullOrWhiteSpace(cd2f96be50c1e3a6e832a5e7680af74d1.Text))
                {
                    Double value = Convert.ToDouble(cd2f96be50c1e3a6e832a5e7680af74d1.Text.ToString().Trim());
                    // Only non-negative values get here; with "-" prefixed, "0.00" parses to -0,
                    // which equals 0, so it is blanked, while "12.5" gives -12.5 and is kept.
                    if (!(value < 0))
                    {
                        if (Convert.ToDouble("-" + cd2f96be50c1e3a6e832a5e7680af74d1.Text.ToString()) == 0)
                            cd2f96be50c1e3a6e832a5e7680af74d1.Text = "";
                    }
                }

            }
            catch (Exception)
            { }
        }
        private void xrTableCellTotalSumPlusDefAmnt_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                if (currencyCode == "328092")
                {
                    // Trimming and upper-casing make the match ignore case and surrounding spaces.
                    if (c35a36cd23fa19880170efeb99ebb81d6.Text.Trim().ToUpper() == "INCVALUEINCPLUSPBDEDUCTIONES")
                        c35a36cd23fa19880170efeb99ebb81d6.Text = "Value after taper cut";
                    else if (c35a36cd23fa19880170efeb99ebb81d6.Text.Trim().ToUpper() == "INCVALUEINCPLUSINCPBDEDUCTIONES")
                        c35a36cd23fa19880170efeb99ebb81d6.Text = "Total Value including taper cut";
                }

            }
            catch (Exception)
            { }
        }
    }
}
