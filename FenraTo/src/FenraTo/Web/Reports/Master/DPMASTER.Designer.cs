namespace FenraTo.Web.Reports.Master
{
    public partial class DPMASTER
    {
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRPictureBox picLogo;
        private DevExpress.XtraReports.UI.XRLabel labDate, labTime;
        private DevExpress.XtraReports.UI.XRPageInfo DatePageInfo, TimePageInfo;

        /// <summary>
        /// Designer half in its plainest form: the bands, the controls the code sets, the parameter it reads and
        /// the row handler that breaks the page every 52 rows.
        /// </summary>
        private void InitializeComponent()
        {
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.picLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.labDate = new DevExpress.XtraReports.UI.XRLabel { Text = "Run Date :" };
            this.labTime = new DevExpress.XtraReports.UI.XRLabel { Text = "Run Time :" };
            this.DatePageInfo = new DevExpress.XtraReports.UI.XRPageInfo { PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime };
            this.TimePageInfo = new DevExpress.XtraReports.UI.XRPageInfo { PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime };
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.picLogo, this.labDate, this.DatePageInfo, this.labTime, this.TimePageInfo });
            this.Detail.BeforePrint += this.DPMASTER_BeforePrint;
            this.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = ReportParams.GridXmlDiskFilename });
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.TopMargin, this.PageHeader, this.Detail, this.BottomMargin });
        }
    }

    // The parameter and table names the master grid reports use.
    public static class ReportParams
    {
        public const string GridXmlDiskFilename = "GridXmlDiskFilename";
    }

    public static class ReportTableName
    {
        public const string Master = "Master";
    }
}
