namespace FenraTo.Report.QueryData.ClientwiseDetails.GlobalReports.NetPosition {
	using DevExpress.XtraReports.UI;
	using DevExpress.XtraReports.Parameters;

	public partial class PortfolioPositionRpt {
		/// <summary>
		/// Designer half in its plainest form: the bands, the controls the code uses, the bindings it
		/// reads and the parameters the services set.
		/// </summary>
		private void InitializeComponent() {
			this.xrRunDateTime = new XRPageInfo();
			this.xrRunDateTimeLabel = new XRLabel();
			this.xrRunTimeLabel = new XRLabel();
			this.xrRunTime = new XRPageInfo();
			this.xrPictureBox1 = new XRPictureBox();
			this.xrLabel8 = new XRLabel();
			this.xrLabel10 = new XRLabel();
			this.xrLabel23 = new XRLabel();
			this.xrLabel25 = new XRLabel();
			this.xrLabel24 = new XRLabel();
			this.xrLabel2 = new XRLabel();
			this.Parameters.AddRange(new Parameter[] {
				this.parameter1 = new Parameter { Name = "parameter1" },
				this.parameter2 = new Parameter { Name = "parameter2" },
				this.parameter3 = new Parameter { Name = "parameter3" },
				this.parameter4 = new Parameter { Name = "parameter4" },
				this.parameter5 = new Parameter { Name = "parameter5" },
				this.CustomeParameter = new Parameter { Name = "CustomeParameter" },
				this.parameter6 = new Parameter { Name = "parameter6" },
				this.parameter7 = new Parameter { Name = "parameter7" },
				this.parameter8 = new Parameter { Name = "parameter8" },
				this.CompanyAdd1 = new Parameter { Name = "CompanyAdd1" },
				this.CompanyAdd2 = new Parameter { Name = "CompanyAdd2" },
				this.tcFileName = new Parameter { Name = "tcFileName" },
				this.tcFileExt = new Parameter { Name = "tcFileExt" },
				this.pcCompanyName = new Parameter { Name = "pcCompanyName" },
				this.lcFinancialYear = new Parameter { Name = "lcFinancialYear" },
				this.tcOptionType = new Parameter { Name = "tcOptionType" },
				this.tdFromdate = new Parameter { Name = "tdFromdate" },
				this.tdTodate = new Parameter { Name = "tdTodate" },
				this.tcExchange = new Parameter { Name = "tcExchange" },
				this.tcBookType = new Parameter { Name = "tcBookType" },
				this.tcReportType = new Parameter { Name = "tcReportType" } });
			this.Bands.AddRange(new Band[] {
				this.TopMargin = new TopMarginBand(),
				this.PageHeader = new PageHeaderBand(),
				this.GroupHeader1 = new GroupHeaderBand(),
				this.GroupHeader2 = new GroupHeaderBand(),
				this.GroupHeader3 = new GroupHeaderBand(),
				this.Detail = new DetailBand(),
				this.GroupFooter1 = new GroupFooterBand(),
				this.PageFooter = new PageFooterBand(),
				this.BottomMargin = new BottomMarginBand() });
		}
	}
}
