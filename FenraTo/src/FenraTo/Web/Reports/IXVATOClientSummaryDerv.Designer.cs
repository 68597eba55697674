namespace FenraTo.Web.Reports {
	public partial class IXVATOClientSummaryDerv {
		/// <summary>
		/// Designer half in its plainest form: the bands, the controls the report's code uses and
		/// the parameters the services set.
		/// </summary>
		private void InitializeComponent() {
			this.Detail = new DevExpress.XtraReports.UI.DetailBand();
			this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
			this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
			this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
			this.runTimePageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
			this.runTimeLabel = new DevExpress.XtraReports.UI.XRLabel();
			this.runDateLabel = new DevExpress.XtraReports.UI.XRLabel();
			this.runDatePageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
			this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
			this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
			this.parameter1 = new DevExpress.XtraReports.Parameters.Parameter();
			this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
			this.parameter2 = new DevExpress.XtraReports.Parameters.Parameter();
			this.parameter3 = new DevExpress.XtraReports.Parameters.Parameter();
			this.parameter4 = new DevExpress.XtraReports.Parameters.Parameter();
			this.parameter5 = new DevExpress.XtraReports.Parameters.Parameter();
			this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
			this.dataFileParameter = new DevExpress.XtraReports.Parameters.Parameter();
			this.parameter6 = new DevExpress.XtraReports.Parameters.Parameter();
			this.parameter7 = new DevExpress.XtraReports.Parameters.Parameter();
			this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel21 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel22 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel23 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel43 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel24 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel45 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel25 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel26 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel51 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel27 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel28 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel29 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel30 = new DevExpress.XtraReports.UI.XRLabel();
			this.calculatedField1 = new DevExpress.XtraReports.UI.CalculatedField();
			this.calculatedField2 = new DevExpress.XtraReports.UI.CalculatedField();
			this.calculatedField3 = new DevExpress.XtraReports.UI.CalculatedField();
			this.calculatedField4 = new DevExpress.XtraReports.UI.CalculatedField();
			this.programmeGroupFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
			this.programmeDatesReport = new DevExpress.XtraReports.UI.DetailReportBand();
			this.programmeDatesDetail = new DevExpress.XtraReports.UI.DetailBand();
			this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
			this.GroupHeader3 = new DevExpress.XtraReports.UI.GroupHeaderBand();
			this.xrLabel31 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel32 = new DevExpress.XtraReports.UI.XRLabel();
			this.GroupHeader4 = new DevExpress.XtraReports.UI.GroupHeaderBand();
			this.xrLabel33 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel34 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel35 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel36 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel37 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel38 = new DevExpress.XtraReports.UI.XRLabel();
			this.GroupFooter2 = new DevExpress.XtraReports.UI.GroupFooterBand();
			this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
			this.parameter8 = new DevExpress.XtraReports.Parameters.Parameter();
			this.parameter9 = new DevExpress.XtraReports.Parameters.Parameter();
			this.xrLabel39 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel40 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
			this.xrLabel41 = new DevExpress.XtraReports.UI.XRLabel();
			this.companyNameLabel = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel42 = new DevExpress.XtraReports.UI.XRLabel();
			this.calculatedField5 = new DevExpress.XtraReports.UI.CalculatedField();
			this.xrLabel44 = new DevExpress.XtraReports.UI.XRLabel();
			this.calculatedField6 = new DevExpress.XtraReports.UI.CalculatedField();
			this.parameter10 = new DevExpress.XtraReports.Parameters.Parameter();
			this.logoPictureBox = new DevExpress.XtraReports.UI.XRPictureBox();
			this.xrLabel46 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel47 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel48 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel49 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel50 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel52 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel53 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel54 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel55 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
			this.taxYearLabel = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel56 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
			this.firstTotalCell = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
			this.secondTotalCell = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
			this.firstAmountCell = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
			this.secondAmountCell = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
			this.thirdAmountCell = new DevExpress.XtraReports.UI.XRTableCell();
			this.rowTotalCell = new DevExpress.XtraReports.UI.XRTableCell();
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
			this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell1, this.xrTableCell2, this.xrTableCell3, this.xrTableCell4, this.xrTableCell5, this.xrTableCell6, this.xrTableCell7, this.xrTableCell8, this.xrTableCell9, this.xrTableCell10, this.firstTotalCell });
			this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell11, this.xrTableCell12, this.xrTableCell13, this.xrTableCell14, this.xrTableCell15, this.xrTableCell16, this.xrTableCell17, this.xrTableCell18, this.xrTableCell19, this.secondTotalCell });
			this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell20, this.xrTableCell21, this.xrTableCell22, this.xrTableCell23, this.firstAmountCell, this.xrTableCell24, this.secondAmountCell, this.xrTableCell25, this.thirdAmountCell, this.rowTotalCell });
			this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow1 });
			this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow2 });
			this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow3 });
			this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.runTimePageInfo, this.runTimeLabel, this.runDateLabel, this.runDatePageInfo, this.xrPageInfo1, this.xrLabel1, this.xrLine1, this.xrLabel2, this.xrLabel3, this.xrLabel4, this.xrLabel5, this.xrLabel6, this.xrLabel7, this.xrLabel8, this.xrLabel9, this.xrLabel10, this.xrLabel11, this.xrLabel12, this.xrLabel13, this.xrLabel14, this.xrLabel15, this.xrLabel16, this.xrLabel17, this.xrLabel18, this.xrLabel19, this.xrLabel20, this.xrLabel21, this.xrLabel22, this.xrLabel23, this.xrLabel43, this.xrLabel24, this.xrLabel45, this.xrLabel25, this.xrLabel26, this.xrLabel51, this.xrLabel27, this.xrLabel28, this.xrLabel29, this.xrLabel30 });
			this.GroupHeader3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrLabel31, this.xrLabel32 });
			this.GroupHeader4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrLabel33, this.xrLabel34, this.xrLabel35, this.xrLabel36, this.xrLabel37, this.xrLabel38 });
			this.GroupFooter2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrTable1, this.xrLabel39, this.xrLabel40, this.xrPageInfo2, this.xrLabel41, this.companyNameLabel, this.xrLabel42, this.xrLabel44, this.logoPictureBox, this.xrLabel46, this.xrLabel47, this.xrLabel48, this.xrLabel49, this.xrLabel50, this.xrLabel52, this.xrLabel53, this.xrLabel54, this.xrLabel55, this.xrPanel1, this.taxYearLabel, this.xrLabel56, this.xrTable2, this.xrTable3, this.xrLine2 });
			this.parameter1.Name = "orgid";
			this.parameter2.Name = "Month";
			this.parameter3.Name = "clientid";
			this.parameter4.Name = "mode";
			this.parameter5.Name = "StrReceiptNumber";
			this.dataFileParameter.Name = "dataFileParameter";
			this.parameter6.Name = "PaymentRefno";
			this.parameter7.Name = "Year";
			this.parameter8.Name = "Quarter";
			this.parameter9.Name = "txtFrom";
			this.parameter10.Name = "txtTo";
			this.calculatedField1.Name = "calculatedField1";
			this.calculatedField2.Name = "calculatedField2";
			this.calculatedField3.Name = "calculatedField3";
			this.calculatedField4.Name = "calculatedField4";
			this.calculatedField5.Name = "calculatedField5";
			this.calculatedField6.Name = "calculatedField6";
			this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
				this.parameter1,
				this.parameter2,
				this.parameter3,
				this.parameter4,
				this.parameter5,
				this.dataFileParameter,
				this.parameter6,
				this.parameter7,
				this.parameter8,
				this.parameter9,
				this.parameter10,
				new DevExpress.XtraReports.Parameters.Parameter { Name = "ShowProgBreakdown" }});
			foreach (DevExpress.XtraReports.Parameters.Parameter loParam in this.Parameters) if (loParam.Value == null) loParam.Value = "";
			this.CalculatedFields.AddRange(new DevExpress.XtraReports.UI.CalculatedField[] { this.calculatedField1, this.calculatedField2, this.calculatedField3, this.calculatedField4, this.calculatedField5, this.calculatedField6 });
			this.Parameters["ShowProgBreakdown"].Value = false;
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.TopMargin, this.GroupHeader1, this.GroupHeader2, this.GroupHeader3, this.GroupHeader4, this.Detail, this.programmeDatesDetail, this.programmeDatesReport, this.programmeGroupFooter, this.GroupFooter2, this.BottomMargin });
			foreach (DevExpress.XtraReports.UI.Band loBand in this.Bands) foreach (DevExpress.XtraReports.UI.XRControl loControl in loBand.Controls) loControl.WidthF = 650F;
		}
	}
}
