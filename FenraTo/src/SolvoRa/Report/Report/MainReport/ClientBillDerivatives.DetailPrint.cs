/*
 * Before-print handlers for this report fill or reformat labels just before their bands print.
 * DetailReport_BeforePrint totals the brokerage bill rows into fields and labels.
 * DetailReport1_BeforePrint then re-renders one of those labels from the netReturns field that the
 * first handler left behind. Other handlers look up the current row's company or blank a label
 * whose text matches one exact value.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using Model;
using DevExpress.XtraPrinting;
using System.Globalization;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class ClientBillDerivatives : ReportBase
    {
        private void DetailReport_BeforePrint(object sender, CancelEventArgs e)
        {
            if (mcxBrokerageBills != null && mcxBrokerageBills.Count > 0)
            {
                var curColumn = mcxBrokerageBills.Where(x => x.BalanceType == "DR").ToList();
                // The sum of a nullable selector skips nulls and yields 0 when nothing matches, so
                // Value does not throw if there are no DR rows.
                originalAmountTotal = curColumn.Sum(x => x.OriginalAmount).Value;
                currentBalanceTotal = curColumn.Sum(x => x.CurrentBalance).Value;
                // With an original total of 1,500 and a current total of 500, the label shows
                // "1,000.00".
                cfe290cb593c13f89b8e3650c8d218731 = originalAmountTotal - currentBalanceTotal;
                c82149ba2c0650ccec5c0d0fc22b1b3d7.Text = cfe290cb593c13f89b8e3650c8d218731.ToString("#,0.00", CultureInfo.InvariantCulture);
            }
            if (mcxBrokerageBills != null && mcxBrokerageBills.Count > 0)
            {
                var curColumn = mcxBrokerageBills.Where(x => x.BalanceType == "CR").ToList();
                // These comparisons are exact and case-sensitive, so "sales" or "Purchase Book"
                // rows are still counted.
                curColumn = curColumn.Where(x => x.TransType != "Sales").ToList();
                curColumn = curColumn.Where(x => x.TransType != "PURCHASE BOOK").ToList();
                var _totalSaleReturns = curColumn.Sum(x => x.OriginalAmount).Value;
                var _totalPurchaseReturns = curColumn.Sum(x => x.CurrentBalance).Value;
                netReturns = _totalSaleReturns - _totalPurchaseReturns;
                c4cde295e161c2307a436be776d97cec1.Text = netReturns.ToString("#,0.00", CultureInfo.InvariantCulture);
            }
        }

        private void DetailReport1_BeforePrint(object sender, CancelEventArgs e)
        {
            double Tamount = Convert.ToDouble(netValueTotal) - Convert.ToDouble(nvalueTotal);
            // This overwrites the plain text set earlier: -250.5 becomes "DR 250.50", and zero or
            // more gets a ":: " prefix.
            if (netReturns < 0)
            {
                c4cde295e161c2307a436be776d97cec1.Text = "DR " + Math.Abs(netReturns).ToString("#,0.00", CultureInfo.InvariantCulture);
            }
            else
                c4cde295e161c2307a436be776d97cec1.Text = ":: " + netReturns.ToString("#,0.00", CultureInfo.InvariantCulture);
        }

        private void lbClosing_0_BeforePrint(object sender, CancelEventArgs e)
        {            
            // A null CompanyId on the current row leaves the label unchanged.
            object Parent = GetCurrentColumnValue("CompanyId");
            if (Parent != null)
            {
                string companyId = Parent.ToString();
                var _lstcbp = clientBills.Where(x => x.CompanyId == companyId).ToList();
                if (_lstcbp.Count > 0)
                {
                    // Only the first bill for the company is used, and the label stays unchanged
                    // when none match.
                    GetClientBill model1 = _lstcbp.FirstOrDefault();
                    xrTotalNetLedgerBalance.Text = "Tot NLB " + string.Format("{0:#,0.00}", model1.NLedgerBalance);
                }
            }
        }        

        private void lblaftercb_BeforePrint(object sender, CancelEventArgs e)
        {
            // This compares against the already formatted text, so only the exact string
            // "-1,000.00" is blanked.
            c2e51e71d9eebcb52ffd1b79aae1f4798.Text = c2e51e71d9eebcb52ffd1b79aae1f4798.Text == "-1,000.00" ? "" : c2e51e71d9eebcb52ffd1b79aae1f4798.Text;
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
}
