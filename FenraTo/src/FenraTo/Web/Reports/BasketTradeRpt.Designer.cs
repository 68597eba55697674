#pragma warning disable
namespace FenraTo.Web.Reports {
    using System;
    using System.Web;
    using System.ComponentModel;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports;
    using DevExpress.XtraReports.UI;

    public partial class BasketTradeRpt : SolvoRa.Report.ReportBase {
        private int _resultCount = 0;

        private System.ComponentModel.IContainer components = null;
                   
        #region Methods 
        private void RenderDateTime() {
            c67f9a35c06b5809d52d7fc3e67eca2db.Visible = c01d0dff52979479b111d1e358e2d2e05.Visible = CurrentUser.ShowRunDate;
            c7b8c5f240b174b6996473f59819b2ee1.Visible = c2fe60bedd0cb0e86c8d51a52026c5fe9.Visible = CurrentUser.ShowRunTime;
        }
        
        private void Detail_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            ++_resultCount;
            c8b79bd328f980aabbb2925f3ba95ee2c.Text = Convert.ToString(_resultCount);
        }

        private void rptReport_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            _resultCount = 0;
        }
        private void End_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            double _total = Math.Round(Convert.ToDouble(c113da7e12eb7132e4bf86f6ce9ccd24e.Text.ToString()),4);
            c113da7e12eb7132e4bf86f6ce9ccd24e.Text = string.Format("{0:###.##,##}", _total);
        }
        #endregion Methods
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
#pragma warning restore
