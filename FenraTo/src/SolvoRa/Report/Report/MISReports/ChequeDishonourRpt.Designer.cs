namespace SolvoRa.Report.Report.MISReports {
	using DevExpress.XtraReports.UI;
	using DevExpress.XtraReports.Parameters;

	public partial class ChequeDishonourRpt {
		private TopMarginBand TopMargin;
		private PageHeaderBand PageHeader;
		private DetailBand Detail;
		private GroupFooterBand GroupFooterBand1;
		private ReportFooterBand ReportFooter;
		private PageFooterBand PageFooter;
		private BottomMarginBand BottomMargin;
		private XRPictureBox xrClientLogoImage;
		private XRLabel xrLabel4, lblRunDate, lblRunTime, lblReportFooterRunBy, lblReportFooterRunAt, xrLabel2, xrLabel22;
		private Parameter xrPeriod;

		/// <summary>
		/// Designer half in its plainest form: the bands, the controls the code uses, the bindings it
		/// reads and the parameters the callers set (pConnstr: the XML file, xrPeriod: the period).
		/// </summary>
		private void InitializeComponent() {
			this.xrClientLogoImage = new XRPictureBox();
			this.xrLabel4 = new XRLabel();
			this.lblRunDate = new XRLabel { Text = "Run Date : " + System.DateTime.Now.ToString("dd/MM/yyyy") };
			this.lblRunTime = new XRLabel { Text = "Run Time : " + System.DateTime.Now.ToString("HH:mm:ss") };
			this.lblReportFooterRunBy = new XRLabel();
			this.lblReportFooterRunAt = new XRLabel();
			this.xrLabel2 = new XRLabel();
			this.xrLabel22 = new XRLabel();
			this.Parameters.AddRange(new Parameter[] {
				this.xrPeriod = new Parameter { Name = "xrPeriod" },
				new Parameter { Name = "pConnstr" } });
			this.Bands.AddRange(new Band[] {
				this.TopMargin = new TopMarginBand(),
				this.PageHeader = new PageHeaderBand(),
				this.Detail = new DetailBand(),
				this.GroupFooterBand1 = new GroupFooterBand(),
				this.ReportFooter = new ReportFooterBand(),
				this.PageFooter = new PageFooterBand(),
				this.BottomMargin = new BottomMarginBand() });
			this.PageHeader.Controls.AddRange(new XRControl[] { this.xrClientLogoImage, this.xrLabel4, this.lblRunDate, this.lblRunTime });
			this.GroupFooterBand1.Controls.Add(this.xrLabel2);
			this.ReportFooter.Controls.Add(this.xrLabel22);
			this.PageFooter.Controls.AddRange(new XRControl[] { this.lblReportFooterRunBy, this.lblReportFooterRunAt });
			this.GroupFooterBand1.BeforePrint += new BeforePrintEventHandler(this.GroupFooterBand1_BeforePrint);
			this.ReportFooter.BeforePrint += new BeforePrintEventHandler(this.ReportFooter_BeforePrint);
		}
	}
}
