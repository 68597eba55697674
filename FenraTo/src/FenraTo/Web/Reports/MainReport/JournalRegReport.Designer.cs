namespace FenraTo.Web.Reports.MainReport
{
    public partial class JournalRegReport
    {
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox2;
        private DevExpress.XtraReports.UI.XRLabel lblDate, lblTime;
        private DevExpress.XtraReports.UI.XRPageInfo lblDateValue, lblTimeValue;

        /// <summary>
        /// Designer half in its plainest form: the bands, the controls the code sets and the parameter it reads
        /// (its name is a hidden string, ExtensionMethods.C).
        /// </summary>
        private void InitializeComponent()
        {
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrPictureBox2 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.lblDate = new DevExpress.XtraReports.UI.XRLabel { Text = "Run Date :" };
            this.lblTime = new DevExpress.XtraReports.UI.XRLabel { Text = "Run Time :" };
            this.lblDateValue = new DevExpress.XtraReports.UI.XRPageInfo { PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime };
            this.lblTimeValue = new DevExpress.XtraReports.UI.XRPageInfo { PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime };
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrPictureBox2, this.lblDate, this.lblDateValue, this.lblTime, this.lblTimeValue });
            this.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = ExtensionMethods.C.کثکبرجلıللث });
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.TopMargin, this.PageHeader, this.Detail, this.BottomMargin });
        }
    }
}
