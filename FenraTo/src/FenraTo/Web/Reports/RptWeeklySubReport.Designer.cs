namespace FenraTo.Web.Reports
{
    public partial class RptWeeklySubReport
    {
        /// <summary>
        /// Designer half in its plainest form: the bands, the controls the report's code sets and
        /// the parameters RptWeeklyLedger fills (print_date, FromDate, ToDate) or the code reads
        /// (ptcReportType). The seventeen detail cells show the statement table's columns in order,
        /// which the code does not name, so they stay unbound.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.lblRunDate = new DevExpress.XtraReports.UI.XRLabel();
            this.pageInfoRunDate = new DevExpress.XtraReports.UI.XRPageInfo();
            this.lblRunTime = new DevExpress.XtraReports.UI.XRLabel();
            this.pageInfoRunTime = new DevExpress.XtraReports.UI.XRPageInfo();
            this.lblPageNumber = new DevExpress.XtraReports.UI.XRLabel();
            this.pageInfoPageNumber = new DevExpress.XtraReports.UI.XRPageInfo();
            this.lblPeriod = new DevExpress.XtraReports.UI.XRLabel();
            this.picCompanyLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.lblCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCompanyAddress = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel45 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblClientCode = new DevExpress.XtraReports.UI.XRLabel();
            this.lblClientName = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTermCode = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPanNo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrHeader1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrHeader2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrFooter1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrFooter2 = new DevExpress.XtraReports.UI.XRLabel();
            this.tblDetail = new DevExpress.XtraReports.UI.XRTable();
            this.tblDetailRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.PFromDate = new DevExpress.XtraReports.Parameters.Parameter();
            this.PToDate = new DevExpress.XtraReports.Parameters.Parameter();
            this.parameter1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.parameter2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.lblRunDate.Text = "Run Date :";
            this.lblRunTime.Text = "Run Time :";
            this.lblPageNumber.Text = "Page :";
            this.pageInfoRunDate.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.pageInfoRunTime.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.picCompanyLogo, this.lblCompanyName, this.lblCompanyAddress, this.lblPeriod,
                this.lblRunDate, this.pageInfoRunDate, this.lblRunTime, this.pageInfoRunTime,
                this.lblPageNumber, this.pageInfoPageNumber});
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.xrLabel45, this.lblClientCode, this.lblClientName, this.lblTermCode, this.lblPanNo, this.xrHeader1, this.xrHeader2});
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrFooter1, this.xrFooter2 });
            this.tblDetailRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.cellDetail1 = new DevExpress.XtraReports.UI.XRTableCell(), this.cellDetail2 = new DevExpress.XtraReports.UI.XRTableCell(),
                this.cellDetail3 = new DevExpress.XtraReports.UI.XRTableCell(), this.cellDetail4 = new DevExpress.XtraReports.UI.XRTableCell(),
                this.cellDetail5 = new DevExpress.XtraReports.UI.XRTableCell(), this.cellDetail6 = new DevExpress.XtraReports.UI.XRTableCell(),
                this.cellDetail7 = new DevExpress.XtraReports.UI.XRTableCell(), this.cellDetail8 = new DevExpress.XtraReports.UI.XRTableCell(),
                this.cellDetail9 = new DevExpress.XtraReports.UI.XRTableCell(), this.cellDetail10 = new DevExpress.XtraReports.UI.XRTableCell(),
                this.cellDetail11 = new DevExpress.XtraReports.UI.XRTableCell(), this.cellDetail12 = new DevExpress.XtraReports.UI.XRTableCell(),
                this.cellDetail13 = new DevExpress.XtraReports.UI.XRTableCell(), this.cellDetail14 = new DevExpress.XtraReports.UI.XRTableCell(),
                this.cellDetail15 = new DevExpress.XtraReports.UI.XRTableCell(), this.cellDetail16 = new DevExpress.XtraReports.UI.XRTableCell(),
                this.cellDetail17 = new DevExpress.XtraReports.UI.XRTableCell()});
            this.tblDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.tblDetailRow });
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.tblDetail });
            this.PFromDate.Name = "FromDate";
            this.PToDate.Name = "ToDate";
            this.parameter1.Name = "print_date";
            // The weekly ledger is this subreport's only caller and never sets the type, so the
            // weekly statement ("WPT") is its default.
            this.parameter2.Name = "ptcReportType";
            this.parameter2.Value = "WPT";
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { this.PFromDate, this.PToDate, this.parameter1, this.parameter2 });
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.TopMargin, this.PageHeader, this.GroupHeader1, this.Detail, this.GroupFooter1, this.BottomMargin });
        }
    }
}
