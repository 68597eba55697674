namespace FenraTo.Web.Reports.Master.GeneralMaster.BankMaster
{
    public partial class PaymentDetermination
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRPictureBox pictureBox1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1, xrLabel9;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1, xrPageInfo4;
        private DevExpress.XtraReports.Parameters.Parameter cmpeyRangeBefore_Parameter, cmpeyRangeAfter_Parameter;

        /// <summary>
        /// Designer half in its plainest form: the bands, the controls the code sets and the parameters it reads.
        /// </summary>
        private void InitializeComponent()
        {
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.pictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel { Text = "Run Date :" };
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel { Text = "Run Time :" };
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo { PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime };
            this.xrPageInfo4 = new DevExpress.XtraReports.UI.XRPageInfo { PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime };
            this.cmpeyRangeBefore_Parameter = new DevExpress.XtraReports.Parameters.Parameter { Name = "cmpeyRangeBefore", Value = "" };
            this.cmpeyRangeAfter_Parameter = new DevExpress.XtraReports.Parameters.Parameter { Name = "cmpeyRangeAfter", Value = "" };
            this.topMarginBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrLabel1, this.xrPageInfo1, this.xrLabel9, this.xrPageInfo4 });
            this.PageHeader.Controls.Add(this.pictureBox1);
            this.topMarginBand1.BeforePrint += this.topMarginBand1_BeforePrint;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
                this.cmpeyRangeBefore_Parameter, this.cmpeyRangeAfter_Parameter, new DevExpress.XtraReports.Parameters.Parameter { Name = "FIleName" } });
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.topMarginBand1, this.PageHeader, this.Detail, this.BottomMargin });
        }
    }
}
