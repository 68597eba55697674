namespace SolvoRa.Report.Report.QueryData.ClientwiseDetails.DashBoard {
	using DevExpress.XtraReports.UI;
	using DevExpress.XtraReports.Parameters;

	public partial class CDSLHoldingStatementRpt {
		/// <summary>
		/// Designer half in its plainest form: the bands, the controls the code uses, the bindings it
		/// reads and the parameters the services set.
		/// </summary>
		private void InitializeComponent() {
			this.xrTableCell206 = new XRTableCell();
			this.xrTableCell220 = new XRTableCell();
			this.Logo = new XRPictureBox();
			this.xrLabel17 = new XRLabel();
			this.xrLabel17.WidthF = 650F;
			this.Parameters.AddRange(new Parameter[] {
				this.BOID = new Parameter { Name = "BOID" },
				this.DPName = new Parameter { Name = "DPName" },
				this.CompanyName = new Parameter { Name = "CompanyName" },
				this.Address = new Parameter { Name = "Address" },
				this.Date = new Parameter { Name = "Date" },
				this.BSEID = new Parameter { Name = "BSEID" } });
			// The parameters the services fill by name (MyService.TurnoverLiquidation, ClsLDMobClient, ReportProgressDuplexService).
			foreach (string lcName in new[] { "_ScripName", "_Enterdate", "_Enterdate1", "CompanyAddress1", "CompanyAddress2", "HoldingDate", "StartDate", "EndDate",
				"pMsg", "pToDate", "pFromDate", "pCompanyName", "pCompanyAddress1", "pCompanyAddress2" })
				this.Parameters.Add(new Parameter { Name = lcName });
			this.Bands.AddRange(new Band[] {
				this.TopMargin = new TopMarginBand(),
				this.GroupHeader2 = new GroupHeaderBand(),
				this.GroupHeader1 = new GroupHeaderBand(),
				this.Detail = new DetailBand(),
				this.GroupFooter2 = new GroupFooterBand(),
				this.GroupFooter1 = new GroupFooterBand(),
				this.PageFooter = new PageFooterBand(),
				this.BottomMargin = new BottomMarginBand() });
			this.xrTableCell141 = new XRTableCell();
			this.xrTableCell142 = new XRTableCell();
			this.xrTableCell141.DataBindings.Add(new XRBinding("Text", null, "BOID"));
			this.xrTableCell142.DataBindings.Add(new XRBinding("Text", null, "DPID"));
			this.xrTable14 = new XRTable();
			this.xrTableRow51 = new XRTableRow();
			this.xrTableRow51.Cells.AddRange(new XRTableCell[] { this.xrTableCell141, this.xrTableCell206, this.xrTableCell220 });
			this.xrTable14.Rows.Add(this.xrTableRow51);
			this.xrTable15 = new XRTable();
			this.xrTableRow55 = new XRTableRow();
			this.xrTableRow55.Cells.Add(this.xrTableCell142);
			this.xrTable15.Rows.Add(this.xrTableRow55);
			this.GroupHeader1.Controls.AddRange(new XRControl[] { this.Logo, this.xrLabel17, this.xrTable14 });
			this.GroupHeader2.Controls.Add(this.xrTable15);
		}
	}
}
