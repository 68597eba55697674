namespace FenraTo.Web.Reports.MainReport
{
    public partial class BankRecoSum
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16, xrLabel13;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2, xrPageInfo1;

        /// <summary>
        /// Designer half in its plainest form: the bands, the controls the code sets and the parameter it reads.
        /// </summary>
        private void InitializeComponent()
        {
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel { Text = "Run Date :" };
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel { Text = "Run Time :" };
            this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo { PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime };
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo { PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime };
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.xrPictureBox1, this.xrLabel16, this.xrPageInfo2, this.xrLabel13, this.xrPageInfo1 });
            this.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = "xmlpath" });
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.TopMargin, this.PageHeader, this.Detail, this.BottomMargin });
        }
    }
}
