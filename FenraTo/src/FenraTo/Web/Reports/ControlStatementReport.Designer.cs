using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;

namespace FenraTo.Web.Reports
{
    public partial class ControlStatementReport
    {
        // Members the code names and no piece declares; the container joins the report's own field.
        private XRTableCell xrTableCell29, xrTableCell37, xrTableCell39, xrTableCell40, xrTableCell42, xrTableCell44, xrTableCell45, xrTableCell46,
            xrTableCell47, xrTableCell48, xrTableCell49, xrTableCell59, xrTableCell60, xrTableCell61, xrTableCell92, xrTableCell100, xrTableCell101;
        private XRLabel xrLabel49;
        private string lcRespName = "", lcCompanyName = "";
        private bool isRevBack, cf06b8fd850a434f5eef8f8125998bb15;

        /// <summary>
        /// Designer half in its plainest form: the header (logo, run date and time), one line per
        /// row of the data file with the amounts the code sums (final exchange, margin,
        /// collaterals, span), and a report footer whose cells the code fills with the totals
        /// (decimals dropped when the user ignores decimals); the parameters DataSourceDemanded reads.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DetailBand();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.PageHeader = new PageHeaderBand();
            ReportFooterBand loFooter = new ReportFooterBand();
            this.xrPictureBox1 = new XRPictureBox();
            this.xrLabel25 = new XRLabel();
            this.xrPageInfo2 = new XRPageInfo();
            this.xrLabel14 = new XRLabel();
            this.xrPageInfo3 = new XRPageInfo();
            this.xrLabel30 = new XRLabel();
            this.xrLabel12 = new XRLabel();
            this.xrLabel9 = new XRLabel();
            this.xrLabel68 = new XRLabel();
            this.xrTable3 = new XRTable();
            this.xrTableRow3 = new XRTableRow();
            this.xrTableCell51 = new XRTableCell();
            this.xrTableCell41 = new XRTableCell();
            this.xrTableCell52 = new XRTableCell();
            this.xrTableCell55 = new XRTableCell();
            this.xrTableCell93 = new XRTableCell();
            this.xrTableCell15 = new XRTableCell();
            this.xrTableCell20 = new XRTableCell();
            this.xrTableCell24 = new XRTableCell();
            this.xrLabel25.Text = "Run Date :";
            this.xrLabel14.Text = "Run Time :";
            this.xrPageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo3.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.PageHeader.Controls.AddRange(new XRControl[] { this.xrPictureBox1, this.xrLabel25, this.xrPageInfo2, this.xrLabel14, this.xrPageInfo3 });
            XRLabel[] laAmounts = { this.xrLabel30, this.xrLabel12, this.xrLabel9, this.xrLabel68 };
            string[] laColumns = { "FinalExch", "MarginAmt", "Collaterals", "SpanReq" };
            for (int lnI = 0; lnI < laAmounts.Length; lnI++)
            {
                laAmounts[lnI].DataBindings.Add(new XRBinding("Text", null, laColumns[lnI]));
                laAmounts[lnI].Summary = new XRSummary(SummaryRunning.Report, SummaryFunc.Sum, "");
                laAmounts[lnI].LeftF = 100F * lnI;
            }
            this.xrLabel30.SummaryCalculated += (s, e) => this.xrLabel30_SummaryCalculated(s, e);
            this.xrLabel12.SummaryCalculated += (s, e) => this.xrLabel12_SummaryCalculated(s, e);
            this.xrLabel9.SummaryCalculated += (s, e) => this.xrLabel9_SummaryCalculated(s, e);
            this.xrLabel68.SummaryCalculated += (s, e) => this.xrLabel68_SummaryCalculated(s, e);
            this.Detail.Controls.AddRange(laAmounts);
            foreach (XRTableCell loCell in new[] { this.xrTableCell93, this.xrTableCell15, this.xrTableCell20, this.xrTableCell24 })
            {
                loCell.Summary = new XRSummary(SummaryRunning.Report, SummaryFunc.Custom, "");
            }
            this.xrTableCell93.SummaryGetResult += this.xrTableCell93_SummaryGetResult;
            this.xrTableCell15.SummaryGetResult += this.xrTableCell15_SummaryGetResult;
            this.xrTableCell20.SummaryGetResult += this.xrTableCell20_SummaryGetResult;
            this.xrTableCell24.SummaryGetResult += this.xrTableCell24_SummaryGetResult;
            this.xrTableRow3.Cells.AddRange(new XRTableCell[] { this.xrTableCell93, this.xrTableCell15, this.xrTableCell20, this.xrTableCell24,
                this.xrTableCell51, this.xrTableCell41, this.xrTableCell52, this.xrTableCell55 });
            this.xrTable3.Rows.Add(this.xrTableRow3);
            loFooter.Controls.Add(this.xrTable3);
            this.Bands.AddRange(new Band[] { this.TopMargin, this.PageHeader, this.Detail, loFooter, this.BottomMargin });
            this.Parameters.AddRange(new Parameter[] { new Parameter { Name = "pclcCus", Value = "" }, new Parameter { Name = "pclcOrdCol", Value = "" },
                new Parameter { Name = "pclcOrdSeq", Value = "" }, new Parameter { Name = "pclcFilePath", Value = "" } });
            this.BeforePrint += this.XtraReport2_BeforePrint;
        }
    }
}
