namespace FenraTo.Web.Reports {
	public partial class BeneficiaryPOAStocksReport {
		/// <summary>
		/// Designer half in its plainest form: the bands, the controls the report's code uses and
		/// the parameters the services set.
		/// </summary>
		private void InitializeComponent() {
			this.Detail = new DevExpress.XtraReports.UI.DetailBand();
			this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
			this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
			this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
			this.piRunTime = new DevExpress.XtraReports.UI.XRPageInfo();
			this.lbcRunTime = new DevExpress.XtraReports.UI.XRLabel();
			this.piRunDate = new DevExpress.XtraReports.UI.XRPageInfo();
			this.lbcRunDate = new DevExpress.XtraReports.UI.XRLabel();
			this.piPageNumber = new DevExpress.XtraReports.UI.XRPageInfo();
			this.lbcPage = new DevExpress.XtraReports.UI.XRLabel();
			this.lblReportTitle = new DevExpress.XtraReports.UI.XRLabel();
			this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
			this.lblFirmName = new DevExpress.XtraReports.UI.XRLabel();
			this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
			this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
			this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
			this.xrTableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell26 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell27 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell28 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTable4 = new DevExpress.XtraReports.UI.XRTable();
			this.GroupFooter2 = new DevExpress.XtraReports.UI.GroupFooterBand();
			this.xrTableCell29 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell30 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTable5 = new DevExpress.XtraReports.UI.XRTable();
			this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
			this.xrTableCell31 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell32 = new DevExpress.XtraReports.UI.XRTableCell();
			this.GroupHeader3 = new DevExpress.XtraReports.UI.GroupHeaderBand();
			this.xrTable6 = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrtCellExchTitle = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrtCellExchName = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrtCellDPCodeTitle = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrtCellDPCode = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrtCellQtyTitle = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrtCellQty = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrtCellTotalValueTitle = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrtCellTotalValue = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrtCellDPFolioTitle = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrtCellDPFolio = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrtCellFundTitle = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrtCellFund = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrtCellNavDateTitle = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrtCellNavDate = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrtCellNavAmountTitle = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrtCellNavAmount = new DevExpress.XtraReports.UI.XRTableCell();
			this.formattingRule1 = new DevExpress.XtraReports.UI.FormattingRule();
			this.xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrtCellBOCaption = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrtCellBOTitle = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrtCellDPClientIdTitle = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrtCellDPClientId = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrtCellFreeQtyTitle = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrtCellFreeQty = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell33 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell34 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
			this.pbLogo = new DevExpress.XtraReports.UI.XRPictureBox();
			this.lblTitle = new DevExpress.XtraReports.UI.XRLabel();
			this.rpTitle = new DevExpress.XtraReports.Parameters.Parameter();
			this.lblSubTitle = new DevExpress.XtraReports.UI.XRLabel();
			this.rpSubTitle = new DevExpress.XtraReports.Parameters.Parameter();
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
			this.xrTableCell35 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell36 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell37 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell38 = new DevExpress.XtraReports.UI.XRTableCell();
			this.rpPortion = new DevExpress.XtraReports.Parameters.Parameter();
			this.rpDataset = new DevExpress.XtraReports.Parameters.Parameter();
			this.cbHideExchange = new DevExpress.XtraReports.Parameters.Parameter();
			this.rpRegistration = new DevExpress.XtraReports.Parameters.Parameter();
			this.rpDPFolio = new DevExpress.XtraReports.Parameters.Parameter();
			this.cbIsPOA = new DevExpress.XtraReports.Parameters.Parameter();
			this.rpClientId = new DevExpress.XtraReports.Parameters.Parameter();
			this.rpClientName = new DevExpress.XtraReports.Parameters.Parameter();
			this.cbDataset = new DevExpress.XtraReports.Parameters.Parameter();
			this.cbShowFreeQty = new DevExpress.XtraReports.Parameters.Parameter();
			this.rpFreeQty = new DevExpress.XtraReports.Parameters.Parameter();
			this.rpBalanceUnit = new DevExpress.XtraReports.Parameters.Parameter();
			this.rpValue = new DevExpress.XtraReports.Parameters.Parameter();
			this.rpNAVDate = new DevExpress.XtraReports.Parameters.Parameter();
			this.rpNAVAmount = new DevExpress.XtraReports.Parameters.Parameter();
			this.rpXmlData = new DevExpress.XtraReports.Parameters.Parameter();
			this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell1, this.xrTableCell2 });
			this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell3, this.xrTableCell4 });
			this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell5, this.xrTableCell6, this.xrTableCell7, this.xrTableCell8, this.xrTableCell9, this.xrTableCell10, this.xrTableCell11, this.xrTableCell12, this.xrTableCell13, this.xrTableCell14 });
			this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell15, this.xrTableCell16, this.xrTableCell17, this.xrTableCell18, this.xrTableCell19, this.xrTableCell20, this.xrTableCell21, this.xrTableCell22, this.xrTableCell23, this.xrTableCell24 });
			this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell25, this.xrTableCell26, this.xrTableCell27, this.xrTableCell28 });
			this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell29, this.xrTableCell30, this.xrTableCell31, this.xrTableCell32 });
			this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrtCellExchTitle, this.xrtCellExchName, this.xrtCellDPCodeTitle, this.xrtCellDPCode, this.xrtCellQtyTitle, this.xrtCellQty, this.xrtCellTotalValueTitle, this.xrtCellTotalValue });
			this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrtCellDPFolioTitle, this.xrtCellDPFolio, this.xrtCellFundTitle, this.xrtCellFund, this.xrtCellNavDateTitle, this.xrtCellNavDate, this.xrtCellNavAmountTitle, this.xrtCellNavAmount });
			this.xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrtCellBOCaption, this.xrtCellBOTitle, this.xrtCellDPClientIdTitle, this.xrtCellDPClientId, this.xrtCellFreeQtyTitle, this.xrtCellFreeQty, this.xrTableCell33, this.xrTableCell34, this.xrTableCell35, this.xrTableCell36, this.xrTableCell37, this.xrTableCell38 });
			this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow1, this.xrTableRow2 });
			this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow3 });
			this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow4 });
			this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow5 });
			this.xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow6 });
			this.xrTable6.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow7, this.xrTableRow8, this.xrTableRow9 });
			this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.piRunTime, this.lbcRunTime, this.piRunDate, this.lbcRunDate, this.piPageNumber, this.lbcPage, this.lblReportTitle, this.xrTable1, this.lblFirmName, this.xrTable2 });
			this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrTable4 });
			this.GroupHeader3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrTable6, this.xrLine1, this.pbLogo, this.lblTitle, this.lblSubTitle, this.xrLine2 });
			this.rpTitle.Name = "rpTitle";
			this.rpSubTitle.Name = "rpSubTitle";
			this.rpPortion.Name = "rpPortion";
			this.rpDataset.Name = "rpDataset";
			this.cbHideExchange.Name = "cbHideExchange";
			this.rpRegistration.Name = "rpRegistration";
			this.rpDPFolio.Name = "rpDPFolio";
			this.cbIsPOA.Name = "cbIsPOA";
			this.rpClientId.Name = "rpClientId";
			this.rpClientName.Name = "rpClientName";
			this.cbDataset.Name = "cbDataset";
			this.cbShowFreeQty.Name = "cbShowFreeQty";
			this.rpFreeQty.Name = "rpFreeQty";
			this.rpBalanceUnit.Name = "rpBalanceUnit";
			this.rpValue.Name = "rpValue";
			this.rpNAVDate.Name = "rpNAVDate";
			this.rpNAVAmount.Name = "rpNAVAmount";
			this.rpXmlData.Name = "xmlData";
			this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
				this.rpTitle,
				this.rpSubTitle,
				this.rpPortion,
				this.rpDataset,
				this.cbHideExchange,
				this.rpRegistration,
				this.rpDPFolio,
				this.cbIsPOA,
				this.rpClientId,
				this.rpClientName,
				this.cbDataset,
				this.cbShowFreeQty,
				this.rpFreeQty,
				this.rpBalanceUnit,
				this.rpValue,
				this.rpNAVDate,
				this.rpNAVAmount,
				this.rpXmlData,
				new DevExpress.XtraReports.Parameters.Parameter { Name = "companyAddress1" },
				new DevExpress.XtraReports.Parameters.Parameter { Name = "companyAddress2" },
				new DevExpress.XtraReports.Parameters.Parameter { Name = "cajijhfhksjf" },
				new DevExpress.XtraReports.Parameters.Parameter { Name = "financialyear" },
				new DevExpress.XtraReports.Parameters.Parameter { Name = "Ason" },
				new DevExpress.XtraReports.Parameters.Parameter { Name = "DrpFoCash" },
				new DevExpress.XtraReports.Parameters.Parameter { Name = "cboSegment" },
				new DevExpress.XtraReports.Parameters.Parameter { Name = "DrpZalvitro" },
				new DevExpress.XtraReports.Parameters.Parameter { Name = "drpSetNoContract" },
				new DevExpress.XtraReports.Parameters.Parameter { Name = "drpSetNoContract2" },
				new DevExpress.XtraReports.Parameters.Parameter { Name = "txtClientStart" },
				new DevExpress.XtraReports.Parameters.Parameter { Name = "txtClientEnd" },
				new DevExpress.XtraReports.Parameters.Parameter { Name = "drpBrokers" },
				new DevExpress.XtraReports.Parameters.Parameter { Name = "ReportParameter" },
				new DevExpress.XtraReports.Parameters.Parameter { Name = "tlMtm_Price" },
				new DevExpress.XtraReports.Parameters.Parameter { Name = "txtRate" },
				new DevExpress.XtraReports.Parameters.Parameter { Name = "txtZalvitroRate" },
				new DevExpress.XtraReports.Parameters.Parameter { Name = "drpSetType" },
				new DevExpress.XtraReports.Parameters.Parameter { Name = "RptType" },
				new DevExpress.XtraReports.Parameters.Parameter { Name = "MtmDate" },
				new DevExpress.XtraReports.Parameters.Parameter { Name = "paAddress" },
				new DevExpress.XtraReports.Parameters.Parameter { Name = "paAddress2" },
				new DevExpress.XtraReports.Parameters.Parameter { Name = "paTitle" },
				new DevExpress.XtraReports.Parameters.Parameter { Name = "paFinancialYear" },
				new DevExpress.XtraReports.Parameters.Parameter { Name = "paReportId" },
				new DevExpress.XtraReports.Parameters.Parameter { Name = "paEntity" }});
			// The rows come in as table "POAStockMF"; the group header prints the group's name, the detail the scrip and its quantity and value.
			this.lblFirmName.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding(this.Parameters["cajijhfhksjf"], "Text", ""));
			this.lblTitle.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding(this.rpTitle, "Text", ""));
			this.GroupHeader1.Controls.Add(this.xrTable5);
			this.xrTableCell29.ExpressionBindings.Add(new DevExpress.XtraReports.UI.ExpressionBinding("Text", "Iif(Upper(?rpDataset) == 'POA', [Nominee], [SharingType])"));
			this.Detail.Controls.Add(this.xrTable3);
			this.xrTableCell15.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "POAStockMF.ScripName"));
			this.xrTableCell16.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "POAStockMF.Quantity"));
			this.xrTableCell17.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "POAStockMF.Value"));
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.TopMargin, this.PageHeader, this.GroupHeader2, this.GroupHeader1, this.GroupHeader3, this.Detail, this.GroupFooter1, this.GroupFooter2, this.BottomMargin });
			foreach (DevExpress.XtraReports.UI.Band loBand in this.Bands) foreach (DevExpress.XtraReports.UI.XRControl loControl in loBand.Controls) loControl.WidthF = 650F;
		}
	}
}
