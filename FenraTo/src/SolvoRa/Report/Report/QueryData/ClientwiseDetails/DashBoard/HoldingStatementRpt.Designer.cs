using System;
using DevExpress.XtraReports.UI;

namespace SolvoRa.Report.Report.QueryData.ClientwiseDetails.DashBoard {
    public partial class HoldingStatementRpt : ReportBase {
        private void TradeRelative(int Linq) {
            switch (Linq) {
                case 0:
                GroupHeader1.GroupFields.Clear();
                DevExpress.XtraReports.UI.GroupField _TradingAccNo = new DevExpress.XtraReports.UI.GroupField(ReportHelpers.FindFieldName(203071));
                GroupHeader1.GroupFields.Add(_TradingAccNo);
                break;
                case 1:
                GroupHeader1.GroupFields.Clear();
                DevExpress.XtraReports.UI.GroupField _BoAcNo = new DevExpress.XtraReports.UI.GroupField(ReportHelpers.FindFieldName(160549));
                GroupHeader1.GroupFields.Add(_BoAcNo);
                break;
                case 2:
                GroupHeader1.GroupFields.Clear();
                DevExpress.XtraReports.UI.GroupField _ClientType = new DevExpress.XtraReports.UI.GroupField(ReportHelpers.FindFieldName(211406));
                GroupHeader1.GroupFields.Add(_ClientType);
                break;
                case 3:
                GroupHeader1.GroupFields.Clear();
                DevExpress.XtraReports.UI.GroupField _CatLocal = new DevExpress.XtraReports.UI.GroupField(ReportHelpers.FindFieldName(211435));
                GroupHeader1.GroupFields.Add(_CatLocal);
                break;
                case 4:
                GroupHeader1.GroupFields.Clear();
                DevExpress.XtraReports.UI.GroupField _Office = new DevExpress.XtraReports.UI.GroupField(ReportHelpers.FindFieldName(176996));
                GroupHeader1.GroupFields.Add(_Office);
                break;
                case 5:
                GroupHeader1.GroupFields.Clear();
                DevExpress.XtraReports.UI.GroupField _TradingAccNo55 = new DevExpress.XtraReports.UI.GroupField(ReportHelpers.FindFieldName(176996));
                DevExpress.XtraReports.UI.GroupField _BoAcNo55 = new DevExpress.XtraReports.UI.GroupField(ReportHelpers.FindFieldName(160549));
                GroupHeader1.GroupFields.Add(_TradingAccNo55);
                GroupHeader1.GroupFields.Add(_BoAcNo55);
                break;
                case 6:
                GroupHeader1.GroupFields.Clear();
                DevExpress.XtraReports.UI.GroupField _TradingAccNo66 = new DevExpress.XtraReports.UI.GroupField(ReportHelpers.FindFieldName(176996));
                DevExpress.XtraReports.UI.GroupField _ClientType66 = new DevExpress.XtraReports.UI.GroupField(ReportHelpers.FindFieldName(211406));
                GroupHeader1.GroupFields.Add(_TradingAccNo66);
                GroupHeader1.GroupFields.Add(_ClientType66);
                break;
                case 7:
                GroupHeader1.GroupFields.Clear();
                DevExpress.XtraReports.UI.GroupField _TradingAccNo77 = new DevExpress.XtraReports.UI.GroupField(ReportHelpers.FindFieldName(176996));
                DevExpress.XtraReports.UI.GroupField _CatLocal77 = new DevExpress.XtraReports.UI.GroupField(ReportHelpers.FindFieldName(211435));
                GroupHeader1.GroupFields.Add(_TradingAccNo77);
                GroupHeader1.GroupFields.Add(_CatLocal77);
                break;
                case 8:
                GroupHeader1.GroupFields.Clear();
                DevExpress.XtraReports.UI.GroupField _TradingAccNo88 = new DevExpress.XtraReports.UI.GroupField(ReportHelpers.FindFieldName(176996));
                DevExpress.XtraReports.UI.GroupField _Office88 = new DevExpress.XtraReports.UI.GroupField(ReportHelpers.FindFieldName(211462));
                GroupHeader1.GroupFields.Add(_TradingAccNo88);
                GroupHeader1.GroupFields.Add(_Office88);
                break;
                case 9:
                GroupHeader1.GroupFields.Clear();
                DevExpress.XtraReports.UI.GroupField _TradingAccNo99 = new DevExpress.XtraReports.UI.GroupField(ReportHelpers.FindFieldName(176996));
                DevExpress.XtraReports.UI.GroupField _Office99 = new DevExpress.XtraReports.UI.GroupField(ReportHelpers.FindFieldName(211462));
                DevExpress.XtraReports.UI.GroupField _ClientType99 = new DevExpress.XtraReports.UI.GroupField(ReportHelpers.FindFieldName(211406));
                GroupHeader1.GroupFields.Add(_TradingAccNo99);
                GroupHeader1.GroupFields.Add(_Office99);
                GroupHeader1.GroupFields.Add(_ClientType99);
                break;
                case 10:
                GroupHeader1.GroupFields.Clear();
                DevExpress.XtraReports.UI.GroupField _TradingAccNo1010 = new DevExpress.XtraReports.UI.GroupField(ReportHelpers.FindFieldName(176996));
                DevExpress.XtraReports.UI.GroupField _Office1010 = new DevExpress.XtraReports.UI.GroupField(ReportHelpers.FindFieldName(211462));
                DevExpress.XtraReports.UI.GroupField _CatLocal1010 = new DevExpress.XtraReports.UI.GroupField(ReportHelpers.FindFieldName(211435));
                GroupHeader1.GroupFields.Add(_TradingAccNo1010);
                GroupHeader1.GroupFields.Add(_Office1010);
                GroupHeader1.GroupFields.Add(_CatLocal1010);
                break;
            }
        }
        public void PrePrintedHeader(bool IsPrintedHeader) {
            if (IsPrintedHeader) {
                TradingAccNo.Value = FromDate.Value = ToDate.Value = BoAcNo.Value = ClientType.Value = Tel.Value = Fax.Value = Email.Value = null;
                printOnPage.Visible = PageTopBanner.Visible = false;
                if (Convert.ToInt32(base.Parameters[ReportHelpers.FindFieldName(211485)].Value) > 0) {
                    TopMargin.HeightF = Convert.ToInt32(base.Parameters[ReportHelpers.FindFieldName(211485)].Value);
                }
            }
        }
        private void PrintOnPage_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            XRLabel lbl = (XRLabel)sender;
            try {
                if (!string.IsNullOrEmpty(lbl.Text) && lbl.Text != ReportHelpers.FindFieldName(8297)) {
                    lbl.Text = string.Format(ReportHelpers.FindFieldName(211498), lbl.Text);
                } else {
                    lbl.Text = string.Empty;
                }
            }
            catch (Exception) {
                lbl.Text = string.Empty;
            }
        }
        private void lblTagolPrimaryClient_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            XRLabel lbl3 = (XRLabel)sender;
            if (lbl3 != null)
                lbl3.Text = string.Format(ReportHelpers.FindFieldName(211878), lbl3.Text);
        }
        private void xrLabel6_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
        }
        private void PageHeader_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
        }
        private void GroupHeader1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
        }
        private void printOnPage_PrintOnPage(object sender, PrintOnPageEventArgs e) {
            string n = Convert.ToString(((XRLabel)sender).Tag);
        }
        private void lblCurrentRecords_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            ((XRLabel)sender).Tag = GetCurrentColumnValue(ReportHelpers.FindFieldName(203071));
        }
        private void ReportFooter_BeforePrint(object sender, System.EventArgs e) {
        }
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
