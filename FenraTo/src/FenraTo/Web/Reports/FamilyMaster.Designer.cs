namespace FenraTo.Web.Reports {
	public partial class FamilyMaster {
		/// <summary>
		/// Designer half in its plainest form: the bands, the controls the report's code uses and
		/// the parameters the services set.
		/// </summary>
		private void InitializeComponent() {
			this.Detail_PageLevel = new DevExpress.XtraReports.UI.DetailBand();
			this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
			this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
			this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
			this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
			this.lblHeader1 = new DevExpress.XtraReports.UI.XRLabel();
			this.lblHeader2 = new DevExpress.XtraReports.UI.XRLabel();
			this.lblHeader3 = new DevExpress.XtraReports.UI.XRLabel();
			this.lblHeader4 = new DevExpress.XtraReports.UI.XRLabel();
			this.lbl_Opinion = new DevExpress.XtraReports.UI.XRLabel();
			this.lbl_Agreement = new DevExpress.XtraReports.UI.XRLabel();
			this.lblHeader5 = new DevExpress.XtraReports.UI.XRLabel();
			this.lblHeader6 = new DevExpress.XtraReports.UI.XRLabel();
			this.parameter1 = new DevExpress.XtraReports.Parameters.Parameter();
			this.parameter2 = new DevExpress.XtraReports.Parameters.Parameter();
			this.parameter3 = new DevExpress.XtraReports.Parameters.Parameter();
			this.parameter4 = new DevExpress.XtraReports.Parameters.Parameter();
			this.parameter5 = new DevExpress.XtraReports.Parameters.Parameter();
			this.parameter6 = new DevExpress.XtraReports.Parameters.Parameter();
			this.parameter7 = new DevExpress.XtraReports.Parameters.Parameter();
			this.parameter8 = new DevExpress.XtraReports.Parameters.Parameter();
			this.parameter9 = new DevExpress.XtraReports.Parameters.Parameter();
			this.parameter10 = new DevExpress.XtraReports.Parameters.Parameter();
			this.parameter11 = new DevExpress.XtraReports.Parameters.Parameter();
			this.parameter12 = new DevExpress.XtraReports.Parameters.Parameter();
			this.parameter13 = new DevExpress.XtraReports.Parameters.Parameter();
			this.xLbl_Date = new DevExpress.XtraReports.UI.XRPageInfo();
			this.xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
			this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
			this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
			this.xLbl_Time = new DevExpress.XtraReports.UI.XRPageInfo();
			this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
			this.lbl_Date = new DevExpress.XtraReports.UI.XRLabel();
			this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
			this.lbl_Time = new DevExpress.XtraReports.UI.XRLabel();
			this.parameter14 = new DevExpress.XtraReports.Parameters.Parameter();
			this.parameter15 = new DevExpress.XtraReports.Parameters.Parameter();
			this.lblTitle = new DevExpress.XtraReports.UI.XRLabel();
			this.picLogo = new DevExpress.XtraReports.UI.XRPictureBox();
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
			this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
			this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
			this.cellR1C1 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellR1C2 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellR1C3 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellR1C4 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellR1C5 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellR1C6 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellR1C8 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellR1C9 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
			this.cellR2C1 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellR2C2 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellR2C3 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellR2C4 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellR2C5 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellR2C6 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellR2C7 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellR2C8 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellR2C9 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
			this.cellR3C1 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellR3C2 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellR3C3 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellR3C4 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellR3C5 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellR3C6 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellR3C7 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellR3C8 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellR3C9 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
			this.cellR4C1 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellR4C2 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellR4C3 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellR4C4 = new DevExpress.XtraReports.UI.XRTableCell();
			this.TableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellR4C6 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellR4C7 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellR4C8 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellR4C9 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
			this.cellR5C1 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellR5C2 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellR5C3 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellR5C4 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellR5C5 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellR5C6 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellR5C7 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellR5C8 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellR5C9 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
			this.cellR6C1 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellR6C2 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellR6C3 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellR6C4 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellR6C5 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellR6C6 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellR6C7 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellR6C8 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellR6C9 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.cellR1C1, this.cellR1C2, this.cellR1C3, this.cellR1C4, this.cellR1C5, this.cellR1C6, this.xrTableCell10, this.cellR1C8, this.cellR1C9 });
			this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.cellR2C1, this.cellR2C2, this.cellR2C3, this.cellR2C4, this.cellR2C5, this.cellR2C6, this.cellR2C7, this.cellR2C8, this.cellR2C9 });
			this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.cellR3C1, this.cellR3C2, this.cellR3C3, this.cellR3C4, this.cellR3C5, this.cellR3C6, this.cellR3C7, this.cellR3C8, this.cellR3C9 });
			this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.cellR4C1, this.cellR4C2, this.cellR4C3, this.cellR4C4, this.TableCell16, this.cellR4C6, this.cellR4C7, this.cellR4C8, this.cellR4C9 });
			this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.cellR5C1, this.cellR5C2, this.cellR5C3, this.cellR5C4, this.cellR5C5, this.cellR5C6, this.cellR5C7, this.cellR5C8, this.cellR5C9 });
			this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.cellR6C1, this.cellR6C2, this.cellR6C3, this.cellR6C4, this.cellR6C5, this.cellR6C6, this.cellR6C7, this.cellR6C8, this.cellR6C9 });
			this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow1, this.xrTableRow2, this.xrTableRow3, this.xrTableRow4, this.xrTableRow5, this.xrTableRow6 });
			this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.lblHeader1, this.lblHeader2, this.lblHeader3, this.lblHeader4, this.lbl_Opinion, this.lbl_Agreement, this.lblHeader5, this.lblHeader6, this.xLbl_Date, this.xrPanel1, this.xrLabel1, this.xrLabel2, this.xrLabel3, this.xrLabel4, this.xrLabel5, this.xrLabel6, this.xrLabel7, this.xrLabel8, this.xrLabel9, this.xrLine1, this.xrLabel10, this.xrLine2, this.xLbl_Time, this.xrLabel11, this.lbl_Date, this.xrPageInfo1, this.lbl_Time, this.lblTitle, this.picLogo });
			this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrLabel12, this.xrTable1 });
			this.parameter1.Name = "parameter1";
			this.parameter2.Name = "parameter2";
			this.parameter3.Name = "parameter3";
			this.parameter4.Name = "parameter4";
			this.parameter5.Name = "parameter5";
			this.parameter6.Name = "parameter6";
			this.parameter7.Name = "parameter7";
			this.parameter8.Name = "parameter8";
			this.parameter9.Name = "parameter9";
			this.parameter10.Name = "parameter10";
			this.parameter11.Name = "parameter11";
			this.parameter12.Name = "parameter12";
			this.parameter13.Name = "parameter13";
			this.parameter14.Name = "parameter14";
			this.parameter15.Name = "parameter15";
			this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
				this.parameter1,
				this.parameter2,
				this.parameter3,
				this.parameter4,
				this.parameter5,
				this.parameter6,
				this.parameter7,
				this.parameter8,
				this.parameter9,
				this.parameter10,
				this.parameter11,
				this.parameter12,
				this.parameter13,
				this.parameter14,
				this.parameter15,
				new DevExpress.XtraReports.Parameters.Parameter { Name = "pAction" },
				new DevExpress.XtraReports.Parameters.Parameter { Name = "pCity" },
				new DevExpress.XtraReports.Parameters.Parameter { Name = "pCountry" },
				new DevExpress.XtraReports.Parameters.Parameter { Name = "pDataXMLFilePath" },
				new DevExpress.XtraReports.Parameters.Parameter { Name = "pQueryType" },
				new DevExpress.XtraReports.Parameters.Parameter { Name = "pState" },
				new DevExpress.XtraReports.Parameters.Parameter { Name = "pStateCountryProvience" },
				new DevExpress.XtraReports.Parameters.Parameter { Name = "pYourClient" },
				new DevExpress.XtraReports.Parameters.Parameter { Name = "pZip" }});
			foreach (DevExpress.XtraReports.Parameters.Parameter loParam in this.Parameters) if (loParam.Value == null) loParam.Value = "";
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.TopMargin, this.ReportHeader, this.PageHeader, this.Detail_PageLevel, this.PageFooter, this.BottomMargin });
			foreach (DevExpress.XtraReports.UI.Band loBand in this.Bands) foreach (DevExpress.XtraReports.UI.XRControl loControl in loBand.Controls) loControl.WidthF = 650F;
		}
	}
}
