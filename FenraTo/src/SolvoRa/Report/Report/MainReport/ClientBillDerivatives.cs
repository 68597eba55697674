/*
 * Sets up a DevExpress banded report that builds its own data source and colors two
 * bill-description controls from each row's Option value. Three constructors set the current user,
 * the logo and the company details. The parameterless constructor and the user constructor hook
 * DataSourceDemanded to AttachDataSource and BeforePrint to the formatting-rule handler, then set
 * run-date and run-time visibility from the user's flags. The constructor that takes a data set
 * receives the logo and details ready-made, and hooks the same two events unless asked for XML.
 * ExportPdf writes the finished report, adding an open password when one is given.
 */
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Web;
using FenraTo.Web;
using DevExpress.XtraPrinting;
using System.Data;
using DevExpress.XtraReports.Parameters;
using System.IO;
using BLL;

namespace SolvoRa.Report.Report.MainReport
{
	public partial class ClientBillDerivatives : ReportBase
	{
		#region "Paramter declaration"
		/// <summary>
		/// Assigned only by the constructor that takes a data set; the other two constructors leave
		/// it null.
		/// </summary>
		public System.Data.DataSet moRpt;
		List<Model.GetSebiRegJurisdiction> moSebiRegJurisdiction = null;
		private Parameter goHolidayDate;
		private Parameter logo;
		private Parameter CompanyDefaultAdd1;
		private Parameter CompanyDefaultAdd2;
		private Parameter CompanyDefaultAdd3;
		public Parameter CustomeParameter;
		private Parameter BeginDate;
		private Parameter EndDate;
		private Parameter goSettleDate;
		public Parameter DerSettlementDate;
		public Parameter CompanyAdd1;
		public Parameter CompanyAdd2;
		public Parameter lcFileName;
		public Parameter pcCompanyName;
		public Parameter lcFinancialYear;
		public Parameter tcPageSkip;
		#endregion
		#region "Report controls"
		private DetailBand Detail;
		private TopMarginBand TopMargin;
		private BottomMarginBand BottomMargin;
		private PageHeaderBand PageHeader;
		private GroupHeaderBand GroupHeader1;
		private GroupHeaderBand GroupHeader2;
		internal XRLabel xrLblPageInfo;
		internal XRPageInfo xrLblPgInfo;
		internal XRLabel xrLabel1;
		internal XRLabel xrlblTime;
		internal XRPageInfo xrLabel90;
		internal XRLabel xrLabel2;
		internal XRPageInfo xrPageInfo1;
		public XRPictureBox xrCompanyLogo;
		private XRLabel xrLabel3;
		private XRLabel xrLabel4;
		private XRLabel xrLabel5;
		private XRLine xrLine1;
		private GroupHeaderBand GroupHeader3;
		private XRTable xrTable1;
		private XRTableRow xrTableRow1;
		private XRTableCell xrTableCell1;
		private XRTableCell xrTableCell2;
		private XRTableCell xrTableCell3;
		private XRTableCell xrTableCell4;
		private XRTableCell xrTableCell5;
		private XRTableCell xrTableCell6;
		internal XRLabel xrLabel6;
		internal XRLabel xrBillDecription;
		internal XRLabel xrLabel7;
		internal XRLabel xrLabel8;
		internal XRLabel xrLabel9;
		internal XRLabel xrLabel10;
		internal XRLabel xrLabel11;
		internal XRLabel xrLabel12;
		internal XRLabel xrLabel13;
		internal XRLabel xrLabel14;
		internal XRLabel xrLabel15;
		internal XRLabel xrLabel16;
		internal XRLabel xrLabel17;
		private GroupFooterBand GroupFooter1;
		private PageFooterBand PageFooter;
		private XRTable xrTable2;
		private XRTableRow xrTableRow2;
		private XRTableCell xrTableCell7;
		private XRTableCell xrTableCell8;
		private XRTableCell xrTableCell9;
		private XRTableCell xrTableCell10;
		internal XRLabel xrLabel18;
		private GroupFooterBand GroupFooter2;
		private XRLabel xrLabel19;
		private XRLabel xrLabel20;
		private XRLabel xrLabel21;
		internal XRLabel xrLabel22;
		private XRLabel xrLabel23;
		private XRLabel xrLabel24;
		private XRTableCell xrTableCell11;
		private XRTableCell xrTableCell12;
		private XRLabel xrLabel25;
		private XRLabel xrLabel26;
		private XRLabel xrLabel27;
		private XRLabel xrLabel28;
		private XRLabel xrLabel29;
		private XRLabel xrLabel30;
		private XRLabel xrLabel31;
		private XRLabel xrLabel32;
		private XRLabel xrLabel33;
		private XRLabel xrLabel34;
		internal XRLabel xrLabel35;
		internal XRLabel xrLabel36;
		internal XRLabel xrLabel37;
		internal XRLabel xrLabel38;
		private XRLabel xrLabel39;
		internal XRLabel xrLabel40;
		internal XRLabel xrLabel41;
		internal XRLabel xrLabel42;
		private XRTableCell xrTableCell13;
		private XRTableCell xrTableCell14;
		private XRTableCell xrTableCell15;
		private XRTableCell xrTableCell16;
		private XRLabel xrLabel43;
		private XRLabel xrWebSite;
		private XRControlStyle xrControlStyle1;
		private XRControlStyle xrControlStyle2;
		private XRControlStyle xrControlStyle3;
		private XRControlStyle xrControlStyle4;
		private XRControlStyle xrControlStyle5;
		private XRLabel xrLabel44;
		internal XRLabel xrLabel45;
		private XRControlStyle xrControlStyle6;
		private XRControlStyle xrControlStyle7;
		private XRControlStyle xrControlStyle8;
		private XRControlStyle xrControlStyle9;
		private XRControlStyle xrControlStyle10;
		private XRControlStyle xrControlStyle11;
		private XRControlStyle xrControlStyle12;
		private XRControlStyle xrControlStyle13;
		private XRControlStyle xrControlStyle14;
		private XRControlStyle xrControlStyle15;
		private XRLine xrLine2;
		internal XRLabel xrLabel46;
		internal XRLabel xrLabel47;
		internal XRLabel xrLabel48;
		internal XRLabel xrLabel49;
		internal XRLabel xrLabel50;
		internal XRLabel xrLabel51;
		internal XRLabel xrLabel52;
		internal XRLabel xrLabel53;
		internal XRLabel xrLabel54;
		internal XRLabel xrLabel55;
		internal XRLabel xrLabel56;
		internal XRLabel xrLabel57;
		internal XRLabel xrLabel58;
		internal XRLabel xrLabel59;
		internal XRLabel xrLabel60;
		private XRLabel xrLabel61;
		internal XRLabel xrLabel62;
		internal XRLabel xrLabel63;
		internal XRLabel xrLabel64;
		internal XRLabel xrLabel65;
		#endregion
		#region "Global declaration"
		/// <summary>
		/// Logo image stream, either passed in by the caller or loaded through bllContracts for the
		/// user's firm and financial year.
		/// </summary>
		private System.IO.MemoryStream goLogo = null;
		/// <summary>
		/// Company details as one string whose fields are separated by "{]". GetContractLogo fills
		/// it by ref, or the data-set constructor passes it in.
		/// </summary>
		private string gcCompanyDtls = "";
		List<Model.getClientlisttable> goIndvDerivativesClient = null;
		List<Model.GetClientBill> goSummaryAllClient = null;
		List<Model.GetClientBill> goIndividualAllClient = null;
		int GNTraderType = 0;        
		string gcFinancialYear = string.Empty, gcCsType = string.Empty;
		double gnP = 0;
		double gnIp = 0;
		double gnBp = 0;
		double gnSp = 0;
		double gnIpAmt = 0;
		double gnBpAmt = 0;
		double gnSpAmt = 0;
		double gntotlAmt = 0;
		private System.ComponentModel.IContainer components = null;

        #endregion
        #region "constructor"
        /// <summary>
        /// Takes the user from the web session, so it needs an active request context.
        /// </summary>
        public ClientBillDerivatives()
		{
			// Must run first: AddDynamicFormatting and the event hookups below use controls and
			// members created here.
			InitializeComponent();
            this.CurrentUser = FenraTo.Web.AppUser.GetUserObj();
            this.DataSourceDemanded += (s, e) => AttachDataSource();
			this.BeforePrint += ReportDerivativesClientBill_BeforePrint;
			// Reads CurrentUser, so it has to follow the assignment above.
			AddDynamicFormatting();

            // GetContractLogo also writes the company details into gcCompanyDtls through the ref
            // argument.
            if (goLogo == null)
                goLogo = new BLL.bllContracts(CurrentUser).GetContractLogo(CurrentUser.FirmNumber, CurrentUser.FinancialYear, ref gcCompanyDtls);

        }
		/// <summary>
		/// A null user falls back to the session user, so later calls never see a null CurrentUser.
		/// </summary>
		public ClientBillDerivatives(Model.modUser CurrentUser)
		{
			InitializeComponent();
			if (CurrentUser != null)
				this.CurrentUser = CurrentUser;
			else
				this.CurrentUser = FenraTo.Web.AppUser.GetUserObj();
			this.DataSourceDemanded += (s, e) => AttachDataSource();
			this.BeforePrint += ReportDerivativesClientBill_BeforePrint;
			AddDynamicFormatting();

			if (goLogo == null)
				goLogo = new BLL.bllContracts(this.CurrentUser).GetContractLogo(this.CurrentUser.FirmNumber, this.CurrentUser.FinancialYear, ref gcCompanyDtls);
		}
		#endregion
		#region "public constructor"
		/// <summary>
		/// The caller supplies the data, logo, year and company details, so no lookup runs here.
		/// AddDynamicFormatting is not called, so the run date and time labels keep their designer
		/// visibility.
		/// </summary>
		public ClientBillDerivatives(System.Data.DataSet moRpt,string path, System.IO.MemoryStream logo, string tcFinancialYear, string loCompanyDtls, Model.modUser CurrentUser, string OptType="")
		{	
			InitializeComponent();
			goLogo = logo;
			// A configured logo URL takes precedence; the stream is used only when there is no URL
			// and the stream holds at least one byte.
			string logoURL = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
			if (!string.IsNullOrWhiteSpace(logoURL)) xrCompanyLogo.ImageUrl = logoURL;
			else if(logo != null && logo.Length > 0)
            {
				// Image.FromStream needs the stream to stay open for as long as the image is in
				// use, so the caller must not dispose it before the report is rendered.
				this.xrCompanyLogo.Image = System.Drawing.Image.FromStream(logo);
				
			}

			gcCompanyDtls = loCompanyDtls;
			// loCompanyDtls must not be null, because Split is called on it.
			// StringSplitOptions.None keeps empty fields so every index stays fixed, e.g. "a{]{]c"
			// gives ["a","","c"].
			string[] companyDtls = gcCompanyDtls.Split(new string[] { "{]" }, StringSplitOptions.None);
			// Index 20 is the 21st field. With fewer fields, ElementAtOrDefault returns null and
			// the label keeps its designer text; a blank or whitespace field clears it.
			if (companyDtls.ElementAtOrDefault(20) != null) xrWebSite.Text = (!string.IsNullOrWhiteSpace(companyDtls[20])) ? companyDtls[20] : "";
			
			this.moRpt = moRpt;

			gcFinancialYear = tcFinancialYear;
			
			// The logo URL lookup above uses the parameter directly, so the order of these steps
			// does not matter for it.
			this.CurrentUser = CurrentUser;
		

			// With OptType "XML" neither handler is attached, so neither AttachDataSource nor the
			// color rules run. The default "" attaches both.
			if(OptType != "XML")
            {
				this.DataSourceDemanded += (s, e) => AttachDataSource();
				this.BeforePrint += ReportDerivativesClientBill_BeforePrint;
			}
		}
		#endregion
		#region "function to export to pdf"
		/// <summary>
		/// Replaces CurrentUser before exporting. A null or whitespace password gives an
		/// unprotected file; otherwise the trimmed value is used, e.g. " abc " becomes "abc".
		/// </summary>
		public void ExportPdf(string FileName, string _Password,Model.modUser CurrentUser)
		{
			this.CurrentUser = CurrentUser;
			if (!string.IsNullOrWhiteSpace(_Password))
			{
				PdfExportOptions opts = new PdfExportOptions();
				opts.PasswordSecurityOptions.OpenPassword = _Password.Trim();
				this.ExportToPdf(FileName, opts);
			}
			else
			{
				// Passing null options exports with the report's default PDF settings.
				this.ExportToPdf(FileName, null);
			}
			
		}
		#endregion
		#region "function to Dynamic formatting"
		/// <summary>
		/// Both labels in each pair follow one user flag, so the caption and its value show or hide
		/// together.
		/// </summary>
		private void AddDynamicFormatting()
		{
			this.xrLblPageInfo.Visible = this.xrLblPgInfo.Visible = CurrentUser.ShowRunDate;
			this.xrlblTime.Visible = this.xrLabel90.Visible = CurrentUser.ShowRunTime;
		}
		/// <summary>
		/// Builds two rules, registers them in the report's FormattingRuleSheet and attaches both
		/// to xrBillDecription and xrLabel17, so those two controls are colored per row.
		/// </summary>
		private void ReportDerivativesClientBill_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
		{
			FormattingRule formatRule1 = new FormattingRule();
			FormattingRule formatRule2 = new FormattingRule();
			this.FormattingRuleSheet.AddRange(new FormattingRule[] { formatRule1, formatRule2 });
			// The rules read whatever DataSource the report holds at the moment this event fires.
			formatRule1.DataSource = formatRule2.DataSource = this.DataSource;
			// Rows with Option greater than '0' turn yellow and rows equal to '0' turn light
			// green. A row matching neither, such as one with a null Option, keeps its normal back
			// color.
			formatRule1.Condition = "Option >'0'";
			formatRule2.Condition = "Option ='0'";
			formatRule1.Formatting.BackColor = Color.Yellow;
			formatRule2.Formatting.BackColor = Color.LightGreen;
			this.xrBillDecription.FormattingRules.AddRange(new FormattingRule[] { formatRule1, formatRule2 });
			this.xrLabel17.FormattingRules.AddRange(new FormattingRule[] { formatRule1, formatRule2 });
		}
        #endregion




    }
}
