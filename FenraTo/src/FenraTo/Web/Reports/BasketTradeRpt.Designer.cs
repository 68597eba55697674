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
            c67f9a35c06b5809d52d7fc3e67eca2db.Visible = xrRunDate.Visible = CurrentUser.ShowRunDate;
            xrRunTimeCaption.Visible = xrRunDateTime.Visible = CurrentUser.ShowRunTime;
        }
        
        private void Detail_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            ++_resultCount;
            xrResultCount.Text = Convert.ToString(_resultCount);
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
