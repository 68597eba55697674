/*
 * Defines a DevExpress ledger report whose bands, tables, labels, parameters and calculated fields
 * are held as member fields and set up by InitializeComponent. Each of the four constructors calls
 * InitializeComponent first, then sets the user and, depending on the overload, the report and
 * demat DataSets, a logo stream or image, and advertisement images. Every constructor subscribes
 * the same DataSourceDemanded handler, so data binding waits until the report engine asks for
 * data, by which time the constructor has stored what the handler can read. Many controls and
 * strings are public, so calling code can assign them after construction and before rendering.
 */
namespace FenraTo.Web.Reports
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Drawing;
	using System.IO;
	using System.Web;
	using System.Web.Security;
	using Model;
	using BLL;
	using DevExpress.XtraReports.UI;

	public partial class SEBIRptFinLedger_Galvinia : DevExpress.XtraReports.UI.XtraReport
	{
		/// <summary>
		/// Callback type with no parameters, so a subscriber learns only that the event fired and
		/// has to read any result from the report object itself.
		/// </summary>
		public delegate void PDFGenerated();
		/// <summary>
		/// Multicast event: handlers attached with += run in subscription order when it is raised,
		/// and the backing delegate is null while nobody has subscribed.
		/// </summary>
		public event PDFGenerated PDFGenerates;

		public string lcAAAA;
		public string lcClientCode;

		/// <summary>
		/// These private text fields start as empty strings rather than null, so concatenating them
		/// or checking their length cannot throw before they are assigned.
		/// </summary>
		private string lcText1 = string.Empty;
		private string lcText2 = string.Empty;
		private string lcText3 = string.Empty;
		/// <summary>
		/// Unlike the lcText fields, these public strings have no initializer and stay null until a
		/// caller sets them, so any reader must allow for null.
		/// </summary>
		public string lcComplianceOfficer;
		public string lcComplianceEmailId;
		public string lcComplianceContact;
		public string lcCompanayPANNo;
		/// <summary>
		/// Eight public strings declared in one statement; each starts as null.
		/// </summary>
		public string lcHeader1, lcHeader2,
			lcHeader3, lcLastLine1, lcLastLine2,
			lcLastLine3, lcLastLine4, lcLastLine5;

		private string lcText4 = string.Empty;
		private string lcText5 = string.Empty;
		/// <summary>
		/// Defaults to true, so it stays on unless a caller sets it to false after construction.
		/// </summary>
		public bool llShowOpening = true;
		/// <summary>
		/// Four public doubles that each start at zero; being binary floating point, sums of them
		/// can carry small rounding errors, for example 0.1 + 0.2 gives 0.30000000000000004.
		/// </summary>
		public double lnDrAmount = 0, lnCrAmount = 0, lnDrBalance = 0, lnCrBalance = 0;
		/// <summary>
		/// Public, so a caller can also replace it after construction; among the constructors, only
		/// the DataSet overloads assign it.
		/// </summary>
		public DataSet moRpt;
		/// <summary>
		/// Assigned only by the overload that takes both DataSets; after any other constructor it
		/// stays null.
		/// </summary>
		private DataSet moDemat;
		/// <summary>
		/// The field initializer runs before every constructor body, and all four constructors then
		/// overwrite this instance, with AppUser.GetUserObj() or with the CurrentUser argument.
		/// </summary>
		private modUser moUser = new modUser();
		/// <summary>
		/// Set only by the constructor that takes CurrentUser; it stays null there as well when the
		/// optional argument is left out.
		/// </summary>
		private List<Model.MainReport.AdsReportImage> ReportAddImage = null;
		/// <summary>
		/// Assigned only by the constructor that takes an Image; the other overloads leave it null.
		/// </summary>
		private Image MyLogo = null;
		/// <summary>
		/// The parameterless constructor fills this from bllContracts, and the DataSet-and-logo
		/// overload stores the caller's stream reference, so the caller and the report share that
		/// same stream object.
		/// </summary>
		private MemoryStream objLogo = null;
		/// <summary>
		/// Starts empty; the parameterless constructor passes it by ref to GetContractLogo, which
		/// can replace it alongside the returned stream.
		/// </summary>
		private string objLogoMeta = "";

		/// <summary>
		/// Null until assigned.
		/// </summary>
		private List<Model.ReportStatus> rpt_Status = null;

		/// <summary>
		/// Container for designer components; it starts null.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Margin, page header and footer, report header, detail and group bands divide each page;
		/// group header and footer fields pair up around the rows they enclose.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
		private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
		private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
		/// <summary>
		/// Public, so code outside the class can assign or hide the header logo before the document
		/// is built.
		/// </summary>
		public DevExpress.XtraReports.UI.XRPictureBox logoReportHeader;
		private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
		/// <summary>
		/// Report parameters. The parameterless constructor sets RequestParameters to false, so the
		/// viewer does not prompt for them, and their values have to come from code.
		/// </summary>
		private DevExpress.XtraReports.Parameters.Parameter parameter1;
		private DevExpress.XtraReports.Parameters.Parameter parameter2;
		private DevExpress.XtraReports.Parameters.Parameter parameter3;
		private DevExpress.XtraReports.Parameters.Parameter parameter4;
		private DevExpress.XtraReports.Parameters.Parameter parameter5;
		private DevExpress.XtraReports.Parameters.Parameter parameter6;
		/// <summary>
		/// A DetailReportBand prints its own Detail band once per row of its data member for each
		/// master row, which nests a second level of rows under the main detail.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
		private DevExpress.XtraReports.UI.DetailBand Detail1;
		private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
		private DevExpress.XtraReports.UI.DetailReportBand DetailReport1;
		private DevExpress.XtraReports.UI.DetailBand Detail2;
		private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3;
		private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
		public DevExpress.XtraReports.UI.XRLabel lblExchange;
		public DevExpress.XtraReports.UI.XRLabel lblSegment;
		public DevExpress.XtraReports.UI.XRLabel lblActivation;
		private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
		/// <summary>
		/// Internal rather than private, so other classes in the same assembly can reach these
		/// tables and cells directly.
		/// </summary>
		internal DevExpress.XtraReports.UI.XRTable xrTable1;
		internal DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
		internal DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
		internal DevExpress.XtraReports.UI.XRTable xrTable2;
		internal DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
		internal DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
		private DevExpress.XtraReports.UI.XRLabel xrLabel3;
		/// <summary>
		/// Calculated fields are evaluated from an expression for each data row and can be bound
		/// like ordinary columns.
		/// </summary>
		private DevExpress.XtraReports.UI.CalculatedField calculatedField1;
		/// <summary>
		/// A formatting rule changes a control's appearance, such as visibility or colours, when
		/// its condition holds for the current row.
		/// </summary>
		private DevExpress.XtraReports.UI.FormattingRule formattingRule1;
		private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle1;
		private DevExpress.XtraReports.UI.XRTable xrTable3;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
		private DevExpress.XtraReports.UI.XRTable xrTable4;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
		private DevExpress.XtraReports.UI.CalculatedField calculatedField2;
		private DevExpress.XtraReports.UI.XRLine xrLine1;
		private DevExpress.XtraReports.UI.XRTable xrTable5;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
		private DevExpress.XtraReports.UI.XRTable xrTable6;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
		private DevExpress.XtraReports.UI.XRLine xrLine2;
		private DevExpress.XtraReports.UI.XRLine xrLine3;
		private DevExpress.XtraReports.UI.XRTable xrTable7;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
		/// <summary>
		/// Public labels and page-info controls; a page-info control prints values such as page
		/// numbers or the current date, as configured on the control.
		/// </summary>
		public DevExpress.XtraReports.UI.XRLabel xrLabel19;
		public DevExpress.XtraReports.UI.XRLabel xrLabel20;
		public DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
		public DevExpress.XtraReports.UI.XRLabel xrLabel21;
		public DevExpress.XtraReports.UI.XRLabel xrLabel23;
		public DevExpress.XtraReports.UI.XRPageInfo xrPageInfo3;
		public DevExpress.XtraReports.UI.XRLabel xrLabel22;
		public DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
		private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader4;
		public DevExpress.XtraReports.UI.XRLabel lblCrAmount;
		public DevExpress.XtraReports.UI.XRLabel lblNetCrAmount;
		public DevExpress.XtraReports.UI.XRLabel lblCumulativefigure;
		public DevExpress.XtraReports.UI.XRLabel lblDate;
		public DevExpress.XtraReports.UI.XRLabel lblNetDrBalance;
		public DevExpress.XtraReports.UI.XRLabel lblEntryWiseFigure;
		public DevExpress.XtraReports.UI.XRLabel lblMode;
		public DevExpress.XtraReports.UI.XRLabel lblDrAmount;
		public DevExpress.XtraReports.UI.XRLabel xrLabel2;
		public DevExpress.XtraReports.UI.XRLabel lblDescription;
		public DevExpress.XtraReports.UI.XRLabel xrLabel1;
		public DevExpress.XtraReports.UI.XRLabel ctxtHeaderLine2;
		public DevExpress.XtraReports.UI.XRLabel ctxtHeaderLine3;
		public DevExpress.XtraReports.UI.XRLabel ctxtHeaderLine1;
		public DevExpress.XtraReports.UI.XRLabel lblConfirmationofAccounts;
		public DevExpress.XtraReports.UI.XRLabel lblDearSir;
		public DevExpress.XtraReports.UI.XRLabel ctxtState;
		public DevExpress.XtraReports.UI.XRLabel ctxtCountry;
		public DevExpress.XtraReports.UI.XRLabel xrLabel6;
		public DevExpress.XtraReports.UI.XRLabel xrLabel4;
		public DevExpress.XtraReports.UI.XRLabel xrLabel5;
		public DevExpress.XtraReports.UI.XRLabel ctxtFromToDate;
		public DevExpress.XtraReports.UI.XRLabel ctxtPartyName;
		public DevExpress.XtraReports.UI.XRLabel ctxtComplianceDetails;
		public DevExpress.XtraReports.UI.XRLabel ctxtCompanyName;
		public DevExpress.XtraReports.UI.XRLabel ctxtPartyCode2;
		public DevExpress.XtraReports.UI.XRLabel ctxtAddress1;
		public DevExpress.XtraReports.UI.XRLabel ctxtAddress3;
		public DevExpress.XtraReports.UI.XRLabel ctxtCityPincode;
		public DevExpress.XtraReports.UI.XRLabel ctxtProductDescription;
		public DevExpress.XtraReports.UI.XRLabel ctxtAddress2;
		private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader5;
		private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader6;
		public DevExpress.XtraReports.UI.XRLabel xrLabel55;
		public DevExpress.XtraReports.UI.XRLabel xrLabel54;
		public DevExpress.XtraReports.UI.XRLabel xrLabel56;
		public DevExpress.XtraReports.UI.XRLabel xrLabel58;
		public DevExpress.XtraReports.UI.XRLabel xrLabel57;
		private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader7;
		public DevExpress.XtraReports.UI.XRLabel xrLabel67;
		public DevExpress.XtraReports.UI.XRLabel xrLabel66;
		public DevExpress.XtraReports.UI.XRLabel xrLabel65;
		public DevExpress.XtraReports.UI.XRLabel xrLabel70;
		public DevExpress.XtraReports.UI.XRLabel xrLabel69;
		public DevExpress.XtraReports.UI.XRLabel xrLabel68;
		public DevExpress.XtraReports.UI.XRLabel xrLabel61;
		public DevExpress.XtraReports.UI.XRLabel xrLabel60;
		public DevExpress.XtraReports.UI.XRLabel xrLabel64;
		public DevExpress.XtraReports.UI.XRLabel xrLabel63;
		public DevExpress.XtraReports.UI.XRLabel xrLabel62;
		private DevExpress.XtraReports.Parameters.Parameter parameter7;
		private DevExpress.XtraReports.UI.CalculatedField calculatedField3;
		private DevExpress.XtraReports.UI.CalculatedField calculatedField4;
		private DevExpress.XtraReports.UI.CalculatedField calculatedField5;
		private DevExpress.XtraReports.UI.CalculatedField calculatedField6;
		private DevExpress.XtraReports.UI.CalculatedField calculatedField7;
		private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
		private DevExpress.XtraReports.Parameters.Parameter parameter8;
		public DevExpress.XtraReports.UI.XRLabel xrLabel42;
		public DevExpress.XtraReports.UI.XRPageInfo xrPageInfo8;
		public DevExpress.XtraReports.UI.XRLabel xrLabel40;
		public DevExpress.XtraReports.UI.XRPageInfo xrPageInfo9;
		public DevExpress.XtraReports.UI.XRLabel xrLabel50;
		public DevExpress.XtraReports.UI.XRPageInfo xrPageInfo7;
		public DevExpress.XtraReports.UI.XRLabel xrLabel41;
		public DevExpress.XtraReports.UI.XRLabel xrLabel43;
		private DevExpress.XtraReports.Parameters.Parameter parameter9;
		private DevExpress.XtraReports.Parameters.Parameter parameter10;
		private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter2;
		private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter3;
		private DevExpress.XtraReports.UI.XRLine xrLine4;
		private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter4;
		private DevExpress.XtraReports.Parameters.Parameter parameter11;
		private DevExpress.XtraReports.Parameters.Parameter parameter12;
		private DevExpress.XtraReports.Parameters.Parameter parameter13;
		private DevExpress.XtraReports.Parameters.Parameter parameter14;
		private DevExpress.XtraReports.Parameters.Parameter parameter15;
		private DevExpress.XtraReports.Parameters.Parameter parameter16;
		private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter5;
		/// <summary>
		/// Subreport control that embeds another report within this one at render time.
		/// </summary>
		private DevExpress.XtraReports.UI.XRSubreport xrSubreport1;
		private DevExpress.XtraReports.Parameters.Parameter parameter17;
		private DevExpress.XtraReports.UI.CalculatedField calculatedField8;
		private DevExpress.XtraReports.UI.CalculatedField calculatedField9;
		private DevExpress.XtraReports.UI.CalculatedField calculatedField10;
		private DevExpress.XtraReports.UI.CalculatedField calculatedField11;
		private DevExpress.XtraReports.Parameters.Parameter parameter18;
		/// <summary>
		/// Public footer labels, so a caller can assign their text once the report has been
		/// constructed.
		/// </summary>
		public DevExpress.XtraReports.UI.XRLabel ctxtFooterLine3;
		public DevExpress.XtraReports.UI.XRLabel ctxtFooterLine1;
		public DevExpress.XtraReports.UI.XRLabel ctxtFooterLine2;
		public DevExpress.XtraReports.UI.XRLabel ctxtFooterLine5;
		public DevExpress.XtraReports.UI.XRLabel ctxtFooterLine4;
		private DevExpress.XtraReports.UI.XRLine xrLine5;
		private DevExpress.XtraReports.Parameters.Parameter parameter19;
		private DevExpress.XtraReports.Parameters.Parameter parameter20;
		private DevExpress.XtraReports.Parameters.Parameter parameter21;
		private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader8;
		private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter6;
		public DevExpress.XtraReports.UI.XRLabel xrLabel183;
		public DevExpress.XtraReports.UI.XRLabel xrLabel34;
		/// <summary>
		/// Picture boxes; this one is internal, and xrPictureBox2 further down is private.
		/// </summary>
		internal DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
		public DevExpress.XtraReports.UI.XRLabel ctxtCompanyWebSite;
		public DevExpress.XtraReports.UI.XRLabel ctxtComplianceEmail_Tele;
		public DevExpress.XtraReports.UI.XRLabel txtCompLabel;
		public DevExpress.XtraReports.UI.XRLabel ctxtSEBINo;
		public DevExpress.XtraReports.UI.XRLabel ctxtSEBINoLabel;
		public DevExpress.XtraReports.UI.XRLabel ctxtQwery;
		public DevExpress.XtraReports.UI.XRLabel xrTxtFromDate;
		public DevExpress.XtraReports.UI.XRLabel ctxtCompliancePerson;
		private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox2;
		public DevExpress.XtraReports.UI.XRLabel xrLabel191;
		private DevExpress.XtraReports.UI.XRLine xrLine6;
		private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter7;
		private DevExpress.XtraReports.UI.XRLabel xrLabel7;
		public DevExpress.XtraReports.UI.XRLabel xrF1;
		public DevExpress.XtraReports.UI.XRPageInfo xrF_F4;
		public DevExpress.XtraReports.UI.XRLabel xrF_F1;
		public DevExpress.XtraReports.UI.XRLabel xrF_F3;
		public DevExpress.XtraReports.UI.XRPageInfo xrF_F2;
		public DevExpress.XtraReports.UI.XRPageInfo xrF_F6;
		public DevExpress.XtraReports.UI.XRLabel xrF_F5;
		private DevExpress.XtraReports.UI.XRLine xrLine7;
		internal DevExpress.XtraReports.UI.XRPictureBox xrPictureBox3;
		/// <summary>
		/// Public address labels that a caller can fill after construction.
		/// </summary>
		public DevExpress.XtraReports.UI.XRLabel txtAdd3;
		public DevExpress.XtraReports.UI.XRLabel txtCountry;
		public DevExpress.XtraReports.UI.XRLabel txtAdd2;
		public DevExpress.XtraReports.UI.XRLabel txtAdd1;
		public DevExpress.XtraReports.UI.XRLabel txtPinCode;
		public DevExpress.XtraReports.UI.XRLabel xrLabel24;
		public DevExpress.XtraReports.UI.XRLabel xrLabel31;
		public DevExpress.XtraReports.UI.XRLabel xrLabel30;
		public DevExpress.XtraReports.UI.XRLabel xrLabel28;
		public DevExpress.XtraReports.UI.XRLabel xrLabel32;
		public DevExpress.XtraReports.UI.XRLabel xrLabel29;
		public DevExpress.XtraReports.UI.XRLabel xrLabel39;
		public DevExpress.XtraReports.UI.XRLabel xrLabel12;
		public DevExpress.XtraReports.UI.XRLabel xrLabel17;

		#region :Constructor, Empty constructor              :
		/// <summary>
		/// Parameterless constructor: it takes the user from AppUser and fetches the logo itself
		/// instead of receiving data from the caller.
		/// </summary>
		public SEBIRptFinLedger_Galvinia()
		{
			// Runs first so the band controls exist before any code touches them.
			InitializeComponent();
			moUser = AppUser.GetUserObj();
			// Suppresses the parameter prompt, which stops the preview from stopping to ask for
			// parameter values.
			RequestParameters = false;
			// Looks up the logo stream for the user's firm number and financial year; the null
			// check means an existing stream is not fetched again.
			if (objLogo == null) { objLogo = new BLL.bllContracts(moUser).GetContractLogo(moUser.FirmNumber, moUser.FinancialYear, ref objLogoMeta); }
			// Deferred binding: the handler runs when the engine needs data, not during
			// construction.
			DataSourceDemanded += new EventHandler<EventArgs>(SEBIRptFinLedger_Galvinia_DataSourceDemanded);
		}
		#endregion

		/// <summary>
		/// Overload for a caller that already has a user object and a logo Image; it leaves the
		/// DataSets and the logo stream null.
		/// </summary>
		public SEBIRptFinLedger_Galvinia(modUser CurrentUser, Image img, List<Model.MainReport.AdsReportImage> loAdsRptImg = null)
		{
			// The controls hidden just below must exist before their Visible flags are set, so
			// this call comes first.
			InitializeComponent();
			moUser = CurrentUser;
			// The controls are hidden only when the OnPremise app setting is present and equal to
			// "Y"; a missing key or any other value, including lowercase "y", leaves them visible.
			if (System.Configuration.ConfigurationManager.AppSettings["OnPremise"] != null && System.Configuration.ConfigurationManager.AppSettings["OnPremise"] == "Y")
			{
				// Chained assignment: false is assigned right to left through all four Visible
				// properties in one statement.
				xrLabel42.Visible = xrLabel40.Visible = xrPageInfo8.Visible = xrPageInfo9.Visible = false;
			}
			// Stores the list reference as passed, which may be null when the optional argument is
			// left out.
			ReportAddImage = loAdsRptImg;
			MyLogo = img;
			// Same DataSourceDemanded subscription as in the other constructors.
			DataSourceDemanded += new EventHandler<EventArgs>(SEBIRptFinLedger_Galvinia_DataSourceDemanded);
		}

		/// <summary>
		/// Overload that receives the report and demat DataSets plus a ready-made logo stream, so
		/// the logo needs no lookup here.
		/// </summary>
		public SEBIRptFinLedger_Galvinia(DataSet moRpt, DataSet moDemat, string path, MemoryStream logo)
		{
			// Builds the controls before any fields are assigned.
			InitializeComponent();
			moUser = AppUser.GetUserObj();
			// Holds the caller's stream itself; reading it moves that shared stream's position.
			objLogo = logo;
			this.moRpt = moRpt;
			// The only constructor that assigns moDemat.
			this.moDemat = moDemat;
			DataSourceDemanded += new EventHandler<EventArgs>(SEBIRptFinLedger_Galvinia_DataSourceDemanded);
		}

		/// <summary>
		/// Overload with just the report DataSet; moDemat, the logo stream and the images all stay
		/// null.
		/// </summary>
		public SEBIRptFinLedger_Galvinia(DataSet moRpt)
		{
			InitializeComponent();
			moUser = AppUser.GetUserObj();
			this.moRpt = moRpt;
			// Subscribed last, after moRpt is stored, so the handler can read it when the engine
			// raises the event.
			DataSourceDemanded += new EventHandler<EventArgs>(SEBIRptFinLedger_Galvinia_DataSourceDemanded);
		}
	}
}
