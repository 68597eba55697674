namespace FenraTo.Web.Reports {
	public partial class DervSegCostBase {
		/// <summary>
		/// Designer half in its plainest form: the bands and the controls the report's code sets or
		/// binds, and the parameters the services fill.
		/// </summary>
		private void InitializeComponent() {
			this.Detail = new DevExpress.XtraReports.UI.DetailBand();
			this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
			this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
			this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
			this.GroupHeader3 = new DevExpress.XtraReports.UI.GroupHeaderBand();
			this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
			this.imgClientLogo = new DevExpress.XtraReports.UI.XRPictureBox();
			this.lblCompanyName = new DevExpress.XtraReports.UI.XRLabel();
			this.lblCompanyAddress = new DevExpress.XtraReports.UI.XRLabel();
			this.repDesc = new DevExpress.XtraReports.UI.XRLabel();
			this.XrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
			this.XrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
			this.XrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
			this.XrPageInfo3 = new DevExpress.XtraReports.UI.XRPageInfo();
			this.xrLabel29 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel30 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel33 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel32 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
			this.repCode = new DevExpress.XtraReports.UI.XRLabel();
			this.repName = new DevExpress.XtraReports.UI.XRLabel();
			this.lblDate = new DevExpress.XtraReports.UI.XRLabel();
			this.lblAGridDesc = new DevExpress.XtraReports.UI.XRLabel();
			this.XrTable1 = new DevExpress.XtraReports.UI.XRTable();
			this.XrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
			this.XrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
			this.XrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
			this.Parameter1 = new DevExpress.XtraReports.Parameters.Parameter();
			this.Parameter2 = new DevExpress.XtraReports.Parameters.Parameter();
			this.Parameter3 = new DevExpress.XtraReports.Parameters.Parameter();
			this.Parameter4 = new DevExpress.XtraReports.Parameters.Parameter();
			this.Parameter6 = new DevExpress.XtraReports.Parameters.Parameter();
			this.Parameter7 = new DevExpress.XtraReports.Parameters.Parameter();
			DevExpress.XtraReports.Parameters.Parameter loXmlFilename = new DevExpress.XtraReports.Parameters.Parameter();
			this.XrPageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
			this.XrPageInfo3.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
			this.XrLabel6.Text = "Run Date :";
			this.XrLabel20.Text = "Run Time :";
			this.xrLabel12.Text = "Total";
			this.lblCompanyName.WidthF = this.lblCompanyAddress.WidthF = this.repDesc.WidthF = 650F;
			this.lblAGridDesc.WidthF = this.XrTableCell2.WidthF = 300F;
			this.repCode.Text = "Rep :";
			this.repCode.Visible = this.repName.Visible = false;
			this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
				this.imgClientLogo, this.lblCompanyName, this.lblCompanyAddress, this.repDesc,
				this.XrLabel6, this.XrPageInfo2, this.XrLabel20, this.XrPageInfo3,
				this.xrLabel29, this.xrLabel30, this.xrLabel33, this.xrLabel32});
			this.GroupHeader3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.lblDate, this.lblAGridDesc, this.repCode, this.repName });
			this.XrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.XrTableCell1, this.XrTableCell2, this.xrTableCell1, this.xrTableCell2 });
			this.XrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.XrTableRow1 });
			this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.XrTable1 });
			this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrLabel12 });
			// MyService.NetPosition fills these by name; MyService.RunningBalanceArbitrage fills param1 to param6.
			this.Parameter1.Name = "tcExchange";
			this.Parameter2.Name = "tcBookType";
			this.Parameter3.Name = "tdFromDate";
			this.Parameter4.Name = "tdToDate";
			this.Parameter6.Name = "tcSymbol";
			this.Parameter7.Name = "tcOptionType";
			loXmlFilename.Name = "xmlFilename";
			this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { this.Parameter1, this.Parameter2, this.Parameter3, this.Parameter4, this.Parameter6, this.Parameter7, loXmlFilename });
			for (int lnParam = 1; lnParam <= 6; lnParam++)
				this.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = "param" + lnParam });
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.TopMargin, this.PageHeader, this.GroupHeader3, this.Detail, this.PageFooter, this.BottomMargin });
		}
	}
}
