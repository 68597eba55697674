using DevExpress.XtraReports.UI;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class ContractSummaryHelperLanrorex
    {
        private DetailBand ContentMCS;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private ReportHeaderBand ReportHeader;
        private ReportFooterBand ReportFooter;
        private XRLabel lblMembers, cTopOrginal, lblCount;
        private XRTable XRTable3;
        private XRTableRow XRTableRow3;
        private XRTableCell cPrimaryDackageName, cRenewCode, cChangedType, cMonthlyRental;
        private XRSummary XrSummary1;

        /// <summary>
        /// Designer half in its plainest form: the bands, the row table with the cells the code
        /// reads and rewrites, the heading the constructor renames, and the count summary whose
        /// result the closing sentence prints in figures and words.
        /// </summary>
        private void InitializeComponent()
        {
            this.ContentMCS = new DetailBand();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.ReportHeader = new ReportHeaderBand();
            this.ReportFooter = new ReportFooterBand();
            this.lblMembers = new XRLabel { Text = "Members", WidthF = 300F };
            this.cTopOrginal = new XRLabel { WidthF = 650F };
            this.lblCount = new XRLabel();
            this.XRTable3 = new XRTable();
            this.XRTable3.Rows.Add(this.XRTableRow3 = new XRTableRow());
            this.XRTableRow3.Cells.AddRange(new XRTableCell[] { this.cPrimaryDackageName = new XRTableCell(), this.cRenewCode = new XRTableCell(),
                this.cChangedType = new XRTableCell(), this.cMonthlyRental = new XRTableCell() });
            this.XrSummary1 = new XRSummary { Running = SummaryRunning.Report, Func = SummaryFunc.Count };
            this.lblCount.DataBindings.Add(new XRBinding("Text", null, "Exchange"));
            this.lblCount.Summary = this.XrSummary1;
            this.lblCount.SummaryGetResult += new SummaryGetResultHandler(this.XrSummary1_GetResult);
            this.lblCount.SummaryCalculated += new TextFormatEventHandler(this.Page_SummaryCalculated);
            this.lblCount.SummaryRowChanged += new System.EventHandler(this.Page_SummaryRowChanged);
            this.cTopOrginal.PrintOnPage += new PrintOnPageEventHandler(this.cTopOrginal_PrintOnPage);
            this.XRTable3.BeforePrint += new BeforePrintEventHandler(this.XRTable3_BeforePrint);
            this.cMonthlyRental.BeforePrint += new BeforePrintEventHandler(this.cMonthlyRental_BeforePrint);
            this.cPrimaryDackageName.BeforePrint += new BeforePrintEventHandler(this.cPrimaryDackageName_BeforePrint);
            this.ReportHeader.Controls.Add(this.lblMembers);
            this.ContentMCS.Controls.Add(this.XRTable3);
            this.ReportFooter.Controls.AddRange(new XRControl[] { this.lblCount, this.cTopOrginal });
            this.Bands.AddRange(new Band[] { this.TopMargin, this.ReportHeader, this.ContentMCS, this.ReportFooter, this.BottomMargin });
        }
    }
}
