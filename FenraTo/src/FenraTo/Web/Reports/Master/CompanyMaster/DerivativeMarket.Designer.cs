namespace FenraTo.Web.Reports.Master.CompanyMaster
{
    public partial class DerivativeMarket
    {
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2, xrLabel3, xrLabel5, xrLabel6;
        private DevExpress.XtraReports.UI.XRTable xrTable1;

        /// <summary>
        /// Designer half in its plainest form: the bands, the controls the code sets, the parameters it reads and
        /// its two handlers (header labels per firm/branch, page break every 56 rows).
        /// </summary>
        private void InitializeComponent()
        {
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel { Text = "Firm :" };
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel { Text = "Branch :" };
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrPictureBox1, this.xrLabel5, this.xrLabel2, this.xrLabel3, this.xrLabel6 });
            this.Detail.Controls.Add(this.xrTable1);
            this.xrLabel3.BeforePrint += this.xrLabel3_BeforePrint;
            this.xrTable1.BeforePrint += this.xrTable1_BeforePrint;
            foreach (string lcName in new string[] { "TempFilePath", "firmNumber", "branch" })
                this.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = lcName, Value = "" });
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.TopMargin, this.PageHeader, this.Detail, this.BottomMargin });
        }
    }
}
