namespace FenraTo.Web.Reports
{
    public partial class SebiPLMTF
    {
        /// <summary>
        /// Designer half in its plainest form: the bands, the controls the report's code sets, the
        /// bank-detail band over the "Details" relation, and the parameters. The code reads the
        /// parameters through their fields; they carry the names ReportProgressDuplexService sets
        /// (header text + date in xrLabel16, company name and address lines). The client and bank
        /// cells show columns the code does not name, so they stay unbound.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail1 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel24 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel26 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel27 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell72 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell73 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell78 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell79 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell91 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ReportHeader = new DevExpress.XtraReports.Parameters.Parameter();
            this.TxnDate = new DevExpress.XtraReports.Parameters.Parameter();
            this.CompanyName = new DevExpress.XtraReports.Parameters.Parameter();
            this.Address1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.Address2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.FileName = new DevExpress.XtraReports.Parameters.Parameter();
            this.FinYear = new DevExpress.XtraReports.Parameters.Parameter();
            this.ExchBookType = new DevExpress.XtraReports.Parameters.Parameter();
            this.parameter1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.parameter2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.lcFilePath = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrLabel16.WidthF = this.xrLabel24.WidthF = this.xrLabel26.WidthF = this.xrLabel27.WidthF = this.xrLabel14.WidthF = 650F;
            this.xrTableCell79.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.xrTableCell79_BeforePrint);
            this.xrTableCell91.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.xrTableCell91_BeforePrint);
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.xrPictureBox1, this.xrLabel24, this.xrLabel27, this.xrLabel26, this.xrLabel13, this.xrLabel14, this.xrLabel16, this.xrPageInfo1});
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell78, this.xrTableCell73, this.xrTableCell72, this.xrTableCell79, this.xrTableCell91});
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow3 });
            this.Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrTable3 });
            this.DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.Detail1 });
            this.DetailReport.DataMember = "Details";
            this.ReportHeader.Name = "Fixed_Header_MTF";
            this.TxnDate.Name = "Parameter8";
            this.CompanyName.Name = "MFilesCompanyName";
            this.Address1.Name = "MFilesCompanyAddress";
            this.Address2.Name = "MFilesCompanyAddress2";
            this.parameter1.Name = "PARAM";
            this.parameter2.Name = "ISSEG";
            this.FileName.Name = "FileName";
            this.FinYear.Name = "FinYear";
            this.ExchBookType.Name = "ExchBookType";
            this.lcFilePath.Name = "lcFilePath";
            this.lcFilePath.Value = "";
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
                this.ReportHeader, this.TxnDate, this.CompanyName, this.Address1, this.Address2, this.parameter1,
                this.parameter2, this.FileName, this.FinYear, this.ExchBookType, this.lcFilePath});
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                this.TopMargin, this.PageHeader, this.GroupHeader1, this.Detail, this.DetailReport, this.GroupFooter1, this.PageFooter, this.BottomMargin});
        }
    }
}
