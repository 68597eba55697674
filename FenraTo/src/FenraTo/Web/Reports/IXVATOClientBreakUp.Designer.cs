namespace FenraTo.Web.Reports {
	public partial class IXVATOClientBreakUp {
		/// <summary>
		/// Designer half in its plainest form: the bands, the controls the report's code uses and
		/// the parameters the services set.
		/// </summary>
		private void InitializeComponent() {
			this.Detail = new DevExpress.XtraReports.UI.DetailBand();
			this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
			this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
			this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
			this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
			this.textBox1 = new DevExpress.XtraReports.UI.XRLabel();
			this.lblDateFormate = new DevExpress.XtraReports.UI.XRLabel();
			this.printDate = new DevExpress.XtraReports.UI.XRPageInfo();
			this.pageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
			this.label3 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
			this.prmHdrText = new DevExpress.XtraReports.Parameters.Parameter();
			this.label5 = new DevExpress.XtraReports.UI.XRLabel();
			this.label4 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
			this.label2 = new DevExpress.XtraReports.UI.XRLabel();
			this.prmShowTotalation = new DevExpress.XtraReports.Parameters.Parameter();
			this.prmOption1 = new DevExpress.XtraReports.Parameters.Parameter();
			this.prmOption2 = new DevExpress.XtraReports.Parameters.Parameter();
			this.prmOption3 = new DevExpress.XtraReports.Parameters.Parameter();
			this.lblCaptionFinancialYear = new DevExpress.XtraReports.UI.XRLabel();
			this.lblDatePeriod = new DevExpress.XtraReports.UI.XRLabel();
			this.label6 = new DevExpress.XtraReports.UI.XRLabel();
			this.parDteFrmDate = new DevExpress.XtraReports.Parameters.Parameter();
			this.parDteToDate = new DevExpress.XtraReports.Parameters.Parameter();
			this.prmOption4 = new DevExpress.XtraReports.Parameters.Parameter();
			this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
			this.XRLabel22 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
			this.textBox2 = new DevExpress.XtraReports.UI.XRLabel();
			this.XRLabel5 = new DevExpress.XtraReports.UI.XRLabel();
			this.lblCaptionCustomerReturn = new DevExpress.XtraReports.UI.XRLabel();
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
			this.xrLabel24 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel43 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel44 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel45 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel46 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel47 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel51 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel52 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel53 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel54 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel55 = new DevExpress.XtraReports.UI.XRLabel();
			this.fldCustomerName = new DevExpress.XtraReports.UI.CalculatedField();
			this.fldVATNo = new DevExpress.XtraReports.UI.CalculatedField();
			this.fldQuarter = new DevExpress.XtraReports.UI.CalculatedField();
			this.fldSerialNoLin = new DevExpress.XtraReports.UI.CalculatedField();
			this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
			this.VATReceiptVoucher = new DevExpress.XtraReports.UI.DetailReportBand();
			this.xrDetailResetage = new DevExpress.XtraReports.UI.DetailBand();
			this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
			this.GroupHeader3 = new DevExpress.XtraReports.UI.GroupHeaderBand();
			this.label7 = new DevExpress.XtraReports.UI.XRLabel();
			this.label8 = new DevExpress.XtraReports.UI.XRLabel();
			this.label9 = new DevExpress.XtraReports.UI.XRLabel();
			this.label10 = new DevExpress.XtraReports.UI.XRLabel();
			this.label11 = new DevExpress.XtraReports.UI.XRLabel();
			this.label12 = new DevExpress.XtraReports.UI.XRLabel();
			this.label13 = new DevExpress.XtraReports.UI.XRLabel();
			this.label14 = new DevExpress.XtraReports.UI.XRLabel();
			this.label15 = new DevExpress.XtraReports.UI.XRLabel();
			this.label16 = new DevExpress.XtraReports.UI.XRLabel();
			this.label17 = new DevExpress.XtraReports.UI.XRLabel();
			this.label18 = new DevExpress.XtraReports.UI.XRLabel();
			this.label19 = new DevExpress.XtraReports.UI.XRLabel();
			this.label20 = new DevExpress.XtraReports.UI.XRLabel();
			this.label21 = new DevExpress.XtraReports.UI.XRLabel();
			this.label22 = new DevExpress.XtraReports.UI.XRLabel();
			this.label23 = new DevExpress.XtraReports.UI.XRLabel();
			this.GroupHeader5 = new DevExpress.XtraReports.UI.GroupHeaderBand();
			this.label24 = new DevExpress.XtraReports.UI.XRLabel();
			this.label25 = new DevExpress.XtraReports.UI.XRLabel();
			this.label26 = new DevExpress.XtraReports.UI.XRLabel();
			this.label27 = new DevExpress.XtraReports.UI.XRLabel();
			this.label28 = new DevExpress.XtraReports.UI.XRLabel();
			this.label29 = new DevExpress.XtraReports.UI.XRLabel();
			this.label30 = new DevExpress.XtraReports.UI.XRLabel();
			this.label31 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell26 = new DevExpress.XtraReports.UI.XRTableCell();
			this.XRTable2 = new DevExpress.XtraReports.UI.XRTable();
			this.XRTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
			this.TblDtlColSalesRegionName = new DevExpress.XtraReports.UI.XRTableCell();
			this.TblDtlColSalesRegionServiceSalesRegion = new DevExpress.XtraReports.UI.XRTableCell();
			this.TblDtlColSalesRegionIXVATOWithheldSalesRegion = new DevExpress.XtraReports.UI.XRTableCell();
			this.TblDtlColSalesRegionPrevIXVATODueSalesRegion = new DevExpress.XtraReports.UI.XRTableCell();
			this.TblDtlColSalesRegionTotalSalesRegion = new DevExpress.XtraReports.UI.XRTableCell();
			this.TblDtlColSalesRegionIXVATODueSalesRegion = new DevExpress.XtraReports.UI.XRTableCell();
			this.TblDtlColSalesRegionInterestChargedSalesRegion = new DevExpress.XtraReports.UI.XRTableCell();
			this.TblDtlColSalesRegionPenaltySalesRegion = new DevExpress.XtraReports.UI.XRTableCell();
			this.TblDtlColSalesRegionIXVATOPaidSalesRegion = new DevExpress.XtraReports.UI.XRTableCell();
			this.TblDtlColSalesRegionIXVATOBalanceSalesRegion = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
			this.GroupFooter2 = new DevExpress.XtraReports.UI.GroupFooterBand();
			this.XRTable3 = new DevExpress.XtraReports.UI.XRTable();
			this.XRTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
			this.TblFtrColSalesRegionServiceSalesRegion = new DevExpress.XtraReports.UI.XRTableCell();
			this.TblFtrColSalesRegionIXVATOWithheldSalesRegion = new DevExpress.XtraReports.UI.XRTableCell();
			this.TblFtrColSalesRegionPrevIXVATODueSalesRegion = new DevExpress.XtraReports.UI.XRTableCell();
			this.TblFtrColTotalSalesRegion = new DevExpress.XtraReports.UI.XRTableCell();
			this.TblFtrColIXVATODueSalesRegion = new DevExpress.XtraReports.UI.XRTableCell();
			this.TblFtrColInterestChargedSalesRegion = new DevExpress.XtraReports.UI.XRTableCell();
			this.TblFtrColPenaltySalesRegion = new DevExpress.XtraReports.UI.XRTableCell();
			this.TblFtrColIXVATOPaidSalesRegion = new DevExpress.XtraReports.UI.XRTableCell();
			this.TblFtrColIXVATOBalanceSalesRegion = new DevExpress.XtraReports.UI.XRTableCell();
			this.prmSalesRegionFrom = new DevExpress.XtraReports.Parameters.Parameter();
			this.prmSalesRegionTo = new DevExpress.XtraReports.Parameters.Parameter();
			this.label1 = new DevExpress.XtraReports.UI.XRLabel();
			this.XRLabel2 = new DevExpress.XtraReports.UI.XRLabel();
			this.PageInfo3 = new DevExpress.XtraReports.UI.XRPageInfo();
			this.lblCustomerName = new DevExpress.XtraReports.UI.XRLabel();
			this.fldMonth = new DevExpress.XtraReports.UI.CalculatedField();
			this.fldYear = new DevExpress.XtraReports.UI.CalculatedField();
			this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
			this.parFirmType = new DevExpress.XtraReports.Parameters.Parameter();
			this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
			this.GroupFooter3 = new DevExpress.XtraReports.UI.GroupFooterBand();
			this.XRTable8 = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell28 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell29 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell30 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell31 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell32 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell33 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell34 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell35 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell36 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell37 = new DevExpress.XtraReports.UI.XRTableCell();
			this.TableCellStyle3rd = new DevExpress.XtraReports.UI.XRControlStyle();
			this.TableCellStyle1st = new DevExpress.XtraReports.UI.XRControlStyle();
			this.TableCellStyle4richTxt = new DevExpress.XtraReports.UI.XRControlStyle();
			this.TableCellStyle2nd = new DevExpress.XtraReports.UI.XRControlStyle();
			this.DevExpressBandDetail = new DevExpress.XtraReports.UI.XRControlStyle();
			this.DevExpressBandDetail5 = new DevExpress.XtraReports.UI.XRControlStyle();
			this.DevExpressBandDetail6 = new DevExpress.XtraReports.UI.XRControlStyle();
			this.DevExpressBandDetail7LeftAlign = new DevExpress.XtraReports.UI.XRControlStyle();
			this.DevExpressBandDetail8RightAlign = new DevExpress.XtraReports.UI.XRControlStyle();
			this.DevExpressBandDetaNextOrDown = new DevExpress.XtraReports.UI.XRControlStyle();
			this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
			this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell8, this.xrTableCell9, this.xrTableCell10, this.xrTableCell11, this.xrTableCell22, this.xrTableCell23, this.xrTableCell24, this.xrTableCell25, this.xrTableCell26 });
			this.XRTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell3, this.xrTableCell4, this.xrTableCell5, this.xrTableCell6, this.TblDtlColSalesRegionName, this.TblDtlColSalesRegionServiceSalesRegion, this.TblDtlColSalesRegionIXVATOWithheldSalesRegion, this.TblDtlColSalesRegionPrevIXVATODueSalesRegion, this.TblDtlColSalesRegionTotalSalesRegion, this.TblDtlColSalesRegionIXVATODueSalesRegion, this.TblDtlColSalesRegionInterestChargedSalesRegion, this.TblDtlColSalesRegionPenaltySalesRegion, this.TblDtlColSalesRegionIXVATOPaidSalesRegion, this.TblDtlColSalesRegionIXVATOBalanceSalesRegion, this.xrTableCell7, this.xrTableCell12, this.xrTableCell13, this.xrTableCell14 });
			this.XRTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell1, this.TblFtrColSalesRegionServiceSalesRegion, this.TblFtrColSalesRegionIXVATOWithheldSalesRegion, this.TblFtrColSalesRegionPrevIXVATODueSalesRegion, this.TblFtrColTotalSalesRegion, this.TblFtrColIXVATODueSalesRegion, this.TblFtrColInterestChargedSalesRegion, this.TblFtrColPenaltySalesRegion, this.TblFtrColIXVATOPaidSalesRegion, this.TblFtrColIXVATOBalanceSalesRegion });
			this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell28, this.xrTableCell29, this.xrTableCell30, this.xrTableCell31, this.xrTableCell32, this.xrTableCell33, this.xrTableCell34, this.xrTableCell35, this.xrTableCell36, this.xrTableCell37 });
			this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow3 });
			this.XRTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.XRTableRow2 });
			this.XRTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.XRTableRow3 });
			this.XRTable8.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow4 });
			this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrPageInfo2, this.textBox1, this.lblDateFormate, this.printDate, this.pageInfo1, this.label3, this.xrLine1, this.label5, this.label4, this.xrPanel1, this.label2, this.lblCaptionFinancialYear, this.lblDatePeriod, this.label6, this.xrLabel8, this.XRLabel22, this.xrLabel10, this.textBox2, this.XRLabel5, this.lblCaptionCustomerReturn, this.xrLabel13, this.xrLabel14, this.xrLabel15, this.xrLabel16, this.xrLabel17, this.xrLabel18, this.xrLabel19, this.xrLabel20, this.xrLabel21, this.xrLabel22, this.xrLabel23, this.xrLabel24, this.xrLabel43, this.xrLabel44, this.xrLabel45, this.xrLabel46, this.xrLabel47, this.xrLabel51, this.xrLabel52, this.xrLabel53, this.xrLabel54, this.xrLabel55 });
			this.GroupHeader3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.label7, this.label8, this.label9, this.label10, this.label11, this.label12, this.label13, this.label14, this.label15, this.label16, this.label17, this.label18, this.label19, this.label20, this.label21, this.label22, this.label23 });
			this.GroupHeader5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.label24, this.label25, this.label26, this.label27, this.label28, this.label29, this.label30, this.label31, this.xrTable1, this.XRTable2 });
			this.GroupFooter2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.XRTable3, this.label1, this.XRLabel2, this.PageInfo3, this.lblCustomerName, this.xrLabel11, this.xrLabel12, this.xrPictureBox1 });
			this.GroupFooter3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.XRTable8, this.xrLine2 });
			this.prmHdrText.Name = "prmHdrText";
			this.prmShowTotalation.Name = "prmShowTotalation";
			this.prmOption1.Name = "prmOption1";
			this.prmOption2.Name = "prmOption2";
			this.prmOption3.Name = "prmOption3";
			this.parDteFrmDate.Name = "parDteFrmDate";
			this.parDteToDate.Name = "parDteToDate";
			this.prmOption4.Name = "prmOption4";
			this.prmSalesRegionFrom.Name = "prmSalesRegionFrom";
			this.prmSalesRegionTo.Name = "prmSalesRegionTo";
			this.parFirmType.Name = "parFirmType";
			this.fldCustomerName.Name = "fldCustomerName";
			this.fldVATNo.Name = "fldVATNo";
			this.fldQuarter.Name = "fldQuarter";
			this.fldSerialNoLin.Name = "fldSerialNoLin";
			this.fldMonth.Name = "fldMonth";
			this.fldYear.Name = "fldYear";
			this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
				this.prmHdrText,
				this.prmShowTotalation,
				this.prmOption1,
				this.prmOption2,
				this.prmOption3,
				this.parDteFrmDate,
				this.parDteToDate,
				this.prmOption4,
				this.prmSalesRegionFrom,
				this.prmSalesRegionTo,
				this.parFirmType,
				new DevExpress.XtraReports.Parameters.Parameter { Name = "orgid" },
				new DevExpress.XtraReports.Parameters.Parameter { Name = "Month" },
				new DevExpress.XtraReports.Parameters.Parameter { Name = "clientid" },
				new DevExpress.XtraReports.Parameters.Parameter { Name = "mode" },
				new DevExpress.XtraReports.Parameters.Parameter { Name = "StrReceiptNumber" },
				new DevExpress.XtraReports.Parameters.Parameter { Name = "PaymentRefno" },
				new DevExpress.XtraReports.Parameters.Parameter { Name = "Year" },
				new DevExpress.XtraReports.Parameters.Parameter { Name = "Quarter" },
				new DevExpress.XtraReports.Parameters.Parameter { Name = "txtFrom" },
				new DevExpress.XtraReports.Parameters.Parameter { Name = "txtTo" }});
			foreach (DevExpress.XtraReports.Parameters.Parameter loParam in this.Parameters) if (loParam.Value == null) loParam.Value = "";
			this.CalculatedFields.AddRange(new DevExpress.XtraReports.UI.CalculatedField[] { this.fldCustomerName, this.fldVATNo, this.fldQuarter, this.fldSerialNoLin, this.fldMonth, this.fldYear });
			this.prmShowTotalation.Value = false;
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.topMarginBand1, this.GroupHeader1, this.GroupHeader2, this.GroupHeader3, this.GroupHeader5, this.Detail, this.xrDetailResetage, this.VATReceiptVoucher, this.GroupFooter1, this.GroupFooter2, this.GroupFooter3, this.BottomMargin });
			foreach (DevExpress.XtraReports.UI.Band loBand in this.Bands) foreach (DevExpress.XtraReports.UI.XRControl loControl in loBand.Controls) loControl.WidthF = 650F;
		}
	}
}
