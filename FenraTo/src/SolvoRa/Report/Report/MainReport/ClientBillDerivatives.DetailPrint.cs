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
            if (c0c64d9faaa1ae4f5caafc1c854478863 != null && c0c64d9faaa1ae4f5caafc1c854478863.Count > 0)
            {
                var curColumn = c0c64d9faaa1ae4f5caafc1c854478863.Where(x => x.BalanceType == "DR").ToList();
                // Sum over an empty nullable sequence returns 0, not null, so .Value holds even
                // when no DR rows match.
                ce161d75db5e639fdafaee62455a9c772 = curColumn.Sum(x => x.OriginalAmount).Value;
                c75a60710920c4703503c7b586a1f749d = curColumn.Sum(x => x.CurrentBalance).Value;
                // The net is original minus current balance, e.g. 5,000 - 1,200 gives 3,800.00.
                cfe290cb593c13f89b8e3650c8d218731 = ce161d75db5e639fdafaee62455a9c772 - c75a60710920c4703503c7b586a1f749d;
                c82149ba2c0650ccec5c0d0fc22b1b3d7.Text = cfe290cb593c13f89b8e3650c8d218731.ToString("#,0.00", CultureInfo.InvariantCulture);
            }
            if (c0c64d9faaa1ae4f5caafc1c854478863 != null && c0c64d9faaa1ae4f5caafc1c854478863.Count > 0)
            {
                var curColumn = c0c64d9faaa1ae4f5caafc1c854478863.Where(x => x.BalanceType == "CR").ToList();
                // Sales and purchase-book lines are left out of the credit total, so only the
                // remaining CR entries count.
                curColumn = curColumn.Where(x => x.TransType != "Sales").ToList();
                curColumn = curColumn.Where(x => x.TransType != "PURCHASE BOOK").ToList();
                var _totalSaleReturns = curColumn.Sum(x => x.OriginalAmount).Value;
                var _totalPurchaseReturns = curColumn.Sum(x => x.CurrentBalance).Value;
                c9a9c1ee2d86f30bb749475ad9c76270d = _totalSaleReturns - _totalPurchaseReturns;
                c4cde295e161c2307a436be776d97cec1.Text = c9a9c1ee2d86f30bb749475ad9c76270d.ToString("#,0.00", CultureInfo.InvariantCulture);
            }
        }

        private void DetailReport1_BeforePrint(object sender, CancelEventArgs e)
        {
            // Tamount is computed here but never read; only the sign of the credit net below
            // affects what this handler prints.
            double Tamount = Convert.ToDouble(c410b868dea98e499a3711952e168f4cb) - Convert.ToDouble(c6431d6e9e74ba523fcb17835ee6927fd);
            // The credit net is set in DetailReport_BeforePrint, so that handler must run first;
            // otherwise this shows its default value.
            if (c9a9c1ee2d86f30bb749475ad9c76270d < 0)
            {
                // A negative credit net prints as a positive figure with a "DR " prefix, e.g.
                // -1500 prints "DR 1,500.00".
                c4cde295e161c2307a436be776d97cec1.Text = "DR " + Math.Abs(c9a9c1ee2d86f30bb749475ad9c76270d).ToString("#,0.00", CultureInfo.InvariantCulture);
            }
            else
                c4cde295e161c2307a436be776d97cec1.Text = ":: " + c9a9c1ee2d86f30bb749475ad9c76270d.ToString("#,0.00", CultureInfo.InvariantCulture);
        }

        private void lbClosing_0_BeforePrint(object sender, CancelEventArgs e)
        {            
            // With no CompanyId on the current row the label keeps its previous text.
            object Parent = GetCurrentColumnValue("CompanyId");
            if (Parent != null)
            {
                string companyId = Parent.ToString();
                var _lstcbp = ce3fbe24c91ec460bcb7010edc3bbc946.Where(x => x.CompanyId == companyId).ToList();
                if (_lstcbp.Count > 0)
                {
                    // If several rows share the company id, only the first one's NLedgerBalance is
                    // shown.
                    GetClientBill model1 = _lstcbp.FirstOrDefault();
                    c836086b7647eae43cbc99152a634d462.Text = "Tot NLB " + string.Format("{0:#,0.00}", model1.NLedgerBalance);
                }
            }
        }        

        private void lblaftercb_BeforePrint(object sender, CancelEventArgs e)
        {
            // A label text of exactly "-1,000.00" is printed as blank; any other value is kept.
            c2e51e71d9eebcb52ffd1b79aae1f4798.Text = c2e51e71d9eebcb52ffd1b79aae1f4798.Text == "-1,000.00" ? "" : c2e51e71d9eebcb52ffd1b79aae1f4798.Text;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && c575a65a29a6a4af780203eef8ee99f32 != null)
            {
                c575a65a29a6a4af780203eef8ee99f32.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
