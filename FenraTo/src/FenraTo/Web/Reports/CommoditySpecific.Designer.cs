namespace FenraTo.Web.Reports
{
    public partial class CommoditySpecific
    {
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRPictureBox logo;
        private DevExpress.XtraReports.UI.XRLabel lblTitle, lblDate, lblTime;
        private DevExpress.XtraReports.UI.XRPageInfo fldDate, fldTime;

        /// <summary>
        /// Designer half in its plainest form: the header (logo, title, run date and time) and the
        /// parameters the code reads; the rows of the data file stay unbound (the code names none
        /// of their columns).
        /// </summary>
        private void InitializeComponent()
        {
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.logo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.lblTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDate = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTime = new DevExpress.XtraReports.UI.XRLabel();
            this.fldDate = new DevExpress.XtraReports.UI.XRPageInfo();
            this.fldTime = new DevExpress.XtraReports.UI.XRPageInfo();
            this.lblDate.Text = "Run Date :";
            this.lblTime.Text = "Run Time :";
            this.fldDate.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.fldTime.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.lblTitle.WidthF = 650F;
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.logo, this.lblTitle, this.lblDate, this.fldDate, this.lblTime, this.fldTime });
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.TopMargin, this.PageHeader, this.Detail, this.BottomMargin });
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
                new DevExpress.XtraReports.Parameters.Parameter { Name = "pathAndFileName" },
                new DevExpress.XtraReports.Parameters.Parameter { Name = "reportTitleText" } });
        }
    }
}
