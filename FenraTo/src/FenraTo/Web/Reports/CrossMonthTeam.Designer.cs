namespace FenraTo.Web.Reports {
	public partial class CrossMonthTeam {
		/// <summary>
		/// Designer half in its plainest form: the bands, the controls the report's code uses and
		/// the parameters the services set.
		/// </summary>
		private void InitializeComponent() {
			this.Detail = new DevExpress.XtraReports.UI.DetailBand();
			this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
			this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
			this.formattingRule1 = new DevExpress.XtraReports.UI.FormattingRule();
			this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
			this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
			this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
			this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
			this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
			this.xrPageInfo3 = new DevExpress.XtraReports.UI.XRPageInfo();
			this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
			this.parameter1 = new DevExpress.XtraReports.Parameters.Parameter();
			this.parameter2 = new DevExpress.XtraReports.Parameters.Parameter();
			this.parameter3 = new DevExpress.XtraReports.Parameters.Parameter();
			this.parameter4 = new DevExpress.XtraReports.Parameters.Parameter();
			this.parameter5 = new DevExpress.XtraReports.Parameters.Parameter();
			this.parameter6 = new DevExpress.XtraReports.Parameters.Parameter();
			this.parameter7 = new DevExpress.XtraReports.Parameters.Parameter();
			this.parameter8 = new DevExpress.XtraReports.Parameters.Parameter();
			this.parameter9 = new DevExpress.XtraReports.Parameters.Parameter();
			this.lcClientCode = new DevExpress.XtraReports.Parameters.Parameter();
			this.lcClientName = new DevExpress.XtraReports.Parameters.Parameter();
			this.parameter10 = new DevExpress.XtraReports.Parameters.Parameter();
			this.parameter11 = new DevExpress.XtraReports.Parameters.Parameter();
			this.parameter12 = new DevExpress.XtraReports.Parameters.Parameter();
			this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
			this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
			this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
			this.GroupHeader3 = new DevExpress.XtraReports.UI.GroupHeaderBand();
			this.xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel21 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel22 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel23 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel24 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel25 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel26 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel27 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel28 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel29 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel30 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel31 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel32 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel33 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel34 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel35 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel36 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel37 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel38 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel43 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel44 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel45 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel46 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel47 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel48 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel49 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel50 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel51 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel52 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel53 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel54 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel55 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel56 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel57 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel58 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel59 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel60 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel61 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel62 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel63 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel64 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel65 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel66 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel67 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel68 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel69 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel70 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel71 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel72 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel73 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel74 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel75 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel76 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel77 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel78 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel79 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel80 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel81 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel82 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel83 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel84 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
			this.xrLabel85 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel86 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
			this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
			this.xrLabel87 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel88 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel89 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel90 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel91 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrControlStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
			this.xrControlStyle2 = new DevExpress.XtraReports.UI.XRControlStyle();
			this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
			this.xrControlStyle3 = new DevExpress.XtraReports.UI.XRControlStyle();
			this.xrControlStyle4 = new DevExpress.XtraReports.UI.XRControlStyle();
			this.xrControlStyle5 = new DevExpress.XtraReports.UI.XRControlStyle();
			this.xrControlStyle6 = new DevExpress.XtraReports.UI.XRControlStyle();
			this.xrControlStyle7 = new DevExpress.XtraReports.UI.XRControlStyle();
			this.xrControlStyle8 = new DevExpress.XtraReports.UI.XRControlStyle();
			this.xrControlStyle9 = new DevExpress.XtraReports.UI.XRControlStyle();
			this.xrControlStyle10 = new DevExpress.XtraReports.UI.XRControlStyle();
			this.xrLabel92 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel93 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel39 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel40 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel94 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel41 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel95 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel42 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel96 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel97 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel98 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel99 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel100 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel101 = new DevExpress.XtraReports.UI.XRLabel();
			this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrLabel1, this.xrLabel2, this.xrLabel3, this.xrLabel4, this.xrLabel5 });
			this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrLabel6, this.xrLabel7, this.xrLabel8, this.xrLabel9, this.xrPageInfo1, this.xrPageInfo2, this.xrPageInfo3, this.xrLabel10, this.xrLabel11, this.xrLabel12 });
			this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrLabel13, this.xrLabel14, this.xrLabel15, this.xrLabel16 });
			this.GroupHeader3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrLabel17, this.xrLabel18, this.xrLabel19, this.xrLabel20, this.xrLabel21, this.xrLabel22, this.xrLabel23, this.xrLabel24, this.xrLabel25, this.xrLabel26, this.xrLabel27, this.xrLabel28, this.xrLabel29, this.xrLabel30, this.xrLabel31, this.xrLabel32, this.xrLabel33, this.xrLabel34, this.xrLabel35, this.xrLabel36, this.xrLabel37, this.xrLabel38, this.xrLabel43, this.xrLabel44, this.xrLabel45, this.xrLabel46, this.xrLabel47, this.xrLabel48, this.xrLabel49, this.xrLabel50, this.xrLabel51, this.xrLabel52, this.xrLabel53, this.xrLabel54, this.xrLabel55, this.xrLabel56, this.xrLabel57, this.xrLabel58, this.xrLabel59, this.xrLabel60, this.xrLabel61, this.xrLabel62, this.xrLabel63, this.xrLabel64, this.xrLabel65, this.xrLabel66, this.xrLabel67, this.xrLabel68, this.xrLabel69, this.xrLabel70, this.xrLabel71, this.xrLabel72, this.xrLabel73, this.xrLabel74, this.xrLabel75, this.xrLabel76, this.xrLabel77, this.xrLabel78, this.xrLabel79, this.xrLabel80, this.xrLabel81, this.xrLabel82, this.xrLabel83, this.xrLabel84, this.xrLine1, this.xrLabel85, this.xrLabel86, this.xrPictureBox1, this.xrLine2, this.xrLabel87, this.xrLabel88, this.xrLabel89, this.xrLabel90, this.xrLabel91, this.xrLine3, this.xrLabel92, this.xrLabel93, this.xrLabel39, this.xrLabel40, this.xrLabel94, this.xrLabel41, this.xrLabel95, this.xrLabel42, this.xrLabel96, this.xrLabel97, this.xrLabel98, this.xrLabel99, this.xrLabel100, this.xrLabel101 });
			this.parameter1.Name = "parameter1";
			this.parameter2.Name = "parameter2";
			this.parameter3.Name = "parameter3";
			this.parameter4.Name = "parameter4";
			this.parameter5.Name = "parameter5";
			this.parameter6.Name = "parameter6";
			this.parameter7.Name = "parameter7";
			this.parameter8.Name = "parameter8";
			this.parameter9.Name = "parameter9";
			this.lcClientCode.Name = "lcClientCode";
			this.lcClientName.Name = "lcClientName";
			this.parameter10.Name = "parameter10";
			this.parameter11.Name = "parameter11";
			this.parameter12.Name = "parameter12";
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
				this.lcClientCode,
				this.lcClientName,
				this.parameter10,
				this.parameter11,
				this.parameter12});
			foreach (DevExpress.XtraReports.Parameters.Parameter loParam in this.Parameters) if (loParam.Value == null) loParam.Value = "";
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.TopMargin, this.GroupHeader1, this.GroupHeader2, this.GroupHeader3, this.Detail, this.GroupFooter1, this.BottomMargin });
			foreach (DevExpress.XtraReports.UI.Band loBand in this.Bands) foreach (DevExpress.XtraReports.UI.XRControl loControl in loBand.Controls) loControl.WidthF = 650F;
		}
	}
}
