namespace FenraTo.Web {
	using DevExpress.XtraReports.UI;
	using DevExpress.XtraReports.Parameters;

	public partial class TrialBalance {
		/// <summary>
		/// Designer half in its plainest form: the bands, the controls the code uses, the bindings it
		/// reads and the parameters the services set.
		/// </summary>
		private void InitializeComponent() {
			this.lblAccount = new XRLabel();
			this.lblCurrentAccount = new XRLabel();
			this.lblBeginningAmount = new XRLabel();
			this.lblCCF = new XRLabel();
			this.lblCurrentPeriodDebitsAndCredits = new XRLabel();
			this.lblCurrentPeriod = new XRLabel();
			this.lblCCF5 = new XRLabel();
			this.lblCCF4 = new XRLabel();
			this.lblCCF3 = new XRLabel();
			this.lblCCF2 = new XRLabel();
			this.lblBeginningAmount3 = new XRLabel();
			this.lblBeginningAmount4 = new XRLabel();
			this.lblTime = new XRPageInfo();
			this.lblToday = new XRLabel();
			this.lblDate = new XRPageInfo();
			this.lblTime2 = new XRLabel();
			this.lblLogo = new XRPictureBox();
			this.lblPriorPeriodBalance = new XRLabel();
			this.lblFirstYearBalance = new XRLabel();
			this.lblCurrentPeriodBalance = new XRLabel();
			this.lblCurrentYearBalance = new XRLabel();
			this.lblNextYearBalance = new XRLabel();
			this.lblLastYearBalance = new XRLabel();
			this.lblYear5 = new XRLabel();
			this.Parameters.AddRange(new Parameter[] {
				this.parameter1 = new Parameter { Name = "parameter1" },
				this.parmDatasource = new Parameter { Name = "parmDatasource" },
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
				this.parmDates = new Parameter { Name = "parmDates" },
				this.parmDatasource2 = new Parameter { Name = "parmDatasource2" } });
			this.Bands.AddRange(new Band[] {
				this.TopMargin = new TopMarginBand(),
				this.PageHeader = new PageHeaderBand(),
				this.GroupHeader1 = new GroupHeaderBand(),
				this.GroupHeader2 = new GroupHeaderBand(),
				this.GroupHeader3 = new GroupHeaderBand(),
				this.Detail = new DetailBand(),
				this.GroupFooter1 = new GroupFooterBand(),
				this.BottomMargin = new BottomMarginBand() });
		}
	}
}
