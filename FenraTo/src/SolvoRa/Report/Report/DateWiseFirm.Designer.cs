namespace SolvoRa.Report.Report {
	using DevExpress.XtraReports.UI;
	using DevExpress.XtraReports.Parameters;

	public partial class DateWiseFirm {
		/// <summary>
		/// Designer half in its plainest form: the bands, the controls the code uses, the bindings it
		/// reads and the parameters the services set.
		/// </summary>
		private void InitializeComponent() {
			this.xrPanel1 = new XRPanel();
			this.xrLabel16 = new XRLabel();
			this.xrLabel15 = new XRLabel();
			this.xrLabel21 = new XRLabel();
			this.xrLabel13 = new XRLabel();
			this.captionMktType = new XRLabel();
			this.xrLabel = new XRLabel();
			this.xrLabel3 = new XRLabel();
			this.xrPictureBox1 = new XRPictureBox();
			this.xrPageInfo1 = new XRPageInfo();
			this.xrLabel12 = new XRLabel();
			this.xrPageInfo2 = new XRPageInfo();
			this.Parameters.AddRange(new Parameter[] {
				this.lcFileName = new Parameter { Name = "lcFileName" },
				this.pcCompanyName = new Parameter { Name = "pcCompanyName" },
				this.lcFinancialYear = new Parameter { Name = "lcFinancialYear" },
				this.hdExchange = new Parameter { Name = "hdExchange" },
				this.hdMainHeading = new Parameter { Name = "hdMainHeading" },
				this.hdBookType = new Parameter { Name = "hdBookType" },
				this.hdCode = new Parameter { Name = "hdCode" },
				this.hdName = new Parameter { Name = "hdName" },
				this.hdSettlement = new Parameter { Name = "hdSettlement" },
				this.hdSettlementTo = new Parameter { Name = "hdSettlementTo" },
				this.hdReportNo = new Parameter { Name = "hdReportNo" },
				this.CompanyAdd1 = new Parameter { Name = "CompanyAdd1" },
				this.hdZone = new Parameter { Name = "hdZone" },
				this.hdProduct = new Parameter { Name = "hdProduct" },
				this.hdRegion = new Parameter { Name = "hdRegion" },
				this.hdBranch = new Parameter { Name = "hdBranch" },
				this.hdFromDate = new Parameter { Name = "hdFromDate" },
				this.hdToDate = new Parameter { Name = "hdToDate" } });
			this.Bands.AddRange(new Band[] {
				this.TopMargin = new TopMarginBand(),
				this.GroupHeader1 = new GroupHeaderBand(),
				this.GroupHeader2 = new GroupHeaderBand(),
				this.GroupHeader4 = new GroupHeaderBand(),
				this.GroupHeader3 = new GroupHeaderBand(),
				this.Detail = new DetailBand(),
				this.GroupFooter1 = new GroupFooterBand(),
				this.GroupFooter2 = new GroupFooterBand(),
				this.BottomMargin = new BottomMarginBand() });
			this.xrTable1 = new XRLabel();
			this.xrTable2 = new XRLabel();
			this.xrTable3 = new XRLabel();
			this.xrTable4 = new XRLabel();
			this.xrLabel.DataBindings.Add(new XRBinding("Text", null, "MktType"));
			this.xrTable1.DataBindings.Add(new XRBinding("Text", null, "folio_code"));
			this.xrTable2.DataBindings.Add(new XRBinding("Text", null, "TradesDesc"));
			this.xrTable3.DataBindings.Add(new XRBinding("Text", null, "BrkAmt"));
			this.xrTable4.DataBindings.Add(new XRBinding("Text", null, "BrkPlusTaxAmt"));
			this.xrPanel1.Controls.AddRange(new XRControl[] { this.xrLabel21, this.xrLabel13, this.xrLabel16, this.xrLabel15 });
			this.GroupHeader1.Controls.AddRange(new XRControl[] { this.xrPictureBox1, this.xrLabel12, this.xrPageInfo1, this.xrLabel3, this.xrPageInfo2, this.xrPanel1 });
			this.GroupHeader2.Controls.Add(this.captionMktType);
			this.Detail.Controls.AddRange(new XRControl[] { this.xrLabel, this.xrTable1, this.xrTable2, this.xrTable3, this.xrTable4 });
		}
	}
}
