/*
 * Prints a client details form built from DevExpress report bands, where each optional section is
 * a group header band that is shown or hidden by a 0/1 flag parameter. When the data source is
 * demanded, the report resets every section's visibility from parameter21 to parameter28 and keeps
 * GroupHeader3 visible. The BeforePrint handlers each read one string parameter (parameter15 to
 * parameter20) and split it on character code 31. They then copy fields from fixed positions into
 * the matching labels. Callers must set all parameter values before the report is generated,
 * because the viewer is told not to prompt for them.
 */
#pragma warning disable 1591

namespace FenraTo.Web.Reports {
	using System;
	using DevExpress.XtraReports.UI;
	using System.Data.SqlClient;
	using System.IO;
	using System.Drawing.Printing;
	using SolvoRa.Masters;
	using AldeRia.Common;
	using System.Web;
	using SolvoRa.Report;
	using Model;
	
	public partial class ReKYC1 : ReportBase {
		DetailBand Detail;
		TopMarginBand TopMargin;
		BottomMarginBand BottomMargin;
		PageHeaderBand PageHeader;
		DevExpress.XtraReports.Parameters.Parameter parameter3;
		GroupHeaderBand GroupHeader2;
		public XRLabel ctxtPANNumber;
		XRControlStyle Title;
		PageFooterBand PageFooter;
		public XRLabel xrLabel1;
		public XRLabel xrLabel2;
		public XRLabel tcClientcode1;
		public XRLabel xrLabel11;
		public XRLabel txtFatherSpouseName;
		public XRLabel xrLabel30;
		public XRLabel txtClientName;
		public XRLabel txtMoherName;
		public XRLabel xrLabel31;
		public XRLabel txtGender;
		public XRLabel xrLabel34;
		public XRLabel xrLabel35;
		public XRLabel txtResidentialStatus;
		public XRLabel xrLabel36;
		public XRLabel xrLabel38;
		public XRLabel txtClientNationality;
		public XRLabel txtMaritialStatus;
		public XRLabel txtOccupation;
		public XRLabel xrLabel46;
		public XRLabel txtAnnualIncome;
		public XRLabel xrLabel48;
		DevExpress.XtraReports.Parameters.Parameter parameter6;
		DevExpress.XtraReports.Parameters.Parameter parameter7;
		DevExpress.XtraReports.Parameters.Parameter parameter8;
		GroupHeaderBand GroupHeader5;
		public XRLabel xrLabel4;
		public XRLabel txtAccountNo;
		public XRLabel txtBankName;
		public XRLabel xrLabel76;
		public XRLabel xrLabel75;
		public XRLabel txtIFSCCode;
		public XRLabel xrLabel81;
		public XRLabel txtAccountType;
		public XRLabel xrLabel79;
		public XRLabel xrLabel83;
		public XRLabel txtMCRCode;
		public XRLabel xrLabel86;
		public XRLabel txtChequeName;
		public XRLabel txtBranchAddress;
		public XRLabel xrLabel87;
		GroupHeaderBand GroupHeader7;
		public XRLabel xrLabel89;
		public XRLabel xrLabel94;
		public XRLabel txtDPID;
		public XRLabel txtNameAsPerDemat;
		public XRLabel xrLabel8;
		public XRLabel txtDPCode;
		public XRLabel xrLabel91;
		public XRLabel xrLabel92;
		public XRLabel xrLabel93;
		GroupHeaderBand GroupHeader1;
		public XRLabel xrLabel5;
		public XRLabel xrLabel101;
		public XRLabel xrLabel100;
		public XRLabel xrLabel99;
		public XRLabel txtFatcaNetWorth;
		public XRLabel xrLabel97;
		public XRLabel tdFatcaNetWorthDate;
		public XRLabel tcFatcaCityOfBirth;
		public XRLabel xrLabel106;
		public XRLabel tcFatcaCountryOfBirth;
		public XRLabel xrLabel104;
		public XRLabel xrLabel103;
		public XRLabel tcFatcaReidence;
		GroupHeaderBand GroupHeader3;
		public XRLabel xrLabel20;
		public XRLabel xrLabel21;
		public XRLabel xrLabel22;
		public XRLabel xrLabel42;
		public XRLabel ctxtPlaceInstalled;
		public XRLabel xrLabel43;
		public XRLabel dtxtInstalledDate;
		public XRLabel xrLabel23;
		public XRLabel xrLabel25;
		public XRLabel xrLabel24;
		public XRLabel xrLabel26;
		public XRLabel xrLabel27;
		public XRLabel xrLabel29;
		public XRLabel xrLabel28;
		DevExpress.XtraReports.Parameters.Parameter parameter14;
		DevExpress.XtraReports.Parameters.Parameter parameter15;
		DevExpress.XtraReports.Parameters.Parameter parameter16;
		DevExpress.XtraReports.Parameters.Parameter parameter17;
		DevExpress.XtraReports.Parameters.Parameter parameter18;
		DevExpress.XtraReports.Parameters.Parameter parameter19;
		DevExpress.XtraReports.Parameters.Parameter parameter20;
		GroupHeaderBand GroupHeader4;
		public XRLabel xrLabel3;
		public XRLabel xrLabel37;
		public XRLabel txtCorpAdd1;
		public XRLabel txtPerAdd1;
		public XRLabel txtPerAdd2;
		public XRLabel txtCorpAdd2;
		public XRLabel txtPerAdd3;
		public XRLabel txtCorpAdd3;
		public XRLabel xrLabel54;
		public XRLabel xrLabel55;
		public XRLabel xrLabel56;
		public XRLabel xrLabel57;
		public XRLabel txtCorpCity;
		public XRLabel txtCorpPinCode;
		public XRLabel txtCorpState;
		public XRLabel txtCorpCountry;
		public XRLabel xrLabel65;
		public XRLabel xrLabel64;
		public XRLabel xrLabel63;
		public XRLabel xrLabel62;
		public XRLabel txtPerCountry;
		public XRLabel txtPerState;
		public XRLabel txtPerPinCode;
		public XRLabel txtPerCity;
		GroupHeaderBand GroupHeader6;
		public XRLabel xrLabel71;
		public XRLabel xrLabel72;
		public XRLabel xrLabel73;
		public XRLabel xrLabel74;
		public XRLabel xrLabel70;
		DevExpress.XtraReports.Parameters.Parameter parameter21;
		DevExpress.XtraReports.Parameters.Parameter parameter22;
		DevExpress.XtraReports.Parameters.Parameter parameter23;
		DevExpress.XtraReports.Parameters.Parameter parameter24;
		DevExpress.XtraReports.Parameters.Parameter parameter25;
		DevExpress.XtraReports.Parameters.Parameter parameter26;
		DevExpress.XtraReports.Parameters.Parameter parameter27;
		DevExpress.XtraReports.Parameters.Parameter parameter28;

		MemoryStream stream = null;
		String refCode = "";
		/// <summary>
		/// Replaced in the constructor by the result of AppUser.GetUserObj(), so the initial new
		/// instance is only a placeholder until then.
		/// </summary>
		private Model.modUser objUser = new Model.modUser();
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// InitializeComponent must run first because it creates the bands, labels and parameters
		/// that the event handlers below use. With RequestParameters set to false, no parameter
		/// prompt appears, so values not set by the caller keep their designer defaults.
		/// </summary>
		public ReKYC1() {
			InitializeComponent();
			this.RequestParameters = false;
			objUser = AppUser.GetUserObj();
			this.DataSourceDemanded += new EventHandler<EventArgs>(ReKYC1_DataSourceDemanded);
		}

		/// <summary>
		/// Public wrapper over the report's ExportToPdf. It writes the generated document to the
		/// given file path.
		/// </summary>
		public void ExportPdf(string FileName) {
			ExportToPdf(FileName);
		}
		/// <summary>
		/// Every optional section is first hidden and then re-enabled from its flag, so each
		/// generation starts from the current parameter values and not from a previous run's
		/// visibility.
		/// </summary>
		private void ReKYC1_DataSourceDemanded(object sender, EventArgs e) {
			this.GroupHeader2.Visible = false;
			this.GroupHeader7.Visible = false;
			this.GroupHeader6.Visible = false;
			this.GroupHeader5.Visible = false;
			this.GroupHeader4.Visible = false;
			this.GroupHeader1.Visible = false;
			this.GroupHeader3.Visible = true;
			// Convert.ToInt16 turns a null parameter value into 0, which keeps the section hidden.
			// A value that cannot be parsed as a number throws. Only a value of exactly 1 shows a
			// section, so 2 or -1 leave it hidden.
			var printIndividual  = Convert.ToInt16(parameter21.Value);
            var printAdditional  = Convert.ToInt16(parameter22.Value);
            var printCorporate  = Convert.ToInt16(parameter23.Value);
            var printBeneficial  = Convert.ToInt16(parameter24.Value);
            var printAddress  = Convert.ToInt16(parameter25.Value);
            var printCorpAdd  = Convert.ToInt16(parameter26.Value);
            var printBankInfo  = Convert.ToInt16(parameter27.Value);
            var printDemat  = Convert.ToInt16(parameter28.Value);
            if (printIndividual == 1) this.GroupHeader2.Visible = true;
            // Two flags share GroupHeader4. Either one set to 1 shows it. For example,
            // printAdditional = 0 and printCorporate = 1 still make the band visible.
            if(printAdditional == 1) this.GroupHeader4.Visible = true;
            if(printCorporate == 1) this.GroupHeader4.Visible = true;
            if(printBeneficial == 1) this.GroupHeader1.Visible = true;
            // printAddress and printCorpAdd both control GroupHeader6, in the same either-one way
            // as GroupHeader4 above.
            if(printAddress == 1) this.GroupHeader6.Visible = true;
            if(printCorpAdd == 1) this.GroupHeader6.Visible = true;
            if(printBankInfo == 1) this.GroupHeader5.Visible = true;
            if(printDemat == 1) this.GroupHeader7.Visible = true;
		}
		private void BeforePrint_EventArgs (object sender, PrintEventArgs e){

		}
		private void Header_BeforePrint(object sender, PrintEventArgs e) {

		}
		/// <summary>
		/// Reads the FATCA-labelled string from parameter16. Convert.ToString turns a null value
		/// into an empty string, which splits into a single field. That fails the length check, so
		/// the labels keep their designed text.
		/// </summary>
		private void Fatca_BeforePrint(object sender, PrintEventArgs e) {
			var Fatca = Convert.ToString( parameter16.Value);
			// The nested conversions evaluate to the character with code 31, which is the field
			// separator used by every handler here.
			var FatcaInformation = Fatca.Split (Convert.ToChar(Convert.ToInt32(Convert.ToChar(31))));
			// Field 0 is not displayed. Fields 1 to 5 are shown, and any fields after index 5 are
			// ignored.
			if (FatcaInformation.Length >= 6){
				tcFatcaReidence.Text = FatcaInformation[1];
				tcFatcaCountryOfBirth.Text = FatcaInformation[2];
				tcFatcaCityOfBirth.Text =  FatcaInformation[3];
				// The net worth field is parsed with the current culture and formatted with
				// grouping and two decimals. For example, "1234567.5" becomes "1,234,567.50". An
				// empty or non-numeric field throws a FormatException.
				txtFatcaNetWorth.Text =  string.Format("{0:0,0.00}", Convert.ToDouble(FatcaInformation[4]));
				tdFatcaNetWorthDate.Text =  FatcaInformation[5];
			}
		}
		/// <summary>
		/// Needs at least 17 fields from parameter15. Indices 1 to 3, 7, 9 and 10 are not shown.
		/// With fewer fields, none of these labels change.
		/// </summary>
		private void Individual_BeforePrint(object sender, PrintEventArgs e) {
			var Individual = Convert.ToString( parameter15.Value);
			var IndividualInformation = Individual.Split (Convert.ToChar(Convert.ToInt32(Convert.ToChar(31))));
			if (IndividualInformation.Length >= 17){
				txtClientName.Text = IndividualInformation[0];
				txtResidentialStatus.Text =IndividualInformation[4];
				txtGender.Text =IndividualInformation[5];
				txtMaritialStatus.Text =IndividualInformation[6];
				txtClientNationality.Text =IndividualInformation[8];
				// Two fields are joined with ", ". For example, "A" and "B" give "A, B", and two
				// empty fields give ", ". The next line builds the father/spouse label from
				// indices 11 and 14 in the same way.
				txtMoherName.Text =IndividualInformation[12] + ", " + IndividualInformation[13];
				txtFatherSpouseName.Text =IndividualInformation[11] + ", " + IndividualInformation[14];
				txtOccupation.Text =IndividualInformation[15];
				// Formatted like the FATCA net worth, so an empty or non-numeric income field
				// throws.
				txtAnnualIncome.Text =  string.Format("{0:0,0.00}", Convert.ToDouble(IndividualInformation[16]));
			}
		}
		/// <summary>
		/// parameter17 fills the txtCorp labels and parameter18 fills the txtPer labels. The two
		/// are checked separately, so one set can be filled while the other keeps its designed
		/// text.
		/// </summary>
		private void Address_BeforePrint(object sender, PrintEventArgs e) {
			var Address = Convert.ToString( parameter17.Value);
			var PerAddress = Convert.ToString( parameter18.Value);
			var AddressInformation = Address.Split (Convert.ToChar(Convert.ToInt32(Convert.ToChar(31))));
			var PerAddressInformation = PerAddress.Split (Convert.ToChar(Convert.ToInt32(Convert.ToChar(31))));
			// Each address needs seven fields in this order: three lines, city, pin code, state
			// and country. Extra fields are ignored.
			if (AddressInformation.Length >= 7){
				txtCorpAdd1.Text =AddressInformation[0];
				txtCorpAdd2.Text =AddressInformation[1];
				txtCorpAdd3.Text =AddressInformation[2];
				txtCorpCity.Text =AddressInformation[3];
				txtCorpPinCode.Text =AddressInformation[4];
				txtCorpState.Text =AddressInformation[5];
				txtCorpCountry.Text =AddressInformation[6];
			}
			if (PerAddressInformation.Length >= 7){
				txtPerAdd1.Text =PerAddressInformation[0];
				txtPerAdd2.Text =PerAddressInformation[1];
				txtPerAdd3.Text =PerAddressInformation[2];
				txtPerCity.Text =PerAddressInformation[3];
				txtPerPinCode.Text =PerAddressInformation[4];
				txtPerState.Text =PerAddressInformation[5];
				txtPerCountry.Text =PerAddressInformation[6];
			}
		}

		/// <summary>
		/// Fills the bank-detail labels from parameter19. Field 0 is not displayed, and at least 8
		/// fields are required. Index 7 goes to the cheque name label.
		/// </summary>
		private void CorpAddress_BeforePrint(object sender, PrintEventArgs e) {
			var CorpAddress = Convert.ToString( parameter19.Value);
			var CorporationInformation = CorpAddress.Split (Convert.ToChar(Convert.ToInt32(Convert.ToChar(31))));
			if (CorporationInformation.Length >= 8){
				txtBankName.Text = CorporationInformation[1];
				txtMCRCode.Text = CorporationInformation[2];
				txtIFSCCode.Text = CorporationInformation[3];
				txtBranchAddress.Text=  CorporationInformation[4];
				txtAccountNo.Text = CorporationInformation[5];
				txtAccountType.Text = CorporationInformation[6];
				txtChequeName.Text = CorporationInformation[7];
			}
		}
		/// <summary>
		/// Fills the DP code, DP ID and demat-name labels from the first three fields of
		/// parameter20. Shorter input leaves all three labels unchanged.
		/// </summary>
		private void AssociateAddress_BeforePrint(object sender, PrintEventArgs e) {
			var AssociateAddress = Convert.ToString( parameter20.Value);
			var DemateInformation = AssociateAddress.Split (Convert.ToChar(Convert.ToInt32(Convert.ToChar(31))));
			if (DemateInformation.Length >= 3){
				txtDPCode.Text =DemateInformation[0];
				txtDPID.Text = DemateInformation[1];
				txtNameAsPerDemat.Text=  DemateInformation[2];
			}
		}
		/// <summary>
		/// Releases the designer container only when called from Dispose, not from a finalizer,
		/// then lets the base report release its own resources.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}

#pragma warning restore 1591
