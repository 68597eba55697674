namespace FenraTo.Web.Reports.MainReport {
	public partial class CashBankLogWReport {
		/// <summary>
		/// Designer half in its plainest form: the bands, the controls the report's code uses and
		/// the parameters the services set.
		/// </summary>
		private void InitializeComponent() {
			this.Detail = new DevExpress.XtraReports.UI.DetailBand();
			this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
			this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
			this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
			this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
			this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
			this.xrLabel28 = new DevExpress.XtraReports.UI.XRLabel();
			this.cname = new DevExpress.XtraReports.UI.XRLabel();
			this.CLIENTLOGO = new DevExpress.XtraReports.UI.XRPictureBox();
			this.caddress = new DevExpress.XtraReports.UI.XRLabel();
			this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
			this.xrPageInfo3 = new DevExpress.XtraReports.UI.XRPageInfo();
			this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
			this.EntryDetailGroupHD = new DevExpress.XtraReports.UI.GroupHeaderBand();
			this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel31 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel29 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
			this.AccountGroupHD = new DevExpress.XtraReports.UI.GroupHeaderBand();
			this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
			this.c_AccuntCode = new DevExpress.XtraReports.UI.XRTableCell();
			this.c_AccuntName = new DevExpress.XtraReports.UI.XRTableCell();
			this.c_Alias = new DevExpress.XtraReports.UI.XRTableCell();
			this.t_Curncy = new DevExpress.XtraReports.UI.XRTableCell();
			this.c_ExchRate = new DevExpress.XtraReports.UI.XRTableCell();
			this.c_DbAmtC = new DevExpress.XtraReports.UI.XRTableCell();
			this.c_CrAmtC = new DevExpress.XtraReports.UI.XRTableCell();
			this.c_Balance = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
			this.d_Date = new DevExpress.XtraReports.UI.XRTableCell();
			this.d_DocNo = new DevExpress.XtraReports.UI.XRTableCell();
			this.d_Descpn = new DevExpress.XtraReports.UI.XRTableCell();
			this.c_Curncy = new DevExpress.XtraReports.UI.XRTableCell();
			this.d_ExchRate = new DevExpress.XtraReports.UI.XRTableCell();
			this.d_DbAmtF = new DevExpress.XtraReports.UI.XRTableCell();
			this.t_DbAmtC = new DevExpress.XtraReports.UI.XRTableCell();
			this.t_CrAmtC = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
			this.ptSlctByUpto = new DevExpress.XtraReports.Parameters.Parameter();
			this.ptDaybookSource = new DevExpress.XtraReports.Parameters.Parameter();
			this.ptIsTransact = new DevExpress.XtraReports.Parameters.Parameter();
			this.AccountGroupFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
			this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
			this.AccountCode = new DevExpress.XtraReports.UI.XRLabel();
			this.AccountTypeGroupHD = new DevExpress.XtraReports.UI.GroupHeaderBand();
			this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
			this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
			this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
			this.ptIsCurncy = new DevExpress.XtraReports.Parameters.Parameter();
			this.ptIsDetail = new DevExpress.XtraReports.Parameters.Parameter();
			this.ptIsActiveAccount = new DevExpress.XtraReports.Parameters.Parameter();
			this.ptIsHeadingData = new DevExpress.XtraReports.Parameters.Parameter();
			this.ptOrderByInp = new DevExpress.XtraReports.Parameters.Parameter();
			this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
			this.xrControlStyle2 = new DevExpress.XtraReports.UI.XRControlStyle();
			this.xrControlStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
			this.xrControlStyle4 = new DevExpress.XtraReports.UI.XRControlStyle();
			this.xrControlStyle3 = new DevExpress.XtraReports.UI.XRControlStyle();
			this.xrControlStyle5 = new DevExpress.XtraReports.UI.XRControlStyle();
			this.xrControlStyle6 = new DevExpress.XtraReports.UI.XRControlStyle();
			this.xrControlStyle7 = new DevExpress.XtraReports.UI.XRControlStyle();
			this.xrControlStyle8 = new DevExpress.XtraReports.UI.XRControlStyle();
			this.xrControlStyle9 = new DevExpress.XtraReports.UI.XRControlStyle();
			this.xrControlStyle10 = new DevExpress.XtraReports.UI.XRControlStyle();
			this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.c_AccuntCode, this.c_AccuntName, this.c_Alias, this.t_Curncy, this.c_ExchRate, this.c_DbAmtC, this.c_CrAmtC, this.c_Balance });
			this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.d_Date, this.d_DocNo, this.d_Descpn, this.c_Curncy, this.d_ExchRate, this.d_DbAmtF, this.t_DbAmtC, this.t_CrAmtC, this.xrTableCell3, this.xrTableCell11 });
			this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell1, this.xrTableCell2, this.xrTableCell4, this.xrTableCell5, this.xrTableCell6, this.xrTableCell7, this.xrTableCell8, this.xrTableCell9, this.xrTableCell10 });
			this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow5 });
			this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow2 });
			this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow4 });
			this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrPageInfo2, this.xrLabel1, this.xrLine2, this.xrLabel28, this.cname, this.CLIENTLOGO, this.caddress, this.xrPageInfo1, this.xrPageInfo3, this.xrLabel4 });
			this.EntryDetailGroupHD.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrLabel6, this.xrLabel31, this.xrLabel29, this.xrLabel7, this.xrLabel5, this.xrLabel3, this.xrLabel8 });
			this.AccountGroupHD.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrTable3, this.xrTable1 });
			this.AccountGroupFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrTable2, this.AccountCode });
			this.AccountTypeGroupHD.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrLabel9, this.xrLabel10, this.xrLabel11 });
			this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrLabel2, this.xrLabel12, this.xrLabel13, this.xrLabel14, this.xrLabel15, this.xrLabel16, this.xrLabel17, this.xrLabel18, this.xrLabel19, this.xrLabel20, this.xrLine1 });
			this.ptSlctByUpto.Name = "ptSlctByUpto";
			this.ptDaybookSource.Name = "ptDaybookSource";
			this.ptIsTransact.Name = "ptIsTransact";
			this.ptIsCurncy.Name = "ptIsCurncy";
			this.ptIsDetail.Name = "ptIsDetail";
			this.ptIsActiveAccount.Name = "ptIsActiveAccount";
			this.ptIsHeadingData.Name = "ptIsHeadingData";
			this.ptOrderByInp.Name = "ptOrderByInp";
			this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
				this.ptSlctByUpto,
				this.ptDaybookSource,
				this.ptIsTransact,
				this.ptIsCurncy,
				this.ptIsDetail,
				this.ptIsActiveAccount,
				this.ptIsHeadingData,
				this.ptOrderByInp,
				new DevExpress.XtraReports.Parameters.Parameter { Name = "p_xmlinput" }});
			foreach (DevExpress.XtraReports.Parameters.Parameter loParam in this.Parameters) if (loParam.Value == null) loParam.Value = "";
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.TopMargin, this.PageHeader, this.EntryDetailGroupHD, this.AccountGroupHD, this.AccountTypeGroupHD, this.GroupHeader1, this.Detail, this.AccountGroupFooter, this.BottomMargin });
			foreach (DevExpress.XtraReports.UI.Band loBand in this.Bands) foreach (DevExpress.XtraReports.UI.XRControl loControl in loBand.Controls) loControl.WidthF = 650F;
		}
	}
}
