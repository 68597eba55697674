using DevExpress.XtraReports.UI;
using Model;
using System.Drawing.Printing;
using BLL;

namespace FenraTo.Web.Reports {
    public partial class MarginDeclStatusFast_GALVINIA : DevExpress.XtraReports.UI.XtraReport {
        private void ResetTotals_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            printedRowCount = 0.0;
            c52653e6e3f316f40c6a75c380e5bb399 = 0.0;
            balanceTotal = 0.0;
            c4a68d89aa367fbd639dc1fc3a90993b1 = 0.0;
            c205fd12aca9020bbfa07e57bea1f40c2 = 0.0;
            cd58ecf642fbc55454455098871c99ec3 = 0.0;
            c73efec2cb04d1963db4b1434d610ebcb = 0.0;
            c72aa8683855b811f518c5ae05482bf5f = 0.0;
            feeTotal = 0.0;
            grandTotal = 0.0;
            netBalanceTotal = 0.0;
            cb9197747fe05be8d4294870a7a5228cc = 0.0;
            caeef95d112b7d7478c729b31e3e7246a = 0.0;
            xrLabel120.Visible = false;
        }
    }
}
