namespace SolvoRa.Report.Report.QueryData.ClientwiseDetails.GlobalReports {
	using DevExpress.XtraReports.UI;
	using DevExpress.XtraReports.Parameters;

	public partial class GlobalDeliverySharesRpt {
		/// <summary>
		/// Designer half in its plainest form: the bands, the controls the code uses, the bindings it
		/// reads and the parameters the services set.
		/// </summary>
		private void InitializeComponent() {
			this.label1 = new XRLabel();
			this.xrt1 = new XRPageInfo();
			this.lblReportDate = new XRLabel();
			this.xrt2 = new XRPageInfo();
			this.cpbLogo = new XRPictureBox();
			this.lblRateEqualsToValuesIncome = new XRLabel();
			this.lblLessEarlyPayIncome = new XRLabel();
			this.lblRateEqualsToValuesIncome.WidthF = this.lblLessEarlyPayIncome.WidthF = 200F;
			this.xtable = new XRLabel();
			this.xrt36 = new XRLabel();
			this.xrtblCellCDSL = new XRLabel();
			this.xrtblCellDemat = new XRLabel();
			this.Parameters.AddRange(new Parameter[] {
				this.reportParameter1 = new Parameter { Name = "reportParameter1" },
				this.reportParameter2 = new Parameter { Name = "reportParameter2" },
				this.reportParameter3 = new Parameter { Name = "reportParameter3" },
				this.reportParameter4 = new Parameter { Name = "reportParameter4" },
				this.reportParameter5 = new Parameter { Name = "reportParameter5" },
				this.reportParameter6 = new Parameter { Name = "reportParameter6" },
				this.reportParameter7 = new Parameter { Name = "reportParameter7" },
				this.reportParameter8 = new Parameter { Name = "reportParameter8" },
				this.CompanyAdd1 = new Parameter { Name = "CompanyAdd1" },
				this.pcCompanyName = new Parameter { Name = "pcCompanyName" },
				this.lcFinancialYear = new Parameter { Name = "lcFinancialYear" },
				this.CustomeParameter = new Parameter { Name = "CustomeParameter" },
				this.lcFileName = new Parameter { Name = "lcFileName" },
				this.reportParameter9 = new Parameter { Name = "reportParameter9" } });
			this.Bands.AddRange(new Band[] {
				this.TopMargin = new TopMarginBand(),
				this.groupHeaderBand1 = new GroupHeaderBand(),
				this.groupHeaderBand2 = new GroupHeaderBand(),
				this.grpFooterSubGroupType = new GroupHeaderBand(),
				this.grpHdrClientCode = new GroupHeaderBand(),
				this.Detail = new DetailBand(),
				this.groupFooterBand1 = new GroupFooterBand(),
				this.groupFooterBand2 = new GroupFooterBand(),
				this.pageFooterBand1 = new PageFooterBand(),
				this.BottomMargin = new BottomMarginBand() });
			this.xrLabel17 = new XRLabel();
			this.xrLabel18 = new XRLabel();
			this.xrLabel19 = new XRLabel();
			this.xrLabel17.DataBindings.Add(new XRBinding("Text", null, "partyName"));
			this.xrLabel18.DataBindings.Add(new XRBinding("Text", null, "securityName"));
			this.xrLabel17.WidthF = this.xrLabel18.WidthF = 200F;
			this.xrLabel19.DataBindings.Add(new XRBinding("Text", null, "quantity"));
			this.xrt36.DataBindings.Add(new XRBinding("Text", null, "securityNetAmountAbs"));
			this.groupHeaderBand1.Controls.AddRange(new XRControl[] { this.cpbLogo, this.label1, this.xrt1, this.lblReportDate, this.xrt2, this.lblRateEqualsToValuesIncome, this.lblLessEarlyPayIncome });
			this.grpHdrClientCode.Controls.AddRange(new XRControl[] { this.xrtblCellDemat, this.xrtblCellCDSL });
			this.Detail.Controls.AddRange(new XRControl[] { this.xrLabel17, this.xrLabel18, this.xrLabel19, this.xrt36 });
			this.groupFooterBand2.Controls.Add(this.xtable);
			this.BeforePrint += new BeforePrintEventHandler(this.GlobalDeliverySharesRpt_BeforePrint);
			this.grpHdrClientCode.BeforePrint += new BeforePrintEventHandler(this.GrpHdrSubGroupType_BeforePrint);
			this.Detail.BeforePrint += new BeforePrintEventHandler(this.subGroupTypeHeader_BeforePrint);
			this.groupFooterBand2.BeforePrint += new BeforePrintEventHandler(this.groupFooterBandSubGroupType_BeforePrint);
		}
	}
}
