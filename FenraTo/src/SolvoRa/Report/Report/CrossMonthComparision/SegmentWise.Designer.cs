namespace SolvoRa.Report.Report.CrossMonthComparision {
	using DevExpress.XtraReports.UI;
	using DevExpress.XtraReports.Parameters;

	public partial class SegmentWise {
		/// <summary>
		/// Designer half in its plainest form: the bands, the controls the code uses, the bindings it
		/// reads and the parameters the services set.
		/// </summary>
		private void InitializeComponent() {
			this.xrLabel21 = new XRLabel();
			this.xrLabel6 = new XRLabel();
			this.xrLabel16 = new XRLabel();
			this.xrLabel9 = new XRLabel();
			this.xrLabel13 = new XRPageInfo();
			this.xrLabel4 = new XRLabel();
			this.xrLabel7 = new XRPageInfo();
			this.xrLabel8 = new XRLabel();
			this.xrPictureBox1 = new XRPictureBox();
			this.Parameters.AddRange(new Parameter[] {
				this.parameter1 = new Parameter { Name = "parameter1" },
				this.pramFileAndFolders = new Parameter { Name = "pramFileAndFolders" },
				this.parameter2 = new Parameter { Name = "parameter2" },
				this.parameter3 = new Parameter { Name = "parameter3" },
				this.parameter4 = new Parameter { Name = "parameter4" },
				this.parameter5 = new Parameter { Name = "parameter5" },
				this.parameter6 = new Parameter { Name = "parameter6" },
				this.parameter7 = new Parameter { Name = "parameter7" },
				this.parameter8 = new Parameter { Name = "parameter8" },
				this.parameter9 = new Parameter { Name = "parameter9" },
				this.parameter10 = new Parameter { Name = "parameter10" },
				this.parameter11 = new Parameter { Name = "parameter11" },
				this.parameter12 = new Parameter { Name = "parameter12" },
				this.parameter13 = new Parameter { Name = "parameter13" },
				this.parameter14 = new Parameter { Name = "parameter14" },
				this.parameter15 = new Parameter { Name = "parameter15" },
				this.parameter16 = new Parameter { Name = "parameter16" },
				this.parameter17 = new Parameter { Name = "parameter17" },
				this.parameter18 = new Parameter { Name = "parameter18" },
				this.pramFirstDate = new Parameter { Name = "pramFirstDate" },
				this.pramSecondDate = new Parameter { Name = "pramSecondDate" },
				this.pramRowWise = new Parameter { Name = "pramRowWise" } });
			this.Bands.AddRange(new Band[] {
				this.TopMargin = new TopMarginBand(),
				this.PageHeader = new PageHeaderBand(),
				this.GroupHeader2 = new GroupHeaderBand(),
				this.GroupHeader1 = new GroupHeaderBand(),
				this.Detail = new DetailBand(),
				this.GroupFooter1 = new GroupFooterBand(),
				this.BottomMargin = new BottomMarginBand() });
			this.xrTable1 = new XRTable();
			this.xrTableRow1 = new XRTableRow();
			this.xrTableCell1 = new XRTableCell();
			this.xrTableCell2 = new XRTableCell();
			this.xrTableCell3 = new XRTableCell();
			this.xrTableCell4 = new XRTableCell();
			this.xrTableCell5 = new XRTableCell();
			this.xrTableCell1.DataBindings.Add(new XRBinding("Text", null, "Type"));
			this.xrTableCell2.DataBindings.Add(new XRBinding("Text", null, "SaleQtyThisMonth"));
			this.xrTableCell3.DataBindings.Add(new XRBinding("Text", null, "SaleAmtThisMonth"));
			this.xrTableCell4.DataBindings.Add(new XRBinding("Text", null, "SaleQtyTillDate"));
			this.xrTableCell5.DataBindings.Add(new XRBinding("Text", null, "SaleAmtTillDate"));
			this.xrTableRow1.Cells.AddRange(new XRTableCell[] { this.xrTableCell1, this.xrTableCell2, this.xrTableCell3, this.xrTableCell4, this.xrTableCell5 });
			this.xrTable1.Rows.Add(this.xrTableRow1);
			this.PageHeader.Controls.AddRange(new XRControl[] { this.xrPictureBox1, this.xrLabel8, this.xrLabel7, this.xrLabel4, this.xrLabel13 });
			this.GroupHeader1.Controls.AddRange(new XRControl[] { this.xrLabel21, this.xrLabel6, this.xrLabel16, this.xrLabel9 });
			this.Detail.Controls.Add(this.xrTable1);
		}
	}
}
