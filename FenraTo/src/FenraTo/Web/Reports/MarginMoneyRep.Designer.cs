namespace FenraTo.Web.Reports
{
    public partial class MarginMoneyRep
    {
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRPictureBox img_RepHeader;
        private DevExpress.XtraReports.UI.XRLabel xrlCompName, xrlCompInfo, xrlFinYear, xrlDatelbl, xrlTimelbl;
        private DevExpress.XtraReports.UI.XRPageInfo xrlRunDate, xrlTime;

        /// <summary>
        /// Designer half in its plainest form: the bands, the controls the code sets and the parameter it reads.
        /// </summary>
        private void InitializeComponent()
        {
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.img_RepHeader = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrlCompName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlCompInfo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlFinYear = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlDatelbl = new DevExpress.XtraReports.UI.XRLabel { Text = "Run Date :" };
            this.xrlTimelbl = new DevExpress.XtraReports.UI.XRLabel { Text = "Run Time :" };
            this.xrlRunDate = new DevExpress.XtraReports.UI.XRPageInfo { PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime };
            this.xrlTime = new DevExpress.XtraReports.UI.XRPageInfo { PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime };
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.img_RepHeader, this.xrlCompName, this.xrlCompInfo, this.xrlFinYear, this.xrlDatelbl, this.xrlRunDate, this.xrlTimelbl, this.xrlTime });
            this.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = "XMLFilePath" });
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.TopMargin, this.PageHeader, this.Detail, this.BottomMargin });
        }
    }
}
