namespace FenraTo.Web.Reports {
	public partial class BillLedgerRpt {
		/// <summary>
		/// Designer half in its plainest form: the bands, the controls the report's code uses and
		/// the parameters the services set.
		/// </summary>
		private void InitializeComponent() {
			this.Detail = new DevExpress.XtraReports.UI.DetailBand();
			this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
			this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
			this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
			this.lblCompanyName = new DevExpress.XtraReports.UI.XRLabel();
			this.lblRunDate = new DevExpress.XtraReports.UI.XRLabel();
			this.pageInfoRunDate = new DevExpress.XtraReports.UI.XRPageInfo();
			this.lblPage = new DevExpress.XtraReports.UI.XRLabel();
			this.pageInfoPageNumber = new DevExpress.XtraReports.UI.XRPageInfo();
			this.lblRunTime = new DevExpress.XtraReports.UI.XRLabel();
			this.pageInfoRunTime = new DevExpress.XtraReports.UI.XRPageInfo();
			this.picLogo = new DevExpress.XtraReports.UI.XRPictureBox();
			this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
			this.lblCompanyAddress = new DevExpress.XtraReports.UI.XRLabel();
			this.lblFinancialYear = new DevExpress.XtraReports.UI.XRLabel();
			this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
			this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
			this.tblDetail = new DevExpress.XtraReports.UI.XRTable();
			this.tblDetailRow = new DevExpress.XtraReports.UI.XRTableRow();
			this.detailCell1 = new DevExpress.XtraReports.UI.XRTableCell();
			this.detailCell2 = new DevExpress.XtraReports.UI.XRTableCell();
			this.detailCell3 = new DevExpress.XtraReports.UI.XRTableCell();
			this.detailCell4 = new DevExpress.XtraReports.UI.XRTableCell();
			this.statusCell = new DevExpress.XtraReports.UI.XRTableCell();
			this.detailCell6 = new DevExpress.XtraReports.UI.XRTableCell();
			this.detailCell7 = new DevExpress.XtraReports.UI.XRTableCell();
			this.detailCell8 = new DevExpress.XtraReports.UI.XRTableCell();
			this.detailCell9 = new DevExpress.XtraReports.UI.XRTableCell();
			this.detailCell10 = new DevExpress.XtraReports.UI.XRTableCell();
			this.detailCell11 = new DevExpress.XtraReports.UI.XRTableCell();
			this.detailCell12 = new DevExpress.XtraReports.UI.XRTableCell();
			this.detailCell13 = new DevExpress.XtraReports.UI.XRTableCell();
			this.detailCell14 = new DevExpress.XtraReports.UI.XRTableCell();
			this.detailCell15 = new DevExpress.XtraReports.UI.XRTableCell();
			this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
			this.tblColumnHeader = new DevExpress.XtraReports.UI.XRTable();
			this.tblColumnHeaderRow = new DevExpress.XtraReports.UI.XRTableRow();
			this.headerCell1 = new DevExpress.XtraReports.UI.XRTableCell();
			this.headerCell2 = new DevExpress.XtraReports.UI.XRTableCell();
			this.headerCell3 = new DevExpress.XtraReports.UI.XRTableCell();
			this.headerCell4 = new DevExpress.XtraReports.UI.XRTableCell();
			this.headerCell5 = new DevExpress.XtraReports.UI.XRTableCell();
			this.headerCell6 = new DevExpress.XtraReports.UI.XRTableCell();
			this.headerCell7 = new DevExpress.XtraReports.UI.XRTableCell();
			this.headerCell8 = new DevExpress.XtraReports.UI.XRTableCell();
			this.headerCell9 = new DevExpress.XtraReports.UI.XRTableCell();
			this.headerCell10 = new DevExpress.XtraReports.UI.XRTableCell();
			this.headerCell11 = new DevExpress.XtraReports.UI.XRTableCell();
			this.headerCell12 = new DevExpress.XtraReports.UI.XRTableCell();
			this.headerCell13 = new DevExpress.XtraReports.UI.XRTableCell();
			this.headerCell14 = new DevExpress.XtraReports.UI.XRTableCell();
			this.headerCell15 = new DevExpress.XtraReports.UI.XRTableCell();
			this.tblTitle = new DevExpress.XtraReports.UI.XRTable();
			this.tblTitleRow = new DevExpress.XtraReports.UI.XRTableRow();
			this.titleCell1 = new DevExpress.XtraReports.UI.XRTableCell();
			this.titleCell2 = new DevExpress.XtraReports.UI.XRTableCell();
			this.GroupHeader3 = new DevExpress.XtraReports.UI.GroupHeaderBand();
			this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
			this.GroupHeader4 = new DevExpress.XtraReports.UI.GroupHeaderBand();
			this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
			this.parameter1 = new DevExpress.XtraReports.Parameters.Parameter();
			this.parameter2 = new DevExpress.XtraReports.Parameters.Parameter();
			this.parameter3 = new DevExpress.XtraReports.Parameters.Parameter();
			this.parameter4 = new DevExpress.XtraReports.Parameters.Parameter();
			this.parameter5 = new DevExpress.XtraReports.Parameters.Parameter();
			this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
			this.tblTotal = new DevExpress.XtraReports.UI.XRTable();
			this.tblTotalRow = new DevExpress.XtraReports.UI.XRTableRow();
			this.totalCell1 = new DevExpress.XtraReports.UI.XRTableCell();
			this.totalCell2 = new DevExpress.XtraReports.UI.XRTableCell();
			this.totalCell3 = new DevExpress.XtraReports.UI.XRTableCell();
			this.totalCell4 = new DevExpress.XtraReports.UI.XRTableCell();
			this.totalCell5 = new DevExpress.XtraReports.UI.XRTableCell();
			this.totalCell6 = new DevExpress.XtraReports.UI.XRTableCell();
			this.totalCell7 = new DevExpress.XtraReports.UI.XRTableCell();
			this.totalCell8 = new DevExpress.XtraReports.UI.XRTableCell();
			this.totalCell9 = new DevExpress.XtraReports.UI.XRTableCell();
			this.totalCell10 = new DevExpress.XtraReports.UI.XRTableCell();
			this.totalCell11 = new DevExpress.XtraReports.UI.XRTableCell();
			this.totalCell12 = new DevExpress.XtraReports.UI.XRTableCell();
			this.totalCell13 = new DevExpress.XtraReports.UI.XRTableCell();
			this.totalCell14 = new DevExpress.XtraReports.UI.XRTableCell();
			this.totalCell15 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrControlStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
			this.xrControlStyle2 = new DevExpress.XtraReports.UI.XRControlStyle();
			this.xrControlStyle3 = new DevExpress.XtraReports.UI.XRControlStyle();
			this.xrControlStyle4 = new DevExpress.XtraReports.UI.XRControlStyle();
			this.xrControlStyle5 = new DevExpress.XtraReports.UI.XRControlStyle();
			this.xrControlStyle6 = new DevExpress.XtraReports.UI.XRControlStyle();
			this.xrControlStyle7 = new DevExpress.XtraReports.UI.XRControlStyle();
			this.xrControlStyle8 = new DevExpress.XtraReports.UI.XRControlStyle();
			this.xrControlStyle9 = new DevExpress.XtraReports.UI.XRControlStyle();
			this.xrControlStyle10 = new DevExpress.XtraReports.UI.XRControlStyle();
			this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
			this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
			this.tblDetailRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.detailCell1, this.detailCell2, this.detailCell3, this.detailCell4, this.statusCell, this.detailCell6, this.detailCell7, this.detailCell8, this.detailCell9, this.detailCell10, this.detailCell11, this.detailCell12, this.detailCell13, this.detailCell14, this.detailCell15 });
			this.tblColumnHeaderRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.headerCell1, this.headerCell2, this.headerCell3, this.headerCell4, this.headerCell5, this.headerCell6, this.headerCell7, this.headerCell8, this.headerCell9, this.headerCell10, this.headerCell11, this.headerCell12, this.headerCell13, this.headerCell14, this.headerCell15 });
			this.tblTitleRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.titleCell1, this.titleCell2 });
			this.tblTotalRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.totalCell1, this.totalCell2, this.totalCell3, this.totalCell4, this.totalCell5, this.totalCell6, this.totalCell7, this.totalCell8, this.totalCell9, this.totalCell10, this.totalCell11, this.totalCell12, this.totalCell13, this.totalCell14, this.totalCell15 });
			this.tblDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.tblDetailRow });
			this.tblColumnHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.tblColumnHeaderRow });
			this.tblTitle.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.tblTitleRow });
			this.tblTotal.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.tblTotalRow });
			this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.lblCompanyName, this.lblRunDate, this.pageInfoRunDate, this.lblPage, this.pageInfoPageNumber, this.lblRunTime, this.pageInfoRunTime, this.picLogo, this.xrLine1, this.lblCompanyAddress, this.lblFinancialYear });
			this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrLabel1, this.xrLabel2, this.xrLabel3, this.xrLabel4, this.xrLabel5, this.xrLabel6, this.tblDetail });
			this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.tblColumnHeader, this.tblTitle });
			this.GroupHeader3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrLabel7, this.xrLabel8, this.xrLabel9, this.xrLabel10 });
			this.GroupHeader4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrLabel11 });
			this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.tblTotal, this.xrLine2, this.xrLabel12, this.xrLabel13 });
			this.parameter1.Name = "AwbFilename";
			this.parameter2.Name = "parameter2";
			this.parameter3.Name = "parameter3";
			this.parameter4.Name = "parameter4";
			this.parameter5.Name = "parameter5";
			this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
				this.parameter1,
				this.parameter2,
				this.parameter3,
				this.parameter4,
				this.parameter5,
				new DevExpress.XtraReports.Parameters.Parameter { Name = "Address1" },
				new DevExpress.XtraReports.Parameters.Parameter { Name = "Address2" },
				new DevExpress.XtraReports.Parameters.Parameter { Name = "ColTitile" },
				new DevExpress.XtraReports.Parameters.Parameter { Name = "PageRange" },
				new DevExpress.XtraReports.Parameters.Parameter { Name = "SortBy" },
				new DevExpress.XtraReports.Parameters.Parameter { Name = "exchangeName" }});
			foreach (DevExpress.XtraReports.Parameters.Parameter loParam in this.Parameters) if (loParam.Value == null) loParam.Value = "";
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.TopMargin, this.PageHeader, this.GroupHeader1, this.GroupHeader2, this.GroupHeader3, this.GroupHeader4, this.Detail, this.GroupFooter1, this.BottomMargin });
			foreach (DevExpress.XtraReports.UI.Band loBand in this.Bands) foreach (DevExpress.XtraReports.UI.XRControl loControl in loBand.Controls) loControl.WidthF = 650F;
		}
	}
}
